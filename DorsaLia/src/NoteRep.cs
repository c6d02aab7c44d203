/*
 * The form builds a notes report from a chosen report kind and a set of filter buttons. Each
 * filter keeps its chosen serial in its Tag and its description in its Text. The Choices, Calender
 * and Months dialogs receive the buttons themselves, and the keybro browser returns its pick
 * through App.Choices. RepGo calls Go, which reads every Tag, has Business fill RepGrid and sums
 * one column into Total. Print and Excel work from whatever Go last put in the grid, and
 * double-clicking a row opens that note in the notes form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DorsaLia
{
    /// <summary>
    /// Report form listing receipt and delivery notes and their returns, summary for tags 1 to 4 or
    /// itemised for 5 to 8. Filter values are read from each button's Tag, and null means
    /// unfiltered.
    /// </summary>
    public class NoteRep : Form
    {
        #region Declarations
        /// <summary>
        /// Designer container. Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Panel panel2;
        private Label Discount;
        private Label label13;
        private Panel panel1;
        private Button RepExcel;
        private Button Options;
        private Button RepPrint;
        private Button RepGo;
        private Panel Chop;
        private Label label12;
        private Button Item;
        private Label label3;
        private Button Store;
        private Label label9;
        private Button Ptype;
        private Label label6;
        private Button User;
        private Label label2;
        private Label label1;
        private Button Payee;
        private Button Unit;
        private Button Type;
        private Label label5;
        private Label Total;
        private Label label4;
        private Button Month;
        private DataGridView RepGrid;
        private Label label11;
        private Button Edate;
        private Label label10;
        private Button Sdate;
        private LinkLabel Cls;
        public Label Head;

        /// <summary>
        /// The eight report kinds offered by the Type button. The chosen item's Serial becomes
        /// Type.Tag, which Go, shownote and RepPrint all parse.
        /// </summary>
        private List<Item> Chos;
        /// <summary>
        /// Units offered by the Unit button. For users other than "99999" the constructor replaces
        /// it with a single entry.
        /// </summary>
        private List<Item> Ids;
        /// <summary>
        /// Users offered by the User filter, loaded once in the constructor.
        /// </summary>
        private List<Item> Users;
        /// <summary>
        /// Delivery types for the Ptype filter, with one entry tagged "1" and one tagged "0".
        /// </summary>
        private List<Item> PTypes;
        /// <summary>
        /// Stores offered by the Store filter, loaded once in the constructor.
        /// </summary>
        private List<Item> Stores;

        #endregion
        #region Designer
        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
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
        /// Builds the layout. Chop starts 2 pixels high, so the filter buttons inside it stay
        /// hidden until Options grows it. RepGrid is read-only and selects whole rows, one at a
        /// time.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.panel2 = new Panel();
            this.Discount = new Label();
            this.label13 = new Label();
            this.panel1 = new Panel();
            this.RepExcel = new Button();
            this.Options = new Button();
            this.RepPrint = new Button();
            this.RepGo = new Button();
            this.Chop = new Panel();
            this.label12 = new Label();
            this.Item = new Button();
            this.label3 = new Label();
            this.Store = new Button();
            this.label9 = new Label();
            this.Ptype = new Button();
            this.label6 = new Label();
            this.User = new Button();
            this.label2 = new Label();
            this.label1 = new Label();
            this.Payee = new Button();
            this.Unit = new Button();
            this.Type = new Button();
            this.label5 = new Label();
            this.Total = new Label();
            this.label4 = new Label();
            this.Month = new Button();
            this.RepGrid = new DataGridView();
            this.label11 = new Label();
            this.Edate = new Button();
            this.label10 = new Label();
            this.Sdate = new Button();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Chop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RepGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DarkGray;
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(800, 600);
            this.Cap.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Discount);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.Chop);
            this.panel2.Controls.Add(this.Type);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.Total);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Month);
            this.panel2.Controls.Add(this.RepGrid);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.Edate);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.Sdate);
            this.panel2.Location = new Point(27, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(745, 544);
            this.panel2.TabIndex = 474;
            // 
            // Discount
            // 
            this.Discount.BackColor = Color.White;
            this.Discount.BorderStyle = BorderStyle.FixedSingle;
            this.Discount.ForeColor = Color.Black;
            this.Discount.Location = new Point(428, 513);
            this.Discount.Name = "Discount";
            this.Discount.Size = new Size(94, 24);
            this.Discount.TabIndex = 500;
            this.Discount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label13.ForeColor = Color.White;
            this.label13.Location = new Point(323, 517);
            this.label13.Name = "label13";
            this.label13.Size = new Size(84, 18);
            this.label13.TabIndex = 499;
            this.label13.Tag = "خصم";
            this.label13.Text = "Discount";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RepExcel);
            this.panel1.Controls.Add(this.Options);
            this.panel1.Controls.Add(this.RepPrint);
            this.panel1.Controls.Add(this.RepGo);
            this.panel1.Location = new Point(394, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(345, 64);
            this.panel1.TabIndex = 498;
            // 
            // RepExcel
            // 
            this.RepExcel.BackColor = Color.DarkGray;
            this.RepExcel.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepExcel.FlatAppearance.BorderColor = Color.DimGray;
            this.RepExcel.FlatAppearance.MouseOverBackColor = Color.Black;
            this.RepExcel.FlatStyle = FlatStyle.Flat;
            this.RepExcel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.RepExcel.ForeColor = Color.White;
            this.RepExcel.Location = new Point(174, 8);
            this.RepExcel.Name = "RepExcel";
            this.RepExcel.Size = new Size(80, 46);
            this.RepExcel.TabIndex = 478;
            this.RepExcel.Tag = "إكسيل";
            this.RepExcel.Text = "Excel";
            this.RepExcel.UseVisualStyleBackColor = false;
            this.RepExcel.Click += new EventHandler(this.RepExcel_Click);
            // 
            // Options
            // 
            this.Options.BackColor = Color.DarkGray;
            this.Options.BackgroundImageLayout = ImageLayout.Stretch;
            this.Options.FlatAppearance.BorderColor = Color.DimGray;
            this.Options.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Options.FlatStyle = FlatStyle.Flat;
            this.Options.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Options.ForeColor = Color.White;
            this.Options.Location = new Point(258, 8);
            this.Options.Name = "Options";
            this.Options.Size = new Size(80, 46);
            this.Options.TabIndex = 497;
            this.Options.Tag = "إختيار";
            this.Options.Text = "Options";
            this.Options.UseVisualStyleBackColor = false;
            this.Options.Click += new EventHandler(this.Options_Click);
            // 
            // RepPrint
            // 
            this.RepPrint.BackColor = Color.DarkGray;
            this.RepPrint.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepPrint.FlatAppearance.BorderColor = Color.DimGray;
            this.RepPrint.FlatAppearance.MouseOverBackColor = Color.Black;
            this.RepPrint.FlatStyle = FlatStyle.Flat;
            this.RepPrint.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.RepPrint.ForeColor = Color.White;
            this.RepPrint.Location = new Point(90, 8);
            this.RepPrint.Name = "RepPrint";
            this.RepPrint.Size = new Size(80, 46);
            this.RepPrint.TabIndex = 477;
            this.RepPrint.Tag = "طباعة";
            this.RepPrint.Text = "Print";
            this.RepPrint.UseVisualStyleBackColor = false;
            this.RepPrint.Click += new EventHandler(this.RepPrint_Click);
            // 
            // RepGo
            // 
            this.RepGo.BackColor = Color.DarkGray;
            this.RepGo.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = Color.DimGray;
            this.RepGo.FlatAppearance.MouseOverBackColor = Color.Black;
            this.RepGo.FlatStyle = FlatStyle.Flat;
            this.RepGo.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.RepGo.ForeColor = Color.White;
            this.RepGo.Location = new Point(6, 8);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new Size(80, 46);
            this.RepGo.TabIndex = 476;
            this.RepGo.Tag = "موافق";
            this.RepGo.Text = "Go";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new EventHandler(this.RepGo_Click);
            // 
            // Chop
            // 
            this.Chop.Controls.Add(this.label12);
            this.Chop.Controls.Add(this.Item);
            this.Chop.Controls.Add(this.label3);
            this.Chop.Controls.Add(this.Store);
            this.Chop.Controls.Add(this.label9);
            this.Chop.Controls.Add(this.Ptype);
            this.Chop.Controls.Add(this.label6);
            this.Chop.Controls.Add(this.User);
            this.Chop.Controls.Add(this.label2);
            this.Chop.Controls.Add(this.label1);
            this.Chop.Controls.Add(this.Payee);
            this.Chop.Controls.Add(this.Unit);
            this.Chop.Location = new Point(2, 74);
            this.Chop.Name = "Chop";
            this.Chop.Size = new Size(741, 2);
            this.Chop.TabIndex = 496;
            // 
            // label12
            // 
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(252, 44);
            this.label12.Name = "label12";
            this.label12.Size = new Size(63, 16);
            this.label12.TabIndex = 501;
            this.label12.Tag = "الصنف";
            this.label12.Text = "Item";
            // 
            // Item
            // 
            this.Item.BackColor = Color.DarkGray;
            this.Item.BackgroundImageLayout = ImageLayout.Stretch;
            this.Item.FlatAppearance.BorderColor = Color.DimGray;
            this.Item.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Item.FlatStyle = FlatStyle.Flat;
            this.Item.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Item.ForeColor = Color.White;
            this.Item.Location = new Point(332, 38);
            this.Item.Name = "Item";
            this.Item.Size = new Size(152, 29);
            this.Item.TabIndex = 500;
            this.Item.Tag = "";
            this.Item.UseVisualStyleBackColor = false;
            this.Item.Click += new EventHandler(this.Item_Click);
            // 
            // label3
            // 
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(503, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 16);
            this.label3.TabIndex = 498;
            this.label3.Tag = "المخزن";
            this.label3.Text = "Store";
            // 
            // Store
            // 
            this.Store.BackColor = Color.DarkGray;
            this.Store.BackgroundImageLayout = ImageLayout.Stretch;
            this.Store.FlatAppearance.BorderColor = Color.DimGray;
            this.Store.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Store.FlatStyle = FlatStyle.Flat;
            this.Store.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Store.ForeColor = Color.White;
            this.Store.Location = new Point(571, 5);
            this.Store.Name = "Store";
            this.Store.Size = new Size(146, 29);
            this.Store.TabIndex = 499;
            this.Store.Tag = "";
            this.Store.UseVisualStyleBackColor = false;
            this.Store.Click += new EventHandler(this.Store_Click);
            // 
            // label9
            // 
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(503, 44);
            this.label9.Name = "label9";
            this.label9.Size = new Size(63, 16);
            this.label9.TabIndex = 496;
            this.label9.Tag = "النوع";
            this.label9.Text = "Type";
            // 
            // Ptype
            // 
            this.Ptype.BackColor = Color.DarkGray;
            this.Ptype.BackgroundImageLayout = ImageLayout.Stretch;
            this.Ptype.FlatAppearance.BorderColor = Color.DimGray;
            this.Ptype.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Ptype.FlatStyle = FlatStyle.Flat;
            this.Ptype.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Ptype.ForeColor = Color.White;
            this.Ptype.Location = new Point(571, 37);
            this.Ptype.Name = "Ptype";
            this.Ptype.Size = new Size(146, 29);
            this.Ptype.TabIndex = 497;
            this.Ptype.Tag = "";
            this.Ptype.UseVisualStyleBackColor = false;
            this.Ptype.Click += new EventHandler(this.Ptype_Click);
            // 
            // label6
            // 
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(252, 10);
            this.label6.Name = "label6";
            this.label6.Size = new Size(74, 16);
            this.label6.TabIndex = 492;
            this.label6.Tag = "User";
            this.label6.Text = "Sales";
            // 
            // User
            // 
            this.User.BackColor = Color.DarkGray;
            this.User.BackgroundImageLayout = ImageLayout.Stretch;
            this.User.FlatAppearance.BorderColor = Color.DimGray;
            this.User.FlatAppearance.MouseOverBackColor = Color.Black;
            this.User.FlatStyle = FlatStyle.Flat;
            this.User.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.User.ForeColor = Color.White;
            this.User.Location = new Point(331, 5);
            this.User.Name = "User";
            this.User.Size = new Size(152, 29);
            this.User.TabIndex = 491;
            this.User.Tag = "";
            this.User.UseVisualStyleBackColor = false;
            this.User.Click += new EventHandler(this.User_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(7, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 16);
            this.label2.TabIndex = 480;
            this.label2.Tag = "كود";
            this.label2.Text = "Code";
            // 
            // label1
            // 
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(7, 45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(63, 16);
            this.label1.TabIndex = 479;
            this.label1.Tag = "الوحدة";
            this.label1.Text = "Unit";
            // 
            // Payee
            // 
            this.Payee.BackColor = Color.DarkGray;
            this.Payee.BackgroundImageLayout = ImageLayout.Stretch;
            this.Payee.FlatAppearance.BorderColor = Color.DimGray;
            this.Payee.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Payee.FlatStyle = FlatStyle.Flat;
            this.Payee.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Payee.ForeColor = Color.White;
            this.Payee.Location = new Point(76, 4);
            this.Payee.Name = "Payee";
            this.Payee.Size = new Size(170, 29);
            this.Payee.TabIndex = 475;
            this.Payee.Tag = "";
            this.Payee.UseVisualStyleBackColor = false;
            this.Payee.Click += new EventHandler(this.Payee_Click);
            // 
            // Unit
            // 
            this.Unit.BackColor = Color.DarkGray;
            this.Unit.BackgroundImageLayout = ImageLayout.Stretch;
            this.Unit.FlatAppearance.BorderColor = Color.DimGray;
            this.Unit.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Unit.FlatStyle = FlatStyle.Flat;
            this.Unit.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Unit.ForeColor = Color.White;
            this.Unit.Location = new Point(76, 37);
            this.Unit.Name = "Unit";
            this.Unit.Size = new Size(170, 29);
            this.Unit.TabIndex = 474;
            this.Unit.Tag = "";
            this.Unit.UseVisualStyleBackColor = false;
            this.Unit.Click += new EventHandler(this.Unit_Click);
            // 
            // Type
            // 
            this.Type.BackColor = Color.DarkGray;
            this.Type.BackgroundImageLayout = ImageLayout.Stretch;
            this.Type.FlatAppearance.BorderColor = Color.DimGray;
            this.Type.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Type.FlatStyle = FlatStyle.Flat;
            this.Type.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Type.ForeColor = Color.White;
            this.Type.Location = new Point(65, 40);
            this.Type.Name = "Type";
            this.Type.Size = new Size(217, 29);
            this.Type.TabIndex = 490;
            this.Type.Tag = "";
            this.Type.UseVisualStyleBackColor = false;
            this.Type.Click += new EventHandler(this.Type_Click);
            // 
            // label5
            // 
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(7, 46);
            this.label5.Name = "label5";
            this.label5.Size = new Size(50, 16);
            this.label5.TabIndex = 489;
            this.label5.Tag = "النوع";
            this.label5.Text = "Type";
            // 
            // Total
            // 
            this.Total.BackColor = Color.White;
            this.Total.BorderStyle = BorderStyle.FixedSingle;
            this.Total.ForeColor = Color.Black;
            this.Total.Location = new Point(648, 511);
            this.Total.Name = "Total";
            this.Total.Size = new Size(94, 24);
            this.Total.TabIndex = 488;
            this.Total.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(543, 515);
            this.label4.Name = "label4";
            this.label4.Size = new Size(84, 18);
            this.label4.TabIndex = 487;
            this.label4.Tag = "إجمالي";
            this.label4.Text = "Total";
            // 
            // Month
            // 
            this.Month.BackColor = Color.DarkGray;
            this.Month.BackgroundImageLayout = ImageLayout.Stretch;
            this.Month.FlatAppearance.BorderColor = Color.DimGray;
            this.Month.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Month.FlatStyle = FlatStyle.Flat;
            this.Month.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Month.ForeColor = Color.White;
            this.Month.Location = new Point(288, 40);
            this.Month.Name = "Month";
            this.Month.Size = new Size(100, 29);
            this.Month.TabIndex = 482;
            this.Month.Tag = "الشهر";
            this.Month.Text = "Month";
            this.Month.UseVisualStyleBackColor = false;
            this.Month.Click += new EventHandler(this.Month_Click);
            // 
            // RepGrid
            // 
            this.RepGrid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            this.RepGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.RepGrid.BackgroundColor = Color.Lavender;
            this.RepGrid.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.DimGray;
            dataGridViewCellStyle2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.RepGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.RepGrid.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Lavender;
            dataGridViewCellStyle3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = Color.LightGray;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.RepGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.RepGrid.EnableHeadersVisualStyles = false;
            this.RepGrid.Location = new Point(1, 74);
            this.RepGrid.MultiSelect = false;
            this.RepGrid.Name = "RepGrid";
            this.RepGrid.ReadOnly = true;
            this.RepGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DimGray;
            dataGridViewCellStyle4.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.RepGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.RepGrid.RowTemplate.Height = 40;
            this.RepGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.RepGrid.Size = new Size(740, 432);
            this.RepGrid.TabIndex = 481;
            this.RepGrid.Tag = "";
            this.RepGrid.Text = "dataGridView1";
            // 
            // label11
            // 
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(226, 14);
            this.label11.Name = "label11";
            this.label11.Size = new Size(40, 16);
            this.label11.TabIndex = 469;
            this.label11.Tag = "إلي";
            this.label11.Text = "To";
            // 
            // Edate
            // 
            this.Edate.BackColor = Color.DarkGray;
            this.Edate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Edate.FlatAppearance.BorderColor = Color.DimGray;
            this.Edate.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Edate.FlatStyle = FlatStyle.Flat;
            this.Edate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Edate.ForeColor = Color.White;
            this.Edate.Location = new Point(268, 6);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(121, 29);
            this.Edate.TabIndex = 468;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Click += new EventHandler(this.Edate_Click);
            // 
            // label10
            // 
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(7, 12);
            this.label10.Name = "label10";
            this.label10.Size = new Size(50, 16);
            this.label10.TabIndex = 467;
            this.label10.Tag = "من";
            this.label10.Text = "From";
            // 
            // Sdate
            // 
            this.Sdate.BackColor = Color.DarkGray;
            this.Sdate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Sdate.FlatAppearance.BorderColor = Color.DimGray;
            this.Sdate.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Sdate.FlatStyle = FlatStyle.Flat;
            this.Sdate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Sdate.ForeColor = Color.White;
            this.Sdate.Location = new Point(65, 6);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(121, 29);
            this.Sdate.TabIndex = 466;
            this.Sdate.Tag = "";
            this.Sdate.UseVisualStyleBackColor = false;
            this.Sdate.Click += new EventHandler(this.Sdate_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(772, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(23, 21);
            this.Cls.TabIndex = 465;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(314, 3);
            this.Head.Name = "Head";
            this.Head.Size = new Size(168, 20);
            this.Head.TabIndex = 464;
            this.Head.Tag = "تقرير أذون";
            this.Head.Text = "Notes Report";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // NoteRep
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "NoteRep";
            this.Text = "NoteRep";
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.Chop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RepGrid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region Constructor
        public NoteRep()
        {
            // The controls must exist before App.Rtl, App.LoadTheme and App.SetDates touch them,
            // so this call comes first.
            InitializeComponent();
            // Right-to-left layout applies only for language 0. The theme loads in every language,
            // because the second call is a separate statement outside the if.
            if (App.Lang == 0) App.Rtl(this); App.LoadTheme(this);
            // Receives both date buttons, the Month button and the current month number; in March,
            // for example, it gets 3.
            App.SetDates(Sdate, Edate, Month, DateTime.Now.Month);
            // The lists are created empty here and filled below according to the language.
            Chos = new List<Item>();
            PTypes = new List<Item>();
            Item it;
            if (App.Lang == 0)
            {
                // The tags "1" to "8" drive query choice, column positions and print layout. Keep
                // them in step with Go and RepPrint.
                it = new Item("1", "1", "أذون إضافة");
                Chos.Add(it);

                it = new Item("2", "2", "أذون مرتجع إضافة");
                Chos.Add(it);

                it = new Item("3", "3", "أذون صرف");
                Chos.Add(it);

                it = new Item("4", "4", "أذون مرتجع صرف");
                Chos.Add(it);

                it = new Item("5", "5", "إضافة تفصيلي");
                Chos.Add(it);

                it = new Item("6", "6", "مرتجع إضافة تفصيلي");
                Chos.Add(it);

                it = new Item("7", "7", "صرف تفصيلي");
                Chos.Add(it);

                it = new Item("8", "8", "مرتجع صرف تفصيلي");
                Chos.Add(it);

                // Delivery-type tag "1" means delivery and "0" means reservation. An untagged
                // Ptype button sends an empty filter.
                it = new Item("1", "1", "صرف");
                PTypes.Add(it);

                it = new Item("0", "0", "حجز");
                PTypes.Add(it);
            }
            else
            {
                it = new Item("1", "1", "Recieve Notes");
                Chos.Add(it);

                it = new Item("2", "2", "Recieve Returns");
                Chos.Add(it);

                it = new Item("3", "3", "Delivery Notes");
                Chos.Add(it);

                it = new Item("4", "4", "Delivery Returns");
                Chos.Add(it);

                it = new Item("5", "5", "Recieve Detailed");
                Chos.Add(it);

                it = new Item("6", "6", "Recieve Returns Detailed");
                Chos.Add(it);

                it = new Item("7", "7", "Delivery Detailed");
                Chos.Add(it);

                it = new Item("8", "8", "Delivery Returns Detailed");
                Chos.Add(it);

                it = new Item("1", "1", "Delivery");
                PTypes.Add(it);

                it = new Item("0", "0", "Reserve");
                PTypes.Add(it);

            }
            // The report starts on the first choice, tag "1", so Type.Tag is never null when Go or
            // print parses it.
            Type.Text = Chos[0].Descx;
            Type.Tag = Chos[0].Serial;
            // Each list is loaded once here and reused by every dialog opened later, so data added
            // after the form opens does not appear until a new form is made.
            Ids = App.GetIds("52");
            Users = App.GetIds("13");
            Stores = App.GetIds("1");
            if (App.CurUser != null)
            {
                // Users other than "99999" see only the current note id in the unit list, and it
                // is preselected on the Unit button.
                if (App.CurUser.Serial != "99999")
                {
                    Ids = new List<Item>();
                    // The unit's description is fetched by a query built from App.CurNoteId, and
                    // the serial and display value are both that id.
                    it = new Item(App.CurNoteId, App.CurNoteId, DataAccess.ExecVal("select descx from enterprise where serial=" + App.CurNoteId, App.DataName));
                    Ids.Add(it);
                    Unit.Tag = it.Serial; Unit.Text = it.Descx;

                }
            }
            
            // In demo mode the filter panel is disabled, so only type and dates can be changed.
            if (App.Demo == 1) Chop.Enabled = false;
            // Double-clicking any row routes to shownote.
            RepGrid.DoubleClick += new EventHandler(shownote);
            
        }
        
        #endregion
        #region Methods
        /// <summary>
        /// Opens the note under the current grid row in the note form, showing a wait cursor
        /// meanwhile.
        /// </summary>
        void shownote(object sender, EventArgs e)
        {
            // Without a current row there is nothing to open, so the cursor is never changed.
            if (RepGrid.CurrentRow == null) return;
            this.Cursor = Cursors.WaitCursor;

            // The row tag carries the note kind for the notes form, and the first cell holds the
            // key passed to GetRec.
            string type=RepGrid.CurrentRow.Tag.ToString();
            
            // The notes form gets the report kind from the current Type.Tag, not from a value
            // stored when the grid was filled.
            notes r = new notes(Type.Tag.ToString(),new List<Item>(), type, 0);
            r.GetRec(RepGrid.CurrentRow.Cells[0].Value.ToString());
            formgen.Show(r);
            
            // The cursor is restored once the notes form has been shown.
            this.Cursor = Cursors.Default;

        }
        void Month_Click(object sender, EventArgs e)
        {
            // The month dialog is given both date buttons along with the Month button and runs
            // modally.
            Months m = new Months(Sdate, Edate, Month);
            m.ShowDialog();
        }
        void Type_Click(object sender, EventArgs e)
        {
            // Runs modally, so Go cannot run while a report kind is being picked.
            Choices p = new Choices(Chos, Type);
            p.ShowDialog();
        }
       
        void Sdate_Click(object sender, EventArgs e)
        {
            // Modal calendar bound to the start-date button, whose text Go later parses as the
            // first date.
            Calender c = new Calender(Sdate);
            c.ShowDialog();
        }

        void Edate_Click(object sender, EventArgs e)
        {
            // Modal calendar bound to the end-date button, read by Go as the second date.
            Calender c = new Calender(Edate);
            c.ShowDialog();


        }

        void User_Click(object sender, EventArgs e)
        {
            // Offers the preloaded Users list for the User button's Tag and Text.
            Choices cs = new Choices(Users, User);
            cs.ShowDialog();
        }
        void Store_Click(object sender, EventArgs e)
        {
            // Offers the preloaded Stores list for the Store button.
            Choices cs = new Choices(Stores, Store);
            cs.ShowDialog();
        }

        
        void Unit_Click(object sender, EventArgs e)
        {
            // For restricted users this list holds only the current note id. Go overrides the unit
            // filter for them regardless.
            Choices p = new Choices(Ids, Unit);
            p.ShowDialog();
        }
        void Item_Click(object sender, EventArgs e)
        {
            // Both fields are cleared before browsing, so closing the browser without a choice
            // leaves the item filter empty.
            Item.Tag = null; Item.Text = "";
            // The browser is opened with "2" and "enterprise". Its result is read from App.Choices
            // once the modal dialog has closed.
            keybro k = new keybro("2", "enterprise");
            k.ShowDialog();
            // Only the first chosen entry is used. Any further entries are ignored.
            if(App.Choices.Count>0)
            {
                Item.Text = App.Choices[0].Descx;
                Item.Tag = App.Choices[0].Serial;
            }
        }
        
        void Payee_Click(object sender, EventArgs e)
        {
            // Same reset as the item filter. An empty tag means no party filter.
            Payee.Tag = null; Payee.Text = "";
            // Same browser as the item filter, but opened with an empty first argument.
            keybro p = new keybro("", "enterprise");
            p.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Payee.Text = App.Choices[0].Descx;
                Payee.Tag = App.Choices[0].Serial;
            }
        }
        void Ptype_Click(object sender, EventArgs e)
        {
            // Delivery type applies only to summary reports, since only GetNotes receives ptype.
            Choices p = new Choices(PTypes, Ptype);
            p.ShowDialog();
        }
        void Options_Click(object sender, EventArgs e)
        {
            // Grows the options panel 2 pixels at a time, with DoEvents letting each step repaint.
            // Starting from 2 it stops at 106, the first height not below 105.
            while (Chop.Height < 105)
            {
                // Each step adds 2 pixels, so opening from the folded height takes 52 repaints.
                Chop.Height = Chop.Height + 2;Application.DoEvents();
            }
        }

        

        private void RepExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid as currently filled, so Go should run first.
            App.ShowExcel(RepGrid);
        }

        /// <summary>
        /// Picks the layout by language (0 uses the "a" files, 1 the "e" files) and by summary or
        /// detailed type.
        /// </summary>
        private void RepPrint_Click(object sender, EventArgs e)
        {
            // The Arabic summary layout is the default. Any language other than 1 keeps it.
            string ar = "anoterep.xml"; if (App.Lang == 1) ar = "enoterep.xml";
            // The constructor sets Type.Tag to "1", so this parse has a value from the start.
            int x = int.Parse(Type.Tag.ToString());
            // Tags above 4 are the detailed kinds. They use the detailed layout file and fill it
            // through Prepx instead of Prep.
            if (x > 4) { if (App.Lang == 0) ar = "anoterepd.xml"; else ar = "enoterepd.xml"; }
            // For detailed kinds this instance is replaced on the next line. With tag 6 and
            // language 1, for example, the result is enoterepd.xml filled by Prepx.
            prnt p = new prnt(ar, new adddata(Prep));
            if(x>4)p = new prnt(ar, new adddata(Prepx));
            // The preview shares this form's MDI parent so it opens in the same workspace.
            p.MdiParent = this.MdiParent;
            // The preview is shown without blocking, so the report form stays usable behind it.
            p.Show();
        }

        #endregion
        /// <summary>
        /// Both branches of the user check call Go, so every click reaches Go whether or not a user
        /// is logged in.
        /// </summary>
        private void RepGo_Click(object sender, EventArgs e)
        {
            
            string ar = "غير مسموح"; if (App.Lang == 1) ar = "Not Allowd";
           
            int x = int.Parse(Type.Tag.ToString());
            if (App.CurUser != null)
            {
                Go();
            }
            else Go();
        }
       /// <summary>
       /// Collects the filters, fills RepGrid through the business layer and sums the value column
       /// into Total.
       /// </summary>
       private  void Go()
        {
            // Folds the options panel back before querying, 3 pixels per step. From 106 it ends at
            // 1, the first height not above 2.
            while (Chop.Height > 2)
            {
                Chop.Height = Chop.Height - 3; Application.DoEvents();
            }
            // Accumulator for the value column. It starts at zero on every run.
            double Val = 0;
            // Both dates are parsed from the button text in the current culture. Text that does
            // not parse throws here.
            DateTime d1 = DateTime.Parse(Sdate.Text);
            DateTime d2 = DateTime.Parse(Edate.Text);

            // An untagged Unit button gives an empty unit. The check below may then replace it.
            string unit = ""; if (Unit.Tag != null) unit = Unit.Tag.ToString();
            // Unless the current user has serial "99999", the unit filter is forced to the current
            // inventory id, whatever was picked on the Unit button. With no logged-in user it is
            // forced as well.
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999") unit = App.CurInvId;
            }
            else unit = App.CurInvId;


            // Each untagged filter becomes an empty string, which is how Go marks it as
            // unfiltered.
            string payee = ""; if (Payee.Tag != null) payee = Payee.Tag.ToString();
            string user = ""; if (User.Tag != null) user = User.Tag.ToString();
            string ptype = ""; if (Ptype.Tag != null) ptype = Ptype.Tag.ToString();
            string store = ""; if (Store.Tag != null) store = Store.Tag.ToString();
            int type = 0;
            string item = "";if(Item.Tag!=null)item=Item.Tag.ToString();
            string vname = "pnote";if (Type.Tag.ToString() == "2") vname = "rpnote";if (Type.Tag.ToString() == "3") vname = "snote";if (Type.Tag.ToString() == "4") vname = "rsnote";
            if (Type.Tag.ToString() == "5") vname = "pnote"; if (Type.Tag.ToString() == "6") vname = "rpnote"; if (Type.Tag.ToString() == "7") vname = "snote"; if (Type.Tag.ToString() == "8") vname = "rsnote"; 
            // Stays empty and is passed unchanged to both business calls.
            string items = "";

            switch (Type.Tag.ToString())
            {
                case "1":
                case "2":
                case "3":
                case "4":
                    type = int.Parse(Type.Tag.ToString());
                    // GetNotes takes payee, store, then user, while GetNotesDets takes payee,
                    // user, then store. Keep each call's own argument order when editing either
                    // one.
                    Business.GetNotes(d1,d2,type, payee, store,user,items, unit, ptype, App.TransName, RepGrid);
                    // AllowUserToAddRows is false, so there is no blank placeholder row and every
                    // counted row came from the query.
                    for (int i = 0; i < RepGrid.Rows.Count; i++)
                    {
                        try
                        {
                            // In summary mode the value sits in the fourth column. Cells that fail
                            // to parse are skipped rather than stopping the sum.
                            Val = Val + double.Parse(RepGrid.Rows[i].Cells[3].Value.ToString());
                        }
                        catch (Exception ex) { }
                    }
                    break;
                case "5":
                case "6":
                case "7":
                case "8":
                    // Detailed types 5 to 8 map onto the same note kinds as 1 to 4, so 7 becomes 3
                    // (delivery notes).
                    type = int.Parse(Type.Tag.ToString())-4;
                    // Only the detailed call receives the item filter, and only the summary call
                    // receives the delivery type.
                    Business.GetNotesDets(d1, d2, type, payee, user, store, item,items, unit, App.TransName, RepGrid);
                    for (int i = 0; i < RepGrid.Rows.Count; i++)
                    {
                        try
                        {
                            // In detailed mode the value sits in the sixth column. Rows whose cell
                            // is empty or not numeric add nothing to the total.
                            Val = Val + double.Parse(RepGrid.Rows[i].Cells[5].Value.ToString());
                        }
                        catch (Exception ex) { }
                    }
                    break;
                // Any tag outside 1 to 8 leaves the grid and Total untouched.
                default:
                    return;
            }
            
            // Total is rebuilt from zero on each run, so it always reflects only the current grid
            // rows.
            Total.Text = Val.ToString(App.Format);
        }
        /// <summary>
        /// Copies the header fields, every grid cell as text row by row and the footer totals into
        /// the summary print layout.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            string unit = "";
            // Header values come from the buttons' display text, so unset filters print as empty
            // text.
            pr.SetVal("RepHeader", "RepHead", Type.Text);
            pr.SetVal("RepHeader", "Payee", Payee.Text);
            pr.SetVal("RepHeader", "Item", Item.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);

            pr.SetVal("RepHeader", "Company" , App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            // Each grid row becomes one list of strings in column order, and the rows go into
            // pr.Dvalues in grid order.
            for (int i = 0; i < RepGrid.Rows.Count; i++)
            {
                List<string> ss = new List<string>();
                for (int j = 0; j < RepGrid.Columns.Count; j++)
                {
                    ss.Add(RepGrid.Rows[i].Cells[j].Value.ToString());
                }
                pr.Dvalues.Add(ss);

            }
            // Total prints the label text, which is the sum from the last Go run.
            pr.SetVal("Footer", "Total", Total.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
        /// <summary>
        /// Same filling as Prep, used for the detailed layouts.
        /// </summary>
        private void Prepx(printing.PrintReport pr)
        {
            string unit = "";
            pr.SetVal("RepHeader", "RepHead", Type.Text);
            pr.SetVal("RepHeader", "Payee", Payee.Text);
            pr.SetVal("RepHeader", "Item", Item.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);

            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            // The loop copies every column the grid has, so the detailed layout receives all the
            // columns that GetNotesDets filled.
            for (int i = 0; i < RepGrid.Rows.Count; i++)
            {
                List<string> ss = new List<string>();
                for (int j = 0; j < RepGrid.Columns.Count; j++)
                {
                    ss.Add(RepGrid.Rows[i].Cells[j].Value.ToString());
                }
                pr.Dvalues.Add(ss);

            }
            // As in Prep, the footer total is the label text set by the last Go run.
            pr.SetVal("Footer", "Total", Total.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

    
    }
}
