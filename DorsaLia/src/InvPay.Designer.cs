namespace DorsaLia
{
    partial class InvPay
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Unit = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.Go = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Treasury = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.LightGray;
            this.Cap.Controls.Add(this.Edate);
            this.Cap.Controls.Add(this.Treasury);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.Unit);
            this.Cap.Controls.Add(this.label32);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(600, 600);
            this.Cap.TabIndex = 0;
            // 
            // Unit
            // 
            this.Unit.BackColor = System.Drawing.Color.DarkGray;
            this.Unit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Unit.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Unit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Unit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Unit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Unit.ForeColor = System.Drawing.Color.White;
            this.Unit.Location = new System.Drawing.Point(419, 35);
            this.Unit.Name = "Unit";
            this.Unit.Size = new System.Drawing.Size(150, 29);
            this.Unit.TabIndex = 689;
            this.Unit.Tag = "";
            this.Unit.UseVisualStyleBackColor = false;
            this.Unit.Click += new System.EventHandler(this.Unit_Click);
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(332, 40);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(81, 20);
            this.label32.TabIndex = 688;
            this.label32.Tag = "الوحدة";
            this.label32.Text = "Unit";
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.PowderBlue;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Location = new System.Drawing.Point(110, 66);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(121, 32);
            this.Go.TabIndex = 686;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(327, 565);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(242, 22);
            this.label2.TabIndex = 685;
            this.label2.Tag = "أنقر مزدوجا أي سطر للسداد";
            this.label2.Text = "Click Any Row To Pay";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(32, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 16);
            this.label1.TabIndex = 683;
            this.label1.Tag = "تاريخ";
            this.label1.Text = "Date";
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(221, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(145, 22);
            this.Head.TabIndex = 671;
            this.Head.Tag = "سداد فواتير";
            this.Head.Text = "Invoice Pay";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(564, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(32, 26);
            this.Cls.TabIndex = 670;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 59;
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
            this.Grid1.Location = new System.Drawing.Point(29, 102);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowHeadersWidth = 40;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(540, 458);
            this.Grid1.TabIndex = 669;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Treasury
            // 
            this.Treasury.BackColor = System.Drawing.Color.DarkGray;
            this.Treasury.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Treasury.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Treasury.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Treasury.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Treasury.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Treasury.ForeColor = System.Drawing.Color.White;
            this.Treasury.Location = new System.Drawing.Point(419, 70);
            this.Treasury.Name = "Treasury";
            this.Treasury.Size = new System.Drawing.Size(150, 29);
            this.Treasury.TabIndex = 691;
            this.Treasury.Tag = "";
            this.Treasury.UseVisualStyleBackColor = false;
            this.Treasury.Click += new System.EventHandler(this.Treasury_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(332, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 20);
            this.label3.TabIndex = 690;
            this.label3.Tag = "الخزينة";
            this.label3.Text = "Treasury";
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
            this.Edate.Location = new System.Drawing.Point(109, 33);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(121, 29);
            this.Edate.TabIndex = 692;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Click += new System.EventHandler(this.Edate_Click);
            // 
            // InvPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "InvPay";
            this.Text = "InvPay";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.DataGridView Grid1;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button Unit;
        private System.Windows.Forms.Button Treasury;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Edate;
    }
}
