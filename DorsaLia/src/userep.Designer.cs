namespace DorsaLia
{
    partial class userep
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
            this.label6 = new System.Windows.Forms.Label();
            this.Coper = new System.Windows.Forms.ComboBox();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Referene = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Go = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.RepExcel = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.RepExcel);
            this.Cap.Controls.Add(this.label6);
            this.Cap.Controls.Add(this.Coper);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.Referene);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Ctype);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.Cperson);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.Edate);
            this.Cap.Controls.Add(this.Sdate);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.label5);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 600);
            this.Cap.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(419, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 17);
            this.label6.TabIndex = 595;
            this.label6.Tag = "العملية";
            this.label6.Text = "Oper";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Coper
            // 
            this.Coper.BackColor = System.Drawing.Color.White;
            this.Coper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Coper.FormattingEnabled = true;
            this.Coper.Location = new System.Drawing.Point(484, 58);
            this.Coper.Name = "Coper";
            this.Coper.Size = new System.Drawing.Size(104, 21);
            this.Coper.TabIndex = 594;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Head.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(259, 0);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(201, 22);
            this.Head.TabIndex = 593;
            this.Head.Tag = "تقرير مستخدمين";
            this.Head.Text = "User Report";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(768, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 24);
            this.Cls.TabIndex = 592;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 40;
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
            this.Grid1.Location = new System.Drawing.Point(29, 86);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(741, 488);
            this.Grid1.TabIndex = 591;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Referene
            // 
            this.Referene.Location = new System.Drawing.Point(547, 30);
            this.Referene.Name = "Referene";
            this.Referene.Size = new System.Drawing.Size(39, 20);
            this.Referene.TabIndex = 590;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(503, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 17);
            this.label3.TabIndex = 589;
            this.label3.Tag = "رقم";
            this.label3.Text = "Ref";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(224, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 17);
            this.label1.TabIndex = 588;
            this.label1.Tag = "النوع";
            this.label1.Text = "Type";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.White;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(289, 57);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(122, 21);
            this.Ctype.TabIndex = 587;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(224, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 17);
            this.label2.TabIndex = 586;
            this.label2.Tag = "المستخدم";
            this.label2.Text = "User";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cperson
            // 
            this.Cperson.BackColor = System.Drawing.Color.White;
            this.Cperson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(289, 30);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(206, 21);
            this.Cperson.TabIndex = 585;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(36, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 18);
            this.label4.TabIndex = 583;
            this.label4.Tag = "من";
            this.label4.Text = "From";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(101, 58);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(117, 20);
            this.Edate.TabIndex = 582;
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(101, 32);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(117, 20);
            this.Sdate.TabIndex = 581;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(598, 30);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 580;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(37, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 18);
            this.label5.TabIndex = 584;
            this.label5.Tag = "إلي";
            this.label5.Text = "To";
            // 
            // RepExcel
            // 
            this.RepExcel.BackColor = System.Drawing.Color.DarkGray;
            this.RepExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepExcel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepExcel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepExcel.ForeColor = System.Drawing.Color.White;
            this.RepExcel.Location = new System.Drawing.Point(683, 30);
            this.RepExcel.Name = "RepExcel";
            this.RepExcel.Size = new System.Drawing.Size(83, 46);
            this.RepExcel.TabIndex = 596;
            this.RepExcel.Tag = "إكسيل";
            this.RepExcel.Text = "Excel";
            this.RepExcel.UseVisualStyleBackColor = false;
            this.RepExcel.Click += new System.EventHandler(this.RepExcel_Click);
            // 
            // userep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "userep";
            this.Text = "userep";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Cperson;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.TextBox Referene;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox Coper;
        private System.Windows.Forms.Button RepExcel;
    }
}
