/*
 * Exam-degree entry form: the user picks a term, subject, section, exam and room through chained
 * combo boxes. Each change clears the lower levels and refills them with queries against the
 * App.TransName and App.SchoolName databases. Picking an exam or a room rebuilds a three-column
 * grid, and GetRec fills it with students and their stored degrees while showing the exam's
 * maximum and minimum in label6 and label7. label6.Tag carries that maximum, and gride checks each
 * edited degree against it. Save_Click replaces the stored degrees for the current selection with
 * the grid's contents, and Excel_Click hands the grid to App.ShowExcel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Globalization;
namespace DorsaLia
{

    public class examd : Form
    {
        private Label label1;
        private Label label2;
        /// <summary>
        /// Holds room numbers 1 to the selected term's Qty; its text filters students in GetRec and
        /// is part of the key that Save_Click deletes and inserts under.
        /// </summary>
        private ComboBox Rooms;
        private ComboBox Term;
        private DataGridView grid1;
        private Label label3;
        private ComboBox Subject;
        private Label label5;
        /// <summary>
        /// Each item keeps the exam code in Serial and the termexams serial in Ref; both go into
        /// every degrees query and insert.
        /// </summary>
        private ComboBox Exam;
        /// <summary>
        /// Shows the exam maximum; its Tag keeps the raw maximum text that gride parses, and a null
        /// Tag switches that check off.
        /// </summary>
        private Label label6;
        /// <summary>
        /// Shows the exam minimum for display only; nothing reads it back.
        /// </summary>
        private Label label7;
        /// <summary>
        /// Each item keeps the section serial in Serial; when an item is selected it adds a secd
        /// filter to queries and becomes the secd value on save.
        /// </summary>
        private ComboBox Sections;
        private Label label8;
        private Button Print;
        private Button Excel;
        private Button Save;
        private Panel Cap;
        private LinkLabel Cls;
        private Panel panel6;
        public Label Head;
        private Panel Capx;



        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer, then
        /// lets Form release the rest.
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
        /// Builds the controls: Capx groups the labels, buttons and Rooms, while the other combos
        /// and the grid are added straight to the form; Cap fills the whole client area and is
        /// added last, so it sits behind the rest in z-order.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Rooms = new System.Windows.Forms.ComboBox();
            this.Term = new System.Windows.Forms.ComboBox();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.Subject = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Exam = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Sections = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Capx = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(296, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 16);
            this.label1.TabIndex = 202;
            this.label1.Tag = "الغرفة";
            this.label1.Text = "Room";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(13, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 16);
            this.label2.TabIndex = 200;
            this.label2.Tag = "الفصل الدراسي";
            this.label2.Text = "Term";
            // 
            // Rooms
            // 
            this.Rooms.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Rooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rooms.FormattingEnabled = true;
            this.Rooms.Location = new System.Drawing.Point(355, 91);
            this.Rooms.Name = "Rooms";
            this.Rooms.Size = new System.Drawing.Size(45, 21);
            this.Rooms.TabIndex = 203;
            this.Rooms.SelectedIndexChanged += new System.EventHandler(this.Rooms_SelectedIndexChanged);
            // 
            // Term
            // 
            this.Term.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Term.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Term.FormattingEnabled = true;
            this.Term.Location = new System.Drawing.Point(160, 37);
            this.Term.Name = "Term";
            this.Term.Size = new System.Drawing.Size(266, 21);
            this.Term.TabIndex = 198;
            this.Term.SelectedIndexChanged += new System.EventHandler(this.Term_SelectedIndexChanged);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeight = 35;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(40, 143);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PowderBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.Height = 35;
            this.grid1.Size = new System.Drawing.Size(389, 279);
            this.grid1.TabIndex = 197;
            this.grid1.Tag = "111";
            this.grid1.Text = "dataGridView1";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(13, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 16);
            this.label3.TabIndex = 204;
            this.label3.Tag = "الإمتحان";
            this.label3.Text = "Exam";
            // 
            // Subject
            // 
            this.Subject.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Subject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Subject.FormattingEnabled = true;
            this.Subject.Location = new System.Drawing.Point(160, 64);
            this.Subject.Name = "Subject";
            this.Subject.Size = new System.Drawing.Size(157, 21);
            this.Subject.TabIndex = 205;
            this.Subject.SelectedIndexChanged += new System.EventHandler(this.Subject_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(13, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 16);
            this.label5.TabIndex = 206;
            this.label5.Tag = "المادة";
            this.label5.Text = "Subject";
            // 
            // Exam
            // 
            this.Exam.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Exam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Exam.FormattingEnabled = true;
            this.Exam.Location = new System.Drawing.Point(160, 117);
            this.Exam.Name = "Exam";
            this.Exam.Size = new System.Drawing.Size(157, 21);
            this.Exam.TabIndex = 207;
            this.Exam.SelectedIndexChanged += new System.EventHandler(this.Exam_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(299, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 20);
            this.label6.TabIndex = 212;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(299, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 20);
            this.label7.TabIndex = 213;
            // 
            // Sections
            // 
            this.Sections.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Sections.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sections.FormattingEnabled = true;
            this.Sections.Location = new System.Drawing.Point(160, 90);
            this.Sections.Name = "Sections";
            this.Sections.Size = new System.Drawing.Size(157, 21);
            this.Sections.TabIndex = 392;
            this.Sections.SelectedIndexChanged += new System.EventHandler(this.Sections_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(13, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 16);
            this.label8.TabIndex = 391;
            this.label8.Tag = "القسم";
            this.label8.Text = "Section";
            // 
            // Print
            // 
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(229, 401);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 395;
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
            this.Excel.Location = new System.Drawing.Point(318, 401);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 394;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "Excel";
            // 
            // Save
            // 
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(140, 401);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 393;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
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
            this.Cap.Size = new System.Drawing.Size(468, 513);
            this.Cap.TabIndex = 399;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(438, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(27, 24);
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
            this.Head.Location = new System.Drawing.Point(144, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(178, 20);
            this.Head.TabIndex = 252;
            this.Head.Tag = "تسجيل درجات";
            this.Head.Text = "Exams Degrees";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.Print);
            this.Capx.Controls.Add(this.label5);
            this.Capx.Controls.Add(this.Excel);
            this.Capx.Controls.Add(this.Save);
            this.Capx.Controls.Add(this.label2);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Controls.Add(this.label3);
            this.Capx.Controls.Add(this.label8);
            this.Capx.Controls.Add(this.label7);
            this.Capx.Controls.Add(this.label6);
            this.Capx.Controls.Add(this.Rooms);
            this.Capx.Location = new System.Drawing.Point(27, 27);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(415, 457);
            this.Capx.TabIndex = 397;
            // 
            // examd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(468, 513);
            this.Controls.Add(this.Sections);
            this.Controls.Add(this.Exam);
            this.Controls.Add(this.Subject);
            this.Controls.Add(this.Term);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "examd";
            this.Tag = "تسجيل درجات";
            this.Text = "Exams Degrees";
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Designer container released in Dispose; null when no components were registered.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Steps run after InitializeComponent because Rtl, LoadTheme and FillTerms need the
        /// controls to exist; Save is wired in the designer, Print and Excel here.
        /// </summary>
        public examd()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);

            Print.Click += new EventHandler(this.Print_Click);
            Excel.Click += new EventHandler(this.Excel_Click);
            App.LoadTheme(this);
            FillTerms();

            // Hooking CellEndEdit makes every finished cell edit pass through the maximum check in
            // gride.
            grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
        }

        /// <summary>
        /// Returns the trimmed input when it parses as an invariant-culture float, otherwise "0",
        /// so the result can be pasted into SQL as a number: " 12.5 " gives "12.5", "abc" or null
        /// gives "0", and "1e3" stays "1e3".
        /// </summary>
        private static string SqlNumber(string v)
        {
            double d;
            if (v != null && Double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return v.Trim();
            return "0";
        }

        /// <summary>
        /// Only column 2, the degree, is checked, and only while an exam maximum is loaded. The
        /// cell text is parsed with the current culture; with a maximum of "20", entering 25 shows
        /// a message and writes "20" back into the cell. A cell that does not parse is left as
        /// typed.
        /// </summary>
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 & label6.Tag != null)
            {
                if (grid1.CurrentCell.Value != null)
                {
                    double max;
                    double curr;

                    if (Double.TryParse(label6.Tag.ToString(), out max) && Double.TryParse(grid1.CurrentCell.Value.ToString(), out curr) && curr > max)
                    {
                        String s = "أكبر من الدرجة العظمي";
                        if (App.Lang == 1) s = "Bigger Than Maximum Score";
                        MessageBox.Show(s);
                        grid1.CurrentCell.Value = max.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Each row after the first becomes an Item: Ref=reference, Descx=description,
        /// Serial=semister, Type=certificate, Price=typed. Qty holds the room count read from
        /// semisters in the school database for that certificate and semister, which
        /// Term_SelectedIndexChanged later expands into the Rooms list.
        /// </summary>
        private void FillTerms()
        {

            List<List<String>> dt = DataAccess.ExecQuary("select reference,description,semister,certificate,typed from terms", App.TransName);
            for (int j = 1; j < dt.Count; j++)
            {
                Item item = new Item();
                item.Ref = dt[j][0];
                item.Descx = dt[j][1];
                item.Serial = dt[j][2];
                item.Type = dt[j][3];
                item.Price = dt[j][4];
                item.Qty = DataAccess.ExecVal("select rooms from semisters where certificate=" + dt[j][3] + " and reference=" + dt[j][2], App.SchoolName);

                this.Term.Items.Add(item);
            }
        }


        /// <summary>
        /// Replaces all columns with exactly three: reference, name and degree, 60/200/60 pixels
        /// wide. Arabic headers are used when App.Lang is 0, which is also when the constructor
        /// applies Rtl. Column 2 is the one gride validates.
        /// </summary>
        void ShapGrid()
        {

            grid1.Columns.Clear();
            int i;
            if (App.Lang == 0)
            {
                i = grid1.Columns.Add("", "رقم"); grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "إسم"); grid1.Columns[i].Width = 200;
                i = grid1.Columns.Add("", "الدرجة"); grid1.Columns[i].Width = 60;
            }
            else
            {
                i = grid1.Columns.Add("", "Ref"); grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "Name"); grid1.Columns[i].Width = 200;
                i = grid1.Columns.Add("", "Degree"); grid1.Columns[i].Width = 60;
            }


        }
        private void Word_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            App.ShowWord(grid1);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the wait cursor while App.ShowExcel works on the grid, then restores the default
        /// cursor.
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
        /// Clears every dependent list and the grid first, so a change of term never leaves
        /// subjects, exams or rows from the previous term.
        /// </summary>
        private void Term_SelectedIndexChanged(object sender, EventArgs e)
        {


            grid1.Rows.Clear();
            Subject.Items.Clear();
            Exam.Items.Clear();
            Rooms.Items.Clear();

            if (Term.SelectedItem != null)
            {
                Subject.Items.Clear();
                Item itt = (Item)Term.SelectedItem;

                Rooms.Items.Clear();
                // Qty must be integer text; for example "3" yields rooms "1", "2" and "3", and "0"
                // leaves the list empty.
                for (int k = 1; k <= Int32.Parse(itt.Qty); k++)
                {
                    Rooms.Items.Add(k.ToString());
                }

                // Subjects are matched on the term reference and its typed value (Price); each
                // name is then looked up separately in the school database.
                List<List<String>> dt = DataAccess.ExecQuary("select subject from termsd where reference=" + itt.Ref + " and typed=" + itt.Price, App.TransName);


                for (int i = 1; i < dt.Count; i++)
                {

                    Item item = new Item(dt[i][0], dt[i][0], DataAccess.ExecVal("select description from subjects where reference=" + dt[i][0], App.SchoolName));

                    this.Subject.Items.Add(item);
                }

            }
        }

        /// <summary>
        /// Resets exams, the max/min labels and label6.Tag so that gride stops checking against a
        /// previous exam.
        /// </summary>
        private void Subject_SelectedIndexChanged(object sender, EventArgs e)
        {


            grid1.Rows.Clear();
            Exam.Text = "";
            
            Sections.Text = "";
            Exam.Items.Clear();
            label6.Text = "";
            label7.Text = "";
            label6.Tag = null;
            if (Term.SelectedItem != null & Subject.SelectedItem != null)
            {
                Exam.Items.Clear();
                Sections.Items.Clear();
                Item itt = (Item)Term.SelectedItem;

                List<List<String>> dt = DataAccess.ExecQuary("select description,serial from subjectsd where reference=" + DataBase.GetComboSelection(Subject), App.SchoolName);


                for (int i = 1; i < dt.Count; i++)
                {

                    Item item = new Item();
                    item.Serial = dt[i][1];
                    item.Descx = dt[i][0];

                    Sections.Items.Add(item);
                }

                // Selecting index 0 raises Sections_SelectedIndexChanged, which also fills Exam;
                // the Clear before the refill below keeps exams from being listed twice.
                if (Sections.Items.Count > 0) Sections.SelectedIndex = 0;

                if (Sections.SelectedIndex != -1)
                {
                    Exam.Items.Clear();
                    dt = DataAccess.ExecQuary("select exam,serial from termexams where reference=" + itt.Ref + " and certificate=" + itt.Type + " and semister=" + itt.Serial + " and subject=" + DataBase.GetComboSelection(Subject) + " and secd=" + DataBase.GetComboSelection(Sections), App.TransName);


                    for (int i = 1; i < dt.Count; i++)
                    {

                        Item item = new Item();

                        item.Serial = dt[i][0];
                        item.Ref = dt[i][1];
                        item.Descx = DataAccess.ExecVal("select description from exams where reference=" + dt[i][0], App.SchoolName);

                        this.Exam.Items.Add(item);

                    }
                }
                else
                {

                    // Taken when the subject has no sections: exams are listed without a secd
                    // filter.
                    dt = DataAccess.ExecQuary("select exam,serial from termexams where reference=" + itt.Ref + " and certificate=" + itt.Type + " and semister=" + itt.Serial + " and subject=" + DataBase.GetComboSelection(Subject), App.TransName);


                    for (int i = 1; i < dt.Count; i++)
                    {

                        Item item = new Item();

                        item.Serial = dt[i][0];
                        item.Ref = dt[i][1];
                        item.Descx = DataAccess.ExecVal("select description from exams where reference=" + dt[i][0], App.SchoolName);

                        this.Exam.Items.Add(item);

                    }

                }
            }
        }
        /// <summary>
        /// Rebuilds the columns before loading, because GetRec writes into cells 0 to 2 of each new
        /// row.
        /// </summary>
        private void Exam_SelectedIndexChanged(object sender, EventArgs e)
        {

            ShapGrid();
            GetRec();


        }
        /// <summary>
        /// Requires a selected exam and term, otherwise it returns after clearing the labels. An
        /// empty room becomes "1" so the room filter always has a value. The section filter pQ is
        /// added only when a section is selected, and applies to both the max/min lookup and each
        /// degree lookup.
        /// </summary>
        void GetRec()
        {
            label6.Text = "";
            label7.Text = "";
            label6.Tag = null;

            if (Rooms.Text == "") Rooms.Text = "1";
            int ind;

            Item item = (Item)Exam.SelectedItem;
            Item itt = (Item)Term.SelectedItem;
            if (item == null || itt == null) return;
            String pQ = "";
            if (Sections.SelectedItem != null)
            {

                pQ = " and secd=" + DataBase.GetComboSelection(Sections);
            }
            List<List<String>> dt =
                DataAccess.ExecQuary("select maxd,mind from termexams "
                + "where reference=" + itt.Ref
                + " and certificate=" + itt.Type
                + " and semister=" + itt.Serial
                + " and exam=" + item.Serial
                + " and serial=" + item.Ref
                + " and subject=" + DataBase.GetComboSelection(Subject) + pQ, App.TransName);

            // Only the first data row is used; if no termexams row matches, the labels stay blank
            // and label6.Tag stays null, so edits go unchecked.
            if (dt.Count > 1)
            {
                if (App.Lang == 0)
                {
                    label6.Tag = (dt[1][0]).ToString();
                    label6.Text = "عظمي : " + dt[1][0];
                    label7.Text = "صغري : " + dt[1][1];
                }
                else
                {
                    label6.Tag = (dt[1][0]).ToString();
                    label6.Text = "Max : " + dt[1][0];
                    label7.Text = "Min : " + dt[1][1];
                }
            }

            grid1.Rows.Clear();
            // A Price of "0" takes students from assign by semister and room; any other value
            // takes students enrolled in the subject from subjadd and looks each name up in the
            // student table.
            if (itt.Price == "0")
            {
                List<List<String>> Stu = DataAccess.ExecQuary("select reference,description from assign where semister=" + itt.Serial + " and room=" + SqlNumber(Rooms.Text), App.TransName);

                for (int i = 1; i < Stu.Count; i++)
                {
                    ind = grid1.Rows.Add();
                    grid1.Rows[ind].Cells[0].Value = Stu[i][0];
                    grid1.Rows[ind].Cells[1].Value = Stu[i][1];
                    // ShapGrid always leaves three columns, so the single degree cell is filled
                    // here. The other branch reads a section code from the Tag of each extra
                    // column.
                    if (grid1.Columns.Count == 3)
                    {
                        DataGridViewCell c = grid1.Rows[ind].Cells[2];
                        c.Value = DataAccess.ExecVal("select degree from degrees where student=" + Stu[i][0] + " and exam=" + item.Serial + " and serial=" + item.Ref + " and term=" + itt.Ref + " and certificate=" + itt.Type + " and semister=" + itt.Serial + " and subject=" + DataBase.GetComboSelection(Subject) + pQ, App.TransName);
                    }
                    else
                    {
                        for (int j = 2; j < grid1.Columns.Count; j++)
                        {
                            DataGridViewCell c = grid1.Rows[ind].Cells[j];
                            c.Value = DataAccess.ExecVal("select degree from degrees where student=" + Stu[i][0] + " and exam=" + item.Serial + " and serial=" + item.Ref + " and term=" + itt.Ref + " and certificate=" + itt.Type + " and semister=" + itt.Serial + " and subject=" + DataBase.GetComboSelection(Subject) + " and secd=" + grid1.Columns[j].Tag.ToString(), App.TransName);
                        }
                    }
                }
            }
            else
            {
                List<List<String>> Stu =
                    DataAccess.ExecQuary
                    (
                    "select student from subjadd where "
                    + "term=" + itt.Ref + " and subject=" + DataBase.GetComboSelection(Subject), App.TransName
                );

                for (int i = 1; i < Stu.Count; i++)
                {
                    ind = grid1.Rows.Add();
                    grid1.Rows[ind].Cells[0].Value = Stu[i][0];
                    grid1.Rows[ind].Cells[1].Value = DataAccess.ExecVal("select description from student where reference=" + Stu[i][0], App.SchoolName);
                    DataGridViewCell c = grid1.Rows[ind].Cells[2];
                    c.Value = DataAccess.ExecVal("select degree from degrees where student=" + Stu[i][0] + " and exam=" + item.Serial + " and serial=" + item.Ref + " and term=" + itt.Ref + " and certificate=" + itt.Type + " and semister=" + itt.Serial + " and subject=" + DataBase.GetComboSelection(Subject) + pQ, App.TransName);
                }

            }


        }
        /// <summary>
        /// Refills exams for the selected section; it does nothing beyond clearing Exam when no
        /// section or term is selected.
        /// </summary>
        private void Sections_SelectedIndexChanged(object sender, EventArgs e)
        {
            Exam.Items.Clear();
            Item itt = (Item)Term.SelectedItem;
            if (Sections.SelectedIndex != -1 && itt != null)
            {
                List<List<String>> dt = DataAccess.ExecQuary("select exam,serial from termexams "
                    + "where reference=" + itt.Ref
                    + " and certificate=" + itt.Type + " and semister=" + itt.Serial
                    + " and subject=" + DataBase.GetComboSelection(Subject)
                    + " and secd=" + DataBase.GetComboSelection(Sections), App.TransName);


                for (int i = 1; i < dt.Count; i++)
                {

                    Item item = new Item();

                    item.Serial = dt[i][0];
                    item.Ref = dt[i][1];
                    item.Descx = DataAccess.ExecVal("select description from exams where reference=" + dt[i][0], App.SchoolName);

                    this.Exam.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Needs a term and an exam, or it returns at once. The exam date comes from termexams,
        /// falling back to today in App.DateFormat, and single quotes are doubled so it fits a
        /// quoted SQL literal. A missing section becomes secd 0. The delete removes every stored
        /// degree for this term, certificate, semister, room, exam, serial, subject and secd; the
        /// inserts then re-add one row per student. Saving room 2 therefore replaces only room 2's
        /// degrees.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Item itt = (Item)Term.SelectedItem;
            Item ite = (Item)Exam.SelectedItem;
            if (itt == null || ite == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }



            string dt = DataAccess.ExecVal("select exdate from termexams "
                + "where reference=" + itt.Ref
                + " and typed=" + itt.Price
                + " and exam=" + ite.Serial, App.TransName);
            if (dt == "") dt = DateTime.Now.ToString(App.DateFormat);
            dt = dt.Replace("'", "''");
            String sub = DataBase.GetComboSelection(Subject);
            String sub2 = "0";
            if (Sections.SelectedIndex != -1) sub2 = DataBase.GetComboSelection(Sections);
            String rm = SqlNumber(Rooms.Text);
            List<String> sq = new List<String>();
            sq.Add("delete from Degrees where certificate=" + itt.Type + " and semister="
                + itt.Serial + " and term=" + itt.Ref + " and room=" + rm + " and exam=" + ite.Serial + " and serial="
                + ite.Ref + " and subject=" + sub + " and secd=" + sub2);
            // The grid does not allow user-added rows, so Rows.Count counts only loaded students.
            // Empty or null degree cells are written back as "0" in the grid itself before
            // insertion.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Columns.Count == 3)
                {
                    if (grid1.Rows[i].Cells[2].Value == null) grid1.Rows[i].Cells[2].Value = "0";
                    if (grid1.Rows[i].Cells[2].Value.ToString() == "") grid1.Rows[i].Cells[2].Value = "0";
                    sq.Add("insert into degrees(edate,term,typed,certificate,semister,room,exam,subject,secd,serial,student,degree) values('" + dt + "'," + itt.Ref + "," + itt.Price + "," + itt.Type + "," + itt.Serial + "," + rm + "," + ite.Serial + "," + sub + "," + sub2 + "," + ite.Ref + "," + SqlNumber(Convert.ToString(grid1.Rows[i].Cells[0].Value)) + "," + SqlNumber(grid1.Rows[i].Cells[2].Value.ToString()) + ")");
                }
                else
                {
                    for (int j = 2; j < grid1.Columns.Count; j++)
                    {
                        if (grid1.Rows[i].Cells[j].Value == null) grid1.Rows[i].Cells[j].Value = "0";
                        if (grid1.Rows[i].Cells[j].Value.ToString() == "") grid1.Rows[i].Cells[j].Value = "0";
                        sq.Add("insert into degrees(edate,term,typed,certificate,semister,room,exam,serial,subject,student,degree,secd) values('" + dt + "'," + itt.Ref + "," + itt.Pprice + "," + itt.Type + "," + itt.Serial + "," + rm + "," + ite.Serial + "," +  ite.Ref + "," + sub + "," + SqlNumber(Convert.ToString(grid1.Rows[i].Cells[0].Value)) + "," + SqlNumber(grid1.Rows[i].Cells[j].Value.ToString()) + "," + grid1.Columns[j].Tag.ToString() + ")");

                    }
                }
            }
            // The delete comes first in the list, so the inserts that follow do not duplicate
            // earlier saves of the same selection.
            DataAccess.Exec(sq, App.TransName);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Changing the room reloads the students for that room with the currently selected exam.
        /// </summary>
        private void Rooms_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShapGrid();
            GetRec();
        }
    }
}
