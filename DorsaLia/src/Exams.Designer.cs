namespace DorsaLia
{
    partial class Exams
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Subject = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Max = new System.Windows.Forms.TextBox();
            this.Min = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.Term = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.Sections = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Tname = new System.Windows.Forms.ComboBox();
            this.SaveTemplate = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Subject
            // 
            this.Subject.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Subject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Subject.FormattingEnabled = true;
            this.Subject.Location = new System.Drawing.Point(509, 42);
            this.Subject.Name = "Subject";
            this.Subject.Size = new System.Drawing.Size(206, 21);
            this.Subject.TabIndex = 125;
            this.Subject.SelectedIndexChanged += new System.EventHandler(this.Subject_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(382, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 16);
            this.label1.TabIndex = 124;
            this.label1.Tag = "المادة";
            this.label1.Text = "Subject";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(29, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 16);
            this.label2.TabIndex = 127;
            this.label2.Tag = "العظمي";
            this.label2.Text = "Maximum";
            // 
            // Max
            // 
            this.Max.Location = new System.Drawing.Point(147, 74);
            this.Max.Name = "Max";
            this.Max.Size = new System.Drawing.Size(50, 20);
            this.Max.TabIndex = 128;
            // 
            // Min
            // 
            this.Min.Location = new System.Drawing.Point(147, 100);
            this.Min.Name = "Min";
            this.Min.Size = new System.Drawing.Size(50, 20);
            this.Min.TabIndex = 130;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(29, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 16);
            this.label4.TabIndex = 129;
            this.label4.Tag = "الصغري";
            this.label4.Text = "Minimum";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.Lavender;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.Black;
            this.Save.Location = new System.Drawing.Point(631, 449);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 131;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = System.Drawing.Color.Honeydew;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeight = 35;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(32, 149);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.DarkSeaGreen;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 30;
            this.grid1.RowTemplate.Height = 35;
            this.grid1.Size = new System.Drawing.Size(683, 294);
            this.grid1.TabIndex = 136;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(29, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 16);
            this.label5.TabIndex = 137;
            this.label5.Tag = "الفصل الدراسي";
            this.label5.Text = "Term";
            // 
            // Term
            // 
            this.Term.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Term.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Term.FormattingEnabled = true;
            this.Term.Location = new System.Drawing.Point(147, 42);
            this.Term.Name = "Term";
            this.Term.Size = new System.Drawing.Size(213, 21);
            this.Term.TabIndex = 138;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Lavender;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(598, 104);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(117, 39);
            this.button1.TabIndex = 139;
            this.button1.Tag = "جميع الإمتحانات";
            this.button1.Text = "All Exams";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Sections
            // 
            this.Sections.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Sections.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sections.FormattingEnabled = true;
            this.Sections.Location = new System.Drawing.Point(509, 76);
            this.Sections.Name = "Sections";
            this.Sections.Size = new System.Drawing.Size(206, 21);
            this.Sections.TabIndex = 394;
            this.Sections.SelectedIndexChanged += new System.EventHandler(this.Sections_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(384, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(105, 16);
            this.label8.TabIndex = 393;
            this.label8.Tag = "القسم";
            this.label8.Text = "Section";
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label8);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.label5);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(747, 527);
            this.Cap.TabIndex = 397;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Controls.Add(this.Tname);
            this.panel1.Controls.Add(this.SaveTemplate);
            this.panel1.Location = new System.Drawing.Point(34, 447);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(390, 50);
            this.panel1.TabIndex = 394;
            // 
            // Tname
            // 
            this.Tname.FormattingEnabled = true;
            this.Tname.Location = new System.Drawing.Point(180, 15);
            this.Tname.Name = "Tname";
            this.Tname.Size = new System.Drawing.Size(195, 21);
            this.Tname.TabIndex = 133;
            this.Tname.SelectedIndexChanged += new System.EventHandler(this.Tname_SelectedIndexChanged);
            // 
            // SaveTemplate
            // 
            this.SaveTemplate.BackColor = System.Drawing.Color.Lavender;
            this.SaveTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveTemplate.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveTemplate.ForeColor = System.Drawing.Color.Black;
            this.SaveTemplate.Location = new System.Drawing.Point(8, 6);
            this.SaveTemplate.Name = "SaveTemplate";
            this.SaveTemplate.Size = new System.Drawing.Size(165, 38);
            this.SaveTemplate.TabIndex = 132;
            this.SaveTemplate.Tag = "حفظ بإسم";
            this.SaveTemplate.Text = "Save As";
            this.SaveTemplate.UseVisualStyleBackColor = false;
            this.SaveTemplate.Click += new System.EventHandler(this.SaveTemplate_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(715, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 24);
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
            this.Head.Location = new System.Drawing.Point(284, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(194, 20);
            this.Head.TabIndex = 252;
            this.Head.Tag = "مخطط الإمتحانات";
            this.Head.Text = "Exams Planner";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Exams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.ClientSize = new System.Drawing.Size(747, 529);
            this.Controls.Add(this.Sections);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Term);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Min);
            this.Controls.Add(this.Max);
            this.Controls.Add(this.Subject);
            this.Controls.Add(this.Cap);
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Exams";
            this.Tag = "الإمتحانات";
            this.Text = "Exames";
            this.Load += new System.EventHandler(this.Exams_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox Subject;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Max;
        private System.Windows.Forms.TextBox Min;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox Term;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox Sections;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button SaveTemplate;
        private System.Windows.Forms.ComboBox Tname;
    }
}
