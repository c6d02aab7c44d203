/*
 * Lists the sales or purchase invoices, or their returns, whose dates fall in the chosen range,
 * one grid row per header record, and splits each row's tax into rate bands. The form queries the
 * header table first. For each header it runs a second query on the matching detail table, rounds
 * each line's tax-to-price percent, and adds the line's value and tax to a band. Two schemes
 * exist: check3 checked pairs the ShapGrid layout with GetAll, and unchecked pairs ShapGridx with
 * GetAllx. Both fill cells by position, so each fill method must only run against its own layout.
 * After the rows are filled, the Total, Net and Tax labels show the overall sums. Cmonth presets
 * the date range, and Excel exports the grid as it stands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.Data.SqlClient;
using System.Globalization;

namespace DorsaLia
{
    /// <summary>
    /// Report form: lists the invoices or returns of the chosen range, one row each, with tax split
    /// by rate band per row and overall totals below the grid.
    /// </summary>
    public class TaxRep : Form
    {
      

        #region " Windows Form Designer generated code "

        /// <summary>
        /// InitializeComponent must run first, because Rtl, LoadTheme, ShapGridx and FillMonth all
        /// work on the controls it creates.
        /// </summary>
        public TaxRep() {
            InitializeComponent();
            // App.Lang 0 selects the Arabic layout, so the form is mirrored right-to-left before
            // the theme is applied.
            if (App.Lang == 0) App.Rtl(this);

            App.LoadTheme(this);
            // Starts with the band layout used by GetAllx, matching check3 being unchecked when
            // the form opens.
            ShapGridx();
            // Cmonth_SelectedIndexChanged adds 1 to the selected index to get the month, so the
            // items placed here must be in month order.
            App.FillMonth(Cmonth);
        }

        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel panel1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Index 1 selects purchase tables and any other index selects sales; its items are
        /// replaced each time ShapGrid or ShapGridx runs.
        /// </summary>
        public ComboBox Ctype;
        /// <summary>
        /// Start of the range; the header query includes this date itself.
        /// </summary>
        private DateTimePicker Sdate;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// End of the range; the header query includes this date itself.
        /// </summary>
        private DateTimePicker Edate;
        private System.Windows.Forms.Label label5;
        private Button Go;
        private Button Print;
        private Button Excel;
        private DataGridView Grid1;
        /// <summary>
        /// Read by both fill methods: when set, cells 5 and 6 show the x band (rounded rate 1 and
        /// sub-1% tax) in place of their usual band.
        /// </summary>
        private CheckBox Check2;
        /// <summary>
        /// Switches both the header table and the detail table to their return variants, for sales
        /// or purchases alike.
        /// </summary>
        private CheckBox Check1;
        private System.Windows.Forms.Label label3;
        public ComboBox Cmonth;
        /// <summary>
        /// Written only at the end of GetAll or GetAllx, as the sum of the header amount column.
        /// </summary>
        private Label Total;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Written only at the end of GetAll or GetAllx, as the Total sum minus the Tax sum.
        /// </summary>
        private Label Net;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Written only at the end of GetAll or GetAllx, as the sum of every row's tax cell.
        /// </summary>
        private Label Tax;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Unchecked by default, which matches the ShapGridx layout set in the constructor;
        /// Go_Click and check3_CheckedChanged both branch on it.
        /// </summary>
        private CheckBox check3;
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container when disposing is true, then leaves the controls to
        /// base.Dispose, which releases the child controls of the form.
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
        /// Builds the control tree: Cap covers the 800x600 borderless form and holds the grid, the
        /// filter panel, the caption, the close link and the three total labels. Each captioned
        /// control keeps an Arabic caption in Tag next to its English Text.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Tax = new Label();
            this.label9 = new Label();
            this.Total = new Label();
            this.label8 = new Label();
            this.Net = new Label();
            this.label14 = new Label();
            this.Grid1 = new DataGridView();
            this.panel1 = new Panel();
            this.label3 = new Label();
            this.Cmonth = new ComboBox();
            this.Check2 = new CheckBox();
            this.Check1 = new CheckBox();
            this.Go = new Button();
            this.Print = new Button();
            this.Excel = new Button();
            this.label4 = new Label();
            this.Ctype = new ComboBox();
            this.Sdate = new DateTimePicker();
            this.label1 = new Label();
            this.Edate = new DateTimePicker();
            this.label5 = new Label();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.check3 = new CheckBox();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DarkGray;
            this.Cap.Controls.Add(this.Tax);
            this.Cap.Controls.Add(this.label9);
            this.Cap.Controls.Add(this.Total);
            this.Cap.Controls.Add(this.label8);
            this.Cap.Controls.Add(this.Net);
            this.Cap.Controls.Add(this.label14);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(800, 600);
            this.Cap.TabIndex = 0;
            // 
            // Tax
            // 
            this.Tax.BackColor = Color.White;
            this.Tax.BorderStyle = BorderStyle.FixedSingle;
            this.Tax.ForeColor = Color.Black;
            this.Tax.Location = new Point(663, 543);
            this.Tax.Name = "Tax";
            this.Tax.Size = new Size(104, 24);
            this.Tax.TabIndex = 625;
            this.Tax.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(580, 546);
            this.label9.Name = "label9";
            this.label9.Size = new Size(83, 18);
            this.label9.TabIndex = 624;
            this.label9.Tag = "ضرائب";
            this.label9.Text = "Tax";
            // 
            // Total
            // 
            this.Total.BackColor = Color.White;
            this.Total.BorderStyle = BorderStyle.FixedSingle;
            this.Total.ForeColor = Color.Black;
            this.Total.Location = new Point(114, 543);
            this.Total.Name = "Total";
            this.Total.Size = new Size(130, 24);
            this.Total.TabIndex = 623;
            this.Total.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(34, 546);
            this.label8.Name = "label8";
            this.label8.Size = new Size(74, 18);
            this.label8.TabIndex = 622;
            this.label8.Tag = "إجمالي";
            this.label8.Text = "Total";
            // 
            // Net
            // 
            this.Net.BackColor = Color.White;
            this.Net.BorderStyle = BorderStyle.FixedSingle;
            this.Net.ForeColor = Color.Black;
            this.Net.Location = new Point(338, 543);
            this.Net.Name = "Net";
            this.Net.Size = new Size(110, 24);
            this.Net.TabIndex = 621;
            this.Net.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.White;
            this.label14.Location = new Point(271, 546);
            this.label14.Name = "label14";
            this.label14.Size = new Size(64, 18);
            this.label14.TabIndex = 620;
            this.label14.Tag = "مبيعات";
            this.label14.Text = "Net";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = Color.Lavender;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(28, 45, 60);
            dataGridViewCellStyle2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 59;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Lavender;
            dataGridViewCellStyle3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new Point(34, 108);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new Size(733, 432);
            this.Grid1.TabIndex = 619;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.check3);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Cmonth);
            this.panel1.Controls.Add(this.Check2);
            this.panel1.Controls.Add(this.Check1);
            this.panel1.Controls.Add(this.Go);
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.Excel);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new Point(34, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(733, 73);
            this.panel1.TabIndex = 284;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(174, 42);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 18);
            this.label3.TabIndex = 446;
            this.label3.Tag = "الشهر";
            this.label3.Text = "Period";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new Point(247, 40);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new Size(92, 21);
            this.Cmonth.TabIndex = 445;
            this.Cmonth.SelectedIndexChanged += new EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Check2
            // 
            this.Check2.Location = new Point(493, 64);
            this.Check2.Name = "Check2";
            this.Check2.Size = new Size(85, 24);
            this.Check2.TabIndex = 444;
            this.Check2.Tag = "كمية";
            this.Check2.Text = "Qty";
            this.Check2.UseVisualStyleBackColor = true;
            this.Check2.Visible = false;
            // 
            // Check1
            // 
            this.Check1.Location = new Point(361, 39);
            this.Check1.Name = "Check1";
            this.Check1.Size = new Size(85, 24);
            this.Check1.TabIndex = 443;
            this.Check1.Tag = "مرتجع";
            this.Check1.Text = "Returns";
            this.Check1.UseVisualStyleBackColor = true;
            // 
            // Go
            // 
            this.Go.BackColor = Color.LightSteelBlue;
            this.Go.BackgroundImageLayout = ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = Color.White;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(462, 12);
            this.Go.Name = "Go";
            this.Go.Size = new Size(83, 46);
            this.Go.TabIndex = 441;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.LightSteelBlue;
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.White;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(548, 12);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 440;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Excel
            // 
            this.Excel.BackColor = Color.LightSteelBlue;
            this.Excel.BackgroundImageLayout = ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = Color.White;
            this.Excel.FlatStyle = FlatStyle.Flat;
            this.Excel.ForeColor = Color.White;
            this.Excel.Location = new Point(634, 12);
            this.Excel.Name = "Excel";
            this.Excel.Size = new Size(83, 46);
            this.Excel.TabIndex = 442;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "Excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new EventHandler(this.Excel_Click);
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(11, 14);
            this.label4.Name = "label4";
            this.label4.Size = new Size(50, 18);
            this.label4.TabIndex = 13;
            this.label4.Tag = "من";
            this.label4.Text = "From";
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new Point(65, 38);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new Size(92, 21);
            this.Ctype.TabIndex = 15;
            // 
            // Sdate
            // 
            this.Sdate.Format = DateTimePickerFormat.Short;
            this.Sdate.Location = new Point(65, 12);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(92, 20);
            this.Sdate.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(11, 42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(50, 18);
            this.label1.TabIndex = 16;
            this.label1.Tag = "النوع";
            this.label1.Text = "Type";
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(247, 14);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(92, 20);
            this.Edate.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(174, 15);
            this.label5.Name = "label5";
            this.label5.Size = new Size(50, 18);
            this.label5.TabIndex = 14;
            this.label5.Tag = "إلي";
            this.label5.Text = "To";
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(348, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(127, 22);
            this.Head.TabIndex = 283;
            this.Head.Tag = "تقرير ضرائب";
            this.Head.Text = "Tax Report";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(764, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(33, 25);
            this.Cls.TabIndex = 282;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // check3
            // 
            this.check3.Location = new Point(361, 9);
            this.check3.Name = "check3";
            this.check3.Size = new Size(85, 24);
            this.check3.TabIndex = 447;
            this.check3.Tag = "قديم";
            this.check3.Text = "Old";
            this.check3.UseVisualStyleBackColor = true;
            this.check3.CheckedChanged += new EventHandler(this.check3_CheckedChanged);
            // 
            // TaxRep
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "TaxRep";
            this.Text = "TaxRep";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        // = = = =
        void ShapGrid()
        {
            // Columns are rebuilt from scratch on each call, so any rows already in the grid are
            // dropped with them. Column positions must stay in step with the cell indices written
            // by GetAll.
            Grid1.Columns.Clear();
            Ctype.Items.Clear();

            // Overrides the designer's row height of 40 for rows added from here on.
            Grid1.RowTemplate.Height = 25;

            // Columns.Add returns the new column's index, so each width is set on the column just
            // added.
            int c;
            // Both language branches add 16 columns in the same order, so GetAll's cell indices
            // hold for either language.
            if (App.Lang == 0)
            {
                Ctype.Items.Add("مبيعات");
                Ctype.Items.Add("مشتريات");

                // Columns 0 to 2 take ref, amount and discount straight from the header query.
                c = Grid1.Columns.Add("", "رقم"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "المبلغ"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "خصم"); Grid1.Columns[c].Width = 70;
                // Columns 3 to 12 come in value/tax pairs: 3-4 the zero band, 5-6 the 5% band or
                // the x band, 7-8 10%, 9-10 25%, and 11-12 the bonus value and bonus tax.
                c = Grid1.Columns.Add("", "%م 0"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%ض 1"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%م 5"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%ض 5"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%م 10"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%ض 10"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%م 25"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%ض 25"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "ق بونص"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "ض بونص"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "إجمالي ض"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "تاريخ"); Grid1.Columns[c].Width = 90;
                c = Grid1.Columns.Add("", "العميل"); Grid1.Columns[c].Width = 190;

            }
            else
            {
                Ctype.Items.Add("Sales");
                Ctype.Items.Add("Purchases");

                // Same positions as the Arabic branch, with English headings.
                c = Grid1.Columns.Add("", "Ref"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "Value"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "Discount"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "S 0%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "T 1%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "S 5%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "T 5%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "S 10%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "T 10%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "S 25%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "T 25%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "Bonus V"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "Bonus T"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "Tax Total"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "Date"); Grid1.Columns[c].Width = 90;
                c = Grid1.Columns.Add("", "Client"); Grid1.Columns[c].Width = 190;

            }


            // Ctype is refilled above, so an index has to be chosen again. Index 0 is sales and
            // index 1 is purchases, which is the value GetAll and GetAllx test.
            Ctype.SelectedIndex = 0;
        }

        // = = = =
        void ShapGridx()
        {
            // Same 16-column shape as ShapGrid: ref, value, discount, twelve band or total cells,
            // then date and client at 14 and 15. GetAllx writes by position, so reordering columns
            // here shifts its output.
            Grid1.Columns.Clear();
            Ctype.Items.Clear();

            Grid1.RowTemplate.Height = 25;

            int c;
            if (App.Lang == 0)
            {
                Ctype.Items.Add("مبيعات");
                Ctype.Items.Add("مشتريات");

                c = Grid1.Columns.Add("", "رقم"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "المبلغ"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "خصم"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%م 0"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%ض 1"); Grid1.Columns[c].Width = 70;
                // GetAllx fills these two columns from rounded rates 6 to 10, although the heading
                // names a single rate.
                c = Grid1.Columns.Add("", "%م 10"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%ض 10"); Grid1.Columns[c].Width = 70;
                // Each heading names one rate, but GetAllx fills each band from a range of rounded
                // rates, so a 12% line appears under 13%.
                c = Grid1.Columns.Add("", "%م 13"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%ض 13"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%م 14"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%ض 14"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%م 25"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "%ض 25"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "إجمالي ض"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "تاريخ"); Grid1.Columns[c].Width = 90;
                c = Grid1.Columns.Add("", "العميل"); Grid1.Columns[c].Width = 190;

            }
            else
            {
                Ctype.Items.Add("Sales");
                Ctype.Items.Add("Purchases");

                c = Grid1.Columns.Add("", "Ref"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "Value"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "Discount"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "S 0%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "T 1%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "S 10%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "T 10%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "S 13%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "T 13%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "S 14%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "T 14%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "S 25%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "T 25%"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "Tax Total"); Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "Date"); Grid1.Columns[c].Width = 90;
                c = Grid1.Columns.Add("", "Client"); Grid1.Columns[c].Width = 190;

            }


            Ctype.SelectedIndex = 0;
        }

        // = = = =
        void GetAll()
        {
            // Header and detail tables are picked as a pair: sales or purchases from Ctype, then
            // the return variant when Check1 is set. Both queries below use this same pair.
            string table = "sinv";
            string table2 = "sinvd";
            if (Check1.Checked)
            {
                table = "rsinv";
                table2 = "rsinvd";
            }
            // This test runs after the return test and overwrites its choice, so it has to check
            // Check1 again to pick the purchase return tables.
            if (Ctype.SelectedIndex == 1)
            {
                table = "pinv";
                table2 = "pinvd";
                if (Check1.Checked)
                {
                    table = "rpinv";
                    table2 = "rpinvd";
                }
            }

            // val and taxt are running totals across all header rows and feed the three labels
            // after the loop.
            double val = 0;
            double val2 = 0;
            double taxt = 0;

            // Clearing first means each run replaces the rows instead of appending to them; the
            // columns are kept.
            Grid1.Rows.Clear();
            // Dates are inserted as text through App.PrepDate, and the rows come back ordered by
            // ref.
            List<List<string>> MainObj = DataAccess.ExecQuary("select ref,amount,discv,date,payee,id from " + table + " where date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + " order by ref", App.TransName);

            // Both loops start at index 1, so entry 0 of a query result is never read as a row.
            for (int i = 1; i < MainObj.Count; i++)
            {
                // k is the new row's index, and cells are written by column position, so the
                // ShapGrid columns must already be in place.
                int k = Grid1.Rows.Add();
                Grid1.Rows[k].Cells[0].Value = MainObj[i][0];
                Grid1.Rows[k].Cells[1].Value = MainObj[i][1];
                Grid1.Rows[k].Cells[2].Value = MainObj[i][2];
                // Only Value feeds the Total label. The discount sum in val2 never reaches the
                // display.
                if (MainObj[i][1] != "0") val += double.Parse(MainObj[i][1]);
                if (MainObj[i][2] != "0") val2 += double.Parse(MainObj[i][2]);
                // Column 14 gets the header date passed through App.AdjustDate, while the detail
                // query below uses the raw string through DateTime.Parse.
                Grid1.Rows[k].Cells[14].Value = App.AdjustDate(MainObj[i][3]);
                // The client name is fetched with one extra query per invoice row, from the
                // App.DataName database, not App.TransName.
                Grid1.Rows[k].Cells[15].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + MainObj[i][4], App.DataName);

                // These sums restart for each header row, so each grid row holds only the lines of
                // its own invoice.
                double t0 = 0;
                double t5 = 0;
                double t10 = 0;
                double t25 = 0;
                double t0x = 0;

                // v sums use the detail basic field and t sums use the tax field, both multiplied
                // by qty.
                double v0 = 0;
                double v5 = 0;
                double v10 = 0;
                double v25 = 0;
                double v0x = 0;

                // total collects bonus tax and totalx collects bonus value; they end up in cells
                // 12 and 11.
                double total = 0;
                double totalx = 0;

                // Detail lines are matched on ref, id and date together, so a line counts only
                // toward the header row that shares all three values.
                List<List<string>> Objx = DataAccess.ExecQuary("select item,price,tax,qty,basic,bonus from " + table2 + " where ref=" + MainObj[i][0] + " and id=" + MainObj[i][5]+" and date="+ App.PrepDate( DateTime.Parse( MainObj[i][3])), App.TransName);

                // Detail fields by position: 0 item, 1 price, 2 tax, 3 qty, 4 basic, 5 bonus.
                for (int x = 1; x < Objx.Count; x++)
                {
                    // double.Parse uses the current culture, so the stored number text has to
                    // match that culture's format.
                    double tx = double.Parse(Objx[x][2]);
                    double pr = double.Parse(Objx[x][1]);
                    double qty = double.Parse(Objx[x][3]);
                    double vt = double.Parse(Objx[x][4]);
                    double vtx = double.Parse(Objx[x][5]);

                    double tn = 0;
                    // tt is the line's tax as a whole percent of its price. Example: price 200 and
                    // tax 28 give 14.0, so tt is 14. A zero price leaves tt at 0.
                    if (pr != 0) tn = (100 * (tx / pr));
                    int tt = 0;
                    // Convert.ToInt16 rounds to the nearest integer, with ties going to the even
                    // value, so 4.5 gives 4 and 5.5 gives 6.
                    if (tn != 0) tt = Convert.ToInt16(tn);
                    // With tt at 0, lines with no tax go to the 0% band. Lines whose tax rounds
                    // below 1% go to the x band with the 1% lines.
                    if (tt == 0)
                    {
                        if (tx == 0)
                        {
                            // tx is 0 in this branch, so t0 always stays 0 and only v0 grows.
                            t0 += tx * qty;
                            v0 += vt * qty;
                        }
                        else
                        {
                            t0x += tx * qty; 
                            v0x += vt * qty;
                        }
                    }
               

                    // Bands in GetAll by rounded rate: 1 goes to x, 4 to 5 goes to the 5% band, 7
                    // to 10 to the 10% band, and 12 and up to the 25% band. Rates 2, 3, 6 and 11
                    // fall in no band and add nothing to any band sum.
                    if (tt > 3 & tt < 6)
                    {
                        // With Check2 set, 4% to 5% lines join the x band instead. Cells 5 and 6
                        // then show the x band in place of the 5% band.
                        if (Check2.Checked)
                        {
                            t0x += tx * qty; 
                            v0x += vt * qty; 
                        }
                        else
                        {
                            t5 += tx * qty; 
                            v5 += vt * qty;
                        }


                    }

                    // Example: price 50 with tax 4 gives 8%, so tt is 8 and the line is added to
                    // the 10% band.
                    if (tt > 6 & tt < 11)
                    {
                        t10 += tx * qty; 
                        v10 += vt * qty;
                    }

                    // Example: price 100 with tax 14 gives tt 14, so the line is added to the 25%
                    // sums.
                    if (tt > 11)
                    {
                        t25 += tx * qty; 
                        v25 += vt * qty;
                    }

                    // Only tt equal to 1 passes this test, and such a line joins the x band
                    // whether or not Check2 is set.
                    if (tt > 0 & tt < 2)
                    {
                        t0x += tx * qty; 
                        v0x += vt * qty; 
                    }
                    
                    // Bonus sums use the bonus count as the multiplier, not qty. Example: tax 3 on
                    // 2 bonus units adds 6 to total.
                    total += tx * vtx;
                    totalx += vt * vtx;
                }
                // Every band is a sum of unit value or unit tax times qty over the invoice's
                // lines.
                Grid1.Rows[k].Cells[3].Value = v0.ToString(App.Format);
                Grid1.Rows[k].Cells[4].Value = t0.ToString(App.Format);

                // With Check2 set, 4% to 5% lines were already routed to the x band, so v5 and t5
                // stay 0 and nothing is lost by not showing them.
                if (!Check2.Checked)
                {
                    Grid1.Rows[k].Cells[5].Value = v5.ToString(App.Format);
                    Grid1.Rows[k].Cells[6].Value = t5.ToString(App.Format);
                }
                else
                {
                    Grid1.Rows[k].Cells[5].Value = v0x.ToString(App.Format);
                    Grid1.Rows[k].Cells[6].Value = t0x.ToString(App.Format);
                }

                Grid1.Rows[k].Cells[7].Value = v10.ToString(App.Format);
                Grid1.Rows[k].Cells[8].Value = t10.ToString(App.Format);
                Grid1.Rows[k].Cells[9].Value = v25.ToString(App.Format);
                Grid1.Rows[k].Cells[10].Value = t25.ToString(App.Format);
                // Bonus value goes in 11 and bonus tax in 12, matching the Bonus V and Bonus T
                // headings of ShapGrid.
                Grid1.Rows[k].Cells[11].Value = totalx.ToString(App.Format);
                Grid1.Rows[k].Cells[12].Value = total.ToString(App.Format);

                // Row tax is the sum of all band taxes plus the bonus tax. The x band is counted
                // here even when its cells are not shown.
                Grid1.Rows[k].Cells[13].Value = (t0 + t5 + t10 + t25 + t0x + total).ToString(App.Format);

                // taxt adds the same amount that was written to cell 13, so the Tax label equals
                // the sum of column 13.
                taxt = taxt + t0 + t5 + t10 + t25 + t0x + total;

            }

            // Only header amounts feed Total, so it is independent of how the lines were banded.
            Total.Text = val.ToString(App.Format);
            // Net is the sum of Value minus all tax. Example: Value 1140 with tax 140 gives 1000.
            // Discount is not subtracted.
            Net.Text = (val - taxt).ToString(App.Format);
            Tax.Text = taxt.ToString(App.Format);
        }

        // = = = =
        void GetAllx()
        {
            // Picks the same table pair as GetAll: sales or purchases from Ctype, then the return
            // variant when Check1 is set.
            string table = "sinv";
            string table2 = "sinvd";
            if (Check1.Checked)
            {
                table = "rsinv";
                table2 = "rsinvd";
            }
            if (Ctype.SelectedIndex == 1)
            {
                table = "pinv";
                table2 = "pinvd";
                if (Check1.Checked)
                {
                    table = "rpinv";
                    table2 = "rpinvd";
                }
            }

            double val = 0;
            double val2 = 0;
            double taxt = 0;

            Grid1.Rows.Clear();
            List<List<string>> MainObj = DataAccess.ExecQuary("select ref,amount,discv,date,payee,id from " + table + " where date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + " order by ref", App.TransName);

            for (int i = 1; i < MainObj.Count; i++)
            {
                // Cells are written by position, so the grid must hold the ShapGridx columns,
                // which an unchecked check3 ensures.
                int k = Grid1.Rows.Add();
                Grid1.Rows[k].Cells[0].Value = MainObj[i][0];
                Grid1.Rows[k].Cells[1].Value = MainObj[i][1];
                Grid1.Rows[k].Cells[2].Value = MainObj[i][2];
                if (MainObj[i][1] != "0") val += double.Parse(MainObj[i][1]);
                if (MainObj[i][2] != "0") val2 += double.Parse(MainObj[i][2]);
                Grid1.Rows[k].Cells[14].Value = App.AdjustDate(MainObj[i][3]);
                Grid1.Rows[k].Cells[15].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + MainObj[i][4], App.DataName);

                double t0 = 0;
                double t1 = 0;
                double t10 = 0;
                double t13 = 0;
                double t14 = 0;
                double t25 = 0;
                double t0x = 0;

                double v0 = 0;
                double v1 = 0;
                double v10 = 0;
                double v13 = 0;
                double v25 = 0;
                double v0x = 0;

                double total = 0;
                double totalx = 0;

                // Same header/detail matching as GetAll. The extra date and payee fields fetched
                // here are never read.
                List<List<string>> Objx = DataAccess.ExecQuary("select item,price,tax,qty,basic,bonus,date,payee from " + table2 + " where ref=" + MainObj[i][0] + " and id=" + MainObj[i][5] + " and date=" + App.PrepDate(DateTime.Parse(MainObj[i][3])), App.TransName);

                // Fields 0 to 5 hold the same values, in the same positions, as in GetAll's detail
                // query.
                for (int x = 1; x < Objx.Count; x++)
                {
                    double tx = double.Parse(Objx[x][2]);
                    double pr = double.Parse(Objx[x][1]);
                    double qty = double.Parse(Objx[x][3]);
                    double vt = double.Parse(Objx[x][4]);
                    double vtx = double.Parse(Objx[x][5]);

                    double tn = 0;
                    // Example: price 40 with tax 5.2 gives 13.0, so tt is 13 and the line goes to
                    // cells 7 and 8, under the 13% heading.
                    if (pr != 0) tn = (100 * (tx / pr));
                    int tt = 0;
                    if (tn != 0) tt = Convert.ToInt16(tn);
                    if (tt == 0)
                    {
                        if (tx == 0)
                        {
                            t0 += tx * qty;
                            v0 += vt * qty;
                        }
                        else
                        {
                            t0x += tx * qty;
                            v0x += vt * qty;
                        }
                    }


                    // Bands in GetAllx by rounded rate: 1 goes to x, 6 to 10 to the cells 5/6
                    // band, 11 to 13 to the cells 7/8 band, exactly 14 to the cells 9/10 band, and
                    // 15 and up to the cells 11/12 band. Rates 2 to 5 fall in no band.
                    if (tt > 5 & tt < 11)
                    {
                        // Example: price 100, tax 10 and qty 3 add 30 to t1 and three times the
                        // basic value to v1.
                        t1 += tx * qty;
                        v1 += vt * qty;
                    }

                    if (tt > 10 & tt < 14)
                    {
                        t10 += tx * qty;
                        v10 += vt * qty;
                    }

                    if (tt > 13 & tt < 15)
                    {
                        t13 += tx * qty;
                        v13 += vt * qty;
                    }

                    if (tt > 14)
                    {
                        t25 += tx * qty;
                        v25 += vt * qty;
                    }

                    // As in GetAll, a 1% line always goes to the x band, which is shown only when
                    // Check2 is set.
                    if (tt > 0 & tt < 2)
                    {
                        t0x += tx * qty;
                        v0x += vt * qty;
                    }

                    // The sum names are swapped compared with GetAll. Here totalx holds bonus tax
                    // and total holds bonus value.
                    totalx += tx * vtx;
                    total += vt * vtx;
                }
                // Cells 11 and 12 take a band here, so unlike GetAll, no bonus sums are shown in
                // the grid. Bonus tax still enters the row tax and the overall tax.
                Grid1.Rows[k].Cells[3].Value = v0.ToString(App.Format);
                Grid1.Rows[k].Cells[4].Value = t0.ToString(App.Format);

                // Unlike GetAll, Check2 does not change routing here, so when it is set the 6% to
                // 10% sums show in no cell but still count in the row tax.
                if (!Check2.Checked)
                {
                    Grid1.Rows[k].Cells[5].Value = v1.ToString(App.Format);
                    Grid1.Rows[k].Cells[6].Value = t1.ToString(App.Format);
                }
                else
                {
                    Grid1.Rows[k].Cells[5].Value = v0x.ToString(App.Format);
                    Grid1.Rows[k].Cells[6].Value = t0x.ToString(App.Format);
                }

                Grid1.Rows[k].Cells[7].Value = v10.ToString(App.Format);
                Grid1.Rows[k].Cells[8].Value = t10.ToString(App.Format);
                Grid1.Rows[k].Cells[9].Value = v13.ToString(App.Format);
                Grid1.Rows[k].Cells[10].Value = t13.ToString(App.Format);
                Grid1.Rows[k].Cells[11].Value = v25.ToString(App.Format);
                Grid1.Rows[k].Cells[12].Value = t25.ToString(App.Format);
                // totalx is the bonus tax here, so it takes the place that total has in GetAll's
                // row tax.
                Grid1.Rows[k].Cells[13].Value = (t0 +t1 +t10 + t13 +t14 +t25  +t0x +totalx).ToString(App.Format);

                // As in GetAll, the Tax label ends up equal to the sum of column 13.
                taxt = taxt + t0 + t1 + t10 + t13 + t14 + t25 + t0x + totalx;

            }

            Total.Text = val.ToString(App.Format);
            // Same formula as GetAll: header amounts minus all band and bonus tax, with discount
            // left out.
            Net.Text = (val - taxt).ToString(App.Format);
            Tax.Text = taxt.ToString(App.Format);
        }


           // = = = = =
        private void Go_Click(object sender, EventArgs e)
        {
            // check3 picks the band scheme. The same flag picks the column layout in
            // check3_CheckedChanged, so the two stay paired.
            if (check3.Checked) GetAll(); else GetAllx(); 
        }

        // = = = = =
        private void Excel_Click(object sender, EventArgs e)
        {
            // Exports whatever the grid currently holds. Nothing is re-queried.
            App.ShowExcel(Grid1);
        }

        // = = = = =
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means no month is selected, so the dates are left as they are.
            if (Cmonth.SelectedIndex != -1)
            {
                // Any exception from building or assigning the dates is caught and ignored, so no
                // error is shown.
                try
                {
                    // The month index is 0-based and the month number 1-based. The year is kept
                    // from the current start date.
                    int i = Cmonth.SelectedIndex + 1;
                    // The year comes from Sdate, so choosing a month after moving Sdate into
                    // another year gives that month in the new year.
                    int j = Sdate.Value.Year;
                    // The dates are built from year, month and day directly. Sdate is set before
                    // Edate, and both are rebuilt from the same month.
                    Sdate.Value = new DateTime(j, i, 1);
                    // The end date is the last day of the month. Example: month 2 of 2024 gives
                    // 29/2/2024.
                    Edate.Value = new DateTime(j, i, DateTime.DaysInMonth(j, i));
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Runs on every toggle, so the grid never keeps rows from one scheme under the other
        /// scheme's columns.
        /// </summary>
        private void check3_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilding the columns also clears the grid and resets Ctype to sales. Go must be
            // pressed again to refill the rows.
            if (check3.Checked) ShapGrid(); else ShapGridx();
        }

      
    }
}
