/*
 * Holds one debit/credit entry with its cheque, currency and center details and renders it as
 * insert text. Fields gives the column list, and Values gives the values in the same order.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Office;
using Microsoft.Office.Interop;
using Excel = Microsoft.Office.Interop.Excel;
using System.Linq;


namespace DorsaLia
{
    public class Daily
    {
        public string Fields()
        {
            return "id,ref,[date],[month],[day],std,debit,credit,descx,chkno,chkdate,chkbank,curr,rate,code,[type],comment,center,serial,status,centerd";
        }

        public string Values()
        {
            // Values overwrites Code with the enterprise code for Serial on every call. Any Code
            // set by the caller is discarded, and a database read happens before any text is
            // built.
            Code = DataAccess.ExecVal("select code from enterprise where serial=" + Num(Serial), App.DataName);
            // Every numeric field goes through Num. A null or non-numeric value, including Type or
            // Serial left unset, makes Values throw.
            string Vals = Num(Id) + "," + Num(Ref) + ",'" + Esc(Date) + "'," + Num(Month) + "," + Num(Day) + ",'" + Esc(Std) + "'," + Num(Debit) + "," + Num(Credit) + ",'" + Esc(Descx)
                + "','" + Esc(Chkno) + "','" + Esc(ChkDate) + "','" + Esc(ChkBank) + "'," + Num(Curr) + "," + Num(Rate) + ",'" + Esc(Code) + "'," + Num(Type) + ",'" +
                Esc(Commenet) + "'," + Num(Center) + "," + Num(Serial) + "," + Num(Status) + ",'" + Esc(Centerd) + "'";
            return Vals;
        }

        private static string Esc(string s)
        {
            // Doubles single quotes for a SQL string literal; null becomes empty.
            return (s ?? "").Replace("'", "''");
        }

        /// <summary>
        /// A number written back invariantly: "05" gives "5"; text that is not a number throws.
        /// </summary>
        private static string Num(string s)
        {
            return decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        public string Id, Ref, Date,  Month, Day, Std;
        public string Debit = "0", Credit = "0";
        public string Descx, Chkno, ChkDate, ChkBank = "0", Code;
        public string Curr = "0", Rate = "1", Center = "0", Centerd = "", Type, Commenet, Serial;
        public string Status = "0";

        public Daily()
        {        }
    }
}
