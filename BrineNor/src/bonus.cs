/*
 * Keeps one employee's bonus rows: picking an employee fills the list from empbonus and offers
 * their current salary as the basis. Clicking a row loads it into the edit fields through GetRec
 * and sets Reference. Save then replaces that row under the same ref, or adds a new one numbered
 * after the highest ref. Reference is the only state tying a loaded row to Save and Delete, and
 * every path that changes the employee or starts a new entry empties it first.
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
    /// Employee bonuses (payroll menu 9932): rows of the year file's empbonus table (date,
    /// employee, reason, the employee's salary at the time and the bonus value, paid flag).
    /// </summary>
    public class bonus : Form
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
        /// <summary>
        /// Read-only ref of the row being edited. It is set by GetRec or Save and emptied by Clear;
        /// empty means Save inserts a new row.
        /// </summary>
        private TextBox Reference;
        private ComboBox Cemp;
        private DateTimePicker Edate;
        private TextBox Descx;
        private TextBox Sal;
        private TextBox Val;
        private CheckBox Paid;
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
        /// Builds the left-hand captions at a fixed x of 20 and the given y, so the six rows sit 30
        /// pixels apart. Tag carries a second caption next to the English Text.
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
        /// Builds the three action buttons on one row at y 222. Each button differs only by its x,
        /// which steps by 95.
        /// </summary>
        private static Button MakeButton(string name, string tag, string text, int x)
        {
            Button b = new Button();
            b.FlatStyle = FlatStyle.Flat;
            b.Location = new Point(x, 222);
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
            label3 = MakeLabel("label3", "التاريخ", "Date", 100);
            label4 = MakeLabel("label4", "السبب", "Reason", 130);
            label5 = MakeLabel("label5", "المرتب", "Salary", 160);
            label6 = MakeLabel("label6", "المكافأة", "Bonus", 190);
            Reference = new TextBox();
            Cemp = new ComboBox();
            Edate = new DateTimePicker();
            Descx = new TextBox();
            Sal = new TextBox();
            Val = new TextBox();
            Paid = new CheckBox();
            New = MakeButton("New", "جديد", "New", 105);
            Save = MakeButton("Save", "حفظ", "Save", 200);
            Delete = MakeButton("Delete", "حذف", "Delete", 295);
            grid1 = new DataGridView();
            Cap.SuspendLayout();
            ((ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(150, 4);
            Head.Name = "Head";
            Head.Size = new Size(220, 20);
            Head.Tag = "مكافئات";
            Head.Text = "Bonus";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(490, 2);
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
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new Point(105, 98);
            Edate.Name = "Edate";
            Edate.Size = new Size(120, 20);
            Edate.TabIndex = 1;
            Descx.Location = new Point(105, 128);
            Descx.MaxLength = 100;
            Descx.Name = "Descx";
            Descx.Size = new Size(280, 20);
            Descx.TabIndex = 2;
            Sal.Location = new Point(105, 158);
            Sal.Name = "Sal";
            Sal.Size = new Size(120, 20);
            Sal.TabIndex = 3;
            Val.Location = new Point(105, 188);
            Val.Name = "Val";
            Val.Size = new Size(120, 20);
            Val.TabIndex = 4;
            Paid.BackColor = Color.Transparent;
            Paid.Location = new Point(240, 186);
            Paid.Name = "Paid";
            Paid.Size = new Size(140, 24);
            Paid.Tag = "تم الصرف";
            Paid.Text = "Paid";
            New.Click += new EventHandler(New_Click);
            Save.Click += new EventHandler(Save_Click);
            Delete.Click += new EventHandler(Delete_Click);
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.Location = new Point(20, 270);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new Size(490, 220);
            grid1.CellClick += new DataGridViewCellEventHandler(grid1_CellClick);
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Reference, label2, Cemp, label3, Edate, label4, Descx,
                label5, Sal, label6, Val, Paid, New, Save, Delete, grid1 });
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(530, 505);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(530, 505);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "bonus";
            Tag = "مكافئات";
            Text = "Bonus";
            Cap.ResumeLayout(false);
            Cap.PerformLayout();
            ((ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Layout and theme come first, then the employee list, then grid columns in the current
        /// language. Clear runs last so the fields start empty, or with a salary if the list
        /// already has a selection.
        /// </summary>
        public bonus()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cemp, "13");
            if (App.Lang == 0)
            {
                grid1.Columns.Add("", "رقم");
                grid1.Columns.Add("", "التاريخ");
                grid1.Columns.Add("", "السبب");
                grid1.Columns.Add("", "المكافأة");
                grid1.Columns.Add("", "تم الصرف");
            }
            else
            {
                grid1.Columns.Add("", "Ref");
                grid1.Columns.Add("", "Date");
                grid1.Columns.Add("", "Reason");
                grid1.Columns.Add("", "Bonus");
                grid1.Columns.Add("", "Paid");
            }
            // Column 2 holds the reason text, so it is widened.
            grid1.Columns[2].Width = 180;
            Clear();
        }

        /// <summary>
        /// Resets every field for a new entry. Emptying Reference is what keeps the next Save from
        /// overwriting the last loaded row.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Descx.Text = "";
            Val.Text = "";
            Paid.Checked = false;
            Sal.Text = "";
            // The salary the employee has now (Employee's insurance data) is offered as the basis.
            if (Cemp.SelectedItem != null)
                Sal.Text = DataAccess.ExecVal("select salary from insure where serial=?", App.UserName,
                    new object[] { long.Parse(DataBase.GetComboSelection(Cemp)) });
        }

        // The employee's bonuses of this year's file.
        private void LoadList()
        {
            grid1.Rows.Clear();
            if (Cemp.SelectedItem == null) return;
            // Rows are ordered by ref, so the list follows entry order.
            List<List<string>> r = DataAccess.ExecQuary("select ref,edate,descx,val,flag from empbonus where person=? order by ref",
                App.TransName, new object[] { long.Parse(DataBase.GetComboSelection(Cemp)) });
            // Data rows start at index 1. The result's row 0 is never shown, and an empty result
            // leaves the grid empty.
            for (int i = 1; i < r.Count; i++)
            {
                // The stored flag is shown as the Paid caption only when it is "1"; any other
                // value shows blank. The ref is also kept in the row's Tag for GetRec.
                int k = grid1.Rows.Add(r[i][0], App.AdjustDate(r[i][1]), r[i][2], r[i][3], r[i][4] == "1" ? Paid.Text : "");
                grid1.Rows[k].Tag = r[i][0];
            }
        }

        private void Cemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear runs before LoadList, so a ref loaded for the previous employee is dropped and
            // Save cannot replace that employee's row under the new one.
            Clear();
            LoadList();
        }

        private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give row index -1, and rows without a Tag have no ref to load, so both
            // are ignored.
            if (e.RowIndex < 0 || grid1.Rows[e.RowIndex].Tag == null) return;
            GetRec(grid1.Rows[e.RowIndex].Tag.ToString());
        }

        public void GetRec(string rf)
        {
            List<List<string>> r = DataAccess.ExecQuary("select edate,descx,sal,val,flag from empbonus where ref=?",
                App.TransName, new object[] { long.Parse(rf) });
            // An unknown ref leaves the form untouched, Reference included.
            if (r.Count < 2) return;
            Reference.Text = rf;
            DateTime d;
            // A date that fails to parse keeps the picker's current value.
            if (DateTime.TryParse(r[1][0], out d)) Edate.Value = d;
            Descx.Text = r[1][1];
            Sal.Text = r[1][2];
            Val.Text = r[1][3];
            Paid.Checked = r[1][4] == "1";
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            double val, sal = 0;
            // Bonus must parse as a number. Salary may be empty, in which case 0 is saved, but if
            // typed it must parse. For example, Sal "" and Val "250" saves salary 0 and bonus 250,
            // while Sal "abc" is rejected.
            if (Cemp.SelectedItem == null || !double.TryParse(Val.Text, out val) || (Sal.Text != "" && !double.TryParse(Sal.Text, out sal)))
            {
                MessageBox.Show(App.Lang == 0 ? "خطأ بالبيانات" : "Invalid Data");
                return;
            }
            long rf;
            if (Reference.Text == "")
            {
                // An empty max means the table has no rows yet, so numbering starts at 1;
                // otherwise a max of 41 gives 42.
                string m = DataAccess.ExecVal("select max(ref) from empbonus", App.TransName);
                rf = m == "" ? 1 : long.Parse(m) + 1;
            }
            else
            {
                rf = long.Parse(Reference.Text);
                // Editing is done as delete then insert under the same ref, so the row keeps its
                // number.
                DataAccess.Exec("delete from empbonus where ref=?", App.TransName, new object[] { rf });
            }
            Item emp = (Item)Cemp.SelectedItem;
            DataAccess.Exec("insert into empbonus(ref,edate,person,pref,descx,sal,val,flag) values(?,?,?,?,?,?,?,?)", App.TransName,
                new object[] { rf, Edate.Value.Date, long.Parse(emp.Serial), emp.Ref ?? "", Descx.Text, sal, val, Paid.Checked ? 1 : 0 });
            // Setting Reference makes a second Save replace this row instead of adding another.
            Reference.Text = rf.ToString();
            LoadList();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is loaded, so there is nothing to delete.
            if (Reference.Text == "") return;
            DataAccess.Exec("delete from empbonus where ref=?", App.TransName, new object[] { long.Parse(Reference.Text) });
            Clear();
            LoadList();
        }
    }
}
