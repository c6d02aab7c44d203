/*
 * Edits a teacher's lesson plan through a cascade of Teacher, then Term, then Subject. Each change
 * clears the lists below it and the grid. Choosing a subject loads that triple's prep rows into
 * the grid. Choosing a term also records its Certificate and Semister, which are written with
 * every saved row. Save replaces the triple's rows wholesale, and Calc refreshes the progress
 * label after each load, cell edit and save.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Lesson preparation (menu 6132): a teacher's plan of lessons for a subject in a term, kept in
    /// prep(certificate, semister, term, teacher, subject, serial, lesson, lects, per) in
    /// App.TransName: each lesson's number, title, the lectures it takes and the percent done.
    /// The teacher's terms and subjects come from the timetable (lects), as in seval.
    /// (BrineNor.Prep is the unrelated menu builder.)
    /// </summary>
    public class prep : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox Cteacher;
        private ComboBox Term;
        private ComboBox Subjects;
        private DataGridView grid1;
        private Label Done;
        private Button Save;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These come from the last selected term. If that term has no terms row, they keep their
        /// previous values, or "0" at first.
        /// </summary>
        private string Certificate = "0", Semister = "0";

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
            Cteacher = new ComboBox();
            Term = new ComboBox();
            Subjects = new ComboBox();
            grid1 = new DataGridView();
            Done = new Label();
            Save = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(660, 480);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(250, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "التحضير";
            Head.Text = "Preperation";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(630, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(label3);
            Capx.Controls.Add(Cteacher);
            Capx.Controls.Add(Term);
            Capx.Controls.Add(Subjects);
            Capx.Controls.Add(grid1);
            Capx.Controls.Add(Done);
            Capx.Controls.Add(Save);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(620, 430);
            label1.Location = new System.Drawing.Point(10, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(70, 20);
            label1.Tag = "المدرس";
            label1.Text = "Teacher";
            Cteacher.DropDownStyle = ComboBoxStyle.DropDownList;
            Cteacher.Location = new System.Drawing.Point(85, 9);
            Cteacher.Name = "Cteacher";
            Cteacher.Size = new System.Drawing.Size(200, 21);
            Cteacher.SelectedIndexChanged += new EventHandler(Cteacher_SelectedIndexChanged);
            label2.Location = new System.Drawing.Point(300, 12);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 20);
            label2.Tag = "الفصل الدراسي";
            label2.Text = "Term";
            Term.DropDownStyle = ComboBoxStyle.DropDownList;
            Term.Location = new System.Drawing.Point(375, 9);
            Term.Name = "Term";
            Term.Size = new System.Drawing.Size(235, 21);
            Term.SelectedIndexChanged += new EventHandler(Term_SelectedIndexChanged);
            label3.Location = new System.Drawing.Point(10, 42);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(70, 20);
            label3.Tag = "المادة";
            label3.Text = "Subject";
            Subjects.DropDownStyle = ComboBoxStyle.DropDownList;
            Subjects.Location = new System.Drawing.Point(85, 39);
            Subjects.Name = "Subjects";
            Subjects.Size = new System.Drawing.Size(200, 21);
            Subjects.SelectedIndexChanged += new EventHandler(Subjects_SelectedIndexChanged);
            grid1.Location = new System.Drawing.Point(10, 70);
            grid1.Name = "grid1";
            grid1.Size = new System.Drawing.Size(600, 290);
            grid1.CellEndEdit += new DataGridViewCellEventHandler(grid1_CellEndEdit);
            Done.Location = new System.Drawing.Point(10, 375);
            Done.Name = "Done";
            Done.Size = new System.Drawing.Size(400, 20);
            Save.Location = new System.Drawing.Point(527, 372);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            ClientSize = new System.Drawing.Size(660, 480);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "prep";
            Tag = "التحضير";
            Text = "Preperation";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public prep()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.FillCombo(Cteacher, "teachers", App.SchoolName);
            // Lang 0 selects the Arabic headers. Column order is fixed: number, lesson, lectures,
            // percent. Calc and Save read cells 1 to 3 by index.
            int c = grid1.Columns.Add("", App.Lang == 0 ? "رقم" : "No.");
            grid1.Columns[c].Width = 50;
            c = grid1.Columns.Add("", App.Lang == 0 ? "الدرس" : "Lesson");
            grid1.Columns[c].Width = 300;
            c = grid1.Columns.Add("", App.Lang == 0 ? "عدد الحصص" : "Lectures");
            grid1.Columns[c].Width = 80;
            c = grid1.Columns.Add("", App.Lang == 0 ? "نسبة الإنجاز %" : "Done %");
            grid1.Columns[c].Width = 90;
        }

        /// <summary>
        /// Null or unparsable input gives 0. The invariant culture makes "2.5" parse the same under
        /// any regional setting.
        /// </summary>
        private static double Num(object v)
        {
            double d;
            if (v == null) return 0;
            return double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        /// <summary>
        /// Reads the combo's selection value as a number and truncates it, so "7.9" gives 7 and a
        /// non-numeric value gives 0.
        /// </summary>
        private long Sel(ComboBox c)
        {
            return (long)Num(DataBase.GetComboSelection(c));
        }

        private void Cteacher_SelectedIndexChanged(object sender, EventArgs e)
        {
            Term.Items.Clear();
            Subjects.Items.Clear();
            grid1.Rows.Clear();
            if (Cteacher.SelectedItem == null) return;
            // Only timetable rows with flag 0 count. Each distinct term then costs one more query
            // for its description.
            List<List<string>> rs = DataAccess.ExecQuary("select distinct term from lects where flag=0 and teacher=?", App.TransName, new object[] { Sel(Cteacher) });
            for (int i = 1; i < rs.Count; i++)
                Term.Items.Add(new Item(rs[i][0], rs[i][0],
                    DataAccess.ExecVal("select description from terms where reference=?", App.TransName, new object[] { (long)Num(rs[i][0]) })));
        }

        private void Term_SelectedIndexChanged(object sender, EventArgs e)
        {
            Subjects.Items.Clear();
            grid1.Rows.Clear();
            if (Term.SelectedItem == null) return;
            List<List<string>> rs = DataAccess.ExecQuary("select certificate,semister from terms where reference=?", App.TransName, new object[] { Sel(Term) });
            if (rs.Count > 1)
            {
                Certificate = rs[1][0];
                Semister = rs[1][1];
            }
            // Subjects are limited to both the teacher and the term. Their descriptions come from
            // App.SchoolName, while the terms came from App.TransName.
            rs = DataAccess.ExecQuary("select distinct subject from lects where flag=0 and teacher=? and term=?", App.TransName, new object[] { Sel(Cteacher), Sel(Term) });
            for (int i = 1; i < rs.Count; i++)
                Subjects.Items.Add(new Item(rs[i][0], rs[i][0],
                    DataAccess.ExecVal("select description from subjects where reference=?", App.SchoolName, new object[] { (long)Num(rs[i][0]) })));
        }

        private void Subjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        private void GetRec()
        {
            grid1.Rows.Clear();
            if (Subjects.SelectedItem == null) return;
            // Rows come back in serial order, so the grid shows lessons by number.
            List<List<string>> rs = DataAccess.ExecQuary("select serial,lesson,lects,per from prep where teacher=? and term=? and subject=? order by serial", App.TransName,
                new object[] { Sel(Cteacher), Sel(Term), Sel(Subjects) });
            for (int i = 1; i < rs.Count; i++)
                grid1.Rows.Add(rs[i][0], rs[i][1], rs[i][2], rs[i][3]);
            Calc();
        }

        /// <summary>Overall progress: the lessons' percents weighted by their lectures.</summary>
        private void Calc()
        {
            double l = 0, w = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].IsNewRow) continue;
                double n = Num(grid1.Rows[i].Cells[2].Value);
                // A lesson with blank or zero lectures counts as one, so it still weighs in. For
                // example, lessons (2 lectures, 50%) and (0 lectures, 100%) give l = 3 and w =
                // 2×50 + 1×100 = 200. The label then shows Done 66.7 % and Lectures 3.
                if (n == 0) n = 1;
                l += n;
                w += n * Num(grid1.Rows[i].Cells[3].Value);
            }
            // The lectures figure includes those substituted ones. The percent uses the current
            // culture's number format.
            Done.Text = (App.Lang == 0 ? "الإنجاز: " : "Done: ") + (l == 0 ? 0 : w / l).ToString("0.#") + " %   "
                + (App.Lang == 0 ? "الحصص: " : "Lectures: ") + l;
        }

        private void grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Subjects has items only after a teacher and a term are chosen, so this one check
            // covers all three.
            if (Subjects.SelectedItem == null)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد المدرس والفصل والمادة" : "Teacher, Term And Subject Should Be Selected");
                return;
            }
            Cursor = Cursors.WaitCursor;
            object[] key = { Sel(Cteacher), Sel(Term), Sel(Subjects) };
            // Deleting first makes Save a full replace, so lessons removed from the grid are
            // removed from the table as well.
            DataAccess.Exec("delete from prep where teacher=? and term=? and subject=?", App.TransName, key);
            long n = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow r = grid1.Rows[i];
                // Rows with a blank lesson are dropped and are not numbered. The rest are
                // renumbered consecutively, and the number is written back to column 0. Lessons
                // "A", "", "B" get serials 1 and 2.
                if (r.IsNewRow || r.Cells[1].Value == null || r.Cells[1].Value.ToString().Trim() == "") continue;
                n++;
                r.Cells[0].Value = n.ToString();
                // The key is taken apart by position: key[1] is the term and key[0] the teacher,
                // matching the column list. Lectures are truncated to whole numbers, while the
                // percent keeps its fraction.
                DataAccess.Exec("insert into prep(certificate,semister,term,teacher,subject,serial,lesson,lects,per) values(?,?,?,?,?,?,?,?,?)", App.TransName,
                    new object[] { (long)Num(Certificate), (long)Num(Semister), key[1], key[0], key[2], n, r.Cells[1].Value.ToString(),
                        (long)Num(r.Cells[2].Value), Num(r.Cells[3].Value) });
            }
            Calc();
            Cursor = Cursors.Default;
        }
    }
}
