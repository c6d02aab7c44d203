/*
 * Builds the data and pictures behind a set of dashboard gadgets. AllGadgets picks a numbered list
 * of seven captions by application type and language, ChkData seeds them into a gadgets table on
 * first run, and LoadGadgets reads them back, so ChkData must run first. The remaining methods
 * total sales, purchases, cash and stock figures month by month into List<List<string>> rows that
 * hold a value string plus a label or a second value. DrawVals1 and DrawVals2 turn such rows into
 * horizontal bar-chart bitmaps. Query results are read from index 1 onward, so row 0 of each
 * ExecQuary result is skipped.
 */
#pragma warning disable 1591
namespace DorsaLia 
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;
    using System.Drawing;

    /// <summary>
    /// Every member is static and no instance state is kept. The gadget methods use the App.PrnName
    /// database, the figure queries use App.TransName, and name lookups use App.DataName, so these
    /// must be set before any call.
    /// </summary>
    public class GadGets
    {
        /// <summary>
        /// Returns pairs of [serial, caption] chosen by App.CurApplication, with Arabic captions
        /// when App.Lang is 0 and English ones otherwise. Each listed branch yields serials "1" to
        /// "7" in order, which ChkData depends on. Attorney and any type with no case return an
        /// empty list.
        /// </summary>
        public static List<List<string>> AllGadgets()
        {
            List<List<string>> lst = new List<List<string>>();
            // A fresh inner list is needed for each pair. Reusing one list object would add the
            // same reference to lst several times, and each later Add would change every earlier
            // entry.
            List<string> l1=new List<string>();
            switch (App.CurApplication)
            {
                case App.ApplicationType.Enterprise:    //Enterprise
                case App.ApplicationType.Pharma:    //Pharmaceutical
                case App.ApplicationType.MedicalClinic:
                case App.ApplicationType.Consultant:
                case App.ApplicationType.RealState:
                    if (App.Lang == 0)
                    {
                        l1.Add("1");
                        l1.Add("أفضل عشرة");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("2");
                        l1.Add("معدلات شهرية");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("3");
                        l1.Add("معدلات يومية");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("4");
                        l1.Add("الموازنة");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("5");
                        l1.Add("الموقف المالي");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("6");
                        l1.Add("السيولة");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("7");
                        l1.Add("أعمار الديون");
                        lst.Add(l1);
                        l1 = new List<string>();
                    }
                    else
                    {
                        l1.Add("1");
                        l1.Add("Top 10");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("2");
                        l1.Add("Monthly");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("3");
                        l1.Add("Daily");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("4");
                        l1.Add("Budget");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("5");
                        l1.Add("Ledger");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("6");
                        l1.Add("Cash Flow");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("7");
                        l1.Add("Dues Ageing");
                        lst.Add(l1);
                    }
                    break;
                case App.ApplicationType.Contractor:    //Contractor
                    if (App.Lang == 0)
                    {
                        l1.Add("1");
                        l1.Add("المقاولات");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("2");
                        l1.Add("العملاء");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("3");
                        l1.Add("التنفيذ");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("4");
                        l1.Add("المعدات");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("5");
                        l1.Add("المخزون");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("6");
                        l1.Add("الميزانية");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("7");
                        l1.Add("مقاولي الباطن");
                        lst.Add(l1);
                        l1 = new List<string>();
                    }
                    else
                    {
                        l1.Add("1");
                        l1.Add("Projects");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("2");
                        l1.Add("Customers");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("3");
                        l1.Add("Execution");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("4");
                        l1.Add("Equipments");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("5");
                        l1.Add("Inventory");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("6");
                        l1.Add("Ledger");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("7");
                        l1.Add("Contractors");
                        lst.Add(l1);
                        l1 = new List<string>();
                    }
                    break;
                case App.ApplicationType.Hospital:
                case App.ApplicationType.Hotel:    //Hotel
                    if (App.Lang == 0)
                    {
                        l1.Add("1");
                        l1.Add("الغرف");
                        lst.Add(l1);
                        l1 = new List<string>();
                        // Hospital and Hotel share this branch, and only caption 2 differs between
                        // them; the Arabic and English sides repeat this same test.
                        if(App.CurApplication==App.ApplicationType.Hospital)
                        {
                            l1.Add("2");
                            l1.Add("المرضي");
                            lst.Add(l1);
                            l1 = new List<string>();
                        }
                        else
                        {
                            l1.Add("2");
                            l1.Add("الضيوف");
                            lst.Add(l1);
                            l1 = new List<string>();
                        }
                        
                        l1.Add("3");
                        l1.Add("الحجز");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("4");
                        l1.Add("المخزون");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("5");
                        l1.Add("الموقف المالي");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("6");
                        l1.Add("نقط البيع");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("7");
                        l1.Add("الأجهزة");
                        lst.Add(l1);
                        l1 = new List<string>();
                    }
                    else
                    {
                        l1.Add("1");
                        l1.Add("Rooms");
                        lst.Add(l1);
                        l1 = new List<string>();
                        if (App.CurApplication == App.ApplicationType.Hospital)
                        {
                            l1.Add("2");
                            l1.Add("Patient");
                            lst.Add(l1);
                            l1 = new List<string>();
                        }
                        else
                        {
                            l1.Add("2");
                            l1.Add("Guests");
                            lst.Add(l1);
                            l1 = new List<string>();
                        }
                        l1.Add("3");
                        l1.Add("Reservations");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("4");
                        l1.Add("Inventory");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("5");
                        l1.Add("Ledger");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("6");
                        l1.Add("POS");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("7");
                        l1.Add("Equipments");
                        lst.Add(l1);
                        l1 = new List<string>();
                    }
                    break;
                case App.ApplicationType.Academy:    //Educational
                    if (App.Lang == 0)
                    {
                        l1.Add("1");
                        l1.Add("أحوال الطلبة");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("2");
                        l1.Add("أحوال المدرسين");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("3");
                        l1.Add("الملاحظات");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("4");
                        l1.Add("الإمتحانات");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("5");
                        l1.Add("المصروفات");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("6");
                        l1.Add("الأتوبيسات");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("7");
                        l1.Add("المخزون");
                        lst.Add(l1);
                        l1 = new List<string>();
                    }
                    else
                    {
                        l1.Add("1");
                        l1.Add("Students");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("2");
                        l1.Add("Teachers");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("3");
                        l1.Add("Notices");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("4");
                        l1.Add("Exams");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("5");
                        l1.Add("Fees");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("6");
                        l1.Add("Buses");
                        lst.Add(l1);
                        l1 = new List<string>();
                        l1.Add("7");
                        l1.Add("Mechandizes");
                        lst.Add(l1);
                        l1 = new List<string>();
                    }
                    break;
                // An empty result here makes ChkData insert no rows, so LoadGadgets returns no
                // gadgets for this type.
                case App.ApplicationType.Attorney:    //Attorney
                    break;
            }
            return lst;
        }
        /// <summary>
        /// Reads the seeded rows with columns in the order id, descx, serial, sorted by id. This
        /// order differs from the [serial, caption] order of AllGadgets, so callers must index the
        /// columns accordingly.
        /// </summary>
        public static List<List<string>> LoadGadgets()
        {
            List<List<string>> lst = DataAccess.ExecQuary("select id,descx,serial from gadgets order by id", App.PrnName);
            return lst;
        }
		public static int ChkDataFlag = 0;
        /// <summary>
        /// Detects whether the gadgets table holds any rows by summing id. An empty string from
        /// ExecVal is taken to mean no usable rows. In that case it creates the table, checks
        /// again, and seeds it from AllGadgets only if the check is still empty. A table that
        /// already has rows is left alone.
        /// </summary>
        public static void ChkData()
        {
            // Lets pending window messages run before the queries, so the UI keeps responding.
            System.Windows.Forms.Application.DoEvents();
            string bb = DataAccess.ExecVal("select sum(id) from gadgets", App.PrnName);
            if (bb=="")
            {   
                // The schema has serial and id as long and descx as text(50). Captions longer than
                // 50 characters would not fit.
                DataAccess.Exec("create table gadgets(serial long,id long,descx text(50))", App.PrnName);
                bb = DataAccess.ExecVal("select sum(id) from gadgets", App.PrnName);
                if (bb == "")
                {
                    List<List<string>> lst = AllGadgets();
                    for (int k = 0; k < lst.Count; k++)
                    {
                        // Deleting any row with this serial before inserting keeps one row per
                        // serial if seeding runs again. The delete uses k+1 while the insert takes
                        // lst[k][0]; these match because AllGadgets lists serials "1" to "7" in
                        // order.
                        DataAccess.Exec("delete from gadgets where serial=" + (k + 1).ToString(), App.PrnName);
                        // Single quotes in the caption are doubled so the SQL literal stays
                        // closed. For k = 0 in English this builds values(1,1,'Top 10').
                        string str = "insert into gadgets(serial,id,descx) values("+lst[k][0]+","+(k+1).ToString()+",'"+lst[k][1].Replace("'", "''")+"')";
                        DataAccess.Exec(str, App.PrnName);
                    }
                }
            }
        }
        /// <summary>
        /// Builds a bar chart of monthly spending to payees whose enterprise record has type 7.
        /// Only months before the current one are counted; in April, for example, z runs over 1, 2
        /// and 3. In January the loop does not run, no rows exist, and the method returns null, so
        /// callers must handle a null bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Expenses(int Width, int Height)
        {
            List<List<string>> lst = new List<List<string>>();
            for (int z = 1; z < DateTime.Now.Month; z++)
            {
                double qq = 0;
                List<List<string>> b;
                // The payee list is fetched again on every month iteration. Each payee's cashout
                // amounts are converted with amount*rate and summed per month.
                b = DataAccess.ExecQuary("select serial from enterprise where type=7", App.DataName);
                for (int mk = 1; mk < b.Count; mk++)
                {
                    string gg = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + b[mk][0] + " and month(date)=" + z.ToString(), App.TransName);
                    if (gg != "") qq += double.Parse(gg);
                }
                // Months with a zero total are left out, so only months with spending get a bar.
                // This also keeps DrawVals1 from receiving rows whose "#####" format would be an
                // empty string.
                if (qq != 0)
                {
                    List<string> lst1 = new List<string>();
                    // The custom format "#####" rounds to a whole number with no group separators;
                    // 1234.6 becomes "1235". A value of zero would format as an empty string.
                    lst1.Add(qq.ToString("#####"));
                    lst1.Add(App.GetlMonthDesc(z));
                    lst.Add(lst1);
                }

            }
            string StrHeadText="Expenses";
            if (App.Lang == 0) StrHeadText = "المصروفات";
            System.Drawing.Bitmap bmp = null;
            if (lst.Count > 0)
            {
                // DrawVals1 is reached only with at least one row, which its row-height division
                // needs.
                bmp = DrawVals1(lst, Width, Height , StrHeadText);
            }
            return bmp;
        }
        /// <summary>
        /// Returns twelve rows, one per calendar month. Each row holds net sales from sinv and net
        /// purchases from pinv, both as the sum of amount minus the sum of discv. The query filters
        /// on month alone, so every row in the table for that month is counted.
        /// </summary>
        public static List<List<string>> SalesPurchase()
        {
            List<List<string>> lst = new List<List<string>>();
            for (int z = 1; z < 13; z++)
            {
                string qq = "0";
                string ww = "0";
                string ii = DataAccess.ExecVal("select sum(amount)-sum(discv) from sinv where month(date)=" + z.ToString(), App.TransName);
                if (ii != "") qq = ii;
                string yy = DataAccess.ExecVal("select sum(amount)-sum(discv) from pinv where month(date)=" + z.ToString(), App.TransName);
                if (yy != "") ww = yy;
                List<string> lst1 = new List<string>();
                // The sales figure is kept as the raw string from the database. The purchase
                // figure is rounded by "#####", so a month with no purchases becomes "" rather
                // than "0".
                lst1.Add(qq);
                double fd = double.Parse(ww);
                lst1.Add(fd.ToString("#####"));
                lst.Add(lst1);
                Application.DoEvents();
            }
            return lst;
        }
        /// <summary>
        /// Returns twelve monthly rows of [payments, receipts] in local currency as amount*rate,
        /// counting only cashout and cashin rows with ptype 0. The first value is the raw query
        /// string; the second is rounded with "#####".
        /// </summary>
        public static List<List<string>> PayRecieve()
        {
            List<List<string>> lst = new List<List<string>>();
            for (int z = 1; z < 13; z++)
            {
                string qq = "0";
                string ww = "0";
                string ii = DataAccess.ExecVal("select sum(amount*rate) from cashout where ptype=0 and month(date)=" + z.ToString(), App.TransName);
                if (ii != "") qq = ii;
                string yy = DataAccess.ExecVal("select sum(amount*rate)  from cashin where ptype=0 and month(date)=" + z.ToString(), App.TransName);
                if (yy != "") ww = yy;
                List<string> lst1 = new List<string>();
                lst1.Add(qq);
                double fd = double.Parse(ww);
                lst1.Add(fd.ToString("#####"));
                lst.Add(lst1);
                Application.DoEvents();
            }
            return lst;
        }
        /// <summary>
        /// Returns twelve monthly rows of [papin total, papout total]. The year condition is built
        /// from App.TransName, the same value passed as the database argument.
        /// </summary>
        public static List<List<string>> cPaycRecieve()
        {
            List<List<string>> lst = new List<List<string>>();
            for (int z = 1; z < 13; z++)
            {
                // The defaults are "1" rather than "0", so a month with no rows yields 1 for both
                // values, and the second one formats as "1".
                string qq = "1";
                string ww = "1";
                string ii = DataAccess.ExecVal("select sum(amount) from papin where year(date)="+App.TransName+" and month(date)=" + z.ToString(), App.TransName);
                if (ii != "") qq = ii;
                string yy = DataAccess.ExecVal("select sum(amount)  from papout where year(date)=" +App.TransName+" and month(date)=" + z.ToString(), App.TransName);
                if (yy != "") ww = yy;
                List<string> lst1 = new List<string>();
                lst1.Add(qq);
                double fd = double.Parse(ww);
                lst1.Add(fd.ToString("#####"));
                lst.Add(lst1);
                Application.DoEvents();
            }
            return lst;
        }
        /// <summary>
        /// Returns twelve monthly rows of [gross profit less discounts, net expenses], both rounded
        /// with "######". Unlike Expenses, the cash amounts here are not multiplied by rate.
        /// </summary>
        public static List<List<string>> ExpensesProfit()
        {
            List<List<string>> lst = new List<List<string>>();
            for (int z = 1; z < 13; z++)
            {
                List<string> lst1 = new List<string>();
                
                double expn = 0;
                string profit = "0";
                List<List<string>> b;
                b = DataAccess.ExecQuary("select serial from enterprise where type=7", App.DataName);
                // Net expense per month is cashout minus cashin across all type-7 payees. Refunds
                // received from those payees therefore lower the figure, and the result can be
                // negative.
                for (int mk = 1; mk < b.Count; mk++)
                {
                    string gg = DataAccess.ExecVal("select sum(amount) from cashout where payee=" + b[mk][0] + " and month(date)=" + z.ToString(), App.TransName);
                    if (gg != "") expn += double.Parse(gg);
                    gg = DataAccess.ExecVal("select sum(amount) from cashin where payee=" + b[mk][0] + " and month(date)=" + z.ToString(), App.TransName);
                    if (gg != "") expn -= double.Parse(gg);
                }
                string sal = DataAccess.ExecVal("select sum(discv) from sinv where month(date)=" + z.ToString(), App.TransName);
                string cost = DataAccess.ExecVal("select sum(total)-sum(cost) from sinvd where month(date)=" + z.ToString(), App.TransName);
                if (cost != "") profit = cost;
                if (sal == "")
                {
                    sal = "0";
                }
                // Profit is the sinvd margin, sum(total) - sum(cost), minus the sinv discounts.
                // For example, total 5000, cost 3000 and discounts 200 give 1800. A missing margin
                // counts as 0, and so do missing discounts.
                double fd = double.Parse(profit) - double.Parse(sal);
                lst1.Add(fd.ToString("######"));
                lst1.Add(expn.ToString("######"));
                
                lst.Add(lst1);
                Application.DoEvents();
            }
            return lst;
        }
        /// <summary>
        /// Returns twelve monthly rows of [net sales, net profit]. Both figures are reduced by the
        /// returns in rsinv and rsinvd for the same month.
        /// </summary>
        public static List<List<string>> SalesProfit()
        {
            List<List<string>> lst = new List<List<string>>();
            for (int z = 1; z < 13; z++)
            {
                string sales = "0";
                string profit = "0";
                string discount = "0";
                string sal = DataAccess.ExecVal("select sum(discv) from sinv where month(date)=" + z.ToString(), App.TransName);
                if (sal != "") discount = sal;
                sal = DataAccess.ExecVal("select sum(total)-sum(discv) from sinv where month(date)=" + z.ToString(), App.TransName);
                if (sal != "") sales = sal;
                sal = DataAccess.ExecVal("select sum(total)-sum(discv) from rsinv where month(date)=" + z.ToString(), App.TransName);
                // Returns are subtracted only when rsinv has a value. Only then is sales rewritten
                // with double.ToString, which can carry decimals; otherwise it stays the raw
                // database string.
                if (sal != "") sales = (double.Parse(sales) - double.Parse(sal)).ToString();
                string cost = DataAccess.ExecVal("select sum(total)-sum(cost) from sinvd where month(date)=" + z.ToString(), App.TransName);
                if (cost != "") profit = cost;
                cost = DataAccess.ExecVal("select sum(total)-sum(cost) from rsinvd where month(date)=" + z.ToString(), App.TransName);
                if (cost != "") profit = (double.Parse(profit) - double.Parse(cost)).ToString();
                List<string> lst1 = new List<string>();
                lst1.Add(sales);
                // Worked example: sinvd margin 3000 less rsinvd margin 300 gives 2700. Less sinv
                // discounts of 500, that gives 2200. Sales of 10000 - 500 less returns of 1000 - 0
                // gives 8500.
                double fd = double.Parse(profit) - double.Parse(discount);
                lst1.Add(fd.ToString("#####"));
                lst.Add(lst1);
                Application.DoEvents();
            }
            return lst;
        }

        /// <summary>
        /// Ranks customers by total sinv amount and returns up to ten [total, name] rows starting
        /// after skip entries. The name comes from the enterprise record whose serial equals the
        /// payee.
        /// </summary>
        public static List<List<string>> BestSalesCustomers(int skip)
        {
            List<List<string>> lst = new List<List<string>>();
            List<List<string>> b;
            b = DataAccess.ExecQuary("select payee,sum(amount) from sinv group by payee order by sum(amount) desc", App.TransName);
            // z starts at 1+skip because row 0 is skipped. The break at z > 10+skip caps the
            // output at ten rows; skip = 0 reads rows 1 to 10 and skip = 10 reads rows 11 to 20.
            // Fewer rows come back if the ranking runs out first.
            for (int z = 1+skip; z < b.Count; z++)
            {
                if (z > 10+skip)
                {
                    break;
                }
                List<string> lst1 = new List<string>();
                lst1.Add(b[z][1]);
                // One name lookup runs per ranked row, so a page costs up to ten extra queries
                // against App.DataName.
                string bb = DataAccess.ExecVal("select descx from enterprise where serial=" + b[z][0], App.DataName);
                lst1.Add(bb);
                lst.Add(lst1);
                Application.DoEvents();
            }
            return lst;
        }

        /// <summary>
        /// Ranks suppliers by total pinv amount, using the same paging and enterprise name lookup
        /// as BestSalesCustomers.
        /// </summary>
        public static List<List<string>> BestPurSuppliers(int skip)
        {
            List<List<string>> lst = new List<List<string>>();
            List<List<string>> b;
            b = DataAccess.ExecQuary("select payee,sum(amount) from pinv group by payee order by sum(amount) desc", App.TransName);
            for (int z = 1+skip; z < b.Count; z++)
            {
                if (z > 10+skip)
                {
                    break;
                }
                List<string> lst1 = new List<string>();
                lst1.Add(b[z][1]);
                string bb = DataAccess.ExecVal("select descx from enterprise where serial=" + b[z][0], App.DataName);
                lst1.Add(bb);
                lst.Add(lst1);
                Application.DoEvents();
            }
            return lst;
        }

        /// <summary>
        /// Ranks the values in the sinvd sales column by their summed line totals. The column value
        /// is then looked up as an enterprise serial to get the display name.
        /// </summary>
        public static List<List<string>> BestSalesMan(int skip)
        {
            List<List<string>> lst = new List<List<string>>();
            List<List<string>> b;
            b = DataAccess.ExecQuary("select sales,sum(total) from sinvd group by sales order by sum(total) desc", App.TransName);
            for (int z = 1+skip; z < b.Count; z++)
            {
                if (z > 10+skip)
                {
                    break;
                }
                List<string> lst1 = new List<string>();
                lst1.Add(b[z][1]);
                string bb = DataAccess.ExecVal("select descx from enterprise where serial=" + b[z][0], App.DataName);
                lst1.Add(bb);
                lst.Add(lst1);
                Application.DoEvents();
            }
            return lst;
        }

        /// <summary>
        /// Ranks items by their summed sinvd line totals. Item names are also read from the
        /// enterprise table by serial.
        /// </summary>
        public static List<List<string>> BestSalesItem(int skip)
        {
            List<List<string>> lst = new List<List<string>>();
            List<List<string>> b;
            b = DataAccess.ExecQuary("select item,sum(total) from sinvd group by item order by sum(total) desc", App.TransName);
            for (int z = 1+skip; z < b.Count; z++)
            {
                if (z > 10+skip)
                {
                    break;
                }
                List<string> lst1 = new List<string>();
                lst1.Add(b[z][1]);
                string bb = DataAccess.ExecVal("select descx from enterprise where serial=" + b[z][0], App.DataName);
                lst1.Add(bb);
                lst.Add(lst1);
                Application.DoEvents();
            }
            return lst;
        }

        /// <summary>
        /// Ranks items by their summed pinvd line totals, with the same paging and enterprise
        /// lookup as BestSalesItem.
        /// </summary>
        public static List<List<string>> BestPurItem(int skip)
        {
            List<List<string>> lst = new List<List<string>>();
            List<List<string>> b;
            b = DataAccess.ExecQuary("select item,sum(total) from pinvd group by item order by sum(total) desc", App.TransName);
            for (int z = 1+skip; z < b.Count; z++)
            {
                if (z > 10+skip) 
                {
                    break;
                }
                List<string> lst1 = new List<string>();
                lst1.Add(b[z][1]);
                string bb = DataAccess.ExecVal("select descx from enterprise where serial=" + b[z][0], App.DataName);
                lst1.Add(bb);
                lst.Add(lst1);
                Application.DoEvents();
            }
            return lst;
        }

        /// <summary>
        /// Builds running stock rows of [quantity, value]. The first row is the opening balance
        /// from bal rows with typed = 2. It is followed by one cumulative row for each month from
        /// January through the current month inclusive. Each month adds that month's purchases and
        /// subtracts the quantities and values returned by the later queries. If bal yields no row,
        /// the opening row is absent and each month's row moves up one index.
        /// </summary>
        public static List<List<string>> StockLevel()
        {
            double qty = 0;
            double price = 0;
            List<List<string>> lst = new List<List<string>>();
            List<List<string>> b;
            b = DataAccess.ExecQuary("select sum(start),sum(start*sprice) from bal where typed=2", App.TransName);
            if (b.Count > 1)
            {
                List<string> lst1 = new List<string>();
                if (b[1][0] != "") qty = double.Parse(b[1][0]);
                if (b[1][1] != "")
                {
                    price = double.Parse(b[1][1]);
                }
                // "#######" rounds to whole numbers, and zero becomes an empty string. DrawVals2
                // skips such rows.
                lst1.Add(qty.ToString("#######"));
                lst1.Add(price.ToString("#######"));
                lst.Add(lst1);
            }
            for (int z = 1; z <= DateTime.Now.Month; z++)
            {
                Application.DoEvents();
                b = DataAccess.ExecQuary("select sum(qty),sum(total*rate),sum(total) from pinvd where month(date)=" + z.ToString(), App.TransName);
                if (b.Count > 1)
                {
                    if (b[1][0] != "")
                    {
                        // Purchases are valued at total*rate. When that rated sum comes back
                        // empty, the unrated sum(total) is used instead. Quantity is added only
                        // when a quantity sum exists.
                        qty += double.Parse(b[1][0]);
                        if (b[1][1] != "") price += double.Parse(b[1][1]);
                        else
                        {
                            if (b[1][2] != "") price += double.Parse(b[1][2]);
                        }
                    }
                }
                b = DataAccess.ExecQuary("select sum(qty),sum(qty*price) from rpinvd where month(date)=" + z.ToString(), App.TransName);
                if (b.Count > 1)
                {
                    // Each subtraction happens only when both sums are present. A month where one
                    // side is empty changes neither the quantity nor the value.
                    if (b[1][0] != "" & b[1][1] != "")
                    {
                        qty -= double.Parse(b[1][0]);
                        price -= double.Parse(b[1][1]);
                    }
                }
                // Sold quantities leave stock at their recorded cost rather than their sale total,
                // so the value falls by the cost of the goods sold.
                b = DataAccess.ExecQuary("select sum(qty),sum(cost) from sinvd where month(date)=" + z.ToString(), App.TransName);
                if (b.Count > 1)
                {
                    if (b[1][0] != "" & b[1][1] != "")
                    {
                        qty -= double.Parse(b[1][0]);
                        price -= double.Parse(b[1][1]);
                    }
                }
                // The rpinvd table is queried a second time here, valued by total*rate, and its
                // quantity and value are subtracted again.
                b = DataAccess.ExecQuary("select sum(qty),sum(total*rate) from rpinvd where month(date)=" + z.ToString(), App.TransName);
                if (b.Count > 1)
                {
                    if (b[1][0] != "" & b[1][1] != "")
                    {
                        qty -= double.Parse(b[1][0]);
                        price -= double.Parse(b[1][1]);
                    }
                }
                b = DataAccess.ExecQuary("select sum(qty),sum(cost) from rsinv where cost(date)=" + z.ToString(), App.TransName);
                if (b.Count > 1)
                {
                    if (b[1][0] != "" & b[1][1] != "")
                    {
                        qty -= double.Parse(b[1][0]);
                        price -= double.Parse(b[1][1]);
                    }
                }
                // The row carries the running totals at the end of month z, not that month's
                // movement alone.
                List<string> lst1 = new List<string>();
                lst1.Add(qty.ToString("#######"));
                lst1.Add(price.ToString("#######"));
                lst.Add(lst1);
            }
            return lst;
        }
        public static void PicPain2(object sender, PaintEventArgs e)
        {
            PictureBox G = (PictureBox)sender;
        }
        /// <summary>
        /// Draws one horizontal bar per row, bottom row first, on a light sky blue bitmap with
        /// HeadText near the top. lst[z][0] must parse as a number, and lst[z][1] is the label
        /// printed after it. The list must not be empty, because the row-height calculation divides
        /// by lst.Count * 2. The caller owns the returned bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DrawVals1(List<List<string>> lst, int Width, int Height, string HeadText)
        {
            float MaxValue = 0;
            for (int z = 0; z < lst.Count; z++)
            {
                if (float.Parse(lst[z][0]) > MaxValue) MaxValue = float.Parse(lst[z][0]);
            }
            // MaxValue becomes value units per pixel, so the largest row spans Width - 10 pixels
            // from x = 5. For example, a maximum of 900 with Width 310 gives 3 per pixel, and a
            // row of 450 draws 150 pixels wide.
            MaxValue /= (Width - 10);
            // Both operands are int, so the division truncates before the result becomes a float.
            // Height 210 with five rows gives 200 / 10 = 20. Each bar has a gap of equal height
            // above it.
            float RectHeight = (Height - 10) / (lst.Count * 2);
            float RectTop = RectHeight / 2;
            // The first bar sits half a bar height above the bottom edge. With Height 210 and
            // RectHeight 20, the bars start at 180 and rise by 40 each time: 180, 140, 100, 60,
            // 20.
            RectTop = Height - RectTop - RectHeight;
            float RectLeft = 5;
            float RectWidth = 0;
            // Width / 3 is integer division, so Width 310 places the header at x = 103.
            float fHeaderText = Width / 3;
            float StringLeft = 10;
            System.Drawing.Bitmap bmpExpn = new System.Drawing.Bitmap(Width, Height);
            System.Drawing.Graphics gc = System.Drawing.Graphics.FromImage(bmpExpn);
            gc.SmoothingMode = SmoothingMode.AntiAlias;
            gc.Clear(System.Drawing.Color.LightSkyBlue);
            gc.DrawString(HeadText, new System.Drawing.Font("Courier New", 9), System.Drawing.Brushes.DarkGreen, (int)fHeaderText, 2);
            for (int z = 0; z < lst.Count; z++)
            {
                RectWidth = float.Parse(lst[z][0]) / MaxValue;
                System.Drawing.Point dot1 = new System.Drawing.Point((int)Math.Round(RectLeft, MidpointRounding.AwayFromZero), (int)Math.Round(RectTop, MidpointRounding.AwayFromZero));
                System.Drawing.Point dot2 = new System.Drawing.Point((int)Math.Round(RectLeft + RectWidth, MidpointRounding.AwayFromZero), (int)Math.Round(RectTop + RectHeight, MidpointRounding.AwayFromZero));
                // The gradient runs along the bar's diagonal, so its colours stretch with each
                // bar's width.
                LinearGradientBrush brsh = new LinearGradientBrush(dot1, dot2, System.Drawing.Color.LightSteelBlue, System.Drawing.Color.GreenYellow);
                gc.FillRectangle(brsh, RectLeft, RectTop, RectWidth, RectHeight);
                // Value and label are printed at x = 10, on top of the bar's left end, aligned
                // with the bar's top edge.
                gc.DrawString(lst[z][0] + " " + lst[z][1], new System.Drawing.Font("Courier New", 9), System.Drawing.Brushes.DarkGreen, StringLeft, RectTop);
                RectTop -= RectHeight * 2;
                Application.DoEvents();
            }
            return bmpExpn;
        }
        /// <summary>
        /// Draws a stock chart in which each row gets two bars: value from lst[z][1] in light green
        /// below, and quantity from lst[z][0] in a yellow gradient above it, with a month name
        /// beside the quantity bar. Quantity and value are scaled separately, so their bar lengths
        /// cannot be compared with each other.
        /// </summary>
        public static Bitmap DrawVals2(List<List<string>> lst, int Width, int Height)
        {
            float MaxValue = 0;
            float MaxValue1 = 0;
            for (int z = 0; z < lst.Count; z++)
            {
                // "0" and empty entries are left out of the maxima. The "#######" format in
                // StockLevel turns zero into "", so zero rows never set the scale.
                if (lst[z][0] != "0" & lst[z][0] != "")
                {
                    if (float.Parse(lst[z][0]) > MaxValue) MaxValue = float.Parse(lst[z][0]);
                }
                if (lst[z][1] != "0" & lst[z][1] != "")
                {
                    if (float.Parse(lst[z][1]) > MaxValue1) MaxValue1 = float.Parse(lst[z][1]);
                }
            }
            MaxValue /= (Width - 10);
            MaxValue1 /= (Width - 10);
            // Each row takes three bar heights: the value bar, the quantity bar, and a gap. The
            // division is between ints, so Height 300 with four rows gives 25.
            float RectHeight = Height / (lst.Count * 3);
            float RectTop = RectHeight / 2;
            // Drawing starts at Height - RectHeight/2 - RectHeight, which is 262.5 for Height 300
            // and RectHeight 25.
            RectTop = Height - RectTop - RectHeight;
            float RectLeft = 5;
            float RectWidth = 0;
            float fHeaderText = Width / 3;

            Bitmap bmpExpn = new Bitmap(Width, Height);
            System.Drawing.Graphics gc = System.Drawing.Graphics.FromImage(bmpExpn);
            gc.SmoothingMode = SmoothingMode.AntiAlias;
            gc.Clear(System.Drawing.Color.White);
            string StrHeaderText = "Qty   :   ";
            string StrHeaderText2 = "Value  :   ";
            string StrHeaderText3 = "Stock Level";
            if (App.Lang == 0)
            {
                StrHeaderText = "كمية  :  ";
                StrHeaderText2 = "قيمة   :   ";
                StrHeaderText3 = "معدلات البضاعة";
            }
            gc.DrawString(StrHeaderText3, new Font("Courier New", 9), Brushes.DarkGreen, (int)fHeaderText, 2);
            for (int z = 0; z < lst.Count; z++)
            {
                // Rows with an empty quantity or value are skipped without moving RectTop, so they
                // leave no gap and later rows shift down.
                if (lst[z][0] != "" & lst[z][1] != "")
                {
                    RectWidth = float.Parse(lst[z][1]) / MaxValue1;
                    gc.FillRectangle(Brushes.LightGreen, RectLeft, RectTop, RectWidth, RectHeight);
                    RectWidth = float.Parse(lst[z][0]) / MaxValue;
                    gc.DrawString(StrHeaderText2 + lst[z][1], new Font("Courier New", 9), Brushes.DarkGreen, (int)fHeaderText, RectTop);
                    // Moving up one bar height places the quantity bar directly above the value
                    // bar. In the example, the value bar is at 262.5, the quantity bar at 237.5,
                    // and the next row starts at 187.5.
                    RectTop -= RectHeight;
                    System.Drawing.Point dot1 = new System.Drawing.Point((int)Math.Round(RectLeft, MidpointRounding.AwayFromZero), (int)Math.Round(RectTop, MidpointRounding.AwayFromZero));
                    System.Drawing.Point dot2 = new System.Drawing.Point((int)Math.Round(RectLeft + RectWidth, MidpointRounding.AwayFromZero), (int)Math.Round(RectTop + RectHeight, MidpointRounding.AwayFromZero));
                    LinearGradientBrush brsh = new LinearGradientBrush(dot1, dot2, System.Drawing.Color.Yellow, System.Drawing.Color.YellowGreen);
                    gc.FillRectangle(brsh, RectLeft, RectTop, RectWidth, RectHeight);
                    gc.DrawString(StrHeaderText + lst[z][0], new Font("Courier New", 9), Brushes.DarkGreen, (int)fHeaderText, RectTop);
                    // The month name comes from the row index z, which starts at 0. Any skipped
                    // rows and StockLevel's opening row affect which name each bar gets.
                    gc.DrawString(App.GetlMonthDesc(z), new Font("Courier New", 9), Brushes.DarkGreen, 5, RectTop + RectHeight / 2);
                    RectTop -= RectHeight * 2;
                }
                Application.DoEvents();
            }
            return bmpExpn;
        }
    }
}
#pragma warning restore 1591
