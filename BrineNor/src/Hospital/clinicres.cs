/*
 * Books and cancels clinic reservations in the reserve table of TransName. Choosing a clinic loads
 * its doctors from clinicdoctor and selects the first one. Choosing a doctor loads that doctor's
 * fee into Price. Any change of clinic, doctor or date reruns GetRes, which lists the open
 * bookings. The patient is found by number, through the browse dialog, by double-clicking a name
 * that matches the typed prefix, or by registering a new one with Add. Save inserts a row with
 * flag 0, and Delete removes the grid row whose serial GetRes kept in its Tag.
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
    /// Clinic reservations (table reserve in TransName): a patient, or a typed name for someone
    /// not yet registered (patient 0), booked with a doctor of a clinic on a day. The visit form
    /// lists the day's rows with flag=0 and sets flag=1 when the visit is saved.
    /// </summary>
    public class clinicres : Form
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
        private ComboBox Cclinic;
        private ComboBox Cdoctors;
        private DateTimePicker Edate;
        private TextBox Pat;
        private Button Payee;
        private Button Add;
        private TextBox Description;
        private ListBox listBox1;
        private TextBox Price;
        private TextBox Comment;
        private DataGridView grid1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;

        public clinicres()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillCombo(Cclinic, "clinics", App.AlDataName);
            if (App.Lang == 0)
            {
                grid1.Columns.Add("", "المريض");
                grid1.Columns.Add("", "القيمة");
                grid1.Columns.Add("", "ملاحظات");
            }
            else
            {
                grid1.Columns.Add("", "Patient");
                grid1.Columns.Add("", "Fee");
                grid1.Columns.Add("", "Comment");
            }
            grid1.Columns[0].Width = 160;
            grid1.Columns[1].Width = 60;
            grid1.Columns[2].Width = 120;
        }

        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        private void Cclinic_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The doctor list is rebuilt from scratch for each clinic.
            Cdoctors.Items.Clear();
            Cdoctors.Text = "";
            List<List<string>> r = DataAccess.ExecQuary("select serial,descx from clinicdoctor where ref=?", App.AlDataName, new object[] { Num(DataBase.GetComboSelection(Cclinic)) });
            for (int i = 1; i < r.Count; i++)
                Cdoctors.Items.Add(new Item(r[i][0], r[i][0], r[i][1]));
            // Selecting the first doctor fires Cdoctors_SelectedIndexChanged, which loads the fee
            // and the list. The call to GetRes below also covers a clinic with no doctors, where
            // the grid is left empty.
            if (Cdoctors.Items.Count > 0) Cdoctors.SelectedIndex = 0;
            GetRes();
        }

        private void Cdoctors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The fee is looked up by both the clinic ref and the doctor serial.
            Price.Text = DataAccess.ExecVal("select price from clinicdoctor where ref=? and serial=?", App.AlDataName,
                new object[] { Num(DataBase.GetComboSelection(Cclinic)), Num(DataBase.GetComboSelection(Cdoctors)) });
            GetRes();
        }

        private void Edate_ValueChanged(object sender, EventArgs e)
        {
            GetRes();
        }

        /// <summary>
        /// Lists the open reservations of the chosen doctor on the chosen day.
        /// </summary>
        public void GetRes()
        {
            grid1.Rows.Clear();
            if (Cdoctors.SelectedItem == null) return;
            // Only rows with flag=0 are listed. Edate.Value.Date drops the time, so it matches the
            // day that Save writes.
            List<List<string>> r = DataAccess.ExecQuary("select serial,descx,price,comment from reserve where flag=0 and doctor=? and edate=?", App.TransName,
                new object[] { Num(DataBase.GetComboSelection(Cdoctors)), Edate.Value.Date });
            for (int i = 1; i < r.Count; i++)
            {
                int n = grid1.Rows.Add();
                // The serial is kept in the row Tag for Delete_Click.
                grid1.Rows[n].Tag = r[i][0];
                grid1.Rows[n].Cells[0].Value = r[i][1];
                grid1.Rows[n].Cells[1].Value = r[i][2];
                grid1.Rows[n].Cells[2].Value = r[i][3];
            }
        }

        /// <summary>
        /// Clears only the patient fields, so the clinic, doctor, date and fee stay set and several
        /// bookings can be made for the same doctor and day.
        /// </summary>
        private void Clear()
        {
            Pat.Text = "";
            Description.Text = "";
            Comment.Text = "";
            Description.Focus();
        }

        private void Pat_TextChanged(object sender, EventArgs e)
        {
            // A number of 0 or non-numeric text leaves Description alone, so a name typed for
            // someone not registered is not wiped.
            if (Num(Pat.Text) != 0)
                Description.Text = DataAccess.ExecVal("select descx from patient where ref=?", App.AlDataName, new object[] { Num(Pat.Text) });
        }

        private void Description_TextChanged(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
            if (Description.Text == "") return;
            // This is a prefix match, so typing Sa searches descx like Sa%. Setting Description
            // from Pat_TextChanged also runs this search.
            List<List<string>> r = DataAccess.ExecQuary("select ref,descx from patient where descx like ?", App.AlDataName, new object[] { Description.Text + "%" });
            for (int i = 1; i < r.Count; i++)
                listBox1.Items.Add(new Item(r[i][0], r[i][0], r[i][1]));
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            // Setting Pat runs Pat_TextChanged, which replaces the typed name with the registered
            // one.
            if (listBox1.SelectedItem != null) Pat.Text = ((Item)listBox1.SelectedItem).Ref;
        }

        private void Payee_Click(object sender, EventArgs e)
        {
            brox b = new brox("patient", App.AlDataName);
            b.ShowDialog();
            if (App.Choices != null && App.Choices.Count > 0) Pat.Text = App.Choices[0].Ref;
        }

        private void Add_Click(object sender, EventArgs e)
        {
            patient p = new patient();
            // The new patient form starts with the typed name. After it closes, the first entry of
            // App.Choices becomes Pat when there is one.
            p.Description.Text = Description.Text;
            p.ShowDialog();
            if (App.Choices.Count > 0) Pat.Text = App.Choices[0].Ref;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Description.Text == "" || Cdoctors.SelectedItem == null)
            {
                MessageBox.Show("Name And Doctor Should Be Defined");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // pat is 0 when only a name was typed, so the one-per-day delete below is skipped and
            // the same name can be booked more than once.
            long pat = Num(Pat.Text);
            double price;
            // Unparsable fee text is saved as 0.
            double.TryParse(Price.Text, out price);
            // A registered patient keeps one reservation per doctor and day.
            if (pat != 0)
                DataAccess.Exec("delete from reserve where flag=0 and patient=? and doctor=? and edate=?", App.TransName,
                    new object[] { pat, Num(DataBase.GetComboSelection(Cdoctors)), Edate.Value.Date });
            // flag is written as 0, so the row appears in GetRes until the visit form sets it to
            // 1.
            DataAccess.Exec("insert into reserve(patient,edate,doctor,comment,descx,flag,clinic,price) values(?,?,?,?,?,0,?,?)", App.TransName,
                new object[] { pat, Edate.Value.Date, Num(DataBase.GetComboSelection(Cdoctors)), Comment.Text, Description.Text,
                    Num(DataBase.GetComboSelection(Cclinic)), price });
            // Clear and then GetRes, so the new booking shows in the list and the form is ready
            // for the next name.
            Clear();
            GetRes();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // The serial comes from the Tag that GetRes set, and the row is deleted outright
            // rather than flagged.
            if (grid1.CurrentRow != null && grid1.CurrentRow.Tag != null && Wind.Assert())
            {
                DataAccess.Exec("delete from reserve where serial=?", App.TransName, new object[] { Num(grid1.CurrentRow.Tag.ToString()) });
                GetRes();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Adds the label to Cap itself, which is why InitializeComponent adds only Cls and Head to
        /// Cap directly. Every label is 80 wide unless it is resized afterwards.
        /// </summary>
        private void AddLabel(Label l, string name, string ar, string en, int x, int y)
        {
            l.ForeColor = Color.White;
            l.BackColor = Color.Transparent;
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(80, 16);
            l.Tag = ar;
            l.Text = en;
            Cap.Controls.Add(l);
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
        /// Cap is added last, which puts it behind the inputs it covers. The grid is read-only,
        /// selects full rows and has no blank entry row, so every row comes from GetRes and carries
        /// a Tag.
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
            Cclinic = new ComboBox();
            Cdoctors = new ComboBox();
            Edate = new DateTimePicker();
            Pat = new TextBox();
            Payee = new Button();
            Add = new Button();
            Description = new TextBox();
            listBox1 = new ListBox();
            Price = new TextBox();
            Comment = new TextBox();
            grid1 = new DataGridView();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            ((ISupportInitialize)grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(720, 480);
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
            Head.Tag = "حجز كشف";
            Head.Text = "Clinic Reservations";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            AddLabel(label1, "label1", "العيادة", "Clinic", 20, 40);
            AddLabel(label2, "label2", "الطبيب", "Doctor", 20, 66);
            AddLabel(label3, "label3", "التاريخ", "Date", 20, 92);
            AddLabel(label4, "label4", "رقم المريض", "Patient Ref", 20, 130);
            AddLabel(label5, "label5", "الإسم", "Name", 20, 156);
            AddLabel(label6, "label6", "القيمة", "Fee", 20, 330);
            AddLabel(label7, "label7", "ملاحظات", "Comment", 20, 356);
            AddLabel(label8, "label8", "الحجز الحالي", "Current Reservations", 380, 40);
            label8.Size = new Size(200, 16);
            Cclinic.DropDownStyle = ComboBoxStyle.DropDownList;
            Cclinic.Location = new Point(105, 38);
            Cclinic.Name = "Cclinic";
            Cclinic.Size = new Size(250, 21);
            Cclinic.SelectedIndexChanged += new EventHandler(Cclinic_SelectedIndexChanged);
            Cdoctors.DropDownStyle = ComboBoxStyle.DropDownList;
            Cdoctors.Location = new Point(105, 64);
            Cdoctors.Name = "Cdoctors";
            Cdoctors.Size = new Size(250, 21);
            Cdoctors.SelectedIndexChanged += new EventHandler(Cdoctors_SelectedIndexChanged);
            Edate.Location = new Point(105, 90);
            Edate.Name = "Edate";
            Edate.Size = new Size(130, 20);
            Edate.ValueChanged += new EventHandler(Edate_ValueChanged);
            Pat.Location = new Point(105, 128);
            Pat.Name = "Pat";
            Pat.Size = new Size(90, 20);
            Pat.TextChanged += new EventHandler(Pat_TextChanged);
            SetButton(Payee, "Payee", "", "...", 200, 127, 30, 22);
            Payee.Click += new EventHandler(Payee_Click);
            SetButton(Add, "Add", "+", "+", 235, 127, 30, 22);
            Add.Click += new EventHandler(Add_Click);
            Description.Location = new Point(105, 154);
            Description.Name = "Description";
            Description.Size = new Size(250, 20);
            Description.TextChanged += new EventHandler(Description_TextChanged);
            listBox1.Location = new Point(105, 180);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(250, 140);
            listBox1.DoubleClick += new EventHandler(listBox1_DoubleClick);
            Price.Location = new Point(105, 328);
            Price.Name = "Price";
            Price.Size = new Size(90, 20);
            Comment.Location = new Point(105, 354);
            Comment.Name = "Comment";
            Comment.Size = new Size(250, 20);
            SetButton(New, "New", "جديد", "New", 105, 395, 83, 46);
            New.Click += new EventHandler(New_Click);
            SetButton(Save, "Save", "حفظ", "Save", 190, 395, 83, 46);
            Save.Click += new EventHandler(Save_Click);
            SetButton(Delete, "Delete", "إلغاء الحجز", "Cancel", 275, 395, 83, 46);
            Delete.Click += new EventHandler(Delete_Click);
            grid1.AllowUserToAddRows = false;
            grid1.BackgroundColor = Color.Gainsboro;
            grid1.Location = new Point(380, 64);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.RowHeadersWidth = 25;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new Size(320, 396);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(720, 480);
            Controls.Add(Cclinic);
            Controls.Add(Cdoctors);
            Controls.Add(Edate);
            Controls.Add(Pat);
            Controls.Add(Payee);
            Controls.Add(Add);
            Controls.Add(Description);
            Controls.Add(listBox1);
            Controls.Add(Price);
            Controls.Add(Comment);
            Controls.Add(New);
            Controls.Add(Save);
            Controls.Add(Delete);
            Controls.Add(grid1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "clinicres";
            Text = "clinicres";
            ((ISupportInitialize)grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
