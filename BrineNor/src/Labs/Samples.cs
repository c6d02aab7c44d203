/*
 * Lists a request's open tests, turns each ticked one into a sample row, and shows the samples of
 * the picked day. Go_Click reads the request header into the Lab, Patient, Doctor and Company
 * fields and fills grid1, keeping each test id in the row Tag. Save_Click relies on those fields
 * and on Pdesc being filled, so Load must run first. After saving, the request is reloaded so
 * taken tests drop out of grid1, and LoadDay refreshes grid2 for the Edate day.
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
    /// Taking samples for a lab request: the request's open tests (requestd, flag=0, TransName)
    /// are listed; each ticked test gets a sample row with its barcode (table samples in
    /// AlDataName) and its request line is marked taken (flag=1). The day's samples are listed.
    /// </summary>
    public class Samples : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox Request;
        private Button Go;
        private Label Pdesc;
        private DateTimePicker Edate;
        private ComboBox Cperson;
        private DataGridView grid1;
        private DataGridView grid2;
        private Button Save;
        private IContainer components = null;
        /// <summary>
        /// Header values of the loaded request, set by Go_Click and copied into every sample that
        /// Save_Click inserts. They keep their last values when a later Load finds no request.
        /// </summary>
        private long Lab, Patient, Doctor, Company;

        public Samples()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cperson, "13");
            // The tick column is added first so it becomes column 0, and the test name and barcode
            // become columns 1 and 2. Save_Click reads all three by these indexes.
            grid1.Columns.Add(new DataGridViewCheckBoxColumn());
            if (App.Lang == 0)
            {
                grid1.Columns[0].HeaderText = "سحب";
                grid1.Columns.Add("", "الإختبار");
                grid1.Columns.Add("", "الباركود");
                grid2.Columns.Add("", "الباركود");
                grid2.Columns.Add("", "المريض");
                grid2.Columns.Add("", "الإختبار");
            }
            else
            {
                grid1.Columns[0].HeaderText = "Take";
                grid1.Columns.Add("", "Test");
                grid1.Columns.Add("", "Barcode");
                grid2.Columns.Add("", "Barcode");
                grid2.Columns.Add("", "Patient");
                grid2.Columns.Add("", "Test");
            }
            grid1.Columns[0].Width = 40;
            grid1.Columns[1].Width = 180;
            grid1.Columns[1].ReadOnly = true;
            grid2.Columns[1].Width = 130;
            grid2.Columns[2].Width = 130;
            // Fills grid2 for the picker's starting date as the form opens.
            LoadDay();
        }

        /// <summary>
        /// Parses s as a long and yields 0 when s is empty, null, non-numeric or out of range. For
        /// example, "12a" gives 0, so the queries below look up ref 0 instead of failing.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        private void LoadDay()
        {
            grid2.Rows.Clear();
            // Only the date part of Edate is passed. Samples saved by Save_Click also store only
            // the date part, so they match whatever time the picker holds.
            List<List<string>> r = DataAccess.ExecQuary("select barcode,pdesc,tdesc from samples where edate=? order by ref", App.AlDataName, new object[] { Edate.Value.Date });
            // Data rows start at index 1, and row 0 of the query result is skipped, as in every
            // reader in these forms.
            for (int i = 1; i < r.Count; i++) grid2.Rows.Add(r[i][0], r[i][1], r[i][2]);
        }

        private void Edate_ValueChanged(object sender, EventArgs e)
        {
            LoadDay();
        }

        private void Go_Click(object sender, EventArgs e)
        {
            grid1.Rows.Clear();
            Pdesc.Text = "";
            List<List<string>> r = DataAccess.ExecQuary("select lab,patient,pdesc,doctor,company from request where ref=?", App.TransName, new object[] { Num(Request.Text) });
            // Fewer than two rows means no request matched. Pdesc then stays empty, which makes
            // Save_Click do nothing.
            if (r.Count < 2) return;
            Lab = Num(r[1][0]);
            Patient = Num(r[1][1]);
            Pdesc.Text = r[1][2];
            Doctor = Num(r[1][3]);
            Company = Num(r[1][4]);
            // Only lines with flag=0 are listed, so tests already taken for this request are left
            // out.
            r = DataAccess.ExecQuary("select test,descx from requestd where ref=? and flag=0", App.TransName, new object[] { Num(Request.Text) });
            for (int i = 1; i < r.Count; i++)
            {
                // Every open test starts ticked with an empty barcode. The test id goes into the
                // row Tag because no column holds it.
                int n = grid1.Rows.Add(true, r[i][1], "");
                grid1.Rows[n].Tag = r[i][0];
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // An empty Pdesc means no request is loaded, so there is no header to copy into
            // samples.
            if (Pdesc.Text == "") return;
            Cursor = Cursors.WaitCursor;
            // Commits a checkbox or barcode edit still in progress so the loop sees its value.
            grid1.EndEdit();
            long request = Num(Request.Text);
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow row = grid1.Rows[i];
                // Skips rows whose tick cell is not a true bool, including a null cell.
                if (!(row.Cells[0].Value is bool) || !(bool)row.Cells[0].Value) continue;
                // The next sample number is read again for each row, so rows saved in one click
                // get consecutive numbers. For example, a max of 40 gives 41 and then 42.
                long rf = Num(DataAccess.ExecVal("select max(ref) from samples", App.AlDataName)) + 1;
                // Without a printed label the sample number serves as its barcode.
                string barcode = row.Cells[2].Value == null || row.Cells[2].Value.ToString() == "" ? rf.ToString() : row.Cells[2].Value.ToString();
                // rlab receives the same Lab as lab, and res starts at 0. The results register
                // later sets res to the result number.
                DataAccess.Exec("insert into samples(ref,lab,edate,patient,pdesc,doctor,company,test,tdesc,barcode,person,request,rlab,res) values(?,?,?,?,?,?,?,?,?,?,?,?,?,0)", App.AlDataName,
                    new object[] { rf, Lab, Edate.Value.Date, Patient, Pdesc.Text, Doctor, Company, Num(row.Tag.ToString()), row.Cells[1].Value.ToString(), barcode,
                        Num(DataBase.GetComboSelection(Cperson)), request, Lab });
                // Setting flag=1 on the line is what removes the test from the next Load.
                DataAccess.Exec("update requestd set flag=1 where ref=? and test=?", App.TransName, new object[] { request, Num(row.Tag.ToString()) });
            }
            // Reloads the same request number so grid1 shows only the tests still open.
            Go_Click(null, null);
            LoadDay();
            Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Puts the ar caption in Tag and the en caption in Text, with a fixed height of 16.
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

        /// <summary>
        /// Gives every button the same flat Lavender look and bold Tahoma font, with the ar caption
        /// in Tag and the en caption in Text.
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

        /// <summary>
        /// The data controls are added to the form directly, and Cap, which holds the title and
        /// captions, is added last.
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
            Request = new TextBox();
            Go = new Button();
            Pdesc = new Label();
            Edate = new DateTimePicker();
            Cperson = new ComboBox();
            grid1 = new DataGridView();
            grid2 = new DataGridView();
            Save = new Button();
            ((ISupportInitialize)grid1).BeginInit();
            ((ISupportInitialize)grid2).BeginInit();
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
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(760, 470);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(730, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(280, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "العينات";
            Head.Text = "Samples";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "رقم الطلب", "Request", 20, 40, 80);
            SetLabel(label2, "label2", "المريض", "Patient", 20, 66, 80);
            SetLabel(label3, "label3", "التاريخ", "Date", 20, 92, 80);
            SetLabel(label4, "label4", "المسئول", "Analyst", 20, 118, 80);
            SetLabel(label5, "label5", "عينات اليوم", "Day Samples", 390, 40, 150);
            Request.Location = new Point(105, 38);
            Request.Name = "Request";
            Request.Size = new Size(80, 20);
            SetButton(Go, "Go", "عرض", "Load", 190, 37, 60, 22);
            Go.Click += new EventHandler(Go_Click);
            SetLabel(Pdesc, "Pdesc", "", "", 105, 66, 260);
            Edate.Location = new Point(105, 90);
            Edate.Name = "Edate";
            Edate.Size = new Size(130, 20);
            Edate.ValueChanged += new EventHandler(Edate_ValueChanged);
            Cperson.DropDownStyle = ComboBoxStyle.DropDownList;
            Cperson.Location = new Point(105, 116);
            Cperson.Name = "Cperson";
            Cperson.Size = new Size(260, 21);
            grid1.AllowUserToAddRows = false;
            grid1.BackgroundColor = Color.Gainsboro;
            grid1.Location = new Point(20, 150);
            grid1.Name = "grid1";
            grid1.RowHeadersWidth = 25;
            grid1.Size = new Size(350, 240);
            SetButton(Save, "Save", "حفظ", "Save", 287, 400, 83, 46);
            Save.Click += new EventHandler(Save_Click);
            grid2.AllowUserToAddRows = false;
            grid2.BackgroundColor = Color.Gainsboro;
            grid2.Location = new Point(390, 62);
            grid2.Name = "grid2";
            grid2.ReadOnly = true;
            grid2.RowHeadersWidth = 25;
            grid2.Size = new Size(350, 384);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(760, 470);
            Controls.Add(Request);
            Controls.Add(Go);
            Controls.Add(Pdesc);
            Controls.Add(Edate);
            Controls.Add(Cperson);
            Controls.Add(grid1);
            Controls.Add(Save);
            Controls.Add(grid2);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Samples";
            Text = "Samples";
            ((ISupportInitialize)grid1).EndInit();
            ((ISupportInitialize)grid2).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
