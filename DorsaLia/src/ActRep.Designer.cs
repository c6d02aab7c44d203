using System.Windows.Forms;

namespace DorsaLia
{
    public partial class ActRep
    {
        private Panel Capx;
        private DateTimePicker Sdate;
        private Label label8;
        private Label label1;
        public ComboBox Cperson;
        private ComboBox Cproj;
        private Label label2;
        private DateTimePicker Edate;
        private Label label3;
        private Button Go;
        private Button Print;
        private Button Exec;
        private Label label4;
        public ComboBox Cmonth;
        private DataGridView Grid1;
        public Label Head;
        private LinkLabel Cls;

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
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Capx = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Go = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Exec = new System.Windows.Forms.Button();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.Cproj = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Capx
            // 
            this.Capx.BackColor = System.Drawing.Color.DimGray;
            this.Capx.Controls.Add(this.Head);
            this.Capx.Controls.Add(this.Cls);
            this.Capx.Controls.Add(this.Grid1);
            this.Capx.Controls.Add(this.label4);
            this.Capx.Controls.Add(this.Cmonth);
            this.Capx.Controls.Add(this.Go);
            this.Capx.Controls.Add(this.Print);
            this.Capx.Controls.Add(this.Exec);
            this.Capx.Controls.Add(this.Edate);
            this.Capx.Controls.Add(this.label3);
            this.Capx.Controls.Add(this.Sdate);
            this.Capx.Controls.Add(this.label8);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Controls.Add(this.Cperson);
            this.Capx.Controls.Add(this.Cproj);
            this.Capx.Controls.Add(this.label2);
            this.Capx.Location = new System.Drawing.Point(0, 0);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(750, 555);
            this.Capx.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(274, 0);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(160, 22);
            this.Head.TabIndex = 556;
            this.Head.Tag = "متابعة تنفيذ";
            this.Head.Text = "Execution Follow Up";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(718, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 24);
            this.Cls.TabIndex = 555;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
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
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(24, 118);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(701, 413);
            this.Grid1.TabIndex = 554;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(483, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 18);
            this.label4.TabIndex = 517;
            this.label4.Tag = "الشهر";
            this.label4.Text = "Period";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(546, 91);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(97, 21);
            this.Cmonth.TabIndex = 516;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(389, 28);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 515;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(475, 28);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 514;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Exec
            // 
            this.Exec.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Exec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Exec.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Exec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Exec.ForeColor = System.Drawing.Color.White;
            this.Exec.Location = new System.Drawing.Point(560, 28);
            this.Exec.Name = "Exec";
            this.Exec.Size = new System.Drawing.Size(83, 46);
            this.Exec.TabIndex = 513;
            this.Exec.Tag = "تنفيذ";
            this.Exec.Text = "Execution";
            this.Exec.UseVisualStyleBackColor = false;
            this.Exec.Click += new System.EventHandler(this.Exec_Click);
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(337, 92);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(129, 20);
            this.Edate.TabIndex = 512;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(253, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 16);
            this.label3.TabIndex = 511;
            this.label3.Tag = "إلي";
            this.label3.Text = "To";
            // 
            // Sdate
            // 
            this.Sdate.Location = new System.Drawing.Point(114, 91);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(129, 20);
            this.Sdate.TabIndex = 510;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(30, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 16);
            this.label8.TabIndex = 509;
            this.label8.Tag = "من";
            this.label8.Text = "From";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(30, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 16);
            this.label1.TabIndex = 508;
            this.label1.Tag = "الموظف";
            this.label1.Text = "Employee";
            // 
            // Cperson
            // 
            this.Cperson.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cperson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cperson.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(114, 28);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(242, 24);
            this.Cperson.TabIndex = 507;
            // 
            // Cproj
            // 
            this.Cproj.FormattingEnabled = true;
            this.Cproj.Location = new System.Drawing.Point(114, 58);
            this.Cproj.Name = "Cproj";
            this.Cproj.Size = new System.Drawing.Size(243, 21);
            this.Cproj.TabIndex = 506;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(31, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 16);
            this.label2.TabIndex = 505;
            this.label2.Tag = "المشروع";
            this.label2.Text = "Project";
            // 
            // ActRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 555);
            this.Controls.Add(this.Capx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ActRep";
            this.Text = "ActRep";
            this.Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
    }
}
