/*
 * Shows a read-only grid of lesson notes, filtered by a date range and optionally by one teacher
 * and one student number. The constructor localises and themes the form, fills the teacher list
 * and adds six columns. Go_Click then builds one parameterised query. Each chosen filter appends
 * one condition and one argument, so the ? placeholders and the args list stay in step. It looks
 * up student and teacher names through per-click caches before adding the rows and the count.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Notice report (menu 6142): the notes teachers write on students during lessons (classevent,
    /// from the lecture manager) in notice(reference = student, edate, notice, typed, teacher, ...)
    /// in App.SchoolName, between two dates and optionally for one teacher or one student. The
    /// lesson markers that lmanage writes (typed 99999) are left out.
    /// </summary>
    public class notice : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private DateTimePicker Sdate;
        private DateTimePicker Edate;
        private ComboBox Cteacher;
        private TextBox Student;
        private Button Go;
        private DataGridView grid1;
        private Label Total;
        private System.ComponentModel.IContainer components = null;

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
            Sdate = new DateTimePicker();
            Edate = new DateTimePicker();
            Cteacher = new ComboBox();
            Student = new TextBox();
            Go = new Button();
            grid1 = new DataGridView();
            Total = new Label();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(780, 520);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(310, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "تقرير ملاحظات";
            Head.Text = "Notice Report";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(750, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(label3);
            Capx.Controls.Add(label4);
            Capx.Controls.Add(Sdate);
            Capx.Controls.Add(Edate);
            Capx.Controls.Add(Cteacher);
            Capx.Controls.Add(Student);
            Capx.Controls.Add(Go);
            Capx.Controls.Add(grid1);
            Capx.Controls.Add(Total);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(740, 470);
            label1.Location = new System.Drawing.Point(10, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 20);
            label1.Tag = "من";
            label1.Text = "From";
            Sdate.Format = DateTimePickerFormat.Short;
            Sdate.Location = new System.Drawing.Point(65, 9);
            Sdate.Name = "Sdate";
            Sdate.Size = new System.Drawing.Size(110, 20);
            label2.Location = new System.Drawing.Point(185, 12);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(40, 20);
            label2.Tag = "إلي";
            label2.Text = "To";
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new System.Drawing.Point(230, 9);
            Edate.Name = "Edate";
            Edate.Size = new System.Drawing.Size(110, 20);
            label3.Location = new System.Drawing.Point(10, 42);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(70, 20);
            label3.Tag = "المدرس";
            label3.Text = "Teacher";
            Cteacher.DropDownStyle = ComboBoxStyle.DropDownList;
            Cteacher.Location = new System.Drawing.Point(85, 39);
            Cteacher.Name = "Cteacher";
            Cteacher.Size = new System.Drawing.Size(200, 21);
            label4.Location = new System.Drawing.Point(300, 42);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(80, 20);
            label4.Tag = "رقم الطالب";
            label4.Text = "Student No.";
            Student.Location = new System.Drawing.Point(385, 39);
            Student.Name = "Student";
            Student.Size = new System.Drawing.Size(80, 20);
            Go.Location = new System.Drawing.Point(647, 8);
            Go.Name = "Go";
            Go.Size = new System.Drawing.Size(83, 46);
            Go.Tag = "عرض";
            Go.Text = "Go";
            Go.Click += new EventHandler(Go_Click);
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.Location = new System.Drawing.Point(10, 70);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.Size = new System.Drawing.Size(720, 360);
            Total.Location = new System.Drawing.Point(10, 440);
            Total.Name = "Total";
            Total.Size = new System.Drawing.Size(720, 20);
            ClientSize = new System.Drawing.Size(780, 520);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "notice";
            Tag = "تقرير ملاحظات";
            Text = "Notice Report";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public notice()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.FillCombo(Cteacher, "teachers", App.SchoolName);
            // The start date defaults to the first day of the current month. The end picker keeps
            // the DateTimePicker default, which is now.
            Sdate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            int c;
            // The columns are in the order Go_Click passes row values: date, student number,
            // student name, teacher, kind, note. Reordering them means changing both places.
            c = grid1.Columns.Add("", App.Lang == 0 ? "التاريخ" : "Date"); grid1.Columns[c].Width = 90;
            c = grid1.Columns.Add("", App.Lang == 0 ? "رقم الطالب" : "Student No."); grid1.Columns[c].Width = 70;
            c = grid1.Columns.Add("", App.Lang == 0 ? "الطالب" : "Student"); grid1.Columns[c].Width = 150;
            c = grid1.Columns.Add("", App.Lang == 0 ? "المدرس" : "Teacher"); grid1.Columns[c].Width = 120;
            c = grid1.Columns.Add("", App.Lang == 0 ? "النوع" : "Kind"); grid1.Columns[c].Width = 80;
            c = grid1.Columns.Add("", App.Lang == 0 ? "الملاحظة" : "Note"); grid1.Columns[c].Width = 200;
        }

        /// <summary>
        /// Parses the value as a float with invariant culture and truncates it toward zero, so
        /// "12.7" gives 12 and "-3.9" gives -3. Null or unparsable text gives 0.
        /// </summary>
        private static long Num(object v)
        {
            double d;
            if (v == null) return 0;
            return double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (long)d : 0;
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            grid1.Rows.Clear();
            // The result columns are indexed below as 0 edate, 1 reference, 2 teacher, 3 typed, 4
            // notice.
            string sql = "select edate,reference,teacher,typed,notice from notice where typed<>99999 and edate>=? and edate<?";
            // The upper bound is exclusive at midnight after the end day, so the whole day is
            // included: To = 5 March gives edate < 6 March 00:00.
            List<object> args = new List<object> { Sdate.Value.Date, Edate.Value.Date.AddDays(1) };
            // The teacher list is a drop-down list, so the filter applies only when an item is
            // actually selected.
            if (Cteacher.SelectedItem != null)
            {
                sql += " and teacher=?";
                args.Add(Num(DataBase.GetComboSelection(Cteacher)));
            }
            if (Student.Text.Trim() != "")
            {
                sql += " and reference=?";
                // The typed student number goes through Num, so text that is not a number filters
                // on 0.
                args.Add(Num(Student.Text.Trim()));
            }
            List<List<string>> rs = DataAccess.ExecQuary(sql + " order by edate,reference", App.SchoolName, args.ToArray());
            // Both caches are keyed by the raw reference string, so each distinct student or
            // teacher is looked up once per click. For example, 40 notes for 3 students and 2
            // teachers cost 5 lookups.
            Dictionary<string, string> names = new Dictionary<string, string>(), teachers = new Dictionary<string, string>();
            // The first row of the result is skipped as a header, which is why the loop starts at
            // 1.
            for (int i = 1; i < rs.Count; i++)
            {
                if (!names.ContainsKey(rs[i][1]))
                    names.Add(rs[i][1], DataAccess.ExecVal("select description from student where reference=?", App.SchoolName, new object[] { Num(rs[i][1]) }));
                if (!teachers.ContainsKey(rs[i][2]))
                    teachers.Add(rs[i][2], DataAccess.ExecVal("select description from teachers where reference=?", App.SchoolName, new object[] { Num(rs[i][2]) }));
                grid1.Rows.Add(App.AdjustDate(rs[i][0]), rs[i][1], names[rs[i][1]], teachers[rs[i][2]], classevent.KindName(rs[i][3]), rs[i][4]);
            }
            // The count excludes the header row, and the guard keeps an empty result at 0 instead
            // of -1.
            Total.Text = (App.Lang == 0 ? "عدد الملاحظات: " : "Notes: ") + (rs.Count > 0 ? rs.Count - 1 : 0);
            Cursor = Cursors.Default;
        }
    }
}
