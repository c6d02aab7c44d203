/*
 * Records one shift of tank readings, pump counters and oil, cleaner and ticket sales for a chosen
 * date, fuel and shift, and stores them in the tanks, pumbs, oils and totals tables. The
 * constructor builds the fixed item columns once through ShapGridx. It also builds the per-fuel
 * tank and pump columns through ShapGrid, which runs again whenever the fuel radio changes. The
 * cell positions these two create are the layout every other method reads. Get loads a saved shift
 * through GetRec, or seeds a new one from the previous shift through GetPrev; each later edit
 * calls Calc, which fills derived cells and rebuilds the totals grid. Save runs SaveRec, which
 * deletes the shift and reinserts it from the grids. Id, the date picker and the shift combo
 * together pick the rows every query and statement touches, and changing the shift clears the
 * grids.
 */
namespace DorsaLia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;

    /// <summary>
    /// The form's working data lives in its grids: values are kept as cell objects, mostly strings,
    /// and are parsed whenever needed. Each pump column carries its Pumb in Tag. panel1 and panel6
    /// occupy the same area and are swapped by Choose.
    /// </summary>
    public class fueltrans : Form
    {
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        public System.Windows.Forms.DataGridView Grid1;
        public System.Windows.Forms.DataGridView Grid2;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.DataGridView Gridb;
        public System.Windows.Forms.DataGridView Grida;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.DataGridView Grid4;
        public System.Windows.Forms.DataGridView Grid3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker Edate;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Cshift;
        public System.Windows.Forms.Button Fuel;
        public System.Windows.Forms.Button Product;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Get;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label Amount;
        private System.Windows.Forms.Button AddCleaner;
        private System.Windows.Forms.Button AddOil;
        private System.Windows.Forms.Button AddTecket;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Print;
        private IContainer components = null;

        /// <summary>
        /// Fuel selector used as the id filter in every query, delete and insert. Radio sets it to
        /// "1" or "2", and it is concatenated into the SQL text as it stands, so it has to stay
        /// numeric text.
        /// </summary>
        public string Id;

        /// <summary>
        /// Disposes the designer container when one exists. The child controls are released by the
        /// base Form through its Controls collection.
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
        /// Designer layout. Cap fills the whole client area and is added to Controls last, which
        /// places it at the back of the z-order, so the date, shift, button and grid controls added
        /// before it draw on top. panel1 at (37,68) and panel6 at (32,68) share the 968×328 size.
        /// panel1 is added earlier and so starts in front, matching Fuel starting highlighted.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Gridb = new System.Windows.Forms.DataGridView();
            this.Grida = new System.Windows.Forms.DataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.AddCleaner = new System.Windows.Forms.Button();
            this.AddOil = new System.Windows.Forms.Button();
            this.Grid3 = new System.Windows.Forms.DataGridView();
            this.Grid4 = new System.Windows.Forms.DataGridView();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Cshift = new System.Windows.Forms.ComboBox();
            this.Fuel = new System.Windows.Forms.Button();
            this.Product = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Get = new System.Windows.Forms.Button();
            this.Amount = new System.Windows.Forms.Label();
            this.AddTecket = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gridb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grida)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid4)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.radioButton2);
            this.Cap.Controls.Add(this.radioButton1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(1035, 664);
            this.Cap.TabIndex = 210;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Controls.Add(this.Print);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(30, 398);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(978, 242);
            this.panel2.TabIndex = 465;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(629, 215);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 16);
            this.label3.TabIndex = 464;
            this.label3.Tag = "إجمالي";
            this.label3.Text = "Total";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(444, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(145, 16);
            this.Head.TabIndex = 282;
            this.Head.Tag = "حركة الوقود";
            this.Head.Text = "Fuel Transactions";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(1008, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(235, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 16);
            this.label1.TabIndex = 444;
            this.label1.Tag = "التاريخ";
            this.label1.Text = "Date";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(466, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 16);
            this.label2.TabIndex = 446;
            this.label2.Tag = "الوردية";
            this.label2.Text = "Shift";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioButton2
            // 
            this.radioButton2.ForeColor = System.Drawing.Color.White;
            this.radioButton2.Location = new System.Drawing.Point(136, 39);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(93, 23);
            this.radioButton2.TabIndex = 443;
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "سولار";
            this.radioButton2.Text = "Fuel 2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.ForeColor = System.Drawing.Color.White;
            this.radioButton1.Location = new System.Drawing.Point(35, 39);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(93, 23);
            this.radioButton1.TabIndex = 442;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "بنزين";
            this.radioButton1.Text = "Fuel 1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(1, 4);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(961, 165);
            this.Grid1.TabIndex = 436;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Grid2
            // 
            this.Grid2.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.Grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid2.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.Grid2.ColumnHeadersHeight = 40;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle7;
            this.Grid2.EnableHeadersVisualStyles = false;
            this.Grid2.Location = new System.Drawing.Point(1, 172);
            this.Grid2.MultiSelect = false;
            this.Grid2.Name = "Grid2";
            this.Grid2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.Grid2.RowTemplate.Height = 40;
            this.Grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid2.Size = new System.Drawing.Size(962, 154);
            this.Grid2.TabIndex = 437;
            this.Grid2.Tag = "";
            this.Grid2.Text = "dataGridView1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.panel1.Controls.Add(this.Grid2);
            this.panel1.Controls.Add(this.Grid1);
            this.panel1.Location = new System.Drawing.Point(37, 68);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(968, 328);
            this.panel1.TabIndex = 438;
            // 
            // Gridb
            // 
            this.Gridb.AllowUserToAddRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            this.Gridb.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.Gridb.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Gridb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.Gridb.ColumnHeadersHeight = 40;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Gridb.DefaultCellStyle = dataGridViewCellStyle11;
            this.Gridb.EnableHeadersVisualStyles = false;
            this.Gridb.Location = new System.Drawing.Point(34, 402);
            this.Gridb.MultiSelect = false;
            this.Gridb.Name = "Gridb";
            this.Gridb.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Gridb.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.Gridb.RowHeadersVisible = false;
            this.Gridb.RowTemplate.Height = 40;
            this.Gridb.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Gridb.Size = new System.Drawing.Size(419, 204);
            this.Gridb.TabIndex = 439;
            this.Gridb.Tag = "";
            this.Gridb.Text = "dataGridView2";
            // 
            // Grida
            // 
            this.Grida.AllowUserToAddRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Lavender;
            this.Grida.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.Grida.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grida.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.Grida.ColumnHeadersHeight = 40;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grida.DefaultCellStyle = dataGridViewCellStyle15;
            this.Grida.EnableHeadersVisualStyles = false;
            this.Grida.Location = new System.Drawing.Point(458, 402);
            this.Grida.MultiSelect = false;
            this.Grida.Name = "Grida";
            this.Grida.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grida.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.Grida.RowHeadersVisible = false;
            this.Grida.RowTemplate.Height = 40;
            this.Grida.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grida.Size = new System.Drawing.Size(404, 204);
            this.Grida.TabIndex = 440;
            this.Grida.Tag = "";
            this.Grida.Text = "dataGridView3";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.panel6.Controls.Add(this.AddCleaner);
            this.panel6.Controls.Add(this.AddOil);
            this.panel6.Controls.Add(this.Grid3);
            this.panel6.Controls.Add(this.Grid4);
            this.panel6.Location = new System.Drawing.Point(32, 68);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(968, 328);
            this.panel6.TabIndex = 441;
            // 
            // AddCleaner
            // 
            this.AddCleaner.BackColor = System.Drawing.Color.SeaShell;
            this.AddCleaner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.AddCleaner.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.AddCleaner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddCleaner.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AddCleaner.ForeColor = System.Drawing.Color.White;
            this.AddCleaner.Location = new System.Drawing.Point(853, 296);
            this.AddCleaner.Name = "AddCleaner";
            this.AddCleaner.Size = new System.Drawing.Size(112, 29);
            this.AddCleaner.TabIndex = 465;
            this.AddCleaner.Tag = "إضافة جديد";
            this.AddCleaner.Text = "Add New";
            this.AddCleaner.UseVisualStyleBackColor = false;
            this.AddCleaner.Click += new System.EventHandler(this.AddCleaner_Click);
            // 
            // AddOil
            // 
            this.AddOil.BackColor = System.Drawing.Color.SeaShell;
            this.AddOil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.AddOil.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.AddOil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddOil.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AddOil.ForeColor = System.Drawing.Color.White;
            this.AddOil.Location = new System.Drawing.Point(370, 296);
            this.AddOil.Name = "AddOil";
            this.AddOil.Size = new System.Drawing.Size(112, 29);
            this.AddOil.TabIndex = 464;
            this.AddOil.Tag = "إضافة جديد";
            this.AddOil.Text = "Add New";
            this.AddOil.UseVisualStyleBackColor = false;
            this.AddOil.Click += new System.EventHandler(this.AddOil_Click);
            // 
            // Grid3
            // 
            this.Grid3.AllowUserToAddRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.Lavender;
            this.Grid3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.Grid3.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.Grid3.ColumnHeadersHeight = 40;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid3.DefaultCellStyle = dataGridViewCellStyle19;
            this.Grid3.EnableHeadersVisualStyles = false;
            this.Grid3.Location = new System.Drawing.Point(4, 2);
            this.Grid3.MultiSelect = false;
            this.Grid3.Name = "Grid3";
            this.Grid3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid3.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.Grid3.RowHeadersVisible = false;
            this.Grid3.RowTemplate.Height = 40;
            this.Grid3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid3.Size = new System.Drawing.Size(478, 292);
            this.Grid3.TabIndex = 441;
            this.Grid3.Tag = "";
            this.Grid3.Text = "dataGridView5";
            // 
            // Grid4
            // 
            this.Grid4.AllowUserToAddRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.Lavender;
            this.Grid4.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.Grid4.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.Grid4.ColumnHeadersHeight = 40;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid4.DefaultCellStyle = dataGridViewCellStyle23;
            this.Grid4.EnableHeadersVisualStyles = false;
            this.Grid4.Location = new System.Drawing.Point(487, 2);
            this.Grid4.MultiSelect = false;
            this.Grid4.Name = "Grid4";
            this.Grid4.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid4.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.Grid4.RowHeadersVisible = false;
            this.Grid4.RowTemplate.Height = 40;
            this.Grid4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid4.Size = new System.Drawing.Size(478, 292);
            this.Grid4.TabIndex = 442;
            this.Grid4.Tag = "";
            this.Grid4.Text = "dataGridView4";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(335, 39);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(127, 20);
            this.Edate.TabIndex = 445;
            // 
            // Cshift
            // 
            this.Cshift.FormattingEnabled = true;
            this.Cshift.Location = new System.Drawing.Point(566, 39);
            this.Cshift.Name = "Cshift";
            this.Cshift.Size = new System.Drawing.Size(114, 21);
            this.Cshift.TabIndex = 447;
            this.Cshift.SelectedIndexChanged += new System.EventHandler(this.Cshift_SelectedIndexChanged);
            // 
            // Fuel
            // 
            this.Fuel.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.Fuel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Fuel.FlatAppearance.BorderColor = System.Drawing.Color.MediumSeaGreen;
            this.Fuel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Fuel.ForeColor = System.Drawing.Color.White;
            this.Fuel.Location = new System.Drawing.Point(736, 36);
            this.Fuel.Name = "Fuel";
            this.Fuel.Size = new System.Drawing.Size(98, 31);
            this.Fuel.TabIndex = 448;
            this.Fuel.Tag = "وقود";
            this.Fuel.Text = "Fuel";
            this.Fuel.UseVisualStyleBackColor = false;
            // 
            // Product
            // 
            this.Product.BackColor = System.Drawing.Color.Transparent;
            this.Product.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Product.FlatAppearance.BorderColor = System.Drawing.Color.MediumSeaGreen;
            this.Product.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Product.ForeColor = System.Drawing.Color.White;
            this.Product.Location = new System.Drawing.Point(834, 36);
            this.Product.Name = "Product";
            this.Product.Size = new System.Drawing.Size(98, 31);
            this.Product.TabIndex = 449;
            this.Product.Tag = "منتجات";
            this.Product.Text = "Products";
            this.Product.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SeaShell;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(870, 474);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(130, 60);
            this.Save.TabIndex = 462;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Get
            // 
            this.Get.BackColor = System.Drawing.Color.SeaShell;
            this.Get.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Get.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Get.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Get.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Get.ForeColor = System.Drawing.Color.White;
            this.Get.Location = new System.Drawing.Point(870, 408);
            this.Get.Name = "Get";
            this.Get.Size = new System.Drawing.Size(130, 60);
            this.Get.TabIndex = 463;
            this.Get.Tag = "موافق";
            this.Get.Text = "Get";
            this.Get.UseVisualStyleBackColor = false;
            this.Get.Click += new System.EventHandler(this.Get_Click);
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Amount.ForeColor = System.Drawing.Color.Black;
            this.Amount.Location = new System.Drawing.Point(759, 610);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(102, 22);
            this.Amount.TabIndex = 465;
            this.Amount.Tag = "";
            this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AddTecket
            // 
            this.AddTecket.BackColor = System.Drawing.Color.SeaShell;
            this.AddTecket.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.AddTecket.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.AddTecket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddTecket.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AddTecket.ForeColor = System.Drawing.Color.White;
            this.AddTecket.Location = new System.Drawing.Point(340, 607);
            this.AddTecket.Name = "AddTecket";
            this.AddTecket.Size = new System.Drawing.Size(112, 29);
            this.AddTecket.TabIndex = 466;
            this.AddTecket.Tag = "إضافة جديد";
            this.AddTecket.Text = "Add New";
            this.AddTecket.UseVisualStyleBackColor = false;
            this.AddTecket.Click += new System.EventHandler(this.AddTecket_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.SeaShell;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(839, 142);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(130, 60);
            this.Print.TabIndex = 465;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // fueltrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.ClientSize = new System.Drawing.Size(1035, 664);
            this.Controls.Add(this.AddTecket);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.Get);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Product);
            this.Controls.Add(this.Fuel);
            this.Controls.Add(this.Cshift);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Grida);
            this.Controls.Add(this.Gridb);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fueltrans";
            this.Text = "fueltrans";
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gridb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grida)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid4)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The Radio handler is attached before Checked is set so that ShapGrid builds the tank and
        /// pump grids on start-up.
        /// </summary>
        public fueltrans()
        {
            // Must run first, because every control used below is created inside it.
            this.InitializeComponent();
            // App.Rtl is applied only when App.Lang is 0, the same value that makes ShapGridx,
            // ShapGrid and Calc use the Arabic-script labels.
            if (App.Lang == 0) App.Rtl(this);
            // LoadTheme runs before the panel2 and label3 colours are assigned further down, so
            // those later assignments are the ones that remain.
            App.LoadTheme(this);
            // Only radioButton1 has a handler. Both buttons sit in Cap, so checking radioButton2
            // unchecks radioButton1 and raises this same handler, which means Radio runs on every
            // fuel switch.
            radioButton1.CheckedChanged += new EventHandler(Radio);
            radioButton1.Checked = true;
            // Runs after the handlers are attached, so setting the shift index here triggers Clear
            // on grids that already exist.
            ShapGridx();
            // Both buttons share Choose, which tells them apart by the control Name.
            Fuel.Click += new EventHandler(Choose);
            Product.Click += new EventHandler(Choose);
            // Grid1 and Grida get no edit handler, so changing a tank reading or a totals cell
            // does not start a recalculation; Calc never reads Grid1 at all.
            Grid2.CellEndEdit += new DataGridViewCellEventHandler(gridedit);
            Grid3.CellEndEdit += new DataGridViewCellEventHandler(gridedit);
            Grid4.CellEndEdit += new DataGridViewCellEventHandler(gridedit);
            Gridb.CellEndEdit += new DataGridViewCellEventHandler(gridedit);

            // These repeat the designer values after LoadTheme has run, so panel2 stays black with
            // white text whatever theme was loaded.
            panel2.BackgroundImage = null;
            panel2.BackColor = Color.Black;
            label3.ForeColor = Color.White;

            // Same value Radio already set when radioButton1 was checked above.
            Id = "1";
        }

        /// <summary>
        /// Recalculates after every committed edit in the editable grids.
        /// </summary>
        private void gridedit(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }
        /// <summary>
        /// Converts a number typed in the user's culture into SQL literal text. "R" with the
        /// invariant culture always gives a dot as the decimal separator and keeps full precision,
        /// so "1,5" typed under a comma culture is written as 1.5. Throws FormatException on an
        /// empty or non-numeric string, so callers replace "" with "0" before calling.
        /// </summary>
        private static string SqlNum(string s)
        {
            // NumberStyles.Float allows a sign, a decimal point and an exponent but not group
            // separators, so "1,200" under a dot-decimal culture throws rather than giving 1200.
            return double.Parse(s, NumberStyles.Float, CultureInfo.CurrentCulture).ToString("R", CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Empties the item grids and blanks every value cell in Grid1 and Grid2. Column 0, which
        /// holds the row labels, is kept.
        /// </summary>
        private void Clear()
        {
            // Only rows are removed here. The columns built by ShapGridx and ShapGrid stay, so the
            // index layout that Calc and SaveRec depend on is kept.
            Grid3.Rows.Clear();
            Grid4.Rows.Clear();
            Gridb.Rows.Clear();
            Grida.Rows.Clear();
            // Grid1 and Grid2 keep their label rows, fixed at three and five by ShapGrid, and only
            // their value cells are blanked.
            for (int i = 0; i < Grid1.Rows.Count; i++)
                for (int j = 1; j < Grid1.Columns.Count; j++)
                {
                    // Empty strings rather than null are written. Calc then reads an empty returns
                    // cell as no return, where a null one would throw and skip that pump.
                    Grid1.Rows[i].Cells[j].Value = "";
                }
            for (int i = 0; i < Grid2.Rows.Count; i++)
                for (int j = 1; j < Grid2.Columns.Count; j++)
                {
                    Grid2.Rows[i].Cells[j].Value = "";
                }
            Amount.Text = "";
        }
        /// <summary>
        /// Recomputes every derived cell and rebuilds the totals grid from scratch. It runs after
        /// each edit in Grid2, Grid3, Grid4 and Gridb. Rows that fail to parse are skipped
        /// silently, so a half-filled row only leaves its derived cells unchanged.
        /// </summary>
        public void Calc()
        {
            // i is declared outside the loops because the merge search leaves the matched row's
            // index in it for the update that follows.
            int i; double sl;
            // gt1 collects the oil values, gt2 the cleaner values and gt4 the ticket values. Each
            // feeds one summary row below.
            double gt1=0, gt2=0, gt3=0, gt4=0;
            // Sals, tprice and tnames are parallel lists: entry m of each describes the same pump
            // column. A column that fails to parse adds to none of them, which keeps the three
            // aligned.
            List<double> Sals = new List<double>();
            List<string> tprice = new List<string>();
            List<string> tnames = new List<string>();

            // Column 0 holds the row labels, so pump columns start at 1. Each column's Tag is the
            // Pumb set in ShapGrid, which carries the price and name of the tank's fuel.
            for (int j = 1; j < Grid2.ColumnCount; j++)
            {
                 // The cast sits outside the try, so the Tag of every pump column has to be a Pumb
                 // or null; ShapGrid sets one on each column from index 1.
                 Pumb p = (Pumb)Grid2.Columns[j].Tag;
                try
                {
                    // Row 0 is the end counter, row 1 the start counter, row 2 the difference and
                    // row 4 the sold quantity. For example, an end of 1500 and a start of 1200
                    // give 300. A tank return of 20 in row 3 then leaves 280 sold.
                    sl = double.Parse(Grid2.Rows[0].Cells[j].Value.ToString()) - double.Parse(Grid2.Rows[1].Cells[j].Value.ToString());
                    // The value is written back with the current culture, the same culture
                    // double.Parse reads with, so derived cells parse again on the next pass.
                    Grid2.Rows[2].Cells[j].Value = sl.ToString();
                    // An empty returns cell counts as no return. A null cell throws here and skips
                    // the column.
                    if (Grid2.Rows[3].Cells[j].Value.ToString() != "") sl -= double.Parse(Grid2.Rows[3].Cells[j].Value.ToString());
                    // The sold cell is rewritten on every pass, so a hand edit to rows 2 or 4 is
                    // replaced as soon as that column's counters parse.
                    Grid2.Rows[4].Cells[j].Value = sl.ToString();
                    // Only columns whose counters parsed contribute a sale.
                    Sals.Add(sl);
                    tprice.Add(p.Price);
                    tnames.Add(p.Descx);
                }
                catch (Exception ex)
                {
                }
            }
            // A null input cell stops that row at the failing step, but cells written before it
            // keep their new value. With start and received filled and delivered empty, total (4)
            // is updated while sold and value are not, and the row adds nothing to gt1.
            for (int j = 0; j < Grid3.Rows.Count; j++)
            {
                try
                {
                    // Oils: start (2) + received (3) = total (4), minus delivered (5) = sold (6),
                    // times price (7) = value (8). For example, 10 + 5 = 15, minus 12 gives 3
                    // sold, and 3 × 25 = 75.
                    sl = double.Parse(Grid3.Rows[j].Cells[2].Value.ToString()) + double.Parse(Grid3.Rows[j].Cells[3].Value.ToString());
                    Grid3.Rows[j].Cells[4].Value = sl.ToString();
                    sl -= double.Parse(Grid3.Rows[j].Cells[5].Value.ToString());
                    Grid3.Rows[j].Cells[6].Value = sl.ToString();
                    sl *= double.Parse(Grid3.Rows[j].Cells[7].Value.ToString());
                    Grid3.Rows[j].Cells[8].Value = sl.ToString();
                    gt1 += sl;
                }
                catch (Exception ex)
                {
                }
            }
            for (int j = 0; j < Grid4.Rows.Count; j++)
            {
                try
                {
                    // Cleaners use the same column layout and arithmetic as the oils grid.
                    sl = double.Parse(Grid4.Rows[j].Cells[2].Value.ToString()) + double.Parse(Grid4.Rows[j].Cells[3].Value.ToString());
                    Grid4.Rows[j].Cells[4].Value = sl.ToString();
                    sl -= double.Parse(Grid4.Rows[j].Cells[5].Value.ToString());
                    Grid4.Rows[j].Cells[6].Value = sl.ToString();
                    sl *= double.Parse(Grid4.Rows[j].Cells[7].Value.ToString());
                    Grid4.Rows[j].Cells[8].Value = sl.ToString();
                    gt2 += sl;
                }
                catch (Exception ex)
                {
                }
            }
            // A ticket row needs only quantity and price. Rows added by AddTecket already carry
            // the price, so they start counting once a quantity is typed.
            for (int j = 0; j < Gridb.Rows.Count; j++)
            {
                try
                {
                    // Tickets: quantity (2) × price (3) = total (4). For example, 4 × 50 = 200.
                    sl = double.Parse(Gridb.Rows[j].Cells[2].Value.ToString()) * double.Parse(Gridb.Rows[j].Cells[3].Value.ToString());
                    Gridb.Rows[j].Cells[4].Value = sl.ToString();
                    gt4 += sl;
                }
                catch (Exception ex)
                {
                }
            }

            // The totals grid is always rebuilt, so any manual edits to it are lost on the next
            // recalculation.
            Grida.Rows.Clear();
            // Pumps are visited in column order, so the first pump at each price decides that
            // row's position and its description.
            for (int m = 0; m < Sals.Count; m++)
            {
                // Pumps with zero sales get no totals row.
                if (Sals[m] == 0) continue;
                // v becomes 1 only when a row with the same price is found; i then still points at
                // that row.
                int v = 0;
                // Searches for an existing fuel row with the same price, so pumps selling at one
                // price merge into one line. The search stops at the first row with no quantity.
                for (i = 0; i < Grida.Rows.Count; i++)
                {
                    if (Grida.Rows[i].Cells[1].Value == null)
                    {
                        break;
                    }
                    // Prices are compared as numbers, so a price stored as "8" and one stored as
                    // "8.00" fall into the same row.
                    if (double.Parse(Grida.Rows[i].Cells[2].Value.ToString()) == double.Parse(tprice[m]))
                    {
                        v = 1;
                        break;
                    }
                }
                if (v == 1)
                {
                    // Merging adds this pump's litres to the row and reprices the whole quantity.
                    // For example, 280 + 150 = 430 at 8 gives 3440.
                    sl = double.Parse(Grida.Rows[i].Cells[1].Value.ToString()) + Sals[m];
                    Grida.Rows[i].Cells[1].Value = sl.ToString();
                    sl *= double.Parse(tprice[m]);
                    Grida.Rows[i].Cells[3].Value = sl.ToString();
                }
                else
                {
                    // A new row keeps the price as its original text and the quantity as this
                    // pump's sales. Later pumps at the same price add to it through the branch
                    // above.
                    i = Grida.Rows.Add();
                    Grida.Rows[i].Cells[0].Value = tnames[m];
                    Grida.Rows[i].Cells[2].Value = tprice[m];
                    Grida.Rows[i].Cells[1].Value = Sals[m].ToString();
                    sl = Sals[m] * double.Parse(tprice[m]);
                    Grida.Rows[i].Cells[3].Value = sl.ToString();
                }
            }

            // Three summary rows always follow the fuel rows: oils, cleaners and tickets. They
            // carry only a description and an amount, with quantity and price left empty.
            i = Grida.Rows.Add();
            // The summary labels follow App.Lang like the column headers. SaveRec stores this text
            // as the totals description, so the saved wording depends on the language active at
            // save time.
            String z = "Oils";
            if (App.Lang == 0) z = "زيوت";
            Grida.Rows[i].Cells[0].Value = z;
            Grida.Rows[i].Cells[3].Value = gt1.ToString();
            i = Grida.Rows.Add();
            z = "Cleaners";
            if (App.Lang == 0) z = "منظفات";
            Grida.Rows[i].Cells[0].Value = z;
            Grida.Rows[i].Cells[3].Value = gt2.ToString();
            i = Grida.Rows.Add();
            z = "Tecket";
            if (App.Lang == 0) z = "بونات";
            Grida.Rows[i].Cells[0].Value = z;
            Grida.Rows[i].Cells[3].Value = gt4.ToString();
            double g1 = 0;
            // The grand total sums column 3 of every totals row. Rows whose amount does not parse
            // add nothing.
            for (int j = 0; j < Grida.Rows.Count; j++)
            {
                try
                {
                    g1 += double.Parse(Grida.Rows[j].Cells[3].Value.ToString());
                }
                catch (Exception ex)
                {
                }
            }
            // App.Format shapes only the displayed total. The grid cells keep the unformatted
            // sums.
            Amount.Text = g1.ToString(App.Format);
        }
        /// <summary>
        /// Seeds a new shift with the closing figures of the shift before it. Shift 1 follows shift
        /// 2 of the previous day, and shift 2 follows shift 1 of the same day.
        /// </summary>
        public void GetPrev()
        {
            // This date string and the one for the day before are both built with App.PrepDate,
            // the same form SaveRec uses for its deletes.
            string ddate = App.PrepDate(Edate.Value);
            // Combo index 0 is shift "1" and index 1 is shift "2", matching the items added in
            // ShapGridx.
            string sh = (Cshift.SelectedIndex + 1).ToString();
            // Example: shift index 0 on a given day reads shift "2" of the day before, while shift
            // index 1 reads shift "1" of the same day.
            if (sh == "1")
            {
                ddate = App.PrepDate(Edate.Value.AddDays(-1));
                sh = "2";
            }
            else sh = "1";
            List<List<string>> best;
            // Uses the same date, Id and shift filters as GetRec. A previous shift that was never
            // saved returns no data rows and leaves the start cells blank.
            best = DataAccess.ExecQuary("select [end],[start],[num],ref from tanks where edate=" + ddate + " and id=" + Id + " and shift=" + sh + " order by ref", App.TransName);
            // Index 0 of the query result is not a data row. Result row j lines up with grid
            // column j because tanks are ordered by ref, as in ShapGrid. The previous end becomes
            // this shift's start (row 1), and the num value is kept in row 2.
            for (int j = 1; j < best.Count; j++)
            {
                // Row 0, the end reading, is left for the user to enter.
                Grid1.Rows[1].Cells[j].Value = best[j][0];
                Grid1.Rows[2].Cells[j].Value = best[j][2];
            }
            // Pumps are ordered by tank, ref, ser, the same order ShapGrid uses to build the Grid2
            // columns. Only the previous end counter is carried into the start row.
            best = DataAccess.ExecQuary("select [end],[start],dif,ret,sales,tank,ref,ser from pumbs where edate=" + ddate + " and id=" + Id + " and shift=" + sh + " order by tank,ref,ser", App.TransName);
            // Only the start counter (row 1) is filled. End, returns and the derived rows stay as
            // Clear left them, which is "".
            for (int j = 1; j < best.Count; j++)
            {
                Grid2.Rows[1].Cells[j].Value = best[j][0];
            }
            // The previous shift's delivered quantity (field 5) becomes this shift's starting
            // stock (column 2), and the price (field 7) is kept. The rows are appended, so the
            // grid is expected to be empty beforehand.
            best = DataAccess.ExecQuary("select item,descx,start,recieve,total,deliver,qty,price,amount from oils where typ=1 and edate=" + ddate + " and id=" + Id + " and shift=" + sh + " order by ref", App.TransName);
            // Received (3) and delivered (5) stay null, so Calc skips these rows until both are
            // typed.
            for (int j = 1; j < best.Count; j++)
            {
                 int row = Grid3.Rows.Add();
                Grid3.Rows[row].Cells[0].Value = best[j][0];
                Grid3.Rows[row].Cells[1].Value = best[j][1];
                Grid3.Rows[row].Cells[2].Value = best[j][5];
                Grid3.Rows[row].Cells[7].Value = best[j][7];
            }
             // Same carry-forward for cleaners (typ 2). Tickets (typ 3) are not carried over, so
             // Gridb starts empty for a new shift.
             best = DataAccess.ExecQuary("select item,descx,start,recieve,total,deliver,qty,price,amount from oils where typ=2 and edate=" + ddate + " and id=" + Id + " and shift=" + sh + " order by ref", App.TransName);
            for (int j = 1; j < best.Count; j++)
            {
                int row = Grid4.Rows.Add();
                Grid4.Rows[row].Cells[0].Value = best[j][0];
                Grid4.Rows[row].Cells[1].Value = best[j][1];
                Grid4.Rows[row].Cells[2].Value = best[j][5];
                Grid4.Rows[row].Cells[7].Value = best[j][7];
            }

        }
        /// <summary>
        /// Loads a saved shift for the chosen date, fuel and shift. A shift counts as saved only if
        /// it has tank rows. Otherwise the form falls back to carrying forward the previous shift.
        /// </summary>
        public void GetRec()
        {
            // Clears the grids first so loaded rows are not appended to stale ones.
            Clear();
            string ddate = App.PrepDate(Edate.Value);
            string sh = (Cshift.SelectedIndex + 1).ToString();
            List<List<string>> best;
            best = DataAccess.ExecQuary("select [end],[start],[num],ref from tanks where edate=" + ddate + " and id=" + Id + " and shift=" + sh + " order by ref", App.TransName);
            // Index 0 of the result is not a data row, so more than one entry means the shift has
            // at least one tank row. Pumps, items and totals are loaded only in that case, and a
            // shift with items but no tanks goes to GetPrev instead.
            if (best.Count > 1)
            {
                for (int j = 1; j < best.Count; j++)
                {
                    // Result row j fills grid column j. This lines up because SaveRec stores each
                    // tank with ref j and the query orders by ref.
                    Grid1.Rows[0].Cells[j].Value = best[j][0];
                    Grid1.Rows[1].Cells[j].Value = best[j][1];
                    Grid1.Rows[2].Cells[j].Value = best[j][2];
                }
                best = DataAccess.ExecQuary("select [end],[start],dif,ret,sales,tank,ref,ser from pumbs where edate=" + ddate + " and id=" + Id + " and shift=" + sh + " order by tank,ref,ser", App.TransName);
                for (int j = 1; j < best.Count; j++)
                {
                    Grid2.Rows[0].Cells[j].Value = best[j][0];
                    Grid2.Rows[1].Cells[j].Value = best[j][1];
                    Grid2.Rows[2].Cells[j].Value = best[j][2];
                    Grid2.Rows[3].Cells[j].Value = best[j][3];
                    Grid2.Rows[4].Cells[j].Value = best[j][4];
                }
                // typ 1 fills the oils grid and typ 2 the cleaners grid. All nine stored columns
                // are restored, derived ones included, so the saved figures show without a
                // recalculation.
                best = DataAccess.ExecQuary("select item,descx,start,recieve,total,deliver,qty,price,amount from oils where typ=1 and edate=" + ddate + " and id=" + Id + " and shift=" + sh + " order by ref", App.TransName);
                for (int j = 1; j < best.Count; j++)
                {
                    int row = Grid3.Rows.Add();
                    Grid3.Rows[row].Cells[0].Value = best[j][0];
                    Grid3.Rows[row].Cells[1].Value = best[j][1];
                    Grid3.Rows[row].Cells[2].Value = best[j][2];
                    Grid3.Rows[row].Cells[3].Value = best[j][3];
                    Grid3.Rows[row].Cells[4].Value = best[j][4];
                    Grid3.Rows[row].Cells[5].Value = best[j][5];
                    Grid3.Rows[row].Cells[6].Value = best[j][6];
                    Grid3.Rows[row].Cells[7].Value = best[j][7];
                    Grid3.Rows[row].Cells[8].Value = best[j][8];
                }
                best = DataAccess.ExecQuary("select item,descx,start,recieve,total,deliver,qty,price,amount from oils where typ=2 and edate=" + ddate + " and id=" + Id + " and shift=" + sh + " order by ref", App.TransName);
                for (int j = 1; j < best.Count; j++)
                {
                    int row = Grid4.Rows.Add();
                    Grid4.Rows[row].Cells[0].Value = best[j][0];
                    Grid4.Rows[row].Cells[1].Value = best[j][1];
                    Grid4.Rows[row].Cells[2].Value = best[j][2];
                    Grid4.Rows[row].Cells[3].Value = best[j][3];
                    Grid4.Rows[row].Cells[4].Value = best[j][4];
                    Grid4.Rows[row].Cells[5].Value = best[j][5];
                    Grid4.Rows[row].Cells[6].Value = best[j][6];
                    Grid4.Rows[row].Cells[7].Value = best[j][7];
                    Grid4.Rows[row].Cells[8].Value = best[j][8];
                }
                // typ 3 rows are tickets. They have no stock columns, only quantity, price and
                // amount.
                best = DataAccess.ExecQuary("select item,descx,qty,price,amount from oils where typ=3 and edate=" + ddate + " and id=" + Id + " and shift=" + sh + " order by ref", App.TransName);
                for (int j = 1; j < best.Count; j++)
                {
                    int row = Gridb.Rows.Add();
                    Gridb.Rows[row].Cells[0].Value = best[j][0];
                    Gridb.Rows[row].Cells[1].Value = best[j][1];
                    Gridb.Rows[row].Cells[2].Value = best[j][2];
                    Gridb.Rows[row].Cells[3].Value = best[j][3];
                    Gridb.Rows[row].Cells[4].Value = best[j][4];
                }
                // The totals are reloaded as stored rather than recalculated, so Amount reflects
                // the saved rows.
                best = DataAccess.ExecQuary("select descx,qty,price,amount,ref from totals where edate=" + ddate + " and id=" + Id + " and shift=" + sh + " order by ref", App.TransName);
                for (int j = 1; j < best.Count; j++)
                {
                    int row = Grida.Rows.Add();
                    Grida.Rows[row].Cells[0].Value = best[j][0];
                    Grida.Rows[row].Cells[1].Value = best[j][1];
                    Grida.Rows[row].Cells[2].Value = best[j][2];
                    Grida.Rows[row].Cells[3].Value = best[j][3];
                }

                // Same summing as the end of Calc, applied to the stored amounts.
                double g1 = 0;
                for (int j = 0; j < Grida.Rows.Count; j++)
                {
                    try
                    {
                        g1 += double.Parse(Grida.Rows[j].Cells[3].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                }
                Amount.Text = g1.ToString(App.Format);
            }
            else GetPrev();
        }
        /// <summary>
        /// Replaces the whole shift: every stored row for this date, fuel and shift is deleted,
        /// then rebuilt from the grids. All statements are passed to DataAccess.Exec as one list.
        /// </summary>
        public void SaveRec()
        {
            // Inserts use the date quoted in App.DateFormat, while the deletes and every query use
            // App.PrepDate.
            string ddate = "'" + Edate.Value.ToString(App.DateFormat) + "'";
            // Combo index 0 is saved as shift 1 and index 1 as shift 2, the numbering GetRec and
            // GetPrev query by.
            string sh = (Cshift.SelectedIndex + 1).ToString();
            string ddate1 = App.PrepDate(Edate.Value);
            // Every statement is collected here and nothing runs until Exec at the end. An
            // exception from SqlNum while the list is being built therefore leaves the stored
            // shift as it was.
            List<string> ss = new List<string>();
            // The oils delete has no typ filter, so the oils, cleaners and tickets of the shift
            // are all removed and then reinserted from their three grids.
            ss.Add("delete from tanks where edate=" + ddate1 + " and id=" + Id + " and shift=" + sh);
            ss.Add("delete from pumbs where edate=" + ddate1 + " and id=" + Id + " and shift=" + sh);
            ss.Add("delete from oils where edate=" + ddate1 + " and id=" + Id + " and shift=" + sh);
            ss.Add("delete from totals where edate=" + ddate1 + " and id=" + Id + " and shift=" + sh);
            string q = "";

            // One insert per tank column. Each cell is read as text and passed through SqlNum, so
            // a cell holding non-numeric text throws here.
            for (int j = 1; j < Grid1.Columns.Count; j++)
            {
                string c1 = "0";
                if (Grid1.Rows[0].Cells[j].Value != null)
                    c1 = Grid1.Rows[0].Cells[j].Value.ToString();
                // Empty cells are stored as 0 because SqlNum cannot parse an empty string.
                if (c1 == "") c1 = "0";
                string c2 = "0";
                if (Grid1.Rows[1].Cells[j].Value != null)
                    c2 = Grid1.Rows[1].Cells[j].Value.ToString();
                if (c2 == "") c2 = "0";
                string c3 = "0";
                if (Grid1.Rows[2].Cells[j].Value != null)
                    c3 = Grid1.Rows[2].Cells[j].Value.ToString();
                if (c3 == "") c3 = "0";
                // The tank ref is the grid column index, which is the order GetRec and GetPrev
                // read back by.
                q = "insert into tanks(edate,id,shift,[end],[start],num,ref) values(" + ddate + "," + Id + "," + sh + "," + SqlNum(c1) + "," + SqlNum(c2) + "," + SqlNum(c3) + "," + j.ToString() + ")";
                ss.Add(q);
            }
            for (int j = 1; j < Grid2.Columns.Count; j++)
            {
                Pumb p = (Pumb)Grid2.Columns[j].Tag;
                string c1 = "0";
                if (Grid2.Rows[0].Cells[j].Value != null)
                    c1 = Grid2.Rows[0].Cells[j].Value.ToString();
                if (c1 == "") c1 = "0";
                string c2 = "0";
                if (Grid2.Rows[1].Cells[j].Value != null)
                    c2 = Grid2.Rows[1].Cells[j].Value.ToString();
                if (c2 == "") c2 = "0";
                string c3 = "0";
                if (Grid2.Rows[2].Cells[j].Value != null)
                    c3 = Grid2.Rows[2].Cells[j].Value.ToString();
                if (c3 == "") c3 = "0";
                string c4 = "0";
                if (Grid2.Rows[3].Cells[j].Value != null)
                    c4 = Grid2.Rows[3].Cells[j].Value.ToString();
                string c5 = "0";
                if (c4 == "") c4 = "0";
                if (Grid2.Rows[4].Cells[j].Value != null)
                    c5 = Grid2.Rows[4].Cells[j].Value.ToString();
                if (c5 == "") c5 = "0";
                // The pump keys come from the column's Pumb, not its position, so a row still
                // matches its pump if the columns change order.
                q = "insert into pumbs(edate,id,shift,ref,ser,tank,[end],[start],dif,ret,sales) values(" + ddate + "," + Id + "," + sh + "," + p.Pid + "," + p.Gid + "," + p.Tid + "," + SqlNum(c1) + "," + SqlNum(c2) + "," + SqlNum(c3) + "," + SqlNum(c4) + "," + SqlNum(c5) + ")";
                ss.Add(q);
            }
            for (int j = 0; j < Grid3.Rows.Count; j++)
            {
                // Rows with no code are not saved. The ref is the row position plus 1, which gives
                // the load order.
                if (Grid3.Rows[j].Cells[0].Value != null)
                {
                    // The item code is written through SqlNum, so it is stored as a number; a code
                    // that is not numeric throws and stops the save.
                    string c1 = Grid3.Rows[j].Cells[0].Value.ToString();
                    string c2 = "0";
                    if (Grid3.Rows[j].Cells[1].Value != null)
                        c2 = Grid3.Rows[j].Cells[1].Value.ToString();
                    string c3 = "0";
                    if (Grid3.Rows[j].Cells[2].Value != null)
                        c3 = Grid3.Rows[j].Cells[2].Value.ToString();
                    string c4 = "0";
                    if (Grid3.Rows[j].Cells[3].Value != null)
                        c4 = Grid3.Rows[j].Cells[3].Value.ToString();
                    string c5 = "0";
                    if (Grid3.Rows[j].Cells[4].Value != null)
                        c5 = Grid3.Rows[j].Cells[4].Value.ToString();
                    string c6 = "0";
                    if (Grid3.Rows[j].Cells[5].Value != null)
                        c6 = Grid3.Rows[j].Cells[5].Value.ToString();
                    string c7 = "0";
                    if (Grid3.Rows[j].Cells[6].Value != null)
                        c7 = Grid3.Rows[j].Cells[6].Value.ToString();
                    string c8 = "0";
                    if (Grid3.Rows[j].Cells[7].Value != null)
                        c8 = Grid3.Rows[j].Cells[7].Value.ToString();
                    string c9 = "0";
                    if (Grid3.Rows[j].Cells[8].Value != null)
                        c9 = Grid3.Rows[j].Cells[8].Value.ToString();
                    // Only the description is stored as text. Its quotes are doubled so a name
                    // such as O'Brien survives inside the literal.
                    q = "insert into oils(edate,id,shift,ref,typ,item,descx,[start],recieve,total,deliver,qty,price,amount) values(" + ddate + "," + Id + "," + sh + "," + (j + 1).ToString() + ",1," + SqlNum(c1) + ",'" + c2.Replace("'", "''") + "'," + SqlNum(c3) + "," + SqlNum(c4) + "," + SqlNum(c5) + "," + SqlNum(c6) + "," + SqlNum(c7) + "," + SqlNum(c8) + "," + SqlNum(c9) + ")";
                    ss.Add(q);
                }
            }
            // Same layout and defaults as the oils loop, stored with typ 2.
            for (int j = 0; j < Grid4.Rows.Count; j++)
            {
                if (Grid4.Rows[j].Cells[0].Value != null)
                {
                    string c1 = Grid4.Rows[j].Cells[0].Value.ToString();
                    string c2 = "0";
                    if (Grid4.Rows[j].Cells[1].Value != null)
                        c2 = Grid4.Rows[j].Cells[1].Value.ToString();
                    string c3 = "0";
                    if (Grid4.Rows[j].Cells[2].Value != null)
                        c3 = Grid4.Rows[j].Cells[2].Value.ToString();
                    string c4 = "0";
                    if (Grid4.Rows[j].Cells[3].Value != null)
                        c4 = Grid4.Rows[j].Cells[3].Value.ToString();
                    string c5 = "0";
                    if (Grid4.Rows[j].Cells[4].Value != null)
                        c5 = Grid4.Rows[j].Cells[4].Value.ToString();
                    string c6 = "0";
                    if (Grid4.Rows[j].Cells[5].Value != null)
                        c6 = Grid4.Rows[j].Cells[5].Value.ToString();
                    string c7 = "0";
                    if (Grid4.Rows[j].Cells[6].Value != null)
                        c7 = Grid4.Rows[j].Cells[6].Value.ToString();
                    string c8 = "0";
                    if (Grid4.Rows[j].Cells[7].Value != null)
                        c8 = Grid4.Rows[j].Cells[7].Value.ToString();
                    string c9 = "0";
                    if (Grid4.Rows[j].Cells[8].Value != null)
                        c9 = Grid4.Rows[j].Cells[8].Value.ToString();
                    q = "insert into oils(edate,id,shift,ref,typ,item,descx,[start],recieve,total,deliver,qty,price,amount) values(" + ddate + "," + Id + "," + sh + "," + (j + 1).ToString() + ",2," + SqlNum(c1) + ",'" + c2.Replace("'", "''") + "'," + SqlNum(c3) + "," + SqlNum(c4) + "," + SqlNum(c5) + "," + SqlNum(c6) + "," + SqlNum(c7) + "," + SqlNum(c8) + "," + SqlNum(c9) + ")";
                    ss.Add(q);
                }
            }
            // Tickets store only code, description, quantity, price and amount under typ 3. The
            // stock columns are left out of this insert.
            for (int j = 0; j < Gridb.Rows.Count; j++)
            {
                if (Gridb.Rows[j].Cells[0].Value != null)
                {
                    string c1 = Gridb.Rows[j].Cells[0].Value.ToString();
                    string c2 = "0";
                    if (Gridb.Rows[j].Cells[1].Value != null)
                        c2 = Gridb.Rows[j].Cells[1].Value.ToString();
                    string c7 = "0";
                    if (Gridb.Rows[j].Cells[2].Value != null)
                        c7 = Gridb.Rows[j].Cells[2].Value.ToString();
                    string c8 = "0";
                    if (Gridb.Rows[j].Cells[3].Value != null)
                        c8 = Gridb.Rows[j].Cells[3].Value.ToString();
                    string c9 = "0";
                    if (Gridb.Rows[j].Cells[4].Value != null)
                        c9 = Gridb.Rows[j].Cells[4].Value.ToString();
                    q = "insert into oils(edate,id,shift,ref,typ,item,descx,qty,price,amount) values(" + ddate + "," + Id + "," + sh + "," + (j + 1).ToString() + ",3," + SqlNum(c1) + ",'" + c2.Replace("'", "''") + "'," + SqlNum(c7) + "," + SqlNum(c8) + "," + SqlNum(c9) + ")";
                    ss.Add(q);
                }
            }
            for (int j = 0; j < Grida.Rows.Count; j++)
            {
                // The summary rows have an empty quantity and price, which are turned into 0 here.
                // The amount is passed as it stands.
                if (Grida.Rows[j].Cells[0].Value != null)
                {
                    string c2 = "0";
                    if (Grida.Rows[j].Cells[0].Value != null)
                        c2 = Grida.Rows[j].Cells[0].Value.ToString();
                    string c7 = "0";
                    if (Grida.Rows[j].Cells[1].Value != null)
                        c7 = Grida.Rows[j].Cells[1].Value.ToString();
                    string c8 = "0";
                    if (Grida.Rows[j].Cells[2].Value != null)
                        c8 = Grida.Rows[j].Cells[2].Value.ToString();
                    string c9 = "0";
                    if (Grida.Rows[j].Cells[3].Value != null)
                        c9 = Grida.Rows[j].Cells[3].Value.ToString();
                    if (c7 == "") c7 = "0";
                    if (c8 == "") c8 = "0";
                    // The ref is the row position plus 1. The merged fuel rows therefore come back
                    // first and the three summary rows last when GetRec orders by ref.
                    q = "insert into totals(edate,id,shift,ref,descx,qty,price,amount) values(" + ddate + "," + Id + "," + sh + "," + (j + 1).ToString() + ",'" + c2.Replace("'", "''") + "'," + SqlNum(c7) + "," + SqlNum(c8) + "," + SqlNum(c9) + ")";
                    ss.Add(q);
                }
            }
            // Both the deletes and the inserts go to App.TransName, the connection the load
            // queries read from. The tank and pump definitions come from App.DataName.
            DataAccess.Exec(ss, App.TransName);
        }

        /// <summary>
        /// panel1 (pump and tank grids) and panel6 (oils and cleaners) overlap at the same place.
        /// The chosen button is highlighted and its panel is brought to the front.
        /// </summary>
        private void Choose(object sender, EventArgs e)
        {
             // Both buttons are reset first so that only the clicked one stays highlighted.
             Fuel.BackColor = Color.Transparent;
            Product.BackColor = Color.Transparent;
            Button b = (Button)sender;
            b.BackColor = Color.MediumSeaGreen;
             // The test is on the control Name, so renaming Fuel in the designer would send every
             // click to panel6.
             if (b.Name=="Fuel") panel1.BringToFront(); else panel6.BringToFront();
        }
        /// <summary>
        /// Switching the fuel type changes Id and rebuilds the tank and pump grids for that fuel.
        /// </summary>
        private void Radio(object sender, EventArgs e)
        {
            // Each switch runs ShapGrid, which discards the Grid1 and Grid2 values. The item
            // grids, the totals grid and Amount are not cleared here.
            if (radioButton1.Checked) Id = "1";
            if (radioButton2.Checked) Id = "2";
            ShapGrid();
        }

        /// <summary>
        /// Builds the fixed columns once. The order of the columns is the cell index layout that
        /// Calc, GetRec and SaveRec rely on. Setting SelectedIndex at the end raises
        /// SelectedIndexChanged, which clears the grids.
        /// </summary>
        private void ShapGridx()
        {
             // Columns are added without clearing first, so this must run only once; a second call
             // would double every column and shift item.
             int i;
           if (App.Lang == 0)
           {
               // Two shift items are added, so SelectedIndex + 1 gives "1" or "2" for a selected
               // shift.
               Cshift.Items.Add("الأولي");
               Cshift.Items.Add("الثانية");
               // Column order fixes the indexes Calc, GetRec and SaveRec use: 0 code, 1 name, 2
               // start, 3 received, 4 total, 5 delivered, 6 sold, 7 price, 8 value. Grid4 repeats
               // this layout.
               i = Grid3.Columns.Add("", "كود"); Grid3.Columns[i].Width = 60;
               i = Grid3.Columns.Add("", "إسم الزيت"); Grid3.Columns[i].Width = 160;
               i = Grid3.Columns.Add("", "إستلام"); Grid3.Columns[i].Width = 60;
               i = Grid3.Columns.Add("", "وارد"); Grid3.Columns[i].Width = 60;
               i = Grid3.Columns.Add("", "إجمالي"); Grid3.Columns[i].Width = 60;
               i = Grid3.Columns.Add("", "تسليم"); Grid3.Columns[i].Width = 60;
               i = Grid3.Columns.Add("", "مباع"); Grid3.Columns[i].Width = 60;
               i = Grid3.Columns.Add("", "سعر"); Grid3.Columns[i].Width = 60;
               i = Grid3.Columns.Add("", "إجمالي"); Grid3.Columns[i].Width = 70;
               i = Grid4.Columns.Add("", "كود"); Grid4.Columns[i].Width = 60;
               i = Grid4.Columns.Add("", "إسم المنظف"); Grid4.Columns[i].Width = 160;
               i = Grid4.Columns.Add("", "إستلام"); Grid4.Columns[i].Width = 60;
               i = Grid4.Columns.Add("", "وارد"); Grid4.Columns[i].Width = 60;
               i = Grid4.Columns.Add("", "إجمالي"); Grid4.Columns[i].Width = 60;
               i = Grid4.Columns.Add("", "تسليم"); Grid4.Columns[i].Width = 60;
               i = Grid4.Columns.Add("", "مباع"); Grid4.Columns[i].Width = 60;
               i = Grid4.Columns.Add("", "سعر"); Grid4.Columns[i].Width = 60;
               i = Grid4.Columns.Add("", "إجمالي"); Grid4.Columns[i].Width = 70;
               // Ticket grid: 0 code, 1 name, 2 quantity, 3 price, 4 total. Totals grid: 0
               // description, 1 quantity, 2 price, 3 amount.
               i = Gridb.Columns.Add("", "كود"); Gridb.Columns[i].Width = 60;
               i = Gridb.Columns.Add("", "إسم البون"); Gridb.Columns[i].Width = 150;
               i = Gridb.Columns.Add("", "مباع"); Gridb.Columns[i].Width = 60;
               i = Gridb.Columns.Add("", "سعر"); Gridb.Columns[i].Width = 60;
               i = Gridb.Columns.Add("", "إجمالي"); Gridb.Columns[i].Width = 70;
               i = Grida.Columns.Add("", "وصف"); Grida.Columns[i].Width = 150;
               i = Grida.Columns.Add("", "كمية"); Grida.Columns[i].Width = 60;
               i = Grida.Columns.Add("", "سعر"); Grida.Columns[i].Width = 60;
               i = Grida.Columns.Add("", "إجمالي"); Grida.Columns[i].Width = 70;
           }
           else
           {
               // Same columns with English headers. Only the header text differs between the two
               // branches.
               Cshift.Items.Add("First");
               Cshift.Items.Add("Second");
               i = Grid3.Columns.Add("", "Code"); Grid3.Columns[i].Width = 60;
               i = Grid3.Columns.Add("", "Oil Name"); Grid3.Columns[i].Width = 160;
               i = Grid3.Columns.Add("", "Stert"); Grid3.Columns[i].Width = 60;
               i = Grid3.Columns.Add("", "Recieved"); Grid3.Columns[i].Width = 60;
               i = Grid3.Columns.Add("", "Total"); Grid3.Columns[i].Width = 60;
               i = Grid3.Columns.Add("", "Deliver"); Grid3.Columns[i].Width = 60;
               i = Grid3.Columns.Add("", "Sold"); Grid3.Columns[i].Width = 60;
               i = Grid3.Columns.Add("", "Price"); Grid3.Columns[i].Width = 60;
               i = Grid3.Columns.Add("", "Value"); Grid3.Columns[i].Width = 70;
               i = Grid4.Columns.Add("", "Code"); Grid4.Columns[i].Width = 60;
               i = Grid4.Columns.Add("", "{Cleaner Name"); Grid4.Columns[i].Width = 160;
               i = Grid4.Columns.Add("", "Stert"); Grid4.Columns[i].Width = 60;
               i = Grid4.Columns.Add("", "Recieved"); Grid4.Columns[i].Width = 60;
               i = Grid4.Columns.Add("", "Total"); Grid4.Columns[i].Width = 60;
               i = Grid4.Columns.Add("", "Deliver"); Grid4.Columns[i].Width = 60;
               i = Grid4.Columns.Add("", "Sold"); Grid4.Columns[i].Width = 60;
               i = Grid4.Columns.Add("", "Price"); Grid4.Columns[i].Width = 60;
               i = Grid4.Columns.Add("", "Value"); Grid4.Columns[i].Width = 70;
               i = Gridb.Columns.Add("", "Code"); Gridb.Columns[i].Width = 60;
               i = Gridb.Columns.Add("", "Tecket Name"); Gridb.Columns[i].Width = 150;
               i = Gridb.Columns.Add("", "Qty"); Gridb.Columns[i].Width = 60;
               i = Gridb.Columns.Add("", "Price"); Gridb.Columns[i].Width = 60;
               i = Gridb.Columns.Add("", "Total"); Gridb.Columns[i].Width = 70;
               i = Grida.Columns.Add("", "Description"); Grida.Columns[i].Width = 150;
               i = Grida.Columns.Add("", "Qty"); Grida.Columns[i].Width = 60;
               i = Grida.Columns.Add("", "Price"); Grida.Columns[i].Width = 60;
               i = Grida.Columns.Add("", "Total"); Grida.Columns[i].Width = 70;
           }
           Cshift.SelectedIndex = 0;
        }
        /// <summary>
        /// Rebuilds Grid1 and Grid2 for the current Id. Clearing the columns also drops the rows,
        /// so the label rows are added again below.
        /// </summary>
        private void ShapGrid()
        {
            Grid1.Columns.Clear();
            Grid2.Columns.Clear();
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "القراءات");
                Grid1.Columns[i].Width = 180;
                i = Grid2.Columns.Add("", "المسدسات");
                Grid2.Columns[i].Width = 180;
            }
            else
            {
                i = Grid1.Columns.Add("", "Readings");
                Grid1.Columns[i].Width = 180;
                i = Grid2.Columns.Add("", "Guns");
                Grid2.Columns[i].Width = 180;
             }
             // One column per tank, ordered by ref, with the tank ref kept in the column's Tag.
             List<List<string>> best = DataAccess.ExecQuary("select ref,descx from tankd where id=" + Id + " order by ref", App.DataName);
            // Column j, counting from 1, is tank j of the ordered result, the position GetRec,
            // GetPrev and SaveRec rely on.
            for (int j = 1; j < best.Count; j++)
            {
                 i = Grid1.Columns.Add("", best[j][1]);
                Grid1.Columns[i].Tag = best[j][0];
                Grid1.Columns[i].Width = 90;
            }

              if (App.Lang == 0)
            {
                // Row order is fixed: Grid1 has end, start and num; Grid2 has end counter, start
                // counter, difference, returns and sold. The new value cells start null, so Calc
                // skips a pump column until end, start and returns all hold a value.
                i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = "المقياس نهاية الوردية";
                i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = "المقياس بداية الوردية";
                i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = "الرقم السحري";
                i = Grid2.Rows.Add();
                Grid2.Rows[i].Cells[0].Value = "تسليم آخر الوردية";
                i = Grid2.Rows.Add();
                Grid2.Rows[i].Cells[0].Value = "تسليم أول الوردية";
                i = Grid2.Rows.Add();
                Grid2.Rows[i].Cells[0].Value = "الفرق";
                i = Grid2.Rows.Add();
                Grid2.Rows[i].Cells[0].Value = "مرتجع الصهاريج";
                i = Grid2.Rows.Add();
                Grid2.Rows[i].Cells[0].Value = "الكمية المباعة";
            }
            else
            {
                i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = "End Of Shift Measure";
                i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = "Start Of Shift Measur";
                i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = "Magic Number";
                i = Grid2.Rows.Add();
                Grid2.Rows[i].Cells[0].Value = "Shift End Counter";
                i = Grid2.Rows.Add();
                Grid2.Rows[i].Cells[0].Value = "Shift Start Counter";
                i = Grid2.Rows.Add();
                Grid2.Rows[i].Cells[0].Value = "Difference";
                i = Grid2.Rows.Add();
                Grid2.Rows[i].Cells[0].Value = "Tank Returns";
                i = Grid2.Rows.Add();
                Grid2.Rows[i].Cells[0].Value = "Sold Qty";
            }
            // One column per pump, ordered by tank, ref, ser. The tank's description and price are
            // looked up so Calc can price each pump's sales.
            best = DataAccess.ExecQuary("select ref,ser,tank from pumbd where id=" + Id + " order by tank,ref,ser", App.DataName);
            for (int j = 1; j < best.Count; j++)
            {
                // The pump's tank ref is matched to tankd.ref, so each pump takes its tank's
                // description and price.
                List<List<string>> vbrs = DataAccess.ExecQuary("select descx,price from tankd where ref=" + best[j][2] + " and id=" + Id, App.DataName);
                // vbrs[1] is the first data row. The tank is expected to exist for this Id.
                Pumb pp = new Pumb(best[j][0], best[j][1], best[j][2], vbrs[1][0], vbrs[1][1]);
                // The header text is whatever Pumb.ToString returns. The Pumb itself goes in Tag,
                // where Calc reads its price and name and SaveRec its ref, ser and tank.
                i = Grid2.Columns.Add("", pp.ToString());
                Grid2.Columns[i].Width = 70;
                Grid2.Columns[i].Tag = pp;
            }
         }
        private void Get_Click(object sender, EventArgs e)
        {
            // GetRec runs its queries on the UI thread, so the form does not repaint until they
            // finish; the wait cursor shows that pause.
            this.Cursor = Cursors.WaitCursor;
            GetRec();
            this.Cursor = Cursors.Default;
        }
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // SaveRec builds and executes every statement before the cursor is reset.
            SaveRec();
            this.Cursor = Cursors.Default;
        }

        private void AddOil_Click(object sender, EventArgs e)
        {
            // The dialog fills App.Choices with the selected items. Each choice becomes a new row
            // with its selling price put in the price column (7).
            bro bd = new bro("2", "enterprise");
            // ShowDialog blocks until the picker closes, and App.Choices is read only after that.
            bd.ShowDialog();
            for (int n = 0; n < App.Choices.Count; n++)
            {
                // New rows have null start, received and delivered cells, so Calc ignores them
                // until those are filled.
                int row1 = Grid3.Rows.Add();
                Grid3.Rows[row1].Cells[0].Value = App.Choices[n].Serial;
                Grid3.Rows[row1].Cells[1].Value = App.Choices[n].Descx;
                 // One ExecVal per chosen item fetches its sprice from the item table in
                 // App.DataName. The result is stored in the cell as returned, and Calc parses it
                 // through ToString.
                 Grid3.Rows[row1].Cells[7].Value = DataAccess.ExecVal("select sprice from item where serial=" + App.Choices[n].Serial, App.DataName);
             }
 
         }
         private void AddCleaner_Click(object sender, EventArgs e)
        {
             // Same as AddOil, but the chosen items go into the cleaners grid.
             bro bd = new bro("2", "enterprise");
            bd.ShowDialog();
            for (int n = 0; n < App.Choices.Count; n++)
            {
                int row1 = Grid4.Rows.Add();
                Grid4.Rows[row1].Cells[0].Value = App.Choices[n].Serial;
                Grid4.Rows[row1].Cells[1].Value = App.Choices[n].Descx;
                 Grid4.Rows[row1].Cells[7].Value = DataAccess.ExecVal("select sprice from item where serial=" + App.Choices[n].Serial, App.DataName);
             }
         }

        private void AddTecket_Click(object sender, EventArgs e)
        {
             bro bd = new bro("2", "enterprise");
            bd.ShowDialog();
            for (int n = 0; n < App.Choices.Count; n++)
            {
                int row1 = Gridb.Rows.Add();
                Gridb.Rows[row1].Cells[0].Value = App.Choices[n].Serial;
                Gridb.Rows[row1].Cells[1].Value = App.Choices[n].Descx;
                // Ticket rows take the price in column 3, matching the ticket grid's layout.
                Gridb.Rows[row1].Cells[3].Value = DataAccess.ExecVal("select sprice from item where serial=" + App.Choices[n].Serial, App.DataName);
             }
         }

        /// <summary>
        /// Changing the shift clears the grids so data from one shift is never saved under another.
        /// The user then presses Get.
        /// </summary>
        private void Cshift_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear leaves the date, Id and every grid column unchanged; only the values and
            // Amount are dropped.
            Clear();
        }
     }
 }
