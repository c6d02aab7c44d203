/*
 * Records school fee payments per student. The lists cascade: choosing a certificate fills the
 * grades, choosing a grade fills the students, and choosing a student runs GetRec, which shows the
 * payments and the due, paid and balance line. Save inserts a payment for the selected student and
 * Delete removes the payment on the current grid row; both then rerun GetRec. Three databases are
 * used: students, certificates and grades come from App.SchoolName, fees and payments from
 * App.TransName, and currency names from App.DataName.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// School fees collection (menu 631). A student is chosen by certificate and grade (student in
    /// App.SchoolName); the form shows the fees due for the student's certificate, grade and class
    /// (fees, defined in the fees screen 614), what the student has paid, and the payments
    /// themselves: feespay(reference, student, edate, amount, curr, rate, comment, typed) in
    /// App.TransName. A payment is added or removed here.
    /// </summary>
    public class feespay : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private ComboBox Certificate;
        private ComboBox Semister;
        private ListBox Students;
        private Label Due;
        private DataGridView grid1;
        private DateTimePicker Edate;
        private TextBox Amount;
        private ComboBox Curr;
        private TextBox Rate;
        private TextBox Comment;
        private Button Save;
        private Button Delete;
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
            label5 = new Label();
            label6 = new Label();
            Certificate = new ComboBox();
            Semister = new ComboBox();
            Students = new ListBox();
            Due = new Label();
            grid1 = new DataGridView();
            Edate = new DateTimePicker();
            Amount = new TextBox();
            Curr = new ComboBox();
            Rate = new TextBox();
            Comment = new TextBox();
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
            Cap.Size = new System.Drawing.Size(780, 500);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(310, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "تحصيل مصروفات";
            Head.Text = "Fees Pay";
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
            Capx.Controls.Add(label5);
            Capx.Controls.Add(label6);
            Capx.Controls.Add(Certificate);
            Capx.Controls.Add(Semister);
            Capx.Controls.Add(Students);
            Capx.Controls.Add(Due);
            Capx.Controls.Add(grid1);
            Capx.Controls.Add(Edate);
            Capx.Controls.Add(Amount);
            Capx.Controls.Add(Curr);
            Capx.Controls.Add(Rate);
            Capx.Controls.Add(Comment);
            Capx.Controls.Add(Save);
            Capx.Controls.Add(Delete);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(740, 450);
            label1.Location = new System.Drawing.Point(10, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(70, 20);
            label1.Tag = "الشهادة";
            label1.Text = "Certificate";
            Certificate.DropDownStyle = ComboBoxStyle.DropDownList;
            Certificate.Location = new System.Drawing.Point(85, 9);
            Certificate.Name = "Certificate";
            Certificate.Size = new System.Drawing.Size(135, 21);
            Certificate.SelectedIndexChanged += new EventHandler(Certificate_SelectedIndexChanged);
            label2.Location = new System.Drawing.Point(10, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 20);
            label2.Tag = "الصف";
            label2.Text = "Grade";
            Semister.DropDownStyle = ComboBoxStyle.DropDownList;
            Semister.Location = new System.Drawing.Point(85, 37);
            Semister.Name = "Semister";
            Semister.Size = new System.Drawing.Size(135, 21);
            Semister.SelectedIndexChanged += new EventHandler(Semister_SelectedIndexChanged);
            Students.Location = new System.Drawing.Point(10, 68);
            Students.Name = "Students";
            Students.Size = new System.Drawing.Size(210, 370);
            Students.SelectedIndexChanged += new EventHandler(Students_SelectedIndexChanged);
            Due.Location = new System.Drawing.Point(235, 12);
            Due.Name = "Due";
            Due.Size = new System.Drawing.Size(495, 20);
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.Location = new System.Drawing.Point(235, 40);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.Size = new System.Drawing.Size(495, 260);
            label3.Location = new System.Drawing.Point(235, 315);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(60, 20);
            label3.Tag = "التاريخ";
            label3.Text = "Date";
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new System.Drawing.Point(300, 312);
            Edate.Name = "Edate";
            Edate.Size = new System.Drawing.Size(110, 20);
            label4.Location = new System.Drawing.Point(420, 315);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(60, 20);
            label4.Tag = "المبلغ";
            label4.Text = "Amount";
            Amount.Location = new System.Drawing.Point(485, 312);
            Amount.Name = "Amount";
            Amount.Size = new System.Drawing.Size(80, 20);
            label5.Location = new System.Drawing.Point(235, 345);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(60, 20);
            label5.Tag = "العملة";
            label5.Text = "Currency";
            Curr.DropDownStyle = ComboBoxStyle.DropDownList;
            Curr.Location = new System.Drawing.Point(300, 342);
            Curr.Name = "Curr";
            Curr.Size = new System.Drawing.Size(110, 21);
            Curr.SelectedIndexChanged += new EventHandler(Curr_SelectedIndexChanged);
            Rate.Location = new System.Drawing.Point(420, 342);
            Rate.Name = "Rate";
            Rate.Size = new System.Drawing.Size(60, 20);
            label6.Location = new System.Drawing.Point(235, 375);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(60, 20);
            label6.Tag = "البيان";
            label6.Text = "Comment";
            Comment.Location = new System.Drawing.Point(300, 372);
            Comment.Name = "Comment";
            Comment.Size = new System.Drawing.Size(265, 20);
            Save.Location = new System.Drawing.Point(580, 395);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(73, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Delete.Location = new System.Drawing.Point(657, 395);
            Delete.Name = "Delete";
            Delete.Size = new System.Drawing.Size(73, 46);
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "feespay";
            Tag = "تحصيل مصروفات";
            Text = "Fees Pay";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public feespay()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            DataBase.FillCurr(Curr);
            // Columns are added in the order GetRec fills them. Column 0 holds the payment
            // reference that Delete reads.
            int c = grid1.Columns.Add("", App.Lang == 0 ? "رقم" : "No.");
            grid1.Columns[c].Width = 50;
            c = grid1.Columns.Add("", App.Lang == 0 ? "التاريخ" : "Date");
            grid1.Columns[c].Width = 90;
            c = grid1.Columns.Add("", App.Lang == 0 ? "المبلغ" : "Amount");
            grid1.Columns[c].Width = 80;
            c = grid1.Columns.Add("", App.Lang == 0 ? "العملة" : "Currency");
            grid1.Columns[c].Width = 80;
            c = grid1.Columns.Add("", App.Lang == 0 ? "البيان" : "Comment");
            grid1.Columns[c].Width = 150;
        }

        /// <summary>
        /// Turns any value into a number, with 0 for null or unparseable input. Invariant culture
        /// with Float styles accepts "12.5", but "12,5" gives 0.
        /// </summary>
        private static double Num(object v)
        {
            double d;
            if (v == null) return 0;
            return double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The students are cleared too, because they belonged to the previous grade.
            Semister.Items.Clear();
            Students.Items.Clear();
            // The certificate number is cast to long before it is joined into the filter, so only
            // digits reach the SQL text.
            App.FillCombo(Semister, "semisters", App.SchoolName, " where certificate=" + (long)Num(DataBase.GetComboSelection(Certificate)));
        }

        private void Semister_SelectedIndexChanged(object sender, EventArgs e)
        {
            Students.Items.Clear();
            // Filters on both the certificate and the grade selection.
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from student where certificate=? and semister=? order by description", App.SchoolName,
                new object[] { (long)Num(DataBase.GetComboSelection(Certificate)), (long)Num(DataBase.GetComboSelection(Semister)) });
            for (int i = 1; i < rs.Count; i++)
                Students.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a currency replaces whatever rate was typed.
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        private void Students_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// Due is the sum of the fee items (amount * rate) for the student's certificate, grade and
        /// class; paid is the sum of the student's payments (amount * rate).
        /// </summary>
        private void GetRec()
        {
            grid1.Rows.Clear();
            Due.Text = "";
            // With no student selected, the grid and Due line stay empty.
            if (Students.SelectedItem == null) return;
            long st = (long)Num(((Item)Students.SelectedItem).Serial);
            List<List<string>> s = DataAccess.ExecQuary("select certificate,semister,class from student where reference=?", App.SchoolName, new object[] { st });
            double due = 0, paid = 0;
            // If the student row is missing, due stays 0. An empty sum also becomes 0 through Num.
            if (s.Count > 1)
                due = Num(DataAccess.ExecVal("select sum(amount*rate) from fees where certificate=? and semister=? and class=?", App.TransName,
                    new object[] { (long)Num(s[1][0]), (long)Num(s[1][1]), (long)Num(s[1][2]) }));
            List<List<string>> rs = DataAccess.ExecQuary("select reference,edate,amount,curr,rate,comment from feespay where student=? order by reference", App.TransName, new object[] { st });
            for (int i = 1; i < rs.Count; i++)
            {
                // One lookup per payment turns the stored currency code into its name.
                string curr = DataAccess.ExecVal("select descx from curr where code=?", App.DataName, new object[] { (long)Num(rs[i][3]) });
                grid1.Rows.Add(rs[i][0], App.AdjustDate(rs[i][1]), rs[i][2], curr, rs[i][5]);
                // A rate of 0 counts as 1, so 100 at rate 0 adds 100 and 100 at rate 3.5 adds 350.
                paid += Num(rs[i][2]) * (Num(rs[i][4]) == 0 ? 1 : Num(rs[i][4]));
            }
            // Balance is due minus paid and can go negative. "0.##" shows at most two decimals, so
            // 1250.50 prints as 1250.5.
            if (App.Lang == 0)
                Due.Text = "المستحق: " + due.ToString("0.##") + "   المدفوع: " + paid.ToString("0.##") + "   الباقي: " + (due - paid).ToString("0.##");
            else
                Due.Text = "Due: " + due.ToString("0.##") + "   Paid: " + paid.ToString("0.##") + "   Balance: " + (due - paid).ToString("0.##");
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // An amount that does not parse also gives 0, so it is refused here.
            if (Students.SelectedItem == null || Num(Amount.Text) == 0)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد الطالب والمبلغ" : "Student And Amount Should Be Entered");
                return;
            }
            long st = (long)Num(((Item)Students.SelectedItem).Serial);
            // An empty table gives max "" and Num turns that into 0, so the first payment is
            // numbered 1.
            long rf = (long)Num(DataAccess.ExecVal("select max(reference) from feespay", App.TransName)) + 1;
            double rate = Num(Rate.Text);
            // Stores 1 for a blank or zero rate, matching how GetRec treats 0.
            if (rate == 0) rate = 1;
            // Only the date part of the picker is stored, and typed is always 0 from this form.
            DataAccess.Exec("insert into feespay(reference,student,edate,amount,curr,rate,comment,typed) values(?,?,?,?,?,?,?,?)", App.TransName,
                new object[] { rf, st, Edate.Value.Date, Num(Amount.Text), (long)Num(DataBase.GetComboSelection(Curr)), rate, Comment.Text, 0L });
            // Date, currency and rate are kept so that the next payment can reuse them.
            Amount.Text = "";
            Comment.Text = "";
            GetRec();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null) return;
            string q = App.Lang == 0 ? "حذف الدفعة المحددة؟" : "Delete The Selected Payment?";
            if (MessageBox.Show(q, "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // The reference comes from the grid's first column, so the delete removes that single
            // payment.
            DataAccess.Exec("delete from feespay where reference=?", App.TransName, new object[] { (long)Num(grid1.CurrentRow.Cells[0].Value) });
            GetRec();
        }
    }
}
