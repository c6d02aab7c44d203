/*
 * Builds customer-account figures and multi-source statements from database queries. The two
 * GetCustomer overloads read an opening balance and credit limit, then sum sinv sales and cashin
 * collections either per month for the whole year or per week of one month, and return the figures
 * as nested or flat string lists. GetWeeks supplies the date condition for each week. The
 * GetStatements methods fill one shared List<Statement> by calling an UpdateStatements variant
 * once per source table, then sort each statement. A Monitor window stays shown from the start of
 * that work until just before the list is returned. SqlNumber screens any argument before it is
 * concatenated into SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data.SqlClient;

namespace DorsaLia
{
    public partial class Business
    {
        /// <summary>
        /// Returns the input unchanged when it parses as a number under invariant culture with
        /// NumberStyles.Float, and "0" otherwise. For example, "12" and "1.5e2" come back as given,
        /// while "abc" or null gives "0". Callers use it so that only numeric text reaches the SQL
        /// strings.
        /// </summary>
        private static string SqlNumber(string value)
        {
            double d;
            if (double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d))
                return value;
            return "0";
        }

        /// <summary>
        /// Returns fourteen rows. Row 0 holds the raw start and limit strings. Rows 1 to 12 each
        /// hold the month's opening balance, its sales total, its collections and the
        /// collections-to-sales ratio. The last row holds the year's sales, collections and ratio.
        /// For example, with start "100", January sales of 50 and collections of 30, row 1 is 100,
        /// 50, 30, 0.6, and row 2 opens at 120.
        /// </summary>
        public static List<List<string>> GetCustomer(string Serial)
        {
            // Serial is reduced to numeric text here because every query below concatenates it
            // directly.
            Serial = SqlNumber(Serial);
            List<List<string>> ls = new List<List<string>>();
            List<string> r=new List<string>();

            // The opening balance comes from the App.TransName database and the credit limit from
            // App.DataName. Both stay unparsed in row 0.
            string start = DataAccess.ExecVal("select start from bal where serial=" + Serial, App.TransName);
            string limit = DataAccess.ExecVal("select limit from cust where serial=" + Serial, App.DataName);
            r.Add(start);
            r.Add(limit);
            ls.Add(r);
            double balance = 0;
            double tpCollect = 0;
            double tpTotal = 0;
            // An empty result or "0" leaves the balance at zero, so double.Parse never receives an
            // empty string.
            if (start != "" & start != "0")
                balance = double.Parse(start);
            double amt = 0;
            double recieve = 0;
            // Runs i from 1 to 12, one pass per calendar month. Only the month part of the date is
            // filtered, and the year is whatever the App.TransName database holds.
            for (int i = 1; i < 13; i++)
            {
                r = new List<string>();
                // The running balance is added before this month's movement, so each row starts
                // with its opening balance. Unlike the other values, it is not formatted with
                // App.Format.
                r.Add(balance.ToString());
                amt = 0;
                recieve = 0;
                string m = i.ToString();
                // Each sum multiplies amount by rate per row, so the totals are in the
                // rate-converted amount, not the raw amount.
                string total = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + Serial + " and month(date)=" + m, App.TransName);
                string collect = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + Serial + " and month(date)=" + m, App.TransName);
                if (total != "" & total != "0")
                {
                    // A sale raises the running balance and adds to both this month's figure and
                    // the year total.
                    balance += double.Parse(total);
                    amt += double.Parse(total);
                    tpTotal += double.Parse(total);
                }
                if (collect != "" & collect != "0")
                {
                    // A collection lowers the running balance and adds to both this month's
                    // received figure and the year total.
                    balance -= double.Parse(collect);
                    recieve += double.Parse(collect);
                    tpCollect += double.Parse(collect);
                }
                r.Add(amt.ToString(App.Format));
                r.Add(recieve.ToString(App.Format));
                // Received divided by billed for the month. For example, 30 collected against 50
                // billed gives 0.6 before formatting.
                r.Add((recieve / amt).ToString(App.Format));
                ls.Add(r);
            }
            // The final row uses the accumulated year totals, not a sum of the formatted month
            // strings.
            r = new List<string>();
            r.Add(tpTotal.ToString(App.Format));
            r.Add(tpCollect.ToString(App.Format));
            r.Add((tpCollect / tpTotal).ToString(App.Format));
            ls.Add(r);
            return ls;
        }

        /// <summary>
        /// Returns one flat list of 13 strings. The list holds the balance before the given month,
        /// the limit, then a sales and collections pair for each of four weeks, then the month's
        /// sales total, collections total and ratio.
        /// </summary>
        public static List<string> GetCustomer(string Serial,string month)
        {
            Serial = SqlNumber(Serial);
            // month is screened like Serial because it is concatenated into the month(date)
            // condition and later parsed by GetWeeks.
            month = SqlNumber(month);
            List<string> r = new List<string>();
            string start = DataAccess.ExecVal("select start from bal where serial=" + Serial, App.TransName);
            string limit = DataAccess.ExecVal("select limit from cust where serial=" + Serial, App.DataName);
            double balance = 0;
            if (start != "" & start != "0")
                balance = double.Parse(start);
            // These sums cover only months before the requested one, so start plus earlier sales
            // minus earlier collections gives the opening balance of the month. For example, start
            // 100, earlier sales 40 and earlier collections 10 give 130.
            string total = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + Serial + " and month(date)<" + month, App.TransName);
            string collect = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + Serial + " and month(date)<" + month, App.TransName);
            if (total != "" & total != "0")
                balance += double.Parse(total);
            if (collect != "" & collect != "0")
                balance -= double.Parse(collect);
            // Opening balance, unformatted, followed by the raw limit string.
            r.Add(balance.ToString());
            r.Add(limit);
            double amt = 0;
            double recieve = 0;

            // Week 1 covers days 1 to 8. The condition from GetWeeks is appended directly after "
            // and", so it must form a complete SQL condition.
            total = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + Serial + " and" + GetWeeks(1,month), App.TransName);
            collect = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + Serial + " and" + GetWeeks(1, month), App.TransName);
            // The weekly values go into the list as the raw query strings. Only the accumulated
            // amt and recieve are parsed.
            r.Add(total);
            r.Add(collect);
            if (total != "" & total != "0")
                amt += double.Parse(total);
            if (collect != "" & collect != "0")
                recieve += double.Parse(collect);

            // Week 2 covers days 9 to 16 and follows the same add-and-accumulate steps as week 1.
            total = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + Serial + " and" + GetWeeks(2, month), App.TransName);
            collect = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + Serial + " and" + GetWeeks(2, month), App.TransName);
            r.Add(total);
            r.Add(collect);
            if (total != "" & total != "0")
                amt += double.Parse(total);
            if (collect != "" & collect != "0")
                recieve += double.Parse(collect);

            // Week 3 covers days 17 to 24.
            total = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + Serial + " and" + GetWeeks(3, month), App.TransName);
            collect = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + Serial + " and" + GetWeeks(3, month), App.TransName);
            r.Add(total);
            r.Add(collect);
            if (total != "" & total != "0")
                amt += double.Parse(total);
            if (collect != "" & collect != "0")
                recieve += double.Parse(collect);

            // Week 4 runs from day 25 to the month's last day, so the four weeks together cover
            // the whole month.
            total = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + Serial + " and" + GetWeeks(4, month), App.TransName);
            collect = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + Serial + " and" + GetWeeks(4, month), App.TransName);
            r.Add(total);
            r.Add(collect);
            if (total != "" & total != "0")
                amt += double.Parse(total);
            if (collect != "" & collect != "0")
                recieve += double.Parse(collect);

            // The three closing values are the month's summed sales, summed collections and their
            // ratio, formatted with App.Format.
            r.Add((amt).ToString(App.Format));
            r.Add((recieve).ToString(App.Format));
            r.Add((recieve / amt).ToString(App.Format));
            return r;
       }

        /// <summary>
        /// Builds the date-range condition for one of four fixed weeks of a month and returns
        /// App.PrepGdate's text for the D1 to D2 range. The year comes from App.TransName, and the
        /// month comes from m. A week value outside 1 to 4 matches no case, so both dates stay at
        /// DateTime.Now.
        /// </summary>
        private static string GetWeeks(int week,string m)
        {
            DateTime D1 = DateTime.Now;
            DateTime D2 = DateTime.Now;
            // App.TransName is parsed as a year here, while the same value is also passed to
            // DataAccess.ExecVal as the database name. int.Parse throws if either string is not an
            // integer, and the DateTime constructor throws if the month is outside 1 to 12.
            int year = int.Parse(App.TransName), month = int.Parse(m);
            switch (week)
            {
                // The first three weeks are fixed eight-day spans: 1 to 8, 9 to 16 and 17 to 24.
                case 1:
                    D1 = new DateTime(year, month, 1);
                    D2 = new DateTime(year, month, 8);
                    break;
                case 2:
                    D1 = new DateTime(year, month, 9);
                    D2 = new DateTime(year, month, 16);
                    break;
                case 3:
                    D1 = new DateTime(year, month, 17);
                    D2 = new DateTime(year, month, 24);
                    break;
                case 4:
                    D1 = new DateTime(year, month, 25);
                    // Day 28 exists in every month, so it is a valid starting point before
                    // extending to the true month end.
                    D2 = new DateTime(year, month, 28);
                    // Moves the end date forward from the 28th one day at a time until the next
                    // day would fall in another month. For example, for month 2 it stays at 28 or
                    // moves to 29 depending on the year part, and for month 1 it ends on the 31st.
                    while (D2.AddDays(1).Month==month)
                    {
                        D2 = D2.AddDays(1);
                    }
                    break;
            }
            // The two dates go to App.PrepGdate, whose returned text callers append after " and".
            return App.PrepGdate(D1, D2);
        }

        /// <summary>
        /// Collects statement entries for Payee from many transaction tables within Sdate to Edate
        /// in DbName, passing curuser through to every UpdateStatements call. Each call adds into
        /// the shared list St and receives the Monitor window p. After the calls, each Statement is
        /// sorted. If nothing was found, a single placeholder Statement is returned instead.
        /// </summary>
        public static List<Statement> GetStatements(DateTime Sdate,DateTime Edate,string DbName,string Payee,string Cur,string curuser)
        {
            string s = "";
            // A currency filter is appended to each table query only when Cur is given. Cur is
            // screened to numeric text first, so a non-numeric Cur becomes "curr=0".
            if (Cur != "")
                s = " and curr=" + SqlNumber(Cur);
            // The Monitor window is shown topmost for the whole collection and closed just before
            // returning.
            Monitor p=new Monitor();
            p.Show();
            p.TopMost = true;
            // An empty payee is replaced with "0", so the later Payee != "" test always holds.
            if (Payee == "")
                Payee = "0";
            List<Statement> St = new List<Statement>();
            // Each source gets the Arabic label, or the English one when App.Lang is 1, and the
            // label is passed with the table name.
            string inv = "مشتريات";
            if (App.Lang == 1)
                inv = "Purchase";
            // The arguments are a numeric kind code, the date range, the table name, the database,
            // a 0 or 1 flag, the label, the payee, the currency filter, the monitor and the user.
            // Paired tables get opposite flags, such as pinv 0 with rpinv 1 and sinv 1 with rsinv
            // 0.
            UpdateStatements(St, 1, Sdate, Edate, "pinv", DbName, 0, inv, Payee, s,p,curuser);
            inv = "مرتجع مشتريات";
            if (App.Lang == 1)
                inv = "Purchase Ret.";
            UpdateStatements(St, 2, Sdate, Edate, "rpinv", DbName, 1, inv, Payee, s,p,curuser);
            inv = "مبيعات";
            if (App.Lang == 1)
                inv = "Sales";
            UpdateStatements(St, 3, Sdate, Edate, "sinv", DbName, 1, inv, Payee, s,p,curuser);
            inv = "مرتجع مبيعات";
            if (App.Lang == 1)
                inv = "Sales Ret.";
            UpdateStatements(St, 4, Sdate, Edate, "rsinv", DbName, 0, inv, Payee, s,p,curuser);

            inv = "مستخلص";
            if (App.Lang == 1)
                inv = "Credit";
            UpdateStatements(St, 7, Sdate, Edate, "pcredit", DbName, 0, inv, Payee, s,p,curuser);
            inv = "مستخلص";
            if (App.Lang == 1)
                inv = "Debit";
            UpdateStatements(St, 8, Sdate, Edate, "pdebit", DbName, 1, inv, Payee, s,p,curuser);

            inv = "مطالبة";
            if (App.Lang == 1)
                inv = "Credit";
            UpdateStatements(St, 11, Sdate, Edate, "credits", DbName, 0, inv, Payee, s,p,curuser);
            inv = "مطالبة";
            if (App.Lang == 1)
                inv = "Debit";
            UpdateStatements(St, 12, Sdate, Edate, "debits", DbName, 1, inv, Payee, s,p,curuser);
            inv = "تنظيف";
            if (App.Lang == 1)
                inv = "DryClean";
            UpdateStatements(St, 13, Sdate, Edate, "clean", DbName, 1, inv, Payee, s,p,curuser);
            inv = "أمر شغل";
            if (App.Lang == 1)
                inv = "Work Order";
            // workord reuses kind code 8, the same code pdebit uses, and the Arabic label for
            // Credit and Debit is the same text for both.
            UpdateStatements(St, 8, Sdate, Edate, "workord", DbName, 1, inv, Payee, s,p,curuser);

            inv = "قبض";
            if (App.Lang == 1)
                inv = "Recieve";
            // Cash and cheque sources share kind codes: Cashin and ppayin use 6, while Cashout and
            // ppayout use 5.
            UpdateStatements(St, 6, Sdate, Edate, "Cashin", DbName, 0, inv, Payee, s,p,curuser);
            inv = "سداد";
            if (App.Lang == 1)
                inv = "Payment ";
            UpdateStatements(St, 5, Sdate, Edate, "Cashout", DbName, 1, inv, Payee, s,p,curuser);
            inv = "قبض شيك";
            if (App.Lang == 1)
                inv = "Recieve Cheques";
            UpdateStatements(St, 6, Sdate, Edate, "ppayin", DbName, 1, inv, Payee, s,p,curuser);
            inv = "سداد شيك";
            if (App.Lang == 1)
                inv = "Payment Cheque";
            UpdateStatements(St, 5, Sdate, Edate, "ppayout", DbName, 0, inv, Payee, s,p,curuser);
            inv = "تحويل مالي";
            if (App.Lang == 1)
                inv = "Payment Transfere";
            UpdateStatements(St, 9, Sdate, Edate, "monyt", DbName, 1, inv, Payee, s,p,curuser);

            inv = "تشغيل";
            if (App.Lang == 1)
                inv = "Processing";
            // All the processing, clinic, lab, surgery and hospital sources share kind code 10
            // with flag 0.
            UpdateStatements(St, 10, Sdate, Edate, "exproc", DbName, 0, inv, Payee, s,p,curuser);
            inv = "كشف طبي";
            if (App.Lang == 1)
                inv = "Clinic Visit";
            UpdateStatements(St, 10, Sdate, Edate, "visits", DbName, 0, inv, Payee, s,p,curuser);
            inv = "فحص طبي";
            if (App.Lang == 1)
                inv = "Medical Check";
            UpdateStatements(St, 10, Sdate, Edate, "chkrec", DbName, 0, inv, Payee, s,p,curuser);
            inv = "إختبار معمل";
            if (App.Lang == 1)
                inv = "Lab Test";
            UpdateStatements(St, 10, Sdate, Edate, "labrec", DbName, 0, inv, Payee, s,p,curuser);
            inv = "فاتورة جراحة";
            if (App.Lang == 1)
                inv = "Surgery Invoice";
            UpdateStatements(St, 10, Sdate, Edate, "cinv", DbName, 0, inv, Payee, s,p,curuser);
            inv = "فاتورة مستشغي";
            if (App.Lang == 1)
                inv = "Hospital Invoice";
            UpdateStatements(St, 10, Sdate, Edate, "chkout", DbName, 0, inv, Payee, s,p,curuser);
            // Each Statement is sorted after every source has been added, so entries from
            // different tables end up interleaved in that Statement's own order.
            for (int i = 0; i < St.Count; i++)
            {
                St[i].Sort();
            }
            // Because Payee is never empty at this point, the test passes whenever no statement
            // was produced. That gives an opening-date placeholder, with or without currency, and
            // curuser parsed as an int.
            if (St.Count == 0 & Payee != "")
            {
                Statement Q = null;
                if (Cur == "")
                    Q = new Statement(Payee, Sdate, "",int.Parse(curuser));
                else
                    Q = new Statement(Payee, Sdate, "", Cur,int.Parse(curuser));
                St.Add(Q);
            }
            p.Close();
            return St;
        }
        
        /// <summary>
        /// Same flow as the overload above, but without a user argument. It adds the serexec and
        /// tinv tour sources and the papin source, and drops the clean source.
        /// </summary>
        public static List<Statement> GetStatements(DateTime Sdate,DateTime Edate,string DbName,string Payee,string Cur)
        {
            string s = "";
            if (Cur != "")
                s = " and curr=" + SqlNumber(Cur);
            Monitor p=new Monitor();
            p.Show();
            p.TopMost = true;
            if (Payee == "")
                Payee = "0";
            List<Statement> St = new List<Statement>();
            string inv = "مشتريات";
            if (App.Lang == 1)
                inv = "Purchase";
            UpdateStatements(St, 1, Sdate, Edate, "pinv", DbName, 0, inv, Payee, s,p);
            inv = "مرتجع مشتريات";
            if (App.Lang == 1)
                inv = "Purchase Ret.";
            UpdateStatements(St, 2, Sdate, Edate, "rpinv", DbName, 1, inv, Payee, s,p);
            inv = "مبيعات";
            if (App.Lang == 1)
                inv = "Sales";
            UpdateStatements(St, 3, Sdate, Edate, "sinv", DbName, 1, inv, Payee, s,p);
            inv = "مرتجع مبيعات";
            if (App.Lang == 1)
                inv = "Sales Ret.";
            UpdateStatements(St, 4, Sdate, Edate, "rsinv", DbName, 0, inv, Payee, s,p);
            inv = "فاتورة سياحة";
            if (App.Lang == 1)
                inv = "Tours Invoice";
            // serexec uses the sales kind code 3 with flag 1, and tinv uses the sales-return code
            // 4 with flag 0, both under the same tour label.
            UpdateStatements(St, 3, Sdate, Edate, "serexec", DbName, 1, inv, Payee, s,p);
            inv = "فاتورة سياحة";
            if (App.Lang == 1)
                inv = "Tours Invoice";
            UpdateStatements(St, 4, Sdate, Edate, "tinv", DbName, 0, inv, Payee, s,p);

            inv = "مستخلص";
            if (App.Lang == 1)
                inv = "Credit";
            UpdateStatements(St, 7, Sdate, Edate, "pcredit", DbName, 0, inv, Payee, s,p);
            inv = "مستخلص";
            if (App.Lang == 1)
                inv = "Debit";
            UpdateStatements(St, 8, Sdate, Edate, "pdebit", DbName, 1, inv, Payee, s,p);

            inv = "مطالبة";
            if (App.Lang == 1)
                inv = "Credit";
            UpdateStatements(St, 11, Sdate, Edate, "credits", DbName, 0, inv, Payee, s,p);
            inv = "مطالبة";
            if (App.Lang == 1)
                inv = "Debit";
            UpdateStatements(St, 12, Sdate, Edate, "debits", DbName, 1, inv, Payee, s,p);
            inv = "تنظيف";
            if (App.Lang == 1)
                inv = "DryClean";
            UpdateStatements(St, 13, Sdate, Edate, "clean", DbName, 1, inv, Payee, s,p);
            inv = "أمر شغل";
            if (App.Lang == 1)
                inv = "Work Order";
            UpdateStatements(St, 8, Sdate, Edate, "workord", DbName, 1, inv, Payee, s,p);

            inv = "قبض";
            if (App.Lang == 1)
                inv = "Recieve";
            UpdateStatements(St, 6, Sdate, Edate, "Cashin", DbName, 0, inv, Payee, s,p);
            inv = "سداد";
            if (App.Lang == 1)
                inv = "Payment ";
            UpdateStatements(St, 5, Sdate, Edate, "Cashout", DbName, 1, inv, Payee, s,p);
            inv = "قبض شيك";
            if (App.Lang == 1)
                inv = "Recieve Cheques";
            UpdateStatements(St, 6, Sdate, Edate, "ppayin", DbName, 1, inv, Payee, s,p);
            inv = "إرتداد شيك";
            if (App.Lang == 1)
                inv = "Returned Cheques";
            // papin uses kind code 6 with flag 1, the same pair ppayin uses.
            UpdateStatements(St, 6, Sdate, Edate, "papin", DbName, 1, inv, Payee, s,p);
            inv = "سداد شيك";
            if (App.Lang == 1)
                inv = "Payment Cheque";
            UpdateStatements(St, 5, Sdate, Edate, "ppayout", DbName, 0, inv, Payee, s,p);
            inv = "تحويل مالي";
            if (App.Lang == 1)
                inv = "Payment Transfere";
            UpdateStatements(St, 9, Sdate, Edate, "monyt", DbName, 1, inv, Payee, s,p);

            inv = "تشغيل";
            if (App.Lang == 1)
                inv = "Processing";
            UpdateStatements(St, 10, Sdate, Edate, "exproc", DbName, 0, inv, Payee, s,p);
            inv = "كشف طبي";
            if (App.Lang == 1)
                inv = "Clinic Visit";
            UpdateStatements(St, 10, Sdate, Edate, "visits", DbName, 0, inv, Payee, s,p);
            inv = "فحص طبي";
            if (App.Lang == 1)
                inv = "Medical Check";
            UpdateStatements(St, 10, Sdate, Edate, "chkrec", DbName, 0, inv, Payee, s,p);
            inv = "إختبار معمل";
            if (App.Lang == 1)
                inv = "Lab Test";
            UpdateStatements(St, 10, Sdate, Edate, "labrec", DbName, 0, inv, Payee, s,p);
            inv = "فاتورة جراحة";
            if (App.Lang == 1)
                inv = "Surgery Invoice";
            UpdateStatements(St, 10, Sdate, Edate, "cinv", DbName, 0, inv, Payee, s,p);
            inv = "فاتورة مستشغي";
            if (App.Lang == 1)
                inv = "Hospital Invoice";
            UpdateStatements(St, 10, Sdate, Edate, "chkout", DbName, 0, inv, Payee, s,p);

            // Sorting happens after all sources are merged, as in the other overload.
            for (int i = 0; i < St.Count; i++)
            {
                St[i].Sort();
            }
            // The placeholder is built with or without Cur, using the constructors that take no
            // user.
            if (St.Count == 0 & Payee != "")
            {
                Statement Q = null;
                if (Cur == "")
                    Q = new Statement(Payee, Sdate, "");
                else
                    Q = new Statement(Payee, Sdate, "", Cur);
                St.Add(Q);
            }
            // The monitor is closed only on the normal return path, after sorting and the
            // placeholder step.
            p.Close();
            return St;
        }

        /// <summary>
        /// Builds the same kind of statement list using UpdateStatementsd. For purchase, sales and
        /// their returns, it also adds separate entries through UpdateStatementsdtax and
        /// UpdateStatementsddisc. The list is then sorted, falls back to a placeholder when empty,
        /// and the monitor is closed, as in GetStatements.
        /// </summary>
        public static List<Statement> GetStatementsd(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Cur)
        {
            string s = "";
            if (Cur != "")
                s = " and curr=" + SqlNumber(Cur);
            Monitor p = new Monitor();
            p.Show();
            p.TopMost = true;
            if (Payee == "")
                Payee = "0";
            List<Statement> St = new List<Statement>();
            string inv = "مشتريات";
            if (App.Lang == 1)
                inv = "Purchase";
            UpdateStatementsd(St, 1, Sdate, Edate, "pinv", DbName, 0, inv, Payee, s, p);
            inv = "مرتجع مشتريات";
            if (App.Lang == 1)
                inv = "Purchase Ret.";
            UpdateStatementsd(St, 2, Sdate, Edate, "rpinv", DbName, 1, inv, Payee, s, p);
            if (App.Lang == 1)
                inv = "Purchase";
            // The tax pass for each invoice table uses the same kind code and flag as its main
            // pass.
            UpdateStatementsdtax(St, 1, Sdate, Edate, "pinv", DbName, 0, inv, Payee, s, p);
            inv = "خصم";
            if (App.Lang == 1)
                inv = "Purchase Ret.";
            UpdateStatementsdtax(St, 2, Sdate, Edate, "rpinv", DbName, 1, inv, Payee, s, p);
            if (App.Lang == 1)
                inv = "Discount";
            // Each discount pass uses the opposite flag to its table's main pass: pinv goes from 0
            // to 1, rpinv from 1 to 0, sinv from 1 to 0 and rsinv from 0 to 1.
            UpdateStatementsddisc(St, 1, Sdate, Edate, "pinv", DbName, 1, inv, Payee, s, p);
            inv = "خصم";
            if (App.Lang == 1)
                inv = "Discount";
            UpdateStatementsddisc(St, 2, Sdate, Edate, "rpinv", DbName, 0, inv, Payee, s, p);
            inv = "مبيعات";
            if (App.Lang == 1)
                inv = "Sales";
            UpdateStatementsd(St, 3, Sdate, Edate, "sinv", DbName, 1, inv, Payee, s, p);
            inv = "مرتجع مبيعات";
            if (App.Lang == 1)
                inv = "Sales Ret.";
            UpdateStatementsd(St, 4, Sdate, Edate, "rsinv", DbName, 0, inv, Payee, s, p);
            inv = "مبيعات";
            if (App.Lang == 1)
                inv = "Sales";
            UpdateStatementsdtax(St, 3, Sdate, Edate, "sinv", DbName, 1, inv, Payee, s, p);
            inv = "مرتجع مبيعات";
            if (App.Lang == 1)
                inv = "Sales Ret.";
            UpdateStatementsdtax(St, 4, Sdate, Edate, "rsinv", DbName, 0, inv, Payee, s, p);
            inv = "خصم";
            if (App.Lang == 1)
                inv = "Discount";
            UpdateStatementsddisc(St, 3, Sdate, Edate, "sinv", DbName, 0, inv, Payee, s, p);
            inv = "خصم";
            if (App.Lang == 1)
                inv = "Discount";
            UpdateStatementsddisc(St, 4, Sdate, Edate, "rsinv", DbName, 1, inv, Payee, s, p);
            inv = "فاتورة سياحة";
            if (App.Lang == 1)
                inv = "Tours Invoice";
            // The tour sources follow the main invoice passes, with serexec as kind 3 and tinv as
            // kind 4.
            UpdateStatementsd(St, 3, Sdate, Edate, "serexec", DbName, 1, inv, Payee, s, p);
            inv = "فاتورة سياحة";
            if (App.Lang == 1)
                inv = "Tours Invoice";
            UpdateStatementsd(St, 4, Sdate, Edate, "tinv", DbName, 0, inv, Payee, s, p);

            inv = "مستخلص";
            if (App.Lang == 1)
                inv = "Credit";
            UpdateStatementsd(St, 7, Sdate, Edate, "pcredit", DbName, 0, inv, Payee, s, p);
            inv = "مستخلص";
            if (App.Lang == 1)
                inv = "Debit";
            UpdateStatementsd(St, 8, Sdate, Edate, "pdebit", DbName, 1, inv, Payee, s, p);

            inv = "مطالبة";
            if (App.Lang == 1)
                inv = "Credit";
            UpdateStatementsd(St, 11, Sdate, Edate, "credits", DbName, 0, inv, Payee, s, p);
            inv = "مطالبة";
            if (App.Lang == 1)
                inv = "Debit";
            UpdateStatementsd(St, 12, Sdate, Edate, "debits", DbName, 1, inv, Payee, s, p);
            inv = "أمر شغل";
            if (App.Lang == 1)
                inv = "Work Order";
            // workord again shares kind code 8 with pdebit.
            UpdateStatementsd(St, 8, Sdate, Edate, "workord", DbName, 1, inv, Payee, s, p);

            inv = "قبض";
            if (App.Lang == 1)
                inv = "Recieve";
            UpdateStatementsd(St, 6, Sdate, Edate, "Cashin", DbName, 0, inv, Payee, s, p);
            inv = "سداد";
            if (App.Lang == 1)
                inv = "Payment ";
            UpdateStatementsd(St, 5, Sdate, Edate, "Cashout", DbName, 1, inv, Payee, s, p);
            inv = "قبض شيك";
            if (App.Lang == 1)
                inv = "Recieve Cheques";
            UpdateStatementsd(St, 6, Sdate, Edate, "ppayin", DbName, 1, inv, Payee, s, p);
            inv = "إرتداد شيك";
            if (App.Lang == 1)
                inv = "Returned Cheques";
            UpdateStatements(St, 6, Sdate, Edate, "papin", DbName, 1, inv, Payee, s, p);
            inv = "سداد شيك";
            if (App.Lang == 1)
                inv = "Payment Cheque";
            UpdateStatementsd(St, 5, Sdate, Edate, "ppayout", DbName, 0, inv, Payee, s, p);
            inv = "تحويل مالي";
            if (App.Lang == 1)
                inv = "Payment Transfere";
            UpdateStatementsd(St, 9, Sdate, Edate, "monyt", DbName, 1, inv, Payee, s, p);

            inv = "تشغيل";
            if (App.Lang == 1)
                inv = "Processing";
            // The medical and processing sources all use kind code 10 with flag 0, through the d
            // variant.
            UpdateStatementsd(St, 10, Sdate, Edate, "exproc", DbName, 0, inv, Payee, s, p);
            inv = "كشف طبي";
            if (App.Lang == 1)
                inv = "Clinic Visit";
            UpdateStatementsd(St, 10, Sdate, Edate, "visits", DbName, 0, inv, Payee, s, p);
            inv = "فحص طبي";
            if (App.Lang == 1)
                inv = "Medical Check";
            UpdateStatementsd(St, 10, Sdate, Edate, "chkrec", DbName, 0, inv, Payee, s, p);
            inv = "إختبار معمل";
            if (App.Lang == 1)
                inv = "Lab Test";
            UpdateStatementsd(St, 10, Sdate, Edate, "labrec", DbName, 0, inv, Payee, s, p);
            inv = "فاتورة جراحة";
            if (App.Lang == 1)
                inv = "Surgery Invoice";
            UpdateStatementsd(St, 10, Sdate, Edate, "cinv", DbName, 0, inv, Payee, s, p);
            inv = "فاتورة مستشغي";
            if (App.Lang == 1)
                inv = "Hospital Invoice";
            UpdateStatementsd(St, 10, Sdate, Edate, "chkout", DbName, 0, inv, Payee, s, p);

            // Every Statement is sorted once, after the main, tax and discount entries have all
            // been added.
            for (int i = 0; i < St.Count; i++)
            {
                St[i].Sort();
            }
            // Payee was defaulted to "0", so this placeholder is created whenever the list is
            // empty.
            if (St.Count == 0 & Payee != "")
            {
                Statement Q = null;
                if (Cur == "")
                    Q = new Statement(Payee, Sdate, "");
                else
                    Q = new Statement(Payee, Sdate, "", Cur);
                St.Add(Q);
            }
            // The monitor shown at the start is closed here, just before the list is returned.
            p.Close();
            return St;
        }
    }
}
