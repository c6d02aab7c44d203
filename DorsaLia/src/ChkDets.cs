/*
 * Holds one cheque row and turns it into SQL text: Fields and Values give matching column and
 * value lists for an insert, and GetCheques reads cheques back from the papin or papout table.
 * ShowCheques maps a report choice onto GetCheques and then fills a DataGridView. It turns payee,
 * bank, place and currency codes into names with one lookup query per cell. Filters travel as SQL
 * fragments: ShowCheques turns payee and bank into " and column=value" text, and GetCheques
 * appends that text straight to its where clause.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DorsaLia
{
    public class ChkDets
    {
        public string Ref, Id, Chkno, Amount, Ddate, Bdesc, Comment,Payee,Edate;
        public string Day, Month, Std;
        /// <summary>
        /// Numeric columns default to "0" (rate to "1") so Values has text for them. Ref, Id,
        /// Amount, Payee, Day and Month have no default and must be set before Values is called.
        /// </summary>
        public string Bank = "0", Curr = "0", Rate = "1", Expense = "0", Place = "0", Ret = "0", Payed = "0", Paid = "0";
        public string Serial = "0";
        
        public ChkDets()
        {}
        
        public static string Fields()
        {
            string Sql = "ref,id,chkno,amount,[date],bank,bdesc,comment,payee,edate,curr,rate,expense,place,ret,payed,paid,[day],[month],std,serial";
            return Sql;
        }

        /// <summary>
        /// Emits values in exactly the column order of Fields, so the two must change together.
        /// Chkno, date, bdesc, comment, edate and std are quoted and passed through Esc. Every
        /// other field is written bare and must already be numeric text.
        /// </summary>
        public string Values()
        {
            string Sql = Ref + "," + Id + ",'" + Esc(Chkno) + "'," + Amount + ",'" + Esc(Ddate) + "'," + Bank + ",'" + Esc(Bdesc) + "','" + Esc(Comment) + "'," + Payee + ",'" + Esc(Edate) + "'," + Curr + "," + Rate + "," + Expense + "," + Place + "," + Ret + "," + Payed + "," + Paid +
                "," + Day + "," + Month + ",'" + Esc(Std) + "'," + Serial;
            return Sql;
        }

        private static string Esc(string s)
        {
            // Doubles each single quote so the text fits inside a SQL string literal: O'Neil
            // becomes O''Neil. Null becomes an empty string.
            return (s ?? "").Replace("'", "''");
        }

        public static List<ChkDets> GetCheques(int type, int paid, DateTime Sdate, DateTime Edate, string payee, string bank, string ch)
        {
            List<ChkDets> t = new List<ChkDets>();
            // type 2 reads papout; any other value reads papin.
            string tab = "papin";
            if (type == 2) tab = "papout";
            // paid 0, or any value other than 1 or 2, gives cheques not fully paid, with paid=0
            // and not returned. 1 gives fully paid and not returned. 2 gives returned cheques
            // only, with no payment test.
            string condPaid = " payed<amount and paid=0 ";
            if (paid == 1) condPaid = " payed=amount";
            if (paid == 2) { condPaid = " ret=1"; }
            else condPaid += " and ret=0";
            string br = "";
            // A bank filter of exactly bank=0 is not sent to SQL. Instead br tells the loop below
            // to keep only rows whose bank is empty or "0".
            if (bank == " and bank=0")
            {
                bank = "";
                br = "1";
            }
            List<List<string>> p = DataAccess.ExecQuary("select [chkno],[bank],[payee],[place],[curr],[rate],[payed],[ret],[date],[amount] from " + tab +
                " where " + condPaid + " and " + App.PrepGdate(Sdate, Edate) + payee + bank + " order by date", App.TransName);
            // Index 0 is skipped, as in the other readers of ExecQuary results here, so data rows
            // start at 1.
            for (int i = 1; i < p.Count; i++)
            {
                // A row is kept when the bank=0 rule does not exclude it and either ch is empty or
                // the row's bank is empty. So a non-empty ch keeps only rows with no bank.
                if (br == "1" && p[i][1] != "" & p[i][1] != "0") { }
                else if (ch=="" || p[i][1]=="")
                {
                    ChkDets Ch = new ChkDets();
                    Ch.Chkno = p[i][0];
                    Ch.Bank = p[i][1];
                    Ch.Payee = p[i][2];
                    Ch.Place = p[i][3];
                    Ch.Curr = p[i][4];
                    Ch.Rate = p[i][5];
                    // Paid takes the payed column (index 6), while the Payed field keeps its
                    // default.
                    Ch.Paid = p[i][6];
                    Ch.Ret = p[i][7];
                    Ch.Ddate = p[i][8];
                    Ch.Amount = p[i][9];
                    t.Add(Ch);
                }
                // Pumps pending UI messages after each row so the window keeps responding during
                // long reads.
                Application.DoEvents();
            }
            return t;
        }

        public static void ShowCheques(DataGridView Grid1, int type, DateTime Sdate, DateTime Edate, string payee, string bank,string tr)
        {
            if (payee != "") payee = " and payee=" + payee;
            if (bank != "") bank = " and bank=" + bank;
            List<DorsaLia.ChkDets> tt=null;
            // type 1 and 2 give papin not fully paid and fully paid, and 3 and 4 the same for
            // papout. 5 gives papin returned. Any other type leaves tt null, and the row loop
            // below then throws.
            switch (type)
            {
                case 1:
                    tt = ChkDets.GetCheques(1, 0, Sdate, Edate, payee, bank,tr);
                    break;
                case 2:
                    tt = ChkDets.GetCheques(1, 1, Sdate, Edate, payee, bank,tr);
                    break;
                case 3:
                    tt = ChkDets.GetCheques(2, 0, Sdate, Edate, payee, bank,tr);
                    break;
                case 4:
                    tt = ChkDets.GetCheques(2, 1, Sdate, Edate, payee, bank,tr);
                    break;
                case 5:
                    tt = ChkDets.GetCheques(1, 2, Sdate, Edate, payee, bank, tr);
                    break;
            }
            // Columns are rebuilt on each call. Both language branches add seven columns with the
            // same widths, so cell indexes 0–6 below hold in either.
            Grid1.Columns.Clear();
            int idx = 0;
            if (App.Lang == 0)
            {
                idx = Grid1.Columns.Add("", "رقم الشيك");
                Grid1.Columns[idx].Width = 120;
                idx = Grid1.Columns.Add("", "إستحقاق");
                Grid1.Columns[idx].Width = 90;
                idx = Grid1.Columns.Add("", "قيمة");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "الإسم");
                Grid1.Columns[idx].Width = 180;
                idx = Grid1.Columns.Add("", "البنك");
                Grid1.Columns[idx].Width = 180;
                idx = Grid1.Columns.Add("", "العملة");
                Grid1.Columns[idx].Width = 80;
                idx = Grid1.Columns.Add("", "المكان");
                Grid1.Columns[idx].Width = 180;
            }
            else
            {
                idx = Grid1.Columns.Add("", "Cheque No");
                Grid1.Columns[idx].Width = 120;
                idx = Grid1.Columns.Add("", "Due");
                Grid1.Columns[idx].Width = 90;
                idx = Grid1.Columns.Add("", "Value");
                Grid1.Columns[idx].Width = 70;
                idx = Grid1.Columns.Add("", "Name");
                Grid1.Columns[idx].Width = 180;
                idx = Grid1.Columns.Add("", "Bank");
                Grid1.Columns[idx].Width = 180;
                idx = Grid1.Columns.Add("", "Curr");
                Grid1.Columns[idx].Width = 80;
                idx = Grid1.Columns.Add("", "place");
                Grid1.Columns[idx].Width = 180;
            }
            for (int i = 0; i < tt.Count; i++)
            {
                idx = Grid1.Rows.Add();
                // Returned cheques are shaded pink.
                if (tt[i].Ret == "1")
                    Grid1.Rows[idx].DefaultCellStyle.BackColor = Color.Pink;
                Grid1.Rows[idx].Cells[0].Value = tt[i].Chkno;
                // Keeps the first ten characters of the stored date text, so that text must be at
                // least ten characters long.
                Grid1.Rows[idx].Cells[1].Value = tt[i].Ddate.Substring(0, 10);
                Grid1.Rows[idx].Cells[2].Value = tt[i].Amount;
                // Names are read from App.DataName, while the cheques came from App.TransName.
                // Each row costs four scalar queries.
                Grid1.Rows[idx].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + tt[i].Payee, App.DataName);
                Grid1.Rows[idx].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + tt[i].Bank, App.DataName);
                Grid1.Rows[idx].Cells[5].Value = DataAccess.ExecVal("select descx from curr where code=" + tt[i].Curr, App.DataName);
                Grid1.Rows[idx].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + tt[i].Place, App.DataName);
                
            }
        }
    }
}
