/*
 * Builds the table behind a sales chart by running two grouped SQL queries and merging them by
 * group key. The first query sums values over all dates and the second sums them only for the
 * current month. GetItems reads line-level totals and quantities from sinvd, while GetSales reads
 * invoice amounts from sinv. In each result row, the group's display name is looked up from the
 * enterprise table in the App.DataName database. The two methods share no state, but inside each
 * one the all-time pass must run first so that the month pass can fill slots of rows that already
 * exist.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace DorsaLia
{
    public class ProtDraw
    {
         /// <summary>
        ///  رسم مخطط 
        /// </summary>
        public static List<List<string>> GetItems(string Field, string wfield, string wvalue)
        {
            //cond1 هو الشرط الديناميكي بناء علي الشاشة الداعية 

            string cond1 = "";
            string cond2 = "";
            object[] args = new object[0];

            // The first query has no WHERE clause of its own, so the filter starts with "where".
            // The second query already filters by month, so the same filter is joined with "and".
            if (wfield != "")
            {
                cond1 = " where " + wfield + "=?";
                cond2 = " and " + wfield + "=?";
                // Both queries bind this one parsed value to their "?" placeholder. A non-numeric
                // wvalue throws FormatException before any query runs.
                args = new object[] { double.Parse(wvalue, CultureInfo.InvariantCulture) };
            }

            // Only the month number is compared in SQL, so month(date)=smonth matches that month
            // in every year.
            int smonth = DateTime.Now.Month;
            // هذه قائمة بمصفوفات تمثل البيانات وسيتم التعبير عنها برسوم بيانية
            List<System.Collections.Generic.List<System.String>> apre = new List<System.Collections.Generic.List<string>>();
            List<string> inrp = new List<string>();
            string dataname;

            // Each returned row holds the group key, the amount sum and the quantity sum. Rows
            // come sorted by amount, largest first, so apre gets its rows in that order.
            List<System.Collections.Generic.List<System.String>> datasum1 = DataAccess.ExecQuary("select " + Field + ",sum(total*rate),sum(qty+bonus) from sinvd " + cond1 + " group by " + Field + " order by sum(total*rate) desc", App.TransName, args);


            //متغير العداد لاحتواء صفوف المخطط الواحد بناء علي عدد المجموعات

            for (int grcount = 1; grcount < datasum1.Count; grcount++)
            {
                // The outer loop starts at 1, so the first row ExecQuary returns is never read.
                int found = 0;
                // This search starts at index 1, so apre[0] is never compared in this pass.
                for (int grpos = 1; grpos < apre.Count; grpos++)
                    if (apre[grpos][0] == datasum1[grcount][0])
                    {
                        // The custom format rounds the parsed value to a whole number. These
                        // double.Parse calls use the current culture, not the invariant culture
                        // used for wvalue.
                        apre[grpos][3] = double .Parse( datasum1[grcount][1].ToString()).ToString("########.");
                        apre[grpos][5] = double.Parse(datasum1[grcount][2].ToString()).ToString("########.");
                        found = 1;
                        break;
                    }
                if (found == 0)
                {
                    // Row layout: [0] key, [1] name, [2] month amount, [3] all-time amount, [4]
                    // month quantity, [5] all-time quantity. Month slots start as "0" and stay
                    // that way unless the second pass fills them.
                    inrp = new List<string>();
                    // The key is joined straight into this SQL text. The lookup runs against
                    // App.DataName, not the transactions database.
                    dataname = DataAccess.ExecVal("select descx from enterprise where serial=" + datasum1[grcount][0], App.DataName);
                    inrp.Add(datasum1[grcount][0]);
                    inrp.Add(dataname);
                    inrp.Add("0");
                    inrp.Add(datasum1[grcount][1]);
                    inrp.Add("0");
                    inrp.Add(datasum1[grcount][2]);
                    apre.Add(inrp);

                }

            }

            // الاصناف الاكثر مبيعا حسب المبلغ خلال الشهر
            datasum1 = DataAccess.ExecQuary("select " + Field + ",sum(total*rate),sum(qty+bonus) from sinvd where month(date)=" + smonth + cond2 + " group by " + Field + " order by sum(total*rate) desc", App.TransName, args);

            //جمع القوائم المتوفرة الأصناف الاكثر مبيعا وجمعها في مصفوفة واحدة لرسمها

            for (int grcount = 1; grcount < datasum1.Count; grcount++)
            {
                int found = 0;
                // This search starts at 0 and covers every row the first pass built. A group seen
                // in both queries therefore ends up with both its totals in one row.
                for (int grpos = 0; grpos < apre.Count; grpos++)
                    if (apre[grpos][0] == datasum1[grcount][0])
                    {
                        // Month figures go into slots 2 and 4, so the all-time values in 3 and 5
                        // are left unchanged.
                        apre[grpos][2] = double.Parse(datasum1[grcount][1].ToString()).ToString("########.");
                        apre[grpos][4] = double.Parse(datasum1[grcount][2].ToString()).ToString("########.");
                        found = 1;
                        break;
                    }
                if (found == 0)
                {
                    // A key that appears only in this month's result gets "0" for both all-time
                    // slots.
                    inrp = new List<string>();
                    inrp.Add(datasum1[grcount][0]);
                    dataname = DataAccess.ExecVal("select descx from enterprise where serial=" + datasum1[grcount][0], App.DataName);
                    inrp.Add(dataname);
                    inrp.Add(datasum1[grcount][1]);
                    inrp.Add("0");
                    inrp.Add(datasum1[grcount][2]);
                    inrp.Add("0");
                    apre.Add(inrp);

                }

            }



            // One row per distinct key: all-time groups first, in descending order, then any keys
            // found only in the month query.
            return apre;

        }


        /// <summary>
        ///  رسم مخطط 
        /// </summary>
        public static List<List<string>> GetSales(string Field, string wfield, string wvalue)
        {
            //cond1 هو الشرط الديناميكي بناء علي الشاشة الداعية 

            string cond1 = "";
            string cond2 = "";
            object[] args = new object[0];

            if (wfield != "")
            {
                cond1 = " where " + wfield + "=?";
                cond2 = " and " + wfield + "=?";
                args = new object[] { double.Parse(wvalue, CultureInfo.InvariantCulture) };
            }

            int smonth = DateTime.Now.Month;
            // هذه قائمة بمصفوفات تمثل البيانات وسيتم التعبير عنها برسوم بيانية
            List<System.Collections.Generic.List<System.String>> apre = new List<System.Collections.Generic.List<string>>();
            List<string> inrp = new List<string>();
            string dataname;

            // Same scheme as GetItems, but it reads the invoice table and returns only the amount
            // sum per group.
            List<System.Collections.Generic.List<System.String>> datasum1 = DataAccess.ExecQuary("select " + Field + ",sum(amount*rate) from sinv " + cond1 + " group by " + Field + " order by sum(amount*rate) desc", App.TransName, args);


            //متغير العداد لاحتواء صفوف المخطط الواحد بناء علي عدد المجموعات

            for (int grcount = 1; grcount < datasum1.Count; grcount++)
            {
                int found = 0;
                for (int grpos = 1; grpos < apre.Count; grpos++)
                    if (apre[grpos][0] == datasum1[grcount][0])
                    {
                        apre[grpos][3] = double.Parse(datasum1[grcount][1].ToString()).ToString("########.");
                        found = 1;
                        break;
                    }
                if (found == 0)
                {
                    // Row layout: [0] key, [1] name, [2] month amount, [3] all-time amount.
                    inrp = new List<string>();
                    dataname = DataAccess.ExecVal("select descx from enterprise where serial=" + datasum1[grcount][0], App.DataName);
                    inrp.Add(datasum1[grcount][0]);
                    inrp.Add(dataname);
                    inrp.Add("0");
                    inrp.Add(datasum1[grcount][1]);
                    apre.Add(inrp);

                }

            }

            // الاصناف الاكثر مبيعا حسب المبلغ خلال الشهر
            datasum1 = DataAccess.ExecQuary("select " + Field + ",sum(amount*rate) from sinv where month(date)=" + smonth + cond2 + " group by " + Field + " order by sum(amount*rate) desc", App.TransName, args);

            //جمع القوائم المتوفرة الأصناف الاكثر مبيعا وجمعها في مصفوفة واحدة لرسمها

            for (int grcount = 1; grcount < datasum1.Count; grcount++)
            {
                int found = 0;
                for (int grpos = 0; grpos < apre.Count; grpos++)
                    if (apre[grpos][0] == datasum1[grcount][0])
                    {
                        // The month amount fills slot 2 of the matching row and leaves slot 3
                        // unchanged.
                        apre[grpos][2] = double.Parse(datasum1[grcount][1].ToString()).ToString("########.");
                        found = 1;
                        break;
                    }
                if (found == 0)
                {
                    inrp = new List<string>();
                    inrp.Add(datasum1[grcount][0]);
                    dataname = DataAccess.ExecVal("select descx from enterprise where serial=" + datasum1[grcount][0], App.DataName);
                    inrp.Add(dataname);
                    inrp.Add(datasum1[grcount][1]);
                    inrp.Add("0");
                    apre.Add(inrp);

                }

            }



            // Each row has four strings, with the month and all-time amounts ready to be drawn
            // side by side.
            return apre;

        }

    }
}
