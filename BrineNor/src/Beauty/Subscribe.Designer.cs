namespace BrineNor.Beauty
{
    partial class Subscribe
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
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Searchx = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Sessions = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Fees = new System.Windows.Forms.TextBox();
            this.Cprog = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.label10 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.New = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Newx = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Date = new System.Windows.Forms.DateTimePicker();
            this.Cmac = new System.Windows.Forms.ComboBox();
            this.Snew = new System.Windows.Forms.Button();
            this.Ssearch = new System.Windows.Forms.Button();
            this.Sdescription = new System.Windows.Forms.TextBox();
            this.Scode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(884, 600);
            this.Cap.TabIndex = 0;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(856, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(24, 19);
            this.Cls.TabIndex = 454;
            this.Cls.TabStop = true;
            this.Cls.Text = "X";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(359, 0);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(139, 20);
            this.Head.TabIndex = 453;
            this.Head.Tag = "الإشتراكات";
            this.Head.Text = "Subscribtions";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Searchx);
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.Sessions);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Controls.Add(this.Fees);
            this.panel1.Controls.Add(this.Cprog);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.grid1);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Newx);
            this.panel1.Controls.Add(this.Delete);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Date);
            this.panel1.Controls.Add(this.Cmac);
            this.panel1.Controls.Add(this.Snew);
            this.panel1.Controls.Add(this.Ssearch);
            this.panel1.Controls.Add(this.Sdescription);
            this.panel1.Controls.Add(this.Scode);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Reference);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(26, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(831, 548);
            this.panel1.TabIndex = 452;
            // 
            // Searchx
            // 
            this.Searchx.BackColor = System.Drawing.Color.SlateGray;
            this.Searchx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Searchx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Searchx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Searchx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Searchx.ForeColor = System.Drawing.Color.White;
            this.Searchx.Location = new System.Drawing.Point(564, 497);
            this.Searchx.Name = "Searchx";
            this.Searchx.Size = new System.Drawing.Size(83, 46);
            this.Searchx.TabIndex = 645;
            this.Searchx.Tag = "بحث";
            this.Searchx.Text = "Search";
            this.Searchx.UseVisualStyleBackColor = false;
            this.Searchx.Click += new System.EventHandler(this.Searchx_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.SlateGray;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(736, 497);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 644;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Sessions
            // 
            this.Sessions.Location = new System.Drawing.Point(678, 46);
            this.Sessions.Name = "Sessions";
            this.Sessions.Size = new System.Drawing.Size(81, 20);
            this.Sessions.TabIndex = 642;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(576, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 20);
            this.label9.TabIndex = 641;
            this.label9.Tag = "عدد الجلسات";
            this.label9.Text = "Sessions";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(433, 94);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(129, 20);
            this.Edate.TabIndex = 640;
            // 
            // Sdate
            // 
            this.Sdate.Location = new System.Drawing.Point(434, 70);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(129, 20);
            this.Sdate.TabIndex = 639;
            // 
            // Fees
            // 
            this.Fees.Location = new System.Drawing.Point(678, 72);
            this.Fees.Name = "Fees";
            this.Fees.Size = new System.Drawing.Size(129, 20);
            this.Fees.TabIndex = 638;
            // 
            // Cprog
            // 
            this.Cprog.FormattingEnabled = true;
            this.Cprog.Location = new System.Drawing.Point(110, 173);
            this.Cprog.Name = "Cprog";
            this.Cprog.Size = new System.Drawing.Size(242, 21);
            this.Cprog.TabIndex = 637;
            this.Cprog.SelectedIndexChanged += new System.EventHandler(this.Cprog_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(4, 175);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 20);
            this.label8.TabIndex = 636;
            this.label8.Tag = "البرنامج";
            this.label8.Text = "Program";
            // 
            // grid1
            // 
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(9, 200);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.SlateGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.RowHeadersWidth = 30;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.grid1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid1.Size = new System.Drawing.Size(811, 292);
            this.grid1.TabIndex = 635;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(357, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 20);
            this.label10.TabIndex = 633;
            this.label10.Tag = "نهاية";
            this.label10.Text = "End";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.New);
            this.panel2.Controls.Add(this.Search);
            this.panel2.Controls.Add(this.Pdescription);
            this.panel2.Controls.Add(this.Pcode);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new System.Drawing.Point(360, 123);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(445, 71);
            this.panel2.TabIndex = 630;
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.DimGray;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(280, 3);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(79, 39);
            this.New.TabIndex = 629;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.DimGray;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(198, 3);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(79, 39);
            this.Search.TabIndex = 628;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new System.Drawing.Point(105, 45);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(337, 20);
            this.Pdescription.TabIndex = 627;
            // 
            // Pcode
            // 
            this.Pcode.Location = new System.Drawing.Point(105, 19);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(81, 20);
            this.Pcode.TabIndex = 626;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(13, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 20);
            this.label6.TabIndex = 625;
            this.label6.Tag = "العميل";
            this.label6.Text = "Client";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(576, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 20);
            this.label7.TabIndex = 623;
            this.label7.Tag = "القيمة";
            this.label7.Text = "Fees";
            // 
            // Newx
            // 
            this.Newx.BackColor = System.Drawing.Color.SlateGray;
            this.Newx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Newx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Newx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Newx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Newx.ForeColor = System.Drawing.Color.White;
            this.Newx.Location = new System.Drawing.Point(395, 497);
            this.Newx.Name = "Newx";
            this.Newx.Size = new System.Drawing.Size(83, 46);
            this.Newx.TabIndex = 620;
            this.Newx.Tag = "جديد";
            this.Newx.Text = "New";
            this.Newx.UseVisualStyleBackColor = false;
            this.Newx.Click += new System.EventHandler(this.Newx_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.SlateGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(650, 497);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 619;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(480, 497);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 618;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(357, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.TabIndex = 479;
            this.label4.Tag = "البدء";
            this.label4.Text = "Start";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(576, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 20);
            this.label3.TabIndex = 478;
            this.label3.Tag = "تاريخ";
            this.label3.Text = "Entry";
            // 
            // Date
            // 
            this.Date.Location = new System.Drawing.Point(678, 97);
            this.Date.Name = "Date";
            this.Date.Size = new System.Drawing.Size(129, 20);
            this.Date.TabIndex = 477;
            // 
            // Cmac
            // 
            this.Cmac.FormattingEnabled = true;
            this.Cmac.Location = new System.Drawing.Point(110, 147);
            this.Cmac.Name = "Cmac";
            this.Cmac.Size = new System.Drawing.Size(242, 21);
            this.Cmac.TabIndex = 475;
            this.Cmac.SelectedIndexChanged += new System.EventHandler(this.Ccourses_SelectedIndexChanged);
            // 
            // Snew
            // 
            this.Snew.BackColor = System.Drawing.Color.DimGray;
            this.Snew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Snew.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Snew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Snew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Snew.ForeColor = System.Drawing.Color.White;
            this.Snew.Location = new System.Drawing.Point(273, 67);
            this.Snew.Name = "Snew";
            this.Snew.Size = new System.Drawing.Size(68, 27);
            this.Snew.TabIndex = 473;
            this.Snew.Tag = "جديد";
            this.Snew.Text = "New";
            this.Snew.UseVisualStyleBackColor = false;
            this.Snew.Click += new System.EventHandler(this.Snew_Click);
            // 
            // Ssearch
            // 
            this.Ssearch.BackColor = System.Drawing.Color.DimGray;
            this.Ssearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ssearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Ssearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ssearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ssearch.ForeColor = System.Drawing.Color.White;
            this.Ssearch.Location = new System.Drawing.Point(201, 67);
            this.Ssearch.Name = "Ssearch";
            this.Ssearch.Size = new System.Drawing.Size(68, 27);
            this.Ssearch.TabIndex = 472;
            this.Ssearch.Tag = "بحث";
            this.Ssearch.Text = "Search";
            this.Ssearch.UseVisualStyleBackColor = false;
            this.Ssearch.Click += new System.EventHandler(this.Ssearch_Click);
            // 
            // Sdescription
            // 
            this.Sdescription.Location = new System.Drawing.Point(110, 97);
            this.Sdescription.Name = "Sdescription";
            this.Sdescription.Size = new System.Drawing.Size(235, 20);
            this.Sdescription.TabIndex = 471;
            // 
            // Scode
            // 
            this.Scode.Location = new System.Drawing.Point(110, 71);
            this.Scode.Name = "Scode";
            this.Scode.Size = new System.Drawing.Size(81, 20);
            this.Scode.TabIndex = 470;
            this.Scode.TextChanged += new System.EventHandler(this.Scode_TextChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(9, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 20);
            this.label2.TabIndex = 469;
            this.label2.Tag = "العضو";
            this.label2.Text = "Member";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(110, 37);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(81, 20);
            this.Reference.TabIndex = 468;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(9, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 20);
            this.label12.TabIndex = 467;
            this.label12.Tag = "رقم";
            this.label12.Text = "Reference";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(4, 149);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 449;
            this.label1.Tag = "الآلة";
            this.label1.Text = "Machine";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.DimGray;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(362, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 39);
            this.button1.TabIndex = 630;
            this.button1.Tag = "تفاصيل";
            this.button1.Text = "Details";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Subscribe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(884, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Subscribe";
            this.Text = "Subscribe";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Sdescription;
        private System.Windows.Forms.TextBox Scode;
        private System.Windows.Forms.Button Snew;
        private System.Windows.Forms.Button Ssearch;
        private System.Windows.Forms.ComboBox Cmac;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker Date;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button Save;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Newx;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Pdescription;
        private System.Windows.Forms.TextBox Pcode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.ComboBox Cprog;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.TextBox Fees;
        private System.Windows.Forms.TextBox Sessions;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button Searchx;
        private System.Windows.Forms.Button button1;
    }
}
