/*
 * Edits one drug at a time: its name, company and speciality go in drugs, and its list of doses
 * goes in drugsd, both keyed by the drug ref. Selecting a drug in listBox1 calls GetRec, which
 * clears the form and reloads both tables into it. Add and double-click change the dose list only
 * on screen. Save first stores a typed, unlisted company in drugcomp, then deletes this drug's
 * rows in drugs and drugsd and inserts the form contents again.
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
    /// Drugs (table drugs in AlDataName: name, company from drugcomp, speciality) and the usual
    /// doses of each (table drugsd). The prescription picker (drugbro) offers these drugs and
    /// doses on a visit.
    /// </summary>
    public class drugs : Form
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
        /// Left in the default editable style, unlike Cspec, so a company name can be typed; Save
        /// treats a null SelectedItem with text present as a new company.
        /// </summary>
        private ComboBox Ccompany;
        private ComboBox Cspec;
        private TextBox Dose;
        private Button Add;
        /// <summary>
        /// Each dose string here becomes one drugsd row on Save.
        /// </summary>
        private ListBox Doses;
        private ComboBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;

        public drugs()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillCombo(Ccompany, "drugcomp", App.AlDataName);
            DataBase.FillCombo(Cspec, "speciality", App.AlDataName);
            LoadList();
        }

        /// <summary>
        /// TryParse leaves n at 0 on failure, so "5" gives 5 and "" gives 0.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        private void LoadList()
        {
            DataBase.FillCombo(listBox1, "drugs", App.AlDataName);
        }

        private void Clear()
        {
            Ref.Text = "";
            Descx.Text = "";
            Ccompany.SelectedIndex = -1;
            // The text is cleared too because the box is editable, and typed text stays after the
            // index is reset.
            Ccompany.Text = "";
            Cspec.SelectedIndex = -1;
            Dose.Text = "";
            Doses.Items.Clear();
            Descx.Focus();
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> r = DataAccess.ExecQuary("select ref,descx,company,speciality from drugs where ref=?", App.AlDataName, new object[] { Num(rf) });
            // Results are read from index 1 on, so fewer than two entries means no drug has this
            // ref, and the form stays cleared.
            if (r.Count < 2) return;
            Ref.Text = r[1][0];
            Descx.Text = r[1][1];
            DataBase.SetComboSelection(Ccompany, r[1][2]);
            DataBase.SetComboSelection(Cspec, r[1][3]);
            r = DataAccess.ExecQuary("select dose from drugsd where ref=?", App.AlDataName, new object[] { Num(rf) });
            for (int i = 1; i < r.Count; i++) Doses.Items.Add(r[i][0]);
        }

        private void Add_Click(object sender, EventArgs e)
        {
            // Empty input and a dose already listed are skipped; Contains compares strings
            // exactly, so "5 mg" and "5 MG" can both be listed.
            if (Dose.Text != "" && !Doses.Items.Contains(Dose.Text)) Doses.Items.Add(Dose.Text);
            // The box is emptied even when nothing was added.
            Dose.Text = "";
        }

        private void Doses_DoubleClick(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected.
            if (Doses.SelectedIndex != -1) Doses.Items.RemoveAt(Doses.SelectedIndex);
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
            // A company typed that is not in the list is added to drugcomp.
            long company = Num(DataBase.GetComboSelection(Ccompany));
            // The new company takes the next drugcomp ref, so a maximum of 3 gives 4. The combo is
            // then refilled and pointed at it, and company keeps that ref for the drug insert
            // below.
            if (Ccompany.SelectedItem == null && Ccompany.Text != "")
            {
                company = Num(DataAccess.ExecVal("select max(ref) from drugcomp", App.AlDataName)) + 1;
                DataAccess.Exec("insert into drugcomp(ref,descx) values(?,?)", App.AlDataName, new object[] { company, Ccompany.Text });
                DataBase.FillCombo(Ccompany, "drugcomp", App.AlDataName);
                DataBase.SetComboSelection(Ccompany, company.ToString());
            }
            // A new drug takes the largest drugs ref plus one; a maximum that does not parse gives
            // 0, so the ref becomes 1.
            if (Ref.Text == "")
                Ref.Text = (Num(DataAccess.ExecVal("select max(ref) from drugs", App.AlDataName)) + 1).ToString();
            long rf = Num(Ref.Text);
            // Deleting before inserting replaces the whole record, so doses removed from the list
            // are gone from drugsd after saving.
            DataAccess.Exec("delete from drugs where ref=?", App.AlDataName, new object[] { rf });
            DataAccess.Exec("delete from drugsd where ref=?", App.AlDataName, new object[] { rf });
            DataAccess.Exec("insert into drugs(ref,descx,company,speciality) values(?,?,?,?)", App.AlDataName,
                new object[] { rf, Descx.Text, company, Num(DataBase.GetComboSelection(Cspec)) });
            // One row per dose, in list order.
            foreach (object d in Doses.Items)
                DataAccess.Exec("insert into drugsd(ref,dose) values(?,?)", App.AlDataName, new object[] { rf, d.ToString() });
            LoadList();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // This runs only for a drug that has a ref and only when Wind.Assert() returns true;
            // the drug and its doses are removed together before the list and form reset.
            if (Ref.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from drugs where ref=?", App.AlDataName, new object[] { Num(Ref.Text) });
                DataAccess.Exec("delete from drugsd where ref=?", App.AlDataName, new object[] { Num(Ref.Text) });
                LoadList();
                Clear();
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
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
        /// Tag holds the Arabic caption and Text the English one; InitializeComponent adds the
        /// labels to Cap itself.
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

        /// <summary>
        /// Sets the position, name and width, with a fixed height of 21. Cspec alone gets
        /// DropDownList before this call, which leaves Ccompany editable.
        /// </summary>
        private void SetBox(Control c, string name, int x, int y, int w)
        {
            c.Location = new Point(x, y);
            c.Name = name;
            c.Size = new Size(w, 21);
        }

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
            Ccompany = new ComboBox();
            Cspec = new ComboBox();
            Dose = new TextBox();
            Add = new Button();
            Doses = new ListBox();
            listBox1 = new ComboBox();
            New = new Button();
            Save = new Button();
            Delete = new Button();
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
            Cap.Size = new Size(660, 450);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(630, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(230, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "الأدوية";
            Head.Text = "Drugs";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الكود", "Code", 20, 40);
            SetLabel(label2, "label2", "الإسم", "Name", 20, 66);
            SetLabel(label3, "label3", "الشركة", "Company", 20, 92);
            SetLabel(label4, "label4", "التخصص", "Speciality", 20, 118);
            SetLabel(label5, "label5", "الجرعات", "Doses", 20, 144);
            SetBox(Ref, "Ref", 105, 38, 80);
            Ref.ReadOnly = true;
            SetBox(Descx, "Descx", 105, 64, 230);
            SetBox(Ccompany, "Ccompany", 105, 90, 230);
            Cspec.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Cspec, "Cspec", 105, 116, 230);
            SetBox(Dose, "Dose", 105, 142, 180);
            SetButton(Add, "Add", "إضافة", "Add", 290, 141, 45, 22);
            Add.Click += new EventHandler(Add_Click);
            Doses.Location = new Point(105, 168);
            Doses.Name = "Doses";
            Doses.Size = new Size(230, 150);
            Doses.DoubleClick += new EventHandler(Doses_DoubleClick);
            SetButton(New, "New", "جديد", "New", 105, 330, 75, 46);
            New.Click += new EventHandler(New_Click);
            SetButton(Save, "Save", "حفظ", "Save", 182, 330, 75, 46);
            Save.Click += new EventHandler(Save_Click);
            SetButton(Delete, "Delete", "حذف", "Delete", 259, 330, 75, 46);
            Delete.Click += new EventHandler(Delete_Click);
            listBox1.BackColor = Color.Gainsboro;
            listBox1.DropDownStyle = ComboBoxStyle.Simple;
            listBox1.FlatStyle = FlatStyle.Flat;
            listBox1.Location = new Point(360, 38);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(280, 390);
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(660, 450);
            Controls.Add(Ref);
            Controls.Add(Descx);
            Controls.Add(Ccompany);
            Controls.Add(Cspec);
            Controls.Add(Dose);
            Controls.Add(Add);
            Controls.Add(Doses);
            Controls.Add(New);
            Controls.Add(Save);
            Controls.Add(Delete);
            Controls.Add(listBox1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "drugs";
            Text = "drugs";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
