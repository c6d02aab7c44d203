/*
 * A borderless report form that lists records for a date range, optionally narrowed to one Mac
 * entry, in one of two grid layouts chosen by the Type button. The constructor builds the
 * two-entry type list, loads the Mac choices, sets default dates and shapes the grid for the first
 * layout. The button handlers open dialogs and pass them the button to work on. RepGo_Click then
 * reads Type.Tag, and the report method it picks reads Sdate.Text, Edate.Text and Mac.Tag. Each
 * report rebuilds the grid columns, queries App.TransName, looks up names row by row in
 * App.DataName, and writes its sums into Total and Quantity.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Clean
{
    public class WorkRep : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Panel panel2;
        private Label Quantity;
        private Label label13;
        private Panel panel1;
        private Button RepExcel;
        private Button Options;
        private Button RepPrint;
        private Button RepGo;
        private Button Type;
        private Label label5;
        private Label Total;
        private Label label4;
        private Button Month;
        private DataGridView Grid1;
        private Label label11;
        private Button Edate;
        private Label label10;
        private Button Sdate;
        private LinkLabel Cls;
        public Label Head;
        private Button Mac;
        private Label label1;

        /// <summary>
        /// Types holds the two report kinds shown by Type_Click. Macs is loaded once in the
        /// constructor from App.GetIds("10"), so the list is not refreshed while the form stays
        /// open.
        /// </summary>
        List<Item> Types, Macs;

        public WorkRep()
        {
            InitializeComponent();
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);

            Types = new List<Item>();
            Item it;
            // App.Lang 0 selects the Arabic captions; the same check also turns on right-to-left
            // layout above.
            if (App.Lang == 0)
            {
                it = new Item("1", "1", "أوامر");
                Types.Add(it);
                it = new Item("2", "2", "أصناف");
                Types.Add(it);
            }
            else 
            {
                it = new Item("1", "1", "Orders");
                Types.Add(it);
                it = new Item("2", "2", "Merchandizes");
                Types.Add(it);
            }
            
            // A null Mac.Tag means no filter, because both report methods add the payee condition
            // only when Tag is non-null.
            Mac.Tag = null;
            Macs = App.GetIds("10");
            
            // Type.Tag gets a value here so that RepGo_Click's Type.Tag.ToString() works even if
            // the user never opens the type dialog. The first entry's Serial is what the switch
            // there compares against.
            Type.Tag = Types[0].Serial;
            Type.Text = Types[0].Descx;

            App.SetDates(Sdate, Edate, Month, DateTime.Now.Month);
            // The grid is shaped here so that its columns match the default type before the first
            // Go.
            this.ShapGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.panel2 = new Panel();
            this.Quantity = new Label();
            this.label13 = new Label();
            this.panel1 = new Panel();
            this.RepExcel = new Button();
            this.Options = new Button();
            this.RepPrint = new Button();
            this.RepGo = new Button();
            this.Type = new Button();
            this.label5 = new Label();
            this.Total = new Label();
            this.label4 = new Label();
            this.Month = new Button();
            this.Grid1 = new DataGridView();
            this.label11 = new Label();
            this.Edate = new Button();
            this.label10 = new Label();
            this.Sdate = new Button();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.Mac = new Button();
            this.label1 = new Label();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 600);
            this.Cap.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DarkGray;
            this.panel2.Controls.Add(this.Mac);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.Quantity);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.Type);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.Total);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Month);
            this.panel2.Controls.Add(this.Grid1);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.Edate);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.Sdate);
            this.panel2.Location = new System.Drawing.Point(28, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(745, 544);
            this.panel2.TabIndex = 475;
            // 
            // Quantity
            // 
            this.Quantity.BackColor = System.Drawing.Color.White;
            this.Quantity.BorderStyle = BorderStyle.FixedSingle;
            this.Quantity.ForeColor = System.Drawing.Color.Black;
            this.Quantity.Location = new System.Drawing.Point(428, 513);
            this.Quantity.Name = "Quantity";
            this.Quantity.Size = new System.Drawing.Size(94, 24);
            this.Quantity.TabIndex = 500;
            this.Quantity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(323, 517);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(84, 18);
            this.label13.TabIndex = 499;
            this.label13.Tag = "كمية";
            this.label13.Text = "Qty";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RepExcel);
            this.panel1.Controls.Add(this.Options);
            this.panel1.Controls.Add(this.RepPrint);
            this.panel1.Controls.Add(this.RepGo);
            this.panel1.Location = new System.Drawing.Point(394, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(345, 64);
            this.panel1.TabIndex = 498;
            // 
            // RepExcel
            // 
            this.RepExcel.BackColor = System.Drawing.Color.DarkGray;
            this.RepExcel.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepExcel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepExcel.FlatStyle = FlatStyle.Flat;
            this.RepExcel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepExcel.ForeColor = System.Drawing.Color.White;
            this.RepExcel.Location = new System.Drawing.Point(174, 8);
            this.RepExcel.Name = "RepExcel";
            this.RepExcel.Size = new System.Drawing.Size(80, 46);
            this.RepExcel.TabIndex = 478;
            this.RepExcel.Tag = "إكسيل";
            this.RepExcel.Text = "Excel";
            this.RepExcel.UseVisualStyleBackColor = false;
            this.RepExcel.Click += new EventHandler(this.RepExcel_Click);
            // 
            // Options
            // 
            this.Options.BackColor = System.Drawing.Color.DarkGray;
            this.Options.BackgroundImageLayout = ImageLayout.Stretch;
            this.Options.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Options.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Options.FlatStyle = FlatStyle.Flat;
            this.Options.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Options.ForeColor = System.Drawing.Color.White;
            this.Options.Location = new System.Drawing.Point(258, 8);
            this.Options.Name = "Options";
            this.Options.Size = new System.Drawing.Size(80, 46);
            this.Options.TabIndex = 497;
            this.Options.Tag = "إختيار";
            this.Options.Text = "Options";
            this.Options.UseVisualStyleBackColor = false;
            // 
            // RepPrint
            // 
            this.RepPrint.BackColor = System.Drawing.Color.DarkGray;
            this.RepPrint.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepPrint.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepPrint.FlatStyle = FlatStyle.Flat;
            this.RepPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepPrint.ForeColor = System.Drawing.Color.White;
            this.RepPrint.Location = new System.Drawing.Point(90, 8);
            this.RepPrint.Name = "RepPrint";
            this.RepPrint.Size = new System.Drawing.Size(80, 46);
            this.RepPrint.TabIndex = 477;
            this.RepPrint.Tag = "طباعة";
            this.RepPrint.Text = "Print";
            this.RepPrint.UseVisualStyleBackColor = false;
            // 
            // RepGo
            // 
            this.RepGo.BackColor = System.Drawing.Color.DarkGray;
            this.RepGo.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepGo.FlatStyle = FlatStyle.Flat;
            this.RepGo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepGo.ForeColor = System.Drawing.Color.White;
            this.RepGo.Location = new System.Drawing.Point(6, 8);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new System.Drawing.Size(80, 46);
            this.RepGo.TabIndex = 476;
            this.RepGo.Tag = "موافق";
            this.RepGo.Text = "Go";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new EventHandler(this.RepGo_Click);
            // 
            // Type
            // 
            this.Type.BackColor = System.Drawing.Color.DarkGray;
            this.Type.BackgroundImageLayout = ImageLayout.Stretch;
            this.Type.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Type.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Type.FlatStyle = FlatStyle.Flat;
            this.Type.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Type.ForeColor = System.Drawing.Color.White;
            this.Type.Location = new System.Drawing.Point(65, 40);
            this.Type.Name = "Type";
            this.Type.Size = new System.Drawing.Size(150, 29);
            this.Type.TabIndex = 490;
            this.Type.Tag = "";
            this.Type.UseVisualStyleBackColor = false;
            this.Type.Click += new EventHandler(this.Type_Click);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(7, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 16);
            this.label5.TabIndex = 489;
            this.label5.Tag = "النوع";
            this.label5.Text = "Type";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = BorderStyle.FixedSingle;
            this.Total.ForeColor = System.Drawing.Color.Black;
            this.Total.Location = new System.Drawing.Point(648, 511);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(94, 24);
            this.Total.TabIndex = 488;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(543, 515);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 18);
            this.label4.TabIndex = 487;
            this.label4.Tag = "إجمالي";
            this.label4.Text = "Total";
            // 
            // Month
            // 
            this.Month.BackColor = System.Drawing.Color.DarkGray;
            this.Month.BackgroundImageLayout = ImageLayout.Stretch;
            this.Month.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Month.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Month.FlatStyle = FlatStyle.Flat;
            this.Month.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Month.ForeColor = System.Drawing.Color.White;
            this.Month.Location = new System.Drawing.Point(288, 40);
            this.Month.Name = "Month";
            this.Month.Size = new System.Drawing.Size(100, 29);
            this.Month.TabIndex = 482;
            this.Month.Tag = "الشهر";
            this.Month.Text = "Month";
            this.Month.UseVisualStyleBackColor = false;
            this.Month.Click += new EventHandler(this.Month_Click);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            this.Grid1.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(1, 105);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(740, 401);
            this.Grid1.TabIndex = 481;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(226, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 16);
            this.label11.TabIndex = 469;
            this.label11.Tag = "إلي";
            this.label11.Text = "To";
            // 
            // Edate
            // 
            this.Edate.BackColor = System.Drawing.Color.DarkGray;
            this.Edate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Edate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Edate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Edate.FlatStyle = FlatStyle.Flat;
            this.Edate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edate.ForeColor = System.Drawing.Color.White;
            this.Edate.Location = new System.Drawing.Point(268, 6);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(121, 29);
            this.Edate.TabIndex = 468;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Click += new EventHandler(this.Edate_Click);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(7, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 16);
            this.label10.TabIndex = 467;
            this.label10.Tag = "من";
            this.label10.Text = "From";
            // 
            // Sdate
            // 
            this.Sdate.BackColor = System.Drawing.Color.DarkGray;
            this.Sdate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Sdate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Sdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Sdate.FlatStyle = FlatStyle.Flat;
            this.Sdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sdate.ForeColor = System.Drawing.Color.White;
            this.Sdate.Location = new System.Drawing.Point(65, 6);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(121, 29);
            this.Sdate.TabIndex = 466;
            this.Sdate.Tag = "";
            this.Sdate.UseVisualStyleBackColor = false;
            this.Sdate.Click += new EventHandler(this.Sdate_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(773, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(25, 22);
            this.Cls.TabIndex = 372;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(317, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(145, 20);
            this.Head.TabIndex = 371;
            this.Head.Tag = "تقرير شغل";
            this.Head.Text = "Work Report";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Mac
            // 
            this.Mac.BackColor = System.Drawing.Color.DarkGray;
            this.Mac.BackgroundImageLayout = ImageLayout.Stretch;
            this.Mac.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Mac.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Mac.FlatStyle = FlatStyle.Flat;
            this.Mac.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mac.ForeColor = System.Drawing.Color.White;
            this.Mac.Location = new System.Drawing.Point(65, 70);
            this.Mac.Name = "Mac";
            this.Mac.Size = new System.Drawing.Size(150, 29);
            this.Mac.TabIndex = 502;
            this.Mac.Tag = "";
            this.Mac.UseVisualStyleBackColor = false;
            this.Mac.Click += new EventHandler(this.Mac_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(7, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 16);
            this.label1.TabIndex = 501;
            this.label1.Tag = "الآلة";
            this.label1.Text = "Machine";
            // 
            // WorkRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "WorkRep";
            this.Text = "WorkRep";
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the four columns of the grouped layout. ShowAlld writes cells 0 to 3 in this
        /// order, so the two must change together.
        /// </summary>
        private void ShapGridd()
        {
            Grid1.Columns.Clear();
            if (App.Lang == 0)
            {
                int n = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[n].Width = 70;
                n = Grid1.Columns.Add("", "إسم");
                Grid1.Columns[n].Width = 250;
                n = Grid1.Columns.Add("", "كمية");
                Grid1.Columns[n].Width = 70;
                n = Grid1.Columns.Add("", "قيمة");
                Grid1.Columns[n].Width = 80;
            }
            else
            {
                int n = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[n].Width = 70;
                n = Grid1.Columns.Add("", "Name");
                Grid1.Columns[n].Width = 250;
                n = Grid1.Columns.Add("", "Qty");
                Grid1.Columns[n].Width = 70;
                n = Grid1.Columns.Add("", "Value");
                Grid1.Columns[n].Width = 80;
            }
        }

        /// <summary>
        /// Builds the five columns that ShowAll fills as cells 0 to 4: ref, date, name, amount,
        /// process.
        /// </summary>
        private void ShapGrid()
        {
            Grid1.Columns.Clear();
            if (App.Lang == 0)
            {
                int n = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[n].Width = 70;
                n = Grid1.Columns.Add("", "تاريخ");
                Grid1.Columns[n].Width = 100;
                n = Grid1.Columns.Add("", "الآلة");
                Grid1.Columns[n].Width = 250;
                n = Grid1.Columns.Add("", "قيمة");
                Grid1.Columns[n].Width = 70;
                n = Grid1.Columns.Add("", "العملية");
                Grid1.Columns[n].Width = 200;
            }
            else
            {
                int n = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[n].Width = 70;
                n = Grid1.Columns.Add("", "Date");
                Grid1.Columns[n].Width = 100;
                n = Grid1.Columns.Add("", "Machine");
                Grid1.Columns[n].Width = 250;
                n = Grid1.Columns.Add("", "Value");
                Grid1.Columns[n].Width = 70;
                n = Grid1.Columns.Add("", "Process");
                Grid1.Columns[n].Width = 200;
            }
        }

        private void Month_Click(object sender, EventArgs e)
        {
            Months m = new Months(Sdate, Edate, Month);
            m.ShowDialog();
        }

        private void Edate_Click(object sender, EventArgs e)
        {
            Calender m = new Calender(Edate);
            m.ShowDialog();
        }

        private void Sdate_Click(object sender, EventArgs e)
        {
            Calender m = new Calender(Sdate);
            m.ShowDialog();
        }

        /// <summary>
        /// A Tag that matches neither case does nothing, and the grid keeps whatever it showed
        /// before.
        /// </summary>
        private void RepGo_Click(object sender, EventArgs e)
        {
            switch (Type.Tag.ToString())
            {
                case "1": this.ShowAll(); break;
                case "2": this.ShowAlld(); break;
            }
        }

        private void ShowAll()
        {
            this.ShapGrid();
            double Sum = 0;
            
            // DateTime.Parse throws if the button text is not a date, for example if it is empty.
            string Sd = App.PrepDate(DateTime.Parse(Sdate.Text));
            string Ed = App.PrepDate(DateTime.Parse(Edate.Text));
            string ser = "";
            // The Tag value is placed into the SQL text as it is, so it must be something the
            // where clause accepts.
            if (Mac.Tag != null)
                ser = " and payee=" + Mac.Tag.ToString();

            List<List<String>> Ss = DataAccess.ExecQuary("select id,ref,date,payee,amount,phase from snote " +
                "where date>=" + Sd + " and date<=" + Ed + ser, App.TransName);
            
            // The loop starts at 1, so the first row of the ExecQuary result is never shown.
            for (int j = 1; j < Ss.Count; j++)
            {
                int n = Grid1.Rows.Add();
                // The row keeps the snote id in its Tag, which no column displays.
                Grid1.Rows[n].Tag = Ss[j][0];
                Grid1.Rows[n].Cells[0].Value = Ss[j][1];
                Grid1.Rows[n].Cells[1].Value = App.AdjustDate(Ss[j][2]);
                // Each row runs two more single-value queries, one for the name and one for the
                // process description.
                Grid1.Rows[n].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Ss[j][3], App.DataName);
                Grid1.Rows[n].Cells[3].Value = Ss[j][4];
                Grid1.Rows[n].Cells[4].Value = DataAccess.ExecVal("select descx from cleanway where ref=" + Ss[j][5], App.DataName);
                // Amounts that fail to parse are still shown but are left out of the sum. For
                // example, amounts "10", "x" and "5.5" give a Total of 15.5.
                try
                {
                    Sum += double.Parse(Ss[j][4]);
                }
                catch (Exception)
                { }
            }

            // This layout has no quantity, so the label is cleared rather than left with a figure
            // from an earlier grouped run.
            Quantity.Text = "";
            Total.Text = Sum.ToString();
        }

        private void ShowAlld()
        {
            this.ShapGridd();
            double Sum = 0;
            double Quan = 0;

            string Sd = App.PrepDate(DateTime.Parse(Sdate.Text));
            string Ed = App.PrepDate(DateTime.Parse(Edate.Text));
            string ser = "";
            if (Mac.Tag != null)
                ser = " and payee=" + Mac.Tag.ToString();

            // Grouping by item gives one grid row per item, with its qty and total summed over the
            // range.
            List<List<String>> Ss = DataAccess.ExecQuary("select item,sum(qty),sum(total) from snoted where date>=" + Sd +
                " and date<=" + Ed + ser + " group by item", App.TransName);

            for (int j = 1; j < Ss.Count; j++)
            {
                int n = Grid1.Rows.Add();
                Grid1.Rows[n].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + Ss[j][0], App.DataName);
                Grid1.Rows[n].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Ss[j][0], App.DataName);
                Grid1.Rows[n].Cells[2].Value = Ss[j][1];
                Grid1.Rows[n].Cells[3].Value = Ss[j][2];
                // Both parses share one try block. If qty parses but total does not, the qty is
                // already added to Quan while Sum is unchanged. If qty fails, neither sum changes.
                try
                {
                    Quan += double.Parse(Ss[j][1]);
                    Sum += double.Parse(Ss[j][2]);
                }
                catch (Exception)
                {}
            }

            Quantity.Text = Quan.ToString();
            Total.Text = Sum.ToString();
        }

        /// <summary>
        /// Exports whatever the grid currently holds, in whichever layout was last shown.
        /// </summary>
        private void RepExcel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        private void Mac_Click(object sender, EventArgs e)
        {
            Choices M = new Choices(Macs, Mac);
            M.ShowDialog();
        }

        private void Type_Click(object sender, EventArgs e)
        {
            Choices t = new Choices(Types, Type);
            t.ShowDialog();
        }

    }
}
