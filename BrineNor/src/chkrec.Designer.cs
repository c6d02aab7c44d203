#pragma warning disable 1591

namespace BrineNor
{
	namespace Hospital
	{
		
		partial class chkrec
		{
			
			private global::System.ComponentModel.IContainer components = null;
			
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
			/// Required method for Designer support - do not modify
			/// the contents of this method with the code editor.
			/// </summary>
			private void InitializeComponent()
			{
				global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(BrineNor.Hospital.chkrec));
				this.Cap = new global::System.Windows.Forms.Panel();
				this.Cls = new global::System.Windows.Forms.LinkLabel();
				this.Head = new global::System.Windows.Forms.Label();
				this.label7 = new global::System.Windows.Forms.Label();
				this.comboBox1 = new global::System.Windows.Forms.ComboBox();
				this.Cmac = new global::System.Windows.Forms.ComboBox();
				this.label6 = new global::System.Windows.Forms.Label();
				this.New = new global::System.Windows.Forms.Button();
				this.label4 = new global::System.Windows.Forms.Label();
				this.Description = new global::System.Windows.Forms.TextBox();
				this.Pat = new global::System.Windows.Forms.TextBox();
				this.Amount = new global::System.Windows.Forms.TextBox();
				this.label1 = new global::System.Windows.Forms.Label();
				this.Save = new global::System.Windows.Forms.Button();
				this.Ccheck = new global::System.Windows.Forms.ComboBox();
				this.label5 = new global::System.Windows.Forms.Label();
				this.Cdoctors = new global::System.Windows.Forms.ComboBox();
				this.label11 = new global::System.Windows.Forms.Label();
				this.label2 = new global::System.Windows.Forms.Label();
				this.Edate = new global::System.Windows.Forms.DateTimePicker();
				this.Payee = new global::System.Windows.Forms.Button();
				this.label3 = new global::System.Windows.Forms.Label();
				this.listBox1 = new global::System.Windows.Forms.ListBox();
				this.Cplace = new global::System.Windows.Forms.ComboBox();
				this.label8 = new global::System.Windows.Forms.Label();
				this.Rate = new global::System.Windows.Forms.TextBox();
				this.Curr = new global::System.Windows.Forms.ComboBox();
				this.label9 = new global::System.Windows.Forms.Label();
				this.Print = new global::System.Windows.Forms.Button();
				this.panel3 = new global::System.Windows.Forms.Panel();
				this.Ref = new global::System.Windows.Forms.TextBox();
				this.label10 = new global::System.Windows.Forms.Label();
				this.Delete = new global::System.Windows.Forms.Button();
				this.Search = new global::System.Windows.Forms.Button();
				this.label12 = new global::System.Windows.Forms.Label();
				this.Room = new global::System.Windows.Forms.TextBox();
				this.Cap.SuspendLayout();
				this.panel3.SuspendLayout();
				this.SuspendLayout();
				// 
				// Cap
				// 
				this.Cap.BackColor = global::System.Drawing.Color.Transparent;
				this.Cap.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
				this.Cap.Controls.Add(this.label12);
				this.Cap.Controls.Add(this.Cls);
				this.Cap.Controls.Add(this.Head);
				this.Cap.Controls.Add(this.label3);
				this.Cap.Controls.Add(this.label7);
				this.Cap.Controls.Add(this.label2);
				this.Cap.Controls.Add(this.label11);
				this.Cap.Controls.Add(this.label4);
				this.Cap.Controls.Add(this.label6);
				this.Cap.Controls.Add(this.label5);
				this.Cap.Location = new global::System.Drawing.Point(0, 0);
				this.Cap.Name = "Cap";
				this.Cap.Size = new global::System.Drawing.Size(638, 545);
				this.Cap.TabIndex = 629;
				// 
				// Cls
				// 
				this.Cls.BackColor = global::System.Drawing.Color.Transparent;
				this.Cls.LinkColor = global::System.Drawing.Color.White;
				this.Cls.Location = new global::System.Drawing.Point(607, 1);
				this.Cls.Name = "Cls";
				this.Cls.Size = new global::System.Drawing.Size(28, 22);
				this.Cls.TabIndex = 284;
				this.Cls.TabStop = true;
				this.Cls.Text = "x";
				this.Cls.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// Head
				// 
				this.Head.BackColor = global::System.Drawing.Color.Transparent;
				this.Head.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.Head.ForeColor = global::System.Drawing.Color.White;
				this.Head.Location = new global::System.Drawing.Point(253, 5);
				this.Head.Name = "Head";
				this.Head.Size = new global::System.Drawing.Size(144, 16);
				this.Head.TabIndex = 12;
				this.Head.Tag = "تسجيل فحص";
				this.Head.Text = "Check Record";
				this.Head.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// label7
				// 
				this.label7.BackColor = global::System.Drawing.Color.Transparent;
				this.label7.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label7.ForeColor = global::System.Drawing.Color.White;
				this.label7.Location = new global::System.Drawing.Point(36, 34);
				this.label7.Name = "label7";
				this.label7.Size = new global::System.Drawing.Size(144, 16);
				this.label7.TabIndex = 634;
				this.label7.Tag = "الحجز الحالي";
				this.label7.Text = "Current Reservations";
				this.label7.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// comboBox1
				// 
				this.comboBox1.BackColor = global::System.Drawing.Color.Gainsboro;
				this.comboBox1.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.Simple;
				this.comboBox1.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
				this.comboBox1.FormattingEnabled = true;
				this.comboBox1.Location = new global::System.Drawing.Point(30, 57);
				this.comboBox1.Name = "comboBox1";
				this.comboBox1.Size = new global::System.Drawing.Size(242, 411);
				this.comboBox1.Sorted = true;
				this.comboBox1.TabIndex = 633;
				this.comboBox1.SelectedIndexChanged += new global::System.EventHandler(this.comboBox1_SelectedIndexChanged);
				// 
				// Cmac
				// 
				this.Cmac.FormattingEnabled = true;
				this.Cmac.Location = new global::System.Drawing.Point(351, 33);
				this.Cmac.Name = "Cmac";
				this.Cmac.Size = new global::System.Drawing.Size(254, 21);
				this.Cmac.TabIndex = 628;
				this.Cmac.SelectedIndexChanged += new global::System.EventHandler(this.Cmac_SelectedIndexChanged);
				// 
				// label6
				// 
				this.label6.BackColor = global::System.Drawing.Color.Transparent;
				this.label6.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label6.ForeColor = global::System.Drawing.Color.White;
				this.label6.Location = new global::System.Drawing.Point(278, 33);
				this.label6.Name = "label6";
				this.label6.Size = new global::System.Drawing.Size(68, 21);
				this.label6.TabIndex = 627;
				this.label6.Tag = "الآلة";
				this.label6.Text = "Machine";
				// 
				// New
				// 
				this.New.BackColor = global::System.Drawing.Color.Lavender;
				this.New.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
				this.New.FlatAppearance.BorderColor = global::System.Drawing.Color.Lavender;
				this.New.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
				this.New.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.New.ForeColor = global::System.Drawing.Color.Black;
				this.New.Location = new global::System.Drawing.Point(186, 469);
				this.New.Name = "New";
				this.New.Size = new global::System.Drawing.Size(83, 46);
				this.New.TabIndex = 626;
				this.New.Tag = "جديد";
				this.New.Text = "New";
				this.New.UseVisualStyleBackColor = false;
				this.New.Click += new global::System.EventHandler(this.New_Click);
				// 
				// label4
				// 
				this.label4.BackColor = global::System.Drawing.Color.Transparent;
				this.label4.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label4.ForeColor = global::System.Drawing.Color.White;
				this.label4.Location = new global::System.Drawing.Point(284, 291);
				this.label4.Name = "label4";
				this.label4.Size = new global::System.Drawing.Size(68, 21);
				this.label4.TabIndex = 624;
				this.label4.Tag = "الأسم";
				this.label4.Text = "Name";
				// 
				// Description
				// 
				this.Description.Location = new global::System.Drawing.Point(353, 292);
				this.Description.Name = "Description";
				this.Description.Size = new global::System.Drawing.Size(253, 20);
				this.Description.TabIndex = 623;
				this.Description.TextChanged += new global::System.EventHandler(this.Description_TextChanged);
				// 
				// Pat
				// 
				this.Pat.Location = new global::System.Drawing.Point(352, 266);
				this.Pat.Name = "Pat";
				this.Pat.Size = new global::System.Drawing.Size(100, 20);
				this.Pat.TabIndex = 611;
				this.Pat.TextChanged += new global::System.EventHandler(this.Pat_TextChanged);
				// 
				// Amount
				// 
				this.Amount.Location = new global::System.Drawing.Point(75, 5);
				this.Amount.Name = "Amount";
				this.Amount.Size = new global::System.Drawing.Size(76, 20);
				this.Amount.TabIndex = 622;
				// 
				// label1
				// 
				this.label1.BackColor = global::System.Drawing.Color.Transparent;
				this.label1.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label1.ForeColor = global::System.Drawing.Color.White;
				this.label1.Location = new global::System.Drawing.Point(7, 8);
				this.label1.Name = "label1";
				this.label1.Size = new global::System.Drawing.Size(68, 21);
				this.label1.TabIndex = 621;
				this.label1.Tag = "القيمة";
				this.label1.Text = "Value";
				// 
				// Save
				// 
				this.Save.BackColor = global::System.Drawing.Color.Lavender;
				this.Save.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
				this.Save.FlatAppearance.BorderColor = global::System.Drawing.Color.Lavender;
				this.Save.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
				this.Save.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.Save.ForeColor = global::System.Drawing.Color.Black;
				this.Save.Location = new global::System.Drawing.Point(271, 469);
				this.Save.Name = "Save";
				this.Save.Size = new global::System.Drawing.Size(83, 46);
				this.Save.TabIndex = 620;
				this.Save.Tag = "حفظ";
				this.Save.Text = "Save";
				this.Save.UseVisualStyleBackColor = false;
				this.Save.Click += new global::System.EventHandler(this.Save_Click);
				// 
				// Ccheck
				// 
				this.Ccheck.FormattingEnabled = true;
				this.Ccheck.Location = new global::System.Drawing.Point(351, 60);
				this.Ccheck.Name = "Ccheck";
				this.Ccheck.Size = new global::System.Drawing.Size(254, 21);
				this.Ccheck.TabIndex = 618;
				this.Ccheck.SelectedIndexChanged += new global::System.EventHandler(this.Ccheck_SelectedIndexChanged);
				// 
				// label5
				// 
				this.label5.BackColor = global::System.Drawing.Color.Transparent;
				this.label5.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label5.ForeColor = global::System.Drawing.Color.White;
				this.label5.Location = new global::System.Drawing.Point(278, 60);
				this.label5.Name = "label5";
				this.label5.Size = new global::System.Drawing.Size(68, 21);
				this.label5.TabIndex = 617;
				this.label5.Tag = "الإختبار";
				this.label5.Text = "Check";
				// 
				// Cdoctors
				// 
				this.Cdoctors.FormattingEnabled = true;
				this.Cdoctors.Location = new global::System.Drawing.Point(352, 345);
				this.Cdoctors.Name = "Cdoctors";
				this.Cdoctors.Size = new global::System.Drawing.Size(254, 21);
				this.Cdoctors.TabIndex = 619;
				// 
				// label11
				// 
				this.label11.BackColor = global::System.Drawing.Color.Transparent;
				this.label11.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label11.ForeColor = global::System.Drawing.Color.White;
				this.label11.Location = new global::System.Drawing.Point(284, 345);
				this.label11.Name = "label11";
				this.label11.Size = new global::System.Drawing.Size(68, 21);
				this.label11.TabIndex = 616;
				this.label11.Tag = "الطبيب";
				this.label11.Text = "Doctor";
				// 
				// label2
				// 
				this.label2.BackColor = global::System.Drawing.Color.Transparent;
				this.label2.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label2.ForeColor = global::System.Drawing.Color.White;
				this.label2.Location = new global::System.Drawing.Point(284, 319);
				this.label2.Name = "label2";
				this.label2.Size = new global::System.Drawing.Size(68, 21);
				this.label2.TabIndex = 615;
				this.label2.Tag = "تاريخ";
				this.label2.Text = "Entry";
				// 
				// Edate
				// 
				this.Edate.Location = new global::System.Drawing.Point(353, 318);
				this.Edate.Name = "Edate";
				this.Edate.Size = new global::System.Drawing.Size(122, 20);
				this.Edate.TabIndex = 614;
				// 
				// Payee
				// 
				this.Payee.BackColor = global::System.Drawing.Color.LightSteelBlue;
				this.Payee.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("Payee.BackgroundImage")));
				this.Payee.FlatAppearance.BorderColor = global::System.Drawing.Color.SteelBlue;
				this.Payee.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
				this.Payee.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.Payee.ForeColor = global::System.Drawing.Color.White;
				this.Payee.Location = new global::System.Drawing.Point(459, 266);
				this.Payee.Name = "Payee";
				this.Payee.Size = new global::System.Drawing.Size(23, 20);
				this.Payee.TabIndex = 613;
				this.Payee.Tag = "";
				this.Payee.UseVisualStyleBackColor = false;
				this.Payee.Click += new global::System.EventHandler(this.Payee_Click);
				// 
				// label3
				// 
				this.label3.BackColor = global::System.Drawing.Color.Transparent;
				this.label3.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label3.ForeColor = global::System.Drawing.Color.White;
				this.label3.Location = new global::System.Drawing.Point(284, 268);
				this.label3.Name = "label3";
				this.label3.Size = new global::System.Drawing.Size(68, 21);
				this.label3.TabIndex = 612;
				this.label3.Tag = "المريض";
				this.label3.Text = "Patient Ref";
				// 
				// listBox1
				// 
				this.listBox1.FormattingEnabled = true;
				this.listBox1.Location = new global::System.Drawing.Point(286, 87);
				this.listBox1.Name = "listBox1";
				this.listBox1.Size = new global::System.Drawing.Size(319, 173);
				this.listBox1.TabIndex = 625;
				// 
				// Cplace
				// 
				this.Cplace.FormattingEnabled = true;
				this.Cplace.Location = new global::System.Drawing.Point(75, 32);
				this.Cplace.Name = "Cplace";
				this.Cplace.Size = new global::System.Drawing.Size(240, 21);
				this.Cplace.TabIndex = 636;
				// 
				// label8
				// 
				this.label8.BackColor = global::System.Drawing.Color.Transparent;
				this.label8.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label8.ForeColor = global::System.Drawing.Color.White;
				this.label8.Location = new global::System.Drawing.Point(6, 32);
				this.label8.Name = "label8";
				this.label8.Size = new global::System.Drawing.Size(68, 21);
				this.label8.TabIndex = 635;
				this.label8.Tag = "الشركة";
				this.label8.Text = "Company";
				// 
				// Rate
				// 
				this.Rate.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
				this.Rate.Location = new global::System.Drawing.Point(178, 60);
				this.Rate.Name = "Rate";
				this.Rate.Size = new global::System.Drawing.Size(44, 20);
				this.Rate.TabIndex = 638;
				this.Rate.Text = "1";
				// 
				// Curr
				// 
				this.Curr.BackColor = global::System.Drawing.Color.LightSteelBlue;
				this.Curr.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
				this.Curr.FormattingEnabled = true;
				this.Curr.Location = new global::System.Drawing.Point(75, 59);
				this.Curr.Name = "Curr";
				this.Curr.Size = new global::System.Drawing.Size(97, 21);
				this.Curr.TabIndex = 637;
				// 
				// label9
				// 
				this.label9.BackColor = global::System.Drawing.Color.Transparent;
				this.label9.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label9.ForeColor = global::System.Drawing.Color.White;
				this.label9.Location = new global::System.Drawing.Point(6, 59);
				this.label9.Name = "label9";
				this.label9.Size = new global::System.Drawing.Size(68, 21);
				this.label9.TabIndex = 639;
				this.label9.Tag = "العملة";
				this.label9.Text = "Curr";
				// 
				// Print
				// 
				this.Print.BackColor = global::System.Drawing.Color.Lavender;
				this.Print.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
				this.Print.FlatAppearance.BorderColor = global::System.Drawing.Color.Lavender;
				this.Print.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
				this.Print.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.Print.ForeColor = global::System.Drawing.Color.Black;
				this.Print.Location = new global::System.Drawing.Point(526, 469);
				this.Print.Name = "Print";
				this.Print.Size = new global::System.Drawing.Size(83, 46);
				this.Print.TabIndex = 640;
				this.Print.Tag = "طباعة";
				this.Print.Text = "Print";
				this.Print.UseVisualStyleBackColor = false;
				// 
				// panel3
				// 
				this.panel3.BackColor = global::System.Drawing.Color.Transparent;
				this.panel3.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
				this.panel3.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
				this.panel3.Controls.Add(this.Ref);
				this.panel3.Controls.Add(this.label10);
				this.panel3.Controls.Add(this.Amount);
				this.panel3.Controls.Add(this.label9);
				this.panel3.Controls.Add(this.label1);
				this.panel3.Controls.Add(this.Rate);
				this.panel3.Controls.Add(this.label8);
				this.panel3.Controls.Add(this.Curr);
				this.panel3.Controls.Add(this.Cplace);
				this.panel3.Location = new global::System.Drawing.Point(282, 371);
				this.panel3.Name = "panel3";
				this.panel3.Size = new global::System.Drawing.Size(324, 89);
				this.panel3.TabIndex = 641;
				// 
				// Ref
				// 
				this.Ref.Location = new global::System.Drawing.Point(240, 7);
				this.Ref.Name = "Ref";
				this.Ref.Size = new global::System.Drawing.Size(76, 20);
				this.Ref.TabIndex = 641;
				// 
				// label10
				// 
				this.label10.BackColor = global::System.Drawing.Color.Transparent;
				this.label10.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label10.ForeColor = global::System.Drawing.Color.White;
				this.label10.Location = new global::System.Drawing.Point(167, 8);
				this.label10.Name = "label10";
				this.label10.Size = new global::System.Drawing.Size(68, 21);
				this.label10.TabIndex = 640;
				this.label10.Tag = "الرقم";
				this.label10.Text = "Reference";
				// 
				// Delete
				// 
				this.Delete.BackColor = global::System.Drawing.Color.Lavender;
				this.Delete.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
				this.Delete.FlatAppearance.BorderColor = global::System.Drawing.Color.Lavender;
				this.Delete.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
				this.Delete.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.Delete.ForeColor = global::System.Drawing.Color.Black;
				this.Delete.Location = new global::System.Drawing.Point(356, 469);
				this.Delete.Name = "Delete";
				this.Delete.Size = new global::System.Drawing.Size(83, 46);
				this.Delete.TabIndex = 643;
				this.Delete.Tag = "حذف";
				this.Delete.Text = "Delete";
				this.Delete.UseVisualStyleBackColor = false;
				this.Delete.Click += new global::System.EventHandler(this.Delete_Click);
				// 
				// Search
				// 
				this.Search.BackColor = global::System.Drawing.Color.Lavender;
				this.Search.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
				this.Search.FlatAppearance.BorderColor = global::System.Drawing.Color.Lavender;
				this.Search.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
				this.Search.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.Search.ForeColor = global::System.Drawing.Color.Black;
				this.Search.Location = new global::System.Drawing.Point(441, 469);
				this.Search.Name = "Search";
				this.Search.Size = new global::System.Drawing.Size(83, 46);
				this.Search.TabIndex = 642;
				this.Search.Tag = "بحث";
				this.Search.Text = "Search";
				this.Search.UseVisualStyleBackColor = false;
				this.Search.Click += new global::System.EventHandler(this.Search_Click);
				// 
				// label12
				// 
				this.label12.BackColor = global::System.Drawing.Color.Transparent;
				this.label12.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label12.ForeColor = global::System.Drawing.Color.White;
				this.label12.Location = new global::System.Drawing.Point(488, 268);
				this.label12.Name = "label12";
				this.label12.Size = new global::System.Drawing.Size(50, 16);
				this.label12.TabIndex = 672;
				this.label12.Tag = "الغرفة";
				this.label12.Text = "Room";
				// 
				// Room
				// 
				this.Room.Location = new global::System.Drawing.Point(543, 266);
				this.Room.Name = "Room";
				this.Room.Size = new global::System.Drawing.Size(62, 20);
				this.Room.TabIndex = 673;
				this.Room.TextChanged += new global::System.EventHandler(this.Room_TextChanged);
				// 
				// chkrec
				// 
				this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
				this.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
				this.ClientSize = new global::System.Drawing.Size(638, 545);
				this.Controls.Add(this.Room);
				this.Controls.Add(this.Delete);
				this.Controls.Add(this.Search);
				this.Controls.Add(this.Print);
				this.Controls.Add(this.comboBox1);
				this.Controls.Add(this.Cmac);
				this.Controls.Add(this.New);
				this.Controls.Add(this.listBox1);
				this.Controls.Add(this.Description);
				this.Controls.Add(this.Pat);
				this.Controls.Add(this.Save);
				this.Controls.Add(this.Ccheck);
				this.Controls.Add(this.Cdoctors);
				this.Controls.Add(this.Edate);
				this.Controls.Add(this.Payee);
				this.Controls.Add(this.panel3);
				this.Controls.Add(this.Cap);
				this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
				this.Name = "chkrec";
				this.Text = "chkrec";
				this.Cap.ResumeLayout(false);
				this.panel3.ResumeLayout(false);
				this.panel3.PerformLayout();
				this.ResumeLayout(false);
				this.PerformLayout();
			}
			
			#endregion

			private global::System.Windows.Forms.Panel Cap;
			private global::System.Windows.Forms.LinkLabel Cls;
			private global::System.Windows.Forms.Label Head;
			private global::System.Windows.Forms.Label label7;
			private global::System.Windows.Forms.ComboBox comboBox1;
			private global::System.Windows.Forms.ComboBox Cmac;
			private global::System.Windows.Forms.Label label6;
			private global::System.Windows.Forms.Button New;
			private global::System.Windows.Forms.Label label4;
			private global::System.Windows.Forms.TextBox Description;
			private global::System.Windows.Forms.TextBox Pat;
			public global::System.Windows.Forms.TextBox Amount;
			private global::System.Windows.Forms.Label label1;
			private global::System.Windows.Forms.Button Save;
			private global::System.Windows.Forms.ComboBox Ccheck;
			private global::System.Windows.Forms.Label label5;
			private global::System.Windows.Forms.ComboBox Cdoctors;
			private global::System.Windows.Forms.Label label11;
			private global::System.Windows.Forms.Label label2;
			private global::System.Windows.Forms.DateTimePicker Edate;
			private global::System.Windows.Forms.Button Payee;
			private global::System.Windows.Forms.Label label3;
			private global::System.Windows.Forms.ListBox listBox1;
			private global::System.Windows.Forms.ComboBox Cplace;
			private global::System.Windows.Forms.Label label8;
			public global::System.Windows.Forms.TextBox Rate;
			public global::System.Windows.Forms.ComboBox Curr;
			private global::System.Windows.Forms.Label label9;
			private global::System.Windows.Forms.Button Print;
			private global::System.Windows.Forms.Panel panel3;
			public global::System.Windows.Forms.TextBox Ref;
			private global::System.Windows.Forms.Label label10;
			private global::System.Windows.Forms.Button Delete;
			private global::System.Windows.Forms.Button Search;
			private global::System.Windows.Forms.Label label12;
			public global::System.Windows.Forms.TextBox Room;
		}
	}
}

#pragma warning restore 1591
