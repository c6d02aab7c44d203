namespace DorsaLia
{
    partial class crmrep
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.Status = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Group = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Payee = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Employee = new System.Windows.Forms.Button();
            this.Ctype = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.Button();
            this.Month = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Groups = new System.Windows.Forms.Button();
            this.Clients = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Silver;
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Groups);
            this.Cap.Controls.Add(this.Clients);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 649);
            this.Cap.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Status);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.Payee);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Employee);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Controls.Add(this.Month);
            this.panel1.Controls.Add(this.Go);
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.Excel);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(24, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(752, 105);
            this.panel1.TabIndex = 562;
            // 
            // Status
            // 
            this.Status.BackColor = System.Drawing.Color.DarkGray;
            this.Status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Status.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Status.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Status.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Status.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Status.ForeColor = System.Drawing.Color.White;
            this.Status.Location = new System.Drawing.Point(579, 6);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(159, 29);
            this.Status.TabIndex = 663;
            this.Status.Tag = "";
            this.Status.UseVisualStyleBackColor = false;
            this.Status.Click += new System.EventHandler(this.Status_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(490, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 18);
            this.label4.TabIndex = 662;
            this.label4.Tag = "الحالة";
            this.label4.Text = "Status";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Group);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(8, 68);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(476, 33);
            this.panel2.TabIndex = 657;
            this.panel2.Visible = false;
            // 
            // Group
            // 
            this.Group.BackColor = System.Drawing.Color.DarkGray;
            this.Group.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Group.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Group.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Group.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Group.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Group.ForeColor = System.Drawing.Color.White;
            this.Group.Location = new System.Drawing.Point(81, 2);
            this.Group.Name = "Group";
            this.Group.Size = new System.Drawing.Size(385, 29);
            this.Group.TabIndex = 678;
            this.Group.Tag = "";
            this.Group.UseVisualStyleBackColor = false;
            this.Group.Click += new System.EventHandler(this.Group_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(5, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 20);
            this.label2.TabIndex = 675;
            this.label2.Tag = "المجموعة";
            this.label2.Text = "Group";
            // 
            // Payee
            // 
            this.Payee.BackColor = System.Drawing.Color.DarkGray;
            this.Payee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Payee.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Payee.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Payee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Payee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Payee.ForeColor = System.Drawing.Color.White;
            this.Payee.Location = new System.Drawing.Point(89, 70);
            this.Payee.Name = "Payee";
            this.Payee.Size = new System.Drawing.Size(385, 29);
            this.Payee.TabIndex = 661;
            this.Payee.Tag = "";
            this.Payee.UseVisualStyleBackColor = false;
            this.Payee.Click += new System.EventHandler(this.Payee_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(11, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 18);
            this.label3.TabIndex = 660;
            this.label3.Tag = "العميل";
            this.label3.Text = "Client";
            // 
            // Employee
            // 
            this.Employee.BackColor = System.Drawing.Color.DarkGray;
            this.Employee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Employee.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Employee.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Employee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Employee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Employee.ForeColor = System.Drawing.Color.White;
            this.Employee.Location = new System.Drawing.Point(317, 38);
            this.Employee.Name = "Employee";
            this.Employee.Size = new System.Drawing.Size(159, 29);
            this.Employee.TabIndex = 659;
            this.Employee.Tag = "";
            this.Employee.UseVisualStyleBackColor = false;
            this.Employee.Click += new System.EventHandler(this.Employee_Click);
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.DarkGray;
            this.Ctype.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ctype.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Ctype.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ctype.ForeColor = System.Drawing.Color.White;
            this.Ctype.Location = new System.Drawing.Point(89, 38);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(121, 29);
            this.Ctype.TabIndex = 658;
            this.Ctype.Tag = "";
            this.Ctype.UseVisualStyleBackColor = false;
            this.Ctype.Click += new System.EventHandler(this.Ctype_Click);
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(216, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 16);
            this.label11.TabIndex = 656;
            this.label11.Tag = "إلي";
            this.label11.Text = "To";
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
            this.Edate.Location = new System.Drawing.Point(256, 6);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(121, 29);
            this.Edate.TabIndex = 655;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Click += new System.EventHandler(this.Edate_Click);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(15, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 20);
            this.label10.TabIndex = 654;
            this.label10.Tag = "من";
            this.label10.Text = "From";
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
            this.Sdate.Location = new System.Drawing.Point(89, 6);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(121, 29);
            this.Sdate.TabIndex = 653;
            this.Sdate.Tag = "";
            this.Sdate.UseVisualStyleBackColor = false;
            this.Sdate.Click += new System.EventHandler(this.Sdate_Click);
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
            this.Month.Location = new System.Drawing.Point(383, 6);
            this.Month.Name = "Month";
            this.Month.Size = new System.Drawing.Size(93, 29);
            this.Month.TabIndex = 652;
            this.Month.Tag = "الشهر";
            this.Month.Text = "Month";
            this.Month.UseVisualStyleBackColor = false;
            this.Month.Click += new System.EventHandler(this.Month_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Go.Location = new System.Drawing.Point(484, 53);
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
            this.Print.Location = new System.Drawing.Point(570, 53);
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
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Excel.Location = new System.Drawing.Point(655, 53);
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
            this.label6.Location = new System.Drawing.Point(216, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 18);
            this.label6.TabIndex = 12;
            this.label6.Tag = "الموظف";
            this.label6.Text = "Employee";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 18);
            this.label1.TabIndex = 10;
            this.label1.Tag = "النوع";
            this.label1.Text = "Type";
            // 
            // Groups
            // 
            this.Groups.BackColor = System.Drawing.Color.DarkGray;
            this.Groups.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Groups.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Groups.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Groups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Groups.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Groups.ForeColor = System.Drawing.Color.White;
            this.Groups.Location = new System.Drawing.Point(153, 30);
            this.Groups.Name = "Groups";
            this.Groups.Size = new System.Drawing.Size(121, 29);
            this.Groups.TabIndex = 661;
            this.Groups.Tag = "المجموعات";
            this.Groups.Text = "Groups";
            this.Groups.UseVisualStyleBackColor = false;
            // 
            // Clients
            // 
            this.Clients.BackColor = System.Drawing.Color.DarkGray;
            this.Clients.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Clients.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Clients.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Clients.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Clients.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Clients.ForeColor = System.Drawing.Color.White;
            this.Clients.Location = new System.Drawing.Point(26, 30);
            this.Clients.Name = "Clients";
            this.Clients.Size = new System.Drawing.Size(121, 29);
            this.Clients.TabIndex = 660;
            this.Clients.Tag = "العملاء";
            this.Clients.Text = "Clients";
            this.Clients.UseVisualStyleBackColor = false;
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
            this.Grid1.Location = new System.Drawing.Point(24, 173);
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
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(751, 451);
            this.Grid1.TabIndex = 563;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(768, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(27, 24);
            this.Cls.TabIndex = 561;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(320, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(176, 21);
            this.Head.TabIndex = 560;
            this.Head.Tag = "تقرير خدمة العملاء";
            this.Head.Text = "Customer Service Report";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // crmrep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 649);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "crmrep";
            this.Text = "crmrep";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button Edate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button Sdate;
        private System.Windows.Forms.Button Month;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button Excel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Groups;
        private System.Windows.Forms.Button Clients;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Payee;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Employee;
        private System.Windows.Forms.Button Ctype;
        private System.Windows.Forms.Button Group;
        private System.Windows.Forms.Button Status;
        private System.Windows.Forms.Label label4;
    }
}
