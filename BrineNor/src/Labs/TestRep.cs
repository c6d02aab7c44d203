/*
 * Searches entered results by date range, patient-name prefix and an optional lab, then shows the
 * chosen result's items and report. Go_Click fills grid1 and stores each result number in the row
 * Tag. grid1_Click reads that Tag to load the items into grid2 and the report text into Report.
 * Excel_Click hands grid2 as it stands to App.ShowExcel, so it exports the result that was last
 * clicked.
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
    /// Test report: the results entered in a date range (testres), filtered by lab and patient
    /// name; choosing one shows its items with value, normal range and comment (testresd and
    /// testdets) and the written report, ready to export to Excel for printing.
    /// </summary>
    public class TestRep : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private DateTimePicker Sdate;
        private DateTimePicker Edate;
        private ComboBox Clab;
        private TextBox Pname;
        private Button Go;
        private DataGridView grid1;
        private DataGridView grid2;
        private TextBox Report;
        private Button Excel;
        private IContainer components = null;

        public TestRep()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillCombo(Clab, "labs", App.AlDataName);
            // The range opens at seven days back and runs to the picker's current date.
            Sdate.Value = DateTime.Now.AddDays(-7);
            if (App.Lang == 0)
            {
                grid1.Columns.Add("", "التاريخ");
                grid1.Columns.Add("", "الباركود");
                grid1.Columns.Add("", "المريض");
                grid1.Columns.Add("", "الإختبار");
                grid2.Columns.Add("", "البند");
                grid2.Columns.Add("", "النتيجة");
                grid2.Columns.Add("", "المعدل الطبيعي");
                grid2.Columns.Add("", "ملاحظات");
            }
            else
            {
                grid1.Columns.Add("", "Date");
                grid1.Columns.Add("", "Barcode");
                grid1.Columns.Add("", "Patient");
                grid1.Columns.Add("", "Test");
                grid2.Columns.Add("", "Item");
                grid2.Columns.Add("", "Result");
                grid2.Columns.Add("", "Normal Range");
                grid2.Columns.Add("", "Comment");
            }
            grid1.Columns[2].Width = 150;
            grid1.Columns[3].Width = 150;
            grid2.Columns[0].Width = 150;
            grid2.Columns[3].Width = 150;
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

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Both grids and the report are cleared so grid2 never shows the items of a result
            // that is no longer listed.
            grid1.Rows.Clear();
            grid2.Rows.Clear();
            Report.Text = "";
            string sql = "select ref,rdate,barcode,pdesc,tdesc from testres where rdate>=? and rdate<=? and pdesc like ?";
            // The name filter is a prefix match. Typing "Ah" sends "Ah%", and an empty box sends
            // "%", which matches every non-null name.
            List<object> args = new List<object> { Sdate.Value.Date, Edate.Value.Date, Pname.Text + "%" };
            // The lab condition is appended only when a lab is picked. Its argument is added right
            // after it, so it lines up with the extra ? placeholder.
            if (Clab.SelectedItem != null)
            {
                sql += " and lab=?";
                args.Add(Num(DataBase.GetComboSelection(Clab)));
            }
            // The order clause is added after the optional lab condition so the where clause stays
            // whole.
            List<List<string>> r = DataAccess.ExecQuary(sql + " order by rdate", App.AlDataName, args.ToArray());
            for (int i = 1; i < r.Count; i++)
            {
                // The date is shown through App.AdjustDate, and the result number, which has no
                // column, is kept in the row Tag.
                int n = grid1.Rows.Add(App.AdjustDate(r[i][1]), r[i][2], r[i][3], r[i][4]);
                grid1.Rows[n].Tag = r[i][0];
            }
            Cursor = Cursors.Default;
        }

        private void grid1_Click(object sender, EventArgs e)
        {
            // A click on a header or an empty area can leave no current row, and then nothing is
            // loaded.
            if (grid1.CurrentRow == null || grid1.CurrentRow.Tag == null) return;
            grid2.Rows.Clear();
            long rf = Num(grid1.CurrentRow.Tag.ToString());
            Report.Text = DataAccess.ExecVal("select report from testres where ref=?", App.AlDataName, new object[] { rf });
            // The result's test number is needed for the normal range, which testdets keys by test
            // and item serial.
            string test = DataAccess.ExecVal("select test from testres where ref=?", App.AlDataName, new object[] { rf });
            List<List<string>> r = DataAccess.ExecQuary("select serial,descx,vald,comment from testresd where ref=? order by serial", App.AlDataName, new object[] { rf });
            for (int i = 1; i < r.Count; i++)
            {
                // Runs one lookup per item, matching testdets on the test number and the item's
                // serial.
                List<List<string>> d = DataAccess.ExecQuary("select startv,endv from testdets where ref=? and serial=?", App.AlDataName, new object[] { Num(test), Num(r[i][0]) });
                // When no testdets row matches, the range cell stays empty. Otherwise it shows
                // start and end, so 4 and 10 give "4 - 10".
                grid2.Rows.Add(r[i][1], r[i][2], d.Count > 1 ? d[1][0] + " - " + d[1][1] : "", r[i][3]);
            }
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            // Exports only the item grid, not the list or the report text.
            App.ShowExcel(grid2);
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
        /// grid1 uses full-row selection, so a click anywhere on a row makes it the current row
        /// that grid1_Click reads.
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
            Sdate = new DateTimePicker();
            Edate = new DateTimePicker();
            Clab = new ComboBox();
            Pname = new TextBox();
            Go = new Button();
            grid1 = new DataGridView();
            grid2 = new DataGridView();
            Report = new TextBox();
            Excel = new Button();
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
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(760, 520);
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
            Head.Tag = "تقرير الإختبارات";
            Head.Text = "Test Report";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "من", "From", 20, 40, 50);
            SetLabel(label2, "label2", "إلى", "To", 200, 40, 40);
            SetLabel(label3, "label3", "المختبر", "Lab", 370, 40, 50);
            SetLabel(label4, "label4", "المريض", "Patient", 20, 66, 50);
            Sdate.Location = new Point(70, 38);
            Sdate.Name = "Sdate";
            Sdate.Size = new Size(120, 20);
            Edate.Location = new Point(240, 38);
            Edate.Name = "Edate";
            Edate.Size = new Size(120, 20);
            Clab.DropDownStyle = ComboBoxStyle.DropDownList;
            Clab.Location = new Point(420, 38);
            Clab.Name = "Clab";
            Clab.Size = new Size(200, 21);
            Pname.Location = new Point(70, 64);
            Pname.Name = "Pname";
            Pname.Size = new Size(290, 20);
            SetButton(Go, "Go", "عرض", "Go", 640, 36, 100, 46);
            Go.Click += new EventHandler(Go_Click);
            grid1.AllowUserToAddRows = false;
            grid1.BackgroundColor = Color.Gainsboro;
            grid1.Location = new Point(20, 95);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.RowHeadersWidth = 25;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new Size(720, 170);
            grid1.Click += new EventHandler(grid1_Click);
            grid2.AllowUserToAddRows = false;
            grid2.BackgroundColor = Color.Gainsboro;
            grid2.Location = new Point(20, 275);
            grid2.Name = "grid2";
            grid2.ReadOnly = true;
            grid2.RowHeadersWidth = 25;
            grid2.Size = new Size(480, 225);
            Report.Location = new Point(510, 275);
            Report.Multiline = true;
            Report.Name = "Report";
            Report.ReadOnly = true;
            Report.ScrollBars = ScrollBars.Vertical;
            Report.Size = new Size(230, 170);
            SetButton(Excel, "Excel", "إكسيل", "Excel", 640, 454, 100, 46);
            Excel.Click += new EventHandler(Excel_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(760, 520);
            Controls.Add(Sdate);
            Controls.Add(Edate);
            Controls.Add(Clab);
            Controls.Add(Pname);
            Controls.Add(Go);
            Controls.Add(grid1);
            Controls.Add(grid2);
            Controls.Add(Report);
            Controls.Add(Excel);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "TestRep";
            Text = "TestRep";
            ((ISupportInitialize)grid1).EndInit();
            ((ISupportInitialize)grid2).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
