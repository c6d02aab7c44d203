/*
 * Holds a payment or receipt with its cheques: a header row in Table and cheque rows in Tabled,
 * both keyed by ref and id. The constructor picks cashin and papin for types 2 and 3, and cashout
 * and papout for types 1 and 4; any other type leaves both names null. GetTrans loads the header
 * and appends its cheques. Save passes an existing ref to Business.DeletePayment or allocates a
 * new one. It then queues the header insert and one insert per cheque, runs them in one
 * DataAccess.Exec call, calls Business.UpdatePayment and logs the action.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public class Pay
    {
        public int Type;
        public string Table;
        public string Tabled;
        public string DbName;
        public string Ref;
        public string Id = "0";
        public string Nox = "0";
        public string Ptype = "0";
        public string Payee;
        public string Payeex = "0";
        public string Amount;
        public string Curr = "0";
        public string Rate = "1";
        public string Loan = "0";
        public string LoanRef = "1";
        public string Inv = "0";
        public string InvId = "0";
        public string Proj = "0";
        public string Phase = "0";
        public string Sales = "0";
        public string Area = "0";
        public string Comment;
        public string Pdescx;
        public string Date;
        public string Day;
        public string Month;
        public string Std;
        /// <summary>
        /// A single space by default; GetTrans replaces it only with a non-empty column, and Save
        /// inserts it quoted.
        /// </summary>
        public string Lc = " ";
        /// <summary>
        /// Filled by GetTrans or by the caller; Save copies the header's id, ref, date, payee,
        /// currency, rate and date parts into each cheque before inserting it.
        /// </summary>
        public List<ChkDets> Cheques;
        public override string ToString()
        {
            return Ref + " " + (Date.Length > 10 ? Date.Substring(0, 10) : Date) + " " + Pdescx;
        }
        public void GetTrans(string rf,string id)
        {
            string fls = "ref,ptype,payee,payeex,amount,comment,pdescx,date,curr,rate,loan,loanref,inv,invid,proj,phase,sales,area,lc,nox";
            List<List<string>> lst = DataAccess.ExecQuary("select " + fls + " from "+Table+" where ref="+rf+" and id="+id, DbName);
            if (lst.Count > 1)
            {
                Id=id;
                Ref = lst[1][0];
                Ptype = lst[1][1];
                Payee = lst[1][2];
                Payeex = lst[1][3];
                Amount= lst[1][4];
                Comment = lst[1][5];
                Pdescx = lst[1][6];
                Date = lst[1][7];
                // Empty columns keep the field defaults, e.g. Rate stays 1 and LoanRef stays 1.
                if (lst[1][8] != "") Curr = lst[1][8];
                if (lst[1][9] != "") Rate = lst[1][9];
                if (lst[1][10] != "") Loan = lst[1][10];
                if (lst[1][11] != "") LoanRef = lst[1][11];
                if (lst[1][12] != "") Inv = lst[1][12];
                if (lst[1][13] != "") InvId = lst[1][13];
                if (lst[1][14] != "") Proj = lst[1][14];
                if (lst[1][15] != "") Phase = lst[1][15];
                if (lst[1][16] != "") Sales = lst[1][16];
                if (lst[1][17] != "") Area = lst[1][17];
                if (lst[1][18] != "") Lc = lst[1][18];
                if (lst[1][19] != "") Nox = lst[1][19];
            }
            // Uses the Id field, which holds id only if the header row was found; rows are
            // appended to Cheques, which GetTrans never clears.
            lst = DataAccess.ExecQuary("select chkno,amount,date,bank,bdesc,paid,payed,place from "+Tabled+" where ref=" + rf+" and id="+Id, DbName);
            for (int i = 1; i < lst.Count; i++)
            {
                ChkDets cd = new ChkDets();
                cd.Chkno = lst[i][0];
                cd.Amount = lst[i][1];
                cd.Ddate = lst[i][2];
                if (lst[i][3] != "") cd.Bank = lst[i][3];
                cd.Bdesc = lst[i][4];
                if (lst[i][5] != "") cd.Paid = lst[i][5];
                if (lst[i][6] != "") cd.Payed = lst[i][6];
                if (lst[i][7] != "") cd.Place = lst[i][7];
                Cheques.Add(cd);
            }
        }
        public Pay(int type,string dbname)
        {
            Type = type;
            DbName = dbname;
            switch (Type)
            {
                case 2:
                case 3:
                    Table = "cashin";
                    Tabled = "papin";
                    break;
                case 1:
                case 4:
                    Table = "cashout";
                    Tabled = "papout";
                    break;
            }
            Cheques = new List<ChkDets>();
        }

        public void Save()
        {
            string lc = "1";
            if (Ref != "") lc = "2";
            if (Payeex == "") Payeex = "0";
            // With no id, the serial of the enterprise of type 54 in App.DataName becomes the id.
            if (Id == "" || Id == "0")
            {
                Id=DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
            }
            List<string> lst = new List<string>();
            // An existing ref goes to Business.DeletePayment with last argument 1; a new ref is
            // max(ref)+1 for this id, read from App.TransName, or 1 when the query returns an
            // empty value.
            if (Ref != "" && Ref != null) Business.DeletePayment(Ref,Id,Type,1);

            else
            {
                Ref = "1";
                string Refx = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                if (Refx != "") Ref = (int.Parse(Refx) + 1).ToString();
            }
            // Needs at least two slash-separated parts; any format other than dd/MM/yyyy is read
            // with the month first.
            string[] dt = Date.Split('/');
            if (App.DateFormat == "dd/MM/yyyy")
            {
                Day = dt[0];
                Month = dt[1];
            }
            else
            {
                Day = dt[1];
                Month = dt[0];
            }
            string d = Day;
            if (d.Length == 1) d = "0" + d;
            string d1 = Month;
            if (d1.Length == 1) d1 = "0" + d1;
            // Std is MMdd with zero padding, e.g. Month 11 and Day 7 give 1107.
            Std = d1 + d;
            // The payee's enterprise type goes into the [type] column, or 0 when the lookup
            // returns nothing.
            string pty = DataAccess.ExecVal("select type from enterprise where serial=" + this.Payee, App.DataName);
            if (pty == "") pty = "0";
            string scr = "insert into "+Table+"(";
            scr+="id,ref,ptype,payee,payeex,amount,comment,pdescx,[date],[day],[month],std,curr,rate,loan,loanref,inv,invid,proj,phase,sales,area,[type],lc,nox";
            scr+=") values(";
            // Payee, Amount, Day and Month go through Num, which throws before any statement runs;
            // the other numeric fields are inserted as they stand.
            scr+=Id+","+Ref+","+Ptype+","+Num(Payee)+","+Payeex+","+Num(Amount)+",'"+(Comment ?? "").Replace("'", "''")+"','"+(Pdescx ?? "").Replace("'", "''")+"','"+Date.Replace("'", "''")+"',";
            scr+=Num(Day)+","+Num(Month)+",'"+Std.Replace("'", "''")+"',"+Curr+","+Rate+","+Loan+","+LoanRef+","+Inv+","+InvId+","+Proj+","+Phase+","+Sales+","+Area+","+pty+",'"+Lc+"',"+Nox;
            scr+=")";
            lst.Add(scr);
            for (int i = 0; i < Cheques.Count; i++)
            {
                // Copying the header's values gives each cheque row the same id, ref, date and
                // sort key as its header.
                Cheques[i].Id = Id;
                Cheques[i].Ref = Ref;
                Cheques[i].Edate = Date;
                Cheques[i].Payee = Payee;
                Cheques[i].Curr = Curr;
                Cheques[i].Rate = Rate;
                Cheques[i].Day = Day;
                Cheques[i].Month = Month;
                Cheques[i].Std = Std;
                scr = "insert into " + Tabled + "(";
                scr += ChkDets.Fields();
                scr += ") values(";
                scr += Cheques[i].Values();
                scr += ")";
                lst.Add(scr);
            }
            // The header and all cheque inserts are passed together in one list.
            DataAccess.Exec(lst, DbName);
            Business.UpdatePayment(Ref,Id,Type);
            // Logged under code 54 with Type, Id, Ref and Pdescx, with lc set as computed at the
            // start.
            LogAction.Add("54", Type.ToString(), Id, Ref, Pdescx, lc);
        }

        /// <summary>
        /// Checks the value with invariant-culture float parsing but returns the original text,
        /// e.g. "1.5" passes while "1,5" and null throw FormatException.
        /// </summary>
        private static string Num(string v)
        {
            decimal x;
            if (v == null || !decimal.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out x))
                throw new FormatException("Invalid numeric value: " + v);
            return v;
        }
    }

}
