namespace DorsaLia
{
	partial class ShowTouch
	{
		/// <summary>
		/// Required designer variable.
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
			this.Cap = new System.Windows.Forms.Panel();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.Headx = new System.Windows.Forms.Label();
			this.Head = new System.Windows.Forms.Label();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Groups = new System.Windows.Forms.Panel();
			this.Gr15 = new System.Windows.Forms.Button();
			this.Gr14 = new System.Windows.Forms.Button();
			this.Gr13 = new System.Windows.Forms.Button();
			this.Gr12 = new System.Windows.Forms.Button();
			this.Gr11 = new System.Windows.Forms.Button();
			this.Gr10 = new System.Windows.Forms.Button();
			this.Gr9 = new System.Windows.Forms.Button();
			this.Gr8 = new System.Windows.Forms.Button();
			this.Gr7 = new System.Windows.Forms.Button();
			this.Gr6 = new System.Windows.Forms.Button();
			this.Gr5 = new System.Windows.Forms.Button();
			this.Gr4 = new System.Windows.Forms.Button();
			this.Gr3 = new System.Windows.Forms.Button();
			this.Gr2 = new System.Windows.Forms.Button();
			this.Rarr = new System.Windows.Forms.Button();
			this.Larr = new System.Windows.Forms.Button();
			this.Gr1 = new System.Windows.Forms.Button();
			this.Cap.SuspendLayout();
			this.Groups.SuspendLayout();
			this.SuspendLayout();
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.DarkGray;
			this.Cap.Controls.Add(this.textBox1);
			this.Cap.Controls.Add(this.button1);
			this.Cap.Controls.Add(this.Headx);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.Groups);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(681, 457);
			this.Cap.TabIndex = 1;
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(173, 44);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(145, 20);
			this.textBox1.TabIndex = 674;
			// 
			// button1
			// 
			this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.ForeColor = System.Drawing.Color.White;
			this.button1.Location = new System.Drawing.Point(540, 29);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(107, 46);
			this.button1.TabIndex = 676;
			this.button1.Tag = "موافق";
			this.button1.Text = "Go";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Headx
			// 
			this.Headx.BackColor = System.Drawing.Color.Transparent;
			this.Headx.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Headx.ForeColor = System.Drawing.Color.White;
			this.Headx.Location = new System.Drawing.Point(38, 46);
			this.Headx.Name = "Headx";
			this.Headx.Size = new System.Drawing.Size(129, 17);
			this.Headx.TabIndex = 675;
			this.Headx.Tag = "أدخل الرقم المطلوب";
			this.Headx.Text = "Enter Value";
			this.Headx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(237, 2);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(145, 22);
			this.Head.TabIndex = 673;
			this.Head.Tag = "إستعراض";
			this.Head.Text = "Browse";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(646, 1);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(32, 26);
			this.Cls.TabIndex = 672;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Groups
			// 
			this.Groups.Controls.Add(this.Gr15);
			this.Groups.Controls.Add(this.Gr14);
			this.Groups.Controls.Add(this.Gr13);
			this.Groups.Controls.Add(this.Gr12);
			this.Groups.Controls.Add(this.Gr11);
			this.Groups.Controls.Add(this.Gr10);
			this.Groups.Controls.Add(this.Gr9);
			this.Groups.Controls.Add(this.Gr8);
			this.Groups.Controls.Add(this.Gr7);
			this.Groups.Controls.Add(this.Gr6);
			this.Groups.Controls.Add(this.Gr5);
			this.Groups.Controls.Add(this.Gr4);
			this.Groups.Controls.Add(this.Gr3);
			this.Groups.Controls.Add(this.Gr2);
			this.Groups.Controls.Add(this.Rarr);
			this.Groups.Controls.Add(this.Larr);
			this.Groups.Controls.Add(this.Gr1);
			this.Groups.Location = new System.Drawing.Point(30, 86);
			this.Groups.Name = "Groups";
			this.Groups.Size = new System.Drawing.Size(617, 342);
			this.Groups.TabIndex = 209;
			// 
			// Gr15
			// 
			this.Gr15.BackColor = System.Drawing.Color.Lavender;
			this.Gr15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr15.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr15.ForeColor = System.Drawing.Color.White;
			this.Gr15.Location = new System.Drawing.Point(390, 274);
			this.Gr15.Name = "Gr15";
			this.Gr15.Size = new System.Drawing.Size(161, 65);
			this.Gr15.TabIndex = 208;
			this.Gr15.Text = "موافق";
			this.Gr15.UseVisualStyleBackColor = false;
			// 
			// Gr14
			// 
			this.Gr14.BackColor = System.Drawing.Color.Lavender;
			this.Gr14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr14.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr14.ForeColor = System.Drawing.Color.White;
			this.Gr14.Location = new System.Drawing.Point(227, 274);
			this.Gr14.Name = "Gr14";
			this.Gr14.Size = new System.Drawing.Size(161, 65);
			this.Gr14.TabIndex = 207;
			this.Gr14.Text = "موافق";
			this.Gr14.UseVisualStyleBackColor = false;
			// 
			// Gr13
			// 
			this.Gr13.BackColor = System.Drawing.Color.Lavender;
			this.Gr13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr13.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr13.ForeColor = System.Drawing.Color.White;
			this.Gr13.Location = new System.Drawing.Point(64, 274);
			this.Gr13.Name = "Gr13";
			this.Gr13.Size = new System.Drawing.Size(161, 65);
			this.Gr13.TabIndex = 206;
			this.Gr13.Text = "موافق";
			this.Gr13.UseVisualStyleBackColor = false;
			// 
			// Gr12
			// 
			this.Gr12.BackColor = System.Drawing.Color.Lavender;
			this.Gr12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr12.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr12.ForeColor = System.Drawing.Color.White;
			this.Gr12.Location = new System.Drawing.Point(390, 207);
			this.Gr12.Name = "Gr12";
			this.Gr12.Size = new System.Drawing.Size(161, 65);
			this.Gr12.TabIndex = 205;
			this.Gr12.Text = "موافق";
			this.Gr12.UseVisualStyleBackColor = false;
			// 
			// Gr11
			// 
			this.Gr11.BackColor = System.Drawing.Color.Lavender;
			this.Gr11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr11.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr11.ForeColor = System.Drawing.Color.White;
			this.Gr11.Location = new System.Drawing.Point(227, 207);
			this.Gr11.Name = "Gr11";
			this.Gr11.Size = new System.Drawing.Size(161, 65);
			this.Gr11.TabIndex = 204;
			this.Gr11.Text = "موافق";
			this.Gr11.UseVisualStyleBackColor = false;
			// 
			// Gr10
			// 
			this.Gr10.BackColor = System.Drawing.Color.Lavender;
			this.Gr10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr10.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr10.ForeColor = System.Drawing.Color.White;
			this.Gr10.Location = new System.Drawing.Point(64, 207);
			this.Gr10.Name = "Gr10";
			this.Gr10.Size = new System.Drawing.Size(161, 65);
			this.Gr10.TabIndex = 203;
			this.Gr10.Text = "موافق";
			this.Gr10.UseVisualStyleBackColor = false;
			// 
			// Gr9
			// 
			this.Gr9.BackColor = System.Drawing.Color.Lavender;
			this.Gr9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr9.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr9.ForeColor = System.Drawing.Color.White;
			this.Gr9.Location = new System.Drawing.Point(390, 140);
			this.Gr9.Name = "Gr9";
			this.Gr9.Size = new System.Drawing.Size(161, 65);
			this.Gr9.TabIndex = 202;
			this.Gr9.Text = "موافق";
			this.Gr9.UseVisualStyleBackColor = false;
			// 
			// Gr8
			// 
			this.Gr8.BackColor = System.Drawing.Color.Lavender;
			this.Gr8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr8.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr8.ForeColor = System.Drawing.Color.White;
			this.Gr8.Location = new System.Drawing.Point(227, 140);
			this.Gr8.Name = "Gr8";
			this.Gr8.Size = new System.Drawing.Size(161, 65);
			this.Gr8.TabIndex = 201;
			this.Gr8.Text = "موافق";
			this.Gr8.UseVisualStyleBackColor = false;
			// 
			// Gr7
			// 
			this.Gr7.BackColor = System.Drawing.Color.Lavender;
			this.Gr7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr7.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr7.ForeColor = System.Drawing.Color.White;
			this.Gr7.Location = new System.Drawing.Point(64, 140);
			this.Gr7.Name = "Gr7";
			this.Gr7.Size = new System.Drawing.Size(161, 65);
			this.Gr7.TabIndex = 200;
			this.Gr7.Text = "موافق";
			this.Gr7.UseVisualStyleBackColor = false;
			// 
			// Gr6
			// 
			this.Gr6.BackColor = System.Drawing.Color.Lavender;
			this.Gr6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr6.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr6.ForeColor = System.Drawing.Color.White;
			this.Gr6.Location = new System.Drawing.Point(390, 72);
			this.Gr6.Name = "Gr6";
			this.Gr6.Size = new System.Drawing.Size(161, 65);
			this.Gr6.TabIndex = 199;
			this.Gr6.Text = "موافق";
			this.Gr6.UseVisualStyleBackColor = false;
			// 
			// Gr5
			// 
			this.Gr5.BackColor = System.Drawing.Color.Lavender;
			this.Gr5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr5.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr5.ForeColor = System.Drawing.Color.White;
			this.Gr5.Location = new System.Drawing.Point(227, 72);
			this.Gr5.Name = "Gr5";
			this.Gr5.Size = new System.Drawing.Size(161, 65);
			this.Gr5.TabIndex = 198;
			this.Gr5.Text = "موافق";
			this.Gr5.UseVisualStyleBackColor = false;
			// 
			// Gr4
			// 
			this.Gr4.BackColor = System.Drawing.Color.Lavender;
			this.Gr4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr4.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr4.ForeColor = System.Drawing.Color.White;
			this.Gr4.Location = new System.Drawing.Point(64, 72);
			this.Gr4.Name = "Gr4";
			this.Gr4.Size = new System.Drawing.Size(161, 65);
			this.Gr4.TabIndex = 197;
			this.Gr4.Text = "موافق";
			this.Gr4.UseVisualStyleBackColor = false;
			// 
			// Gr3
			// 
			this.Gr3.BackColor = System.Drawing.Color.Lavender;
			this.Gr3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr3.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr3.ForeColor = System.Drawing.Color.White;
			this.Gr3.Location = new System.Drawing.Point(390, 4);
			this.Gr3.Name = "Gr3";
			this.Gr3.Size = new System.Drawing.Size(161, 65);
			this.Gr3.TabIndex = 196;
			this.Gr3.Text = "موافق";
			this.Gr3.UseVisualStyleBackColor = false;
			// 
			// Gr2
			// 
			this.Gr2.BackColor = System.Drawing.Color.Lavender;
			this.Gr2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr2.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr2.ForeColor = System.Drawing.Color.White;
			this.Gr2.Location = new System.Drawing.Point(227, 4);
			this.Gr2.Name = "Gr2";
			this.Gr2.Size = new System.Drawing.Size(161, 65);
			this.Gr2.TabIndex = 195;
			this.Gr2.Text = "موافق";
			this.Gr2.UseVisualStyleBackColor = false;
			// 
			// Rarr
			// 
			this.Rarr.BackColor = System.Drawing.Color.LightSlateGray;
			this.Rarr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Rarr.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Rarr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Rarr.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Rarr.ForeColor = System.Drawing.Color.White;
			this.Rarr.Location = new System.Drawing.Point(554, 4);
			this.Rarr.Name = "Rarr";
			this.Rarr.Size = new System.Drawing.Size(58, 334);
			this.Rarr.TabIndex = 194;
			this.Rarr.Tag = ">";
			this.Rarr.Text = ">";
			this.Rarr.UseVisualStyleBackColor = false;
			this.Rarr.Visible = false;
			this.Rarr.Click += new System.EventHandler(this.Rarr_Click);
			// 
			// Larr
			// 
			this.Larr.BackColor = System.Drawing.Color.LightSlateGray;
			this.Larr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Larr.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Larr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Larr.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Larr.ForeColor = System.Drawing.Color.White;
			this.Larr.Location = new System.Drawing.Point(4, 4);
			this.Larr.Name = "Larr";
			this.Larr.Size = new System.Drawing.Size(58, 334);
			this.Larr.TabIndex = 193;
			this.Larr.Tag = "<";
			this.Larr.Text = "<";
			this.Larr.UseVisualStyleBackColor = false;
			this.Larr.Visible = false;
			this.Larr.Click += new System.EventHandler(this.Larr_Click);
			// 
			// Gr1
			// 
			this.Gr1.BackColor = System.Drawing.Color.Lavender;
			this.Gr1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Gr1.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
			this.Gr1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Gr1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gr1.ForeColor = System.Drawing.Color.White;
			this.Gr1.Location = new System.Drawing.Point(64, 4);
			this.Gr1.Name = "Gr1";
			this.Gr1.Size = new System.Drawing.Size(161, 65);
			this.Gr1.TabIndex = 180;
			this.Gr1.Text = "موافق";
			this.Gr1.UseVisualStyleBackColor = false;
			// 
			// ShowTouch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(681, 457);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "ShowTouch";
			this.Text = "ShowTouch";
			this.Cap.ResumeLayout(false);
			this.Cap.PerformLayout();
			this.Groups.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		public System.Windows.Forms.TextBox Tx;
		private System.Windows.Forms.Button button1;
		public System.Windows.Forms.Label Headx;
		private System.Windows.Forms.Button Gr1;
		private System.Windows.Forms.Button Larr;
		private System.Windows.Forms.Button Rarr;
		private System.Windows.Forms.Button Gr6;
		private System.Windows.Forms.Button Gr5;
		private System.Windows.Forms.Button Gr4;
		private System.Windows.Forms.Button Gr3;
		private System.Windows.Forms.Button Gr2;
		private System.Windows.Forms.Button Gr9;
		private System.Windows.Forms.Button Gr8;
		private System.Windows.Forms.Button Gr7;
		public System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button Gr12;
		private System.Windows.Forms.Button Gr11;
		private System.Windows.Forms.Button Gr10;
		private System.Windows.Forms.Button Gr15;
		private System.Windows.Forms.Button Gr14;
		private System.Windows.Forms.Button Gr13;
		public System.Windows.Forms.Label Head;
		private System.Windows.Forms.Panel Groups;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.LinkLabel Cls;
	}
}
