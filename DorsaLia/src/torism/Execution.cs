/*
 * Records service execution entries in a borderless form: a header with reference, date, service,
 * agent, comment, currency, rate, discount and tax, plus a seven-column grid of file, client,
 * type, price, quantity, nights and total. Entering a file number in the grid pulls matching rows
 * from filed that serexecd does not already hold for that file, service and type. Each row is
 * priced from the agent's price list, or from the service's default price. Calc recomputes row
 * totals, the subtotal and the net amount. Save and Delete build a list of SQL statements that
 * includes agent balance adjustments and pass them to DataAccess.Exec in one call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Globalization;


namespace DorsaLia.torism
{
    public class Execution : Form
    {
        #region Fields
        private Panel Cap;
        private Panel panel1;
        private Label label4;
        private DateTimePicker Edate;
        private Label label2;
        private TextBox Reference;
        private Label label19;
        /// <summary>
        /// Its Tag holds the serial of the service resolved from this code, and is null while the
        /// code does not resolve; queries and CheckData depend on that.
        /// </summary>
        public TextBox Scode;
        public ComboBox Cpayee;
        private Label label1;
        /// <summary>
        /// Its Tag holds the resolved agent serial, null when unresolved; SaveRec writes it as
        /// payee and adjusts that agent's balance.
        /// </summary>
        public TextBox Pcode;
        public ComboBox Cservices;
        private DataGridView Grid1;
        private Label label3;
        public TextBox textBox2;
        public ComboBox Curr;
        public TextBox Rate;
        private Label label10;
        /// <summary>
        /// Net amount after discount and tax, filled by Calc or loaded by GetRec.
        /// </summary>
        private Label Amount;
        private Label label9;
        /// <summary>
        /// Subtotal of the grid's row totals before discount and tax.
        /// </summary>
        private Label Total;
        private Label label5;
        private TextBox Stax;
        private Label label6;
        private TextBox Disc;
        private Label label7;
        private Button InvSearch;
        private Button Delete;
        private Button NewInv;
        private Button Print;
        private Button Save;
        public Label Head;
        private LinkLabel Cls;
        private Label label8;
        public TextBox Comment;
        /// <summary>
        /// Hidden list of the current service's types, filled by Scode_TextChanged and shown
        /// through bigcombo when a grid Type cell is double-clicked.
        /// </summary>
        public ComboBox Ctype;
        #endregion

        #region Code
        /// <summary>
        /// Dispose only disposes this container when it is non-null, and InitializeComponent never
        /// assigns it.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }

        /// <summary>
        /// Builds the control tree: Cap hosts the title, the close link and panel1, and panel1
        /// holds every input, the grid and the buttons. Labels and buttons carry alternate text in
        /// Tag beside their English Text. Layout is suspended while properties are set and resumed
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.panel1 = new Panel();
            this.Ctype = new ComboBox();
            this.label8 = new Label();
            this.Comment = new TextBox();
            this.InvSearch = new Button();
            this.Delete = new Button();
            this.NewInv = new Button();
            this.Print = new Button();
            this.Save = new Button();
            this.Curr = new ComboBox();
            this.Rate = new TextBox();
            this.label10 = new Label();
            this.Amount = new Label();
            this.label9 = new Label();
            this.Total = new Label();
            this.label5 = new Label();
            this.Stax = new TextBox();
            this.label6 = new Label();
            this.Disc = new TextBox();
            this.label7 = new Label();
            this.label3 = new Label();
            this.textBox2 = new TextBox();
            this.Grid1 = new DataGridView();
            this.Cpayee = new ComboBox();
            this.label1 = new Label();
            this.Pcode = new TextBox();
            this.Cservices = new ComboBox();
            this.label19 = new Label();
            this.Scode = new TextBox();
            this.label4 = new Label();
            this.Edate = new DateTimePicker();
            this.label2 = new Label();
            this.Reference = new TextBox();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(666, 560);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(255, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(127, 22);
            this.Head.TabIndex = 286;
            this.Head.Tag = "تنفيذ خدمات";
            this.Head.Text = "Service Execution";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(634, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 24);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.Comment);
            this.panel1.Controls.Add(this.InvSearch);
            this.panel1.Controls.Add(this.Delete);
            this.panel1.Controls.Add(this.NewInv);
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Curr);
            this.panel1.Controls.Add(this.Rate);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Amount);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Total);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Stax);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Disc);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.Grid1);
            this.panel1.Controls.Add(this.Cpayee);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Pcode);
            this.panel1.Controls.Add(this.Cservices);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.Scode);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Reference);
            this.panel1.Location = new System.Drawing.Point(26, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(614, 504);
            this.panel1.TabIndex = 0;
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(351, 97);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(237, 24);
            this.Ctype.TabIndex = 621;
            this.Ctype.Visible = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(13, 127);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 16);
            this.label8.TabIndex = 619;
            this.label8.Tag = "ملاحظات";
            this.label8.Text = "Comment";
            // 
            // Comment
            // 
            this.Comment.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Comment.Location = new System.Drawing.Point(114, 125);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(495, 22);
            this.Comment.TabIndex = 620;
            // 
            // InvSearch
            // 
            this.InvSearch.BackColor = System.Drawing.Color.SlateGray;
            this.InvSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.InvSearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.InvSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InvSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.InvSearch.ForeColor = System.Drawing.Color.White;
            this.InvSearch.Location = new System.Drawing.Point(408, 449);
            this.InvSearch.Name = "InvSearch";
            this.InvSearch.Size = new System.Drawing.Size(83, 46);
            this.InvSearch.TabIndex = 618;
            this.InvSearch.Tag = "بحث";
            this.InvSearch.Text = "Search";
            this.InvSearch.UseVisualStyleBackColor = false;
            this.InvSearch.Click += new System.EventHandler(InvSearch_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.SlateGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(494, 449);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 617;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(Delete_Click);
            // 
            // NewInv
            // 
            this.NewInv.BackColor = System.Drawing.Color.SlateGray;
            this.NewInv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NewInv.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.NewInv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewInv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.NewInv.ForeColor = System.Drawing.Color.White;
            this.NewInv.Location = new System.Drawing.Point(148, 449);
            this.NewInv.Name = "NewInv";
            this.NewInv.Size = new System.Drawing.Size(83, 46);
            this.NewInv.TabIndex = 616;
            this.NewInv.Tag = "جديد";
            this.NewInv.Text = "New";
            this.NewInv.UseVisualStyleBackColor = false;
            this.NewInv.Click += new System.EventHandler(NewInv_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.SlateGray;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(322, 449);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 615;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(235, 449);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 614;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(Save_Click);
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(324, 415);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(77, 21);
            this.Curr.TabIndex = 611;
            this.Curr.SelectedIndexChanged += new System.EventHandler(this.Curr_SelectedIndexChanged);
            // 
            // Rate
            // 
            this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rate.Location = new System.Drawing.Point(408, 416);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(34, 20);
            this.Rate.TabIndex = 612;
            this.Rate.Text = "1";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(252, 416);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 20);
            this.label10.TabIndex = 613;
            this.label10.Tag = "العملة";
            this.label10.Text = "Curr.";
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.Location = new System.Drawing.Point(117, 417);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(93, 21);
            this.Amount.TabIndex = 610;
            this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(17, 419);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 16);
            this.label9.TabIndex = 609;
            this.label9.Tag = "إجمالي";
            this.label9.Text = "Total";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Location = new System.Drawing.Point(117, 390);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(93, 21);
            this.Total.TabIndex = 608;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(17, 392);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 16);
            this.label5.TabIndex = 607;
            this.label5.Tag = "المجموع";
            this.label5.Text = "SubTotal";
            // 
            // Stax
            // 
            this.Stax.Location = new System.Drawing.Point(507, 391);
            this.Stax.Name = "Stax";
            this.Stax.Size = new System.Drawing.Size(68, 20);
            this.Stax.TabIndex = 606;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(441, 393);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 16);
            this.label6.TabIndex = 605;
            this.label6.Tag = "ض بيع";
            this.label6.Text = "Stax";
            // 
            // Disc
            // 
            this.Disc.Location = new System.Drawing.Point(324, 389);
            this.Disc.Name = "Disc";
            this.Disc.Size = new System.Drawing.Size(77, 20);
            this.Disc.TabIndex = 604;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(252, 391);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 16);
            this.label7.TabIndex = 603;
            this.label7.Tag = "خصم";
            this.label7.Text = "Discount";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(14, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 16);
            this.label3.TabIndex = 601;
            this.label3.Tag = "كود";
            this.label3.Text = "Code";
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.textBox2.Location = new System.Drawing.Point(115, 98);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(93, 22);
            this.textBox2.TabIndex = 602;
            // 
            // Grid1
            // 
            style3.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = style3;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            style1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            style1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            style1.ForeColor = System.Drawing.Color.White;
            style1.FormatProvider = new CultureInfo("ar-EG");
            style1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            style1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = style1;
            this.Grid1.ColumnHeadersHeight = 45;
            style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = System.Drawing.Color.Lavender;
            style2.Font = new System.Drawing.Font("Courier New", 9.75F);
            style2.ForeColor = System.Drawing.SystemColors.ControlText;
            style2.FormatProvider = new CultureInfo("ar-EG");
            style2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            style2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = style2;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(5, 153);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            style4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = System.Drawing.Color.DimGray;
            style4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            style4.ForeColor = System.Drawing.SystemColors.WindowText;
            style4.FormatProvider = new CultureInfo("ar-EG");
            style4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            style4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = style4;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(604, 227);
            this.Grid1.TabIndex = 600;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Cpayee
            // 
            this.Cpayee.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cpayee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cpayee.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Cpayee.FormattingEnabled = true;
            this.Cpayee.Location = new System.Drawing.Point(214, 68);
            this.Cpayee.Name = "Cpayee";
            this.Cpayee.Size = new System.Drawing.Size(237, 24);
            this.Cpayee.TabIndex = 599;
            this.Cpayee.SelectedIndexChanged += new System.EventHandler(this.Cpayee_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(14, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 16);
            this.label1.TabIndex = 597;
            this.label1.Tag = "الوكيل";
            this.label1.Text = "Agent";
            // 
            // Pcode
            // 
            this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Pcode.Location = new System.Drawing.Point(115, 69);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(93, 22);
            this.Pcode.TabIndex = 598;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // Cservices
            // 
            this.Cservices.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cservices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cservices.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Cservices.FormattingEnabled = true;
            this.Cservices.Location = new System.Drawing.Point(214, 38);
            this.Cservices.Name = "Cservices";
            this.Cservices.Size = new System.Drawing.Size(237, 24);
            this.Cservices.TabIndex = 596;
            this.Cservices.SelectedIndexChanged += new System.EventHandler(this.Cservices_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(14, 41);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(94, 16);
            this.label19.TabIndex = 594;
            this.label19.Tag = "الخدمة";
            this.label19.Text = "Service";
            // 
            // Scode
            // 
            this.Scode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Scode.Location = new System.Drawing.Point(115, 39);
            this.Scode.Name = "Scode";
            this.Scode.Size = new System.Drawing.Size(93, 22);
            this.Scode.TabIndex = 595;
            this.Scode.TextChanged += new System.EventHandler(this.Scode_TextChanged);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(14, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 16);
            this.label4.TabIndex = 590;
            this.label4.Tag = "رقم";
            this.label4.Text = "Reference";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(351, 12);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(99, 20);
            this.Edate.TabIndex = 593;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(272, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 16);
            this.label2.TabIndex = 592;
            this.label2.Tag = "تاريخ";
            this.label2.Text = "Date";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(115, 12);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(93, 20);
            this.Reference.TabIndex = 591;
            // 
            // Execution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 560);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Execution";
            this.Text = "Execution";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// While this is 0, Calc runs; GetRec sets it to 1 for the time it loads a stored record.
        /// </summary>
        public int ChkFlag = 0;
        /// <summary>
        /// Key that splits serexec and serexecd rows; every query and insert in this form filters
        /// or writes by it.
        /// </summary>
        public string Id = "0";

        /// <summary>
        /// InitializeComponent must run first so the controls exist. ShapGrid must run before the
        /// edit and double-click handlers are attached, because they index cells 0 to 6.
        /// </summary>
        public Execution()
        {
            InitializeComponent();
            // Language 0 gives the right-to-left layout, and ShapGrid picks Arabic headers with
            // the same test.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            // Filling these lists lets a pick in either combo write the item's Ref into Scode or
            // Pcode, whose TextChanged handlers then resolve the Tag.
            DataBase.FillType(Cservices, "24");
            DataBase.FillType(Cpayee, "26");
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Grid1.DoubleClick += new EventHandler(gridclick);
        }

        /// <summary>
        /// Double-click picks a value for a read-only cell. Column 1 takes a client from the keybro
        /// dialog through App.Choices, and column 2 takes a type from Ctype through bigcombo. In
        /// both cases the serial goes into Tag and the description into Value, and other columns do
        /// nothing.
        /// </summary>
        void gridclick(object sender, EventArgs e)
        {
            switch (Grid1.CurrentCell.ColumnIndex)
            {
                case 1:
                    keybro f = new keybro("5", "enterprise"); f.ShowDialog();
                    if (App.Choices.Count < 1) return;
                    int i = Grid1.CurrentRow.Index;
                    // The last grid row is the new-row placeholder that Calc and SaveRec skip.
                    // Rows.Add returns the index of a real row inserted before it, so the pick
                    // lands in a row that will be saved.
                    if (i == Grid1.Rows.Count - 1)
                        i = Grid1.Rows.Add();
                    Grid1.Rows[i].Cells[1].Tag = App.Choices[0].Serial;
                    Grid1.Rows[i].Cells[1].Value = App.Choices[0].Descx;
                    break;
                case 2:
                    bigcombo f1 = new bigcombo(this.Ctype); f1.ShowDialog();
                    // No selection after the dialog leaves the cell unchanged.
                    if (Ctype.SelectedItem == null) return;
                    Item f2 = (Item)Ctype.SelectedItem;
                    Grid1.CurrentCell.Tag = f2.Serial; Grid1.CurrentCell.Value = f2.Descx;
                    break;
            }
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. Null is returned as null.
        /// </summary>
        static string SqlText(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// True only for text that decimal parses with the invariant culture and Float style. "1.5"
        /// and "-2e3" pass; "1,5", "" and null fail.
        /// </summary>
        static bool IsSqlNumber(string s)
        {
            decimal d;
            return s != null && decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
        }

        /// <summary>
        /// Returns the text unchanged or throws FormatException. Callers call it while building
        /// RecSet, so a non-numeric value ends the method before DataAccess.Exec runs.
        /// </summary>
        static string SqlNum(string s)
        {
            if (!IsSqlNumber(s)) throw new FormatException();
            return s;
        }

        /// <summary>
        /// After a cell edit, a change in column 0 (file number) loads that file's pending rows for
        /// the current service and agent, with 0 standing in for an unresolved Tag. Index 0 of each
        /// ExecQuary result is skipped throughout, so Count &gt; 1 means at least one data row.
        /// Calc runs after every edit, whatever the column.
        /// </summary>
        void gride(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                string rf = Convert.ToString(Grid1.CurrentCell.Value);
                string sc = "0"; if (Scode.Tag != null) sc = Scode.Tag.ToString();
                string pc = "0"; if (Pcode.Tag != null) pc = Pcode.Tag.ToString();
                int j = 0;
                // A non-numeric file number gives an empty list, so no query runs and no rows are
                // added.
                List<List<string>> tmk = IsSqlNumber(rf)
                    ? DataAccess.ExecQuary("select payee,sid,price,qty,nights,total from filed where flag=0 and ref=" + rf + " and service=" + sc + " and supp=" + pc, App.TransName)
                    : new List<List<string>>();
                if (tmk.Count > 1)
                {
                    // An empty result means this file and type are not yet in serexecd, so the row
                    // is offered; otherwise it is passed over.
                    string rt = DataAccess.ExecVal("select ref from serexecd where fileno='" + SqlText(rf) + "' and service=" + sc + " and sid=" + tmk[1][1], App.TransName);
                    if (rt == "")
                    {
                        // j = 1 records that the edited row is now filled, so later matches must
                        // go into new rows.
                        j = 1;
                        string pr = DataAccess.ExecVal("select pprice from agentd where serial=" + pc + " and service=" + sc + " and id=" + tmk[1][1], App.DataName);
                        // Price fallback: the agent's price for this type, then the service's
                        // price when that is empty or "0", then "1" when both are empty.
                        if (pr == "" || pr == "0") pr = DataAccess.ExecVal("select pprice from servicesd where serial=" + sc + " and id=" + tmk[1][1], App.DataName);
                        if (pr == "") pr = "1";
                        Grid1.CurrentRow.Cells[1].Tag = tmk[1][0];
                        Grid1.CurrentRow.Cells[2].Tag = tmk[1][1];
                        Grid1.CurrentRow.Cells[1].Value = (DataAccess.ExecVal("select descx from enterprise where serial=" + tmk[1][0], App.DataName));
                        Grid1.CurrentRow.Cells[2].Value = (DataAccess.ExecVal("select descx from servicesd where serial=" + sc + " and id=" + tmk[1][1], App.DataName));
                        Grid1.CurrentRow.Cells[3].Value = pr;
                        Grid1.CurrentRow.Cells[4].Value = tmk[1][3];
                        Grid1.CurrentRow.Cells[5].Value = tmk[1][4];
                        Grid1.CurrentRow.Cells[6].Value = tmk[1][5];
                    }
                }
                // Trace with three matches: if the first is already executed, j stays 0, the
                // second fills the edited row and the third gets a new row. If the first was
                // offered, the second and third each get a new row.
                if (tmk.Count > 2)
                    for (int k = 2; k < tmk.Count; k++)
                    {
                        string rt = DataAccess.ExecVal("select ref from serexecd where fileno='" + SqlText(rf) + "' and service=" + sc + " and sid=" + tmk[k][1], App.TransName);
                        if (rt == "")
                        {
                            string pr = DataAccess.ExecVal("select pprice from agentd where serial=" + pc + " and service=" + sc + " and id=" + tmk[k][1], App.DataName);
                            if (pr == "" || pr == "0") pr = DataAccess.ExecVal("select pprice from servicesd where serial=" + sc + " and id=" + tmk[k][1], App.DataName);
                            if (pr == "") pr = "1";
                            int i = Grid1.CurrentRow.Index;
                            if (j == 1) i = Grid1.Rows.Add();
                            else j = 1;
                            // New rows do not carry the file number, so it is copied in; the
                            // edited row already holds it.
                            Grid1.Rows[i].Cells[0].Value = rf;
                            Grid1.Rows[i].Cells[1].Tag = tmk[k][0];
                            Grid1.Rows[i].Cells[2].Tag = tmk[k][1];
                            Grid1.Rows[i].Cells[1].Value = (DataAccess.ExecVal("select descx from enterprise where serial=" + tmk[k][0], App.DataName));
                            Grid1.Rows[i].Cells[2].Value = (DataAccess.ExecVal("select descx from servicesd where serial=" + sc + " and id=" + tmk[k][1], App.DataName));
                            Grid1.Rows[i].Cells[3].Value = pr;
                            Grid1.Rows[i].Cells[4].Value = tmk[k][3];
                            Grid1.Rows[i].Cells[5].Value = tmk[k][4];
                            Grid1.Rows[i].Cells[6].Value = tmk[k][5];
                        }
                    }
            }
            Calc();
        }

        /// <summary>
        /// Adds the seven columns in the fixed order the whole form indexes by: 0 file, 1 client
        /// (Tag enterprise serial), 2 type (Tag type id), 3 price, 4 quantity, 5 nights, 6 total.
        /// Client and Type are read-only, so only the double-click pickers or the file lookup set
        /// them.
        /// </summary>
        void ShapGrid()
        {
            int x;
            if (App.Lang == 0)
            {
                x = Grid1.Columns.Add("", "الملف"); Grid1.Columns[x].Width = 70;
                x = Grid1.Columns.Add("", "إسم العميل"); Grid1.Columns[x].Width = 180; Grid1.Columns[x].ReadOnly = true;
                x = Grid1.Columns.Add("", "النوع"); Grid1.Columns[x].Width = 150; Grid1.Columns[x].ReadOnly = true;
                x = Grid1.Columns.Add("", "السعر"); Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("", "العدد"); Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("", "ليالي"); Grid1.Columns[x].Width = 50;
                x = Grid1.Columns.Add("", "إجمالي"); Grid1.Columns[x].Width = 70;
            }
            else
            {
                x = Grid1.Columns.Add("", "File"); Grid1.Columns[x].Width = 70;
                x = Grid1.Columns.Add("", "Client"); Grid1.Columns[x].Width = 180; Grid1.Columns[x].ReadOnly = true;
                x = Grid1.Columns.Add("", "Type"); Grid1.Columns[x].Width = 160; Grid1.Columns[x].ReadOnly = true;
                x = Grid1.Columns.Add("", "Price"); Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("", "Number"); Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("", "Nights"); Grid1.Columns[x].Width = 50;
                x = Grid1.Columns.Add("", "Total"); Grid1.Columns[x].Width = 70;
            }
        }

        /// <summary>
        /// Row total is price times quantity times nights, shown with App.Format. Null cells are
        /// first set to 0, 0 and 1, and a parse failure leaves the row at 0. Discount and tax are
        /// fractions applied in turn: subtotal 200, Disc 0.1 and Stax 0.14 give 180, then 205.2.
        /// Text that does not parse is ignored.
        /// </summary>
        void Calc()
        {
            if (ChkFlag == 0)
            {
                double i = 0;
                // Stops before the last row, the grid's empty new-row placeholder.
                for (int k = 0; k < Grid1.Rows.Count - 1; k++)
                {
                    if (Grid1.Rows[k].Cells[3].Value == null) Grid1.Rows[k].Cells[3].Value = "0";
                    if (Grid1.Rows[k].Cells[4].Value == null) Grid1.Rows[k].Cells[4].Value = "0";
                    if (Grid1.Rows[k].Cells[5].Value == null) Grid1.Rows[k].Cells[5].Value = "1";
                    double j = 0.00;
                    try
                    {
                        j = double.Parse(Grid1.Rows[k].Cells[3].Value.ToString()) * double.Parse(Grid1.Rows[k].Cells[4].Value.ToString()) * double.Parse(Grid1.Rows[k].Cells[5].Value.ToString());
                    }
                    catch (Exception)
                    {
                    }
                    Grid1.Rows[k].Cells[6].Value = j.ToString(App.Format);
                    i = i + j;
                }
                Total.Text = i.ToString(App.Format);
                if (Disc.Text != "")
                {
                    try
                    {
                        i = i - (i * (double.Parse(Disc.Text)));
                    }
                    catch (Exception)
                    {
                    }
                }
                if (Stax.Text != "")
                {
                    try
                    {
                        i = i + (i * (double.Parse(Stax.Text)));
                    }
                    catch (Exception)
                    {
                    }
                }
                Amount.Text = i.ToString(App.Format);
            }
        }

        /// <summary>
        /// Clearing Reference makes the next save allocate a new number. Setting Scode.Text fires
        /// its handler, which clears Scode.Tag. Selecting the first currency fires
        /// Curr_SelectedIndexChanged when the index changes, which reloads Rate.
        /// </summary>
        void Clear()
        {
            Reference.Text = "";
            Scode.Text = ""; Cservices.SelectedIndex = -1;
            Cpayee.SelectedIndex = -1;
            Total.Text = ""; Disc.Text = "";
            Stax.Text = ""; Amount.Text = "";
            Comment.Text = "";
            Edate.Value = DateTime.Now;
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Grid1.Rows.Clear();
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e) { Rate.Text = DataBase.GetCurrRate(Curr); }

        private void NewInv_Click(object sender, EventArgs e) { Clear(); }

        /// <summary>
        /// Searchd writes the chosen reference into the throwaway TextBox it is given; empty text
        /// means nothing was chosen.
        /// </summary>
        private void InvSearch_Click(object sender, EventArgs e)
        {
            TextBox r = new TextBox();
            Searchd dlg = new Searchd("serexec", Id, r); dlg.ShowDialog();
            if (r.Text != "") GetRec(r.Text);
        }

        /// <summary>
        /// Loads a stored header and its detail rows into the form with ChkFlag raised. Pcode and
        /// Scode receive codes looked up from enterprise, and their TextChanged handlers then
        /// re-resolve the Tags and combos.
        /// </summary>
        private void GetRec(string rf)
        {
            ChkFlag = 1;
            Clear();
            List<List<string>> rt = DataAccess.ExecQuary("select payee,service,comment,total,discv,staxv,amount,curr,rate,date from serexec where ref=" + rf + " and id=" + Id, App.TransName);
            if (rt.Count > 1)
            {
                Reference.Text = rf;
                Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + rt[1][0], App.DataName);
                Scode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + rt[1][1], App.DataName);
                Comment.Text = rt[1][2];
                Total.Text = rt[1][3];
                Disc.Text = rt[1][4];
                Stax.Text = rt[1][5];
                Amount.Text = rt[1][6];
                DataBase.SetComboSelection(Curr, rt[1][7]);
                // Rate is set after the currency selection because that selection's handler
                // overwrites Rate with the current rate; this order keeps the stored one.
                Rate.Text = rt[1][8];
                Edate.Value = DateTime.Parse(rt[1][9]);
                rt = DataAccess.ExecQuary("select fileno,payee,service,sid,price,qty,nights,total from serexecd where ref=" + rf + " and id=" + Id, App.TransName);
                for (int i = 1; i < rt.Count; i++)
                {
                    int r = Grid1.Rows.Add();
                    Grid1.Rows[r].Cells[0].Value = rt[i][0];
                    Grid1.Rows[r].Cells[1].Tag = rt[i][1];
                    Grid1.Rows[r].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + rt[i][1], App.DataName);
                    Grid1.Rows[r].Cells[2].Tag = rt[i][3];
                    Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select descx from servicesd where serial=" + rt[i][2] + " and id=" + rt[i][3], App.DataName);
                    Grid1.Rows[r].Cells[3].Value = rt[i][4];
                    Grid1.Rows[r].Cells[4].Value = rt[i][5];
                    Grid1.Rows[r].Cells[5].Value = rt[i][6];
                    Grid1.Rows[r].Cells[6].Value = rt[i][7];
                }
            }
            ChkFlag = 0;
        }


        /// <summary>
        /// Saves only when CheckData passes.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (CheckData())
                SaveRec();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the record as a batch sent in one DataAccess.Exec call. It first adds back the
        /// old amount to the old payee's balance, then deletes the header and details and inserts
        /// them again from the form. Last, it deducts the new Amount from the current agent.
        /// </summary>
        void SaveRec()
        {
            List<string> RecSet = new List<string>();
            if (Reference.Text == "")
            {
                string lk = DataAccess.ExecVal("select max(ref) from serexec where id=" + Id, App.TransName);
                // A new reference is the highest existing one for this Id plus one, for example 41
                // gives 42, or 1 when none exists.
                if (lk == "") Reference.Text = "1"; else Reference.Text = (int.Parse(lk) + 1).ToString();
            }
            else
            {
                List<List<string>> oldRec = DataAccess.ExecQuary("select amount,payee from serexec  where id=" + Id + " and ref=" + SqlNum(Reference.Text), App.TransName);
                // The old balance is restored only when the stored amount is neither empty nor
                // "0".
                if (oldRec.Count > 1 && oldRec[1][0] != "" && oldRec[1][0] != "0")
                    RecSet.Add(Item.GetUpdateBal(oldRec[1][1], oldRec[1][0], "+"));
            }
            if (Disc.Text == "") Disc.Text = "0";
            if (Stax.Text == "") Stax.Text = "0";
            // Recomputes Total and Amount from the grid after blank discount and tax become 0, so
            // the insert writes current figures.
            Calc();
            RecSet.Add("delete from serexec where id=" + Id + " and ref=" + SqlNum(Reference.Text));
            RecSet.Add("delete from serexecd where id=" + Id + " and ref=" + SqlNum(Reference.Text));
            string qury = "insert into serexec(id,ref,payee,[date],service,comment,total,discv,staxv,amount,curr,rate) values("
              + Id + "," + SqlNum(Reference.Text) + "," + Pcode.Tag.ToString() + ",'" + Edate.Value.ToString(App.DateFormat) + "'," + Scode.Tag.ToString() + ",'" + SqlText(Comment.Text) + "',"
              + Total.Text + "," + SqlNum(Disc.Text) + "," + SqlNum(Stax.Text) + "," + Amount.Text + "," + DataBase.GetComboSelection(Curr) + "," + SqlNum(Rate.Text) + ")";
            RecSet.Add(qury);
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                if (Grid1.Rows[i].Cells[1].Tag != null & Grid1.Rows[i].Cells[2].Tag != null)
                {
                    if (Grid1.Rows[i].Cells[0].Value == null) Grid1.Rows[i].Cells[0].Value = "0";
                    qury = "insert into serexecd(id,ref,fileno,payee,service,sid,price,qty,nights,total) values("
                    + Id + "," + SqlNum(Reference.Text) + ",'" + SqlText(Grid1.Rows[i].Cells[0].Value.ToString()) + "'," + Grid1.Rows[i].Cells[1].Tag.ToString()
                    + "," + DataBase.GetComboSelection(Cservices) + "," + Grid1.Rows[i].Cells[2].Tag.ToString() + "," + SqlNum(Grid1.Rows[i].Cells[3].Value.ToString())
                    + "," + SqlNum(Grid1.Rows[i].Cells[4].Value.ToString()) + "," + SqlNum(Grid1.Rows[i].Cells[5].Value.ToString())+ ","+ SqlNum(Grid1.Rows[i].Cells[6].Value.ToString()) +")";
                    RecSet.Add(qury);
                }
            RecSet.Add(Item.GetUpdateBal(Pcode.Tag.ToString(), Amount.Text, "-"));
            DataAccess.Exec(RecSet, App.TransName);
        }

        /// <summary>
        /// Checks every condition and shows a message for each one that fails, rather than stopping
        /// at the first. Fewer than two rows means the grid holds only its placeholder.
        /// </summary>
        private bool CheckData()
        {
            bool chk = true;
            string d;
            if (Pcode.Tag == null)
            {
                d = "Agent Not Defined";
                if (App.Lang == 0) d = "يجب تجديد الوكيل";
                MessageBox.Show(d);
                chk = false;
            }
            if (Scode.Tag == null)
            {
                d = "Service Not Defined";
                if (App.Lang == 0) d = "يجب تجديد الخدمة";
                MessageBox.Show(d);
                chk = false;
            }
            if (Grid1.Rows.Count < 2)
            {
                d = "Complete Data";
                if (App.Lang == 0) d = "أكمل البيانات";
                MessageBox.Show(d);
                chk = false;
            }
            return chk;
        }

        /// <summary>
        /// The Tag is cleared first, so a code that does not resolve leaves the agent undefined and
        /// CheckData rejects the save. A null Descx from GetByRef means no match.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pcode.Tag = null;
            if (Pcode.Text != "")
            {
                Item i = Item.GetByRef(Pcode.Text, 0);
                if (i.Descx != null)
                {
                    Cpayee.Text = i.Descx;
                    Pcode.Tag = i.Serial;
                }
            }
        }

        /// <summary>
        /// Resolves the service code like Pcode_TextChanged, then reloads Ctype with that service's
        /// types from servicesd, using the type id for both of Item's first two arguments.
        /// </summary>
        private void Scode_TextChanged(object sender, EventArgs e)
        {
            Scode.Tag = null;
            if (Scode.Text != "")
            {
                Item i = Item.GetByRef(Scode.Text, 0);
                if (i.Descx != null)
                {
                    Ctype.Items.Clear();
                    Cservices.Text = i.Descx;
                    Scode.Tag = i.Serial;
                    List<List<string>> rt = DataAccess.ExecQuary("select id,descx from servicesd where serial=" + i.Serial, App.DataName);
                    for (int j = 1; j < rt.Count; j++)
                    {
                        Item h = new Item(rt[j][0], rt[j][0], rt[j][1]);
                        Ctype.Items.Add(h);
                    }
                }
            }
        }

        /// <summary>
        /// A pick here writes the item's Ref into Scode, whose TextChanged handler sets Scode.Tag
        /// and the type list.
        /// </summary>
        private void Cservices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cservices.SelectedItem != null)
            {
                Item i = (Item)Cservices.SelectedItem;
                Scode.Text = i.Ref;
            }
        }

        /// <summary>
        /// A pick here writes the item's Ref into Pcode, whose TextChanged handler sets Pcode.Tag.
        /// </summary>
        private void Cpayee_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cpayee.SelectedItem != null)
            {
                Item i = (Item)Cpayee.SelectedItem;
                Pcode.Text = i.Ref;
            }
        }

        /// <summary>
        /// Acts only when a reference is shown. It adds the stored amount back to the stored
        /// payee's balance, deletes the header and detail rows in one Exec call, then clears the
        /// form.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Reference.Text != "")
            {
                List<string> RecSet = new List<string>();
                List<List<string>> oldRec = DataAccess.ExecQuary("select amount,payee from serexec  where id=" + Id + " and ref=" + SqlNum(Reference.Text), App.TransName);
                if (oldRec.Count > 1 && oldRec[1][0] != "" && oldRec[1][0] != "0")
                    RecSet.Add(Item.GetUpdateBal(oldRec[1][1], oldRec[1][0], "+"));
                RecSet.Add("delete from serexec where id=" + Id + " and ref=" + SqlNum(Reference.Text));
                RecSet.Add("delete from serexecd where id=" + Id + " and ref=" + SqlNum(Reference.Text));
                DataAccess.Exec(RecSet, App.TransName);
                Clear();
            }
            this.Cursor = Cursors.Default;
        }
        
    }
}
