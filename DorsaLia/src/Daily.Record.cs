using System;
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
            Code = DataAccess.ExecVal("select code from enterprise where serial=" + Serial, App.DataName);
            string Vals = Id + "," + Ref + ",'" + Esc(Date) + "'," + Month + "," + Day + ",'" + Esc(Std) + "'," + Debit + "," + Credit + ",'" + Esc(Descx)
                + "','" + Esc(Chkno) + "','" + Esc(ChkDate) + "','" + Esc(ChkBank) + "'," + Curr + "," + Rate + ",'" + Esc(Code) + "'," + Type + ",'" +
                Esc(Commenet) + "'," + Center + "," + Serial + "," + Status + ",'" + Esc(Centerd) + "'";
            return Vals;
        }

        private static string Esc(string s)
        {
            return (s ?? "").Replace("'", "''");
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
