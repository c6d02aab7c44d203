using System.Linq;
using System.Windows.Forms;
using DorsaLia;
using Xunit;
using static Tests.TestEnv;

namespace Tests
{
    /// <summary>The master-data screens of the Data group and the hubs, the main window's dashboard and its output.</summary>
    public class MasterDataTests
    {
        static string Val(string sql, params object[] args) => DataAccess.ExecVal(sql, App.DataName, args);

        /// <summary>Opens the screen of menu code id from the side button whose module or sub-menu holds it.</summary>
        static Form Open(string id, params System.Action<Form>[] dialogs)
        {
            var mods = BrineNor.Program.MyApp.Mods;
            int mc = mods.FindIndex(m => m.ShowSub == 0 ? m.Id == id : m.Subs.Any(s => s.Id == id)) + 1;
            Assert.True(mc > 0, id + " is in no menu");
            return Menu(mc, mods[mc - 1].ShowSub == 0 ? null : id, dialogs);
        }


        /// <summary>Clicks the tree node with this text (at any depth) as a mouse click does.</summary>
        static void ClickNode(Form f, string text)
        {
            var tree = f.Controls.OfType<TreeView>().First();
            Raise(tree, "NodeMouseClick", new TreeNodeMouseClickEventArgs(All(tree.Nodes).First(x => x.Text == text), MouseButtons.Left, 1, 0, 0));
        }

        static System.Collections.Generic.IEnumerable<TreeNode> All(TreeNodeCollection ns) =>
            ns.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        static string[] Nodes(Form f) => All(f.Controls.OfType<TreeView>().First().Nodes).Select(n => n.Text).ToArray();

        /// <summary>Data > Stores Data adds a store under the stores' root, renames it and deletes it; the tree shows it on reopening.</summary>
        [Fact]
        public void StoresAreAddedEditedAndDeleted()
        {
            Start(0, 1, 1);
            var f = Open("991");
            Get<TextBox>(f, "Descx").Text = "North store";
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            Assert.Equal("00010001", Val("select pid from enterprise where descx='North store' and type=1"));
            string rf = Get<TextBox>(f, "Ref").Text;
            f.Close();
            f = Open("991");
            Assert.Contains("North store", Nodes(f));
            ClickNode(f, "North store");
            Assert.Equal(rf, Get<TextBox>(f, "Ref").Text);
            Get<TextBox>(f, "Descx").Text = "South store";
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            Assert.Equal(rf, Val("select ref from enterprise where descx='South store'"));
            // A second store of the same name is refused.
            Click(f, "New");
            Get<TextBox>(f, "Descx").Text = "South store";
            Assert.Equal(new[] { "Name Already Exists" }, Dialogs(() => Click(f, "Save")));
            ClickNode(f, "South store");
            Assert.Equal(new[] { "Are You Sure" }, Dialogs(() => Click(f, "Del"), Answer(DialogResult.Yes)));
            Assert.Equal("", Val("select serial from enterprise where descx='South store'"));
            Assert.DoesNotContain("South store", Nodes(f));
            Stop();
        }

        /// <summary>A handler that types a name into the new-record dialog (newobj) and saves it.</summary>
        static System.Action<Form> NewObj(string name) => f => { Get<TextBox>(f, "Description").Text = name; Click(f, "Save"); };

        /// <summary>A handler that searches the search dialog (keybro) for text and takes the first hit.</summary>
        static System.Action<Form> Search(string text) => f => { Get<TextBox>(f, "Itemd").Text = text; Click(f, "button1"); Click(f, "Gr1"); Click(f, "button2"); };

        /// <summary>Items with their prices from Data > Items Data; groups, items and the item search from the Invoices hub.</summary>
        [Fact]
        public void ItemsAndGroupsAreKept()
        {
            Start(0, 1, 1);
            var f = Open("992");
            Get<TextBox>(f, "Descx").Text = "Green tea";
            Get<TextBox>(f, "Pprice").Text = "10";
            Get<TextBox>(f, "Sprice").Text = "12.5";
            Get<TextBox>(f, "Limit").Text = "5";
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            Assert.Equal("12.5", Val("select i.sprice from item i, enterprise e where i.serial=e.serial and e.descx='Green tea' and e.type=2"));
            f.Close();
            var hub = Open("1");
            Dialogs(() => Click(hub, "NewGroup"), NewObj("Drinks"));
            Assert.Equal("00010002", Val("select pid from enterprise where descx='Drinks' and type=0"));
            Dialogs(() => Click(hub, "NewItem"), NewObj("Black tea"));
            Assert.Equal("00010002", Val("select pid from enterprise where descx='Black tea' and type=2"));
            Assert.Contains("Black tea", hub.Controls.Find("Groups", true)[0].Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Text));
            Dialogs(() => Click(hub, "ItemSearch"), Search("Green"));
            Assert.Equal("Green tea", Get<Button>(hub, "Gs1").Text);
            Stop();
        }

        /// <summary>Types a name (and a reference) into a Data screen and saves; returns the messages shown.</summary>
        static System.Collections.Generic.List<string> SaveRec(Form f, string name, string rf = "")
        {
            Click(f, "New");
            Get<TextBox>(f, "Descx").Text = name;
            Get<TextBox>(f, "Ref").Text = rf;
            return Dialogs(() => Click(f, "Save"));
        }

        /// <summary>Data > Suppliers Data numbers new suppliers 041, 042... under the suppliers' root and refuses a reference in use.</summary>
        [Fact]
        public void SuppliersGetTheNextReference()
        {
            Start(0, 1, 1);
            var f = Open("993");
            SaveRec(f, "Nile Traders");
            SaveRec(f, "Delta Foods");
            Assert.Equal("041", Val("select ref from enterprise where descx='Nile Traders' and type=4 and pid='00010003'"));
            Assert.Equal("042", Get<TextBox>(f, "Ref").Text);
            Assert.Equal(new[] { "Reference Already Exists" }, SaveRec(f, "Cairo Paper", "041"));
            Assert.Equal("", Val("select serial from enterprise where descx='Cairo Paper'"));
            Stop();
        }

        /// <summary>Data > Bank Accounts keeps a bank; one that a cash voucher names can't be deleted.</summary>
        [Fact]
        public void BanksInUseStay()
        {
            Start(0, 1, 1);
            var f = Open("995");
            SaveRec(f, "City Bank");
            string serial = Val("select serial from enterprise where descx='City Bank' and type=6 and pid='00010005'");
            DataAccess.Exec("insert into cashout(ref,payee,amount) values(1,?,100)", App.TransName, new object[] { long.Parse(serial) });
            Assert.Equal(new[] { "Are You Sure", "Record Can't Be Deleted" }, Dialogs(() => Click(f, "Del"), Answer(DialogResult.Yes)));
            Assert.Equal(serial, Val("select serial from enterprise where descx='City Bank'"));
            Stop();
        }

        /// <summary>Data > Expenses Items and Income Items keep their items under their own roots.</summary>
        [Fact]
        public void ExpenseAndIncomeItemsGoToTheirRoots()
        {
            Start(0, 1, 1);
            SaveRec(Open("996"), "Rent");
            SaveRec(Open("9961"), "Commission");
            Assert.Equal("00010006", Val("select pid from enterprise where descx='Rent' and type=7"));
            Assert.Equal("00010015", Val("select pid from enterprise where descx='Commission' and type=8"));
            Stop();
        }

        /// <summary>The customers' screen of Tourism (313) adds a customer, finds it by name and deletes it.</summary>
        [Fact]
        public void CustomersAreAddedFoundAndDeleted()
        {
            Start(3, 1, 1);
            var f = Open("313");
            NewObj("Hany Salem")(f);
            Assert.Equal("00010004", Val("select pid from enterprise where descx='Hany Salem' and type=5"));
            Assert.Equal(new[] { "Name Already Exists" }, Dialogs(() => { Click(f, "New"); NewObj("Hany Salem")(f); }));
            f.Close();
            f = Open("313");
            Dialogs(() => Click(f, "Psearch"), Search("Hany"));
            Assert.Equal("Hany Salem", Get<TextBox>(f, "Description").Text);
            Assert.Equal(new[] { "Are You Sure", "Are You Sure" }, Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes), Answer(DialogResult.Yes)));
            Assert.Equal("", Val("select serial from enterprise where descx='Hany Salem'"));
            Stop();
        }

        /// <summary>The dry-clean customers (2311) keep phone and address; a phone in use is refused.</summary>
        [Fact]
        public void CleanCustomersKeepPhoneAndAddress()
        {
            Start(23, 1, 1);
            var f = Open("2311");
            Get<TextBox>(f, "Phone").Text = "0100";
            Get<TextBox>(f, "Descx").Text = "Mona";
            Get<TextBox>(f, "Address").Text = "5 Nile St";
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            f.Close();
            f = Open("2311");
            var g = Get<DataGridView>(f, "Grid1");
            Assert.Equal(new object[] { "0100", "Mona", "5 Nile St" }, g.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Click(f, "NewRec");
            Get<TextBox>(f, "Phone").Text = "0100";
            Get<TextBox>(f, "Descx").Text = "Omar";
            Assert.Equal(new[] { "Phone Already Exists" }, Dialogs(() => Click(f, "Save")));
            Stop();
        }

        /// <summary>The CRM clients (1102) keep area and products; a client with invoices is not deleted.</summary>
        [Fact]
        public void CrmClientsKeepTheirProducts()
        {
            Start(11, 1, 1);
            DataAccess.Exec("insert into enterprise(serial,code,pid,descx,type) values(900,'000100140001','00010014','Giza',14)", App.DataName);
            DataAccess.Exec("insert into enterprise(serial,code,pid,descx,type) values(901,'000100020001','00010002','Soap',2)", App.DataName);
            var f = Open("1102");
            Get<TextBox>(f, "Description").Text = "Nour Market";
            Get<ComboBox>(f, "Carea").SelectedIndex = 0;
            Get<ComboBox>(f, "Cproduct").SelectedIndex = 0;
            Click(f, "Add");
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            f.Close();
            f = Open("1102");
            Dialogs(() => Click(f, "Search"), Search("Nour"));
            Assert.Equal("Giza", Get<ComboBox>(f, "Carea").Text);
            Assert.Equal("Soap", Get<DataGridView>(f, "Grid1").Rows[0].Cells[0].Value);
            DataAccess.Exec("insert into sinv(ref,payee) values(1,?)", App.TransName, new object[] { long.Parse(Val("select serial from enterprise where descx='Nour Market'")) });
            Assert.Equal(new[] { "Client Has Invoices" }, Dialogs(() => Click(f, "Delete")));
            Stop();
        }

        /// <summary>Data > Currencies numbers the typed currencies, keeps their rates (none typed is 1) and deletes one.</summary>
        [Fact]
        public void CurrenciesAreNumberedAndKept()
        {
            Start(0, 1, 1);
            var f = Open("1000");
            var g = Get<DataGridView>(f, "Grid1");
            g.Rows.Add(null, "US Dollar", "30.5");
            g.Rows.Add(null, "Euro", null);
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            f.Close();
            f = Open("1000");
            g = Get<DataGridView>(f, "Grid1");
            Assert.Equal(new[] { "1 US Dollar 30.5", "2 Euro 1" }, g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
            g.Rows[1].Cells[2].Value = "33";
            Click(f, "Save");
            Assert.Equal("33", Val("select rate from curr where code=2"));
            g.CurrentCell = g.Rows[0].Cells[1];
            Assert.Equal(new[] { "Are You Sure" }, Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes)));
            Assert.Equal("1", Val("select count(*) from curr"));
            Stop();
        }


        /// <summary>Data > Cost Centers adds a centre under the root and deletes it; one in a journal entry stays.</summary>
        [Fact]
        public void CostCentresAreAddedAndDeleted()
        {
            Start(0, 1, 1);
            var f = Open("centers");
            var tree = f.Controls.Find("Tree1", true).OfType<TreeView>().Single();
            tree.SelectedNode = tree.Nodes[0];
            Dialogs(() => Click(f, "Tnew"), Input("Workshop"));
            tree.SelectedNode = tree.Nodes[0];
            Dialogs(() => Click(f, "Tnew"), Input("Office"));
            Assert.Equal("25", Val("select type from enterprise where descx='Workshop' and pid='00010019'"));
            f.Close();
            f = Open("centers");
            tree = f.Controls.Find("Tree1", true).OfType<TreeView>().Single();
            Assert.Equal(new[] { "Workshop", "Office" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            DataAccess.Exec("insert into daily(ref,center) values(1,?)", App.TransName, new object[] { long.Parse(Val("select serial from enterprise where descx='Office'")) });
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            Assert.Equal(new[] { "Are You Sure", "Record Have Daily Record" }, Dialogs(() => Click(f, "Tdel"), Answer(DialogResult.Yes)));
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Assert.Equal(new[] { "Are You Sure" }, Dialogs(() => Click(f, "Tdel"), Answer(DialogResult.Yes)));
            Assert.Equal(new[] { "Office" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("", Val("select serial from enterprise where descx='Workshop'"));
            Stop();
        }

        /// <summary>
        /// Saves items (name:sale price, or name:sale:purchase price) through Data > Items Data; a
        /// name alone is a New Group, which the items after it go into. Returns the items' references.
        /// </summary>
        internal static string[] Items(params string[] namePrice)
        {
            var f = Open("992");
            var refs = namePrice.Select(np =>
            {
                string[] v = np.Split(':');
                if (v.Length == 1) { Dialogs(() => Click(f, "NewGroup"), Input(np)); ClickNode(f, np); return null; }
                Click(f, "New");
                Get<TextBox>(f, "Descx").Text = v[0];
                Get<TextBox>(f, "Sprice").Text = v[1];
                if (v.Length > 2) Get<TextBox>(f, "Pprice").Text = v[2];
                Click(f, "Save");
                return Get<TextBox>(f, "Ref").Text;
            }).ToArray();
            f.Close();
            return refs;
        }

        /// <summary>Data > Offers lists a group's items with their prices and totals; Data > Bundel keeps a bundle's parts.</summary>
        [Fact]
        public void OffersAndBundlesListTheirItems()
        {
            Start(0, 1, 1);
            string[] refs = Items("Green tea:12.5", "Mint:4", "Gift box:30");
            // Go before a group is picked lists nothing; a double-click on the grid with no current cell opens nothing.
            var f = Open("998");
            var g = Get<DataGridView>(f, "Grid1");
            Click(f, "Go");
            DoubleClick(g);
            Assert.Equal(1, g.Rows.Count);
            f = Offer();
            g = Get<DataGridView>(f, "Grid1");
            Assert.Equal(new[] { "Green tea 12.5 1 12.5", "Mint 4 1 4", "Gift box 30 1 30" }, g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join(" ", new[] { "descx", "price", "qty", "total" }.Select(c => r.Cells[c].Value))));
            Type(g, 1, g.Columns["qty"].Index, "3");
            Assert.Equal("12", g.Rows[1].Cells["total"].Value);
            // A quantity typed into the blank row before an item code has no total yet.
            Type(g, 3, g.Columns["qty"].Index, "2");
            Assert.Null(g.Rows[3].Cells["total"].Value);
            // A price that is no number is taken as 0 (a total of 0 shows blank in App.Format).
            Dialogs(() => Type(g, 0, g.Columns["price"].Index, "abc"));
            Assert.Equal(new object[] { "0", "" }, new[] { g.Rows[0].Cells["price"].Value, g.Rows[0].Cells["total"].Value });
            f = Open("999");
            Get<TextBox>(f, "Itemd").Text = refs[2];
            g = Get<DataGridView>(f, "Grid1");
            Type(g, 0, 0, refs[0]);
            Type(g, 1, 0, refs[1]);
            Type(g, 1, 2, "2");
            Click(f, "Save");
            f.Close();
            f = Open("999");
            Get<TextBox>(f, "Itemd").Text = refs[2];
            Assert.Equal("Gift box", Get<TextBox>(f, "Description").Text);
            Assert.Equal(new[] { "Green tea 1", "Mint 2" }, Get<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value + " " + r.Cells[2].Value));
            Stop();
        }

        /// <summary>Picks the entry of a combo box whose text is text.</summary>
        static void Pick(Form f, string combo, string text)
        {
            var c = Get<ComboBox>(f, combo);
            c.SelectedIndex = c.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == text);
        }

        /// <summary>Data > Start Balances (and Invoices > Start Balances) keeps the items' opening stock in the store with its value; the treasury's Start keeps the cash box's.</summary>
        [Fact]
        public void OpeningBalancesAreKept()
        {
            Start(0, 1, 1);
            Items("Green tea:12.5", "Mint:4");
            var f = Open("997");
            Pick(f, "Ctype", "Products");
            Pick(f, "Cgroup", "Items");
            var g = Get<DataGridView>(f, "grid1");
            Assert.Equal(new object[] { "Green tea", "Mint" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            Type(g, 0, 2, "10");
            Type(g, 0, 3, "5");
            Type(g, 1, 2, "4");
            Type(g, 1, 3, "2.5");
            Click(f, "Save");
            Assert.Equal("14", Get<Label>(f, "Debit").Text);
            Assert.Equal("60", Get<Label>(f, "Credit").Text);
            string store = Val("select serial from enterprise where descx='Show Room'");
            Assert.Equal(new[] { "10", "10", "50", store }, DataAccess.ExecQuary("select start,bal,balv,store from bal where serial=?", App.TransName, new object[] { long.Parse(Val("select serial from enterprise where descx='Green tea'")) })[1]);
            // The Invoices hub's Start Balances opens the same screen on the saved stock.
            f = Opened(() => Click(Open("1"), "Start"));
            Pick(f, "Ctype", "Products");
            Pick(f, "Cgroup", "Items");
            Assert.Equal("60", Get<Label>(f, "Credit").Text);
            // The treasury's Start sets the cash box's opening balance; a word is refused.
            var t = Open("2");
            // (A message box that a dialog's handler brings up needs Dialogs of its own: the running timer doesn't tick again under Mono.)
            System.Collections.Generic.List<string> said = null;
            Dialogs(() => Click(t, "Start"), b => { Get<TextBox>(b, "Start").Text = "five"; said = Dialogs(() => Click(b, "Save")); });
            Assert.Equal(new[] { "Invalid Data" }, said);
            Dialogs(() => Click(t, "Start"), b => { Get<TextBox>(b, "Start").Text = "500"; Click(b, "Save"); });
            Assert.Equal("500", DataAccess.ExecVal("select bal from bal where serial=?", App.TransName, new object[] { long.Parse(Val("select serial from enterprise where type=54")) }));
            Stop();
        }

        /// <summary>The header button's Company Data keeps the five header lines in Company.txt, names the header button and shows them again.</summary>
        [Fact]
        public void CompanyDataIsKept()
        {
            Start(0);
            string[] lines = { "Nile Trading", "Wholesale", "5 Nile St", "Cairo", "0100" };
            string[] boxes = { "Cname", "Ctitle", "Cadd1", "Cadd2", "Cphone" };
            Dialogs(() => Click(Win, "GrComp"), f => { for (int i = 0; i < 5; i++) Get<TextBox>(f, boxes[i]).Text = lines[i]; Click(f, "Save"); });
            Assert.Equal(lines, System.IO.File.ReadAllLines(Work + "Company.txt"));
            Assert.Equal("Nile Trading", Get<Button>(Win, "GrComp").Text);
            Dialogs(() => Click(Win, "GrComp"), f => Assert.Equal(lines, boxes.Select(b => Get<TextBox>(f, b).Text)));
            Stop();
        }

        /// <summary>
        /// A cheque and a credit invoice falling due today raise the main window's warning, whose
        /// calendar shows them on today; a note typed on another day stays there.
        /// </summary>
        [Fact]
        public void DueWarningsAndCalendarNotes()
        {
            Start(0, 1, 1);
            string today = System.DateTime.Today.ToString("yyyy-MM-dd 00:00:00");
            DataAccess.Exec("insert into papin(ref,amount,[date]) values(7,250,?)", App.TransName, new object[] { today });
            DataAccess.Exec("insert into sinv(ref,amount,credit,[date]) values(8,1000,30,?)", App.TransName, new object[] { System.DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd 00:00:00") });
            Start(0, 1, 1, Data);
            var warn = Get<Button>(Win, "WarnLabel");
            Assert.True(warn.Visible);
            Assert.Equal("P Cheque[250]\rS Invoice[1000]\r", warn.Text);
            var cal = Opened(() => Click(warn));
            Assert.Contains("P Cheque[250]", Get<Button>(cal, "Data1").Text);
            Assert.Equal(Cursors.Hand, Get<Button>(cal, "Data1").Cursor);
            var due = Opened(() => Click(cal, "Data1"));
            Assert.Equal("8", Get<DataGridView>(due, "Grid1").Rows[0].Cells[0].Value);
            // MC12's calendar: a note on tomorrow.
            cal = Menu(12);
            Dialogs(() => Click(cal, "Data2"), f => { Get<TextBox>(f, "Note").Text = "Call the bank"; Click(f, "Save"); });
            Assert.StartsWith("Call the bank", Get<Button>(cal, "Data2").Text);
            Assert.Equal("Call the bank", Get<Button>(Menu(12), "Data2").Text.Trim());
            Stop();
        }

        /// <summary>The gadget buttons ask for the gadget licence; with it they open their dashboards.</summary>
        [Fact]
        public void GadgetsOpenTheirDashboards()
        {
            Start(0, 1, 1);
            Items("Green tea:12.5", "Mint:4");
            foreach (var it in new[] { "Mint:300", "Green tea:1000", "Green tea:500" })
                DataAccess.Exec("insert into sinvd(ref,item,total) values(1,?,?)", App.TransName, new object[] { long.Parse(Val("select serial from enterprise where descx=?", it.Split(':')[0])), double.Parse(it.Split(':')[1]) });
            Assert.Equal(new[] { "Top 10", "Monthly", "Daily", "Budget", "Ledger" }, Enumerable.Range(1, 5).Select(i => Get<Button>(Win, "Pic" + i).Text));
            Assert.Equal(new[] { "You Need Gadget Lisence" }, Dialogs(() => Click(Win, "Pic1")));
            Assert.Equal(new[] { "You Need Balance Lisence" }, Dialogs(() => Click(Win, "Pic5")));
            // As a copy with both gadget licences has them (allcertificate.txt, finalcertificate.txt).
            App.GadAll = App.GadFinal = 1;
            try
            {
                var opened = Enumerable.Range(1, 5).Select(i => { var f = Opened(() => Click(Win, "Pic" + i)); return f == null ? "none" : f.GetType().Name; }).ToArray();
                Assert.Equal(new[] { "chart10", "chart12", "chart30", "budget", "sheet" }, opened);
                // Top 10's best-selling items, highest first.
                var top = Application.OpenForms.OfType<chart10>().Single();
                Click(top, "Gr1");
                Assert.Equal(new[] { "Green tea 1,500", "Mint 300" }, Enumerable.Range(1, 2).Select(i => Get<Label>(top, "t" + i).Text + " " + Get<Label>(top, "l" + i).Text));
            }
            finally { App.GadAll = App.GadFinal = 0; }
            Stop();
        }

        /// <summary>
        /// The side panel's monthly sales chart and daily counters show this year's sales, the chart
        /// opens large on a double-click, and Hide Graphs hides them until Show Graphs.
        /// </summary>
        [Fact]
        public void SalesChartsAndCounters()
        {
            Start(0, 1, 1);
            var day = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1).ToString("yyyy-MM-dd 00:00:00");
            DataAccess.Exec("insert into sinv(ref,amount,rate,[date]) values(1,600,1,?)", App.TransName, new object[] { day });
            DataAccess.Exec("insert into sinv(ref,amount,rate,[date]) values(2,400,1,?)", App.TransName, new object[] { day });
            DataAccess.Exec("insert into sinvd(ref,cost,[date]) values(1,700,?)", App.TransName, new object[] { day });
            Start(0, 1, 1, Data);
            var chart = Get<PictureBox>(Win, "MChart");
            var points = (System.Collections.Generic.List<GraphPoint>)chart.Tag;
            Assert.Equal(1000, points.Single(p => p.Label == System.DateTime.Today.Month.ToString()).Value);
            Assert.Equal(new float[] { 1000 }, Field<CircleCounter>(Win, "cl").Vals);
            Assert.Equal(new float[] { 300 }, Field<CircleCounter>(Win, "clx").Vals);
            Form big = null;
            Dialogs(() => Raise(chart, "DoubleClick", System.EventArgs.Empty), f => big = f);
            Assert.Same(points, Get<Control>(big, "Pic").Tag);
            Click(Win, "Graphs");
            Assert.False(chart.Visible);
            Assert.Equal("Show Graphs", Get<Button>(Win, "Graphs").Text);
            Assert.True(System.IO.File.Exists("graphs.txt"));
            Click(Win, "Graphs");
            Assert.True(chart.Visible);
            Stop();
        }

        /// <summary>
        /// With the shipped help.xml, the help panel names the side buttons and lists their entries, and Hide
        /// Help/Show Help toggle it; a screen's own help shows in the floating help window until "Do Not Show Help".
        /// </summary>
        [Fact]
        public void HelpPanelAndHelpWindow()
        {
            Start(0, 1, 1);
            // (The panel shows at the start until the mouse moves over the window, as Xvfb's pointer may do.)
            var panel = Get<Panel>(Win, "Capx");
            Assert.Equal("Invoices", Get<Label>(Win, "ML1").Text);
            Assert.StartsWith("Groups-Items-Purchases-Purchase Returns-Sales Invoices-", Get<Label>(Win, "ML11").Text);
            Assert.Equal("Treasury Recieve Notes-Pay Notes-Mony Transfere-Installments", Get<Label>(Win, "ML2").Text + " " + Get<Label>(Win, "ML21").Text);
            Click(Win, "Hlp");
            Assert.False(panel.Visible);
            Assert.Equal("Show Help", Get<Button>(Win, "Hlp").Text);
            Click(Win, "Hlp");
            Assert.True(panel.Visible);
            Assert.Equal("Hide Help", Get<Button>(Win, "Hlp").Text);
            // New Item's own help in the floating window; ticking and unticking its box closes it for good (hlp.txt).
            Dialogs(() => Click(Open("1"), "NewItem"));
            Assert.True(App.CurHelp.Visible);
            Assert.StartsWith("Put the cursor in the name field and type the product name", App.CurHelp.CurLabel.Text);
            Get<CheckBox>(App.CurHelp, "checkBox1").Checked = true;
            Get<CheckBox>(App.CurHelp, "checkBox1").Checked = false;
            Assert.True(App.CurHelp.IsDisposed);
            Assert.True(System.IO.File.Exists("hlp.txt"));
            Stop();
        }

        /// <summary>The offers screen (998) with the items of the Items root listed by Go.</summary>
        static Form Offer()
        {
            var f = Open("998");
            Click(f, "Groupd");
            var tree = Get<TreeView>(f, "Tree1");
            tree.SelectedNode = tree.Nodes[0];
            Raise(tree, "DoubleClick", System.EventArgs.Empty);
            Click(f, "Go");
            return f;
        }

        /// <summary>
        /// The offer's Print opens the print window, whose Print puts the offer on the default printer
        /// and whose Preview shows it; without a licence the print window's buttons are off.
        /// </summary>
        [Fact]
        public void OfferIsPrintedAndPreviewed()
        {
            Start(0, 1, 1);
            Items("Green tea:12.5", "Mint:4");
            // A quantity typed into the blank row, with no item, is not an offer line.
            var f = Offer();
            var g = Get<DataGridView>(f, "Grid1");
            Type(g, 2, g.Columns["qty"].Index, "2");
            var p = Opened(() => Click(f, "Print"));
            string printer = new System.Drawing.Printing.PrinterSettings().PrinterName;
            string[] before = PrintTests.Pdfs(printer);
            Assert.Empty(Dialogs(() => Click(p, "button1")));
            Assert.Matches(@"Green tea +12\.5 +1 +12\.5", PrintTests.Printed(printer, before, "Mint"));
            Click(p, "prev");
            Assert.Equal("eoffers", Application.OpenForms.OfType<PrintPreviewDialog>().Single().Document.DocumentName);
            App.Demo = 1;
            p = Opened(() => Click(Offer(), "Print"));
            Assert.False(Get<Button>(p, "button1").Enabled);
            Assert.True(Get<Label>(p, "label1").Visible);
            Stop();
        }

        /// <summary>The lines of the one file matching pattern that the working folder gained since before.</summary>
        static string[] NewFile(string pattern, string[] before) => System.IO.File.ReadAllLines(System.IO.Directory.GetFiles(Work, pattern).Except(before).Single());

        /// <summary>The offer's Excel button hands its grid to Excel: headers, then one row per line (a comma quoted).</summary>
        [Fact]
        public void OfferIsExportedToExcel()
        {
            Start(0, 1, 1);
            Items("Tea, green:12.5", "Mint:4");
            var f = Offer();
            string[] before = System.IO.Directory.GetFiles(Work, "Book*.csv");
            Click(f, "Excel");
            Assert.Equal(new[] { "Code,Description,Price,Qty,Total", "021,\"Tea, green\",12.5,1,12.5", "022,Mint,4,1,4" }, NewFile("Book*.csv", before));
            Stop();
        }

        /// <summary>Ctrl+G in a screen's grid charts it: names from the first text column, values from the first number column or the one chosen.</summary>
        [Fact]
        public void AnyGridIsCharted()
        {
            Start(0, 1, 1);
            Items("Green tea:12", "Mint:4");
            var g = Get<DataGridView>(Offer(), "Grid1");
            Form chart = null;
            Dialogs(() => Raise(g, "KeyPress", new KeyPressEventArgs((char)7)), f => chart = f);
            // The codes (021, 022) are numbers too: the first number column is Code.
            Assert.Equal("Description", Get<ComboBox>(chart, "Clabel").Text);
            Assert.Equal("Code", Get<ComboBox>(chart, "Cvalue").Text);
            Pick(chart, "Cvalue", "Price");
            Assert.NotNull(Get<Panel>(chart, "Pic").BackgroundImage);
            Assert.Equal(new[] { "Green tea 12", "Mint 4" }, Get<DataGridView>(chart, "TextGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value));
            Stop();
        }

        /// <summary>
        /// The hotel's Arrival/Departure report hands its grid to Word as one table. (None of the five
        /// reports with a Word_Click handler has a Word button in its designer, so the test calls the handler.)
        /// </summary>
        [Fact]
        public void ReportIsExportedToWord()
        {
            Start(7, 1, 1);
            DataAccess.Exec("insert into chkin(arr,timed,resref,unit,price,family) values(?,'14:00',12,'101',80,'Salem')", App.AlDataName, new object[] { System.DateTime.Today.ToString("yyyy-MM-dd 00:00:00") });
            var f = Open("733");
            Click(f, "Go");
            string[] before = System.IO.Directory.GetFiles(Work, "Document*.txt");
            f.GetType().GetMethod("Word_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, System.EventArgs.Empty });
            string[] doc = NewFile("Document*.txt", before);
            Assert.Equal("Arrival\tTime\tRes.No.\tGroup\tRoom\tR.Type\tPrice\tDeparture\tGuest Name", doc[0]);
            Assert.Matches("\t14:00\t12\t\t101\t\t80\t\tSalem$", doc[1]);
            Stop();
        }
    }
}
