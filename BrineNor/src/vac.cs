/*
 * Choosing an employee clears the entry fields and lists his vacations. Clicking a listed row
 * loads that record by the ref kept in the row's Tag. Reference.Text is the shared state: when it
 * is empty the record is new, and otherwise it holds the ref that Save replaces and Delete
 * removes. Changing either date recomputes the day count, and changing the start date also sets
 * the month. Save and Delete both reload the list afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Employee vacations (payroll menu 9931): rows of the year file's vac table (from sdate to
    /// edate, days, type). Type 4 (unpaid) is deducted by Payroll's Salary in the chosen month; the
    /// attendance report and payroll count vacation days as not absent.
    /// </summary>
    public class vac : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox Reference;
        private ComboBox Cemp;
        private ComboBox Ctype;
        private DateTimePicker Sdate;
        private DateTimePicker Edate;
        private TextBox Days;
        private ComboBox Cmonth;
        private Button New;
        private Button Save;
        private Button Delete;
        private DataGridView grid1;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// All labels share x 20 and a width of 80. Only the vertical position differs, and the
        /// callers below space them 30 pixels apart.
        /// </summary>
        private static Label MakeLabel(string name, string tag, string text, int y)
        {
            Label l = new Label();
            l.BackColor = Color.Transparent;
            l.Location = new Point(20, y);
            l.Name = name;
            l.Size = new Size(80, 18);
            l.Tag = tag;
            l.Text = text;
            return l;
        }

        /// <summary>
        /// All three buttons sit on one row at y 252, and the callers give x values of 250, 345 and
        /// 440.
        /// </summary>
        private static Button MakeButton(string name, string tag, string text, int x)
        {
            Button b = new Button();
            b.FlatStyle = FlatStyle.Flat;
            b.Location = new Point(x, 252);
            b.Name = name;
            b.Size = new Size(90, 38);
            b.Tag = tag;
            b.Text = text;
            return b;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            label1 = MakeLabel("label1", "رقم", "Ref", 40);
            label2 = MakeLabel("label2", "الموظف", "Employee", 70);
            label3 = MakeLabel("label3", "النوع", "Type", 100);
            label4 = MakeLabel("label4", "من", "From", 130);
            label5 = MakeLabel("label5", "إلى", "To", 160);
            label6 = MakeLabel("label6", "الأيام", "Days", 190);
            label7 = MakeLabel("label7", "الشهر", "Month", 220);
            Reference = new TextBox();
            Cemp = new ComboBox();
            Ctype = new ComboBox();
            Sdate = new DateTimePicker();
            Edate = new DateTimePicker();
            Days = new TextBox();
            Cmonth = new ComboBox();
            New = MakeButton("New", "جديد", "New", 250);
            Save = MakeButton("Save", "حفظ", "Save", 345);
            Delete = MakeButton("Delete", "حذف", "Delete", 440);
            grid1 = new DataGridView();
            Cap.SuspendLayout();
            ((ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(150, 4);
            Head.Name = "Head";
            Head.Size = new Size(220, 20);
            Head.Tag = "أجازات";
            Head.Text = "Vacations";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(530, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Reference.Location = new Point(105, 38);
            Reference.Name = "Reference";
            Reference.ReadOnly = true;
            Reference.Size = new Size(90, 20);
            Cemp.DropDownStyle = ComboBoxStyle.DropDownList;
            Cemp.Location = new Point(105, 68);
            Cemp.Name = "Cemp";
            Cemp.Size = new Size(280, 21);
            Cemp.TabIndex = 0;
            Cemp.SelectedIndexChanged += new EventHandler(Cemp_SelectedIndexChanged);
            Ctype.DropDownStyle = ComboBoxStyle.DropDownList;
            Ctype.Location = new Point(105, 98);
            Ctype.Name = "Ctype";
            Ctype.Size = new Size(140, 21);
            Ctype.TabIndex = 1;
            Sdate.Format = DateTimePickerFormat.Short;
            Sdate.Location = new Point(105, 128);
            Sdate.Name = "Sdate";
            Sdate.Size = new Size(120, 20);
            Sdate.TabIndex = 2;
            Sdate.ValueChanged += new EventHandler(Dates_ValueChanged);
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new Point(105, 158);
            Edate.Name = "Edate";
            Edate.Size = new Size(120, 20);
            Edate.TabIndex = 3;
            Edate.ValueChanged += new EventHandler(Dates_ValueChanged);
            Days.Location = new Point(105, 188);
            Days.Name = "Days";
            Days.Size = new Size(120, 20);
            Days.TabIndex = 4;
            Cmonth.DropDownStyle = ComboBoxStyle.DropDownList;
            Cmonth.Location = new Point(105, 218);
            Cmonth.Name = "Cmonth";
            Cmonth.Size = new Size(120, 21);
            Cmonth.TabIndex = 5;
            New.Click += new EventHandler(New_Click);
            Save.Click += new EventHandler(Save_Click);
            Delete.Click += new EventHandler(Delete_Click);
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.Location = new Point(20, 300);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new Size(530, 220);
            grid1.CellClick += new DataGridViewCellEventHandler(grid1_CellClick);
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Reference, label2, Cemp, label3, Ctype, label4, Sdate,
                label5, Edate, label6, Days, label7, Cmonth, New, Save, Delete, grid1 });
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(570, 535);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(570, 535);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "vac";
            Tag = "أجازات";
            Text = "Vacations";
            Cap.ResumeLayout(false);
            Cap.PerformLayout();
            ((ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public vac()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cemp, "13");
            App.FillMonth(Cmonth);
            // The list order is the typex value; 4 is the unpaid vacation Salary deducts.
            if (App.Lang == 0)
            {
                Ctype.Items.AddRange(new object[] { "إعتيادي", "عارضة", "مرضي", "أخرى", "بدون أجر" });
                grid1.Columns.Add("", "رقم");
                grid1.Columns.Add("", "النوع");
                grid1.Columns.Add("", "من");
                grid1.Columns.Add("", "إلى");
                grid1.Columns.Add("", "الأيام");
            }
            else
            {
                Ctype.Items.AddRange(new object[] { "Annual", "Casual", "Sick", "Other", "Unpaid" });
                grid1.Columns.Add("", "Ref");
                grid1.Columns.Add("", "Type");
                grid1.Columns.Add("", "From");
                grid1.Columns.Add("", "To");
                grid1.Columns.Add("", "Days");
            }
            // Clear runs last because it selects index 0 of Ctype and the current month in Cmonth,
            // so both lists must be filled first.
            Clear();
        }

        /// <summary>
        /// The employee choice is kept, so the list stays valid. Setting the dates can fire
        /// Dates_ValueChanged, so Days and the month are set after the dates to overwrite what that
        /// handler wrote.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Ctype.SelectedIndex = 0;
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now;
            Days.Text = "1";
            Cmonth.SelectedIndex = DateTime.Now.Month - 1;
        }

        private void Dates_ValueChanged(object sender, EventArgs e)
        {
            // Both end dates count, so the 3rd to the 5th gives 3 days. An end date before the
            // start gives 0 or less, which is shown as 0.
            int d = (Edate.Value.Date - Sdate.Value.Date).Days + 1;
            Days.Text = d > 0 ? d.ToString() : "0";
            // Only a change to the start date moves the payroll month, to the month that date
            // falls in.
            if (sender == Sdate) Cmonth.SelectedIndex = Sdate.Value.Month - 1;
        }

        private string TypeName(string typex)
        {
            int t;
            // The stored typex is an index into the Ctype list, so 4 shows the unpaid caption. A
            // value outside the list, or one that is not a number, is shown as stored.
            return int.TryParse(typex, out t) && t >= 0 && t < Ctype.Items.Count ? Ctype.Items[t].ToString() : typex;
        }

        // The employee's vacations of this year's file.
        private void LoadList()
        {
            grid1.Rows.Clear();
            if (Cemp.SelectedItem == null) return;
            List<List<string>> r = DataAccess.ExecQuary("select ref,typex,sdate,edate,days from vac where person=? order by sdate",
                App.TransName, new object[] { long.Parse(DataBase.GetComboSelection(Cemp)) });
            for (int i = 1; i < r.Count; i++)
            {
                int k = grid1.Rows.Add(r[i][0], TypeName(r[i][1]), App.AdjustDate(r[i][2]), App.AdjustDate(r[i][3]), r[i][4]);
                // grid1_CellClick reads the ref in this Tag to load the record.
                grid1.Rows[k].Tag = r[i][0];
            }
        }

        private void Cemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            LoadList();
        }

        private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means a header click.
            if (e.RowIndex < 0 || grid1.Rows[e.RowIndex].Tag == null) return;
            GetRec(grid1.Rows[e.RowIndex].Tag.ToString());
        }

        public void GetRec(string rf)
        {
            List<List<string>> r = DataAccess.ExecQuary("select typex,sdate,edate,days,[month] from vac where ref=?",
                App.TransName, new object[] { long.Parse(rf) });
            // Fewer than two rows means there is no data row for this ref, and the form is left
            // unchanged.
            if (r.Count < 2) return;
            Reference.Text = rf;
            int t;
            if (int.TryParse(r[1][0], out t) && t >= 0 && t < Ctype.Items.Count) Ctype.SelectedIndex = t;
            DateTime d;
            // Setting the dates fires Dates_ValueChanged, which rewrites Days and the month. The
            // stored days and month are applied afterwards, so their values win. A stored type or
            // month that is out of range leaves the earlier selection.
            if (DateTime.TryParse(r[1][1], out d)) Sdate.Value = d;
            if (DateTime.TryParse(r[1][2], out d)) Edate.Value = d;
            Days.Text = r[1][3];
            if (int.TryParse(r[1][4], out t) && t >= 1 && t <= 12) Cmonth.SelectedIndex = t - 1;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            double days;
            // Days only has to parse as a number. The box is editable, so its value need not match
            // the dates.
            if (Cemp.SelectedItem == null || !double.TryParse(Days.Text, out days) || Edate.Value.Date < Sdate.Value.Date)
            {
                MessageBox.Show(App.Lang == 0 ? "خطأ بالبيانات" : "Invalid Data");
                return;
            }
            long rf;
            if (Reference.Text == "")
            {
                string m = DataAccess.ExecVal("select max(ref) from vac", App.TransName);
                // A new record takes the highest ref plus one, so 17 gives 18. It gets 1 when max
                // returns empty.
                rf = m == "" ? 1 : long.Parse(m) + 1;
            }
            else
            {
                rf = long.Parse(Reference.Text);
                // An existing record is replaced: its row is deleted here and inserted again under
                // the same ref.
                DataAccess.Exec("delete from vac where ref=?", App.TransName, new object[] { rf });
            }
            long emp = long.Parse(DataBase.GetComboSelection(Cemp));
            // The attendance reports and payroll look the employee up by person; serial holds him too.
            DataAccess.Exec("insert into vac(ref,person,serial,typex,sdate,edate,days,[month]) values(?,?,?,?,?,?,?,?)", App.TransName,
                new object[] { rf, emp, emp, Ctype.SelectedIndex, Sdate.Value.Date, Edate.Value.Date, days, Cmonth.SelectedIndex + 1 });
            // Keeping the ref means a second Save replaces this row instead of adding another one.
            Reference.Text = rf.ToString();
            LoadList();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text == "") return;
            DataAccess.Exec("delete from vac where ref=?", App.TransName, new object[] { long.Parse(Reference.Text) });
            // Clear keeps the employee, so the list reloads for the same employee without the
            // deleted row.
            Clear();
            LoadList();
        }
    }
}
