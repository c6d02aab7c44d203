/*
 * Lists the absences recorded between two dates, optionally narrowed to one certificate and grade,
 * either one grid row per absence or one row per student with a count of distinct absent days. The
 * constructor fills the certificate list and sets the start date. Choosing a certificate reloads
 * the grade list for that certificate. Go builds a parameterised query, fills grid1 and writes a
 * count into Total; rows from index 1 of the result are treated as data.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Student absence report (menu 6141): the absences the lecture manager (lmanage) records in
    /// absence(edate, reference = student, description, certificate, semister, room, comment) in
    /// App.TransName, between two dates and optionally for one certificate and grade; either every
    /// absence or the number of days each student was absent.
    /// </summary>
    public class attendance : Form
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
        private ComboBox Certificate;
        private ComboBox Semister;
        private CheckBox PerStudent;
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
            Certificate = new ComboBox();
            Semister = new ComboBox();
            PerStudent = new CheckBox();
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
            Head.Tag = "تقرير حضور وغياب";
            Head.Text = "Attendance Report";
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
            Capx.Controls.Add(Certificate);
            Capx.Controls.Add(Semister);
            Capx.Controls.Add(PerStudent);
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
            label3.Tag = "الشهادة";
            label3.Text = "Certificate";
            Certificate.DropDownStyle = ComboBoxStyle.DropDownList;
            Certificate.Location = new System.Drawing.Point(85, 39);
            Certificate.Name = "Certificate";
            Certificate.Size = new System.Drawing.Size(150, 21);
            Certificate.SelectedIndexChanged += new EventHandler(Certificate_SelectedIndexChanged);
            label4.Location = new System.Drawing.Point(245, 42);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(50, 20);
            label4.Tag = "الصف";
            label4.Text = "Grade";
            Semister.DropDownStyle = ComboBoxStyle.DropDownList;
            Semister.Location = new System.Drawing.Point(300, 39);
            Semister.Name = "Semister";
            Semister.Size = new System.Drawing.Size(150, 21);
            PerStudent.Location = new System.Drawing.Point(470, 40);
            PerStudent.Name = "PerStudent";
            PerStudent.Size = new System.Drawing.Size(150, 20);
            PerStudent.Tag = "إجمالي لكل طالب";
            PerStudent.Text = "Per Student";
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
            Name = "attendance";
            Tag = "تقرير حضور وغياب";
            Text = "Attendance Report";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public attendance()
        {
            InitializeComponent();
            // Lang 0 also selects the Arabic headers and totals below, so the layout is mirrored
            // for that language.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            // The start date defaults to the first day of the current month.
            Sdate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        }

        /// <summary>
        /// Parses with the invariant culture and truncates toward zero, so "12.0" gives 12 and
        /// "3.9" gives 3; null or unparsable text gives 0.
        /// </summary>
        private static long Num(object v)
        {
            double d;
            if (v == null) return 0;
            return double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (long)d : 0;
        }

        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first keeps grades of the previously chosen certificate from staying in the
            // list.
            Semister.Items.Clear();
            // The selection goes through Num, so only a number is appended to the where clause.
            App.FillCombo(Semister, "semisters", App.SchoolName, " where certificate=" + Num(DataBase.GetComboSelection(Certificate)));
        }

        /// <summary>
        /// ar, en and w are read by the same index, so all three must be the same length.
        /// </summary>
        private void Columns(string[] ar, string[] en, int[] w)
        {
            grid1.Columns.Clear();
            for (int i = 0; i < ar.Length; i++)
            {
                int c = grid1.Columns.Add("", App.Lang == 0 ? ar[i] : en[i]);
                grid1.Columns[c].Width = w[i];
            }
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            grid1.Rows.Clear();
            string sql = "select edate,reference,description,certificate,semister,room,comment from absence where edate>=? and edate<?";
            // Adding a day to the end date and using edate< makes the end day inclusive: To 10
            // March keeps every record before 11 March 00:00.
            List<object> args = new List<object> { Sdate.Value.Date, Edate.Value.Date.AddDays(1) };
            if (Certificate.SelectedItem != null)
            {
                sql += " and certificate=?";
                args.Add(Num(DataBase.GetComboSelection(Certificate)));
                // The grade filter is only applied together with a certificate, because a grade's
                // serial is looked up within its certificate.
                if (Semister.SelectedItem != null)
                {
                    sql += " and semister=?";
                    args.Add(Num(DataBase.GetComboSelection(Semister)));
                }
            }
            List<List<string>> rs = DataAccess.ExecQuary(sql + " order by edate,reference", App.TransName, args.ToArray());
            // Caches "certificate grade" text per certificate:semister pair, so each pair costs
            // two lookups however many absences share it.
            Dictionary<string, string> grades = new Dictionary<string, string>();
            if (!PerStudent.Checked)
            {
                Columns(new string[] { "التاريخ", "رقم الطالب", "الطالب", "الصف", "الفصل", "ملاحظات" },
                        new string[] { "Date", "Student No.", "Student", "Grade", "Room", "Comment" },
                        new int[] { 90, 80, 170, 150, 60, 150 });
                for (int i = 1; i < rs.Count; i++)
                {
                    string k = rs[i][3] + ":" + rs[i][4];
                    if (!grades.ContainsKey(k))
                        grades.Add(k, DataAccess.ExecVal("select description from certificates where reference=?", App.SchoolName, new object[] { Num(rs[i][3]) }) + " " +
                            DataAccess.ExecVal("select description from semisters where certificate=? and serial=?", App.SchoolName, new object[] { Num(rs[i][3]), Num(rs[i][4]) }));
                    grid1.Rows.Add(App.AdjustDate(rs[i][0]), rs[i][1], rs[i][2], grades[k], rs[i][5], rs[i][6]);
                }
                // Row 0 is not an absence, so the count is rs.Count minus one, or 0 for an empty
                // result.
                Total.Text = (App.Lang == 0 ? "عدد الغياب: " : "Absences: ") + (rs.Count > 0 ? rs.Count - 1 : 0);
            }
            else
            {
                Columns(new string[] { "رقم الطالب", "الطالب", "أيام الغياب" },
                        new string[] { "Student No.", "Student", "Days Absent" },
                        new int[] { 90, 250, 100 });
                // rows maps a student reference to the grid row index returned by Rows.Add; days
                // holds that student's distinct adjusted dates.
                Dictionary<string, int> rows = new Dictionary<string, int>();
                Dictionary<string, HashSet<string>> days = new Dictionary<string, HashSet<string>>();
                for (int i = 1; i < rs.Count; i++)
                {
                    if (!rows.ContainsKey(rs[i][1]))
                    {
                        rows.Add(rs[i][1], grid1.Rows.Add(rs[i][1], rs[i][2], "0"));
                        days.Add(rs[i][1], new HashSet<string>());
                    }
                    // A student marked absent in several lectures of one day counts that day once.
                    days[rs[i][1]].Add(App.AdjustDate(rs[i][0]));
                    // The cell is rewritten on each record, so it ends at the distinct-day count:
                    // three records on two dates show 2.
                    grid1.Rows[rows[rs[i][1]]].Cells[2].Value = days[rs[i][1]].Count.ToString();
                }
                Total.Text = (App.Lang == 0 ? "عدد الطلبة: " : "Students: ") + rows.Count;
            }
            Cursor = Cursors.Default;
        }
    }
}
