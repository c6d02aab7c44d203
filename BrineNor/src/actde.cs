/*
 * Shows one classroom's timetable as a grid and swaps two of its cells in the lects table. The
 * combos form a chain: a certificate fills the grades, and a grade fills the room numbers and the
 * terms that have lectures. A room or term change then runs Reload. Reload puts each lecture into
 * the cell at row wday and column lect and keeps its teacher in the cell's Tag. Swap_Click reads
 * those tags to check both target slots with Busy before it moves any rows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Timetable change (menu 6133): shows one classroom's timetable for a term (lects, flag 0,
    /// App.TransName) as days by lectures and swaps two of its lectures. The swap is refused when
    /// a teacher would then have two lectures at the same time in different rooms.
    /// </summary>
    public class actde : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox Certificate;
        private ComboBox Semister;
        private ComboBox Rooms;
        private ComboBox Term;
        private DataGridView grid1;
        private Label Hint;
        private Button Swap;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lectures per day. Column 0 of the grid holds the day name, so columns 1 to 9 match lect
        /// values 1 to 9.
        /// </summary>
        private const int Lectures = 9;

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
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            Certificate = new ComboBox();
            Semister = new ComboBox();
            Rooms = new ComboBox();
            Term = new ComboBox();
            grid1 = new DataGridView();
            Hint = new Label();
            Swap = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(900, 500);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(370, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "تبديل الجدول";
            Head.Text = "Schedual Change";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(870, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(label3);
            Capx.Controls.Add(label4);
            Capx.Controls.Add(Certificate);
            Capx.Controls.Add(Semister);
            Capx.Controls.Add(Rooms);
            Capx.Controls.Add(Term);
            Capx.Controls.Add(grid1);
            Capx.Controls.Add(Hint);
            Capx.Controls.Add(Swap);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(860, 450);
            label1.Location = new System.Drawing.Point(10, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 20);
            label1.Tag = "الشهادة";
            label1.Text = "Certificate";
            Certificate.DropDownStyle = ComboBoxStyle.DropDownList;
            Certificate.Location = new System.Drawing.Point(80, 9);
            Certificate.Name = "Certificate";
            Certificate.Size = new System.Drawing.Size(140, 21);
            Certificate.SelectedIndexChanged += new EventHandler(Certificate_SelectedIndexChanged);
            label2.Location = new System.Drawing.Point(230, 12);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(50, 20);
            label2.Tag = "الصف";
            label2.Text = "Grade";
            Semister.DropDownStyle = ComboBoxStyle.DropDownList;
            Semister.Location = new System.Drawing.Point(285, 9);
            Semister.Name = "Semister";
            Semister.Size = new System.Drawing.Size(140, 21);
            Semister.SelectedIndexChanged += new EventHandler(Semister_SelectedIndexChanged);
            label3.Location = new System.Drawing.Point(435, 12);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(50, 20);
            label3.Tag = "الفصل";
            label3.Text = "Room";
            Rooms.DropDownStyle = ComboBoxStyle.DropDownList;
            Rooms.Location = new System.Drawing.Point(490, 9);
            Rooms.Name = "Rooms";
            Rooms.Size = new System.Drawing.Size(60, 21);
            Rooms.SelectedIndexChanged += new EventHandler(Reload);
            label4.Location = new System.Drawing.Point(560, 12);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(80, 20);
            label4.Tag = "الفصل الدراسي";
            label4.Text = "Term";
            Term.DropDownStyle = ComboBoxStyle.DropDownList;
            Term.Location = new System.Drawing.Point(645, 9);
            Term.Name = "Term";
            Term.Size = new System.Drawing.Size(205, 21);
            Term.SelectedIndexChanged += new EventHandler(Reload);
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.Location = new System.Drawing.Point(10, 40);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.Size = new System.Drawing.Size(840, 340);
            Hint.Location = new System.Drawing.Point(10, 395);
            Hint.Name = "Hint";
            Hint.Size = new System.Drawing.Size(600, 40);
            Hint.Tag = "حدد حصتين (Ctrl) ثم إضغط تبديل";
            Hint.Text = "Select two lectures (Ctrl) and press Swap";
            Swap.Location = new System.Drawing.Point(767, 390);
            Swap.Name = "Swap";
            Swap.Size = new System.Drawing.Size(83, 46);
            Swap.Tag = "تبديل";
            Swap.Text = "Swap";
            Swap.Click += new EventHandler(Swap_Click);
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "actde";
            Tag = "تبديل الجدول";
            Text = "Schedual Change";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public actde()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            int c = grid1.Columns.Add("", App.Lang == 0 ? "اليوم" : "Day");
            grid1.Columns[c].Width = 80;
            for (int l = 1; l <= Lectures; l++)
            {
                c = grid1.Columns.Add("", (App.Lang == 0 ? "حصة " : "Lecture ") + l);
                grid1.Columns[c].Width = 84;
            }
            string[] ar = { "السبت", "الأحد", "الإثنين", "الثلاثاء", "الأربعاء", "الخميس", "الجمعة" };
            string[] en = { "Saturday", "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday" };
            // The row index becomes wday: Saturday is row 0 and Friday is row 6, matching the 0 to
            // 6 range Reload accepts.
            for (int d = 0; d < 7; d++) grid1.Rows.Add(App.Lang == 0 ? ar[d] : en[d]);
        }

        private static long Num(object v)
        {
            double d;
            if (v == null) return 0;
            // The value is parsed as an invariant double and cut toward zero. So "3.0" gives 3,
            // "2.9" gives 2, and null or unreadable text gives 0.
            return double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (long)d : 0;
        }

        private long Sel(ComboBox c)
        {
            return Num(DataBase.GetComboSelection(c));
        }

        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Grades, rooms and terms all depend on the certificate, so they are emptied before
            // the grades are filled again.
            Semister.Items.Clear();
            Rooms.Items.Clear();
            Term.Items.Clear();
            App.FillCombo(Semister, "semisters", App.SchoolName, " where certificate=" + Sel(Certificate));
            // With the lower combos empty, Reload only clears the grid.
            Reload(sender, e);
        }

        private void Semister_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rooms.Items.Clear();
            Term.Items.Clear();
            long rooms = Num(DataAccess.ExecVal("select rooms from semisters where certificate=? and serial=?", App.SchoolName, new object[] { Sel(Certificate), Sel(Semister) }));
            // At least one room is always listed, so a grade whose rooms value is 0 or unreadable
            // still offers room 1.
            for (long r = 1; r <= Math.Max(rooms, 1); r++) Rooms.Items.Add(r.ToString());
            List<List<string>> rs = DataAccess.ExecQuary("select distinct term from lects where flag=0 and certificate=? and semister=?", App.TransName,
                new object[] { Sel(Certificate), Sel(Semister) });
            for (int i = 1; i < rs.Count; i++)
                Term.Items.Add(new Item(rs[i][0], rs[i][0],
                    DataAccess.ExecVal("select description from terms where reference=?", App.TransName, new object[] { Num(rs[i][0]) })));
            // Each of these selections runs Reload. The first finds no term yet and only clears
            // the grid; the second sees both a room and a term and fills it.
            if (Rooms.Items.Count > 0) Rooms.SelectedIndex = 0;
            if (Term.Items.Count > 0) Term.SelectedIndex = 0;
        }

        /// <summary>The room's lectures: certificate, grade, room and term of the screen.</summary>
        private object[] Key()
        {
            // Busy and Swap_Click read k[0] to k[3] in this order.
            return new object[] { Sel(Certificate), Sel(Semister), Num(Rooms.Text), Sel(Term) };
        }

        private void Reload(object sender, EventArgs e)
        {
            // Values and Tags are wiped first, so an empty cell has a null Tag, and Busy treats it
            // as having no teacher.
            for (int d = 0; d < 7; d++)
                for (int l = 1; l <= Lectures; l++) { grid1.Rows[d].Cells[l].Value = ""; grid1.Rows[d].Cells[l].Tag = null; }
            if (Semister.SelectedItem == null || Term.SelectedItem == null || Rooms.Text == "") return;
            List<List<string>> rs = DataAccess.ExecQuary("select wday,lect,sdesc,tdesc,teacher from lects where flag=0 and certificate=? and semister=? and room=? and term=?", App.TransName, Key());
            for (int i = 1; i < rs.Count; i++)
            {
                long d = Num(rs[i][0]), l = Num(rs[i][1]);
                // Rows whose day or lecture falls outside the grid are skipped rather than
                // indexed.
                if (d < 0 || d > 6 || l < 1 || l > Lectures) continue;
                grid1.Rows[(int)d].Cells[(int)l].Value = rs[i][2] + "\n" + rs[i][3];
                grid1.Rows[(int)d].Cells[(int)l].Tag = rs[i][4];
            }
        }

        /// <summary>True when the teacher has a lecture in another room at that day and lecture.</summary>
        private bool Busy(object teacher, long wday, long lect)
        {
            if (teacher == null) return false;
            object[] k = Key();
            // Rows of this certificate, grade and room are left out, because the lectures being
            // swapped belong to them.
            string n = DataAccess.ExecVal("select count(*) from lects where flag=0 and teacher=? and wday=? and lect=? and not (certificate=? and semister=? and room=?)", App.TransName,
                new object[] { Num(teacher), wday, lect, k[0], k[1], k[2] });
            return Num(n) > 0;
        }

        private void Swap_Click(object sender, EventArgs e)
        {
            if (grid1.SelectedCells.Count != 2 || Term.SelectedItem == null) return;
            DataGridViewCell a = grid1.SelectedCells[0], b = grid1.SelectedCells[1];
            if (a.ColumnIndex == 0 || b.ColumnIndex == 0) return;
            // The grid position gives the slot. For example, with a at row 1, column 3 and b at
            // row 2, column 5, a's lectures move to Monday lecture 5 and b's to Sunday lecture 3.
            long wa = a.RowIndex, la = a.ColumnIndex, wb = b.RowIndex, lb = b.ColumnIndex;
            // Each teacher is checked at the other cell's slot, the place they are about to move
            // to.
            if (Busy(a.Tag, wb, lb) || Busy(b.Tag, wa, la))
            {
                MessageBox.Show(App.Lang == 0 ? "المدرس مشغول في هذا الوقت" : "The Teacher Is Busy At That Time");
                return;
            }
            object[] k = Key();
            // a's lectures are parked on day -1 while b's move, then take b's place.
            DataAccess.Exec("update lects set wday=-1 where flag=0 and certificate=? and semister=? and room=? and term=? and wday=? and lect=?", App.TransName,
                new object[] { k[0], k[1], k[2], k[3], wa, la });
            // Without the parking step, this update would leave both cells' rows on a's slot with
            // no way to tell them apart.
            DataAccess.Exec("update lects set wday=?,lect=? where flag=0 and certificate=? and semister=? and room=? and term=? and wday=? and lect=?", App.TransName,
                new object[] { wa, la, k[0], k[1], k[2], k[3], wb, lb });
            // Parked rows still carry lect la, which together with day -1 picks out a's rows.
            DataAccess.Exec("update lects set wday=?,lect=? where flag=0 and certificate=? and semister=? and room=? and term=? and wday=-1 and lect=?", App.TransName,
                new object[] { wb, lb, k[0], k[1], k[2], k[3], la });
            Reload(sender, e);
        }
    }
}
