/*
 * Loads a year of accounting totals from the transaction database into static lists and turns them
 * into chart points and grid rows. LoadData runs first and fills every list. Monthly flows (sales,
 * costs, profits, expenses) go in 13 slots with month m at index m-1. Running balances (cash,
 * banks, payables, receivables, inventory) keep the opening balance at index 0 and month m's
 * closing balance at index m. LoadData also fills the Customers, Suppliers and Inventory records
 * and finally the Ratios table, which reads all of these lists. The chart and grid methods only
 * read this state, while the two daily methods query the database directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace DorsaLia
{
    /// <summary>
    /// Holds all loaded figures as shared static state. LoadData replaces most lists with new ones,
    /// but it appends 13 entries to Customers, Suppliers and Inventory instead of replacing them,
    /// and its readers only use indices 1 to 12.
    /// </summary>
    public static class Drive
    {
        /// <summary>
        /// One entry per expense payee serial. GetExpenses reads each item's Months at indices 0 to
        /// 11.
        /// </summary>
        public static List<ExpenseItem> MonthlyExpenseItems = new List<ExpenseItem>();
        /// <summary>
        /// Per-month receivable movements for payment and entry type 5. Entry m holds month m's
        /// sums, and LoadData puts the opening balance in entry 1's Start. GetCustomers reads
        /// entries 1 to 12.
        /// </summary>
        public static List<MonthTrans> Customers = new List<MonthTrans>();
        /// <summary>
        /// Per-month payable movements for payment and entry type 4, with the same indexing as
        /// Customers. Entry 1's Start holds the opening balance without the sign flip used in
        /// MonthlyPayables.
        /// </summary>
        public static List<MonthTrans> Suppliers = new List<MonthTrans>();
        /// <summary>
        /// Per-month inventory movements valued by amount*rate or cost, with entry m for month m.
        /// Entry 1's Start holds the opening stock value summed as start*sprice.
        /// </summary>
        public static List<MonthItemTrans> Inventory = new List<MonthItemTrans>();
        /// <summary>
        /// After LoadData this holds 12 rows, where row m-1 covers month m. Each row holds 7 Ratio
        /// objects in a fixed order: current ratio, receivable turnover, inventory turnover,
        /// payable turnover, cost of sales, gross margin and operating expenses.
        /// </summary>
        public static List<List<Ratio>> Ratios = new List<List<Ratio>>();
        public static List<Ratio> CurRatios = new List<Ratio>();

        /// <summary>
        /// Net sales per month: sinv minus rsinv at index m-1. Index 12 gets no query result
        /// because month(date) never exceeds 12, so it keeps its zero.
        /// </summary>
        public static List<float> MonthlySales = new List<float>();
        /// <summary>
        /// Sales cost per month: sinvd cost minus rsinvd cost, with the same 13-slot layout as
        /// MonthlySales.
        /// </summary>
        public static List<float> MonthlyCosts = new List<float>();
        /// <summary>
        /// Slot-by-slot MonthlySales minus MonthlyCosts, so it holds gross profit with the same
        /// layout.
        /// </summary>
        public static List<float> MonthlyProfits = new List<float>();
        /// <summary>
        /// Running inventory value. Index 0 is the opening value and index m is the value after
        /// month m. Months after the current calendar month stay at zero.
        /// </summary>
        public static List<float> MonthlyInventory = new List<float>();
        /// <summary>
        /// Running receivables balance, laid out like MonthlyInventory.
        /// </summary>
        public static List<float> MonthlyRecievables = new List<float>();
        /// <summary>
        /// Running payables balance, stored as the negation of LoadData's startP. Example: an
        /// opening of 0 followed by a 1000 purchase on terms gives startP -1000, which is stored as
        /// 1000.
        /// </summary>
        public static List<float> MonthlyPayables = new List<float>();
        /// <summary>
        /// LoadData fills this list with 13 slots. Month m is stored at index m-1.
        /// </summary>
        public static List<float> MonthlyExpenses = new List<float>();
        /// <summary>
        /// Running bank balance, laid out like MonthlyInventory.
        /// </summary>
        public static List<float> MonthlyBanks = new List<float>();
        /// <summary>
        /// Running treasury cash balance, laid out like MonthlyInventory.
        /// </summary>
        public static List<float> MonthlyCash = new List<float>();

        #region Methods
        /// <summary>
        /// Returns one sales value per day of the given month, with day d at index d-1, summed as
        /// amount*rate from sinv. Trailing days with zero sales are dropped. Example: in a 30-day
        /// month with sales only on days 3 and 10, the result has 10 values and every day except 3
        /// and 10 is zero.
        /// </summary>
        public static List<float> GetDailySalesValues(int Month)
        {
            List<float> Values = new List<float>();
            // Adds one to the month length so the loop from 1 runs exactly that many times and
            // creates one zero per day.
            int Days = int.Parse(App.GetMonthDays(Month)) + 1;
            for (int i = 1; i < Days; i++)
                Values.Add(0);

            // The month number is concatenated into the SQL text. Each result row holds the day
            // number as a string and the day's summed value as a string.
            List<List<string>> Rows = DataAccess.ExecQuary("select day(date),sum(amount*rate) from sinv where month(date)=" + Month.ToString()
                + " group by day(date) order by day(date)", App.TransName);
            // Row 0 of an ExecQuary result is skipped here and in every ExecQuary loop in this
            // class, so data rows start at index 1.
            for (int i = 1; i < Rows.Count; i++)
            {
                // Skips rows whose day or sum is empty or the text "0". This keeps the slot at
                // zero and avoids parsing an empty string.
                if (Rows[i][1] != "" && Rows[i][1] != "0" && Rows[i][0] != "" && Rows[i][0] != "0")
                {
                    // Converts day d to slot d-1. The slots built above cover every day of the
                    // month.
                    int index = int.Parse(Rows[i][0]) - 1;
                    Values[index] = float.Parse(Rows[i][1]); ;
                }
            }
          
            // Removes zero values from the end of the list. The break stops the loop once the list
            // is empty, so a month with no sales returns an empty list.
            while (Values[Values.Count - 1] == 0)
            {
                Values.RemoveAt(Values.Count - 1);
                if (Values.Count == 0)
                    break;
            }
            return Values;
        }
        /// <summary>
        /// Returns daily gross profit for the month. It fills daily sales from sinv the same way as
        /// GetDailySalesValues, then subtracts each day's sinvd cost. Example: sales of 1000 and
        /// cost of 700 on day 5 give 300 at index 4.
        /// </summary>
        public static List<float> GetDailyProfitValues(int Month)
        {
            List<float> Values = new List<float>();
            int Days = int.Parse(App.GetMonthDays(Month)) + 1;
            for (int i = 1; i < Days; i++)
                Values.Add(0);

            List<List<string>> Rows = DataAccess.ExecQuary("select day(date),sum(amount*rate) from sinv where month(date)=" + Month.ToString()
                + " group by day(date) order by day(date)", App.TransName);
            for (int i = 1; i < Rows.Count; i++)
            {
                if (Rows[i][1] != "" && Rows[i][1] != "0" && Rows[i][0] != "" && Rows[i][0] != "0")
                {
                    int index = int.Parse(Rows[i][0]) - 1;
                    Values[index] = float.Parse(Rows[i][1]); ;
                }
            }
            // Costs are subtracted after all sales are placed, so a day that has cost but no sales
            // becomes negative.
            Rows = DataAccess.ExecQuary("select day(date),sum(cost) from sinvd where month(date)=" + Month.ToString()
              + " group by day(date) order by day(date)", App.TransName);
            for (int i = 1; i < Rows.Count; i++)
            {
                if (Rows[i][1] != "" && Rows[i][1] != "0" && Rows[i][0] != "" && Rows[i][0] != "0")
                {
                    int index = int.Parse(Rows[i][0]) - 1;
                    Values[index] = Values[index] - float.Parse(Rows[i][1]); ;
                }
            }
            // Trims trailing zeros as before. A final day whose sales exactly equal its cost is
            // zero, so it is dropped as well.
            while (Values[Values.Count - 1] == 0)
            {
                Values.RemoveAt(Values.Count - 1);
                if (Values.Count == 0)
                    break;
            }
            return Values;
        }
        /// <summary>
        /// Builds one chart point per month from the closing inventory balances at indices 1 to 12.
        /// Months after the current one are plotted at the zero that LoadData leaves there.
        /// </summary>
        public static List<GraphPoint> GetMonthlyInventory()
        {
            List<GraphPoint> Points = new List<GraphPoint>();
            // Slot i is labelled with month i. Index 0 of MonthlyInventory holds the opening
            // balance, so it is not plotted.
            for (int i = 1; i < Drive.MonthlyInventory.Count; i++) Points.Add(new GraphPoint(Drive.MonthlyInventory[i], App.GetlMonthDesc(i)));
            return Points;
        }
        /// <summary>
        /// Builds chart points from the receivables closing balances at indices 1 to 12, labelled
        /// month 1 to 12.
        /// </summary>
        public static List<GraphPoint> GetMonthlyCustomers()
        {
            List<GraphPoint> Points = new List<GraphPoint>();
            // Same labelling as GetMonthlyInventory: the opening balance is not plotted.
            for (int i = 1; i < Drive.MonthlyRecievables.Count; i++) Points.Add(new GraphPoint(Drive.MonthlyRecievables[i], App.GetlMonthDesc(i)));
            return Points;
        }
        /// <summary>
        /// Builds chart points from MonthlyPayables indices 1 to 12. These values already carry
        /// LoadData's sign flip, so the amounts owed plot as positive values.
        /// </summary>
        public static List<GraphPoint> GetMonthlySuppliers()
        {
            List<GraphPoint> Points = new List<GraphPoint>();
            for (int i = 1; i < Drive.MonthlyPayables.Count; i++) Points.Add(new GraphPoint(Drive.MonthlyPayables[i], App.GetlMonthDesc(i)));
            return Points;
        }
        /// <summary>
        /// Builds two-value points that pair each month's closing cash balance with its closing
        /// bank balance. The pairs are used for a chart of both balances side by side.
        /// </summary>
        public static List<Graph2Point> GetMonthlyMony()
        {
            List<Graph2Point> Points = new List<Graph2Point>();
            for (int i = 1; i < Drive.MonthlyCash.Count; i++)
            {
                // Reads MonthlyBanks at every index of MonthlyCash. LoadData gives both lists 13
                // slots, so the indices line up; index 0, the opening balance, is not plotted.
                Points.Add(new Graph2Point(Drive.MonthlyCash[i], Drive.MonthlyBanks[i], App.GetlMonthDesc(i)));
            }
            return Points;
        }
        /// <summary>
        /// Builds one expense point per month from slots 0 to 11, so month m is read at index m-1.
        /// </summary>
        public static List<GraphPoint> GetMonthlyExpenses()
        {
            List<GraphPoint> Points = new List<GraphPoint>();
            // MonthlyExpenses holds 13 slots after LoadData; the last is no month and is not
            // plotted, so the points are labelled by GetlMonthDesc(1) to GetlMonthDesc(12).
            for (int i = 0; i < Drive.MonthlyExpenses.Count - 1; i++) Points.Add(new GraphPoint(Drive.MonthlyExpenses[i], App.GetlMonthDesc(i + 1)));
            return Points;
        }
        /// <summary>
        /// Emits all 13 MonthlySales slots, labelled with their index as text from "0" to "12"
        /// rather than with month names.
        /// </summary>
        public static List<GraphPoint> GetMonthlySalesPoint()
        {
            List<GraphPoint> Points = new List<GraphPoint>();
            for (int i = 0; i < Drive.MonthlySales.Count; i++) Points.Add(new GraphPoint(Drive.MonthlySales[i], i.ToString()));
            return Points;
        }
        /// <summary>
        /// Plots the ratios of the current calendar month. Ratios[m-1] covers month m, so in month
        /// 4 this reads Ratios[3] and gives one point per ratio, labelled with its Description.
        /// LoadData must have filled Ratios first.
        /// </summary>
        public static List<GraphPoint> GetRatiosPoint()
        {
            int currentMonth = DateTime.Now.Month;
            List<GraphPoint> Points = new List<GraphPoint>();
            for (int i = 0; i < Drive.Ratios[currentMonth - 1].Count; i++) Points.Add(new GraphPoint(Drive.Ratios[currentMonth - 1][i].Value, Drive.Ratios[currentMonth - 1][i].Description));
            return Points;
        }
        /// <summary>
        /// Plots gross profit for slots 0 to 11, labelled month 1 to 12. Slot 12 is left out
        /// because no month maps to it.
        /// </summary>
        public static List<GraphPoint> GetMonthlyProfitPoint()
        {
            List<GraphPoint> Points = new List<GraphPoint>();
            for (int i = 0; i < Drive.MonthlyProfits.Count - 1; i++) Points.Add(new GraphPoint(Drive.MonthlyProfits[i], App.GetlMonthDesc(i + 1)));
            return Points;
        }
        /// <summary>
        /// Builds the yearly summary grid with 11 columns, each 85 wide. This matches the 11
        /// headers from GetGridHeaders and the 11 cells in each GetData row.
        /// </summary>
        public static MyGrid GetGridAll(Control Pan, GridStyle gs)
        {
            MyGrid Grid;
            List<StringAlignment> Layouts = new List<StringAlignment>();
            // Only the first column's alignment depends on App.Lang: Far when Lang is 1, otherwise
            // Near. The other columns are always centred.
            if (App.Lang == 1) Layouts.Add(StringAlignment.Far);
            else Layouts.Add(StringAlignment.Near);
            // Ten centred columns plus the first give 11 alignments, one per header.
            for (int i = 0; i < 10; i++)
                Layouts.Add(StringAlignment.Center);
            Font GridFont = App.English;
            if (App.Lang == 0) GridFont = App.Arabic;
            List<int> Sizes = new List<int>();
            Sizes.Add(85);
            for (int i = 0; i < 10; i++)
                Sizes.Add(85);
            // GetData reads the Monthly lists at indices up to 12, so LoadData must have run
            // before this is called.
            Grid = new MyGrid(GetGridHeaders(), GetData(), Sizes, Layouts, Pan, gs);
            return Grid;
        }
        /// <summary>
        /// Builds the customers grid: 11 columns of width 85, GetCsHeaders as the header row and
        /// one GetCustomers row per month.
        /// </summary>
        public static MyGrid GetCustomersGrid(Control Pan, GridStyle gs)
        {
            MyGrid Grid;
            List<StringAlignment> Layouts = new List<StringAlignment>();
            if (App.Lang == 1) Layouts.Add(StringAlignment.Far);
            else Layouts.Add(StringAlignment.Near);
            for (int i = 0; i < 10; i++)
                Layouts.Add(StringAlignment.Center);
            Font GridFont = App.English;
            if (App.Lang == 0) GridFont = App.Arabic;
            List<int> Sizes = new List<int>();
            Sizes.Add(85);
            for (int i = 0; i < 10; i++)
                Sizes.Add(85);
            // GetCustomers reads Customers[1] to Customers[12], so LoadData must have added those
            // entries first.
            Grid = new MyGrid(GetCsHeaders(), GetCustomers(), Sizes, Layouts, Pan, gs);
            return Grid;
        }
        /// <summary>
        /// Builds the suppliers grid. It uses the same headers and sizing as the customers grid,
        /// with rows from GetSuppliers.
        /// </summary>
        public static MyGrid GetSuppliersGrid(Control Pan, GridStyle gs)
        {
            MyGrid Grid;
            List<StringAlignment> Layouts = new List<StringAlignment>();
            if (App.Lang == 1) Layouts.Add(StringAlignment.Far);
            else Layouts.Add(StringAlignment.Near);
            for (int i = 0; i < 10; i++)
                Layouts.Add(StringAlignment.Center);
            Font GridFont = App.English;
            if (App.Lang == 0) GridFont = App.Arabic;
            List<int> Sizes = new List<int>();
            Sizes.Add(85);
            for (int i = 0; i < 10; i++)
                Sizes.Add(85);
            Grid = new MyGrid(GetCsHeaders(), GetSuppliers(), Sizes, Layouts, Pan, gs);
            return Grid;
        }
        /// <summary>
        /// Builds the inventory grid with 11 columns of width 85. Headers come from
        /// GetInventoryHeaders and rows from GetInventory.
        /// </summary>
        public static MyGrid GetInventoryGrid(Control Pan, GridStyle gs)
        {
            MyGrid Grid;
            List<StringAlignment> Layouts = new List<StringAlignment>();
            if (App.Lang == 1) Layouts.Add(StringAlignment.Far);
            else Layouts.Add(StringAlignment.Near);
            for (int i = 0; i < 10; i++)
                Layouts.Add(StringAlignment.Center);
            Font GridFont = App.English;
            if (App.Lang == 0) GridFont = App.Arabic;
            List<int> Sizes = new List<int>();
            Sizes.Add(85);
            for (int i = 0; i < 10; i++)
                Sizes.Add(85);
            Grid = new MyGrid(GetInventoryHeaders(), GetInventory(), Sizes, Layouts, Pan, gs);
            return Grid;
        }
        /// <summary>
        /// Builds the ratios grid with 13 columns: a description column 150 wide, then one column
        /// 65 wide for each of months 1 to 12.
        /// </summary>
        public static MyGrid GetRatiosGrid(Control Pan, GridStyle gs)
        {
            MyGrid Grid;
            List<StringAlignment> Layouts = new List<StringAlignment>();
            if (App.Lang == 1) Layouts.Add(StringAlignment.Far);
            else Layouts.Add(StringAlignment.Near);
            for (int i = 0; i < 12; i++)
                Layouts.Add(StringAlignment.Center);
            Font GridFont = App.English;
            if (App.Lang == 0) GridFont = App.Arabic;
            List<int> Sizes = new List<int>();
            Sizes.Add(150);
            for (int i = 0; i < 12; i++)
                Sizes.Add(65);
            List<string> Headers = new List<string>();
            string tmp = "Description";
            // Lang 0 selects the Arabic caption, and any other value keeps the English one.
            if (App.Lang == 0) tmp = "الوصف";
            Headers.Add(tmp);
            // Adds 12 month headers, labelled by GetlMonthDesc(1) to GetlMonthDesc(12), to match
            // the 12 value cells in each GetRatios row.
            for (int i = 1; i < 13; i++)
                Headers.Add(App.GetlMonthDesc(i));
            Grid = new MyGrid(Headers, GetRatios(), Sizes, Layouts, Pan, gs);
            return Grid;
        }
        /// <summary>
        /// Builds the expenses grid with the same 13-column layout as the ratios grid. There is one
        /// row per payee, from GetExpenses.
        /// </summary>
        public static MyGrid GetExpensGrid(Control Pan, GridStyle gs)
        {
            MyGrid Grid;
            List<StringAlignment> Layouts = new List<StringAlignment>();
            if (App.Lang == 1) Layouts.Add(StringAlignment.Far);
            else Layouts.Add(StringAlignment.Near);
            for (int i = 0; i < 12; i++)
                Layouts.Add(StringAlignment.Center);
            Font GridFont = App.English;
            if (App.Lang == 0) GridFont = App.Arabic;
            List<int> Sizes = new List<int>();
            Sizes.Add(150);
            for (int i = 0; i < 12; i++)
                Sizes.Add(65);
            List<string> Headers = new List<string>();
            string tmp = "Description";
            if (App.Lang == 0) tmp = "الوصف";
            Headers.Add(tmp);
            for (int i = 1; i < 13; i++)
                Headers.Add(App.GetlMonthDesc(i));
            Grid = new MyGrid(Headers, GetExpenses(), Sizes, Layouts, Pan, gs);
            return Grid;
        }

        /// <summary>
        /// Returns the 11 summary headers, in Arabic when App.Lang is 0 and in English otherwise.
        /// Their order is the cell order of GetData rows: month, inventory, cash, banks,
        /// receivables, sales, cost, profit, expense, net profit, payables.
        /// </summary>
        public static List<string> GetGridHeaders()
        {
            List<string> Union = new List<string>();

            if (App.Lang == 0)
            {
                Union.Add("شهر");
                Union.Add("مخزون");
                Union.Add("خزينة");
                Union.Add("بتوك");
                Union.Add("عملاء");
                Union.Add("مبيعات");
                Union.Add("تكلفة");
                Union.Add("أرباح");
                Union.Add("مصروفات");
                Union.Add("صافي");
                Union.Add("موردين");
            }
            else
            {
                Union.Add("Month");
                Union.Add("Inventory");
                Union.Add("Treasury");
                Union.Add("Banks");
                Union.Add("Recievables");
                Union.Add("Sales");
                Union.Add("Cost");
                Union.Add("Profit");
                Union.Add("Expense");
                Union.Add("Net Profit");
                Union.Add("Payables");
            }
            return Union;
        }
        /// <summary>
        /// Returns the headers shared by the customers and suppliers grids. Their order matches the
        /// cells of GetCustomers and GetSuppliers: month, opening balance, eight movement columns,
        /// then the net balance.
        /// </summary>
        public static List<string> GetCsHeaders()
        {
            List<string> Union = new List<string>();

            if (App.Lang == 0)
            {
                Union.Add("شهر");
                Union.Add("إفتتاح");
                Union.Add("مشتريات");
                Union.Add("مردودات");
                Union.Add("مبيعات");
                Union.Add("مردودات");
                Union.Add("مقبوضات");
                Union.Add("مدفوعات");
                Union.Add("تحويل قبض");
                Union.Add("تحويل دفع");
                Union.Add("صافي");
            }
            else
            {
                Union.Add("Month");
                Union.Add("Start");
                Union.Add("Purchases");
                Union.Add("Returns");
                Union.Add("Sales");
                Union.Add("Returns");
                Union.Add("Recieve");
                Union.Add("Pay");
                Union.Add("Recieve T");
                Union.Add("Pay T");
                Union.Add("Net");
            }
            return Union;
        }
        /// <summary>
        /// Returns the inventory grid headers. Their order matches GetInventory cells: month,
        /// opening value, purchases and returns, sales and returns, the Pnote and Rpnote pair, the
        /// Snote and Rsnote pair, then net.
        /// </summary>
        public static List<string> GetInventoryHeaders()
        {
            List<string> Union = new List<string>();

            if (App.Lang == 0)
            {
                Union.Add("شهر");
                Union.Add("إفتتاح");
                Union.Add("مشتريات");
                Union.Add("مردودات");
                Union.Add("مبيعات");
                Union.Add("مردودات");
                Union.Add("إضافة");
                Union.Add("مردودات");
                Union.Add("صرف");
                Union.Add("مردودات");
                Union.Add("صافي");
            }
            else
            {
                Union.Add("Month");
                Union.Add("Start");
                Union.Add("Purchases");
                Union.Add("Returns");
                Union.Add("Sales");
                Union.Add("Returns");
                Union.Add("Recieve");
                Union.Add("Returns");
                Union.Add("Deliver T");
                Union.Add("Returns");
                Union.Add("Net");
            }
            return Union;
        }

        /// <summary>
        /// Transposes Ratios so each row is one ratio kind and each column is one month. It takes
        /// the first six kinds of each month in Ratios order, from current ratio through gross
        /// margin, and formats each value with App.Format.
        /// </summary>
        public static List<List<string>> GetRatios()
        {
            List<List<string>> Union = new List<List<string>>();
            List<string> Row;
            float tot = 0;
            for (int i = 0; i < 6; i++)
            {
                Row = new List<string>();
                // The description comes from month 1's Ratio. LoadData builds every month's row in
                // the same kind order, so that name applies to all 12 cells of the row.
                Row.Add(" " + Ratios[0][i].Description);
                // Reads Ratios[0] to Ratios[11], which LoadData creates as exactly 12 rows.
                for (int j = 0; j < 12; j++)
                    Row.Add(Ratios[j][i].Value.ToString(App.Format));
                Union.Add(Row);
            }
            return Union;
        }
        /// <summary>
        /// Builds one row per expense payee: a name cell followed by 12 monthly amounts. Payees
        /// that had no non-zero month during LoadData have no item, so they get no row.
        /// </summary>
        public static List<List<string>> GetExpenses()
        {
            List<List<string>> Union = new List<List<string>>();
            List<string> Row;
            float tot = 0;
            for (int i = 0; i < MonthlyExpenseItems.Count; i++)
            {
                Row = new List<string>();
                Row.Add(" " + MonthlyExpenseItems[i].Name);
                // Reads Months indices 0 to 11. LoadData writes each month m to index m-1.
                for (int j = 1; j < 13; j++)
                    Row.Add(MonthlyExpenseItems[i].Months[j - 1].ToString(App.Format));
                Union.Add(Row);
            }
            return Union;
        }
        /// <summary>
        /// Rolls a running receivables balance forward month by month. Each row shows the opening
        /// balance, the month's eight movement sums and the closing balance. The closing balance
        /// carries into the next month's opening, and LoadData sets Start only on entry 1. Example:
        /// an opening of 1000, sales of 500 and receipts of 300 close at 1200, and month 2 opens at
        /// 1200.
        /// </summary>
        public static List<List<string>> GetCustomers()
        {
            List<List<string>> Union = new List<List<string>>();
            List<string> Row;
            float tot = 0;
            for (int i = 1; i < 13; i++)
            {
                // Adds the entry's Start before the row is written. Entry 1 brings in the opening
                // balance from LoadData.
                tot += Customers[i].Start;
                Row = new List<string>();
                Row.Add(" " + App.GetlMonthDesc(i));
                // Each amount is formatted with group separators and no decimal digits.
                Row.Add(tot.ToString("##,###,###."));
                Row.Add(Customers[i].Pinv.ToString("##,###,###."));
                Row.Add(Customers[i].Rpinv.ToString("##,###,###."));
                Row.Add(Customers[i].Sinv.ToString("##,###,###."));
                Row.Add(Customers[i].Rsinv.ToString("##,###,###."));
                Row.Add(Customers[i].Cashin.ToString("##,###,###."));
                Row.Add(Customers[i].Cashout.ToString("##,###,###."));
                Row.Add(Customers[i].Transin.ToString("##,###,###."));
                Row.Add(Customers[i].Transout.ToString("##,###,###."));

                // Uses the same signs LoadData applies to startR. Sales, purchase returns, cash
                // paid out and transfers out raise the balance, and the other four lower it. So
                // Net for month m agrees with MonthlyRecievables[m].
                tot = tot - Customers[i].Pinv + Customers[i].Rpinv + Customers[i].Sinv - Customers[i].Rsinv + Customers[i].Cashout -Customers[i].Cashin  + Customers[i].Transout - Customers[i].Transin ;

                Row.Add(tot.ToString("##,###,###."));

                Union.Add(Row);
            }
            return Union;
        }
        /// <summary>
        /// Uses the same roll-forward as GetCustomers on the Suppliers entries. Suppliers[1].Start
        /// uses the same sign as startP in LoadData.
        /// </summary>
        public static List<List<string>> GetSuppliers()
        {
            List<List<string>> Union = new List<List<string>>();
            List<string> Row;
            float tot = 0;
            for (int i = 1; i < 13; i++)
            {
                // Adds Suppliers[1].Start, the unnegated startP opening, so this running total
                // follows startP rather than the flipped MonthlyPayables.
                tot += Suppliers[i].Start;
                Row = new List<string>();
                Row.Add(" " + App.GetlMonthDesc(i));
                Row.Add(tot.ToString("##,###,###."));
                Row.Add(Suppliers[i].Pinv.ToString("##,###,###."));
                Row.Add(Suppliers[i].Rpinv.ToString("##,###,###."));
                Row.Add(Suppliers[i].Sinv.ToString("##,###,###."));
                Row.Add(Suppliers[i].Rsinv.ToString("##,###,###."));
                Row.Add(Suppliers[i].Cashin.ToString("##,###,###."));
                Row.Add(Suppliers[i].Cashout.ToString("##,###,###."));
                Row.Add(Suppliers[i].Transin.ToString("##,###,###."));
                Row.Add(Suppliers[i].Transout.ToString("##,###,###."));

                // The signs match LoadData's startP updates, so Net for month m equals the
                // negation of MonthlyPayables[m].
                tot = tot - Suppliers[i].Pinv + Suppliers[i].Rpinv + Suppliers[i].Sinv - Suppliers[i].Rsinv + Suppliers[i].Cashout - Suppliers[i].Cashin + Suppliers[i].Transout - Suppliers[i].Transin;

                Row.Add(tot.ToString("##,###,###."));

                Union.Add(Row);
            }
            return Union;
        }
        /// <summary>
        /// Rolls the inventory value forward like GetCustomers does. Purchases, sales returns,
        /// Pnote and Rsnote raise it, and the opposite movements lower it. Example: an opening of
        /// 2000, purchases of 800 and cost of sales of 500 close at 2300.
        /// </summary>
        public static List<List<string>> GetInventory()
        {
            List<List<string>> Union = new List<List<string>>();
            List<string> Row;
            float tot = 0;
            for (int i = 1; i < 13; i++)
            {
                tot += Inventory[i].Start;
                Row = new List<string>();
                Row.Add(" " + App.GetlMonthDesc(i));
                Row.Add(tot.ToString("##,###,###."));
                Row.Add(Inventory[i].Pinv.ToString("##,###,###."));
                Row.Add(Inventory[i].Rpinv.ToString("##,###,###."));
                Row.Add(Inventory[i].Sinv.ToString("##,###,###."));
                Row.Add(Inventory[i].Rsinv.ToString("##,###,###."));
                Row.Add(Inventory[i].Pnote.ToString("##,###,###."));
                Row.Add(Inventory[i].Rpnote.ToString("##,###,###."));
                Row.Add(Inventory[i].Snote.ToString("##,###,###."));
                Row.Add(Inventory[i].Rsnote.ToString("##,###,###."));

                // The same signs LoadData uses for startI, so Net for month m matches
                // MonthlyInventory[m].
                tot = tot + Inventory[i].Pinv - Inventory[i].Rpinv - Inventory[i].Sinv + Inventory[i].Rsinv + Inventory[i].Pnote - Inventory[i].Rpnote - Inventory[i].Snote + Inventory[i].Rsnote;

                Row.Add(tot.ToString("##,###,###."));

                Union.Add(Row);
            }
            return Union;
        }
        /// <summary>
        /// Row i is labelled with month i+1 and reads the cumulative lists at index i+1, the balance
        /// after that month, while sales, cost and profit are read at index i.
        /// </summary>
        public static List<List<string>> GetData()
        {
            List<List<string>> Union = new List<List<string>>();
            List<string> Row;
            float tot = 0;
            for (int i = 0; i < 12; i++)
            {
                Row = new List<string>();
                Row.Add(" " + App.GetlMonthDesc(i + 1));
                // Balances are read at i+1 because index 0 of those lists is the opening balance.
                Row.Add(MonthlyInventory[i + 1].ToString("##,###,###."));
                Row.Add(MonthlyCash[i + 1].ToString("##,###,###."));
                Row.Add(MonthlyBanks[i + 1].ToString("##,###,###."));
                Row.Add(MonthlyRecievables[i + 1].ToString("##,###,###."));
                // Flow figures are read at i because LoadData stores month m at index m-1.
                Row.Add(MonthlySales[i].ToString("##,###,###."));
                Row.Add(MonthlyCosts[i].ToString("##,###,###."));
                Row.Add(MonthlyProfits[i].ToString("##,###,###."));
                Row.Add(MonthlyExpenses[i].ToString("##,###,###."));
                // Net profit is gross profit minus expenses for the month. Example: a profit of
                // 5000 and expenses of 1200 show 3800.
                Row.Add((MonthlyProfits[i] - MonthlyExpenses[i]).ToString("##,###,###."));
                Row.Add(MonthlyPayables[i + 1].ToString("##,###,###."));
                Union.Add(Row);
            }
            return Union;
        }

        /// <summary>
        /// Fills all shared state from the database in a fixed order: sales and costs, then
        /// profits, then expenses per payee, then cash, banks, payables, receivables and inventory.
        /// Ratios come last because they read every one of those lists. Running balances are
        /// computed only up to the current calendar month.
        /// </summary>
        public static void LoadData()
        {
            //**** Customers ***
            for (int i = 0; i < 13; i++)
            {
                // Thirteen entries let indices 1 to 12 address months directly. Index 0 is created
                // but no reader uses it.
                Customers.Add(new MonthTrans());
                Suppliers.Add(new MonthTrans());
                Inventory.Add(new MonthItemTrans());
            }
            MonthlySales = new List<float>();
            for (int i = 0; i < 13; i++) MonthlySales.Add(0);
            // Sums amount*rate per month number. Each result row's first cell is the month and the
            // second is the total.
            List<List<string>> Rows = DataAccess.ExecQuary("select month(date),sum(amount*rate) from sinv group by month(date) order by month(date)", App.TransName);
            for (int i = 1; i < Rows.Count; i++)
            {
                if (Rows[i][1] != "" && Rows[i][1] != "0" && Rows[i][0] != "" && Rows[i][0] != "0")
                {
                    // Month m goes to slot m-1. Slot 12 receives nothing from these queries.
                    int index = int.Parse(Rows[i][0]) - 1;
                    MonthlySales[index] = float.Parse(Rows[i][1]);
                }
            }
            Rows = DataAccess.ExecQuary("select month(date),sum(amount*rate) from rsinv group by month(date) order by month(date)", App.TransName);
            for (int i = 1; i < Rows.Count; i++)
            {
                if (Rows[i][1] != "" && Rows[i][1] != "0" && Rows[i][0] != "" && Rows[i][0] != "0")
                {
                    int index = int.Parse(Rows[i][0]) - 1;
                    // Sales returns are subtracted from the same slot. Example: sales of 10000 and
                    // returns of 1500 leave 8500.
                    MonthlySales[index] = MonthlySales[index] - float.Parse(Rows[i][1]);
                }
            }
            MonthlyCosts = new List<float>();
            for (int i = 0; i < 13; i++) MonthlyCosts.Add(0);
            // Sales cost comes from the sinvd cost column rather than from amount*rate.
            Rows = DataAccess.ExecQuary("select month(date),sum(cost) from sinvd group by month(date) order by month(date)", App.TransName);
            for (int i = 1; i < Rows.Count; i++)
            {
                if (Rows[i][1] != "" && Rows[i][1] != "0" && Rows[i][0] != "" && Rows[i][0] != "0")
                {
                    int index = int.Parse(Rows[i][0]) - 1;
                    MonthlyCosts[index] = float.Parse(Rows[i][1]);
                }
            }
            Rows = DataAccess.ExecQuary("select month(date),sum(cost) from rsinvd group by month(date) order by month(date)", App.TransName);
            for (int i = 1; i < Rows.Count; i++)
            {
                if (Rows[i][1] != "" && Rows[i][1] != "0" && Rows[i][0] != "" && Rows[i][0] != "0")
                {
                    int index = int.Parse(Rows[i][0]) - 1;
                    // Cost of returned sales is subtracted, which keeps MonthlyCosts consistent
                    // with the net MonthlySales.
                    MonthlyCosts[index] = MonthlyCosts[index] - float.Parse(Rows[i][1]);
                }
            }

            MonthlyProfits = new List<float>();
            // Must follow the sales and cost queries. It produces 13 slots, one per MonthlySales
            // slot.
            for (int i = 0; i < MonthlySales.Count; i++) MonthlyProfits.Add(MonthlySales[i] - MonthlyCosts[i]);


            MonthlyExpenses = new List<float>();
            for (int i = 0; i < 13; i++) MonthlyExpenses.Add(0);


            // Expense payees come from the user list of type 1. The enterprise list of type 7 is
            // used only when the first query returns no data rows.
            Rows = DataAccess.ExecQuary("select serial from balexpense where type=1", App.UserName);
            if (Rows.Count < 2)
                Rows = DataAccess.ExecQuary("select serial from enterprise where type=7", App.DataName);
            // For each payee serial, adds its cashout totals and subtracts its cashin totals by
            // month. It updates both the overall MonthlyExpenses and that payee's ExpenseItem. The
            // serial is concatenated straight into the SQL text.
            for (int i = 1; i < Rows.Count; i++)
            {
                List<List<string>> Ex = DataAccess.ExecQuary("select month(date),sum(amount*rate) from cashout where payee=" + Rows[i][0] + " group by month(date)", App.TransName);
                for (int j = 1; j < Ex.Count; j++)
                {
                    // Skips empty or "0" month or sum cells, so those months get no item and no
                    // change.
                    if (Ex[j][0] != "" && Ex[j][0] != "0" && Ex[j][1] != "" && Ex[j][1] != "0")
                    {
                        bool exists = false;
                        int index = int.Parse(Ex[j][0]) - 1;
                        // Keeps a running total across all payees, so slot m-1 ends as the sum of
                        // every payee's net for month m.
                        MonthlyExpenses[index] = MonthlyExpenses[index] + float.Parse(Ex[j][1]);
                        // Finds the payee's item by serial and overwrites that month with the
                        // cashout sum. The grouped query returns one row per month, so each month
                        // is written once per payee here.
                        for (int k = 0; k < MonthlyExpenseItems.Count; k++)
                        {
                            if (MonthlyExpenseItems[k].Serial == Rows[i][0])
                            {
                                MonthlyExpenseItems[k].Months[index] = float.Parse(Ex[j][1]);
                                exists = true;
                            }
                        }
                        // The payee's first non-zero month creates its item, and later months find
                        // it through the loop above.
                        if (exists == false)
                        {
                            ExpenseItem nItem = new ExpenseItem();
                            nItem.Serial = Rows[i][0];
                            nItem.Months[index] = float.Parse(Ex[j][1]);
                            MonthlyExpenseItems.Add(nItem);
                        }
                    }

                }
                // Cashin to the same payee is applied after cashout and reduces both totals.
                // Example: 800 out and 100 in during month 3 leave Months[2] at 700 and lower
                // MonthlyExpenses[2] by 100.
                Ex = DataAccess.ExecQuary("select month(date),sum(amount*rate) from cashin where payee=" + Rows[i][0] + " group by month(date)", App.TransName);
                for (int j = 1; j < Ex.Count; j++)
                {
                    if (Ex[j][0] != "" && Ex[j][0] != "0" && Ex[j][1] != "" && Ex[j][1] != "0")
                    {
                        bool exists = false;
                        int index = int.Parse(Ex[j][0]) - 1;
                        MonthlyExpenses[index] = MonthlyExpenses[index] - float.Parse(Ex[j][1]);
                        for (int k = 0; k < MonthlyExpenseItems.Count; k++)
                        {
                            if (MonthlyExpenseItems[k].Serial == Rows[i][0])
                            {
                                MonthlyExpenseItems[k].Months[index] = MonthlyExpenseItems[k].Months[index] - float.Parse(Ex[j][1]);
                                exists = true;
                            }
                        }
                        // A payee that appears only in cashin gets a new item whose month value is
                        // negative.
                        if (exists == false)
                        {
                            ExpenseItem nItem = new ExpenseItem();
                            nItem.Serial = Rows[i][0];
                            nItem.Months[index] = nItem.Months[index] - float.Parse(Ex[j][1]);
                            MonthlyExpenseItems.Add(nItem);
                        }
                    }

                }

            }
            for (int i = 0; i < MonthlyExpenseItems.Count; i++)
            {
                // Looks up each item's display name from enterprise.descx with one query per item.
                MonthlyExpenseItems[i].Name = DataAccess.ExecVal("select descx from enterprise where serial=" + MonthlyExpenseItems[i].Serial, App.DataName);
            }
            //Treasury
            List<List<string>> TreS = DataAccess.ExecQuary("select serial from enterprise where type=54", App.DataName);
            // Serials of enterprise type 6 become the payee filter for bank ppayin and ppayout.
            // Type 54 serials, read just above, become the filter for treasury.
            List<List<string>> BanS = DataAccess.ExecQuary("select serial from enterprise where type=6", App.DataName);
            string BanExpr = "";
            // Builds a clause of the form " and (payee=a or payee=b)". Example: serials 11 and 12
            // give " and (payee=11 or payee=12)". With no data rows BanExpr stays empty, and the
            // ppay queries below then sum every payee.
            if (BanS.Count > 1)
            {
                BanExpr = " and (payee=" + BanS[1][0] ;
                for (int i = 2; i < BanS.Count; i++)
                    BanExpr += " or payee=" + BanS[i][0];
                BanExpr += ")";
            }
            string TreExpr = "";
            if (TreS.Count > 1)
            {
                // The treasury clause always includes payee=0 along with the type 54 serials.
                TreExpr = " and (payee=0 or payee=" + TreS[1][0];
                for (int i = 2; i < TreS.Count; i++)
                    TreExpr += " or payee=" + TreS[i][0];
                TreExpr += ")";
            }
            MonthlyCash = new List<float>();
            for (int i = 0; i < 13; i++) MonthlyCash.Add(0);
            float startCash = 0;
            // The opening treasury balance is the summed start of bal rows with typed 54.
            string tmp = DataAccess.ExecVal("select sum(start) from bal where typed=54", App.TransName);
            if (tmp != "" && tmp != "0")
                startCash = startCash + float.Parse(tmp);
            MonthlyCash[0] = startCash;
            for (int i = 1; i < 13; i++)
            {
                // Stops at the current calendar month. Later slots keep the zero from
                // initialisation instead of carrying the last balance forward.
                if (i>System.DateTime.Now.Month)
                    break;
                // Each month, ptype 0 cashout lowers the balance and cashin raises it, ppayin
                // raises it and ppayout lowers it. Each sum is applied only when it is non-empty
                // and not "0".
                tmp = DataAccess.ExecVal("select sum(amount*rate) from cashout where ptype=0 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                    startCash = startCash - float.Parse(tmp);
                tmp = DataAccess.ExecVal("select sum(amount*rate) from cashin where ptype=0 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                    startCash = startCash + float.Parse(tmp);
                tmp = DataAccess.ExecVal("select sum(amount*rate) from ppayin where month(date)=" + i.ToString() + TreExpr, App.TransName);
                if (tmp != "" && tmp != "0")
                    startCash = startCash + float.Parse(tmp);
                tmp = DataAccess.ExecVal("select sum(amount*rate) from ppayout where month(date)=" + i.ToString() +TreExpr, App.TransName);
                if (tmp != "" && tmp != "0")
                    startCash = startCash - float.Parse(tmp);
                // Stores the cumulative balance, so slot i is the closing cash for month i.
                MonthlyCash[i] = startCash;
            }

            MonthlyBanks = new List<float>();
            for (int i = 0; i < 13; i++) MonthlyBanks.Add(0);
            // startCash is reused, reset to zero, and then set to the bank opening balance from
            // bal typed 6.
            startCash = 0;
            tmp = DataAccess.ExecVal("select sum(start) from bal where typed=6", App.TransName);
            if (tmp != "" && tmp != "0")
                startCash = startCash + float.Parse(tmp);
            MonthlyBanks[0] = startCash;
            for (int i = 1; i < 13; i++)
            {
                if (i > System.DateTime.Now.Month)
                    break;
                // For banks, cashout of type 6 raises the balance and cashin lowers it, the
                // opposite of the treasury signs above. monyt refout 6 lowers it and refin 6
                // raises it.
                tmp = DataAccess.ExecVal("select sum(amount*rate) from cashout where type=6 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                    startCash = startCash + float.Parse(tmp);
                tmp = DataAccess.ExecVal("select sum(amount*rate) from cashin where type=6 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                    startCash = startCash - float.Parse(tmp);
                tmp = DataAccess.ExecVal("select sum(amount*rate) from ppayin where month(date)=" + i.ToString() + BanExpr, App.TransName);
                if (tmp != "" && tmp != "0")
                    startCash = startCash + float.Parse(tmp);
                tmp = DataAccess.ExecVal("select sum(amount*rate) from ppayout where month(date)=" + i.ToString() + BanExpr, App.TransName);
                if (tmp != "" && tmp != "0")
                    startCash = startCash - float.Parse(tmp);
                tmp = DataAccess.ExecVal("select sum(amount*rate) from monyt where refout=6 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                    startCash = startCash - float.Parse(tmp);
                tmp = DataAccess.ExecVal("select sum(amount*rate) from monyt where refin=6 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                    startCash = startCash + float.Parse(tmp);
                // Slot i holds the bank balance after month i.
                MonthlyBanks[i] = startCash;
            }
            
            MonthlyPayables = new List<float>();
            for (int i = 0; i < 13; i++) MonthlyPayables.Add(0);
            float startP = 0;
            // The opening payables come from bal typed 4. MonthlyPayables[0] stores it negated and
            // Suppliers[1].Start stores it as read.
            tmp = DataAccess.ExecVal("select sum(start) from bal where typed=4", App.TransName);
            if (tmp != "" && tmp != "0")
                startP = float.Parse(tmp);
            MonthlyPayables[0] = -startP;
            Suppliers[1].Start = startP;
            for (int i = 1; i < 13; i++)
            {
                if (i > System.DateTime.Now.Month)
                    break;
                // Each sum below is saved into Suppliers[i] and applied to startP. Purchases lower
                // startP and sales raise it, so after the negation at the end of the loop a
                // purchase increases the stored payable.
                tmp = DataAccess.ExecVal("select sum(amount*rate) from pinv where pay=4 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Suppliers[i].Pinv = float.Parse(tmp);
                    startP = startP - float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from rpinv where pay=4 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Suppliers[i].Rpinv = float.Parse(tmp);
                    startP = startP + float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from sinv where pay=4 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Suppliers[i].Sinv = float.Parse(tmp);
                    startP = startP + float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from rsinv where pay=4 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Suppliers[i].Rsinv = float.Parse(tmp);
                    startP = startP - float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from cashout where type=4 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Suppliers[i].Cashout  = float.Parse(tmp);
                    startP = startP + float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from cashin where type=4 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Suppliers[i].Cashin = float.Parse(tmp);
                    startP = startP - float.Parse(tmp);
                }
                // monyt rows with refout 4 are stored as Transin and lower startP. Rows with refin
                // 4 are stored as Transout and raise it.
                tmp = DataAccess.ExecVal("select sum(amount*rate) from monyt where refout=4 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Suppliers[i].Transin = float.Parse(tmp);
                    startP = startP - float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from monyt where refin=4 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Suppliers[i].Transout = float.Parse(tmp);
                    startP = startP + float.Parse(tmp);
                }
                // Negates startP so that amounts owed to suppliers are stored as positive values.
                MonthlyPayables[i] = -startP;
            }

            MonthlyRecievables = new List<float>();
            for (int i = 0; i < 13; i++) MonthlyRecievables.Add(0);
            float startR = 0;
            // The opening receivables come from bal typed 5 and are stored unflipped in both
            // MonthlyRecievables[0] and Customers[1].Start.
            tmp = DataAccess.ExecVal("select sum(start) from bal where typed=5", App.TransName);
            if (tmp != "" && tmp != "0")
                startR = startR + float.Parse(tmp);
            MonthlyRecievables[0] = startR;
            Customers[1].Start = startR;
            for (int i = 1; i < 13; i++)
            {
                if (i > System.DateTime.Now.Month)
                    break;
                // Sales on payment type 5 raise startR and sales returns lower it. Purchases lower
                // it and purchase returns raise it.
                tmp = DataAccess.ExecVal("select sum(amount*rate) from sinv where pay=5 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Customers[i].Sinv = float.Parse(tmp);
                    startR = startR + float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from rsinv where pay=5 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Customers[i].Rsinv = float.Parse(tmp);
                    startR = startR - float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from pinv where pay=5 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Customers[i].Pinv = float.Parse(tmp);
                    startR = startR - float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from rpinv where pay=5 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Customers[i].Rpinv = float.Parse(tmp);
                    startR = startR + float.Parse(tmp);
                }
                // Cash received lowers the receivable and cash paid out raises it. monyt refout 5
                // lowers it and refin 5 raises it, matching the formula used in GetCustomers.
                tmp = DataAccess.ExecVal("select sum(amount*rate) from cashin where type=5 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Customers[i].Cashin = float.Parse(tmp);
                    startR = startR - float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from cashout where type=5 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Customers[i].Cashout = float.Parse(tmp);
                    startR = startR + float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from monyt where refout=5 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Customers[i].Transin = float.Parse(tmp);
                    startR = startR - float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from monyt where refin=5 and month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Customers[i].Transout = float.Parse(tmp);
                    startR = startR + float.Parse(tmp);
                }
                MonthlyRecievables[i] = startR;
            }
            MonthlyInventory = new List<float>();
            for (int i = 0; i < 13; i++) MonthlyInventory.Add(0);
            float startI = 0;
            // The opening stock is valued as start*sprice over bal rows with typed 2.
            tmp = DataAccess.ExecVal("select sum(start*sprice) from bal where typed=2", App.TransName);
            if (tmp != "" && tmp != "0")
                startI = startI + float.Parse(tmp);
            MonthlyInventory[0] = startI;
            Inventory[1].Start = startI;
            for (int i = 1; i < 13; i++)
            {
                if (i > System.DateTime.Now.Month)
                    break;
                // Purchases and Pnote raise stock value, and their returns lower it. These use
                // amount*rate.
                tmp = DataAccess.ExecVal("select sum(amount*rate) from pinv where month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Inventory[i].Pinv = float.Parse(tmp);
                    startI = startI + float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from rpinv where month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Inventory[i].Rpinv = float.Parse(tmp);
                    startI = startI - float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from pnote where month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Inventory[i].Pnote = float.Parse(tmp);
                    startI = startI + float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from rpnote where month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Inventory[i].Rpnote = float.Parse(tmp);
                    startI = startI - float.Parse(tmp);
                }
                // Sales and their returns move stock at the sinvd and rsinvd cost, the same
                // figures used for MonthlyCosts.
                tmp = DataAccess.ExecVal("select sum(cost) from sinvd where month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Inventory[i].Sinv = float.Parse(tmp);
                    startI = startI - float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(cost) from rsinvd where month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Inventory[i].Rsinv = float.Parse(tmp);
                    startI = startI + float.Parse(tmp);
                }
                // Snote lowers stock value and Rsnote raises it.
                tmp = DataAccess.ExecVal("select sum(amount*rate) from snote where month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Inventory[i].Snote = float.Parse(tmp);
                    startI = startI - float.Parse(tmp);
                }
                tmp = DataAccess.ExecVal("select sum(amount*rate) from rsnote where month(date)=" + i.ToString(), App.TransName);
                if (tmp != "" && tmp != "0")
                {
                    Inventory[i].Rsnote = float.Parse(tmp);
                    startI = startI + float.Parse(tmp);
                }
                MonthlyInventory[i] = startI;
            }

            #region Ratios
            // Builds 12 rows. The row for loop value i reads balances at index i and monthly
            // figures at index i-1, so Ratios[0] covers month 1.
            Ratios = new List<List<Ratio>>();
            for (int i = 1; i < 13; i++)
            {
                List<Ratio> Row = new List<Ratio>();
                Ratio CurRat = new Ratio(Ratio.RatioType.CurrentRatio);
                // Current assets are the sum of cash, banks and inventory balances. Example: 5000
                // + 3000 + 2000 over payables of 4000 gives a current ratio of 2.5.
                float currentAssets = MonthlyCash[i] + MonthlyBanks[i] + MonthlyInventory[i];
                float currentLiabilities = MonthlyPayables[i];
                // The absolute value keeps the divisor positive whatever the stored sign. When it
                // is zero, the ratio keeps its constructed value.
                if (currentLiabilities < 0) currentLiabilities = -currentLiabilities;
                if (currentLiabilities != 0)
                    CurRat.Value = currentAssets / currentLiabilities;
                Row.Add(CurRat);
                CurRat = new Ratio(Ratio.RatioType.RecievableTurnover);
                Ratio INVCurRat = new Ratio(Ratio.RatioType.InventoryTurnover);
                Ratio PYBCurRat = new Ratio(Ratio.RatioType.PayableTurnover);
                // Turnover averages the month's opening and closing balances. It is computed only
                // for i up to 10. Later rows keep their constructed values. Example: sales of 600
                // with receivables of 200 and 400 give an average of 300 and a turnover of 2.
                if (i < 11)
                {
                    // All three turnovers are computed only when the receivables at either end of
                    // the month are non-zero.
                    if (MonthlyRecievables[i - 1] != 0 || MonthlyRecievables[i] != 0)
                    {
                        CurRat.Value = MonthlySales[i - 1] / ((MonthlyRecievables[i - 1] + MonthlyRecievables[i]) / 2);
                        INVCurRat.Value = MonthlyCosts[i - 1] / ((MonthlyInventory[i - 1] + MonthlyInventory[i]) / 2);
                        PYBCurRat.Value = MonthlyCosts[i - 1] / ((MonthlyPayables[i - 1] + MonthlyPayables[i]) / 2);
                    }
                }
                // The order of these Add calls sets the column order that GetRatios and
                // GetRatiosPoint read.
                Row.Add(CurRat);
                Row.Add(INVCurRat);
                Row.Add(PYBCurRat);
                CurRat = new Ratio(Ratio.RatioType.CostOfSales);
                // Cost of sales is cost over sales. Example: 6000 over 10000 gives 0.6. When sales
                // are zero, the ratio keeps its constructed value.
                if (MonthlySales[i - 1] != 0) CurRat.Value = MonthlyCosts[i - 1] / MonthlySales[i - 1];
                Row.Add(CurRat);
                CurRat = new Ratio(Ratio.RatioType.GrossMargin);
                // Gross margin is profit over sales. Since profit is sales minus cost, it adds to
                // 1 with the cost-of-sales ratio: 4000 over 10000 gives 0.4.
                if (MonthlySales[i - 1] != 0) CurRat.Value = MonthlyProfits[i - 1] / MonthlySales[i - 1];
                Row.Add(CurRat);
                CurRat = new Ratio(Ratio.RatioType.OperatingExpenses);
                // Expenses are divided by sales for the same month slot. Example: 1200 over 10000
                // gives 0.12.
                if (MonthlySales[i - 1] != 0) CurRat.Value = MonthlyExpenses[i - 1] / MonthlySales[i - 1];
                Row.Add(CurRat);
                // Each month row now holds 7 ratios, and Ratios gets 12 rows in month order.
                Ratios.Add(Row);
            }
            #endregion
        }

        #endregion

    }
}
