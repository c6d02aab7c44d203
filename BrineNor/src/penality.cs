/*
 * Edits deduction entries for one employee at a time. Choosing an employee in Cemp resets the
 * fields and reloads grid1 with that person's rows. Clicking a row loads it back into the fields
 * by its ref, and Save or Delete write through DataAccess and then reload the list. The read-only
 * Reference box ties these steps together: empty means the next Save inserts under a new ref, and
 * filled means Save replaces the row with that ref.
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
    /// Penalties (payroll menu 9923): a deduction from an employee's salary of a given month,
    /// counted in days of salary (type 0) or as an amount (type 1). Rows of the year file's penalty
    /// table, which Payroll's Salary deducts by person and cmonth and the employees report lists.
    /// </summary>
    public class penality : Form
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
        /// Holds the ref of the row being edited and is written only by code, after GetRec or a
        /// save.
        /// </summary>
        private TextBox Reference;
        private ComboBox Cemp;
        private DateTimePicker Edate;
        private ComboBox Cmonth;
        private ComboBox Ctype;
        private TextBox Value;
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
            label4 = MakeLabel("label4", "شهر الخصم", "Month", 130);
            label5 = MakeLabel("label5", "النوع", "Type", 160);
            label6 = MakeLabel("label6", "القيمة", "Value", 190);
            Reference = new TextBox();
            Cemp = new ComboBox();
            Edate = new DateTimePicker();
            Cmonth = new ComboBox();
            Ctype = new ComboBox();
            Value = new TextBox();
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
            Head.Tag = "جزاء خصم";
            Head.Text = "Penalities";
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
            Cmonth.DropDownStyle = ComboBoxStyle.DropDownList;
            Cmonth.Location = new Point(105, 128);
            Cmonth.Name = "Cmonth";
            Cmonth.Size = new Size(120, 21);
            Cmonth.TabIndex = 2;
            Ctype.DropDownStyle = ComboBoxStyle.DropDownList;
            Ctype.Location = new Point(105, 158);
            Ctype.Name = "Ctype";
            Ctype.Size = new Size(120, 21);
            Ctype.TabIndex = 3;
            Value.Location = new Point(105, 188);
            Value.Name = "Value";
            Value.Size = new Size(120, 20);
            Value.TabIndex = 4;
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
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Reference, label2, Cemp, label3, Edate, label4, Cmonth,
                label5, Ctype, label6, Value, New, Save, Delete, grid1 });
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(530, 505);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(530, 505);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "penality";
            Tag = "جزاء خصم";
            Text = "Penalities";
            Cap.ResumeLayout(false);
            Cap.PerformLayout();
            ((ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public penality()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cemp, "13");
            App.FillMonth(Cmonth);
            // Ctype's item order matters because a row's type is stored as the selected index, 0
            // for the first item and 1 for the second.
            if (App.Lang == 0)
            {
                Ctype.Items.AddRange(new object[] { "أيام", "مبلغ" });
                grid1.Columns.Add("", "رقم");
                grid1.Columns.Add("", "التاريخ");
                grid1.Columns.Add("", "الشهر");
                grid1.Columns.Add("", "النوع");
                grid1.Columns.Add("", "القيمة");
            }
            else
            {
                Ctype.Items.AddRange(new object[] { "Days", "Amount" });
                grid1.Columns.Add("", "Ref");
                grid1.Columns.Add("", "Date");
                grid1.Columns.Add("", "Month");
                grid1.Columns.Add("", "Type");
                grid1.Columns.Add("", "Value");
            }
            Clear();
        }

        private void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            // This assumes App.FillMonth gave Cmonth twelve items in calendar order; in March,
            // Month is 3, so index 2 is selected.
            Cmonth.SelectedIndex = DateTime.Now.Month - 1;
            Ctype.SelectedIndex = 0;
            Value.Text = "";
        }

        // The employee's penalties of this year's file.
        private void LoadList()
        {
            grid1.Rows.Clear();
            // With no employee chosen, the grid stays empty and no query runs.
            if (Cemp.SelectedItem == null) return;
            List<List<string>> r = DataAccess.ExecQuary("select ref,[date],cmonth,[type],[value] from penalty where person=? order by ref",
                App.TransName, new object[] { long.Parse(DataBase.GetComboSelection(Cemp)) });
            // The loop starts at 1 because row 0 of the result is not a data row, which matches
            // GetRec's r.Count < 2 test for no match.
            for (int i = 1; i < r.Count; i++)
            {
                int m;
                // A cmonth of 1 to 12 shows the matching Cmonth text, for example 4 shows the
                // fourth item; any other value is shown as stored.
                string month = int.TryParse(r[i][2], out m) && m >= 1 && m <= 12 ? Cmonth.Items[m - 1].ToString() : r[i][2];
                // Any type other than "0" is listed as the second Ctype item.
                int k = grid1.Rows.Add(r[i][0], App.AdjustDate(r[i][1]), month, r[i][3] == "0" ? Ctype.Items[0] : Ctype.Items[1], r[i][4]);
                // The ref stored in the row Tag is what grid1_CellClick hands to GetRec.
                grid1.Rows[k].Tag = r[i][0];
            }
        }

        private void Cemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear runs first so that a ref loaded for the previous employee cannot be saved
            // again under the new one.
            Clear();
            LoadList();
        }

        private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || grid1.Rows[e.RowIndex].Tag == null) return;
            GetRec(grid1.Rows[e.RowIndex].Tag.ToString());
        }

        public void GetRec(string rf)
        {
            List<List<string>> r = DataAccess.ExecQuary("select [date],cmonth,[type],[value],person from penalty where ref=?",
                App.TransName, new object[] { long.Parse(rf) });
            // An unknown ref leaves every field as it was.
            if (r.Count < 2) return;
            Reference.Text = rf;
            DateTime d;
            // A date that does not parse leaves Edate on its previous value.
            if (DateTime.TryParse(r[1][0], out d)) Edate.Value = d;
            int m;
            if (int.TryParse(r[1][1], out m) && m >= 1 && m <= 12) Cmonth.SelectedIndex = m - 1;
            Ctype.SelectedIndex = r[1][2] == "0" ? 0 : 1;
            Value.Text = r[1][3];
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            double val;
            if (Cemp.SelectedItem == null || !double.TryParse(Value.Text, out val))
            {
                MessageBox.Show(App.Lang == 0 ? "خطأ بالبيانات" : "Invalid Data");
                return;
            }
            long rf;
            // A new ref is one past the highest ref in the table, for example a max of 41 gives
            // 42; an empty result starts numbering at 1.
            if (Reference.Text == "")
            {
                string m = DataAccess.ExecVal("select max(ref) from penalty", App.TransName);
                rf = m == "" ? 1 : long.Parse(m) + 1;
            }
            else
            {
                rf = long.Parse(Reference.Text);
                // An edit deletes the old row and inserts it again under the same ref, so the ref
                // survives the edit.
                DataAccess.Exec("delete from penalty where ref=?", App.TransName, new object[] { rf });
            }
            // Salary reads amount and the employees report reads value; both hold the entry.
            DataAccess.Exec("insert into penalty(ref,person,[date],cmonth,[type],[value],amount) values(?,?,?,?,?,?,?)", App.TransName,
                new object[] { rf, long.Parse(DataBase.GetComboSelection(Cemp)), Edate.Value.Date, Cmonth.SelectedIndex + 1,
                    Ctype.SelectedIndex, val, val });
            // Keeping the ref in Reference makes a second Save replace this row instead of adding
            // another one.
            Reference.Text = rf.ToString();
            LoadList();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // With no row loaded there is nothing to delete.
            if (Reference.Text == "") return;
            DataAccess.Exec("delete from penalty where ref=?", App.TransName, new object[] { long.Parse(Reference.Text) });
            Clear();
            // The grid is reloaded so the deleted row disappears from it.
            LoadList();
        }
    }
}
