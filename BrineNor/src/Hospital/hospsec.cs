/*
 * Maintains the sections table in the AlDataName database through one form. The list at the bottom
 * shows every saved section, and picking one loads it into the edit fields; New, Save and Delete
 * then act on what those fields hold. The speciality and doctor choices are filled once, when the
 * form is built, so GetRec can select stored values in them. The list is refilled from the table
 * after every save or delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.hospital
{
    /// <summary>
    /// Inpatient sections (table sections in AlDataName: name, speciality and the doctor who
    /// heads it). Rooms, doctors and check-ins pick their section from this list.
    /// </summary>
    public class hospsec : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox Ref;
        private TextBox Descx;
        private ComboBox Cspec;
        private ComboBox Cmanager;
        private ComboBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;

        public hospsec()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillCombo(Cspec, "speciality", App.AlDataName);
            DataBase.FillCombo(Cmanager, "doctors", App.AlDataName);
            LoadList();
        }

        /// <summary>
        /// Parses a code as a whole number. Empty, null or non-numeric text gives 0, because
        /// TryParse leaves the value at 0 when it fails.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        private void LoadList()
        {
            DataBase.FillCombo(listBox1, "sections", App.AlDataName);
        }

        private void Clear()
        {
            Ref.Text = "";
            Descx.Text = "";
            Cspec.SelectedIndex = -1;
            Cmanager.SelectedIndex = -1;
            Descx.Focus();
        }

        public void GetRec(string rf)
        {
            // The fields are emptied first, so a code that matches no row leaves a blank form
            // instead of the previous section.
            Clear();
            List<List<string>> r = DataAccess.ExecQuary("select ref,descx,speciality,manager from sections where ref=?", App.AlDataName, new object[] { Num(rf) });
            // Results are read from index 1, so fewer than two rows means no section has this
            // code.
            if (r.Count < 2) return;
            Ref.Text = r[1][0];
            Descx.Text = r[1][1];
            DataBase.SetComboSelection(Cspec, r[1][2]);
            DataBase.SetComboSelection(Cmanager, r[1][3]);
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
            // A new section gets one above the highest stored code. On an empty table the query
            // gives nothing numeric, Num turns that into 0, and the first code is 1.
            if (Ref.Text == "")
                Ref.Text = (Num(DataAccess.ExecVal("select max(ref) from sections", App.AlDataName)) + 1).ToString();
            long rf = Num(Ref.Text);
            // The row with this code is deleted before the insert, so the same path handles both a
            // new section and an edit of an existing one.
            DataAccess.Exec("delete from sections where ref=?", App.AlDataName, new object[] { rf });
            DataAccess.Exec("insert into sections(ref,descx,speciality,manager) values(?,?,?,?)", App.AlDataName,
                new object[] { rf, Descx.Text, Num(DataBase.GetComboSelection(Cspec)), Num(DataBase.GetComboSelection(Cmanager)) });
            LoadList();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted while the form holds no code, and a delete runs only when
            // Wind.Assert() returns true.
            if (Ref.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from sections where ref=?", App.AlDataName, new object[] { Num(Ref.Text) });
                LoadList();
                Clear();
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The entries are Item objects put in by FillCombo. The null check covers the
            // selection being cleared.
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
        /// Tag keeps the Arabic caption beside the English Text.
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

        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            Ref = new TextBox();
            Descx = new TextBox();
            Cspec = new ComboBox();
            Cmanager = new ComboBox();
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
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(420, 470);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(390, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(110, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "الأقسام";
            Head.Text = "Sections";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الكود", "Code", 30, 40);
            SetLabel(label2, "label2", "الإسم", "Name", 30, 66);
            SetLabel(label3, "label3", "التخصص", "Speciality", 30, 92);
            SetLabel(label4, "label4", "المدير", "Manager", 30, 118);
            Ref.Location = new Point(115, 38);
            Ref.Name = "Ref";
            Ref.ReadOnly = true;
            Ref.Size = new Size(80, 20);
            Descx.Location = new Point(115, 64);
            Descx.Name = "Descx";
            Descx.Size = new Size(270, 20);
            Cspec.DropDownStyle = ComboBoxStyle.DropDownList;
            Cspec.Location = new Point(115, 90);
            Cspec.Name = "Cspec";
            Cspec.Size = new Size(270, 21);
            Cmanager.DropDownStyle = ComboBoxStyle.DropDownList;
            Cmanager.Location = new Point(115, 116);
            Cmanager.Name = "Cmanager";
            Cmanager.Size = new Size(270, 21);
            SetButton(New, "New", "جديد", "New", 115, 148);
            New.Click += new EventHandler(New_Click);
            SetButton(Save, "Save", "حفظ", "Save", 200, 148);
            Save.Click += new EventHandler(Save_Click);
            SetButton(Delete, "Delete", "حذف", "Delete", 285, 148);
            Delete.Click += new EventHandler(Delete_Click);
            listBox1.BackColor = Color.Gainsboro;
            listBox1.DropDownStyle = ComboBoxStyle.Simple;
            listBox1.FlatStyle = FlatStyle.Flat;
            listBox1.Location = new Point(30, 205);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(355, 245);
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(420, 470);
            Controls.Add(Ref);
            Controls.Add(Descx);
            Controls.Add(Cspec);
            Controls.Add(Cmanager);
            Controls.Add(New);
            Controls.Add(Save);
            Controls.Add(Delete);
            Controls.Add(listBox1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "hospsec";
            Text = "hospsec";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
