/*
 * Builds a school fees grid from student rows in App.SchoolName and fee and payment rows in
 * App.TransName. The constructor fills the certificate list, and choosing a certificate refills
 * the grade list; together the two lists decide which students GetStudents returns. Go_Click first
 * reads those students into a reference-to-name map. The Payments mode uses that map to filter and
 * label payment rows. The Balances mode walks the students and runs two sum queries for each one.
 * Both modes rebuild the columns through AddColumns and write a running total to the Total label.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// School fees report (menu 641). Payments: the fees payments (feespay, App.TransName) between
    /// two dates, optionally for one certificate and grade, with their total. Balances: for each
    /// student of the chosen certificate and grade, the fees due (fees), the amount paid (feespay)
    /// and what remains.
    /// </summary>
    public class feesrep : Form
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
        private RadioButton Payments;
        private RadioButton Balances;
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
            Payments = new RadioButton();
            Balances = new RadioButton();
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
            Head.Tag = "تقرير تحصيل";
            Head.Text = "Fees Report";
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
            Capx.Controls.Add(Payments);
            Capx.Controls.Add(Balances);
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
            Payments.Checked = true;
            Payments.Location = new System.Drawing.Point(470, 10);
            Payments.Name = "Payments";
            Payments.Size = new System.Drawing.Size(120, 20);
            Payments.Tag = "المدفوعات";
            Payments.Text = "Payments";
            Balances.Location = new System.Drawing.Point(470, 40);
            Balances.Name = "Balances";
            Balances.Size = new System.Drawing.Size(120, 20);
            Balances.Tag = "الأرصدة";
            Balances.Text = "Balances";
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
            Name = "feesrep";
            Tag = "تقرير تحصيل";
            Text = "Fees Report";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public feesrep()
        {
            InitializeComponent();
            // Right-to-left layout is applied only when Lang is 0, the same value that picks the
            // Arabic texts throughout this form.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            // The payments range starts on January 1 of the current year, and Edate keeps its
            // picker default.
            Sdate.Value = new DateTime(DateTime.Now.Year, 1, 1);
        }

        /// <summary>
        /// Parses with the invariant culture and Float style, so "12.5" reads as 12.5, while
        /// "12,5", empty text or null read as 0; a null sum from the database therefore shows as 0.
        /// </summary>
        private static double Num(object v)
        {
            double d;
            if (v == null) return 0;
            return double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grade list is cleared first so grades of the previously chosen certificate do
            // not stay. The filter uses the selected certificate's key cut to a whole number.
            Semister.Items.Clear();
            App.FillCombo(Semister, "semisters", App.SchoolName, " where certificate=" + (long)Num(DataBase.GetComboSelection(Certificate)));
        }

        /// <summary>
        /// Headers are taken by index from ar or en, so both arrays need the same length. Column 1
        /// is always 170 wide, and column 3 is 170 only when there are more than five columns. The
        /// six-column payments layout therefore widens Date and Student, and the five-column
        /// balances layout widens Student only.
        /// </summary>
        private void AddColumns(string[] ar, string[] en)
        {
            grid1.Columns.Clear();
            for (int i = 0; i < ar.Length; i++)
            {
                int c = grid1.Columns.Add("", App.Lang == 0 ? ar[i] : en[i]);
                grid1.Columns[c].Width = (i == 1 || (i == 3 && ar.Length > 5)) ? 170 : 90;
            }
        }

        /// <summary>Rows of reference, name, certificate, grade, class: all students, a certificate's, or one grade's.</summary>
        private List<List<string>> GetStudents()
        {
            // The case is chosen on SelectedItem, not on the parsed key: no certificate gives
            // every student, a certificate without a grade gives its students, and both give one
            // grade.
            long cert = (long)Num(DataBase.GetComboSelection(Certificate));
            if (Certificate.SelectedItem == null)
                return DataAccess.ExecQuary("select reference,description,certificate,semister,class from student order by reference", App.SchoolName);
            if (Semister.SelectedItem == null)
                return DataAccess.ExecQuary("select reference,description,certificate,semister,class from student where certificate=? order by reference", App.SchoolName, new object[] { cert });
            return DataAccess.ExecQuary("select reference,description,certificate,semister,class from student where certificate=? and semister=? order by reference", App.SchoolName,
                new object[] { cert, (long)Num(DataBase.GetComboSelection(Semister)) });
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            grid1.Rows.Clear();
            List<List<string>> st = GetStudents();
            Dictionary<string, string> names = new Dictionary<string, string>();
            // Every loop here starts at row 1, so row 0 of a result is never read as data; a
            // repeated reference keeps the first name found.
            for (int i = 1; i < st.Count; i++) if (!names.ContainsKey(st[i][0])) names.Add(st[i][0], st[i][1]);
            double total = 0;
            if (Payments.Checked)
            {
                AddColumns(new string[] { "رقم", "التاريخ", "رقم الطالب", "الطالب", "المبلغ", "البيان" },
                           new string[] { "No.", "Date", "Student No.", "Student", "Amount", "Comment" });
                // The upper bound is the day after Edate with a strict less-than, so a payment at
                // any time on the end day is included.
                List<List<string>> rs = DataAccess.ExecQuary("select reference,edate,student,amount,rate,comment from feespay where edate>=? and edate<? order by edate,reference", App.TransName,
                    new object[] { Sdate.Value.Date, Edate.Value.Date.AddDays(1) });
                for (int i = 1; i < rs.Count; i++)
                {
                    // Without a certificate every payment is listed, also a student's not in the school file.
                    if (Certificate.SelectedItem != null && !names.ContainsKey(rs[i][2])) continue;
                    // A rate of 0 is treated as 1: amount 100 with rate 0 gives 100, and with rate
                    // 2 gives 200.
                    double amount = Num(rs[i][3]) * (Num(rs[i][4]) == 0 ? 1 : Num(rs[i][4]));
                    // A payment whose student is not in the student result is shown with an empty
                    // name.
                    grid1.Rows.Add(rs[i][0], App.AdjustDate(rs[i][1]), rs[i][2], names.ContainsKey(rs[i][2]) ? names[rs[i][2]] : "", amount.ToString("0.##"), rs[i][5]);
                    total += amount;
                }
                Total.Text = (App.Lang == 0 ? "الإجمالي: " : "Total: ") + total.ToString("0.##");
            }
            else
            {
                AddColumns(new string[] { "رقم الطالب", "الطالب", "المستحق", "المدفوع", "الباقي" },
                           new string[] { "Student No.", "Student", "Due", "Paid", "Balance" });
                double tdue = 0;
                for (int i = 1; i < st.Count; i++)
                {
                    // Due is the sum of fee lines for the student's certificate, grade and class,
                    // so students who share all three show the same due.
                    double due = Num(DataAccess.ExecVal("select sum(amount*rate) from fees where certificate=? and semister=? and class=?", App.TransName,
                        new object[] { (long)Num(st[i][2]), (long)Num(st[i][3]), (long)Num(st[i][4]) }));
                    // Paid counts all of the student's payments, whatever dates the pickers hold.
                    double paid = Num(DataAccess.ExecVal("select sum(amount*rate) from feespay where student=?", App.TransName, new object[] { (long)Num(st[i][0]) }));
                    grid1.Rows.Add(st[i][0], st[i][1], due.ToString("0.##"), paid.ToString("0.##"), (due - paid).ToString("0.##"));
                    tdue += due;
                    total += paid;
                }
                // The footer balance is total due minus total paid over the listed students; for
                // example, due 500 and paid 320 show a balance of 180.
                Total.Text = App.Lang == 0
                    ? "المستحق: " + tdue.ToString("0.##") + "   المدفوع: " + total.ToString("0.##") + "   الباقي: " + (tdue - total).ToString("0.##")
                    : "Due: " + tdue.ToString("0.##") + "   Paid: " + total.ToString("0.##") + "   Balance: " + (tdue - total).ToString("0.##");
            }
            Cursor = Cursors.Default;
        }
    }
}
