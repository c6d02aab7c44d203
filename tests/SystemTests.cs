using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrineNor;
using DorsaLia;
using Xunit;
using static Tests.TestEnv;

namespace Tests
{
    public class SystemTests
    {
        /// <summary>A handler that types text into the input dialog and presses Go.</summary>
        static Action<Form> Input(string text) => f => { Get<TextBox>(f, "textBox1").Text = text; Click(f, "button1"); };

        static string Users(string sql) => DataAccess.ExecVal(sql, App.UserName);

        static TreeNode Node(TreeView t, string text) => t.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => n.Text == text);

        /// <summary>J117: units and jobs are added to their trees, a unit's needed jobs and an employee are saved and come back, and both are deleted.</summary>
        [Fact]
        public void J117_UnitsJobsAndEmployees()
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
            tree.SelectedNode = Node(tree, "Sales");
            Pick(Get<ComboBox>(f, "Choose"), "Clerk");
            var g = Get<DataGridView>(f, "grid1");
            Type(g, 0, 1, "2");
            Click(f, "Save");
            f.Close();
            Assert.Equal("Sales", DataAccess.ExecVal("select descx from enterprise where type=27", App.DataName));
            f = Menu(1, "9914");
            Assert.Equal(new[] { "Complete Data" }, Dialogs(() => Click(f, "Save")));
            Get<TextBox>(f, "Description").Text = "Ann";
            Get<TextBox>(f, "Sal").Text = "3000";
            Pick(Get<ComboBox>(f, "Cjob"), "Clerk");
            Pick(Get<ComboBox>(f, "Cdep"), "Sales");
            Click(f, "Save");
            f.Close();
            // They come back: the unit needs two clerks and has one; Ann's data.
            f = Menu(1, "9911");
            tree = Get<TreeView>(f, "Tree1");
            tree.SelectedNode = Node(tree, "Sales");
            g = Get<DataGridView>(f, "grid1");
            Assert.Equal(new object[] { "Clerk", "2", "1" }, new[] { g[0, 0].Value, g[1, 0].Value, g[2, 0].Value });
            f.Close();
            f = Menu(1, "9914");
            Pick(Get<ComboBox>(f, "comboBox1"), "Ann");
            Assert.Equal(new[] { "3000", "Clerk", "Sales" }, new[] { "Sal", "Cjob", "Cdep" }.Select(n => Get<Control>(f, n).Text));
            Dialogs(() => Click(f, "Delete"), Answer(DialogResult.Yes));
            Assert.Equal("0", Users("select count(*) from person"));
            Assert.Empty(Get<ComboBox>(f, "comboBox1").Items);
            Stop();
        }

        /// <summary>Hires an employee on 9914 with a monthly salary; returns the employee's reference.</summary>
        static string Hire(string name, string salary)
        {
            Form f = Menu(1, "9914");
            Get<TextBox>(f, "Description").Text = name;
            Get<TextBox>(f, "Sal").Text = salary;
            Assert.Empty(Dialogs(() => Click(f, "Save")));
            string rf = Get<TextBox>(f, "Reference").Text;
            f.Close();
            return rf;
        }

        /// <summary>Types text into a grid cell as a user does (the cell's edit ends).</summary>
        static void Type(DataGridView g, int row, int col, string text)
        {
            bool added = g.Rows[row].IsNewRow;
            g.CurrentCell = g[col, row];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.EndEdit();
            // Mono moves the current cell to the next new row when the first edit of a new row
            // ends, before the grid's end-of-edit handler reads it: the edit is made once more.
            if (added) Type(g, row, col, text);
        }

        static void Pick(ComboBox c, string text) => c.SelectedItem = c.Items.Cast<object>().First(i => i.ToString() == text || (i as Item)?.Descx == text);

        /// <summary>J118: attendance, overtime, penalties and loans are saved and come back; the attendance report counts the absent days.</summary>
        [Fact]
        public void J118_AttendanceOvertimePenaltiesLoans()
        {
            Start(99, 1, 1);
            string rf = Hire("Ann", "3000");
            // Attendance by month (one that the screen does not open on): Ann comes on the first two days.
            int m = DateTime.Now.Month % 12;
            Form f = Menu(2, "9921");
            Click(f, "radioButton2");
            Pick(Get<ComboBox>(f, "Choices"), "Ann");
            Get<ComboBox>(f, "Cmonth").SelectedIndex = m;
            var g = Get<DataGridView>(f, "Grid1");
            for (int r = 0; r < 2; r++) { Type(g, r, 2, "9.5"); Type(g, r, 3, "17"); }
            Click(f, "Save");
            f.Close();
            // Overtime of today: 17 to 20 at 25 an hour.
            f = Menu(2, "9922");
            g = Get<DataGridView>(f, "grid1");
            Type(g, 0, 0, rf);
            Type(g, 0, 2, "17"); Type(g, 0, 3, "20"); Type(g, 0, 5, "25");
            Assert.Equal("Ann", g[1, 0].Value);
            Assert.Equal("3", g[4, 0].Value);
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
            Stop();
        }

        /// <summary>J119: an employee's vacation and bonus are saved, listed and read back; a vacation that ends before it starts is refused.</summary>
        [Fact]
        public void J119_VacationsAndBonuses()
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

        /// <summary>J120: the payroll sheet of this month takes each employee's salary less absence, penalty and loan instalment, with the overtime beside it.</summary>
        [Fact]
        public void J120_PayrollSheet()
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
            Stop();
        }

        /// <summary>J121: a job and its sub-job are assigned, two executions of a project phase are saved, and the work report lists the employee.</summary>
        [Fact]
        public void J121_WorkAssignmentExecutionAndReport()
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
    }
}
