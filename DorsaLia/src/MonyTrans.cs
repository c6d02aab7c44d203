/*
 * Holds one money transaction row of the monyt table, found by the pair of ref and id. GetTrans
 * loads such a row into the fields. Save passes an existing ref to Business.DeleteMony, or
 * allocates a new ref for the id. It then inserts a row with derived month, day, a sort key and
 * the enterprise types of both parties, calls Business.UpdateMony and logs the action.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public class MonyTrans
    {
        public int Type;
        public string Ref;
        public string Table = "monyt";
        public string DbName = App.TransName;
        public string Date;
        public string Payee;
        public string Payeex = "0";
        public string Id = "0";
        public string Amount;
        public string Comment;
        public string Desc;
        public string Pdesc;
        public string Month;
        public string Day;
        public string Std;
        public string Curr = "0";
        public string Rate = "1";
        public string Sales = "0";
        public string Refout;
        public string Refin;
        public string Nox = "0";
        public override string ToString()
        {
            // Keeps at most the first ten characters of Date, e.g. a 19-character value is cut to
            // 10.
            return Ref + " " + (Date.Length > 10 ? Date.Substring(0, 10) : Date) + " " + Amount;
        }
        public void GetTrans(string rf,string id)
        {
            string fls = "ref,payee,payeex,amount,comment,[desc],pdesc,date,curr,rate,sales";
            // The ref is sent as quoted text with quotes doubled; id is parsed as a long, so a
            // non-numeric id throws FormatException before the query runs.
            List<List<string>> lst = DataAccess.ExecQuary("select " + fls + " from " + Table + " where ref='" + rf.Replace("'", "''") + "' and id=" + long.Parse(id, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture), DbName);
            if (lst.Count > 1)
            {
                Id = id;
                Ref = lst[1][0];
                Payee = lst[1][1];
                Payeex = lst[1][2];
                Amount = lst[1][3];
                Comment = lst[1][4];
                Desc = lst[1][5];
                Pdesc = lst[1][6];
                Date = lst[1][7];
                if (Date.Length > 10) Date = Date.Substring(0, 10);
                // Empty columns keep the defaults Curr 0, Rate 1 and Sales 0.
                if (lst[1][8] != "") Curr = lst[1][8];
                if (lst[1][9] != "") Rate = lst[1][9];
                if (lst[1][10] != "") Sales = lst[1][10];
            }
        }
        /// <summary>
        /// Sets DbName from the argument, replacing the field initializer's App.TransName.
        /// </summary>
        public MonyTrans(string dbname)
        {
            DbName = dbname;
            Table = "monyt";
        }
        public void Save()
        {
            // lc goes to LogAction.Add: 1 when Ref is the empty string on entry, 2 otherwise.
            string lc="1";
            if (Ref != "") lc = "2";
            List<string> lst = new List<string>();
            if (Ref != "" && Ref != null)
                Business.DeleteMony(Ref,Id);

            else
            {
                Ref = "1";
                // Multiplying by 1 compares refs as numbers, not as the quoted text they are
                // inserted as, so 10 ranks above 9; refs are counted separately for each id.
                string Refx = DataAccess.ExecVal("select max(ref*1) from " + Table + " where id="+Id, DbName);
                if (Refx != "") Ref = (int.Parse(Refx) + 1).ToString();
            }
            // Date must have at least two slash-separated parts; any format other than dd/MM/yyyy
            // is read with the month first.
            string[] dt = Date.Split('/');
            if (App.DateFormat == "dd/MM/yyyy")
            {
                this.Day = dt[0];
                this.Month = dt[1];
            }
            else
            {
                this.Day = dt[1];
                this.Month = dt[0];
            }
            // Std is MMdd with zero padding, e.g. Day 5 and Month 3 give 0305.
            string dd = this.Day;
            if (dd.Length == 1) dd = "0" + dd;
            string mm = this.Month;
            if (mm.Length == 1) mm = "0" + mm;
            Std = mm + dd;
            if (Comment == null) Comment = "";
            // Both party values must be integers; parsing normalises them and throws before
            // anything is written.
            string payee = long.Parse(Payee, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture), payeex = long.Parse(Payeex, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            // Payee's enterprise type is stored as refout and Payeex's as refin, both looked up in
            // App.DataName.
            Refout = DataAccess.ExecVal("select type from enterprise where serial=" + payee, App.DataName);
            Refin = DataAccess.ExecVal("select type from enterprise where serial=" + payeex, App.DataName);
            string sql = "insert into "+Table+"(";
                sql += "id,ref,payee,payeex,amount,comment,[desc],pdesc,[date],[month],[day],std,curr,rate,sales,refout,refin) values(";
            sql += Id + ",'" + Ref + "'," + payee + "," + payeex + "," + decimal.Parse(Amount, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + ",'" + Comment.Replace("'", "''") + "','" + (Desc ?? "").Replace("'", "''") + "','" + (Pdesc ?? "").Replace("'", "''") + "','" + Date.Replace("'", "''") + "'," + int.Parse(Month, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + "," + int.Parse(Day, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + ",'"+Std.Replace("'", "''")+"'," + this.Curr + "," + Rate + "," + Sales+","+Refout+","+Refin + ")";
            lst.Add(sql);
            // The statement list, holding the single insert, runs first; Business.UpdateMony then
            // runs on the saved ref and id.
            DataAccess.Exec(lst, DbName);
            Business.UpdateMony(Ref, Id,Type);
            LogAction.Add("94", "0", "0", Ref, "", lc);
        }
    }
}
