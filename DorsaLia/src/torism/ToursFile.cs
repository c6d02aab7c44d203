/*
 * Edits a tour file as a borderless WinForms screen. Each file has a header (reference, date,
 * customer, branch, sales person, currency, rate, discount, tax and totals) and a grid of service
 * lines, stored in the file and filed tables and keyed by Id plus ref. The customer is resolved
 * through Pcode: typing a code, the search dialog or GetRec sets Pcode.Text, and its TextChanged
 * handler puts the customer serial into Pcode.Tag and reloads the branch list. Grid cells show
 * text in Value and keep database serials in Tag. Calc derives line totals and the header sums,
 * SaveRec writes everything by delete-then-insert, and GetRec reads it back. Save runs Calc, then
 * CheckData, then SaveRec, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
namespace DorsaLia.torism
{
    public class ToursFile : Form
    {
        /// <summary>
        /// Outer panel sized to the whole 752×560 client area. It holds the caption, the close link
        /// and panel1.
        /// </summary>
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label4;
        private DateTimePicker Edate;
        private Label label2;
        private TextBox Reference;
        private TextBox Pdescription;
        private Label label19;
        private Label label1;
        /// <summary>
        /// Its items are the Branch objects of the current customer, reloaded by Pcode_TextChanged.
        /// </summary>
        public ComboBox cbranch;
        /// <summary>
        /// Customer code as typed. Its Tag holds the resolved customer serial, or null when no
        /// valid customer is set, and SaveRec writes that Tag as payee.
        /// </summary>
        public TextBox Pcode;
        public ComboBox csales;
        private Label label20;
        private Label label3;
        public TextBox Comment;
        /// <summary>
        /// Grid columns by index: 0 code, 1 service name (Tag is the service serial), 2 type (Tag
        /// is the type id), 3 price, 4 number, 5 nights, 6 line total, 7 date, 8 agent (Tag is the
        /// agent serial).
        /// </summary>
        private DataGridView Grid1;
        private Button Search;
        private Button Delete;
        private Button New;
        private Button Print;
        private Button Save;
        private Panel panel1;
        private Label label12;
        /// <summary>
        /// Net amount after discount and tax, written by Calc and saved to the amount column.
        /// </summary>
        private TextBox Amount;
        private Button Psearch;
        private Label label5;
        /// <summary>
        /// Free-text file number, saved to the fileno column with quotes doubled.
        /// </summary>
        private TextBox File;
        private Label label8;
        /// <summary>
        /// Subtotal, the sum of the line totals before discount and tax.
        /// </summary>
        private TextBox Total;
        public ComboBox Curr;
        /// <summary>
        /// Exchange rate for Curr. It starts as "1" and is refreshed whenever the currency
        /// selection changes.
        /// </summary>
        public TextBox Rate;
        private Label label10;
        /// <summary>
        /// Sales tax as a fraction of the discounted subtotal, not an amount.
        /// </summary>
        private TextBox Stax;
        private Label label6;
        /// <summary>
        /// Discount as a fraction of the subtotal, not an amount.
        /// </summary>
        private TextBox Disc;
        private Label label7;

        /// <summary>
        /// Releases the components container when disposing is true and the container exists, then
        /// lets the base Form dispose its controls.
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
        /// Builds the control tree. panel1 sits inside Cap and holds the fields, grid and buttons,
        /// and each label's Tag carries an Arabic caption next to its English Text. SuspendLayout
        /// and ResumeLayout, and the grid's BeginInit and EndInit, bracket the setup so layout runs
        /// once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.panel1 = new Panel();
            this.label8 = new Label();
            this.Total = new TextBox();
            this.Curr = new ComboBox();
            this.Rate = new TextBox();
            this.label10 = new Label();
            this.Stax = new TextBox();
            this.label6 = new Label();
            this.Disc = new TextBox();
            this.label7 = new Label();
            this.label5 = new Label();
            this.File = new TextBox();
            this.Psearch = new Button();
            this.label12 = new Label();
            this.Amount = new TextBox();
            this.Grid1 = new DataGridView();
            this.Search = new Button();
            this.label3 = new Label();
            this.Delete = new Button();
            this.New = new Button();
            this.Comment = new TextBox();
            this.Print = new Button();
            this.csales = new ComboBox();
            this.Save = new Button();
            this.label20 = new Label();
            this.Pdescription = new TextBox();
            this.label19 = new Label();
            this.label1 = new Label();
            this.cbranch = new ComboBox();
            this.Pcode = new TextBox();
            this.label4 = new Label();
            this.Edate = new DateTimePicker();
            this.label2 = new Label();
            this.Reference = new TextBox();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DarkGray;
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(752, 560);
            this.Cap.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.Total);
            this.panel1.Controls.Add(this.Curr);
            this.panel1.Controls.Add(this.Rate);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Stax);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Disc);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.File);
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.Amount);
            this.panel1.Controls.Add(this.Grid1);
            this.panel1.Controls.Add(this.Search);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Delete);
            this.panel1.Controls.Add(this.New);
            this.panel1.Controls.Add(this.Comment);
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.csales);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.Pdescription);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbranch);
            this.panel1.Controls.Add(this.Pcode);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Reference);
            this.panel1.Location = new Point(27, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(697, 500);
            this.panel1.TabIndex = 614;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(10, 395);
            this.label8.Name = "label8";
            this.label8.Size = new Size(81, 20);
            this.label8.TabIndex = 637;
            this.label8.Tag = "صافي";
            this.label8.Text = "Sub Total";
            // 
            // Total
            // 
            this.Total.BorderStyle = BorderStyle.FixedSingle;
            this.Total.Location = new Point(95, 395);
            this.Total.Name = "Total";
            this.Total.Size = new Size(89, 20);
            this.Total.TabIndex = 638;
            // 
            // Curr
            // 
            this.Curr.BackColor = Color.LightSteelBlue;
            this.Curr.FlatStyle = FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(313, 418);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(77, 21);
            this.Curr.TabIndex = 634;
            this.Curr.SelectedIndexChanged += new EventHandler(this.Curr_SelectedIndexChanged);
            // 
            // Rate
            // 
            this.Rate.BorderStyle = BorderStyle.FixedSingle;
            this.Rate.Location = new Point(397, 419);
            this.Rate.Name = "Rate";
            this.Rate.Size = new Size(34, 20);
            this.Rate.TabIndex = 635;
            this.Rate.Text = "1";
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(241, 419);
            this.label10.Name = "label10";
            this.label10.Size = new Size(69, 20);
            this.label10.TabIndex = 636;
            this.label10.Tag = "العملة";
            this.label10.Text = "Curr.";
            // 
            // Stax
            // 
            this.Stax.Location = new Point(496, 394);
            this.Stax.Name = "Stax";
            this.Stax.Size = new Size(68, 20);
            this.Stax.TabIndex = 633;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(430, 396);
            this.label6.Name = "label6";
            this.label6.Size = new Size(60, 16);
            this.label6.TabIndex = 632;
            this.label6.Tag = "ض بيع";
            this.label6.Text = "Stax";
            // 
            // Disc
            // 
            this.Disc.Location = new Point(313, 392);
            this.Disc.Name = "Disc";
            this.Disc.Size = new Size(77, 20);
            this.Disc.TabIndex = 631;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(241, 394);
            this.label7.Name = "label7";
            this.label7.Size = new Size(69, 16);
            this.label7.TabIndex = 630;
            this.label7.Tag = "خصم";
            this.label7.Text = "Discount";
            // 
            // label5
            // 
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(438, 14);
            this.label5.Name = "label5";
            this.label5.Size = new Size(76, 16);
            this.label5.TabIndex = 617;
            this.label5.Tag = "الملف";
            this.label5.Text = "File";
            // 
            // File
            // 
            this.File.Location = new Point(518, 11);
            this.File.Name = "File";
            this.File.Size = new Size(172, 20);
            this.File.TabIndex = 618;
            // 
            // Psearch
            // 
            this.Psearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = Color.MediumAquamarine;
            this.Psearch.FlatStyle = FlatStyle.Flat;
            this.Psearch.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = Color.White;
            this.Psearch.Location = new Point(291, 66);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new Size(50, 23);
            this.Psearch.TabIndex = 616;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "Search";
            this.Psearch.UseVisualStyleBackColor = true;
            this.Psearch.Click += new EventHandler(this.Psearch_Click);
            // 
            // label12
            // 
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(10, 419);
            this.label12.Name = "label12";
            this.label12.Size = new Size(80, 20);
            this.label12.TabIndex = 614;
            this.label12.Tag = "إجمالي";
            this.label12.Text = "Total";
            // 
            // Amount
            // 
            this.Amount.BorderStyle = BorderStyle.FixedSingle;
            this.Amount.Location = new Point(95, 419);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(89, 20);
            this.Amount.TabIndex = 615;
            // 
            // Grid1
            // 
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = Color.Lavender;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Lavender;
            dataGridViewCellStyle3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new Point(8, 116);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DimGray;
            dataGridViewCellStyle4.Font = new Font("Courier New", 9.75F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new Size(683, 272);
            this.Grid1.TabIndex = 599;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Search
            // 
            this.Search.BackColor = Color.SlateGray;
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(521, 449);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 613;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(10, 93);
            this.label3.Name = "label3";
            this.label3.Size = new Size(94, 16);
            this.label3.TabIndex = 597;
            this.label3.Tag = "ملاحظات";
            this.label3.Text = "Comment";
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.SlateGray;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(607, 449);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 612;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = Color.SlateGray;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(261, 449);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 611;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Comment
            // 
            this.Comment.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Comment.Location = new Point(111, 91);
            this.Comment.Name = "Comment";
            this.Comment.Size = new Size(580, 22);
            this.Comment.TabIndex = 598;
            // 
            // Print
            // 
            this.Print.BackColor = Color.SlateGray;
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(435, 449);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 610;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // csales
            // 
            this.csales.BackColor = Color.LightSteelBlue;
            this.csales.FlatStyle = FlatStyle.Flat;
            this.csales.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.csales.FormattingEnabled = true;
            this.csales.Location = new Point(518, 37);
            this.csales.Name = "csales";
            this.csales.Size = new Size(172, 24);
            this.csales.TabIndex = 595;
            // 
            // Save
            // 
            this.Save.BackColor = Color.SlateGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(348, 449);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 609;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // label20
            // 
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = Color.White;
            this.label20.Location = new Point(438, 42);
            this.label20.Name = "label20";
            this.label20.Size = new Size(76, 16);
            this.label20.TabIndex = 596;
            this.label20.Tag = "المندوب";
            this.label20.Text = "Sales";
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Pdescription.Location = new Point(187, 39);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new Size(239, 22);
            this.Pdescription.TabIndex = 592;
            // 
            // label19
            // 
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = Color.White;
            this.label19.Location = new Point(10, 41);
            this.label19.Name = "label19";
            this.label19.Size = new Size(94, 16);
            this.label19.TabIndex = 590;
            this.label19.Tag = "العميل";
            this.label19.Text = "Customers";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(10, 67);
            this.label1.Name = "label1";
            this.label1.Size = new Size(73, 16);
            this.label1.TabIndex = 593;
            this.label1.Tag = "الفرع";
            this.label1.Text = "Branch";
            // 
            // cbranch
            // 
            this.cbranch.BackColor = Color.LightSteelBlue;
            this.cbranch.FlatStyle = FlatStyle.Flat;
            this.cbranch.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbranch.FormattingEnabled = true;
            this.cbranch.Location = new Point(111, 64);
            this.cbranch.Name = "cbranch";
            this.cbranch.Size = new Size(173, 24);
            this.cbranch.TabIndex = 594;
            // 
            // Pcode
            // 
            this.Pcode.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Pcode.Location = new Point(111, 39);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new Size(73, 22);
            this.Pcode.TabIndex = 591;
            this.Pcode.TextChanged += new EventHandler(this.Pcode_TextChanged);
            // 
            // label4
            // 
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(10, 13);
            this.label4.Name = "label4";
            this.label4.Size = new Size(94, 16);
            this.label4.TabIndex = 586;
            this.label4.Tag = "رقم";
            this.label4.Text = "Reference";
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(294, 10);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(99, 20);
            this.Edate.TabIndex = 589;
            // 
            // label2
            // 
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(215, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(54, 16);
            this.label2.TabIndex = 588;
            this.label2.Tag = "تاريخ";
            this.label2.Text = "Date";
            // 
            // Reference
            // 
            this.Reference.Location = new Point(111, 10);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(93, 20);
            this.Reference.TabIndex = 587;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(300, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(127, 22);
            this.Head.TabIndex = 284;
            this.Head.Tag = "ملفات سياحية";
            this.Head.Text = "Tours File";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(721, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(29, 24);
            this.Cls.TabIndex = 283;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ToursFile
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(752, 560);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ToursFile";
            this.Text = "ToursFile";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The container that Dispose releases.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// File type key used with ref in every query on file and filed, and passed to the search
        /// dialog. It is concatenated into the SQL text as it stands.
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// Set to 1 only while GetRec is loading a file. While it is not 0, Calc does nothing.
        /// </summary>
        public int ChkFlag = 0;
        public ToursFile()
        {
            // Must run first, because every later line uses the controls it creates.
            InitializeComponent();
            // Language 0 lays the form out right to left.
            if (App.Lang==0) App.Rtl(this);
            App.LoadTheme(this);
            // Columns must exist before any row is added by gridclick or GetRec.
            ShapGrid();
            // The sales-person list is filled once here. Pcode_TextChanged and GetRec later pick
            // an entry from it through DataBase.SetComboSelection.
            DataBase.FillType(csales, "13");
            // A double-click on the grid opens the service picker handled by gridclick.
            Grid1.DoubleClick += new EventHandler(gridclick);
            // Totals are recomputed each time a cell edit is committed.
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
        }

        /// <summary>
        /// Runs after each committed cell edit. Calc itself returns at once during a load, when
        /// ChkFlag is 1.
        /// </summary>
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
           Calc();
        }
        /// <summary>
        /// Opens the service picker and appends one grid row for each choice it leaves in
        /// App.Choices.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
           
            // Only a double-click on the service name or type column opens the picker. Each chosen
            // service is appended as a new row rather than replacing the current one.
            if (Grid1.CurrentCell.ColumnIndex == 1 || Grid1.CurrentCell.ColumnIndex == 2)
            {
                // Serbro is shown modally, so the loop below reads App.Choices only after the
                // dialog closes.
                Serbro p = new Serbro(0);
                p.ShowDialog();
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    int j = Grid1.Rows.Add();
                    // The service serial stored here is what SaveRec writes to the service column
                    // and CheckData requires.
                    Grid1.Rows[j].Cells[1].Tag = App.Choices[i].Serial;
                    // The item gives the row its code (Ref) and its service name (Descx).
                    Item it = Item.GetBySerial(App.Choices[i].Serial);
                    Grid1.Rows[j].Cells[0].Value=it.Ref;
                    Grid1.Rows[j].Cells[1].Value = it.Descx;
                    Grid1.Rows[j].Cells[2].Value = App.Choices[i].Code;
                    // The type id in this Tag is saved as sid, while the visible value shows the
                    // choice's Code.
                    Grid1.Rows[j].Cells[2].Tag = App.Choices[i].Ref;
                    Grid1.Rows[j].Cells[3].Value = App.Choices[i].Price;
                    // Number and nights start at 1, so a new row's total equals its price.
                    Grid1.Rows[j].Cells[4].Value = "1";
                    Grid1.Rows[j].Cells[5].Value = "1";
                    // The date is stored as text in the short date format, and SaveRec later reads
                    // it back with DateTime.Parse.
                    Grid1.Rows[j].Cells[7].Value = DateTime.Now.ToShortDateString();
                    Grid1.Rows[j].Cells[8].Tag = App.Choices[i].Flag;
                    // The agent serial is kept in the Tag, and its name is shown as the cell
                    // value. Saving reads the Tag.
                    Grid1.Rows[j].Cells[8].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + App.Choices[i].Flag, App.DataName);
                }
                // Totals are recomputed once, after all chosen rows have been appended.
                Calc();
            }
        }
        /// <summary>
        /// Adds nine unnamed columns in the same order and with the same widths for both languages,
        /// so the column indices used in gridclick, Calc, SaveRec and GetRec do not depend on
        /// App.Lang. Only the header texts differ.
        /// </summary>
        void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "كود");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "إسم الخدمة");
                Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "النوع");
                Grid1.Columns[i].Width = 160;
                i = Grid1.Columns.Add("", "السعر");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "العدد");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "ليالي");
                Grid1.Columns[i].Width = 50;
                i = Grid1.Columns.Add("", "إجمالي");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "التاريخ");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "الوكيل");
                Grid1.Columns[i].Width = 200;

            }
            else
            {
                i = Grid1.Columns.Add("", "Code");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Service Name");
                Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "Type");
                Grid1.Columns[i].Width = 160;
                i = Grid1.Columns.Add("", "Price");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Number");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Nights");
                Grid1.Columns[i].Width = 50;
                i = Grid1.Columns.Add("", "Total");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Date");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "Agent");
                Grid1.Columns[i].Width = 200;
            }
        }
        /// <summary>
        /// Runs on every change to Pcode.Text, including each keystroke and each change made from
        /// code, so each partial code is looked up too.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            
            // The old customer is cleared first, so an unknown or stopped code never leaves a
            // stale serial in Pcode.Tag for saving.
            Pdescription.Text = "";
            Pcode.Tag = null;
            if (Pcode.Text != "")
            {
                // The lookup runs with the typed code and the argument 1, and its result decides
                // between the stopped and the valid branch below.
                Item it = Item.GetByRef(Pcode.Text, 1);
                // An account with Flag "1" is stopped. It only shows a message, and the customer
                // stays unset.
                if (it.Flag=="1")
                {
                    string msg = "هذا الحساب متوقف";
                    if (App.Lang == 1) msg = "This Account is Stopped";
                    MessageBox.Show(msg);
                }
                else
                {
                    Pcode.Tag = it.Serial;
                    Pdescription.Text = it.Descx;
                    // The branch list is rebuilt only for a valid customer.
                    cbranch.Items.Clear();
                    List<Branch> branches = Item.GetBranches(it.Serial);
                    for (int i = 0; i < branches.Count; i++)
                    {
                        cbranch.Items.Add(branches[i]);
                    }
                    // The first branch is selected by default, so the save always has a branch
                    // whenever the customer has any.
                    if (cbranch.Items.Count > 0) cbranch.SelectedIndex = 0;
                    // The customer's stored sales person is preselected.
                    string def = DataAccess.ExecVal("select sales from cust where serial=" + it.Serial, App.DataName);
                    DataBase.SetComboSelection(csales, def);
                }
            }
        }

        /// <summary>
        /// Shows a wait cursor while the modal keybro browser over enterprise is open.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string sql = "5";
            keybro b = new keybro(sql, "enterprise");
            b.ShowDialog();
            // Setting Pcode.Text triggers the customer lookup, just as typing the code does.
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Resets the form for a new file. The reference stays empty, so the next save assigns a
        /// new ref.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// Resets every header field and empties the grid.
        /// </summary>
        void Clear()
        {
            Reference.Text = "";
            // Clearing Pcode also clears the customer Tag and description through the TextChanged
            // handler.
            Pcode.Text = "";
            // An index of -1 leaves no sales person selected.
            csales.SelectedIndex = -1;
            Edate.Value = DateTime.Now;
            Comment.Text = "";
            Total.Text = "";
            Disc.Text = "";
            Stax.Text = "";
            Amount.Text = "";
            File.Text = "";
            // Selecting the first currency also refreshes Rate through Curr_SelectedIndexChanged.
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            // Rows are cleared last. The grid's new-row placeholder stays, which is why loops
            // elsewhere stop at Rows.Count - 1.
            Grid1.Rows.Clear();

        }

        private void Search_Click(object sender, EventArgs e)
        {
            // This TextBox is never added to the form and serves only to carry the dialog's
            // result.
            TextBox res = new TextBox();
            Searchd s = new Searchd("file", Id, res);
            s.ShowDialog();
            // The search dialog returns the chosen ref through this TextBox. If it is left empty,
            // nothing is loaded.
            if (res.Text != "") GetRec(res.Text);
        }
        /// <summary>
        /// Collects the delete and insert statements in order and sends them together in one
        /// DataAccess.Exec call against App.TransName.
        /// </summary>
        void SaveRec()
        {
            string maxref;
            if (Reference.Text == "")
            {
                // A new file takes the highest ref for this id plus one. For example, 41 gives 42.
                // When no rows exist yet, it takes 1.
                maxref = DataAccess.ExecVal("select max(ref) from file where id=" + Id, App.TransName);
                if (maxref == "") Reference.Text = "1";
                else
                    Reference.Text = ((Int32.Parse(maxref)) + 1).ToString();
            }
            // Empty discount and tax become "0" because SqlNumber cannot parse an empty string.
            if (Disc.Text == "") Disc.Text = "0";
            if (Stax.Text == "") Stax.Text = "0";

            // The reference goes through SqlNumber before use, so a non-numeric Reference throws
            // here before any SQL is sent.
            string rf = SqlNumber(Reference.Text);
            List<string> SqlArray = new List<string>();
            // Saving deletes the header and detail rows for this id and ref, then inserts them
            // again. A save therefore replaces an existing file rather than duplicating it.
            SqlArray.Add("delete from file where id=" + Id + " and ref=" + rf);
            SqlArray.Add("delete from filed where id=" + Id + " and ref=" + rf);
            // Header insert. Pcode.Tag.ToString() requires a customer, which CheckData ensures
            // before SaveRec runs.
            string sql = "insert into file(id,ref,[date],payee,branch,sales,comment,total,discv,staxv,amount,curr,rate,fileno) values("+ Id + ","+rf+",";
            sql += "'"+Edate.Value.ToString(App.DateFormat) + "'," + Pcode.Tag.ToString() + ",";
            sql+=DataBase.GetComboSelection(cbranch)+","+DataBase.GetComboSelection(csales)+",'"+Comment.Text.Replace("'", "''")+"',";
            // Amounts are normalised through SqlNumber, while Comment and File are quoted with
            // single quotes doubled.
            sql += SqlNumber(Total.Text) + "," +SqlNumber(Disc.Text)+","+SqlNumber(Stax.Text)+","+SqlNumber(Amount.Text)+ ","+DataBase.GetComboSelection(Curr)+"," +SqlNumber(Rate.Text)+",'"+File.Text.Replace("'", "''")+"')";
            SqlArray.Add(sql);
            // Only real rows are written; the new-row placeholder is skipped. Each row needs the
            // Tags on cells 1, 2 and 8 that are set when a service is picked or a file is loaded.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                // The default date uses today, formatted with App.DateFormat like the header date.
                string dt = DateTime.Now.ToString(App.DateFormat);
                // A row without a date is stored with today's date.
                if (Grid1.Rows[i].Cells[7].Value!=null)
                dt = DateTime.Parse(Grid1.Rows[i].Cells[7].Value.ToString()).ToString(App.DateFormat); 
                // The flag column is always written as 0 by this form.
                sql = "insert into filed(flag,id,ref,payee,branch,service,sid,price,qty,nights,total,[date],supp) values(0,";
                sql += Id + "," + rf + ",";
                // Every detail row repeats the header's customer and branch.
                sql += Pcode.Tag.ToString() + "," + DataBase.GetComboSelection(cbranch) + ",";
                sql += Grid1.Rows[i].Cells[1].Tag.ToString() + "," + Grid1.Rows[i].Cells[2].Tag.ToString() + ",";
                // Value.ToString() on cells 3 to 6 relies on Calc, run just before by Save_Click:
                // Calc replaces nulls in cells 3 to 5 and writes cell 6.
                sql += SqlNumber(Grid1.Rows[i].Cells[3].Value.ToString()) + "," + SqlNumber(Grid1.Rows[i].Cells[4].Value.ToString())+",";
                sql += SqlNumber(Grid1.Rows[i].Cells[5].Value.ToString()) + "," + SqlNumber(Grid1.Rows[i].Cells[6].Value.ToString()) + ",'";
                // The agent serial comes from the Tag of cell 8, not from the shown name.
                sql += dt + "'," + Grid1.Rows[i].Cells[8].Tag.ToString() + ")";
                SqlArray.Add(sql);

            }
            DataAccess.Exec(SqlArray, App.TransName);


        }
        /// <summary>
        /// Parses with the user's culture and writes with the invariant culture, so the SQL always
        /// gets a dot as the decimal separator. For example, "1.234,5" in a comma-decimal culture
        /// becomes 1234.5.
        /// </summary>
        private static string SqlNumber(string text)
        {
            // Text that is not a number, such as "abc", makes decimal.Parse throw, and the
            // exception goes to the caller.
            return decimal.Parse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Loads a file by ref. It first reads the header row and then the detail rows, and fills
        /// the form with them.
        /// </summary>
        void GetRec(string rf)
        {
            // Raised before Clear, so nothing that fires from here on recalculates totals.
            ChkFlag = 1;
            // Clear empties the grid and fields first, so an unknown ref leaves a blank form.
            Clear();
            string sref = SqlNumber(rf);
            // Results are used from index 1 onward. Count > 1 therefore means at least one
            // matching file was found.
            List<List<string>> res = DataAccess.ExecQuary("select payee,branch,sales,comment,total,discv,staxv,amount,curr,rate,fileno,date from file where ref="+sref+" and id="+Id, App.TransName);
            if (res.Count > 1)
            {
                Reference.Text = rf;
                // Setting Pcode.Text fires Pcode_TextChanged, which reloads the customer's
                // branches and default sales person. This is why the saved branch and sales person
                // are selected only after this line.
                Pcode.Text =DataAccess.ExecVal("select ref from enterprise where serial="+res[1][0],App.DataName);
                // This runs after the branch list has been rebuilt for the loaded customer, so the
                // stored branch can be found in it.
                DataBase.SetComboSelection(cbranch,res[1][1]);
                DataBase.SetComboSelection(csales,res[1][2]);
                Comment.Text =res[1][3];
                Total.Text = res[1][4];
                Disc.Text = res[1][5];
                Stax.Text = res[1][6];
                Amount.Text = res[1][7];
                // If selecting the currency fires Curr_SelectedIndexChanged, that handler rewrites
                // Rate. This is why the stored rate is assigned only on the next line.
                DataBase.SetComboSelection(Curr,res[1][8]);
                Rate.Text = res[1][9];
                File.Text = res[1][10];
                // The stored date must parse with DateTime.Parse, or the load throws.
                Edate.Value = DateTime.Parse(res[1][11]);
               
                // The selected columns map in order onto the grid cells below: service, sid,
                // price, qty, nights, total, date, supp.
                res = DataAccess.ExecQuary("select service,sid,price,qty,nights,total,date,supp from filed where ref=" + sref + " and id=" + Id, App.TransName);
                for (int i = 1; i < res.Count; i++)
                {
                    int j = Grid1.Rows.Add();
                    // Service code and name are looked up in enterprise by the service serial, the
                    // same table used for customers and agents.
                    Grid1.Rows[j].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + res[i][0],App.DataName);
                    Grid1.Rows[j].Cells[1].Tag = res[i][0];
                    Grid1.Rows[j].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" +res[i][0],App.DataName);
                    Grid1.Rows[j].Cells[2].Tag = res[i][1];
                    // The type description is looked up by both the service serial and the type
                    // id.
                    Grid1.Rows[j].Cells[2].Value = DataAccess.ExecVal("select descx from servicesd where serial=" + res[i][0] + " and id=" + res[i][1],App.DataName);
                    // Price, number, nights and total are shown as stored. They are not
                    // recomputed, because ChkFlag is 1.
                    Grid1.Rows[j].Cells[3].Value =res[i][2];
                    Grid1.Rows[j].Cells[4].Value = res[i][3];
                    Grid1.Rows[j].Cells[5].Value = res[i][4];
                    Grid1.Rows[j].Cells[6].Value = res[i][5];
                    // Row dates are passed through App.AdjustDate before display.
                    Grid1.Rows[j].Cells[7].Value = App.AdjustDate(res[i][6]);
                    Grid1.Rows[j].Cells[8].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + res[i][7],App.DataName);
                    Grid1.Rows[j].Cells[8].Tag = res[i][7];

                }

            }
            // Reset at the end, so later edits recalculate again.
            ChkFlag = 0;
        }

        /// <summary>
        /// Also runs when Clear or GetRec change the currency selection.
        /// </summary>
        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rate follows each currency change, and it is not recalculated into the totals.
            Rate.Text =DataBase.GetCurrRate(Curr);
        }
        /// <summary>
        /// Recomputes every row total, then Total (the subtotal), then Amount (after discount and
        /// tax). Row cells that are null get defaults first: price 0, number 0, nights 1.
        /// </summary>
        void Calc()
        {

            // ChkFlag is 1 while GetRec fills the grid. This stops a recalculation from
            // overwriting the stored totals part way through a load.
            if (ChkFlag == 0)
            {
                // Running subtotal over all real rows.
                double tot = 0;
                // Rows.Count - 1 leaves out the grid's empty new-row placeholder at the bottom,
                // which holds no service.
                for (int i = 0; i < (Grid1.Rows.Count - 1); i++)
                {
                    if (Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "0";
                    if (Grid1.Rows[i].Cells[4].Value == null) Grid1.Rows[i].Cells[4].Value = "0";
                    if (Grid1.Rows[i].Cells[5].Value == null) Grid1.Rows[i].Cells[5].Value = "1";
                    double t = 0;
                    try
                    {
                        // A line total is price × number × nights. For example, 100 × 2 × 3 = 600.
                        // If any cell does not parse, the catch leaves t at 0, so the row still
                        // shows a total of 0 instead of stopping the sum.
                        t = Double.Parse(Grid1.Rows[i].Cells[3].Value.ToString()) * Double.Parse(Grid1.Rows[i].Cells[4].Value.ToString()) * Double.Parse(Grid1.Rows[i].Cells[5].Value.ToString());
                    }
                    catch (Exception ex) { }
                    // Each row total is written back with App.Format, even when it is 0.
                    Grid1.Rows[i].Cells[6].Value = t.ToString(App.Format);
                    tot += t;

                }
                // Total shows the subtotal before discount and tax are applied.
                Total.Text = tot.ToString(App.Format);
                // An empty discount is skipped here, and a non-numeric one is ignored by the catch
                // below.
                if (Disc.Text != "")
                {
                    try
                    {
                        // Discount is read as a fraction of the subtotal, not as an amount. For
                        // example, 0.1 on 600 gives 540.
                        tot-=(tot*Double.Parse(Disc.Text));
                    }
                    catch (Exception ex) { }
                }
                if (Stax.Text != "")
                {
                    try
                    {
                        // Sales tax is also a fraction, and it is applied after the discount. For
                        // example, 0.14 on 540 gives 615.6.
                        tot += (tot * Double.Parse(Stax.Text));
                    }
                    catch (Exception ex) { }
                }
                // With no discount and no tax, Amount equals Total.
                Amount.Text = tot.ToString(App.Format);
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Nothing is written unless a customer is set and at least one service row exists.
            Calc();
            // Calc runs before CheckData, so the row cells that SaveRec reads are already filled.
            if (CheckData()) SaveRec();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Returns false and shows a message for each failing check. The customer check and the
        /// row-count check can both show a message.
        /// </summary>
        bool CheckData()
        {
            bool res = true;
            if (Pcode.Tag == null) { string msg = "Customer Not Defined"; if (App.Lang == 0) msg = "يجب تجديد العميل"; MessageBox.Show(msg); res = false; }
            // The grid always has its placeholder row, so a count under 2 means no services have
            // been entered.
            if (Grid1.Rows.Count < 2) { string msg = "Complete Data"; if (App.Lang == 0) msg = "أكمل البيانات"; MessageBox.Show(msg); res = false; }
            // The loop stops at the first row that is missing a service, type or agent Tag, so at
            // most one row message appears.
            for (int i = 0; res && i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Cells[1].Tag == null || Grid1.Rows[i].Cells[2].Tag == null || Grid1.Rows[i].Cells[8].Tag == null) { string msg = "Complete Data"; if (App.Lang == 0) msg = "أكمل البيانات"; MessageBox.Show(msg); res = false; }
            }
            return res;
        }

        /// <summary>
        /// Runs both deletes in one DataAccess.Exec call, then resets the form with Clear.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Delete acts only on a file that has a reference, and it removes both the header and
            // its detail rows.
            if (Reference.Text != "")
            {
                // A reference that is not a number makes SqlNumber throw before any delete is
                // sent.
                string rf = SqlNumber(Reference.Text);
                List<string> SqlArray = new List<string>();
                SqlArray.Add("delete from file where id=" + Id + " and ref=" + rf);
                SqlArray.Add("delete from filed where id=" + Id + " and ref=" + rf);
                DataAccess.Exec(SqlArray, App.TransName);
                Clear();
            }
            Cursor = Cursors.Default;
        }
    }
}
