namespace DorsaLia
{
    partial class posxrep
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.CShift = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Excel = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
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
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Go = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Cunit = new System.Windows.Forms.ComboBox();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Service = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Discount = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.CShift);
            this.Cap.Controls.Add(this.label8);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.panel7);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label6);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.label5);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(717, 609);
            this.Cap.TabIndex = 614;
            // 
            // CShift
            // 
            this.CShift.FormattingEnabled = true;
            this.CShift.Location = new System.Drawing.Point(587, 39);
            this.CShift.Name = "CShift";
            this.CShift.Size = new System.Drawing.Size(98, 21);
            this.CShift.TabIndex = 440;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(456, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 18);
            this.label8.TabIndex = 441;
            this.label8.Tag = "الوردية";
            this.label8.Text = "Shift";
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(603, 70);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 439;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "Excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.Discount);
            this.panel7.Controls.Add(this.label15);
            this.panel7.Controls.Add(this.Service);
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
            this.panel7.Location = new System.Drawing.Point(34, 503);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(651, 77);
            this.panel7.TabIndex = 438;
            // 
            // Visa
            // 
            this.Visa.BackColor = System.Drawing.Color.White;
            this.Visa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Visa.Location = new System.Drawing.Point(413, 46);
            this.Visa.Name = "Visa";
            this.Visa.Size = new System.Drawing.Size(77, 24);
            this.Visa.TabIndex = 22;
            this.Visa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(350, 48);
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
            this.Total.Location = new System.Drawing.Point(68, 46);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(77, 24);
            this.Total.TabIndex = 20;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(4, 48);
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
            this.Profit.Location = new System.Drawing.Point(570, 26);
            this.Profit.Name = "Profit";
            this.Profit.Size = new System.Drawing.Size(77, 24);
            this.Profit.TabIndex = 18;
            this.Profit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(507, 29);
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
            this.Credit.Location = new System.Drawing.Point(244, 9);
            this.Credit.Name = "Credit";
            this.Credit.Size = new System.Drawing.Size(77, 24);
            this.Credit.TabIndex = 16;
            this.Credit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(171, 11);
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
            this.Cash.Location = new System.Drawing.Point(69, 8);
            this.Cash.Name = "Cash";
            this.Cash.Size = new System.Drawing.Size(77, 24);
            this.Cash.TabIndex = 14;
            this.Cash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(10, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 18);
            this.label7.TabIndex = 13;
            this.label7.Tag = "نقدي";
            this.label7.Text = "Cash";
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(288, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(127, 22);
            this.Head.TabIndex = 281;
            this.Head.Tag = "تقرير نقطة بيع";
            this.Head.Text = "Pos Report";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(677, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 25);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(192, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 18);
            this.label6.TabIndex = 12;
            this.label6.Tag = "المندوب";
            this.label6.Text = "Sales";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(192, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 18);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "Period";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(40, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 18);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "To";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(40, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 18);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "From";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(192, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 18);
            this.label2.TabIndex = 14;
            this.label2.Tag = "نقطة البيع";
            this.label2.Text = "Unit";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(40, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 18);
            this.label1.TabIndex = 10;
            this.label1.Tag = "النوع";
            this.label1.Text = "Type";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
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
            this.Grid1.ColumnHeadersHeight = 59;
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
            this.Grid1.Location = new System.Drawing.Point(33, 126);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(652, 373);
            this.Grid1.TabIndex = 618;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(431, 70);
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
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(517, 70);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 354;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Cunit
            // 
            this.Cunit.FormattingEnabled = true;
            this.Cunit.Location = new System.Drawing.Point(285, 97);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new System.Drawing.Size(136, 21);
            this.Cunit.TabIndex = 13;
            // 
            // Csales
            // 
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(285, 69);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(136, 21);
            this.Csales.TabIndex = 11;
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(94, 97);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(92, 21);
            this.Ctype.TabIndex = 9;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(323, 40);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(98, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(94, 68);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(92, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(94, 39);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(92, 20);
            this.Sdate.TabIndex = 3;
            // 
            // Service
            // 
            this.Service.BackColor = System.Drawing.Color.White;
            this.Service.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Service.Location = new System.Drawing.Point(244, 46);
            this.Service.Name = "Service";
            this.Service.Size = new System.Drawing.Size(77, 24);
            this.Service.TabIndex = 24;
            this.Service.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(171, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 18);
            this.label13.TabIndex = 23;
            this.label13.Tag = "الخدمة";
            this.label13.Text = "Service";
            // 
            // Discount
            // 
            this.Discount.BackColor = System.Drawing.Color.White;
            this.Discount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Discount.Location = new System.Drawing.Point(413, 9);
            this.Discount.Name = "Discount";
            this.Discount.Size = new System.Drawing.Size(77, 24);
            this.Discount.TabIndex = 26;
            this.Discount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(327, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 18);
            this.label15.TabIndex = 25;
            this.label15.Tag = "الخصم";
            this.label15.Text = "Discount";
            // 
            // posxrep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(717, 609);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.Cunit);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.Csales);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Cmonth);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "posxrep";
            this.Text = "posxrep";
            this.Cap.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Cap;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox Cunit;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox Csales;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox Cmonth;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label Visa;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label Profit;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label Credit;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label Cash;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button Excel;
        public System.Windows.Forms.ComboBox CShift;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label Service;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label Discount;
        private System.Windows.Forms.Label label15;
    }
}
