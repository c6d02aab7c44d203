/*
 * Builds a car reporting screen in which Ctype picks one of seven reports, Sdate and Edate (or a
 * Cmonth pick) bound the dates, and Ccar optionally narrows the report to one car. Picking a Ctype
 * entry runs a Shap method that rebuilds Grid1's columns. Go then runs the Do method with the same
 * index, which clears the rows and queries the App.TransName database for the date range. It turns
 * serial numbers into names with one lookup per value against App.DataName, and writes the parsed
 * grand total into Amount. The Shap and Do methods share only Grid1's column positions, so each
 * pair must agree cell by cell. Excel hands whatever Grid1 currently shows to App.ShowExcel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Collections.Generic;

namespace DorsaLia
{
    /// <summary>
    /// Report form: Ctype picks the report, Go fills the grid for the chosen car and Sdate..Edate
    /// range, and Amount shows the grand total of that report.
    /// </summary>
    public class carrep : Form
    {
        /// <summary>
        /// Full-size backdrop panel (961x703, the same as the client area) that holds the title,
        /// the close link and the total. It is added to the form's controls last, so it sits behind
        /// Grid1 and panel6.
        /// </summary>
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel panel6;
        private Label label6;
        /// <summary>
        /// Filled in the constructor with type-3 enterprise entries. SelectedIndex -1 (no pick)
        /// means every car is reported by the filtered Do methods.
        /// </summary>
        public ComboBox Ccar;
        private Label label5;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Setting a selection here rewrites both Sdate and Edate through
        /// Cmonth_SelectedIndexChanged.
        /// </summary>
        public ComboBox Cmonth;
        /// <summary>
        /// Upper bound of the report range, passed through App.PrepDate and compared with &lt;=, so
        /// the end day is part of the condition.
        /// </summary>
        private DateTimePicker Edate;
        /// <summary>
        /// Lower bound of the report range, compared with &gt;=. Its year is also the year that
        /// Cmonth picks are applied to.
        /// </summary>
        private DateTimePicker Sdate;
        private Label label1;
        /// <summary>
        /// Its SelectedIndex drives both switches: the layout in Ctype_SelectedIndexChanged and the
        /// data in Go_Click.
        /// </summary>
        public ComboBox Ctype;
        /// <summary>
        /// Columns are rebuilt for each report kind, and rows are refilled on each Go. Cells are
        /// addressed only by index, because every column is added with an empty name.
        /// </summary>
        private DataGridView Grid1;
        private Button Go;
        private Button Print;
        private Button Excel;
        /// <summary>
        /// Grand total of the current report, formatted with App.Format. DoGeneral shows the sum of
        /// nets here instead of a column sum.
        /// </summary>
        private Label Amount;
        private Label label9;

        /// <summary>
        /// When called with disposing true, releases the components container if one exists, then
        /// lets the base Form dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its properties and wires the handlers for Go, Print, Excel,
        /// Ctype and Cmonth. Layout is suspended while this runs and resumed with false at the end,
        /// and Grid1 is wrapped in BeginInit/EndInit so its properties apply as one batch. The grid
        /// styles use an ar-EG format provider, so numbers and dates the grid formats itself follow
        /// that culture. Controls added earlier sit in front, which puts Grid1 and panel6 over Cap.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternateStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Amount = new Label();
            this.label9 = new Label();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.panel6 = new Panel();
            this.Go = new Button();
            this.Print = new Button();
            this.Excel = new Button();
            this.label5 = new Label();
            this.label1 = new Label();
            this.label4 = new Label();
            this.Ctype = new ComboBox();
            this.label3 = new Label();
            this.label6 = new Label();
            this.Cmonth = new ComboBox();
            this.Ccar = new ComboBox();
            this.Edate = new DateTimePicker();
            this.Sdate = new DateTimePicker();
            this.Grid1 = new DataGridView();
            this.Cap.SuspendLayout();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // Cap
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Amount);
            this.Cap.Controls.Add(this.label9);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(961, 703);
            this.Cap.TabIndex = 207;
            // Amount
            this.Amount.BackColor = Color.White;
            this.Amount.BorderStyle = BorderStyle.FixedSingle;
            this.Amount.Location = new Point(837, 643);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(93, 21);
            this.Amount.TabIndex = 613;
            this.Amount.TextAlign = ContentAlignment.MiddleCenter;
            // label9
            this.label9.BackColor = Color.Transparent;
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(737, 645);
            this.label9.Name = "label9";
            this.label9.Size = new Size(94, 16);
            this.label9.TabIndex = 612;
            this.label9.Tag = "إجمالي";
            this.label9.Text = "Total";
            // Head
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(437, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(127, 22);
            this.Head.TabIndex = 282;
            this.Head.Tag = "تقرير سيارات";
            this.Head.Text = "Car Report";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // Cls
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(926, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(31, 23);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // panel6
            this.panel6.BackColor = Color.SlateGray;
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Controls.Add(this.Go);
            this.panel6.Controls.Add(this.Print);
            this.panel6.Controls.Add(this.Excel);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.Ctype);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.Cmonth);
            this.panel6.Controls.Add(this.Ccar);
            this.panel6.Controls.Add(this.Edate);
            this.panel6.Controls.Add(this.Sdate);
            this.panel6.Location = new Point(27, 29);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(903, 72);
            this.panel6.TabIndex = 355;
            // Go
            this.Go.BackColor = Color.LightSteelBlue;
            this.Go.BackgroundImageLayout = ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = Color.White;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(629, 13);
            this.Go.Name = "Go";
            this.Go.Size = new Size(83, 46);
            this.Go.TabIndex = 452;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            // Print
            this.Print.BackColor = Color.LightSteelBlue;
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.White;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(715, 13);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 451;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new EventHandler(this.Print_Click);
            // Excel
            this.Excel.BackColor = Color.LightSteelBlue;
            this.Excel.BackgroundImageLayout = ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = Color.White;
            this.Excel.FlatStyle = FlatStyle.Flat;
            this.Excel.ForeColor = Color.White;
            this.Excel.Location = new Point(800, 13);
            this.Excel.Name = "Excel";
            this.Excel.Size = new Size(83, 46);
            this.Excel.TabIndex = 450;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "Excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new EventHandler(this.Excel_Click);
            // label5
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(234, 42);
            this.label5.Name = "label5";
            this.label5.Size = new Size(56, 18);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "To";
            // label1
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(11, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 16);
            this.label1.TabIndex = 180;
            this.label1.Tag = "النوع";
            this.label1.Text = "Type";
            // label4
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(11, 42);
            this.label4.Name = "label4";
            this.label4.Size = new Size(56, 17);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "From";
            // Ctype
            this.Ctype.BackColor = Color.Honeydew;
            this.Ctype.FlatStyle = FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new Point(73, 14);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new Size(108, 21);
            this.Ctype.TabIndex = 181;
            this.Ctype.SelectedIndexChanged += new EventHandler(this.Ctype_SelectedIndexChanged);
            // label3
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(423, 43);
            this.label3.Name = "label3";
            this.label3.Size = new Size(58, 18);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "Period";
            // label6
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(234, 15);
            this.label6.Name = "label6";
            this.label6.Size = new Size(56, 16);
            this.label6.TabIndex = 177;
            this.label6.Tag = "سيارة";
            this.label6.Text = "Car";
            // Cmonth
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new Point(486, 41);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new Size(97, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new EventHandler(this.Cmonth_SelectedIndexChanged);
            // Ccar
            this.Ccar.BackColor = Color.Honeydew;
            this.Ccar.FlatStyle = FlatStyle.Flat;
            this.Ccar.FormattingEnabled = true;
            this.Ccar.Location = new Point(296, 14);
            this.Ccar.Name = "Ccar";
            this.Ccar.Size = new Size(182, 21);
            this.Ccar.TabIndex = 179;
            // Edate
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(296, 41);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(112, 20);
            this.Edate.TabIndex = 4;
            // Sdate
            this.Sdate.Format = DateTimePickerFormat.Short;
            this.Sdate.Location = new Point(73, 41);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(108, 20);
            this.Sdate.TabIndex = 3;
            // Grid1
            alternateStyle.BackColor = Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = alternateStyle;
            this.Grid1.BackgroundColor = Color.Lavender;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(28, 45, 60);
            headerStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = Color.White;
            headerStyle.FormatProvider = new CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = Color.LightSteelBlue;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.Grid1.ColumnHeadersHeight = 45;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.Lavender;
            cellStyle.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.FormatProvider = new CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = Color.LightSteelBlue;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = cellStyle;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new Point(27, 107);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.LightSlateGray;
            rowHeaderStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = Color.LightSteelBlue;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new Size(903, 533);
            this.Grid1.TabIndex = 553;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // carrep
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(28, 45, 60);
            this.ClientSize = new Size(961, 703);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "carrep";
            this.Text = "carrep";
            this.Cap.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer component container. Nothing in this form assigns it, so Dispose passes over it
        /// while it stays null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Ctype items must be added in the same order in both languages, because the switches in
        /// Ctype_SelectedIndexChanged and Go_Click map indexes 0..6 to Move, Freight, Cars,
        /// Expenses, Maintenance, Items and General.
        /// </summary>
        public carrep()
        {
            // Must run first, because every later line in the constructor reads or fills controls
            // that it creates.
            InitializeComponent();
            // Arabic layout (Lang 0) is mirrored right-to-left before the theme is applied.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);

            // Ccar lists enterprise entries of type "3", the same type that DoNote checks row by
            // row and that DoGeneral selects as cars.
            DataBase.FillType(Ccar, "3");
            // Cmonth item order matters: Cmonth_SelectedIndexChanged reads the selected index plus
            // one as the month number.
            App.FillMonth(Cmonth);

            // Adding items does not select any of them, so Ctype_SelectedIndexChanged does not
            // fire here. Grid1 therefore has no columns until the user picks a report kind.
            if (App.Lang == 0)
            {
                // Seven Arabic entries at positions 0..6, in the same order as the English list
                // below.
                Ctype.Items.Add("حركة"); Ctype.Items.Add("تقل"); Ctype.Items.Add("سيارات");
                Ctype.Items.Add("مصروفات"); Ctype.Items.Add("صيانة"); Ctype.Items.Add("أصناف"); Ctype.Items.Add("عام");
            }
            else
            {
                // Seven entries whose positions 0..6 are the case numbers used by both switches.
                Ctype.Items.Add("Movement"); Ctype.Items.Add("Freight"); Ctype.Items.Add("Cars");
                Ctype.Items.Add("Expenses"); Ctype.Items.Add("Mentainance"); Ctype.Items.Add("Items"); Ctype.Items.Add("General");
            }
        }

        /// <summary>
        /// Expense layout. The column order here must match the cell indexes written in DoExpense.
        /// </summary>
        public void ShapExpense()
        {
            // Columns.Add returns the new column's index, which is reused to set its width.
            // Columns are appended to whatever Grid1 already has, so this relies on
            // Ctype_SelectedIndexChanged clearing them first.
            int h;
            if (App.Lang == 0)
            {
                h = Grid1.Columns.Add("", "رقم"); Grid1.Columns[h].Width = 60;
                h = Grid1.Columns.Add("", "تاريخ"); Grid1.Columns[h].Width = 90;
                h = Grid1.Columns.Add("", "القيمة"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "الوصف"); Grid1.Columns[h].Width = 180;
                h = Grid1.Columns.Add("", "ملاحظات"); Grid1.Columns[h].Width = 250;
                h = Grid1.Columns.Add("", "السيارة"); Grid1.Columns[h].Width = 180;
            }
            else
            {
                h = Grid1.Columns.Add("", "Ref"); Grid1.Columns[h].Width = 60;
                h = Grid1.Columns.Add("", "Date"); Grid1.Columns[h].Width = 90;
                h = Grid1.Columns.Add("", "Value"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Description"); Grid1.Columns[h].Width = 180;
                h = Grid1.Columns.Add("", "Comment"); Grid1.Columns[h].Width = 250;
                h = Grid1.Columns.Add("", "Car"); Grid1.Columns[h].Width = 180;
            }
        }

        /// <summary>
        /// Lists cash-out rows charged to a car, meaning payeex is non-zero. When a car is
        /// selected, only that car's rows are shown. Amount is the sum of the value column.
        /// </summary>
        void DoExpense()
        {
            // Running total of the amount field, one addition per listed row.
            double g = 0;
            string s = "";
            // With no car selected, s stays empty and every car in the date range is listed.
            if (Ccar.SelectedIndex != -1) s = " and payeex=" + DataBase.GetComboSelection(Ccar);

            Grid1.Rows.Clear();
            // Result columns by index: 0 id, 1 ref, 2 date, 3 amount, 4 payee, 5 comment, 6
            // payeex. The payeex<>0 condition always applies, so rows with no car link never
            // appear, even with no car picked.
            List<List<string>> temp = DataAccess.ExecQuary("select id,ref,date,amount,payee,comment,payeex from cashout where payeex<>0 and date>="
     + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + s, App.TransName);

            // Row 0 of an ExecQuary result is skipped and data starts at index 1, so a result with
            // Count 1 gives an empty grid and a zero total.
            for (int k = 1; k < temp.Count; k++)
            {
                int q = Grid1.Rows.Add();
                // The row Tag keeps the record id; the visible first column shows ref instead.
                Grid1.Rows[q].Tag = temp[k][0];
                Grid1.Rows[q].Cells[0].Value = temp[k][1];
                // The stored date text is passed through App.AdjustDate before display, whereas
                // the query compares dates through App.PrepDate.
                Grid1.Rows[q].Cells[1].Value = App.AdjustDate(temp[k][2]);
                Grid1.Rows[q].Cells[2].Value = temp[k][3];
                // Description is the payee's enterprise name, costing one extra query per row.
                Grid1.Rows[q].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + temp[k][4], App.DataName);
                Grid1.Rows[q].Cells[4].Value = temp[k][5];
                // Car column comes from payeex, the same field the optional car filter and
                // DoGeneral's expense sum use.
                Grid1.Rows[q].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + temp[k][6], App.DataName);
                // A value that fails to parse is still shown but left out of the total, so the
                // total can be lower than the sum of the visible cells.
                try { g += double.Parse(temp[k][3]); } catch (Exception) { }
            }
            // For example, amounts "100", "50.5" and "abc" display three rows and give a total of
            // 150.5. With no rows, the total is zero in App.Format.
            Amount.Text = g.ToString(App.Format);
        }

        /// <summary>
        /// Spare-parts (Items) report. Rows are kept only when their payee is an enterprise of type
        /// "3", so non-car payees in snoted never appear, even when no car is selected.
        /// </summary>
        void DoNote()
        {
            // f sums the total column of rows that pass the type check. s narrows the query to one
            // payee when a car is picked.
            double f = 0; string s = "";
            // With a car picked, only that car's rows are fetched, and the per-row type check
            // below still runs on each of them.
            if (Ccar.SelectedIndex != -1) s = " and payee=" + DataBase.GetComboSelection(Ccar);
            Grid1.Rows.Clear();
            // Result columns by index: 0 id, 1 ref, 2 date, 3 payee, 4 item, 5 qty, 6 price, 7
            // total.
            List<List<string>> temp = DataAccess.ExecQuary("select id,ref,date,payee,item,qty,price,total from snoted where date>="
                + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + s, App.TransName);
            for (int k = 1; k < temp.Count; k++)
            {
                // This issues one extra lookup per fetched row, before the type filter is applied.
                string typ = DataAccess.ExecVal("select type from enterprise where serial=" + temp[k][3], App.DataName);
                // The lookup result is compared as text, so only an exact "3" passes. Rows whose
                // payee has any other type or no entry are dropped and add nothing to f.
                if (typ == "3")
                {
                    int q = Grid1.Rows.Add();
                    Grid1.Rows[q].Tag = temp[k][0];
                    Grid1.Rows[q].Cells[0].Value = temp[k][1];
                    Grid1.Rows[q].Cells[1].Value = App.AdjustDate(temp[k][2]);
                    // Description resolves the item field against enterprise, not against a
                    // separate item table.
                    Grid1.Rows[q].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + temp[k][4], App.DataName);
                    Grid1.Rows[q].Cells[3].Value = temp[k][5];
                    Grid1.Rows[q].Cells[4].Value = temp[k][6];
                    Grid1.Rows[q].Cells[5].Value = temp[k][7];
                    // Car name comes from payee, the same field that passed the type check.
                    Grid1.Rows[q].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + temp[k][3], App.DataName);
                    // The total sums the total column; quantity times price is not recomputed
                    // here.
                    try { f += double.Parse(temp[k][7]); } catch (Exception) { }
                }
            }
            // Reflects only the rows kept by the type check, not every fetched row.
            Amount.Text = f.ToString(App.Format);
        }

        /// <summary>
        /// Items layout with seven columns. Cell 6 in DoNote holds the car name.
        /// </summary>
        public void ShapNote()
        {
            // Seven columns whose order matches DoNote's cells 0..6: ref, date, description, qty,
            // price, value, car.
            int h;
            if (App.Lang == 0)
            {
                h = Grid1.Columns.Add("", "رقم"); Grid1.Columns[h].Width = 60;
                h = Grid1.Columns.Add("", "تاريخ"); Grid1.Columns[h].Width = 90;
                h = Grid1.Columns.Add("", "الوصف"); Grid1.Columns[h].Width = 180;
                h = Grid1.Columns.Add("", "كمية"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "سعر"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "قيمة"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "السيارة"); Grid1.Columns[h].Width = 180;
            }
            else
            {
                h = Grid1.Columns.Add("", "Ref"); Grid1.Columns[h].Width = 60;
                h = Grid1.Columns.Add("", "Date"); Grid1.Columns[h].Width = 90;
                h = Grid1.Columns.Add("", "Description"); Grid1.Columns[h].Width = 180;
                h = Grid1.Columns.Add("", "Qty"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Price"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Value"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Car"); Grid1.Columns[h].Width = 180;
            }
        }
        /// <summary>
        /// Maintenance layout. Columns match the cell indexes written in DoMent.
        /// </summary>
        public void ShapMent()
        {
            // Same six-column shape and widths as ShapExpense, so DoExpense and DoMent fill
            // identical cell positions.
            int h;
            if (App.Lang == 0)
            {
                h = Grid1.Columns.Add("", "رقم"); Grid1.Columns[h].Width = 60;
                h = Grid1.Columns.Add("", "تاريخ"); Grid1.Columns[h].Width = 90;
                h = Grid1.Columns.Add("", "القيمة"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "الوصف"); Grid1.Columns[h].Width = 180;
                h = Grid1.Columns.Add("", "ملاحظات"); Grid1.Columns[h].Width = 250;
                h = Grid1.Columns.Add("", "السيارة"); Grid1.Columns[h].Width = 180;
            }
            else
            {
                h = Grid1.Columns.Add("", "Ref"); Grid1.Columns[h].Width = 60;
                h = Grid1.Columns.Add("", "Date"); Grid1.Columns[h].Width = 90;
                h = Grid1.Columns.Add("", "Value"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Description"); Grid1.Columns[h].Width = 180;
                h = Grid1.Columns.Add("", "Comment"); Grid1.Columns[h].Width = 250;
                h = Grid1.Columns.Add("", "Car"); Grid1.Columns[h].Width = 180;
            }
        }

        /// <summary>
        /// Maintenance report from pinv rows whose other field is non-zero. The car name in the
        /// last column comes from other.
        /// </summary>
        void DoMent()
        {
            // Same pattern as DoExpense, except that the car link and filter use the other field.
            double f = 0; string s = "";
            if (Ccar.SelectedIndex != -1) s = " and other=" + DataBase.GetComboSelection(Ccar);
            Grid1.Rows.Clear();
            // Result columns by index: 0 id, 1 ref, 2 date, 3 amount, 4 payee, 5 comment, 6 other.
            // The other<>0 condition keeps only rows tied to a car, even with no car picked.
            List<List<string>> temp = DataAccess.ExecQuary("select id,ref,date,amount,payee,comment,other from pinv where other<>0 and date>="
                + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + s, App.TransName);
            for (int k = 1; k < temp.Count; k++)
            {
                int q = Grid1.Rows.Add();
                Grid1.Rows[q].Tag = temp[k][0];
                Grid1.Rows[q].Cells[0].Value = temp[k][1];
                Grid1.Rows[q].Cells[1].Value = App.AdjustDate(temp[k][2]);
                Grid1.Rows[q].Cells[2].Value = temp[k][3];
                Grid1.Rows[q].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + temp[k][4], App.DataName);
                Grid1.Rows[q].Cells[4].Value = temp[k][5];
                Grid1.Rows[q].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + temp[k][6], App.DataName);
                // Sums the amount field, which is the value shown in cell 2.
                try { f += double.Parse(temp[k][3]); } catch (Exception) { }
            }
            Amount.Text = f.ToString(App.Format);
        }

        /// <summary>
        /// Freight layout. Price, weight and total map to caroperd price, qty and total.
        /// </summary>
        public void ShapFreight()
        {
            // Seven columns: ref, date, loading, unloading, then price, weight and total, filled
            // by DoFreight from caroperd.
            int h;
            if (App.Lang == 0)
            {
                h = Grid1.Columns.Add("", "رقم"); Grid1.Columns[h].Width = 60;
                h = Grid1.Columns.Add("", "تاريخ"); Grid1.Columns[h].Width = 90;
                h = Grid1.Columns.Add("", "جهة الشحن"); Grid1.Columns[h].Width = 180;
                h = Grid1.Columns.Add("", "جهة التفريغ"); Grid1.Columns[h].Width = 180;
                h = Grid1.Columns.Add("", "السعر"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "الوزن"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "الإجمالي"); Grid1.Columns[h].Width = 80;
            }
            else
            {
                h = Grid1.Columns.Add("", "Ref"); Grid1.Columns[h].Width = 60;
                h = Grid1.Columns.Add("", "Date"); Grid1.Columns[h].Width = 90;
                h = Grid1.Columns.Add("", "Loading"); Grid1.Columns[h].Width = 180;
                h = Grid1.Columns.Add("", "UnLoading"); Grid1.Columns[h].Width = 180;
                h = Grid1.Columns.Add("", "Price"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Weight"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Total"); Grid1.Columns[h].Width = 80;
            }
        }

        /// <summary>
        /// Cars layout. Value, tax and total map to caroper total, staxv and amount in that order.
        /// </summary>
        public void ShapCars()
        {
            // Same first four columns as ShapFreight; only the last three headings differ, since
            // they hold caroper's value, tax and total.
            int h;
            if (App.Lang == 0)
            {
                h = Grid1.Columns.Add("", "رقم"); Grid1.Columns[h].Width = 60;
                h = Grid1.Columns.Add("", "تاريخ"); Grid1.Columns[h].Width = 90;
                h = Grid1.Columns.Add("", "جهة الشحن"); Grid1.Columns[h].Width = 180;
                h = Grid1.Columns.Add("", "جهة التفريغ"); Grid1.Columns[h].Width = 180;
                h = Grid1.Columns.Add("", "القيمة"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "ضريبة"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "الإجمالي"); Grid1.Columns[h].Width = 80;
            }
            else
            {
                h = Grid1.Columns.Add("", "Ref"); Grid1.Columns[h].Width = 60;
                h = Grid1.Columns.Add("", "Date"); Grid1.Columns[h].Width = 90;
                h = Grid1.Columns.Add("", "Loading"); Grid1.Columns[h].Width = 180;
                h = Grid1.Columns.Add("", "UnLoading"); Grid1.Columns[h].Width = 180;
                h = Grid1.Columns.Add("", "Value"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Tax"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Total"); Grid1.Columns[h].Width = 80;
            }
        }

        /// <summary>
        /// Freight report from caroperd filtered by car. Area and way are resolved to enterprise
        /// names.
        /// </summary>
        void DoFreight()
        {
            // Filters on the car column of caroperd, the detail table that DoMove also reads.
            double f = 0; string s = "";
            if (Ccar.SelectedIndex != -1) s = " and car=" + DataBase.GetComboSelection(Ccar);
            Grid1.Rows.Clear();
            // Result columns by index: 0 id, 1 ref, 2 date, 3 area, 4 way, 5 price, 6 qty, 7
            // total.
            List<List<string>> temp = DataAccess.ExecQuary("select id,ref,date,area,way,price,qty,total from caroperd where date>="
                + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + s, App.TransName);
            for (int k = 1; k < temp.Count; k++)
            {
                int q = Grid1.Rows.Add();
                Grid1.Rows[q].Tag = temp[k][0];
                Grid1.Rows[q].Cells[0].Value = temp[k][1];
                Grid1.Rows[q].Cells[1].Value = App.AdjustDate(temp[k][2]);
                // Area and way are both looked up in enterprise here, whereas DoMove resolves way
                // against the way table.
                Grid1.Rows[q].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + temp[k][3], App.DataName);
                Grid1.Rows[q].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + temp[k][4], App.DataName);
                Grid1.Rows[q].Cells[4].Value = temp[k][5];
                Grid1.Rows[q].Cells[5].Value = temp[k][6];
                Grid1.Rows[q].Cells[6].Value = temp[k][7];
                // Adds the total field, the value shown in the last column.
                try { f += double.Parse(temp[k][7]); } catch (Exception) { }
            }
            Amount.Text = f.ToString(App.Format);
        }

        /// <summary>
        /// Vehicle operations report. The grand total adds the amount field, which is shown under
        /// Total, not the Value column.
        /// </summary>
        void DoCars()
        {
            // Reads the header table caroper, filtering on its car column.
            double f = 0; string s = "";
            if (Ccar.SelectedIndex != -1) s = " and car=" + DataBase.GetComboSelection(Ccar);
            Grid1.Rows.Clear();
            // Result columns by index: 0 id, 1 ref, 2 date, 3 area, 4 way, 5 total, 6 staxv, 7
            // amount.
            List<List<string>> temp = DataAccess.ExecQuary("select id,ref,date,area,way,total,staxv,amount from caroper where date>="
                + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + s, App.TransName);
            for (int k = 1; k < temp.Count; k++)
            {
                int q = Grid1.Rows.Add();
                Grid1.Rows[q].Tag = temp[k][0];
                Grid1.Rows[q].Cells[0].Value = temp[k][1];
                Grid1.Rows[q].Cells[1].Value = App.AdjustDate(temp[k][2]);
                Grid1.Rows[q].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + temp[k][3], App.DataName);
                Grid1.Rows[q].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + temp[k][4], App.DataName);
                // The field named total goes to the Value column. The amount field goes to the
                // Total column, two cells later.
                Grid1.Rows[q].Cells[4].Value = temp[k][5];
                Grid1.Rows[q].Cells[5].Value = temp[k][6];
                Grid1.Rows[q].Cells[6].Value = temp[k][7];
                // Adds amount (index 7), so a row showing Value 100 and Total 114 adds 114 to the
                // grand total.
                try { f += double.Parse(temp[k][7]); } catch (Exception) { }
            }
            Amount.Text = f.ToString(App.Format);
        }

        /// <summary>
        /// Movement layout with fourteen columns. DoMove writes cells 0..13 by index, so inserting
        /// a column here shifts every later cell.
        /// </summary>
        public void ShapMove()
        {
            // Fourteen columns: identity and amount first, then the header-sourced cells 3..9,
            // then customer, file, number and price.
            int g;
            if (App.Lang == 0)
            {
                g = Grid1.Columns.Add("", "رقم"); Grid1.Columns[g].Width = 60;
                g = Grid1.Columns.Add("", "تاريخ"); Grid1.Columns[g].Width = 90;
                g = Grid1.Columns.Add("", "القيمة"); Grid1.Columns[g].Width = 70;
                g = Grid1.Columns.Add("", "المشوار"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "السائق"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "السيارة"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "الرحلة"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "الفندق"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "المرشد"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "المساعد"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "العميل"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "الملف"); Grid1.Columns[g].Width = 80;
                g = Grid1.Columns.Add("", "العدد"); Grid1.Columns[g].Width = 60;
                g = Grid1.Columns.Add("", "السعر"); Grid1.Columns[g].Width = 60;
            }
            else
            {
                g = Grid1.Columns.Add("", "Ref"); Grid1.Columns[g].Width = 60;
                g = Grid1.Columns.Add("", "Date"); Grid1.Columns[g].Width = 90;
                g = Grid1.Columns.Add("", "Amount"); Grid1.Columns[g].Width = 70;
                g = Grid1.Columns.Add("", "Trip"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "Driver"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "Car"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "Flight"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "Hotel"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "Guide"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "Assistance"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "Customer"); Grid1.Columns[g].Width = 140;
                g = Grid1.Columns.Add("", "File"); Grid1.Columns[g].Width = 80;
                g = Grid1.Columns.Add("", "Number"); Grid1.Columns[g].Width = 60;
                g = Grid1.Columns.Add("", "Price"); Grid1.Columns[g].Width = 60;
            }
        }

        /// <summary>
        /// Movement report. Each caroperd row is joined by id and ref to its caroper header, which
        /// issues one extra query per row plus name lookups.
        /// </summary>
        void DoMove()
        {
            // Car filter applies to the detail rows of caroperd, not to the header looked up per
            // row.
            double f = 0; string s = "";
            if (Ccar.SelectedIndex != -1) s = " and car=" + DataBase.GetComboSelection(Ccar);
            Grid1.Rows.Clear();
            // Result columns by index: 0 id, 1 ref, 2 date, 3 fileno, 4 payee, 5 price, 6 qty, 7
            // total.
            List<List<string>> temp = DataAccess.ExecQuary("select id,ref,date,fileno,payee,price,qty,total from caroperd where date>="
                                    + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + s, App.TransName);
            for (int k = 1; k < temp.Count; k++)
            {
                int q = Grid1.Rows.Add();
                Grid1.Rows[q].Tag = temp[k][0];
                Grid1.Rows[q].Cells[0].Value = temp[k][1];
                Grid1.Rows[q].Cells[1].Value = App.AdjustDate(temp[k][2]);
                Grid1.Rows[q].Cells[2].Value = temp[k][7];
                // The detail row's own id and ref are used as the header key. Only the first
                // matching header row, qt[1], is read.
                List<List<string>> qt = DataAccess.ExecQuary("select way,driver,car,flyno,hotel,guid,sguid from caroper where id="
                                    + temp[k][0] + " and ref=" + temp[k][1], App.TransName);
                // When no matching header row exists, the trip, driver, car, flight, hotel, guide
                // and assistant cells (3..9) stay empty, but the row is still shown and counted.
                if (qt.Count > 1)
                {
                    // Trip names come from the way table; driver and car names come from
                    // enterprise.
                    Grid1.Rows[q].Cells[3].Value = DataAccess.ExecVal("select descx from way where serial=" + qt[1][0], App.DataName);
                    // Driver and car names (header fields 1 and 2) both resolve against
                    // enterprise.
                    Grid1.Rows[q].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + qt[1][1], App.DataName);
                    Grid1.Rows[q].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + qt[1][2], App.DataName);
                    // Flight number, hotel, guide and assistant (header fields 3..6) are shown as
                    // stored, with no name lookup.
                    Grid1.Rows[q].Cells[6].Value = qt[1][3];
                    Grid1.Rows[q].Cells[7].Value = qt[1][4];
                    Grid1.Rows[q].Cells[8].Value = qt[1][5];
                    Grid1.Rows[q].Cells[9].Value = qt[1][6];
                }
                // Customer is the detail payee's enterprise name.
                Grid1.Rows[q].Cells[10].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + temp[k][4], App.DataName);
                // File number is shown as stored.
                Grid1.Rows[q].Cells[11].Value = temp[k][3];
                // Query order is price then qty, but the cells are reversed: qty (index 6) goes to
                // cell 12 and price (index 5) to cell 13.
                Grid1.Rows[q].Cells[12].Value = temp[k][6];
                Grid1.Rows[q].Cells[13].Value = temp[k][5];
                // The grand total uses the detail total (temp[k][7]), the same value shown in cell
                // 2.
                try { f += double.Parse(temp[k][7]); } catch (Exception) { }
            }
            // Sum of the detail totals over all listed rows, including rows with no header match.
            Amount.Text = f.ToString(App.Format);
        }

        /// <summary>
        /// General layout: per-car amount, km and time, then three cost columns, their sum, and the
        /// net result.
        /// </summary>
        void ShapGeneral()
        {
            // Ten columns: ref, name, amount, km, time, expenses, maintenance, spare parts, their
            // total, and net.
            int h;
            if (App.Lang == 0)
            {
                h = Grid1.Columns.Add("", "رقم"); Grid1.Columns[h].Width = 60;
                h = Grid1.Columns.Add("", "إسم"); Grid1.Columns[h].Width = 190;
                h = Grid1.Columns.Add("", "قيمة"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "كم"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "وقت"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "مصروفات"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "صيانة"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "قطع غيار"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "إجمالي"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "صافي"); Grid1.Columns[h].Width = 70;
            }
            else
            {
                h = Grid1.Columns.Add("", "Ref"); Grid1.Columns[h].Width = 60;
                h = Grid1.Columns.Add("", "Name"); Grid1.Columns[h].Width = 190;
                h = Grid1.Columns.Add("", "Amount"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "KM"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Time"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Expenses"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Mentainance"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Spare Parts"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Total"); Grid1.Columns[h].Width = 70;
                h = Grid1.Columns.Add("", "Net"); Grid1.Columns[h].Width = 70;
            }
        }

        /// <summary>
        /// Lists every type-3 enterprise (car) with its totals over the picked range. Net = amount
        /// - (expenses + maintenance + spare parts). For example, 1000 - (200 + 150 + 50) = 600.
        /// Amount shows the sum of all nets.
        /// </summary>
        void DoGeneral()
        {
            // Accumulates only the nets that were computed without an exception.
            double sum = 0;
            Grid1.Rows.Clear();
            // The Ccar selection is not used here, so every car is always listed.
            List<List<string>> cars = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=3", App.DataName);
            // Each car gets a row, even when every sum for it comes back empty. Unlike the other
            // reports, these rows carry no Tag.
            for (int k = 1; k < cars.Count; k++)
            {
                int q = Grid1.Rows.Add();
                Grid1.Rows[q].Cells[0].Value = cars[k][1];   // ref
                Grid1.Rows[q].Cells[1].Value = cars[k][2];   // descx
                // App.PrepGdate builds the date condition from both pickers. Amount and km come
                // back together, and time is queried separately below.
                List<List<string>> p = DataAccess.ExecQuary("select sum(amount),sum(km) from caroper where car=" + cars[k][0]
                    + " and " + App.PrepGdate(Sdate.Value, Edate.Value), App.TransName);
                // Time is only looked up when the amount/km query returned a row.
                if (p.Count > 1)
                {
                    Grid1.Rows[q].Cells[2].Value = p[1][0];
                    Grid1.Rows[q].Cells[3].Value = p[1][1];
                    Grid1.Rows[q].Cells[4].Value = DataAccess.ExecVal("select sum(tim) from caroper where car=" + cars[k][0]
                        + " and " + App.PrepGdate(Sdate.Value, Edate.Value), App.TransName);
                }
                // Expenses use the cashout payeex link, the same one DoExpense filters on.
                Grid1.Rows[q].Cells[5].Value = DataAccess.ExecVal("select sum(amount) from cashout where payeex=" + cars[k][0]
                    + " and " + App.PrepGdate(Sdate.Value, Edate.Value), App.TransName);
                // Maintenance uses the pinv other link, the same one DoMent filters on.
                Grid1.Rows[q].Cells[6].Value = DataAccess.ExecVal("select sum(amount) from pinv where other=" + cars[k][0]
                    + " and " + App.PrepGdate(Sdate.Value, Edate.Value), App.TransName);
                // Spare parts sum the total column of snote by payee.
                Grid1.Rows[q].Cells[7].Value = DataAccess.ExecVal("select sum(total) from snote where payee=" + cars[k][0]
                    + " and " + App.PrepGdate(Sdate.Value, Edate.Value), App.TransName);
                // Empty sums count as zero. If any value fails to parse or is missing, this row's
                // total and net stay blank and its net is left out of the grand total.
                try
                {
                    double exp = 0;
                    if (Grid1.Rows[q].Cells[5].Value.ToString() != "") exp += double.Parse(Grid1.Rows[q].Cells[5].Value.ToString());
                    if (Grid1.Rows[q].Cells[6].Value.ToString() != "") exp += double.Parse(Grid1.Rows[q].Cells[6].Value.ToString());
                    if (Grid1.Rows[q].Cells[7].Value.ToString() != "") exp += double.Parse(Grid1.Rows[q].Cells[7].Value.ToString());
                    // Cell 8 is written before cell 2 is parsed, so a bad amount can leave the
                    // cost total shown while the net stays blank.
                    Grid1.Rows[q].Cells[8].Value = exp.ToString(App.Format);
                    double tot = 0;
                    if (Grid1.Rows[q].Cells[2].Value.ToString() != "") tot = double.Parse(Grid1.Rows[q].Cells[2].Value.ToString());
                    // exp is reused to hold the net. For example, an empty amount gives tot 0, so
                    // costs of 120 produce a net of -120, which lowers the grand total.
                    exp = tot - exp;
                    Grid1.Rows[q].Cells[9].Value = exp.ToString(App.Format);
                    sum += exp;
                }
                catch (Exception) { }
            }
            // Grand total of the nets from rows that computed without error.
            Amount.Text = sum.ToString(App.Format);
        }

        /// <summary>
        /// Changing the report kind rebuilds the columns and drops all rows. Go then fills rows
        /// into whatever layout is current.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With SelectedIndex -1 no case matches, so Grid1 is left with no columns at all.
            Grid1.Columns.Clear();
            // The case numbers must stay aligned with the Ctype item order and with Go_Click.
            switch (Ctype.SelectedIndex)
            {
                case 0: ShapMove(); break;
                case 1: ShapFreight(); break;
                case 2: ShapCars(); break;
                case 3: ShapExpense(); break;
                case 4: ShapMent(); break;
                case 5: ShapNote(); break;
                case 6: ShapGeneral(); break;
            }
        }

        /// <summary>
        /// Picking a month sets the range to the whole of that month in Sdate's current year. For
        /// example, index 1 in a leap year gives Feb 1 to Feb 29.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards the -1 index that occurs when the selection is cleared.
            if (Cmonth.SelectedIndex != -1)
            {
                // The month number is the index plus one, so Cmonth must list months in calendar
                // order with January first.
                int x = Cmonth.SelectedIndex + 1;
                // The year is read from Sdate before it is overwritten, so changing the year means
                // setting Sdate first and then picking a month. For example, index 11 gives
                // December 1 to December 31 of that year.
                int y = Sdate.Value.Year;
                Sdate.Value = new DateTime(y, x, 1);
                // DaysInMonth supplies the last day, so the range always covers the whole month,
                // including 28, 29, 30 or 31 days as needed.
                Edate.Value = new DateTime(y, x, DateTime.DaysInMonth(y, x));
            }
        }

        /// <summary>
        /// Exports whatever Grid1 currently holds, with the current layout and the rows from the
        /// last Go.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e) { App.ShowExcel(Grid1); }

        /// <summary>
        /// Rows are cleared but the columns are not. The Do method that runs must match the layout
        /// built for the same Ctype index. With no type selected, the grid is left empty and Amount
        /// keeps its last value.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            // Each Do method also clears the rows itself, so this only matters when no case
            // matches, which leaves the grid empty.
            Grid1.Rows.Clear();
            switch (Ctype.SelectedIndex)
            {
                case 0: DoMove(); break;
                case 1: DoFreight(); break;
                case 2: DoCars(); break;
                case 3: DoExpense(); break;
                case 4: DoMent(); break;
                case 5: DoNote(); break;
                case 6: DoGeneral(); break;
            }
        }

        private void Print_Click(object sender, EventArgs e)
        {
        }
    }
}
