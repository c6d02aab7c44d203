using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrineNor;
using DorsaLia;
using Xunit;
using static Tests.TestEnv;

namespace Tests
{
    /// <summary>
    /// The shared Reports group (MC3 in Trading): each report shows the documents that Books saved
    /// through the Business calls of the invoice, voucher and store-note screens.
    /// </summary>
    public class ReportTests
    {
        static string Tea, Rice, Sup, Cus, Store;
        static string Today => DateTime.Now.ToString(App.DateFormat);

        /// <summary>A new enterprise row of type (2 item, 4 supplier, 5 customer), as the data screens add it.</summary>
        static string New(string type, string name) => Item.SaveNew(DataItem.GetTypeCode(type), name, type, "", "enterprise", App.DataName);

        /// <summary>Saves an invoice of type (1 purchase, 3 sale) as the invoice screens do; lines are (item, qty, price, tax a unit).</summary>
        static void Invoice(int type, string payee, DateTime date, params object[] lines)
        {
            var inv = new Invoice(type, App.TransName, "") { Date = date.ToString(App.DateFormat), Ref = "", Payee = payee, Pdesc = Item.GetBySerial(payee).Descx, Store = Store };
            double total = 0;
            for (int i = 0; i < lines.Length; i += 4)
            {
                double q = Convert.ToDouble(lines[i + 1]), p = Convert.ToDouble(lines[i + 2]), t = Convert.ToDouble(lines[i + 3]);
                Item it = Item.GetBySerial((string)lines[i]);
                inv.Items.Add(new ItemDets { Item = it.Serial, Iref = it.Ref, Descx = it.Descx, Qty = q.ToString(), Price = p.ToString(), Total = (q * p).ToString(), Store = Store, Tax = t.ToString(), Basic = (p - t).ToString() });
                total += q * p;
            }
            inv.Total = inv.Amount = total.ToString();
            inv.Save("", App.CurCashId);
        }

        /// <summary>Saves a voucher of type (2 receipt, 1 payment) as the treasury screen does; a cheque number makes it a cheque.</summary>
        static void Voucher(int type, string payee, double amount, string chkno = null)
        {
            var p = new Pay(type, App.TransName) { Ref = "", Payee = payee, Amount = amount.ToString(), Date = Today, Comment = " ", Pdescx = Item.GetBySerial(payee).Descx };
            if (chkno != null)
            {
                p.Ptype = "1";
                p.Cheques.Add(new ChkDets { Chkno = chkno, Amount = p.Amount, Edate = Today, Ddate = Today, Bank = "0", Id = App.CurCashId });
            }
            p.Save();
        }

        /// <summary>
        /// Trading (app 0) in English: a purchase of 10 tea at 4 and 20 rice at 2.5 (90) from Tea House,
        /// a sale of 3 tea at 6 (0.5 tax in it) and 5 rice at 4 (38) to Green Grocer, who pays 20 in
        /// cash and 10 by cheque 777 (due today), 50 paid to Tea House, and a delivery note of 2
        /// tea at 4 to Green Grocer. Stock: tea 5, rice 15.
        /// </summary>
        static void Books(int app = 0, int allUse = 1)
        {
            Start(app, 1, allUse);
            Store = DataAccess.ExecVal("select serial from enterprise where type=1", App.DataName);
            Tea = New("2", "Green tea"); Rice = New("2", "Rice"); Sup = New("4", "Tea House"); Cus = New("5", "Green Grocer");
            Invoice(1, Sup, DateTime.Now, Tea, 10, 4, 0, Rice, 20, 2.5, 0);
            Invoice(3, Cus, DateTime.Now, Tea, 3, 6, 0.5, Rice, 5, 4, 0);
            Voucher(2, Cus, 20);
            Voucher(2, Cus, 10, "777");
            Voucher(1, Sup, 50);
            var n = new ItemNote(App.CurNoteId, "3") { Date = Today, Store = Store, Tox = Cus, Comment = " ", Total = "8", Amount = "8" };
            n.Items.Add(new TransItemDets { Item = Tea, Descx = "Green tea", Qty = "2", Price = "4", Total = "8" });
            n.Save();
        }

        static string Ref(string serial) => Item.GetBySerial(serial).Ref;

        /// <summary>The rows of a grid, cells joined by '|'.</summary>
        static string[] Rows(Form f, string grid) => Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>()
            .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();

        static string Text(Form f, string name) => Get<Control>(f, name).Text;

        /// <summary>A handler that picks the entry named text in a Choices list.</summary>
        static System.Action<Form> Pick(string text) => f =>
        {
            var c = Get<ComboBox>(f, "Cchoose");
            c.SelectedItem = c.Items.Cast<Item>().First(i => i.Descx == text);
        };

        /// <summary>Clicks the report's Excel button; returns the lines of the sheet it wrote.</summary>
        static string[] Excel(Form f, string button)
        {
            string[] before = Directory.GetFiles(".", "Book*.csv");
            Click(f, button);
            string file = Directory.GetFiles(".", "Book*.csv").Except(before).Single();
            return File.ReadAllLines(file);
        }

        /// <summary>Clicks the report's print button, then Print in the print window; returns the text of the printed page.</summary>
        static string Print(Form f, string button, string text)
        {
            string def = new PrinterSettings().PrinterName;
            string[] before = PrintTests.Pdfs(def);
            Form p = Opened(() => Click(f, button));
            Assert.IsType<prnt>(p);
            PrintTests.NoMessage(() => Click(p, "button1"));
            return PrintTests.Printed(def, before, text);
        }

        /// <summary>Reports > Balances lists item stock with its value, and customer and supplier balances.</summary>
        [Fact]
        public void BalancesShowStockAndAccounts()
        {
            Books();
            Form f = Menu(3, "301");
            Get<ComboBox>(f, "Ctype").SelectedIndex = 0;
            Click(f, "Go");
            // Stock is valued at the average purchase price.
            Assert.Equal(new[] { Ref(Tea) + "|Green tea|5|20|4", Ref(Rice) + "|Rice|15|37.5|2.5" }, Rows(f, "Grid1"));
            Assert.Equal("57.5", Text(f, "Total"));
            Assert.Equal(new[] { "Reference,Name,Balance,Value,Cost", Ref(Tea) + ",Green tea,5,20,4", Ref(Rice) + ",Rice,15,37.5,2.5" }, Excel(f, "Excel"));
            Get<ComboBox>(f, "Ctype").SelectedIndex = 2;
            Click(f, "Go");
            Assert.Equal(new[] { Ref(Cus) + "|Green Grocer|8|" }, Rows(f, "Grid1"));
            Assert.Equal("8", Text(f, "Total"));
            Get<ComboBox>(f, "Ctype").SelectedIndex = 1;
            Click(f, "Go");
            Assert.Equal(new[] { Ref(Sup) + "|Tea House||40" }, Rows(f, "Grid1"));
            Assert.Equal("-40", Text(f, "Total"));
            Stop();
        }

        /// <summary>From the financial sheet's customer balances a customer's statement opens; its Adjust joins a payee's balance rows with the balance Go showed for that payee only, a zero balance too.</summary>
        [Fact]
        public void StatementAdjustWritesItsOwnPayeesBalance()
        {
            Books();
            long shop = long.Parse(New("5", "Corner Shop"));
            var e = DataAccess.ExecQuary("select code,pid from enterprise where serial=?", App.DataName, new object[] { shop })[1];
            DataAccess.Exec("delete from bal where serial=?", App.TransName, new object[] { shop });
            for (int i = 0; i < 2; i++)
                DataAccess.Exec("insert into bal(serial,code,pid,typed,start,bal,store) values(?,?,?,5,5,5,0)", App.TransName, new object[] { shop, e[0], e[1] });
            // He pays his opening balance.
            Voucher(2, shop.ToString(), 5);
            Func<string[]> bals = () => DataAccess.ExecQuary("select bal from bal where serial=?", App.TransName, new object[] { shop }).Skip(1).Select(r => r[0]).ToArray();
            string[] before = bals();
            App.GadAll = App.GadFinal = 1;
            try
            {
                Form sheet = Opened(() => Click(Win, "Pic5"));
                var g = Get<DataGridView>(Opened(() => Click(sheet, "button14")), "grid1");
                g = Get<DataGridView>(Opened(() => DoubleClick(g, g[0, 0])), "grid1");
                Form st = Opened(() => DoubleClick(g, g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "Green Grocer").Cells[0]));
                Assert.Equal("8", Text(st, "Bal"));
                // Another payee picked: Adjust waits for his Go.
                Get<TextBox>(st, "Payee").Text = Item.GetBySerial(shop.ToString()).Ref;
                Click(st, "Adj");
                Assert.Equal(before, bals());
                Click(st, "Go");
                Click(st, "Adj");
                Assert.Equal(new[] { "0" }, bals());
            }
            finally { App.GadAll = App.GadFinal = 0; }
            Stop();
        }

        /// <summary>Statements: the customer's invoice and payments with the running balance; it prints.</summary>
        [Fact]
        public void StatementShowsTheCustomersDocuments()
        {
            Books();
            Form f = Menu(3, "302");
            Get<TextBox>(f, "Pcode").Text = Ref(Cus);
            Assert.Equal("Green Grocer", Text(f, "Payee"));
            Click(f, "RepGo");
            string d = DateTime.Now.ToShortDateString();
            Assert.Equal(new[] { "||||||Start Balance", "38||38||1|" + d + "|Sales ", "18|||20|1|" + d + "|Recieve   Cash", "8|||10|2|" + d + "|Recieve   Cheque" }, Rows(f, "RepGrid"));
            Assert.Equal(new[] { "38", "30", "8", "8" }, new[] { "Debit", "Credit", "Net", "Bal" }.Select(n => Text(f, n)));
            Assert.Equal("18,,,20,1," + d + ",Recieve   Cash", Excel(f, "RepExcel")[3]);
            Assert.Matches(@"18 +20 +1 ", Print(f, "RepPrint", "Green Grocer"));
            // A code that names no account leaves the statement empty.
            Get<TextBox>(f, "Pcode").Text = "nobody";
            Click(f, "RepGo");
            Assert.Equal("", Text(f, "Payee"));
            Stop();
        }

        /// <summary>Item Card: the tea's purchase, sale and delivery note with the running stock; the financial sheet's card of it keeps each line's cost in date order, and its monthly card starts from the opening stock.</summary>
        [Fact]
        public void ItemCardFollowsTheItemsMoves()
        {
            Books();
            Form f = Menu(3, "303");
            Get<TextBox>(f, "Pcode").Text = Ref(Tea);
            Click(f, "RepGo");
            string d = DateTime.Now.ToShortDateString();
            Assert.Equal(new[] { "|||||Start Balance|", "10|10||1|" + d + "| Tea House Purchase|", "7||3|1|" + d + "| Green Grocer Sales|", "5||2|1|" + d + "| Green Grocer Deliver|" }, Rows(f, "RepGrid"));
            Assert.Equal(new[] { "10", "5", "5", "5" }, new[] { "Debit", "Credit", "Net", "Bal" }.Select(n => Text(f, n)));
            Assert.Matches(@"7 +3 +1 +" + d, Print(f, "RepPrint", "Green tea"));
            // An opening stock of 4 at 3, and a sale of a month ago: the financial sheet's card lists it first with its own cost, and the monthly card opens with the 4.
            var s = Menu(6, "997");
            var t = Get<ComboBox>(s, "Ctype");
            t.SelectedItem = t.Items.Cast<DataItem>().First(i => i.Description == "Products");
            var gr = Get<ComboBox>(s, "Cgroup");
            gr.SelectedItem = gr.Items.Cast<Item>().First(i => i.Descx == "Items");
            var sg = Get<DataGridView>(s, "grid1");
            int tea = sg.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "Green tea").Index;
            Type(sg, tea, 2, "4");
            Type(sg, tea, 3, "3");
            Click(s, "Save");
            Invoice(3, Cus, DateTime.Now.AddMonths(-1), Tea, 1, 6, 0);
            App.GadAll = App.GadFinal = 1;
            try
            {
                var g = Get<DataGridView>(Opened(() => Click(Opened(() => Click(Win, "Pic5")), "CurStockb")), "grid1");
                g = Get<DataGridView>(Opened(() => DoubleClick(g, g[0, 0])), "grid1");
                Form st = Opened(() => DoubleClick(g, g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "Green tea").Cells[0]));
                Assert.Equal(new[] { "|Start Balance", "3| Green Grocer Sales", "12| Green Grocer Sales", "40| Tea House Purchase", "| Green Grocer Deliver" }, Rows(st, "grid1").Select(r => string.Join("|", r.Split('|').Skip(5))));
                Assert.Equal(new[] { "Start|4|12|||4|12", "10|37" }, new[] { Rows(st, "grid2")[0], string.Join("|", Rows(st, "grid2").Last().Split('|').Skip(5)) });
            }
            finally { App.GadAll = App.GadFinal = 0; }
            Stop();
        }

        /// <summary>Treasury & Cheques: the cash box statement and the unpaid received cheques; it prints; in demo the filters stay shut.</summary>
        [Fact]
        public void TreasuryReportShowsCashAndCheques()
        {
            Books();
            Form f = Menu(3, "304");
            Click(f, "RepGo");
            string d = DateTime.Now.ToShortDateString();
            Assert.Equal(new[] { "|||||Start Balance|", "20|20||1|" + d + "|Green Grocer| ", "-30||50|1|" + d + "|Tea House| " }, Rows(f, "RepGrid"));
            Assert.Equal(new[] { "20", "50", "-30", "-30" }, new[] { "Debit", "Credit", "Total", "Bal" }.Select(n => Text(f, n)));
            Assert.Equal("-30,,50,1," + d + ",Tea House, ", Excel(f, "RepExcel")[3]);
            Assert.Matches(@"-30", Print(f, "RepPrint", "Tea House"));
            Dialogs(() => Click(f, "Type"), Pick("Recieved Cheques Unpaid"));
            Click(f, "RepGo");
            Assert.Equal(new[] { "777|" + d + "|10|Green Grocer|||" }, Rows(f, "RepGrid"));
            Assert.Equal("10", Text(f, "Total"));
            Assert.True(Get<Panel>(f, "Chop").Enabled);
            Books(0, 0);
            Assert.False(Get<Panel>(Menu(3, "304"), "Chop").Enabled);
            Stop();
        }

        /// <summary>Invoices Report: the purchase and the sale with their totals; it exports and prints.</summary>
        [Fact]
        public void InvoicesReportListsPurchasesAndSales()
        {
            Books();
            Form f = Menu(3, "305");
            Click(f, "RepGo");
            string d = DateTime.Now.ToShortDateString();
            Assert.Equal(new[] { "1|" + d + "|Tea House||90||Show Room|90|UnPaid|0||1" }, Rows(f, "RepGrid"));
            Assert.Equal(new[] { "90", "90", "90" }, new[] { "Total", "Net", "UnPaid" }.Select(n => Text(f, n)));
            Dialogs(() => Click(f, "Type"), Pick("Sales Invoices"));
            Click(f, "RepGo");
            // The administrator sees the profit of a sale: 38 less the cost of 3 tea at 4 and 5 rice at 2.5.
            Assert.Equal(new[] { "1|" + d + "|Green Grocer||38||Show Room|38|UnPaid|0||1|13.5" }, Rows(f, "RepGrid"));
            Assert.Equal(new[] { "38", "38", "", "13.5" }, new[] { "Total", "Net", "Discount", "Profit" }.Select(n => Text(f, n)));
            Assert.Equal("1," + d + ",Green Grocer,,38,,Show Room,38,UnPaid,0,,1,13.5", Excel(f, "RepExcel")[1]);
            Assert.Matches(@"1 +" + d + " +Green Grocer", Print(f, "RepPrint", "Green Grocer"));
            Stop();
        }

        /// <summary>POS Report: the day's sale by invoice and, as sales analysis, by product with cost and profit; it prints.</summary>
        [Fact]
        public void PosReportAnalysesTheSales()
        {
            Books();
            Form f = Menu(3, "306");
            Assert.IsType<posrep>(f);
            Click(f, "Go");
            Assert.StartsWith("1|" + DateTime.Now.ToShortDateString() + "||38||0|", Rows(f, "Grid1").Single());
            Assert.Equal(new[] { "38", "", "38" }, new[] { "Total", "Cash", "Credit" }.Select(n => Text(f, n)));
            Assert.Matches(@"1 +" + DateTime.Now.ToShortDateString() + " +38 +0 ", Print(f, "Print", "Visa"));
            Dialogs(() => Click(f, "Type"), Pick("Products"));
            Click(f, "Go");
            Assert.Equal(new[] { Ref(Tea) + "|Green tea|3|18|12|6", Ref(Rice) + "|Rice|5|20|12.5|7.5" }, Rows(f, "Grid1"));
            Assert.Equal(new[] { "38", "13.5" }, new[] { "Total", "Profit" }.Select(n => Text(f, n)));
            Assert.Equal(Ref(Rice) + ",Rice,5,20,12.5,7.5", Excel(f, "Excel")[2]);
            Assert.Matches(@"Green tea +3 +18 +12 +6", Print(f, "Print", "Green tea"));
            Dialogs(() => Click(f, "Type"), Pick("Items Groups"));
            Click(f, "Go");
            Assert.Matches(@"Code +Name +Qty", Print(f, "Print", "Items Groups"));
            // The cafe (app 4) has its own POS report on MC6.
            Books(4);
            f = Menu(6, "306");
            Assert.IsType<posxrep>(f);
            Click(f, "Go");
            Assert.StartsWith("1|" + DateTime.Now.ToShortDateString() + "||38||0|0|", Rows(f, "Grid1").Single());
            Assert.Equal("38", Text(f, "Total"));
            // The hospital (app 5) gets its patient report: a visit saved as the patient and visit screens save them.
            Start(5, 1, 1);
            DataAccess.Exec("insert into patient(ref,descx,place,doctor) values(?,?,?,?)", App.AlDataName, new object[] { 1, "Omar Said", 0, 0 });
            DataAccess.Exec("insert into visits(ref,edate,patient,doctor,status,days,fees,clinic) values(?,?,?,?,?,?,?,?)", App.AlDataName, new object[] { 1, Today, 1, 0, "Angina", 3, 150, 0 });
            f = Menu(6, "306");
            Assert.IsType<hosrep>(f);
            Click(f, "Go");
            Assert.Equal(new[] { "1|Omar Said||" + DateTime.Now.ToShortDateString() + "|Angina|150" }, Rows(f, "grid1"));
            Assert.Equal("150", Text(f, "label2"));
            Stop();
        }

        /// <summary>Limit Report: only the item whose stock is under its order limit.</summary>
        [Fact]
        public void LimitReportListsItemsUnderTheirLimit()
        {
            Books();
            foreach (string it in new[] { Tea, Rice }) new ItemData(it) { Serial = it, Descx = Item.GetBySerial(it).Descx, Limit = "10" }.Save();
            Form f = Menu(3, "307");
            Click(f, "Go");
            Assert.Equal(new[] { Ref(Tea) + "|Green tea|5|10" }, Rows(f, "Grid1"));
            Assert.Equal(new[] { "Code,Name,Balance,Limit", Ref(Tea) + ",Green tea,5,10" }, Excel(f, "Excel"));
            // Inventory Age Days: a rice lot dated two days ahead counts back (-3), within a month as across its end.
            Invoice(1, Sup, DateTime.Now.AddDays(2), Rice, 1, 2.5, 0);
            Get<ComboBox>(f, "Ctype").SelectedIndex = 2;
            Click(f, "Go");
            Assert.Equal(new[] { Ref(Tea) + "|Green tea|5|-1", Ref(Rice) + "|Rice|1|-3", Ref(Rice) + "|Rice|15|-1" }, Rows(f, "Grid1"));
            Stop();
        }

        /// <summary>
        /// Income Statement (Reports 308, and MC6 1111 without a full licence): the cost of
        /// sales is purchases less the stock left (90 - 57.5, the delivery note included), the net
        /// profit is less the expenses, in whole numbers.
        /// </summary>
        [Fact]
        public void IncomeStatementShowsTheProfit()
        {
            var figures = new[] { "Sales", "Purchases", "CurStock", "Cost", "GProfit", "Expenses", "NProfit" };
            Books();
            // 5 paid for rent, an expense item, comes off the gross profit.
            Voucher(1, New("7", "Rent"), 5);
            Form f = Menu(3, "308");
            Assert.Equal(new[] { "38", "90", "58", "33", "6", "5", "1" }, figures.Select(n => Text(f, n)));
            Books(0, 0);
            f = Menu(6);
            Assert.IsType<SimpleSheet>(f);
            Assert.Equal(new[] { "38", "90", "58", "33", "6", "", "6" }, figures.Select(n => Text(f, n)));
            Stop();
        }

        /// <summary>Notes Report: the delivery note with its amount; it prints.</summary>
        [Fact]
        public void NotesReportListsTheDeliveryNote()
        {
            Books();
            Form f = Menu(3, "309");
            Dialogs(() => Click(f, "Type"), Pick("Delivery Notes"));
            Click(f, "RepGo");
            string d = DateTime.Now.ToShortDateString();
            Assert.Equal(new[] { "1|" + d + "|Green Grocer|8|Show Room" }, Rows(f, "RepGrid"));
            Assert.Equal("8", Text(f, "Total"));
            Assert.Equal("1," + d + ",Green Grocer,8,Show Room", Excel(f, "RepExcel")[1]);
            Assert.Matches(@"1 +" + d + " +Green Grocer +8 ", Print(f, "RepPrint", "Delivery Notes"));
            Stop();
        }

        /// <summary>A handler that picks the account named name in the keyboard picker (keybro).</summary>
        static System.Action<Form> Account(string name) => f =>
        {
            Get<TextBox>(f, "Itemd").Text = name;
            Click(f, "button1");
            Click(f, "Gr1");
            Click(f, "button2");
        };

        /// <summary>Balance Revision: the cash box and the customer balance at the start of each day of the month.</summary>
        [Fact]
        public void BalanceRevisionShowsDailyBalances()
        {
            Books();
            Form f = Menu(3, "310");
            // Each day shows the balance at its start: today's moves show from tomorrow on.
            int today = DateTime.Now.Day;
            Assert.Equal(new[] { "", "-30" }, new[] { today, today + 1 }.Select(i => Text(f, "Data" + i)));
            Dialogs(() => Click(f, "Type"), Pick("Customer"));
            Dialogs(() => Click(f, "Payee"), Account("Green"));
            Assert.Equal("Green Grocer", Text(f, "Payee"));
            Assert.Equal(new[] { "", "8" }, new[] { today, today + 1 }.Select(i => Text(f, "Data" + i)));
            Stop();
        }

        /// <summary>The review dashboard (MC5, and Reports 3101) shows today's, the month's and the year's totals; Refresh recomputes the balances alike.</summary>
        [Fact]
        public void ReviewShowsTheDaysTotals()
        {
            var cells = new[] { "Sd", "Sm", "Sy", "Pd", "Cid", "Cod", "Chid", "Dchid", "Dchim" };
            var shown = new[] { "38", "38", "38", "90", "30", "50", "10", "10", "10" };
            Books();
            Form f = Menu(5);
            Assert.IsType<Summery>(f);
            Assert.Equal(shown, cells.Select(n => Text(f, n)));
            string bal = "select serial,bal from bal order by serial";
            var before = DataAccess.ExecQuary(bal, App.TransName).Select(r => string.Join("|", r)).ToList();
            Click(f, "DataRefrech");
            Assert.Equal(shown, cells.Select(n => Text(f, n)));
            Assert.Equal(before, DataAccess.ExecQuary(bal, App.TransName).Select(r => string.Join("|", r)));
            f = Menu(3, "3101");
            Assert.Equal(shown, cells.Select(n => Text(f, n)));
            Stop();
        }

        /// <summary>The review's cheques due today are those due today, not those of today's receipts due on this day of another month.</summary>
        [Fact]
        public void ReviewCountsTheChequesDueToday()
        {
            Start(0, 1, 1);
            Form f = Menu(2);
            Click(f, "Recieve");
            string cus = TreasuryTests.NewPayee(f, 5, "Green Grocer");
            DateTime due = Enumerable.Range(1, 11).Select(m => DateTime.Today.AddMonths(m)).First(d => d.Day == DateTime.Today.Day);
            TreasuryTests.Voucher(f, cus, "310", chk: "C-1", due: due.ToShortDateString());
            TreasuryTests.Voucher(f, cus, "45", chk: "C-2");
            Assert.Equal("45", Text(Menu(5), "Dchid"));
            Stop();
        }

        /// <summary>
        /// Tax Report: a sale typed into the invoice screen with sales tax on, of 5 rice at 15
        /// untaxed and 4 oil at 18 taxed at 0.1 (items of Data > Items Data), splits into its untaxed
        /// value (75) and its 10% value (72, tax 7.2). The Arabic menu offers it only with salestax.txt.
        /// </summary>
        [Fact]
        public void TaxReportSplitsTheSalesTax()
        {
            Start(0, 1, 1);
            // What Main does when salestax.txt is in the working folder.
            App.SalesTax = 1;
            string[] items = MasterDataTests.Items("Rice:15", "Oil:18");
            Form cus = Menu(6, "994");
            Get<TextBox>(cus, "Descx").Text = "Green Grocer";
            Click(cus, "Save");
            Form inv = Opened(() => Click(Menu(1), "Salesb"));
            Get<TextBox>(inv, "Pcode").Text = Text(cus, "Ref");
            var g = Get<DataGridView>(inv, "Grid1");
            Func<string, int> col = n => g.Columns[n].Index;
            // Nothing was bought: each quantity is answered "No Stock" and kept.
            Assert.Equal(new[] { "No Stock", "No Stock" }, Dialogs(() =>
            {
                Type(g, 0, col("ref"), items[0]); Type(g, 0, col("qty"), "5");
                Type(g, 1, col("ref"), items[1]); Type(g, 1, col("qty"), "4"); Type(g, 1, col("tax"), "0.1");
                Click(inv, "Save");
            }));
            Assert.Equal(new[] { "7.2", "154.2" }, new[] { "Stax", "Amount" }.Select(n => Text(inv, n)));
            // Reloaded, the invoice shows the oil line's whole tax.
            Click(inv, "Rf1");
            Assert.Equal(new[] { "0.1", "7.2", "154.2" }, new[] { g.Rows[1].Cells["tax"].Value, g.Rows[1].Cells["totaltax"].Value, Text(inv, "Amount") });
            Form f = Menu(3, "3011");
            Click(f, "Go");
            Assert.Equal(new[] { "1|154.2|0|75||72|7.2|||||||7.2|" + DateTime.Now.ToShortDateString() + "|Green Grocer" }, Rows(f, "Grid1"));
            Assert.Equal(new[] { "154.2", "147", "7.2" }, new[] { "Total", "Net", "Tax" }.Select(n => Text(f, n)));
            Assert.Equal("1,154.2,0,75,,72,7.2,,,,,,,7.2," + DateTime.Now.ToShortDateString() + ",Green Grocer", Excel(f, "Excel")[1]);
            Start(0, 0, 1);
            Menu(3);
            Assert.DoesNotContain(Get<Panel>(Win, "SubMenu").Controls.Cast<Control>(), c => c.Visible && (string)c.Tag == "3011");
            // What Main does when salestax.txt is in the working folder.
            App.SalesTax = 1;
            Program.MyApp = Apps.InitApp();
            Assert.IsType<TaxRep>(Menu(3, "3011"));
            Stop();
        }

        /// <summary>
        /// The report rights of a user who is not the administrator: a clerk allowed the sales
        /// report only is refused the purchases report and the supplier statement with the
        /// program's message, and the notes report and income statement do not open for him.
        /// </summary>
        [Fact]
        public void ReportRightsLimitAClerk()
        {
            Books();
            Form pin = Opened(() => Click(Win, "MC9"));
            Get<TextBox>(pin, "New1").Text = Get<TextBox>(pin, "New2").Text = "4711";
            Click(pin, "Save");
            // The Users screen adds a user under Employees and saves his rights as a profile.
            string clerk = Item.SaveNew("00010007", "Clerk", "13", "", "enterprise", App.DataName);
            var rights = new UserRights(clerk);
            rights.RepRight.Sales = true;
            rights.SaveRights();
            Restart(1, 1, f =>
            {
                var users = Get<ComboBox>(f, "Cusers");
                users.SelectedItem = users.Items.Cast<Item>().Single(i => i.Descx == "Clerk");
                Click(f, "Go");
            });
            Assert.Equal(clerk, App.CurUser.Serial);
            Form r = Menu(3, "305");
            Assert.Equal(new[] { "Not Allowd" }, Dialogs(() => Click(r, "RepGo")));
            Assert.Empty(Rows(r, "RepGrid"));
            Dialogs(() => Click(r, "Type"), Pick("Sales Invoices"));
            Assert.Empty(Dialogs(() => Click(r, "RepGo")));
            Assert.Equal("38", Text(r, "Total"));
            r = Menu(3, "302");
            Get<TextBox>(r, "Pcode").Text = Ref(Sup);
            Assert.Equal(new[] { "Not Allowd" }, Dialogs(() => Click(r, "RepGo")));
            Assert.Null(Menu(3, "309"));
            Assert.Null(Menu(3, "308"));
            Stop();
        }

        /// <summary>The ages report of one customer shows a clerk only the invoices of his own sales, as it does for all customers.</summary>
        [Fact]
        public void AgesReportOfACustomerKeepsAClerkToHisSales()
        {
            Books();
            // The administrator's Invoice and Statement on the totals row open nothing; on a sale Statement opens the customer's.
            var a = new ages { MdiParent = Win };
            a.Show();
            Get<TextBox>(a, "Pcode").Text = Ref(Cus);
            Click(a, "Go");
            var g = Get<DataGridView>(a, "Grid1");
            var menu = Field<ContextMenu>(a, "ctm").MenuItems;
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Last(r => !r.IsNewRow).Cells[0];
            menu[0].PerformClick(); menu[1].PerformClick();
            Assert.Equal(Cursors.Default, a.Cursor);
            g.CurrentCell = g[0, 0];
            Assert.IsType<state>(Opened(() => menu[1].PerformClick()));
            Form pin = Opened(() => Click(Win, "MC9"));
            Get<TextBox>(pin, "New1").Text = Get<TextBox>(pin, "New2").Text = "4711";
            Click(pin, "Save");
            string clerk = Item.SaveNew("00010007", "Clerk", "13", "", "enterprise", App.DataName);
            // A sale of one rice at 4 to Green Grocer by the clerk, beside Books' sale to him by nobody.
            var inv = new Invoice(3, App.TransName, "") { Date = Today, Ref = "", Payee = Cus, Pdesc = "Green Grocer", Store = Store, Sales = clerk };
            inv.Items.Add(new ItemDets { Item = Rice, Iref = Ref(Rice), Descx = "Rice", Qty = "1", Price = "4", Total = "4", Store = Store, Tax = "0", Basic = "4" });
            inv.Total = inv.Amount = "4";
            inv.Save("", App.CurCashId);
            Restart(1, 1, f =>
            {
                var users = Get<ComboBox>(f, "Cusers");
                users.SelectedItem = users.Items.Cast<Item>().Single(i => i.Descx == "Clerk");
                Click(f, "Go");
            });
            // No gadget button lists the report (tag 10): it is made as MainWin's GadShow makes it.
            a = new ages { MdiParent = Win };
            a.Show();
            Get<TextBox>(a, "Pcode").Text = Ref(Cus);
            Click(a, "Go");
            Assert.Equal(new[] { inv.Ref }, Get<DataGridView>(a, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value != null).Select(r => r.Cells[0].Value.ToString()));
            // Days from 1 with To left empty keeps the unpaid sale of today.
            Get<TextBox>(a, "Fx").Text = "1";
            Click(a, "Go");
            Assert.Equal(new[] { inv.Ref }, Get<DataGridView>(a, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value != null).Select(r => r.Cells[0].Value.ToString()));
            // To typed as a word: the program's message, and the cursor back.
            Get<TextBox>(a, "Tx").Text = "ten";
            Assert.Equal(new[] { "Invalid Data" }, Dialogs(() => Click(a, "Go")));
            Assert.Equal(Cursors.Default, a.Cursor);
            Stop();
        }

        /// <summary>A statement starts from the balance of the documents before its dates: a sale of a month ago.</summary>
        [Fact]
        public void StatementStartsFromEarlierDocuments()
        {
            Books();
            Invoice(3, Cus, DateTime.Now.AddMonths(-1), Rice, 3, 4, 0);
            Form f = Menu(3, "302");
            Get<TextBox>(f, "Pcode").Text = Ref(Cus);
            Click(f, "RepGo");
            Assert.Equal(new[] { "12", "50", "30", "20" }, Rows(f, "RepGrid").Select(r => r.Split('|')[0]));
            Assert.Equal(new[] { "38", "30", "8", "20" }, new[] { "Debit", "Credit", "Net", "Bal" }.Select(n => Text(f, n)));
            Stop();
        }

        /// <summary>Balances leave out the accounts that stand at zero unless "Non-zero only" is cleared.</summary>
        [Fact]
        public void BalancesHideZeroUnlessAsked()
        {
            Books();
            string paid = New("5", "Corner Shop");
            Invoice(3, paid, DateTime.Now, Rice, 1, 4, 0);
            Voucher(2, paid, 4);
            Form f = Menu(3, "301");
            Click(f, "Go");
            Assert.Equal(new[] { Ref(Cus) + "|Green Grocer|8|" }, Rows(f, "Grid1"));
            Click(f, "NonZero");
            Click(f, "Go");
            Assert.Equal(new[] { Ref(Cus) + "|Green Grocer|8|", Ref(paid) + "|Corner Shop||" }, Rows(f, "Grid1"));
            Stop();
        }

        /// <summary>A double-click on an invoice's status, once confirmed, marks it paid; the paid and unpaid totals follow.</summary>
        [Fact]
        public void InvoiceStatusIsToggledFromTheReport()
        {
            Books();
            Form f = Menu(3, "305");
            Click(f, "RepGo");
            var grid = Get<DataGridView>(f, "RepGrid");
            grid.CurrentCell = grid.Rows[0].Cells[8];
            var said = Dialogs(() => typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty }), Answer(DialogResult.Yes));
            Assert.Equal(new[] { "Are You Sure" }, said);
            Assert.Equal("Paid", grid.Rows[0].Cells[8].Value);
            Click(f, "RepGo");
            Assert.Equal(new[] { "90", "" }, new[] { "Paid", "UnPaid" }.Select(n => Text(f, n)));
            Stop();
        }

        /// <summary>
        /// The cafe (app 4: Data MC2, Purchases MC4, Reports MC6) as a user enters it: Data > Items
        /// Data saves the items (name, or name:qty bought) in a new group Stationery, Suppliers Data
        /// Nile Supplies, and the Purchases hub buys each qty from him at 2. Returns the items' references.
        /// </summary>
        static string[] Bought(params string[] items)
        {
            Start(4, 1, 1);
            Form f = Menu(2, "993");
            Click(f, "New");
            Get<TextBox>(f, "Descx").Text = "Nile Supplies";
            Click(f, "Save");
            string sup = Text(f, "Ref");
            string[] refs = MasterDataTests.Items(items.Select(i => i.Split(':')[0] + "::2").Prepend("Stationery").ToArray()).Skip(1).ToArray();
            f = Opened(() => Click(Menu(4), "Purchaseb"));
            Get<TextBox>(f, "Pcode").Text = sup;
            var g = Get<DataGridView>(f, "Grid1");
            for (int i = 0, n = 0; i < items.Length; i++)
                if (items[i].Contains(':'))
                {
                    Type(g, n, g.Columns["ref"].Index, refs[i]);
                    Type(g, n++, g.Columns["qty"].Index, items[i].Split(':')[1]);
                }
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            return refs;
        }

        /// <summary>Refresh books a delivery note of a bundle's part as the part: with Gift set = 2 Pen, 10 Pen bought and 3 delivered leave 7 Pen.</summary>
        [Fact]
        public void RefreshBooksANoteOfABundlesPart()
        {
            string[] refs = Bought("Pen:10", "Gift set");
            Form f = Menu(2, "999");
            Get<TextBox>(f, "Itemd").Text = refs[1];
            var g = Get<DataGridView>(f, "Grid1");
            Type(g, 0, 0, refs[0]);
            Type(g, 0, 2, "2");
            Click(f, "Save");
            f = Menu(2, "994");
            Click(f, "New");
            Get<TextBox>(f, "Descx").Text = "Delta Shop";
            Click(f, "Save");
            f = Opened(() => Click(Menu(4), "Deliveryb"));
            Get<ComboBox>(f, "Cpayee").SelectedIndex = 0;
            g = Get<DataGridView>(f, "Grid1");
            Type(g, 0, g.Columns["ref"].Index, refs[0]);
            Type(g, 0, g.Columns["qty"].Index, "3");
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            Click(Menu(6, "3101"), "DataRefrech");
            Assert.Equal(new[] { "Pen 7" }, DataAccess.ExecQuary("select serial,bal from bal where typed=2", App.TransName).Skip(1).Select(r => Item.GetBySerial(r[0]).Descx + " " + r[1]));
            Stop();
        }

        /// <summary>The Purchase Group report of the year picked reads that year's file: 10 Pen bought at 2, then the program in the next year (year.txt) and this year picked.</summary>
        [Fact]
        public void GroupReportReadsThePickedYear()
        {
            Bought("Pen:10");
            string year = App.TransName;
            File.WriteAllText(Work + "year.txt", (int.Parse(year) + 1).ToString());
            Restart(1, 1);
            Form f = Menu(6, "305");
            Dialogs(() => Click(f, "Year"), Pick(year));
            Dialogs(() => Click(f, "Type"), Pick("Purchase Group"));
            Click(f, "RepGo");
            Assert.Equal(new[] { "000100020001|Stationery|10|20" }, Rows(f, "RepGrid"));
            Stop();
        }
    }
}
