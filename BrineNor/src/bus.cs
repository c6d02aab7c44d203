/*
 * Records one bus subscription per student. Certificate, then grade, narrow the student list, and
 * picking a student shows their stored subscription or "Not Subscribed". Save writes the area,
 * pick-up address, date, fee and currency rate as that student's single bfees row, keeping an
 * existing reference. Unsubscribing also removes the student from balloc. Numbers from the
 * database and the text boxes pass through Num, so blank or unparsable input becomes 0 instead of
 * failing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// School bus subscriptions (menu 622): one row per subscribed student in bfees(reference,
    /// student, certificate, semister, amount, curr, rate, edate, comment = pick-up address,
    /// area) in App.TransName. The area is an enterprise record of type 14; the distribution
    /// screen (busfrm, 623) lists an area's subscribers and their addresses to put them on a bus.
    /// </summary>
    public class bus : Form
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
        private Label label7;
        private ComboBox Certificate;
        private ComboBox Semister;
        private ListBox Students;
        private Label Status;
        private ComboBox Farea;
        private TextBox Address;
        private DateTimePicker Edate;
        private TextBox Amount;
        private ComboBox Curr;
        private TextBox Rate;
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
            label7 = new Label();
            Certificate = new ComboBox();
            Semister = new ComboBox();
            Students = new ListBox();
            Status = new Label();
            Farea = new ComboBox();
            Address = new TextBox();
            Edate = new DateTimePicker();
            Amount = new TextBox();
            Curr = new ComboBox();
            Rate = new TextBox();
            Save = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(620, 460);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(230, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "إشتراكات الباص";
            Head.Text = "Bus Subscriptions";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(590, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(label3);
            Capx.Controls.Add(label4);
            Capx.Controls.Add(label5);
            Capx.Controls.Add(label6);
            Capx.Controls.Add(label7);
            Capx.Controls.Add(Certificate);
            Capx.Controls.Add(Semister);
            Capx.Controls.Add(Students);
            Capx.Controls.Add(Status);
            Capx.Controls.Add(Farea);
            Capx.Controls.Add(Address);
            Capx.Controls.Add(Edate);
            Capx.Controls.Add(Amount);
            Capx.Controls.Add(Curr);
            Capx.Controls.Add(Rate);
            Capx.Controls.Add(Save);
            Capx.Controls.Add(Delete);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(580, 410);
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
            Students.Size = new System.Drawing.Size(210, 330);
            Students.SelectedIndexChanged += new EventHandler(Students_SelectedIndexChanged);
            Status.Location = new System.Drawing.Point(235, 12);
            Status.Name = "Status";
            Status.Size = new System.Drawing.Size(335, 20);
            label3.Location = new System.Drawing.Point(235, 45);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(70, 20);
            label3.Tag = "المنطقة";
            label3.Text = "Area";
            Farea.DropDownStyle = ComboBoxStyle.DropDownList;
            Farea.Location = new System.Drawing.Point(310, 42);
            Farea.Name = "Farea";
            Farea.Size = new System.Drawing.Size(200, 21);
            label4.Location = new System.Drawing.Point(235, 75);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(70, 20);
            label4.Tag = "العنوان";
            label4.Text = "Address";
            Address.Location = new System.Drawing.Point(310, 72);
            Address.Name = "Address";
            Address.Size = new System.Drawing.Size(260, 20);
            label5.Location = new System.Drawing.Point(235, 105);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(70, 20);
            label5.Tag = "التاريخ";
            label5.Text = "Date";
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new System.Drawing.Point(310, 102);
            Edate.Name = "Edate";
            Edate.Size = new System.Drawing.Size(120, 20);
            label6.Location = new System.Drawing.Point(235, 135);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(70, 20);
            label6.Tag = "الإشتراك";
            label6.Text = "Fees";
            Amount.Location = new System.Drawing.Point(310, 132);
            Amount.Name = "Amount";
            Amount.Size = new System.Drawing.Size(90, 20);
            label7.Location = new System.Drawing.Point(235, 165);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(70, 20);
            label7.Tag = "العملة";
            label7.Text = "Currency";
            Curr.DropDownStyle = ComboBoxStyle.DropDownList;
            Curr.Location = new System.Drawing.Point(310, 162);
            Curr.Name = "Curr";
            Curr.Size = new System.Drawing.Size(120, 21);
            Curr.SelectedIndexChanged += new EventHandler(Curr_SelectedIndexChanged);
            Rate.Location = new System.Drawing.Point(440, 162);
            Rate.Name = "Rate";
            Rate.Size = new System.Drawing.Size(60, 20);
            Save.Location = new System.Drawing.Point(399, 352);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Delete.Location = new System.Drawing.Point(487, 352);
            Delete.Name = "Delete";
            Delete.Size = new System.Drawing.Size(83, 46);
            Delete.Tag = "إلغاء الإشتراك";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            ClientSize = new System.Drawing.Size(620, 460);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "bus";
            Tag = "إشتراكات الباص";
            Text = "Bus Subscriptions";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Fills certificates, areas and currencies. Grades and students load only after a
        /// certificate and grade are picked.
        /// </summary>
        public bus()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            DataBase.FillType(Farea, "14");
            DataBase.FillCurr(Curr);
        }

        /// <summary>
        /// Parses with the invariant culture, so "12.5" reads the same on any machine. Null or
        /// unparsable input gives 0.
        /// </summary>
        private static double Num(object v)
        {
            double d;
            if (v == null) return 0;
            return double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old grade and student lists are emptied, since they belonged to the previous
            // certificate.
            Semister.Items.Clear();
            Students.Items.Clear();
            // The id is cast to long before it is joined into the filter, so only digits reach the
            // query text; no selection gives certificate=0.
            App.FillCombo(Semister, "semisters", App.SchoolName, " where certificate=" + (long)Num(DataBase.GetComboSelection(Certificate)));
        }

        private void Semister_SelectedIndexChanged(object sender, EventArgs e)
        {
            Students.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from student where certificate=? and semister=? order by description", App.SchoolName,
                new object[] { (long)Num(DataBase.GetComboSelection(Certificate)), (long)Num(DataBase.GetComboSelection(Semister)) });
            // Data rows start at index 1. The student's reference is passed as both of the Item's
            // first two values, with the name as the third.
            for (int i = 1; i < rs.Count; i++)
                Students.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a currency replaces any typed rate with that currency's stored rate.
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        private void Clear()
        {
            Farea.SelectedIndex = -1;
            Address.Text = "";
            Edate.Value = DateTime.Now;
            Amount.Text = "";
            Curr.SelectedIndex = -1;
            Rate.Text = "";
        }

        private void Students_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fields are cleared first, so a student without a subscription shows blanks instead
            // of the previous student's data.
            Clear();
            Status.Text = "";
            if (Students.SelectedItem == null) return;
            long st = (long)Num(((Item)Students.SelectedItem).Serial);
            List<List<string>> rs = DataAccess.ExecQuary("select area,comment,edate,amount,curr,rate from bfees where student=?", App.TransName, new object[] { st });
            // No data row means the student has no subscription.
            if (rs.Count < 2)
            {
                Status.Text = App.Lang == 0 ? "غير مشترك" : "Not Subscribed";
                return;
            }
            Status.Text = App.Lang == 0 ? "مشترك" : "Subscribed";
            // Loading the currency selection can raise Curr_SelectedIndexChanged and refill Rate,
            // which is why the stored rate is written after it.
            DataBase.SetComboSelection(Farea, rs[1][0]);
            Address.Text = rs[1][1];
            DateTime d;
            if (DateTime.TryParse(rs[1][2], out d)) Edate.Value = d;
            Amount.Text = rs[1][3];
            DataBase.SetComboSelection(Curr, rs[1][4]);
            Rate.Text = rs[1][5];
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Students.SelectedItem == null || Farea.SelectedItem == null)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد الطالب والمنطقة" : "Student And Area Should Be Selected");
                return;
            }
            long st = (long)Num(((Item)Students.SelectedItem).Serial);
            // One subscription per student: an existing one keeps its reference and is replaced.
            long rf = (long)Num(DataAccess.ExecVal("select reference from bfees where student=?", App.TransName, new object[] { st }));
            // A first subscription takes the next number; with an empty table, Num("") gives 0, so
            // the first reference is 1.
            if (rf == 0) rf = (long)Num(DataAccess.ExecVal("select max(reference) from bfees", App.TransName)) + 1;
            double rate = Num(Rate.Text);
            // A blank or zero rate is saved as 1. For example, Rate "" stores 1.
            if (rate == 0) rate = 1;
            // The student's old row is removed before the insert, which keeps one row per student.
            DataAccess.Exec("delete from bfees where student=?", App.TransName, new object[] { st });
            // A grade that is not picked, or a fee that does not parse, is stored as 0.
            DataAccess.Exec("insert into bfees(reference,student,certificate,semister,amount,curr,rate,edate,comment,area) values(?,?,?,?,?,?,?,?,?,?)", App.TransName,
                new object[] { rf, st, (long)Num(DataBase.GetComboSelection(Certificate)), (long)Num(DataBase.GetComboSelection(Semister)),
                    Num(Amount.Text), (long)Num(DataBase.GetComboSelection(Curr)), rate, Edate.Value.Date, Address.Text,
                    (long)Num(DataBase.GetComboSelection(Farea)) });
            Status.Text = App.Lang == 0 ? "مشترك" : "Subscribed";
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Students.SelectedItem == null) return;
            long st = (long)Num(((Item)Students.SelectedItem).Serial);
            DataAccess.Exec("delete from bfees where student=?", App.TransName, new object[] { st });
            // The student also leaves the bus they were placed on.
            DataAccess.Exec("delete from balloc where student=?", App.TransName, new object[] { st });
            // Reloading the selected student refreshes the form, which now shows "Not Subscribed"
            // with empty fields.
            Students_SelectedIndexChanged(sender, e);
        }
    }
}
