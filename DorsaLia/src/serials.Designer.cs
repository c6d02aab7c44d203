namespace DorsaLia
{
    partial class serials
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
            this.button1 = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Invoices = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.button5 = new System.Windows.Forms.Button();
            this.InvSearch = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Payee = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Edate = new System.Windows.Forms.Label();
            this.Cpos = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.LoadFile = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.button1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(550, 531);
            this.Cap.TabIndex = 221;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.SlateGray;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(337, 465);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(168, 46);
            this.button1.TabIndex = 465;
            this.button1.Tag = "البحث عن مسلسل";
            this.button1.Text = "Find Serial";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(216, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(129, 22);
            this.Head.TabIndex = 362;
            this.Head.Tag = "مسلسلات";
            this.Head.Text = "Serials";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(514, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(20, 21);
            this.Cls.TabIndex = 361;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Invoices
            // 
            this.Invoices.FormattingEnabled = true;
            this.Invoices.Location = new System.Drawing.Point(393, 16);
            this.Invoices.Name = "Invoices";
            this.Invoices.Size = new System.Drawing.Size(82, 21);
            this.Invoices.TabIndex = 225;
            this.Invoices.SelectedIndexChanged += new System.EventHandler(this.Invoices_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(20, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 19);
            this.label5.TabIndex = 228;
            this.label5.Tag = "النوع";
            this.label5.Text = "Type";
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(80, 17);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(142, 21);
            this.Ctype.TabIndex = 227;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(265, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 19);
            this.label4.TabIndex = 226;
            this.label4.Tag = "رقم الفاتورة";
            this.label4.Text = "Invoice No";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(15, 72);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(462, 292);
            this.Grid1.TabIndex = 447;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.MidnightBlue;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(228, 16);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(28, 22);
            this.button5.TabIndex = 462;
            this.button5.Tag = "";
            this.button5.UseVisualStyleBackColor = false;
            // 
            // InvSearch
            // 
            this.InvSearch.BackColor = System.Drawing.Color.SlateGray;
            this.InvSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.InvSearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.InvSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InvSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InvSearch.ForeColor = System.Drawing.Color.White;
            this.InvSearch.Location = new System.Drawing.Point(221, 370);
            this.InvSearch.Name = "InvSearch";
            this.InvSearch.Size = new System.Drawing.Size(83, 46);
            this.InvSearch.TabIndex = 466;
            this.InvSearch.Tag = "بحث";
            this.InvSearch.Text = "Search";
            this.InvSearch.UseVisualStyleBackColor = false;
            this.InvSearch.Click += new System.EventHandler(this.InvSearch_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.SlateGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(307, 370);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 465;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.SlateGray;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(49, 370);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 464;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(135, 370);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 463;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Payee
            // 
            this.Payee.BackColor = System.Drawing.Color.White;
            this.Payee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Payee.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Payee.ForeColor = System.Drawing.Color.Black;
            this.Payee.Location = new System.Drawing.Point(16, 47);
            this.Payee.Name = "Payee";
            this.Payee.Size = new System.Drawing.Size(240, 23);
            this.Payee.TabIndex = 467;
            this.Payee.Tag = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.Cpos);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.LoadFile);
            this.panel1.Controls.Add(this.Payee);
            this.panel1.Controls.Add(this.InvSearch);
            this.panel1.Controls.Add(this.Delete);
            this.panel1.Controls.Add(this.New);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.Invoices);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Grid1);
            this.panel1.Location = new System.Drawing.Point(30, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(489, 428);
            this.panel1.TabIndex = 469;
            // 
            // Edate
            // 
            this.Edate.BackColor = System.Drawing.Color.White;
            this.Edate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Edate.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edate.ForeColor = System.Drawing.Color.Black;
            this.Edate.Location = new System.Drawing.Point(124, 203);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(123, 23);
            this.Edate.TabIndex = 472;
            this.Edate.Tag = "";
            this.Edate.Visible = false;
            // 
            // Cpos
            // 
            this.Cpos.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cpos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cpos.FormattingEnabled = true;
            this.Cpos.Location = new System.Drawing.Point(325, 48);
            this.Cpos.Name = "Cpos";
            this.Cpos.Size = new System.Drawing.Size(150, 21);
            this.Cpos.TabIndex = 470;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(262, 49);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 20);
            this.label32.TabIndex = 471;
            this.label32.Tag = "الوحدة";
            this.label32.Text = "Unit";
            // 
            // LoadFile
            // 
            this.LoadFile.BackColor = System.Drawing.Color.SlateGray;
            this.LoadFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LoadFile.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.LoadFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LoadFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadFile.ForeColor = System.Drawing.Color.White;
            this.LoadFile.Location = new System.Drawing.Point(392, 370);
            this.LoadFile.Name = "LoadFile";
            this.LoadFile.Size = new System.Drawing.Size(83, 46);
            this.LoadFile.TabIndex = 469;
            this.LoadFile.Tag = "تحميل";
            this.LoadFile.Text = "Load";
            this.LoadFile.UseVisualStyleBackColor = false;
            this.LoadFile.Click += new System.EventHandler(this.LoadFile_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.SlateGray;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(165, 465);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(168, 46);
            this.Print.TabIndex = 466;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // serials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.ClientSize = new System.Drawing.Size(550, 531);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "serials";
            this.Text = "serials";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button InvSearch;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Label Payee;
        public System.Windows.Forms.ComboBox Ctype;
        public System.Windows.Forms.ComboBox Invoices;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button LoadFile;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.ComboBox Cpos;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label Edate;
        private System.Windows.Forms.Button Print;
    }
}
