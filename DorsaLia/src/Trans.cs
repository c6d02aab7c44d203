/*
 * Implements a borderless invoice-entry window for purchases, purchase returns, sales and sales
 * returns, where the type number picks both the invoice table and the title. A customer or
 * supplier is attached by code, items are entered in Grid1 by code or picked in browse dialogs,
 * and Calc turns the rows plus discount, taxes and freight into the totals whenever an input
 * changes. SavRec validates the form with CheckData, packs the rows into an Invoice and saves it,
 * while GetRec reads an invoice back into the same controls after Clear has emptied them. Id
 * scopes every invoice query to the entry chosen in Cpos, and CurRef with LoadRefs drives a strip
 * of ten reference buttons for paging through saved invoices. Much of the state lives in control
 * Tag properties, and global App flags decide which grid columns exist and how prices, discounts
 * and taxes are computed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace DorsaLia
{
    public class Trans : Form
    {
        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so Dispose passes straight to
        /// the base class, which disposes the child controls.
        /// </summary>
        IContainer components = null;

        private Panel panel6;
        private Button New;
        private Button Search;
        private TextBox Pdescription;
        /// <summary>
        /// Account code box. Its Tag holds the serial of the attached account, or null when none is
        /// attached; CheckData, SavRec, Prep and the invprice lookups in GridEdit and GridDblClick
        /// all read that Tag.
        /// </summary>
        public TextBox Pcode;
        private Label label2;
        private Label label1;
        private Button Type2;
        private Button Type1;
        private Panel panel1;
        private Panel Cap;
        private Panel panel5;
        /// <summary>
        /// Item rows. Each row's Tag holds the item serial, column 0 the item code and column 1 its
        /// name; every other column is created by ShapGrid under the App flags and is reached by
        /// name.
        /// </summary>
        public DataGridView Grid1;
        private Button Save;
        private TextBox Edate;
        private Label label7;
        private Button Print;
        private Button button1;
        private TextBox Disc;
        private Label label3;
        /// <summary>
        /// Sum of the row totals before invoice-level discount and taxes. CalcTax and CalcDisc use
        /// it as their base, so their key handlers act only once it has text.
        /// </summary>
        private Label Stotal;
        private Label label5;
        private TextBox Stax;
        private Label label4;
        /// <summary>
        /// Shows the invoice total after discount, taxes and freight. Its Tag holds the account's
        /// credit limit, set by Pcode_TextChanged and tested by CheckData, or null when the account
        /// has no limit.
        /// </summary>
        private Label Amount;
        private Label label9;
        public Label Head;
        private TextBox Reference;
        private Label label11;
        private Button NewInv;
        private Button Delete;
        private Button InvSearch;
        private Button button2;
        private LinkLabel Cls;
        private Button button3;
        private Button button4;
        private Button button5;
        private Label label6;
        private Label label8;
        private Button Help;
        private Button Items;
        /// <summary>
        /// Help panel placed over the same area as the grid; the Items, Help and Hide buttons
        /// switch between the two by changing z-order.
        /// </summary>
        private Panel Helpp;
        private Label label94;
        private Panel panel2;
        private Label label93;
        private Label label95;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        /// <summary>
        /// Store for the whole invoice. Its selection is saved as the invoice store and is the
        /// store used by the per-store stock check in GridEdit.
        /// </summary>
        public ComboBox Cstore;
        /// <summary>
        /// Holds the Corder and Cnote pickers, which replace all grid rows with the lines of an
        /// order or a note.
        /// </summary>
        private Panel Orderp;
        private ComboBox Corder;
        private Label label22;
        private Label CurUnit;
        private Button button6;
        private Button button7;
        private TextBox Deposit;
        private Label label23;
        /// <summary>
        /// Payment type. Its selected index, not its text, is what SavRec stores and GetRec
        /// restores.
        /// </summary>
        public ComboBox Ctype;
        private Panel panel3;
        /// <summary>
        /// Changing the selection here replaces Id through Cpos_SelectedIndexChanged.
        /// </summary>
        public ComboBox Cpos;
        private Label label32;
        /// <summary>
        /// Invoice type from the constructor: 2 purchase returns, 3 sales, 4 sales returns, and any
        /// other value purchases. It picks the price column, the detail and cash tables, and
        /// whether the stock check runs.
        /// </summary>
        public int Type;
        /// <summary>
        /// Key that every invoice query on this form filters on. It starts from the constructor
        /// argument or App.CurInvId and is replaced whenever Cpos changes selection.
        /// </summary>
        public string Id;
        /// <summary>
        /// Hidden list of properties loaded from pdatad; it is the data source for the property
        /// dialog and for the three-digit code prefix handled in GridEdit.
        /// </summary>
        public ComboBox Cprop;
        /// <summary>
        /// Hidden list of units loaded from udatad by the constructor.
        /// </summary>
        public ComboBox Cunit;
        /// <summary>
        /// Starts at 5, so Search and New look up customers until TypeClick changes it.
        /// </summary>
        public int SType = 5;
        private Button button8;
        /// <summary>
        /// Cash box handed to the Invoice when saving.
        /// </summary>
        public ComboBox Ccash;
        /// <summary>
        /// Rf1 to Rf10 form the reference strip. LoadRefs writes invoice references into their
        /// captions, and rfclick loads the invoice named by a clicked caption.
        /// </summary>
        private Button Rf1;
        private Label label24;
        private Label Cbal;
        private Panel panel7;
        private Button Rf7;
        private Button Rf6;
        private Button Rf5;
        private Button Rf4;
        private Button Rf3;
        private Button Rf2;
        private Button Nxxt;
        private Button Prev;
        private Button Rf10;
        private Button Rf9;
        private Button Nextx;
        private Button Prevx;
        private Button Rf8;
        private Button button9;
        private Label label20;
        private Label Qty;
        public ComboBox Csales;
        private Label label21;
        private Label label25;
        /// <summary>
        /// Set to 1 by Clear and Clearx while they empty fields; CalcTax is the only reader.
        /// </summary>
        public int ChkFlag = 0;
        /// <summary>
        /// Lowest reference the strip lists from. It can drop below 1 when set to the highest
        /// reference minus 9, which simply lets LoadRefs list from the first invoice; for example,
        /// a highest reference of 5 gives -4.
        /// </summary>
        public int CurRef = 1;
        /// <summary>
        /// Invoice header table: pinv by default, replaced in the constructor by rpinv, sinv or
        /// rsinv for types 2, 3 and 4.
        /// </summary>
        private string Table = "pinv";
        private Button button10;
        private Button button11;
        private Button Sers;
        private Label label26;
        public ComboBox Curr;
        /// <summary>
        /// Exchange rate, reset to 1 by Clear and overwritten from the currency table whenever Curr
        /// changes selection.
        /// </summary>
        public TextBox Rate;
        private Label label10;
        private Label label27;
        private TextBox Credit;
        private Label label28;
        private ComboBox Cnote;
        private Label label29;
        public TextBox Code;
        private Button button12;
        private Button Clx;
        /// <summary>
        /// Price-list button. Its Tag holds the chosen list's serial, which Calc passes as serx to
        /// the prices table, and its caption shows the list's name.
        /// </summary>
        private Button Prices;
        /// <summary>
        /// Hidden, sorted list of price lists from priced. Calc applies a list only while this box
        /// has a selected item, and Clear drops the selection.
        /// </summary>
        public ComboBox Cprices;
        private TextBox Comment;
        private Label label30;
        private Button button13;
        /// <summary>
        /// Filled by button13_Click with references missing between the lowest and highest invoice;
        /// choosing one copies it into Reference.
        /// </summary>
        public ComboBox Cnull;
        /// <summary>
        /// Panel clipped to 32 pixels so that only Stax shows; button4_Click grows it to 103 to
        /// expose Atax, Dtax and Freight, placed at y 31, 54 and 77.
        /// </summary>
        private Panel Taxp;
        private TextBox Dtax;
        private Label label33;
        private TextBox Atax;
        private Label label31;
        private TextBox Freight;
        private Label label34;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. Cap is an 800 by 700 backdrop carrying Head, CurUnit and the x
        /// link that closes the borderless form; panel5 holds the account panel panel6, the Cpos
        /// panel and the credit and store fields, panel1 the totals with Taxp nested inside, and
        /// panel7 the reference strip. Controls added earlier to a parent sit higher in its
        /// z-order, so Grid1 starts above Helpp, which shares its area, and Cap sits at the back.
        /// Layout is suspended while children are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            panel6 = new Panel();
            Prices = new Button();
            label24 = new Label();
            Cbal = new Label();
            button5 = new Button();
            New = new Button();
            Search = new Button();
            Pdescription = new TextBox();
            Pcode = new TextBox();
            label2 = new Label();
            label1 = new Label();
            Type2 = new Button();
            Type1 = new Button();
            Head = new Label();
            Grid1 = new DataGridView();
            Edate = new TextBox();
            label7 = new Label();
            InvSearch = new Button();
            Delete = new Button();
            NewInv = new Button();
            button1 = new Button();
            Print = new Button();
            Cap = new Panel();
            CurUnit = new Label();
            Cls = new LinkLabel();
            panel1 = new Panel();
            Taxp = new Panel();
            Freight = new TextBox();
            label34 = new Label();
            Dtax = new TextBox();
            label33 = new Label();
            Atax = new TextBox();
            label31 = new Label();
            button4 = new Button();
            Stax = new TextBox();
            label4 = new Label();
            Comment = new TextBox();
            label30 = new Label();
            button12 = new Button();
            label29 = new Label();
            Code = new TextBox();
            label20 = new Label();
            Qty = new Label();
            Ccash = new ComboBox();
            Ctype = new ComboBox();
            button7 = new Button();
            Deposit = new TextBox();
            label23 = new Label();
            button6 = new Button();
            button2 = new Button();
            Curr = new ComboBox();
            Rate = new TextBox();
            label10 = new Label();
            label11 = new Label();
            Reference = new TextBox();
            button3 = new Button();
            Amount = new Label();
            label9 = new Label();
            Stotal = new Label();
            label5 = new Label();
            Disc = new TextBox();
            label3 = new Label();
            Save = new Button();
            panel5 = new Panel();
            button13 = new Button();
            Cprices = new ComboBox();
            Clx = new Button();
            button11 = new Button();
            button10 = new Button();
            label28 = new Label();
            Credit = new TextBox();
            label27 = new Label();
            label26 = new Label();
            button9 = new Button();
            Csales = new ComboBox();
            label21 = new Label();
            Cunit = new ComboBox();
            Cprop = new ComboBox();
            panel3 = new Panel();
            Cpos = new ComboBox();
            label32 = new Label();
            label6 = new Label();
            label8 = new Label();
            Cnull = new ComboBox();
            Help = new Button();
            Items = new Button();
            Helpp = new Panel();
            label25 = new Label();
            button8 = new Button();
            label18 = new Label();
            label19 = new Label();
            label16 = new Label();
            label17 = new Label();
            label14 = new Label();
            label15 = new Label();
            label12 = new Label();
            label13 = new Label();
            label95 = new Label();
            label93 = new Label();
            label94 = new Label();
            panel2 = new Panel();
            Orderp = new Panel();
            Cnote = new ComboBox();
            label22 = new Label();
            Corder = new ComboBox();
            Cstore = new ComboBox();
            Rf1 = new Button();
            panel7 = new Panel();
            Sers = new Button();
            Rf8 = new Button();
            Prevx = new Button();
            Nextx = new Button();
            Nxxt = new Button();
            Prev = new Button();
            Rf10 = new Button();
            Rf9 = new Button();
            Rf7 = new Button();
            Rf6 = new Button();
            Rf5 = new Button();
            Rf4 = new Button();
            Rf3 = new Button();
            Rf2 = new Button();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            Cap.SuspendLayout();
            panel1.SuspendLayout();
            Taxp.SuspendLayout();
            panel5.SuspendLayout();
            panel3.SuspendLayout();
            Helpp.SuspendLayout();
            Orderp.SuspendLayout();
            panel7.SuspendLayout();
            SuspendLayout();
            // 
            // panel6
            // 
            panel6.BackColor = Color.DarkGray;
            panel6.BorderStyle = BorderStyle.FixedSingle;
            panel6.Controls.Add(Prices);
            panel6.Controls.Add(label24);
            panel6.Controls.Add(Cbal);
            panel6.Controls.Add(button5);
            panel6.Controls.Add(New);
            panel6.Controls.Add(Search);
            panel6.Controls.Add(Pdescription);
            panel6.Controls.Add(Pcode);
            panel6.Controls.Add(label2);
            panel6.Controls.Add(label1);
            panel6.Location = new Point(6, 51);
            panel6.Name = "panel6";
            panel6.Size = new Size(734, 70);
            panel6.TabIndex = 197;
            // 
            // Prices
            // 
            Prices.BackColor = Color.DimGray;
            Prices.BackgroundImageLayout = ImageLayout.Stretch;
            Prices.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Prices.FlatStyle = FlatStyle.Flat;
            Prices.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Prices.ForeColor = Color.White;
            Prices.Location = new Point(240, 37);
            Prices.Name = "Prices";
            Prices.Size = new Size(110, 25);
            Prices.TabIndex = 486;
            Prices.Tag = "الأسعار";
            Prices.Text = "Prices";
            Prices.UseVisualStyleBackColor = false;
            Prices.Click += new EventHandler(Prices_Click);
            // 
            // label24
            // 
            label24.BackColor = Color.Transparent;
            label24.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label24.ForeColor = Color.White;
            label24.Location = new Point(364, 39);
            label24.Name = "label24";
            label24.Size = new Size(74, 20);
            label24.TabIndex = 485;
            label24.Tag = "الرصيد";
            label24.Text = "Balance";
            // 
            // Cbal
            // 
            Cbal.BackColor = Color.White;
            Cbal.BorderStyle = BorderStyle.FixedSingle;
            Cbal.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Cbal.ForeColor = Color.Black;
            Cbal.Location = new Point(442, 37);
            Cbal.Name = "Cbal";
            Cbal.Size = new Size(102, 23);
            Cbal.TabIndex = 484;
            // 
            // button5
            // 
            button5.BackColor = Color.MidnightBlue;
            button5.BackgroundImageLayout = ImageLayout.Stretch;
            button5.FlatAppearance.BorderColor = Color.White;
            button5.FlatStyle = FlatStyle.Flat;
            button5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button5.ForeColor = Color.White;
            button5.Location = new Point(167, 12);
            button5.Name = "button5";
            button5.Size = new Size(28, 22);
            button5.TabIndex = 440;
            button5.Tag = "";
            button5.Text = "---";
            button5.UseVisualStyleBackColor = false;
            button5.Click += new EventHandler(button5_Click);
            // 
            // New
            // 
            New.BackColor = Color.DimGray;
            New.BackgroundImageLayout = ImageLayout.Stretch;
            New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            New.FlatStyle = FlatStyle.Flat;
            New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            New.ForeColor = Color.White;
            New.Location = new Point(638, 12);
            New.Name = "New";
            New.Size = new Size(83, 48);
            New.TabIndex = 195;
            New.Tag = "جديد";
            New.Text = "New";
            New.UseVisualStyleBackColor = false;
            New.Click += new EventHandler(New_Click);
            // 
            // Search
            // 
            Search.BackColor = Color.DimGray;
            Search.BackgroundImageLayout = ImageLayout.Stretch;
            Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Search.FlatStyle = FlatStyle.Flat;
            Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Search.ForeColor = Color.White;
            Search.Location = new Point(550, 12);
            Search.Name = "Search";
            Search.Size = new Size(83, 48);
            Search.TabIndex = 194;
            Search.Tag = "بحث";
            Search.Text = "Search";
            Search.UseVisualStyleBackColor = false;
            Search.Click += new EventHandler(Search_Click);
            // 
            // Pdescription
            // 
            Pdescription.Location = new Point(202, 14);
            Pdescription.Name = "Pdescription";
            Pdescription.Size = new Size(342, 20);
            Pdescription.TabIndex = 3;
            // 
            // Pcode
            // 
            Pcode.Location = new Point(68, 14);
            Pcode.Name = "Pcode";
            Pcode.Size = new Size(93, 20);
            Pcode.TabIndex = 2;
            Pcode.TextChanged += new EventHandler(Pcode_TextChanged);
            // 
            // label2
            // 
            label2.Enabled = false;
            label2.ForeColor = Color.LightGray;
            label2.Location = new Point(5, 36);
            label2.Name = "label2";
            label2.Size = new Size(235, 33);
            label2.TabIndex = 1;
            label2.Tag = "أنقر بحث لتحديد المورد أو العميل أو أنقر جديد للتسجيل ";
            label2.Text = "Press Search To Find Customer Or Supplier Or Press New To Add A New One";
            // 
            // label1
            // 
            label1.ForeColor = Color.White;
            label1.Location = new Point(9, 16);
            label1.Name = "label1";
            label1.Size = new Size(51, 16);
            label1.TabIndex = 0;
            label1.Tag = "الكود";
            label1.Text = "Code";
            // 
            // Type2
            // 
            Type2.BackColor = Color.DarkGray;
            Type2.BackgroundImageLayout = ImageLayout.Stretch;
            Type2.FlatAppearance.BorderColor = Color.DimGray;
            Type2.FlatAppearance.MouseOverBackColor = Color.Black;
            Type2.FlatStyle = FlatStyle.Flat;
            Type2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Type2.ForeColor = Color.White;
            Type2.Location = new Point(116, 30);
            Type2.Name = "Type2";
            Type2.Size = new Size(85, 46);
            Type2.TabIndex = 199;
            Type2.Tag = "مورد";
            Type2.Text = "Supplier";
            Type2.UseVisualStyleBackColor = false;
            // 
            // Type1
            // 
            Type1.BackColor = Color.Black;
            Type1.BackgroundImageLayout = ImageLayout.Stretch;
            Type1.FlatAppearance.BorderColor = Color.DimGray;
            Type1.FlatAppearance.MouseOverBackColor = Color.Black;
            Type1.FlatStyle = FlatStyle.Flat;
            Type1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Type1.ForeColor = Color.White;
            Type1.Location = new Point(29, 30);
            Type1.Name = "Type1";
            Type1.Size = new Size(85, 46);
            Type1.TabIndex = 198;
            Type1.Tag = "عميل";
            Type1.Text = "Customer";
            Type1.UseVisualStyleBackColor = false;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.FlatStyle = FlatStyle.Popup;
            Head.Font = new Font("Tahoma", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            Head.ForeColor = Color.White;
            Head.Location = new Point(254, 1);
            Head.Name = "Head";
            Head.Size = new Size(201, 22);
            Head.TabIndex = 205;
            Head.Tag = "فواتير";
            Head.Text = "Invoices";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            Grid1.BackgroundColor = Color.Lavender;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(43, 72, 72);
            dataGridViewCellStyle2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Lavender;
            dataGridViewCellStyle3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            Grid1.EnableHeadersVisualStyles = false;
            Grid1.Location = new Point(29, 180);
            Grid1.MultiSelect = false;
            Grid1.Name = "Grid1";
            Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.Height = 40;
            Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Grid1.Size = new Size(735, 267);
            Grid1.TabIndex = 436;
            Grid1.Tag = "";
            Grid1.Text = "dataGridView1";
            // 
            // Edate
            // 
            Edate.Location = new Point(552, 43);
            Edate.Name = "Edate";
            Edate.Size = new Size(92, 20);
            Edate.TabIndex = 438;
            // 
            // label7
            // 
            label7.BackColor = Color.Transparent;
            label7.ForeColor = Color.White;
            label7.Location = new Point(484, 19);
            label7.Name = "label7";
            label7.Size = new Size(49, 16);
            label7.TabIndex = 440;
            label7.Tag = "تاريخ";
            label7.Text = "Date";
            // 
            // InvSearch
            // 
            InvSearch.BackColor = Color.SlateGray;
            InvSearch.BackgroundImageLayout = ImageLayout.Stretch;
            InvSearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            InvSearch.FlatStyle = FlatStyle.Flat;
            InvSearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            InvSearch.ForeColor = Color.White;
            InvSearch.Location = new Point(592, 564);
            InvSearch.Name = "InvSearch";
            InvSearch.Size = new Size(83, 46);
            InvSearch.TabIndex = 445;
            InvSearch.Tag = "بحث";
            InvSearch.Text = "Search";
            InvSearch.UseVisualStyleBackColor = false;
            InvSearch.Click += new EventHandler(InvSearch_Click);
            // 
            // Delete
            // 
            Delete.BackColor = Color.SlateGray;
            Delete.BackgroundImageLayout = ImageLayout.Stretch;
            Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Delete.ForeColor = Color.White;
            Delete.Location = new Point(678, 564);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.TabIndex = 444;
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += new EventHandler(Delete_Click);
            // 
            // NewInv
            // 
            NewInv.BackColor = Color.SlateGray;
            NewInv.BackgroundImageLayout = ImageLayout.Stretch;
            NewInv.FlatAppearance.BorderColor = Color.LightSteelBlue;
            NewInv.FlatStyle = FlatStyle.Flat;
            NewInv.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            NewInv.ForeColor = Color.White;
            NewInv.Location = new Point(333, 564);
            NewInv.Name = "NewInv";
            NewInv.Size = new Size(83, 46);
            NewInv.TabIndex = 443;
            NewInv.Tag = "جديد";
            NewInv.Text = "New";
            NewInv.UseVisualStyleBackColor = false;
            NewInv.Click += new EventHandler(NewInv_Click);
            // 
            // button1
            // 
            button1.BackColor = Color.MidnightBlue;
            button1.BackgroundImageLayout = ImageLayout.Stretch;
            button1.FlatAppearance.BorderColor = Color.White;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button1.ForeColor = Color.White;
            button1.Location = new Point(648, 40);
            button1.Name = "button1";
            button1.Size = new Size(28, 22);
            button1.TabIndex = 439;
            button1.Tag = "--";
            button1.Text = "---";
            button1.UseVisualStyleBackColor = false;
            button1.Click += new EventHandler(button1_Click);
            // 
            // Print
            // 
            Print.BackColor = Color.SlateGray;
            Print.BackgroundImageLayout = ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Print.FlatStyle = FlatStyle.Flat;
            Print.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Print.ForeColor = Color.White;
            Print.Location = new Point(506, 564);
            Print.Name = "Print";
            Print.Size = new Size(83, 46);
            Print.TabIndex = 437;
            Print.Tag = "طباعة";
            Print.Text = "Print";
            Print.UseVisualStyleBackColor = false;
            Print.Click += new EventHandler(Print_Click);
            // 
            // Cap
            // 
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.BorderStyle = BorderStyle.FixedSingle;
            Cap.Controls.Add(CurUnit);
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(800, 700);
            Cap.TabIndex = 201;
            // 
            // CurUnit
            // 
            CurUnit.BackColor = Color.Transparent;
            CurUnit.ForeColor = Color.Gold;
            CurUnit.Location = new Point(539, 2);
            CurUnit.Name = "CurUnit";
            CurUnit.Size = new Size(150, 22);
            CurUnit.TabIndex = 448;
            CurUnit.Tag = "";
            CurUnit.Text = "Choose Customer Or Supplier";
            CurUnit.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(763, 1);
            Cls.Name = "Cls";
            Cls.Size = new Size(35, 28);
            Cls.TabIndex = 278;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel3_LinkClicked);
            // 
            // panel1
            // 
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(Taxp);
            panel1.Controls.Add(Comment);
            panel1.Controls.Add(label30);
            panel1.Controls.Add(button12);
            panel1.Controls.Add(label29);
            panel1.Controls.Add(Code);
            panel1.Controls.Add(label20);
            panel1.Controls.Add(Qty);
            panel1.Controls.Add(Ccash);
            panel1.Controls.Add(Ctype);
            panel1.Controls.Add(button7);
            panel1.Controls.Add(Deposit);
            panel1.Controls.Add(label23);
            panel1.Controls.Add(button6);
            panel1.Controls.Add(button2);
            panel1.Controls.Add(Curr);
            panel1.Controls.Add(Rate);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(Reference);
            panel1.Controls.Add(button3);
            panel1.Controls.Add(Amount);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(Stotal);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(Disc);
            panel1.Controls.Add(label3);
            panel1.Location = new Point(31, 448);
            panel1.Name = "panel1";
            panel1.Size = new Size(734, 109);
            panel1.TabIndex = 200;
            // 
            // Taxp
            // 
            Taxp.Controls.Add(Freight);
            Taxp.Controls.Add(label34);
            Taxp.Controls.Add(Dtax);
            Taxp.Controls.Add(label33);
            Taxp.Controls.Add(Atax);
            Taxp.Controls.Add(label31);
            Taxp.Controls.Add(button4);
            Taxp.Controls.Add(Stax);
            Taxp.Controls.Add(label4);
            Taxp.Location = new Point(532, 2);
            Taxp.Name = "Taxp";
            Taxp.Size = new Size(197, 32);
            Taxp.TabIndex = 494;
            // 
            // Freight
            // 
            Freight.Location = new Point(86, 77);
            Freight.Name = "Freight";
            Freight.Size = new Size(68, 20);
            Freight.TabIndex = 451;
            Freight.TextChanged += new EventHandler(Freight_TextChanged);
            // 
            // label34
            // 
            label34.BackColor = Color.Transparent;
            label34.ForeColor = Color.White;
            label34.Location = new Point(12, 79);
            label34.Name = "label34";
            label34.Size = new Size(66, 16);
            label34.TabIndex = 450;
            label34.Tag = "نقل";
            label34.Text = "Freight";
            // 
            // Dtax
            // 
            Dtax.Location = new Point(86, 54);
            Dtax.Name = "Dtax";
            Dtax.Size = new Size(68, 20);
            Dtax.TabIndex = 449;
            Dtax.TextChanged += new EventHandler(Dtax_TextChanged);
            // 
            // label33
            // 
            label33.BackColor = Color.Transparent;
            label33.ForeColor = Color.White;
            label33.Location = new Point(12, 56);
            label33.Name = "label33";
            label33.Size = new Size(66, 16);
            label33.TabIndex = 448;
            label33.Tag = "ض خصم";
            label33.Text = "Dtax";
            // 
            // Atax
            // 
            Atax.Location = new Point(86, 31);
            Atax.Name = "Atax";
            Atax.Size = new Size(68, 20);
            Atax.TabIndex = 447;
            Atax.TextChanged += new EventHandler(Atax_TextChanged);
            // 
            // label31
            // 
            label31.BackColor = Color.Transparent;
            label31.ForeColor = Color.White;
            label31.Location = new Point(12, 33);
            label31.Name = "label31";
            label31.Size = new Size(66, 16);
            label31.TabIndex = 446;
            label31.Tag = "ض إضافة";
            label31.Text = "Atax";
            // 
            // button4
            // 
            button4.BackColor = Color.MidnightBlue;
            button4.BackgroundImageLayout = ImageLayout.Stretch;
            button4.FlatAppearance.BorderColor = Color.White;
            button4.FlatStyle = FlatStyle.Flat;
            button4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button4.ForeColor = Color.White;
            button4.Location = new Point(160, 7);
            button4.Name = "button4";
            button4.Size = new Size(28, 22);
            button4.TabIndex = 445;
            button4.Tag = "";
            button4.Text = "--";
            button4.UseVisualStyleBackColor = false;
            button4.Click += new EventHandler(button4_Click);
            // 
            // Stax
            // 
            Stax.Location = new Point(86, 8);
            Stax.Name = "Stax";
            Stax.Size = new Size(68, 20);
            Stax.TabIndex = 200;
            Stax.TextChanged += new EventHandler(Stax_TextChanged);
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.ForeColor = Color.White;
            label4.Location = new Point(12, 10);
            label4.Name = "label4";
            label4.Size = new Size(66, 16);
            label4.TabIndex = 199;
            label4.Tag = "ض بيع";
            label4.Text = "Stax";
            // 
            // Comment
            // 
            Comment.Location = new Point(317, 59);
            Comment.Name = "Comment";
            Comment.Size = new Size(402, 20);
            Comment.TabIndex = 493;
            // 
            // label30
            // 
            label30.BackColor = Color.Transparent;
            label30.ForeColor = Color.White;
            label30.Location = new Point(247, 60);
            label30.Name = "label30";
            label30.Size = new Size(69, 16);
            label30.TabIndex = 492;
            label30.Tag = "ملحوظة";
            label30.Text = "Comments";
            // 
            // button12
            // 
            button12.BackColor = Color.MidnightBlue;
            button12.BackgroundImageLayout = ImageLayout.Stretch;
            button12.FlatAppearance.BorderColor = Color.White;
            button12.FlatStyle = FlatStyle.Flat;
            button12.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button12.ForeColor = Color.White;
            button12.Location = new Point(212, 58);
            button12.Name = "button12";
            button12.Size = new Size(28, 22);
            button12.TabIndex = 491;
            button12.Tag = "";
            button12.Text = "--";
            button12.UseVisualStyleBackColor = false;
            button12.Click += new EventHandler(button12_Click);
            // 
            // label29
            // 
            label29.BackColor = Color.Transparent;
            label29.ForeColor = Color.White;
            label29.Location = new Point(8, 63);
            label29.Name = "label29";
            label29.Size = new Size(94, 16);
            label29.TabIndex = 490;
            label29.Tag = "رقم معلوم";
            label29.Text = "Info.No.";
            // 
            // Code
            // 
            Code.Location = new Point(110, 60);
            Code.Name = "Code";
            Code.Size = new Size(93, 20);
            Code.TabIndex = 489;
            // 
            // label20
            // 
            label20.BackColor = Color.Transparent;
            label20.ForeColor = Color.White;
            label20.Location = new Point(552, 84);
            label20.Name = "label20";
            label20.Size = new Size(60, 16);
            label20.TabIndex = 485;
            label20.Tag = "كمية";
            label20.Text = "Qty";
            // 
            // Qty
            // 
            Qty.BackColor = Color.White;
            Qty.BorderStyle = BorderStyle.FixedSingle;
            Qty.FlatStyle = FlatStyle.Flat;
            Qty.Location = new Point(618, 81);
            Qty.Name = "Qty";
            Qty.Size = new Size(102, 21);
            Qty.TabIndex = 486;
            Qty.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Ccash
            // 
            Ccash.BackColor = Color.WhiteSmoke;
            Ccash.FlatStyle = FlatStyle.Flat;
            Ccash.FormattingEnabled = true;
            Ccash.Location = new Point(344, 83);
            Ccash.Name = "Ccash";
            Ccash.Size = new Size(152, 21);
            Ccash.TabIndex = 484;
            // 
            // Ctype
            // 
            Ctype.BackColor = Color.WhiteSmoke;
            Ctype.FlatStyle = FlatStyle.Flat;
            Ctype.FormattingEnabled = true;
            Ctype.Location = new Point(248, 83);
            Ctype.Name = "Ctype";
            Ctype.Size = new Size(90, 21);
            Ctype.TabIndex = 481;
            Ctype.SelectedIndexChanged += new EventHandler(Ctype_SelectedIndexChanged);
            // 
            // button7
            // 
            button7.BackColor = Color.MidnightBlue;
            button7.BackgroundImageLayout = ImageLayout.Stretch;
            button7.FlatAppearance.BorderColor = Color.White;
            button7.FlatStyle = FlatStyle.Flat;
            button7.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button7.ForeColor = Color.White;
            button7.Location = new Point(212, 83);
            button7.Name = "button7";
            button7.Size = new Size(28, 22);
            button7.TabIndex = 480;
            button7.Tag = "";
            button7.Text = "--";
            button7.UseVisualStyleBackColor = false;
            button7.Click += new EventHandler(button7_Click);
            // 
            // Deposit
            // 
            Deposit.Location = new Point(110, 85);
            Deposit.Name = "Deposit";
            Deposit.Size = new Size(93, 20);
            Deposit.TabIndex = 479;
            // 
            // label23
            // 
            label23.BackColor = Color.Transparent;
            label23.ForeColor = Color.White;
            label23.Location = new Point(11, 85);
            label23.Name = "label23";
            label23.Size = new Size(94, 16);
            label23.TabIndex = 478;
            label23.Tag = "دفعة";
            label23.Text = "Deposit";
            // 
            // button6
            // 
            button6.BackColor = Color.MidnightBlue;
            button6.BackgroundImageLayout = ImageLayout.Stretch;
            button6.FlatAppearance.BorderColor = Color.White;
            button6.FlatStyle = FlatStyle.Flat;
            button6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button6.ForeColor = Color.White;
            button6.Location = new Point(468, 32);
            button6.Name = "button6";
            button6.Size = new Size(28, 22);
            button6.TabIndex = 477;
            button6.Tag = "";
            button6.Text = "--";
            button6.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            button2.BackColor = Color.MidnightBlue;
            button2.BackgroundImageLayout = ImageLayout.Stretch;
            button2.FlatAppearance.BorderColor = Color.White;
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button2.ForeColor = Color.White;
            button2.Location = new Point(399, 32);
            button2.Name = "button2";
            button2.Size = new Size(28, 22);
            button2.TabIndex = 476;
            button2.Tag = "";
            button2.Text = "--";
            button2.UseVisualStyleBackColor = false;
            // 
            // Curr
            // 
            Curr.BackColor = Color.WhiteSmoke;
            Curr.FlatStyle = FlatStyle.Flat;
            Curr.FormattingEnabled = true;
            Curr.Location = new Point(317, 33);
            Curr.Name = "Curr";
            Curr.Size = new Size(77, 21);
            Curr.TabIndex = 473;
            Curr.SelectedIndexChanged += new EventHandler(Curr_SelectedIndexChanged);
            // 
            // Rate
            // 
            Rate.BorderStyle = BorderStyle.FixedSingle;
            Rate.Location = new Point(431, 33);
            Rate.Name = "Rate";
            Rate.Size = new Size(34, 20);
            Rate.TabIndex = 474;
            Rate.Text = "1";
            // 
            // label10
            // 
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.White;
            label10.Location = new Point(245, 33);
            label10.Name = "label10";
            label10.Size = new Size(69, 20);
            label10.TabIndex = 475;
            label10.Tag = "العملة";
            label10.Text = "Curr.";
            // 
            // label11
            // 
            label11.BackColor = Color.Transparent;
            label11.ForeColor = Color.White;
            label11.Location = new Point(544, 38);
            label11.Name = "label11";
            label11.Size = new Size(60, 16);
            label11.TabIndex = 441;
            label11.Tag = "رقم";
            label11.Text = "Reference";
            // 
            // Reference
            // 
            Reference.BackColor = Color.White;
            Reference.BorderStyle = BorderStyle.FixedSingle;
            Reference.Location = new Point(618, 35);
            Reference.Name = "Reference";
            Reference.Size = new Size(102, 20);
            Reference.TabIndex = 442;
            Reference.TextChanged += new EventHandler(Reference_TextChanged);
            // 
            // button3
            // 
            button3.BackColor = Color.MidnightBlue;
            button3.BackgroundImageLayout = ImageLayout.Stretch;
            button3.FlatAppearance.BorderColor = Color.White;
            button3.FlatStyle = FlatStyle.Flat;
            button3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button3.ForeColor = Color.White;
            button3.Location = new Point(398, 7);
            button3.Name = "button3";
            button3.Size = new Size(28, 22);
            button3.TabIndex = 444;
            button3.Tag = "";
            button3.Text = "--";
            button3.UseVisualStyleBackColor = false;
            button3.Click += new EventHandler(button3_Click);
            // 
            // Amount
            // 
            Amount.BackColor = Color.White;
            Amount.BorderStyle = BorderStyle.FixedSingle;
            Amount.Location = new Point(110, 35);
            Amount.Name = "Amount";
            Amount.Size = new Size(93, 21);
            Amount.TabIndex = 204;
            Amount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.BackColor = Color.Transparent;
            label9.ForeColor = Color.White;
            label9.Location = new Point(10, 37);
            label9.Name = "label9";
            label9.Size = new Size(94, 16);
            label9.TabIndex = 203;
            label9.Tag = "إجمالي";
            label9.Text = "Total";
            // 
            // Stotal
            // 
            Stotal.BackColor = Color.White;
            Stotal.BorderStyle = BorderStyle.FixedSingle;
            Stotal.Location = new Point(110, 9);
            Stotal.Name = "Stotal";
            Stotal.Size = new Size(93, 21);
            Stotal.TabIndex = 202;
            Stotal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.BackColor = Color.Transparent;
            label5.ForeColor = Color.White;
            label5.Location = new Point(10, 11);
            label5.Name = "label5";
            label5.Size = new Size(94, 16);
            label5.TabIndex = 201;
            label5.Tag = "المجموع";
            label5.Text = "SubTotal";
            // 
            // Disc
            // 
            Disc.Location = new Point(317, 8);
            Disc.Name = "Disc";
            Disc.Size = new Size(77, 20);
            Disc.TabIndex = 198;
            Disc.TextChanged += new EventHandler(Disc_TextChanged);
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.ForeColor = Color.White;
            label3.Location = new Point(245, 10);
            label3.Name = "label3";
            label3.Size = new Size(69, 16);
            label3.TabIndex = 197;
            label3.Tag = "خصم";
            label3.Text = "Discount";
            // 
            // Save
            // 
            Save.BackColor = Color.SlateGray;
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Save.ForeColor = Color.White;
            Save.Location = new Point(419, 564);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 196;
            Save.Tag = "حغظ";
            Save.Text = "Save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new EventHandler(Save_Click);
            // 
            // panel5
            // 
            panel5.Controls.Add(button13);
            panel5.Controls.Add(Cprices);
            panel5.Controls.Add(Clx);
            panel5.Controls.Add(button11);
            panel5.Controls.Add(button10);
            panel5.Controls.Add(label28);
            panel5.Controls.Add(Credit);
            panel5.Controls.Add(label27);
            panel5.Controls.Add(label26);
            panel5.Controls.Add(button9);
            panel5.Controls.Add(Csales);
            panel5.Controls.Add(label21);
            panel5.Controls.Add(Cunit);
            panel5.Controls.Add(Cprop);
            panel5.Controls.Add(panel3);
            panel5.Controls.Add(label6);
            panel5.Controls.Add(label7);
            panel5.Controls.Add(panel6);
            panel5.Controls.Add(label8);
            panel5.Controls.Add(Cnull);
            panel5.Location = new Point(24, 26);
            panel5.Name = "panel5";
            panel5.Size = new Size(748, 646);
            panel5.TabIndex = 204;
            // 
            // button13
            // 
            button13.BackColor = Color.MidnightBlue;
            button13.BackgroundImageLayout = ImageLayout.Stretch;
            button13.FlatAppearance.BorderColor = Color.White;
            button13.FlatStyle = FlatStyle.Flat;
            button13.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button13.ForeColor = Color.White;
            button13.Location = new Point(662, 11);
            button13.Name = "button13";
            button13.Size = new Size(75, 25);
            button13.TabIndex = 487;
            button13.Tag = "أرقام";
            button13.Text = "Unused";
            button13.UseVisualStyleBackColor = false;
            button13.Click += new EventHandler(button13_Click);
            // 
            // Cprices
            // 
            Cprices.BackColor = Color.LightSteelBlue;
            Cprices.FlatStyle = FlatStyle.Flat;
            Cprices.FormattingEnabled = true;
            Cprices.Location = new Point(0, 0);
            Cprices.Name = "Cprices";
            Cprices.Size = new Size(150, 21);
            Cprices.Sorted = true;
            Cprices.TabIndex = 486;
            Cprices.Visible = false;
            // 
            // Clx
            // 
            Clx.BackColor = Color.SlateGray;
            Clx.BackgroundImageLayout = ImageLayout.Stretch;
            Clx.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Clx.FlatStyle = FlatStyle.Flat;
            Clx.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Clx.ForeColor = Color.White;
            Clx.Location = new Point(249, 538);
            Clx.Name = "Clx";
            Clx.Size = new Size(57, 46);
            Clx.TabIndex = 485;
            Clx.Tag = "مسح";
            Clx.Text = "Clear";
            Clx.UseVisualStyleBackColor = false;
            Clx.Click += new EventHandler(Clx_Click);
            // 
            // button11
            // 
            button11.BackColor = Color.MidnightBlue;
            button11.BackgroundImageLayout = ImageLayout.Stretch;
            button11.FlatAppearance.BorderColor = Color.White;
            button11.FlatStyle = FlatStyle.Flat;
            button11.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button11.ForeColor = Color.White;
            button11.Location = new Point(213, 560);
            button11.Name = "button11";
            button11.Size = new Size(28, 22);
            button11.TabIndex = 484;
            button11.Tag = "";
            button11.Text = "--";
            button11.UseVisualStyleBackColor = false;
            button11.Click += new EventHandler(button11_Click);
            // 
            // button10
            // 
            button10.BackColor = Color.MidnightBlue;
            button10.BackgroundImageLayout = ImageLayout.Stretch;
            button10.FlatAppearance.BorderColor = Color.White;
            button10.FlatStyle = FlatStyle.Flat;
            button10.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button10.ForeColor = Color.White;
            button10.Location = new Point(179, 535);
            button10.Name = "button10";
            button10.Size = new Size(28, 22);
            button10.TabIndex = 483;
            button10.Tag = "";
            button10.Text = "--";
            button10.UseVisualStyleBackColor = false;
            button10.Click += new EventHandler(button10_Click);
            // 
            // label28
            // 
            label28.BackColor = Color.Transparent;
            label28.ForeColor = Color.White;
            label28.Location = new Point(210, 537);
            label28.Name = "label28";
            label28.Size = new Size(40, 16);
            label28.TabIndex = 482;
            label28.Tag = "يوم";
            label28.Text = "Day";
            // 
            // Credit
            // 
            Credit.Location = new Point(83, 537);
            Credit.Name = "Credit";
            Credit.Size = new Size(93, 20);
            Credit.TabIndex = 481;
            // 
            // label27
            // 
            label27.BackColor = Color.Transparent;
            label27.ForeColor = Color.White;
            label27.Location = new Point(7, 538);
            label27.Name = "label27";
            label27.Size = new Size(66, 16);
            label27.TabIndex = 480;
            label27.Tag = "الأجل";
            label27.Text = "Credit Days";
            // 
            // label26
            // 
            label26.BackColor = Color.Transparent;
            label26.ForeColor = Color.White;
            label26.Location = new Point(7, 564);
            label26.Name = "label26";
            label26.Size = new Size(66, 16);
            label26.TabIndex = 479;
            label26.Tag = "المخزن";
            label26.Text = "Store";
            // 
            // button9
            // 
            button9.Location = new Point(477, 123);
            button9.Name = "button9";
            button9.Size = new Size(31, 26);
            button9.TabIndex = 454;
            button9.Text = "+";
            button9.UseVisualStyleBackColor = true;
            button9.Click += new EventHandler(button9_Click);
            // 
            // Csales
            // 
            Csales.BackColor = Color.WhiteSmoke;
            Csales.FlatStyle = FlatStyle.Flat;
            Csales.FormattingEnabled = true;
            Csales.Location = new Point(338, 126);
            Csales.Name = "Csales";
            Csales.Size = new Size(135, 21);
            Csales.TabIndex = 452;
            // 
            // label21
            // 
            label21.BackColor = Color.Transparent;
            label21.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label21.ForeColor = Color.White;
            label21.Location = new Point(268, 130);
            label21.Name = "label21";
            label21.Size = new Size(62, 14);
            label21.TabIndex = 453;
            label21.Tag = "مندوب";
            label21.Text = "Sales";
            // 
            // Cunit
            // 
            Cunit.BackColor = Color.LightSteelBlue;
            Cunit.FlatStyle = FlatStyle.Flat;
            Cunit.FormattingEnabled = true;
            Cunit.Location = new Point(406, 43);
            Cunit.Name = "Cunit";
            Cunit.Size = new Size(150, 21);
            Cunit.Sorted = true;
            Cunit.TabIndex = 451;
            Cunit.Visible = false;
            // 
            // Cprop
            // 
            Cprop.BackColor = Color.LightSteelBlue;
            Cprop.FlatStyle = FlatStyle.Flat;
            Cprop.FormattingEnabled = true;
            Cprop.Location = new Point(469, 42);
            Cprop.Name = "Cprop";
            Cprop.Size = new Size(150, 21);
            Cprop.Sorted = true;
            Cprop.TabIndex = 450;
            Cprop.Visible = false;
            // 
            // panel3
            // 
            panel3.Controls.Add(Cpos);
            panel3.Controls.Add(label32);
            panel3.Location = new Point(220, 10);
            panel3.Name = "panel3";
            panel3.Size = new Size(254, 35);
            panel3.TabIndex = 449;
            // 
            // Cpos
            // 
            Cpos.BackColor = Color.WhiteSmoke;
            Cpos.FlatStyle = FlatStyle.Flat;
            Cpos.FormattingEnabled = true;
            Cpos.Location = new Point(77, 7);
            Cpos.Name = "Cpos";
            Cpos.Size = new Size(150, 21);
            Cpos.Sorted = true;
            Cpos.TabIndex = 334;
            Cpos.SelectedIndexChanged += new EventHandler(Cpos_SelectedIndexChanged);
            // 
            // label32
            // 
            label32.BackColor = Color.Transparent;
            label32.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label32.ForeColor = Color.White;
            label32.Location = new Point(15, 8);
            label32.Name = "label32";
            label32.Size = new Size(89, 20);
            label32.TabIndex = 335;
            label32.Tag = "الوحدة";
            label32.Text = "Unit";
            // 
            // label6
            // 
            label6.BackColor = Color.Transparent;
            label6.ForeColor = Color.LightGray;
            label6.Location = new Point(216, 24);
            label6.Name = "label6";
            label6.Size = new Size(235, 16);
            label6.TabIndex = 447;
            label6.Tag = "إختار عميل أو مورد";
            label6.Text = "Choose Customer Or Supplier";
            // 
            // label8
            // 
            label8.BackColor = Color.Transparent;
            label8.ForeColor = Color.White;
            label8.Location = new Point(182, 23);
            label8.Name = "label8";
            label8.Size = new Size(27, 16);
            label8.TabIndex = 448;
            label8.Tag = "<<";
            label8.Text = "<<";
            // 
            // Cnull
            // 
            Cnull.BackColor = Color.LightSteelBlue;
            Cnull.FlatStyle = FlatStyle.Flat;
            Cnull.FormattingEnabled = true;
            Cnull.Location = new Point(664, 14);
            Cnull.Name = "Cnull";
            Cnull.Size = new Size(71, 21);
            Cnull.TabIndex = 488;
            Cnull.SelectedIndexChanged += new EventHandler(Cnull_SelectedIndexChanged);
            // 
            // Help
            // 
            Help.BackColor = Color.WhiteSmoke;
            Help.BackgroundImageLayout = ImageLayout.None;
            Help.FlatAppearance.BorderColor = Color.DimGray;
            Help.FlatAppearance.MouseOverBackColor = Color.Black;
            Help.FlatStyle = FlatStyle.Flat;
            Help.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Help.ForeColor = Color.DimGray;
            Help.Location = new Point(156, 151);
            Help.Name = "Help";
            Help.Size = new Size(123, 29);
            Help.TabIndex = 450;
            Help.Tag = "مساعدة";
            Help.Text = "Help";
            Help.UseVisualStyleBackColor = false;
            Help.Click += new EventHandler(Help_Click);
            // 
            // Items
            // 
            Items.BackColor = Color.SlateGray;
            Items.BackgroundImageLayout = ImageLayout.None;
            Items.FlatAppearance.BorderColor = Color.DimGray;
            Items.FlatAppearance.MouseOverBackColor = Color.Black;
            Items.FlatStyle = FlatStyle.Flat;
            Items.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Items.ForeColor = Color.Gainsboro;
            Items.Location = new Point(32, 151);
            Items.Name = "Items";
            Items.Size = new Size(123, 29);
            Items.TabIndex = 449;
            Items.Tag = "الأصناف المختارة";
            Items.Text = "Choosed Items";
            Items.UseVisualStyleBackColor = false;
            Items.Click += new EventHandler(Items_Click);
            // 
            // Helpp
            // 
            Helpp.BackColor = Color.WhiteSmoke;
            Helpp.Controls.Add(label25);
            Helpp.Controls.Add(button8);
            Helpp.Controls.Add(label18);
            Helpp.Controls.Add(label19);
            Helpp.Controls.Add(label16);
            Helpp.Controls.Add(label17);
            Helpp.Controls.Add(label14);
            Helpp.Controls.Add(label15);
            Helpp.Controls.Add(label12);
            Helpp.Controls.Add(label13);
            Helpp.Controls.Add(label95);
            Helpp.Controls.Add(label93);
            Helpp.Controls.Add(label94);
            Helpp.Controls.Add(panel2);
            Helpp.Location = new Point(38, 187);
            Helpp.Name = "Helpp";
            Helpp.Size = new Size(721, 260);
            Helpp.TabIndex = 451;
            // 
            // label25
            // 
            label25.BackColor = Color.Transparent;
            label25.ForeColor = Color.Black;
            label25.Location = new Point(103, 236);
            label25.Name = "label25";
            label25.Size = new Size(521, 18);
            label25.TabIndex = 197;
            label25.Tag = "لحذف سطر أكبس مفتاحي     Crtl+R";
            label25.Text = "To Remove Row Press Crtl+R";
            label25.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // button8
            // 
            button8.BackColor = Color.DimGray;
            button8.BackgroundImageLayout = ImageLayout.Stretch;
            button8.FlatAppearance.BorderColor = Color.LightSteelBlue;
            button8.FlatStyle = FlatStyle.Flat;
            button8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button8.ForeColor = Color.White;
            button8.Location = new Point(623, 223);
            button8.Name = "button8";
            button8.Size = new Size(83, 30);
            button8.TabIndex = 196;
            button8.Tag = "إخفاء";
            button8.Text = "Hide";
            button8.UseVisualStyleBackColor = false;
            button8.Click += new EventHandler(button8_Click);
            // 
            // label18
            // 
            label18.BackColor = Color.Transparent;
            label18.ForeColor = Color.Black;
            label18.Location = new Point(97, 202);
            label18.Name = "label18";
            label18.Size = new Size(521, 18);
            label18.TabIndex = 12;
            label18.Tag = "أنقر هذا الإختيار لطباعة السجل الظاهر أمامك بعد عملية حفظ أو بحث";
            label18.Text = "Use This Choice To Print The Current Displayed Record";
            label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            label19.BackColor = Color.DimGray;
            label19.ForeColor = Color.White;
            label19.Location = new Point(10, 200);
            label19.Name = "label19";
            label19.Size = new Size(77, 22);
            label19.TabIndex = 11;
            label19.Tag = "طباعة";
            label19.Text = "Print";
            label19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            label16.BackColor = Color.Transparent;
            label16.ForeColor = Color.Black;
            label16.Location = new Point(97, 168);
            label16.Name = "label16";
            label16.Size = new Size(521, 18);
            label16.TabIndex = 10;
            label16.Tag = "أنقر هذا الإختيار للبحث عن سجل موجود بقاعدة البيانات وإظهاره أمامك";
            label16.Text = "Use This Choice To Search For An Existing Record And Display It";
            label16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            label17.BackColor = Color.DimGray;
            label17.ForeColor = Color.White;
            label17.Location = new Point(10, 166);
            label17.Name = "label17";
            label17.Size = new Size(77, 22);
            label17.TabIndex = 9;
            label17.Tag = "بحث";
            label17.Text = "Search";
            label17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            label14.BackColor = Color.Transparent;
            label14.ForeColor = Color.Black;
            label14.Location = new Point(97, 134);
            label14.Name = "label14";
            label14.Size = new Size(521, 18);
            label14.TabIndex = 8;
            label14.Tag = "أنقر هذا الإختيار لحذف السجل الموجود أمامك من قاعدة البيانات";
            label14.Text = "Use This Choice To Delete The Current Display Record From The DataBase";
            label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            label15.BackColor = Color.DimGray;
            label15.ForeColor = Color.White;
            label15.Location = new Point(10, 132);
            label15.Name = "label15";
            label15.Size = new Size(77, 22);
            label15.TabIndex = 7;
            label15.Tag = "حذف";
            label15.Text = "Delete";
            label15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            label12.BackColor = Color.Transparent;
            label12.ForeColor = Color.Black;
            label12.Location = new Point(97, 101);
            label12.Name = "label12";
            label12.Size = new Size(521, 18);
            label12.TabIndex = 6;
            label12.Tag = "أنقر هذا الإختيار بعد إستكمال الإدخال لحفظ السجل المدخل";
            label12.Text = "Use This Choice After Filling Data To Save The New Record";
            label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            label13.BackColor = Color.DimGray;
            label13.ForeColor = Color.White;
            label13.Location = new Point(10, 99);
            label13.Name = "label13";
            label13.Size = new Size(77, 22);
            label13.TabIndex = 5;
            label13.Tag = "حفظ";
            label13.Text = "Save";
            label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label95
            // 
            label95.BackColor = Color.Transparent;
            label95.ForeColor = Color.Black;
            label95.Location = new Point(97, 67);
            label95.Name = "label95";
            label95.Size = new Size(521, 18);
            label95.TabIndex = 4;
            label95.Tag = "أنقر هذا الإختيار لتنظيف جميع  لتنظيف جميع الحقول وإدخال سجل جديد";
            label95.Text = "Use This Choice To Clean All Fields And Register A New Record";
            label95.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label93
            // 
            label93.BackColor = Color.DimGray;
            label93.ForeColor = Color.White;
            label93.Location = new Point(10, 65);
            label93.Name = "label93";
            label93.Size = new Size(77, 22);
            label93.TabIndex = 3;
            label93.Tag = "جديد";
            label93.Text = "New";
            label93.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label94
            // 
            label94.BackColor = Color.Transparent;
            label94.ForeColor = Color.Black;
            label94.Location = new Point(45, 4);
            label94.Name = "label94";
            label94.Size = new Size(556, 44);
            label94.TabIndex = 2;
            label94.Tag = "لتعيير أي قيمة داخل جدول الأصناف يمكنك نقر الخلية المطلوب تعديلها نقلاا مزدوج ستظهر لك شاشة تمكنك من كتابة القيمة المطلوب تسجيلها";
            label94.Text = "To Change Any Value On The Items Table Just Double Click The Required Cell  A Screen Wiill Appear To Enable You To Enter The Required Value";
            label94.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            panel2.BackColor = Color.DimGray;
            panel2.Location = new Point(24, 14);
            panel2.Name = "panel2";
            panel2.Size = new Size(11, 22);
            panel2.TabIndex = 0;
            // 
            // Orderp
            // 
            Orderp.BackColor = Color.Black;
            Orderp.Controls.Add(Cnote);
            Orderp.Controls.Add(label22);
            Orderp.Controls.Add(Corder);
            Orderp.Location = new Point(536, 150);
            Orderp.Name = "Orderp";
            Orderp.Size = new Size(226, 29);
            Orderp.TabIndex = 452;
            Orderp.Visible = false;
            // 
            // Cnote
            // 
            Cnote.FormattingEnabled = true;
            Cnote.Location = new Point(174, 3);
            Cnote.Name = "Cnote";
            Cnote.Size = new Size(42, 21);
            Cnote.TabIndex = 442;
            Cnote.SelectedIndexChanged += new EventHandler(Cnote_SelectedIndexChanged);
            // 
            // label22
            // 
            label22.ForeColor = Color.White;
            label22.Location = new Point(2, 5);
            label22.Name = "label22";
            label22.Size = new Size(115, 16);
            label22.TabIndex = 441;
            label22.Tag = "أوامر التوريد";
            label22.Text = "Available Orders";
            // 
            // Corder
            // 
            Corder.FormattingEnabled = true;
            Corder.Location = new Point(119, 3);
            Corder.Name = "Corder";
            Corder.Size = new Size(52, 21);
            Corder.TabIndex = 0;
            Corder.SelectedIndexChanged += new EventHandler(Corder_SelectedIndexChanged);
            // 
            // Cstore
            // 
            Cstore.BackColor = Color.WhiteSmoke;
            Cstore.Enabled = false;
            Cstore.FlatStyle = FlatStyle.Flat;
            Cstore.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Cstore.FormattingEnabled = true;
            Cstore.Location = new Point(107, 586);
            Cstore.Name = "Cstore";
            Cstore.Size = new Size(124, 24);
            Cstore.TabIndex = 454;
            Cstore.SelectedIndexChanged += new EventHandler(Cstore_SelectedIndexChanged);
            // 
            // Rf1
            // 
            Rf1.BackColor = Color.Black;
            Rf1.BackgroundImageLayout = ImageLayout.Stretch;
            Rf1.Cursor = Cursors.Hand;
            Rf1.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Rf1.FlatStyle = FlatStyle.Flat;
            Rf1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Rf1.ForeColor = Color.White;
            Rf1.Location = new Point(87, 9);
            Rf1.Name = "Rf1";
            Rf1.Size = new Size(50, 25);
            Rf1.TabIndex = 455;
            Rf1.Tag = "";
            Rf1.UseVisualStyleBackColor = false;
            // 
            // panel7
            // 
            panel7.BackColor = Color.Black;
            panel7.Controls.Add(Sers);
            panel7.Controls.Add(Rf8);
            panel7.Controls.Add(Prevx);
            panel7.Controls.Add(Nextx);
            panel7.Controls.Add(Nxxt);
            panel7.Controls.Add(Prev);
            panel7.Controls.Add(Rf10);
            panel7.Controls.Add(Rf9);
            panel7.Controls.Add(Rf7);
            panel7.Controls.Add(Rf6);
            panel7.Controls.Add(Rf5);
            panel7.Controls.Add(Rf4);
            panel7.Controls.Add(Rf3);
            panel7.Controls.Add(Rf2);
            panel7.Controls.Add(Rf1);
            panel7.Location = new Point(30, 617);
            panel7.Name = "panel7";
            panel7.Size = new Size(737, 41);
            panel7.TabIndex = 456;
            // 
            // Sers
            // 
            Sers.BackColor = Color.SlateGray;
            Sers.BackgroundImageLayout = ImageLayout.Stretch;
            Sers.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Sers.FlatStyle = FlatStyle.Flat;
            Sers.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Sers.ForeColor = Color.White;
            Sers.Location = new Point(689, 8);
            Sers.Name = "Sers";
            Sers.Size = new Size(40, 25);
            Sers.TabIndex = 470;
            Sers.Tag = "م";
            Sers.Text = "Ser";
            Sers.UseVisualStyleBackColor = false;
            Sers.Click += new EventHandler(Sers_Click);
            // 
            // Rf8
            // 
            Rf8.BackColor = Color.Black;
            Rf8.BackgroundImageLayout = ImageLayout.Stretch;
            Rf8.Cursor = Cursors.Hand;
            Rf8.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Rf8.FlatStyle = FlatStyle.Flat;
            Rf8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Rf8.ForeColor = Color.White;
            Rf8.Location = new Point(451, 9);
            Rf8.Name = "Rf8";
            Rf8.Size = new Size(50, 25);
            Rf8.TabIndex = 469;
            Rf8.Tag = "";
            Rf8.UseVisualStyleBackColor = false;
            // 
            // Prevx
            // 
            Prevx.BackColor = Color.SlateGray;
            Prevx.BackgroundImageLayout = ImageLayout.Stretch;
            Prevx.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Prevx.FlatStyle = FlatStyle.Flat;
            Prevx.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Prevx.ForeColor = Color.White;
            Prevx.Location = new Point(9, 8);
            Prevx.Name = "Prevx";
            Prevx.Size = new Size(35, 25);
            Prevx.TabIndex = 468;
            Prevx.Tag = "<<";
            Prevx.Text = "<<";
            Prevx.UseVisualStyleBackColor = false;
            Prevx.Click += new EventHandler(Prevx_Click);
            // 
            // Nextx
            // 
            Nextx.BackColor = Color.SlateGray;
            Nextx.BackgroundImageLayout = ImageLayout.Stretch;
            Nextx.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Nextx.FlatStyle = FlatStyle.Flat;
            Nextx.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Nextx.ForeColor = Color.White;
            Nextx.Location = new Point(647, 9);
            Nextx.Name = "Nextx";
            Nextx.Size = new Size(35, 25);
            Nextx.TabIndex = 467;
            Nextx.Tag = ">>";
            Nextx.Text = ">>";
            Nextx.UseVisualStyleBackColor = false;
            Nextx.Click += new EventHandler(Nextx_Click);
            // 
            // Nxxt
            // 
            Nxxt.BackColor = Color.SlateGray;
            Nxxt.BackgroundImageLayout = ImageLayout.Stretch;
            Nxxt.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Nxxt.FlatStyle = FlatStyle.Flat;
            Nxxt.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Nxxt.ForeColor = Color.White;
            Nxxt.Location = new Point(613, 9);
            Nxxt.Name = "Nxxt";
            Nxxt.Size = new Size(33, 25);
            Nxxt.TabIndex = 466;
            Nxxt.Tag = ">";
            Nxxt.Text = ">";
            Nxxt.UseVisualStyleBackColor = false;
            Nxxt.Click += new EventHandler(Nxxt_Click);
            // 
            // Prev
            // 
            Prev.BackColor = Color.SlateGray;
            Prev.BackgroundImageLayout = ImageLayout.Stretch;
            Prev.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Prev.FlatStyle = FlatStyle.Flat;
            Prev.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Prev.ForeColor = Color.White;
            Prev.Location = new Point(45, 8);
            Prev.Name = "Prev";
            Prev.Size = new Size(33, 25);
            Prev.TabIndex = 465;
            Prev.Tag = "<";
            Prev.Text = "<";
            Prev.UseVisualStyleBackColor = false;
            Prev.Click += new EventHandler(Prev_Click);
            // 
            // Rf10
            // 
            Rf10.BackColor = Color.Black;
            Rf10.BackgroundImageLayout = ImageLayout.Stretch;
            Rf10.Cursor = Cursors.Hand;
            Rf10.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Rf10.FlatStyle = FlatStyle.Flat;
            Rf10.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Rf10.ForeColor = Color.White;
            Rf10.Location = new Point(555, 9);
            Rf10.Name = "Rf10";
            Rf10.Size = new Size(50, 25);
            Rf10.TabIndex = 464;
            Rf10.Tag = "";
            Rf10.UseVisualStyleBackColor = false;
            // 
            // Rf9
            // 
            Rf9.BackColor = Color.Black;
            Rf9.BackgroundImageLayout = ImageLayout.Stretch;
            Rf9.Cursor = Cursors.Hand;
            Rf9.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Rf9.FlatStyle = FlatStyle.Flat;
            Rf9.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Rf9.ForeColor = Color.White;
            Rf9.Location = new Point(503, 9);
            Rf9.Name = "Rf9";
            Rf9.Size = new Size(50, 25);
            Rf9.TabIndex = 463;
            Rf9.Tag = "";
            Rf9.UseVisualStyleBackColor = false;
            // 
            // Rf7
            // 
            Rf7.BackColor = Color.Black;
            Rf7.BackgroundImageLayout = ImageLayout.Stretch;
            Rf7.Cursor = Cursors.Hand;
            Rf7.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Rf7.FlatStyle = FlatStyle.Flat;
            Rf7.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Rf7.ForeColor = Color.White;
            Rf7.Location = new Point(399, 9);
            Rf7.Name = "Rf7";
            Rf7.Size = new Size(50, 25);
            Rf7.TabIndex = 461;
            Rf7.Tag = "";
            Rf7.UseVisualStyleBackColor = false;
            // 
            // Rf6
            // 
            Rf6.BackColor = Color.Black;
            Rf6.BackgroundImageLayout = ImageLayout.Stretch;
            Rf6.Cursor = Cursors.Hand;
            Rf6.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Rf6.FlatStyle = FlatStyle.Flat;
            Rf6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Rf6.ForeColor = Color.White;
            Rf6.Location = new Point(347, 9);
            Rf6.Name = "Rf6";
            Rf6.Size = new Size(50, 25);
            Rf6.TabIndex = 460;
            Rf6.Tag = "";
            Rf6.UseVisualStyleBackColor = false;
            // 
            // Rf5
            // 
            Rf5.BackColor = Color.Black;
            Rf5.BackgroundImageLayout = ImageLayout.Stretch;
            Rf5.Cursor = Cursors.Hand;
            Rf5.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Rf5.FlatStyle = FlatStyle.Flat;
            Rf5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Rf5.ForeColor = Color.White;
            Rf5.Location = new Point(295, 9);
            Rf5.Name = "Rf5";
            Rf5.Size = new Size(50, 25);
            Rf5.TabIndex = 459;
            Rf5.Tag = "";
            Rf5.UseVisualStyleBackColor = false;
            // 
            // Rf4
            // 
            Rf4.BackColor = Color.Black;
            Rf4.BackgroundImageLayout = ImageLayout.Stretch;
            Rf4.Cursor = Cursors.Hand;
            Rf4.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Rf4.FlatStyle = FlatStyle.Flat;
            Rf4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Rf4.ForeColor = Color.White;
            Rf4.Location = new Point(243, 9);
            Rf4.Name = "Rf4";
            Rf4.Size = new Size(50, 25);
            Rf4.TabIndex = 458;
            Rf4.Tag = "";
            Rf4.UseVisualStyleBackColor = false;
            // 
            // Rf3
            // 
            Rf3.BackColor = Color.Black;
            Rf3.BackgroundImageLayout = ImageLayout.Stretch;
            Rf3.Cursor = Cursors.Hand;
            Rf3.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Rf3.FlatStyle = FlatStyle.Flat;
            Rf3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Rf3.ForeColor = Color.White;
            Rf3.Location = new Point(191, 9);
            Rf3.Name = "Rf3";
            Rf3.Size = new Size(50, 25);
            Rf3.TabIndex = 457;
            Rf3.Tag = "";
            Rf3.UseVisualStyleBackColor = false;
            // 
            // Rf2
            // 
            Rf2.BackColor = Color.Black;
            Rf2.BackgroundImageLayout = ImageLayout.Stretch;
            Rf2.Cursor = Cursors.Hand;
            Rf2.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Rf2.FlatStyle = FlatStyle.Flat;
            Rf2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Rf2.ForeColor = Color.White;
            Rf2.Location = new Point(139, 9);
            Rf2.Name = "Rf2";
            Rf2.Size = new Size(50, 25);
            Rf2.TabIndex = 456;
            Rf2.Tag = "";
            Rf2.UseVisualStyleBackColor = false;
            // 
            // Trans
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(800, 700);
            Controls.Add(panel7);
            Controls.Add(Cstore);
            Controls.Add(Orderp);
            Controls.Add(Help);
            Controls.Add(Items);
            Controls.Add(InvSearch);
            Controls.Add(Delete);
            Controls.Add(NewInv);
            Controls.Add(button1);
            Controls.Add(Print);
            Controls.Add(Edate);
            Controls.Add(panel1);
            Controls.Add(Type2);
            Controls.Add(Type1);
            Controls.Add(Save);
            Controls.Add(Grid1);
            Controls.Add(Helpp);
            Controls.Add(panel5);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Trans";
            Text = "Trans";
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            Cap.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            Taxp.ResumeLayout(false);
            Taxp.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel3.ResumeLayout(false);
            Helpp.ResumeLayout(false);
            Orderp.ResumeLayout(false);
            panel7.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// type selects the table and title, Items become the grid's first rows, and a non-empty id
        /// fixes Id and the Cpos selection. Many of the selections made below raise change handlers
        /// (Curr, Ctype, Cpos), so later steps depend on the state those handlers leave behind.
        /// </summary>
        public Trans(int type, List<Item> Items, string id, string head)
        {
            // Must run first, because every later step works on the controls it creates.
            this.InitializeComponent();
            // An empty id falls back to App.CurInvId.
            if (id == "") Id = App.CurInvId;
            else Id = id;

            // The title starts as the Arabic text and becomes Purchases when App.Lang is 1; types
            // other than 2, 3 and 4 keep this title and the pinv table.
            string tit = "مشتريات";
            if (App.Lang == 1)
                tit = "Purchases";
            switch (type)
            {
                case 2:
                    Table = "rpinv";
                    tit = "مرتجع مشتريات";
                    if (App.Lang == 1)
                        tit = "Purchases Rets";
                    break;
                case 3:
                    Table = "sinv";
                    tit = "مبيعات";
                    if (App.Lang == 1)
                        tit = "Sales";
                    break;
                case 4:
                    Table = "rsinv";
                    tit = "مرتجع مبيعات";
                    if (App.Lang == 1)
                        tit = "ٍSales Rets";
                    break;
            }

            // Cstore is disabled in the designer and becomes selectable only when App.Demo is 0.
            if (App.Demo == 0)
                Cstore.Enabled = true;

            // Right-to-left layout is applied for App.Lang 0 before the theme is loaded.
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            Type = type;
            // ShapGrid must run before any row is added, because the loop below writes cells by
            // column name.
            ShapGrid();
            // Both account-type buttons share TypeClick, which reads the sender's Name to set
            // SType.
            Type1.Click += TypeClick;
            Type2.Click += TypeClick;
            // Each preselected item becomes a row with its serial in the row Tag, the price
            // Item.GetPrice gives for this invoice type, and the Item.GetPlace value in the place
            // column.
            for (int i = 0; i < Items.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = Items[i].Serial;
                Grid1.Rows[r].Cells[0].Value = Items[i].Qty;
                Grid1.Rows[r].Cells[1].Value = Items[i].Descx;
                Grid1.Rows[r].Cells["price"].Value = Item.GetPrice(Items[i], type);

                string ret = Item.GetBal(Items[i].Serial, DataBase.GetComboSelection(Cstore));
                // A quantity of 1 is filled in only when the item has a positive balance in the
                // selected store; no balance, "0" or a negative value leaves qty as it is.
                if (ret != "" & ret != "0" & !ret.StartsWith("-"))
                    Grid1.Rows[r].Cells["qty"].Value = "1";

                Grid1.Rows[r].Cells["place"].Value = Item.GetPlace(Items[i].Serial);
            }
            // Totals are computed for the preloaded rows before the grid's edit handlers are
            // attached.
            Calc();
            // CellEndEdit drives item lookup and the stock check after a cell edit, a double-click
            // opens the column editors, and a right click opens item details.
            Grid1.CellEndEdit += GridEdit;
            Grid1.DoubleClick += GridDblClick;
            Grid1.MouseDown += griddown;
            // The date starts as today in the current culture's short date format, the same
            // culture SavRec uses to parse it back.
            Edate.Text = DateTime.Now.ToShortDateString();
            // When the sales or purchases table already holds any invoice, the grid is raised
            // above the help panel that shares its area.
            string ref1 = DataAccess.ExecVal("select count(*) from sinv", App.TransName);
            if (ref1 != "" & ref1 != "0")
                Grid1.BringToFront();
            ref1 = DataAccess.ExecVal("select count(*) from pinv", App.TransName);
            if (ref1 != "" & ref1 != "0")
                Grid1.BringToFront();
            // The order panel starts hidden; it is shown when App.AllUse is 1 or when a file named
            // order.txt exists in the working directory.
            if (App.AllUse == 1)
                Orderp.Visible = true;
            if (File.Exists("order.txt"))
                Orderp.Visible = true;

            // Purchase types 1 and 2 start on the supplier account type, and sales types start on
            // customer.
            if (Type < 3) TypeClick(Type2, new EventArgs());
            // Stax, Atax and Dtax share one KeyPress handler that tells them apart by control
            // Name, so renaming one of these boxes stops its Enter conversion.
            Stax.KeyPress += staxkey;
            Atax.KeyPress += staxkey;
            Dtax.KeyPress += staxkey;
            // Enter in Disc converts a discount rate into an amount; see disckey.
            Disc.KeyPress += disckey;
            // CurUnit shows the enterprise name for the current Id followed by ">>" and the
            // invoice title. It is set here, before the Cpos steps below can change Id, and is not
            // refreshed afterwards.
            CurUnit.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + Id, App.DataName);
            CurUnit.Text += ">>" + tit;

            if (App.Lang == 0)
                CurUnit.Font = new Font("Simplified Arabic", 10, FontStyle.Bold);
            else
                CurUnit.Font = new Font("Tahoma", 8, FontStyle.Bold);
            // Selecting the first currency raises Curr_SelectedIndexChanged, which overwrites the
            // designer's Rate of 1 with that currency's rate.
            DataBase.FillCurr(Curr);
            if (Curr.Items.Count > 0)
                Curr.SelectedIndex = 0;
            // Cstore is set to App.CurStoreId here, but the later assignment of SelectedIndex 0
            // replaces that choice whenever the list is not empty.
            DataBase.FillType(Cstore, "1");
            DataBase.SetComboSelection(Cstore, App.CurStoreId);
            Save.Enabled = true;
            // All ten strip buttons share rfclick, which reads the clicked button's caption.
            Rf1.Click += rfclick;
            Rf2.Click += rfclick;
            Rf3.Click += rfclick;
            Rf4.Click += rfclick;
            Rf5.Click += rfclick;
            Rf6.Click += rfclick;
            Rf7.Click += rfclick;
            Rf8.Click += rfclick;
            Rf9.Click += rfclick;
            Rf10.Click += rfclick;
            // Removing rows triggers a recalculation so the totals follow the grid.
            Grid1.RowsRemoved += gridr;
            // Both languages add the same three choices in the same order, credit, cash and Visa,
            // so index 1 means cash whatever the display language; Calc and
            // Ctype_SelectedIndexChanged rely on that index.
            if (App.Lang == 0)
            {
                Ctype.Items.Add("آجل");
                Ctype.Items.Add("نقدي");
                Ctype.Items.Add("فيزا");
            }
            else
            {
                Ctype.Items.Add("Credit");
                Ctype.Items.Add("Cash");
                Ctype.Items.Add("Visa");
            }
            // Selecting index 0 raises Ctype_SelectedIndexChanged, which sets Deposit to 0 and
            // recalculates.
            Ctype.SelectedIndex = 0;

            // Cpos first gets the FillType entries for "53", then the enterprise rows of type 55
            // are appended, each as an Item built with the serial for its first two arguments and
            // the name as the third.
            DataBase.FillType(Cpos, "53");
            List<List<string>> Dvals = DataAccess.ExecQuary("select serial,descx from enterprise where type=55", App.DataName);
            // The query results start at index 1, which appears to hold column headers. Row 0 is
            // therefore skipped in every loop like this one.
            for (int i = 1; i < Dvals.Count; i++)
            {
                Item it = new Item(Dvals[i][0], Dvals[i][0], Dvals[i][1]);
                Cpos.Items.Add(it);
            }
            // Selecting the entry whose Serial equals Id raises Cpos_SelectedIndexChanged, which
            // reassigns Id from the combo and reloads the strip.
            for (int i = 0; i < Cpos.Items.Count; i++)
            {
                Item it = (Item)Cpos.Items[i];
                if (it.Serial == Id)
                {
                    Cpos.SelectedIndex = i;
                    break;
                }
            }

            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999")
                {
                    // Ordinary users see only the positions given to them in usetypes. User 99999
                    // sees every position.
                    Cpos.Items.Clear();
                    Dvals = DataAccess.ExecQuary("select id,descx from usetypes where type=53 and serial=" + App.CurUser.Serial, App.UserName);
                    for (int i = 1; i < Dvals.Count; i++)
                    {
                        Item it = new Item(Dvals[i][0], Dvals[i][0], Dvals[i][1]);
                        Cpos.Items.Add(it);
                    }
                    // Picking the first allowed entry raises Cpos_SelectedIndexChanged, so for
                    // these users Id becomes that entry's value and can differ from the id passed
                    // in until the last steps of the constructor.
                    if (Cpos.Items.Count > 0) Cpos.SelectedIndex = 0;
                }
            }

            // The strip is built from the highest reference stored under the Id in effect after
            // the Cpos steps above. An empty result means no invoice yet and leaves CurRef at 1.
            ref1 = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
            if (ref1 != "")
            {
                // CurRef is set nine below the highest reference so that LoadRefs, which lists
                // references from CurRef upward, shows the last ten invoices. For example, a max
                // ref of 57 gives CurRef 48, and the buttons show 48 to 57 where those exist.
                CurRef = int.Parse(ref1) - 9;
                LoadRefs();
            }

            // Property and unit names fill the hidden Cprop and Cunit boxes, ordered by name.
            Dvals = DataAccess.ExecQuary("select ref,descx from pdatad order by descx", App.DataName);
            for (int i = 1; i < Dvals.Count; i++)
            {
                Item it = new Item(Dvals[i][0], Dvals[i][0], Dvals[i][1]);
                Cprop.Items.Add(it);
            }
            Dvals = DataAccess.ExecQuary("select ref,descx from udatad order by descx", App.DataName);
            for (int i = 1; i < Dvals.Count; i++)
            {
                Item it = new Item(Dvals[i][0], Dvals[i][0], Dvals[i][1]);
                Cunit.Items.Add(it);
            }
            // The entry whose Serial equals App.CurCashId is selected. If none matches, nothing is
            // selected and SavRec falls back to App.CurCashId.
            DataBase.FillType(Ccash, "54");
            for (int i = 0; i < Ccash.Items.Count; i++)
            {
                Item it = (Item)Ccash.Items[i];
                if (it.Serial == App.CurCashId)
                {
                    Ccash.SelectedIndex = i;
                    break;
                }
            }
            // Salespeople come from FillType with "13"; for users other than 99999 the entry
            // matching the user's own serial is preselected.
            DataBase.FillType(Csales, "13");
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999")
                {
                    DataBase.SetComboSelection(Csales, App.CurUser.Serial);
                }
            }
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial == "99999")
                    Ccash.Enabled = true;
            }
            Helpp.BackgroundImage = null;
            // Enter in Code loads the invoice with that code; see codekey.
            Code.KeyPress += codekey;
            if (Cstore.Items.Count > 0) Cstore.SelectedIndex = 0;

            // When a file named tunis.txt exists in the working directory, the customer button
            // caption and the hint under the account code are replaced with alternative Arabic
            // wording, whatever App.Lang is.
            if (File.Exists("tunis.txt"))
            {
                Type1.Text = "حريف";
                label2.Text = "أنقر بحث لتحديد المورد أو الحريف أو أنقر جديد للتسجيل ";
            }

            // Price lists come from priced, ordered by serial, and fill the hidden Cprices box.
            Dvals = DataAccess.ExecQuary("select serial,descx from priced order by serial", App.DataName);
            for (int i = 1; i < Dvals.Count; i++)
            {
                Item it = new Item(Dvals[i][0], Dvals[i][0], Dvals[i][1]);
                Cprices.Items.Add(it);
            }
            // Without any price list the Prices button is hidden, and Calc never reprices from a
            // list.
            if (Cprices.Items.Count == 0)
                Prices.Visible = false;

            // Leaving the Reference box loads the invoice whose reference was typed; see getref.
            Reference.LostFocus += getref;
            // An explicit id passed to the constructor takes priority over any position chosen
            // earlier.
            if (id != "")
                DataBase.SetComboSelection(Cpos, id);
            // Enter in the grid opens the MentWarn dialog; see gridk.
            Grid1.KeyPress += gridk;
        }

        /// <summary>
        /// Pressing Enter in the grid opens MentWarn with the invoice type, Id, reference, the
        /// current row's code (empty when there is no row or no code), the account code and the
        /// parsed date. DateTime.Parse throws when Edate does not hold a date the current culture
        /// can read.
        /// </summary>
        void gridk(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                string x = "";
                if (Grid1.CurrentRow != null)
                {
                    if (Grid1.CurrentRow.Cells[0].Value != null)
                    {
                        x = Grid1.CurrentRow.Cells[0].Value.ToString();
                    }
                }
                MentWarn dd = new MentWarn(Type.ToString(), Id, Reference.Text, x, Pcode.Text, DateTime.Parse(Edate.Text));
                dd.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on every loss of focus while Reference has text, so leaving the box reloads that
        /// invoice and discards any unsaved edits on the form. If no invoice has that reference,
        /// the form stays cleared with only the typed number kept, which is how a gap chosen in
        /// Cnull becomes the reference for a save.
        /// </summary>
        void getref(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                string r = Reference.Text;
                GetRec(r);
                // GetRec calls Clear, which empties Reference, so the reference that was typed is
                // put back.
                Reference.Text = r;
            }
        }

        /// <summary>
        /// A right click opens ItemDetails for the code in the current row, as a child of the same
        /// MDI parent. A right click does not move the current cell of a DataGridView, so this is
        /// the row last selected, not necessarily the one under the mouse.
        /// </summary>
        void griddown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (Grid1.CurrentRow != null)
                {
                    if (Grid1.CurrentRow.Cells[0].Value != null)
                    {
                        ItemDetails id = new ItemDetails(Grid1.CurrentRow.Cells[0].Value.ToString());
                        id.MdiParent = MdiParent;
                        id.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Enter in Code looks up the invoice of this type and Id whose code matches, doubling any
        /// single quote so the text stays one SQL string literal. When a reference comes back
        /// GetRec loads that invoice; an empty result leaves the form unchanged.
        /// </summary>
        void codekey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                string strSQLc = "select ref from " + Table + " where code='" + Code.Text.Replace("'", "''") + "' and id=" + Id;
                string r = DataAccess.ExecVal(strSQLc, App.TransName);
                if (r != "")
                    GetRec(r);
            }
        }


        void gridr(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// A strip button's caption is an invoice reference under the current Id, and GetRec clears
        /// the form again before loading it.
        /// </summary>
        void rfclick(object sender, EventArgs e)
        {
            // Clear runs first, so a blank button still leaves an empty form.
            Clear();
            Button b = (Button)sender;
            if (b.Text != "")
                GetRec(b.Text);
        }

        /// <summary>
        /// Enter in one of the three tax boxes converts a rate below 1 into an amount through
        /// CalcTax, but only when both that box and Stotal have text, since the base comes from
        /// Stotal.
        /// </summary>
        void staxkey(object sender, KeyPressEventArgs e)
        {
            TextBox x = (TextBox)sender;
            string nm = x.Name;
            switch (nm)
            {
                // Stax maps to 1, Atax to 2 and Dtax to 3 in CalcTax.
                case "Stax":
                    if (Stax.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
                    {
                        CalcTax(1);
                    }
                    break;
                case "Atax":
                    if (Atax.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
                    {
                        CalcTax(2);
                    }
                    break;
                case "Dtax":
                    if (Dtax.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
                    {
                        CalcTax(3);
                    }
                    break;
            }
        }

        /// <summary>
        /// Enter in Disc converts a rate below 1 into an amount, once both Disc and Stotal have
        /// text.
        /// </summary>
        void disckey(object sender, KeyPressEventArgs e)
        {
            if (Disc.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
            {
                CalcDisc();
            }
        }

        /// <summary>
        /// Turns a tax rate below 1 into an amount, using the subtotal after the invoice discount
        /// as the base. For example, Stax 0.14 with subtotal 1000 and Disc 50 becomes 133. Values
        /// of 1 or more are treated as amounts already and are left unchanged. ChkFlag 1 means
        /// Clear is running, and the method does nothing then.
        /// </summary>
        void CalcTax(int t)
        {
            if (ChkFlag == 0)
            {
                double st;
                switch (t)
                {
                    case 1:
                        try
                        {
                            st = Double.Parse(Stax.Text);
                            if (st < 1)
                            {
                                double per = 0;
                                if (Disc.Text != "")
                                    per = Double.Parse(Disc.Text);
                                // This assumes Disc already holds an amount. A discount rate that
                                // has not yet been converted would be subtracted as if it were
                                // money.
                                double bas = Double.Parse(Stotal.Text) - per;
                                // Assigning the amount raises Stax_TextChanged, so Calc recomputes
                                // Amount straight away. When rows carry their own tax, Calc then
                                // replaces this Stax with the sum of the row taxes.
                                Stax.Text = (st * bas).ToString(App.Format);
                            }
                        }
                        catch (Exception e)
                        {
                            // A box, Disc or Stotal that does not parse leaves the box as typed.
                            Exception ms = e;
                        }
                        break;
                    case 2:
                        try
                        {
                            st = Double.Parse(Atax.Text);
                            if (st < 1)
                            {
                                double per = 0;
                                if (Disc.Text != "")
                                    per = Double.Parse(Disc.Text);
                                double bas = Double.Parse(Stotal.Text) - per;
                                // The added tax uses the same base as Stax and is added to Amount
                                // by Calc.
                                Atax.Text = (st * bas).ToString(App.Format);
                            }
                        }
                        catch (Exception e)
                        {
                            Exception ms = e;
                        }
                        break;
                    case 3:
                        try
                        {
                            st = Double.Parse(Dtax.Text);
                            if (st < 1)
                            {
                                double per = 0;
                                if (Disc.Text != "")
                                    per = Double.Parse(Disc.Text);
                                double bas = Double.Parse(Stotal.Text) - per;
                                // Dtax converts the same way, but Calc subtracts it from Amount
                                // instead of adding it.
                                Dtax.Text = (st * bas).ToString(App.Format);
                            }
                        }
                        catch (Exception e)
                        {
                            Exception ms = e;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Turns a discount rate below 1 into an amount of the subtotal. For example, 0.05 of 1000
        /// becomes 50. Values of 1 or more are kept as they are, and a non-numeric Disc is left
        /// as it is.
        /// </summary>
        void CalcDisc()
        {
            double st;
            // TryParse returns early for text that is not a number. Stotal, by contrast, goes
            // through Double.Parse and has to hold a number.
            if (!Double.TryParse(Disc.Text, out st)) return;
            if (st < 1)
            {
                double tot = Double.Parse(Stotal.Text);
                double disc = tot * st;
                // Writing Disc raises Disc_TextChanged, so Calc reruns with the discount as an
                // amount.
                Disc.Text = disc.ToString(App.Format);
            }
        }

        /// <summary>
        /// Runs after a cell edit. An edit in column 0 looks the code up and fills the row; an edit
        /// of qty for types 2 and 3 checks the store balance; the method ends with Calc.
        /// </summary>
        void GridEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // An emptied code cell skips the lookup and leaves the row's earlier item data in
                // place.
                if (Grid1.CurrentCell.Value != null)
                {
                    string val = Grid1.CurrentCell.Value.ToString();
                    // When properties are enabled, a code longer than five characters carries a
                    // three-digit property prefix. For example, "007ABC" selects property 7 and
                    // leaves "ABC" as the item code. A prefix that is not numeric throws.
                    if (App.UseProp == 1 & val.Length > 5)
                    {
                        string pv = val.Substring(0, 3);
                        pv = int.Parse(pv).ToString();
                        val = val.Substring(3);
                        DataBase.SetComboSelection(Cprop, pv);
                        Item im = (Item)Cprop.SelectedItem;
                        Grid1.CurrentRow.Cells["prop"].Tag = im.Serial;
                        Grid1.CurrentRow.Cells["prop"].Value = im.Descx;
                        Grid1.CurrentCell.Value = val;
                    }
                    // Item.GetByRef resolves the code for this invoice type. The row Tag must
                    // receive the serial, because Calc, SavRec and the stock check below all read
                    // it.
                    Item t = Item.GetByRef(val, Type);
                    Grid1.CurrentRow.Tag = t.Serial;
                    Grid1.CurrentRow.Cells[1].Value = t.Descx;
                    Grid1.CurrentRow.Cells["price"].Value = t.Price;

                    string value = "";
                    // An account's own prices apply only after an account has been attached to
                    // Pcode.Tag.
                    if (Pcode.Tag != null)
                    {
                        switch (Type)
                        {
                            case 1:
                            case 2:
                                value = DataAccess.ExecVal("select pprice from invprice where serial=" + Pcode.Tag.ToString() + " and item=" + t.Serial, App.DataName);
                                break;
                            default:
                                value = DataAccess.ExecVal("select sprice from invprice where serial=" + Pcode.Tag.ToString() + " and item=" + t.Serial, App.DataName);
                                break;
                        }
                        // A price set for this customer or supplier in invprice takes priority
                        // over the item price. Purchase types 1 and 2 read pprice, and all other
                        // types read sprice.
                        if (value != "" & value != "0")
                            Grid1.CurrentRow.Cells["price"].Value = value;
                    }

                    // These cells exist only when ShapGrid created them, so each write sits behind
                    // the flag that created the column; fprice gets the item price as the base for
                    // the row discounts.
                    if (App.DiscFlag == 1) Grid1.CurrentRow.Cells["disc1"].Value = t.Disc1;
                    if (App.SalesTax == 1) Grid1.CurrentRow.Cells["tax"].Value = t.Stax;
                    if (App.DiscFlag > 0) Grid1.CurrentRow.Cells["fprice"].Value = t.Price;
                    Grid1.CurrentRow.Cells["uprice"].Value = t.Uprice;

                    // This default quantity uses App.CurStoreId, which GetRec sets to the loaded
                    // invoice's store, rather than the Cstore selection used by the stock check
                    // below.
                    value = Item.GetBal(t.Serial, App.CurStoreId);
                    if (value != "" & value != "0" & !value.StartsWith("-"))
                        Grid1.CurrentRow.Cells["qty"].Value = "1";
                    // The total starts at one unit's price; the Calc at the end replaces it with
                    // qty times the net price.
                    Grid1.CurrentRow.Cells["total"].Value = t.Price;

                    // Item.GetBal without a store argument gives the balance used for the t.Qty
                    // cap and the reorder warning.
                    value = Item.GetBal(t.Serial);
                    if (value != "0" & value != "")
                    {
                        // When stock exceeds t.Qty, the row quantity is set to t.Qty.
                        if (Double.Parse(value) > Double.Parse(t.Qty))
                        {
                            Grid1.CurrentRow.Cells["qty"].Value = t.Qty;
                        }
                    }
                    if (value != "" & value != "0" & t.Limit != "" & t.Limit != "0" & App.Demo == 0)
                    {
                        // A warning is shown when overall stock is at or below the item's reorder
                        // limit. It is skipped in demo mode and when the limit is zero.
                        if (Double.Parse(value) <= Double.Parse(t.Limit))
                        {
                            string txt = "تعدي حد الطلب";
                            if (App.Lang == 1) txt = "Exceed Limit";
                            MessageBox.Show(txt);
                        }
                    }
                }
            }
            // The stock check runs only for types 2 and 3 (purchase returns and sales), which take
            // goods out of stock. The file noqty.txt turns it off.
            if (!File.Exists("noqty.txt"))
                if (Grid1.Columns[e.ColumnIndex].Name == "qty" && Grid1.CurrentRow.Tag != null & Grid1.CurrentCell.Value != null & Type > 1 & Type < 4)
                {
                    // upp is the quantity this invoice already holds for the item, and stays 0 for
                    // a new invoice.
                    double upp = 0;
                    if (Reference.Text != "")
                    {
                        // The detail table name is the header table name with a d suffix.
                        string sq = "pinvd";
                        if (Type == 2) sq = "rpinvd";
                        if (Type == 3) sq = "sinvd";
                        if (Type == 4) sq = "rsinvd";
                        // RefValue turns a non-numeric reference into NULL in the SQL, and then no
                        // saved quantity is found.
                        string strSQLb = "select qty+bonus from " + sq + " where ref=" + RefValue(Reference.Text) + " and item=" + Grid1.CurrentRow.Tag.ToString() + " and id=" + Id;
                        string b = DataAccess.ExecVal(strSQLb, App.TransName);
                        // When an existing invoice is edited, its saved qty+bonus for this item is
                        // counted as available, because that stock is already deducted. For
                        // example, a saved quantity of 5 with a store balance of 3 allows up to 8.
                        if (b != "" & b != "0") upp = Double.Parse(b);
                    }

                    // The balance comes from the bal table for this item in the store selected in
                    // Cstore.
                    string value = DataAccess.ExecVal("select bal from bal where serial=" + Grid1.CurrentRow.Tag.ToString() + " and store=" + DataBase.GetComboSelection(Cstore), App.TransName);
                    // With no balance row or a zero balance the user is warned, but the typed
                    // quantity is kept.
                    if (value == "" || value == "0")
                    {
                        string txt = "لا يوجد رصيد";
                        if (App.Lang == 1) txt = "No Stock";
                        MessageBox.Show(txt);
                    }
                    else
                    {
                        string vv = Grid1.CurrentCell.Value.ToString();
                        // A quantity above the saved amount plus the balance is cut back to the
                        // store balance. For example, typing 10 on a new invoice with a balance of
                        // 4 shows the warning and sets the cell to 4; a negative balance leaves
                        // the typed value. Setting the value in code does not raise CellEndEdit
                        // again.
                        if (Double.Parse(vv) - upp > Double.Parse(value))
                        {
                            string txt = "الرصيد لا يسمح";
                            if (App.Lang == 1) txt = "Over Stock";
                            MessageBox.Show(txt);
                            if (!value.StartsWith("-"))
                                Grid1.CurrentCell.Value = value;
                        }
                    }
                }
            // Calc runs after an edit in any column, so typed prices, discounts and quantities
            // update the totals at once.
            Calc();
        }


        /// <summary>
        /// Double-clicking opens an editor that depends on the column. The descx column adds rows
        /// for each item picked in the browser rather than editing the current row. The default
        /// case runs GridEdit itself, because a value set through the dialog does not raise
        /// CellEndEdit.
        /// </summary>
        void GridDblClick(object sender, EventArgs e)
        {
            // The editor is chosen by the column name of the current cell.
            string val = Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name;
            switch (val)
            {
                case "prop":
                    // Clearing the selection first lets a dialog closed without a choice be told
                    // apart from a real choice; the row is left unchanged then.
                    Cprop.SelectedIndex = -1;
                    bigcombo bdg = new bigcombo(Cprop);
                    bdg.ShowDialog();
                    if (Cprop.SelectedIndex != -1)
                    {
                        Item im = (Item)Cprop.SelectedItem;
                        Grid1.CurrentRow.Cells["prop"].Tag = im.Serial;
                        Grid1.CurrentRow.Cells["prop"].Value = im.Descx;
                    }
                    break;
                case "store":
                    // browsetype is opened with "1", and the first choice sets the row's store
                    // name in Value and its serial in Tag, which SavRec saves per row.
                    browsetype bz1 = new browsetype("1");
                    bz1.ShowDialog();
                    // App.Choices is shared by all browse dialogs, and the code reads it right
                    // after the dialog closes.
                    if (App.Choices.Count > 0)
                    {
                        Grid1.CurrentRow.Cells["store"].Tag = App.Choices[0].Serial;
                        Grid1.CurrentRow.Cells["store"].Value = App.Choices[0].Descx;
                    }
                    break;
                case "descx":
                    // keybro is opened for enterprise with "2", and each choice it leaves in
                    // App.Choices becomes a new row at the end of the grid.
                    keybro k = new keybro("2", "enterprise");
                    k.ShowDialog();
                    for (int i = 0; i < App.Choices.Count; i++)
                    {
                        int r = Grid1.Rows.Add();
                        Grid1.Rows[r].Tag = App.Choices[i].Serial;
                        Grid1.Rows[r].Cells[0].Value = App.Choices[i].Ref;
                        Grid1.Rows[r].Cells[1].Value = App.Choices[i].Descx;
                        // The price comes from Item.GetPrice for this invoice type, and the
                        // account's own price in invprice replaces it when one exists, as in
                        // GridEdit.
                        Grid1.Rows[r].Cells["price"].Value = Item.GetPrice(App.Choices[i], Type);

                        string value = "";
                        if (Pcode.Tag != null)
                        {
                            switch (Type)
                            {
                                case 1:
                                case 2:
                                    value = DataAccess.ExecVal("select pprice from invprice where serial=" + Pcode.Tag.ToString() + " and item=" + App.Choices[i].Serial, App.DataName);
                                    break;
                                default:
                                    value = DataAccess.ExecVal("select sprice from invprice where serial=" + Pcode.Tag.ToString() + " and item=" + App.Choices[i].Serial, App.DataName);
                                    break;
                            }
                            if (value != "" & value != "0")
                                Grid1.Rows[r].Cells["price"].Value = value;
                        }

                        // fprice keeps the list price so Calc can apply row discounts to it.
                        // uprice and the reorder limit are read straight from the item table here,
                        // rather than from an Item object as in GridEdit.
                        if (App.DiscFlag > 0)
                            Grid1.Rows[r].Cells["fprice"].Value = Item.GetPrice(App.Choices[i], Type);
                        Grid1.Rows[r].Cells["uprice"].Value = DataAccess.ExecVal("select uprice from item where serial=" + App.Choices[i].Serial, App.DataName);

                        // As in GridEdit, qty is set to 1 only when the item has a positive
                        // balance in App.CurStoreId.
                        value = Item.GetBal(App.Choices[i].Serial, App.CurStoreId);
                        if (value != "" & value != "0" & !value.StartsWith("-"))
                            Grid1.Rows[r].Cells["qty"].Value = "1";

                        Grid1.Rows[r].Cells["place"].Value = Item.GetPlace(App.Choices[i].Serial);


                        string limit = DataAccess.ExecVal("select limit from item where serial=" + App.Choices[i].Serial, App.DataName);
                        value = Item.GetBal(App.Choices[i].Serial);
                        // The reorder check runs for each chosen item, so picking several
                        // low-stock items shows one message per item.
                        if (value != "" & value != "0" & limit != "" & limit != "0" & App.Demo == 0)
                        {
                            if (Double.Parse(value) <= Double.Parse(limit))
                            {
                                string txt = "تعدي حد الطلب";
                                if (App.Lang == 1) txt = "Exceed Limit";
                                MessageBox.Show(txt);
                            }
                        }
                    }
                    break;
                default:
                    // numbers edits the current cell in a dialog. GridEdit is then given the
                    // current cell's column and row, so column 0 gets its lookup and qty its stock
                    // check.
                    numbers num = new numbers(Grid1);
                    num.ShowDialog();
                    DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(Grid1.CurrentCell.ColumnIndex, Grid1.CurrentRow.Index);
                    GridEdit(Grid1, ee);
                    break;
            }
            // In the default case this is a second Calc, after the one at the end of GridEdit.
            Calc();
        }

        /// <summary>
        /// Recomputes each coded row's net price, tax and total, then the subtotal, quantity, Stax,
        /// Amount and, for cash, Deposit. It is called from nearly every input handler, including
        /// the TextChanged of each total box, so it runs on each keystroke. The whole pass sits in
        /// one try: a value that does not parse ends the pass there and leaves everything after it
        /// unchanged, so a Disc of just "-" keeps Amount at its previous value.
        /// </summary>
        public void Calc()
        {
            try
            {
                double tot = 0;
                double qt = 0;
                double ttax = 0;
                // Rows with nothing in column 0, such as the grid's empty input row, are skipped
                // and add nothing.
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (Grid1.Rows[i] != null && Grid1.Rows[i].Cells[0].Value != null)
                    {
                        if (Cprices.SelectedItem != null)
                        {
                            // The price list chosen in Cprices overrides the row price on every
                            // recalculation. The lookup uses Prices.Tag as the list key, and it
                            // goes through the row Tag, so every row with a code must carry an
                            // item serial in its Tag.
                            string valx = DataAccess.ExecVal("select price from prices where serial=" + Grid1.Rows[i].Tag.ToString() + " and serx=" + Prices.Tag.ToString(), App.DataName);
                            if (valx != "")
                                Grid1.Rows[i].Cells["price"].Value = valx;
                        }
                        // An empty price counts as 0 so the row can still be multiplied.
                        if (Grid1.Rows[i].Cells["price"].Value == null)
                            Grid1.Rows[i].Cells["price"].Value = "0";
                        if (Grid1.Rows[i].Cells["price"].Value.ToString() == "")
                            Grid1.Rows[i].Cells["price"].Value = "0";

                        if (App.DiscFlag == 1)
                        {
                            double pr = 0;
                            if (Grid1.Rows[i].Cells["disc1"].Value != null)
                            {
                                string d1 = Grid1.Rows[i].Cells["disc1"].Value.ToString();
                                string fx = Grid1.Rows[i].Cells["fprice"].Value.ToString();

                                // addv is read from the item table for each row on every pass.
                                string addval = DataAccess.ExecVal("select addv from item where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                                double av = 0;
                                if (addval != "" & addval != "0")
                                {
                                    av = double.Parse(addval);
                                }

                                if (d1 != "" & fx != "")
                                {
                                    double z1 = Double.Parse(d1);
                                    double x1 = Double.Parse(fx) - av;
                                    // A discount below 1 is read as a fraction of the base, and 1
                                    // or more is read as a flat amount. The base here is fprice
                                    // minus the item's addv value, but the result is still taken
                                    // off the full fprice. For example, fprice 100, addv 10 and
                                    // disc1 0.1 give a discount of 9, so the net price is 91.
                                    if (z1 < 1)
                                        z1 = x1 * z1;
                                    pr = Double.Parse(fx) - z1;
                                    Grid1.Rows[i].Cells["price"].Value = pr.ToString(App.Format);
                                }
                            }
                            else
                            {
                                // Without a disc1 value the net price is fprice itself.
                                Grid1.Rows[i].Cells["price"].Value = Grid1.Rows[i].Cells["fprice"].Value.ToString();
                            }
                        }

                        // DiscFlag 2 applies disc1 to the full fprice, with no addv deduction.
                        if (App.DiscFlag == 2)
                        {
                            double pr = 0;
                            if (Grid1.Rows[i].Cells["disc1"].Value != null)
                            {
                                string d1 = Grid1.Rows[i].Cells["disc1"].Value.ToString();
                                string fx = Grid1.Rows[i].Cells["fprice"].Value.ToString();
                                if (d1 != "" & fx != "")
                                {
                                    double z1 = Double.Parse(d1);
                                    double x1 = Double.Parse(fx);
                                    if (z1 < 1)
                                        z1 = x1 * z1;
                                    pr = x1 - z1;
                                    Grid1.Rows[i].Cells["price"].Value = pr.ToString(App.Format);
                                }
                            }
                            // The second discount is applied to the price that the first discount
                            // produced, so the two compound. For example, fprice 100, disc1 0.1
                            // and disc2 0.1 give 90 and then 81.
                            if (Grid1.Rows[i].Cells["disc2"].Value != null)
                            {
                                string d1 = Grid1.Rows[i].Cells["disc2"].Value.ToString();
                                string fx = Grid1.Rows[i].Cells["price"].Value.ToString();
                                if (d1 != "" & fx != "")
                                {
                                    double z1 = Double.Parse(d1);
                                    double x1 = Double.Parse(fx);
                                    if (z1 < 1)
                                        z1 = x1 * z1;
                                    pr = x1 - z1;
                                    Grid1.Rows[i].Cells["price"].Value = pr.ToString(App.Format);
                                }
                            }
                        }

                        // tx is the tax of one unit: the net price times the row's tax rate, for
                        // example 50 at 0.14 gives 7. A missing or unparsable rate leaves it at 0.
                        double tx = 0;
                        if (App.SalesTax == 1)
                        {
                            try
                            {
                                if (Grid1.Rows[i].Cells["tax"].Value != null)
                                {
                                    double pr = Double.Parse(Grid1.Rows[i].Cells["price"].Value.ToString());
                                    tx = pr * Double.Parse(Grid1.Rows[i].Cells["tax"].Value.ToString());
                                }
                            }
                            catch (Exception e)
                            {
                            }
                        }

                        // An empty quantity is written back as 1, so a row with a code counts as
                        // one unit.
                        if (Grid1.Rows[i].Cells["qty"].Value == null)
                            Grid1.Rows[i].Cells["qty"].Value = "1";
                        if (Grid1.Rows[i].Cells["qty"].Value.ToString() == "")
                            Grid1.Rows[i].Cells["qty"].Value = "1";
                        // A row total is qty times the net price. Bonus quantity is left out of
                        // the total, but it is added to the row tax further down.
                        double d = Double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString()) * Double.Parse(Grid1.Rows[i].Cells["price"].Value.ToString());

                        // Row tax is qty times tx, plus bonus times tx when bonus is enabled; for
                        // example qty 3, bonus 1 and tx 7 give 28. If the bonus cell does not
                        // parse, the qty part already assigned is kept.
                        double ttx = 0;
                        if (App.SalesTax == 1 & tx != 0)
                        {
                            try
                            {
                                ttx = Double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString()) * tx;
                                if (App.BonusFlag == 1 & tx != 0)
                                {
                                    ttx += tx * Double.Parse(Grid1.Rows[i].Cells["bonus"].Value.ToString());
                                }
                            }
                            catch (Exception e)
                            {
                            }
                            // totaltax is written only for rows whose tx is not 0.
                            Grid1.Rows[i].Cells["totaltax"].Value = ttx.ToString(App.Format);
                            ttax += ttx;
                        }

                        Grid1.Rows[i].Cells["total"].Value = d.ToString(App.Format);
                        tot += d;
                        // Qty sums the row quantities without bonus.
                        qt += Double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString());
                    }
                }
                // qt is written with the default ToString, not App.Format.
                Qty.Text = qt.ToString();
                // Stax is overwritten with the sum of the row taxes only when that sum is
                // positive. Otherwise a typed or computed invoice-level Stax is kept as it is.
                if (ttax > 0)
                    Stax.Text = ttax.ToString(App.Format);
                Stotal.Text = tot.ToString(App.Format);
                // Amount = subtotal − Disc + Stax + Atax − Dtax + Freight. For example, 1000 − 50
                // + 140 + 10 − 5 + 20 gives 1115.
                if (Disc.Text != "")
                    tot -= Double.Parse(Disc.Text);
                if (Stax.Text != "")
                    tot += Double.Parse(Stax.Text);
                if (Atax.Text != "")
                    tot += Double.Parse(Atax.Text);
                if (Dtax.Text != "")
                    tot -= Double.Parse(Dtax.Text);
                if (Freight.Text != "")
                    tot += Double.Parse(Freight.Text);
                Amount.Text = tot.ToString(App.Format);
                // For a cash invoice (index 1), the deposit always follows the full amount.
                if (Ctype.SelectedIndex == 1)
                    Deposit.Text = Amount.Text;
            }
            catch (Exception e)
            {
            }
        }


        /// <summary>
        /// SType is the enterprise type used by Search and New. Customer selects 5 and supplier
        /// selects 4.
        /// </summary>
        void TypeClick(object sender, EventArgs e)
        {
            Type1.BackColor = Color.DarkGray;
            Type2.BackColor = Color.DarkGray;
            Button b = (Button)sender;
            b.BackColor = Color.Black;
            label6.Text = b.Text;
            string tn = b.Name;
            // The switch reads the button's Name, so the constructor's direct call with Type2 has
            // the same effect as a click.
            switch (tn)
            {
                case "Type1":
                    SType = 5;
                    break;
                case "Type2":
                    SType = 4;
                    break;
            }
        }

        /// <summary>
        /// Columns are added in a fixed order, and code elsewhere uses index 0 for the item code
        /// and index 1 for the name. Other columns exist only under the flags that created them,
        /// and reading one by name when its flag is off throws. In the English layout the price
        /// column is always plain price, with no fprice or disc columns, whatever DiscFlag is set
        /// to.
        /// </summary>
        void ShapGrid()
        {
            int x;
            if (App.Lang == 0)
            {
                // Arabic layout. The rest of the code uses column names, never captions, and both
                // layouts use the same names.
                x = Grid1.Columns.Add("ref", "كود");
                Grid1.Columns[x].Width = 90;

                x = Grid1.Columns.Add("descx", "إسم");
                Grid1.Columns[x].Width = 300;

                if (App.UseProp == 1)
                {
                    x = Grid1.Columns.Add("prop", "خاصية");
                    Grid1.Columns[x].Width = 100;
                    Grid1.Columns[x].ReadOnly = true;
                }

                if (App.UseUnit == 1)
                {
                    x = Grid1.Columns.Add("unit", "وحدة");
                    Grid1.Columns[x].Width = 90;
                    Grid1.Columns[x].ReadOnly = true;
                }

                // DiscFlag 1 and 2 add fprice and one or two discount columns ahead of the net
                // price column named price; with DiscFlag 0, price is the only price column.
                switch (App.DiscFlag)
                {
                    case 0:
                        x = Grid1.Columns.Add("price", "سعر");
                        Grid1.Columns[x].Width = 80;

                        if (App.SalesTax == 1)
                        {
                            x = Grid1.Columns.Add("tax", "ضريبة");
                            Grid1.Columns[x].Width = 60;
                        }
                        break;
                    case 1:
                        x = Grid1.Columns.Add("fprice", "سعر");
                        Grid1.Columns[x].Width = 80;

                        x = Grid1.Columns.Add("disc1", "خصم");
                        Grid1.Columns[x].Width = 60;

                        if (App.SalesTax == 1)
                        {
                            x = Grid1.Columns.Add("tax", "ضريبة");
                            Grid1.Columns[x].Width = 60;
                        }

                        x = Grid1.Columns.Add("price", "صافي");
                        Grid1.Columns[x].Width = 80;

                        break;
                    case 2:
                        x = Grid1.Columns.Add("fprice", "سعر");
                        Grid1.Columns[x].Width = 80;
                        x = Grid1.Columns.Add("disc1", "خصم");
                        Grid1.Columns[x].Width = 60;
                        x = Grid1.Columns.Add("disc2", "خصم");
                        Grid1.Columns[x].Width = 60;

                        if (App.SalesTax == 1)
                        {
                            x = Grid1.Columns.Add("tax", "ضريبة");
                            Grid1.Columns[x].Width = 60;
                        }

                        x = Grid1.Columns.Add("price", "صافي");
                        Grid1.Columns[x].Width = 80;

                        break;
                }

                // qty always follows the price columns, and bonus comes right after it when
                // enabled.
                x = Grid1.Columns.Add("qty", "كمية");
                Grid1.Columns[x].Width = 60;

                if (App.BonusFlag == 1)
                {
                    x = Grid1.Columns.Add("bonus", "بونص");
                    Grid1.Columns[x].Width = 60;
                }

                // total and uprice are read-only because Calc and the item data fill them.
                x = Grid1.Columns.Add("total", "إجمالي");
                Grid1.Columns[x].Width = 80;
                Grid1.Columns[x].ReadOnly = true;

                x = Grid1.Columns.Add("uprice", "مستهلك");
                Grid1.Columns[x].Width = 80;
                Grid1.Columns[x].ReadOnly = true;

                if (App.SalesTax == 1)
                {
                    x = Grid1.Columns.Add("totaltax", "إجمالي ضريبة");
                    Grid1.Columns[x].Width = 60;
                }

                // store shows a store name and keeps its serial in the cell Tag; place shows the
                // Item.GetPlace value.
                x = Grid1.Columns.Add("store", "المخزن");
                Grid1.Columns[x].Width = 200;

                x = Grid1.Columns.Add("place", "المكان");
                Grid1.Columns[x].Width = 200;
            }
            else
            {
                x = Grid1.Columns.Add("ref", "Ref");
                Grid1.Columns[x].Width = 90;

                x = Grid1.Columns.Add("descx", "Name");
                Grid1.Columns[x].Width = 300;

                if (App.UseProp == 1)
                {
                    x = Grid1.Columns.Add("prop", "Property");
                    Grid1.Columns[x].Width = 100;
                    Grid1.Columns[x].ReadOnly = true;
                }

                if (App.UseUnit == 1)
                {
                    x = Grid1.Columns.Add("unit", "Unit");
                    Grid1.Columns[x].Width = 90;
                    Grid1.Columns[x].ReadOnly = true;
                }

                // The English layout puts tax after qty and bonus rather than before the price.
                x = Grid1.Columns.Add("price", "Price");
                Grid1.Columns[x].Width = 80;

                x = Grid1.Columns.Add("qty", "Qty");
                Grid1.Columns[x].Width = 60;

                if (App.BonusFlag == 1)
                {
                    x = Grid1.Columns.Add("bonus", "Bonus");
                    Grid1.Columns[x].Width = 60;
                }

                if (App.SalesTax == 1)
                {
                    x = Grid1.Columns.Add("tax", "Tax");
                    Grid1.Columns[x].Width = 60;
                }

                x = Grid1.Columns.Add("total", "Total");
                Grid1.Columns[x].Width = 80;
                Grid1.Columns[x].ReadOnly = true;

                x = Grid1.Columns.Add("uprice", "User");
                Grid1.Columns[x].Width = 80;
                Grid1.Columns[x].ReadOnly = true;

                if (App.SalesTax == 1)
                {
                    x = Grid1.Columns.Add("totaltax", "TaxTot");
                    Grid1.Columns[x].Width = 60;
                }

                x = Grid1.Columns.Add("store", "Store");
                Grid1.Columns[x].Width = 200;

                x = Grid1.Columns.Add("place", "Place");
                Grid1.Columns[x].Width = 200;
            }
        }

        /// <summary>
        /// Opens the enterprise browser filtered by SType. Putting the first choice's Ref into
        /// Pcode raises Pcode_TextChanged, which attaches the account.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            keybro kb = new keybro(SType.ToString(), "enterprise");
            kb.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
        }


        /// <summary>
        /// Opens newobj to create an account of the SType kind; the first entry in App.Choices
        /// afterwards goes into Pcode and is loaded like a search result.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            newobj nb = new newobj(SType);
            nb.Save.Enabled = true;
            nb.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs on every change of Pcode, including each keystroke and the assignments from Clear,
        /// Clearx, Search, New and GetRec, and rebuilds everything tied to the account.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {

            Corder.Items.Clear();
            Cnote.Items.Clear();
            Cbal.Text = "";
            Pcode.Tag = null;
            Pdescription.Text = "";
            // Type 0 looks up the account by its code. Clearing Tag and the order lists first
            // makes sure that an unknown code leaves no previous customer attached.
            Item tx = Item.GetByRef(Pcode.Text, 0);
            // A stopped account (Flag "1") only shows a message. Pcode.Tag stays null, so
            // CheckData refuses to save.
            if (tx.Flag == "1")
            {
                string ss = "هذا الحساب متوقف";
                if (App.Lang == 1) ss = "This Account is Stopped";
                MessageBox.Show(ss);
            }
            else
            {
                // The salesperson stored for the account in cust.sales is preselected.
                string slm = DataAccess.ExecVal("select sales from cust where serial=" + tx.Serial, App.DataName);
                if (slm != "")
                    DataBase.SetComboSelection(Csales, slm);

                // Cbal shows the account balance from Item.GetBal.
                Cbal.Text = Item.GetBal(tx.Serial);
                Amount.Tag = null;
                if (tx.Limit != "" & tx.Limit != "0")
                {
                    Amount.Tag = tx.Limit;
                    if (Cbal.Text == "") Cbal.Text = "0";
                    // Warns as soon as the account's current balance reaches its credit limit.
                    // Amount.Tag keeps the limit so that CheckData can test balance plus the new
                    // invoice against it.
                    if (Double.Parse(Cbal.Text) >= Double.Parse(tx.Limit))
                    {
                        string ss = "تخطي حد الإئتمان";
                        if (App.Lang == 1)
                            ss = "Credit Limit Exceeded";
                        MessageBox.Show(ss);
                    }
                }


                Pcode.Tag = tx.Serial;
                Pdescription.Text = tx.Descx;
                // Orders, notes and the price list are loaded only when the code resolved to a
                // name.
                if (Pdescription.Text != "")
                {
                    List<List<string>> os = Business.GetOrders(tx.Serial, Type);
                    for (int i = 0; i < os.Count; i++)
                    {
                        // Column 1 of each row goes into the first two Item arguments and column 0
                        // into Descx; Corder_SelectedIndexChanged passes Descx to LoadOrders and
                        // SavRec stores it as Ordref.
                        Item it = new Item(os[i][1], os[i][1], os[i][0]);
                        Corder.Items.Add(it);
                    }

                    os = Business.GetNotes(tx.Serial, Type);
                    for (int i = 0; i < os.Count; i++)
                    {
                        Item it = new Item(os[i][1], os[i][1], os[i][0]);
                        Cnote.Items.Add(it);
                    }

                    if (Cprices.Items.Count > 0)
                    {
                        // The account's default price list in cust.price is selected and put into
                        // Prices.Tag, so the next Calc reprices every row from that list.
                        string prr = DataAccess.ExecVal("select price from cust where serial=" + tx.Serial, App.DataName);
                        if (prr != "")
                        {
                            DataBase.SetComboSelection(Cprices, prr);
                            Prices.Tag = prr;
                            Prices.Text = Cprices.Text;
                        }
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Calender writes the chosen date into Edate.
            Calender cbnod = new Calender(Edate);
            cbnod.ShowDialog();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Users other than 99999 can update an existing invoice only when App.Updf is set. A
            // new invoice has an empty Reference and is never blocked here.
            int uba = 0;
            if (Reference.Text != "")
            {
                if (App.CurUser != null)
                {
                    if (App.CurUser.Serial != "99999" & App.Updf == 0)
                    {
                        string txt = "غير مسموح لك بالتعديل";
                        if (App.Lang == 1) txt = "No Allow To Modify";
                        MessageBox.Show(txt);
                        uba = 1;
                    }
                }
            }

            if (uba == 0)
                SavRec();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds an Invoice from the form and saves it, then refreshes the reference strip.
        /// Nothing is written when CheckData fails or when any row's quantity is 0 or empty.
        /// </summary>
        void SavRec()
        {
            // ordr stays "0" unless an order is chosen in Corder, and only then are order
            // references and back orders stored per row.
            string ordr = "0";
            if (Corder.SelectedItem != null)
            {
                Item it = (Item)Corder.SelectedItem;
                ordr = it.Descx;
            }

            if (CheckData())
            {
                // Calc runs again so that the saved price, total and tax cells match the current
                // inputs.
                Calc();
                // An empty Cpos selection is set to the first entry, which raises
                // Cpos_SelectedIndexChanged and changes Id before wx.Id is assigned below.
                if (Cpos.SelectedIndex == -1)
                    Cpos.SelectedIndex = 0;
                // The Invoice is built for this type against the transaction database, with the
                // selected cash box.
                Invoice wx = new Invoice(Type, App.TransName, DataBase.GetComboSelection(Ccash));
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    // Only rows with a non-empty code are saved; the empty input row and rows
                    // whose code was cleared are skipped.
                    if (Grid1.Rows[i] != null)
                    {
                        if (Grid1.Rows[i].Cells[0].Value != null)
                        {
                            if (Grid1.Rows[i].Cells[0].Value.ToString() != "")
                            {
                                ItemDets rx = new ItemDets();
                                // The row Tag is read without a null check, so each row with a
                                // code needs an item serial in its Tag.
                                rx.Item = Grid1.Rows[i].Tag.ToString();
                                rx.Iref = Grid1.Rows[i].Cells[0].Value.ToString();
                                rx.Descx = Grid1.Rows[i].Cells[1].Value.ToString();
                                if (App.UseProp == 1)
                                {
                                    if (Grid1.Rows[i].Cells["prop"].Tag != null)
                                        rx.Prop = Grid1.Rows[i].Cells["prop"].Tag.ToString();
                                }
                                if (App.UseUnit == 1)
                                {
                                    if (Grid1.Rows[i].Cells["unit"].Tag != null)
                                        rx.Unit = Grid1.Rows[i].Cells["unit"].Tag.ToString();
                                }

                                // price, qty and total hold the values written by the Calc just
                                // above.
                                rx.Price = Grid1.Rows[i].Cells["price"].Value.ToString();
                                rx.Qty = Grid1.Rows[i].Cells["qty"].Value.ToString();
                                rx.Total = Grid1.Rows[i].Cells["total"].Value.ToString();
                                if (App.DiscFlag == 1)
                                {
                                    if (Grid1.Rows[i].Cells["disc1"].Value != null)
                                    {
                                        if (Grid1.Rows[i].Cells["disc1"].Value.ToString() != "")
                                            rx.Disc1 = Grid1.Rows[i].Cells["disc1"].Value.ToString();
                                    }
                                    rx.Fprice = Grid1.Rows[i].Cells["fprice"].Value.ToString();
                                }
                                if (App.DiscFlag == 2)
                                {
                                    if (Grid1.Rows[i].Cells["disc1"].Value != null)
                                    {
                                        if (Grid1.Rows[i].Cells["disc1"].Value.ToString() != "")
                                            rx.Disc1 = Grid1.Rows[i].Cells["disc1"].Value.ToString();
                                    }
                                    if (Grid1.Rows[i].Cells["disc2"].Value != null)
                                    {
                                        if (Grid1.Rows[i].Cells["disc2"].Value.ToString() != "")
                                            rx.Disc2 = Grid1.Rows[i].Cells["disc2"].Value.ToString();
                                    }
                                    rx.Fprice = Grid1.Rows[i].Cells["fprice"].Value.ToString();
                                }
                                if (App.SalesTax == 1)
                                {
                                    if (Grid1.Rows[i].Cells["tax"].Value != null)
                                        rx.Taxp = Grid1.Rows[i].Cells["tax"].Value.ToString();
                                    // A line keeps the tax of one unit (price x rate), as the tax report reads it.
                                    if (Grid1.Rows[i].Cells["totaltax"].Value != null)
                                        rx.Tax = (Double.Parse(rx.Price) * Double.Parse(rx.Taxp)).ToString(App.Format);
                                }
                                if (App.BonusFlag == 1)
                                {
                                    if (Grid1.Rows[i].Cells["bonus"].Value != null)
                                        rx.Bonus = Grid1.Rows[i].Cells["bonus"].Value.ToString();
                                }
                                // A row's store comes from the store cell's Tag, set by the store
                                // dialog, button11_Click or GetRec.
                                if (Grid1.Rows[i].Cells["store"].Tag != null)
                                    rx.Store = Grid1.Rows[i].Cells["store"].Tag.ToString();

                                if (ordr != "0" & Grid1.Rows[i].Cells["qty"].Tag != null)
                                {
                                    rx.Ordref = ordr;
                                    // The qty cell's Tag holds the quantity that was ordered. Any
                                    // amount beyond the invoiced quantity is stored as back order.
                                    // For example, ordered 10 and invoiced 7 gives Bord 3.
                                    rx.Ord = Grid1.Rows[i].Cells["qty"].Tag.ToString();
                                    double tr = Double.Parse(rx.Ord) - Double.Parse(rx.Qty);
                                    if (tr > 0)
                                        rx.Bord = tr.ToString();
                                }

                                if (rx.Price == "")
                                    rx.Price = "0";
                                // Basic is saved equal to the net price.
                                rx.Basic = rx.Price;

                                if (rx.Total == "")
                                    rx.Total = "0";

                                wx.Items.Add(rx);
                            }
                        }
                    }
                }
                string sqls = "";
                if (Reference.Text != "")
                {
                    string tbl = "cashout";
                    // Purchase returns and sales bring cash in. Purchases and sales returns pay it
                    // out. The existing voucher ref is passed to Save so the invoice can be linked
                    // to it.
                    if (Type == 2 || Type == 3) tbl = "cashin";
                    string strSQLd = "select ref from " + tbl + " where inv=" + RefValue(Reference.Text) + " and invid=" + Id;
                    sqls = DataAccess.ExecVal(strSQLd, App.TransName);
                }
                wx.Itype = Ctype.SelectedIndex.ToString();
                if (Deposit.Text != "")
                    wx.Deposit = Deposit.Text;
                if (Code.Text != "")
                    wx.Code = Code.Text;
                // Edate is parsed with the current culture and rewritten in App.DateFormat.
                wx.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
                wx.Ref = Reference.Text;
                wx.Id = Id;
                // Pcode.Tag is null when no valid account was chosen. CheckData rejects that case
                // before this point.
                wx.Payee = Pcode.Tag.ToString();
                wx.Pdesc = Pdescription.Text;
                wx.Store = DataBase.GetComboSelection(Cstore);
                wx.Sales = DataBase.GetComboSelection(Csales);
                wx.Total = Stotal.Text;
                wx.Comment = Comment.Text;
                if (Disc.Text != "")
                    wx.Discv = Disc.Text;
                if (Stax.Text != "")
                    wx.Staxv = Stax.Text;
                if (Atax.Text != "")
                    wx.Ataxv = Atax.Text;
                if (Dtax.Text != "")
                    wx.Dtaxv = Dtax.Text;
                if (Freight.Text != "")
                    wx.Freight = Freight.Text;
                wx.Amount = Amount.Text;

                if (Curr.SelectedIndex != -1)
                    wx.Curr = DataBase.GetComboSelection(Curr);

                if (Rate.Text != "")
                    wx.Rate = Rate.Text;
                if (Credit.Text != "")
                    wx.Credit = Credit.Text;

                int flags = 0;
                for (int i = 0; i < wx.Items.Count; i++)
                {
                    // A single zero or empty quantity stops the whole save.
                    if (wx.Items[i].Qty == "0" || wx.Items[i].Qty == "")
                    {
                        string tx = "خطأ بالكمبة";
                        if (App.Lang == 1) tx = "Invalid Quamtity";
                        MessageBox.Show(tx);
                        flags = 1;
                        break;
                    }
                }
                if (flags == 0)
                {
                    // The chosen cash box goes to Save, or App.CurCashId when none is selected.
                    string scs = App.CurCashId;
                    if (Ccash.SelectedIndex != -1) scs = DataBase.GetComboSelection(Ccash);
                    wx.Save(sqls, scs);
                    // Reference takes whatever Save leaves in wx.Ref, so a new invoice shows its
                    // reference. This does not reload the form, which happens only on focus loss.
                    Reference.Text = wx.Ref;

                }
            }

            // The reference strip is refreshed whether or not the save went through.
            string refs = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
            if (refs != "")
            {
                CurRef = int.Parse(refs) - 9;
                LoadRefs();
            }
        }

        /// <summary>
        /// Runs every check and shows a message for each one that fails, so one save attempt can
        /// produce several messages; the result is false if any check failed.
        /// </summary>
        bool CheckData()
        {
            Boolean rr = true;
            // An empty code fails, and so does a code with no account in Pcode.Tag, as after a
            // stopped account.
            if (Pcode.Text == "" || Pcode.Tag == null)
            {
                string txt = "Choose Customer Or Supplier";
                if (App.Lang == 0) txt = "يجب تحديد المورد أو العميل";
                MessageBox.Show(txt);
                rr = false;
            }
            if (Grid1.Rows.Count == 0)
            {
                string txt = "No Items Entered";
                if (App.Lang == 0) txt = "لا توجد أصناف بالفاتورة";
                MessageBox.Show(txt);
                rr = false;
            }
            else
            {
                // Only the first row is checked for a code.
                if (Grid1.Rows[0].Cells[0].Value == null)
                {
                    string txt = "No Items Entered";
                    if (App.Lang == 0) txt = "لا توجد أصناف بالفاتورة";
                    MessageBox.Show(txt);
                    rr = false;
                }
            }
            // The invoice is rejected when the current balance plus this invoice's amount would go
            // over the credit limit. For example, a balance of 800 plus 300 against a limit of
            // 1000 is refused.
            if (Amount.Tag != null)
            {
                if (Amount.Tag.ToString() != "0")
                {
                    if (Double.Parse(Cbal.Text) + Double.Parse(Amount.Text) > Double.Parse(Amount.Tag.ToString()))
                    {
                        rr = false;
                        string ss = "تخطي حد الإئتمان";
                        if (App.Lang == 1) ss = "Credit Limit Exceded";
                        MessageBox.Show(ss);
                    }
                }
            }

            if (Reference.Text != "")
            {
                string ref1;
                // An invoice that has serial numbers attached cannot be saved again until those
                // serials are removed.
                string strSQLw = "select count(*) from sery where ref=" + RefValue(Reference.Text) + " and id=" + Id + " and type=" + Type;
                ref1 = DataAccess.ExecVal(strSQLw, App.TransName);
                if (ref1 != "0")
                {
                    string sx = "يجب حذف المسلسلات أولا";
                    if (App.Lang == 1) sx = "Delete Serials First";
                    MessageBox.Show(sx);
                    rr = false;
                }
            }
            return rr;
        }

        /// <summary>
        /// Turns the reference text into a numeric SQL literal. Anything that is not numeric
        /// becomes NULL, and then no row matches.
        /// </summary>
        private string RefValue(string text)
        {
            long n;
            if (long.TryParse(text, out n))
                return n.ToString();
            return "NULL";
        }

        private void NewInv_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Returns the form to a blank new invoice: header fields, totals, account, grid rows and
        /// order list go, the date becomes today, and currency, rate, payment type and salesperson
        /// go back to their defaults.
        /// </summary>
        void Clear()
        {
            // The price list is dropped first, so the Calc runs set off by the boxes cleared below
            // do not reprice rows from it.
            Cprices.SelectedItem = null;
            Prices.Tag = null;
            Prices.Text = "";
            // ChkFlag 1 stops CalcTax while the fields are being cleared. Each cleared box fires
            // its TextChanged handler, and that handler recalculates.
            ChkFlag = 1;
            // Calc does not look at ChkFlag, so it still runs for each box emptied here.
            Reference.Text = "";
            Disc.Text = "";
            Stax.Text = "";
            Atax.Text = "";
            Dtax.Text = "";
            Amount.Text = "";
            Amount.Tag = null;
            Stotal.Text = "";
            // Emptying Pcode runs Pcode_TextChanged, which also clears the order and note lists,
            // the balance and the description.
            Pcode.Text = "";
            Pdescription.Text = "";
            Code.Text = "";
            Pcode.Tag = null;
            Edate.Text = DateTime.Now.ToShortDateString();
            Freight.Text = "";
            Grid1.Rows.Clear();
            Corder.Items.Clear();
            ChkFlag = 0;
            // Selecting the first currency may raise Curr_SelectedIndexChanged, but Rate is set to
            // 1 on the next line, so it ends at 1 either way.
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
            Deposit.Text = "";
            Credit.Text = "";
            // If this changes the payment type, its handler sets Deposit to 0 after the line above
            // emptied it.
            Ctype.SelectedIndex = 0;
            Csales.SelectedIndex = -1;
            Csales.Text = "";
            Comment.Text = "";

        }

        /// <summary>
        /// Clears the header and the account but keeps the grid rows and the totals, so the same
        /// items can go onto a new invoice.
        /// </summary>
        void Clearx()
        {
            // Discount, taxes, freight, payment type, salesperson and price list keep their values
            // as well.
            ChkFlag = 1;
            Reference.Text = "";
            // Emptying Pcode also clears the balance and the order and note lists through
            // Pcode_TextChanged.
            Pcode.Text = "";
            Pdescription.Text = "";
            Code.Text = "";
            Pcode.Tag = null;
            Edate.Text = DateTime.Now.ToShortDateString();
            Corder.Items.Clear();
            ChkFlag = 0;
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
            Deposit.Text = "";
            Credit.Text = "";
            Comment.Text = "";
        }

        /// <summary>
        /// Loads the invoice with reference rf for this type and Id into the form, replacing
        /// whatever was shown.
        /// </summary>
        public void GetRec(string rf)
        {
            // Clear runs first, so the grid and totals start empty. Assigning Pcode.Text then
            // reloads the account through Pcode_TextChanged.
            Clear();
            // The Invoice is opened with App.CurCashId, not the Ccash selection.
            Invoice iv = new Invoice(Type, App.TransName, App.CurCashId);
            iv.GetTrans(rf, Id);

            // A null or empty iv.Ref means no invoice was found, and the form stays cleared.
            if (iv.Ref != "" & iv.Ref != null)
            {
                Reference.Text = iv.Ref;
                Edate.Text = App.AdjustDate(iv.Date);
                Item ii = Item.GetBySerial(iv.Payee);
                // Setting Pcode runs Pcode_TextChanged, which can show stopped-account or
                // credit-limit messages and can set the salesperson and price list; the
                // salesperson is replaced by iv.Sales a few lines later.
                Pcode.Text = ii.Ref;
                Code.Text = iv.Code;

                // App.CurStoreId is global, so after this GridEdit's default quantity check uses
                // the loaded invoice's store.
                App.CurStoreId = iv.Store;

                Comment.Text = iv.Comment;

                DataBase.SetComboSelection(Cstore, iv.Store);
                DataBase.SetComboSelection(Csales, iv.Sales);

                // Selecting the currency raises Curr_SelectedIndexChanged, which sets Rate from
                // the currency table; the saved rate is assigned on the next line so that it is
                // the value that stays.
                DataBase.SetComboSelection(Curr, iv.Curr);
                Rate.Text = iv.Rate;
                Credit.Text = iv.Credit;

                for (int i = 0; i < iv.Items.Count; i++)
                {
                    int r = Grid1.Rows.Add();
                    // The row Tag gets the saved item serial, which Calc and SavRec need.
                    Grid1.Rows[r].Tag = iv.Items[i].Item;
                    Grid1.Rows[r].Cells[0].Value = iv.Items[i].Iref;
                    Grid1.Rows[r].Cells[1].Value = iv.Items[i].Descx;

                    if (App.UseProp == 1)
                    {
                        // These cells use index i, while the rows were added at index r. They
                        // match only while the grid starts empty, which the earlier Clear ensures.
                        Grid1.Rows[i].Cells["prop"].Tag = iv.Items[i].Prop;

                        Grid1.Rows[i].Cells["prop"].Value =
                            DataAccess.ExecVal("select descx from pdatad where ref=" + iv.Items[i].Prop, App.DataName);
                    }

                    if (App.UseUnit == 1)
                    {
                        Grid1.Rows[i].Cells["unit"].Tag = iv.Items[i].Unit;

                        Grid1.Rows[i].Cells["unit"].Value =
                            DataAccess.ExecVal("select descx from udatad where ref=" + iv.Items[i].Unit, App.DataName);
                    }

                    Grid1.Rows[r].Cells["price"].Value = iv.Items[i].Price;
                    if (App.DiscFlag == 1)
                    {
                        Grid1.Rows[i].Cells["disc1"].Value = iv.Items[i].Disc1;
                        Grid1.Rows[i].Cells["fprice"].Value = iv.Items[i].Fprice;
                    }

                    if (App.DiscFlag == 2)
                    {
                        Grid1.Rows[i].Cells["disc1"].Value = iv.Items[i].Disc1;
                        Grid1.Rows[i].Cells["disc2"].Value = iv.Items[i].Disc2;
                        Grid1.Rows[i].Cells["fprice"].Value = iv.Items[i].Fprice;
                    }

                    if (App.SalesTax == 1)
                    {
                        Grid1.Rows[i].Cells["tax"].Value = iv.Items[i].Taxp;
                        Grid1.Rows[i].Cells["totaltax"].Value = iv.Items[i].Tax;
                    }

                    if (App.BonusFlag == 1)
                    {
                        Grid1.Rows[i].Cells["bonus"].Value = iv.Items[i].Bonus;
                    }

                    Grid1.Rows[r].Cells["qty"].Value = iv.Items[i].Qty;
                    Grid1.Rows[r].Cells["total"].Value = iv.Items[i].Total;
                    // The store name is looked up from enterprise, and the serial goes into the
                    // cell Tag for the next save.
                    Grid1.Rows[r].Cells["store"].Value =
                        DataAccess.ExecVal("select descx from enterprise where serial=" + iv.Items[i].Store,
                        App.DataName);
                    Grid1.Rows[r].Cells["store"].Tag = iv.Items[i].Store;
                    Grid1.Rows[r].Cells["place"].Value = Item.GetPlace(iv.Items[i].Item);

                }
                // The stored totals are written in after the rows. Each assignment raises
                // TextChanged, and so Calc runs again from the loaded cells.
                Stotal.Text = iv.Total;
                Disc.Text = iv.Discv;
                Stax.Text = iv.Staxv;
                Atax.Text = iv.Ataxv;
                Dtax.Text = iv.Dtaxv;
                Freight.Text = iv.Freight;
                Amount.Text = iv.Amount;
                Deposit.Text = iv.Deposit;
                // Itype is the Ctype index that SavRec stored. Choosing cash runs Calc through the
                // handler, which sets Deposit to the loaded Amount.
                if (iv.Itype != "")
                    Ctype.SelectedIndex = int.Parse(iv.Itype);
            }
        }

        /// <summary>
        /// Searchd writes the chosen reference into the hidden TextBox t0; an empty box means
        /// nothing was chosen.
        /// </summary>
        private void InvSearch_Click(object sender, EventArgs e)
        {
            TextBox t0 = new TextBox();
            Searchd scd = new Searchd(Table, Id, t0);
            scd.ShowDialog();
            if (t0.Text != "")
                GetRec(t0.Text);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            invadmin ix = new invadmin();
            ix.Show();
        }

        /// <summary>
        /// Deletes the displayed invoice when a reference is shown and Wind.Assert returns true.
        /// Because &amp; does not short-circuit, Wind.Assert is called even when Reference is
        /// empty.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Reference.Text != "" & Wind.Assert())
            {
                string ref1;
                string strSQLx = "select count(*) from sery where ref=" + RefValue(Reference.Text) + " and id=" + Id + " and type=" + Type;
                ref1 = DataAccess.ExecVal(strSQLx, App.TransName);
                if (ref1 != "0")
                {
                    string sx = "يجب حذف المسلسلات أولا";
                    if (App.Lang == 1) sx = "Delete Serials First";
                    MessageBox.Show(sx);
                }
                else
                {
                    int uba = 0;
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & App.Delf == 0)
                        {
                            string txt = "غير مسموح لك بالحذف";
                            if (App.Lang == 1) txt = "No Allow To Delete";
                            MessageBox.Show(txt);
                            uba = 1;
                        }
                    }

                    if (uba == 0)
                    {
                        Delete.Enabled = false;
                        // Deletion is refused while serial numbers exist and for users without
                        // App.Delf. The button is disabled during the call so that a second click
                        // cannot delete twice.
                        Business.DeleteInvoice(Reference.Text, Id, Type, 0, "0");
                        // Clear removes the deleted invoice from view before the strip is rebuilt
                        // from the new highest reference.
                        Clear();
                        Delete.Enabled = true;
                        string refs = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                        if (refs != "")
                        {
                            CurRef = int.Parse(refs) - 9;
                            LoadRefs();
                        }
                    }
                }
            }
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Cls is the close control of the borderless form.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// numbers edits Disc in a dialog. Only text containing a decimal point goes through
        /// CalcDisc, so 0.05 becomes an amount while 5 stays an amount of 5.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            numbers nm = new numbers(Disc);
            nm.ShowDialog();
            if (Disc.Text.Contains("."))
            {
                CalcDisc();
            }
        }

        /// <summary>
        /// Toggles Taxp between 32 and 103 pixels high; any other height goes to 32.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (Taxp.Height == 32)
                Taxp.Height = 103;
            else
                Taxp.Height = 32;
        }

        /// <summary>
        /// Raises the grid above the help panel that shares its area.
        /// </summary>
        private void Items_Click(object sender, EventArgs e)
        {
            Grid1.BringToFront();
        }

        /// <summary>
        /// Raises the help panel above the grid.
        /// </summary>
        private void Help_Click(object sender, EventArgs e)
        {
            Helpp.BringToFront();
        }

        /// <summary>
        /// Each keystroke in Disc recalculates. Calc treats Disc as an amount, so a typed rate such
        /// as 0.05 counts as 0.05 money until Enter or button3 converts it.
        /// </summary>
        private void Disc_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Sends the help panel behind every other control, including the Cap backdrop, so the grid
        /// shows again.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            Helpp.SendToBack();
        }

        /// <summary>
        /// Stax also counts as an amount while it holds a rate, until CalcTax converts it, and Calc
        /// may overwrite it with the sum of row taxes.
        /// </summary>
        private void Stax_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// The report layout is atrans.xml for Arabic and etrans.xml for English, and prnt calls
        /// Prep to fill it. In demo mode only App.LicenseTxt is shown.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string ss = "atrans.xml";
            if (App.Lang == 1)
                ss = "etrans.xml";

            if (App.Demo == 1)
            {
                MessageBox.Show(App.LicenseTxt);
            }
            else
            {
                prnt t0 = new prnt(ss, new adddata(Prep));
                t0.MdiParent = MdiParent;
                t0.Show();
            }
        }

        /// <summary>
        /// Copies the on-screen invoice into the report: header fields from the form and App
        /// settings, one five-value row per grid line, and the totals into both the summary and the
        /// footer.
        /// </summary>
        void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Payee", Pdescription.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Store", Cstore.Text);
            pr.SetVal("RepHeader", "Comments", Comment.Text);

            string ss = "إلي";
            if (App.Lang == 1) ss = "To";
            string add = "  " + ss + " : " + Pcode.Text + "\r\n  " + Pdescription.Text;
            pr.SetVal("RepHeader", "Bill", add);
            string add1 = "";
            // The address is read from custb for the attached account, and stays empty when none
            // is attached.
            if (Pcode.Tag != null)
                add1 = DataAccess.ExecVal("select address from custb where serial=" + Pcode.Tag.ToString(), App.DataName);
            pr.SetVal("RepHeader", "Address", add1);

            int x = 0;
            // The last grid row is skipped because it is taken to be the empty new row the grid
            // adds for input.
            for (x = 0; x < Grid1.Rows.Count - 1; x++)
            {
                List<string> dvals = new List<string>();
                // Values go in the order code, name, price, qty, total.
                dvals.Add(Grid1.Rows[x].Cells[0].Value.ToString());
                dvals.Add(Grid1.Rows[x].Cells[1].Value.ToString());
                dvals.Add(Grid1.Rows[x].Cells["price"].Value.ToString());
                dvals.Add(Grid1.Rows[x].Cells["qty"].Value.ToString());
                dvals.Add(Grid1.Rows[x].Cells["total"].Value.ToString());
                pr.Dvalues.Add(dvals);
            }

            pr.SetVal("Sumery", "Total", Stotal.Text);
            pr.SetVal("Sumery", "Disc", Disc.Text);
            pr.SetVal("Sumery", "Tax", Stax.Text);
            pr.SetVal("Sumery", "Amount", Amount.Text);
            pr.SetVal("Sumery", "Deposit", Deposit.Text);
            // The account balance is read from Item.GetBal at print time.
            if (Pcode.Tag != null) pr.SetVal("Sumery", "Bal", Item.GetBal(Pcode.Tag.ToString()));
            pr.SetVal("Footer", "Total", Stotal.Text);
            pr.SetVal("Footer", "Disc", Disc.Text);
            pr.SetVal("Footer", "Tax", Stax.Text);
            pr.SetVal("Footer", "Amount", Amount.Text);
            pr.SetVal("Footer", "Deposit", Deposit.Text);
            if (Pcode.Tag != null) pr.SetVal("Footer", "Bal", Item.GetBal(Pcode.Tag.ToString()));
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// numbers edits Pcode in a dialog, and the new text runs Pcode_TextChanged just like
        /// typing.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            numbers nm = new numbers(Pcode);
            nm.ShowDialog();
        }

        /// <summary>
        /// Choosing an order replaces every grid row with the order's lines. The ordered quantity
        /// is kept in the qty Tag, and SavRec uses it to work out back orders.
        /// </summary>
        private void Corder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The order's Descx and Serial are passed to Business.LoadOrders, and prices come from
            // the order lines as returned.
            Item it = (Item)Corder.SelectedItem;

            // Existing rows are discarded, including any typed by hand.
            Grid1.Rows.Clear();
            List<Item> xs = Business.LoadOrders(it.Descx, it.Serial, Type);
            for (int j = 0; j < xs.Count; j++)
            {
                int i = Grid1.Rows.Add();
                Grid1.Rows[i].Tag = xs[j].Serial;
                Grid1.Rows[i].Cells[0].Value = xs[j].Ref;
                Grid1.Rows[i].Cells[1].Value = xs[j].Descx;
                Grid1.Rows[i].Cells["price"].Value = xs[j].Price;
                Grid1.Rows[i].Cells["qty"].Value = xs[j].Qty;
                Grid1.Rows[i].Cells["qty"].Tag = xs[j].Qty;
                Grid1.Rows[i].Cells["place"].Value = Item.GetPlace(xs[j].Serial);
            }
            Calc();
        }

        /// <summary>
        /// Takes the same steps as Sers_Click.
        /// </summary>
        private void Serials_Click(object sender, EventArgs e)
        {
            if (App.Demo == 1)
            {
                MessageBox.Show(App.LicenseTxt);
                return;
            }
            serials c = new serials(Id);
            c.Ctype.SelectedIndex = Type - 1;
            c.Invoices.Text = Reference.Text;
            if (Reference.Text != "") c.GetRec(Reference.Text);
            c.MdiParent = MdiParent;
            c.Show();
        }

        /// <summary>
        /// Each currency change overwrites Rate with DataBase.GetCurrRate for the selection,
        /// replacing any typed rate.
        /// </summary>
        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        private void Nxxt_Click(object sender, EventArgs e)
        {
            // Moves only when the strip is full, with a reference on Rf10. For example, with 48 to
            // 57 shown, CurRef becomes 49 and the strip lists from 49 upward.
            if (Rf10.Text != "")
            {
                // Moves the ten-reference window forward by one from Rf1. When that reference does
                // not exist, it skips one more. The query uses "==", so how it is read depends on
                // the database engine.
                CurRef = int.Parse(Rf1.Text) + 1;
                string strSQLm = "select date from " + Table + " where id=" + Id + " and ref==" + CurRef.ToString();
                string ref1 = DataAccess.ExecVal(strSQLm, App.TransName);
                if (ref1 == "") CurRef++;
                LoadRefs();
            }
        }

        /// <summary>
        /// Fills Rf1 to Rf10 with the first ten references at or above CurRef for this Id. Buttons
        /// without a reference are left blank, and rfclick ignores blank buttons.
        /// </summary>
        void LoadRefs()
        {
            Rf1.Text = "";
            Rf2.Text = "";
            Rf3.Text = "";
            Rf4.Text = "";
            Rf5.Text = "";
            Rf6.Text = "";
            Rf7.Text = "";
            Rf8.Text = "";
            Rf9.Text = "";
            Rf10.Text = "";

            // x counts the references placed, and the method returns once ten are shown.
            int x = 0;
            string strx = "select ref from " + Table + " where id=" + Id + " and ref>=" + CurRef.ToString() + " order by ref";

            List<List<string>> refs = DataAccess.ExecQuary(strx, App.TransName);
            // Row 0 of the result is skipped as in the other queries, and result row i goes to
            // button Rf i.
            for (int i = 1; i < refs.Count; i++)
            {
                if (refs[i][0] != "")
                {
                    x++;
                    if (x > 10) return;
                    switch (i)
                    {
                        case 1:
                            Rf1.Text = refs[i][0];
                            break;
                        case 2:
                            Rf2.Text = refs[i][0];
                            break;
                        case 3:
                            Rf3.Text = refs[i][0];
                            break;
                        case 4:
                            Rf4.Text = refs[i][0];
                            break;
                        case 5:
                            Rf5.Text = refs[i][0];
                            break;
                        case 6:
                            Rf6.Text = refs[i][0];
                            break;
                        case 7:
                            Rf7.Text = refs[i][0];
                            break;
                        case 8:
                            Rf8.Text = refs[i][0];
                            break;
                        case 9:
                            Rf9.Text = refs[i][0];
                            break;
                        case 10:
                            Rf10.Text = refs[i][0];
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// For example, with Rf1 at 48, CurRef becomes 47; if 47 has no invoice it drops to 46, and
        /// the strip lists from there upward.
        /// </summary>
        private void Prev_Click(object sender, EventArgs e)
        {
            if (Rf1.Text != "")
            {
                CurRef = int.Parse(Rf1.Text) - 1;
                string strSQLb = "select date from " + Table + " where id=" + Id + " and ref==" + CurRef.ToString();
                string ref1 = DataAccess.ExecVal(strSQLb, App.TransName);
                if (ref1 == "") CurRef--;
                // CurRef never goes below 1.
                if (CurRef < 1) CurRef = 1;
                LoadRefs();
            }
        }

        /// <summary>
        /// Jumps to the last page: the strip lists from nine below the highest reference.
        /// </summary>
        private void Nextx_Click(object sender, EventArgs e)
        {
            string ref1 = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
            if (ref1 != "")
            {
                CurRef = int.Parse(ref1) - 9;
                LoadRefs();
            }
        }

        /// <summary>
        /// Jumps to the first page, listing from reference 1.
        /// </summary>
        private void Prevx_Click(object sender, EventArgs e)
        {
            CurRef = 1;
            LoadRefs();
        }

        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any payment type other than cash resets the deposit to 0. Calc refills it with the
            // amount only for cash.
            if (Ctype.SelectedIndex != 1)
                Deposit.Text = "0";
            Calc();
        }

        private void Cpos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing Cpos changes Id, and Id scopes every invoice query on this form. The
            // reference strip is reloaded for the new Id.
            Id = DataBase.GetComboSelection(Cpos);
            LoadRefs();
        }



        /// <summary>
        /// Asks for a name and, when one is given, saves it through Item.SaveNew as a new entry of
        /// type "13". The salesperson list is reloaded either way and its last entry selected.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            string txt = "أدخل الإسم";
            if (App.Lang == 1) txt = "Enter Name";
            TextBox t0 = new TextBox();
            input nm = new input(t0, txt);
            nm.ShowDialog();
            if (t0.Text != "")
            {
                Item.SaveNew("00010007", t0.Text, "13", "", "enterprise", App.DataName);
            }
            Csales.Items.Clear();
            DataBase.FillType(Csales, "13");
            if (Csales.Items.Count > 0)
                Csales.SelectedIndex = Csales.Items.Count - 1;
        }

        /// <summary>
        /// numbers edits Deposit in a dialog; Calc later overwrites it for cash invoices.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            numbers nm = new numbers(Deposit);
            nm.ShowDialog();
        }

        /// <summary>
        /// numbers edits the credit days box, which SavRec saves as wx.Credit.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            numbers nm = new numbers(Credit);
            nm.ShowDialog();
        }

        /// <summary>
        /// bigcombo changes the Cstore selection itself, so the invoice store changes along with
        /// the rows.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            bigcombo bg = new bigcombo(Cstore);
            bg.ShowDialog();
            if (Cstore.SelectedItem != null)
            {
                Item it = (Item)Cstore.SelectedItem;
                // Applies the chosen store to every row that has a code, and skips the last row
                // the grid uses for input.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    if (Grid1.Rows[i].Cells[0].Value != null)
                    {
                        Grid1.Rows[i].Cells["store"].Tag = it.Serial;
                        Grid1.Rows[i].Cells["store"].Value = it.Descx;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the serials window for this Id with its type list on index Type - 1, so types 1 to
        /// 4 map to indexes 0 to 3, and loads the current reference when there is one. Demo mode
        /// only shows App.LicenseTxt.
        /// </summary>
        private void Sers_Click(object sender, EventArgs e)
        {
            if (App.Demo == 1)
            {
                MessageBox.Show(App.LicenseTxt);
                return;
            }
            serials c = new serials(Id);
            c.Ctype.SelectedIndex = Type - 1;
            c.Invoices.Text = Reference.Text;
            if (Reference.Text != "") c.GetRec(Reference.Text);
            c.MdiParent = MdiParent;
            c.Show();
        }

        /// <summary>
        /// Works like Corder_SelectedIndexChanged, but prices come from Item.GetPrice for this
        /// invoice type instead of the note lines. The quantity kept in the qty Tag is used by
        /// SavRec only when an order is chosen in Corder.
        /// </summary>
        private void Cnote_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = (Item)Cnote.SelectedItem;

            Grid1.Rows.Clear();
            List<Item> xs = Business.LoadNotes(it.Descx, it.Serial, Type);


            for (int j = 0; j < xs.Count; j++)
            {
                int i = Grid1.Rows.Add();
                Grid1.Rows[i].Tag = xs[j].Serial;
                Grid1.Rows[i].Cells[0].Value = xs[j].Ref;
                Grid1.Rows[i].Cells[1].Value = xs[j].Descx;
                string pp = Item.GetPrice(xs[j], Type);
                Grid1.Rows[i].Cells["price"].Value = pp;
                Grid1.Rows[i].Cells["qty"].Value = xs[j].Qty;
                Grid1.Rows[i].Cells["qty"].Tag = xs[j].Qty;
                Grid1.Rows[i].Cells["place"].Value = Item.GetPlace(xs[j].Serial);
            }
            Calc();

        }

        private void button12_Click(object sender, EventArgs e)
        {
            numbers nm = new numbers(Code);
            nm.ShowDialog();

            // A lookup by code runs only while no invoice is loaded. It is not limited to the
            // current Id, unlike codekey.
            if (Amount.Text == "")
            {
                // Quotes are doubled as in codekey.
                string strSQLn = "select ref from " + Table + " where code='" + Code.Text.Replace("'", "''") + "'";
                string ref1 = DataAccess.ExecVal(strSQLn, App.TransName);
                if (ref1 != "")
                    GetRec(ref1);
            }
        }

        /// <summary>
        /// Starts a new invoice that keeps the current rows, through Clearx.
        /// </summary>
        private void Clx_Click(object sender, EventArgs e)
        {
            Clearx();
        }

        /// <summary>
        /// After a list is picked in bigcombo, its serial goes into Prices.Tag and Calc reprices
        /// each coded row from the prices table.
        /// </summary>
        private void Prices_Click(object sender, EventArgs e)
        {
            bigcombo bg = new bigcombo(Cprices);
            bg.ShowDialog();
            if (Cprices.SelectedItem != null)
            {
                Item it = (Item)Cprices.SelectedItem;
                Prices.Text = it.Descx;
                Prices.Tag = it.Serial;
                Calc();
            }
        }

        private void Reference_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lists references between the minimum and the maximum that have no invoice, so gaps can
        /// be chosen in Cnull. The button hides itself after one run, so the list is built only
        /// once.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string rf = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
            if (rf != "")
            {
                int mx = int.Parse(rf);
                rf = DataAccess.ExecVal("select min(ref) from " + Table + " where id=" + Id, App.TransName);
                int mn = int.Parse(rf);
                // Walks down from the highest reference and stops above the lowest, one query per
                // number. For example, with references 1, 2, 4 and 5 it checks 5, 4, 3 and 2 and
                // adds only 3.
                while (mx > mn)
                {
                    string strSQLy = "select id from " + Table + " where  ref=" + mx.ToString() + " and id=" + Id;
                    rf = DataAccess.ExecVal(strSQLy, App.TransName);
                    if (rf == "") Cnull.Items.Add(mx);
                    mx--;
                }
            }
            button13.Visible = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies the chosen gap into Reference. Nothing loads until Reference loses focus; getref
        /// then finds no invoice, leaves the form cleared with the number kept, and the next save
        /// sends that reference as wx.Ref. Save_Click treats a non-empty Reference as an update, so
        /// users other than 99999 need App.Updf for this.
        /// </summary>
        private void Cnull_SelectedIndexChanged(object sender, EventArgs e)
        {
            Reference.Text = Cnull.Text;
        }

        /// <summary>
        /// Each change to Atax recalculates; Calc adds it to Amount.
        /// </summary>
        private void Atax_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Each change to Dtax recalculates; Calc subtracts it from Amount.
        /// </summary>
        private void Dtax_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Each change to Freight recalculates; Calc adds it to Amount.
        /// </summary>
        private void Freight_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Cstore_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


    }
}
