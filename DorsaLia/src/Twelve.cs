/*
 * Builds twelve-month value series for a cash flow view, one value per calendar month. GetCashFlow
 * stacks a stored forecast with actual totals from the current database and from the database
 * whose name is one less. GetCashFlowd picks a monthly summing query by code, or hands codes 3 and
 * 10 to Incomes and Expenses, which net cash movements over listed enterprise entries. The
 * actual-total methods show a Monitor progress window while they run.
 */
using System.Collections.Generic;
using System.Linq;

namespace DorsaLia
{
    public class Twelve
    {
        /// <summary>
        /// Index 0 holds month 1; every builder adds twelve zeros first and then writes by index.
        /// </summary>
        public string Description;
        public List<double> Months;

        public Twelve(string desc)
        {
            Description = desc;
            Months = new List<double>();
        }

        public static Twelve GetForecost(string serial)
        {
            Twelve x = new Twelve("");
            for (int j = 0; j < 12; j++) x.Months.Add(0);

            List<List<string>> MyRow;
            string Qry;

            Qry = "select m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12 from forecost where serial=" + serial;
            MyRow = DataAccess.ExecQuary(Qry, App.TransName);
            // Only the first data row is read; with no row for this serial, all twelve months stay
            // 0, as do any empty or "0" cells.
            if (MyRow.Count > 1)
            {
                for (int i = 0; i < 12; i++)
                {
                     if (MyRow[1][i] != "0" && MyRow[1][i] != "") x.Months[i] = double.Parse(MyRow[1][i]);
                }
            }

            return x;
        }

        public static List<Twelve> GetCashFlow(string Serial)
        {
            List<Twelve> Res = new List<Twelve>();
            Res.Add(GetForecost(Serial));
            Res.Add(GetCashFlowd(Serial,App.TransName));
            // The previous database name comes from integer arithmetic on the current one, so 15
            // gives 14; a name that is not an integer makes int.Parse throw.
            string prevdb = (int.Parse(App.TransName) - 1).ToString();
            Res.Add(GetCashFlowd(Serial, prevdb));

            return Res;
        }

        public static Twelve GetCashFlowd(string serial, string DbName)
        {
            // This window stays open for the whole call and closes just before returning; codes 3
            // and 10 open a second window of their own on top.
            Monitor mn = new Monitor();
            mn.Show();
            mn.TopMost = true;

            Twelve x = new Twelve("");
            for (int j = 0; j < 12; j++)
                x.Months.Add(0);
            
            string Qry = "";
            int spec = 0;
            string desc = "";

            // Codes 3 and 10 replace x with a fully computed series and set spec so no query runs
            // below; the other codes each choose a query grouped by month.
            switch (serial)
            {
                case "1":
                    desc = "Cash Sales";
                    Qry = "select month(date),sum(amount*rate) from sinv where type=1 group by month(date)";
                    break;
                case "2":
                    desc = "Credit Sales";
                    Qry = "select month(date),sum(amount*rate) from sinv where type=0 group by month(date)";
                    break;
                case "3":
                    x = Incomes(DbName);
                    spec = 1;
                    break;
                case "4":
                    desc = "Recievable Cheques";
                    Qry = "select month(date),sum(amount*rate) from papin group by month(date)";
                    break;

                case "8":
                    desc = "Cash Purchase";
                    Qry = "select month(date),sum(amount*rate) from pinv where type=1 group by month(date)";
                    break;
                case "9":
                    desc = "Credit Purchase";
                    Qry = "select month(date),sum(amount*rate) from pinv where type=0 group by month(date)";
                    break;
                case "10":
                    x = Expenses(DbName);
                    spec = 1;
                    break;
                case "11":
                    desc = "Payable Cheques";
                    Qry = "select month(date),sum(amount*rate) from papout group by month(date)";
                    break;
            }

            if (spec == 0)
            {
                List<List<string>> MyRow;
                MyRow = DataAccess.ExecQuary(Qry, DbName);
                for (int i = 1; i < MyRow.Count; i++)
                {
                    // The count shown includes row 0, so the last step reads n-1 of n.
                    mn.label1.Text = "Processing " + i.ToString() + "/" + MyRow.Count.ToString();
                    mn.Refresh();
                    // Column 0 is a month from 1 to 12 mapped to index month minus one, so a row
                    // (3, 450) sets Months[2] to 450.
                    if (MyRow[i][1] != "0" && MyRow[i][1] != "") x.Months[int.Parse(MyRow[i][0])-1] = double.Parse(MyRow[i][1]);
                }
            }

            mn.Close();
            return x;
        }

        public static Twelve Expenses(string DbName)
        {
            Monitor mn = new Monitor();
            mn.Show();
            mn.TopMost = true;

            // The default description is replaced with English when App.Lang is 1.
            string desc = "مصروفات";
            if (App.Lang == 1) desc = "Expenses";
            Twelve x = new Twelve(desc);

            for (int j = 0; j < 12; j++) 
                x.Months.Add(0);

            string qry = "select serial from enterprise where type=7";
            List<List<string>> MyRow;

            // The entries come from App.DataName while the sums come from DbName, so the same list
            // serves both the current and the previous database.
            MyRow = DataAccess.ExecQuary(qry, App.DataName);
            
            // Each month's net expense is cashout plus monyr minus cashin over every entry, three
            // scalar queries per entry per month; 500 paid out, 200 in monyr and 100 received give
            // 600.
            for (int i = 1; i < 13; i++)
            {
                double val = 0;
                for (int j = 1; j < MyRow.Count; j++)
                {
                    mn.label1.Text = "Processing Expenses " + j.ToString() + "/" + MyRow.Count.ToString();
                    mn.Refresh();
                    string v = DataAccess.ExecVal("select sum(amount*rate) from cashout where month(date)=" + i.ToString() + " and payee=" + MyRow[j][0],DbName);
                    // An empty or zero result is skipped rather than parsed.
                    if (v != "" & v != "0") val += double.Parse(v);

                    v = DataAccess.ExecVal("select sum(amount*rate) from monyr where month(date)=" + i.ToString() + " and code=" + MyRow[j][0],DbName);
                    if (v != "" & v != "0") val += double.Parse(v);

                    v = DataAccess.ExecVal("select sum(amount*rate) from cashin where month(date)=" + i.ToString() + " and payee=" + MyRow[j][0],DbName);
                    if (v != "" & v != "0") val -= double.Parse(v);
                }
                x.Months[i-1] = val;
            }

            mn.Close();
            return x;
        }
        
        public static Twelve Incomes(string DbName)
        {
            Monitor mn = new Monitor();
            mn.Show();
            mn.TopMost = true;

            Twelve x = new Twelve("");
            for (int j = 0; j < 12; j++) 
                x.Months.Add(0);

            string qry = "select serial from enterprise where type=8";
            List<List<string>> MyRow;

            MyRow = DataAccess.ExecQuary(qry, App.DataName);

            // Net income per month is cashin minus cashout over every type 8 entry, so 900
            // received and 150 paid out give 750; unlike Expenses, monyr is not read and the
            // description stays empty.
            for (int i = 1; i < 13; i++)
            {
                double val = 0;
                for (int j = 1; j < MyRow.Count; j++)
                {
                    mn.label1.Text = "Processing Income " + j.ToString() + "/" + MyRow.Count.ToString();
                    mn.Refresh();
                    string v = DataAccess.ExecVal("select sum(amount*rate) from cashin where month(date)=" + i.ToString() + " and payee=" + MyRow[j][0],DbName);
                    if (v != "" & v != "0") val += double.Parse(v);

                    v = DataAccess.ExecVal("select sum(amount*rate) from cashout where month(date)=" + i.ToString() + " and payee=" + MyRow[j][0],DbName);
                    if (v != "" & v != "0") val -= double.Parse(v);
                }
                x.Months[i-1] = val;
            }
            mn.Close();
            return x;
        }
    }
}
