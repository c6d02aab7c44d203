/*
 * Edits school teachers and the subjects they teach. Selecting a teacher in the list box fills
 * Descx, the Certificate combo, Stopped and grid1 from teachers and teachsubj, and Ref keeps that
 * teacher's reference. The grid's certificate and subject cells hold descriptions. ShapGrid
 * therefore fills Certs and Subjs as description-to-reference maps: Desc reads them backwards on
 * load, and Save reads them forwards on write. Save inserts a new teacher at max+1 or updates the
 * existing one, then replaces all of its teachsubj rows with the grid's rows. Delete refuses while
 * lects in App.TransName has a lecture for the teacher.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// School teachers (menu 6114), in App.SchoolName: teachers(reference, description,
    /// serial = the certificate the teacher belongs to, flag 1 = stopped) and the subjects each one
    /// teaches, teachsubj(reference = teacher, certificate, subject, lecture = lectures a week,
    /// include 1 = used by the timetable). lectable, lecdec and teaches read both tables.
    /// </summary>
    public class teachers : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private ListBox listBox1;
        private Label label1;
        private Label label2;
        private TextBox Descx;
        private ComboBox Certificate;
        private CheckBox Stopped;
        private DataGridView grid1;
        private Button New;
        private Button Save;
        private Button Delete;
        private System.ComponentModel.IContainer components = null;

        // reference of the teacher on screen; "" for a new one.
        private string Ref = "";
        // description -> reference, for the grid's combo columns.
        private Dictionary<string, string> Certs = new Dictionary<string, string>();
        /// <summary>
        /// Like Certs, filled once in ShapGrid and not refreshed while the form stays open.
        /// </summary>
        private Dictionary<string, string> Subjs = new Dictionary<string, string>();

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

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
            Certificate = new ComboBox();
            Stopped = new CheckBox();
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
            Cap.Size = new System.Drawing.Size(760, 460);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(300, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "المدرسين";
            Head.Text = "Teachers";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(730, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(listBox1);
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(Descx);
            Capx.Controls.Add(Certificate);
            Capx.Controls.Add(Stopped);
            Capx.Controls.Add(grid1);
            Capx.Controls.Add(New);
            Capx.Controls.Add(Save);
            Capx.Controls.Add(Delete);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(720, 410);
            listBox1.Location = new System.Drawing.Point(10, 10);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(180, 390);
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            label1.Location = new System.Drawing.Point(205, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(90, 20);
            label1.Tag = "المدرس";
            label1.Text = "Teacher";
            Descx.Location = new System.Drawing.Point(300, 12);
            Descx.Name = "Descx";
            Descx.Size = new System.Drawing.Size(250, 20);
            label2.Location = new System.Drawing.Point(205, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(90, 20);
            label2.Tag = "الشهادة";
            label2.Text = "Certificate";
            Certificate.DropDownStyle = ComboBoxStyle.DropDownList;
            Certificate.Location = new System.Drawing.Point(300, 42);
            Certificate.Name = "Certificate";
            Certificate.Size = new System.Drawing.Size(250, 21);
            Stopped.Location = new System.Drawing.Point(570, 42);
            Stopped.Name = "Stopped";
            Stopped.Size = new System.Drawing.Size(120, 20);
            Stopped.Tag = "متوقف";
            Stopped.Text = "Stopped";
            grid1.Location = new System.Drawing.Point(205, 75);
            grid1.Name = "grid1";
            grid1.Size = new System.Drawing.Size(505, 265);
            New.Location = new System.Drawing.Point(450, 350);
            New.Name = "New";
            New.Size = new System.Drawing.Size(83, 46);
            New.Tag = "جديد";
            New.Text = "New";
            New.Click += new EventHandler(New_Click);
            Save.Location = new System.Drawing.Point(538, 350);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Delete.Location = new System.Drawing.Point(626, 350);
            Delete.Name = "Delete";
            Delete.Size = new System.Drawing.Size(83, 46);
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            ClientSize = new System.Drawing.Size(760, 460);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "teachers";
            Tag = "المدرسين";
            Text = "Teachers";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// ShapGrid fills Certs and Subjs, which the selection handler and Save depend on, so it
        /// runs before any teacher can be chosen.
        /// </summary>
        public teachers()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            ShapGrid();
            LoadAll();
        }

        /// <summary>Columns: 0 certificate, 1 subject (combos by description), 2 lectures a week, 3 include.</summary>
        private void ShapGrid()
        {
            DataGridViewComboBoxColumn cc = new DataGridViewComboBoxColumn();
            cc.HeaderText = App.Lang == 0 ? "الشهادة" : "Certificate";
            cc.Width = 140;
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from certificates", App.SchoolName);
            for (int i = 1; i < rs.Count; i++)
                if (!Certs.ContainsKey(rs[i][1])) { Certs.Add(rs[i][1], rs[i][0]); cc.Items.Add(rs[i][1]); }
            grid1.Columns.Add(cc);
            DataGridViewComboBoxColumn cs = new DataGridViewComboBoxColumn();
            cs.HeaderText = App.Lang == 0 ? "المادة" : "Subject";
            cs.Width = 150;
            rs = DataAccess.ExecQuary("select reference,description from subjects", App.SchoolName);
            for (int i = 1; i < rs.Count; i++)
                if (!Subjs.ContainsKey(rs[i][1])) { Subjs.Add(rs[i][1], rs[i][0]); cs.Items.Add(rs[i][1]); }
            grid1.Columns.Add(cs);
            // Column indices 0 to 3 are what listBox1_SelectedIndexChanged and Save_Click rely on.
            int c = grid1.Columns.Add("", App.Lang == 0 ? "حصص أسبوعية" : "Lectures/Week");
            grid1.Columns[c].Width = 80;
            DataGridViewCheckBoxColumn ci = new DataGridViewCheckBoxColumn();
            ci.HeaderText = App.Lang == 0 ? "في الجدول" : "In Timetable";
            ci.Width = 70;
            grid1.Columns.Add(ci);
        }

        /// <summary>
        /// Truncating parse with the invariant culture: "2.5" becomes 2, and null, blank or
        /// non-numeric text becomes 0.
        /// </summary>
        private static long Num(object v)
        {
            double d;
            if (v == null) return 0;
            return double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (long)d : 0;
        }

        /// <summary>
        /// Reverse lookup by a linear scan of the values; a reference not in the map gives null,
        /// which leaves that combo cell empty.
        /// </summary>
        private static string Desc(Dictionary<string, string> d, string rf)
        {
            foreach (KeyValuePair<string, string> p in d) if (p.Value == rf) return p.Key;
            return null;
        }

        private void LoadAll()
        {
            listBox1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from teachers order by reference", App.SchoolName);
            for (int i = 1; i < rs.Count; i++)
                listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null) return;
            Item it = (Item)listBox1.SelectedItem;
            long rf = Num(it.Serial);
            List<List<string>> rs = DataAccess.ExecQuary("select description,serial,flag from teachers where reference=?", App.SchoolName, new object[] { rf });
            // A teacher no longer in the table leaves the screen and Ref as they were.
            if (rs.Count < 2) return;
            Ref = it.Serial;
            Descx.Text = rs[1][0];
            // Reset first so that, if the stored certificate cannot be matched, the combo shows no
            // choice instead of the previous teacher's.
            Certificate.SelectedIndex = -1;
            DataBase.SetComboSelection(Certificate, rs[1][1]);
            // Only the flag text "1" counts as stopped.
            Stopped.Checked = rs[1][2] == "1";
            grid1.Rows.Clear();
            rs = DataAccess.ExecQuary("select certificate,subject,lecture,include from teachsubj where reference=?", App.SchoolName, new object[] { rf });
            for (int i = 1; i < rs.Count; i++)
                grid1.Rows.Add(Desc(Certs, rs[i][0]), Desc(Subjs, rs[i][1]), rs[i][2], rs[i][3] == "1");
        }

        private void New_Click(object sender, EventArgs e)
        {
            Ref = "";
            Descx.Text = "";
            Certificate.SelectedIndex = -1;
            Stopped.Checked = false;
            grid1.Rows.Clear();
            // ClearSelected can fire the selection handler, which returns because nothing is
            // selected.
            listBox1.ClearSelected();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text.Trim() == "")
            {
                MessageBox.Show(App.Lang == 0 ? "يجب إدخال إسم المدرس" : "Teacher Name Should Be Entered");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // Whatever GetComboSelection returns passes through Num, so a non-numeric result is
            // stored as certificate 0.
            long cert = Num(DataBase.GetComboSelection(Certificate));
            long flag = Stopped.Checked ? 1 : 0;
            if (Ref == "")
            {
                // The next reference is the maximum plus one, e.g. 12 gives 13; an empty table
                // gives 1 because Num turns the missing maximum into 0.
                Ref = (Num(DataAccess.ExecVal("select max(reference) from teachers", App.SchoolName)) + 1).ToString();
                DataAccess.Exec("insert into teachers(reference,description,serial,flag) values(?,?,?,?)", App.SchoolName,
                    new object[] { Num(Ref), Descx.Text, cert, flag });
            }
            else
                DataAccess.Exec("update teachers set description=?,serial=?,flag=? where reference=?", App.SchoolName,
                    new object[] { Descx.Text, cert, flag, Num(Ref) });
            // The teacher's subject rows are replaced wholesale, so a row dropped from the grid is
            // gone after the save.
            DataAccess.Exec("delete from teachsubj where reference=?", App.SchoolName, new object[] { Num(Ref) });
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow r = grid1.Rows[i];
                // Rows whose subject is empty or not a known description are skipped, and so is
                // the grid's blank new row.
                if (r.IsNewRow || r.Cells[1].Value == null || !Subjs.ContainsKey(r.Cells[1].Value.ToString())) continue;
                string c = r.Cells[0].Value == null ? null : r.Cells[0].Value.ToString();
                // A blank or unknown certificate falls back to the teacher's own; e.g. teacher
                // certificate 3 and an empty cell store 3.
                long rc = c != null && Certs.ContainsKey(c) ? Num(Certs[c]) : cert;
                // A check box cell holds a bool whose text is "True" only when ticked; unticked or
                // never-touched cells store 0.
                long inc = r.Cells[3].Value != null && r.Cells[3].Value.ToString() == "True" ? 1 : 0;
                // Lectures pass through Num, so a blank cell stores 0 and "2.5" stores 2.
                DataAccess.Exec("insert into teachsubj(reference,certificate,subject,lecture,include) values(?,?,?,?,?)", App.SchoolName,
                    new object[] { Num(Ref), rc, Num(Subjs[r.Cells[1].Value.ToString()]), Num(r.Cells[2].Value), inc });
            }
            // Copied before LoadAll rebuilds the list, so the saved teacher's reference can be
            // handed to SetComboSelection.
            string keep = Ref;
            LoadAll();
            DataBase.SetComboSelection(listBox1, keep);
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Ref == "") return;
            // A teacher with lectures in the timetable is kept; mark them stopped instead.
            string used = DataAccess.ExecVal("select count(*) from lects where teacher=?", App.TransName, new object[] { Num(Ref) });
            // While lects still holds a lecture for this teacher, the message is the only effect
            // and nothing is deleted.
            if (Num(used) > 0)
            {
                MessageBox.Show(App.Lang == 0 ? "المدرس له حصص في الجدول" : "Teacher Has Lectures In The Timetable");
                return;
            }
            // The subject rows are removed before the teacher row itself.
            DataAccess.Exec("delete from teachsubj where reference=?", App.SchoolName, new object[] { Num(Ref) });
            DataAccess.Exec("delete from teachers where reference=?", App.SchoolName, new object[] { Num(Ref) });
            New_Click(sender, e);
            LoadAll();
        }
    }
}
