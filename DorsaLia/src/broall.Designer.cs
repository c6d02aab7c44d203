namespace DorsaLia
{
    partial class broall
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
            this.Items = new System.Windows.Forms.Panel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Qty = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.finish = new System.Windows.Forms.Button();
            this.Groups = new System.Windows.Forms.Panel();
            this.Choices = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Items
            // 
            this.Items.BackColor = System.Drawing.Color.Transparent;
            this.Items.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Items.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Items.Location = new System.Drawing.Point(25, 29);
            this.Items.Name = "Items";
            this.Items.Size = new System.Drawing.Size(615, 406);
            this.Items.TabIndex = 220;
            this.Items.Tag = "*";
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel4);
            this.Cap.Controls.Add(this.Groups);
            this.Cap.Controls.Add(this.Choices);
            this.Cap.Controls.Add(this.Items);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(907, 615);
            this.Cap.TabIndex = 221;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(879, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(24, 23);
            this.Cls.TabIndex = 363;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(377, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(141, 20);
            this.Head.TabIndex = 354;
            this.Head.Tag = "إستعراض بيانات";
            this.Head.Text = "Browsing";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gray;
            this.panel4.Controls.Add(this.Qty);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.finish);
            this.panel4.Location = new System.Drawing.Point(641, 367);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(236, 70);
            this.panel4.TabIndex = 353;
            this.panel4.Tag = "";
            // 
            // Qty
            // 
            this.Qty.BackColor = System.Drawing.Color.Gainsboro;
            this.Qty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Qty.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Qty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Qty.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Qty.ForeColor = System.Drawing.Color.White;
            this.Qty.Location = new System.Drawing.Point(5, 30);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(90, 36);
            this.Qty.TabIndex = 673;
            this.Qty.Tag = "1";
            this.Qty.Text = "1";
            this.Qty.UseVisualStyleBackColor = false;
            this.Qty.Click += new System.EventHandler(this.Qty_Click);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(5, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 18);
            this.label9.TabIndex = 672;
            this.label9.Tag = "الكمية";
            this.label9.Text = "Qty";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // finish
            // 
            this.finish.BackColor = System.Drawing.Color.Gainsboro;
            this.finish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.finish.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.finish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.finish.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.finish.ForeColor = System.Drawing.Color.White;
            this.finish.Location = new System.Drawing.Point(101, 2);
            this.finish.Name = "finish";
            this.finish.Size = new System.Drawing.Size(132, 65);
            this.finish.TabIndex = 354;
            this.finish.Tag = "موافق";
            this.finish.Text = "Finish";
            this.finish.UseVisualStyleBackColor = false;
            this.finish.Click += new System.EventHandler(this.finish_Click);
            // 
            // Groups
            // 
            this.Groups.BackColor = System.Drawing.Color.Gray;
            this.Groups.Location = new System.Drawing.Point(25, 449);
            this.Groups.Name = "Groups";
            this.Groups.Size = new System.Drawing.Size(856, 138);
            this.Groups.TabIndex = 352;
            this.Groups.Tag = "";
            // 
            // Choices
            // 
            this.Choices.BackColor = System.Drawing.Color.Transparent;
            this.Choices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Choices.Location = new System.Drawing.Point(641, 29);
            this.Choices.Name = "Choices";
            this.Choices.Size = new System.Drawing.Size(236, 338);
            this.Choices.TabIndex = 351;
            this.Choices.Tag = "*";
            // 
            // broall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 615);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "broall";
            this.Text = "broall";
            this.Cap.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Items;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel Choices;
        private System.Windows.Forms.Button finish;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel Groups;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button Qty;
    }
}
