/*
 * Lists specialities in listBox1 and loads the chosen one into Ref, Descx and the grid of its
 * labs. It saves or deletes a speciality together with its lab rows. Each grid row's Tag holds the
 * lab serial it was loaded with, and rows typed by the user have none. Save_Click rewrites the
 * speciality and its labs by deleting and re-inserting them, then reloads the list and the record
 * so new lines get their serial in the Tag. Ref is read-only, so a code is given only on the first
 * save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Medical specialities (table speciality in AlDataName) and, for each one, the labs and rays
    /// a doctor of that speciality can request on a visit (table labs: ref = speciality,
    /// serial = lab id, unique over all specialities).
    /// </summary>
    public class hspec : Form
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
        private ComboBox listBox1;
        private DataGridView grid1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;

        public hspec()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0) grid1.Columns.Add("", "التحليل / الأشعة");
            else grid1.Columns.Add("", "Lab / Ray");
            grid1.Columns[0].Width = 300;
            LoadList();
        }

        private static long Num(string s)
        {
            long n;
            // A failed parse leaves n at 0, so empty or non-numeric text gives 0.
            long.TryParse(s, out n);
            return n;
        }

        private void LoadList()
        {
            DataBase.FillCombo(listBox1, "speciality", App.AlDataName);
        }

        private void Clear()
        {
            Ref.Text = "";
            Descx.Text = "";
            grid1.Rows.Clear();
            // Focus goes to the name box because the code box is read-only.
            Descx.Focus();
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> r = DataAccess.ExecQuary("select ref,descx from speciality where ref=?", App.AlDataName, new object[] { Num(rf) });
            // Fewer than two result rows means no speciality has that code, and the form stays
            // cleared.
            if (r.Count < 2) return;
            Ref.Text = r[1][0];
            Descx.Text = r[1][1];
            r = DataAccess.ExecQuary("select serial,descx from labs where ref=? order by serial", App.AlDataName, new object[] { Num(rf) });
            for (int i = 1; i < r.Count; i++)
            {
                int n = grid1.Rows.Add();
                // The serial is kept in the Tag rather than shown, so Save_Click can write the lab
                // back under the same id.
                grid1.Rows[n].Tag = r[i][0];
                grid1.Rows[n].Cells[0].Value = r[i][1];
            }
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
            if (Ref.Text == "")
                Ref.Text = (Num(DataAccess.ExecVal("select max(ref) from speciality", App.AlDataName)) + 1).ToString();
            long rf = Num(Ref.Text);
            // Delete followed by insert serves for both a new code and an existing one.
            DataAccess.Exec("delete from speciality where ref=?", App.AlDataName, new object[] { rf });
            DataAccess.Exec("insert into speciality(ref,descx) values(?,?)", App.AlDataName, new object[] { rf, Descx.Text });
            // Lab ids already given keep their serial, so visits and lab records that point at them
            // stay valid; new lines take the next free serial over the whole table.
            DataAccess.Exec("delete from labs where ref=?", App.AlDataName, new object[] { rf });
            // Example: if the highest serial left in labs is 40, the first new line gets 41 and
            // the next gets 42. The max is read after this speciality's labs are deleted.
            long next = Num(DataAccess.ExecVal("select max(serial) from labs", App.AlDataName)) + 1;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow row = grid1.Rows[i];
                // Skips the placeholder row and blank lines, so clearing a lab's text removes it
                // on save.
                if (row.IsNewRow || row.Cells[0].Value == null || row.Cells[0].Value.ToString() == "") continue;
                long serial = row.Tag == null ? next++ : Num(row.Tag.ToString());
                DataAccess.Exec("insert into labs(ref,serial,descx) values(?,?,?)", App.AlDataName, new object[] { rf, serial, row.Cells[0].Value.ToString() });
            }
            LoadList();
            // Reloading puts the new serials into the row Tags, so a second save keeps them
            // instead of giving fresh ones.
            GetRec(rf.ToString());
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Runs only when a code is loaded and Wind.Assert() returns true; the speciality and
            // all its lab rows go together.
            if (Ref.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from speciality where ref=?", App.AlDataName, new object[] { Num(Ref.Text) });
                DataAccess.Exec("delete from labs where ref=?", App.AlDataName, new object[] { Num(Ref.Text) });
                LoadList();
                Clear();
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = (Item)listBox1.SelectedItem;
            // it.Ref is the speciality code as text, which GetRec parses with Num.
            if (it != null) GetRec(it.Ref);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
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
            listBox1 = new ComboBox();
            grid1 = new DataGridView();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            ((ISupportInitialize)grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            // Cap
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(label2);
            Cap.Controls.Add(label3);
            Cap.Controls.Add(label4);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(680, 470);
            // Cls
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(650, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // Head
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(240, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "التخصصات";
            Head.Text = "Specialities";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // labels
            label1.ForeColor = Color.White;
            label1.Location = new Point(20, 40);
            label1.Name = "label1";
            label1.Size = new Size(80, 16);
            label1.Tag = "الكود";
            label1.Text = "Code";
            label2.ForeColor = Color.White;
            label2.Location = new Point(20, 66);
            label2.Name = "label2";
            label2.Size = new Size(80, 16);
            label2.Tag = "الإسم";
            label2.Text = "Name";
            label3.ForeColor = Color.White;
            label3.Location = new Point(20, 150);
            label3.Name = "label3";
            label3.Size = new Size(200, 16);
            label3.Tag = "التخصصات";
            label3.Text = "Specialities";
            label4.ForeColor = Color.White;
            label4.Location = new Point(330, 40);
            label4.Name = "label4";
            label4.Size = new Size(300, 16);
            label4.Tag = "التحاليل والأشعة";
            label4.Text = "Labs and Rays";
            // Ref
            Ref.Location = new Point(105, 38);
            Ref.Name = "Ref";
            Ref.ReadOnly = true;
            Ref.Size = new Size(80, 20);
            // Descx
            Descx.Location = new Point(105, 64);
            Descx.Name = "Descx";
            Descx.Size = new Size(200, 20);
            // New / Save / Delete
            New.BackColor = Color.Lavender;
            New.FlatStyle = FlatStyle.Flat;
            New.Location = new Point(20, 95);
            New.Name = "New";
            New.Size = new Size(83, 46);
            New.Tag = "جديد";
            New.Text = "New";
            New.Click += new EventHandler(New_Click);
            Save.BackColor = Color.Lavender;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Location = new Point(110, 95);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Delete.BackColor = Color.Lavender;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Location = new Point(200, 95);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            // listBox1
            listBox1.BackColor = Color.Gainsboro;
            listBox1.DropDownStyle = ComboBoxStyle.Simple;
            listBox1.FlatStyle = FlatStyle.Flat;
            listBox1.Location = new Point(20, 170);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(285, 280);
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            // grid1
            grid1.BackgroundColor = Color.Gainsboro;
            grid1.Location = new Point(330, 62);
            grid1.Name = "grid1";
            grid1.RowHeadersWidth = 25;
            grid1.Size = new Size(330, 388);
            // hspec
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(680, 470);
            Controls.Add(Ref);
            Controls.Add(Descx);
            Controls.Add(New);
            Controls.Add(Save);
            Controls.Add(Delete);
            Controls.Add(listBox1);
            Controls.Add(grid1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "hspec";
            Text = "hspec";
            ((ISupportInitialize)grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
