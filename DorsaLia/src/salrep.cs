/*
 * Shows a monthly payroll grid with one row per person, either for the organizational unit chosen
 * in Cunit or for everyone. It also has buttons that open other payroll forms, export the grid, or
 * set a flag on rentd rows for the chosen month. The constructor fills the unit, month and year
 * pickers and calls Payroll.Init, then ShapGrid builds the columns from Payroll.Allows and
 * Payroll.Deds. Go_Click later fills one row per person from a Salary object, writing cells in
 * that same column order. The Att and Ign fields mirror the two check boxes and are passed on to
 * Salary and payslip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DorsaLia
{
    public class salrep : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private DataGridView grid1;
        private Panel panel1;
        public ComboBox Cunit;
        private Label label24;
        public ComboBox Cmonth;
        private Label label1;
        private Button Print;
        private Button Go;
        public ComboBox Cyear;
        private Button Config;
        private Button Slips;
        private Button Uloans;
        private Button Cloans;
        private Button Excel;
        CheckBox Check1;
        CheckBox Check2;
        /// <summary>
        /// Att is 1 when Check1 is ticked and 0 otherwise; Ign follows Check2 in the same way. Both
        /// start at 0 because the boxes start unticked.
        /// </summary>
        int Att = 0;
        int Ign = 0;
        private System.ComponentModel.IContainer components = null;

        public salrep()
        {
            InitializeComponent();
            // With Lang 0 the form gets App.Rtl, and ShapGrid picks its Arabic headers on the same
            // test.
            if (App.Lang == 0) App.Rtl(this);
            DataBase.FillType(Cunit, "27");
            App.LoadTheme(this);
            App.FillMonth(Cmonth);
            // The month picker is zero-based, so the current month maps to index month − 1 (March
            // gives 2). Go_Click and the loan buttons add 1 back.
            Cmonth.SelectedIndex = DateTime.Now.Month - 1;
            // Years 2000 through 2029 are listed. The current year is set through Text, so it
            // shows even when it falls outside that range.
            for (int i = 2000; i < 2030; i++) Cyear.Items.Add(i.ToString());
            Cyear.Text = DateTime.Now.Year.ToString();
            // Must run before ShapGrid, which sizes the grid from the Payroll.Allows and
            // Payroll.Deds counts.
            Payroll.Init();
            ShapGrid();
            Check1.CheckedChanged += new EventHandler(check);
            Check2.CheckedChanged += new EventHandler(check);
        }

        /// <summary>
        /// Shared by both check boxes, so either change recomputes both flags from the current box
        /// states.
        /// </summary>
        void check(Object sender, EventArgs e)
        {
            Att = 0;
            if (Check1.Checked) Att = 1;
            Ign = 0;
            if (Check2.Checked) Ign = 1;
        }

        /// <summary>
        /// The layout is 5 fixed columns, then one per allowance, one per deduction, then 9
        /// trailing totals. For example, 3 allowances and 2 deductions give 5 + 3 + 2 + 9 = 19
        /// columns. Called only from the constructor, so the columns are not rebuilt afterwards.
        /// </summary>
        void ShapGrid()
        {
            Int32 col;
            if (App.Lang == 0)
            {
                col = grid1.Columns.Add("", "رقم");
                grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "إسم");
                grid1.Columns[col].Width = 200;
                col = grid1.Columns.Add("", "تاريخ التعيين");
                grid1.Columns[col].Width = 90;
                col = grid1.Columns.Add("", "الوظيفة");
                grid1.Columns[col].Width = 150;
                col = grid1.Columns.Add("", "المرتب");
                grid1.Columns[col].Width = 70;
                // Allowance and deduction headers come from each entry's Descx, in list order,
                // matching the order Go_Click writes values.
                for (Int32 r = 0; r < Payroll.Allows.Count; r++)
                {
                    col = grid1.Columns.Add("", Payroll.Allows[r].Descx);
                    grid1.Columns[col].Width = 60;
                }
                for (Int32 r = 0; r < Payroll.Deds.Count; r++)
                {
                    col = grid1.Columns.Add("", Payroll.Deds[r].Descx);
                    grid1.Columns[col].Width = 60;
                }
                col = grid1.Columns.Add("", "تامين شركة");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "إجمالي");
                grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "تأمين موظف");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "ضرائب");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "جزاء");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "غياب");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "سلف");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "صافي");
                grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "إضافي");
                grid1.Columns[col].Width = 70;
            }
            else
            {
                col = grid1.Columns.Add("", "Ref");
                grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "Name");
                grid1.Columns[col].Width = 200;
                col = grid1.Columns.Add("", "Hire Date");
                grid1.Columns[col].Width = 90;
                col = grid1.Columns.Add("", "Job");
                grid1.Columns[col].Width = 150;
                col = grid1.Columns.Add("", "Salary");
                grid1.Columns[col].Width = 70;
                for (Int32 r = 0; r < Payroll.Allows.Count; r++)
                {
                    col = grid1.Columns.Add("", Payroll.Allows[r].Descx);
                    grid1.Columns[col].Width = 60;
                }
                for (Int32 r = 0; r < Payroll.Deds.Count; r++)
                {
                    col = grid1.Columns.Add("", Payroll.Deds[r].Descx);
                    grid1.Columns[col].Width = 60;
                }
                col =grid1.Columns.Add("", "Comp. Insurance");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "Total");
                grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "Emp. Insurance");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "Tax");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "Penality");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "Absence");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "Loan");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "Net Salary");
                grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "Overtime");
                grid1.Columns[col].Width = 70;
            }
        }

        /// <summary>
        /// Opens the payroll form without waiting for it to close.
        /// </summary>
        private void Config_Click(object sender, EventArgs e)
        {
            payroll f = new payroll();
            f.Show();
        }

        /// <summary>
        /// Clears the grid and reloads every person for the selected unit and period, recomputing
        /// each salary.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            grid1.Rows.Clear();
            List<List<string>> res;
            // SelectedIndex −1 means no unit is picked, so the unfiltered query is used.
            if (Cunit.SelectedIndex != -1)
            {
                Item dept = (Item)Cunit.SelectedItem;
                // The selected item's Serial is concatenated into the where clause. Result columns
                // 0..4 are serial, code, descx, sdate and job.
                res = DataAccess.ExecQuary("select serial,code,descx,sdate,job from person where dep=" + dept.Serial, App.UserName);
            }
            else
            {
                res = DataAccess.ExecQuary("select serial,code,descx,sdate,job from person", App.UserName);
            }
            // Starts at index 1, so the first entry of the result is never turned into a row.
            for (Int32 i = 1; i < res.Count; i++)
            {
                Int32 k = grid1.Rows.Add();
                // The row Tag keeps the person serial, which is not shown in any cell.
                grid1.Rows[k].Tag = res[i][0];
                grid1.Rows[k].Cells[0].Value = res[i][1];
                grid1.Rows[k].Cells[1].Value = res[i][2];
                grid1.Rows[k].Cells[2].Value = App.AdjustDate(res[i][3]);
                // The job text is fetched with one extra query per row against App.DataName, while
                // the person list is queried with App.UserName.
                grid1.Rows[k].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + res[i][4], App.DataName);
                // The month goes in as the 1-based number (index 2 becomes "3") and the year as
                // the picker text.
                Salary p = new Salary(res[i][0], (Cmonth.SelectedIndex + 1).ToString(), Cyear.Text, Att, Ign);
                grid1.Rows[k].Cells[4].Value = p.Basic.ToString(App.Format);
                // Column 5 is the first after the fixed columns. The row is filled correctly only
                // while p.Allows and p.Deducts have the same counts as Payroll.Allows and
                // Payroll.Deds used by ShapGrid; otherwise later values land under the wrong
                // headers.
                Int32 col = 5;
                for (Int32 r = 0; r < p.Allows.Count; r++)
                {
                    grid1.Rows[k].Cells[col].Value = p.Allows[r].ToString(App.Format);
                    col++;
                }
                for (Int32 r = 0; r < p.Deducts.Count; r++)
                {
                    grid1.Rows[k].Cells[col].Value = p.Deducts[r].ToString(App.Format);
                    col++;
                }
                // The nine trailing values are written in the same order as the headers ShapGrid
                // added after the deductions.
                grid1.Rows[k].Cells[col].Value = p.Cinsure.ToString(App.Format);
                col++;
                grid1.Rows[k].Cells[col].Value = p.Total.ToString(App.Format);
                col++;
                grid1.Rows[k].Cells[col].Value = p.Einsure.ToString(App.Format);
                col++;
                grid1.Rows[k].Cells[col].Value = p.Tax.ToString(App.Format);
                col++;
                grid1.Rows[k].Cells[col].Value = p.Penality.ToString(App.Format);
                col++;
                grid1.Rows[k].Cells[col].Value = p.Absval.ToString(App.Format);
                col++;
                grid1.Rows[k].Cells[col].Value = p.Loan.ToString(App.Format);
                col++;
                grid1.Rows[k].Cells[col].Value = p.Net.ToString(App.Format);
                col++;
                grid1.Rows[k].Cells[col].Value = p.OverTime.ToString(App.Format);
            }
            this.Cursor = Cursors.Default;
        }

        private void Slips_Click(object sender, EventArgs e)
        {
            // The current Att and Ign values are handed over at open time; ticking the boxes later
            // does not change an open payslip form.
            payslip f = new payslip(Att, Ign);
            f.Show();
        }

        /// <summary>
        /// Sets flag to 1 on rentd rows for the chosen month number. Only the month is in the where
        /// clause; Cyear.Text is passed as Exec's second argument.
        /// </summary>
        private void Uloans_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataAccess.Exec("update rentd set flag=1 where month=" + 
                (Cmonth.SelectedIndex + 1).ToString(), Cyear.Text);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes flag 0 to the same rows Uloans_Click marks with 1, so the two buttons switch that
        /// selection back and forth.
        /// </summary>
        private void Cloans_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataAccess.Exec("update rentd set flag=0 where month=" +
               (Cmonth.SelectedIndex + 1).ToString(), Cyear.Text);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Exports whatever the grid currently holds, so Go must be run first to get data.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(grid1);
        }

        private void Print_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null here and only
        /// base.Dispose does work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their click handlers. Each captioned control holds its
        /// English caption in Text and its Arabic caption in Tag. The grid gets no columns here;
        /// ShapGrid adds them after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Check2 = new System.Windows.Forms.CheckBox();
            this.Check1 = new System.Windows.Forms.CheckBox();
            this.Excel = new System.Windows.Forms.Button();
            this.Cloans = new System.Windows.Forms.Button();
            this.Uloans = new System.Windows.Forms.Button();
            this.Slips = new System.Windows.Forms.Button();
            this.Config = new System.Windows.Forms.Button();
            this.Cyear = new System.Windows.Forms.ComboBox();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Print = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Cunit = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle11;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(33, 129);
            this.grid1.MultiSelect = false;
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid1.Size = new System.Drawing.Size(732, 393);
            this.grid1.TabIndex = 552;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Check2);
            this.panel1.Controls.Add(this.Check1);
            this.panel1.Controls.Add(this.Excel);
            this.panel1.Controls.Add(this.Cloans);
            this.panel1.Controls.Add(this.Uloans);
            this.panel1.Controls.Add(this.Slips);
            this.panel1.Controls.Add(this.Config);
            this.panel1.Controls.Add(this.Cyear);
            this.panel1.Controls.Add(this.Cmonth);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.Go);
            this.panel1.Controls.Add(this.Cunit);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Location = new System.Drawing.Point(34, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(730, 93);
            this.panel1.TabIndex = 553;
            // 
            // Check2
            // 
            this.Check2.ForeColor = System.Drawing.Color.White;
            this.Check2.Location = new System.Drawing.Point(535, 50);
            this.Check2.Name = "Check2";
            this.Check2.Size = new System.Drawing.Size(102, 17);
            this.Check2.TabIndex = 565;
            this.Check2.Tag = "الدقائق";
            this.Check2.Text = "Minutes";
            this.Check2.UseVisualStyleBackColor = true;
            // 
            // Check1
            // 
            this.Check1.ForeColor = System.Drawing.Color.White;
            this.Check1.Location = new System.Drawing.Point(535, 72);
            this.Check1.Name = "Check1";
            this.Check1.Size = new System.Drawing.Size(102, 17);
            this.Check1.TabIndex = 564;
            this.Check1.Tag = "حضور وأنصراف";
            this.Check1.Text = "Attendance";
            this.Check1.UseVisualStyleBackColor = true;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.DarkGray;
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Excel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(647, 45);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 563;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "Excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Cloans
            // 
            this.Cloans.BackColor = System.Drawing.Color.DarkGray;
            this.Cloans.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cloans.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Cloans.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Cloans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cloans.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cloans.ForeColor = System.Drawing.Color.White;
            this.Cloans.Location = new System.Drawing.Point(443, 45);
            this.Cloans.Name = "Cloans";
            this.Cloans.Size = new System.Drawing.Size(83, 46);
            this.Cloans.TabIndex = 562;
            this.Cloans.Tag = "إلغاء السلف";
            this.Cloans.Text = "Cancel Loans";
            this.Cloans.UseVisualStyleBackColor = false;
            this.Cloans.Click += new System.EventHandler(this.Cloans_Click);
            // 
            // Uloans
            // 
            this.Uloans.BackColor = System.Drawing.Color.DarkGray;
            this.Uloans.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Uloans.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Uloans.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Uloans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Uloans.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Uloans.ForeColor = System.Drawing.Color.White;
            this.Uloans.Location = new System.Drawing.Point(357, 45);
            this.Uloans.Name = "Uloans";
            this.Uloans.Size = new System.Drawing.Size(83, 46);
            this.Uloans.TabIndex = 561;
            this.Uloans.Tag = "خصم السلف";
            this.Uloans.Text = "Update Loans";
            this.Uloans.UseVisualStyleBackColor = false;
            this.Uloans.Click += new System.EventHandler(this.Uloans_Click);
            // 
            // Slips
            // 
            this.Slips.BackColor = System.Drawing.Color.DarkGray;
            this.Slips.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Slips.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Slips.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Slips.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Slips.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slips.ForeColor = System.Drawing.Color.White;
            this.Slips.Location = new System.Drawing.Point(271, 45);
            this.Slips.Name = "Slips";
            this.Slips.Size = new System.Drawing.Size(83, 46);
            this.Slips.TabIndex = 560;
            this.Slips.Tag = "إيصالات";
            this.Slips.Text = "Pay Slips";
            this.Slips.UseVisualStyleBackColor = false;
            this.Slips.Click += new System.EventHandler(this.Slips_Click);
            // 
            // Config
            // 
            this.Config.BackColor = System.Drawing.Color.DarkGray;
            this.Config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Config.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Config.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Config.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Config.ForeColor = System.Drawing.Color.White;
            this.Config.Location = new System.Drawing.Point(185, 45);
            this.Config.Name = "Config";
            this.Config.Size = new System.Drawing.Size(83, 46);
            this.Config.TabIndex = 559;
            this.Config.Tag = "توصيف";
            this.Config.Text = "Configure";
            this.Config.UseVisualStyleBackColor = false;
            this.Config.Click += new System.EventHandler(this.Config_Click);
            // 
            // Cyear
            // 
            this.Cyear.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cyear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cyear.FormattingEnabled = true;
            this.Cyear.Location = new System.Drawing.Point(657, 13);
            this.Cyear.Name = "Cyear";
            this.Cyear.Size = new System.Drawing.Size(66, 21);
            this.Cyear.TabIndex = 558;
            // 
            // Cmonth
            // 
            this.Cmonth.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cmonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(555, 13);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(94, 21);
            this.Cmonth.TabIndex = 557;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(381, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 16);
            this.label1.TabIndex = 556;
            this.label1.Tag = "مرتبات عن شهر";
            this.label1.Text = "Salaries For Month";
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.DarkGray;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(99, 45);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 555;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.DarkGray;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(12, 45);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 554;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Cunit
            // 
            this.Cunit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cunit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cunit.FormattingEnabled = true;
            this.Cunit.Location = new System.Drawing.Point(188, 14);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new System.Drawing.Size(187, 21);
            this.Cunit.TabIndex = 403;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(9, 16);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(169, 16);
            this.label24.TabIndex = 402;
            this.label24.Tag = "الوحدة الوظيفية";
            this.label24.Text = "Organizational Unit";
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(799, 554);
            this.Cap.TabIndex = 546;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(335, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(129, 22);
            this.Head.TabIndex = 281;
            this.Head.Tag = "كشف المرتبات";
            this.Head.Text = "Payroll";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(766, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 23);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // salrep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(799, 554);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "salrep";
            this.Text = "salrep";
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
