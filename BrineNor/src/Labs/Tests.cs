/*
 * Maintains the lab test catalogue, where each test has a header row in tests and an ordered list
 * of reported items with ranges in testdets, both keyed by the same ref. Picking a test in the
 * list box calls GetRec, which fills the fields and the item grid. Save rewrites both tables for
 * that ref by deleting and re-inserting, so the grid is the whole item list. Delete removes both
 * sides, and both then reload the list so it matches the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Labs
{
    /// <summary>
    /// Lab tests (table tests in AlDataName: name, lab, test group, price) and the items each
    /// test reports with their normal range (table testdets: serial, name, from, to, comment).
    /// Requests price their lines from here and results are entered against these items.
    /// </summary>
    public class Tests : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox Ref;
        private TextBox Descx;
        private ComboBox Clab;
        private ComboBox Cgrp;
        private TextBox Price;
        private DataGridView grid1;
        private ComboBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;

        public Tests()
        {
            InitializeComponent();
            // Right-to-left layout is applied only when App.Lang is 0, the same switch that picks
            // the Arabic grid headers below.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillCombo(Clab, "labs", App.AlDataName);
            DataBase.FillCombo(Cgrp, "testgroups", App.AlDataName);
            if (App.Lang == 0)
            {
                grid1.Columns.Add("", "البند");
                grid1.Columns.Add("", "من");
                grid1.Columns.Add("", "إلى");
                grid1.Columns.Add("", "ملاحظات");
            }
            else
            {
                grid1.Columns.Add("", "Item");
                grid1.Columns.Add("", "From");
                grid1.Columns.Add("", "To");
                grid1.Columns.Add("", "Comment");
            }
            // Widths are set by index after the four columns exist; the order Item, From, To,
            // Comment is the order GetRec adds cells and Save reads them.
            grid1.Columns[0].Width = 150;
            grid1.Columns[1].Width = 60;
            grid1.Columns[2].Width = 60;
            grid1.Columns[3].Width = 120;
            LoadList();
        }

        /// <summary>
        /// Any text that does not parse, including "" or null, gives 0, so a missing combo
        /// selection is stored as 0 and an empty max(ref) makes the first test ref 1.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// Null cells, such as a cell the user never typed in, become "" so they can be compared
        /// and stored as text.
        /// </summary>
        private static string Txt(object o)
        {
            return o == null ? "" : o.ToString();
        }

        private void LoadList()
        {
            DataBase.FillCombo(listBox1, "tests", App.AlDataName);
        }

        /// <summary>
        /// Resets every field, including the read-only Ref, so the next Save takes a new ref
        /// instead of overwriting the last test shown.
        /// </summary>
        private void Clear()
        {
            Ref.Text = "";
            Descx.Text = "";
            Clab.SelectedIndex = -1;
            Cgrp.SelectedIndex = -1;
            Price.Text = "";
            grid1.Rows.Clear();
            Descx.Focus();
        }

        /// <summary>
        /// Clearing first means an unknown ref leaves a blank form rather than the previous test.
        /// Row 0 of each result is skipped, so fewer than 2 rows means no match.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> r = DataAccess.ExecQuary("select ref,descx,lab,grp,price from tests where ref=?", App.AlDataName, new object[] { Num(rf) });
            if (r.Count < 2) return;
            Ref.Text = r[1][0];
            Descx.Text = r[1][1];
            DataBase.SetComboSelection(Clab, r[1][2]);
            DataBase.SetComboSelection(Cgrp, r[1][3]);
            Price.Text = r[1][4];
            // Items come back sorted by serial, which Save numbers from 1 in grid order, so the
            // grid keeps the saved order.
            r = DataAccess.ExecQuary("select descx,startv,endv,comment from testdets where ref=? order by serial", App.AlDataName, new object[] { Num(rf) });
            for (int i = 1; i < r.Count; i++)
                grid1.Rows.Add(r[i][0], r[i][1], r[i][2], r[i][3]);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            double price;
            // Name is required, and Price may be empty or a number; an empty price passes here and
            // is stored as 0 by the TryParse after it.
            if (Descx.Text == "" || (Price.Text != "" && !double.TryParse(Price.Text, out price)))
            {
                MessageBox.Show("Check Name And Price");
                return;
            }
            double.TryParse(Price.Text, out price);
            Cursor = Cursors.WaitCursor;
            // Commits the cell still being edited so its value is in the grid before the rows are
            // read.
            grid1.EndEdit();
            if (Ref.Text == "")
                Ref.Text = (Num(DataAccess.ExecVal("select max(ref) from tests", App.AlDataName)) + 1).ToString();
            long rf = Num(Ref.Text);
            // Delete-then-insert turns every save into a full rewrite of the header and all item
            // rows, whether the test is new or existing.
            DataAccess.Exec("delete from tests where ref=?", App.AlDataName, new object[] { rf });
            DataAccess.Exec("delete from testdets where ref=?", App.AlDataName, new object[] { rf });
            DataAccess.Exec("insert into tests(ref,descx,lab,grp,price) values(?,?,?,?,?)", App.AlDataName,
                new object[] { rf, Descx.Text, Num(DataBase.GetComboSelection(Clab)), Num(DataBase.GetComboSelection(Cgrp)), price });
            long serial = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow row = grid1.Rows[i];
                // The blank new-row and rows without an item name are skipped. Serial counts only
                // the saved rows, so gaps close up: items in grid rows 0 and 2 get serials 1 and
                // 2.
                if (row.IsNewRow || Txt(row.Cells[0].Value) == "") continue;
                serial++;
                DataAccess.Exec("insert into testdets(ref,serial,descx,startv,endv,comment,xcor,ycor) values(?,?,?,?,?,?,0,0)", App.AlDataName,
                    new object[] { rf, serial, Txt(row.Cells[0].Value), Txt(row.Cells[1].Value), Txt(row.Cells[2].Value), Txt(row.Cells[3].Value) });
            }
            LoadList();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Runs only for a loaded test and only when Wind.Assert() returns true.
            if (Ref.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from tests where ref=?", App.AlDataName, new object[] { Num(Ref.Text) });
                DataAccess.Exec("delete from testdets where ref=?", App.AlDataName, new object[] { Num(Ref.Text) });
                LoadList();
                Clear();
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list holds Item objects filled by LoadList; Ref carries the test's key to
            // GetRec.
            Item it = (Item)listBox1.SelectedItem;
            if (it != null) GetRec(it.Ref);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The Arabic caption is kept in Tag and the English one in Text.
        /// </summary>
        private void SetLabel(Label l, string name, string ar, string en, int x, int y)
        {
            l.ForeColor = Color.White;
            l.BackColor = Color.Transparent;
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(80, 16);
            l.Tag = ar;
            l.Text = en;
        }

        private void SetBox(Control c, string name, int x, int y, int w)
        {
            c.Location = new Point(x, y);
            c.Name = name;
            c.Size = new Size(w, 21);
        }

        private void SetButton(Button b, string name, string ar, string en, int x, int y)
        {
            b.BackColor = Color.Lavender;
            b.FlatStyle = FlatStyle.Flat;
            b.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(83, 46);
            b.Tag = ar;
            b.Text = en;
        }

        /// <summary>
        /// Cap covers the whole form and is added last, so it sits behind the fields, grid and
        /// buttons that were added before it.
        /// </summary>
        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            Ref = new TextBox();
            Descx = new TextBox();
            Clab = new ComboBox();
            Cgrp = new ComboBox();
            Price = new TextBox();
            grid1 = new DataGridView();
            listBox1 = new ComboBox();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            ((ISupportInitialize)grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(label2);
            Cap.Controls.Add(label3);
            Cap.Controls.Add(label4);
            Cap.Controls.Add(label5);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(760, 470);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(730, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(280, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "الإختبارات";
            Head.Text = "Tests";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الكود", "Code", 20, 40);
            SetLabel(label2, "label2", "الإسم", "Name", 20, 66);
            SetLabel(label3, "label3", "المختبر", "Lab", 20, 92);
            SetLabel(label4, "label4", "المجموعة", "Group", 20, 118);
            SetLabel(label5, "label5", "السعر", "Price", 20, 144);
            SetBox(Ref, "Ref", 105, 38, 80);
            Ref.ReadOnly = true;
            SetBox(Descx, "Descx", 105, 64, 220);
            Clab.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Clab, "Clab", 105, 90, 220);
            Cgrp.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Cgrp, "Cgrp", 105, 116, 220);
            SetBox(Price, "Price", 105, 142, 100);
            SetButton(New, "New", "جديد", "New", 20, 175);
            New.Click += new EventHandler(New_Click);
            SetButton(Save, "Save", "حفظ", "Save", 105, 175);
            Save.Click += new EventHandler(Save_Click);
            SetButton(Delete, "Delete", "حذف", "Delete", 190, 175);
            Delete.Click += new EventHandler(Delete_Click);
            listBox1.BackColor = Color.Gainsboro;
            listBox1.DropDownStyle = ComboBoxStyle.Simple;
            listBox1.FlatStyle = FlatStyle.Flat;
            listBox1.Location = new Point(20, 235);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(305, 215);
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            grid1.BackgroundColor = Color.Gainsboro;
            grid1.Location = new Point(340, 38);
            grid1.Name = "grid1";
            grid1.RowHeadersWidth = 25;
            grid1.Size = new Size(400, 412);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(760, 470);
            Controls.Add(Ref);
            Controls.Add(Descx);
            Controls.Add(Clab);
            Controls.Add(Cgrp);
            Controls.Add(Price);
            Controls.Add(New);
            Controls.Add(Save);
            Controls.Add(Delete);
            Controls.Add(listBox1);
            Controls.Add(grid1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Tests";
            Text = "Tests";
            ((ISupportInitialize)grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
