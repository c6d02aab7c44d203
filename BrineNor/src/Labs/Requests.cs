/*
 * Edits one lab request. The header fields are on the left and the chosen tests with their prices
 * are in grid1 on the right, with total, discount and net below. Clear empties the form, GetRec
 * loads a stored request by ref and Save_Click rewrites it. Save_Click deletes the request and
 * requestd rows for that ref and inserts them again, keeping flag=1 on tests whose sample is
 * already taken. Calc recomputes the total and net after each change to the lines or the discount.
 * Patient details come from the patient table in AlDataName, while requests are stored in
 * TransName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Labs
{
    /// <summary>
    /// Lab requests (tables request and requestd in TransName): the patient, the requesting
    /// doctor, the paying company, the analyst and the tests asked for with their prices. A test
    /// line keeps flag=0 until its sample is taken (Samples sets flag=1).
    /// </summary>
    public class Requests : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private TextBox Ref;
        private DateTimePicker Edate;
        private ComboBox Clab;
        private TextBox Pat;
        private Button Payee;
        private Button Add;
        private TextBox Pdesc;
        private TextBox Phone;
        private TextBox Address;
        private ComboBox Cdoctor;
        private ComboBox Ccompany;
        private ComboBox Cperson;
        private ComboBox Ctest;
        private Button AddTest;
        private DataGridView grid1;
        private Label Total;
        private TextBox Disc;
        private Label Amount;
        private Button New;
        private Button Save;
        private Button Search;
        private Button Delete;
        private IContainer components = null;

        /// <summary>
        /// The combos are filled before Clear runs, since Clear resets their selections. The grid
        /// columns exist before any row is added. Only the test column is made read-only, so prices
        /// stay editable and grid1_CellEndEdit re-totals them.
        /// </summary>
        public Requests()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillCombo(Clab, "labs", App.AlDataName);
            DataBase.FillCombo(Cdoctor, "doctors", App.AlDataName);
            DataBase.FillCombo(Ccompany, "authority", App.AlDataName);
            DataBase.FillType(Cperson, "13");
            DataBase.FillCombo(Ctest, "tests", App.AlDataName);
            if (App.Lang == 0)
            {
                grid1.Columns.Add("", "الإختبار");
                grid1.Columns.Add("", "السعر");
            }
            else
            {
                grid1.Columns.Add("", "Test");
                grid1.Columns.Add("", "Price");
            }
            grid1.Columns[0].Width = 250;
            grid1.Columns[0].ReadOnly = true;
            Clear();
        }

        /// <summary>
        /// long.TryParse leaves 0 on any failure, so an empty or non-numeric ref, patient or combo
        /// value becomes 0.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// Null turns into an empty string, and both that and non-numeric text count as 0. A blank
        /// discount therefore subtracts nothing.
        /// </summary>
        private static double Dbl(object o)
        {
            double d;
            double.TryParse(o == null ? "" : o.ToString(), out d);
            return d;
        }

        /// <summary>
        /// Clab and Ctest are not reset, so the lab and test picked stay selected for the next
        /// request. Disc.TextChanged does not fire when Disc already holds "0", so Calc is called
        /// here directly to refresh the totals after the grid is emptied.
        /// </summary>
        private void Clear()
        {
            Ref.Text = "";
            Edate.Value = DateTime.Now;
            Pat.Text = "";
            Pdesc.Text = "";
            Phone.Text = "";
            Address.Text = "";
            Cdoctor.SelectedIndex = -1;
            Ccompany.SelectedIndex = -1;
            Cperson.SelectedIndex = -1;
            grid1.Rows.Clear();
            Disc.Text = "0";
            Calc();
        }

        /// <summary>
        /// Total is the sum of column 1 and Amount is that sum minus Disc. Prices of 120 and 80
        /// with a discount of 30 give a total of 200 and a net of 170.
        /// </summary>
        private void Calc()
        {
            double t = 0;
            for (int i = 0; i < grid1.Rows.Count; i++) t += Dbl(grid1.Rows[i].Cells[1].Value);
            Total.Text = t.ToString(App.Format);
            Amount.Text = (t - Dbl(Disc.Text)).ToString(App.Format);
        }

        private void Changed(object sender, EventArgs e)
        {
            Calc();
        }

        private void grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Double-clicking removes the current test line, and the totals follow at once.
        /// </summary>
        private void grid1_DoubleClick(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null) grid1.Rows.Remove(grid1.CurrentRow);
            Calc();
        }

        /// <summary>
        /// A test whose ref already sits in a row Tag is not added again. Each new row stores the
        /// test ref in Tag, which both this check and Save_Click read. Its price is looked up from
        /// the tests table at the moment it is added.
        /// </summary>
        private void AddTest_Click(object sender, EventArgs e)
        {
            if (Ctest.SelectedItem == null) return;
            Item t = (Item)Ctest.SelectedItem;
            for (int i = 0; i < grid1.Rows.Count; i++)
                if (grid1.Rows[i].Tag.ToString() == t.Ref) return;
            int n = grid1.Rows.Add();
            grid1.Rows[n].Tag = t.Ref;
            grid1.Rows[n].Cells[0].Value = t.Descx;
            grid1.Rows[n].Cells[1].Value = DataAccess.ExecVal("select price from tests where ref=?", App.AlDataName, new object[] { Num(t.Ref) });
            Calc();
        }

        /// <summary>
        /// This runs on every change of the text. A value that parses to 0 is ignored, and so is a
        /// ref with no patient row, leaving the typed details as they are. The patient's place
        /// column selects the company.
        /// </summary>
        private void Pat_TextChanged(object sender, EventArgs e)
        {
            if (Num(Pat.Text) == 0) return;
            List<List<string>> r = DataAccess.ExecQuary("select descx,phone,address,place,doctor from patient where ref=?", App.AlDataName, new object[] { Num(Pat.Text) });
            if (r.Count < 2) return;
            Pdesc.Text = r[1][0];
            Phone.Text = r[1][1];
            Address.Text = r[1][2];
            DataBase.SetComboSelection(Ccompany, r[1][3]);
        }

        /// <summary>
        /// Setting Pat.Text fires Pat_TextChanged, which fills the name, phone, address and company
        /// for the chosen patient.
        /// </summary>
        private void Payee_Click(object sender, EventArgs e)
        {
            brox b = new brox("patient", App.AlDataName);
            b.ShowDialog();
            if (App.Choices != null && App.Choices.Count > 0) Pat.Text = App.Choices[0].Ref;
        }

        /// <summary>
        /// The patient form opens with the typed name already filled in. The first entry of
        /// App.Choices afterwards becomes the patient ref, and that fills the details through
        /// Pat_TextChanged.
        /// </summary>
        private void Add_Click(object sender, EventArgs e)
        {
            Hospital.patient p = new Hospital.patient();
            p.Description.Text = Pdesc.Text;
            p.ShowDialog();
            if (App.Choices.Count > 0) Pat.Text = App.Choices[0].Ref;
        }

        /// <summary>
        /// Clear runs first, so a ref with no request row leaves an empty form rather than the
        /// previous record.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> r = DataAccess.ExecQuary("select ref,edate,lab,patient,pdesc,phone,address,doctor,company,person,discv from request where ref=?", App.TransName, new object[] { Num(rf) });
            if (r.Count < 2) return;
            Ref.Text = r[1][0];
            DateTime d;
            if (DateTime.TryParse(r[1][1], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Clab, r[1][2]);
            // Setting Pat.Text fires Pat_TextChanged, which copies the patient table's current
            // name, phone, address and company. The lines below then put back the values stored on
            // the request, so this order has to stay as it is.
            Pat.Text = r[1][3];
            Pdesc.Text = r[1][4];
            Phone.Text = r[1][5];
            Address.Text = r[1][6];
            DataBase.SetComboSelection(Cdoctor, r[1][7]);
            DataBase.SetComboSelection(Ccompany, r[1][8]);
            DataBase.SetComboSelection(Cperson, r[1][9]);
            // Setting Disc fires Calc while the grid is still empty, so Calc runs again after the
            // lines are loaded.
            Disc.Text = r[1][10];
            r = DataAccess.ExecQuary("select test,descx,price from requestd where ref=?", App.TransName, new object[] { Num(rf) });
            for (int i = 1; i < r.Count; i++)
            {
                int n = grid1.Rows.Add();
                grid1.Rows[n].Tag = r[i][0];
                grid1.Rows[n].Cells[0].Value = r[i][1];
                grid1.Rows[n].Cells[1].Value = r[i][2];
            }
            Calc();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// A request needs a patient name and at least one test line. Otherwise nothing is saved.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (Pdesc.Text == "" || grid1.Rows.Count == 0)
            {
                MessageBox.Show("Patient And Tests Should Be Defined");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // EndEdit commits a price still being typed, and Calc then refreshes Total and Amount
            // before they are stored.
            grid1.EndEdit();
            Calc();
            // A new request gets the largest ref plus one. If the max comes back empty or
            // non-numeric, Num makes it 0, so the first ref is 1.
            if (Ref.Text == "")
                Ref.Text = (Num(DataAccess.ExecVal("select max(ref) from request", App.TransName)) + 1).ToString();
            long rf = Num(Ref.Text);
            long lab = Num(DataBase.GetComboSelection(Clab));
            long doctor = Num(DataBase.GetComboSelection(Cdoctor));
            long company = Num(DataBase.GetComboSelection(Ccompany));
            // Lines whose sample was already taken keep their flag when the request is saved again.
            List<string> taken = new List<string>();
            // The taken tests have to be read before the deletes below, because the deletes remove
            // the rows that hold those flags.
            List<List<string>> r = DataAccess.ExecQuary("select test from requestd where ref=? and flag=1", App.TransName, new object[] { rf });
            for (int i = 1; i < r.Count; i++) taken.Add(r[i][0]);
            DataAccess.Exec("delete from request where ref=?", App.TransName, new object[] { rf });
            DataAccess.Exec("delete from requestd where ref=?", App.TransName, new object[] { rf });
            // The header is always inserted with flag 0, and it stores the total, discount and net
            // as shown after Calc.
            DataAccess.Exec("insert into request(ref,lab,patient,pdesc,doctor,edate,phone,address,total,discv,amount,person,flag,company) values(?,?,?,?,?,?,?,?,?,?,?,?,0,?)", App.TransName,
                new object[] { rf, lab, Num(Pat.Text), Pdesc.Text, doctor, Edate.Value.Date, Phone.Text, Address.Text, Dbl(Total.Text), Dbl(Disc.Text), Dbl(Amount.Text),
                    Num(DataBase.GetComboSelection(Cperson)), company });
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow row = grid1.Rows[i];
                string test = row.Tag.ToString();
                // Each line copies the request's lab, date, company and doctor. It gets flag 1
                // only when its test ref was in the taken list, so a re-added test that was not
                // taken starts at 0.
                DataAccess.Exec("insert into requestd(ref,lab,test,descx,price,flag,edate,company,doctor) values(?,?,?,?,?,?,?,?,?)", App.TransName,
                    new object[] { rf, lab, Num(test), row.Cells[0].Value.ToString(), Dbl(row.Cells[1].Value), taken.Contains(test) ? 1L : 0L, Edate.Value.Date, company, doctor });
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The input dialog writes into a throwaway TextBox. An empty result loads nothing.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            TextBox t = new TextBox();
            input i = new input(t);
            i.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }

        /// <summary>
        /// Rows are removed only when a ref is loaded and Wind.Assert() returns true. The form is
        /// then cleared.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Ref.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from request where ref=?", App.TransName, new object[] { Num(Ref.Text) });
                DataAccess.Exec("delete from requestd where ref=?", App.TransName, new object[] { Num(Ref.Text) });
                Clear();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void SetLabel(Label l, string name, string ar, string en, int x, int y, int w)
        {
            l.ForeColor = Color.White;
            l.BackColor = Color.Transparent;
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(w, 16);
            l.Tag = ar;
            l.Text = en;
        }

        /// <summary>
        /// Every text box and combo gets the same height of 21, so only its position and width
        /// vary.
        /// </summary>
        private void SetBox(Control c, string name, int x, int y, int w)
        {
            c.Location = new Point(x, y);
            c.Name = name;
            c.Size = new Size(w, 21);
        }

        /// <summary>
        /// Every button is flat, lavender and bold. Tag keeps the Arabic caption and Text the
        /// English one.
        /// </summary>
        private void SetButton(Button b, string name, string ar, string en, int x, int y, int w, int h)
        {
            b.BackColor = Color.Lavender;
            b.FlatStyle = FlatStyle.Flat;
            b.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(w, h);
            b.Tag = ar;
            b.Text = en;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            label12 = new Label();
            label13 = new Label();
            Ref = new TextBox();
            Edate = new DateTimePicker();
            Clab = new ComboBox();
            Pat = new TextBox();
            Payee = new Button();
            Add = new Button();
            Pdesc = new TextBox();
            Phone = new TextBox();
            Address = new TextBox();
            Cdoctor = new ComboBox();
            Ccompany = new ComboBox();
            Cperson = new ComboBox();
            Ctest = new ComboBox();
            AddTest = new Button();
            grid1 = new DataGridView();
            Total = new Label();
            Disc = new TextBox();
            Amount = new Label();
            New = new Button();
            Save = new Button();
            Search = new Button();
            Delete = new Button();
            ((ISupportInitialize)grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(label2);
            Cap.Controls.Add(label3);
            Cap.Controls.Add(label4);
            Cap.Controls.Add(label5);
            Cap.Controls.Add(label6);
            Cap.Controls.Add(label7);
            Cap.Controls.Add(label8);
            Cap.Controls.Add(label9);
            Cap.Controls.Add(label10);
            Cap.Controls.Add(label11);
            Cap.Controls.Add(label12);
            Cap.Controls.Add(label13);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(720, 500);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(690, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(260, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "الطلبات";
            Head.Text = "Requests";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الرقم", "Ref", 20, 40, 80);
            SetLabel(label2, "label2", "التاريخ", "Date", 20, 66, 80);
            SetLabel(label3, "label3", "المختبر", "Lab", 20, 92, 80);
            SetLabel(label4, "label4", "المريض", "Patient Ref", 20, 118, 80);
            SetLabel(label5, "label5", "الإسم", "Name", 20, 144, 80);
            SetLabel(label6, "label6", "تليفون", "Phone", 20, 170, 80);
            SetLabel(label7, "label7", "العنوان", "Address", 20, 196, 80);
            SetLabel(label8, "label8", "الطبيب", "Doctor", 20, 222, 80);
            SetLabel(label9, "label9", "الشركة", "Company", 20, 248, 80);
            SetLabel(label10, "label10", "المسئول", "Analyst", 20, 274, 80);
            SetLabel(label11, "label11", "الإختبار", "Test", 370, 40, 60);
            SetLabel(label12, "label12", "الإجمالي / الخصم", "Total / Disc", 370, 380, 100);
            SetLabel(label13, "label13", "الصافي", "Net", 370, 406, 100);
            SetBox(Ref, "Ref", 105, 38, 80);
            Ref.ReadOnly = true;
            SetBox(Edate, "Edate", 105, 64, 130);
            Clab.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Clab, "Clab", 105, 90, 240);
            SetBox(Pat, "Pat", 105, 116, 80);
            Pat.TextChanged += new EventHandler(Pat_TextChanged);
            SetButton(Payee, "Payee", "", "...", 190, 115, 30, 22);
            Payee.Click += new EventHandler(Payee_Click);
            SetButton(Add, "Add", "+", "+", 225, 115, 30, 22);
            Add.Click += new EventHandler(Add_Click);
            SetBox(Pdesc, "Pdesc", 105, 142, 240);
            SetBox(Phone, "Phone", 105, 168, 240);
            SetBox(Address, "Address", 105, 194, 240);
            Cdoctor.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Cdoctor, "Cdoctor", 105, 220, 240);
            Ccompany.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Ccompany, "Ccompany", 105, 246, 240);
            Cperson.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Cperson, "Cperson", 105, 272, 240);
            Ctest.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Ctest, "Ctest", 435, 38, 200);
            SetButton(AddTest, "AddTest", "إضافة", "Add", 640, 37, 60, 22);
            AddTest.Click += new EventHandler(AddTest_Click);
            grid1.AllowUserToAddRows = false;
            grid1.BackgroundColor = Color.Gainsboro;
            grid1.Location = new Point(370, 66);
            grid1.Name = "grid1";
            grid1.RowHeadersWidth = 25;
            grid1.Size = new Size(330, 300);
            grid1.CellEndEdit += new DataGridViewCellEventHandler(grid1_CellEndEdit);
            grid1.DoubleClick += new EventHandler(grid1_DoubleClick);
            SetLabel(Total, "Total", "", "", 475, 380, 100);
            SetBox(Disc, "Disc", 580, 378, 80);
            Disc.TextChanged += new EventHandler(Changed);
            SetLabel(Amount, "Amount", "", "", 475, 406, 100);
            SetButton(New, "New", "جديد", "New", 20, 430, 83, 46);
            New.Click += new EventHandler(New_Click);
            SetButton(Save, "Save", "حفظ", "Save", 105, 430, 83, 46);
            Save.Click += new EventHandler(Save_Click);
            SetButton(Search, "Search", "بحث", "Search", 190, 430, 83, 46);
            Search.Click += new EventHandler(Search_Click);
            SetButton(Delete, "Delete", "حذف", "Delete", 275, 430, 83, 46);
            Delete.Click += new EventHandler(Delete_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(720, 500);
            Controls.Add(Ref);
            Controls.Add(Edate);
            Controls.Add(Clab);
            Controls.Add(Pat);
            Controls.Add(Payee);
            Controls.Add(Add);
            Controls.Add(Pdesc);
            Controls.Add(Phone);
            Controls.Add(Address);
            Controls.Add(Cdoctor);
            Controls.Add(Ccompany);
            Controls.Add(Cperson);
            Controls.Add(Ctest);
            Controls.Add(AddTest);
            Controls.Add(grid1);
            Controls.Add(Total);
            Controls.Add(Disc);
            Controls.Add(Amount);
            Controls.Add(New);
            Controls.Add(Save);
            Controls.Add(Search);
            Controls.Add(Delete);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Requests";
            Text = "Requests";
            ((ISupportInitialize)grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
