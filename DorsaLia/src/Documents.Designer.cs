namespace DorsaLia
{
    partial class Documents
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
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Create = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.FileName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Ctype);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.button1);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Create);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.FileName);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Reference);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(500, 400);
            this.Cap.TabIndex = 0;
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(129, 103);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(93, 21);
            this.Ctype.TabIndex = 503;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(27, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 17);
            this.label2.TabIndex = 502;
            this.label2.Tag = "الرقم";
            this.label2.Text = "Type";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.SlateGray;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(442, 69);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 23);
            this.button1.TabIndex = 501;
            this.button1.Tag = "+";
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(357, 96);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(110, 36);
            this.Save.TabIndex = 500;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Create
            // 
            this.Create.BackColor = System.Drawing.Color.SlateGray;
            this.Create.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Create.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Create.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Create.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Create.ForeColor = System.Drawing.Color.White;
            this.Create.Location = new System.Drawing.Point(244, 96);
            this.Create.Name = "Create";
            this.Create.Size = new System.Drawing.Size(110, 36);
            this.Create.TabIndex = 499;
            this.Create.Tag = "إنشاء";
            this.Create.Text = "Create";
            this.Create.UseVisualStyleBackColor = false;
            this.Create.Click += new System.EventHandler(this.Create_Click);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            columnHeaderStyle.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = System.Drawing.Color.White;
            columnHeaderStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            columnHeaderStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.Grid1.ColumnHeadersHeight = 45;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.Lavender;
            cellStyle.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = cellStyle;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(30, 138);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.Color.LightSlateGray;
            rowHeaderStyle.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(438, 230);
            this.Grid1.TabIndex = 495;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // FileName
            // 
            this.FileName.Location = new System.Drawing.Point(125, 70);
            this.FileName.Name = "FileName";
            this.FileName.Size = new System.Drawing.Size(311, 20);
            this.FileName.TabIndex = 492;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(26, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 17);
            this.label1.TabIndex = 491;
            this.label1.Tag = "إسم الملف";
            this.label1.Text = "File Name";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(472, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(25, 21);
            this.Cls.TabIndex = 490;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(178, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(139, 18);
            this.Head.TabIndex = 489;
            this.Head.Tag = "وثائق المهمات";
            this.Head.Text = "Task Documents";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(125, 44);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(115, 20);
            this.Reference.TabIndex = 488;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(26, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 17);
            this.label3.TabIndex = 487;
            this.label3.Tag = "الرقم";
            this.label3.Text = "Reference";
            // 
            // Documents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Documents";
            this.Text = "Documents";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.TextBox FileName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Create;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox Ctype;
    }
}
