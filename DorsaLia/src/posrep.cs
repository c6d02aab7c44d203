/*
 * Runs point-of-sale reports from the sinv, sinvd and rsinvd tables and shows them in Grid1, with
 * summary figures in the labels under it. The user picks a report type, date range, salesperson,
 * sales point, shift, property and item with the buttons in the top panel. Most choices are kept
 * in those buttons' Tag values, and the shift is kept in its text. Go_Click reads Type.Tag and
 * calls one report method, and each method turns these filters into SQL conditions. Columns come
 * from ShapAll when the type changes, except for the class, shift and daily modes, which build
 * their own. Print_Click and Excel_Click export whatever the grid shows at that moment, and Prep
 * copies the grid and totals into the print layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Globalization;

namespace DorsaLia
{
    public class posrep : Form
    {
        private Panel panel1;
        private Panel Cap;
        private Panel panel6;
        public Label Head;
        private Label label2;
        private Label label6;
        private Button Go;
        private Button Print;
        private Button Excel;
        private Panel panel7;
        private Label Cash;
        private Label label7;
        private Label Profit;
        private Label label12;
        private Label Credit;
        private Label label10;
        private Label Total;
        private Label label14;
        private Label Visa;
        private Label label9;
        private DataGridView Grid1;
        private LinkLabel Cls;
        private Label label8;
        private CheckBox checkBox1;
        private Label label11;
        private Button Month;
        private Label label3;
        private Button Edate;
        private Label label4;
        private Button Sdate;
        /// <summary>
        /// User.Tag holds the salesperson serial used as the "sales" filter; null means no
        /// salesperson filter.
        /// </summary>
        private Button User;
        /// <summary>
        /// Unit.Tag holds the sales point id used as the "id" filter; null or "0" means all sales
        /// points.
        /// </summary>
        private Button Unit;
        private Label label5;
        /// <summary>
        /// Type.Tag holds the report mode key "0" to "7" that Go_Click, ShapAll, showinv and
        /// Print_Click switch on.
        /// </summary>
        private Button Type;
        /// <summary>
        /// GetDets reads Prop.Tag as the property filter when it is set.
        /// </summary>
        private Button Prop;
        /// <summary>
        /// GetInv uses the text of Shift, not its Tag, as the shift filter.
        /// </summary>
        private Button Shift;
        private Label label1;
        /// <summary>
        /// Itemd.Tag holds the item serial filter used by GetItems, GetItemsp and ShowSalesPerson.
        /// </summary>
        private Button Itemd;
        private Label Discount;
        private Label label13;
        /// <summary>
        /// Hidden combo filled with salesperson entries. User_Click shows it through bigcombo when
        /// concord.txt exists.
        /// </summary>
        private ComboBox Cusers;
        /// <summary>
        /// Text box for typing a salesperson ref, which scode_TextChanged resolves into User.
        /// </summary>
        private TextBox scode;

        /// <summary>
        /// Salesperson choices from App.GetIds("13"), offered by User_Click when concord.txt is
        /// absent.
        /// </summary>
        private List<Item> Users;
        /// <summary>
        /// Sales point choices from App.GetIds("55"), offered by Unit_Click.
        /// </summary>
        private List<Item> Ids;
        /// <summary>
        /// Report types built in the constructor. The Serial of each entry becomes Type.Tag when
        /// chosen, so the serials must stay in step with the case labels in Go_Click and ShapAll.
        /// </summary>
        private List<Item> Chos;
        /// <summary>
        /// Property choices from pdatad. Each entry uses the ref for both of its first two values
        /// and the description for display.
        /// </summary>
        private List<Item> Props;
        /// <summary>
        /// Shift choices loaded in the constructor, each entry using the shift value for all three
        /// of its fields.
        /// </summary>
        private List<Item> Shifts;
        /// <summary>
        /// Releases the components container when disposing, then lets the base Form release its
        /// controls.
        /// </summary>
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
        /// Creates and lays out the controls, puts the filter buttons in panel1 and the total
        /// labels in panel7, and wires the click handlers plus Cusers.SelectedIndexChanged and
        /// scode.TextChanged. Grid1 is read-only, single-cell select, with no user-added rows, and
        /// its cell styles format through the ar-EG culture. Each caption's Tag holds its Arabic
        /// text next to the English Text.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Discount = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Visa = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Profit = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Credit = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Cash = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Itemd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Shift = new System.Windows.Forms.Button();
            this.Prop = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.Type = new System.Windows.Forms.Button();
            this.Unit = new System.Windows.Forms.Button();
            this.User = new System.Windows.Forms.Button();
            this.Month = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Go = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Cusers = new System.Windows.Forms.ComboBox();
            this.scode = new System.Windows.Forms.TextBox();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.Discount);
            this.panel7.Controls.Add(this.label13);
            this.panel7.Controls.Add(this.Visa);
            this.panel7.Controls.Add(this.label9);
            this.panel7.Controls.Add(this.Total);
            this.panel7.Controls.Add(this.label14);
            this.panel7.Controls.Add(this.Profit);
            this.panel7.Controls.Add(this.label12);
            this.panel7.Controls.Add(this.Credit);
            this.panel7.Controls.Add(this.label10);
            this.panel7.Controls.Add(this.Cash);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Location = new System.Drawing.Point(28, 543);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(695, 82);
            this.panel7.TabIndex = 437;
            // 
            // Discount
            // 
            this.Discount.BackColor = System.Drawing.Color.White;
            this.Discount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Discount.ForeColor = System.Drawing.Color.Black;
            this.Discount.Location = new System.Drawing.Point(345, 49);
            this.Discount.Name = "Discount";
            this.Discount.Size = new System.Drawing.Size(94, 24);
            this.Discount.TabIndex = 502;
            this.Discount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(240, 53);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(84, 18);
            this.label13.TabIndex = 501;
            this.label13.Tag = "خصم";
            this.label13.Text = "Discount";
            // 
            // Visa
            // 
            this.Visa.BackColor = System.Drawing.Color.White;
            this.Visa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Visa.Location = new System.Drawing.Point(588, 12);
            this.Visa.Name = "Visa";
            this.Visa.Size = new System.Drawing.Size(97, 24);
            this.Visa.TabIndex = 22;
            this.Visa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(525, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 18);
            this.label9.TabIndex = 21;
            this.label9.Tag = "فيزا";
            this.label9.Text = "Visa";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Location = new System.Drawing.Point(68, 49);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(113, 24);
            this.Total.TabIndex = 20;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(4, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 18);
            this.label14.TabIndex = 19;
            this.label14.Tag = "إجمالي";
            this.label14.Text = "Total";
            // 
            // Profit
            // 
            this.Profit.BackColor = System.Drawing.Color.White;
            this.Profit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Profit.Location = new System.Drawing.Point(588, 48);
            this.Profit.Name = "Profit";
            this.Profit.Size = new System.Drawing.Size(97, 24);
            this.Profit.TabIndex = 18;
            this.Profit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(525, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 18);
            this.label12.TabIndex = 17;
            this.label12.Tag = "ربح";
            this.label12.Text = "Profit";
            // 
            // Credit
            // 
            this.Credit.BackColor = System.Drawing.Color.White;
            this.Credit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Credit.Location = new System.Drawing.Point(345, 12);
            this.Credit.Name = "Credit";
            this.Credit.Size = new System.Drawing.Size(94, 24);
            this.Credit.TabIndex = 16;
            this.Credit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(240, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 18);
            this.label10.TabIndex = 15;
            this.label10.Tag = "آجل";
            this.label10.Text = "Credit";
            // 
            // Cash
            // 
            this.Cash.BackColor = System.Drawing.Color.White;
            this.Cash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Cash.Location = new System.Drawing.Point(69, 11);
            this.Cash.Name = "Cash";
            this.Cash.Size = new System.Drawing.Size(112, 24);
            this.Cash.TabIndex = 14;
            this.Cash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(10, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 18);
            this.label7.TabIndex = 13;
            this.label7.Tag = "نقدي";
            this.label7.Text = "Cash";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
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
            this.Grid1.Location = new System.Drawing.Point(28, 164);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(695, 376);
            this.Grid1.TabIndex = 438;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(757, 653);
            this.Cap.TabIndex = 358;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(727, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(27, 22);
            this.Cls.TabIndex = 283;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(314, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(139, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "تقرير نقط بيع";
            this.Head.Text = "Pos Report";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.scode);
            this.panel1.Controls.Add(this.Itemd);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Shift);
            this.panel1.Controls.Add(this.Prop);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Type);
            this.panel1.Controls.Add(this.Unit);
            this.panel1.Controls.Add(this.User);
            this.panel1.Controls.Add(this.Month);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.Go);
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.Excel);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(30, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(693, 134);
            this.panel1.TabIndex = 176;
            // 
            // Itemd
            // 
            this.Itemd.BackColor = System.Drawing.Color.DarkGray;
            this.Itemd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Itemd.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Itemd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Itemd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Itemd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Itemd.ForeColor = System.Drawing.Color.White;
            this.Itemd.Location = new System.Drawing.Point(302, 69);
            this.Itemd.Name = "Itemd";
            this.Itemd.Size = new System.Drawing.Size(121, 29);
            this.Itemd.TabIndex = 507;
            this.Itemd.Tag = "بالصنف";
            this.Itemd.Text = "By Item";
            this.Itemd.UseVisualStyleBackColor = false;
            this.Itemd.Click += new System.EventHandler(this.Item_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(328, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 16);
            this.label1.TabIndex = 506;
            this.label1.Tag = "الشهر";
            this.label1.Text = "Month";
            // 
            // Shift
            // 
            this.Shift.BackColor = System.Drawing.Color.DarkGray;
            this.Shift.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Shift.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Shift.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Shift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Shift.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Shift.ForeColor = System.Drawing.Color.White;
            this.Shift.Location = new System.Drawing.Point(594, 4);
            this.Shift.Name = "Shift";
            this.Shift.Size = new System.Drawing.Size(89, 29);
            this.Shift.TabIndex = 505;
            this.Shift.Tag = "";
            this.Shift.UseVisualStyleBackColor = false;
            this.Shift.Click += new System.EventHandler(this.Shift_Click);
            // 
            // Prop
            // 
            this.Prop.BackColor = System.Drawing.Color.DarkGray;
            this.Prop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prop.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Prop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Prop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prop.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prop.ForeColor = System.Drawing.Color.White;
            this.Prop.Location = new System.Drawing.Point(115, 100);
            this.Prop.Name = "Prop";
            this.Prop.Size = new System.Drawing.Size(173, 29);
            this.Prop.TabIndex = 504;
            this.Prop.Tag = "";
            this.Prop.UseVisualStyleBackColor = false;
            this.Prop.Visible = false;
            this.Prop.Click += new System.EventHandler(this.Prop_Click);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(8, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 495;
            this.label5.Tag = "النوع";
            this.label5.Text = "Type";
            // 
            // Type
            // 
            this.Type.BackColor = System.Drawing.Color.DarkGray;
            this.Type.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Type.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Type.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Type.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Type.ForeColor = System.Drawing.Color.White;
            this.Type.Location = new System.Drawing.Point(115, 4);
            this.Type.Name = "Type";
            this.Type.Size = new System.Drawing.Size(153, 29);
            this.Type.TabIndex = 494;
            this.Type.Tag = "";
            this.Type.UseVisualStyleBackColor = false;
            this.Type.Click += new System.EventHandler(this.Type_Click);
            // 
            // Unit
            // 
            this.Unit.BackColor = System.Drawing.Color.DarkGray;
            this.Unit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Unit.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Unit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Unit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Unit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Unit.ForeColor = System.Drawing.Color.White;
            this.Unit.Location = new System.Drawing.Point(115, 68);
            this.Unit.Name = "Unit";
            this.Unit.Size = new System.Drawing.Size(173, 29);
            this.Unit.TabIndex = 493;
            this.Unit.Tag = "";
            this.Unit.UseVisualStyleBackColor = false;
            this.Unit.Click += new System.EventHandler(this.Unit_Click);
            // 
            // User
            // 
            this.User.BackColor = System.Drawing.Color.DarkGray;
            this.User.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.User.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.User.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.User.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.User.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.User.ForeColor = System.Drawing.Color.White;
            this.User.Location = new System.Drawing.Point(170, 36);
            this.User.Name = "User";
            this.User.Size = new System.Drawing.Size(118, 29);
            this.User.TabIndex = 492;
            this.User.Tag = "";
            this.User.UseVisualStyleBackColor = false;
            this.User.Click += new System.EventHandler(this.User_Click);
            // 
            // Month
            // 
            this.Month.BackColor = System.Drawing.Color.DarkGray;
            this.Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Month.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Month.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Month.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Month.ForeColor = System.Drawing.Color.White;
            this.Month.Location = new System.Drawing.Point(379, 5);
            this.Month.Name = "Month";
            this.Month.Size = new System.Drawing.Size(120, 29);
            this.Month.TabIndex = 487;
            this.Month.Tag = "الشهر";
            this.Month.Text = "Month";
            this.Month.UseVisualStyleBackColor = false;
            this.Month.Click += new System.EventHandler(this.Month_Click);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(512, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 486;
            this.label3.Tag = "إلي";
            this.label3.Text = "To";
            // 
            // Edate
            // 
            this.Edate.BackColor = System.Drawing.Color.DarkGray;
            this.Edate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Edate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Edate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Edate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Edate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edate.ForeColor = System.Drawing.Color.White;
            this.Edate.Location = new System.Drawing.Point(563, 36);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(121, 29);
            this.Edate.TabIndex = 485;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Click += new System.EventHandler(this.Edate_Click);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(328, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 16);
            this.label4.TabIndex = 484;
            this.label4.Tag = "من";
            this.label4.Text = "From";
            // 
            // Sdate
            // 
            this.Sdate.BackColor = System.Drawing.Color.DarkGray;
            this.Sdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sdate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Sdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Sdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sdate.ForeColor = System.Drawing.Color.White;
            this.Sdate.Location = new System.Drawing.Point(379, 36);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(121, 29);
            this.Sdate.TabIndex = 483;
            this.Sdate.Tag = "";
            this.Sdate.UseVisualStyleBackColor = false;
            this.Sdate.Click += new System.EventHandler(this.Sdate_Click);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(8, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 20);
            this.label11.TabIndex = 454;
            this.label11.Tag = "خاصية";
            this.label11.Text = "Property";
            this.label11.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(309, 107);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(83, 17);
            this.checkBox1.TabIndex = 444;
            this.checkBox1.Tag = "بالخواص";
            this.checkBox1.Text = "By Property";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(512, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 18);
            this.label8.TabIndex = 443;
            this.label8.Tag = "الوردية";
            this.label8.Text = "Shift";
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Go.Location = new System.Drawing.Point(429, 74);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 355;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Print.Location = new System.Drawing.Point(515, 74);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 354;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Excel.Location = new System.Drawing.Point(600, 74);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 353;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "Excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(8, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 14;
            this.label2.Tag = "نقطة البيع";
            this.label2.Text = "Unit";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(8, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            this.label6.TabIndex = 12;
            this.label6.Tag = "المندوب";
            this.label6.Text = "Sales";
            // 
            // Cusers
            // 
            this.Cusers.FormattingEnabled = true;
            this.Cusers.Location = new System.Drawing.Point(75, 224);
            this.Cusers.Name = "Cusers";
            this.Cusers.Size = new System.Drawing.Size(121, 21);
            this.Cusers.TabIndex = 439;
            this.Cusers.Visible = false;
            this.Cusers.SelectedIndexChanged += new System.EventHandler(this.Cusers_SelectedIndexChanged);
            // 
            // scode
            // 
            this.scode.Location = new System.Drawing.Point(118, 40);
            this.scode.Name = "scode";
            this.scode.Size = new System.Drawing.Size(48, 20);
            this.scode.TabIndex = 508;
            this.scode.TextChanged += new System.EventHandler(this.scode_TextChanged);
            // 
            // posrep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(757, 653);
            this.Controls.Add(this.Cusers);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "posrep";
            this.Text = "posrep";
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Container for non-control components. It stays null unless something is added to it, and
        /// Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Row 0 of every ExecQuary result is skipped throughout, so data starts at index 1.
        /// </summary>
        public posrep()
        {
            // Must run first, because every later step reads or writes the controls it creates.
            InitializeComponent();
            // Language 0 uses the Arabic captions and right-to-left layout.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Users and Cusers both use key "13", so both salesperson pickers list the same kind
            // of entry.
            Users = App.GetIds("13");
            Ids = App.GetIds("55");
            Chos = new List<Item>();
            // A null Tag on these buttons means "no filter" in every report method.
            User.Tag = null;
            Prop.Tag = null;
            Unit.Tag = null;
            Item it;
            // Type.Tag starts at "0", so the form opens in invoice mode and ShapAll at the end
            // builds the invoice columns.
            if (App.Lang == 0)
            {
                // The first entry is applied to the Type button right away, so Type.Tag is never
                // null once the constructor finishes.
                it = new Item("0", "0", "فواتير");
                Type.Text = it.Descx;
                Type.Tag = it.Serial;
                Chos.Add(it);
                it = new Item("1", "1", "تفصيلي");
                Chos.Add(it);
                it = new Item("2", "2", "أصناف");
                Chos.Add(it);
                // l is a flag: 0 keeps the full list of report types, and 1 stops after the basic
                // ones.
                int l = 0;
                // A current user whose Adminf is 0 and whose serial is not "99999" gets only the
                // first report types. That is three types in Arabic and two in English.
                if (App.CurUser != null && App.Adminf == 0)
                {
                    if (App.CurUser.Serial != "99999") l = 1;
                }
                // In the Arabic list, types 3 to 7 are added only for unrestricted users, while
                // type 2 is always present.
                if (l == 0)
                {
                    it = new Item("3", "3", "الفئات");
                    Chos.Add(it);
                    it = new Item("4", "4", "مندوبين");
                    Chos.Add(it);
                    it = new Item("5", "5", "ورديات");
                    Chos.Add(it);
                    it = new Item("6", "6", "مجموعات أصناف");
                    Chos.Add(it);
                    it = new Item("7", "7", "باليوم");
                    Chos.Add(it);
                }
            }
            else
            {
                // The English list mirrors the Arabic keys, but the Products entry (type 2) sits
                // inside the restricted block.
                it = new Item("0", "0", "Invoices");
                Type.Text = it.Descx;
                Type.Tag = it.Serial;
                Chos.Add(it);
                it = new Item("1", "1", "Details");
                Chos.Add(it);
                int l = 0;
                if (App.CurUser != null && App.Adminf == 0)
                {
                    if (App.CurUser.Serial != "99999") l = 1;
                }
                if (l == 0)
                {
                    it = new Item("2", "2", "Products");
                    Chos.Add(it);
                    it = new Item("3", "3", "Classes");
                    Chos.Add(it);
                    it = new Item("4", "4", "Sales Persons");
                    Chos.Add(it);
                    it = new Item("5", "5", "Shift");
                    Chos.Add(it);
                    it = new Item("6", "6", "Items Groups");
                    Chos.Add(it);
                    it = new Item("7", "7", "By Day");
                    Chos.Add(it);
                }
            }
            // The double-click handler is attached here, not in InitializeComponent.
            Grid1.DoubleClick += new EventHandler(showinv);
            // App.SetDates gets the date buttons and the current month, but the two lines after it
            // then set both dates to today. The form therefore opens with a one-day range.
            App.SetDates(Sdate, Edate, Month, DateTime.Now.Month);
            Sdate.Text = DateTime.Now.ToShortDateString();
            Edate.Text = DateTime.Now.ToShortDateString();
            Shifts = new List<Item>();
            // The shift choices are the distinct shift values already present in sinv.
            List<List<string>> vals = DataAccess.ExecQuary("select distinct shift from sinv order by shift", App.TransName);
            // Starts at r = 1 to skip row 0 of the query result, as in every other query loop
            // here.
            for (int r = 1; r < vals.Count; r++)
            {
                it = new Item(vals[r][0], vals[r][0], vals[r][0]);
                Shifts.Add(it);
            }
            // Locking the User button also stops Type_Click and scode_TextChanged from clearing
            // this salesperson.
            if (App.CurUser != null)
            {
                // A user whose serial is not "99999" is locked to their own sales, with the User
                // button disabled.
                if (App.CurUser.Serial != "99999")
                {
                    User.Tag = App.CurUser.Serial;
                    User.Text = App.CurUser.Descx;
                    User.Enabled = false;
                }
            }
            if (App.CurPosId != null && App.CurUser != null)
            {
                // The same user is also locked to the current sales point when one is set.
                if (App.CurPosId != "" && App.CurUser.Serial != "99999")
                {
                    Unit.Tag = App.CurPosId;
                    // The sales point caption is looked up in enterprise by its serial.
                    Unit.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + App.CurPosId, App.DataName);
                    if (App.CurUser.Serial != "99999") Unit.Enabled = false;
                }
            }
            // Property filtering and the item picker are shown only when App.UseProp is 1.
            if (App.UseProp == 1)
            {
                checkBox1.Visible = true;
                label11.Visible = true;
                Prop.Visible = true;
            }
            Props = new List<Item>();
            // The same vals variable is reused for the property query, since the shift rows are no
            // longer needed.
            vals = DataAccess.ExecQuary("select ref,descx from pdatad order by descx", App.DataName);
            for (int r = 1; r < vals.Count; r++)
            {
                it = new Item(vals[r][0], vals[r][0], vals[r][1]);
                Props.Add(it);
            }
            // ShapAll reads Type.Tag, so it can only run after the type entries above have set it.
            ShapAll();
            Itemd.Tag = null;
            if (App.UseProp == 0) Itemd.Visible = false;

            // Fills the hidden Cusers combo, whose selection handler feeds the User filter.
            DataBase.FillType(Cusers, "13");

        }

        /// <summary>
        /// A double-click opens the selected invoice for invoice and detail modes. In Products mode
        /// it shows the item's average price.
        /// </summary>
        private void showinv(object sender, EventArgs e)
        {
            // Header clicks or empty grids have no current row, and rows without a Tag have
            // nothing to open.
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null) return;
            // Modes other than 0, 1 and 2 ignore double-clicks.
            if (Type.Tag.ToString() == "0" || Type.Tag.ToString() == "1")
            {
                Cursor = Cursors.WaitCursor;
                // In invoice mode, this Tag is the sales point id stored by GetInv.
                String Serial = Grid1.CurrentRow.Tag.ToString();
                // The application's product name decides which form opens the transaction.
                if (System.Windows.Forms.Application.ProductName == "BrineNor")
                {
                    Trans h = new Trans(3, new List<Item>(), Serial, "");
                    formgen.Show(h);
                    // The invoice ref in cell 0 selects which record the new form loads. This runs
                    // after Show, once the form is open.
                    h.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
                }
                else
                {
                    Trans h = new Trans(3, new List<Item>(), Serial, "");
                    formgen.Show(h);
                    h.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
                }
                Cursor = Cursors.Default;
            }
            // In Products mode the row Tag is the item serial, and GetAvPrice's text is shown as
            // is.
            if (Type.Tag.ToString() == "2") MessageBox.Show(Item.GetAvPrice(Grid1.CurrentRow.Tag.ToString()));
        }
        /// <summary>
        /// Adds the seven invoice columns in the order GetInv fills cells 0 to 6: ref, date, cash,
        /// credit, visa, discount and time.
        /// </summary>
        private void ShapInv()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "تاريخ");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "نفدي");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "آجل");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "فيزا");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "خصم");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "الوقت");
                Grid1.Columns[i].Width = 90;
            }
            else
            {
                i = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "Date");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "Cash");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "Credit");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "Visa");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "Discount");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "Time");
                Grid1.Columns[i].Width = 90;
            }
        }
        /// <summary>
        /// Adds the six detail columns in the order GetDets fills cells 0 to 5. Only the product
        /// column width differs between languages.
        /// </summary>
        private void ShapDets()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "تاريخ");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "صنف");
                Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "كمية");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "سعر");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "قيمة");
                Grid1.Columns[i].Width = 90;
            }
            else
            {
                i = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "Date");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "Product");
                Grid1.Columns[i].Width = 160;
                i = Grid1.Columns.Add("", "Qty");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "Price");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "Total");
                Grid1.Columns[i].Width = 90;
            }
        }
        /// <summary>
        /// Adds six columns: code, name, quantity, value, cost and profit. The item, salesperson,
        /// group and class reports all share this layout and fill cells in that order.
        /// </summary>
        private void ShapItems()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "صنف");
                Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "كمية");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "قيمة");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "تكلفة");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "ربح");
                Grid1.Columns[i].Width = 70;
            }
            else
            {
                i = Grid1.Columns.Add("", "Code");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "Name");
                Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "Qty");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "Value");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "Cost");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "Profit");
                Grid1.Columns[i].Width = 80;
            }
        }
        /// <summary>
        /// Lists invoice headers in the date range, filtered by salesperson, sales point and shift,
        /// ordered by ref. It fills the cash, credit, visa and total labels.
        /// </summary>
        private void GetInv()
        {
            // s1, s2 and s3 are the cash, credit and visa sums. tot is the overall sum.
            double s1 = 0; double s2 = 0; double s3 = 0; double tot = 0;
            // Sdate and Edate hold text written by ToShortDateString, so Parse reads it back in
            // the same current culture.
            DateTime d1 = DateTime.Parse(Sdate.Text);
            DateTime d2 = DateTime.Parse(Edate.Text);
            // Only rows are cleared. The columns from ShapAll stay, so the cell indices below rely
            // on ShapInv's layout.
            Grid1.Rows.Clear();
            String where = "";
            // A shift is chosen by its text, so an empty Shift button means all shifts.
            if (Shift.Text  != "")
            {
                where = " and Shift=" + Shift.Text;
            }
            String where0 = "";
            // where0 holds the salesperson and sales point conditions. The shift condition is kept
            // separately in where.
            if (User.Tag != null) where0 = where0 + " and sales=" + User.Tag.ToString();
            if (Unit.Tag != null)
            {
                // A Unit tag of "0" means all sales points, so no id filter is added.
                if (Unit.Tag.ToString() != "0") where0 = where0 + " and id=" + Unit.Tag.ToString();
            }
            // Amounts are amount*rate, so the totals are in the rate-adjusted currency.
            List<List<String>> vals = DataAccess.ExecQuary("select ref,date,type,amount*rate,discv,time,id from sinv where date>=" + App.PrepDate(d1) + " and date<=" + App.PrepDate(d2) + where0 + where + " order by ref", App.TransName);
            for (int r = 1; r < vals.Count; r++)
            {
                int i = Grid1.Rows.Add();
                // The row Tag is the sales point id, and showinv passes it to the invoice form
                // together with the ref in cell 0.
                Grid1.Rows[i].Tag = vals[r][6];
                Grid1.Rows[i].Cells[0].Value = vals[r][0];
                Grid1.Rows[i].Cells[1].Value = App.AdjustDate(vals[r][1]);
                // In sinv, type "1" counts as cash, "0" as credit and "2" as visa. Each amount
                // goes into the matching column and running sum. Total adds every non-empty amount
                // whatever its type.
                if (vals[r][2] == "1")
                {
                    s1 = s1 + double.Parse(vals[r][3]);
                    Grid1.Rows[i].Cells[2].Value = vals[r][3];
                }
                if (vals[r][2] == "0")
                {
                    s2 = s2 + double.Parse(vals[r][3]);
                    Grid1.Rows[i].Cells[3].Value = vals[r][3];
                }
                if (vals[r][2] == "2")
                {
                    s3 = s3 + double.Parse(vals[r][3]);
                    Grid1.Rows[i].Cells[4].Value = vals[r][3];
                }
                Grid1.Rows[i].Cells[5].Value = vals[r][4];
                Grid1.Rows[i].Cells[6].Value = vals[r][5];
                // tot also counts rows whose type is not 0, 1 or 2, so Total can exceed Cash +
                // Credit + Visa.
                if (vals[r][3] != "") tot = tot + double.Parse(vals[r][3]);
                // DoEvents keeps the form painting while long result sets load row by row.
                System.Windows.Forms.Application.DoEvents();
            }
            // All four labels use App.Format, so an empty range shows zeros formatted the same
            // way.
            Cash.Text = s1.ToString(App.Format);
            Credit.Text = s2.ToString(App.Format);
            Visa.Text = s3.ToString(App.Format);
            Total.Text = tot.ToString(App.Format);
        }
        /// <summary>
        /// Lists detail lines in the date range, filtered by salesperson, sales point and property.
        /// It sets only the Total label.
        /// </summary>
        private void GetDets()
        {
            double tot = 0;
            Grid1.Rows.Clear();
            String where0 = "";
            if (User.Tag != null) where0 = where0 + " and sales=" + User.Tag.ToString();
            if (Unit.Tag != null && Unit.Tag.ToString() != "0") where0 = where0 + " and id=" + Unit.Tag.ToString();
            if (Prop.Tag != null)
            {
                where0 = where0 + " and prop=" + Prop.Tag.ToString();
            }
            DateTime d1 = DateTime.Parse(Sdate.Text);
            DateTime d2 = DateTime.Parse(Edate.Text);
            // Result columns by index: 0 iref, 1 date, 2 descx, 3 qty, 4 price, 5 total, 6 item, 7
            // prop, 8 curr. There is no shift filter and no ORDER BY here.
            List<List<String>> vals = DataAccess.ExecQuary("select iref,date,descx,qty,price,total,item,prop,curr from sinvd where date>=" + App.PrepDate(d1) + " and date<=" + App.PrepDate(d2) + where0, App.TransName);
            for (int r = 1; r < vals.Count; r++)
            {
                int i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = vals[r][0];
                // Detail rows with an empty iref show the ref of the item's enterprise record
                // instead.
                if (vals[r][0] == "") Grid1.Rows[i].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + vals[r][6], App.DataName);
                Grid1.Rows[i].Cells[1].Value = App.AdjustDate(vals[r][1]);
                string item = vals[r][2];
                // A prop value of "0" means no property. Any other value appends the property
                // description to the item name.
                if (vals[r][7] != "0")
                {
                    item = item + " " + DataAccess.ExecVal("select descx from pdatad where ref=" + vals[r][7], App.DataName);
                }
                Grid1.Rows[i].Cells[2].Value = item;
                Grid1.Rows[i].Cells[3].Value = vals[r][3];
                // A curr value of "0" means no currency name is shown. Otherwise the currency
                // description is appended to the price text only.
                if (vals[r][8] != "0")
                {
                    // The price string in vals is changed in place, so the currency name appears
                    // in the cell but never in a sum.
                    vals[r][4] = vals[r][4] + " " + DataAccess.ExecVal("select descx from curr where code=" + vals[r][8], App.DataName);
                }
                Grid1.Rows[i].Cells[4].Value = vals[r][4];
                Grid1.Rows[i].Cells[5].Value = vals[r][5];
                // Total adds the raw total column without the rate, unlike the invoice and item
                // modes.
                if (vals[r][5] != "") tot = tot + double.Parse(vals[r][5]);
                System.Windows.Forms.Application.DoEvents();
            }
            Total.Text = tot.ToString(App.Format);
        }
        /// <summary>
        /// Groups detail lines by item and shows quantity, value, cost and profit for each item. It
        /// sets Total and, for unrestricted users, Profit.
        /// </summary>
        private void GetItems()
        {
            double profit;
            double tot = 0;
            double p = 0;
            DateTime d1 = DateTime.Parse(Sdate.Text);
            DateTime d2 = DateTime.Parse(Edate.Text);
            Grid1.Rows.Clear();
            String where = "";
            if (User.Tag != null) where = where + " and sales=" + User.Tag.ToString();
            if (Unit.Tag != null && Unit.Tag.ToString() != "0") where = where + " and id=" + Unit.Tag.ToString();
            if (Itemd.Tag != null) where = where + " and item=" + Itemd.Tag.ToString();
            // Profit is computed in SQL as sum(total*rate)-sum(cost), and value uses the same
            // rate.
            List<List<String>> vals = DataAccess.ExecQuary("select item,sum(qty),sum(total*rate),sum(cost),sum(total*rate)-sum(cost) from sinvd where date>=" + App.PrepDate(d1) + " and date<=" + App.PrepDate(d2) + where + " group by item", App.TransName);
            for (int r = 1; r < vals.Count; r++)
            {
                profit = 0;
                // An empty profit sum stays 0, so such rows add nothing to p.
                if (vals[r][4] != "") profit = double.Parse(vals[r][4]);
                int i = Grid1.Rows.Add();
                // Item.GetBySerial supplies the display ref and name. The code reads both, so it
                // expects a result for every serial.
                Item it = Item.GetBySerial(vals[r][0]);
                // The row Tag holds the item serial. A double-click in type "2" uses it to show
                // the average price.
                Grid1.Rows[i].Tag = vals[r][0];
                Grid1.Rows[i].Cells[0].Value = it.Ref;
                Grid1.Rows[i].Cells[1].Value = it.Descx;
                Grid1.Rows[i].Cells[2].Value = vals[r][1];
                Grid1.Rows[i].Cells[3].Value = vals[r][2];
                // Cost and profit cells are filled only when there is no current user, or when the
                // current user's serial is "99999". Other users see quantity and value only.
                if (App.CurUser == null)
                {
                    Grid1.Rows[i].Cells[4].Value = vals[r][3];
                    Grid1.Rows[i].Cells[5].Value = profit.ToString(App.Format);
                }
                else
                {
                    if (App.CurUser.Serial == "99999")
                    {
                        Grid1.Rows[i].Cells[4].Value = vals[r][3];
                        Grid1.Rows[i].Cells[5].Value = profit.ToString(App.Format);
                    }
                }
                if (vals[r][2] != "") tot = tot + double.Parse(vals[r][2]);
                System.Windows.Forms.Application.DoEvents();
                // p collects profit for every row even when the cells are hidden, and only the
                // final rule decides whether Profit shows it.
                p = p + profit;
            }
            Total.Text = tot.ToString(App.Format);
            // Profit is shown under the same rule as the cost and profit columns.
            if (App.CurUser == null || App.CurUser.Serial == "99999") Profit.Text = p.ToString(App.Format);
        }
        /// <summary>
        /// Same layout and rules as GetItems, but rows are grouped by salesperson serial instead of
        /// item.
        /// </summary>
        private void ShowSalesPerson()
        {
            double profit;
            double tot = 0;
            double p = 0;
            DateTime d1 = DateTime.Parse(Sdate.Text);
            DateTime d2 = DateTime.Parse(Edate.Text);
            Grid1.Rows.Clear();
            String where = "";
            if (User.Tag != null) where = where + " and sales=" + User.Tag.ToString();
            if (Unit.Tag != null && Unit.Tag.ToString() != "0") where = where + " and id=" + Unit.Tag.ToString();
            if (Itemd.Tag != null) where = where + " and item=" + Itemd.Tag.ToString();
            // Rows are grouped by sales serial, and each serial is resolved through
            // Item.GetBySerial for its ref and name.
            List<List<String>> vals = DataAccess.ExecQuary("select sales,sum(qty),sum(total*rate),sum(cost),sum(total*rate)-sum(cost) from sinvd where date>=" + App.PrepDate(d1) + " and date<=" + App.PrepDate(d2) + where + " group by sales", App.TransName);
            for (int r = 1; r < vals.Count; r++)
            {
                profit = 0;
                if (vals[r][4] != "") profit = double.Parse(vals[r][4]);
                int i = Grid1.Rows.Add();
                Item it = Item.GetBySerial(vals[r][0]);
                // The Tag holds the salesperson serial. showinv does nothing with it, because it
                // handles only modes 0 to 2.
                Grid1.Rows[i].Tag = vals[r][0];
                Grid1.Rows[i].Cells[0].Value = it.Ref;
                Grid1.Rows[i].Cells[1].Value = it.Descx;
                Grid1.Rows[i].Cells[2].Value = vals[r][1];
                Grid1.Rows[i].Cells[3].Value = vals[r][2];
                if (App.CurUser == null)
                {
                    Grid1.Rows[i].Cells[4].Value = vals[r][3];
                    Grid1.Rows[i].Cells[5].Value = profit.ToString(App.Format);
                }
                else
                {
                    if (App.CurUser.Serial == "99999")
                    {
                        Grid1.Rows[i].Cells[4].Value = vals[r][3];
                        Grid1.Rows[i].Cells[5].Value = profit.ToString(App.Format);
                    }
                }
                if (vals[r][2] != "") tot = tot + double.Parse(vals[r][2]);
                System.Windows.Forms.Application.DoEvents();
                p = p + profit;
            }
            Total.Text = tot.ToString(App.Format);
            if (App.CurUser == null || App.CurUser.Serial == "99999") Profit.Text = p.ToString(App.Format);
        }
        /// <summary>
        /// Products mode with checkBox1 checked. Same filters as GetItems, but grouped by item and
        /// property.
        /// </summary>
        private void GetItemsp()
        {
            double profit;
            double tot = 0;
            double p = 0;
            DateTime d1 = DateTime.Parse(Sdate.Text);
            DateTime d2 = DateTime.Parse(Edate.Text);
            Grid1.Rows.Clear();
            String where = "";
            if (User.Tag != null) where = where + " and sales=" + User.Tag.ToString();
            if (Unit.Tag != null && Unit.Tag.ToString() != "0") where = where + " and id=" + Unit.Tag.ToString();
            if (Itemd.Tag != null) where = where + " and item=" + Itemd.Tag.ToString();
            // Each item gets one row per property, with its best-selling property first.
            List<List<String>> vals = DataAccess.ExecQuary("select item,prop,sum(qty),sum(total*rate),sum(cost),sum(total*rate)-sum(cost) from sinvd where date>=" + App.PrepDate(d1) + " and date<=" + App.PrepDate(d2) + where + " group by item,prop order by item,sum(qty) desc", App.TransName);
            for (int r = 1; r < vals.Count; r++)
            {
                profit = 0;
                string po = "";
                // Property "0" adds no suffix to the name.
                if (vals[r][1] != "0") po = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + vals[r][1], App.DataName);
                // The profit taken here is column 5, the SQL difference between value and cost.
                if (vals[r][4] != "") profit = double.Parse(vals[r][5]);
                int i = Grid1.Rows.Add();
                Item it = Item.GetBySerial(vals[r][0]);
                Grid1.Rows[i].Tag = vals[r][0];
                Grid1.Rows[i].Cells[0].Value = it.Ref;
                // The property suffix only changes the name cell. The ref in cell 0 is the item's,
                // so all of an item's rows share it.
                Grid1.Rows[i].Cells[1].Value = it.Descx + po;
                Grid1.Rows[i].Cells[2].Value = vals[r][2];
                Grid1.Rows[i].Cells[3].Value = vals[r][3];
                if (App.CurUser == null)
                {
                    Grid1.Rows[i].Cells[4].Value = vals[r][4];
                    Grid1.Rows[i].Cells[5].Value = profit.ToString(App.Format);
                }
                else
                {
                    if (App.CurUser.Serial == "99999")
                    {
                        Grid1.Rows[i].Cells[4].Value = vals[r][4];
                        Grid1.Rows[i].Cells[5].Value = profit.ToString(App.Format);
                    }
                }
                // Total adds column 3, the rate-adjusted value.
                if (vals[r][3] != "") tot = tot + double.Parse(vals[r][3]);
                System.Windows.Forms.Application.DoEvents();
                p = p + profit;
            }
            Total.Text = tot.ToString(App.Format);
            if (App.CurUser == null || App.CurUser.Serial == "99999") Profit.Text = p.ToString(App.Format);
        }
        /// <summary>
        /// Drives every report mode off the Type tag, then fills the discount total for the same
        /// date range.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The totals are cleared first so a mode that never sets a label does not show figures
            // from the previous run.
            Total.Text = "";
            Cash.Text = "";
            Credit.Text = "";
            Profit.Text = "";
            Visa.Text = "";
            Discount.Text = "";
            // Type.Tag is set by the constructor and only changed by the Choices dialog, so
            // ToString does not meet null here. Modes with no case leave the grid untouched.
            switch (Type.Tag.ToString())
            {
                case "0":
                    GetInv();
                    break;
                case "1":
                    GetDets();
                    break;
                case "2":
                    // When checkBox1 is checked, the Products mode splits each item by property.
                    if (checkBox1.Checked)
                    {
                        GetItemsp();
                        break;
                    }
                    GetItems();
                    break;
                case "3":
                    ShowSalesClass();
                    break;
                case "4":
                    ShowSalesPerson();
                    break;
                case "5":
                    ShowSalesShift();
                    break;
                case "6":
                    ShowSalesGroup("item");
                    break;
                case "7":
                    ShowSalesDaily();
                    break;
            }
            // Discount is filtered only by date range and sales point. It ignores the user, shift
            // and item filters used by the grid.
            DateTime d1 = DateTime.Parse(Sdate.Text);
            DateTime d2 = DateTime.Parse(Edate.Text);
            string where = "";
            if (Unit.Tag != null && Unit.Tag.ToString() != "0") where = " and id=" + Unit.Tag.ToString();
            // App.PrepGdate builds the full date-range condition, so the WHERE starts with it and
            // the optional id condition is appended.
            string v = DataAccess.ExecVal("select sum(discv) from sinv where " + App.PrepGdate(d1, d2) + where, App.TransName);
            // An empty sum leaves Discount blank, and Prep then prints Net as 0.
            if (v != "") Discount.Text = double.Parse(v).ToString(App.Format);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows sales totals per sales point, shift and day. Its column layout differs from every
        /// ShapXXX method, so it rebuilds the columns itself.
        /// </summary>
        private void ShowSalesShift()
        {
            Grid1.Columns.Clear();
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "الوحدة");
                Grid1.Columns[i].Width = 150;
                i = Grid1.Columns.Add("", "اليوم");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "الوردية");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "القيمة");
            }
            else
            {
                i = Grid1.Columns.Add("", "Unit");
                Grid1.Columns[i].Width = 150;
                i = Grid1.Columns.Add("", "Day");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "Shift");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Value");
            }
            // None of the total labels are set here, so they stay blank after Go_Click clears
            // them.
            DateTime d1 = DateTime.Parse(Sdate.Text);
            DateTime d2 = DateTime.Parse(Edate.Text);
            string where = "";
            if (Unit.Tag != null && Unit.Tag.ToString() != "0") where = " and id=" + Unit.Tag.ToString();


            // The shift report sums amount without the rate and does not use the user or shift
            // filters.
            List<List<String>> vals = DataAccess.ExecQuary(
                    "select id,shift,date,sum(amount) from sinv where date>=" + App.PrepDate(d1) + " and date<=" + App.PrepDate(d2) + where + " group by id,shift,date order by date,id,shift"
                    , App.TransName);
            for (int r = 1; r < vals.Count; r++)
            {
                i = Grid1.Rows.Add();
                // One extra lookup per row turns the sales point id into its enterprise
                // description.
                Grid1.Rows[i].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + vals[r][0], App.DataName);
                Grid1.Rows[i].Cells[1].Value = App.AdjustDate(vals[r][2]);
                Grid1.Rows[i].Cells[2].Value = vals[r][1];
                Grid1.Rows[i].Cells[3].Value = vals[r][3];
            }
        }
        /// <summary>
        /// Shows, per sales point and day, sales, returns, discount and the net figures. It builds
        /// its own nine columns.
        /// </summary>
        private void ShowSalesDaily()
        {
            Grid1.Columns.Clear();
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "الوحدة");
                Grid1.Columns[i].Width = 150;
                i = Grid1.Columns.Add("", "اليوم");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "مبيعات ك");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "مبيعات ق");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "مرتجع ك"); 
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "مرتجع ق");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "خصم");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "صافي ك");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "صافي ق");
                Grid1.Columns[i].Width = 70;
            }
            else
            {
                i = Grid1.Columns.Add("", "Unit");
                Grid1.Columns[i].Width = 150;
                i = Grid1.Columns.Add("", "Day");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "Sales Q");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Sales V");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Return Q");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Return V");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Discount");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Net Q");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Net V");
                Grid1.Columns[i].Width = 70;
            }
            DateTime d1 = DateTime.Parse(Sdate.Text);
            DateTime d2 = DateTime.Parse(Edate.Text);
            string where = "";
            if (Unit.Tag != null && Unit.Tag.ToString() != "0") where = " and id=" + Unit.Tag.ToString();
            // Sales are grouped per sales point per day and ordered by date first, so every unit
            // appears under each day.
            List<List<String>> vals = DataAccess.ExecQuary("select id,date,sum(qty),sum(total*rate) from sinvd where date>=" + App.PrepDate(d1) + " and date<=" + App.PrepDate(d2) + where + " group by id,date order by date,id", App.TransName);
            for (int r = 1; r < vals.Count; r++)
            {
                i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + vals[r][0], App.DataName);
                Grid1.Rows[i].Cells[1].Value = App.AdjustDate(vals[r][1]);
                Grid1.Rows[i].Cells[2].Value = vals[r][2];
                Grid1.Rows[i].Cells[3].Value = vals[r][3];
                double q = 0;
                if (vals[r][2] != "") q = double.Parse(vals[r][2]);
                // Returns and discount are looked up per sales point and per day, matching the
                // id,date grouping of the sales query. Empty sums leave the sales figures
                // unchanged.
                string ret = DataAccess.ExecVal("select sum(qty) from rsinvd where id=" + vals[r][0] + " and date=" + App.PrepDate(DateTime.Parse(vals[r][1])), App.TransName);
                // Cells 4, 5 and 6 show the raw sum strings, so a day without returns or discount
                // shows blank cells.
                Grid1.Rows[i].Cells[4].Value = ret;
                if (ret != "") q = q - double.Parse(ret);
                double t = 0;
                if (vals[r][3] != "") t = double.Parse(vals[r][3]);
                // Returned value comes from total without the rate, while sales value uses
                // total*rate.
                ret = DataAccess.ExecVal("select sum(total) from rsinvd where id=" + vals[r][0] + " and date=" + App.PrepDate(DateTime.Parse(vals[r][1])), App.TransName);
                if (ret != "") t = t - double.Parse(ret);
                Grid1.Rows[i].Cells[5].Value = ret;
                ret = DataAccess.ExecVal("select sum(discv) from sinv where id=" + vals[r][0] + " and date=" + App.PrepDate(DateTime.Parse(vals[r][1])), App.TransName);
                if (ret != "") t = t - double.Parse(ret);
                Grid1.Rows[i].Cells[6].Value = ret;
                // The net columns subtract returns and discount from sales. With sales of 10 qty
                // worth 500, returns of 2 qty worth 100 and discount 20, Net Q is 8 and Net V is
                // 380.
                Grid1.Rows[i].Cells[7].Value = q;
                Grid1.Rows[i].Cells[8].Value = t;
            }
        }

        /// <summary>
        /// Hands the grid, with its current columns and rows, to App.ShowExcel.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }
        /// <summary>
        /// Builds one row per item class by adding up the sales of every item in it. The columns
        /// come from ShapItems.
        /// </summary>
        private void ShowSalesClass()
        {

            Grid1.Columns.Clear();
            ShapItems();
            DateTime d1 = DateTime.Parse(Sdate.Text);
            DateTime d2 = DateTime.Parse(Edate.Text);
            string where = "";
            if (Unit.Tag != null && Unit.Tag.ToString() != "0") where = where + " and id=" + Unit.Tag.ToString();
            // Each class row gives the ref (shown in the grid), the description and the code used
            // to find its items.
            List<List<String>> classes = DataAccess.ExecQuary("select ref,descx,code from itemtypes where type=2", App.DataName);
            for (int c = 1; c < classes.Count; c++)
            {
                double tot = 0;
                double qty = 0;
                double prof = 0;
                String ref1 = classes[c][2];
                // A class's items are the type 2 enterprise rows whose profile equals the class
                // code.
                List<List<String>> vals = DataAccess.ExecQuary("select serial from enterprise where type=2 and profile='" + ref1 + "'", App.DataName);
                for (int r = 1; r < vals.Count; r++)
                {
                    // Each item in the class needs its own sum query, so the work grows with the
                    // number of items per class.
                    List<List<String>> sums = DataAccess.ExecQuary("select sum(qty),sum(total),sum(cost) from sinvd where item=" + vals[r][0] + " and date>=" + App.PrepDate(d1) + " and date<=" + App.PrepDate(d2) + where, App.TransName);
                    // An aggregate query still returns a row with empty values when nothing
                    // matches, so both the row count and the empty checks guard the parse.
                    if (sums.Count > 1)
                    {
                        if (sums[1][0] != "") qty = qty + double.Parse(sums[1][0]);
                        if (sums[1][1] != "") tot = tot + double.Parse(sums[1][1]);
                        if (sums[1][2] != "") prof = prof + double.Parse(sums[1][2]);
                    }
                }
                // Classes with no sales value in the range get no row.
                if (tot != 0)
                {
                    int i = Grid1.Rows.Add();
                    Grid1.Rows[i].Cells[0].Value = classes[c][0];
                    Grid1.Rows[i].Cells[1].Value = classes[c][1];
                    // The numbers use default ToString, not App.Format, so decimal places vary
                    // from row to row.
                    Grid1.Rows[i].Cells[2].Value = qty.ToString();
                    Grid1.Rows[i].Cells[3].Value = tot.ToString();
                    if (App.CurUser == null)
                    {
                        Grid1.Rows[i].Cells[4].Value = prof.ToString();
                        // The prof variable holds summed cost, not profit. The profit column is
                        // value minus cost: tot 100 and cost 70 show 30.
                        Grid1.Rows[i].Cells[5].Value = (tot - prof).ToString();
                    }
                    else
                    {
                        if (App.CurUser.Serial == "99999")
                        {
                            Grid1.Rows[i].Cells[4].Value = prof.ToString();
                            Grid1.Rows[i].Cells[5].Value = (tot - prof).ToString();
                        }
                    }
                }
                // DoEvents runs once per class, after all of that class's item queries.
                System.Windows.Forms.Application.DoEvents();
            }
        }
        /// <summary>
        /// Groups sales by the given column and rolls each row into every App.GetItemGroups group
        /// whose code is a prefix of the item's code. It does not rebuild columns, so it relies on
        /// ShapAll having set up ShapItems for mode "6".
        /// </summary>
        private void ShowSalesGroup(String type)
        {

            double p = 0;
            DateTime d1 = DateTime.Parse(Sdate.Text);
            DateTime d2 = DateTime.Parse(Edate.Text);
            String ser = "2";
            // The argument "payee" selects group set "5" instead of "2".
            if (type == "payee") ser = "5";
            // The group Items returned here serve as running totals for this report.
            List<Item> groups = App.GetItemGroups(ser);
            string where = "";
            if (Unit.Tag != null && Unit.Tag.ToString() != "0") where = where + " and id=" + Unit.Tag.ToString();


            // The type argument is placed directly into the select and group by as a column name.
            // Only "item" is passed here, so rows are summed per item and then rolled up into
            // groups by code prefix.
            List<List<String>> vals = DataAccess.ExecQuary("select " + type + ",sum(qty),sum(total*rate),sum(cost) from sinvd where date>=" + App.PrepDate(d1) + " and date<=" + App.PrepDate(d2) + where + " group by " + type + " order by sum(total) desc", App.TransName);
            for (int r = 1; r < vals.Count; r++)
            {
                // Each result row needs one lookup for its enterprise code, which is what the
                // prefix matching compares.
                String code = DataAccess.ExecVal("select code from enterprise where serial=" + vals[r][0], App.DataName);
                // Each row is checked against every group, so nested groups all collect it. With
                // groups "01" and "0105", item code "010502" adds to both.
                for (int g = 0; g < groups.Count; g++)
                {
                    groups[g].Serial = "0";

                    // The group match is by code prefix. The item's code must be strictly longer
                    // than the group's Ref and begin with it. With Ref "01", code "0105" matches,
                    // but code "01" itself does not, so an item never counts toward a group whose
                    // code equals its own.
                    if (code.Length > groups[g].Ref.Length)
                    {
                        if (groups[g].Ref == code.Substring(0, groups[g].Ref.Length))
                        {
                            // The group Items are used as accumulators: Qty is the quantity, Total
                            // the sales value, Price the cost and Serial the profit. Empty strings
                            // must become "0" first, or double.Parse throws.
                            if (groups[g].Qty == "") groups[g].Qty = "0";
                            if (groups[g].Total == "") groups[g].Total = "0";
                            if (groups[g].Price == "") groups[g].Price = "0";
                            if (groups[g].Serial == "") groups[g].Serial = "0";
                            // The "######.##" format turns 0 into an empty string and drops
                            // trailing zeros (12.50 becomes "12.5"). That is why the fields are
                            // reset from "" to "0" before parsing, and why the output loop treats
                            // "" the same as "0".
                            groups[g].Qty = (double.Parse(groups[g].Qty) + double.Parse(vals[r][1])).ToString("######.##");
                            groups[g].Total = (double.Parse(groups[g].Total) + double.Parse(vals[r][2])).ToString("######.##");
                            // Cost is added only when the row has one, so items without a cost
                            // still add to quantity and value.
                            if (vals[r][3] != "") groups[g].Price = (double.Parse(groups[g].Price) + double.Parse(vals[r][3])).ToString("######.##");
                            if (vals[r][2] != "" && vals[r][3] != "") groups[g].Serial = (double.Parse(groups[g].Serial) + double.Parse(vals[r][2]) - double.Parse(vals[r][3])).ToString("######.##");
                        }
                    }
                }
                System.Windows.Forms.Application.DoEvents();
            }
            // Rows are cleared only after the accumulation, so the grid keeps the previous result
            // while the queries run.
            Grid1.Rows.Clear();
            for (int g = 0; g < groups.Count; g++)
            {
                // Only groups with a nonzero quantity get a row. Groups that matched nothing, or
                // whose sales net to zero, are left out.
                if (groups[g].Qty != "" && groups[g].Qty != "0")
                {
                    int i = Grid1.Rows.Add();
                    // Group rows show Ref and Descx from the group list, not from enterprise.
                    Grid1.Rows[i].Cells[0].Value = groups[g].Ref;
                    Grid1.Rows[i].Cells[1].Value = groups[g].Descx;
                    Grid1.Rows[i].Cells[2].Value = groups[g].Qty;
                    Grid1.Rows[i].Cells[3].Value = groups[g].Total;
                    // A group that matched only rows without cost still has an empty Price, so it
                    // is set to "0" before the subtraction below parses it.
                    if (groups[g].Price == "") groups[g].Price = "0";
                    if (App.CurUser == null)
                    {
                        Grid1.Rows[i].Cells[4].Value = groups[g].Price;
                        // Profit is value minus accumulated cost. For example, Total 1500 and
                        // Price 1100 give 400.
                        Grid1.Rows[i].Cells[5].Value = (double.Parse(groups[g].Total) - double.Parse(groups[g].Price)).ToString(App.Format);
                    }
                    else
                    {
                        if (App.CurUser.Serial == "99999")
                        {
                            Grid1.Rows[i].Cells[4].Value = groups[g].Price;
                            Grid1.Rows[i].Cells[5].Value = (double.Parse(groups[g].Total) - double.Parse(groups[g].Price)).ToString(App.Format);
                        }
                    }
                }
            }
            Profit.Text = p.ToString("######.##");
        }
        /// <summary>
        /// The print layout file depends on the report type and on the language, with the
        /// e-prefixed files used when App.Lang is 1.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            // rep stays empty for types that match no case.
            String rep = "";
            switch (int.Parse(Type.Tag.ToString()))
            {
                case 0:
                case 1:
                    rep = "aposd.xml";
                    if (App.Lang == 1) rep = "eposd.xml";
                    break;
                case 2:
                case 3:
                case 4:
                case 6:
                    rep = "apos.xml";
                    if (App.Lang == 1) rep = "epos.xml";
                    break;
            }
            // prnt gets the layout file name and Prep as its data callback. Prep then copies the
            // grid into the report.
            prnt h = new prnt(rep, new adddata(Prep));
            // The print window gets the same MDI parent as this form.
            h.MdiParent = this.MdiParent;
            h.Show();
        }
        /// <summary>
        /// Copies every visible grid cell as text, using "" for empty cells, and fills the header
        /// and footer fields.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            // The header line joins the chosen report type and sales point names with two spaces.
            // When no sales point is chosen, Unit.Text is empty.
            String txt = Type.Text + "  " + Unit.Text;
            pr.SetVal("RepHeader", "Payee", txt);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "RepHead", txt);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            // Rows and columns are copied by index in the order shown, so the print layout must
            // match the column order of the current mode.
            for (int r = 0; r < Grid1.Rows.Count; r++)
            {
                List<String> vals = new List<string>();
                for (int c = 0; c < Grid1.Columns.Count; c++)
                {
                    if (Grid1.Rows[r].Cells[c].Value != null) vals.Add(Grid1.Rows[r].Cells[c].Value.ToString());
                    else vals.Add("");
                }
                pr.Dvalues.Add(vals);
            }
            // Footer values are the label texts as displayed, including the App.Format formatting.
            pr.SetVal("Footer", "Total", Total.Text);
            pr.SetVal("Footer", "Discount", Discount.Text);
            double net = 0;
            // Net is Total minus Discount, parsed back from the label text. For example, 1000 less
            // 50 prints 950. Both labels must be non-empty, or net stays 0.
            if (Discount.Text != "" && Total.Text != "") net = double.Parse(Total.Text) - double.Parse(Discount.Text);
            pr.SetVal("Footer", "Net", net.ToString(App.Format));
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);

        }

        /// <summary>
        /// The Months dialog gets the three date buttons and can reset both dates from a chosen
        /// month.
        /// </summary>
        private void Month_Click(object sender, EventArgs e)
        {

            Months ms = new Months(Sdate, Edate, Month);
            ms.ShowDialog();
        }

        /// <summary>
        /// Both pickers only change the User button. Nothing runs until Go is clicked.
        /// </summary>
        private void User_Click(object sender, EventArgs e)
        {
            // When concord.txt exists in the working directory, the salesperson is picked through
            // the hidden Cusers combo, whose selection handler sets User.
            if (System.IO.File.Exists("concord.txt"))
            {
                bigcombo tb = new bigcombo(Cusers);
                tb.ShowDialog();
            }
            else
            {
                // Choices gets the list and the button to update with the pick.
                Choices ds = new Choices(Users, User);
                ds.ShowDialog();
            }
        }
        /// <summary>
        /// Builds columns for modes 0, 1, 2, 4 and 6 only. Modes 3, 5 and 7 build their own columns
        /// when they run.
        /// </summary>
        private void ShapAll()
        {
            // Columns are cleared first, so modes 3, 5 and 7 show an empty grid until Go runs
            // them.
            Grid1.Columns.Clear();
            switch (Type.Tag.ToString())
            {
                case "0":
                    ShapInv();
                    break;
                case "1":
                    ShapDets();
                    break;
                case "2":
                    ShapItems();
                    break;
                case "4":
                    ShapItems();
                    break;
                case "6":
                    ShapItems();
                    break;
            }
        }
        /// <summary>
        /// Unit_Click does not check Unit.Enabled. A disabled button raises no Click, so a locked
        /// sales point cannot be changed here.
        /// </summary>
        private void Unit_Click(object sender, EventArgs e)
        {

            Choices ds = new Choices(Ids, Unit);
            ds.ShowDialog();
        }

        /// <summary>
        /// The unlocked user and sales point filters are reset before a new type is chosen, so an earlier
        /// selection does not carry into another report.
        /// </summary>
        private void Type_Click(object sender, EventArgs e)
        {
            // Only User and Unit are reset. The shift, property and item choices carry over to the
            // next report type.
            if (User.Enabled)
            {
                User.Tag = null;
                User.Text = "";
            }
            if (Unit.Enabled)
            {
                Unit.Tag = null;
                Unit.Text = "";
            }
            Choices ds = new Choices(Chos, Type);
            ds.ShowDialog();
            // Columns are rebuilt only when a type is set, because ShapAll reads Type.Tag.
            if (Type.Tag != null) ShapAll();
        }

        private void Shift_Click(object sender, EventArgs e)
        {
            
            // The chosen shift's text is what GetInv later uses as the filter.
            Choices ds = new Choices(Shifts,Shift);
            ds.ShowDialog();
        }

        private void Prop_Click(object sender, EventArgs e)
        {
            // With no pdatad rows there is nothing to pick, so no dialog opens.
            if (Props.Count > 0)
            {

                bigcombo ds = new bigcombo(Props, Prop);
                ds.ShowDialog();
            }
        }

        private void Sdate_Click(object sender, EventArgs e)
        {
            // The calendar dialog writes the picked date into the button text, which every report
            // reads with DateTime.Parse.
            Calender cl = new Calender(Sdate);
            cl.ShowDialog();
        }

        private void Edate_Click(object sender, EventArgs e)
        {
            Calender cl = new Calender(Edate);
            cl.ShowDialog();
        }

        /// <summary>
        /// The tag is cleared before the picker opens, so closing it with no choice removes the
        /// item filter. Only the first choice is used.
        /// </summary>
        private void Item_Click(object sender, EventArgs e)
        {
            Itemd.Tag = null;
            // keybro is opened with "2" and "enterprise". Its selection is read afterwards from
            // the shared App.Choices list, not from the dialog.
            keybro kb = new keybro("2", "enterprise");
            kb.ShowDialog();
            if (App.Choices.Count > 0) Itemd.Tag = App.Choices[0].Serial;
        }

        /// <summary>
        /// The combo holds Item objects, and the chosen one becomes the salesperson filter.
        /// </summary>
        private void Cusers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the selection is cleared, and then the User filter stays
            // as it was.
            if (Cusers.SelectedItem != null)
            {

                Item it = (Item)Cusers.SelectedItem;
                User.Text = it.Descx;
                User.Tag = it.Serial;
            }
        }

        /// <summary>
        /// Unless the salesperson is locked, every keystroke clears it and looks the code up by ref again. With no
        /// match, User stays empty and the reports do not filter by salesperson.
        /// </summary>
        private void scode_TextChanged(object sender, EventArgs e)
        {
            // A locked salesperson ignores typed codes, so the constructor's lock cannot be
            // overridden here.
            if (!User.Enabled) return;
            User.Tag = null;
            User.Text = "";
            // Single quotes are doubled so the typed code stays inside the string literal.
            List<List<string>> vals=DataAccess.ExecQuary("select serial,descx from enterprise where ref='"+scode.Text.Replace("'", "''")+"'",App.DataName);
            // Only the first match is used when several enterprise rows share the ref. Row 0 is
            // skipped as in the other queries.
            if(vals.Count>1)
            {
                User.Tag=vals[1][0];
                User.Text=vals[1][1];
            }
        }
    }
}
