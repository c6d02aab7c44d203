/*
 * Loads a sample by barcode, lists its test items with their normal ranges, and saves the entered
 * values as one result with its items. Go_Click fills the Sample, Lab, Patient, Doctor, Company,
 * Test, Res and Sdate fields that Save_Click writes out. When the sample already has a result,
 * Go_Click loads it back into the grid for editing. Save_Click replaces the result by deleting and
 * reinserting the header and item rows under the same number, then points the sample at it. Load
 * must run before Save, which refuses while Sample is 0.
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
    /// Test results register: a sample is found by its barcode (samples), the test's items
    /// with their normal range (testdets) are listed, and the analyst enters each value; the
    /// result is saved to testres and testresd (AlDataName) and the sample points at it (res).
    /// </summary>
    public class TestRes : Form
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
        private TextBox Barcode;
        private Button Go;
        private Label Pdesc;
        private Label Tdesc;
        private DateTimePicker Rdate;
        private ComboBox Cperson;
        private DataGridView grid1;
        private TextBox Report;
        private Button Save;
        private IContainer components = null;
        /// <summary>
        /// State of the loaded sample. Res is 0 until a result exists, and Save_Click assigns it
        /// when needed.
        /// </summary>
        private long Sample, Lab, Patient, Doctor, Company, Test, Res;
        /// <summary>
        /// Sample date, which is copied to the result header as sdate.
        /// </summary>
        private DateTime Sdate;

        public TestRes()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cperson, "13");
            if (App.Lang == 0)
            {
                grid1.Columns.Add("", "البند");
                grid1.Columns.Add("", "المعدل الطبيعي");
                grid1.Columns.Add("", "النتيجة");
                grid1.Columns.Add("", "ملاحظات");
            }
            else
            {
                grid1.Columns.Add("", "Item");
                grid1.Columns.Add("", "Normal Range");
                grid1.Columns.Add("", "Result");
                grid1.Columns.Add("", "Comment");
            }
            grid1.Columns[0].Width = 150;
            grid1.Columns[1].Width = 110;
            // Item and range come from testdets and stay read-only, so only Result and Comment are
            // typed.
            grid1.Columns[0].ReadOnly = true;
            grid1.Columns[1].ReadOnly = true;
        }

        /// <summary>
        /// Parses s as a long and yields 0 for empty, null, non-numeric or out-of-range text.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// Turns a null cell value or Tag into an empty string, so comparisons and inserts get ""
        /// instead of throwing.
        /// </summary>
        private static string Txt(object o)
        {
            return o == null ? "" : o.ToString();
        }

        private void Go_Click(object sender, EventArgs e)
        {
            grid1.Rows.Clear();
            Pdesc.Text = "";
            Tdesc.Text = "";
            Report.Text = "";
            // Sample is cleared first so a failed lookup leaves Save_Click refusing to save.
            Sample = 0;
            List<List<string>> r = DataAccess.ExecQuary("select ref,lab,patient,pdesc,doctor,company,test,tdesc,edate,res from samples where barcode=?", App.AlDataName, new object[] { Barcode.Text });
            // Fewer than two rows means no sample carries this barcode.
            if (r.Count < 2) return;
            Sample = Num(r[1][0]);
            Lab = Num(r[1][1]);
            Patient = Num(r[1][2]);
            Pdesc.Text = r[1][3];
            Doctor = Num(r[1][4]);
            Company = Num(r[1][5]);
            Test = Num(r[1][6]);
            Tdesc.Text = r[1][7];
            // When the stored date does not parse, Sdate becomes DateTime.MinValue.
            DateTime.TryParse(r[1][8], out Sdate);
            Res = Num(r[1][9]);
            List<List<string>> d = DataAccess.ExecQuary("select serial,descx,startv,endv from testdets where ref=? order by serial", App.AlDataName, new object[] { Test });
            for (int i = 1; i < d.Count; i++)
            {
                // The range is shown as start and end, so 70 and 110 give "70 - 110". The serial
                // goes into the row Tag so saved values can be paired with their rows.
                int n = grid1.Rows.Add(d[i][1], d[i][2] + " - " + d[i][3], "", "");
                grid1.Rows[n].Tag = d[i][0];
            }
            // With no result yet, the grid stays with blank values and the analyst fields keep
            // their current values.
            if (Res == 0) return;
            // A result already entered is loaded for correction.
            r = DataAccess.ExecQuary("select person,rdate,report from testres where ref=?", App.AlDataName, new object[] { Res });
            if (r.Count > 1)
            {
                DataBase.SetComboSelection(Cperson, r[1][0]);
                DateTime rd;
                // An unparsable date leaves the picker unchanged.
                if (DateTime.TryParse(r[1][1], out rd)) Rdate.Value = rd;
                Report.Text = r[1][2];
            }
            r = DataAccess.ExecQuary("select serial,vald,comment from testresd where ref=?", App.AlDataName, new object[] { Res });
            // Each saved item is matched to a grid row by its serial text. A saved serial with no
            // row is dropped, and a row with no saved item stays blank.
            for (int i = 1; i < r.Count; i++)
                for (int j = 0; j < grid1.Rows.Count; j++)
                    if (Txt(grid1.Rows[j].Tag) == r[i][0])
                    {
                        grid1.Rows[j].Cells[2].Value = r[i][1];
                        grid1.Rows[j].Cells[3].Value = r[i][2];
                    }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Sample == 0)
            {
                // Shown when Load has not found a sample, since there is nothing to attach the
                // result to.
                MessageBox.Show("Sample Not Defined");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // Commits a value still being edited so the loop below reads it.
            grid1.EndEdit();
            // A new number is taken only for a sample without a result; for example, a max of 57
            // gives 58. Res keeps that number, so saving again reuses it.
            if (Res == 0) Res = Num(DataAccess.ExecVal("select max(ref) from testres", App.AlDataName)) + 1;
            // Deleting from both tables before inserting makes each save replace the whole result,
            // so items no longer in the grid do not remain.
            DataAccess.Exec("delete from testres where ref=?", App.AlDataName, new object[] { Res });
            DataAccess.Exec("delete from testresd where ref=?", App.AlDataName, new object[] { Res });
            DataAccess.Exec("insert into testres(ref,lab,barcode,patient,pdesc,test,tdesc,doctor,company,person,sdate,rdate,report) values(?,?,?,?,?,?,?,?,?,?,?,?,?)", App.AlDataName,
                new object[] { Res, Lab, Barcode.Text, Patient, Pdesc.Text, Test, Tdesc.Text, Doctor, Company, Num(DataBase.GetComboSelection(Cperson)), Sdate, Rdate.Value.Date, Report.Text });
            // Every grid row is written, including rows left blank, with its serial taken from
            // Tag.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow row = grid1.Rows[i];
                DataAccess.Exec("insert into testresd(ref,lab,serial,descx,vald,comment) values(?,?,?,?,?,?)", App.AlDataName,
                    new object[] { Res, Lab, Num(Txt(row.Tag)), Txt(row.Cells[0].Value), Txt(row.Cells[2].Value), Txt(row.Cells[3].Value) });
            }
            // Linking the sample to Res is what lets the next Load of this barcode bring the
            // result back.
            DataAccess.Exec("update samples set res=? where ref=?", App.AlDataName, new object[] { Res, Sample });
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
        /// Report is multiline and editable here, unlike the read-only report box in the test
        /// report form.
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
            Barcode = new TextBox();
            Go = new Button();
            Pdesc = new Label();
            Tdesc = new Label();
            Rdate = new DateTimePicker();
            Cperson = new ComboBox();
            grid1 = new DataGridView();
            Report = new TextBox();
            Save = new Button();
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
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(620, 500);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(590, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(210, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "تسجيل نتائج";
            Head.Text = "Test Register";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الباركود", "Barcode", 20, 40, 80);
            SetLabel(label2, "label2", "المريض", "Patient", 20, 66, 80);
            SetLabel(label3, "label3", "الإختبار", "Test", 20, 92, 80);
            SetLabel(label4, "label4", "تاريخ النتيجة", "Result Date", 320, 40, 80);
            SetLabel(label5, "label5", "المسئول", "Analyst", 320, 66, 80);
            SetLabel(label6, "label6", "التقرير", "Report", 20, 370, 80);
            Barcode.Location = new Point(105, 38);
            Barcode.Name = "Barcode";
            Barcode.Size = new Size(130, 20);
            SetButton(Go, "Go", "عرض", "Load", 240, 37, 60, 22);
            Go.Click += new EventHandler(Go_Click);
            SetLabel(Pdesc, "Pdesc", "", "", 105, 66, 200);
            SetLabel(Tdesc, "Tdesc", "", "", 105, 92, 200);
            Rdate.Location = new Point(405, 38);
            Rdate.Name = "Rdate";
            Rdate.Size = new Size(130, 20);
            Cperson.DropDownStyle = ComboBoxStyle.DropDownList;
            Cperson.Location = new Point(405, 64);
            Cperson.Name = "Cperson";
            Cperson.Size = new Size(195, 21);
            grid1.AllowUserToAddRows = false;
            grid1.BackgroundColor = Color.Gainsboro;
            grid1.Location = new Point(20, 120);
            grid1.Name = "grid1";
            grid1.RowHeadersWidth = 25;
            grid1.Size = new Size(580, 240);
            Report.Location = new Point(105, 370);
            Report.Multiline = true;
            Report.Name = "Report";
            Report.ScrollBars = ScrollBars.Vertical;
            Report.Size = new Size(400, 110);
            SetButton(Save, "Save", "حفظ", "Save", 517, 434, 83, 46);
            Save.Click += new EventHandler(Save_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(620, 500);
            Controls.Add(Barcode);
            Controls.Add(Go);
            Controls.Add(Pdesc);
            Controls.Add(Tdesc);
            Controls.Add(Rdate);
            Controls.Add(Cperson);
            Controls.Add(grid1);
            Controls.Add(Report);
            Controls.Add(Save);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "TestRes";
            Text = "TestRes";
            ((ISupportInitialize)grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
