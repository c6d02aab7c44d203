namespace DorsaLia
{
    partial class groupbro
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
            this.Groups = new System.Windows.Forms.Panel();
            this.Gr9 = new System.Windows.Forms.Button();
            this.Gr8 = new System.Windows.Forms.Button();
            this.Gr7 = new System.Windows.Forms.Button();
            this.Gr6 = new System.Windows.Forms.Button();
            this.Gr5 = new System.Windows.Forms.Button();
            this.Gr4 = new System.Windows.Forms.Button();
            this.Gr3 = new System.Windows.Forms.Button();
            this.Gr2 = new System.Windows.Forms.Button();
            this.Gr1 = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Closx = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Choosed = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Left = new System.Windows.Forms.Button();
            this.Right = new System.Windows.Forms.Button();
            this.Groups.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Groups
            // 
            this.Groups.BackColor = System.Drawing.Color.LightSlateGray;
            this.Groups.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Groups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Groups.Controls.Add(this.Gr9);
            this.Groups.Controls.Add(this.Gr8);
            this.Groups.Controls.Add(this.Gr7);
            this.Groups.Controls.Add(this.Gr6);
            this.Groups.Controls.Add(this.Gr5);
            this.Groups.Controls.Add(this.Gr4);
            this.Groups.Controls.Add(this.Gr3);
            this.Groups.Controls.Add(this.Gr2);
            this.Groups.Controls.Add(this.Gr1);
            this.Groups.Location = new System.Drawing.Point(38, 79);
            this.Groups.Name = "Groups";
            this.Groups.Size = new System.Drawing.Size(393, 223);
            this.Groups.TabIndex = 7;
            // 
            // Gr9
            // 
            this.Gr9.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr9.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr9.ForeColor = System.Drawing.Color.White;
            this.Gr9.Location = new System.Drawing.Point(258, 145);
            this.Gr9.Name = "Gr9";
            this.Gr9.Size = new System.Drawing.Size(121, 65);
            this.Gr9.TabIndex = 187;
            this.Gr9.Text = "موافق";
            this.Gr9.UseVisualStyleBackColor = false;
            this.Gr9.Visible = false;
            // 
            // Gr8
            // 
            this.Gr8.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr8.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr8.ForeColor = System.Drawing.Color.White;
            this.Gr8.Location = new System.Drawing.Point(135, 145);
            this.Gr8.Name = "Gr8";
            this.Gr8.Size = new System.Drawing.Size(121, 65);
            this.Gr8.TabIndex = 186;
            this.Gr8.Text = "موافق";
            this.Gr8.UseVisualStyleBackColor = false;
            this.Gr8.Visible = false;
            // 
            // Gr7
            // 
            this.Gr7.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr7.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr7.ForeColor = System.Drawing.Color.White;
            this.Gr7.Location = new System.Drawing.Point(12, 145);
            this.Gr7.Name = "Gr7";
            this.Gr7.Size = new System.Drawing.Size(121, 65);
            this.Gr7.TabIndex = 185;
            this.Gr7.Text = "موافق";
            this.Gr7.UseVisualStyleBackColor = false;
            this.Gr7.Visible = false;
            // 
            // Gr6
            // 
            this.Gr6.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr6.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr6.ForeColor = System.Drawing.Color.White;
            this.Gr6.Location = new System.Drawing.Point(12, 78);
            this.Gr6.Name = "Gr6";
            this.Gr6.Size = new System.Drawing.Size(121, 65);
            this.Gr6.TabIndex = 184;
            this.Gr6.Text = "موافق";
            this.Gr6.UseVisualStyleBackColor = false;
            this.Gr6.Visible = false;
            // 
            // Gr5
            // 
            this.Gr5.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr5.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr5.ForeColor = System.Drawing.Color.White;
            this.Gr5.Location = new System.Drawing.Point(258, 78);
            this.Gr5.Name = "Gr5";
            this.Gr5.Size = new System.Drawing.Size(121, 65);
            this.Gr5.TabIndex = 183;
            this.Gr5.Text = "موافق";
            this.Gr5.UseVisualStyleBackColor = false;
            this.Gr5.Visible = false;
            // 
            // Gr4
            // 
            this.Gr4.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr4.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr4.ForeColor = System.Drawing.Color.White;
            this.Gr4.Location = new System.Drawing.Point(135, 78);
            this.Gr4.Name = "Gr4";
            this.Gr4.Size = new System.Drawing.Size(121, 65);
            this.Gr4.TabIndex = 182;
            this.Gr4.Text = "موافق";
            this.Gr4.UseVisualStyleBackColor = false;
            this.Gr4.Visible = false;
            // 
            // Gr3
            // 
            this.Gr3.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr3.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr3.ForeColor = System.Drawing.Color.White;
            this.Gr3.Location = new System.Drawing.Point(258, 11);
            this.Gr3.Name = "Gr3";
            this.Gr3.Size = new System.Drawing.Size(121, 65);
            this.Gr3.TabIndex = 181;
            this.Gr3.Text = "موافق";
            this.Gr3.UseVisualStyleBackColor = false;
            this.Gr3.Visible = false;
            // 
            // Gr2
            // 
            this.Gr2.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr2.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr2.ForeColor = System.Drawing.Color.White;
            this.Gr2.Location = new System.Drawing.Point(135, 11);
            this.Gr2.Name = "Gr2";
            this.Gr2.Size = new System.Drawing.Size(121, 65);
            this.Gr2.TabIndex = 180;
            this.Gr2.Text = "موافق";
            this.Gr2.UseVisualStyleBackColor = false;
            this.Gr2.Visible = false;
            // 
            // Gr1
            // 
            this.Gr1.BackColor = System.Drawing.Color.PaleGreen;
            this.Gr1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr1.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.Gr1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr1.ForeColor = System.Drawing.Color.White;
            this.Gr1.Location = new System.Drawing.Point(12, 11);
            this.Gr1.Name = "Gr1";
            this.Gr1.Size = new System.Drawing.Size(121, 65);
            this.Gr1.TabIndex = 179;
            this.Gr1.Text = "موافق";
            this.Gr1.UseVisualStyleBackColor = false;
            this.Gr1.Visible = false;
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(476, 404);
            this.Cap.TabIndex = 200;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(454, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(20, 21);
            this.Cls.TabIndex = 361;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(144, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 17);
            this.label1.TabIndex = 204;
            this.label1.Tag = "إستعراض مجموعات";
            this.label1.Text = "Group Browse";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Closx
            // 
            this.Closx.BackColor = System.Drawing.Color.MidnightBlue;
            this.Closx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Closx.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Closx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Closx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Closx.ForeColor = System.Drawing.Color.White;
            this.Closx.Location = new System.Drawing.Point(347, 311);
            this.Closx.Name = "Closx";
            this.Closx.Size = new System.Drawing.Size(83, 46);
            this.Closx.TabIndex = 206;
            this.Closx.Tag = "إغلاق";
            this.Closx.Text = "Close";
            this.Closx.UseVisualStyleBackColor = false;
            this.Closx.Click += new System.EventHandler(this.Clos_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.MidnightBlue;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(174, 311);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 205;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Choosed
            // 
            this.Choosed.BackColor = System.Drawing.Color.PaleGreen;
            this.Choosed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Choosed.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Choosed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Choosed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Choosed.ForeColor = System.Drawing.Color.White;
            this.Choosed.Location = new System.Drawing.Point(38, 311);
            this.Choosed.Name = "Choosed";
            this.Choosed.Size = new System.Drawing.Size(129, 46);
            this.Choosed.TabIndex = 207;
            this.Choosed.UseVisualStyleBackColor = false;
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.MidnightBlue;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(261, 311);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 208;
            this.New.Tag = "مجموعة جديدة";
            this.New.Text = "New Group";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Left
            // 
            this.Left.BackColor = System.Drawing.Color.SlateGray;
            this.Left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Left.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Left.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Left.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Left.ForeColor = System.Drawing.Color.White;
            this.Left.Location = new System.Drawing.Point(38, 27);
            this.Left.Name = "Left";
            this.Left.Size = new System.Drawing.Size(67, 46);
            this.Left.TabIndex = 645;
            this.Left.Tag = "<";
            this.Left.Text = "<";
            this.Left.UseVisualStyleBackColor = false;
            this.Left.Click += new System.EventHandler(this.Left_Click);
            // 
            // Right
            // 
            this.Right.BackColor = System.Drawing.Color.SlateGray;
            this.Right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Right.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Right.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Right.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Right.ForeColor = System.Drawing.Color.White;
            this.Right.Location = new System.Drawing.Point(364, 27);
            this.Right.Name = "Right";
            this.Right.Size = new System.Drawing.Size(67, 46);
            this.Right.TabIndex = 644;
            this.Right.Tag = ">";
            this.Right.Text = ">";
            this.Right.UseVisualStyleBackColor = false;
            this.Right.Click += new System.EventHandler(this.Right_Click);
            // 
            // groupbro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(476, 404);
            this.Controls.Add(this.Left);
            this.Controls.Add(this.Right);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Choosed);
            this.Controls.Add(this.Closx);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Groups);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "groupbro";
            this.Text = "groupbro";
            this.Groups.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Groups;
        private System.Windows.Forms.Button Gr9;
        private System.Windows.Forms.Button Gr8;
        private System.Windows.Forms.Button Gr7;
        private System.Windows.Forms.Button Gr6;
        private System.Windows.Forms.Button Gr5;
        private System.Windows.Forms.Button Gr4;
        private System.Windows.Forms.Button Gr3;
        private System.Windows.Forms.Button Gr2;
        private System.Windows.Forms.Button Gr1;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Closx;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.Button Choosed;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Left;
        private System.Windows.Forms.Button Right;
    }
}
