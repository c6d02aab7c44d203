/*
 * Holds one money entry: code, amount, description, date and comment, with project and phase
 * defaulting to "0".
 */
using System.Data.Odbc;
using System.Windows.Forms;
using System.Management;

namespace DorsaLia
{
   public class Mony
   {
      public string Code;
      public string Amount;
      public string Descx;
      public string Date;
      public string Comment;
      public string Proj = "0";
      public string Phase = "0";
   }
}
