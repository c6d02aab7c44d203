namespace DorsaLia {
    partial class LoanSet {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.Label();
            this.Payee = new System.Windows.Forms.Label();
            this.Stand = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Grid3 = new System.Windows.Forms.DataGridView();
            this.Settle = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.CadetBlue;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Amount);
            this.Cap.Controls.Add(this.Payee);
            this.Cap.Controls.Add(this.Stand);
            this.Cap.Controls.Add(this.label13);
            this.Cap.Controls.Add(this.label9);
            this.Cap.Controls.Add(this.Sdate);
            this.Cap.Controls.Add(this.Grid3);
            this.Cap.Controls.Add(this.Settle);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(445, 517);
            this.Cap.TabIndex = 385;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(418, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 445;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(156, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(133, 18);
            this.Head.TabIndex = 444;
            this.Head.Tag = "تسوية عهدة";
            this.Head.Text = "Loan Settlement";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.ForeColor = System.Drawing.Color.Black;
            this.Amount.Location = new System.Drawing.Point(313, 33);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(103, 24);
            this.Amount.TabIndex = 443;
            // 
            // Payee
            // 
            this.Payee.BackColor = System.Drawing.Color.White;
            this.Payee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Payee.ForeColor = System.Drawing.Color.Black;
            this.Payee.Location = new System.Drawing.Point(31, 33);
            this.Payee.Name = "Payee";
            this.Payee.Size = new System.Drawing.Size(281, 24);
            this.Payee.TabIndex = 442;
            // 
            // Stand
            // 
            this.Stand.BackColor = System.Drawing.Color.White;
            this.Stand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stand.ForeColor = System.Drawing.Color.Black;
            this.Stand.Location = new System.Drawing.Point(177, 444);
            this.Stand.Name = "Stand";
            this.Stand.Size = new System.Drawing.Size(98, 19);
            this.Stand.TabIndex = 441;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(39, 445);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 16);
            this.label13.TabIndex = 440;
            this.label13.Tag = "القيمة المتبقية";
            this.label13.Text = "Stand Value";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(39, 469);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(133, 16);
            this.label9.TabIndex = 438;
            this.label9.Tag = "تاريخ التسوية";
            this.label9.Text = "Settlement Date";
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(178, 466);
            this.Sdate.Name = "Sdate";
            this.Sdate.RightToLeftLayout = true;
            this.Sdate.Size = new System.Drawing.Size(96, 20);
            this.Sdate.TabIndex = 439;
            // 
            // Grid3
            // 
            this.Grid3.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid3.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid3.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid3.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid3.EnableHeadersVisualStyles = false;
            this.Grid3.Location = new System.Drawing.Point(31, 62);
            this.Grid3.MultiSelect = false;
            this.Grid3.Name = "Grid3";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid3.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid3.RowHeadersWidth = 30;
            this.Grid3.RowTemplate.Height = 40;
            this.Grid3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid3.Size = new System.Drawing.Size(386, 371);
            this.Grid3.TabIndex = 437;
            this.Grid3.Tag = "";
            this.Grid3.Text = "dataGridView1";
            // 
            // Settle
            // 
            this.Settle.BackColor = System.Drawing.Color.Lavender;
            this.Settle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Settle.FlatAppearance.BorderColor = System.Drawing.Color.PaleGreen;
            this.Settle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Settle.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Settle.ForeColor = System.Drawing.Color.Blue;
            this.Settle.Location = new System.Drawing.Point(296, 443);
            this.Settle.Name = "Settle";
            this.Settle.Size = new System.Drawing.Size(119, 44);
            this.Settle.TabIndex = 361;
            this.Settle.Tag = "تسوية";
            this.Settle.Text = "Settlement";
            this.Settle.UseVisualStyleBackColor = false;
            this.Settle.Click += new System.EventHandler(this.Settle_Click);
            // 
            // LoanSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 517);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoanSet";
            this.Text = "LoanSet";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Stand;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.DataGridView Grid3;
        private System.Windows.Forms.Button Settle;
        private System.Windows.Forms.Label Payee;
        private System.Windows.Forms.Label Amount;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
    }
}
