namespace DorsaLia
{
    partial class datachg
    {
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.DbPath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.Apprev = new System.Windows.Forms.TextBox();
            this.New = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.Capx = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
             this.SuspendLayout();
            // 
            // DbPath
            // 
            this.DbPath.Location = new System.Drawing.Point(80, 39);
            this.DbPath.Name = "DbPath";
            this.DbPath.Size = new System.Drawing.Size(186, 20);
            this.DbPath.TabIndex = 205; 
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(99, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 16);
            this.label1.TabIndex = 204;
            this.label1.Tag = "تغيير مكان البيانات";
            this.label1.Text = "Change Data Place";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 16);
            this.label2.TabIndex = 206;
            this.label2.Tag = "المكان";
            this.label2.Text = "Url";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Apprev);
            this.panel1.Controls.Add(this.New);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.DbPath);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(35, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 92);
            this.panel1.TabIndex = 207;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(10, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 16);
            this.label3.TabIndex = 209;
            this.label3.Tag = "إختصار";
            this.label3.Text = "Apprev";
            this.label3.Visible = false;
            // 
            // Apprev
            // 
            this.Apprev.Location = new System.Drawing.Point(80, 62);
            this.Apprev.Name = "Apprev";
            this.Apprev.Size = new System.Drawing.Size(65, 20);
            this.Apprev.TabIndex = 208;
            this.Apprev.Visible = false;
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.MidnightBlue;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(272, 28);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(86, 52);
            this.New.TabIndex = 207;
            this.New.Tag = "إستعراض";
            this.New.Text = "Browse";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.MidnightBlue;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(314, 143);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(86, 52);
            this.button2.TabIndex = 209;
            this.button2.Tag = "حفظ";
            this.button2.Text = "Save";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(439, 240);
            this.Cap.TabIndex = 200;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(416, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(20, 21);
            this.Cls.TabIndex = 361;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
            // 
            // Capx
            // 
            this.Capx.Location = new System.Drawing.Point(27, 28);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(387, 179);
            this.Capx.TabIndex = 203;
            // 
            // datachg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(52, 55, 60);
            this.ClientSize = new System.Drawing.Size(439, 240);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "datachg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "datachg";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
             this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel Capx;
        private System.Windows.Forms.TextBox DbPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Apprev;
    }
}
