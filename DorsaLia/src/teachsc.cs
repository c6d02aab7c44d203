/*
 * Shows one teacher's week as a read-only grid of weekday rows by lecture columns, and refills it
 * each time another teacher is picked. GetRec first blanks the grid and reads the teacher's
 * lectures. It then writes each lecture into its cell with looked-up subject, certificate and
 * grade names and the room. Last, it puts the weekly lecture count and the held-lesson count into
 * Count.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// A teacher's weekly timetable (menu 6124): the teacher's lectures in the timetable
    /// (lects, flag 0, App.TransName) as a grid of days (wday 0 = Saturday .. 6 = Friday) by
    /// lecture number, each cell naming the subject, certificate, grade and room. It also counts
    /// the lessons the teacher has held (lmanage's lesson markers, notice typed 99999).
    /// </summary>
    public class teachsc : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        protected ComboBox Cteacher;
        private DataGridView grid1;
        private Label Count;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Number of lecture columns; GetRec also drops lectures whose lect falls outside
        /// 1..Lectures.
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
            Cteacher = new ComboBox();
            grid1 = new DataGridView();
            Count = new Label();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(900, 460);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(370, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "جداول المدرسين";
            Head.Text = "Teacher Schedual";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(870, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label1);
            Capx.Controls.Add(Cteacher);
            Capx.Controls.Add(grid1);
            Capx.Controls.Add(Count);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(860, 410);
            label1.Location = new System.Drawing.Point(10, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(70, 20);
            label1.Tag = "المدرس";
            label1.Text = "Teacher";
            Cteacher.DropDownStyle = ComboBoxStyle.DropDownList;
            Cteacher.Location = new System.Drawing.Point(85, 9);
            Cteacher.Name = "Cteacher";
            Cteacher.Size = new System.Drawing.Size(250, 21);
            Cteacher.SelectedIndexChanged += new EventHandler(Cteacher_SelectedIndexChanged);
            Count.Location = new System.Drawing.Point(350, 12);
            Count.Name = "Count";
            Count.Size = new System.Drawing.Size(500, 20);
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.Location = new System.Drawing.Point(10, 40);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.Size = new System.Drawing.Size(840, 360);
            ClientSize = new System.Drawing.Size(900, 460);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "teachsc";
            Tag = "جداول المدرسين";
            Text = "Teacher Schedual";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public teachsc()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.FillCombo(Cteacher, "teachers", App.SchoolName);
            int c = grid1.Columns.Add("", App.Lang == 0 ? "اليوم" : "Day");
            grid1.Columns[c].Width = 80;
            for (int l = 1; l <= Lectures; l++)
            {
                c = grid1.Columns.Add("", (App.Lang == 0 ? "حصة " : "Lecture ") + l);
                grid1.Columns[c].Width = 84;
            }
            string[] ar = { "السبت", "الأحد", "الإثنين", "الثلاثاء", "الأربعاء", "الخميس", "الجمعة" };
            string[] en = { "Saturday", "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday" };
            // Column 0 holds the day name and rows are added in wday order from Saturday, so
            // lecture l of wday d sits in row d, column l; the columns must exist before rows can
            // be added.
            for (int d = 0; d < 7; d++) grid1.Rows.Add(App.Lang == 0 ? ar[d] : en[d]);
        }

        private static long Num(string v)
        {
            double d;
            // Parses invariant-culture text and truncates it to a whole number, e.g. "4.0" gives
            // 4; unparsable text gives -1, which GetRec's range check rejects.
            return double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (long)d : -1;
        }

        private void Cteacher_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        public void GetRec()
        {
            for (int d = 0; d < 7; d++)
                for (int l = 1; l <= Lectures; l++) grid1.Rows[d].Cells[l].Value = "";
            Count.Text = "";
            if (Cteacher.SelectedItem == null) return;
            long t = Num(DataBase.GetComboSelection(Cteacher));
            List<List<string>> rs = DataAccess.ExecQuary("select wday,lect,subject,sdesc,certificate,semister,room from lects where flag=0 and teacher=?", App.TransName, new object[] { t });
            for (int i = 1; i < rs.Count; i++)
            {
                long d = Num(rs[i][0]), l = Num(rs[i][1]);
                // Example: wday 2, lect 4 fills row 2 (Monday), column 4; wday 7 or lect 0 is
                // dropped.
                if (d < 0 || d > 6 || l < 1 || l > Lectures) continue;
                string subj = rs[i][3];
                // The lecture's own sdesc wins; only when it is empty is the subject's description
                // looked up by its reference.
                if (subj == "") subj = DataAccess.ExecVal("select description from subjects where reference=?", App.SchoolName, new object[] { Num(rs[i][2]) });
                string cert = DataAccess.ExecVal("select description from certificates where reference=?", App.SchoolName, new object[] { Num(rs[i][4]) });
                string grade = DataAccess.ExecVal("select description from semisters where certificate=? and serial=?", App.SchoolName, new object[] { Num(rs[i][4]), Num(rs[i][5]) });
                grid1.Rows[(int)d].Cells[(int)l].Value = subj + "\n" + cert + " " + grade + "\n" + (App.Lang == 0 ? "غرفة " : "Room ") + rs[i][6];
            }
            string held = DataAccess.ExecVal("select count(*) from notice where typed=99999 and teacher=?", App.SchoolName, new object[] { t });
            Count.Text = App.Lang == 0
                ? "حصص أسبوعية: " + (rs.Count > 0 ? rs.Count - 1 : 0) + "    حصص تمت: " + held
                : "Lectures a week: " + (rs.Count > 0 ? rs.Count - 1 : 0) + "    Lessons held: " + held;
        }
    }
}
