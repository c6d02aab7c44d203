namespace DorsaLia
{
    partial class Revise
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.Cap = new System.Windows.Forms.Panel();
            this.Monthp = new System.Windows.Forms.Panel();
            this.Calp = new System.Windows.Forms.Panel();
            this.Edate = new System.Windows.Forms.Button();
            this.Sdate = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Month = new System.Windows.Forms.Button();
            this.Payee = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Type = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Mshow = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Gray;
            this.Cap.Controls.Add(this.Mshow);
            this.Cap.Controls.Add(this.Monthp);
            this.Cap.Controls.Add(this.Calp);
            this.Cap.Controls.Add(this.Edate);
            this.Cap.Controls.Add(this.Sdate);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 600);
            this.Cap.TabIndex = 0;
            // 
            // Monthp
            // 
            this.Monthp.BackColor = System.Drawing.Color.DarkGray;
            this.Monthp.Location = new System.Drawing.Point(157, 258);
            this.Monthp.Name = "Monthp";
            this.Monthp.Size = new System.Drawing.Size(482, 304);
            this.Monthp.TabIndex = 472;
            this.Monthp.Visible = false;
            // 
            // Calp
            // 
            this.Calp.Location = new System.Drawing.Point(34, 93);
            this.Calp.Name = "Calp";
            this.Calp.Size = new System.Drawing.Size(733, 470);
            this.Calp.TabIndex = 471;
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
            this.Edate.Location = new System.Drawing.Point(429, 22);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(121, 29);
            this.Edate.TabIndex = 470;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Visible = false;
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
            this.Sdate.Location = new System.Drawing.Point(556, 22);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(121, 29);
            this.Sdate.TabIndex = 469;
            this.Sdate.Tag = "";
            this.Sdate.UseVisualStyleBackColor = false;
            this.Sdate.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Month);
            this.panel1.Controls.Add(this.Payee);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Type);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(32, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(735, 40);
            this.panel1.TabIndex = 284;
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
            this.Month.Location = new System.Drawing.Point(603, 6);
            this.Month.Name = "Month";
            this.Month.Size = new System.Drawing.Size(120, 29);
            this.Month.TabIndex = 495;
            this.Month.Tag = "الشهر";
            this.Month.Text = "Month";
            this.Month.UseVisualStyleBackColor = false;
            this.Month.Click += new System.EventHandler(this.Month_Click);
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
            this.Payee.Location = new System.Drawing.Point(292, 6);
            this.Payee.Name = "Payee";
            this.Payee.Size = new System.Drawing.Size(280, 29);
            this.Payee.TabIndex = 494;
            this.Payee.Tag = "";
            this.Payee.UseVisualStyleBackColor = false;
            this.Payee.Click += new System.EventHandler(this.Payee_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(223, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 20);
            this.label1.TabIndex = 493;
            this.label1.Tag = "الكود";
            this.label1.Text = "Code";
            // 
            // Type
            // 
            this.Type.BackColor = System.Drawing.Color.DarkGray;
            this.Type.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Type.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Type.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Type.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Type.ForeColor = System.Drawing.Color.White;
            this.Type.Location = new System.Drawing.Point(81, 6);
            this.Type.Name = "Type";
            this.Type.Size = new System.Drawing.Size(117, 29);
            this.Type.TabIndex = 492;
            this.Type.Tag = "";
            this.Type.UseVisualStyleBackColor = false;
            this.Type.Click += new System.EventHandler(this.Type_Click);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(10, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 20);
            this.label5.TabIndex = 491;
            this.label5.Tag = "النوع";
            this.label5.Text = "Type";
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(332, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(169, 22);
            this.Head.TabIndex = 283;
            this.Head.Tag = "مراجعة أرصدة";
            this.Head.Text = "Balance  Revision";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(764, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 25);
            this.Cls.TabIndex = 282;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Mshow
            // 
            this.Mshow.BackColor = System.Drawing.Color.DarkGray;
            this.Mshow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Mshow.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Mshow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Mshow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mshow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mshow.ForeColor = System.Drawing.Color.White;
            this.Mshow.Location = new System.Drawing.Point(33, 565);
            this.Mshow.Name = "Mshow";
            this.Mshow.Size = new System.Drawing.Size(117, 29);
            this.Mshow.TabIndex = 493;
            this.Mshow.Tag = "إظهار الشهور";
            this.Mshow.Text = "ShowMonths";
            this.Mshow.UseVisualStyleBackColor = false;
            this.Mshow.Click += new System.EventHandler(this.Mshow_Click);
            // 
            // Revise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Revise";
            this.Text = "Revise";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Cap;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Month;
        private System.Windows.Forms.Button Payee;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Type;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Button Edate;
        public System.Windows.Forms.Button Sdate;
        private System.Windows.Forms.Panel Calp;
        private System.Windows.Forms.Panel Monthp;
        private System.Windows.Forms.Button Mshow;

        #endregion
    }
}
