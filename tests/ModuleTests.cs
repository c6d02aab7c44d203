using System.Linq;
using System.Windows.Forms;
using BrineNor;
using DorsaLia;
using Xunit;
using static Tests.TestEnv;

namespace Tests
{
    /// <summary>Manufacturing, contracting, tourism, export, farms, CRM, tenders, strategy, transport and fuel.</summary>
    public class ModuleTests
    {
        static string Val(string sql, string db = null) => DataAccess.ExecVal(sql, db ?? App.DataName);

        /// <summary>Opens the screen of menu code id from the side button whose module or sub-menu holds it.</summary>
        static Form Open(string id, params System.Action<Form>[] dialogs)
        {
            var mods = Program.MyApp.Mods;
            int mc = mods.FindIndex(m => m.ShowSub == 0 ? m.Id == id : m.Subs.Any(s => s.Id == id)) + 1;
            Assert.True(mc > 0, id + " is in no menu");
            return Menu(mc, mods[mc - 1].ShowSub == 0 ? null : id, dialogs);
        }



        /// <summary>Adds a row of values to grid g.</summary>
        static void Row(DataGridView g, params object[] cells)
        {
            int n = g.Rows.Add();
            for (int i = 0; i < cells.Length; i++) g.Rows[n].Cells[i].Value = cells[i];
        }

        /// <summary>Picks the entry of list or combo c whose text is text.</summary>
        static void Pick(ListControl c, string text)
        {
            System.Collections.IList items = c is ComboBox cb ? (System.Collections.IList)cb.Items : ((ListBox)c).Items;
            c.SelectedIndex = items.IndexOf(items.Cast<object>().First(o => o.ToString() == text));
        }


        /// <summary>A handler that picks the entry with this text in the choice dialog (bigcombo, Choices).</summary>
        static System.Action<Form> Choose(string text) => f => Pick(Get<ComboBox>(f, "Cchoose"), text);


        static string Rows(DataGridView g, params int[] cols) => string.Join("; ", g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
            .Select(r => string.Join(" ", cols.Select(c => r.Cells[c].Value).Where(v => v != null))));

        /// <summary>A new account or item of this type in its group, as newobj saves it (an item with its purchase price); returns its serial.</summary>
        static string New(string type, string name, string pprice = "0")
        {
            string s = Item.SaveNew(DataItem.GetTypeCode(type), name, type, "", "enterprise", App.DataName);
            if (type == "2") new ItemData { Serial = s, Descx = name, Pprice = pprice }.Save();
            return s;
        }

        static string Ref(string serial) => Val("select ref from enterprise where serial=" + serial);

        /// <summary>A production note takes materials out of their store and puts the product in, at the materials' cost; reloaded, saved again and deleted.</summary>
        [Fact]
        public void ProductionOrders()
        {
            Start(1, 1, 1);
            string store = New("1", "Workshop"), chair = New("2", "Chair"), wood = New("2", "Wood", "5"), nails = New("2", "Nails", "0.5");
            var p = Open("5");
            var f = Opened(() => Click(p, "New"));
            Pick(Get<ComboBox>(f, "Pstore"), "Workshop");
            Pick(Get<ComboBox>(f, "Rstore"), "Workshop");
            // No product: nothing is saved.
            Click(f, "Save");
            Assert.Equal("", Val("select ref from prod", App.TransName));
            var g1 = Get<DataGridView>(f, "Grid1");
            var g2 = Get<DataGridView>(f, "Grid2");
            g1.Rows.Add(); g2.Rows.Add(); g2.Rows.Add();
            Type(g1, 0, 0, Ref(chair)); Type(g1, 0, 2, "4");
            Type(g2, 0, 0, Ref(wood)); Type(g2, 0, 2, "8");
            Type(g2, 1, 0, Ref(nails)); Type(g2, 1, 2, "40");
            Assert.Equal("Chair 4 15 60", Rows(g1, 1, 2, 3, 4));
            Assert.Equal("60", Get<Label>(f, "Total").Text);
            Click(f, "Save");
            Assert.Equal("1", Get<TextBox>(f, "Ref").Text);
            Assert.Equal("60", Val("select amount from prod where ref=1", App.TransName));
            System.Func<string> stock = () => string.Join(" ", new[] { chair, wood, nails }.Select(i => Item.GetBal(i, store)));
            Assert.Equal("4 -8 -40", stock());
            // The production screen lists the note; a double-click reopens it, and saving again moves the stock once.
            p.Close();
            p = Open("5");
            Assert.Equal("1 Chair (4) 60", Rows(Get<DataGridView>(p, "Grid1"), 0, 2, 3));
            var g = Get<DataGridView>(p, "Grid1");
            g.CurrentCell = g.Rows[0].Cells[0];
            f = Opened(() => Raise(g, "DoubleClick", System.EventArgs.Empty));
            Assert.Equal("Wood 8 5 40; Nails 40 0.5 20", Rows(Get<DataGridView>(f, "Grid2"), 1, 2, 3, 4));
            Click(f, "Save");
            Assert.Equal("4 -8 -40", stock());
            Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal("0 0 0", stock());
            Assert.Equal("", Val("select ref from prod", App.TransName));
            Stop();
        }

        /// <summary>A project with two priced phases, a client's progress claim on both (reloaded), and the projects report.</summary>
        [Fact]
        public void ContractsAndProjects()
        {
            Start(2, 1, 1);
            string client = New("5", "Delta Builders");
            var f = Open("5");
            Assert.Equal(new[] { "Define Description" }, Dialogs(() => Click(f, "SavePR")));
            Get<TextBox>(f, "Pcode").Text = Ref(client);
            Get<TextBox>(f, "Description").Text = "Tower A";
            Get<TextBox>(f, "Qty").Text = "10";
            Get<TextBox>(f, "Price").Text = "1000";
            Click(f, "SavePR");
            Assert.Equal("10000", Val("select amount from projectd where ref=1"));
            // Phases are added under the tree's root and priced in their own dialog (a double-click).
            var t = Get<TreeView>(f, "Tree1");
            foreach (string[] ph in new[] { new[] { "Foundations", "100", "20" }, new[] { "Walls", "50", "40" }, new[] { "Roof", "1", "1" } })
            {
                t.SelectedNode = t.Nodes[0];
                Dialogs(() => Click(f, "Tnew"), Input(ph[0]));
                t.SelectedNode = t.Nodes[0].Nodes.Cast<TreeNode>().Last();
                Dialogs(() => Raise(t, "DoubleClick", System.EventArgs.Empty), d =>
                {
                    Get<TextBox>(d, "cqty").Text = ph[1];
                    Get<TextBox>(d, "cprice").Text = ph[2];
                    Click(d, "SaveDets");
                });
            }
            Assert.Equal("4001", Val("select sum(ctotal) from phased where ref=1"));
            // A phase without transactions is deleted, from the tree too.
            Click(f, "Tdel");
            Assert.Equal(new[] { "Foundations", "Walls" }, t.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("", Val("select serial from phased where descx='Roof'"));
            // The client's progress claim takes phases from the project's phase list at their price.
            Click(f, "Rp3");
            Assert.Equal(new[] { "Payee Not Defined", "Project Not Defined" }, Dialogs(() => Click(f, "Savedb")));
            Get<TextBox>(f, "Dpcode").Text = Ref(client);
            Pick(Get<ComboBox>(f, "Dproj"), "Tower A");
            var g = Get<DataGridView>(f, "Grid1");
            System.Action claim = () =>
            {
                g.CurrentCell = g.Rows[g.NewRowIndex].Cells[0];
                Dialogs(() => Raise(g, "DoubleClick", System.EventArgs.Empty), b =>
                {
                    var l = Get<CheckedListBox>(b, "Phases");
                    for (int i = 0; i < l.Items.Count; i++) l.SetItemChecked(i, true);
                    Click(b, "Ok");
                });
            };
            claim();
            Assert.Equal("Foundations 0 100 20; Walls 0 50 40", Rows(g, 0, 1, 3, 5));
            Type(g, 0, 3, "30");
            Type(g, 1, 3, "10");
            Assert.Equal("600 400", g.Rows[0].Cells[9].Value + " " + g.Rows[1].Cells[9].Value);
            Assert.Equal("1000", Get<TextBox>(f, "Amount").Text);
            Click(f, "Savedb");
            Assert.Equal("1000", Val("select amount from pdebit where ref=1", App.TransName));
            Assert.Equal("1000", Item.GetBal(client));
            Click(f, "Newdb");
            Dialogs(() => Click(f, "Searchdb"), Input("1"));
            Assert.Equal("Delta Builders", Get<TextBox>(f, "Dpdescription").Text);
            Assert.Equal("Foundations 30 600; Walls 10 400", Rows(g, 0, 3, 9));
            // The next claim starts from what was claimed before.
            Click(f, "Newdb");
            Pick(Get<ComboBox>(f, "Dproj"), "Tower A");
            claim();
            Assert.Equal("Foundations 30 .3 70", Rows(g, 0, 1, 2, 3).Split(';')[0]);
            // The projects report shows the claims.
            Click(f, "Rp4");
            Assert.Equal("Tower A 10 1000", Rows(Get<DataGridView>(f, "Pgrid"), 0, 1, 8));
            Stop();
        }

        static string Client, Service, Agent;

        /// <summary>
        /// Tourism data through its screens: the service Nile cruise (types Cabin at 100/150 and Suite at
        /// 200/320, cost/sale), the agent Pharaoh Travel who offers both at 90/140 and 180/300, and the
        /// client Sun Tours.
        /// </summary>
        static void Tours()
        {
            var s = Open("311");
            Dialogs(() => Click(s, "button1"), Input("Cruises"));
            Get<TextBox>(s, "Description").Text = "Nile cruise";
            Row(Get<DataGridView>(s, "asgrid"), "Cabin", "100", "150");
            Row(Get<DataGridView>(s, "asgrid"), "Suite", "200", "320");
            Click(s, "Save");
            Service = Get<TextBox>(s, "Reference").Text;
            var a = Open("312");
            Dialogs(() => Click(a, "button1"), Input("Cairo agents"));
            Get<TextBox>(a, "Description").Text = "Pharaoh Travel";
            var ag = Get<DataGridView>(a, "grid1");
            // The agent's services are picked in the service browser: a double-click on each type.
            Dialogs(() => Raise(ag, "DoubleClick", System.EventArgs.Empty), f =>
            {
                var t = Get<TreeView>(f, "Tree1");
                foreach (TreeNode n in t.Nodes[0].Nodes) { t.SelectedNode = n; Raise(t, "DoubleClick", System.EventArgs.Empty); }
                Click(f, "Go");
            });
            ag.Rows[0].Cells[2].Value = "90"; ag.Rows[0].Cells[3].Value = "140";
            ag.Rows[1].Cells[2].Value = "180"; ag.Rows[1].Cells[3].Value = "300";
            Click(a, "Save");
            Agent = Get<TextBox>(a, "Reference").Text;
            var c = Open("313");
            Get<TextBox>(c, "Description").Text = "Sun Tours";
            Click(c, "Save");
            Client = Val("select ref from enterprise where descx='Sun Tours'");
        }

        /// <summary>A tour service with two types and an agent offering both are saved, come back and are deleted.</summary>
        [Fact]
        public void TourServicesAndAgents()
        {
            Start(3, 1, 1);
            Tours();
            string ser = Val("select serial from enterprise where descx='Nile cruise' and type=24");
            Assert.Equal("470", Val("select sum(sprice) from servicesd where serial=" + ser));
            string agent = Val("select serial from enterprise where descx='Pharaoh Travel' and type=26");
            Assert.Equal("440", Val("select sum(sprice) from agentd where serial=" + agent + " and service=" + ser));
            // Both come back on reopening, and the service is deleted.
            var a = Open("312");
            Pick(Get<ListBox>(a, "listBox1"), "Pharaoh Travel");
            Assert.Equal("Nile cruise Cabin 90 140; Nile cruise Suite 180 300", Rows(Get<DataGridView>(a, "grid1"), 0, 1, 2, 3));
            var s = Open("311");
            Pick(Get<ListBox>(s, "listBox1"), "Nile cruise");
            Assert.Equal("Cabin 100 150; Suite 200 320", Rows(Get<DataGridView>(s, "asgrid"), 0, 1, 2));
            // A stopped service stays stopped when it is opened again and saved.
            Get<CheckBox>(s, "checkBox1").Checked = true;
            Click(s, "Save");
            s = Open("311");
            Pick(Get<ListBox>(s, "listBox1"), "Nile cruise");
            Click(s, "Save");
            Assert.Equal("1", Val("select status from enterprise where serial=" + ser));
            Dialogs(() => Click(s, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal("0", Val("select count(*) from servicesd where serial=" + ser));
            Assert.Equal("", Val("select descx from enterprise where serial=" + ser));
            Stop();
        }

        /// <summary>Tour file 1 of Sun Tours: two Cabins for three nights and a Suite for one, from Pharaoh Travel (1140).</summary>
        static Form TourFile()
        {
            var f = Open("32");
            Get<TextBox>(f, "Pcode").Text = Client;
            var g = Get<DataGridView>(f, "Grid1");
            g.CurrentCell = g.Rows[0].Cells[1];
            // The service browser: a type's agents show on a click; a double-click on the agent takes the offer.
            Dialogs(() => Raise(g, "DoubleClick", System.EventArgs.Empty), b =>
            {
                var t = Get<TreeView>(b, "Tree1");
                var ag = Get<DataGridView>(b, "grid1");
                foreach (TreeNode n in t.Nodes[0].Nodes)
                {
                    t.SelectedNode = n;
                    Raise(t, "NodeMouseClick", new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 1, 0, 0));
                    ag.CurrentCell = ag.Rows[0].Cells[0];
                    Raise(ag, "DoubleClick", System.EventArgs.Empty);
                }
                Click(b, "Go");
            });
            Type(g, 0, 4, "2");
            Type(g, 0, 5, "3");
            Click(f, "Save");
            return f;
        }

        /// <summary>A tour file of two services from an agent is saved with its total and reloaded by number.</summary>
        [Fact]
        public void TourFiles()
        {
            Start(3, 1, 1);
            Tours();
            var f = Open("32");
            Assert.Equal(new[] { "Customer Not Defined", "Complete Data" }, Dialogs(() => Click(f, "Save")));
            f = TourFile();
            Assert.Equal("1", Get<TextBox>(f, "Reference").Text);
            Assert.Equal("1140", Val("select amount from file where ref=1", App.TransName));
            Assert.Equal("2", Val("select count(*) from filed where ref=1 and supp=" + Val("select serial from enterprise where ref='" + Agent + "'"), App.TransName));
            Click(f, "New");
            Dialogs(() => Click(f, "Search"), Input("1"));
            Assert.Equal("Sun Tours", Get<TextBox>(f, "Pdescription").Text);
            Assert.Equal("Nile cruise Cabin 140 2 3 840 Pharaoh Travel; Nile cruise Suite 300 1 1 300 Pharaoh Travel", Rows(Get<DataGridView>(f, "Grid1"), 1, 2, 3, 4, 5, 6, 8));
            Assert.Equal("1140", Get<TextBox>(f, "Amount").Text);
            Stop();
        }

        static string Bal(string rf) => Item.GetBal(Val("select serial from enterprise where ref='" + rf + "'"));

        /// <summary>The agent's execution of the file's services takes them at the agent's cost and moves the agent's balance.</summary>
        [Fact]
        public void TourServiceExecution()
        {
            Start(3, 1, 1);
            Tours();
            TourFile();
            var f = Open("33");
            Assert.Equal(new[] { "Agent Not Defined", "Service Not Defined", "Complete Data" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Pcode").Text = Agent;
            Get<TextBox>(f, "Scode").Text = Service;
            var g = Get<DataGridView>(f, "Grid1");
            g.Rows.Add();
            // The file's number brings its lines of this service and agent.
            Type(g, 0, 0, "1");
            Assert.Equal("Cabin 90 2 3 540; Suite 180 1 1 180", Rows(g, 2, 3, 4, 5, 6));
            Click(f, "Save");
            Assert.Equal("720", Val("select amount from serexec where ref=1", App.TransName));
            Assert.Equal("-720", Bal(Agent));
            // Executed lines are not offered again.
            Click(f, "NewInv");
            Get<TextBox>(f, "Pcode").Text = Agent;
            Get<TextBox>(f, "Scode").Text = Service;
            g.Rows.Add();
            Type(g, 0, 0, "1");
            Assert.Null(g.Rows[0].Cells[2].Value);
            // Reloaded and saved again, it moves the balance once.
            Dialogs(() => Click(f, "InvSearch"), Input("1"));
            Assert.Equal(Agent + " " + Service, Get<TextBox>(f, "Pcode").Text + " " + Get<TextBox>(f, "Scode").Text);
            Assert.Equal("1 Cabin 540; 1 Suite 180", Rows(g, 0, 2, 6));
            Click(f, "Save");
            Assert.Equal("-720", Bal(Agent));
            Stop();
        }

        /// <summary>The tour invoice takes a client's uninvoiced file with its services and moves the client's balance.</summary>
        [Fact]
        public void TourInvoices()
        {
            Start(3, 1, 1);
            Tours();
            TourFile();
            var f = Open("34");
            Assert.Equal(new[] { "Customer Not Defined", "Complete Data" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Pcode").Text = Client;
            Pick(Get<ComboBox>(f, "Cfile"), "1");
            Assert.Equal("Cabin 140 2 3 840 1; Suite 300 1 1 300 1", Rows(Get<DataGridView>(f, "Grid1"), 2, 3, 4, 5, 6, 7));
            Assert.Equal("1140", Get<Label>(f, "Amount").Text);
            Click(f, "Save");
            Assert.Equal("1140", Val("select amount from tinv where ref=1 and fileno='1'", App.TransName));
            Assert.Equal("1140", Bal(Client));
            // The invoiced file is offered no more; the invoice comes back by its number.
            Click(f, "NewInv");
            Get<TextBox>(f, "Pcode").Text = Client;
            Assert.Empty(Get<ComboBox>(f, "Cfile").Items);
            Dialogs(() => Click(f, "InvSearch"), Input("1"));
            Assert.Equal("Sun Tours", Get<TextBox>(f, "Pdescription").Text);
            Assert.Equal("Cabin 840; Suite 300", Rows(Get<DataGridView>(f, "Grid1"), 2, 6));
            Click(f, "Save");
            Assert.Equal("1140", Bal(Client));
            Assert.Equal("1", Val("select fileno from tinv where ref=1", App.TransName));
            Stop();
        }

        /// <summary>The tours report (English 321) shows the file's services, the client invoices and the agents' executions.</summary>
        [Fact]
        public void ToursReport()
        {
            Start(3, 1, 1);
            Tours();
            TourFile();
            var x = Open("33");
            Get<TextBox>(x, "Pcode").Text = Agent;
            Get<TextBox>(x, "Scode").Text = Service;
            Get<DataGridView>(x, "Grid1").Rows.Add();
            Type(Get<DataGridView>(x, "Grid1"), 0, 0, "1");
            Click(x, "Save");
            var r = Open("321");
            Assert.IsType<ToursRep>(r);
            Click(r, "RepGo");
            Assert.Equal("Nile cruise Cabin 2 3 1 Sun Tours Pharaoh Travel; Nile cruise Suite 1 1 1 Sun Tours Pharaoh Travel", Rows(Get<DataGridView>(r, "Grid1"), 0, 1, 2, 3, 4, 5, 6));
            Dialogs(() => Click(r, "Type"), Choose("Agents Invoices"));
            Click(r, "RepGo");
            Assert.Equal("1 720 Pharaoh Travel", Rows(Get<DataGridView>(r, "Grid1"), 0, 2, 5));
            Stop();
        }

        /// <summary>Packs and containers are added in their grids, renamed, and deleted unless a packing note uses them; a closed container leaves the packing screens.</summary>
        [Fact]
        public void PackingData()
        {
            Start(8, 0, 1);
            var p = Open("812");
            var g = Get<DataGridView>(p, "Grid1");
            Row(g, null, "Carton 5kg");
            Row(g, null, "Crate");
            Click(p, "Save");
            Assert.Equal("1 Carton 5kg; 2 Crate", Rows(g, 0, 1));
            g.Rows[1].Cells[1].Value = "Wooden crate";
            Click(p, "Save");
            var c = Open("813");
            var cg = Get<DataGridView>(c, "Grid1");
            Row(cg, null, "MSKU 1001");
            Row(cg, null, "MSKU 1002");
            Click(c, "Save");
            cg.Rows[1].Cells[3].Value = true;
            Click(c, "Save");
            Assert.Equal("1 MSKU 1001 False; 2 MSKU 1002 True", Rows(cg, 0, 1, 3));
            // A pack and a container in a packing note stay; the others are deleted.
            Assert.Equal(new[] { "MSKU 1001" }, Get<ComboBox>(Open("831"), "Conts").Items.Cast<object>().Select(o => o.ToString()));
            New("5", "Nile Foods");
            Box("Carton 5kg");
            p = Open("812");
            g = Get<DataGridView>(p, "Grid1");
            Assert.Equal("1 Carton 5kg; 2 Wooden crate", Rows(g, 0, 1));
            g.CurrentCell = g.Rows[0].Cells[1];
            Assert.Equal(new[] { "العبوة مستخدمة" }, Dialogs(() => Click(p, "Delete")));
            g.CurrentCell = g.Rows[1].Cells[1];
            Click(p, "Delete");
            Assert.Equal("1 Carton 5kg", Rows(g, 0, 1));
            c = Open("813");
            cg = Get<DataGridView>(c, "Grid1");
            Assert.Equal(new[] { "الحاوية بها تعبئة" }, Dialogs(() => Click(c, "Delete")));
            cg.CurrentCell = cg.Rows[1].Cells[1];
            Click(c, "Delete");
            Assert.Equal("1 MSKU 1001", Rows(cg, 0, 1));
            Stop();
        }

        /// <summary>Saves a packing note of this pack into the first open container for customer Nile Foods: item code, qty pairs; returns the screen.</summary>
        static Form Box(string pack, params string[] lines)
        {
            var f = Open("831");
            Pick(Get<ComboBox>(f, "Custs"), "Nile Foods");
            Pick(Get<ComboBox>(f, "Pack"), pack);
            var g = Get<DataGridView>(f, "Grid1");
            for (int i = 0; lines != null && i < lines.Length; i += 2)
            {
                g.Rows.Add();
                Type(g, i / 2, 0, lines[i]);
                Type(g, i / 2, 2, lines[i + 1]);
            }
            Click(f, "Save");
            return f;
        }

        /// <summary>Packing notes of two boxes alike and one other show in the packing list (boxes 1-2 counted twice), the packing report and the packed details; the notes come back by number and are deleted.</summary>
        [Fact]
        public void PackingNotesAndLists()
        {
            Start(8, 0, 1);
            DataAccess.Exec("insert into packd(reference,description) values(1,'Carton')", App.DataName);
            DataAccess.Exec("insert into cont(ref,reference,descx,description,flag) values(1,1,'MSKU 1001','MSKU 1001',0)", App.TransName);
            New("5", "Nile Foods");
            string dates = Ref(New("2", "Dates")), figs = Ref(New("2", "Figs"));
            var f = Open("831");
            Assert.Equal(new[] { "حدد الحاوية والعميل والعبوة" }, Dialogs(() => Click(f, "Save")));
            Box("Carton", dates, "5", figs, "2");
            Box("Carton", dates, "5", figs, "2");
            f = Box("Carton", dates, "8");
            Assert.Equal("3", Get<TextBox>(f, "Ref").Text);
            Assert.Equal("18", Val("select sum(qty) from packsd where item=" + Val("select serial from enterprise where ref='" + dates + "'"), App.TransName));
            Click(f, "New");
            Get<TextBox>(f, "Ref").Text = "1";
            Click(f, "Find");
            Assert.Equal("Dates 5; Figs 2", Rows(Get<DataGridView>(f, "Grid1"), 1, 2));
            var l = Open("832");
            Pick(Get<ComboBox>(l, "Custs"), "Nile Foods");
            Click(l, "Go");
            Assert.Equal("1-2 Carton Dates 5 2 10; Carton Figs 2 2 4; 3 Carton Dates 8 1 8", Rows(Get<DataGridView>(l, "grid1"), 0, 1, 2, 6, 7, 8));
            l = Open("834");
            Pick(Get<ComboBox>(l, "Custs"), "Nile Foods");
            Click(l, "Go");
            Assert.Equal("1-2 Carton Dates 5 2 10; Carton Figs 2 2 4; 3 Carton Dates 8 1 8", Rows(Get<DataGridView>(l, "grid1"), 0, 1, 2, 6, 7, 8));
            // The packed details of an item, and the note deleted from its screen.
            l = Open("833");
            Pick(Get<ComboBox>(l, "Custs"), "Nile Foods");
            Pick(Get<ComboBox>(l, "Citems"), "Dates");
            Get<CheckBox>(l, "checkBox1").Checked = true;
            Click(l, "Go");
            Assert.Equal("Dates 5 1; Dates 5 2; Dates 8 3", Rows(Get<DataGridView>(l, "grid1"), 0, 2, 4));
            Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal("13", Val("select sum(qty) from packsd where item=" + Val("select serial from enterprise where ref='" + dates + "'"), App.TransName));
            Stop();
        }

        /// <summary>A farm section with a plot, a well drawn on it, an expense and an income booked on the well, and the year's plan showing the well's net by month.</summary>
        [Fact]
        public void FarmLayoutTransactionsAndPlan()
        {
            Start(10, 1, 1);
            var l = Open("1001");
            Dialogs(() => Click(l, "NewPart"), p =>
            {
                Assert.Equal(new[] { "Name Not Defined" }, Dialogs(() => Click(p, "Save")));
                Get<TextBox>(p, "Description").Text = "North field";
                Row(Get<DataGridView>(p, "Grid1"), null, "Plot A", "0", "0", "300", "200", "6");
                Row(Get<DataGridView>(p, "Grid1"), null, "Plot B", "500", "0", "300", "200", "6");
                Click(p, "Save");
            });
            var contain = Get<Panel>(l, "Contain");
            Click(contain.Controls.Cast<Control>().Single(c => c.Name.StartsWith("Part")));
            Click(contain.Controls.Cast<Control>().First());
            Dialogs(() => Click(l, "Well"), o =>
            {
                Get<TextBox>(o, "Description").Text = "Well 1";
                Get<TextBox>(o, "Wid").Text = "20";
                Get<TextBox>(o, "Hit").Text = "20";
                Click(o, "Save");
            });
            Assert.Equal("1", Val("select typed from partobjs where descx='Well 1'"));
            // A water path's own colour stays on its segments: back on the section, both plots keep the section's colour.
            Dialogs(() => Click(l, "WaterPath"), o =>
            {
                Get<TextBox>(o, "Description").Text = "Canal";
                Row(Get<DataGridView>(o, "Grid1"), "0", "0", "100", "10");
                Click(o, "Save");
            });
            Click(l, "Back");
            Assert.Equal(new[] { "ff696969", "ff696969" }, contain.Controls.Cast<Control>().Select(c => c.BackColor.ToArgb().ToString("x")));
            // Zooming the overview in seven times starts its box again at 300 px.
            Click(l, "Back");
            for (int i = 0; i < 7; i++) Click(l, "Pluso");
            Assert.Equal(300, contain.Controls.Cast<Control>().Single(c => c.Name.StartsWith("Part")).Width);
            var e = Open("1002");
            Assert.Equal(new[] { "Object Not Selected" }, Dialogs(() => Click(e, "Save")));
            Pick(Get<ComboBox>(e, "Cpart"), "North field");
            Pick(Get<ComboBox>(e, "Cparts"), "Plot A");
            Pick(Get<ComboBox>(e, "Cobj"), "Well 1");
            Get<TextBox>(e, "Descx").Text = "Diesel";
            Get<TextBox>(e, "Qty").Text = "10";
            Get<TextBox>(e, "Price").Text = "3";
            Assert.Equal("30", Get<TextBox>(e, "Expense").Text);
            Click(e, "Save");
            Click(e, "New");
            Get<TextBox>(e, "Descx").Text = "Water sold";
            Get<TextBox>(e, "Income").Text = "500";
            Click(e, "Save");
            var g = Get<DataGridView>(e, "Grid1");
            Assert.Equal("1 Diesel 30 0; 2 Water sold 0 500", Rows(g, 0, 3, 4, 5));
            g.CurrentCell = g.Rows[0].Cells[0];
            Raise(g, "DoubleClick", System.EventArgs.Empty);
            Assert.Equal("Diesel 10 3", Get<TextBox>(e, "Descx").Text + " " + Get<TextBox>(e, "Qty").Text + " " + Get<TextBox>(e, "Price").Text);
            var f = Open("1003");
            Click(f, "RepGo");
            var pg = Get<DataGridView>(f, "Grid1");
            Assert.Equal("Well 1 470 470", Rows(pg, 0, System.DateTime.Now.Month, 13).Split(';')[0]);
            Stop();
        }

        /// <summary>Sales men are added as employees; a work group with a manager and two members is saved, reopened and deleted.</summary>
        [Fact]
        public void CrmSalesMenAndWorkGroups()
        {
            Start(11, 0, 1);
            foreach (string n in new[] { "Omar", "Hala" })
            {
                var m = Open("11012");
                Get<TextBox>(m, "Description").Text = n;
                Click(m, "Save");
            }
            Assert.Equal("2", Val("select count(*) from enterprise where type=13 and descx in ('Omar','Hala')"));
            var w = Open("11013");
            Assert.Equal(new[] { "يجب تحديد الإسم" }, Dialogs(() => Click(w, "Save")));
            Get<TextBox>(w, "Description").Text = "Delta team";
            Pick(Get<ComboBox>(w, "Cmanager"), "Omar");
            foreach (string n in new[] { "Omar", "Hala" })
            {
                Pick(Get<ComboBox>(w, "Cperson"), n);
                Get<TextBox>(w, "Comment").Text = n == "Hala" ? "calls" : "";
                Click(w, "Add");
            }
            Click(w, "Save");
            w = Open("11013");
            Pick(Get<ComboBox>(w, "Call"), "Delta team");
            Assert.Equal("Omar", Get<ComboBox>(w, "Cmanager").Text);
            Assert.Equal("Omar ; Hala calls", Rows(Get<DataGridView>(w, "Grid1"), 0, 1));
            Dialogs(() => Click(w, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal("0", Val("select count(*) from wgroupd"));
            Assert.Empty(Get<ComboBox>(w, "Call").Items);
            Stop();
        }

        /// <summary>The CRM client Nile Foods with an activity it requested ("Price offer"), saved from the client's visits screen; the sales man Omar.</summary>
        static void Activity()
        {
            var m = Open("11012");
            Get<TextBox>(m, "Description").Text = "Omar";
            Click(m, "Save");
            var c = Open("1102");
            Get<TextBox>(c, "Description").Text = "Nile Foods";
            Click(c, "Save");
            Dialogs(() => Click(c, "Visits"), v =>
            {
                Get<TextBox>(v, "Descx").Text = "Price offer";
                Get<CheckBox>(v, "Request").Checked = true;
                Click(v, "Save");
            });
        }

        /// <summary>A client's requested activity is assigned to a sales man for a day, and shows in his list for that day.</summary>
        [Fact]
        public void CrmActivitiesAssignment()
        {
            Start(11, 0, 1);
            Activity();
            var a = Open("1103");
            Assert.Equal(new[] { "خطأ بالبيانات" }, Dialogs(() => Click(a, "Save")));
            var t = Get<TreeView>(a, "Tree1");
            Assert.Equal("Nile Foods: Price offer", t.Nodes[0].Text + ": " + t.Nodes[0].Nodes[0].Text);
            Raise(t, "NodeMouseClick", new TreeNodeMouseClickEventArgs(t.Nodes[0].Nodes[0], MouseButtons.Left, 1, 0, 0));
            Pick(Get<ComboBox>(a, "Csales"), "Omar");
            Get<Button>(a, "Edate").Text = System.DateTime.Now.AddDays(2).ToShortDateString();
            Click(a, "Save");
            Assert.Equal(Val("select serial from enterprise where descx='Omar'"), Val("select person from clientact where ref=1", App.TransName));
            // The sales man's list for that day.
            Get<Button>(a, "Edate").Text = System.DateTime.Now.AddDays(2).ToShortDateString();
            Pick(Get<ComboBox>(a, "Csales"), "Omar");
            Assert.Equal("Nile Foods Price offer", Rows(Get<DataGridView>(a, "grid1"), 0, 1));
            Stop();
        }

        /// <summary>The follow-up report lists the clients with activities in the month and, by activity, each one with its date, follow-up date and sales man.</summary>
        [Fact]
        public void CrmFollowUpReport()
        {
            Start(11, 0, 1);
            Activity();
            DataAccess.Exec("update clientact set person=" + Val("select serial from enterprise where descx='Omar'"), App.TransName);
            var r = Open("1104");
            Click(r, "Go");
            Assert.Equal("Nile Foods 1", Rows(Get<DataGridView>(r, "Grid1"), 1, 3));
            Dialogs(() => Click(r, "Ctype"), Choose("الأنشطة"));
            Click(r, "Go");
            Assert.Equal("1 Nile Foods Price offer Omar", Rows(Get<DataGridView>(r, "Grid1"), 0, 2, 4, 5));
            Stop();
        }

        /// <summary>An offer of two lines for a client, the competitors' prices of its first line, the tenders report and the comparison marking the lowest price.</summary>
        [Fact]
        public void TendersOffersReportAndComparison()
        {
            Start(18, 1, 1);
            foreach (string n in new[] { "Alpha Co", "Beta Co" })
            {
                var c = Open("183");
                Get<TextBox>(c, "Description").Text = n;
                Click(c, "Save");
            }
            New("5", "Ministry");
            var f = Open("184");
            Assert.Equal(new[] { "Choose the client" }, Dialogs(() => Click(f, "Save")));
            Pick(Get<ComboBox>(f, "Custs"), "Ministry");
            Get<TextBox>(f, "Pdesc").Text = "School desks";
            var g = Get<DataGridView>(f, "Grid1");
            Row(g, "D1", "Desk", "100", "Pc", "50");
            Row(g, "C1", "Chair", "200", "Pc", "20");
            Type(g, 1, 4, "20");
            Assert.Equal("9000", Field<Label>(f, "Total").Text);
            Click(f, "Save");
            Click(f, "New");
            Get<TextBox>(f, "Ref").Text = "1";
            Click(f, "Find");
            Assert.Equal("D1 Desk 100 5000; C1 Chair 200 4000", Rows(g, 0, 1, 2, 5));
            // The competitors of the tender and their prices for the desk.
            g.CurrentCell = g.Rows[0].Cells[0];
            Dialogs(() => Click(f, "Compt"), p =>
            {
                Dialogs(() => Click(p, "Cmpt"), c =>
                {
                    var l = Get<CheckedListBox>(c, "List1");
                    for (int i = 0; i < l.Items.Count; i++) l.SetItemChecked(i, true);
                    Click(c, "Save");
                });
                var pg = Get<DataGridView>(p, "Grid1");
                Assert.Equal("Alpha Co; Beta Co", Rows(pg, 1));
                pg.Rows[0].Cells[2].Value = "AX-2"; pg.Rows[0].Cells[3].Value = "45";
                pg.Rows[1].Cells[2].Value = "B-100"; pg.Rows[1].Cells[3].Value = "55";
                Click(p, "Save");
            });
            // Only Beta prices the chair.
            g.CurrentCell = g.Rows[1].Cells[0];
            Dialogs(() => Click(f, "Compt"), p => { Get<DataGridView>(p, "Grid1").Rows[1].Cells[3].Value = "18"; Click(p, "Save"); });
            var r = Open("185");
            Click(r, "Go");
            Assert.Equal("1 Ministry School desks Open 9000", Rows(Get<DataGridView>(r, "Grid1"), 0, 1, 2, 4, 5));
            var m = Open("186");
            Click(m, "Go");
            var mg = Get<DataGridView>(m, "Grid1");
            Assert.Equal("Alpha Co Beta Co", mg.Columns[4].HeaderText + " " + mg.Columns[5].HeaderText);
            Assert.Equal("D1 50 45 55; C1 20 18", Rows(mg, 0, 3, 4, 5));
            Assert.Equal("D1 55; C1 18", Rows(mg, 0, 5));
            Assert.Equal(System.Drawing.Color.LightGreen, mg.Rows[0].Cells[4].Style.BackColor);
            // Each competitor's price comes back on its own row.
            Dialogs(() => Click(f, "Compt"), p => Assert.Equal("Alpha Co; Beta Co 18", Rows(Get<DataGridView>(p, "Grid1"), 1, 3)));
            g.CurrentCell = g.Rows[0].Cells[0];
            Dialogs(() => Click(f, "Compt"), p => Assert.Equal("Alpha Co AX-2 45; Beta Co B-100 55", Rows(Get<DataGridView>(p, "Grid1"), 1, 2, 3)));
            Stop();
        }

        /// <summary>The strategic-management application (19, which the first-run chooser does not offer: CurApp.txt names it), in language lang with a full licence.</summary>
        static void Strategy(int lang)
        {
            Start(18, lang, 1);
            System.IO.File.WriteAllText(Data + "CurApp.txt", "19");
            Restart(lang, 1);
            Assert.Equal(19, App.CurApplication);
        }

        static System.Collections.Generic.IEnumerable<TreeNode> All(TreeNodeCollection ns) =>
            ns.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        /// <summary>The company structure (192) saves elements under the tree's elements, shows them again, finds and deletes them; the assignments (194) save a task with its events.</summary>
        [Fact]
        public void StrategicStructureAndExecution()
        {
            Strategy(1);
            var f = Open("192");
            Assert.IsType<CompStruct>(f);
            Assert.Equal(new[] { "Type Not Defined" }, Dialogs(() => Click(f, "Save")));
            var t = Get<TreeView>(f, "Tree1");
            t.SelectedNode = t.Nodes[0];
            Raise(t, "Click", System.EventArgs.Empty);
            Pick(Get<ComboBox>(f, "Ctype"), "Organizational Unit");
            Get<TextBox>(f, "Description").Text = "Sales";
            Click(f, "Save");
            Assert.Equal("27", Val("select type from enterprise where pid='0004' and descx='Sales'"));
            // Found again, it takes a job under it; the unit with a job under it stays.
            f = Open("192");
            Dialogs(() => Click(f, "Search"), Input("Sales"));
            Assert.Equal("Sales", Get<Label>(f, "Epid").Text);
            Pick(Get<ComboBox>(f, "Ctype"), "Internal Job");
            Get<TextBox>(f, "Description").Text = "Sales manager";
            Click(f, "Save");
            t = Get<TreeView>(f, "Tree1");
            Assert.Equal("Sales manager", All(t.Nodes).Single(n => n.Text == "Sales").Nodes[0].Text);
            Assert.Empty(Dialogs(() => Click(f, "Delete")));
            Dialogs(() => Click(f, "Search"), Input("Sales manager"));
            Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes));
            Assert.Empty(All(t.Nodes).Single(n => n.Text == "Sales").Nodes);
            Assert.Equal("1", Val("select count(*) from enterprise where pid='0004'"));
            // A task for an employee, with two events.
            Item.SaveNew(DataItem.GetTypeCode("13"), "Omar", "13", "", "enterprise", App.DataName);
            var k = Open("194");
            Assert.IsType<Task>(k);
            Assert.Equal(new[] { "Save Record First" }, Dialogs(() => Click(k, "Event")));
            Assert.Equal(new[] { "Responsible Person Not Defined", "Subject Not Defined" }, Dialogs(() => Click(k, "Save")));
            Pick(Get<ComboBox>(k, "Cperson"), "Omar");
            Get<TextBox>(k, "Subject").Text = "Yearly plan";
            Click(k, "Save");
            Assert.Equal("1", Get<TextBox>(k, "Reference").Text);
            var e = Opened(() => Click(k, "Event"));
            Row(Get<DataGridView>(e, "Grid1"), System.DateTime.Today.ToShortDateString(), "Draft sent");
            Row(Get<DataGridView>(e, "Grid1"), System.DateTime.Today.ToShortDateString(), "Approved");
            Click(e, "Save");
            e.Close();
            Click(k, "New");
            Dialogs(() => Click(k, "Search"), Input("1"));
            Assert.Equal("Yearly plan", Get<TextBox>(k, "Subject").Text);
            e = Opened(() => Click(k, "Event"));
            Assert.Equal("Draft sent; Approved", Rows(Get<DataGridView>(e, "Grid1"), 1));
            // A third event with its date typed and no description is saved too.
            Type(Get<DataGridView>(e, "Grid1"), 2, 0, System.DateTime.Today.ToShortDateString());
            Click(e, "Save");
            Assert.Equal("3", Val("select count(*) from taskd where ref=1", "pictures"));
            Stop();
        }

        /// <summary>A car with its plate and brand and a track with its distance are added, come back, and are deleted.</summary>
        [Fact]
        public void CarsAndTracks()
        {
            Start(21, 1, 1);
            var c = Open("2111");
            Assert.Equal(new[] { "Name Not Defined" }, Dialogs(() => Click(c, "Save")));
            Get<TextBox>(c, "Description").Text = "Bus 1";
            Get<TextBox>(c, "Number").Text = "ABC 123";
            Get<TextBox>(c, "Brand").Text = "Toyota";
            Click(c, "Save");
            c = Open("2111");
            var g = Get<DataGridView>(c, "Grid1");
            Assert.Equal("Bus 1 ABC 123 Toyota", Rows(g, 1, 2, 3));
            g.CurrentCell = g.Rows[0].Cells[0];
            Raise(g, "DoubleClick", System.EventArgs.Empty);
            Assert.Equal("ABC 123", Get<TextBox>(c, "Number").Text);
            Dialogs(() => Click(c, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal("", Rows(g, 1));
            var w = Open("2113");
            Get<TextBox>(w, "Description").Text = "Airport - Hotel";
            Get<TextBox>(w, "KM").Text = "30";
            Get<TextBox>(w, "Time").Text = "45";
            Click(w, "Save");
            w = Open("2113");
            Pick(Get<ListBox>(w, "listBox1"), "Airport - Hotel");
            Assert.Equal("30 45", Get<TextBox>(w, "KM").Text + " " + Get<TextBox>(w, "Time").Text);
            Dialogs(() => Click(w, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal("0", Val("select count(*) from way"));
            Stop();
        }

        /// <summary>The car Bus 1, the client Nile Foods, the areas Cairo and Alex and the track Airport - Hotel.</summary>
        static void Fleet()
        {
            Item.SaveNew("0001", "Bus 1", "3", "", "enterprise", App.DataName);
            New("5", "Nile Foods");
            foreach (string a in new[] { "Cairo", "Alex" }) Item.SaveNew(DataItem.GetTypeCode("14"), a, "14", "", "enterprise", App.DataName);
            DataAccess.Exec("insert into way(serial,descx,km,period) values(1,'Airport - Hotel',30,45)", App.DataName);
        }

        /// <summary>Freight note 1 of Bus 1 for Nile Foods: Cairo to Alex, 10 at 50, and back, 5 at 40 (700).</summary>
        static Form Freight()
        {
            var f = Open("2121");
            Pick(Get<ComboBox>(f, "Ccar"), "Bus 1");
            Pick(Get<ComboBox>(f, "Cpayee"), "Nile Foods");
            var g = Get<DataGridView>(f, "grid1");
            Row(g, "Cairo", "Alex", "50");
            Row(g, "Alex", "Cairo", "40");
            Type(g, 0, 3, "10");
            Type(g, 1, 3, "5");
            Click(f, "Save");
            return f;
        }

        /// <summary>Freight, tourism and car transport movements are saved with their totals and reloaded by number.</summary>
        [Fact]
        public void TransportMovements()
        {
            Start(21, 1, 1);
            Fleet();
            var f = Open("2121");
            Assert.Equal(new[] { "Car Not Selected" }, Dialogs(() => Click(f, "Save")));
            f = Freight();
            Assert.Equal("700", Get<TextBox>(f, "Amount").Text);
            Click(f, "New");
            Dialogs(() => Click(f, "Search"), Input("1"));
            Assert.Equal("Cairo Alex 50 10 500; Alex Cairo 40 5 200", Rows(Get<DataGridView>(f, "grid1"), 0, 1, 2, 3, 4));
            var x = Open("2122");
            Pick(Get<ComboBox>(x, "Ccar"), "Bus 1");
            Pick(Get<ComboBox>(x, "Cway"), "Airport - Hotel");
            Get<TextBox>(x, "Flight").Text = "MS 777";
            var g = Get<DataGridView>(x, "grid1");
            int r = g.Rows.Add();
            g.Rows[r].Cells[1].Tag = Val("select serial from enterprise where descx='Nile Foods'");
            g.Rows[r].Cells[1].Value = "Nile Foods";
            g.Rows[r].Cells[2].Value = "25";
            Type(g, r, 3, "4");
            Click(x, "Save");
            Click(x, "New");
            Dialogs(() => Click(x, "Search"), Input("1"));
            Assert.Equal("MS 777", Get<TextBox>(x, "Flight").Text);
            Assert.Equal("Nile Foods 25 4 100", Rows(g, 1, 2, 3, 4));
            var y = Open("2123");
            Assert.Equal(new[] { "Truck And Customer Should Be Selected" }, Dialogs(() => Click(y, "Save")));
            Pick(Get<ComboBox>(y, "Ccar"), "Bus 1");
            Pick(Get<ComboBox>(y, "Cpayee"), "Nile Foods");
            Pick(Get<ComboBox>(y, "Carea"), "Cairo");
            Get<TextBox>(y, "Number").Text = "XYZ 9";
            Get<TextBox>(y, "Total").Text = "300";
            Get<TextBox>(y, "Tax").Text = "42";
            Assert.Equal("342", Get<TextBox>(y, "Amount").Text);
            Click(y, "Save");
            Click(y, "New");
            Dialogs(() => Click(y, "Search"), Input("1"));
            Assert.Equal("XYZ 9 342", Get<TextBox>(y, "Number").Text + " " + Get<TextBox>(y, "Amount").Text);
            Assert.Equal("3", Val("select count(*) from caroper", App.TransName));
            Stop();
        }

        /// <summary>The item Oil (sold at 6) in the store, issued to Bus 1 on car delivery note 1: 4 Oil.</summary>
        static Form CarNote()
        {
            string oil = Item.SaveNew(DataItem.GetTypeCode("2"), "Oil", "2", "", "enterprise", App.DataName);
            new ItemData { Serial = oil, Descx = "Oil", Sprice = "6" }.Save();
            var f = Open("2124");
            Pick(Get<ComboBox>(f, "Cpayee"), "Bus 1");
            var g = Get<DataGridView>(f, "Grid1");
            g.Rows.Add();
            Type(g, 0, 0, Ref(oil));
            Type(g, 0, 2, "4");
            Click(f, "Save");
            return f;
        }

        /// <summary>The car delivery note issues items from the store to a car and comes back by number.</summary>
        [Fact]
        public void CarDeliveryNote()
        {
            Start(21, 1, 1);
            Fleet();
            var f = Open("2124");
            Assert.Equal("Car Delivery Note", Get<Label>(f, "Head").Text);
            Assert.Equal(new[] { "Choose the store and the name" }, Dialogs(() => Click(f, "Save")));
            f = CarNote();
            Assert.Equal("1", Get<TextBox>(f, "Ref").Text);
            string oil = Val("select serial from enterprise where descx='Oil'");
            Assert.Equal("-4", Item.GetBal(oil, DataBase.GetComboSelection(Get<ComboBox>(f, "Cstore"))));
            Click(f, "New");
            Get<TextBox>(f, "Ref").Text = "1";
            Click(f, "Find");
            Assert.Equal("Bus 1", Get<ComboBox>(f, "Cpayee").Text);
            Assert.Equal("Oil 4 6 24", Rows(Get<DataGridView>(f, "Grid1"), 1, 2, 3, 4));
            Stop();
        }

        /// <summary>The transport report shows the freight lines, the cars' movements, the items issued to cars and the per-car totals.</summary>
        [Fact]
        public void TransportReport()
        {
            Start(21, 1, 1);
            Fleet();
            Freight();
            CarNote();
            var r = Open("213");
            var cb = Get<ComboBox>(r, "Ctype");
            var g = Get<DataGridView>(r, "Grid1");
            cb.SelectedIndex = 1;
            Click(r, "Go");
            Assert.Equal("1 Cairo Alex 500; 1 Alex Cairo 200", Rows(g, 0, 2, 3, 6));
            Assert.Equal("700", Get<Label>(r, "Amount").Text);
            cb.SelectedIndex = 5;
            Click(r, "Go");
            Assert.Equal("1 Oil 4 24 Bus 1", Rows(g, 0, 2, 3, 5, 6));
            cb.SelectedIndex = 6;
            Click(r, "Go");
            Assert.Equal("Bus 1 700 24 676", Rows(g, 1, 2, 7, 9));
            Stop();
        }

        /// <summary>A tank with two pump guns, a shift's counters that sell 450 litres at 10 (saved and reloaded), and the fuel report of the sales and shift totals.</summary>
        [Fact]
        public void FuelPumpsTransactionsAndReport()
        {
            Start(22, 1, 1);
            var d = Open("2211");
            var tanks = Get<DataGridView>(d, "Tanks");
            var pumbs = Get<DataGridView>(d, "Pumbs");
            tanks.Rows.Add();
            Type(tanks, 0, 0, "1");
            tanks.Rows[0].Cells[1].Value = "Gasoline 92";
            tanks.Rows[0].Cells[2].Value = "10";
            Row(pumbs, "1", "1", null, "Gun 1");
            Assert.Equal(new[] { "Pumb And Tank Numbers Needed" }, Dialogs(() => Click(d, "Save")));
            pumbs.Rows[0].Cells[2].Value = "1";
            Row(pumbs, "1", "2", "1", "Gun 2");
            Click(d, "Save");
            Assert.Equal("2", Val("select count(*) from pumbd where tank=1"));
            // The shift's end and start counters of both guns.
            var f = Open("2212");
            var g = Get<DataGridView>(f, "Grid2");
            Assert.Equal(3, g.Columns.Count);
            Type(g, 1, 1, "1200"); Type(g, 0, 1, "1500");
            Type(g, 1, 2, "500"); Type(g, 0, 2, "650");
            Assert.Equal("300 150", g.Rows[4].Cells[1].Value + " " + g.Rows[4].Cells[2].Value);
            Assert.Equal("Gasoline 92 450 10 4500", Rows(Get<DataGridView>(f, "Grida"), 0, 1, 2, 3).Split(';')[0]);
            Click(f, "Save");
            f = Open("2212");
            Click(f, "Get");
            Assert.Equal("1500 650", Get<DataGridView>(f, "Grid2").Rows[0].Cells[1].Value + " " + Get<DataGridView>(f, "Grid2").Rows[0].Cells[2].Value);
            Assert.Equal("4500", Get<Label>(f, "Amount").Text);
            var r = Open("2213");
            Click(r, "Get");
            Assert.Equal("1 Gasoline 92 450 10 4500", Rows(Get<DataGridView>(r, "Grid1"), 1, 2, 3, 4, 5));
            Get<ComboBox>(r, "Ctype").SelectedIndex = 2;
            Click(r, "Get");
            Assert.Equal("Gasoline 92 450 4500", Rows(Get<DataGridView>(r, "Grid1"), 2, 3, 4).Split(';')[0]);
            Assert.Equal("Total 4500", Field<Label>(r, "Amount").Text);
            Stop();
        }
        /// <summary>
        /// These entries open their screens: Hospital's Pay In/Out (538) opens the room payments and its
        /// Check Out (539) the check-out; the English Tours Report (321) and Cleaning 2321-2323 open what
        /// their Arabic twins open; the English Kitchen (414) opens the kitchen; in both
        /// languages the strategy menu is 191-196, Jobs & Employee opens the company structure and
        /// Assignment & Execution the tasks, and the risks and reports entries, which no screen serves,
        /// do not open the tender report or the competitors.
        /// </summary>
        [Fact]
        public void MenuEntriesOpenTheirScreens()
        {
            Start(5, 1, 1);
            Assert.IsType<paid>(Open("538"));
            Assert.IsType<BrineNor.hospital.hchkout>(Open("539"));
            Start(23, 1, 1);
            Assert.Equal(new[] { "machine", "Workord", "WorkRep" }, new[] { "2321", "2322", "2323" }.Select(c => Open(c).GetType().Name));
            Start(4, 1, 1);
            Assert.Equal("kitchen", Open("414").GetType().Name);
            Start(3, 1, 1);
            Assert.IsType<ToursRep>(Open("321"));
            foreach (int lang in new[] { 1, 0 })
            {
                Strategy(lang);
                Assert.Equal(new[] { "191", "192", "193", "194", "195", "196" }, Program.MyApp.Mods.Select(m => m.Id));
                Assert.IsType<CompStruct>(Menu(2));
                Assert.IsType<Task>(Menu(4));
                Assert.Null(Menu(5));
                Assert.Null(Menu(6));
            }
            Stop();
        }

        /// <summary>The names of the screens that side button mc's entries of these captions open in turn (mc 8: the system entries).</summary>
        static string[] Screens(int mc, params string[] caps) =>
            caps.Select(c => Menu(mc, (mc == 8 ? Program.Systems : Program.MyApp.Mods[mc - 1].Subs).Single(s => s.Cap == c).Id)?.GetType().Name).ToArray();

        /// <summary>
        /// These entries open the screens of their captions in their languages: Colors the
        /// theme chooser, Properties the colour settings and the data groups' Currencies the currencies
        /// (Beauty Centers, Fuel Stations, Contracting, Dry Clean), Properties in the shared Arabic system list
        /// (Apps.InitApp) too; the English hotel data and front office
        /// (the room types, rooms, services and status, Paid In/Out and the room services); the English
        /// restaurant group of a full licence; the English export data, orders and packing groups; and,
        /// without it, the income statement that ends the manufacturing and the English dry-clean menus.
        /// </summary>
        [Fact]
        public void MenusOpenTheScreensOfTheirCaptions()
        {
            foreach (var (app, lang) in new[] { (24, 1), (22, 1), (2, 1), (24, 0), (22, 0), (2, 0), (23, 0) })
            {
                Start(app, lang, 1);
                int data = Program.MyApp.Mods.FindIndex(m => m.Id == "6") + 1;
                Assert.Equal(new[] { "Curr" }, Screens(data, lang == 1 ? "Currencies" : "العملات"));
                Assert.Equal(new[] { "themechose", "Colord" }, Screens(8, lang == 1 ? new[] { "Colors", "Properties" } : new[] { "الألوان", "الخصائص" }));
            }
            // The hotels have no system list of their own: a new process's start (none yet) builds the shared one.
            Program.Systems = null;
            Start(7, 0, 1);
            Assert.Equal(new[] { "Colord" }, Screens(8, "الخصائص"));
            Start(7, 1, 1);
            Assert.Equal(new[] { "rtypes", "hosproom", "dataenter", "rstatus" }, Screens(1, "Room Types", "Rooms", "Room Services", "Room Status"));
            Assert.Equal(new[] { "paid", "rcharge" }, Screens(2, "Paid In/Out", "Room Services"));
            Start(4, 1, 1);
            Assert.Equal(new[] { "layout", "bom", "layout", "kitchen" }, Screens(1, "Planner", "Recipes", "Sales & Raw Report", "Kitchen"));
            Start(8, 1, 1);
            Assert.Equal(new[] { "DataEntry", "packd", "contains" }, Screens(1, "Products", "Packs", "Containers"));
            Assert.Equal(new[] { "order", "Trans" }, Screens(2, "Sales Orders", "Sales Invoices"));
            Assert.Equal(new[] { "packs", "packlist", "packpend", "pkllist" }, Screens(3, "Packing Notes", "Packing Lists", "Pending Packing", "Packing Report"));
            foreach (var (app, lang) in new[] { (1, 1), (1, 0), (23, 1) })
            {
                Start(app, lang);
                Assert.Equal(lang == 1 ? "Income Statement" : "قائمة الدخل", Program.MyApp.Mods[5].Cap);
                Assert.IsType<SimpleSheet>(Menu(6));
            }
            Stop();
        }
    }
}
