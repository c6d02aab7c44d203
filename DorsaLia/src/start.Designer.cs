namespace DorsaLia
{
    partial class start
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Capx = new System.Windows.Forms.Panel();
            this.Prices = new System.Windows.Forms.Button();
            this.Debit = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Credit = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.Search = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Cprop = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Cstore = new System.Windows.Forms.ComboBox();
            this.Save = new System.Windows.Forms.Button();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Capx);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(721, 492);
            this.Cap.TabIndex = 0;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(688, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 25);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.Prices);
            this.Capx.Controls.Add(this.Debit);
            this.Capx.Controls.Add(this.label8);
            this.Capx.Controls.Add(this.Credit);
            this.Capx.Controls.Add(this.label14);
            this.Capx.Controls.Add(this.label4);
            this.Capx.Controls.Add(this.Cgroup);
            this.Capx.Controls.Add(this.Search);
            this.Capx.Controls.Add(this.label2);
            this.Capx.Controls.Add(this.Cprop);
            this.Capx.Controls.Add(this.button1);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Controls.Add(this.Cstore);
            this.Capx.Controls.Add(this.Save);
            this.Capx.Controls.Add(this.grid1);
            this.Capx.Controls.Add(this.label3);
            this.Capx.Controls.Add(this.Ctype);
            this.Capx.Location = new System.Drawing.Point(26, 28);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(667, 435);
            this.Capx.TabIndex = 0;
            this.Capx.Paint += new System.Windows.Forms.PaintEventHandler(this.Capx_Paint);
            // 
            // Prices
            // 
            this.Prices.BackColor = System.Drawing.Color.DimGray;
            this.Prices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prices.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prices.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prices.ForeColor = System.Drawing.Color.White;
            this.Prices.Location = new System.Drawing.Point(572, 5);
            this.Prices.Name = "Prices";
            this.Prices.Size = new System.Drawing.Size(83, 30);
            this.Prices.TabIndex = 472;
            this.Prices.Tag = "تحديث أسعار";
            this.Prices.Text = "Update Prices";
            this.Prices.UseVisualStyleBackColor = false;
            this.Prices.Click += new System.EventHandler(this.Prices_Click);
            // 
            // Debit
            // 
            this.Debit.BackColor = System.Drawing.Color.White;
            this.Debit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Debit.ForeColor = System.Drawing.Color.Black;
            this.Debit.Location = new System.Drawing.Point(306, 400);
            this.Debit.Name = "Debit";
            this.Debit.Size = new System.Drawing.Size(84, 24);
            this.Debit.TabIndex = 471;
            this.Debit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(243, 403);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 18);
            this.label8.TabIndex = 470;
            this.label8.Tag = "كمية";
            this.label8.Text = "Debit";
            // 
            // Credit
            // 
            this.Credit.BackColor = System.Drawing.Color.White;
            this.Credit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Credit.ForeColor = System.Drawing.Color.Black;
            this.Credit.Location = new System.Drawing.Point(462, 400);
            this.Credit.Name = "Credit";
            this.Credit.Size = new System.Drawing.Size(84, 24);
            this.Credit.TabIndex = 469;
            this.Credit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(395, 403);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 18);
            this.label14.TabIndex = 468;
            this.label14.Tag = "قيمة";
            this.label14.Text = "Credit";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(285, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 16);
            this.label4.TabIndex = 376;
            this.label4.Tag = "المجموعة";
            this.label4.Text = "Group";
            // 
            // Cgroup
            // 
            this.Cgroup.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(367, 10);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(192, 24);
            this.Cgroup.TabIndex = 375;
            this.Cgroup.SelectedIndexChanged += new System.EventHandler(this.Cgroup_SelectedIndexChanged);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.DimGray;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(572, 36);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 30);
            this.Search.TabIndex = 374;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(286, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 16);
            this.label2.TabIndex = 373;
            this.label2.Tag = "الخاصية";
            this.label2.Text = "Property";
            this.label2.Visible = false;
            // 
            // Cprop
            // 
            this.Cprop.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cprop.FormattingEnabled = true;
            this.Cprop.Location = new System.Drawing.Point(367, 38);
            this.Cprop.Name = "Cprop";
            this.Cprop.Size = new System.Drawing.Size(192, 24);
            this.Cprop.TabIndex = 372;
            this.Cprop.Visible = false;
            this.Cprop.SelectedIndexChanged += new System.EventHandler(this.Cprop_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Lavender;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(7, 395);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(217, 35);
            this.button1.TabIndex = 371;
            this.button1.Tag = "تحميل أرصدة العام السابق";
            this.button1.Text = "Load Last Year Balances";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(8, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 16);
            this.label1.TabIndex = 370;
            this.label1.Tag = "المخزن";
            this.label1.Text = "Store";
            this.label1.Visible = false;
            // 
            // Cstore
            // 
            this.Cstore.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cstore.FormattingEnabled = true;
            this.Cstore.Location = new System.Drawing.Point(78, 39);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new System.Drawing.Size(192, 24);
            this.Cstore.TabIndex = 369;
            this.Cstore.Visible = false;
            this.Cstore.SelectedIndexChanged += new System.EventHandler(this.Cstore_SelectedIndexChanged);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.Lavender;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.Black;
            this.Save.Location = new System.Drawing.Point(554, 395);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(101, 35);
            this.Save.TabIndex = 368;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightYellow;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(5, 66);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.grid1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid1.Size = new System.Drawing.Size(650, 326);
            this.grid1.TabIndex = 367;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(8, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 16);
            this.label3.TabIndex = 365;
            this.label3.Tag = "النوع";
            this.label3.Text = "Type";
            // 
            // Ctype
            // 
            this.Ctype.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(79, 11);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(134, 24);
            this.Ctype.TabIndex = 366;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // start
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 492);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "start";
            this.Text = "start";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel Capx;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.ComboBox Cstore;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Cprop;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Cgroup;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Label Debit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label Credit;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button Prices;
    }
}
