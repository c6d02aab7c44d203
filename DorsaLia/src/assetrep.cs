/*
 * Shows a report of assets with depreciation figures as of a chosen date, optionally limited to
 * one asset group. The constructor builds the grid columns and fills the group combo box. Go runs
 * GetRec, which queries type-24 records, builds an Asset for each from its serial and the date,
 * writes nine cells per row and sums four totals into labels. Print opens a prnt window whose Prep
 * callback copies the grid rows and those label totals, Excel passes the grid to App.ShowExcel,
 * and double-clicking a row opens Assetd for it. Printing and export read whatever the last GetRec
 * left, so they should follow Go.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using printing;

#endregion

namespace DorsaLia
{
    /// <summary>
    /// A borderless form whose report state lives only in its controls, chiefly the grid and the
    /// four total labels that GetRec fills and Prep reads back.
    /// </summary>
    public class assetrep : Form
    {
        #region Fields

        private Panel Cap;
        private LinkLabel Cls;
        private Panel panel6;
        public Label Head;
        private Panel Capx;
        /// <summary>
        /// Holds one row per asset, with nine columns in ShapGrid's order. Each row's Tag holds the
        /// record's serial, while column 0 holds its ref.
        /// </summary>
        private DataGridView Grid1;
        /// <summary>
        /// The button's text is the report date. GetRec parses it, and Prep prints it unchanged.
        /// </summary>
        private Button Edate;
        private Label label1;
        private Button Go;
        private Button Print;
        private Label label3;
        /// <summary>
        /// Its items are DataItem objects from LoadGroup, and having no selection means all assets.
        /// </summary>
        private ComboBox Cgroup;
        private Label label2;
        /// <summary>
        /// CurValue, YearDep, TotalDep and TotalValue show the sums from the last GetRec run,
        /// formatted with App.Format like the grid cells.
        /// </summary>
        private Label CurValue;
        private Label YearDep;
        private Label label5;
        private Label TotalDep;
        private Label label7;
        private Label TotalValue;
        private Label label6;
        private Button Excell;
        private IContainer components = null;

        #endregion

        #region Public Methods and Operators

        public assetrep()
        {
            InitializeComponent();
            // Language 0 is Arabic. The form is switched to right-to-left before the theme is
            // applied and before the Arabic column headers are added.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Columns must exist before GetRec writes cells 0 to 8 by index. Their order here
            // fixes that index mapping for both languages.
            ShapGrid();
            LoadGroup();
            Edate.Text = DateTime.Now.ToShortDateString();
            // The double-click handler is attached here rather than in InitializeComponent, unlike
            // the three button handlers.
            Grid1.DoubleClick += new EventHandler(gridclick);
        }

        private void gridclick(object sender, EventArgs e)
        {
            // Double-clicking a header or an empty row does nothing. Otherwise the value in column
            // 0 is passed to GetRec.
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Cells[0].Value == null) return;
            // A new Assetd window is created on every double-click, shown non-modally and without
            // an MDI parent set.
            Assetd d = new Assetd();
            d.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
            d.Show();
        }

        /// <summary>
        /// Adds nine unnamed columns. Only the header text differs by language, and the widths are
        /// identical, so the cell indexes used by GetRec and Prep hold in both languages.
        /// </summary>
        private void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "الوصف");
                Grid1.Columns[i].Width = 220;
                i = Grid1.Columns.Add("", "تاريخ شراء");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "سعر شراء");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "نسبة إهلاك");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "أعوام سابقة");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "العام الحالي");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "مجمع الإهلاك");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "القيمة الحالية");
                Grid1.Columns[i].Width = 70;
            }
            else
            {
                i = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Description");
                Grid1.Columns[i].Width = 220;
                i = Grid1.Columns.Add("", "Pur.Date");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "Pur.Price");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Dep. %");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Prev.Years");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Cur.Year");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Total Dep.");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Cur.Value");
                Grid1.Columns[i].Width = 70;
            }
        }

        private static string Quote(string value)
        {
            // Doubles single quotes so the value stays inside the SQL string literal. Null becomes
            // an empty string, which makes the prefix match on "%" alone.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the group list from type 0 records whose code begins with the code that
        /// DataItem.GetTypeCode returns for "24", sorted by code. They are read from the "Data"
        /// database rather than App.DataName, and clearing first keeps repeated calls from
        /// duplicating items.
        /// </summary>
        private void LoadGroup()
        {
            Cgroup.Items.Clear();
            List<List<string>> list = DataAccess.ExecQuary(
                "select code,ref,descx,type,serial from enterprise where type=0 and code like '" + Quote(DataItem.GetTypeCode("24")) +
                "%' order by code", "Data");
            // As in GetRec, entry 0 of the result is skipped and only entries from index 1 become
            // groups.
            for (int i = 1; i < list.Count; i++)
            {
                var x = new DataItem();
                x.Code = list[i][0];
                x.Reference = list[i][1];
                x.Description = list[i][2];
                x.Type = list[i][3];
                x.Serial = list[i][4];
                // The combo box shows each DataItem through its ToString, as no DisplayMember is
                // set here.
                Cgroup.Items.Add(x);
            }
        }

        private void Go_Click(object sender, EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// Rebuilds the grid and the totals from the database for the date in Edate. It is public,
        /// so it can also be called without pressing Go.
        /// </summary>
        public void GetRec()
        {
            Cursor = Cursors.WaitCursor;
            // DateTime.Parse reads the button text in the current culture and throws on text it
            // cannot read. The default text comes from ToShortDateString in the same culture, so
            // it always round-trips.
            DateTime aDate = DateTime.Parse(Edate.Text);
            Grid1.Rows.Clear();
            List<List<string>> list;
            // With no group chosen, every type-24 record is listed. With a group chosen, assets
            // are matched by code prefix, so sub-codes of the group are included.
            if (Cgroup.SelectedIndex != -1)
            {
                // The cast holds because LoadGroup adds only DataItem objects.
                var item = (DataItem)Cgroup.SelectedItem;
                list = DataAccess.ExecQuary(
                    "select serial,ref,descx from enterprise where type=24 and code like '" + Quote(item.Code) + "%'",
                    App.DataName);
            }
            else
            {
                list = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=24", App.DataName);
            }
            // These totals are reset on every run because the grid is cleared and refilled.
            double cv = 0;
            double dv = 0;
            double td = 0;
            double gt = 0;
            // Entry 0 of the query result is never read as a record, so data rows start at index
            // 1. Rows are added in query order, since the query has no order by.
            for (int i = 1; i < list.Count; i++)
            {
                int x = Grid1.Rows.Add();
                // The serial goes into Tag and into Asset, while the visible first column gets the
                // ref, which is what gridclick passes on.
                Grid1.Rows[x].Tag = list[i][0];
                Grid1.Rows[x].Cells[0].Value = list[i][1];
                Grid1.Rows[x].Cells[1].Value = list[i][2];
                // Every figure in the row comes from the Asset built from the serial and the
                // report date. For example, two assets with current values 600 and 900 leave 1500
                // in CurValue.
                var ass = new Asset(list[i][0], aDate);
                cv = cv + ass.CurValue;
                dv = dv + ass.CurYear;
                // Accumulated depreciation is prior years plus the current year. For example, 300
                // prior plus 100 current adds 400 to the total, matching column 7.
                td = td + ass.PrevYears + ass.CurYear;
                // The price total parses the same string shown in column 3. A blank or non-numeric
                // price throws and stops the whole report partway.
                gt = gt + double.Parse(ass.Price);
                // Only the first 10 characters of the date are shown. A date of 10 characters or
                // fewer leaves the purchase-date cell empty.
                if (ass.Date.Length > 10) Grid1.Rows[x].Cells[2].Value = ass.Date.Substring(0, 10);
                Grid1.Rows[x].Cells[3].Value = ass.Price;
                Grid1.Rows[x].Cells[4].Value = ass.Dep;
                Grid1.Rows[x].Cells[5].Value = ass.PrevYears.ToString(App.Format);
                Grid1.Rows[x].Cells[6].Value = ass.CurYear.ToString(App.Format);
                Grid1.Rows[x].Cells[7].Value = (ass.PrevYears + ass.CurYear).ToString(App.Format);
                Grid1.Rows[x].Cells[8].Value = ass.CurValue.ToString(App.Format);
            }
            CurValue.Text = cv.ToString(App.Format);
            YearDep.Text = dv.ToString(App.Format);
            TotalDep.Text = td.ToString(App.Format);
            TotalValue.Text = gt.ToString(App.Format);
            Cursor = Cursors.Default;
        }

        private void Excell_Click(object sender, EventArgs e)
        {
            // The export receives the grid as displayed, so it reflects the last GetRec run.
            App.ShowExcel(Grid1);
        }

        private void Print_Click(object sender, EventArgs e)
        {
            string Fname = "adaily.xml";
            // Language 1 uses the English print template, and any other value uses the Arabic one.
            if (App.Lang == 1) Fname = "edaily.xml";
            // Prep is handed to prnt wrapped in an adddata delegate, and the print window gets
            // this form's MDI parent.
            var pl = new prnt(Fname, new adddata(Prep));
            pl.MdiParent = MdiParent;
            pl.Show();
        }

        private void Prep(PrintReport pr)
        {
            // The printed date is Edate's text exactly as shown, with no reformatting.
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            // A new-row placeholder, if shown, is left out of the printed rows. Every column is copied, with
            // empty cells sent as "", so each printed row keeps the grid's column order.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].IsNewRow) continue;
                var li = new List<string>();
                for (int x = 0; x < Grid1.Columns.Count; x++)
                {
                    if (Grid1.Rows[i].Cells[x].Value != null)
                        li.Add(Grid1.Rows[i].Cells[x].Value.ToString());
                    else li.Add("");
                }
                // Row lists are appended in grid order, so the printed rows keep the on-screen
                // order.
                pr.Dvalues.Add(li);
            }
            // The footer totals come from the labels set by the last GetRec. Printing before Go
            // sends the labels' current text, which is empty at start.
            pr.SetVal("Footer", "TotalValue", TotalValue.Text);
            pr.SetVal("Footer", "TotalDep", TotalDep.Text);
            pr.SetVal("Footer", "CurValue", CurValue.Text);
            pr.SetVal("Footer", "YearDep", YearDep.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Standard designer disposal, where components are released only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The labels and buttons carry English in Text and Arabic in Tag. The
        /// grid is read-only with row deletion turned off, and its header, cell and row-header
        /// styles use an ar-EG format provider.
        /// </summary>
        private void InitializeComponent()
        {
            var headerStyle = new DataGridViewCellStyle();
            var cellStyle = new DataGridViewCellStyle();
            var rowHeaderStyle = new DataGridViewCellStyle();
            var rowsStyle = new DataGridViewCellStyle();
            Cap = new Panel();
            Cls = new LinkLabel();
            panel6 = new Panel();
            Head = new Label();
            Capx = new Panel();
            label5 = new Label();
            label2 = new Label();
            label6 = new Label();
            label7 = new Label();
            label3 = new Label();
            label1 = new Label();
            Grid1 = new DataGridView();
            Edate = new Button();
            Go = new Button();
            Print = new Button();
            Cgroup = new ComboBox();
            CurValue = new Label();
            YearDep = new Label();
            TotalDep = new Label();
            TotalValue = new Label();
            Excell = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            SuspendLayout();
            // 
            // Cap
            // 
            Cap.BackColor = Color.Transparent;
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(panel6);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(854, 590);
            Cap.TabIndex = 361;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(827, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(24, 21);
            Cls.TabIndex = 280;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            panel6.BackgroundImageLayout = ImageLayout.Stretch;
            panel6.Location = new Point(954, 5);
            panel6.Name = "panel6";
            panel6.Size = new Size(32, 24);
            panel6.TabIndex = 13;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.ForeColor = Color.White;
            Head.Location = new Point(393, 4);
            Head.Name = "Head";
            Head.Size = new Size(170, 16);
            Head.TabIndex = 12;
            Head.Tag = "تقرير الأصول";
            Head.Text = "Asset Report";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            Capx.Controls.Add(label5);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(label6);
            Capx.Controls.Add(label7);
            Capx.Controls.Add(label3);
            Capx.Controls.Add(label1);
            Capx.Location = new Point(21, 24);
            Capx.Name = "Capx";
            Capx.Size = new Size(807, 541);
            Capx.TabIndex = 362;
            // 
            // label5
            // 
            label5.ForeColor = Color.White;
            label5.Location = new Point(19, 509);
            label5.Name = "label5";
            label5.Size = new Size(150, 16);
            label5.TabIndex = 456;
            label5.Tag = "إهلاك العام";
            label5.Text = "Year Dep.";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.ForeColor = Color.White;
            label2.Location = new Point(19, 477);
            label2.Name = "label2";
            label2.Size = new Size(150, 16);
            label2.TabIndex = 454;
            label2.Tag = "القيمة الحالية";
            label2.Text = "Current Value";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            label6.ForeColor = Color.White;
            label6.Location = new Point(357, 476);
            label6.Name = "label6";
            label6.Size = new Size(146, 16);
            label6.TabIndex = 460;
            label6.Tag = "إجمالي القيمة";
            label6.Text = "Total Value";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.ForeColor = Color.White;
            label7.Location = new Point(357, 511);
            label7.Name = "label7";
            label7.Size = new Size(146, 16);
            label7.TabIndex = 458;
            label7.Tag = "مجمل الإهلاك";
            label7.Text = "Total Dep.";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.ForeColor = Color.White;
            label3.Location = new Point(18, 22);
            label3.Name = "label3";
            label3.Size = new Size(80, 16);
            label3.TabIndex = 449;
            label3.Tag = "المجموعة";
            label3.Text = "Group";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.ForeColor = Color.White;
            label1.Location = new Point(309, 21);
            label1.Name = "label1";
            label1.Size = new Size(80, 16);
            label1.TabIndex = 452;
            label1.Tag = "القائمة";
            label1.Text = "Date";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Grid1
            // 
            Grid1.AllowUserToDeleteRows = false;
            Grid1.BackgroundColor = Color.Lavender;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(28, 45, 60);
            headerStyle.Font = new Font("Tahoma", 8F);
            headerStyle.ForeColor = Color.White;
            headerStyle.FormatProvider = new CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = Color.LightSteelBlue;
            headerStyle.SelectionForeColor = Color.Black;
            headerStyle.WrapMode = DataGridViewTriState.True;
            Grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            Grid1.ColumnHeadersHeight = 40;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.AliceBlue;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = Color.Black;
            cellStyle.FormatProvider = new CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = Color.Gainsboro;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = cellStyle;
            Grid1.EnableHeadersVisualStyles = false;
            Grid1.GridColor = Color.DarkGray;
            Grid1.Location = new Point(29, 81);
            Grid1.Name = "Grid1";
            Grid1.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = Color.SlateGray;
            rowHeaderStyle.Font = new Font("Tahoma", 8F);
            rowHeaderStyle.ForeColor = Color.White;
            rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = Color.SteelBlue;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            Grid1.RowHeadersWidth = 30;
            rowsStyle.BackColor = Color.Lavender;
            rowsStyle.ForeColor = Color.Black;
            rowsStyle.SelectionBackColor = Color.SteelBlue;
            Grid1.RowsDefaultCellStyle = rowsStyle;
            Grid1.RowTemplate.Height = 40;
            Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Grid1.Size = new Size(793, 404);
            Grid1.TabIndex = 390;
            Grid1.Tag = "";
            Grid1.Text = "dataGridView1";
            // 
            // Edate
            // 
            Edate.BackColor = Color.DarkGray;
            Edate.BackgroundImageLayout = ImageLayout.Stretch;
            Edate.FlatAppearance.BorderColor = Color.DimGray;
            Edate.FlatAppearance.MouseOverBackColor = Color.Black;
            Edate.FlatStyle = FlatStyle.Flat;
            Edate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Edate.ForeColor = Color.White;
            Edate.Location = new Point(415, 36);
            Edate.Name = "Edate";
            Edate.Size = new Size(121, 31);
            Edate.TabIndex = 453;
            Edate.Tag = "";
            Edate.UseVisualStyleBackColor = false;
            // 
            // Go
            // 
            Go.BackColor = Color.LightSteelBlue;
            Go.BackgroundImageLayout = ImageLayout.Stretch;
            Go.FlatAppearance.BorderColor = Color.Silver;
            Go.FlatStyle = FlatStyle.Flat;
            Go.ForeColor = Color.White;
            Go.Location = new Point(567, 31);
            Go.Name = "Go";
            Go.Size = new Size(83, 46);
            Go.TabIndex = 451;
            Go.Tag = "موافق";
            Go.Text = "Go";
            Go.UseVisualStyleBackColor = false;
            Go.Click += new EventHandler(Go_Click);
            // 
            // Print
            // 
            Print.BackColor = Color.LightSteelBlue;
            Print.BackgroundImageLayout = ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = Color.Silver;
            Print.FlatStyle = FlatStyle.Flat;
            Print.ForeColor = Color.White;
            Print.Location = new Point(653, 31);
            Print.Name = "Print";
            Print.Size = new Size(83, 46);
            Print.TabIndex = 450;
            Print.Tag = "طباعة";
            Print.Text = "Print";
            Print.UseVisualStyleBackColor = false;
            Print.Click += new EventHandler(Print_Click);
            // 
            // Cgroup
            // 
            Cgroup.FormattingEnabled = true;
            Cgroup.Location = new Point(125, 42);
            Cgroup.Name = "Cgroup";
            Cgroup.Size = new Size(191, 21);
            Cgroup.TabIndex = 448;
            // 
            // CurValue
            // 
            CurValue.BackColor = Color.White;
            CurValue.BorderStyle = BorderStyle.FixedSingle;
            CurValue.Location = new Point(201, 496);
            CurValue.Name = "CurValue";
            CurValue.Size = new Size(117, 23);
            CurValue.TabIndex = 455;
            CurValue.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // YearDep
            // 
            YearDep.BackColor = Color.White;
            YearDep.BorderStyle = BorderStyle.FixedSingle;
            YearDep.Location = new Point(201, 530);
            YearDep.Name = "YearDep";
            YearDep.Size = new Size(117, 23);
            YearDep.TabIndex = 457;
            YearDep.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TotalDep
            // 
            TotalDep.BackColor = Color.White;
            TotalDep.BorderStyle = BorderStyle.FixedSingle;
            TotalDep.Location = new Point(528, 533);
            TotalDep.Name = "TotalDep";
            TotalDep.Size = new Size(117, 23);
            TotalDep.TabIndex = 459;
            TotalDep.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TotalValue
            // 
            TotalValue.BackColor = Color.White;
            TotalValue.BorderStyle = BorderStyle.FixedSingle;
            TotalValue.Location = new Point(528, 498);
            TotalValue.Name = "TotalValue";
            TotalValue.Size = new Size(117, 23);
            TotalValue.TabIndex = 461;
            TotalValue.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Excell
            // 
            Excell.BackColor = Color.LightSteelBlue;
            Excell.BackgroundImageLayout = ImageLayout.Stretch;
            Excell.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Excell.FlatStyle = FlatStyle.Flat;
            Excell.ForeColor = Color.Black;
            Excell.Location = new Point(739, 31);
            Excell.Name = "Excell";
            Excell.RightToLeft = RightToLeft.No;
            Excell.Size = new Size(83, 46);
            Excell.TabIndex = 462;
            Excell.Tag = "إكسيل";
            Excell.Text = "Excel";
            Excell.UseVisualStyleBackColor = false;
            Excell.Click += new EventHandler(Excell_Click);
            // 
            // assetrep
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(855, 590);
            Controls.Add(Excell);
            Controls.Add(TotalValue);
            Controls.Add(TotalDep);
            Controls.Add(YearDep);
            Controls.Add(CurValue);
            Controls.Add(Edate);
            Controls.Add(Go);
            Controls.Add(Print);
            Controls.Add(Cgroup);
            Controls.Add(Grid1);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "assetrep";
            Text = "assetrep";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
