/*
 * Builds a results sheet for one certificate and grade, either for a single term or averaged over
 * all terms of the grade, and can write that sheet into historyd. The constructor loads
 * certificates. Picking a certificate fills either the grade list or the term list, and picking a
 * grade fills rooms and terms. Go_Click hands off to GetAllx when a term is chosen and to GetAll
 * otherwise; both lay out subject columns whose Tag Items later give the transfer methods each
 * subject's reference, maximum and minimum. TransferTerm and TransferSemister read marks back from
 * the grid cells, so a Go run has to come before a transfer, and Tr, set by a per-term run, is
 * what a grid double-click passes to exdegree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace DorsaLia
{
    /// <summary>
    /// Results report form. The user picks a certificate, grade (Semister), optional term, room and
    /// exam, then fills grid1 with each student's marks. The grid can be exported to Excel or
    /// written into historyd.
    /// </summary>
    public class result : Form
    {
        private Label label1;
        private Label label4;
        private Label label2;
        /// <summary>
        /// Grade Items: Code is the certificate, Ref the grade serial and Serial the room count, as
        /// loaded in Certificates_SelectedIndexChanged.
        /// </summary>
        private ComboBox Semister;
        /// <summary>
        /// The selected term decides both the grid layout in Go_Click and which transfer method
        /// button1_Click runs.
        /// </summary>
        private ComboBox Term;
        /// <summary>
        /// Column 0 holds the student reference and column 1 the name. Subject columns carry an
        /// Item Tag, and the last three columns are Total, Percent and Result.
        /// </summary>
        private DataGridView grid1;
        /// <summary>
        /// Its text is the room filter for both kinds of run. Only text that parses as an integer
        /// filters anything.
        /// </summary>
        private ComboBox Rooms;
        /// <summary>
        /// Widens the mark columns in both runs. In the per-term run it also makes rows 80 pixels
        /// high and fills cells with exam breakdowns.
        /// </summary>
        private CheckBox checkBox1;
        /// <summary>
        /// Adds section columns, and is read only by the per-term run.
        /// </summary>
        private CheckBox checkBox2;
        private Button button1;
        /// <summary>
        /// Switches whole-grade cells to a per-term breakdown. It is read only by GetAll.
        /// </summary>
        private CheckBox checkBox3;
        public Label label3;
        private TextBox Yeard;
        private Label label5;
        /// <summary>
        /// Only an Item whose Code is "0" leads to a grade list. Any other certificate fills Term
        /// directly.
        /// </summary>
        private ComboBox Certificates;
        private Panel Cap;
        private LinkLabel Cls;
        private Panel panel6;
        public Label Head;
        private Button Print;
        private Button Excel;
        private Button Go;
        private Label label6;
        /// <summary>
        /// Optional exam choice. Its selection, or an empty string, is passed to every SetDegree
        /// call.
        /// </summary>
        private ComboBox Cexam;
        /// <summary>
        /// Assigned only in GetAllx, which rebuilds it from the selected term on each run.
        /// gridclick hands it to exdegree.
        /// </summary>
        public Term Tr;
        /// <summary>
        /// When called from Dispose rather than a finalizer, releases the designer container if one
        /// exists, then lets Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. grid1 is read-only and refuses user-added rows, so rows only come from
        /// a Go run. Cexam sits in the Cap panel with the labels, checkboxes and grid, while the
        /// other combos, the buttons and Yeard sit directly on the form. Only Semister,
        /// Certificates and button1 get handlers here; the constructor wires the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Semister = new System.Windows.Forms.ComboBox();
            this.Term = new System.Windows.Forms.ComboBox();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.Rooms = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Yeard = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Certificates = new System.Windows.Forms.ComboBox();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Cexam = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(359, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 16);
            this.label1.TabIndex = 208;
            this.label1.Tag = "الغرفة";
            this.label1.Text = "Room";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(33, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 16);
            this.label4.TabIndex = 207;
            this.label4.Tag = "الصف";
            this.label4.Text = "Grade";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(33, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 16);
            this.label2.TabIndex = 206;
            this.label2.Tag = "الفصل الدراسي";
            this.label2.Text = "Term";
            // 
            // Semister
            // 
            this.Semister.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Semister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Semister.FormattingEnabled = true;
            this.Semister.Location = new System.Drawing.Point(140, 74);
            this.Semister.Name = "Semister";
            this.Semister.Size = new System.Drawing.Size(208, 21);
            this.Semister.TabIndex = 205;
            this.Semister.SelectedIndexChanged += new System.EventHandler(this.Semister_SelectedIndexChanged);
            // 
            // Term
            // 
            this.Term.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Term.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Term.FormattingEnabled = true;
            this.Term.Location = new System.Drawing.Point(140, 102);
            this.Term.Name = "Term";
            this.Term.Size = new System.Drawing.Size(208, 21);
            this.Term.TabIndex = 204;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grid1.ColumnHeadersHeight = 60;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle6;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(32, 131);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PowderBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.Height = 35;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(758, 355);
            this.grid1.TabIndex = 203;
            this.grid1.Tag = "111";
            this.grid1.Text = "dataGridView1";
            // 
            // Rooms
            // 
            this.Rooms.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Rooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rooms.FormattingEnabled = true;
            this.Rooms.Location = new System.Drawing.Point(428, 44);
            this.Rooms.Name = "Rooms";
            this.Rooms.Size = new System.Drawing.Size(50, 21);
            this.Rooms.TabIndex = 209;
            // 
            // checkBox1
            // 
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(362, 74);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(112, 18);
            this.checkBox1.TabIndex = 387;
            this.checkBox1.Tag = "الإمتحانات";
            this.checkBox1.Text = "Exams";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // checkBox2
            // 
            this.checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2.ForeColor = System.Drawing.Color.White;
            this.checkBox2.Location = new System.Drawing.Point(455, 102);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(90, 18);
            this.checkBox2.TabIndex = 388;
            this.checkBox2.Tag = "الأقسام";
            this.checkBox2.Text = "Sections";
            this.checkBox2.UseVisualStyleBackColor = false;
            // 
            // button1
            // 
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(690, 497);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 46);
            this.button1.TabIndex = 389;
            this.button1.Tag = "ترحيل";
            this.button1.Text = "Transfere";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox3
            // 
            this.checkBox3.BackColor = System.Drawing.Color.Transparent;
            this.checkBox3.ForeColor = System.Drawing.Color.White;
            this.checkBox3.Location = new System.Drawing.Point(362, 102);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(90, 18);
            this.checkBox3.TabIndex = 390;
            this.checkBox3.Tag = "فصول";
            this.checkBox3.Text = "Terms";
            this.checkBox3.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Location = new System.Drawing.Point(467, 512);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 20);
            this.label3.TabIndex = 391;
            this.label3.Tag = "العام";
            this.label3.Text = "Current Year";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Yeard
            // 
            this.Yeard.Location = new System.Drawing.Point(589, 512);
            this.Yeard.Name = "Yeard";
            this.Yeard.ReadOnly = true;
            this.Yeard.Size = new System.Drawing.Size(78, 20);
            this.Yeard.TabIndex = 392;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(33, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 16);
            this.label5.TabIndex = 394;
            this.label5.Tag = "الشهادة";
            this.label5.Text = "Certificate";
            // 
            // Certificates
            // 
            this.Certificates.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Certificates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Certificates.FormattingEnabled = true;
            this.Certificates.Location = new System.Drawing.Point(140, 45);
            this.Certificates.Name = "Certificates";
            this.Certificates.Size = new System.Drawing.Size(208, 21);
            this.Certificates.TabIndex = 393;
            this.Certificates.SelectedIndexChanged += new System.EventHandler(this.Certificates_SelectedIndexChanged);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.label6);
            this.Cap.Controls.Add(this.Cexam);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.label5);
            this.Cap.Controls.Add(this.checkBox2);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.grid1);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.checkBox3);
            this.Cap.Controls.Add(this.checkBox1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(824, 575);
            this.Cap.TabIndex = 443;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(790, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 25);
            this.Cls.TabIndex = 284;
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
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(314, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(223, 21);
            this.Head.TabIndex = 12;
            this.Head.Tag = "تقرير النتائج";
            this.Head.Text = "Results Report";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Print
            // 
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(617, 42);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 449;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            // 
            // Excel
            // 
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(706, 42);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 448;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "Excel";
            // 
            // Go
            // 
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(528, 42);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 447;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(548, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 16);
            this.label6.TabIndex = 395;
            this.label6.Tag = "إمتحان";
            this.label6.Text = "Exam";
            // 
            // Cexam
            // 
            this.Cexam.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cexam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cexam.FormattingEnabled = true;
            this.Cexam.Location = new System.Drawing.Point(617, 102);
            this.Cexam.Name = "Cexam";
            this.Cexam.Size = new System.Drawing.Size(172, 21);
            this.Cexam.TabIndex = 396;
            // 
            // result
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(824, 575);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Excel);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Certificates);
            this.Controls.Add(this.Yeard);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Rooms);
            this.Controls.Add(this.Semister);
            this.Controls.Add(this.Term);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "result";
            this.Text = "result";
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// InitializeComponent never creates a container, so this stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public result()
        {

            // The controls must exist before App.Rtl and App.LoadTheme act on this form, so
            // InitializeComponent comes first.
            InitializeComponent();
            // App.Lang 0 is also the value under which every header and result text in this form
            // is chosen in Arabic. The right-to-left flip is applied only then.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Go.Click += new EventHandler(Go_Click);
            Print.Click += new EventHandler(Print_Click);
            Excel.Click += new EventHandler(Excel_Click);
            // The year is fixed when the form opens and Yeard is read-only, so every historyd row
            // written from this form carries the current calendar year.
            Yeard.Text = DateTime.Now.Year.ToString();
            // A double-click is the only way to reach gridclick.
            grid1.DoubleClick += new EventHandler(gridclick);
            // Each certificate Item keeps the reference in both Serial and Ref, and the typed
            // column in Code. Certificates_SelectedIndexChanged branches on Code == "0".
            List<List<string>> data = DataAccess.ExecQuary("select reference,description,typed from certificates"
                 , App.SchoolName);
            // Row 0 of an ExecQuary result is skipped. Every loop over query results in this form
            // starts at 1.
            for (int i = 1; i < data.Count; i++)
            {
                Item x = new Item();
                x.Serial = data[i][0];
                x.Ref = data[i][0];
                x.Descx = data[i][1];
                x.Code = data[i][2];
                Certificates.Items.Add(x);
            }
            // With nothing chosen in Cexam, every run passes an empty exam string to SetDegree.
            App.FillCombo(Cexam, "exams", App.SchoolName);
        }

        /// <summary>
        /// Opens the exam-degree detail for the clicked student. Tr is only set after a per-term
        /// run (GetAllx), so this does nothing after a whole-grade run or before any run.
        /// </summary>
        void gridclick(object sender, EventArgs e)
        {
            if (Tr != null)
            {
                string exam = "";
                if(Cexam.SelectedIndex!=-1)
                    exam=DataBase.GetComboSelection(Cexam);
                // SetDegree reloads Tr with this student's marks, so exdegree is built from the
                // clicked row rather than the last row filled.
                if (grid1.CurrentRow != null)
                {
                    if (grid1.CurrentRow.Cells[0] != null)
                        Tr.SetDegree(grid1.CurrentRow.Cells[0].Value.ToString(),exam);
                }
                // If no row is current, SetDegree is skipped and Tr keeps the marks it loaded
                // last. After GetAllx those are the marks of the final grid row.
                exdegree x = new exdegree(Tr);
                // Sharing MdiParent opens the detail in the same MDI container as this form when
                // this form is an MDI child.
                x.MdiParent = MdiParent;
                x.Show();
            }
        }

        /// <summary>
        /// Clearing the columns also removes every row, because a DataGridView cannot hold rows
        /// without columns. Each run therefore starts from an empty grid.
        /// </summary>
        void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Columns are rebuilt on every run because their layout depends on the chosen term,
            // the checkboxes and the subject list.
            grid1.Columns.Clear();
            // A selected term gives one column per term subject. No term gives one column per
            // distinct subject across all terms of the grade.
            if (Term.SelectedIndex != -1)
                GetAllx();
            else
                GetAll();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds the per-term grid: Ref and Name, then per subject optional section columns and
        /// the subject column, then Total, Percent and Result as the last three columns.
        /// </summary>
        private void GetAllx()
        {
            // Same exam filter as in gridclick: empty when Cexam has no selection, and passed to
            // every SetDegree call below.
            string exam = "";
            if(Cexam.SelectedIndex!=-1)
                exam=DataBase.GetComboSelection(Cexam);
            // col is reused. It first holds the index of each added column and later the index of
            // each added row.
            int col;
            if (App.Lang == 0)
            {
                col = grid1.Columns.Add("", "رقم");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "إسم");
                grid1.Columns[col].Width = 160;
            }
            else
            {
                col = grid1.Columns.Add("", "Ref");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "Name");
                grid1.Columns[col].Width = 160;
            }
            // Wider columns leave room for the multi-line exam breakdown shown when checkBox1 is
            // checked.
            int wd = 80;
            if (checkBox1.Checked)
                wd = 120;
            // Go_Click calls this method only with a term selected, so the test passes there.
            // Without a term, only Ref and Name would be added.
            if (Term.SelectedIndex != -1)
            {
                Item y = (Item)Term.SelectedItem;
                // A new Term is built on every run from the selected Item and kept in Tr for
                // gridclick.
                Tr = new Term(y);
                // maxd and mind sum the subjects' Max and Min. They label the Total header and,
                // together with Tr.Max, give the scale factor.
                double maxd = 0;
                double mind = 0;
                for (int i = 0; i < Tr.Subjects.Count; i++)
                {
                    if (checkBox2.Checked)
                    {
                        for (int j = 0; j < Tr.Subjects[i].SecNames.Count; j++)
                        {
                            // Section columns get no Tag, so both transfer methods skip them. Only
                            // each subject's own column is written to historyd.
                            col = grid1.Columns.Add("", Tr.Subjects[i].SecNames[j]);
                            grid1.Columns[col].Width = wd;
                        }
                    }
                    // Each header shows the subject's maximum and minimum, for example "Math
                    // (100-50)".
                    col = grid1.Columns.Add("", Tr.Subjects[i].Name + "  (" + Tr.Subjects[i].Max.ToString() + "-" + Tr.Subjects[i].Min.ToString() + ")");
                    grid1.Columns[col].Width = wd;
                    // Only subject columns are centred. Section columns keep the grid default of
                    // middle-left.
                    grid1.Columns[col].CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // The column Tag carries the subject for the transfer step: Ref is the subject
                    // reference, Code is the max and Serial is the min. TransferTerm compares the
                    // cell against Serial for pass/fail and writes Code and Serial as maxd and
                    // mind.
                    Item z = new Item();
                    z.Ref = Tr.Subjects[i].Reference;
                    z.Code = Tr.Subjects[i].Max.ToString();
                    z.Serial = Tr.Subjects[i].Min.ToString();
                    z.Descx = Tr.Subjects[i].Name;
                    grid1.Columns[col].Tag = z;
                    maxd += Tr.Subjects[i].Max;
                    mind += Tr.Subjects[i].Min;
                }
                // When the term defines no overall max, it falls back to the sum of subject
                // limits. The scale factor Tr.Max/maxd used below is then 1.
                if (Tr.Max == 0)
                {
                    Tr.Max = maxd;
                    Tr.Min = mind;
                }
                if (App.Lang == 0)
                {
                    // The header shows the subject sums maxd and mind even when the term has its
                    // own Max, while the Total cells are scaled to Tr.Max. For example, subjects
                    // summing to 100 under a term Max of 200 show 100 in the header above totals
                    // that reach up to 200.
                    col = grid1.Columns.Add("", "المجموع  (" + maxd.ToString() + "-" + mind.ToString() + ")");
                    grid1.Columns[col].Width = 80;
                    col = grid1.Columns.Add("", "النسية");
                    grid1.Columns[col].Width = 80;
                    col = grid1.Columns.Add("", "النتيحة");
                    grid1.Columns[col].Width = 80;
                }
                else
                {
                    col = grid1.Columns.Add("", "Total  (" + maxd.ToString() + "-" + mind.ToString() + ")");
                    grid1.Columns[col].Width = 80;
                    col = grid1.Columns.Add("", "Percent");
                    grid1.Columns[col].Width = 80;
                    col = grid1.Columns.Add("", "Result");
                    grid1.Columns[col].Width = 80;
                }

                string rm = "";
                int room;
                // Rooms.Text is parsed and written back as an int, so only a plain number reaches
                // the query. Empty or non-numeric text drops the room filter.
                if (int.TryParse(Rooms.Text, out room))
                    rm=" and room=" + room.ToString();
                // sm is null when the certificate's Code is not "0", because the grade list is
                // then never filled. The semister condition is then left out, and students of
                // every grade of the certificate are listed.
                Item sm =(Item) Semister.SelectedItem;
                // Only students assigned to this certificate and grade are listed, and to the room
                // when Rooms holds a number. They are ordered by name.
                List<List<string>> stu = DataAccess.ExecQuary(
                    "select reference,description from assign where certificate=" + DataBase.GetComboSelection(Certificates) +
                    (sm != null ? " and semister=" + sm.Ref : "") + rm 
                    +" order by Description", App.TransName);
                for (int i = 1; i < stu.Count; i++)
                {
                    // From here on, col is a row index.
                    col = grid1.Rows.Add();
                    if(checkBox1.Checked)
                        grid1.Rows[col].Height=80;
                    grid1.Rows[col].Cells[0].Value = stu[i][0];
                    grid1.Rows[col].Cells[1].Value = stu[i][1];
                    // SetDegree has to run before the subject loop, because Degree, Degrees and
                    // Exams are read from Tr for this student.
                    Tr.SetDegree(stu[i][0],exam);
                    double p = 0;
                    // f is the column offset of the current subject. It starts at 2, after Ref and
                    // Name, and grows by one for each section cell written. Subject j then lands
                    // at j + f. For example, with two sections per subject, subject 0 uses columns
                    // 2–4 and subject 1 uses 5–7. This lines up with the headers only while each
                    // subject's Degrees count equals its SecNames count.
                    int f=2;
                    for (int j = 0; j < Tr.Subjects.Count; j++)
                    {
                        // Without checkBox1 the cells hold formatted marks. With it they hold
                        // StringBuilder objects, whose text the transfer step later parses after
                        // the last ':'.
                        if (!checkBox1.Checked)
                        {
                            if (checkBox2.Checked)
                            {
                                for (int k = 0; k < Tr.Subjects[j].Degrees.Count; k++)
                                {
                                    // The "####.##" format prints a zero mark as an empty string.
                                    // The transfer step stores an empty cell as 0.
                                    grid1.Rows[col].Cells[j + f].Value = Tr.Subjects[j].Degrees[k].ToString("####.##");
                                    f++;
                                }
                            }
                            grid1.Rows[col].Cells[j + f].Value = Tr.Subjects[j].Degree.ToString("####.##");
                        }
                        else
                        {
                            if (checkBox2.Checked)
                            {
                                for (int k = 0; k < Tr.Subjects[j].Degrees.Count; k++)
                                {
                                    StringBuilder sx = new StringBuilder();
                                    for (int k2 = 0; k2 < Tr.Subjects[j].Exams.Count; k2++)
                                    {
                                        // Exams[k2].Degrees is indexed by the same section index k
                                        // as the subject's own Degrees.
                                        sx.AppendLine(Tr.Subjects[j].Exams[k2].Name + ":" + Tr.Subjects[j].Exams[k2].Degrees[k].ToString("####.##"));
                                    }
                                    if (App.Lang == 0)
                                        sx.AppendLine("الدرجة:" + Tr.Subjects[j].Degrees[k].ToString("####.##"));
                                    else
                                        sx.AppendLine("Degree:" + Tr.Subjects[j].Degrees[k].ToString("####.##"));
                                    // With details on, the cell holds a StringBuilder of
                                    // "exam:mark" lines followed by the section degree.
                                    grid1.Rows[col].Cells[j + f].Value = sx;
                                    f++;
                                }
                            }
                            StringBuilder sb = new StringBuilder();
                            for (int k = 0; k < Tr.Subjects[j].Exams.Count; k++)
                            {
                                sb.AppendLine(Tr.Subjects[j].Exams[k].Name + ":" + Tr.Subjects[j].Exams[k].Degree.ToString("####.##"));
                            }
                            if(App.Lang==0)
                                sb.AppendLine("الدرجة:" + Tr.Subjects[j].Degree.ToString("####.##"));
                            else
                                sb.AppendLine("Degree:" + Tr.Subjects[j].Degree.ToString("####.##"));
                            grid1.Rows[col].Cells[j + f].Value = sb;
                        }
                        // Each degree is rescaled from the subject scale to the term total. For
                        // example, subject maxima of 50+50 (maxd 100) with Tr.Max 200 double every
                        // mark, so marks of 40 and 35 give p = 150 and 75%.
                        p += Tr.Subjects[j].Degree*(Tr.Max/maxd);
                    }
                    // Total, Percent and Result always sit in the last three columns, whatever the
                    // number of subject and section columns.
                    grid1.Rows[col].Cells[grid1.ColumnCount - 3].Value =  p.ToString("####.##");
                    grid1.Rows[col].Cells[grid1.ColumnCount - 2].Value = ((p / Tr.Max) * 100).ToString("####.##");
                    // Pass is decided on the scaled total against the term minimum, not per
                    // subject.
                    if (p < Tr.Min)
                    {
                        if (App.Lang == 0)
                            grid1.Rows[col].Cells[grid1.ColumnCount - 1].Value = "راسب";
                        else
                            grid1.Rows[col].Cells[grid1.ColumnCount - 1].Value = "Failed";
                    }
                    else
                    {
                        if (App.Lang == 0)
                            grid1.Rows[col].Cells[grid1.ColumnCount - 1].Value = "ناجح";
                        else
                            grid1.Rows[col].Cells[grid1.ColumnCount - 1].Value = "Success";
                    }
                }
            }
        }

        /// <summary>
        /// Builds the whole-grade grid. It merges all terms of the grade into one column per
        /// distinct subject reference.
        /// </summary>
        private void GetAll()
        {
            string exam = "";
            if(Cexam.SelectedIndex!=-1)
                exam=DataBase.GetComboSelection(Cexam);
            int col;
            if (App.Lang == 0)
            {
                col = grid1.Columns.Add("", "رقم");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "إسم");
                grid1.Columns[col].Width = 160;
            }
            else
            {
                col = grid1.Columns.Add("", "Ref");
                grid1.Columns[col].Width = 60;
                col = grid1.Columns.Add("", "Name");
                grid1.Columns[col].Width = 160;
            }

            int wd = 80;
            if (checkBox1.Checked)
                wd = 120;
            Item sm=(Item)Semister.SelectedItem;
            // Without a grade, the method returns after adding Ref and Name and leaves an empty
            // two-column grid. A certificate whose Code is not "0" always ends here, since it
            // fills no grades.
            if (sm == null)
                return;
            // sm.Code is the certificate and sm.Ref is the grade serial, as set in
            // Certificates_SelectedIndexChanged.
            Semister se = new Semister(sm.Code,sm.Ref);
            // A grade with no terms also leaves only the Ref and Name columns and no rows.
            if (se.Terms.Count > 0)
            {
                double maxd = 0;
                double mind = 0;

                for (int i = 0; i < se.Terms.Count; i++)
                {
                    for (int j = 0; j < se.Terms[i].Subjects.Count; j++)
                    {
                        
                        // find becomes 1 once a column with the same subject reference exists. A
                        // subject taught in several terms therefore gets one column, headed with
                        // the name from its first occurrence.
                        int find = 0;
                        // Looks for an existing column with this subject reference. The search
                        // starts at 2 because only subject columns carry an Item Tag.
                        for (int k = 2; k < grid1.Columns.Count; k++)
                        {
                            Item x=(Item)grid1.Columns[k].Tag;
                            if (x.Ref == se.Terms[i].Subjects[j].Reference)
                            {
                                find = 1;
                                break;
                            }
                        }
                        if (find == 0)
                        {
                            // Unlike the per-term grid, the header carries no max-min range and no
                            // section columns are made. checkBox2 is not read here, and checkBox1
                            // only sets the width.
                            col = grid1.Columns.Add("", se.Terms[i].Subjects[j].Name);
                            Item z = new Item();
                            z.Ref = se.Terms[i].Subjects[j].Reference;
                            z.Code = se.Terms[i].Subjects[j].Max.ToString();
                            z.Serial = se.Terms[i].Subjects[j].Min.ToString();
                            z.Descx = se.Terms[i].Subjects[j].Name;
                            grid1.Columns[col].Tag = z;
                            grid1.Columns[col].Width = wd;
                        }
                        // maxd and mind add up every term occurrence, so a subject taught in two
                        // terms counts twice in the Total header.
                        maxd += se.Terms[i].Subjects[j].Max;
                        mind += se.Terms[i].Subjects[j].Min;
                    }
                }
                if (App.Lang == 0)
                {
                    col = grid1.Columns.Add("", "المجموع(" + maxd.ToString() + "-" + mind.ToString() + ")");
                    grid1.Columns[col].Width = 80;
                    col = grid1.Columns.Add("", "النسية");
                    grid1.Columns[col].Width = 80;
                    col = grid1.Columns.Add("", "النتيحة");
                    grid1.Columns[col].Width = 80;
                }
                else
                {
                    col = grid1.Columns.Add("", "Total(" + maxd.ToString() + "-" + mind.ToString() + ")");
                    grid1.Columns[col].Width = 80;
                    col = grid1.Columns.Add("", "%");
                    grid1.Columns[col].Width = 80;
                    col = grid1.Columns.Add("", "Result");
                    grid1.Columns[col].Width = 80;
                }

                string rm = "";
                int room;
                if (int.TryParse(Rooms.Text, out room))
                    rm = " and room=" + room.ToString();

                Item tm = (Item)Semister.SelectedItem;
                // Certificate and grade both come from the grade Item rather than from the
                // Certificates combo. The query has no order clause, so rows appear in whatever
                // order the database returns them.
                List<List<string>> stu = DataAccess.ExecQuary("select reference,description from assign where semister=" + tm.Ref + " and certificate=" + tm.Code + rm
                    , App.TransName);
                for (int id = 1; id < stu.Count; id++)
                {
                    double p = 0;
                    double tmx = 0;
                    double tmi = 0;

                    col = grid1.Rows.Add();
                    // checkBox3 switches the cells to a per-term breakdown, and the taller rows
                    // fit those lines.
                    if (checkBox3.Checked)
                        grid1.Rows[col].Height = 80;
                    grid1.Rows[col].Cells[0].Value = stu[id][0];
                    grid1.Rows[col].Cells[1].Value = stu[id][1];
                    // Every term must load this student's marks before any subject cell is
                    // computed.
                    for (int i = 0; i < se.Terms.Count; i++)
                    {
                        se.Terms[i].SetDegree(stu[id][0],exam);
                    }
                    // The last three columns are Total, Percent and Result, so they are excluded.
                    for (int j = 2; j < grid1.Columns.Count - 3; j++)
                    {
                        // For each student and column, mx, mi and p2 sum the subject's max, min
                        // and mark over the terms that contain it, and n counts those terms.
                        double mx = 0;
                        double mi = 0;
                        double p2 = 0;
                        int n = 0;
                        if (grid1.Columns[j].Tag != null)
                        {
                            Item x = (Item)grid1.Columns[j].Tag;
                            StringBuilder sb = new StringBuilder();
                            for (int i = 0; i < se.Terms.Count; i++)
                            {
                                for (int sm2 = 0; sm2 < se.Terms[i].Subjects.Count; sm2++)
                                {
                                    if (se.Terms[i].Subjects[sm2].Reference == x.Ref)
                                    {
                                        mx += se.Terms[i].Subjects[sm2].Max;
                                        mi += se.Terms[i].Subjects[sm2].Min;
                                        p2 += se.Terms[i].Subjects[sm2].Degree;
                                        n++;
                                        if(App.Lang==0)
                                            sb.AppendLine("فصل " + (i + 1).ToString() + " : " + se.Terms[i].Subjects[sm2].Degree.ToString("####.##"));
                                        else
                                            sb.AppendLine("Term " + (i + 1).ToString() + " : " + se.Terms[i].Subjects[sm2].Degree.ToString("####.##"));
                                        // Only the first match per term is used, so a subject
                                        // listed twice in one term contributes once.
                                        break;
                                    }
                                }
                            }
                            // The summed term marks are divided by the number of terms that
                            // contain the subject: the degree is their average.
                            if (App.Lang == 0)
                                sb.AppendLine("الدرجة  : " + (p2 / n).ToString("####.##"));
                            else
                                sb.AppendLine("Degree  : " + (p2 / n).ToString("####.##"));
                            if (checkBox3.Checked)
                                grid1.Rows[col].Cells[j].Value = sb;
                            else
                                grid1.Rows[col].Cells[j].Value = (p2 / n).ToString("####.##");
                            // Worked example: a subject in two terms with marks 40 and 50 and a
                            // max of 100 in each gives p2 90 and n 2. The cell shows 45, p gains
                            // 45 and tmx gains 200/2 = 100. A subject found in only one term adds
                            // its values unchanged.
                            p += p2/n;
                            tmx += mx / n;
                            tmi += mi / n;
                        }
                    }
                    grid1.Rows[col].Cells[grid1.ColumnCount - 3].Value = p.ToString("####.##");
                    // Percent is p over tmx, the sum of averaged maxima, not the summed maxd shown
                    // in the Total header. Continuing the example, a second subject in one term
                    // with 30 of 50 gives p 75 and tmx 150, so 50%.
                    grid1.Rows[col].Cells[grid1.ColumnCount - 2].Value = ((p / tmx) * 100).ToString("####.##");
                    // Pass compares the average-based total p with tmi, the sum of the averaged
                    // subject minima.
                    if (p < tmi)
                    {
                        if (App.Lang == 0)
                            grid1.Rows[col].Cells[grid1.ColumnCount - 1].Value = "راسب";
                        else
                            grid1.Rows[col].Cells[grid1.ColumnCount - 1].Value = "Failed";
                    }
                    else
                    {
                        if (App.Lang == 0)
                            grid1.Rows[col].Cells[grid1.ColumnCount - 1].Value = "ناجح";
                        else
                            grid1.Rows[col].Cells[grid1.ColumnCount - 1].Value = "Success";
                    }
                }
            }
        }

        /// <summary>
        /// Hands the grid, as currently filled, to App.ShowWord under a wait cursor.
        /// </summary>
        private void Word_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            App.ShowWord(grid1);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Hands grid1, as it stands after the last Go run, to App.ShowExcel under a wait cursor.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            App.ShowExcel(grid1);
            this.Cursor = Cursors.Default;
        }

        private void Print_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the rooms and terms of the chosen grade. Serial holds the grade's room count, and
        /// Rooms is filled with 1..count. An empty Serial gives no rooms.
        /// </summary>
        private void Semister_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists are emptied first, so terms and rooms of the previous grade never remain.
            Term.Items.Clear();
            Rooms.Items.Clear();
            if (Semister.SelectedItem != null)
            {
                Item sm = (Item)Semister.SelectedItem;
                int r = 0;
                // A non-empty Serial that is not an integer makes int.Parse throw. For Serial "3",
                // Rooms gets 1, 2 and 3.
                if(sm.Serial!="")
                    r = int.Parse(sm.Serial);
                for (int i = 1; i <= r;i++)
                    Rooms.Items.Add(i.ToString());

                // Terms are read from the App.TransName database, while certificates and grades
                // come from App.SchoolName.
                List<List<string>> data = DataAccess.ExecQuary(
                "select reference,description,typed from terms where certificate=" + sm.Code + " and semister=" + sm.Ref
                , App.TransName);

                for (int i = 1; i < data.Count; i++)
                {
                    Item x = new Item(sm.Ref, data[i][0], data[i][1]);
                    x.Type = data[i][2];
                    // Code carries the certificate so a Term built from this Item knows its
                    // certificate.
                    x.Code = sm.Code;
                    Term.Items.Add(x);
                }
            }
            // Selecting room 1 by default means the next Go run is filtered to room 1 unless
            // Rooms.Text is cleared or changed.
            if (Rooms.Items.Count > 0)
                Rooms.SelectedIndex = 0;
        }

        /// <summary>
        /// With a term selected, the grid is written as term results, with hours from termsd.
        /// Otherwise it is written as grade results with hours 0. A grade must be selected for
        /// either.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Without a grade nothing is written. This covers every certificate whose Code is not
            // "0", because those never fill the grade list.
            if (Semister.SelectedItem != null)
            {
                // The transfer reads the grid as the last Go run built it, but takes the term, or
                // its absence, from the combos as they are now.
                if (Term.SelectedItem != null)
                    TransferTerm();
                else
                    TransferSemister();
            }
            this.Cursor = Cursors.Default;
        }

        private void TransferSemister()
        {
            // sm supplies the certificate (Code) and grade (Ref) keys of every historyd row
            // written here.
            Item sm = (Item)Semister.SelectedItem;
            List<string> arr = new List<string>();
            // Each grid row is one student, and cell 0 holds the reference written as
            // historyd.student.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                for (int j = 2; j < grid1.Columns.Count - 3; j++)
                {
                    if (grid1.Columns[j].Tag != null)
                    {
                        // cm is the stored result: 1 when the mark is at least the subject minimum
                        // (Tag Serial), else 0. An empty or "0" cell always gives 0.
                        int cm = 0;
                        Item x = (Item)grid1.Columns[j].Tag;
                        // With the exams or terms shown the cell holds their lines; the degree
                        // follows the last ':'.
                        string v = grid1.Rows[i].Cells[j].Value.ToString();
                        // Example: a checkBox3 cell with lines "Term 1 : 40" and "Degree  : 45"
                        // yields "45". A plain cell "45" has no ':', so LastIndexOf returns -1 and
                        // the whole text is kept.
                        v = v.Substring(v.LastIndexOf(':') + 1).Trim();
                        if (v != "0" & v != "")
                        {
                            // Example: with Serial "50", v "45" leaves cm at 0 and v "50" sets it
                            // to 1.
                            if (double.Parse(v) >= double.Parse(x.Serial))
                                cm = 1;
                        }
                        // Each subject row for this student, certificate, grade and year is
                        // deleted before it is inserted, so repeating the transfer replaces
                        // earlier rows instead of duplicating them.
                        string q = "delete from historyd where student=" + grid1.Rows[i].Cells[0].Value.ToString() +
                       " and subject=" + x.Ref + " and certificate=" + sm.Code + " and semister=" + sm.Ref + " and yeard=" + Yeard.Text;
                        // The delete key has no term in it. A term transfer and a grade transfer
                        // for the same student, subject, grade and year therefore replace each
                        // other's row.
                        arr.Add(q);
                        // hours is written as 0 here. v goes in as a bare number, with empty
                        // becoming 0, and single quotes in the description are doubled for the SQL
                        // literal.
                        q = "insert into historyd(student,certificate,semister,subject,sdesc,hours,degree,maxd,mind,yeard,comment,result) values(" +
                            grid1.Rows[i].Cells[0].Value.ToString() + "," +
                            sm.Code + "," + sm.Ref + "," + x.Ref + ",'" + (x.Descx ?? "").Replace("'", "''") + "'," + "0" + "," +
                            (v == "" ? "0" : v) + "," + x.Code + "," +
                            x.Serial + "," + Yeard.Text + ",'',"+cm.ToString()+")";
                        arr.Add(q);
                    }
                    DataAccess.Exec(arr, App.SchoolName);
                }
            }
        }
        
        private void TransferTerm()
        {
            // tm is needed only for the termsd hours lookup. historyd rows are keyed the same way
            // as in TransferSemister.
            Item sm = (Item)Semister.SelectedItem;
            Item tm = (Item)Term.SelectedItem;
            List<string> arr = new List<string>();

            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                for (int j = 2; j < grid1.Columns.Count - 3; j++)
                {
                    if (grid1.Columns[j].Tag != null)
                    {
                        int cm = 0;
                        Item x = (Item)grid1.Columns[j].Tag;
                        // With the exams or terms shown the cell holds their lines; the degree
                        // follows the last ':'.
                        string v = grid1.Rows[i].Cells[j].Value.ToString();
                        v = v.Substring(v.LastIndexOf(':') + 1).Trim();
                        if (v != "0" & v != "")
                        {
                            if (double.Parse(v) >= double.Parse(x.Serial))
                                cm = 1;
                        }
                        // Credit hours come from the term's subject definition and are written
                        // into historyd.hours.
                        string hr = DataAccess.ExecVal("select hours from termsd where reference=" + tm.Ref + " and subject=" + x.Ref
                            , App.TransName);
                        string q = "delete from historyd where student=" + grid1.Rows[i].Cells[0].Value.ToString() +
                           " and subject=" + x.Ref + " and certificate=" + sm.Code + " and semister=" + sm.Ref + " and yeard=" + Yeard.Text;
                        arr.Add(q);
                        // Same row as in TransferSemister, except that hours carries hr, unquoted,
                        // from the termsd lookup for this term and subject.
                        q = "insert into historyd(student,certificate,semister,subject,sdesc,hours,degree,maxd,mind,yeard,comment,result) values(" +
                            grid1.Rows[i].Cells[0].Value.ToString() + "," +
                            sm.Code + "," + sm.Ref + "," + x.Ref + ",'" + (x.Descx ?? "").Replace("'", "''") + "'," + hr + "," +
                            (v == "" ? "0" : v) + "," + x.Code + "," +
                            x.Serial + "," + Yeard.Text + ",'',"+cm.ToString()+")";
                        arr.Add(q);
                    }
                    DataAccess.Exec(arr, App.SchoolName);
                }
            }
        }

        /// <summary>
        /// Resets the grade and term choices for the new certificate. For Code "0", grades come
        /// from semisters, with Serial set to the room count and Ref set to the grade serial.
        /// Otherwise terms are loaded directly for the certificate, and no grade list is filled.
        /// </summary>
        private void Certificates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Grade and term lists are emptied and their text reset, so nothing from the previous
            // certificate can stay selected.
            Semister.Items.Clear();
            Term.Items.Clear();
            Semister.Text = "";
            Term.Text = "";
            // x.Code is the certificates.typed value loaded in the constructor, and x.Ref is the
            // certificate reference.
            Item x=(Item)Certificates.SelectedItem;
            
            if(x.Code=="0")
            {
                // Grades come from App.SchoolName. y.Code keeps the certificate, which later feeds
                // the term and student queries and the historyd rows.
                List<List<string>> data = DataAccess.ExecQuary("select certificate,serial,description,rooms from semisters where certificate=" + x.Ref
                    , App.SchoolName);
                for (int i = 1; i < data.Count; i++)
                {
                    Item y = new Item();
                    y.Code = data[i][0];
                    y.Ref = data[i][1];
                    y.Descx = data[i][2];
                    y.Serial = data[i][3];
                    Semister.Items.Add(y);
                }
            }
            else
            {
                // Rooms is emptied because no grade will be chosen to refill it on this path.
                Rooms.Items.Clear();
                // Terms are filled by DataBase.FillCombo with the condition certificate = x.Code,
                // the typed value.
                DataBase.FillCombo(Term, "terms", App.TransName, " where certificate=" + x.Code);
                if (Rooms.Items.Count > 0)
                    Rooms.SelectedIndex = 0;
            }
        }
    }
}
