namespace DorsaLia
{
	partial class AttRep
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Cap = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.Wday = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.Days = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.Vactxt = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.Latvtxt = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.Lattxt = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.Abstxt = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.s1e = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.s1s = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.Save = new System.Windows.Forms.Button();
			this.Late = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.RepPrint = new System.Windows.Forms.Button();
			this.RepGo = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.Ctype = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Cmonth = new System.Windows.Forms.ComboBox();
			this.Cemp = new System.Windows.Forms.ComboBox();
			this.Cunit = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Grid1 = new System.Windows.Forms.DataGridView();
			this.Head = new System.Windows.Forms.Label();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.Cap.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.DarkGray;
			this.Cap.Controls.Add(this.panel3);
			this.Cap.Controls.Add(this.panel2);
			this.Cap.Controls.Add(this.panel1);
			this.Cap.Controls.Add(this.Grid1);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(800, 600);
			this.Cap.TabIndex = 0;
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.Wday);
			this.panel3.Controls.Add(this.label12);
			this.panel3.Controls.Add(this.Days);
			this.panel3.Controls.Add(this.label10);
			this.panel3.Controls.Add(this.Vactxt);
			this.panel3.Controls.Add(this.label15);
			this.panel3.Controls.Add(this.Latvtxt);
			this.panel3.Controls.Add(this.label13);
			this.panel3.Controls.Add(this.Lattxt);
			this.panel3.Controls.Add(this.label11);
			this.panel3.Controls.Add(this.Abstxt);
			this.panel3.Controls.Add(this.label8);
			this.panel3.Location = new System.Drawing.Point(560, 323);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(207, 244);
			this.panel3.TabIndex = 568;
			// 
			// Wday
			// 
			this.Wday.BackColor = System.Drawing.Color.White;
			this.Wday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Wday.ForeColor = System.Drawing.Color.Black;
			this.Wday.Location = new System.Drawing.Point(112, 165);
			this.Wday.Name = "Wday";
			this.Wday.Size = new System.Drawing.Size(80, 20);
			this.Wday.TabIndex = 608;
			this.Wday.Tag = "";
			this.Wday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.ForeColor = System.Drawing.Color.White;
			this.label12.Location = new System.Drawing.Point(16, 167);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(96, 16);
			this.label12.TabIndex = 607;
			this.label12.Tag = "أيام عمل";
			this.label12.Text = "Work Days";
			// 
			// Days
			// 
			this.Days.BackColor = System.Drawing.Color.White;
			this.Days.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Days.ForeColor = System.Drawing.Color.Black;
			this.Days.Location = new System.Drawing.Point(112, 142);
			this.Days.Name = "Days";
			this.Days.Size = new System.Drawing.Size(80, 20);
			this.Days.TabIndex = 606;
			this.Days.Tag = "";
			this.Days.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(16, 144);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 16);
			this.label10.TabIndex = 605;
			this.label10.Tag = "عدد ألأيام";
			this.label10.Text = "All Days";
			// 
			// Vactxt
			// 
			this.Vactxt.BackColor = System.Drawing.Color.White;
			this.Vactxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Vactxt.ForeColor = System.Drawing.Color.Black;
			this.Vactxt.Location = new System.Drawing.Point(112, 112);
			this.Vactxt.Name = "Vactxt";
			this.Vactxt.Size = new System.Drawing.Size(80, 20);
			this.Vactxt.TabIndex = 604;
			this.Vactxt.Tag = "";
			this.Vactxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.ForeColor = System.Drawing.Color.White;
			this.label15.Location = new System.Drawing.Point(16, 114);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(96, 16);
			this.label15.TabIndex = 603;
			this.label15.Tag = "أجازات";
			this.label15.Text = "Vacation";
			// 
			// Latvtxt
			// 
			this.Latvtxt.BackColor = System.Drawing.Color.White;
			this.Latvtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Latvtxt.ForeColor = System.Drawing.Color.Black;
			this.Latvtxt.Location = new System.Drawing.Point(112, 70);
			this.Latvtxt.Name = "Latvtxt";
			this.Latvtxt.Size = new System.Drawing.Size(80, 20);
			this.Latvtxt.TabIndex = 602;
			this.Latvtxt.Tag = "";
			this.Latvtxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.ForeColor = System.Drawing.Color.White;
			this.label13.Location = new System.Drawing.Point(16, 72);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(96, 16);
			this.label13.TabIndex = 601;
			this.label13.Tag = "دقائق";
			this.label13.Text = "Minutes";
			// 
			// Lattxt
			// 
			this.Lattxt.BackColor = System.Drawing.Color.White;
			this.Lattxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lattxt.ForeColor = System.Drawing.Color.Black;
			this.Lattxt.Location = new System.Drawing.Point(112, 47);
			this.Lattxt.Name = "Lattxt";
			this.Lattxt.Size = new System.Drawing.Size(80, 20);
			this.Lattxt.TabIndex = 600;
			this.Lattxt.Tag = "";
			this.Lattxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(16, 49);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(96, 16);
			this.label11.TabIndex = 599;
			this.label11.Tag = "تأخير";
			this.label11.Text = "Late";
			// 
			// Abstxt
			// 
			this.Abstxt.BackColor = System.Drawing.Color.White;
			this.Abstxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Abstxt.ForeColor = System.Drawing.Color.Black;
			this.Abstxt.Location = new System.Drawing.Point(112, 13);
			this.Abstxt.Name = "Abstxt";
			this.Abstxt.Size = new System.Drawing.Size(80, 20);
			this.Abstxt.TabIndex = 598;
			this.Abstxt.Tag = "";
			this.Abstxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.ForeColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(16, 15);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(96, 16);
			this.label8.TabIndex = 597;
			this.label8.Tag = "غياب";
			this.label8.Text = "Absence";
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.s1e);
			this.panel2.Controls.Add(this.label7);
			this.panel2.Controls.Add(this.s1s);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.Save);
			this.panel2.Location = new System.Drawing.Point(560, 118);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(205, 199);
			this.panel2.TabIndex = 567;
			// 
			// s1e
			// 
			this.s1e.Location = new System.Drawing.Point(109, 86);
			this.s1e.Name = "s1e";
			this.s1e.Size = new System.Drawing.Size(83, 20);
			this.s1e.TabIndex = 602;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = new System.Drawing.Point(10, 88);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 16);
			this.label7.TabIndex = 601;
			this.label7.Tag = "إنصراف";
			this.label7.Text = "Shift End";
			// 
			// s1s
			// 
			this.s1s.Location = new System.Drawing.Point(109, 63);
			this.s1s.Name = "s1s";
			this.s1s.Size = new System.Drawing.Size(83, 20);
			this.s1s.TabIndex = 600;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(10, 65);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(96, 16);
			this.label6.TabIndex = 599;
			this.label6.Tag = "حضور";
			this.label6.Text = "Shift Start";
			// 
			// Save
			// 
			this.Save.BackColor = System.Drawing.Color.Lavender;
			this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Save.ForeColor = System.Drawing.Color.Blue;
			this.Save.Location = new System.Drawing.Point(111, 141);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(82, 48);
			this.Save.TabIndex = 598;
			this.Save.Tag = "حفظ";
			this.Save.Text = "Save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new System.EventHandler(this.SaveClick);
			// 
			// Late
			// 
			this.Late.Location = new System.Drawing.Point(53, 26);
			this.Late.Name = "Late";
			this.Late.Size = new System.Drawing.Size(83, 20);
			this.Late.TabIndex = 597;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(9, 5);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(168, 16);
			this.label5.TabIndex = 596;
			this.label5.Tag = "دقائق مسموحة";
			this.label5.Text = "Allowed  Minutes";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.RepPrint);
			this.panel1.Controls.Add(this.RepGo);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.Ctype);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.Cmonth);
			this.panel1.Controls.Add(this.Cemp);
			this.panel1.Controls.Add(this.Cunit);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(37, 36);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(730, 79);
			this.panel1.TabIndex = 566;
			// 
			// RepPrint
			// 
			this.RepPrint.BackColor = System.Drawing.Color.DarkGray;
			this.RepPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.RepPrint.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.RepPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.RepPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RepPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RepPrint.ForeColor = System.Drawing.Color.White;
			this.RepPrint.Location = new System.Drawing.Point(628, 14);
			this.RepPrint.Name = "RepPrint";
			this.RepPrint.Size = new System.Drawing.Size(83, 46);
			this.RepPrint.TabIndex = 597;
			this.RepPrint.Tag = "طباعة";
			this.RepPrint.Text = "Print";
			this.RepPrint.UseVisualStyleBackColor = false;
			// 
			// RepGo
			// 
			this.RepGo.BackColor = System.Drawing.Color.DarkGray;
			this.RepGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.RepGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RepGo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RepGo.ForeColor = System.Drawing.Color.White;
			this.RepGo.Location = new System.Drawing.Point(542, 14);
			this.RepGo.Name = "RepGo";
			this.RepGo.Size = new System.Drawing.Size(83, 46);
			this.RepGo.TabIndex = 596;
			this.RepGo.Tag = "موافق";
			this.RepGo.Text = "Go";
			this.RepGo.UseVisualStyleBackColor = false;
			this.RepGo.Click += new System.EventHandler(this.RepGoClick);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(310, 18);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(69, 16);
			this.label4.TabIndex = 595;
			this.label4.Tag = "النوع";
			this.label4.Text = "Type";
			// 
			// Ctype
			// 
			this.Ctype.FormattingEnabled = true;
			this.Ctype.Location = new System.Drawing.Point(395, 13);
			this.Ctype.Name = "Ctype";
			this.Ctype.Size = new System.Drawing.Size(98, 21);
			this.Ctype.TabIndex = 594;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(310, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(69, 16);
			this.label3.TabIndex = 593;
			this.label3.Tag = "الشهر";
			this.label3.Text = "Month";
			// 
			// Cmonth
			// 
			this.Cmonth.FormattingEnabled = true;
			this.Cmonth.Location = new System.Drawing.Point(395, 40);
			this.Cmonth.Name = "Cmonth";
			this.Cmonth.Size = new System.Drawing.Size(98, 21);
			this.Cmonth.TabIndex = 592;
			// 
			// Cemp
			// 
			this.Cemp.FormattingEnabled = true;
			this.Cemp.Location = new System.Drawing.Point(78, 42);
			this.Cemp.Name = "Cemp";
			this.Cemp.Size = new System.Drawing.Size(204, 21);
			this.Cemp.Sorted = true;
			this.Cemp.TabIndex = 591;
			// 
			// Cunit
			// 
			this.Cunit.FormattingEnabled = true;
			this.Cunit.Location = new System.Drawing.Point(78, 15);
			this.Cunit.Name = "Cunit";
			this.Cunit.Size = new System.Drawing.Size(204, 21);
			this.Cunit.Sorted = true;
			this.Cunit.TabIndex = 591;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(3, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 16);
			this.label2.TabIndex = 590;
			this.label2.Tag = "الموظف";
			this.label2.Text = "Employee";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(3, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(69, 16);
			this.label1.TabIndex = 590;
			this.label1.Tag = "الوحدة";
			this.label1.Text = "Unit";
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
			this.Grid1.Location = new System.Drawing.Point(37, 118);
			this.Grid1.MultiSelect = false;
			this.Grid1.Name = "Grid1";
			this.Grid1.ReadOnly = true;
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
			this.Grid1.Size = new System.Drawing.Size(513, 451);
			this.Grid1.TabIndex = 565;
			this.Grid1.Tag = "";
			this.Grid1.Text = "dataGridView1";
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(322, 4);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(150, 22);
			this.Head.TabIndex = 286;
			this.Head.Tag = "الحضور والإنصراف";
			this.Head.Text = "Attendance Report";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(772, 4);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(23, 21);
			this.Cls.TabIndex = 285;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel4
			// 
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.Late);
			this.panel4.Controls.Add(this.label5);
			this.panel4.Location = new System.Drawing.Point(9, 7);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(182, 52);
			this.panel4.TabIndex = 603;
			// 
			// AttRep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "AttRep";
			this.Text = "AttRep";
			this.Cap.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.Panel Cap;
		public System.Windows.Forms.Label Head;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGridView Grid1;
		private System.Windows.Forms.ComboBox Cemp;
		private System.Windows.Forms.ComboBox Cunit;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox Cmonth;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.ComboBox Ctype;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox Late;
		private System.Windows.Forms.Button Save;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Button RepPrint;
		private System.Windows.Forms.Button RepGo;
		private System.Windows.Forms.TextBox s1e;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox s1s;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label Latvtxt;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label Lattxt;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label Abstxt;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label Vactxt;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label Days;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label Wday;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel panel4;
	}
}
