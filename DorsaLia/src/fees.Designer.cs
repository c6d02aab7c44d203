namespace DorsaLia
{
    partial class fees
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
            System.Windows.Forms.DataGridViewCellStyle grid2HeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle grid2CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle grid2RowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle grid1HeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle grid1CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle grid1RowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.Semister = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Certificate = new System.Windows.Forms.ComboBox();
            this.grid2 = new System.Windows.Forms.DataGridView();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.Save = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Class = new System.Windows.Forms.ComboBox();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Capx = new System.Windows.Forms.Panel();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.Rate = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // Semister
            // 
            this.Semister.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Semister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Semister.FormattingEnabled = true;
            this.Semister.Location = new System.Drawing.Point(148, 68);
            this.Semister.Name = "Semister";
            this.Semister.Size = new System.Drawing.Size(212, 21);
            this.Semister.TabIndex = 196;
            this.Semister.SelectedIndexChanged += new System.EventHandler(this.Semister_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(18, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 16);
            this.label4.TabIndex = 198;
            this.label4.Tag = "الصف";
            this.label4.Text = "Grade";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(18, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 16);
            this.label2.TabIndex = 197;
            this.label2.Tag = "الشهادة";
            this.label2.Text = "Certificate";
            // 
            // Certificate
            // 
            this.Certificate.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Certificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Certificate.FormattingEnabled = true;
            this.Certificate.Location = new System.Drawing.Point(148, 39);
            this.Certificate.Name = "Certificate";
            this.Certificate.Size = new System.Drawing.Size(212, 21);
            this.Certificate.TabIndex = 195;
            this.Certificate.SelectedIndexChanged += new System.EventHandler(this.Certificate_SelectedIndexChanged);
            // 
            // grid2
            // 
            this.grid2.BackgroundColor = System.Drawing.Color.Honeydew;
            grid2HeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            grid2HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            grid2HeaderStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            grid2HeaderStyle.ForeColor = System.Drawing.Color.White;
            grid2HeaderStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            grid2HeaderStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            grid2HeaderStyle.SelectionForeColor = System.Drawing.Color.Black;
            grid2HeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = grid2HeaderStyle;
            this.grid2.ColumnHeadersHeight = 30;
            grid2CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            grid2CellStyle.BackColor = System.Drawing.Color.Lavender;
            grid2CellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            grid2CellStyle.ForeColor = System.Drawing.Color.Black;
            grid2CellStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            grid2CellStyle.SelectionBackColor = System.Drawing.Color.White;
            grid2CellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grid2CellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = grid2CellStyle;
            this.grid2.EnableHeadersVisualStyles = false;
            this.grid2.Location = new System.Drawing.Point(40, 284);
            this.grid2.Name = "grid2";
            this.grid2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            grid2RowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            grid2RowHeaderStyle.BackColor = System.Drawing.Color.PowderBlue;
            grid2RowHeaderStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            grid2RowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            grid2RowHeaderStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            grid2RowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            grid2RowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            grid2RowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid2.RowHeadersDefaultCellStyle = grid2RowHeaderStyle;
            this.grid2.RowHeadersVisible = false;
            this.grid2.RowTemplate.Height = 30;
            this.grid2.Size = new System.Drawing.Size(323, 92);
            this.grid2.TabIndex = 310;
            this.grid2.Tag = "";
            this.grid2.Text = "dataGridView1";
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = System.Drawing.Color.Honeydew;
            grid1HeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            grid1HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            grid1HeaderStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            grid1HeaderStyle.ForeColor = System.Drawing.Color.White;
            grid1HeaderStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            grid1HeaderStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            grid1HeaderStyle.SelectionForeColor = System.Drawing.Color.Black;
            grid1HeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = grid1HeaderStyle;
            this.grid1.ColumnHeadersHeight = 30;
            grid1CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            grid1CellStyle.BackColor = System.Drawing.Color.Lavender;
            grid1CellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            grid1CellStyle.ForeColor = System.Drawing.Color.Black;
            grid1CellStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            grid1CellStyle.SelectionBackColor = System.Drawing.Color.White;
            grid1CellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grid1CellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = grid1CellStyle;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(8, 124);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            grid1RowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            grid1RowHeaderStyle.BackColor = System.Drawing.Color.PowderBlue;
            grid1RowHeaderStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            grid1RowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            grid1RowHeaderStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            grid1RowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            grid1RowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            grid1RowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = grid1RowHeaderStyle;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.Height = 30;
            this.grid1.Size = new System.Drawing.Size(323, 108);
            this.grid1.TabIndex = 308;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.Lavender;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.Blue;
            this.Save.Location = new System.Drawing.Point(280, 382);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 309;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label1.Location = new System.Drawing.Point(14, 371);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 311;
            this.label1.Tag = "إجمالي";
            this.label1.Text = "Total";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.ForeColor = System.Drawing.Color.Black;
            this.Total.Location = new System.Drawing.Point(149, 393);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(112, 23);
            this.Total.TabIndex = 312;
            this.Total.Tag = "";
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(14, 236);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 16);
            this.label3.TabIndex = 313;
            this.label3.Tag = "الأقساط";
            this.label3.Text = "Installments";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(17, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 16);
            this.label5.TabIndex = 314;
            this.label5.Tag = "التفاصيل";
            this.label5.Text = "Details";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(18, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 16);
            this.label6.TabIndex = 315;
            this.label6.Tag = "الفئة";
            this.label6.Text = "Class";
            // 
            // Class
            // 
            this.Class.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Class.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Class.FormattingEnabled = true;
            this.Class.Location = new System.Drawing.Point(148, 97);
            this.Class.Name = "Class";
            this.Class.Size = new System.Drawing.Size(60, 21);
            this.Class.TabIndex = 316;
            this.Class.SelectedIndexChanged += new System.EventHandler(this.Class_SelectedIndexChanged);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(405, 465);
            this.Cap.TabIndex = 403;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(374, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 23);
            this.Cls.TabIndex = 285;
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
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(107, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(178, 20);
            this.Head.TabIndex = 252;
            this.Head.Tag = "تعريف المصروفات";
            this.Head.Text = "Subscription Fees";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.Curr);
            this.Capx.Controls.Add(this.Rate);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Controls.Add(this.label15);
            this.Capx.Controls.Add(this.label11);
            this.Capx.Controls.Add(this.grid1);
            this.Capx.Controls.Add(this.label3);
            this.Capx.Controls.Add(this.label6);
            this.Capx.Controls.Add(this.label2);
            this.Capx.Controls.Add(this.label5);
            this.Capx.Controls.Add(this.label4);
            this.Capx.Location = new System.Drawing.Point(30, 26);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(345, 412);
            this.Capx.TabIndex = 401;
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(250, 70);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(80, 21);
            this.Curr.TabIndex = 369;
            this.Curr.SelectedIndexChanged += new System.EventHandler(this.Curr_SelectedIndexChanged);
            // 
            // Rate
            // 
            this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rate.Location = new System.Drawing.Point(250, 97);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(80, 20);
            this.Rate.TabIndex = 370;
            this.Rate.Text = "1";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(184, 71);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 20);
            this.label15.TabIndex = 371;
            this.label15.Tag = "العملة";
            this.label15.Text = "Currency";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(183, 97);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 20);
            this.label11.TabIndex = 372;
            this.label11.Tag = "معامل";
            this.label11.Text = "Factor";
            // 
            // fees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(405, 465);
            this.Controls.Add(this.Class);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.grid2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Semister);
            this.Controls.Add(this.Certificate);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fees";
            this.Text = "Subscription Fees";
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.Capx.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox Semister;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Certificate;
        private System.Windows.Forms.DataGridView grid2;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox Class;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel Capx;
        public System.Windows.Forms.ComboBox Curr;
        public System.Windows.Forms.TextBox Rate;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
    }
}
