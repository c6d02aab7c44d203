/*
 * Edits one surgery invoice at a time: a header row in cinv and its numbered lines in cinvd, both
 * keyed by the same ref in TransName. Entering a patient number fills the name, company and doctor
 * from the patient table. Picking a surgery package appends a priced line and sets the currency
 * and rate. Editing the fees, the discount or a grid cell reruns Calc, and Save reruns it once
 * more before writing so the stored totals match the lines. GetRec loads a saved invoice back,
 * Save replaces it whole, and Delete removes the rows in both tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Hospital
{
    /// <summary>
    /// Surgery invoices (tables cinv and cinvd in TransName). The patient is kept in guest, the
    /// paying company in payee and place, the surgeon in doctor with his fee in docfees. The
    /// hospital report and the account statements read these rows.
    /// </summary>
    public class cinvoice : Form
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
        private TextBox Ref;
        private DateTimePicker Edate;
        private TextBox Pat;
        private Button Payee;
        private Label Description;
        private ComboBox Cplace;
        private ComboBox Cdoctors;
        private ComboBox Csurgery;
        private DataGridView grid1;
        private TextBox DocFees;
        private TextBox Disc;
        private Label Total;
        private Label Amount;
        private ComboBox Curr;
        private TextBox Rate;
        private Button New;
        private Button Save;
        private Button Search;
        private Button Delete;
        private IContainer components = null;

        public cinvoice()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cplace, "5");
            DataBase.FillType(Cdoctors, "9");
            DataBase.FillCombo(Csurgery, "package", App.AlDataName);
            DataBase.FillCurr(Curr);
            if (App.Lang == 0)
            {
                grid1.Columns.Add("", "البيان");
                grid1.Columns.Add("", "السعر");
                grid1.Columns.Add("", "الكمية");
                grid1.Columns.Add("", "الإجمالي");
            }
            else
            {
                grid1.Columns.Add("", "Description");
                grid1.Columns.Add("", "Price");
                grid1.Columns.Add("", "Qty");
                grid1.Columns.Add("", "Total");
            }
            grid1.Columns[0].Width = 250;
            // Calc always overwrites cell 3 with price times qty, so the user cannot edit it.
            grid1.Columns[3].ReadOnly = true;
            // Clear sets the blank defaults and computes the zero totals, so Total and Amount show
            // 0 from the start.
            Clear();
        }

        /// <summary>
        /// Returns 0 for empty or non-numeric text because TryParse leaves n at 0, so bad input
        /// becomes 0 instead of raising an exception.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// Null or unparsable values give 0.0, which lets Calc and Save treat blank grid cells as
        /// zero.
        /// </summary>
        private static double Dbl(object o)
        {
            double d;
            double.TryParse(o == null ? "" : o.ToString(), out d);
            return d;
        }

        /// <summary>
        /// Resets the form to a blank unsaved invoice, and Save treats the empty Ref as new.
        /// Setting Curr to its first entry can fire Curr_SelectedIndexChanged, and the next line
        /// then replaces that rate with 1.
        /// </summary>
        private void Clear()
        {
            Ref.Text = "";
            Edate.Value = DateTime.Now;
            Pat.Text = "";
            Description.Text = "";
            Cplace.SelectedIndex = -1;
            Cdoctors.SelectedIndex = -1;
            Csurgery.SelectedIndex = -1;
            grid1.Rows.Clear();
            DocFees.Text = "0";
            Disc.Text = "0";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
            Calc();
        }

        /// <summary>
        /// Total is the lines plus the doctor's fee; Amount is Total less the discount.
        /// </summary>
        private void Calc()
        {
            // The fees start the sum and each line adds price times qty. For example, fees 300
            // plus one line of 500 x 2 = 1000 gives Total 1300, and a discount of 100 gives Amount
            // 1200.
            double t = Dbl(DocFees.Text);
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow row = grid1.Rows[i];
                // The blank entry row at the bottom of the grid is skipped, so it gets no total.
                if (row.IsNewRow) continue;
                row.Cells[3].Value = Dbl(row.Cells[1].Value) * Dbl(row.Cells[2].Value);
                t += Dbl(row.Cells[3].Value);
            }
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

        private void Pat_TextChanged(object sender, EventArgs e)
        {
            // The name is cleared first, so Description stays empty when the number is zero or
            // unknown, and Save refuses to write without it.
            Description.Text = "";
            if (Num(Pat.Text) == 0) return;
            List<List<string>> r = DataAccess.ExecQuary("select descx,place,doctor from patient where ref=?", App.AlDataName, new object[] { Num(Pat.Text) });
            // Results are read from index 1, so index 0 is not a data row, and fewer than two
            // entries means no match.
            if (r.Count < 2) return;
            Description.Text = r[1][0];
            DataBase.SetComboSelection(Cplace, r[1][1]);
            // The doctor is taken from the patient only when none is chosen yet, so a doctor
            // already picked on the form is kept.
            if (Cdoctors.SelectedIndex == -1) DataBase.SetComboSelection(Cdoctors, r[1][2]);
        }

        private void Payee_Click(object sender, EventArgs e)
        {
            brox b = new brox("patient", App.AlDataName);
            b.ShowDialog();
            // Only the first choice is used. Setting Pat.Text runs Pat_TextChanged, which fills
            // the name and company.
            if (App.Choices != null && App.Choices.Count > 0) Pat.Text = App.Choices[0].Ref;
        }

        private void Csurgery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each selection appends a new line, so choosing the same package twice adds it twice.
            if (Csurgery.SelectedItem == null) return;
            Item it = (Item)Csurgery.SelectedItem;
            List<List<string>> r = DataAccess.ExecQuary("select descx,amount,curr,rate from package where ref=?", App.AlDataName, new object[] { Num(it.Ref) });
            if (r.Count < 2) return;
            int n = grid1.Rows.Add();
            grid1.Rows[n].Cells[0].Value = r[1][0];
            grid1.Rows[n].Cells[1].Value = r[1][1];
            grid1.Rows[n].Cells[2].Value = 1;
            // Changing the currency can set Rate through Curr_SelectedIndexChanged, but the
            // package's own rate is written after it and wins.
            DataBase.SetComboSelection(Curr, r[1][2]);
            Rate.Text = r[1][3];
            Calc();
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        public void GetRec(string rf)
        {
            // Clear runs first, so an unknown ref leaves a blank form instead of the previous
            // invoice.
            Clear();
            List<List<string>> r = DataAccess.ExecQuary("select ref,[date],guest,payee,doctor,docfees,disc,curr,rate from cinv where ref=?", App.TransName, new object[] { Num(rf) });
            if (r.Count < 2) return;
            Ref.Text = r[1][0];
            DateTime d;
            if (DateTime.TryParse(r[1][1], out d)) Edate.Value = d;
            // Pat is set before the combo boxes because its change handler fills the company and
            // doctor from the patient, and the stored values set next replace them.
            Pat.Text = r[1][2];
            DataBase.SetComboSelection(Cplace, r[1][3]);
            DataBase.SetComboSelection(Cdoctors, r[1][4]);
            DocFees.Text = r[1][5];
            Disc.Text = r[1][6];
            DataBase.SetComboSelection(Curr, r[1][7]);
            Rate.Text = r[1][8];
            // Lines come back sorted by item, the number from 1 upward that Save gives each grid
            // row, so the saved order returns.
            r = DataAccess.ExecQuary("select descx,price,qty from cinvd where ref=? order by item", App.TransName, new object[] { Num(rf) });
            for (int i = 1; i < r.Count; i++)
            {
                int n = grid1.Rows.Add();
                grid1.Rows[n].Cells[0].Value = r[i][0];
                grid1.Rows[n].Cells[1].Value = r[i][1];
                grid1.Rows[n].Cells[2].Value = r[i][2];
            }
            Calc();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // An empty Description means the patient number did not resolve in Pat_TextChanged.
            if (Description.Text == "")
            {
                MessageBox.Show("Patient Not Defined");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // EndEdit commits a cell still being typed, so Calc and the inserts see its value.
            grid1.EndEdit();
            Calc();
            if (Ref.Text == "")
                Ref.Text = (Num(DataAccess.ExecVal("select max(ref) from cinv", App.TransName)) + 1).ToString();
            long rf = Num(Ref.Text);
            double rate = Dbl(Rate.Text);
            // A zero or unparsable rate is stored as 1.
            if (rate == 0) rate = 1;
            long place = Num(DataBase.GetComboSelection(Cplace));
            // Saving deletes the header and all lines for this ref and then inserts them again, so
            // edited and removed lines are replaced whole.
            DataAccess.Exec("delete from cinv where ref=?", App.TransName, new object[] { rf });
            DataAccess.Exec("delete from cinvd where ref=?", App.TransName, new object[] { rf });
            // place fills both the payee and place columns, and id, unit and the three tax columns
            // get fixed empty or zero values.
            DataAccess.Exec("insert into cinv(ref,id,[date],guest,[unit],payee,place,doctor,docfees,total,disc,stax,atax,dtax,amount,curr,rate,descx) values(?,0,?,?,'',?,?,?,?,?,?,0,0,0,?,?,?,?)", App.TransName,
                new object[] { rf, Edate.Value.Date, Num(Pat.Text), place, place, Num(DataBase.GetComboSelection(Cdoctors)), Dbl(DocFees.Text),
                    Dbl(Total.Text), Dbl(Disc.Text), Dbl(Amount.Text), Num(DataBase.GetComboSelection(Curr)), rate, Description.Text });
            long item = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow row = grid1.Rows[i];
                // Rows without a description are skipped before item is incremented, so the
                // numbering stays consecutive from 1.
                if (row.IsNewRow || row.Cells[0].Value == null) continue;
                item++;
                DataAccess.Exec("insert into cinvd(ref,edate,item,descx,price,qty,total) values(?,?,?,?,?,?,?)", App.TransName,
                    new object[] { rf, Edate.Value.Date, item, row.Cells[0].Value.ToString(), Dbl(row.Cells[1].Value), Dbl(row.Cells[2].Value), Dbl(row.Cells[3].Value) });
            }
            Cursor = Cursors.Default;
        }

        private void Search_Click(object sender, EventArgs e)
        {
            TextBox t = new TextBox();
            input i = new input(t);
            i.ShowDialog();
            // An empty entry leaves the form unchanged.
            if (t.Text != "") GetRec(t.Text);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Both the header and the lines are removed only when a ref is loaded and Wind.Assert
            // returns true.
            if (Ref.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from cinv where ref=?", App.TransName, new object[] { Num(Ref.Text) });
                DataAccess.Exec("delete from cinvd where ref=?", App.TransName, new object[] { Num(Ref.Text) });
                Clear();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Tag keeps the ar caption and Text the en caption, and every label is 16 high.
        /// </summary>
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

        private void SetBox(Control c, string name, int x, int y, int w)
        {
            c.Location = new Point(x, y);
            c.Name = name;
            c.Size = new Size(w, 21);
        }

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

        /// <summary>
        /// Cap is added to Controls last, which puts it at the back of the z-order, so the inputs
        /// lying over its 700x500 area stay visible and clickable.
        /// </summary>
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
            Ref = new TextBox();
            Edate = new DateTimePicker();
            Pat = new TextBox();
            Payee = new Button();
            Description = new Label();
            Cplace = new ComboBox();
            Cdoctors = new ComboBox();
            Csurgery = new ComboBox();
            grid1 = new DataGridView();
            DocFees = new TextBox();
            Disc = new TextBox();
            Total = new Label();
            Amount = new Label();
            Curr = new ComboBox();
            Rate = new TextBox();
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
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(700, 500);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(670, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(250, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "فواتير الجراحة";
            Head.Text = "Surgery Invoices";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الرقم", "Ref", 20, 40, 80);
            SetLabel(label2, "label2", "التاريخ", "Date", 20, 66, 80);
            SetLabel(label3, "label3", "المريض", "Patient", 20, 92, 80);
            SetLabel(label4, "label4", "الجهة", "Company", 360, 40, 80);
            SetLabel(label5, "label5", "الطبيب", "Doctor", 360, 66, 80);
            SetLabel(label6, "label6", "الجراحة", "Surgery", 360, 92, 80);
            SetLabel(label7, "label7", "أتعاب الطبيب", "Doctor Fees", 20, 380, 80);
            SetLabel(label8, "label8", "الخصم", "Discount", 20, 406, 80);
            SetLabel(label9, "label9", "الإجمالي", "Total", 230, 380, 70);
            SetLabel(label10, "label10", "الصافي", "Net", 230, 406, 70);
            SetLabel(label11, "label11", "العملة", "Currency", 430, 380, 70);
            SetLabel(label12, "label12", "سعر الصرف", "Rate", 430, 406, 70);
            SetBox(Ref, "Ref", 105, 38, 80);
            Ref.ReadOnly = true;
            SetBox(Edate, "Edate", 105, 64, 130);
            SetBox(Pat, "Pat", 105, 90, 70);
            Pat.TextChanged += new EventHandler(Pat_TextChanged);
            SetButton(Payee, "Payee", "", "...", 180, 89, 30, 22);
            Payee.Click += new EventHandler(Payee_Click);
            SetLabel(Description, "Description", "", "", 215, 92, 140);
            Cplace.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Cplace, "Cplace", 445, 38, 235);
            Cdoctors.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Cdoctors, "Cdoctors", 445, 64, 235);
            Csurgery.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Csurgery, "Csurgery", 445, 90, 235);
            Csurgery.SelectedIndexChanged += new EventHandler(Csurgery_SelectedIndexChanged);
            grid1.BackgroundColor = Color.Gainsboro;
            grid1.Location = new Point(20, 125);
            grid1.Name = "grid1";
            grid1.RowHeadersWidth = 25;
            grid1.Size = new Size(660, 240);
            grid1.CellEndEdit += new DataGridViewCellEventHandler(grid1_CellEndEdit);
            SetBox(DocFees, "DocFees", 105, 378, 100);
            DocFees.TextChanged += new EventHandler(Changed);
            SetBox(Disc, "Disc", 105, 404, 100);
            Disc.TextChanged += new EventHandler(Changed);
            SetLabel(Total, "Total", "", "", 305, 380, 110);
            SetLabel(Amount, "Amount", "", "", 305, 406, 110);
            Curr.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Curr, "Curr", 505, 378, 175);
            Curr.SelectedIndexChanged += new EventHandler(Curr_SelectedIndexChanged);
            SetBox(Rate, "Rate", 505, 404, 80);
            SetButton(New, "New", "جديد", "New", 250, 440, 83, 46);
            New.Click += new EventHandler(New_Click);
            SetButton(Save, "Save", "حفظ", "Save", 335, 440, 83, 46);
            Save.Click += new EventHandler(Save_Click);
            SetButton(Search, "Search", "بحث", "Search", 420, 440, 83, 46);
            Search.Click += new EventHandler(Search_Click);
            SetButton(Delete, "Delete", "حذف", "Delete", 505, 440, 83, 46);
            Delete.Click += new EventHandler(Delete_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(700, 500);
            Controls.Add(Ref);
            Controls.Add(Edate);
            Controls.Add(Pat);
            Controls.Add(Payee);
            Controls.Add(Description);
            Controls.Add(Cplace);
            Controls.Add(Cdoctors);
            Controls.Add(Csurgery);
            Controls.Add(grid1);
            Controls.Add(DocFees);
            Controls.Add(Disc);
            Controls.Add(Total);
            Controls.Add(Amount);
            Controls.Add(Curr);
            Controls.Add(Rate);
            Controls.Add(New);
            Controls.Add(Save);
            Controls.Add(Search);
            Controls.Add(Delete);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "cinvoice";
            Text = "cinvoice";
            ((ISupportInitialize)grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
