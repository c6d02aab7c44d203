/*
 * Builds a financial position screen for the date in Edate. Go_Click runs a chain of sums over
 * balance and transaction tables and fills two columns. The income column covers opening stock,
 * purchases, discounts, closing stock, cost, sales, gross profit and net profit. The balance
 * column covers fixed assets, banks, treasury, cheques, customers, suppliers, debtors and
 * creditors, and is totalled into Debit and Credit. The buttons open listfrm drill-downs whose
 * grids are shaped by ShapGrid, ShapItem or ShapGridx and chain through DoubleClick handlers to
 * ShowState or ItemPur. Query results are string rows read from index 1, and an empty ExecVal
 * result counts as no value.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;


namespace DorsaLia
{
    public partial class sheet : Form
    {
        /// <summary>
        /// Statement type passed to the state form in ShowState. ShowBalType resets it to 5 and
        /// ShowStartType sets it to its own Type. ShowDets, ShowMonthDets and ShowState overwrite
        /// it from item types, so its value depends on which list was opened or clicked last.
        /// </summary>
        public int CurType = 5;
        public sheet()
        {
            // App.Rtl and App.LoadTheme work on the controls, so InitializeComponent must create
            // them first.
            InitializeComponent();
            // Language 0 gets the right-to-left layout. The same value selects the Arabic column
            // headers in ShapGrid, ShapItem and ShapGridx and the Arabic headings in the list
            // builders.
            if (App.Lang == 0) App.Rtl(this);


            App.LoadTheme(this);

           
        }

        /// <summary>
        /// Recomputes every figure on the form for Edate. ACredit accumulates the goods available
        /// for sale, and ADebit is a scratch value reused for each line. DebitSum and CreditSum
        /// collect only the balance column. The cursor reset and mon.Close come only at the end, so
        /// a throwing query or double.Parse leaves the wait cursor and the Monitor window in place.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            // All work runs on the UI thread. The progress window is kept on top, and each stage
            // writes its label1 text and calls Refresh so the text repaints before the blocking
            // queries start.
            Monitor mon = new Monitor();
            mon.Show();
            mon.TopMost = true;
           // The custom format has only optional digit placeholders, so values round to whole
           // numbers and zero prints as an empty string. For example, 1234.6 shows as 1235, -40
           // shows as -40 and 0 shows nothing.
           string f= "#########";
            this.Cursor = Cursors.WaitCursor;

            double DebitSum = 0;
            double CreditSum = 0;
            double ADebit = 0;
            double ACredit = 0;
            mon.label1.Text = "Processing Stock";
            mon.Refresh();
            // Opening stock value is start quantity times sprice over every typed=2 row of bal,
            // with no date filter.
            string v = DataAccess.ExecVal("select sum(start*sprice) from bal where typed=2", App.TransName);
            // ExecVal returns an empty string when there is no value, so the figure stays 0 rather
            // than reaching double.Parse. The same guard follows nearly every ExecVal in this
            // file.
            if (v != "") ACredit = double.Parse(v);

            StartStock.Text = ACredit.ToString(f);
            ACredit+=ADebit;


            ADebit = 0;
                mon.label1.Text = "Processing Purchases";
                mon.Refresh();

                // lc=0 purchase invoice totals up to Edate are converted with their rate. When
                // this query yields no value, the plain sum of amount is tried instead.
                v = DataAccess.ExecVal("select sum(amount*rate) from pinv where lc=0 and date<=" + App.PrepDate(Edate.Value), App.TransName);

                if (v == "") v = DataAccess.ExecVal("select sum(amount) from pinv where lc=0 and date<=" + App.PrepDate(Edate.Value), App.TransName);

                if (v != "") ADebit = double.Parse(v);

                // lc=1 purchases are taken from the detail lines as price times qty and added to
                // the invoice figure.
                v = DataAccess.ExecVal("select sum(price*qty) from pinvd where lc=1 and date<=" + App.PrepDate(Edate.Value), App.TransName);
                if (v != "") ADebit += double.Parse(v);






                Purchases.Text = ADebit.ToString(f);
                // ACredit now holds opening stock plus purchases. Purchase returns and purchase
                // discounts are subtracted next, which leaves the goods available. Example: 500 +
                // 1000 - 100 - 30 = 1370.
                ACredit += ADebit;
                ADebit = 0;
                // Purchase returns up to Edate are converted with their rate and taken off the
                // running total.
                v = DataAccess.ExecVal("select sum(amount*rate) from rpinv where date<=" + App.PrepDate(Edate.Value), App.TransName);
                if (v != "") ADebit = double.Parse(v);
                ACredit -= ADebit;

            ADebit = GetPurchaseDisc();
                ACredit -= ADebit;
            










            
                // The label shows only the discount itself. Its subtraction from ACredit has
                // already been done above.
                PurchaseDisc.Text = ADebit.ToString(f);

                mon.label1.Text = "Processing Stock";
                mon.Refresh();

                ADebit = 0;
                // Item.GetStockValue gives the closing stock value. It is shown twice, once in the
                // income column (CurStock) and once in the balance column (Stock), and it is
                // counted once in DebitSum.
                ADebit = Item.GetStockValue();
                v = ADebit.ToString("#########");
                CurStock.Text =v;
                
                
                
                
                
                Stock.Text = ADebit.ToString("#########");
                DebitSum += ADebit;

                
                // Cost of sales is goods available minus closing stock. Continuing the example,
                // 1370 - 550 = 820.
                double cost = ACredit-ADebit;
                Cost.Text = cost.ToString("#########");

                mon.label1.Text = "Processing Sales";
                mon.Refresh();
                ACredit=0;

                double sum = 0;
                // Sales are sales invoice amounts minus sales return amounts up to Edate. Both are
                // summed from amount alone, with no rate factor.
                v = DataAccess.ExecVal("select sum(amount) from sinv where date<=" + App.PrepDate(Edate.Value), App.TransName);
                if (v != "") sum += double.Parse(v);
                v = DataAccess.ExecVal("select sum(amount) from rsinv where date<=" + App.PrepDate(Edate.Value), App.TransName);
                if (v != "") sum -= double.Parse(v);


                Sales.Text = sum.ToString("#########");
                // ADebit now holds the sales discount and keeps it until the net profit line below
                // reuses it.
                ADebit = GetSalesDisc();
                SalesDisc.Text = ADebit.ToString("#########");
                



             
               // Gross profit is sales minus cost of sales minus sales discount. With the example
               // figures, 2000 - 820 - 40 = 1140.
               GProfit.Text = (sum-cost - ADebit).ToString("#########");
               

               
            double Exps = GetExpenses();
            Expenses.Text = Exps.ToString("#########");
            // Net profit is computed from sum, cost, the sales discount and expenses, so NProfit is
            // GProfit minus Expenses. Example: 2000 - 820 - 40 - 300 = 840.
            double ncro = sum - cost - ADebit - Exps;
            NProfit.Text = ncro.ToString("#########");
            // Net profit also goes to the credit side of the balance column and is shown there
            // again in Profit.
            CreditSum += ncro;
            Profit.Text = ncro.ToString("#########");




            mon.label1.Text = "Processing Assets";
            mon.Refresh();
               
               ADebit = 0;

                // Adds fixed asset purchase prices and asset detail amounts. Both are read from
                // App.DataName with no date filter.
                v = DataAccess.ExecVal("select sum(price) from asset", App.DataName);
                if (v != "") ADebit += double.Parse(v);

                v = DataAccess.ExecVal("select sum(amount) from assetd", App.DataName);
                if (v != "") ADebit += double.Parse(v);
                
                
                // The Fassets label is written again further down from the Asset.GetAllAssets
                // list. DebitSum keeps this query-based total.
                Fassets.Text = ADebit.ToString("#########");
                DebitSum += ADebit;


                mon.label1.Text = "Processing Banks";
                mon.Refresh();
               ADebit = 0;
               // Bank figures are the current bal values of typed=6 rows and are not limited by
               // Edate.
               v = DataAccess.ExecVal("select sum(bal) from bal where typed=6", App.TransName);


               if (v != "") ADebit = double.Parse(v);
                Banks.Text = ADebit.ToString("#########");
                DebitSum += ADebit;

               mon.label1.Text = "Processing Treasury";
                mon.Refresh();
               ADebit = GetTreasury();
                Treasury.Text = ADebit.ToString("#########");
                DebitSum += ADebit;


             // Outstanding received cheques count as a debit. Outstanding issued cheques, just
             // below, count as a credit.
             ADebit = GetPapIn();
                PapIn.Text = ADebit.ToString("#########");
                DebitSum += ADebit;



                ADebit = GetPapOut();
                PapOut.Text = ADebit.ToString("#########");
                CreditSum += ADebit;



            mon.label1.Text = "Processing Assets";
                mon.Refresh();

            // The asset list for Edate is stored in FixedAssets.Tag, and its totals replace the
            // Fassets label and fill Dep.
            List<Asset> assets = Asset.GetAllAssets(Edate.Value);
            FixedAssets.Tag = assets;
                double Debitx=0;
                double Creditx=0;
                for (int i = 0; i < assets.Count; i++)
                {

                    // Current value is summed as the asset figure. Previous years' plus this
                    // year's depreciation is summed as Dep. Neither total is added to DebitSum or
                    // CreditSum.
                    Debitx += assets[i].CurValue;
                    Creditx += (assets[i].PrevYears + assets[i].CurYear);

                }


                // These two labels use App.Format instead of the whole-number format used
                // elsewhere on the form.
                Fassets.Text = Debitx.ToString(App.Format);
                Dep.Text = Creditx.ToString(App.Format);

               

                mon.label1.Text = "Processing Debitors";
                mon.Refresh();
                ADebit = 0;
                // Customer balances are typed=5 bal sums and are counted as debit with their
                // stored sign.
                v = DataAccess.ExecVal("select sum(bal) from bal where typed=5", App.TransName);
                if (v != "") ADebit = double.Parse(v);
                Customers.Text = ADebit.ToString("#########");
                DebitSum += ADebit;
                ADebit = GetDebitors();
                Debitors.Text = ADebit.ToString(App.Format);
                DebitSum += ADebit;




                mon.label1.Text = "Processing Creditors";
                mon.Refresh();
                ADebit = 0;
                v = DataAccess.ExecVal("select sum(bal) from bal where typed=4", App.TransName);
                if (v != "") ADebit = double.Parse(v);
                // Supplier balances are stored with the opposite sign, so they are negated both
                // for the label and for CreditSum. For example, a bal sum of -1200 shows as 1200
                // and adds 1200 to credit.
                Suppliers.Text = (-ADebit).ToString("#########");
                CreditSum += -ADebit;
                ADebit = GetCreditors();
                Creditors.Text = ADebit.ToString(App.Format);
                
                CreditSum += ADebit;


                // Debit collects stock, fixed assets, banks, treasury, received cheques, customers
                // and debtors. Credit collects net profit, issued cheques, suppliers and
                // creditors.
                Debit.Text = DebitSum.ToString(f);
                Credit.Text = CreditSum.ToString(f);

            this.Cursor = Cursors.Default;

            mon.Close();
        }
        /// <summary>
        /// Sums ptype=2 cash-out amounts up to Edate, converted with rate and grouped by payee.
        /// Only payees whose enterprise type is "4" are kept. Each payee costs one extra type
        /// lookup on App.DataName.
        /// </summary>
        private double GetPurchaseDisc()
        {
           


                double cin = 0;

                List<List<string>> res = DataAccess.ExecQuary("select payee,sum(amount*rate) from cashout where ptype=2 and date<=" + App.PrepDate(Edate.Value) + " group by payee", App.TransName);

                for (int j = 1; j < res.Count; j++)
                {
                    // The type comes back as text, so the match is with the string "4". Any payee
                    // whose lookup returns something else, including an empty result, is left out.
                    string t = DataAccess.ExecVal("select type from enterprise where serial=" + res[j][0], App.DataName);


                    if (t == "4") cin += double.Parse(res[j][1]);

                }

                return cin;
        }
        /// <summary>
        /// Mirrors GetPurchaseDisc on cash-in rows and keeps payees of enterprise type "5". The
        /// result becomes the sales discount in Go_Click.
        /// </summary>
        private double GetSalesDisc()
        {

            

                double cin = 0;

                List<List<string>> res = DataAccess.ExecQuary("select payee,sum(amount*rate) from cashin where ptype=2 and date<=" + App.PrepDate(Edate.Value) + " group by payee", App.TransName);

                for (int j = 1; j < res.Count; j++)
                {
                    string t = DataAccess.ExecVal("select type from enterprise where serial=" + res[j][0], App.DataName);


                    if (t == "5") cin += double.Parse(res[j][1]);

                }

                return cin;
            }
       /// <summary>
       /// Treasury balance is the opening balances of every type 54 enterprise, plus ptype 0 cash
       /// in, minus ptype 0 cash out, both counted up to Edate. Example: openings of 300 and 200,
       /// cash in of 900 and cash out of 650 give 750.
       /// </summary>
       public double GetTreasury()
        {
            double Val = 0;

            List<List<string>> boxes = DataAccess.ExecQuary("select serial from enterprise where type=54", App.DataName);
            string v;
            for (int i = 1; i < boxes.Count; i++)
            {
                // Each box's start value is fetched with its own query. Opening balances have no
                // date filter.
                v = DataAccess.ExecVal("select start from bal where serial=" + boxes[i][0], App.TransName);
                if (v != "") Val += double.Parse(v);
            }
            v = DataAccess.ExecVal("select sum(amount*rate) from cashin where ptype=" + 0 + " and date<=" + App.PrepDate(Edate.Value), App.TransName);
            if (v != "") Val += double.Parse(v);

            v = DataAccess.ExecVal("select sum(amount*rate) from cashout where ptype=" + 0 + " and date<=" + App.PrepDate(Edate.Value), App.TransName);
            if (v != "") Val -= double.Parse(v);

            return Val;
        }
        /// <summary>
        /// Outstanding received cheques are amount minus payed over all papin rows. No Edate filter
        /// and no rate are applied.
        /// </summary>
        public double GetPapIn()
        {
            double Val = 0;

            string v = DataAccess.ExecVal("select sum(amount-payed) from papin", App.TransName);
            if (v != "") Val += double.Parse(v);


            return Val;
        }


        /// <summary>
        /// Same calculation as GetPapIn, over the papout rows.
        /// </summary>
        public double GetPapOut()
        {
            double Val = 0;

            string v = DataAccess.ExecVal("select sum(amount-payed) from papout", App.TransName);
            if (v != "") Val += double.Parse(v);


            return Val;
        }

        /// <summary>
        /// Adds unpaid (paid=0) received cheques up to Edate, converted with rate, to the net
        /// income of each payee listed under balexpense type 2. That list is read from
        /// App.UserName.
        /// </summary>
        public double GetDebitors()
        {
            double Val = 0;
            string v = DataAccess.ExecVal("select sum(amount*rate) from papin where paid=0 and date<=" + App.PrepDate(Edate.Value), App.TransName);
            if (v != "") Val += double.Parse(v);
            List<List<string>> exps = DataAccess.ExecQuary("select serial from balexpense where type=2", App.UserName);

            for (int j = 1; j < exps.Count; j++)
            {
                // GetIncomeItem gives cash in minus cash out for the payee over all dates.
                Val += GetIncomeItem(exps[j][0]);
            }
            return Val;
        }

        /// <summary>
        /// Adds unpaid issued cheques up to Edate to the net spending of each payee listed under
        /// balexpense type 3, computed by GetExpenseItem.
        /// </summary>
        public double GetCreditors()
        {
            double Val = 0;
            string v = DataAccess.ExecVal("select sum(amount*rate) from papout where paid=0 and date<=" + App.PrepDate(Edate.Value), App.TransName);
            if (v != "") Val += double.Parse(v);
            List<List<string>> exps = DataAccess.ExecQuary("select serial from balexpense where type=3",App.UserName);

            for (int j = 1; j < exps.Count; j++)
            {
                Val += GetExpenseItem(exps[j][0]);
            }
            return Val;
        }
        /// <summary>
        /// Uses the configured balexpense type 1 list. When that query returns no data rows (only
        /// row 0, or nothing at all) it falls back to every enterprise of type 7.
        /// </summary>
        public double GetExpenses()
        {
            // The configured list is read from App.UserName, while the fallback list comes from
            // App.DataName.
            List<List<string>> exps = DataAccess.ExecQuary("select serial from balexpense where type=1", App.UserName);
            if (exps.Count <= 1)
            {
                exps = DataAccess.ExecQuary("select serial from enterprise where type=7", App.DataName);
            }
              
            double Val=0;
            for (int j = 1; j < exps.Count; j++)
            {
                Val += GetExpenseItem(exps[j][0]);
            }
            return Val;
        }
        /// <summary>
        /// Net spending on one payee over all dates is cash out minus cash in, both converted with
        /// rate. Example: 500 paid out and 80 refunded give 420.
        /// </summary>
        private double GetExpenseItem(string item)
        {
            double Val = 0;
            string v = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + item, App.TransName);
            if (v!= "") Val += double.Parse(v);

            v = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + item, App.TransName);
            if (v != "") Val -= double.Parse(v);

            return Val;
        }
        /// <summary>
        /// Uses the opposite sign to GetExpenseItem: cash in minus cash out for the payee, with no
        /// date filter.
        /// </summary>
        private double GetIncomeItem(string item)
        {
            double Val = 0;
            string v = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + item, App.TransName);
            if (v != "") Val += double.Parse(v);

            v = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + item, App.TransName);
            if (v != "") Val -= double.Parse(v);

            return Val;
        }

        /// <summary>
        /// Customer balances, grouped by pid over typed 5.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            ShowBalType("5");
        }

        /// <summary>
        /// Lists monthly totals for one transaction kind: "1" purchase invoices, "2" purchase
        /// returns, "3" sales invoices, "4" sales returns, "5" cash in and "6" cash out. Any other
        /// code leaves res empty, so the form opens with no rows.
        /// </summary>
        private void ShowTransMonthly(string Type)
        {
            this.Cursor = Cursors.WaitCursor;
            listfrm frm = new listfrm(1,0);
            string head = "المشتريات";
            if (App.Lang == 1) head = "Purchases";
            // Only codes 2 and 3 replace the heading. Every other code keeps the purchases
            // wording.
            if (Type == "2") { head = "مرتجع المشتريات "; if (App.Lang == 1) head = "Purchases Ret. "; }
            if (Type == "3") { head = "المبيعات "; if (App.Lang == 1) head = "Sales "; }
            
            string h2 = " بالشهر";
            if (App.Lang == 1) h2 = "By Month";
            head = head + h2;
            frm.Head.Text = head;

            frm.MdiParent = App.Parent;
            ShapGrid(frm.grid1);
            int r;
            List<List<string>> res = new List<List<string>>();
            switch (Type)
            {
                case "1":
                    // Rows are grouped by month number alone, so the same month of different years
                    // shares one row, and Edate is not applied.
                    res = DataAccess.ExecQuary("select month(date),sum(amount*rate) from pinv group by month(date) order by month(date)", App.TransName);
                    break;
                case "2":
                    res = DataAccess.ExecQuary("select month(date),sum(amount*rate) from rpinv group by month(date) order by month(date)", App.TransName);
                    break;
                case "3":
                     res = DataAccess.ExecQuary("select month(date),sum(amount*rate) from sinv group by month(date) order by month(date)", App.TransName);
                    break;
                case "4":
                    res = DataAccess.ExecQuary("select month(date),sum(amount*rate) from rsinv group by month(date) order by month(date)", App.TransName);
                    break;
                case "5":
                    res = DataAccess.ExecQuary("select month(date),sum(amount*rate) from cashin group by month(date) order by month(date)", App.TransName);
                    break;
                case "6":
                    res = DataAccess.ExecQuary("select month(date),sum(amount*rate) from cashout group by month(date) order by month(date)", App.TransName);
                    break;
                
            }
            // Each row stores the month number in Tag and cell 0, the month name from
            // App.GetlMonthDesc in cell 1, and the total in cell 2. Rows with a zero total or an
            // empty month are skipped.
            for (int i = 1; i < res.Count; i++)
            {
                double cb=double.Parse(res[i][1]);
                if (cb != 0 & res[i][0]!="") 
                { 
                    r = frm.grid1.Rows.Add();
                    frm.grid1.Rows[r].Tag = res[i][0];
                    frm.grid1.Rows[r].Cells[0].Value = res[i][0];
                    frm.grid1.Rows[r].Cells[1].Value = App.GetlMonthDesc(int.Parse(res[i][0]));
                    frm.grid1.Rows[r].Cells[2].Value = cb.ToString("#########");
                }
            }
            // The type code is kept on the grid's Tag because ShowMonthDets receives only the grid
            // and needs it to choose its tables.
            frm.grid1.Tag = Type;
            frm.grid1.DoubleClick += new EventHandler(ShowMonthDets);
            frm.Show();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Second level of ShowTransMonthly. For the double-clicked month it lists totals per item
        /// (codes 1 to 4, from the detail tables) or per payee (codes 5 and 6, from the cash
        /// tables). Each row keeps its serial in Tag, and a double-click opens ShowState.
        /// </summary>
        private void ShowMonthDets(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataGridView grid = (DataGridView)sender;

            string Type = grid.Tag.ToString();

            // Cell 0 holds the month number put there by ShowTransMonthly, and it goes into the
            // month(date) filter unchanged.
            string MonthNo = grid.CurrentRow.Cells[0].Value.ToString();
            
            listfrm frm = new listfrm(1,1);
            string head = "المشتريات";
            if (App.Lang == 1) head = "Purchases";
            if (Type == "2") { head = "مرتجع المشتريات "; if (App.Lang == 1) head = "Purchases Ret. "; }
            if (Type == "3") { head = "المبيعات "; if (App.Lang == 1) head = "Sales "; }

            string h2 = " بالصنف";
            if (App.Lang == 1) h2 = "By Item";
            head = head + h2;
            frm.Head.Text = head;

            frm.MdiParent = App.Parent;
            ShapGrid(frm.grid1);
            int r;
            List<List<string>> res = new List<List<string>>();
            switch (Type)
            {
                case "1":
                    res = DataAccess.ExecQuary("select item,sum(total*rate) from pinvd where month(date)=" + MonthNo + " group by item", App.TransName);
                    break;
                case "2":
                    res = DataAccess.ExecQuary("select item,sum(total*rate) from rpinvd where month(date)=" + MonthNo + " group by item", App.TransName);
                    break;
                case "3":
                    res = DataAccess.ExecQuary("select item,sum(total*rate) from sinvd where month(date)=" + MonthNo + " group by item", App.TransName);
                    break;
                case "4":
                    res = DataAccess.ExecQuary("select item,sum(total*rate) from rsinvd where month(date)=" + MonthNo + " group by item", App.TransName);
                    break;
                case "5":
                    res = DataAccess.ExecQuary("select payee,sum(amount*rate) from cashin where month(date)=" + MonthNo + " group by payee", App.TransName);
                    break;
                case "6":
                    res = DataAccess.ExecQuary("select payee,sum(amount*rate) from cashout where month(date)=" + MonthNo + " group by payee", App.TransName);
                    break;

            }
            for (int i = 1; i < res.Count; i++)
            {
                double cb = 0;
                // An empty total counts as zero and is skipped in the same way as a real zero.
                if (res[i][1] != "") cb = double.Parse(res[i][1]);
                if (cb != 0 )
                {
                    r = frm.grid1.Rows.Add();
                    // Item serials and payee serials are both resolved through Item.GetBySerial
                    // for the Ref and name cells.
                    Item it = Item.GetBySerial(res[i][0]);
                    // CurType is overwritten with each added row's type, so after the loop it
                    // holds the type of the last row added. ShowState sets it again from the
                    // clicked row.
                    CurType = int.Parse(it.Type);
                    frm.grid1.Rows[r].Tag = res[i][0];
                    frm.grid1.Rows[r].Cells[0].Value = it.Ref;
                    frm.grid1.Rows[r].Cells[1].Value = it.Descx;
                    frm.grid1.Rows[r].Cells[2].Value = cb.ToString("#########");
                }
                    
                }
            
            frm.grid1.DoubleClick += new EventHandler(ShowState);
            frm.Show();
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Lists the bal balances of one typed group, summed per pid. Each row keeps its pid in Tag
        /// and takes its Ref and name from Item.GetByCode. Stock (typed 2) sums balv, and every
        /// other type sums bal. A double-click opens ShowDets for that pid.
        /// </summary>
        private void ShowBalType(string Type)
        {

            this.Cursor = Cursors.WaitCursor;
            listfrm frm = new listfrm(1,0);


            string head = "الأصناف";
            if (App.Lang == 1) head = "Products";
            // Code 4 selects the suppliers heading, 5 customers and 6 banks. Any other code,
            // including stock, keeps the products heading.
            if (Type == "4") { head = "الموردين "; if (App.Lang == 1) head = "Suppliers "; }
            if (Type == "5") { head = "العملاء "; if (App.Lang == 1) head = "Customers "; }
            if (Type == "6") { head = "البنوك "; if (App.Lang == 1) head = "Banks "; }
            string h2 = "أرصدة " + head+" بالمجاميع";
            if (App.Lang == 1) h2 =head+ " Balances by Group";

            frm.Head.Text = h2;


            frm.MdiParent = App.Parent;
            ShapGrid(frm.grid1);
            // CurType is reset here so that ShowState has a type even when no item further down
            // carries one.
            CurType = 5;
            int r;

            List<List<string>> res = new List<List<string>>();
            // Only rows with a non-zero current bal are included, for both branches.
            if (Type == "2") res = DataAccess.ExecQuary("select pid,sum(balv) from bal where typed=" + Type + " and bal<>0 group by pid", App.TransName);
            else
                res = DataAccess.ExecQuary("select pid,sum(bal) from bal where typed=" + Type + " and bal<>0 group by pid", App.TransName);
            for (int i = 1; i < res.Count; i++)
            {
                if (res[i][1] != "")
                {
                    double cb = double.Parse(res[i][1]);
                    if (cb != 0)
                    {
                        r = frm.grid1.Rows.Add();
                        frm.grid1.Rows[r].Tag = res[i][0];
                        Item it = Item.GetByCode(res[i][0]);
                        frm.grid1.Rows[r].Cells[0].Value = it.Ref;
                        frm.grid1.Rows[r].Cells[1].Value = it.Descx;
                        frm.grid1.Rows[r].Cells[2].Value = cb.ToString("#########");
                    }
                }
            }
            frm.grid1.DoubleClick += new EventHandler(ShowDets);

            frm.Show();
            this.Cursor = Cursors.Default;



        }
        /// <summary>
        /// Lists opening stock value per pid as start times sprice, only for rows whose current bal
        /// is non-zero. A double-click opens ShowStartDets. No heading is set on the form.
        /// </summary>
        private void ShowStartType(string Type)
        {

            this.Cursor = Cursors.WaitCursor;
            listfrm frm = new listfrm(1,0);

            frm.MdiParent = App.Parent;
            ShapGrid(frm.grid1);
            // CurType takes the passed type here, whereas ShowBalType forces it to 5.
            CurType = int.Parse(Type);
            
            int r;

            List<List<string>> res = DataAccess.ExecQuary("select pid,sum(start*sprice) from bal where typed=" + Type + " and bal<>0 group by pid", App.TransName);
            for (int i = 1; i < res.Count; i++)
            {
                if (res[i][1] != "")
                {
                    double cb = double.Parse(res[i][1]);
                    if (cb != 0)
                    {
                        r = frm.grid1.Rows.Add();
                        frm.grid1.Rows[r].Tag = res[i][0];
                        Item it = Item.GetByCode(res[i][0]);
                        frm.grid1.Rows[r].Cells[0].Value = it.Ref;
                        frm.grid1.Rows[r].Cells[1].Value = it.Descx;
                        frm.grid1.Rows[r].Cells[2].Value = cb.ToString("#########");
                    }
                }
            }
            frm.grid1.DoubleClick += new EventHandler(ShowStartDets);

            frm.Show();
            this.Cursor = Cursors.Default;
            
             
        
        }
        /// <summary>
        /// Adds the three unnamed columns that most lists here fill by index: 0 reference, 1 name
        /// and 2 value, 80, 280 and 80 pixels wide. Headers are Arabic when App.Lang is 0 and
        /// English otherwise. Each call appends three more columns, so it suits only a fresh grid.
        /// </summary>
        public void ShapGrid(DataGridView grid1)
        {
            int myval;
            if (App.Lang == 0)
            {

                myval = grid1.Columns.Add("", "كود");
                grid1.Columns[myval].Width = 80;
                myval = grid1.Columns.Add("", "الإسم");
                grid1.Columns[myval].Width = 280;
                myval = grid1.Columns.Add("", "قيمة");
                grid1.Columns[myval].Width = 80;
            }
            else
            {
                myval = grid1.Columns.Add("", "Ref");
                grid1.Columns[myval].Width = 80;
                myval = grid1.Columns.Add("", "Name");
                grid1.Columns[myval].Width = 280;
                myval = grid1.Columns.Add("", "Value");
                grid1.Columns[myval].Width = 80;
            }
        }
        /// <summary>
        /// Four columns for ItemPur: 0 reference, 1 date, 2 quantity and 3 price.
        /// </summary>
        public void ShapItem(DataGridView grid1)
        {
            int myval;
            if (App.Lang == 0)
            {

                myval = grid1.Columns.Add("", "رقم");
                grid1.Columns[myval].Width = 80;
                myval = grid1.Columns.Add("", "تاريخ");
                grid1.Columns[myval].Width = 180;
                myval = grid1.Columns.Add("", "كمية");
                grid1.Columns[myval].Width = 80;
                myval = grid1.Columns.Add("", "سعر");
                grid1.Columns[myval].Width = 80;
            }
            else
            {
                myval = grid1.Columns.Add("", "Ref");
                grid1.Columns[myval].Width = 80;
                myval = grid1.Columns.Add("", "Date");
                grid1.Columns[myval].Width = 180;
                myval = grid1.Columns.Add("", "Qty");
                grid1.Columns[myval].Width = 80;
                myval = grid1.Columns.Add("", "Price");
                grid1.Columns[myval].Width = 80;
            }
        }




        /// <summary>
        /// Six columns for GrossProfit_Click: reference, name, quantity, sales value, cost and
        /// profit.
        /// </summary>
        public void ShapGridx(DataGridView grid1)
        {
            int myval;
            if (App.Lang == 0)
            {

                myval = grid1.Columns.Add("", "كود");
                grid1.Columns[myval].Width = 80;
                myval = grid1.Columns.Add("", "الإسم");
                grid1.Columns[myval].Width = 180;
                myval = grid1.Columns.Add("", "كمية");
                grid1.Columns[myval].Width = 60;
                myval = grid1.Columns.Add("", "بيع");
                grid1.Columns[myval].Width = 60;
                myval = grid1.Columns.Add("", "تكلفة");
                grid1.Columns[myval].Width = 60;
                myval = grid1.Columns.Add("", "ربح");
                grid1.Columns[myval].Width = 60;
            }
            else
            {
                myval = grid1.Columns.Add("", "Ref");
                grid1.Columns[myval].Width = 80;
                myval = grid1.Columns.Add("", "Name");
                grid1.Columns[myval].Width = 180;
                myval = grid1.Columns.Add("", "Qty");
                grid1.Columns[myval].Width = 60;
                myval = grid1.Columns.Add("", "Value");
                grid1.Columns[myval].Width = 60;
                myval = grid1.Columns.Add("", "Cost");
                grid1.Columns[myval].Width = 60;
                myval = grid1.Columns.Add("", "Profit");
                grid1.Columns[myval].Width = 60;

            }
        }

        /// <summary>
        /// Second level of ShowBalType. It lists each bal row of the clicked pid with a non-zero
        /// balance, one row per serial. The serial is kept in the row Tag so ShowState can resolve
        /// the item.
        /// </summary>
        public void ShowDets(object sender, EventArgs e)
        {

            

            DataGridView grid = (DataGridView)sender;

            string Code = grid.CurrentRow.Tag.ToString();


            listfrm frm = new listfrm(1,1);

            // The clicked row's name cell becomes the heading of the new list.
            frm.Head.Text = grid.CurrentRow.Cells[1].Value.ToString();

            frm.MdiParent = App.Parent;
            ShapGrid(frm.grid1);



            int r;

            List<List<string>> res = DataAccess.ExecQuary("select serial,bal from bal where pid='" + Code + "' and bal<>0", App.TransName);
            for (int i = 1; i < res.Count; i++)
            {
                if (res[i][1] != "")
                {
                    double cb = double.Parse(res[i][1]);
                    

                    if (cb != 0)
                    {
                        Item it = Item.GetBySerial(res[i][0]);
                        // An item with a type sets CurType. An item without one leaves the
                        // previous value, which ShowState may then use.
                        if (it.Type != null) CurType = int.Parse(it.Type);
                        r = frm.grid1.Rows.Add();

                        frm.grid1.Rows[r].Tag = res[i][0];
                        frm.grid1.Rows[r].Cells[0].Value = it.Ref;

                        frm.grid1.Rows[r].Cells[1].Value = it.Descx;

                        frm.grid1.Rows[r].Cells[2].Value = cb.ToString("#########");
                    }
                }
            }



            frm.grid1.DoubleClick += new EventHandler(ShowState);
            frm.Show();
        }

        /// <summary>
        /// Second level of ShowStartType. It lists the opening value per serial for the clicked
        /// pid, with the same bal&lt;&gt;0 filter. No DoubleClick handler is attached, so the chain
        /// ends here.
        /// </summary>
        public void ShowStartDets(object sender, EventArgs e)
        {



            DataGridView grid = (DataGridView)sender;

            string Code = grid.CurrentRow.Tag.ToString();


            listfrm frm = new listfrm(1,1);


            frm.MdiParent = App.Parent; 
            ShapGrid(frm.grid1);
            int r;
            List<List<string>> res = DataAccess.ExecQuary("select serial,sum(start*sprice) from bal where pid='" + Code + "' and bal<>0 group by serial", App.TransName);
            for (int i = 1; i < res.Count; i++)
            {
                if (res[i][1] != "")
                {
                    double cb = double.Parse(res[i][1]);


                    if (cb != 0)
                    {
                        
                        r = frm.grid1.Rows.Add();

                        frm.grid1.Rows[r].Tag = res[i][0];
                        Item it = Item.GetBySerial(res[i][0]);
                        frm.grid1.Rows[r].Cells[0].Value = it.Ref;

                        frm.grid1.Rows[r].Cells[1].Value = it.Descx;

                        frm.grid1.Rows[r].Cells[2].Value = cb.ToString("#########");
                    }
                }
            }

           
            frm.Show();
        }




        /// <summary>
        /// Row-level view of GetPurchaseDisc, using the same query and type "4" filter with one row
        /// per payee. The value cell gets the raw query text rather than the whole-number format,
        /// and rows get no Tag.
        /// </summary>
        private void ShowPurchaseDisc()
        {
            listfrm frm = new listfrm(1,1);


            frm.MdiParent = App.Parent;
            ShapGrid(frm.grid1);
            int r;

            List<List<string>> res = DataAccess.ExecQuary("select payee,sum(amount*rate) from cashout where ptype=2 and date<=" + App.PrepDate(Edate.Value) + " group by payee", App.TransName);

            for (int j = 1; j < res.Count; j++)
            {
                string t = DataAccess.ExecVal("select type from enterprise where serial=" + res[j][0], App.DataName);


                if (t == "4")
                {

                    r = frm.grid1.Rows.Add();
                    Item it = Item.GetBySerial(res[j][0]);

                    frm.grid1.Rows[r].Cells[0].Value = it.Ref;

                    frm.grid1.Rows[r].Cells[1].Value = it.Descx;
                    frm.grid1.Rows[r].Cells[2].Value = res[j][1];
                }
               



            }

            frm.Show();
        }
        /// <summary>
        /// Row-level view of GetSalesDisc, keeping payees of type "5". The value cell holds the raw
        /// sum text.
        /// </summary>
        private void ShowSalesDisc()
        {
            listfrm frm = new listfrm(1,1);


            frm.MdiParent = App.Parent;
            ShapGrid(frm.grid1);
            int r;

            List<List<string>> res = DataAccess.ExecQuary("select payee,sum(amount*rate) from cashin where ptype=2 and date<=" + App.PrepDate(Edate.Value) + " group by payee", App.TransName);

            for (int j = 1; j < res.Count; j++)
            {
                string t = DataAccess.ExecVal("select type from enterprise where serial=" + res[j][0], App.DataName);


                if (t == "5")
                {

                    r = frm.grid1.Rows.Add();
                    Item it = Item.GetBySerial(res[j][0]);

                    frm.grid1.Rows[r].Cells[0].Value = it.Ref;

                    frm.grid1.Rows[r].Cells[1].Value = it.Descx;
                    frm.grid1.Rows[r].Cells[2].Value = res[j][1];
                }
            }



            frm.Show();
        }

        /// <summary>
        /// Opens a statement for cell 0 of the clicked row, from 1 January of the year in
        /// App.TransName up to this form's Edate. The statement type comes from the clicked row's
        /// item when it has a type, otherwise from CurType as it was last set.
        /// </summary>
        public void ShowState(object sender, EventArgs e)
        {
            DataGridView grid = (DataGridView)sender;

            // Cell 0 holds the Ref shown to the user, which becomes the state form's Payee. The
            // row Tag holds the serial used for the type lookup.
            string Code = grid.CurrentRow.Cells[0].Value.ToString();
            Item rowItem = Item.GetBySerial(grid.CurrentRow.Tag.ToString());
            if (rowItem.Type != null) CurType = int.Parse(rowItem.Type);

            state frm = new state(CurType.ToString());

            frm.Payee.Text = Code;
            // Day and month are both 01, so the culture's day and month order used by
            // DateTime.Parse does not change the result.
            frm.Sdate.Value = DateTime.Parse("01/01/" + App.TransName);

            frm.Edate.Value = Edate.Value;
            frm.MdiParent = App.Parent;
            // The statement is computed before the form is shown, so it opens already filled.
            frm.Go_Click(new object(), new EventArgs());
            frm.Show();



        }


        /// <summary>
        /// Lists profit per item as total minus cost over all sales invoice lines, with no date
        /// filter. Zero rows are skipped, and a double-click opens ShowProfitDets.
        /// </summary>
        private void ShowProfit()
        {
            this.Cursor = Cursors.WaitCursor;
            listfrm frm = new listfrm(1,0);

            frm.MdiParent = App.Parent;
            ShapGrid(frm.grid1);
            int r;

            List<List<string>> res = DataAccess.ExecQuary("select item,sum(total)-sum(cost) from sinvd group by item", App.TransName);
            for (int i = 1; i < res.Count; i++)
            {
                if (res[i][1] != "")
                {
                    double cb = double.Parse(res[i][1]);
                    if (cb != 0)
                    {
                        r = frm.grid1.Rows.Add();
                        frm.grid1.Rows[r].Tag = res[i][0];
                        Item it = Item.GetBySerial(res[i][0]);

                        frm.grid1.Rows[r].Cells[0].Value = it.Ref;

                        frm.grid1.Rows[r].Cells[1].Value = it.Descx;
                        frm.grid1.Rows[r].Cells[2].Value = cb.ToString("#########");
                    }
                }
            }
            frm.grid1.DoubleClick += new EventHandler(ShowProfitDets);

            frm.Show();
            this.Cursor = Cursors.Default;

        }
        private void ShowProfitDets(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            listfrm frm = new listfrm(1,1);

            frm.MdiParent = App.Parent;
            ShapGrid(frm.grid1);
            int r;

            // Groups by payee the sales of the item in the clicked row.
            string Code = ((DataGridView)sender).CurrentRow.Tag.ToString();
            List<List<string>> res = DataAccess.ExecQuary("select payee,sum(total-cost) from sinvd where item=" + Code + " group by payee", App.TransName);
            for (int i = 1; i < res.Count; i++)
            {
                // Each row here is a payee for the clicked item and is resolved through
                // Item.GetBySerial like the item rows.
                double cb = double.Parse(res[i][1]);
                if (cb != 0)
                {
                    r = frm.grid1.Rows.Add();
                    frm.grid1.Rows[r].Tag = res[i][0];
                    Item it = Item.GetBySerial(res[i][0]);

                    frm.grid1.Rows[r].Cells[0].Value = it.Ref;

                    frm.grid1.Rows[r].Cells[1].Value = it.Descx;
                    frm.grid1.Rows[r].Cells[2].Value = cb.ToString("#########");
                }

            }
            frm.Show();
            this.Cursor = Cursors.Default;
        }






        /// <summary>
        /// Shows the purchase history of the item in the clicked row. First come its opening
        /// quantity and price from bal, with Ref and Date blank, then every purchase line ordered
        /// by date. The serial comes from the row Tag set by GrossProfit_Click.
        /// </summary>
        public void ItemPur(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataGridView grid = (DataGridView)sender;

            string Code = grid.CurrentRow.Tag.ToString();


            listfrm frm = new listfrm(1,1);


            frm.MdiParent = App.Parent;
            ShapItem(frm.grid1);
            int r;
            // An item with several bal rows gets one opening line for each row.
            List<List<string>> res = DataAccess.ExecQuary("select start,sprice from bal where serial=" + Code, App.TransName);
            for (int j = 1; j < res.Count; j++)
            {
                r = frm.grid1.Rows.Add();
                frm.grid1.Rows[r].Cells[2].Value = res[j][0];
                frm.grid1.Rows[r].Cells[3].Value = res[j][1];
            }
            
            res = DataAccess.ExecQuary("select ref,date,qty,price from pinvd where item=" + Code+" order by date", App.TransName);
            for (int j = 1; j < res.Count; j++)
            {
                r = frm.grid1.Rows.Add();
                frm.grid1.Rows[r].Cells[0].Value = res[j][0];
                frm.grid1.Rows[r].Cells[1].Value = res[j][1];
                frm.grid1.Rows[r].Cells[2].Value = res[j][2];
                frm.grid1.Rows[r].Cells[3].Value = res[j][3];
            }

            frm.Show();
            this.Cursor = Cursors.Default;
        }



        private void Salesb_Click(object sender, EventArgs e)
        {
            // Monthly sales invoice totals, code "3" in ShowTransMonthly.
            ShowTransMonthly("3");
        }

        /// <summary>
        /// Lists profit by item over all sales lines: quantity, sales total, cost and total minus
        /// cost, formatted with App.Format. Item data comes from DataItem here, while the other
        /// lists use Item. A double-click opens ItemPur.
        /// </summary>
        private void GrossProfit_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            listfrm frm = new listfrm(1, 0);

            string q = "الأرباح بالأصنف";
            if (App.Lang == 1) q = "Profit By Item";
            frm.Head.Text = q;


            frm.MdiParent = App.Parent;
            ShapGridx(frm.grid1);
            int r;

            List<List<string>> res = DataAccess.ExecQuary("select item,sum(qty),sum(total),sum(cost),sum(total-cost) from sinvd group by item order by item", App.TransName);
            for (int i = 1; i < res.Count; i++)
            {
                // cb is the quantity column, so items with zero total quantity are skipped
                // whatever their profit.
                double cb = double.Parse(res[i][1]);
                if (cb!=0)
                { 
                    r = frm.grid1.Rows.Add();
                    frm.grid1.Rows[r].Tag = res[i][0];
                    DataItem it = DataItem.GetBySerial(res[i][0]);
                    frm.grid1.Rows[r].Cells[0].Value = it.Reference;

                    frm.grid1.Rows[r].Cells[1].Value = it.Description;
                    frm.grid1.Rows[r].Cells[2].Value = res[i][1];
                    frm.grid1.Rows[r].Cells[3].Value = double.Parse(res[i][2]).ToString(App.Format);
                    // Cost and profit can come back empty, and in that case those cells stay
                    // blank.
                    if (res[i][3] != "")
                        frm.grid1.Rows[r].Cells[4].Value = double.Parse(res[i][3]).ToString(App.Format);

                    if (res[i][4] != "")
                        frm.grid1.Rows[r].Cells[5].Value = double.Parse(res[i][4]).ToString(App.Format);
                }
                
            }
              
            frm.grid1.DoubleClick += new EventHandler(ItemPur);
            frm.Show();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lists every type 7 enterprise with non-zero net spending, computed as cash out minus
        /// cash in over all dates. This list always uses type 7, while GetExpenses prefers the
        /// balexpense configuration, so the list and the Expenses label can cover different payees.
        /// </summary>
        private void Expensesb_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            listfrm frm = new listfrm(1, 0);

            string q = "بيان المصروفات";
            if (App.Lang == 1) q = "Expenses List";
            frm.Head.Text = q;


            frm.MdiParent = App.Parent;
            ShapGrid(frm.grid1);
            int r;

            List<List<string>> res = DataAccess.ExecQuary("select serial from enterprise where type=7", App.DataName);
            for (int i = 1; i < res.Count; i++)
            {
                double Val = 0;
                string v;


                v = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + res[i][0], App.TransName);
                if (v != "") Val += double.Parse(v);

                v = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + res[i][0], App.TransName);
                if (v != "") Val -= double.Parse(v);

                if (Val != 0)
                {

                    r = frm.grid1.Rows.Add();
                    frm.grid1.Rows[r].Tag = res[i][0];
                    Item it = Item.GetBySerial(res[i][0]);
                    frm.grid1.Rows[r].Cells[0].Value = it.Ref;

                    frm.grid1.Rows[r].Cells[1].Value = it.Descx;
                    frm.grid1.Rows[r].Cells[2].Value = Val.ToString("#########");
                }
               

            }



            frm.Show();
            this.Cursor = Cursors.Default;
        }

       

        private void NetProfit_Click(object sender, EventArgs e)
        {

            // Per-item profit list over all sales lines.
            ShowProfit();
        }

        private void BankAccounts_Click(object sender, EventArgs e)
        {
            ShowBalType("6");
        }



        /// <summary>
        /// Opens the same list as StartStockx_Click. The Starts button is created hidden.
        /// </summary>
        private void Starts_Click(object sender, EventArgs e)
        {
            ShowStartType("2");
        }
        private void CurStockb_Click(object sender, EventArgs e)
        {
            // Current stock grouped by pid, summed on balv.
            ShowBalType("2");
        }

        private void Configure_Click(object sender, EventArgs e)
        {
            // Opens the sheetcfg form as a child of App.Parent.
            sheetcfg frm = new sheetcfg();
            frm.MdiParent = App.Parent;
            frm.Show();
        }
        

        private void Suppliersb_Click(object sender, EventArgs e)
        {
            // Supplier balances, grouped by pid over typed 4.
            ShowBalType("4");
        }

        private void Purchaseb_Click(object sender, EventArgs e)
        {
            // Monthly purchase invoice totals, code "1" in ShowTransMonthly.
            ShowTransMonthly("1");
        }

        private void StartStockx_Click(object sender, EventArgs e)
        {
            ShowStartType("2");
        }

        private void FixedAssets_Click(object sender, EventArgs e)
        {
            // The report is parented to this form's MdiParent rather than App.Parent, and GetRec
            // runs only after Show.
            assetrep frm = new assetrep();
            frm.MdiParent = this.MdiParent;
            frm.Show();
            frm.GetRec();
        }

        private void SalesCost_Click(object sender, EventArgs e)
        {
            // Opens itemcost under this form's MdiParent.
            itemcost frm = new itemcost();
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Lists purchase discounts per payee.
            ShowPurchaseDisc();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Lists sales discounts per payee.
            ShowSalesDisc();
        }

        private void button13_Click(object sender, EventArgs e)
        {

        }

       
    }

}
