/*
 * Builds a year of stock movements in memory and rolls per-item quantities forward month by month.
 * The constructor lays out twelve months of days for the year in App.TransName. Process then files
 * each row of four detail tables into its day's purchase, purchase-return, sale or sales-return
 * list, and LoadStart puts opening balances into month 1's Start. A final pass copies each month's
 * Start into Current, applies every day's movements by item Ref, and hands Current to the next
 * month as its Start. Each load step shows its own Monitor form and calls DoEvents per row so the
 * window keeps repainting, and ProcessMony reads the money table the same way into Mtr values.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Diagnostics;
using System.Resources;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Excel;

namespace DorsaLia
{
    public class PanAll
    {
        /// <summary>
        /// Indexed by month number: entry 0 is a placeholder added in the constructor, so Months[1]
        /// to Months[12] line up with DateTime.Month.
        /// </summary>
        List<Month> Months;
        public PanAll()
        {
            Months = new List<Month>();
            Months.Add(new Month());
            Month m;
            Day d; DateTime dt;

            // App.TransName is parsed as the year for every month; if it is not an integer
            // DateTime accepts as a year, the constructor throws before any table is read.
            for (int j = 1; j < 13; j++)
            {
                // Each month starts with a placeholder Day at index 0, so Days[d] is calendar day
                // d; in a leap year February ends with Days.Count 30.
                m = new Month(); m.Days.Add(new Day());
                // The loop stops when AddDays rolls into the next month, giving 28 to 31 days.
                for (dt = new DateTime(int.Parse(App.TransName), j, 1); dt.Month == j; dt = dt.AddDays(1))
                {
                    System.Windows.Forms.Application.DoEvents();
                    d = new Day(); d.Date = dt; m.Days.Add(d);
                }
                Months.Add(m);
            }
            // Process and LoadStart fill separate places (day lists versus month 1's Start), but
            // both must finish before the roll-forward below, which reads them.
            Process("pinvd");
            Process("rpinvd");
            Process("sinvd");
            Process("rsinvd");
            this.LoadStart();
            Monitor mon = new Monitor();
            // The Monitor stays topmost during the roll-forward and its label1 shows the month
            // being worked.
            mon.Show(); mon.TopMost = true;
            int found = 0;
            // q runs 1 to 12, skipping the placeholder month.
            for (int q = 1; q < 13; q++)
            {
                mon.label1.Text = " Processing Months " + q.ToString();
                System.Windows.Forms.Application.DoEvents();
                // Current is replaced here, so whatever it held before this pass is dropped.
                Months[q].Current = new List<StockItem>();
                // These are copies, not the same StockItem objects, so Qty changes made through
                // Current leave Start (and the month before's Current, which it shares) as it was.
                for (int p = 0; p < Months[q].Start.Count; p++) Months[q].Current.Add(new StockItem { Ref = Months[q].Start[p].Ref, Qty = Months[q].Start[p].Qty, Price = Months[q].Start[p].Price, Total = Months[q].Start[p].Total });
                // x starts at 1 to skip the placeholder Day; within a day, purchases are added,
                // purchase returns subtracted, sales subtracted and sales returns added, in that
                // order.
                for (int x = 1; x < Months[q].Days.Count; x++)
                {
                    for (int z = 0; z < Months[q].Days[x].Purchases.Count; z++)
                    {
                        found = 0;
                        // Linear search by Ref; the first matching entry takes the change.
                        // Example: Start holds Ref 7 with Qty 10, a purchase of 5 makes 15, then a
                        // sale of 4 makes 11.
                        for (int z1 = 0; z1 < Months[q].Current.Count; z1++)
                        {
                            if (Months[q].Current[z1].Ref == Months[q].Days[x].Purchases[z].Ref)
                            {
                                Months[q].Current[z1].Qty = Months[q].Current[z1].Qty + Months[q].Days[x].Purchases[z].Qty;
                                found = 1; break;
                            }
                        }
                        // An item not yet in Current is appended as the day's own StockItem
                        // object, so later Qty changes to that item through Current also show in
                        // the day's Purchases list.
                        if (found == 0) Months[q].Current.Add(Months[q].Days[x].Purchases[z]);
                    }
                    for (int z = 0; z < Months[q].Days[x].PurchasesRet.Count; z++)
                    {
                        found = 0;
                        for (int z1 = 0; z1 < Months[q].Current.Count; z1++)
                        {
                            if (Months[q].Current[z1].Ref == Months[q].Days[x].PurchasesRet[z].Ref)
                            {
                                Months[q].Current[z1].Qty = Months[q].Current[z1].Qty - Months[q].Days[x].PurchasesRet[z].Qty;
                                found = 1; break;
                            }
                        }
                        // The appended return is negated in place, which also flips the Qty of the
                        // same object in the day's PurchasesRet list; a return of 3 for a Ref not
                        // in Current enters Current as -3.
                        if (found == 0) { Months[q].Current.Add(Months[q].Days[x].PurchasesRet[z]); Months[q].Current[Months[q].Current.Count - 1].Qty = -Months[q].Current[Months[q].Current.Count - 1].Qty; }
                    }
                    for (int z = 0; z < Months[q].Days[x].Sales.Count; z++)
                    {
                        found = 0;
                        for (int z1 = 0; z1 < Months[q].Current.Count; z1++)
                        {
                            if (Months[q].Current[z1].Ref == Months[q].Days[x].Sales[z].Ref)
                            {
                                Months[q].Current[z1].Qty = Months[q].Current[z1].Qty - Months[q].Days[x].Sales[z].Qty;
                                found = 1; break;
                            }
                        }
                        // As with purchase returns, a sale of 2 of an item with no stock yet
                        // leaves it in Current at -2.
                        if (found == 0) { Months[q].Current.Add(Months[q].Days[x].Sales[z]); Months[q].Current[Months[q].Current.Count - 1].Qty = -Months[q].Current[Months[q].Current.Count - 1].Qty; }
                    }
                    for (int z = 0; z < Months[q].Days[x].SalesRet.Count; z++)
                    {
                        found = 0;
                        for (int z1 = 0; z1 < Months[q].Current.Count; z1++)
                        {
                            if (Months[q].Current[z1].Ref == Months[q].Days[x].SalesRet[z].Ref)
                            {
                                Months[q].Current[z1].Qty = Months[q].Current[z1].Qty + Months[q].Days[x].SalesRet[z].Qty;
                                found = 1; break;
                            }
                        }
                        // Sales returns add like purchases, appending the day's own object when
                        // the Ref is new.
                        if (found == 0) Months[q].Current.Add(Months[q].Days[x].SalesRet[z]);
                    }
                    // Next month's Start is rebuilt after every day, so the copy taken after the
                    // last day of month q is the one month q+1 starts from; December has no next
                    // month to fill.
                    if (q < 12)
                    {
                        Months[q + 1].Start = new List<StockItem>();
                        // Start holds the same objects as this month's Current; the copy made at
                        // the top of the next month's pass keeps them from being changed again.
                        for (int p = 0; p < Months[q].Current.Count; p++) Months[q + 1].Start.Add(Months[q].Current[p]);
                    }
                }
            }
            mon.Close();

            
        }
        /// <summary>
        /// Reads opening balances from bal rows with typed=2 into Months[1].Start, so it must run
        /// after the constructor has created Months and before the roll-forward copies month 1's
        /// Start.
        /// </summary>
        public void LoadStart()
        {
            Monitor mon = new Monitor();
            mon.Show(); mon.TopMost = true;
            string sql = "select serial,start,sprice from bal where typed=2";
            DataBase db = null; ;
            db = DataBase.ValidateAccess(App.TransName, DataAccess.DbList, DataAccess.DbType);
            // Only the "Access" and "SqlServer" types are handled; any other DbType reads nothing
            // and month 1 starts empty.
            switch (DataAccess.DbType)
            {

                case "Access":
                    try
                    {
                        OleDbCommand command = new OleDbCommand(sql, (OleDbConnection)db.Conn);
                        OleDbDataReader dr = command.ExecuteReader();
                        int rows = 0;
                        while (dr.Read())
                        {
                            rows++;
                            mon.label1.Text = "Processing " + rows.ToString();
                            System.Windows.Forms.Application.DoEvents();

                            // A row whose serial, start or sprice does not parse is skipped with
                            // no message; the outer catch ends the read on a command or reader
                            // failure.
                            try
                            {
                                StockItem si = new StockItem();
                                //no data bounds restriction
                                si.Ref = int.Parse(dr[0].ToString());
                                // Opening quantity and price are parsed as double here, as in
                                // Process.
                                si.Qty = double.Parse(dr[1].ToString());
                                si.Price = double.Parse(dr[2].ToString());
                                // Total is computed only here, for example Qty 4 at Price 2.5
                                // gives 10; Process leaves Total at its default 0.
                                si.Total = si.Qty * si.Price;
                                Months[1].Start.Add(si);
                            }
                            catch (Exception ex)
                            {

                            }

                        }
                        dr.Close();
                    }
                    catch (Exception exp)
                    {

                    }
                    break;

                // Same reading as the Access branch, through the SqlClient types.
                case "SqlServer":
                    try
                    {
                        SqlCommand command = new SqlCommand(sql, (SqlConnection)db.Conn);
                        SqlDataReader dr = command.ExecuteReader();
                        int rows = 0;
                        while (dr.Read())
                        {
                            rows++;
                            mon.label1.Text = "Processing " + rows.ToString();
                            System.Windows.Forms.Application.DoEvents();

                            try
                            {
                                StockItem si = new StockItem();
                                //no data bounds restriction
                                si.Ref = int.Parse(dr[0].ToString());
                                si.Qty = double.Parse(dr[1].ToString());
                                si.Price = double.Parse(dr[2].ToString());
                                si.Total = si.Qty * si.Price;
                                Months[1].Start.Add(si);
                            }
                            catch (Exception ex)
                            {

                            }

                        }
                        dr.Close();
                    }
                    catch (Exception exp)
                    {

                    }
                    break;
            }
            mon.Close();
        }
        /// <summary>
        /// Loads one detail table, ordered by date, into the matching list of each row's day, so
        /// every day list keeps its rows in date order.
        /// </summary>
        public void Process(string Table)
        {
            // Table is concatenated into the SQL text, so only the four known names get past this
            // check; anything else returns before a Monitor is shown.
            if (Table != "pinvd" && Table != "rpinvd" && Table != "sinvd" && Table != "rsinvd") return;
            Monitor mon = new Monitor();
            mon.Show(); mon.TopMost = true;
            string sql = "select item,qty,price,date from " + Table + " order by date";
            DataBase db = null; ;
            db = DataBase.ValidateAccess(App.TransName, DataAccess.DbList, DataAccess.DbType);
            switch (DataAccess.DbType)
            {

                case "Access":
                    try
                    {
                        OleDbCommand command = new OleDbCommand(sql, (OleDbConnection)db.Conn);
                        OleDbDataReader dr = command.ExecuteReader();
                        int rows = 0;
                        int day,month ;
                        while (dr.Read())
                        {
                            rows++;
                            mon.label1.Text = "Processing "+rows.ToString();
                            System.Windows.Forms.Application.DoEvents();
                            
                            try
                            {
                                StockItem si = new StockItem();
                                //no data bounds restriction
                                si.Ref = int.Parse(dr[0].ToString());
                                // Quantity and price are parsed as double, as in LoadStart, so a
                                // value like "2.5" counts.
                                si.Qty = double.Parse(dr[1].ToString());
                                si.Price = double.Parse(dr[2].ToString());
                                // Only the day and month of the date are used and the year is
                                // ignored; a 29 February row when the TransName year is not a leap
                                // year indexes past Days and is dropped by the catch below.
                                day = DateTime.Parse(dr[3].ToString()).Day;
                                month = DateTime.Parse(dr[3].ToString()).Month;
                                // Table was checked on entry, so exactly one case matches.
                                switch (Table)
                                {
                                    case "pinvd": Months[month].Days[day].Purchases.Add(si); break;
                                    case "rpinvd": Months[month].Days[day].PurchasesRet.Add(si); break;
                                    case "sinvd": Months[month].Days[day].Sales.Add(si); break;
                                    case "rsinvd": Months[month].Days[day].SalesRet.Add(si); break;
                                }
                            }
                            catch (Exception ex)
                            {

                            }

                        }
                        dr.Close();
                    }
                    catch (Exception exp) {

                    }
                    break;

                // Mirrors the Access branch through the SqlClient types, with the same row
                // skipping and date handling.
                case "SqlServer":
                    try
                    {
                        SqlCommand command = new SqlCommand(sql, (SqlConnection)db.Conn);
                        SqlDataReader dr = command.ExecuteReader();
                        int rows = 0;
                        int day, month;
                        while (dr.Read())
                        {
                            rows++;
                            mon.label1.Text = "Processing " + rows.ToString();
                            System.Windows.Forms.Application.DoEvents();

                            try
                            {
                                StockItem si = new StockItem();
                                //no data bounds restriction
                                si.Ref = int.Parse(dr[0].ToString());
                                si.Qty = double.Parse(dr[1].ToString());
                                si.Price = double.Parse(dr[2].ToString());
                                day = DateTime.Parse(dr[3].ToString()).Day;
                                month = DateTime.Parse(dr[3].ToString()).Month;
                                switch (Table)
                                {
                                    case "pinvd": Months[month].Days[day].Purchases.Add(si); break;
                                    case "rpinvd": Months[month].Days[day].PurchasesRet.Add(si); break;
                                    case "sinvd": Months[month].Days[day].Sales.Add(si); break;
                                    case "rsinvd": Months[month].Days[day].SalesRet.Add(si); break;
                                }
                            }
                            catch (Exception ex)
                            {

                            }

                        }
                        dr.Close();
                    }
                    catch (Exception exp)
                    {

                    }
                    break;
            }
            mon.Close();
        }
        /// <summary>
        /// Reads monyt ordered by date, parsing each row into a local Mtr together with its day and
        /// month; the constructor does not call it.
        /// </summary>
        public void ProcessMony()
        {
            Monitor mon = new Monitor();
            mon.Show(); mon.TopMost = true;
            string sql = "select ref,amount,payee,date,payeex from monyt order by date";
            DataBase db = null; ;
            db = DataBase.ValidateAccess(App.TransName, DataAccess.DbList, DataAccess.DbType);
            switch (DataAccess.DbType)
            {

                case "Access":
                    try
                    {
                        OleDbCommand command = new OleDbCommand(sql, (OleDbConnection)db.Conn);
                        OleDbDataReader dr = command.ExecuteReader();
                        int rows = 0;
                        int day, month;
                        while (dr.Read())
                        {
                            rows++;
                            mon.label1.Text = "Processing " + rows.ToString();
                            System.Windows.Forms.Application.DoEvents();

                            try
                            {
                                Mtr mt = new Mtr();
                                //no data bounds restriction
                                mt.Ref = int.Parse(dr[0].ToString());
                                // Amount goes through int.Parse although the field is double, so a
                                // value such as "12.5" throws and the row is skipped.
                                mt.Amount = int.Parse(dr[1].ToString());
                                mt.Payee = int.Parse(dr[2].ToString());
                                // Columns are read by position from the select list: payeex is
                                // index 4 and the date index 3.
                                mt.Payeex = int.Parse(dr[4].ToString());
                                day = DateTime.Parse(dr[3].ToString()).Day;
                                month = DateTime.Parse(dr[3].ToString()).Month;
                            }
                            catch (Exception ex)
                            {

                            }

                        }
                        dr.Close();
                    }
                    catch (Exception exp)
                    {

                    }
                    break;

                case "SqlServer":
                    try
                    {
                        SqlCommand command = new SqlCommand(sql, (SqlConnection)db.Conn);
                        SqlDataReader dr = command.ExecuteReader();
                        int rows = 0;
                        int day, month;
                        while (dr.Read())
                        {
                            rows++;
                            mon.label1.Text = "Processing " + rows.ToString();
                            System.Windows.Forms.Application.DoEvents();

                            try
                            {
                                Mtr mt = new Mtr();
                                //no data bounds restriction
                                mt.Ref = int.Parse(dr[0].ToString());
                                // Same parsing as the Access branch, including int.Parse on
                                // Amount.
                                mt.Amount = int.Parse(dr[1].ToString());
                                mt.Payee = int.Parse(dr[2].ToString());
                                mt.Payeex = int.Parse(dr[4].ToString());
                                day = DateTime.Parse(dr[3].ToString()).Day;
                                month = DateTime.Parse(dr[3].ToString()).Month;
                            }
                            catch (Exception ex)
                            {

                            }

                        }
                        dr.Close();
                    }
                    catch (Exception exp)
                    {

                    }
                    break;
            }
            mon.Close();
        }
       
    }
    /// <summary>
    /// One month's opening stock (Start), running stock (Current) and days, where Days index 0 is
    /// the placeholder PanAll adds.
    /// </summary>
    public class Month
    {
        public List<StockItem> Start;
        public List<StockItem> Current;
        public List<Day> Days;
        public Day All;
        public Month()
        {
            All = new Day();
            Days = new List<Day>();
            Start = new List<StockItem>();
            Current = new List<StockItem>();
        }
    }
    /// <summary>
    /// One calendar day's movements split by kind; PanAll fills them in Process and reads them in
    /// the roll-forward.
    /// </summary>
    public class Day
    {
        public DateTime Date;
        public List<StockItem> Purchases;
        public List<StockItem> Sales;
        public List<StockItem> PurchasesRet;
        public List<StockItem> SalesRet;
        public Day()
        {
            Purchases = new List<StockItem>();
            PurchasesRet = new List<StockItem>();
            Sales = new List<StockItem>();
            SalesRet = new List<StockItem>();
        }
    }
    public class Inv
    {
        public int Ref;
        public double Amount;
        public int Payee;
    }
    /// <summary>
    /// One monyt row as ProcessMony parses it.
    /// </summary>
    public class Mtr
    {
        public int Ref;
        public double Amount;
        public int Payee;
        public int Payeex;
    }
    /// <summary>
    /// One item line: Ref is the key matched in the roll-forward and Qty the signed quantity, which
    /// goes negative when sales or returns exceed stock.
    /// </summary>
    public class StockItem
    {
        public int Ref;
        public double Qty;
        public double Price;
        public double Total;
    }
    
}
