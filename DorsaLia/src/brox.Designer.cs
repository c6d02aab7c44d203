namespace DorsaLia
{
    partial class brox
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.Capx = new System.Windows.Forms.Panel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Psearch = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(29, 40);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(442, 239);
            this.comboBox1.TabIndex = 1;
            // 
            // Capx
            // 
            this.Capx.Location = new System.Drawing.Point(24, 35);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(454, 431);
            this.Capx.TabIndex = 367;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Enabled = false;
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(501, 491);
            this.Cap.TabIndex = 366;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(474, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(202, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(132, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "بحث بالبيانات";
            this.Head.Text = "Data Search";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(29, 279);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(442, 134);
            this.listBox1.TabIndex = 370;
            // 
            // Psearch
            // 
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(368, 419);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(101, 41);
            this.Psearch.TabIndex = 399;
            this.Psearch.Tag = "موافق";
            this.Psearch.Text = "Go";
            this.Psearch.UseVisualStyleBackColor = true;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // brox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60))))); 
            this.ClientSize = new System.Drawing.Size(501, 491);
            this.Controls.Add(this.Psearch);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "brox";
            this.Text = "brox";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel Capx;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button Psearch;
    }
}
