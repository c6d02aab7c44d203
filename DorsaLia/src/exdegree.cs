/*
 * A borderless form that shows the exam results of a Term one subject at a time, with Next and
 * Prev buttons that step through the subjects. The constructor builds the controls, applies
 * language and theme, creates the six grid columns and then fills the grid for the first subject.
 * Col is the shared index of the subject on show: the buttons change it, wrapping at either end,
 * and call GetRec, which rebuilds the grid and the two total labels from Tr. GetRec needs
 * Tr.Subjects to have at least one subject.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using thrd = System.Threading;
using Drw = System.Drawing;
using Mh = System.Math;
using Printing = System.Drawing.Printing;
using System.Globalization;
using System.Management;

namespace DorsaLia
{
    public class exdegree : System.Windows.Forms.Form
    {
        #region Designer code

        public System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Button Prev;
        private System.Windows.Forms.Button Next;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Percent;
        private System.Windows.Forms.Label Degree;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Label Head;
        public System.Windows.Forms.Label label12;
        public Term Tr;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            grid1 = new DataGridView();
            Prev = new Button();
            Next = new Button();
            label1 = new Label();
            label4 = new Label();
            Percent = new Label();
            Degree = new Label();
            Cap = new Panel();
            label12 = new Label();
            Cls = new LinkLabel();
            panel6 = new Panel();
            Head = new Label();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            // 
            // grid1
            // 
            grid1.AllowUserToAddRows = false;
            grid1.BackgroundColor = Color.Lavender;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.LightSteelBlue;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle1.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grid1.ColumnHeadersHeight = 35;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.Lavender;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = dataGridViewCellStyle2;
            grid1.EnableHeadersVisualStyles = false;
            grid1.Location = new Point(30, 59);
            grid1.Name = "grid1";
            grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.PowderBlue;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            grid1.RowHeadersVisible = false;
            grid1.RowTemplate.Height = 35;
            grid1.Size = new Size(438, 370);
            grid1.TabIndex = 204;
            grid1.Tag = "111";
            grid1.Text = "dataGridView1";
            // 
            // Prev
            // 
            Prev.BackColor = Color.Lavender;
            Prev.BackgroundImageLayout = ImageLayout.Stretch;
            Prev.FlatAppearance.BorderColor = Color.Green;
            Prev.FlatStyle = FlatStyle.Flat;
            Prev.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Prev.ForeColor = Color.Black;
            Prev.Location = new Point(396, 435);
            Prev.Name = "Prev";
            Prev.Size = new Size(37, 27);
            Prev.TabIndex = 363;
            Prev.Text = "<";
            Prev.UseVisualStyleBackColor = false;
            Prev.Click += new EventHandler(Prev_Click);
            // 
            // Next
            // 
            Next.BackColor = Color.Lavender;
            Next.BackgroundImageLayout = ImageLayout.Stretch;
            Next.FlatAppearance.BorderColor = Color.Green;
            Next.FlatStyle = FlatStyle.Flat;
            Next.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Next.ForeColor = Color.Black;
            Next.Location = new Point(431, 435);
            Next.Name = "Next";
            Next.Size = new Size(37, 27);
            Next.TabIndex = 362;
            Next.Text = ">";
            Next.UseVisualStyleBackColor = false;
            Next.Click += new EventHandler(Next_Click);
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.FlatStyle = FlatStyle.Flat;
            label1.Font = new Font("Simplified Arabic", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            label1.ForeColor = Color.White;
            label1.ImageAlign = ContentAlignment.MiddleRight;
            label1.Location = new Point(33, 439);
            label1.Name = "label1";
            label1.Size = new Size(83, 20);
            label1.TabIndex = 387;
            label1.Tag = "الدرجة";
            label1.Text = "Degree";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.FlatStyle = FlatStyle.Flat;
            label4.Font = new Font("Simplified Arabic", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            label4.ForeColor = Color.White;
            label4.ImageAlign = ContentAlignment.MiddleRight;
            label4.Location = new Point(209, 439);
            label4.Name = "label4";
            label4.Size = new Size(81, 20);
            label4.TabIndex = 388;
            label4.Tag = "النسبة";
            label4.Text = "Percent";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Percent
            // 
            Percent.BackColor = Color.White;
            Percent.BorderStyle = BorderStyle.FixedSingle;
            Percent.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Percent.ForeColor = Color.Black;
            Percent.Location = new Point(296, 439);
            Percent.Name = "Percent";
            Percent.Size = new Size(77, 23);
            Percent.TabIndex = 389;
            Percent.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Degree
            // 
            Degree.BackColor = Color.White;
            Degree.BorderStyle = BorderStyle.FixedSingle;
            Degree.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Degree.ForeColor = Color.Black;
            Degree.Location = new Point(122, 439);
            Degree.Name = "Degree";
            Degree.Size = new Size(77, 23);
            Degree.TabIndex = 390;
            Degree.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            Cap.BackColor = Color.Transparent;
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(label12);
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(panel6);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(label4);
            Cap.Controls.Add(label1);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(499, 490);
            Cap.TabIndex = 401;
            // 
            // label12
            // 
            label12.BackColor = Color.Transparent;
            label12.FlatStyle = FlatStyle.Flat;
            label12.Font = new Font("Simplified Arabic", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            label12.ForeColor = Color.White;
            label12.ImageAlign = ContentAlignment.MiddleRight;
            label12.Location = new Point(33, 30);
            label12.Name = "label12";
            label12.Size = new Size(432, 26);
            label12.TabIndex = 403;
            label12.Tag = "";
            label12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(469, 3);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.TabIndex = 285;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            panel6.BackgroundImageLayout = ImageLayout.Stretch;
            panel6.Location = new Point(954, 5);
            panel6.Name = "panel6";
            panel6.Size = new Size(32, 24);
            panel6.TabIndex = 13;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.FlatStyle = FlatStyle.Flat;
            Head.Font = new Font("Simplified Arabic", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            Head.ForeColor = Color.White;
            Head.ImageAlign = ContentAlignment.MiddleRight;
            Head.Location = new Point(154, 2);
            Head.Name = "Head";
            Head.Size = new Size(194, 20);
            Head.TabIndex = 252;
            Head.Tag = "درجات الإختبارات";
            Head.Text = "Exams Degrees";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // exdegree
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(499, 490);
            Controls.Add(Degree);
            Controls.Add(Percent);
            Controls.Add(Prev);
            Controls.Add(Next);
            Controls.Add(grid1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "exdegree";
            Text = "exdegree";
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Designer code

        /// <summary>
        /// Index into Tr.Subjects of the subject on show; it starts at 0, so the form opens on the
        /// first subject.
        /// </summary>
        private int Col = 0;

        public exdegree(Term tr)
        {
            InitializeComponent();
            // Lang 0 also makes ShapGrid choose the Arabic column headers.
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            Tr = tr;
            // ShapGrid has to run before GetRec, because GetRec writes cells 0 to 5 of every new
            // row, and those cells exist only once the six columns are added.
            ShapGrid();
            GetRec();
        }

        /// <summary>
        /// Both branches add the same six columns in the same order and widths (120 for the exam
        /// name, then five of 60), so GetRec's cell indexes hold in either language.
        /// </summary>
        void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = grid1.Columns.Add("", "الإمتحان");
                grid1.Columns[i].Width = 120;
                i = grid1.Columns.Add("", "العظمي");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "الصغري");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "الدرجة");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "النسبة");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "الصافي");
                grid1.Columns[i].Width = 60;

            }
            else 
            {
                i = grid1.Columns.Add("", "Exam");
                grid1.Columns[i].Width = 120;
                i = grid1.Columns.Add("", "Max");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "Min");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "Degree");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "Percent");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "Net");
                grid1.Columns[i].Width = 60;

            }
        }
        /// <summary>
        /// Clears the grid, adds one row per exam of the current subject and adds up the raw exam
        /// degrees in D; it throws if Col is outside Tr.Subjects.
        /// </summary>
        void GetRec()
        {
            this.Cursor = Cursors.WaitCursor;
            label12.Text = Tr.Subjects[Col].Name;
            grid1.Rows.Clear();
			double D = 0;
            for (int i = 0; i < Tr.Subjects[Col].Exams.Count; i++)
            {
                int rw = grid1.Rows.Add();
                grid1.Rows[rw].Cells[0].Value = Tr.Subjects[Col].Exams[i].Name;
                grid1.Rows[rw].Cells[1].Value = Tr.Subjects[Col].Exams[i].Max.ToString();
                grid1.Rows[rw].Cells[2].Value = Tr.Subjects[Col].Exams[i].Min.ToString();
                grid1.Rows[rw].Cells[3].Value = Tr.Subjects[Col].Exams[i].Degree.ToString();
                // The "####.##" format has no zero placeholders, so 0 shows as an empty cell, 0.5
                // as ".5" and 3.456 as "3.46".
                grid1.Rows[rw].Cells[4].Value = Tr.Subjects[Col].Exams[i].Per.ToString("####.##");
                // The net value is the degree times the exam's Per, for example a degree of 8 and
                // a Per of 0.5 give "4".
                grid1.Rows[rw].Cells[5].Value = (Tr.Subjects[Col].Exams[i].Degree * Tr.Subjects[Col].Exams[i].Per).ToString("####.##");
				D += Tr.Subjects[Col].Exams[i].Degree;
            }
			// Shows the sum of the exam degrees, while the percentage below uses the subject's own
			// Degree and Max instead.
			Degree.Text           = D.ToString();
			// For example, a subject Degree of 45 out of a Max of 60 gives "75".
			Percent.Text          = (Tr.Subjects[Col].Degree / Tr.Subjects[Col].Max * 100).ToString("####.##");
            this.Cursor           = Cursors.Default;
		}
        /// <summary>
        /// Wraps around, so with three subjects Col goes 0, 1, 2 and then back to 0.
        /// </summary>
        private void Next_Click(object sender, EventArgs e)
        {
            if (Col < Tr.Subjects.Count - 1)
                Col++;
            else
                Col = 0;
            GetRec();
        }

        /// <summary>
        /// Going back from the first subject jumps to the last one, at index Count - 1.
        /// </summary>
        private void Prev_Click(object sender, EventArgs e)
        {
            if (Col > 0)
                Col--;
            else
                Col = Tr.Subjects.Count - 1;
            GetRec();
        }
    }
}
