/*
 * Edits school certificates and their grade rows in one form. LoadAll lists the certificates.
 * Selecting one fills the description, the type and the grade grid, and Save writes both tables
 * back. The field Ref ties these steps together: New must clear it before Save inserts rather than
 * updates. Grades are never updated row by row; Save deletes every semisters row of the
 * certificate and inserts the grid again. Delete refuses while any student row points at the
 * certificate.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// School certificates (stages) and their grades (menu 611), in App.SchoolName:
    /// certificates(reference, serial, description, typed) and semisters(certificate, reference,
    /// serial, description, rooms). Typed 0 is a stage of yearly grades; the other screens list the
    /// grades of a stage, and rooms is the number of classrooms of a grade.
    /// </summary>
    public class certificates : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private ListBox listBox1;
        private Label label1;
        private Label label2;
        private TextBox Descx;
        private ComboBox Typed;
        private DataGridView grid1;
        private Button New;
        private Button Save;
        private Button Delete;
        private System.ComponentModel.IContainer components = null;

        // reference of the certificate on screen; "" for a new one.
        private string Ref = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form in code: Cap is the caption strip with the Head title and the Cls link,
        /// and Capx holds the editing controls. Each captioned control carries its Arabic caption
        /// in Tag beside its English Text.
        /// </summary>
        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Capx = new Panel();
            listBox1 = new ListBox();
            label1 = new Label();
            label2 = new Label();
            Descx = new TextBox();
            Typed = new ComboBox();
            grid1 = new DataGridView();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(680, 440);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(260, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "الشهادات";
            Head.Text = "Certificates";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(650, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(listBox1);
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(Descx);
            Capx.Controls.Add(Typed);
            Capx.Controls.Add(grid1);
            Capx.Controls.Add(New);
            Capx.Controls.Add(Save);
            Capx.Controls.Add(Delete);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(640, 390);
            listBox1.Location = new System.Drawing.Point(10, 10);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(180, 368);
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            label1.Location = new System.Drawing.Point(205, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(90, 20);
            label1.Tag = "الشهادة";
            label1.Text = "Certificate";
            Descx.Location = new System.Drawing.Point(300, 12);
            Descx.Name = "Descx";
            Descx.Size = new System.Drawing.Size(250, 20);
            label2.Location = new System.Drawing.Point(205, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(90, 20);
            label2.Tag = "النظام";
            label2.Text = "System";
            Typed.DropDownStyle = ComboBoxStyle.DropDownList;
            Typed.Location = new System.Drawing.Point(300, 42);
            Typed.Name = "Typed";
            Typed.Size = new System.Drawing.Size(250, 21);
            grid1.Location = new System.Drawing.Point(205, 75);
            grid1.Name = "grid1";
            grid1.Size = new System.Drawing.Size(425, 245);
            New.Location = new System.Drawing.Point(370, 330);
            New.Name = "New";
            New.Size = new System.Drawing.Size(83, 46);
            New.Tag = "جديد";
            New.Text = "New";
            New.Click += new EventHandler(New_Click);
            Save.Location = new System.Drawing.Point(458, 330);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Delete.Location = new System.Drawing.Point(546, 330);
            Delete.Name = "Delete";
            Delete.Size = new System.Drawing.Size(83, 46);
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            ClientSize = new System.Drawing.Size(680, 440);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "certificates";
            Tag = "الشهادات";
            Text = "Certificates";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public certificates()
        {
            InitializeComponent();
            // Arabic (Lang 0) turns the form right-to-left before the theme is applied.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Typed 0: yearly grades (semisters); 1: terms only (result.cs reads terms directly).
            Typed.Items.Add(new Item("0", "0", App.Lang == 0 ? "صفوف دراسية" : "Grades"));
            Typed.Items.Add(new Item("1", "1", App.Lang == 0 ? "فصول دراسية" : "Terms"));
            // Selecting index 0 here gives a new certificate the yearly-grades type until the user
            // changes it.
            Typed.SelectedIndex = 0;
            // The grid columns must exist before any selection adds rows, and LoadAll only fills
            // the list, so nothing is selected when the form opens.
            ShapGrid();
            LoadAll();
        }

        /// <summary>Columns: 0 grade number (semisters.serial/reference), 1 description, 2 rooms.</summary>
        private void ShapGrid()
        {
            int c;
            // Columns.Add returns the index of the new column, which c carries to set that
            // column's width.
            c = grid1.Columns.Add("", App.Lang == 0 ? "رقم" : "No.");
            grid1.Columns[c].Width = 60;
            c = grid1.Columns.Add("", App.Lang == 0 ? "الصف" : "Grade");
            grid1.Columns[c].Width = 200;
            c = grid1.Columns.Add("", App.Lang == 0 ? "عدد الفصول" : "Rooms");
            grid1.Columns[c].Width = 80;
        }

        /// <summary>
        /// Reads any cell or query value as a whole number: it parses invariant-culture floats and
        /// truncates, so "12.7" gives 12, while null or unparsable text such as "a1" gives 0. Every
        /// key this form writes or matches goes through it.
        /// </summary>
        private static long Num(object v)
        {
            double d;
            if (v == null) return 0;
            return double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (long)d : 0;
        }

        private void LoadAll()
        {
            listBox1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from certificates order by reference", App.SchoolName);
            // Rows are read from index 1, so row 0 of the result is skipped. Each item is built
            // from the reference and the description, and the selection handler reads the
            // reference back through Serial.
            for (int i = 1; i < rs.Count; i++)
                listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null) return;
            Item it = (Item)listBox1.SelectedItem;
            long rf = Num(it.Serial);
            List<List<string>> rs = DataAccess.ExecQuary("select description,typed from certificates where reference=?", App.SchoolName, new object[] { rf });
            // With no data row the handler stops before Ref changes, and the form keeps showing
            // the previous certificate.
            if (rs.Count < 2) return;
            Ref = it.Serial;
            Descx.Text = rs[1][0];
            // Any typed value other than "1", including an empty one, shows as Grades.
            Typed.SelectedIndex = rs[1][1] == "1" ? 1 : 0;
            grid1.Rows.Clear();
            // The grades come back in serial order into the three grid columns; the grid's own new
            // row stays last for adding more.
            rs = DataAccess.ExecQuary("select serial,description,rooms from semisters where certificate=? order by serial", App.SchoolName, new object[] { rf });
            for (int i = 1; i < rs.Count; i++)
                grid1.Rows.Add(rs[i][0], rs[i][1], rs[i][2]);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Ref = "";
            Descx.Text = "";
            Typed.SelectedIndex = 0;
            grid1.Rows.Clear();
            // ClearSelected may raise SelectedIndexChanged, but with no item selected the handler
            // returns at once, so the emptied fields are kept.
            listBox1.ClearSelected();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Only the description is checked; an empty or whitespace name stops the save before
            // anything is written.
            if (Descx.Text.Trim() == "")
            {
                MessageBox.Show(App.Lang == 0 ? "يجب إدخال إسم الشهادة" : "Certificate Name Should Be Entered");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // Any index other than 1 is stored as type 0.
            long typed = Typed.SelectedIndex == 1 ? 1 : 0;
            if (Ref == "")
            {
                // A new reference is one above the largest: with references 1, 2 and 5 it is 6.
                // When the maximum comes back null or unparsable, Num gives 0 and the certificate
                // gets 1. Its serial is set equal to its reference.
                Ref = (Num(DataAccess.ExecVal("select max(reference) from certificates", App.SchoolName)) + 1).ToString();
                DataAccess.Exec("insert into certificates(reference,serial,description,typed) values(?,?,?,?)", App.SchoolName,
                    new object[] { Num(Ref), Num(Ref), Descx.Text, typed });
            }
            else
                DataAccess.Exec("update certificates set description=?,typed=? where reference=?", App.SchoolName,
                    new object[] { Descx.Text, typed, Num(Ref) });
            // The grades are written again from the grid; a row without a number gets the next one.
            long next = 0;
            // The highest grade number already in the grid is found first, so blank rows are
            // numbered after it: rows numbered 1, 3 and blank give the blank row 4.
            for (int i = 0; i < grid1.Rows.Count; i++)
                if (!grid1.Rows[i].IsNewRow && Num(grid1.Rows[i].Cells[0].Value) > next) next = Num(grid1.Rows[i].Cells[0].Value);
            // All stored grades of the certificate are removed before the grid is inserted again,
            // so a grade deleted from the grid, or a row left without a description, is no longer
            // stored.
            DataAccess.Exec("delete from semisters where certificate=?", App.SchoolName, new object[] { Num(Ref) });
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow r = grid1.Rows[i];
                if (r.IsNewRow || r.Cells[1].Value == null || r.Cells[1].Value.ToString().Trim() == "") continue;
                long no = Num(r.Cells[0].Value);
                // A newly given number is written back into the cell so the grid shows what was
                // stored; the grade's reference and serial both take this number.
                if (no == 0) { no = ++next; r.Cells[0].Value = no.ToString(); }
                DataAccess.Exec("insert into semisters(certificate,reference,serial,description,rooms) values(?,?,?,?,?)", App.SchoolName,
                    new object[] { Num(Ref), no, no, r.Cells[1].Value.ToString(), Num(r.Cells[2].Value) });
            }
            string keep = Ref;
            LoadAll();
            // keep holds the saved reference through the list rebuild and is then passed to
            // DataBase.SetComboSelection with the fresh list.
            DataBase.SetComboSelection(listBox1, keep);
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Ref == "") return;
            // A certificate counted on any student row is not deleted; the count comes back as
            // text and goes through Num.
            string used = DataAccess.ExecVal("select count(*) from student where certificate=?", App.SchoolName, new object[] { Num(Ref) });
            if (Num(used) > 0)
            {
                MessageBox.Show(App.Lang == 0 ? "يوجد طلبة بهذه الشهادة" : "Students Are Registered In This Certificate");
                return;
            }
            // The grades are removed before their certificate. New_Click then empties the form and
            // Ref, so a later Save inserts a new certificate.
            DataAccess.Exec("delete from semisters where certificate=?", App.SchoolName, new object[] { Num(Ref) });
            DataAccess.Exec("delete from certificates where reference=?", App.SchoolName, new object[] { Num(Ref) });
            New_Click(sender, e);
            LoadAll();
        }
    }
}
