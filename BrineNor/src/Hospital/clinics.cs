/*
 * Edits one clinic at a time: its name and speciality go in clinics, and a grid of doctors with
 * their visit fees goes in clinicdoctor, both keyed by the clinic ref. Picking a clinic in
 * listBox1 calls GetRec, which clears the form and fills the fields and grid from both tables. Add
 * merges the chosen doctor and fee into the grid, and a double-click drops a row. Save rewrites
 * the clinic by deleting its rows in both tables and inserting the form contents again, so the
 * grid becomes the stored doctor list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Hospital
{
    /// <summary>
    /// Clinics (table clinics in AlDataName) with their speciality and the doctors who work in
    /// each one and their visit fee (table clinicdoctor: ref = clinic, serial = doctor ref).
    /// The visit and reservation forms read both tables.
    /// </summary>
    public class clinics : Form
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
        /// <summary>
        /// Speciality picker in drop-down-list style, so only listed entries can be chosen; Save
        /// turns the selection into a number.
        /// </summary>
        private ComboBox Cspec;
        /// <summary>
        /// Doctor picker filled by DataBase.FillType with "9"; Add takes the ref and name from its
        /// selected Item.
        /// </summary>
        private ComboBox Cdoctor;
        private TextBox Price;
        private Button Add;
        /// <summary>
        /// Two columns, doctor name (read-only) and fee; each row's Tag holds the doctor ref that
        /// Save writes as clinicdoctor.serial.
        /// </summary>
        private DataGridView grid1;
        /// <summary>
        /// Simple-style combo listing the clinics; selecting one loads it through GetRec.
        /// </summary>
        private ComboBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;

        /// <summary>
        /// The grid columns must exist before GetRec or Add write into Cells[0] and Cells[1]; their
        /// captions follow App.Lang.
        /// </summary>
        public clinics()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillCombo(Cspec, "speciality", App.AlDataName);
            DataBase.FillType(Cdoctor, "9");
            if (App.Lang == 0)
            {
                grid1.Columns.Add("", "الطبيب");
                grid1.Columns.Add("", "قيمة الكشف");
            }
            else
            {
                grid1.Columns.Add("", "Doctor");
                grid1.Columns.Add("", "Visit Fee");
            }
            grid1.Columns[0].Width = 200;
            grid1.Columns[1].Width = 80;
            grid1.Columns[0].ReadOnly = true;
            LoadList();
        }

        /// <summary>
        /// TryParse leaves n at 0 on failure, so "12" gives 12 while "" or "abc" gives 0.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// A null cell value becomes an empty string and so 0, and an unparsable fee such as "abc"
        /// also gives 0.
        /// </summary>
        private static double Dbl(object o)
        {
            double d;
            double.TryParse(o == null ? "" : o.ToString(), out d);
            return d;
        }

        private void LoadList()
        {
            DataBase.FillCombo(listBox1, "clinics", App.AlDataName);
        }

        /// <summary>
        /// GetRec runs this first, so rows from the previous clinic are not carried into the next
        /// one.
        /// </summary>
        private void Clear()
        {
            Ref.Text = "";
            Descx.Text = "";
            Cspec.SelectedIndex = -1;
            Price.Text = "";
            grid1.Rows.Clear();
            Descx.Focus();
        }

        public void GetRec(string rf)
        {
            Clear();
            // Results are read from index 1 on, so fewer than two entries means no clinic has this
            // ref, and the cleared form is left as is.
            List<List<string>> r = DataAccess.ExecQuary("select ref,descx,speciality from clinics where ref=?", App.AlDataName, new object[] { Num(rf) });
            if (r.Count < 2) return;
            Ref.Text = r[1][0];
            Descx.Text = r[1][1];
            DataBase.SetComboSelection(Cspec, r[1][2]);
            // Each doctor row keeps its serial in Tag so that a later Save writes the same doctor
            // ref back.
            r = DataAccess.ExecQuary("select serial,descx,price from clinicdoctor where ref=?", App.AlDataName, new object[] { Num(rf) });
            for (int i = 1; i < r.Count; i++)
            {
                int n = grid1.Rows.Add();
                grid1.Rows[n].Tag = r[i][0];
                grid1.Rows[n].Cells[0].Value = r[i][1];
                grid1.Rows[n].Cells[1].Value = r[i][2];
            }
        }

        private void Add_Click(object sender, EventArgs e)
        {
            if (Cdoctor.SelectedItem == null) return;
            Item d = (Item)Cdoctor.SelectedItem;
            // The doctor is kept by its doctors ref (the enterprise ref), which the visit form
            // looks up in clinicdoctor.serial.
            for (int i = 0; i < grid1.Rows.Count; i++)
                if (grid1.Rows[i].Tag != null && grid1.Rows[i].Tag.ToString() == d.Ref)
                {
                    // A doctor already in the grid only gets its fee replaced, so this button does
                    // not list the same doctor twice.
                    grid1.Rows[i].Cells[1].Value = Dbl(Price.Text);
                    return;
                }
            int n = grid1.Rows.Add();
            grid1.Rows[n].Tag = d.Ref;
            grid1.Rows[n].Cells[0].Value = d.Descx;
            grid1.Rows[n].Cells[1].Value = Dbl(Price.Text);
        }

        private void grid1_DoubleClick(object sender, EventArgs e)
        {
            // Removing a row here takes the doctor off the clinic once the clinic is saved.
            if (grid1.CurrentRow != null && !grid1.CurrentRow.IsNewRow) grid1.Rows.Remove(grid1.CurrentRow);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text == "")
            {
                MessageBox.Show("Name Should Be Defined");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // A new clinic takes the largest stored ref plus one, so a maximum of 7 gives 8; a
            // maximum that does not parse gives 0, so the ref becomes 1.
            if (Ref.Text == "")
                Ref.Text = (Num(DataAccess.ExecVal("select max(ref) from clinics", App.AlDataName)) + 1).ToString();
            long rf = Num(Ref.Text);
            // Both tables lose their rows for this ref before the inserts, which is how grid rows
            // removed by double-click vanish from clinicdoctor.
            DataAccess.Exec("delete from clinics where ref=?", App.AlDataName, new object[] { rf });
            DataAccess.Exec("delete from clinicdoctor where ref=?", App.AlDataName, new object[] { rf });
            // The speciality passes through Num, so a selection that does not parse is stored as
            // 0.
            DataAccess.Exec("insert into clinics(ref,descx,speciality) values(?,?,?)", App.AlDataName, new object[] { rf, Descx.Text, Num(DataBase.GetComboSelection(Cspec)) });
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow row = grid1.Rows[i];
                // Rows with no doctor ref in Tag are not written.
                if (row.Tag == null) continue;
                DataAccess.Exec("insert into clinicdoctor(ref,serial,descx,comment,price) values(?,?,?,?,?)", App.AlDataName,
                    new object[] { rf, Num(row.Tag.ToString()), row.Cells[0].Value.ToString(), "", Dbl(row.Cells[1].Value) });
            }
            // The clinic list is refilled so a new clinic or a changed name shows up.
            LoadList();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // This runs only for a clinic that has a ref and only when Wind.Assert() returns true.
            // The clinic and its doctor rows are removed together.
            if (Ref.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from clinics where ref=?", App.AlDataName, new object[] { Num(Ref.Text) });
                DataAccess.Exec("delete from clinicdoctor where ref=?", App.AlDataName, new object[] { Num(Ref.Text) });
                LoadList();
                Clear();
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast expects Item objects in listBox1; with no selection nothing is loaded.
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
        /// Tag holds the Arabic caption and Text the English one; unlike SetButton, this also puts
        /// the control on the Cap panel.
        /// </summary>
        private void AddLabel(Label l, string name, string ar, string en, int x, int y)
        {
            l.ForeColor = Color.White;
            l.BackColor = Color.Transparent;
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(85, 16);
            l.Tag = ar;
            l.Text = en;
            Cap.Controls.Add(l);
        }

        /// <summary>
        /// Styles a button and sets its Arabic caption in Tag and its English caption in Text; the
        /// caller adds the button to the form.
        /// </summary>
        private void SetButton(Button b, string name, string ar, string en, int x, int y, int w, int h)
        {
            b.BackColor = Color.Lavender;
            b.FlatStyle = FlatStyle.Flat;
            b.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(w, h);
            b.Tag = ar;
            b.Text = en;
        }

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
            Cspec = new ComboBox();
            Cdoctor = new ComboBox();
            Price = new TextBox();
            Add = new Button();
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
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(700, 470);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(670, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(250, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "العيادات";
            Head.Text = "Clinics";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            AddLabel(label1, "label1", "الكود", "Code", 20, 40);
            AddLabel(label2, "label2", "الإسم", "Name", 20, 66);
            AddLabel(label3, "label3", "التخصص", "Speciality", 20, 92);
            AddLabel(label4, "label4", "الطبيب", "Doctor", 340, 40);
            AddLabel(label5, "label5", "قيمة الكشف", "Visit Fee", 340, 66);
            Ref.Location = new Point(110, 38);
            Ref.Name = "Ref";
            Ref.ReadOnly = true;
            Ref.Size = new Size(80, 20);
            Descx.Location = new Point(110, 64);
            Descx.Name = "Descx";
            Descx.Size = new Size(210, 20);
            Cspec.DropDownStyle = ComboBoxStyle.DropDownList;
            Cspec.Location = new Point(110, 90);
            Cspec.Name = "Cspec";
            Cspec.Size = new Size(210, 21);
            Cdoctor.DropDownStyle = ComboBoxStyle.DropDownList;
            Cdoctor.Location = new Point(430, 38);
            Cdoctor.Name = "Cdoctor";
            Cdoctor.Size = new Size(250, 21);
            Price.Location = new Point(430, 64);
            Price.Name = "Price";
            Price.Size = new Size(100, 20);
            SetButton(Add, "Add", "إضافة", "Add", 540, 62, 80, 24);
            Add.Click += new EventHandler(Add_Click);
            grid1.BackgroundColor = Color.Gainsboro;
            grid1.AllowUserToAddRows = false;
            grid1.Location = new Point(340, 95);
            grid1.Name = "grid1";
            grid1.RowHeadersWidth = 25;
            grid1.Size = new Size(340, 355);
            grid1.DoubleClick += new EventHandler(grid1_DoubleClick);
            SetButton(New, "New", "جديد", "New", 20, 120, 83, 46);
            New.Click += new EventHandler(New_Click);
            SetButton(Save, "Save", "حفظ", "Save", 110, 120, 83, 46);
            Save.Click += new EventHandler(Save_Click);
            SetButton(Delete, "Delete", "حذف", "Delete", 200, 120, 83, 46);
            Delete.Click += new EventHandler(Delete_Click);
            listBox1.BackColor = Color.Gainsboro;
            listBox1.DropDownStyle = ComboBoxStyle.Simple;
            listBox1.FlatStyle = FlatStyle.Flat;
            listBox1.Location = new Point(20, 180);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(300, 270);
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(700, 470);
            Controls.Add(Ref);
            Controls.Add(Descx);
            Controls.Add(Cspec);
            Controls.Add(Cdoctor);
            Controls.Add(Price);
            Controls.Add(Add);
            Controls.Add(grid1);
            Controls.Add(New);
            Controls.Add(Save);
            Controls.Add(Delete);
            Controls.Add(listBox1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "clinics";
            Text = "clinics";
            ((ISupportInitialize)grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
