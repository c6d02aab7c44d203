namespace DorsaLia.torism
{
    partial class Services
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
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Capx = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.Description = new System.Windows.Forms.TextBox();
            this.Reference = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Search = new System.Windows.Forms.Button();
            this.Serial = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.AssetDets = new System.Windows.Forms.Panel();
            this.asgrid = new System.Windows.Forms.DataGridView();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.AssetDets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.asgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Capx);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(642, 451);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(239, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(127, 22);
            this.Head.TabIndex = 284;
            this.Head.Tag = "الخدمات السياخية";
            this.Head.Text = "Services";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(611, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 24);
            this.Cls.TabIndex = 283;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.BackColor = System.Drawing.Color.Gray;
            this.Capx.Controls.Add(this.checkBox1);
            this.Capx.Controls.Add(this.button1);
            this.Capx.Controls.Add(this.Cgroup);
            this.Capx.Controls.Add(this.Description);
            this.Capx.Controls.Add(this.Reference);
            this.Capx.Controls.Add(this.listBox1);
            this.Capx.Controls.Add(this.label2);
            this.Capx.Controls.Add(this.label3);
            this.Capx.Controls.Add(this.Search);
            this.Capx.Controls.Add(this.Serial);
            this.Capx.Controls.Add(this.Delete);
            this.Capx.Controls.Add(this.label4);
            this.Capx.Controls.Add(this.New);
            this.Capx.Controls.Add(this.Save);
            this.Capx.Controls.Add(this.AssetDets);
            this.Capx.Location = new System.Drawing.Point(26, 26);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(589, 401);
            this.Capx.TabIndex = 210;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(198, 18);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(60, 17);
            this.checkBox1.TabIndex = 548;
            this.checkBox1.Tag = "متوقف";
            this.checkBox1.Text = "Stoped";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(309, 75);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 26);
            this.button1.TabIndex = 547;
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Cgroup
            // 
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(99, 77);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(207, 21);
            this.Cgroup.TabIndex = 546;
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(99, 46);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(237, 20);
            this.Description.TabIndex = 544;
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(99, 16);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(93, 20);
            this.Reference.TabIndex = 545;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(358, 16);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(223, 381);
            this.listBox1.TabIndex = 542;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(16, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 16);
            this.label2.TabIndex = 215;
            this.label2.Tag = "الإسم";
            this.label2.Text = "Name";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(17, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 16);
            this.label3.TabIndex = 217;
            this.label3.Tag = "المجموعة";
            this.label3.Text = "Group";
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.SlateGray;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(181, 349);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 539;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Serial
            // 
            this.Serial.ForeColor = System.Drawing.Color.White;
            this.Serial.Location = new System.Drawing.Point(260, 18);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(76, 17);
            this.Serial.TabIndex = 540;
            this.Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.SlateGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(267, 349);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 538;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(16, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 16);
            this.label4.TabIndex = 214;
            this.label4.Tag = "الكود";
            this.label4.Text = "Code";
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.SlateGray;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(7, 349);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 537;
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
            this.Save.Location = new System.Drawing.Point(94, 349);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 535;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // AssetDets
            // 
            this.AssetDets.BackColor = System.Drawing.Color.SlateGray;
            this.AssetDets.Controls.Add(this.asgrid);
            this.AssetDets.Location = new System.Drawing.Point(2, 106);
            this.AssetDets.Name = "AssetDets";
            this.AssetDets.Size = new System.Drawing.Size(350, 240);
            this.AssetDets.TabIndex = 212;
            // 
            // asgrid
            // 
            alternatingStyle.BackColor = System.Drawing.Color.Lavender;
            this.asgrid.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.asgrid.BackgroundColor = System.Drawing.Color.Lavender;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.SlateGray;
            headerStyle.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.Color.White;
            headerStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.asgrid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.asgrid.ColumnHeadersHeight = 45;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.Lavender;
            cellStyle.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.asgrid.DefaultCellStyle = cellStyle;
            this.asgrid.EnableHeadersVisualStyles = false;
            this.asgrid.Location = new System.Drawing.Point(9, 3);
            this.asgrid.MultiSelect = false;
            this.asgrid.Name = "asgrid";
            this.asgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.Color.SlateGray;
            rowHeaderStyle.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.asgrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.asgrid.RowHeadersVisible = false;
            this.asgrid.RowTemplate.Height = 40;
            this.asgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.asgrid.Size = new System.Drawing.Size(335, 230);
            this.asgrid.TabIndex = 439;
            this.asgrid.Tag = "";
            this.asgrid.Text = "dataGridView1";
            // 
            // Services
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 451);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Services";
            this.Text = "Services";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.Capx.PerformLayout();
            this.AssetDets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.asgrid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel Capx;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Label Serial;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Panel AssetDets;
        private System.Windows.Forms.DataGridView asgrid;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox Cgroup;
        private System.Windows.Forms.TextBox Description;
        private System.Windows.Forms.TextBox Reference;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
