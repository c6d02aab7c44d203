using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BrineNor;
using DorsaLia;
using Xunit;
using static Tests.TestEnv;

namespace Tests
{
    /// <summary>
    /// Treasury (MC2 in trading: receipt and payment vouchers, transfer, installments, daily cash,
    /// statement, loan settlement, print, search) and the Ledger screen (MC4: chart of accounts,
    /// journal, general ledger, trial balance, financial statements, assets).
    /// </summary>
    public class TreasuryTests
    {
        static string Today => DateTime.Now.ToShortDateString();

        /// <summary>Trading, English, full licence: the treasury screen from MC2.</summary>
        static Form Treasury()
        {
            Start(0, 1, 1);
            return Menu(2);
        }

        /// <summary>Makes a payee of the given type through the voucher's new-payee button (button22); returns its code.</summary>
        internal static string NewPayee(Form f, int type, string name)
        {
            Dialogs(() => Click(f, "button22"),
                c => { var cc = Get<ComboBox>(c, "Cchoose"); cc.SelectedItem = cc.Items.Cast<Item>().First(i => i.Serial == type.ToString()); },
                n => { Get<TextBox>(n, "Description").Text = name; Click(n, "Save"); Click(n, "Close"); });
            return Get<TextBox>(f, "Pcode").Text;
        }

        /// <summary>Enters a new voucher for payee code (a cheque chk due today or on due) and saves it; returns the messages shown.</summary>
        internal static System.Collections.Generic.List<string> Voucher(Form f, string code, string amount, string date = null, string chk = "", bool loan = false, string due = null)
        {
            Click(f, "NewCash");
            Get<TextBox>(f, "Pcode").Text = code;
            Get<TextBox>(f, "Amount").Text = amount;
            if (date != null) Get<TextBox>(f, "CashDate").Text = date;
            Get<TextBox>(f, "Chkno").Text = chk;
            if (chk != "") Get<TextBox>(f, "Ddate").Text = due ?? Today;
            Get<CheckBox>(f, "Loan").Checked = loan;
            return Dialogs(() => Click(f, "CashSave"));
        }

        /// <summary>The balance (bal table) of the account with this code or serial.</summary>
        static double Bal(string code, bool serial = false)
        {
            string s = serial ? code : DataAccess.ExecVal("select serial from enterprise where ref=?", App.DataName, new object[] { code });
            string b = DataAccess.ExecVal("select bal from bal where serial=?", App.TransName, new object[] { long.Parse(s) });
            return b == "" ? 0 : double.Parse(b);
        }

        static string Text(Form f, string name) => Get<Control>(f, name).Text;

        static string Cell(DataGridView g, int row, int col) => Convert.ToString(g.Rows[row].Cells[col].Value);

        /// <summary>Types v into a cell as a user does: the edit ends and the grid's CellEndEdit runs.</summary>
        static void Type(DataGridView g, int row, int col, string v)
        {
            while (g.Rows.Count <= row + (g.AllowUserToAddRows ? 1 : 0)) g.Rows.Add();
            g.CurrentCell = g.Rows[row].Cells[col];
            g.BeginEdit(true);
            g.EditingControl.Text = v;
            g.NotifyCurrentCellDirty(true);
            g.EndEdit();
        }

        /// <summary>Trading, English, full licence, with the default chart of accounts built: the Ledger screen from MC4.</summary>
        static Form Ledger()
        {
            Start(0, 1, 1);
            var l = Menu(4);
            var c = Opened(() => Click(l, "Accounts"));
            Dialogs(() => Click(c, "LoadDef"), Answer(DialogResult.Yes));
            // The screen lists the accounts that were there when it opened.
            l.Close();
            return Menu(4);
        }

        /// <summary>The code of the chart account named name.</summary>
        static string Acc(string name) => DataAccess.ExecVal("select ref from enterprise where type=15 and descx=?", App.DataName, new object[] { name });

        /// <summary>Enters a new journal entry of lines (account name, debit, credit) and saves it; returns the messages shown.</summary>
        static System.Collections.Generic.List<string> Entry(Form j, params string[] lines)
        {
            Click(j, "NewInv");
            var g = Get<DataGridView>(j, "Grid1");
            for (int i = 0; i < lines.Length / 3; i++)
            {
                Type(g, i, 0, Acc(lines[3 * i]));
                if (lines[3 * i + 1] != "") Type(g, i, 2, lines[3 * i + 1]);
                if (lines[3 * i + 2] != "") Type(g, i, 3, lines[3 * i + 2]);
            }
            return Dialogs(() => Click(j, "Save"));
        }

        /// <summary>The Ledger screen with two journal entries: cash sales of 100, office expenses of 30 paid in cash.</summary>
        static Form Posted()
        {
            var l = Ledger();
            var j = Opened(() => Click(l, "Journal"));
            Entry(j, "Treasury", "100", "", "Sales", "", "100");
            Entry(j, "Office Expenses", "30", "", "Treasury", "", "30");
            j.Close();
            return l;
        }


        /// <summary>A receipt (cash, then cheque) lowers what the customer owes; both reload by number.</summary>
        [Fact]
        public void ReceiptVouchersSaveMoveThePayeeAndReload()
        {
            var f = Treasury();
            Click(f, "Recieve");
            string cust = NewPayee(f, 5, "Green Grocer");
            Assert.Equal("Green Grocer", Text(f, "Pdescription"));
            Assert.Empty(Voucher(f, cust, "150"));
            Assert.Equal("1", Text(f, "Reference"));
            Assert.Empty(Voucher(f, cust, "50", chk: "C-100"));
            Assert.Equal("2", Text(f, "Reference"));
            // The deposit bank, made from the voucher, saved with the cheque.
            Dialogs(() => Click(f, "NewPayee"), n => { Get<TextBox>(n, "Description").Text = "City Bank"; Click(n, "Save"); Click(n, "Close"); });
            Assert.Empty(Dialogs(() => Click(f, "CashSave")));
            Assert.Equal(-200, Bal(cust));
            Assert.Equal("C-100", DataAccess.ExecVal("select chkno from papin where ref=2", App.TransName));
            Click(f, "Rf1");
            Assert.Equal(new[] { "1", "150", "Green Grocer", "" }, new[] { "Reference", "Amount", "Pdescription", "Chkno" }.Select(n => Text(f, n)));
            Click(f, "Rf2");
            Assert.Equal(new[] { "50", "C-100", "Cheque", "City Bank" }, new[] { "Amount", "Chkno", "Ptype", "Bdescription" }.Select(n => Text(f, n)));
            // Nothing entered: the program's own message.
            Assert.Equal(new[] { "Invalid Data" }, Voucher(f, "", ""));
            // Other screens open a voucher through App.ShowTreas ("1:ref" a receipt).
            var v = Opened(() => App.ShowTreas("1:2", EventArgs.Empty));
            Assert.Equal("50", Text(v, "Amount"));
            // The school's Treasury group opens the same vouchers (632).
            Start(6, 1, 1);
            Assert.IsType<treasury>(Menu(3, "632"));
            Stop();
        }

        /// <summary>A payment raises the supplier's balance; editing it moves the difference, deleting takes it back.</summary>
        [Fact]
        public void PaymentVoucherIsSavedEditedAndDeleted()
        {
            var f = Treasury();
            Click(f, "Pay");
            string sup = NewPayee(f, 4, "Paper Mill");
            Assert.Empty(Voucher(f, sup, "80"));
            Assert.Equal(80, Bal(sup));
            Get<TextBox>(f, "Amount").Text = "100";
            Dialogs(() => Click(f, "CashSave"));
            Assert.Equal("1", Text(f, "Reference"));
            Assert.Equal(100, Bal(sup));
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from cashout", App.TransName));
            Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal(0, Bal(sup));
            Assert.Equal("0", DataAccess.ExecVal("select count(*) from cashout", App.TransName));
            // A cheque needs its due date.
            Click(f, "NewCash");
            Get<TextBox>(f, "Pcode").Text = sup;
            Get<TextBox>(f, "Amount").Text = "5";
            Get<TextBox>(f, "Chkno").Text = "P-1";
            Assert.Equal(new[] { "Invalid Due Date" }, Dialogs(() => Click(f, "CashSave")));
            Stop();
        }

        /// <summary>A transfer from the cash box to a bank moves both balances; the same box on both sides is refused.</summary>
        [Fact]
        public void MoneyTransferMovesCashToTheBank()
        {
            var f = Treasury();
            Click(f, "Recieve");
            string bank = NewPayee(f, 6, "City Bank");
            var t = Opened(() => Click(f, "Transfere"));
            var to = Get<ComboBox>(t, "To");
            var from = Get<ComboBox>(t, "From");
            Assert.Equal("Treasury", from.Text);
            Get<TextBox>(t, "Amount").Text = "500";
            // The box picked by its name in each list: refused, nothing saved.
            from.SelectedItem = from.Items.Cast<Item>().First(i => i.Descx == "Treasury");
            to.SelectedItem = to.Items.Cast<Item>().First(i => i.Descx == "Treasury");
            Assert.Equal(new[] { "Invalid Data" }, Dialogs(() => Click(t, "Save")));
            Assert.Equal("0", DataAccess.ExecVal("select count(*) from monyt", App.TransName));
            to.SelectedItem = to.Items.Cast<Item>().First(i => i.Descx == "City Bank");
            Get<TextBox>(t, "Comment").Text = "deposit";
            Assert.Empty(Dialogs(() => Click(t, "Save")));
            Assert.Equal("1", Text(t, "Reference"));
            Assert.Equal(-500, Bal("28", true));
            Assert.Equal(500, Bal(bank));
            Assert.Equal("deposit", DataAccess.ExecVal("select comment from monyt where ref='1'", App.TransName));
            Dialogs(() => Click(t, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal(0, Bal(bank));
            Stop();
        }

        /// <summary>The month's loan installments (rentd) with their total; ticking Paid and saving marks them collected.</summary>
        [Fact]
        public void InstallmentsOfTheMonthAreMarkedPaid()
        {
            var f = Treasury();
            Click(f, "Pay");
            string emp = NewPayee(f, 13, "Sam Clerk");
            string ser = DataAccess.ExecVal("select serial from enterprise where ref=?", App.DataName, new object[] { emp });
            foreach (var r in new[] { new object[] { 1, 200.0 }, new object[] { 2, 50.0 } })
                DataAccess.Exec("insert into rentd(ref,person,[month],[year],amount,flag) values(?,?,?,?,?,0)", App.TransName,
                    new object[] { r[0], long.Parse(ser), DateTime.Now.Month, int.Parse(App.TransName), r[1] });
            var i = Opened(() => Click(f, "Inst"));
            var g = Get<DataGridView>(i, "Grid1");
            Assert.Equal(2, g.Rows.Count);
            Assert.Equal("Sam Clerk", Cell(g, 0, 0));
            Assert.Equal("250", Text(i, "Total"));
            g.Rows[1].Cells[3].Value = true;
            Click(i, "Save");
            Assert.Equal("0,1", string.Join(",", DataAccess.ExecQuary("select flag from rentd order by ref", App.TransName).Skip(1).Select(r => r[0])));
            i = Opened(() => Click(f, "Inst"));
            Assert.Equal(true, Get<DataGridView>(i, "Grid1").Rows[1].Cells[3].Value);
            Stop();
        }

        /// <summary>The day's receipts and payments of the cash box and its closing balance; earlier days are brought forward.</summary>
        [Fact]
        public void DailyCashSheetShowsTheDayAndBringsEarlierDaysForward()
        {
            var f = Treasury();
            Click(f, "Recieve");
            string cust = NewPayee(f, 5, "Green Grocer");
            Voucher(f, cust, "150");
            Voucher(f, cust, "40", DateTime.Now.AddDays(-1).ToShortDateString());
            Click(f, "Pay");
            Voucher(f, cust, "80");
            var d = Opened(() => Click(f, "Daily"));
            var g = Get<DataGridView>(d, "Grid1");
            Assert.Equal(3, g.Rows.Count);
            Assert.Equal(new[] { "Brought Forward", "40" }, new[] { Cell(g, 0, 1), Cell(g, 0, 3) });
            Assert.Equal(new[] { "1", "Green Grocer", "150" }, new[] { Cell(g, 1, 0), Cell(g, 1, 1), Cell(g, 1, 3) });
            Assert.Equal("80", Cell(g, 2, 4));
            Assert.Equal("110", Text(d, "Bal"));
            Stop();
        }

        /// <summary>The payee's statement from the voucher: each voucher with the running balance; a demo copy shows the licence text.</summary>
        [Fact]
        public void StatementOfThePayeeFromTheVoucher()
        {
            var f = Treasury();
            Click(f, "Pay");
            string sup = NewPayee(f, 4, "Paper Mill");
            Voucher(f, sup, "80");
            Voucher(f, sup, "20");
            Form st = null;
            Dialogs(() => Click(f, "StShow"), s => st = s);
            var g = Get<DataGridView>(st, "Grid1");
            Assert.Equal(3, g.Rows.Count);
            Assert.Equal(new[] { "80", "80" }, new[] { Cell(g, 1, 0), Cell(g, 1, 2) });
            Assert.Equal("100", Text(st, "Bal"));
            // After New no payee is chosen: the statement opens on none.
            Click(f, "NewCash");
            Assert.Empty(Dialogs(() => Click(f, "StShow"), s => st = s));
            Assert.Equal("", Text(st, "Head"));
            App.Demo = 1;
            Assert.Equal(new[] { App.LicenseTxt }, Dialogs(() => Click(f, "StShow")));
            Stop();
        }

        /// <summary>An advance paid as a loan is settled by expense lines; what is left comes back as a receipt.</summary>
        [Fact]
        public void LoanSettlementBooksTheLinesAndReceivesTheRest()
        {
            var f = Treasury();
            Click(f, "Pay");
            string fuel = NewPayee(f, 7, "Fuel"), post = NewPayee(f, 7, "Postage");
            string emp = NewPayee(f, 13, "Sam Clerk");
            Voucher(f, emp, "1000");
            // Not marked as a loan: no settlement opens.
            Assert.Null(Opened(() => Dialogs(() => Click(f, "Settle"))));
            Voucher(f, emp, "1000", loan: true);
            Form s = null;
            Dialogs(() => Click(f, "Settle"), d =>
            {
                s = d;
                var g = Get<DataGridView>(d, "Grid3");
                Type(g, 0, 0, fuel); Type(g, 0, 2, "300");
                Type(g, 1, 0, post); Type(g, 1, 2, "250");
                Assert.Equal("450", Text(d, "Stand"));
                Click(d, "Settle");
            });
            Assert.Equal("550", DataAccess.ExecVal("select sum(amount) from monyr where ref=2", App.TransName));
            Assert.Equal("450", DataAccess.ExecVal("select amount from cashin where comment='Settlement For Loan 2'", App.TransName));
            Assert.Equal(1550, Bal(emp));
            // Reopened, it shows the lines; saved again, it replaces its receipt and the balance stays.
            Dialogs(() => Click(f, "Settle"), d => { s = d; Click(d, "Settle"); });
            var g2 = Get<DataGridView>(s, "Grid3");
            Assert.Equal(new[] { "Fuel", "Postage" }, new[] { Cell(g2, 0, 1), Cell(g2, 1, 1) });
            Assert.Equal("450", Text(s, "Stand"));
            Assert.Equal(1550, Bal(emp));
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from cashin", App.TransName));
            Stop();
        }

        /// <summary>The voucher prints through prnt (amony/emony layouts) to the default printer, with its amount in words.</summary>
        [Fact]
        public void VoucherPrintsToThePrinter()
        {
            var f = Treasury();
            Click(f, "Recieve");
            string cust = NewPayee(f, 5, "Green Grocer");
            Voucher(f, cust, "1375");
            string def = new PrinterSettings().PrinterName;
            string[] before = PrintTests.Pdfs(def);
            var p = Opened(() => Click(f, "CashPrint"));
            Click(p, "button1");
            string t = PrintTests.Printed(def, before, "Green Grocer");
            Assert.Contains("1375", t);
            Assert.Contains("Only One Thousand Three Hundred Seventy Five", System.Text.RegularExpressions.Regex.Replace(t, " +", " "));
            // A tens digit of one is written as ten, and with a ones digit as one word.
            p.Close();
            Voucher(f, cust, "315");
            before = PrintTests.Pdfs(def);
            Click(Opened(() => Click(f, "CashPrint")), "button1");
            t = PrintTests.Printed(def, before, "Green Grocer");
            Assert.Matches(@"Only Three Hundred Fifteen\b", System.Text.RegularExpressions.Regex.Replace(t, " +", " "));
            Stop();
        }

        /// <summary>Vouchers are found with the search window, payees with the type picker and the search keyboard.</summary>
        [Fact]
        public void SearchFindsVouchersAndPayees()
        {
            var f = Treasury();
            Click(f, "Recieve");
            string cust = NewPayee(f, 5, "Green Grocer");
            Voucher(f, cust, "150");
            Voucher(f, cust, "70");
            Click(f, "NewCash");
            Dialogs(() => Click(f, "CashSearch"), d => { Assert.StartsWith("2  (70)", Text(d, "Rf2")); Click(d, "Rf2"); });
            Assert.Equal("70", Text(f, "Amount"));
            Click(f, "NewCash");
            Dialogs(() => Click(f, "PayeeSearch"),
                c => { var cc = Get<ComboBox>(c, "Cchoose"); cc.SelectedItem = cc.Items.Cast<Item>().First(i => i.Serial == "5"); },
                k => { Get<TextBox>(k, "Itemd").Text = "grocer"; Click(k, "button1"); Click(k, "Gr1"); Click(k, "button2"); });
            Assert.Equal(cust, Text(f, "Pcode"));
            Assert.Equal("-220", Text(f, "Cbal"));
            // The type picker closed without a choice leaves the payee empty.
            Click(f, "NewCash");
            Dialogs(() => Click(f, "PayeeSearch"));
            Assert.Equal("", Text(f, "Pcode"));
            Stop();
        }

        /// <summary>The default chart is built once; accounts are added under a parent and deleted, and come back on reopening.</summary>
        [Fact]
        public void ChartOfAccountsIsBuiltAddedToAndDeleted()
        {
            var l = Ledger();
            var c = Opened(() => Click(l, "Accounts"));
            Assert.False(Get<Button>(c, "LoadDef").Visible);
            var tree = Get<TreeView>(c, "Tree1");
            Assert.Equal(new[] { "Assets", "Liabilites", "Income", "Expenses" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Action<Form> name(string n) => d => { Get<TextBox>(d, "textBox1").Text = n; Click(d, "button1"); };
            Assert.Empty(Dialogs(() => Click(c, "Tnew"), name("Petty Cash")));
            Assert.Equal("000100090001", DataAccess.ExecVal("select pid from enterprise where type=15 and descx='Petty Cash'", App.DataName));
            Assert.Same(tree.SelectedNode, Assert.Single(tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "Petty Cash"));
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Assert.Equal(new[] { "Name Already Exists" }, Dialogs(() => Click(c, "Tnew"), name("Petty Cash")));
            c.Close();
            c = Opened(() => Click(l, "Accounts"));
            tree = Get<TreeView>(c, "Tree1");
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            tree.SelectedNode.Expand();
            var petty = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Petty Cash");
            // A parent keeps its children.
            Assert.Equal(new[] { "Are You Sure", "Record Have Childs" }, Dialogs(() => Click(c, "Tdel"), Answer(DialogResult.Yes)));
            tree.SelectedNode = petty;
            Dialogs(() => Click(c, "Tdel"), Answer(DialogResult.Yes));
            Assert.Equal("", Acc("Petty Cash"));
            Stop();
        }

        /// <summary>Balanced journal entries of two lines are saved, numbered and reloaded; an unbalanced one is refused.</summary>
        [Fact]
        public void JournalEntriesBalanceSaveAndReload()
        {
            var l = Ledger();
            var j = Opened(() => Click(l, "Journal"));
            // A new number typed into Reference lets the user move on to the lines.
            var r = Get<TextBox>(j, "Reference");
            var g = Get<DataGridView>(j, "Grid1");
            r.Focus();
            r.Text = "5";
            Assert.Empty(Dialogs(() => g.Focus()));
            Assert.Equal(new[] { false, true }, new[] { r.Focused, g.ContainsFocus });
            Assert.Empty(Entry(j, "Treasury", "100", "", "Sales", "", "100"));
            Assert.Equal("1", Text(j, "Reference"));
            Assert.Empty(Entry(j, "Office Expenses", "30", "", "Treasury", "", "30"));
            Assert.Equal("2", Text(j, "Reference"));
            Assert.Equal(new[] { "Invalid Record Balance" }, Entry(j, "Treasury", "10", "", "Sales", "", "9"));
            // An amount typed with no account code leaves the line undated: the save is refused, not crashed.
            Click(j, "NewInv");
            Type(g, 0, 2, "10");
            Assert.Equal(new[] { "Invalid Record Balance", "Invalid Date" }, Dialogs(() => Click(j, "Save")));
            // Text that is no number, typed as an amount, is not taken.
            Click(j, "NewInv");
            Type(g, 0, 0, Acc("Treasury"));
            Type(g, 0, 2, "ten");
            Assert.Equal("", Cell(g, 0, 2));
            // A balanced entry with a line whose account code was cleared is refused, not crashed on.
            Type(g, 0, 2, "10");
            Type(g, 1, 0, Acc("Sales"));
            Type(g, 1, 3, "10");
            Type(g, 1, 0, "");
            Assert.Equal(new[] { "Account Not Defined" }, Dialogs(() => Click(j, "Save")));
            // Nor is a rate that is no number, which Save could not store.
            Type(g, 0, 8, "x");
            Assert.Equal("", Cell(g, 0, 8));
            Assert.Equal("2", DataAccess.ExecVal("select count(distinct ref) from daily", App.TransName));
            Click(j, "Rf1");
            Assert.Equal(new[] { "Treasury", "100", "Sales", "100" }, new[] { Cell(g, 0, 1), Cell(g, 0, 2), Cell(g, 1, 1), Cell(g, 1, 3) });
            Assert.Equal("100", Text(j, "Debit"));
            Click(j, "Rf2");
            Dialogs(() => Click(j, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal("1", DataAccess.ExecVal("select count(distinct ref) from daily", App.TransName));
            Stop();
        }

        /// <summary>Delete takes the entry of the journal picked in the journal box, not the same number of the first journal.</summary>
        [Fact]
        public void JournalDeletesTheEntryOfThePickedJournal()
        {
            var l = Ledger();
            var s = Menu(8, "005");
            Get<TextBox>(s, "Description").Text = "South ledger";
            var type = Get<ComboBox>(s, "Ctype");
            type.SelectedItem = type.Items.Cast<Item>().First(i => i.Descx == "DailyRecord");
            Dialogs(() => Click(s, "Save"));
            s.Close();
            var j = Opened(() => Click(l, "Journal"));
            Entry(j, "Treasury", "100", "", "Sales", "", "100");
            var c = Get<ComboBox>(j, "Cdaily");
            c.SelectedItem = c.Items.Cast<Item>().First(i => i.Descx == "South ledger");
            Entry(j, "Office Expenses", "30", "", "Treasury", "", "30");
            Click(j, "Rf1");
            Assert.Equal("Office Expenses", Cell(Get<DataGridView>(j, "Grid1"), 0, 1));
            Dialogs(() => Click(j, "Delete"), Answer(DialogResult.Yes));
            long south = long.Parse(DataAccess.ExecVal("select serial from enterprise where type=56 and descx='South ledger'", App.DataName));
            Assert.Equal(new[] { "0", "1" }, new[] { "=", "<>" }.Select(o => DataAccess.ExecVal("select count(distinct ref) from daily where id" + o + "?", App.TransName, new object[] { south })));
            Stop();
        }

        /// <summary>The general ledger of an account lists its entries with the running balance.</summary>
        [Fact]
        public void GeneralLedgerRunsTheBalanceOfTheEntries()
        {
            var l = Posted();
            var g = Get<DataGridView>(l, "Grid1");
            // No account chosen: nothing is shown.
            Click(l, "LedgerRep");
            Assert.Equal(0, g.Rows.Count);
            var acc = Get<ComboBox>(l, "Cacc");
            acc.SelectedItem = acc.Items.Cast<Item>().First(i => i.Descx == "Treasury");
            Click(l, "LedgerRep");
            Assert.Equal(3, g.Rows.Count);
            Assert.Equal(new[] { "100", "100", "1" }, new[] { Cell(g, 1, 0), Cell(g, 1, 2), Cell(g, 1, 4) });
            Assert.Equal(new[] { "70", "30", "2" }, new[] { Cell(g, 2, 0), Cell(g, 2, 3), Cell(g, 2, 4) });
            // An entry of 50 dollars at 3: the ledger in dollars shows only it, at its own amount.
            DataAccess.Exec("insert into curr(code,descx,rate) values(1,'Pound',1),(2,'Dollar',3)", App.DataName);
            var j = Opened(() => Click(l, "Journal"));
            Click(j, "NewInv");
            var jg = Get<DataGridView>(j, "Grid1");
            Type(jg, 0, 0, Acc("Treasury")); Type(jg, 0, 2, "50");
            Type(jg, 1, 0, Acc("Sales")); Type(jg, 1, 3, "50");
            for (int r = 0; r < 2; r++) { Type(jg, r, 7, "Dollar"); Type(jg, r, 8, "3"); }
            Assert.Empty(Dialogs(() => Click(j, "Save")));
            l = Menu(4);
            acc = Get<ComboBox>(l, "Cacc");
            acc.SelectedItem = acc.Items.Cast<Item>().First(i => i.Descx == "Treasury");
            var curr = Get<ComboBox>(l, "Curr");
            curr.SelectedItem = curr.Items.Cast<Item>().First(i => i.Descx == "Dollar");
            Click(l, "LedgerRep");
            g = Get<DataGridView>(l, "Grid1");
            Assert.Equal(2, g.Rows.Count);
            Assert.Equal(new[] { "50", "50" }, new[] { Cell(g, 1, 0), Cell(g, 1, 2) });
            Stop();
        }

        /// <summary>The trial balance at level 1 shows the main groups' movements, and in a std copy their opening balances.</summary>
        [Fact]
        public void TrialBalanceTotalsTheGroups()
        {
            var l = Posted();
            Click(l, "Trial");
            var g = Get<DataGridView>(l, "Grid1");
            Assert.Equal(new[] { "Assets", "Liabilites", "Income", "Expenses" }, g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[1].Value)));
            Assert.Equal(new[] { "100", "30" }, new[] { Cell(g, 0, 4), Cell(g, 0, 5) });
            Assert.Equal(new[] { "", "100" }, new[] { Cell(g, 2, 4), Cell(g, 2, 5) });
            Assert.Equal(new[] { "30", "" }, new[] { Cell(g, 3, 4), Cell(g, 3, 5) });
            // Opening balances of 40 (Treasury debit, Sales credit) open the trial balance of a std copy on their sides.
            var s = Menu(6, "997");
            var t = Get<ComboBox>(s, "Ctype");
            t.SelectedItem = t.Items.Cast<DataItem>().First(i => i.Description == "Chart Of Account");
            Get<ComboBox>(s, "Cgroup").SelectedIndex = 0;
            var sg = Get<DataGridView>(s, "grid1");
            Type(sg, sg.Rows.Cast<DataGridViewRow>().First(r => Cell(sg, r.Index, 1) == "Treasury").Index, 2, "40");
            Type(sg, sg.Rows.Cast<DataGridViewRow>().First(r => Cell(sg, r.Index, 1) == "Sales").Index, 3, "40");
            Click(s, "Save");
            App.Std = 1;
            try { Click(l, "Trial"); }
            finally { App.Std = 0; }
            Assert.Equal(new[] { "40", "", "", "40" }, new[] { Cell(g, 0, 2), Cell(g, 0, 3), Cell(g, 2, 2), Cell(g, 2, 3) });
            // Other Debitors deleted, level 4 holds Customers alone, and shows it.
            var tree = Get<TreeView>(Opened(() => Click(l, "Accounts")), "Tree1");
            var node = tree.Nodes[0];
            foreach (var n in new[] { "Assets", "Current Assets", "Debitors", "Other Debitors" }) { node.Expand(); node = node.Nodes.Cast<TreeNode>().Single(x => x.Text == n); }
            tree.SelectedNode = node;
            Dialogs(() => Click(tree.FindForm(), "Tdel"), Answer(DialogResult.Yes));
            Get<ComboBox>(l, "Clevel").SelectedIndex = 3;
            Click(l, "Trial");
            Assert.Equal(new[] { "Customers" }, g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[1].Value)));
            Stop();
        }

        /// <summary>A financial statement: a credit line (sales) and a debit line (expenses) of the accounts, and the net.</summary>
        [Fact]
        public void FinancialStatementLinesAddUpTheAccounts()
        {
            var l = Posted();
            var m = Opened(() => Click(l, "Statements"));
            var g = Get<DataGridView>(m, "Grid1");
            Assert.Equal(new[] { "No Menu Selected" }, Dialogs(() => DoubleClick(g)));
            Dialogs(() => Click(m, "button1"), d => { Get<TextBox>(d, "textBox1").Text = "Income Statement"; Click(d, "button1"); });
            Assert.Equal("Income Statement", Text(m, "Cmenu"));
            Action<Form> line(string acc) => d => { Type(Get<DataGridView>(d, "Grid1"), 0, 0, Acc(acc)); Click(d, "Save"); };
            g.CurrentCell = g.Rows[0].Cells[3];
            Dialogs(() => DoubleClick(g), line("Sales"));
            g.CurrentCell = g.Rows[0].Cells[1];
            Dialogs(() => DoubleClick(g), line("Expenses"));
            Assert.Equal(new[] { "Expenses", "Sales" }, new[] { Cell(g, 0, 1), Cell(g, 0, 3) });
            Click(m, "Go");
            Assert.Equal(new[] { "30", "100" }, new[] { Cell(g, 0, 0), Cell(g, 0, 2) });
            Assert.Equal("70", Text(m, "Net"));
            Stop();
        }

        /// <summary>An asset card is saved and reopened; the asset list depreciates it by the day up to today.</summary>
        [Fact]
        public void AssetsAreSavedAndDepreciatedInTheList()
        {
            var l = Ledger();
            var a = Opened(() => Click(l, "AssetsData"));
            Assert.Equal(new[] { "Invalid Data" }, Dialogs(() => Click(a, "Save")));
            int y = DateTime.Now.Year - 1;
            Get<TextBox>(a, "Descx").Text = "Delivery Van";
            Get<TextBox>(a, "Pdate").Text = "01/01/" + y;
            Get<TextBox>(a, "Price").Text = "36500";
            Get<TextBox>(a, "Dep").Text = "0.2";
            Assert.Empty(Dialogs(() => Click(a, "Save")));
            a.Close();
            a = Opened(() => Click(l, "AssetsData"));
            var cass = Get<ComboBox>(a, "Cass");
            cass.SelectedItem = cass.Items.Cast<Item>().Single(i => i.Descx == "Delivery Van");
            Assert.Equal(new[] { "01/01/" + y, "36500", "0.2" }, new[] { Text(a, "Pdate"), Text(a, "Price"), Text(a, "Dep") });
            var r = Opened(() => Click(l, "AssetsList"));
            Click(r, "Go");
            var g = Get<DataGridView>(r, "Grid1");
            double prev = 20 * (DateTime.IsLeapYear(y) ? 366 : 365), cur = 20 * (DateTime.Now.DayOfYear - 1);
            Assert.Equal(new[] { "Delivery Van", prev.ToString(App.Format), cur.ToString(App.Format), (36500 - prev - cur).ToString(App.Format) },
                new[] { Cell(g, 0, 1), Cell(g, 0, 5), Cell(g, 0, 6), Cell(g, 0, 8) });
            // One bought this year is depreciated from its purchase date, not from 1 January.
            a = Opened(() => Click(l, "AssetsData"));
            Get<TextBox>(a, "Descx").Text = "Office Laptop";
            Get<TextBox>(a, "Pdate").Text = "01/03/" + DateTime.Now.Year;
            Get<TextBox>(a, "Price").Text = "3650";
            Get<TextBox>(a, "Dep").Text = "0.5";
            Assert.Empty(Dialogs(() => Click(a, "Save")));
            Click(r, "Go");
            var laptop = g.Rows.Cast<DataGridViewRow>().Single(w => Convert.ToString(w.Cells[1].Value) == "Office Laptop").Index;
            cur = 5 * Math.Max(0, (DateTime.Today - new DateTime(DateTime.Now.Year, 3, 1)).Days);
            Assert.Equal(new[] { 0.0.ToString(App.Format), cur.ToString(App.Format), (3650 - cur).ToString(App.Format) },
                new[] { Cell(g, laptop, 5), Cell(g, laptop, 6), Cell(g, laptop, 8) });
            Stop();
        }

        /// <summary>A cheque number is taken once across receipts and payments; the voucher that holds it may be saved again.</summary>
        [Fact]
        public void ChequeNumbersAreUniqueAcrossReceiptsAndPayments()
        {
            var f = Treasury();
            Click(f, "Recieve");
            string cust = NewPayee(f, 5, "Green Grocer");
            Assert.Empty(Voucher(f, cust, "50", chk: "C-7"));
            Assert.Empty(Dialogs(() => Click(f, "CashSave")));
            Assert.Equal(new[] { "Cheque Number Already Exists" }, Voucher(f, cust, "60", chk: "C-7"));
            Click(f, "Pay");
            Assert.Equal(new[] { "Cheque Number Already Exists" }, Voucher(f, cust, "60", chk: "C-7"));
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from papin", App.TransName));
            Assert.Equal("0", DataAccess.ExecVal("select count(*) from cashout", App.TransName));
            Stop();
        }

        /// <summary>A voucher in another currency moves the payee and the cash sheet by amount times rate.</summary>
        [Fact]
        public void ForeignCurrencyVoucherMovesBalancesAtItsRate()
        {
            Start(0, 1, 1);
            DataAccess.Exec("insert into curr(code,descx,rate) values(1,'Pound',1),(2,'Dollar',3)", App.DataName);
            var f = Menu(2);
            Click(f, "Recieve");
            string cust = NewPayee(f, 5, "Green Grocer");
            Click(f, "NewCash");
            var curr = Get<ComboBox>(f, "Curr");
            curr.SelectedIndex = 1;
            Assert.Equal("3", Text(f, "Rate"));
            Get<TextBox>(f, "Pcode").Text = cust;
            Get<TextBox>(f, "Amount").Text = "100";
            Dialogs(() => Click(f, "CashSave"));
            Assert.Equal(-300, Bal(cust));
            Click(f, "Rf1");
            Assert.Equal("Dollar", curr.Text);
            Assert.Equal("300", Text(Opened(() => Click(f, "Daily")), "Bal"));
            Stop();
        }

        /// <summary>In a demo copy the transfer button stays hidden and the print window's buttons are disabled.</summary>
        [Fact]
        public void DemoCopyHidesTransferAndPrinting()
        {
            Start(0);
            var f = Menu(2);
            Assert.False(Get<Button>(f, "Transfere").Visible);
            Click(f, "Recieve");
            Assert.False(Get<Panel>(Opened(() => Click(f, "CashPrint")), "Capx").Enabled);
            Stop();
        }

        /// <summary>The ledger's opening balance holds the entries before its start date; an account with entries is not deleted.</summary>
        [Fact]
        public void LedgerOpensWithEarlierEntriesAndKeepsAccountsWithEntries()
        {
            var l = Posted();
            var acc = Get<ComboBox>(l, "Cacc");
            acc.SelectedItem = acc.Items.Cast<Item>().First(i => i.Descx == "Treasury");
            Get<DateTimePicker>(l, "Sdate").Value = DateTime.Today.AddDays(1);
            Get<DateTimePicker>(l, "Edate").Value = DateTime.Today.AddDays(2);
            Click(l, "LedgerRep");
            var g = Get<DataGridView>(l, "Grid1");
            Assert.Equal(1, g.Rows.Count);
            Assert.Equal(new[] { "70", "Start Balance" }, new[] { Cell(g, 0, 0), Cell(g, 0, 6) });
            var c = Opened(() => Click(l, "Accounts"));
            var tree = Get<TreeView>(c, "Tree1");
            tree.SelectedNode = tree.Nodes[0].Nodes[3];
            tree.SelectedNode.Expand();
            tree.SelectedNode = tree.SelectedNode.Nodes.Cast<TreeNode>().Single(n => n.Text == "General Expenses");
            tree.SelectedNode.Expand();
            tree.SelectedNode = tree.SelectedNode.Nodes.Cast<TreeNode>().Single(n => n.Text == "Office Expenses");
            Assert.Equal(new[] { "Are You Sure", "Record Have Daily Record" }, Dialogs(() => Click(c, "Tdel"), Answer(DialogResult.Yes)));
            Stop();
        }
    }
}
