/*
 * Windows Forms screen for an invoice that combines a labour line (hours × rate) with a grid of
 * item lines, and that is entered, recalculated, saved, reloaded, deleted and printed here. The
 * constructor resolves Id, picks the pinv or sinv table from the type, fills the combos, wires the
 * event handlers and loads the latest ten references onto the Rf buttons. Almost every edit ends
 * in Calc, which rebuilds the line totals, subtotal, amount and deposit from the text fields.
 * SaveRec packs the form into an Invoice whose first item is the labour line tagged "9999991", and
 * GetRec splits a stored invoice back into the labour fields and the grid. Type, Id, CurRef and
 * Table are shared by the ref queries, the search, the save and the delete.
 */
using printing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace DorsaLia
{
    /// <summary>
    /// Most totals live as formatted text in controls and are parsed back on each use, so every
    /// number field must stay parseable by double.Parse or the calculation steps blank or skip
    /// their results.
    /// </summary>
    public class minv : Form
    {
        private DataGridView Grid1;
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private DateTimePicker Edate;
        private Label label2;
        private Label label4;
        private TextBox Reference;
        private Button Psearch;
        private TextBox Pdescription;
        private Label label19;
        public TextBox Pcode;
        private Panel panel1;
        private Label label6;
        public ComboBox Ccar;
        private Label label1;
        private TextBox Hours;
        private Label label3;
        private TextBox Price;
        private Label label5;
        private TextBox Htotal;
        private Label label7;
        private TextBox Descx;
        public ComboBox Cstore;
        private Label label18;
        public ComboBox Csales;
        private Label label8;
        private Button Search;
        private Button Delete;
        private Button New;
        private Button Print;
        private Button Save;
        private Button button6;
        private Button button2;
        public ComboBox Curr;
        public TextBox Rate;
        private Label label10;
        private Button button4;
        private Button button3;
        private Label Amount;
        private Label label9;
        private Label Stotal;
        private Label label11;
        private TextBox Stax;
        private Label label12;
        private TextBox Disc;
        private Label label13;
        public ComboBox Ctype;
        private TextBox Deposit;
        private Label label14;
        private Panel panel7;
        private Button Rf8;
        private Button Prevx;
        private Button Nextx;
        private Button Nxxt;
        private Button Prev;
        private Button Rf10;
        private Button Rf9;
        private Button Rf7;
        private Button Rf6;
        private Button Rf5;
        private Button Rf4;
        private Button Rf3;
        private Button Rf2;
        private Button Rf1;
        private Label label15;
        private Panel panel2;
        private RadioButton Radio1;
        private RadioButton Radio3;
        private int Car;
        /// <summary>
        /// Invoice type as text; "3" selects sinv and cashin, and any other value selects pinv and
        /// cashout. It is passed as an int to Invoice and Item.GetPrice, and the radio buttons
        /// switch it between "1" and "3".
        /// </summary>
        public string Type;
        /// <summary>
        /// Key added to every ref query; an empty constructor argument is replaced by the
        /// enterprise serial of type 59.
        /// </summary>
        public string Id;
       protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Hours = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Price = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Htotal = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.Cstore = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Search = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Ccar = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Psearch = new System.Windows.Forms.Button();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.Cap = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Rf8 = new System.Windows.Forms.Button();
            this.Prevx = new System.Windows.Forms.Button();
            this.Nextx = new System.Windows.Forms.Button();
            this.Nxxt = new System.Windows.Forms.Button();
            this.Prev = new System.Windows.Forms.Button();
            this.Rf10 = new System.Windows.Forms.Button();
            this.Rf9 = new System.Windows.Forms.Button();
            this.Rf7 = new System.Windows.Forms.Button();
            this.Rf6 = new System.Windows.Forms.Button();
            this.Rf5 = new System.Windows.Forms.Button();
            this.Rf4 = new System.Windows.Forms.Button();
            this.Rf3 = new System.Windows.Forms.Button();
            this.Rf2 = new System.Windows.Forms.Button();
            this.Rf1 = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Capx = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Radio3 = new System.Windows.Forms.RadioButton();
            this.Radio1 = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.Deposit = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.Rate = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Amount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Stotal = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Stax = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Disc = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            this.panel7.SuspendLayout();
            this.Capx.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(43, 215);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(653, 228);
            this.Grid1.TabIndex = 553;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(335, 38);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(99, 20);
            this.Edate.TabIndex = 585;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(245, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 16);
            this.label2.TabIndex = 584;
            this.label2.Tag = "تاريخ";
            this.label2.Text = "Date";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(16, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 16);
            this.label4.TabIndex = 582;
            this.label4.Tag = "رقم";
            this.label4.Text = "Reference";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(142, 38);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(93, 20);
            this.Reference.TabIndex = 583;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(19, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 592;
            this.label1.Tag = "ساعات";
            this.label1.Text = "Working Hours";
            // 
            // Hours
            // 
            this.Hours.Location = new System.Drawing.Point(146, 159);
            this.Hours.Name = "Hours";
            this.Hours.Size = new System.Drawing.Size(57, 20);
            this.Hours.TabIndex = 593;
            this.Hours.TextChanged += new System.EventHandler(this.Hours_TextChanged);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(224, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 16);
            this.label3.TabIndex = 594;
            this.label3.Tag = "سعر الساعة";
            this.label3.Text = "Rate / Hour";
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(351, 160);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(57, 20);
            this.Price.TabIndex = 595;
            this.Price.TextChanged += new System.EventHandler(this.Price_TextChanged);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(391, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 16);
            this.label5.TabIndex = 596;
            this.label5.Tag = "إجمالي";
            this.label5.Text = "Total";
            // 
            // Htotal
            // 
            this.Htotal.Location = new System.Drawing.Point(503, 159);
            this.Htotal.Name = "Htotal";
            this.Htotal.Size = new System.Drawing.Size(70, 20);
            this.Htotal.TabIndex = 597;
            this.Htotal.TextChanged += new System.EventHandler(this.Htotal_TextChanged);
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(19, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 16);
            this.label7.TabIndex = 598;
            this.label7.Tag = "الوصف";
            this.label7.Text = "Description";
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(115, 81);
            this.Descx.Multiline = true;
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(428, 43);
            this.Descx.TabIndex = 599;
            // 
            // Cstore
            // 
            this.Cstore.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cstore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cstore.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cstore.FormattingEnabled = true;
            this.Cstore.Location = new System.Drawing.Point(146, 184);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new System.Drawing.Size(140, 24);
            this.Cstore.TabIndex = 600;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(18, 157);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 16);
            this.label18.TabIndex = 601;
            this.label18.Tag = "المخزن";
            this.label18.Text = "Store";
            // 
            // Csales
            // 
            this.Csales.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Csales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Csales.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(415, 185);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(159, 24);
            this.Csales.TabIndex = 602;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(295, 158);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 18);
            this.label8.TabIndex = 603;
            this.label8.Tag = "المندوب";
            this.label8.Text = "Sales Man";
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.SlateGray;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(524, 533);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 608;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.SlateGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(610, 533);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 607;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.SlateGray;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(264, 533);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 606;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.SlateGray;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(438, 533);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 605;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(351, 533);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 604;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(18, 190);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 16);
            this.label6.TabIndex = 180;
            this.label6.Tag = "سيارة";
            this.label6.Text = "Car";
            // 
            // Ccar
            // 
            this.Ccar.BackColor = System.Drawing.Color.Honeydew;
            this.Ccar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccar.FormattingEnabled = true;
            this.Ccar.Location = new System.Drawing.Point(115, 188);
            this.Ccar.Name = "Ccar";
            this.Ccar.Size = new System.Drawing.Size(217, 21);
            this.Ccar.TabIndex = 181;
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.Pdescription);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.Pcode);
            this.panel1.Location = new System.Drawing.Point(43, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(570, 40);
            this.panel1.TabIndex = 590;
            // 
            // Psearch
            // 
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(484, 9);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(79, 23);
            this.Psearch.TabIndex = 589;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "Search";
            this.Psearch.UseVisualStyleBackColor = true;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pdescription.Location = new System.Drawing.Point(177, 10);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(296, 22);
            this.Pdescription.TabIndex = 588;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(8, 11);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 16);
            this.label19.TabIndex = 586;
            this.label19.Tag = "كود";
            this.label19.Text = "Payee";
            // 
            // Pcode
            // 
            this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pcode.Location = new System.Drawing.Point(101, 10);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(73, 22);
            this.Pcode.TabIndex = 587;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.panel7);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(3, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(734, 649);
            this.Cap.TabIndex = 554;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Controls.Add(this.Rf8);
            this.panel7.Controls.Add(this.Prevx);
            this.panel7.Controls.Add(this.Nextx);
            this.panel7.Controls.Add(this.Nxxt);
            this.panel7.Controls.Add(this.Prev);
            this.panel7.Controls.Add(this.Rf10);
            this.panel7.Controls.Add(this.Rf9);
            this.panel7.Controls.Add(this.Rf7);
            this.panel7.Controls.Add(this.Rf6);
            this.panel7.Controls.Add(this.Rf5);
            this.panel7.Controls.Add(this.Rf4);
            this.panel7.Controls.Add(this.Rf3);
            this.panel7.Controls.Add(this.Rf2);
            this.panel7.Controls.Add(this.Rf1);
            this.panel7.Location = new System.Drawing.Point(20, 591);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(687, 37);
            this.panel7.TabIndex = 459;
            // 
            // Rf8
            // 
            this.Rf8.BackColor = System.Drawing.Color.Black;
            this.Rf8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf8.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf8.ForeColor = System.Drawing.Color.White;
            this.Rf8.Location = new System.Drawing.Point(449, 6);
            this.Rf8.Name = "Rf8";
            this.Rf8.Size = new System.Drawing.Size(50, 25);
            this.Rf8.TabIndex = 469;
            this.Rf8.Tag = "";
            this.Rf8.UseVisualStyleBackColor = false;
            // 
            // Prevx
            // 
            this.Prevx.BackColor = System.Drawing.Color.SlateGray;
            this.Prevx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prevx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prevx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prevx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prevx.ForeColor = System.Drawing.Color.White;
            this.Prevx.Location = new System.Drawing.Point(7, 5);
            this.Prevx.Name = "Prevx";
            this.Prevx.Size = new System.Drawing.Size(35, 25);
            this.Prevx.TabIndex = 468;
            this.Prevx.Tag = "<<";
            this.Prevx.Text = "<<";
            this.Prevx.UseVisualStyleBackColor = false;
            // 
            // Nextx
            // 
            this.Nextx.BackColor = System.Drawing.Color.SlateGray;
            this.Nextx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Nextx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Nextx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Nextx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nextx.ForeColor = System.Drawing.Color.White;
            this.Nextx.Location = new System.Drawing.Point(645, 6);
            this.Nextx.Name = "Nextx";
            this.Nextx.Size = new System.Drawing.Size(35, 25);
            this.Nextx.TabIndex = 467;
            this.Nextx.Tag = ">>";
            this.Nextx.Text = ">>";
            this.Nextx.UseVisualStyleBackColor = false;
            // 
            // Nxxt
            // 
            this.Nxxt.BackColor = System.Drawing.Color.SlateGray;
            this.Nxxt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Nxxt.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Nxxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Nxxt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nxxt.ForeColor = System.Drawing.Color.White;
            this.Nxxt.Location = new System.Drawing.Point(611, 6);
            this.Nxxt.Name = "Nxxt";
            this.Nxxt.Size = new System.Drawing.Size(33, 25);
            this.Nxxt.TabIndex = 466;
            this.Nxxt.Tag = ">";
            this.Nxxt.Text = ">";
            this.Nxxt.UseVisualStyleBackColor = false;
            // 
            // Prev
            // 
            this.Prev.BackColor = System.Drawing.Color.SlateGray;
            this.Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prev.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prev.ForeColor = System.Drawing.Color.White;
            this.Prev.Location = new System.Drawing.Point(43, 5);
            this.Prev.Name = "Prev";
            this.Prev.Size = new System.Drawing.Size(33, 25);
            this.Prev.TabIndex = 465;
            this.Prev.Tag = "<";
            this.Prev.Text = "<";
            this.Prev.UseVisualStyleBackColor = false;
            // 
            // Rf10
            // 
            this.Rf10.BackColor = System.Drawing.Color.Black;
            this.Rf10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf10.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf10.ForeColor = System.Drawing.Color.White;
            this.Rf10.Location = new System.Drawing.Point(553, 6);
            this.Rf10.Name = "Rf10";
            this.Rf10.Size = new System.Drawing.Size(50, 25);
            this.Rf10.TabIndex = 464;
            this.Rf10.Tag = "";
            this.Rf10.UseVisualStyleBackColor = false;
            // 
            // Rf9
            // 
            this.Rf9.BackColor = System.Drawing.Color.Black;
            this.Rf9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf9.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf9.ForeColor = System.Drawing.Color.White;
            this.Rf9.Location = new System.Drawing.Point(501, 6);
            this.Rf9.Name = "Rf9";
            this.Rf9.Size = new System.Drawing.Size(50, 25);
            this.Rf9.TabIndex = 463;
            this.Rf9.Tag = "";
            this.Rf9.UseVisualStyleBackColor = false;
            // 
            // Rf7
            // 
            this.Rf7.BackColor = System.Drawing.Color.Black;
            this.Rf7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf7.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf7.ForeColor = System.Drawing.Color.White;
            this.Rf7.Location = new System.Drawing.Point(397, 6);
            this.Rf7.Name = "Rf7";
            this.Rf7.Size = new System.Drawing.Size(50, 25);
            this.Rf7.TabIndex = 461;
            this.Rf7.Tag = "";
            this.Rf7.UseVisualStyleBackColor = false;
            // 
            // Rf6
            // 
            this.Rf6.BackColor = System.Drawing.Color.Black;
            this.Rf6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf6.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf6.ForeColor = System.Drawing.Color.White;
            this.Rf6.Location = new System.Drawing.Point(345, 6);
            this.Rf6.Name = "Rf6";
            this.Rf6.Size = new System.Drawing.Size(50, 25);
            this.Rf6.TabIndex = 460;
            this.Rf6.Tag = "";
            this.Rf6.UseVisualStyleBackColor = false;
            // 
            // Rf5
            // 
            this.Rf5.BackColor = System.Drawing.Color.Black;
            this.Rf5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf5.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf5.ForeColor = System.Drawing.Color.White;
            this.Rf5.Location = new System.Drawing.Point(293, 6);
            this.Rf5.Name = "Rf5";
            this.Rf5.Size = new System.Drawing.Size(50, 25);
            this.Rf5.TabIndex = 459;
            this.Rf5.Tag = "";
            this.Rf5.UseVisualStyleBackColor = false;
            // 
            // Rf4
            // 
            this.Rf4.BackColor = System.Drawing.Color.Black;
            this.Rf4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf4.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf4.ForeColor = System.Drawing.Color.White;
            this.Rf4.Location = new System.Drawing.Point(241, 6);
            this.Rf4.Name = "Rf4";
            this.Rf4.Size = new System.Drawing.Size(50, 25);
            this.Rf4.TabIndex = 458;
            this.Rf4.Tag = "";
            this.Rf4.UseVisualStyleBackColor = false;
            // 
            // Rf3
            // 
            this.Rf3.BackColor = System.Drawing.Color.Black;
            this.Rf3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf3.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf3.ForeColor = System.Drawing.Color.White;
            this.Rf3.Location = new System.Drawing.Point(189, 6);
            this.Rf3.Name = "Rf3";
            this.Rf3.Size = new System.Drawing.Size(50, 25);
            this.Rf3.TabIndex = 457;
            this.Rf3.Tag = "";
            this.Rf3.UseVisualStyleBackColor = false;
            // 
            // Rf2
            // 
            this.Rf2.BackColor = System.Drawing.Color.Black;
            this.Rf2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf2.ForeColor = System.Drawing.Color.White;
            this.Rf2.Location = new System.Drawing.Point(137, 6);
            this.Rf2.Name = "Rf2";
            this.Rf2.Size = new System.Drawing.Size(50, 25);
            this.Rf2.TabIndex = 456;
            this.Rf2.Tag = "";
            this.Rf2.UseVisualStyleBackColor = false;
            // 
            // Rf1
            // 
            this.Rf1.BackColor = System.Drawing.Color.Black;
            this.Rf1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rf1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rf1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Rf1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rf1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf1.ForeColor = System.Drawing.Color.White;
            this.Rf1.Location = new System.Drawing.Point(85, 6);
            this.Rf1.Name = "Rf1";
            this.Rf1.Size = new System.Drawing.Size(50, 25);
            this.Rf1.TabIndex = 455;
            this.Rf1.Tag = "";
            this.Rf1.UseVisualStyleBackColor = false;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(304, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(127, 22);
            this.Head.TabIndex = 281;
            this.Head.Tag = "فاتورة صيانة";
            this.Head.Text = "Mentainance Invoice";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(701, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 24);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.panel2);
            this.Capx.Controls.Add(this.label15);
            this.Capx.Controls.Add(this.label6);
            this.Capx.Controls.Add(this.Deposit);
            this.Capx.Controls.Add(this.Ccar);
            this.Capx.Controls.Add(this.label14);
            this.Capx.Controls.Add(this.Ctype);
            this.Capx.Controls.Add(this.button6);
            this.Capx.Controls.Add(this.button2);
            this.Capx.Controls.Add(this.Curr);
            this.Capx.Controls.Add(this.Rate);
            this.Capx.Controls.Add(this.label10);
            this.Capx.Controls.Add(this.button4);
            this.Capx.Controls.Add(this.button3);
            this.Capx.Controls.Add(this.Descx);
            this.Capx.Controls.Add(this.Amount);
            this.Capx.Controls.Add(this.label9);
            this.Capx.Controls.Add(this.Stotal);
            this.Capx.Controls.Add(this.label11);
            this.Capx.Controls.Add(this.Stax);
            this.Capx.Controls.Add(this.label12);
            this.Capx.Controls.Add(this.Disc);
            this.Capx.Controls.Add(this.label13);
            this.Capx.Controls.Add(this.label4);
            this.Capx.Controls.Add(this.label2);
            this.Capx.Controls.Add(this.label8);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Controls.Add(this.label3);
            this.Capx.Controls.Add(this.label5);
            this.Capx.Controls.Add(this.label7);
            this.Capx.Controls.Add(this.label18);
            this.Capx.Location = new System.Drawing.Point(31, 29);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(671, 557);
            this.Capx.TabIndex = 556;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.Radio3);
            this.panel2.Controls.Add(this.Radio1);
            this.panel2.Location = new System.Drawing.Point(552, 95);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(109, 66);
            this.panel2.TabIndex = 626;
            // 
            // Radio3
            // 
            this.Radio3.ForeColor = System.Drawing.Color.White;
            this.Radio3.Location = new System.Drawing.Point(15, 42);
            this.Radio3.Name = "Radio3";
            this.Radio3.Size = new System.Drawing.Size(82, 19);
            this.Radio3.TabIndex = 1;
            this.Radio3.TabStop = true;
            this.Radio3.Tag = "للغير";
            this.Radio3.Text = "For Others";
            this.Radio3.UseVisualStyleBackColor = true;
            // 
            // Radio1
            // 
            this.Radio1.ForeColor = System.Drawing.Color.White;
            this.Radio1.Location = new System.Drawing.Point(15, 15);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new System.Drawing.Size(82, 19);
            this.Radio1.TabIndex = 0;
            this.Radio1.TabStop = true;
            this.Radio1.Tag = "للشركة";
            this.Radio1.Text = "For Us";
            this.Radio1.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(411, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 16);
            this.label15.TabIndex = 625;
            this.label15.Tag = "النوع";
            this.label15.Text = "Type";
            // 
            // Deposit
            // 
            this.Deposit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Deposit.Location = new System.Drawing.Point(482, 470);
            this.Deposit.Name = "Deposit";
            this.Deposit.Size = new System.Drawing.Size(109, 20);
            this.Deposit.TabIndex = 621;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(410, 470);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 20);
            this.label14.TabIndex = 622;
            this.label14.Tag = "دفعة";
            this.label14.Text = "Desposit";
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(474, 6);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(108, 24);
            this.Ctype.TabIndex = 620;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.MidnightBlue;
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.Location = new System.Drawing.Point(633, 443);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(28, 22);
            this.button6.TabIndex = 618;
            this.button6.Tag = "";
            this.button6.Text = "--";
            this.button6.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.MidnightBlue;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(564, 443);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 22);
            this.button2.TabIndex = 617;
            this.button2.Tag = "";
            this.button2.Text = "--";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(482, 444);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(77, 21);
            this.Curr.TabIndex = 614;
            // 
            // Rate
            // 
            this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rate.Location = new System.Drawing.Point(596, 444);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(34, 20);
            this.Rate.TabIndex = 615;
            this.Rate.Text = "1";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(410, 444);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 20);
            this.label10.TabIndex = 616;
            this.label10.Tag = "العملة";
            this.label10.Text = "Curr.";
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.MidnightBlue;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(213, 444);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(28, 22);
            this.button4.TabIndex = 613;
            this.button4.Tag = "";
            this.button4.Text = "--";
            this.button4.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.MidnightBlue;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(563, 418);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 22);
            this.button3.TabIndex = 612;
            this.button3.Tag = "";
            this.button3.Text = "--";
            this.button3.UseVisualStyleBackColor = false;
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.ForeColor = System.Drawing.Color.Black;
            this.Amount.Location = new System.Drawing.Point(115, 469);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(93, 21);
            this.Amount.TabIndex = 611;
            this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(15, 471);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 16);
            this.label9.TabIndex = 610;
            this.label9.Tag = "إجمالي";
            this.label9.Text = "Total";
            // 
            // Stotal
            // 
            this.Stotal.BackColor = System.Drawing.Color.White;
            this.Stotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stotal.ForeColor = System.Drawing.Color.Black;
            this.Stotal.Location = new System.Drawing.Point(115, 420);
            this.Stotal.Name = "Stotal";
            this.Stotal.Size = new System.Drawing.Size(93, 21);
            this.Stotal.TabIndex = 609;
            this.Stotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(15, 422);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 16);
            this.label11.TabIndex = 608;
            this.label11.Tag = "المجموع";
            this.label11.Text = "SubTotal";
            // 
            // Stax
            // 
            this.Stax.Location = new System.Drawing.Point(116, 445);
            this.Stax.Name = "Stax";
            this.Stax.Size = new System.Drawing.Size(91, 20);
            this.Stax.TabIndex = 607;
            this.Stax.TextChanged += new System.EventHandler(this.Stax_TextChanged);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(15, 446);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 16);
            this.label12.TabIndex = 606;
            this.label12.Tag = "ض بيع";
            this.label12.Text = "Stax";
            // 
            // Disc
            // 
            this.Disc.Location = new System.Drawing.Point(482, 419);
            this.Disc.Name = "Disc";
            this.Disc.Size = new System.Drawing.Size(77, 20);
            this.Disc.TabIndex = 605;
            this.Disc.TextChanged += new System.EventHandler(this.Disc_TextChanged);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(410, 421);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 16);
            this.label13.TabIndex = 604;
            this.label13.Tag = "خصم";
            this.label13.Text = "Discount";
            // 
            // minv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.ClientSize = new System.Drawing.Size(734, 649);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Csales);
            this.Controls.Add(this.Cstore);
            this.Controls.Add(this.Htotal);
            this.Controls.Add(this.Price);
            this.Controls.Add(this.Hours);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "minv";
            this.Text = "minv";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Cap.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.Capx.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components = null;
        /// <summary>
        /// Lowest ref shown on the quick buttons. It is set to max(ref) − 9 so the ten buttons
        /// cover the newest refs; for example, max 57 gives 48, and buttons 48 to 57 fill when the
        /// refs are contiguous.
        /// </summary>
        public int CurRef = 1;
       
        /// <summary>
        /// CalcTax converts the tax only while this is 0.
        /// </summary>
        private int ChkFlag = 0;
        /// <summary>
        /// Table used for the max(ref) lookups; it is "pinv" unless the form was built with type 3.
        /// </summary>
        public string Table = "pinv";
        public minv(int type,int car,string id)
        {
            Type = type.ToString();
            Id = id;
            // Id must be resolved before any query below, because each query concatenates it into
            // its SQL.
            if (Id == "") Id = DataAccess.ExecVal("select serial from enterprise where type=59", App.DataName);
            InitializeComponent();
            // With car 1 the grid starts lower and is shorter.
            if (car == 1)
            {
                Grid1.Top = 250;
                Grid1.Height = 195;
            }
            DataBase.FillType(Ccar, "3");
            Car = car;
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Save.Enabled = true;
            ShapGrid();
            // Pressing Enter in Stax or Disc turns a ratio below 1 into an amount.
            Stax.KeyPress += new KeyPressEventHandler(staxkey);
            Disc.KeyPress += new KeyPressEventHandler(disckey);
           
            if(Type=="3")Table="sinv";

            // Item order matters: index 0 is credit, 1 is cash and 2 is visa. Calc copies Amount
            // into Deposit only for index 1, and SaveRec stores the index itself as Itype.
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

            // Selecting index 0 fires Ctype_SelectedIndexChanged, which runs Calc on the still
            // empty form.
            Ctype.SelectedIndex = 0;
            // Editing a ref cell looks the item up, and double-clicking opens an item browser.
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);

            Grid1.DoubleClick += new EventHandler(gridclick);

            DataBase.FillType(Cstore, "1");
            DataBase.FillType(Csales, "13");

            Rf1.Click += new EventHandler(rfclick);
            Rf2.Click += new EventHandler(rfclick);
            Rf3.Click += new EventHandler(rfclick);
            Rf4.Click += new EventHandler(rfclick);
            Rf5.Click += new EventHandler(rfclick);
            Rf6.Click += new EventHandler(rfclick);
            Rf7.Click += new EventHandler(rfclick);
            Rf8.Click += new EventHandler(rfclick);
            Rf9.Click += new EventHandler(rfclick);
            Rf10.Click += new EventHandler(rfclick);

            // Newest ref for this Id; an empty result leaves the buttons blank and CurRef at 1.
            string s = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
            if (s != "")
            {
                CurRef = int.Parse(s) - 9; 
                LoadRefs();
            }

            // The radio is set before its handlers are attached, so this initial choice does not
            // trigger Check and reload the refs.
            if (Type == "1") Radio1.Checked = true; else Radio3.Checked = true;
            Radio1.CheckedChanged += new EventHandler(Check);
            Radio3.CheckedChanged += new EventHandler(Check);

        }
        /// <summary>
        /// Switching the radio switches Type and reloads the buttons from the matching table. Both
        /// radios raise CheckedChanged, so LoadRefs runs twice per switch.
        /// </summary>
        private void Check(object sender, EventArgs e)
        {
            if (Radio1.Checked) Type = "1"; else Type = "3";
            LoadRefs();
        }
        /// <summary>
        /// The form is cleared first, so an empty button just gives a blank form.
        /// </summary>
        private void rfclick(object sender, EventArgs e)
        {
            Clear();
            Button b = (Button)sender;
            if (b.Text != "") GetRec(b.Text);
        }
        /// <summary>
        /// Fills Rf1 to Rf10 with refs at or above CurRef, ascending, from pinv or from sinv when
        /// Type is "3". All ten are blanked first so stale refs do not remain.
        /// </summary>
        private void LoadRefs()
        {
            string tb = "pinv";
            if (Type == "3") tb = "sinv";
            Rf1.Text = ""; Rf2.Text = ""; Rf3.Text = ""; Rf4.Text = ""; Rf5.Text = ""; Rf6.Text = "";
            Rf7.Text = ""; Rf8.Text = ""; Rf9.Text = ""; Rf10.Text = "";

            int y = 0;

            List<List<string>> dr = DataAccess.ExecQuary("select ref from " + tb + " where id=" + Id +" and ref>="+ CurRef+" order by ref", App.TransName);
            // Data starts at row 1 of the query result, as elsewhere in this form.
            for (int e = 1; e < dr.Count; e++)
            {
                if (dr[e][0] != "")
                {
                    y++;
                    if (y > 10) return;
                    // The button is chosen by the row index e and not by the count y, so a row
                    // with an empty ref leaves its button blank, and rows past index 10 match no
                    // case.
                    switch (e)
                    {
                        case 1:
                            Rf1.Text = dr[e][0];
                            break;
                        case 2:
                            Rf2.Text = dr[e][0];
                            break;
                        case 3:
                            Rf3.Text = dr[e][0];
                            break;
                        case 4:
                            Rf4.Text = dr[e][0];
                            break;
                        case 5:
                            Rf5.Text = dr[e][0];
                            break;
                        case 6:
                            Rf6.Text = dr[e][0];
                            break;
                        case 7:
                            Rf7.Text = dr[e][0];
                            break;
                        case 8:
                            Rf8.Text = dr[e][0];
                            break;
                        case 9:
                            Rf9.Text = dr[e][0];
                            break;
                        case 10:
                            Rf10.Text = dr[e][0];
                            break;

                    }
                }
            }
        }
        /// <summary>
        /// Opens the browser modally, then reads App.Choices. Each choice becomes a row with its
        /// serial in the row Tag and a quantity of 1, and its price comes from Item.GetPrice for
        /// the current Type.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            keybro frm = new keybro("2", "enterprise");
            frm.ShowDialog();
            for (int u = 0; u < App.Choices.Count; u++)
            {
                int v = Grid1.Rows.Add();
                Grid1.Rows[v].Tag = App.Choices[u].Serial;
                Grid1.Rows[v].Cells[0].Value = App.Choices[u].Ref;
                Grid1.Rows[v].Cells[1].Value = App.Choices[u].Descx;
                Grid1.Rows[v].Cells[2].Value = Item.GetPrice(App.Choices[u], int.Parse(Type));
                Grid1.Rows[v].Cells[3].Value = "1";
            }

            Calc();
        }
        /// <summary>
        /// After an edit in the ref column, the row is filled from Item.GetByRef(ref, 3). The
        /// serial goes into the row Tag, which SaveRec later stores as the item, and the quantity
        /// is reset to 1.
        /// </summary>
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 & Grid1.CurrentCell.Value != null)
            {
                Item frm = Item.GetByRef(Grid1.CurrentCell.Value.ToString(), 3);
                Grid1.CurrentRow.Tag = frm.Serial;
                Grid1.CurrentRow.Cells[1].Value = frm.Descx;
                Grid1.CurrentRow.Cells[2].Value = frm.Price;
                Grid1.CurrentRow.Cells[3].Value = "1";
            }
            Calc();
        }
        /// <summary>
        /// Only runs when both tax and subtotal are present, so there is a base to multiply.
        /// </summary>
        private void staxkey(object sender, KeyPressEventArgs e)
        {
            if (Stax.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
            {
                CalcTax();
            }
        }
        private void disckey(object sender, KeyPressEventArgs e)
        {
            if (Disc.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
            {
                CalcDisc();
            }
        }
        /// <summary>
        /// A value below 1 is read as a rate on the subtotal less the discount. For example, Stotal
        /// 200, Disc 20 and Stax 0.14 give 0.14 × 180 = 25.2. Values of 1 or more stay as amounts,
        /// and parse failures are ignored. Writing Stax fires Stax_TextChanged, which runs Calc
        /// again.
        /// </summary>
        private void CalcTax()
        {
            if (ChkFlag == 0)
            {
                try
                {
                    // 1st Check if Tax is Ratio Or Amount
                    double Rt = double.Parse(Stax.Text);
                    if (Rt < 1)
                    {
                        double d = 0;
                        if (Disc.Text != "") d = double.Parse(Disc.Text);
                        double e = double.Parse(Stotal.Text) - d;
                        Stax.Text = (Rt * e).ToString(App.Format);
                    }

                }
                catch (Exception)
                {
                }
            }

        }
        /// <summary>
        /// A value below 1 is a rate on the subtotal; for example, Stotal 200 and Disc 0.1 give 20.
        /// An amount below 1 therefore cannot be entered. Nothing changes unless both fields parse.
        /// </summary>
        private void CalcDisc()
        {
            // 1st Check if Disc is Ratio Or Amount
            double Rt;
            double d;
            if (double.TryParse(Disc.Text, out Rt) && Rt < 1 && double.TryParse(Stotal.Text, out d))
            {
                double e = (d * Rt);
                Disc.Text = e.ToString(App.Format);
            }

        }
        /// <summary>
        /// Column order and names (ref, descx, price, qty, total) must stay fixed, because other
        /// methods address cells by index 0 to 4 and by these names.
        /// </summary>
        private void ShapGrid()
        {
            if (App.Lang == 0)
            {
                int f = Grid1.Columns.Add("ref", "كود"); Grid1.Columns[f].Width = 80;
                f = Grid1.Columns.Add("descx", "إسم"); Grid1.Columns[f].Width = 300; Grid1.Columns[f].ReadOnly = true;
                f = Grid1.Columns.Add("price", "سعر"); Grid1.Columns[f].Width = 80;
                f = Grid1.Columns.Add("qty", "كمية"); Grid1.Columns[f].Width = 70;
                f = Grid1.Columns.Add("total", "إجمالي"); Grid1.Columns[f].Width = 80;

            }
            else
            {
                int f = Grid1.Columns.Add("ref", "Ref"); Grid1.Columns[f].Width = 80;
                f = Grid1.Columns.Add("descx", "Name"); Grid1.Columns[f].Width = 300; Grid1.Columns[f].ReadOnly = true;
                f = Grid1.Columns.Add("price", "Price"); Grid1.Columns[f].Width = 80;
                f = Grid1.Columns.Add("qty", "Qty"); Grid1.Columns[f].Width = 70;
                f = Grid1.Columns.Add("total", "Total"); Grid1.Columns[f].Width = 80;

            }
        }

        /// <summary>
        /// Setting Pcode to empty fires Pcode_TextChanged, which also clears its Tag and the payee
        /// description. Several assignments here fire Calc. The store, sales, currency and type
        /// combos keep their selections.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Pcode.Text = "";
            Edate.Value = DateTime.Now;
            Ccar.SelectedIndex = -1;
            Descx.Text = "";
            Hours.Text = "";
            Htotal.Text = "";
            Stotal.Text = "";
            Disc.Text = "";
            Stax.Text = "";
            Rate.Text = "1";
            Amount.Text = "";
            Deposit.Text = "";
            Grid1.Rows.Clear();
        }
        private void Hours_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Price_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Htotal_TextChanged(object sender, EventArgs e)
        {

        }

        private void Disc_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Stax_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }
        /// <summary>
        /// The labour total is computed first, and a parse failure there leaves Htotal unchanged
        /// and Tot at 0. The last grid row is skipped as the new-row entry. For example, 2 h × 50 =
        /// 100, plus a row of 30 × 3 = 90, gives Stotal 190; Disc 10 and Stax 25 then give Amount
        /// 205.
        /// </summary>
        private void Calc()
        {
            double Hr=0;
            double Pr = 0;
            double Tot = 0;
            try
            {
                Hr = double.Parse(Hours.Text);
                Pr = double.Parse(Price.Text);
                Tot = Hr * Pr;
                Htotal.Text = Tot.ToString(App.Format);
            }
            catch (Exception) { }
            try
            {
                    // A row before the last with an empty price or quantity throws, and the catch
                    // then blanks Stotal and Amount, which CheckData rejects.
                    for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                    {
                        Grid1.Rows[i].Cells[4].Value = (double.Parse(Grid1.Rows[i].Cells[2].Value.ToString()) * double.Parse(Grid1.Rows[i].Cells[3].Value.ToString())).ToString(App.Format);
                        Tot = Tot + double.Parse(Grid1.Rows[i].Cells[4].Value.ToString());
                    }
                    // The subtotal includes the labour total.
                    Stotal.Text = Tot.ToString(App.Format);
                    if (Disc.Text != "") Tot = Tot - double.Parse(Disc.Text);
                    else Disc.Text = "";
                    if (Stax.Text != "") Tot = Tot + double.Parse(Stax.Text);
                    else Stax.Text = "";
                    Amount.Text =  Tot.ToString(App.Format);
                    // For cash (index 1) the deposit is the full amount; for any other type it is
                    // "0".
                    if (Ctype.SelectedIndex == 1) Deposit.Text = Amount.Text;
                    else Deposit.Text = "0";
            }
            catch (Exception)
            {
                Stotal.Text = "";
                Amount.Text = "";
            }
            
        }
        /// <summary>
        /// Builds the invoice, with the labour line always placed first as item "9999991", even
        /// when its hours are 0.
        /// </summary>
        private void SaveRec()
        {

            Invoice x = new Invoice(int.Parse(Type), App.TransName,"");
            // Empty labour fields become "0" so the labour line carries numbers; each change also
            // fires Calc.
            if (Hours.Text == "") Hours.Text = "0";
            if (Price.Text == "") Price.Text = "0";
            if (Htotal.Text == "") Htotal.Text = "0";
            
            ItemDets l = new ItemDets();
            l.Item = "9999991";
            l.Descx = Descx.Text;
            l.Qty = Hours.Text;
            l.Price = Price.Text;
            l.Total = Htotal.Text;
            x.Items.Add(l);

            x.Sales = DataBase.GetComboSelection(Csales);
            x.Store = DataBase.GetComboSelection(Cstore);
         
            x.Comment = Descx.Text;
            x.Deposit = Deposit.Text;
            // Rows with an empty ref cell are skipped, which includes the new-row entry. Kept rows
            // must have a Tag, which gride, gridclick or the preview load sets.
            for (int a = 0; a < Grid1.Rows.Count; a++)
            {
                if (Grid1.Rows[a] != null)
                {
                    if (Grid1.Rows[a].Cells[0].Value != null)
                    {
                        if (Grid1.Rows[a].Cells[0].Value.ToString() != "")
                        {
                            ItemDets ent = new ItemDets();
                            ent.Item = Grid1.Rows[a].Tag.ToString();
                            ent.Iref = Grid1.Rows[a].Cells[0].Value.ToString();
                            ent.Descx = Grid1.Rows[a].Cells[1].Value.ToString();
                            ent.Price = Grid1.Rows[a].Cells[2].Value.ToString();
                            ent.Qty = Grid1.Rows[a].Cells[3].Value.ToString();
                            ent.Total = Grid1.Rows[a].Cells[4].Value.ToString();
                            x.Items.Add(ent);
                        }
                    }
                }
            }
                // The combo index is stored as the type, and GetRec restores it with int.Parse.
                x.Itype = Ctype.SelectedIndex.ToString();

                // The date text is parsed back and reformatted with App.DateFormat.
                x.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
                x.Ref = Reference.Text;
                x.Id = Id;
                // Payee is set only when Pcode resolved to a serial.
                if (Pcode.Tag != null) x.Payee = Pcode.Tag.ToString();
                x.Pdesc = Pdescription.Text;
                x.Store = DataBase.GetComboSelection(Cstore);
                x.Total = Stotal.Text;
                if (Disc.Text != "") x.Discv = Disc.Text;
                if (Stax.Text != "") x.Staxv = Stax.Text;
                x.Amount = Amount.Text;
                if (Curr.SelectedIndex != -1) x.Curr = DataBase.GetComboSelection(Curr);
                if (Rate.Text != "") x.Rate = Rate.Text;

                int ck = 0;
                for (int a = 0; a < x.Items.Count; a++)
                {
                    // The labour line may have no hours when the invoice has items; it is kept so
                    // the invoice stays marked as a maintenance invoice.
                    if (x.Items[a].Item == "9999991" && x.Items.Count > 1) continue;
                    // For example, a labour-only invoice with Hours "0" shows the message and is
                    // not saved. With one item of quantity 2, the labour line is skipped and the
                    // item passes.
                    if (x.Items[a].Qty == "0" || x.Items[a].Qty == "")
                    {
                        string s = "خطأ بالكمبة";
                        if (App.Lang == 1) s = "Invalid Quamtity";
                        MessageBox.Show(s);
                        ck = 1;
                        break;
                    }
                }

                if (ck == 0)
                {
                    // For a numeric reference, the cash voucher ref linked to this invoice and
                    // App.CurInvId is looked up and passed to Save; it is empty for a new invoice.
                    string cashno = "";
                    long invNo;
                    if (Reference.Text != "" && long.TryParse(Reference.Text, out invNo))
                    {
                        string tbl = "cashout";
                        if (Type == "3") tbl = "cashin";
                        cashno = DataAccess.ExecVal("select ref from " + tbl + " where inv=" + invNo.ToString() + " and invid=" + App.CurInvId, App.TransName);
                    }
                    // The car selection travels in Other, and GetRec treats "0" as no car.
                    if (Ccar.SelectedIndex != -1 ) x.Other = DataBase.GetComboSelection(Ccar);
                    x.Save(cashno, App.CurCashId);
                    // Reference shows whatever ref Save left in x.
                    Reference.Text = x.Ref;
                }
                // The buttons are refreshed whether or not the quantity check passed.
                string _s = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                if (_s != "")
                {
                    CurRef = int.Parse(_s) - 9; LoadRefs();
                }
            }

        /// <summary>
        /// Calc runs first so Amount matches the fields that CheckData inspects.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Calc();
            if (CheckData()) SaveRec();
        }
        /// <summary>
        /// A car or a resolved payee is required, and Amount must be non-empty. Calc blanks Amount
        /// when a grid row fails to parse.
        /// </summary>
        private bool CheckData()
        {
            bool ret = true;
            if (Ccar.SelectedIndex == -1 & Pcode.Tag==null)
            {
                string s = "Choose Client";
                if (App.Lang == 0) s = "إختار العميل";
                ret = false;
                MessageBox.Show(s);
            }
            if (ret && Amount.Text == "")
            {
                string s = "Invalid value";
                if (App.Lang == 0) s = "قيمة غير صحيحة";
                ret = false;
                MessageBox.Show(s);
            }
            return ret;
        }
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// Searchd writes the chosen ref into the hidden TextBox x. Type 2 searches rpinv, 3 sinv,
        /// 4 rsinv, and any other type pinv.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            TextBox x = new TextBox();
            string s = "pinv";
            switch (Type)
            {
                case "2": s = "rpinv"; break;
                case "3": s = "sinv"; break;
                case "4": s = "rsinv"; break;
            }
            Searchd frm = new Searchd(s, Id, x);
            frm.ShowDialog();
            if (x.Text != "")
            {
                GetRec(x.Text);
            }

        }
        /// <summary>
        /// Setting Disc, Stax and Ctype fires Calc, which can replace the stored subtotal and
        /// amount with recomputed ones.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            Invoice x = new Invoice(int.Parse(Type), App.TransName,"");
            x.GetTrans(rf, Id);
            // Fields are filled only when the invoice was found.
            if (x.Ref != "" & x.Ref != null)
            {
                // Reference is filled before Pcode, so the Pcode_TextChanged fired below sees a
                // reference and skips the preview prompt.
                Reference.Text = x.Ref;
                Edate.Text = DateTime.Parse(x.Date).ToString(App.DateFormat);

                // Setting Pcode.Text fires Pcode_TextChanged, which fills the payee Tag and
                // description.
                Item sup = Item.GetBySerial(x.Payee);
                Pcode.Text = sup.Ref;

                if (x.Other != "0") DataBase.SetComboSelection(Ccar, x.Other);
                DataBase.SetComboSelection(Curr, x.Curr);
                DataBase.SetComboSelection(Cstore, x.Store);
                DataBase.SetComboSelection(Csales, x.Sales);
                Rate.Text = x.Rate;
                for (int d = 0; d < x.Items.Count; d++)
                {
                    // The labour line goes to the labour fields, and every other item becomes a
                    // grid row.
                    if (x.Items[d].Item == "9999991")
                    {
                        Hours.Text = x.Items[d].Qty;
                        Price.Text = x.Items[d].Price;
                        Htotal.Text = x.Items[d].Total;
                        Descx.Text = x.Items[d].Descx;
                    }
                    else
                    {

                        int rd = Grid1.Rows.Add();
                        Grid1.Rows[rd].Tag = x.Items[d].Item;
                        Grid1.Rows[rd].Cells[0].Value = x.Items[d].Iref;
                        Grid1.Rows[rd].Cells[1].Value = x.Items[d].Descx;
                        Grid1.Rows[rd].Cells[2].Value = x.Items[d].Price;
                        Grid1.Rows[rd].Cells[3].Value = x.Items[d].Qty;
                        Grid1.Rows[rd].Cells[4].Value = x.Items[d].Total;
                    }
                }
                Stotal.Text = x.Total;
                Disc.Text = x.Discv;
                Stax.Text = x.Staxv;
                Amount.Text = x.Amount;
                if (x.Itype != "") Ctype.SelectedIndex = int.Parse(x.Itype);
            }
        }

        /// <summary>
        /// Delete runs only when Reference is filled and Wind.Assert() returns true. Afterwards the
        /// form is cleared and the buttons are reloaded from the new max(ref).
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Reference.Text != "" & Wind.Assert())
            {
                Delete.Enabled = false;
                Business.DeleteInvoice(Reference.Text, Id, 3,0,"0");
                Clear();
                Delete.Enabled = true;
                    string s = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                if (s != "")
                {
                    CurRef = int.Parse(s) - 9; 
                    LoadRefs();
                }
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Tag holds the payee serial and is cleared first, so an unknown code leaves it null. For
        /// a new invoice with a known payee, the user may load that payee's latest mexec record.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pcode.Tag = null;
            Pdescription.Text = "";
            Item x;
            if (Pcode.Text != "")
            {
                // An empty description counts as not found.
                x = Item.GetByRef(Pcode.Text, 0);
                if (x.Descx != "")
                {
                    Pcode.Tag = x.Serial;
                    Pdescription.Text = x.Descx;
                }
            }

            if (Reference.Text == "" & Pcode.Tag != null)
            {
                string rr = DataAccess.ExecVal("select max(ref) from mexec where payee=" + Pcode.Tag.ToString(), App.TransName );
                if (rr != "")
                {
                    string d="هل تريد تحميل المقايسة";
                    if(App.Lang==1)d="Load Preview ?";
                    DialogResult s=MessageBox.Show(d,"",MessageBoxButtons.YesNo);
                    if(s.ToString()=="Yes")
                    {
                        // The first data row of the header supplies hours, price, description and
                        // salesperson.
                        List<List<string>> dr = DataAccess.ExecQuary("select hours,price,workd,person from mexec where ref=" + rr, App.TransName);
                        if (dr.Count > 1)
                        {
                            Hours.Text = dr[1][0];
                            Price.Text = dr[1][1];
                            Descx.Text = dr[1][2];
                            DataBase.SetComboSelection(Csales,dr[1][3]);
                        }
                        // Each detail row is added to the grid with item data looked up by serial
                        // and price, quantity and total from the record.
                        dr = DataAccess.ExecQuary("select item,price,qty,total from mexecd where ref=" + rr, App.TransName);
                        for (int q = 1; q < dr.Count; q++)
                        {
                            int r = Grid1.Rows.Add();
                            x = Item.GetBySerial(dr[q][0]);
                            Grid1.Rows[r].Tag = x.Serial;
                            Grid1.Rows[r].Cells["ref"].Value = x.Ref;
                            Grid1.Rows[r].Cells["descx"].Value = x.Descx;
                            Grid1.Rows[r].Cells["price"].Value = dr[q][1];
                            Grid1.Rows[r].Cells["qty"].Value = dr[q][2];
                            Grid1.Rows[r].Cells["total"].Value = dr[q][3];
                        }
                        Calc();
                    }
                }
            }

        }

        /// <summary>
        /// The layout file depends on the language. In demo mode only the license text is shown;
        /// otherwise the report gets Prep as its data callback.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string f = "aminv.xml";
            if (App.Lang == 1) f = "emnv.xml";
            if (App.Demo == 1) { MessageBox.Show(App.LicenseTxt); }
            else
            {
                prnt frm = new prnt(f, new adddata(Prep));
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
        }
        /// <summary>
        /// Pushes the header fields, one list per grid row in column order, then the summary and
        /// footer values. Each row before the last must have all five cells filled, because each
        /// value is read with ToString.
        /// </summary>
        private void Prep(PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Payee", Pdescription.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Store", Cstore.Text);
            pr.SetVal("RepHeader", "Hours", Hours.Text);
            pr.SetVal("RepHeader", "Price", Price.Text);
            pr.SetVal("RepHeader", "Tot", Htotal.Text);
            string tav = "إلي";
            if (App.Lang == 1) tav = "To";
            // For example, code 1001 and name N give "  To : 1001", a line break, then "  N".
            string bill = "  " + tav + " : " + Pcode.Text + "\r\n  " + Pdescription.Text;
            pr.SetVal("RepHeader", "Bill", bill);
            pr.SetVal("RepHeader", "Address", Descx.Text);

            for (int g = 0; g < Grid1.Rows.Count - 1; g++)
            {
                List<string> x = new List<string>();
                x.Add(Grid1.Rows[g].Cells[0].Value.ToString());
                x.Add(Grid1.Rows[g].Cells[1].Value.ToString());
                x.Add(Grid1.Rows[g].Cells["price"].Value.ToString());
                x.Add(Grid1.Rows[g].Cells["qty"].Value.ToString());
                x.Add(Grid1.Rows[g].Cells["total"].Value.ToString());
                pr.Dvalues.Add(x);
            }
            pr.SetVal("Sumery", "Total", Stotal.Text);
            pr.SetVal("Sumery", "Disc", Disc.Text);
            pr.SetVal("Sumery", "Tax", Stax.Text);
            pr.SetVal("Sumery", "Amount", Amount.Text);
            pr.SetVal("Sumery", "Deposit", Deposit.Text);


            pr.SetVal("Footer", "Total", Stotal.Text);
            pr.SetVal("Footer", "Disc", Disc.Text);
            pr.SetVal("Footer", "Tax", Stax.Text);
            pr.SetVal("Footer", "Amount", Amount.Text);

            pr.SetVal("Footer", "Deposit", Deposit.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// The browser filter is "5" for type 3 and "4" otherwise. The first choice's ref goes into
        /// Pcode, which fires Pcode_TextChanged to resolve the payee.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            string v = "4"; if (Type == "3") v = "5";
            keybro frm = new keybro(v, "enterprise");
            frm.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }

        }

        /// <summary>
        /// Recalculates so Deposit follows the cash choice.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calc();
        }
    }
}
