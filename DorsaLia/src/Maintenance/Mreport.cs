/*
 * Drives a report form in which the user picks a report type, date range and optional client,
 * product, engineer or call filters, then presses Go. Go_Click chooses one Show method by the
 * index of Ctype. Each Show method clears and rebuilds the Grid1 columns and builds a SQL tail of
 * " and ..." clauses from the pickers, the Csales selection and the serials held in Pcode.Tag and
 * Icode.Tag. It then runs one query through DataAccess.ExecQuary and fills a row per record,
 * turning serials into names with one DataAccess.ExecVal call each. The Tags are only set by the
 * TextChanged handlers, which the two Search buttons trigger by writing a chosen code into the
 * text box. Picking a month in Cmonth rewrites both date pickers, so it must happen before Go to
 * take effect.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace DorsaLia.Maintenance
{
    /// <summary>
    /// Report screen for maintenance records. Go rebuilds the grid columns and rows for the report
    /// type picked in Ctype, filtered by the date range and any resolved client, product, engineer
    /// or call number.
    /// </summary>
    public class Mreport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer container released by Dispose; the null check there lets Dispose run even when
        /// nothing was ever placed in it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Panel panel1;
        /// <summary>
        /// Runs Go_Click, the only path that fills Grid1 with report rows.
        /// </summary>
        private Button Go;
        private Button Print;
        private Button Excel;
        private Label label6;
        /// <summary>
        /// Engineer list filled in the constructor; a selected index of -1 means the person clause
        /// is left out of the report query.
        /// </summary>
        public ComboBox Csales;
        private Label label1;
        /// <summary>
        /// Its selected index, not the Item it holds, decides which report Go_Click runs, and each
        /// change clears the grid columns.
        /// </summary>
        public ComboBox Ctype;
        private Label label5;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Month list whose index 0 is taken as January by Cmonth_SelectedIndexChanged.
        /// </summary>
        public ComboBox Cmonth;
        /// <summary>
        /// Upper date bound, inclusive, for the call, preview, execution, debit and invoice
        /// reports.
        /// </summary>
        private DateTimePicker Edate;
        /// <summary>
        /// Lower date bound, inclusive; its year is also the year that Cmonth applies when a month
        /// is picked.
        /// </summary>
        private DateTimePicker Sdate;
        /// <summary>
        /// Read-only grid with no fixed columns; every Show method clears and adds its own columns,
        /// so cell indexes in each method match only the columns that method added.
        /// </summary>
        private DataGridView Grid1;
        private LinkLabel Cls;
        public Label Head;
        private Panel Cap;
        /// <summary>
        /// Shows the product description found for Icode; cleared whenever Icode text changes.
        /// </summary>
        private TextBox Idescription;
        private Label label2;
        /// <summary>
        /// Product code box whose Tag holds the resolved product serial, or null when the code
        /// matched nothing.
        /// </summary>
        public TextBox Icode;
        /// <summary>
        /// Shows the client description found for Pcode; cleared on every edit of Pcode.
        /// </summary>
        private TextBox Pdescription;
        private Label label19;
        /// <summary>
        /// Client code box whose Tag holds the resolved client serial used in the payee clauses.
        /// </summary>
        public TextBox Pcode;
        private Label label7;
        /// <summary>
        /// Call reference filter read only by ShowCalls.
        /// </summary>
        public TextBox Call;
        /// <summary>
        /// Opens the product picker through button1_Click.
        /// </summary>
        private Button button1;
        /// <summary>
        /// Opens the client picker through Psearch_Click.
        /// </summary>
        private Button Psearch;



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when called through Dispose(), so managed components are
            // released then and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base form can release its window handle and child
            // controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires all event handlers. The filter controls sit in panel1,
        /// which shares the Cap panel with the grid, the close link and the title. Most captioned
        /// controls carry an Arabic caption in Tag beside the English Text. The grid's header, cell
        /// and row-header styles all use an ar-EG format provider. SuspendLayout and ResumeLayout
        /// bracket the setup so layout runs once at the end instead of after every property change.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.Psearch = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.Call = new System.Windows.Forms.TextBox();
            this.Idescription = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Icode = new System.Windows.Forms.TextBox();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.Go = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Call);
            this.panel1.Controls.Add(this.Idescription);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Icode);
            this.panel1.Controls.Add(this.Pdescription);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.Pcode);
            this.panel1.Controls.Add(this.Go);
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.Excel);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Csales);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Cmonth);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Location = new System.Drawing.Point(27, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(752, 116);
            this.panel1.TabIndex = 439;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(416, 87);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(62, 23);
            this.button1.TabIndex = 651;
            this.button1.Tag = "بحث";
            this.button1.Text = "Search";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(416, 61);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(62, 23);
            this.Psearch.TabIndex = 650;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "Search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(497, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(122, 16);
            this.label7.TabIndex = 648;
            this.label7.Tag = "رقم البلاغ";
            this.label7.Text = "Call Reference";
            // 
            // Call
            // 
            this.Call.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Call.Location = new System.Drawing.Point(657, 86);
            this.Call.Name = "Call";
            this.Call.Size = new System.Drawing.Size(88, 22);
            this.Call.TabIndex = 649;
            // 
            // Idescription
            // 
            this.Idescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Idescription.Location = new System.Drawing.Point(160, 87);
            this.Idescription.Name = "Idescription";
            this.Idescription.Size = new System.Drawing.Size(253, 22);
            this.Idescription.TabIndex = 645;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(11, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 16);
            this.label2.TabIndex = 643;
            this.label2.Tag = "الجهاز";
            this.label2.Text = "Product";
            // 
            // Icode
            // 
            this.Icode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icode.Location = new System.Drawing.Point(89, 87);
            this.Icode.Name = "Icode";
            this.Icode.Size = new System.Drawing.Size(67, 22);
            this.Icode.TabIndex = 644;
            this.Icode.TextChanged += new System.EventHandler(this.Icode_TextChanged);
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pdescription.Location = new System.Drawing.Point(160, 62);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(253, 22);
            this.Pdescription.TabIndex = 642;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(11, 65);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 16);
            this.label19.TabIndex = 640;
            this.label19.Tag = "العميل";
            this.label19.Text = "Client";
            // 
            // Pcode
            // 
            this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pcode.Location = new System.Drawing.Point(89, 62);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(67, 22);
            this.Pcode.TabIndex = 641;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Go.Location = new System.Drawing.Point(491, 35);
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
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Print.Location = new System.Drawing.Point(577, 35);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 354;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Excel.Location = new System.Drawing.Point(662, 35);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 353;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "Excel";
            this.Excel.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(263, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 18);
            this.label6.TabIndex = 12;
            this.label6.Tag = "المهندس";
            this.label6.Text = "Engineer";
            // 
            // Csales
            // 
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(341, 37);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(136, 21);
            this.Csales.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 18);
            this.label1.TabIndex = 10;
            this.label1.Tag = "النوع";
            this.label1.Text = "Type";
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(89, 37);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(136, 21);
            this.Ctype.TabIndex = 9;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(263, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 18);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "To";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(11, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 18);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "From";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(489, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 18);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "Period";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(553, 11);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(98, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(342, 11);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(136, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Location = new System.Drawing.Point(89, 12);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(136, 20);
            this.Sdate.TabIndex = 3;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(28, 45, 60);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle5;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(27, 148);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(751, 511);
            this.Grid1.TabIndex = 440;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(777, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(27, 22);
            this.Cls.TabIndex = 442;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(273, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(165, 19);
            this.Head.TabIndex = 441;
            this.Head.Tag = "تقرير صيانة";
            this.Head.Text = "Maintenance Report";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(807, 700);
            this.Cap.TabIndex = 443;
            // 
            // Mreport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(807, 700);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Mreport";
            this.Text = "Mreport";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Control setup must come first, since every field used below is null until
        /// InitializeComponent runs.
        /// </summary>
        public Mreport()
        {
            InitializeComponent();
            // Right-to-left layout is applied only when App.Lang is 0, the same value that selects
            // the Arabic captions below.
            if (App.Lang == 0) App.Rtl(this);
            // Applied after the optional right-to-left pass, on the final layout.
            App.LoadTheme(this);
            
            // Filled before any handler can fire, so Cmonth has its twelve entries when the user
            // first opens it.
            App.FillMonth(Cmonth);
            // Fills the engineer list; its selection later becomes the "person" filter through
            // DataBase.GetComboSelection.
            DataBase.FillType(Csales, "13");
            // One variable reused for each entry; each Add stores the object just built before the
            // next new Item replaces the reference.
            Item ii;
            // The position of each entry is what Go_Click switches on (0 contracts, 1 guarantees,
            // 2 calls, 3 previews, 4 execution, 5 debits, 6 invoices). Reordering or inserting
            // entries here changes which report each one runs, so keep both language lists in the
            // same order.
            if (App.Lang == 0)
            {
                // Both language branches add entries with the same first two values, so only the
                // caption differs between languages.
                ii = new Item("1", "1", "عقود");
                Ctype.Items.Add(ii);
                ii = new Item("2", "2", "ضمنات");
                Ctype.Items.Add(ii);
                ii = new Item("3", "3", "بلاغات");
                Ctype.Items.Add(ii);
                ii = new Item("4", "4", "مقايسات");
                Ctype.Items.Add(ii);
                ii = new Item("5", "5", "تنفيذ");
                Ctype.Items.Add(ii);
                ii = new Item("6", "6", "مطالبات");
                Ctype.Items.Add(ii);
                ii = new Item("7", "7", "فواتير");
                Ctype.Items.Add(ii);
                ii = new Item("8", "8", "أذون صرف");
                Ctype.Items.Add(ii);
            }
            else
            {
                // English captions used for any App.Lang other than 0.
                ii = new Item("1", "1", "Contract");
                Ctype.Items.Add(ii);
                ii = new Item("2", "2", "Gaurantee");
                Ctype.Items.Add(ii);
                ii = new Item("3", "3", "Calls / Entry");
                Ctype.Items.Add(ii);
                ii = new Item("4", "4", "Preview");
                Ctype.Items.Add(ii);
                ii = new Item("5", "5", "Execution");
                Ctype.Items.Add(ii);
                ii = new Item("6", "6", "Debits");
                Ctype.Items.Add(ii);
                ii = new Item("7", "7", "Invoices");
                Ctype.Items.Add(ii);
                ii = new Item("8", "8", "Delivery Notes");
                Ctype.Items.Add(ii);
            }
          
            
        }
        /// <summary>
        /// Lists records from snote within the inclusive date range, optionally for one client.
        /// </summary>
        private void ShowNote()
        {
            Grid1.Columns.Clear();
            int job;
            if (App.Lang == 0)
            {
                job = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[job].Width = 70;
                job = Grid1.Columns.Add("", "العميل");
                Grid1.Columns[job].Width = 210;
                job = Grid1.Columns.Add("", "التاريخ");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "القيمة");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "مقايسة");
                Grid1.Columns[job].Width = 90;
            }
            else
            {
                job = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[job].Width = 70;
                job = Grid1.Columns.Add("", "Client");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "Date");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "Value");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "Preview");
                Grid1.Columns[job].Width = 90;
            }
            string co = "";
            if (Pcode.Tag != null)
                co = co + " and payee=" + Pcode.Tag.ToString();
            // Both date bounds are inclusive, and the client clause is appended only when Pcode
            // resolved to a serial.
            List<List<string>> li = DataAccess.ExecQuary("select ref,payee,date,amount,comment from snote where date>=" +
                App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + co, App.TransName);
            // Row 0 of the result is never read as a record; data rows start at index 1, as in
            // every report here.
            for (int i = 1; i < li.Count; i++)
            {
                job = Grid1.Rows.Add();
                Grid1.Rows[job].Cells[0].Value = li[i][0];
                // One extra query per row to turn the payee serial into its display name.
                Grid1.Rows[job].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][1], App.DataName);
                Grid1.Rows[job].Cells[2].Value = App.AdjustDate(li[i][2]);
                Grid1.Rows[job].Cells[3].Value = li[i][3];
                Grid1.Rows[job].Cells[4].Value = li[i][4];
            }
        }
        /// <summary>
        /// Invoice report limited to the ids of enterprise records of type 59.
        /// </summary>
        private void ShowInv()
        {
            // Clearing first restarts column numbering at 0, so the Cells[0] to Cells[4] writes
            // below line up with the five columns added here.
            Grid1.Columns.Clear();
            int job;
            if (App.Lang == 0)
            {
                job = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[job].Width = 70;
                job = Grid1.Columns.Add("", "العميل");
                Grid1.Columns[job].Width = 210;
                job = Grid1.Columns.Add("", "التاريخ");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "القيمة");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "الوصف");
                Grid1.Columns[job].Width = 200;
            }
            else
            {
                job = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[job].Width = 70;
                job = Grid1.Columns.Add("", "Client");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "Date");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "Value");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "Description");
                Grid1.Columns[job].Width = 200;
            }
            // Builds an OR list from the type-59 serials. For serials 12 and 15 the clause becomes
            // "and ( id=12 or id=15)". It is appended after the date and client clauses.
            string type = "and (";
            // Reads serials from the data database, while the invoice rows themselves come from
            // the transaction database.
            List<List<string>> li = DataAccess.ExecQuary("select serial from enterprise where type=59", App.DataName);
            // Starts at 1 to skip row 0; the first serial gets no "or", and each later one is
            // joined with " or id=".
            for (int i = 1; i < li.Count; i++)
            {
                if (i == 1)
                    type = type + " id=" + li[i][0];
                else type = type + " or id=" + li[i][0];
            }
            // A header-only result (Count 1) would otherwise leave "and ()"; adding " 1=0" makes
            // the clause "and ( 1=0)", which matches no invoice.
            if (li.Count <= 1)
                type = type + " 1=0";
            type = type + ")";
            
            string co = "";
            if (Pcode.Tag != null)
                co = co + " and payee=" + Pcode.Tag.ToString();
            // The type clause is appended last, after the optional payee clause.
            li = DataAccess.ExecQuary("select ref,payee,date,amount,comment from sinv where date>=" +
                App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + co + type, App.TransName);
            // Columns 0 to 4 of each row map straight onto the five grid columns, except payee,
            // which is replaced by the client name.
            for (int i = 1; i < li.Count; i++)
            {
                job = Grid1.Rows.Add();
                Grid1.Rows[job].Cells[0].Value = li[i][0];
                Grid1.Rows[job].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][1], App.DataName);
                Grid1.Rows[job].Cells[2].Value = App.AdjustDate(li[i][2]);
                Grid1.Rows[job].Cells[3].Value = li[i][3];
                Grid1.Rows[job].Cells[4].Value = li[i][4];
            }
        }

        /// <summary>
        /// Debit report. Each row keeps the record id in its Tag, since the id is not shown in any
        /// column.
        /// </summary>
        private void ShowDebit()
        {
            // Same five-column layout as the invoice report; only the source table and the row Tag
            // differ.
            Grid1.Columns.Clear();
            int job;
            if (App.Lang == 0)
            {
                job = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[job].Width = 70;
                job = Grid1.Columns.Add("", "العميل");
                Grid1.Columns[job].Width = 210;
                job = Grid1.Columns.Add("", "التاريخ");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "القيمة");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "الوصف");
                Grid1.Columns[job].Width = 200;
            }
            else
            {
                job = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[job].Width = 70;
                job = Grid1.Columns.Add("", "Client");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "Date");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "Value");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "Description");
                Grid1.Columns[job].Width = 200;
            }
            string co = "";
            if (Pcode.Tag != null)
                co = co + " and payee=" + Pcode.Tag.ToString();
            // Unlike the invoice report there is no type restriction, so every debit in the date
            // range is listed, for one client when Pcode resolved.
            List<List<string>> li = DataAccess.ExecQuary("select ref,payee,date,amount,comment,id from debits where date>=" +
                App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + co, App.TransName);
            for (int i = 1; i < li.Count; i++)
            {
                job = Grid1.Rows.Add();
                // The row Tag holds the debit id, so any code that reads it relies on column 5 of
                // the query.
                Grid1.Rows[job].Tag = li[i][5];
                Grid1.Rows[job].Cells[0].Value = li[i][0];
                Grid1.Rows[job].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][1], App.DataName);
                Grid1.Rows[job].Cells[2].Value = App.AdjustDate(li[i][2]);
                Grid1.Rows[job].Cells[3].Value = li[i][3];
                Grid1.Rows[job].Cells[4].Value = li[i][4];
            }
        }
        /// <summary>
        /// Shared by previews and execution. The type argument is the "prev" value, where 0 means
        /// preview and 1 means executed, matching Go_Click cases 3 and 4.
        /// </summary>
        private void ShowExec(int type)
        {
            // Six columns are added here, and the loop below writes Cells[0] to Cells[5] in the
            // same order.
            Grid1.Columns.Clear();
            int job;
            if (App.Lang == 0)
            {
                job = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[job].Width = 70;
                job = Grid1.Columns.Add("", "العميل");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "الصنف");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "العطل");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "المهندس");
                Grid1.Columns[job].Width = 150;
                job = Grid1.Columns.Add("", "القيمة");
                Grid1.Columns[job].Width = 70;
            }
            else
            {
                job = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[job].Width = 70;
                job = Grid1.Columns.Add("", "Client");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "Product");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "Case");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "Engineer");
                Grid1.Columns[job].Width = 150;
                job = Grid1.Columns.Add("", "Value");
                Grid1.Columns[job].Width = 90;
            }
            
            // The prev clause always comes first, so the optional clauses that follow can each
            // begin with " and".
            string owner = " and prev=" + type.ToString();            
            // SelectedIndex -1 means no engineer is chosen, so the person filter is left out.
            if (Csales.SelectedIndex != -1)
                owner = owner + " and person=" + DataBase.GetComboSelection(Csales);
            // The Tag is non-null only after Pcode_TextChanged found a matching client, so typed
            // text that matched nothing adds no clause.
            if (Pcode.Tag != null)
                owner = owner + " and payee=" + Pcode.Tag.ToString();
            // Same rule for the product: only a resolved Icode adds the item clause.
            if (Icode.Tag != null)
                owner = owner + " and item=" + Icode.Tag.ToString();
            

            // Filters on edate rather than date. Client, product and engineer serials are turned
            // into names one query at a time.
            List<List<string>> li = DataAccess.ExecQuary("select ref,payee,item,workd,person,total from mexec where edate>=" +
                App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value) + owner, App.TransName);
            // Each row costs three extra lookups (client, product, engineer); for example, 40
            // records mean 120 ExecVal calls after the main query.
            for (int i = 1; i < li.Count; i++)
            {
                job = Grid1.Rows.Add();
                Grid1.Rows[job].Cells[0].Value = li[i][0];
                Grid1.Rows[job].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][1], App.DataName);
                Grid1.Rows[job].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][2], App.DataName);
                // workd is shown as stored, under the Case caption.
                Grid1.Rows[job].Cells[3].Value = li[i][3];
                Grid1.Rows[job].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][4], App.DataName);
                // total is shown unformatted in the Value column.
                Grid1.Rows[job].Cells[5].Value = li[i][5];
            }
        }
        /// <summary>
        /// Call report. The status column comes from the matching mexec record, not from the calls
        /// table.
        /// </summary>
        private void ShowCalls()
        {
            // The six columns here match the six cells written per row, the last being the
            // computed status.
            Grid1.Columns.Clear();
            int job;
            if (App.Lang == 0)
            {
                job = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[job].Width = 70;
                job = Grid1.Columns.Add("", "العميل");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "الصنف");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "العطل");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "المهندس");
                Grid1.Columns[job].Width = 150;
                job = Grid1.Columns.Add("", "الحالة");
                Grid1.Columns[job].Width = 90;
            }
            else
            {
                job = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[job].Width = 70;
                job = Grid1.Columns.Add("", "Client");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "Product");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "Case");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "Engineer");
                Grid1.Columns[job].Width = 150;
                job = Grid1.Columns.Add("", "Status");
                Grid1.Columns[job].Width = 90;
            }

            // Filters begin empty, so each clause added below carries its own leading " and".
            string owner ="";
            if (Csales.SelectedIndex != -1)
                owner = " and person=" + DataBase.GetComboSelection(Csales);
            if (Pcode.Tag != null)
                owner = owner + " and payee=" + Pcode.Tag.ToString();
            if (Icode.Tag != null)
                owner = owner + " and item=" + Icode.Tag.ToString();

            // Empty text means no call filter. Text that does not parse as a whole number adds
            // "1=0", so the grid comes back empty instead of the filter being silently dropped.
            // The invariant culture keeps the digits free of locale grouping or native numerals.
            if (Call.Text != "")
            {
                long cref;
                if (long.TryParse(Call.Text.Trim(), out cref))
                    owner = owner + " and ref=" + cref.ToString(CultureInfo.InvariantCulture);
                else
                    owner = owner + " and 1=0";
            }
          
            // id is selected only to pair with ref in the mexec status lookup; it is not shown in
            // the grid.
            List<List<string>> li = DataAccess.ExecQuary("select ref,payee,item,status,person,id from calls where edate>=" +
                App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value) + owner, App.TransName);
            for (int i = 1; i < li.Count; i++)
            {
                job = Grid1.Rows.Add();
                Grid1.Rows[job].Cells[0].Value = li[i][0];
                Grid1.Rows[job].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][1], App.DataName);
                Grid1.Rows[job].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][2], App.DataName);
                Grid1.Rows[job].Cells[3].Value = li[i][3];
                Grid1.Rows[job].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][4], App.DataName);
                // Looks up the execution record by call ref and call id together. "0" shows as
                // preview and "1" as done. Anything else, including no matching record, stays
                // pending.
                string st = DataAccess.ExecVal("select prev from mexec where cref=" + li[i][0]+" and cid="+li[i][5],App.TransName);
                // Default caption is the Arabic word; it switches to English only when App.Lang is
                // 1.
                string re = "منتظر";
                if (App.Lang == 1)
                    re = "Pending";
                // st holds the prev value as text, so only the exact strings "0" and "1" change
                // the caption.
                if (st == "0")
                {
                    if (App.Lang == 0)
                        re = "مقايسة";
                    else re = "Preview";
                }
                if (st == "1")
                {
                    if (App.Lang == 0)
                        re = "تم";
                    else re = "Done";
                }
                // Status is written last, after both lookups for the row are done.
                Grid1.Rows[job].Cells[5].Value = re;
            }

        }
        /// <summary>
        /// Guarantee report. It ignores the From/To dates and the engineer, and lists only
        /// guarantees whose end date is today or later. It reads App.DataName, not App.TransName.
        /// </summary>
        private void ShowGrant()
        {
            // Five columns: the start and end dates take the places the other reports use for
            // value or description.
            Grid1.Columns.Clear();
            int job;
            if (App.Lang == 0)
            {
                job = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[job].Width = 70;
                job = Grid1.Columns.Add("", "العميل");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "الصنف");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "من");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "إلي");
                Grid1.Columns[job].Width = 90;
            }
            else
            {
                job = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[job].Width = 70;
                job = Grid1.Columns.Add("", "Client");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "Product");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "Start");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "End");
                Grid1.Columns[job].Width = 90;
            }
            // No engineer clause is built here, unlike ShowCont and ShowCalls.
            string owner = "";
            
            if (Pcode.Tag != null)
                owner = owner + " and payee=" + Pcode.Tag.ToString();
            if (Icode.Tag != null)
                owner = owner + " and item=" + Icode.Tag.ToString();


            // The cutoff is DateTime.Now, so the same filters can return fewer rows on a later
            // day.
            List<List<string>> li = DataAccess.ExecQuary("select ref,payee,item,sdate,edate from gaurantee where edate>="+App.PrepDate(DateTime.Now)+owner, App.DataName);
            // Both sdate and edate go through App.AdjustDate for display, as the dates in the
            // other reports do.
            for (int i = 1; i < li.Count; i++)
            {
                job = Grid1.Rows.Add();
                Grid1.Rows[job].Cells[0].Value = li[i][0];
                Grid1.Rows[job].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][1], App.DataName);
                Grid1.Rows[job].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][2], App.DataName);
                Grid1.Rows[job].Cells[3].Value = App.AdjustDate(li[i][3]);
                Grid1.Rows[job].Cells[4].Value = App.AdjustDate(li[i][4]);
            }

        }
        /// <summary>
        /// Contract report. Like guarantees, it ignores the From/To dates and shows only contracts
        /// still running today. Unlike guarantees, it honours the engineer filter.
        /// </summary>
        private void ShowCont()
        {
            // Six columns, the last holding the monthly value from the query.
            Grid1.Columns.Clear();
            int job;
            if (App.Lang == 0)
            {
                job = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[job].Width = 70;
                job = Grid1.Columns.Add("", "العميل");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "الصنف");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "من");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "إلي");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "القيمة");
                Grid1.Columns[job].Width = 70;
            }
            else
            {
                job = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[job].Width = 70;
                job = Grid1.Columns.Add("", "Client");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "Product");
                Grid1.Columns[job].Width = 190;
                job = Grid1.Columns.Add("", "Start");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "End");
                Grid1.Columns[job].Width = 90;
                job = Grid1.Columns.Add("", "Value");
                Grid1.Columns[job].Width = 70;
            }
            // Starts empty, so the first clause added must begin with " and".
            string owner = "";
            // Plain assignment is enough here because owner is still empty; later clauses append.
            if (Csales.SelectedIndex != -1)
                owner = " and person=" + DataBase.GetComboSelection(Csales);
            if (Pcode.Tag != null)
                owner = owner + " and payee=" + Pcode.Tag.ToString();
            if (Icode.Tag != null)
                owner = owner + " and item=" + Icode.Tag.ToString();


            // Like the guarantee report, it reads from App.DataName and compares edate with the
            // current moment, not with the pickers.
            List<List<string>> li = DataAccess.ExecQuary("select ref,payee,item,sdate,edate,monthly from mcontract where edate>=" +
                App.PrepDate(DateTime.Now) + owner, App.DataName);
            for (int i = 1; i < li.Count; i++)
            {
                job = Grid1.Rows.Add();
                Grid1.Rows[job].Cells[0].Value = li[i][0];
                Grid1.Rows[job].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][1], App.DataName);
                Grid1.Rows[job].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][2], App.DataName);
                Grid1.Rows[job].Cells[3].Value = App.AdjustDate(li[i][3]);
                Grid1.Rows[job].Cells[4].Value = App.AdjustDate(li[i][4]);
                // monthly is shown as stored, under the Value caption.
                Grid1.Rows[job].Cells[5].Value = li[i][5];
            }

        }
        
        /// <summary>
        /// Setting the period overwrites both pickers with the whole month, keeping the year
        /// already in Sdate. Index 0 is January. For March with Sdate in 2024, the range becomes 1
        /// to 31 March 2024. For February 2024 it ends on the 29th, because DaysInMonth accounts
        /// for leap years.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 fires when the selection is cleared; the pickers are left alone then.
            if (Cmonth.SelectedIndex == -1)
                return;
            // Turns the zero-based index into a calendar month; index 11 gives 12 for December.
            int mon = Cmonth.SelectedIndex + 1;
            // The year is read before Sdate is overwritten, so picking several months in a row
            // keeps the same year.
            int year = Sdate.Value.Year;
            // Start of the month; for November (index 10) this is the 1st.
            Sdate.Value = new DateTime(year, mon, 1);
            // DaysInMonth gives 30 for November, so index 10 sets the range to the 1st through the
            // 30th.
            Edate.Value = new DateTime(year, mon, DateTime.DaysInMonth(year, mon));
        }

        /// <summary>
        /// Dispatches on the position in Ctype, not on the Item values. An index with no case,
        /// including no selection, leaves the grid as it was.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the whole report build, including the per-row lookup queries.
            Cursor = Cursors.WaitCursor;
            // Case 3 passes 0 and case 4 passes 1 to ShowExec, selecting preview or executed
            // records from the same table.
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    ShowCont();
                    break;
                case 1:
                    ShowGrant();
                    break;
                case 2:
                    ShowCalls();
                    break;
                case 3:
                    ShowExec(0);
                    break;
                case 4:
                    ShowExec(1);
                    break;
                case 5:
                    ShowDebit();
                    break;
                
                case 6:
                    ShowInv();
                    break;
              
            }
            // Restored after the chosen report finishes, or straight away when no case matched.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clearing the columns on a type change stops a grid laid out for one report from being
        /// mistaken for another's results.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the columns are cleared; Columns.Clear also removes all rows, so the old
            // results disappear as well.
            Grid1.Columns.Clear();
        }

        /// <summary>
        /// The Tag is reset before the lookup so a stale serial never outlives an edit. Only a code
        /// whose lookup returns a non-empty description sets a serial, and the report filters test
        /// only the Tag, so unmatched text filters nothing.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // Clearing the description first means a failed lookup leaves it blank rather than
            // showing the previous client.
            Pdescription.Text = "";
            Pcode.Tag = null;
            if (Pcode.Text != "")
            {
                // Looks the typed text up as a reference; the result's Descx decides whether it
                // counts as a match.
                Item col = Item.GetByRef(Pcode.Text, 0);
                // An empty description is treated as no match, and the Tag stays null.
                if (col.Descx != "")
                {
                    Pdescription.Text = col.Descx;
                    // The serial stored here is what the report methods splice into their payee
                    // clauses.
                    Pcode.Tag = col.Serial;
                }
            }
        }

        /// <summary>
        /// Same rule as Pcode: Icode.Tag holds the product serial only while the typed code matches
        /// a record with a description.
        /// </summary>
        private void Icode_TextChanged(object sender, EventArgs e)
        {
            // Mirrors Pcode_TextChanged, with the description box and Tag cleared before the
            // lookup.
            Idescription.Text = "";
            Icode.Tag = null;
            if (Icode.Text != "")
            {
                // Called with the same second argument as the client lookup.
                Item col = Item.GetByRef(Icode.Text, 0);
                if (col.Descx != "")
                {
                    Idescription.Text = col.Descx;
                    // This serial feeds the item clause in ShowExec, ShowCalls, ShowGrant and
                    // ShowCont.
                    Icode.Tag = col.Serial;
                }
            }
        }

        /// <summary>
        /// Opens the picker. The first entry left in App.Choices is written into Pcode, and that
        /// raises Pcode_TextChanged, which resolves the serial. If App.Choices is empty, Pcode
        /// keeps its current text.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            // Builds the picker with mode 5 and the data item fetched by that code.
            newobj py = new newobj(5, DataItem.GetByCode("00010004"));
            // Save is enabled before the dialog opens, so it is active while the picker is shown.
            py.Save.Enabled = true;
            // ShowDialog blocks until the picker closes, so App.Choices is read only after the
            // user is done.
            py.ShowDialog();
            // Only the first choice is used, even if more than one is left.
            if (App.Choices.Count > 0)
                Pcode.Text = App.Choices[0].Ref;
        }

        /// <summary>
        /// Product picker. Setting Icode.Text triggers Icode_TextChanged, which does the lookup and
        /// sets the Tag.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Same flow as Psearch_Click, but with mode 2 and a different data item code, and the
            // result goes to Icode.
            newobj py = new newobj(2, DataItem.GetByCode("00010002"));
            py.Save.Enabled = true;
            // Modal, so the Icode update below waits until the picker is closed.
            py.ShowDialog();
            // With no choices, Icode and its Tag keep their current values.
            if (App.Choices.Count > 0)
                Icode.Text = App.Choices[0].Ref;
        }
    }
}
