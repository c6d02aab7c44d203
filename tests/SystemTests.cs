using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrineNor;
using DorsaLia;
using Xunit;
using static Tests.TestEnv;
using Action = System.Action;

namespace Tests
{
    /// <summary>Payroll and HR (application 99) and the System entries; the first run is in MainWinTests.</summary>
    public class SystemTests
    {

        static string Users(string sql) => DataAccess.ExecVal(sql, App.UserName);

        static TreeNode Node(TreeView t, string text) => t.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => n.Text == text);

        /// <summary>Units and jobs are added to their trees, a unit's activities, a job's activities, a unit's needed jobs and an employee are saved and come back; a unit and the employee are deleted.</summary>
        [Fact]
        public void UnitsJobsAndEmployees()
        {
            Start(99, 1, 1);
            Form f = Menu(1, "9912");
            var tree = Get<TreeView>(f, "Tree1");
            tree.SelectedNode = tree.Nodes[0];
            Dialogs(() => Click(f, "Tnew"), Input("Clerk"));
            f.Close();
            f = Menu(1, "9911");
            tree = Get<TreeView>(f, "Tree1");
            tree.SelectedNode = null;
            Assert.Equal(new[] { "No Parent Selected" }, Dialogs(() => Click(f, "Tnew")));
            foreach (string unit in new[] { "Sales", "Audit" })
            {
                tree.SelectedNode = tree.Nodes[0];
                Dialogs(() => Click(f, "Tnew"), Input(unit));
            }
            tree.SelectedNode = Node(tree, "Audit");
            Click(f, "Tdel");
            Assert.DoesNotContain("Audit", tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            tree.SelectedNode = Node(tree, "Sales");
            Pick(Get<ComboBox>(f, "Choose"), "Clerk");
            var g = Get<DataGridView>(f, "grid1");
            Type(g, 0, 1, "2");
            Click(f, "Save");
            f.Close();
            Assert.Equal("1|Sales", DataAccess.ExecVal("select count(*)||'|'||max(descx) from enterprise where type=27", App.DataName));
            // The unit's activities (9913); the job takes one (9912).
            f = Menu(1, "9913");
            Pick(Get<ComboBox>(f, "Cunit"), "Sales");
            Get<TextBox>(f, "Descx").Text = "Receive goods";
            Click(f, "Add");
            f.Close();
            f = Menu(1, "9912");
            tree = Get<TreeView>(f, "Tree1");
            tree.SelectedNode = Node(tree, "Clerk");
            Pick(Get<ComboBox>(f, "Choose"), "Receive goods");
            Click(f, "Save");
            f.Close();
            f = Menu(1, "9914");
            Assert.Equal(new[] { "Complete Data" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Description").Text = "Ann";
            Get<TextBox>(f, "Sal").Text = "3000";
            Pick(Get<ComboBox>(f, "Cjob"), "Clerk");
            Pick(Get<ComboBox>(f, "Cdep"), "Sales");
            Click(f, "Save");
            f.Close();
            // They come back: the clerk's activity, the unit needs two clerks and has one; Ann's data.
            f = Menu(1, "9912");
            tree = Get<TreeView>(f, "Tree1");
            tree.SelectedNode = Node(tree, "Clerk");
            Assert.Equal("Receive goods", Get<DataGridView>(f, "grid1")[0, 0].Value);
            f.Close();
            f = Menu(1, "9911");
            tree = Get<TreeView>(f, "Tree1");
            tree.SelectedNode = Node(tree, "Sales");
            g = Get<DataGridView>(f, "grid1");
            Assert.Equal(new object[] { "Clerk", "2", "1" }, new[] { g[0, 0].Value, g[1, 0].Value, g[2, 0].Value });
            f.Close();
            f = Menu(1, "9914");
            Pick(Get<ComboBox>(f, "comboBox1"), "Ann");
            Assert.Equal(new[] { "3000", "Clerk", "Sales" }, new[] { "Sal", "Cjob", "Cdep" }.Select(n => Get<Control>(f, n).Text));
            // Ann's photo, loaded from a file in her pictures screen, shows when it opens again. (Mono's
            // file dialog opens in the last test's folder, gone now, and then in a desktop folder.)
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            string jpg = Path.Combine(Path.GetTempPath(), "ann.jpg");
            new System.Drawing.Bitmap(8, 6).Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
            Dialogs(() => Click(f, "Pic"), p => Dialogs(() => Click(p, "Lod"), d =>
            {
                d.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = jpg;
                Click(d.Controls.OfType<Button>().First(b => b.Text == "Open"));
            }));
            System.Drawing.Image shown = null;
            Dialogs(() => Click(f, "Pic"), p => shown = Get<PictureBox>(p, "Pic").Image);
            Assert.Equal(new System.Drawing.Size(8, 6), shown.Size);
            Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal("0", Users("select count(*) from person"));
            Assert.Empty(Get<ComboBox>(f, "comboBox1").Items);
            Stop();
        }

        /// <summary>Hires an employee on 9914 with a monthly salary (and the code typed, if any); returns the employee's reference.</summary>
        static string Hire(string name, string salary, string insured = "", string code = "")
        {
            Form f = Menu(1, "9914");
            Get<TextBox>(f, "Reference").Text = code;
            Get<TextBox>(f, "Description").Text = name;
            Get<TextBox>(f, "Sal").Text = salary;
            Get<TextBox>(f, "Fixed").Text = insured;
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            string rf = Get<TextBox>(f, "Reference").Text;
            f.Close();
            return rf;
        }


        static void Pick(ComboBox c, string text) => c.SelectedItem = c.Items.Cast<object>().First(i => i.ToString() == text || (i as Item)?.Descx == text);

        /// <summary>Attendance, overtime, penalties and loans are saved and come back; the attendance report counts the absent days.</summary>
        [Fact]
        public void AttendanceOvertimePenaltiesLoans()
        {
            Start(99, 1, 1);
            string rf = Hire("Ann", "3000");
            Assert.Equal("B7", Hire("Bob", "2000", code: "B7"));
            // Attendance by month (one that the screen does not open on): Ann comes on the first two days.
            int m = DateTime.Now.Month % 12;
            Form f = Menu(2, "9921");
            Click(f, "radioButton2");
            Pick(Get<ComboBox>(f, "Choices"), "Ann");
            Get<ComboBox>(f, "Cmonth").SelectedIndex = m;
            var g = Get<DataGridView>(f, "Grid1");
            for (int r = 0; r < 2; r++) { Type(g, r, 2, "9.5"); Type(g, r, 3, "17"); }
            Click(f, "Save");
            // Picking Bob shows his month, so Save writes none of Ann's times under him.
            Pick(Get<ComboBox>(f, "Choices"), "Bob");
            Click(f, "Save");
            Assert.Equal("2", DataAccess.ExecVal("select count(*) from timed", App.TransName));
            f.Close();
            // Overtime of today: 17 to 20 at 25 an hour.
            f = Menu(2, "9922");
            g = Get<DataGridView>(f, "grid1");
            Type(g, 0, 0, rf);
            Type(g, 0, 2, "17"); Type(g, 0, 3, "20"); Type(g, 0, 5, "25");
            Assert.Equal("Ann", g[1, 0].Value);
            Assert.Equal("3", g[4, 0].Value);
            // Hours typed on the new line before any code: that line is not saved, Ann's is.
            Type(g, 1, 2, "18");
            Click(f, "Save");
            Click(f, "Go");
            Assert.Equal(new object[] { "Ann", "3", "25" }, new[] { g[1, 0].Value, g[4, 0].Value, g[5, 0].Value });
            f.Close();
            // A penalty of 150 and a loan of 600 in three instalments.
            f = Menu(2, "9923");
            Pick(Get<ComboBox>(f, "Cemp"), "Ann");
            Assert.Equal(new[] { "Invalid Data" }, Dialogs(() => Click(f, "Save")));
            Get<ComboBox>(f, "Ctype").SelectedIndex = 1;
            Get<TextBox>(f, "Value").Text = "150";
            Click(f, "Save");
            Assert.Equal("150", Get<DataGridView>(f, "grid1")[4, 0].Value);
            f.Close();
            f = Menu(2, "9924");
            Get<TextBox>(f, "Amount").Text = "600";
            Assert.Equal(new[] { "Invalid Data" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Pcode").Text = rf;
            Get<TextBox>(f, "Install").Text = "3";
            Click(f, "Save");
            Assert.Equal("3", DataAccess.ExecVal("select count(*) from rentd where amount=200", App.TransName));
            f.Close();
            // The attendance report: shift from 9 with 15 minutes allowed; Ann is absent on every other day.
            f = Menu(2, "9925");
            Get<TextBox>(f, "s1s").Text = "9";
            Get<TextBox>(f, "s1e").Text = "17";
            Get<TextBox>(f, "Late").Text = "0.25";
            Click(f, "Save");
            f.Close();
            f = Menu(2, "9925");
            Assert.Equal(new[] { "9", "0.25" }, new[] { Get<TextBox>(f, "s1s").Text, Get<TextBox>(f, "Late").Text });
            Get<ComboBox>(f, "Ctype").SelectedIndex = 2;
            Get<ComboBox>(f, "Cmonth").SelectedIndex = m;
            Pick(Get<ComboBox>(f, "Cemp"), "Ann");
            Click(f, "RepGo");
            int days = DateTime.DaysInMonth(int.Parse(App.TransName), m + 1);
            Assert.Equal(new[] { days.ToString(), (days - 2).ToString(), "2", "1" }, new[] { "Days", "Abstxt", "Lattxt", "Latvtxt" }.Select(n => Get<Control>(f, n).Text));
            // A vacation from the 10th to the 12th is counted as vacation on each of its three days.
            Form v = Menu(3, "9931");
            Pick(Get<ComboBox>(v, "Cemp"), "Ann");
            Get<DateTimePicker>(v, "Sdate").Value = new DateTime(int.Parse(App.TransName), m + 1, 10);
            Get<DateTimePicker>(v, "Edate").Value = new DateTime(int.Parse(App.TransName), m + 1, 12);
            Click(v, "Save");
            v.Close();
            Click(f, "RepGo");
            Assert.Equal(new[] { "3", (days - 5).ToString() }, new[] { "Vactxt", "Abstxt" }.Select(n => Get<Control>(f, n).Text));
            // A decimal allowance above one (1.5) is taken as typed: Ann's 0.5 is within it.
            Get<TextBox>(f, "Late").Text = "1.5";
            Click(f, "RepGo");
            Assert.Equal(new[] { "1.5", "0" }, new[] { "Late", "Lattxt" }.Select(n => Get<Control>(f, n).Text));
            Stop();
        }

        /// <summary>An employee's vacation and bonus are saved, listed and read back; a vacation that ends before it starts is refused.</summary>
        [Fact]
        public void VacationsAndBonuses()
        {
            Start(99, 1, 1);
            Hire("Ann", "3000");
            Form f = Menu(3, "9931");
            Pick(Get<ComboBox>(f, "Cemp"), "Ann");
            var from = Get<DateTimePicker>(f, "Sdate");
            var to = Get<DateTimePicker>(f, "Edate");
            from.Value = new DateTime(int.Parse(App.TransName), 3, 10);
            to.Value = from.Value.AddDays(-1);
            Assert.Equal(new[] { "Invalid Data" }, Dialogs(() => Click(f, "Save")));
            to.Value = from.Value.AddDays(2);
            Get<ComboBox>(f, "Ctype").SelectedIndex = 4;
            Click(f, "Save");
            Click(f, "New");
            var g = Get<DataGridView>(f, "grid1");
            Assert.Equal(new object[] { "Unpaid", "3" }, new[] { g[1, 0].Value, g[4, 0].Value });
            f.Close();
            f = Menu(3, "9931");
            Pick(Get<ComboBox>(f, "Cemp"), "Ann");
            g = Get<DataGridView>(f, "grid1");
            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(g, new object[] { new DataGridViewCellEventArgs(0, 0) });
            Assert.Equal(new[] { "3", "Unpaid", "Mar." }, new[] { "Days", "Ctype", "Cmonth" }.Select(n => Get<Control>(f, n).Text));
            f.Close();
            // The vacations report reads them from the same file: three days consumed, in March.
            f = Menu(4, "9943");
            Get<ComboBox>(f, "Ctype").SelectedIndex = 1;
            Click(f, "Go");
            g = Get<DataGridView>(f, "Grid1");
            Assert.Equal(new object[] { "Ann", "3", "3" }, new[] { g[1, 0].Value, g[3, 0].Value, g[7, 0].Value });
            f.Close();
            f = Menu(3, "9932");
            Pick(Get<ComboBox>(f, "Cemp"), "Ann");
            Assert.Equal("3000", Get<TextBox>(f, "Sal").Text);
            Get<TextBox>(f, "Descx").Text = "Target reached";
            Get<TextBox>(f, "Val").Text = "500";
            Click(f, "Save");
            g = Get<DataGridView>(f, "grid1");
            Assert.Equal(new object[] { "Target reached", "500" }, new[] { g[2, 0].Value, g[3, 0].Value });
            Stop();
        }

        /// <summary>The payroll sheet of this month takes each employee's salary less absence, penalty and loan instalment, with the overtime beside it.</summary>
        [Fact]
        public void PayrollSheet()
        {
            Start(99, 1, 1);
            string rf = Hire("Ann", "3000");
            Form f = Menu(2, "9923");
            Pick(Get<ComboBox>(f, "Cemp"), "Ann");
            Get<TextBox>(f, "Value").Text = "2";
            Click(f, "Save");
            f.Close();
            f = Menu(2, "9924");
            Get<TextBox>(f, "Pcode").Text = rf;
            Get<TextBox>(f, "Amount").Text = "600";
            Get<TextBox>(f, "Install").Text = "3";
            Click(f, "Save");
            f.Close();
            f = Menu(3, "9931");
            Pick(Get<ComboBox>(f, "Cemp"), "Ann");
            Get<ComboBox>(f, "Ctype").SelectedIndex = 4;
            Click(f, "Save");
            f.Close();
            f = Menu(2, "9922");
            var g = Get<DataGridView>(f, "grid1");
            Type(g, 0, 0, rf);
            Type(g, 0, 2, "17"); Type(g, 0, 3, "20"); Type(g, 0, 5, "25");
            Click(f, "Save");
            f.Close();
            // A day's salary is 3000 / 30: two days' penalty, one unpaid day, a third of the loan.
            f = Menu(5);
            Click(f, "Go");
            g = Get<DataGridView>(f, "grid1");
            Func<string, double> cell = h => double.Parse(g[g.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == h).Index, 0].Value.ToString());
            Assert.Equal(new[] { 3000, 200, 100, 200, 2500, 75.0 }, new[] { "Salary", "Penality", "Absence", "Loan", "Net Salary", "Overtime" }.Select(cell));
            // With sal.txt beside the program MC8 is the payroll menu; its Pay List is the same sheet.
            File.WriteAllText("sal.txt", "");
            Restart(1, 1);
            Assert.Equal("Payroll", Get<Button>(Win, "MC8").Text);
            Assert.IsType<salrep>(Menu(8, "9933"));
            Stop();
        }

        /// <summary>
        /// The sheet takes insurance at the configured rates and tax by slices of the salary less
        /// the employee's insurance; saving the configuration again keeps one set of slices. A loan
        /// above the net salary is cut to it.
        /// </summary>
        [Fact]
        public void PayrollInsuranceTaxAndLoanLimit()
        {
            Start(99, 1, 1);
            string rf = Hire("Ann", "3000", "1000");
            Form f = Menu(5);
            foreach (int pass in new[] { 1, 2 })
            {
                Form c = Opened(() => Click(f, "Config"));
                Get<TextBox>(c, "cfi").Text = "0.26";
                Get<TextBox>(c, "pfi").Text = "0.14";
                var slices = Get<DataGridView>(c, "Grid1");
                if (pass == 1) { Type(slices, 0, 0, "1000"); Type(slices, 0, 1, "0"); Type(slices, 1, 0, "2000"); Type(slices, 1, 1, "0.1"); }
                Click(c, "Save");
                c.Close();
            }
            f.Close();
            f = Menu(5);
            Click(f, "Go");
            var g = Get<DataGridView>(f, "grid1");
            Func<string, double> cell = h => double.Parse(g[g.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == h).Index, 0].Value.ToString());
            // Tax: nothing on the first 1000 of 3000 - 140, a tenth of the other 1860.
            Assert.Equal(new[] { 260, 140, 186.0 }, new[] { "Comp. Insurance", "Emp. Insurance", "Tax" }.Select(cell));
            f = Menu(2, "9924");
            Get<TextBox>(f, "Pcode").Text = rf;
            Assert.Equal(new[] { "Not Allowd" }, Dialogs(() => Get<TextBox>(f, "Amount").Text = "5000"));
            Assert.Equal(cell("Net Salary").ToString(), Get<TextBox>(f, "Amount").Text);
            Stop();
        }

        /// <summary>A job and its sub-job are assigned, two executions of a project phase are saved, and the work report lists the employee.</summary>
        [Fact]
        public void WorkAssignmentExecutionAndReport()
        {
            Start(99, 1, 1);
            Hire("Ann", "3000");
            Form f = Menu(4, "9941");
            Assert.Equal(new[] { "Invalid Data" }, Dialogs(() => Click(f, "Save")));
            var tree = Get<TreeView>(f, "Tree1");
            foreach (string job in new[] { "Stock count", "Count shelves" })
            {
                Get<TextBox>(f, "Descx").Text = job;
                Pick(Get<ComboBox>(f, "Cincharge"), "Ann");
                Click(f, "Save");
                Click(f, "Sub");
            }
            f.Close();
            f = Menu(4, "9941");
            tree = Get<TreeView>(f, "Tree1");
            Assert.Equal("1 - Count shelves", tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "1 - Stock count").Nodes.Cast<TreeNode>().Single().Text);
            f.Close();
            // A project with a phase (the contracting screens make them; app 99 has none).
            DataAccess.Exec("insert into projectd(ref,descx) values(1,'Warehouse')", App.DataName);
            DataAccess.Exec("insert into projects(serial,ref,descx) values(7,1,'Shelving')", App.DataName);
            foreach (string qty in new[] { "5", "3" })
            {
                f = Menu(4, "9942");
                Pick(Get<ComboBox>(f, "Cperson"), "Ann");
                Pick(Get<ComboBox>(f, "Cproj"), "Warehouse");
                Pick(Get<ComboBox>(f, "Cphase"), "Shelving");
                Get<TextBox>(f, "Qty").Text = qty;
                Click(f, "Save");
                f.Close();
            }
            Assert.Equal("2", DataAccess.ExecVal("select count(*) from empact where qty in (5,3)", App.TransName));
            f = Menu(4, "9943");
            Click(f, "Go");
            var g = Get<DataGridView>(f, "Grid1");
            Assert.Equal(new object[] { "Ann", "3000" }, new[] { g[1, 0].Value, g[2, 0].Value });
            Stop();
        }

        /// <summary>A user's rights and document series are saved and come back, and they limit the screens the user opens.</summary>
        [Fact]
        public void UsersRightsAndSeries()
        {
            Start(0, 1, 1);
            Form f = Menu(8, "005");
            Get<TextBox>(f, "Description").Text = "North branch";
            Pick(Get<ComboBox>(f, "Ctype"), "Invoices");
            Dialogs(() => Click(f, "Save"));
            f = Menu(8, "003");
            Assert.Equal(new[] { "No User Selected" }, Dialogs(() => Click(f, "Save")));
            Dialogs(() => Click(f, "button1"), Input("Clerk"));
            Get<TreeView>(f, "Tree1").Nodes[5].Nodes[1].Checked = true;
            var units = Get<CheckedListBox>(f, "Units");
            units.SetItemChecked(units.Items.Cast<Item>().ToList().FindIndex(i => i.Descx == "North branch"), true);
            Click(f, "Save");
            f.Close();
            f = Menu(8, "003");
            Pick(Get<ComboBox>(f, "Cusers"), "Clerk");
            var data = Get<TreeView>(f, "Tree1").Nodes[5].Nodes;
            Assert.Equal(new[] { false, true }, new[] { data[0].Checked, data[1].Checked });
            Assert.Equal(new[] { "North branch" }, Get<CheckedListBox>(f, "Units").CheckedItems.Cast<Item>().Select(i => i.Descx));
            // With a pin for the administrator the start asks who logs on: Clerk opens Items Data, not Stores Data.
            f = Opened(() => Click(Win, "MC9"));
            Get<TextBox>(f, "New1").Text = Get<TextBox>(f, "New2").Text = "4711";
            Click(f, "Save");
            Restart(1, 1, l => { Pick(Get<ComboBox>(l, "Cusers"), "Clerk"); Click(l, "Go"); });
            Assert.Equal("Clerk", App.CurUser.Descx);
            var said = new System.Collections.Generic.List<string>();
            Assert.Null(Menu(6, "991", b => said.Add(Field<string>(b, "msgbox_text"))));
            Assert.Equal(new[] { "Not Allowd" }, said);
            Assert.IsType<DataEntry>(Menu(6, "992"));
            // Clerk's invoices take the series he was given.
            Assert.Equal(DataAccess.ExecVal("select serial from enterprise where descx='North branch'", App.DataName), App.CurInvId);
            Stop();
        }

        /// <summary>Each data right is kept and shown on its own entry: Customers Data ticked for Seller comes back ticked, and Clerk, given only Currencies, opens the currencies screen.</summary>
        [Theory]
        [InlineData(0, 1, 10)] // Trading's Data group: 991, 992, 993, 994 Customers Data, 995, 996, 9961, 997, 998, 999, 1000 Currencies, centers.
        [InlineData(23, 0, 7)] // Dry Clean's, in Arabic: 991, 992, 993, 994, 995, 996, 997, 1000.
        public void UsersDataRightsKeepTheirEntries(int app, int lang, int currencies)
        {
            Start(app, lang, 1);
            Form f = Menu(8, "003");
            foreach (var user in new[] { "Seller:3", "Clerk:" + currencies })
            {
                Dialogs(() => Click(f, "button1"), Input(user.Split(':')[0]));
                Get<TreeView>(f, "Tree1").Nodes[5].Nodes[int.Parse(user.Split(':')[1])].Checked = true;
                Click(f, "Save");
            }
            f.Close();
            f = Menu(8, "003");
            Pick(Get<ComboBox>(f, "Cusers"), "Seller");
            var data = Get<TreeView>(f, "Tree1").Nodes[5].Nodes.Cast<TreeNode>();
            Assert.Equal(new[] { "994" }, data.Where(n => n.Checked).Select(n => ((Mod)n.Tag).Id));
            f = Opened(() => Click(Win, "MC9"));
            Get<TextBox>(f, "New1").Text = Get<TextBox>(f, "New2").Text = "4711";
            Click(f, "Save");
            Restart(lang, 1, l => { Pick(Get<ComboBox>(l, "Cusers"), "Clerk"); Click(l, "Go"); });
            Assert.IsType<Curr>(Menu(6, "1000"));
            Stop();
        }

        /// <summary>Clicks a control whose handler restarts the program, which tests can't (see TestEnv.Chooser).</summary>
        static void ClickRestarting(Control c)
        {
            try { Click(c); Assert.True(false, c.Name + " did not restart"); }
            catch (TargetInvocationException e) when (e.InnerException is NotSupportedException) { }
        }

        /// <summary>A log-on is recorded and the log-on log lists it; with users.txt the user report takes its place.</summary>
        [Fact]
        public void LogonLog()
        {
            Start(0, 1, 1);
            Form f = Opened(() => Click(Win, "MC9"));
            Get<TextBox>(f, "New1").Text = Get<TextBox>(f, "New2").Text = "4711";
            Click(f, "Save");
            Restart(1, 1, l => { Get<TextBox>(l, "Pin").Text = "4711"; Click(l, "Go"); });
            f = Menu(8, "004");
            Click(f, "Go");
            var g = Get<DataGridView>(f, "Grid1");
            Assert.Equal(new object[] { "Administrator", DateTime.Now.ToString("dd/MM/yyyy") }, new[] { g[0, 0].Value, g[1, 0].Value });
            File.WriteAllText("users.txt", "");
            Assert.IsType<userep>(Menu(8, "004"));
            Stop();
        }

        /// <summary>A new document series is added and renamed; a series needs a name and a type.</summary>
        [Fact]
        public void DocumentSeries()
        {
            Start(0, 1, 1);
            Form f = Menu(8, "005");
            Assert.Equal(new[] { "Name and Type Should Be Defined" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Description").Text = "North branch";
            Pick(Get<ComboBox>(f, "Ctype"), "Invoices");
            Assert.Equal(new[] { "Done" }, Dialogs(() => Click(f, "Save")));
            f = Menu(8, "005");
            Pick(Get<ComboBox>(f, "Cunit"), "North branch");
            Get<TextBox>(f, "Ndesc").Text = "North shop";
            Assert.Equal(new[] { "Done" }, Dialogs(() => Click(f, "Savex")));
            Assert.Equal("North shop|0002", DataAccess.ExecVal("select descx||'|'||pid from enterprise where type=53 and serial>68", App.DataName));
            Stop();
        }

        /// <summary>The data location is written to dbpath.txt, and the restarted program works on that folder.</summary>
        [Fact]
        public void DataLocation()
        {
            Start(0, 1, 1);
            string moved = Path.Combine(Path.GetTempPath(), "h29-moved-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(moved);
            DataAccess.CloseAll();
            foreach (string file in Directory.GetFiles(Data)) File.Copy(file, moved + Path.GetFileName(file));
            Form f = Menu(8, "006");
            Assert.Equal(Data, Get<TextBox>(f, "DbPath").Text);
            Get<TextBox>(f, "DbPath").Text = moved;
            ClickRestarting(Get<Control>(f, "button2"));
            Assert.Equal(moved, File.ReadAllText("dbpath.txt"));
            Start(0, 1, 1, File.ReadAllText("dbpath.txt"));
            Assert.Equal(moved, App.Path);
            Assert.Equal("Show Room", DataAccess.ExecVal("select descx from enterprise where serial=68", App.DataName));
            Stop();
            Directory.Delete(moved, true);
        }

        /// <summary>The records that another data folder has beyond this one (a document series, items with their prices) are loaded and saved here.</summary>
        [Fact]
        public void DataTransfer()
        {
            // The other folder: this application's data with one more document series and two items.
            Start(0, 1, 1);
            Form f = Menu(8, "005");
            Get<TextBox>(f, "Description").Text = "South branch";
            Pick(Get<ComboBox>(f, "Ctype"), "Treasury");
            Dialogs(() => Click(f, "Save"));
            MasterDataTests.Items("Copper wire:9.75:7.25", "Brass valve:41.5:30");
            string other = Path.Combine(Path.GetTempPath(), "h29-other-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(other);
            DataAccess.CloseAll();
            foreach (string file in Directory.GetFiles(Data)) File.Copy(file, other + Path.GetFileName(file));
            Start(0, 1, 1);
            f = Menu(8, "007");
            Get<TextBox>(f, "sDbPath").Text = other;
            Click(f, "Lod");
            var items = Get<TreeView>(f, "sTree").Nodes[0];
            Assert.Equal(new[] { "South branch", "Copper wire", "Brass valve" }, items.Nodes.Cast<TreeNode>().Select(n => n.Text));
            var said = Dialogs(() => Click(f, "Save"));
            Assert.Equal("Brass valve|2", DataAccess.ExecVal("select descx||'|'||type from enterprise where serial=" + said.Single(), App.DataName));
            Assert.Equal(new[] { "Copper wire|7.25|9.75", "Brass valve|30|41.5" }, DataAccess.ExecQuary("select e.descx,i.pprice,i.sprice from enterprise e, item i where i.serial=e.serial and e.type=2 order by e.serial", App.DataName).Skip(1).Select(r => string.Join("|", r)));
            Stop();
            Directory.Delete(other, true);
        }

        /// <summary>A property group and its values are saved and come back; with a group the program uses properties.</summary>
        [Fact]
        public void Properties()
        {
            Start(0, 1, 1);
            Form f = Menu(8, "008");
            Get<TextBox>(f, "Gname").Text = "Colour";
            Click(f, "AddG");
            var g = Get<DataGridView>(f, "grid1");
            Type(g, 0, 0, "Red"); Type(g, 0, 1, "R");
            Type(g, 1, 0, "Blue"); Type(g, 1, 1, "B");
            Click(f, "Save");
            f.Close();
            Restart(1, 1);
            Assert.Equal(1, App.UseProp);
            f = Menu(8, "008");
            Assert.Equal("Colour", Get<Control>(f, "Groups").Text);
            g = Get<DataGridView>(f, "grid1");
            Assert.Equal(new object[] { "Red", "R", "Blue", "B" }, new[] { g[0, 0].Value, g[1, 0].Value, g[0, 1].Value, g[1, 1].Value });
            Stop();
        }

        /// <summary>
        /// Runs job, which opens a window of type T over a dialog that a Dialogs handler works:
        /// Mono's timer doesn't tick again while its handler waits, so the window gets a timer of its own.
        /// </summary>
        static void Nested<T>(Action job, Action<T> work) where T : Form
        {
            using (var t = new Timer { Interval = 200 })
            {
                t.Tick += delegate { T w = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible); if (w != null) { t.Stop(); work(w); } };
                t.Start();
                job();
            }
        }

        /// <summary>System > Language (001) and the Lang button switch rtl.txt, which the restarted program reads.</summary>
        [Fact]
        public void Language()
        {
            string rtl = Path.Combine(Application.StartupPath, "rtl.txt");
            Start(0, 0, 1);
            Click(Win, "MC8");
            ClickRestarting(Get<Control>(Win, "SubMenu").Controls.Cast<Control>().First(c => c.Visible && (string)c.Tag == "001"));
            Assert.True(File.Exists(rtl));
            Restart(1, 1);
            Assert.Equal("Invoices", Get<Button>(Win, "MC1").Text);
            ClickRestarting(Get<Control>(Win, "Lang"));
            Assert.False(File.Exists(rtl));
            Stop();
        }

        /// <summary>The Colors button (MC7) and System > Colors (002) choose the theme of the next start.</summary>
        [Fact]
        public void ThemeChooser()
        {
            Start(0, 1, 1);
            Assert.IsType<themechose>(Menu(8, "002"));
            Dialogs(() => Click(Win, "MC7"), f => { Pick(Get<ComboBox>(f, "Ctheme"), "Black"); ClickRestarting(Get<Control>(f, "button1")); f.Close(); });
            Assert.Equal("Black", File.ReadAllText("curtheme.txt"));
            Assert.Equal(Theme.GetTheme("Black").Cap.BackColor, App.CurTheme.Cap.BackColor);
            Stop();
        }

        /// <summary>The "---" button of the theme chooser opens the theme editor, whose Save makes the edited theme the one MainWin loads.</summary>
        [Fact]
        public void ThemeEditorSavesTheThemeMainWinLoads()
        {
            Start(0, 1, 1);
            Form f = Menu(8, "002");
            // The main panel without its gradient, saved as "Plain".
            Dialogs(() => Click(f, "button3"), e =>
            {
                Nested<Style>(() => Click(e, "form"), st => { Get<CheckBox>(st, "Grad").Checked = false; Click(st, "Ok"); });
                Get<TextBox>(e, "Fname").Text = "Plain";
                Click(e, "Go");
            });
            Assert.Equal("Plain", File.ReadAllText("curtheme.txt"));
            Assert.NotNull(Get<Button>(Win, "MC1").Parent.BackgroundImage);
            try
            {
                // The next start: Main reads curtheme.txt and loads that theme; the main window shows it.
                App.CurThemeName = File.ReadAllText("curtheme.txt");
                App.CurTheme = Theme.GetTheme(App.CurThemeName);
                Win.Dispose();
                Win = new MainWin();
                Win.Show();
                Assert.Null(Get<Button>(Win, "MC1").Parent.BackgroundImage);
            }
            finally { App.CurThemeName = ""; App.CurTheme = Theme.GetTheme(""); }
            Stop();
        }

        /// <summary>Backup Data (MC10) copies the data files into App.BackUpPath(), and the main window reports the backup.</summary>
        [Fact]
        public void Backup()
        {
            Start(0, 1, 1);
            var done = new System.Collections.Generic.List<string>();
            Dialogs(() => Click(Win, "MC10"), f => { Click(f, "Backup"); done.AddRange(Get<ListBox>(f, "Done").Items.Cast<string>()); });
            try
            {
                DateTime now = DateTime.Now;
                string year = App.TransName + "_" + now.Day + App.GetlMonthDesc(now.Month) + ".mdb";
                Assert.Contains(year, done);
                Assert.Equal(new FileInfo(Data + App.TransName + ".mdb").Length, new FileInfo(App.BackUpPath() + year).Length);
                Assert.Equal("Last Backup " + now.ToShortDateString(), Get<Label>(Win, "labelb").Text);
            }
            finally
            {
                foreach (string file in done.Where(d => d.EndsWith(".mdb"))) File.Delete(App.BackUpPath() + file);
            }
            Stop();
        }

        /// <summary>Program Update (MC11) starts the updater from the working folder and ends the program.</summary>
        [Fact]
        public void ProgramUpdate()
        {
            Start(0, 1, 1);
            Func<string[]> updaters = () => Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit))
                .Where(d => { try { return File.ReadAllText("/proc/" + d + "/cmdline").Contains("simpleupdate.exe"); } catch (Exception) { return false; } }).ToArray();
            var before = updaters();
            Click(Win, "MC11");
            Assert.True(Win.IsDisposed || !Win.Visible);
            string[] started = new string[0];
            for (int i = 0; i < 50 && started.Length == 0; i++) { System.Threading.Thread.Sleep(100); started = updaters().Except(before).ToArray(); }
            // The stand-in shows its message until it is closed: it is ended here, by its id.
            foreach (string id in started) System.Diagnostics.Process.GetProcessById(int.Parse(id)).Kill();
            Assert.Single(started);
            Stop();
        }

        /// <summary>The licence screen refuses a serial that the licence server doesn't know; the copy stays a demo.</summary>
        [Fact]
        public void LicenceRefused()
        {
            Start(0, 1, 0);
            Form f = Opened(() => Click(Win, "Lisence"));
            Assert.Equal(new[] { "Serial Number And Id Are Required" }, Dialogs(() => Click(f, "Activate")));
            Get<TextBox>(f, "Serial").Text = "0";
            Get<TextBox>(f, "Idx").Text = "1";
            Assert.Contains("Invalid Serial or Id", Dialogs(() => Click(f, "Activate")));
            Assert.Equal(1, App.Demo);
            Assert.False(File.Exists("acccertificate.txt"));
            Stop();
        }

        /// <summary>The gadget licence screen refuses a serial that the licence server doesn't know.</summary>
        [Fact]
        public void GadgetLicenceRefused()
        {
            Start(0, 1, 1);
            Form f = Opened(() => Click(Win, "GadLisence"));
            Get<TextBox>(f, "Serial").Text = "0";
            Get<TextBox>(f, "Idx").Text = "1";
            Assert.Contains("Invalid Serial or Id", Dialogs(() => Click(f, "Activate")));
            Assert.Equal(new[] { 0, 0 }, new[] { App.GadAll, App.GadFinal });
            Assert.False(File.Exists("allcertificate.txt") || File.Exists("finalcertificate.txt"));
            Stop();
        }

        /// <summary>The year-end transfer carries a supplier's opening balance into the next year's file, and asks before it replaces balances there.</summary>
        [Fact]
        public void YearEndTransfer()
        {
            Start(0, 1, 1);
            Form f = Menu(6, "993");
            Click(f, "New");
            Get<TextBox>(f, "Descx").Text = "Nile Traders";
            Dialogs(() => Click(f, "Save"));
            f.Close();
            f = Opened(() => Click(Menu(1), "Start"));
            Pick(Get<ComboBox>(f, "Ctype"), "Suppliers");
            Get<ComboBox>(f, "Cgroup").SelectedIndex = 0;
            Type(Get<DataGridView>(f, "grid1"), 0, 3, "250");
            Click(f, "Save");
            var tr = Opened(() => Click(f, "button1"));
            Click(tr, "Right");
            string next = (int.Parse(App.TransName) + 1).ToString();
            Assert.Equal(next, Get<TextBox>(tr, "Yeart").Text);
            Click(tr, "Tr4");
            Assert.Equal(-250, double.Parse(DataAccess.ExecVal("select start from bal where typed=4", next)));
            Assert.Equal(new[] { "New File Contain Balance Records Do You Want To Continue" }, Dialogs(() => Click(tr, "Tr4"), Answer(DialogResult.No)));
            Stop();
        }
    }
}
