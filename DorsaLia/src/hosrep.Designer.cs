namespace DorsaLia
{
    partial class hosrep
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
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Cplace = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Cdoctor = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Print = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Excel = new System.Windows.Forms.Button();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Go = new System.Windows.Forms.Button();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Cclinic = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(768, 652);
            this.Cap.TabIndex = 626;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(297, 5);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(144, 16);
            this.Head.TabIndex = 286;
            this.Head.Tag = " المرضي";
            this.Head.Text = "Patient Report";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(735, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 24);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(562, 600);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 18);
            this.label1.TabIndex = 399;
            this.label1.Tag = "الإجمالي";
            this.label1.Text = "Total";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(30, 165);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.PowderBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(707, 430);
            this.grid1.TabIndex = 631;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gray;
            this.panel3.Controls.Add(this.Cclinic);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.Cplace);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.Cdoctor);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.Curr);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.Print);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.Excel);
            this.panel3.Controls.Add(this.Cmonth);
            this.panel3.Controls.Add(this.Edate);
            this.panel3.Controls.Add(this.Sdate);
            this.panel3.Controls.Add(this.Go);
            this.panel3.Controls.Add(this.Ctype);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new System.Drawing.Point(31, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(706, 131);
            this.panel3.TabIndex = 630;
            // 
            // Cplace
            // 
            this.Cplace.BackColor = System.Drawing.Color.Honeydew;
            this.Cplace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cplace.FormattingEnabled = true;
            this.Cplace.Location = new System.Drawing.Point(82, 67);
            this.Cplace.Name = "Cplace";
            this.Cplace.Size = new System.Drawing.Size(143, 21);
            this.Cplace.TabIndex = 406;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(8, 69);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 16);
            this.label9.TabIndex = 405;
            this.label9.Tag = "الهيئة";
            this.label9.Text = "Company";
            // 
            // Cdoctor
            // 
            this.Cdoctor.BackColor = System.Drawing.Color.Honeydew;
            this.Cdoctor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cdoctor.FormattingEnabled = true;
            this.Cdoctor.Location = new System.Drawing.Point(82, 40);
            this.Cdoctor.Name = "Cdoctor";
            this.Cdoctor.Size = new System.Drawing.Size(143, 21);
            this.Cdoctor.TabIndex = 404;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(10, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 16);
            this.label7.TabIndex = 403;
            this.label7.Tag = "الطبيب";
            this.label7.Text = "Doctor";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(248, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 18);
            this.label8.TabIndex = 402;
            this.label8.Tag = "العملة";
            this.label8.Text = "Curr.";
            // 
            // Curr
            // 
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(323, 97);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(108, 21);
            this.Curr.TabIndex = 401;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(247, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 16);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "To";
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(525, 71);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 355;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(247, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 16);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "From";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(248, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 18);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "Month";
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(610, 71);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 354;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "Excel";
            this.Excel.UseVisualStyleBackColor = false;
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(323, 68);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(108, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(323, 40);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(108, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(323, 14);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(108, 20);
            this.Sdate.TabIndex = 3;
            // 
            // Go
            // 
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(440, 71);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 353;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.Honeydew;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(82, 13);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(143, 21);
            this.Ctype.TabIndex = 190;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(9, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 16);
            this.label6.TabIndex = 189;
            this.label6.Tag = "النوع";
            this.label6.Text = "Type";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(644, 598);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 23);
            this.label2.TabIndex = 400;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cclinic
            // 
            this.Cclinic.BackColor = System.Drawing.Color.Honeydew;
            this.Cclinic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cclinic.FormattingEnabled = true;
            this.Cclinic.Location = new System.Drawing.Point(82, 95);
            this.Cclinic.Name = "Cclinic";
            this.Cclinic.Size = new System.Drawing.Size(143, 21);
            this.Cclinic.TabIndex = 408;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(8, 97);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 16);
            this.label10.TabIndex = 407;
            this.label10.Tag = "العيادة";
            this.label10.Text = "Clinic";
            // 
            // hosrep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(768, 652);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "hosrep";
            this.Text = "hosrep";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Excel;
        public System.Windows.Forms.ComboBox Cmonth;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.Button Go;
        public System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox Curr;
        public System.Windows.Forms.ComboBox Cplace;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox Cdoctor;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.ComboBox Cclinic;
        private System.Windows.Forms.Label label10;
    }
}
