/*
 * A borderless form for viewing and editing one student's subject records from the historyd table,
 * filtered by certificate and, when one is chosen, by semester. Choosing a student, a certificate
 * or a semester each ends in GetRec, which clears the grid and refills it from the database.
 * Save_Click deletes the matching rows and inserts the grid contents again. The Student text box,
 * the Certificate combo and the seven grid columns are the shared state that both directions
 * depend on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;


namespace DorsaLia
{
    public class history : Form
    {
        private Button Save;
        private Label label3;
        private DataGridView grid1;
        private Label label1;
        private ComboBox Certificate;
        private Button Browse;
        private TextBox Desc;
        public TextBox Student;
        private Label label5;
        /// <summary>
        /// Read once when the form is built; all queries here use it, although the two picker
        /// dialogs are opened with App.SchoolName directly.
        /// </summary>
        private string DbName = App.SchoolName;
        private ComboBox Semister;
        public Label Head;
        private Panel Cap;
        private LinkLabel Cls;
        private Panel panel6;
        private IContainer components = null;

        /// <summary>
        /// The steps run in order: controls are created before the certificate list fills, and the
        /// grid gets its columns before the double-click handler can add rows to it.
        /// </summary>
        public history()
        {
            this.InitializeComponent();
            App.FillCombo(this.Certificate, "certificates", this.DbName);
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);

            this.ShapGrid();
            this.grid1.DoubleClick += new EventHandler(this.gridclick);
        }

        /// <summary>
        /// Guards the student reference before it is pasted into SQL. With Integer styles and the
        /// invariant culture, "42" and " -7 " pass, while "", "4a" and "4.0" fail.
        /// </summary>
        private static bool IsNumber(string text)
        {
            long value;
            return long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Float allows a sign, a decimal point and an exponent but no thousands separator, so
        /// "3.5" is returned as it is, while "3,5" or "abc" becomes "0".
        /// </summary>
        private static string SqlNumber(string text)
        {
            double value;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return text;
            return "0";
        }

        /// <summary>
        /// Doubles each single quote for a quoted SQL literal, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string text)
        {
            return text.Replace("'", "''");
        }

        /// <summary>
        /// Only a double-click in the subject column opens the subject picker. Each chosen subject
        /// is appended as a new row with just its description in column 0.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (this.grid1.CurrentCell.ColumnIndex == 0)
            {
                App.Choices = new List<Item>();
                dbro dbro = new dbro("subjects", App.SchoolName);
                dbro.ShowDialog();
                // App.Choices is reset before the dialog, as in Browse_Click.
                for (int index = 0; index < App.Choices.Count; ++index)
                {
                    int row = this.grid1.Rows.Add();
                    this.grid1.Rows[row].Cells[0].Value = App.Choices[index].Descx;
                }
            }
        }

        /// <summary>
        /// Builds the seven columns in the fixed order that GetRec and Save_Click index by position
        /// (0 subject through 6 comment); reordering them here breaks both. Only the headers change
        /// with App.Lang.
        /// </summary>
        public void ShapGrid()
        {
            int col = 0;
            DataGridViewButtonColumn buttonColumn = new DataGridViewButtonColumn();
            buttonColumn.FlatStyle = FlatStyle.Flat;
            DataGridViewComboBoxColumn comboBoxColumn = new DataGridViewComboBoxColumn();
            comboBoxColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            DataBase.FillCombo(comboBoxColumn, "subjects", "data");
            if (App.Lang == 0)
            {
                col = this.grid1.Columns.Add("", "إسم المادة");
                this.grid1.Columns[col].Width = 120;
                col = this.grid1.Columns.Add("", "ساعات");
                this.grid1.Columns[col].Width = 50;
                col = this.grid1.Columns.Add("", "درجة");
                this.grid1.Columns[col].Width = 60;
                col = this.grid1.Columns.Add("", "عظمي");
                this.grid1.Columns[col].Width = 60;
                col = this.grid1.Columns.Add("", "صغري");
                this.grid1.Columns[col].Width = 60;
                col = this.grid1.Columns.Add("", "السنة");
                this.grid1.Columns[col].Width = 60;
                col = this.grid1.Columns.Add("", "ملاحظات");
                this.grid1.Columns[col].Width = 190;
            }
            else
            {
                col = this.grid1.Columns.Add("Subject Name", "Subject Name");
                this.grid1.Columns[col].Width = 120;
                col = this.grid1.Columns.Add("Hours", "Hours");
                this.grid1.Columns[col].Width = 50;
                col = this.grid1.Columns.Add("Price", "Degree");
                this.grid1.Columns[col].Width = 60;
                col = this.grid1.Columns.Add("Total", "Max.");
                this.grid1.Columns[col].Width = 60;
                col = this.grid1.Columns.Add("Total", "Min.");
                this.grid1.Columns[col].Width = 60;
                col = this.grid1.Columns.Add("Total", "Year");
                this.grid1.Columns[col].Width = 60;
                col = this.grid1.Columns.Add("Total", "Comment");
                this.grid1.Columns[col].Width = 190;
            }
        }

        /// <summary>
        /// The grid is cleared before the checks, so an empty, non-numeric or certificate-less
        /// selection leaves it empty. The semester condition is added only when a semester is
        /// selected. The loop starts at index 1, so the first list returned by ExecQuary is not
        /// shown.
        /// </summary>
        public void GetRec()
        {
            this.grid1.Rows.Clear();
            if (!(this.Student.Text != "") || this.Certificate.SelectedIndex == -1 || !IsNumber(this.Student.Text))
                return;
            string semesterFilter = "";
            if (this.Semister.SelectedIndex != -1)
                semesterFilter = " and semister=" + DataBase.GetComboSelection(this.Semister);
            List<List<string>> data = DataAccess.ExecQuary("select sdesc,hours,degree,maxd,mind,yeard,comment from historyd where student=" + this.Student.Text + " and certificate=" + DataBase.GetComboSelection(this.Certificate) + semesterFilter, this.DbName);
            for (int i = 1; i < data.Count; ++i)
            {
                int row = this.grid1.Rows.Add();
                this.grid1.Rows[row].Cells[0].Value = data[i][0];
                this.grid1.Rows[row].Cells[1].Value = data[i][1];
                this.grid1.Rows[row].Cells[2].Value = data[i][2];
                this.grid1.Rows[row].Cells[3].Value = data[i][3];
                this.grid1.Rows[row].Cells[4].Value = data[i][4];
                this.grid1.Rows[row].Cells[5].Value = data[i][5];
                this.grid1.Rows[row].Cells[6].Value = data[i][6];
            }
        }

        /// <summary>
        /// Refills the semesters for the new certificate and hides the combo when that certificate
        /// has none, then reloads the grid.
        /// </summary>
        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            App.FillCombo(this.Semister, "semisters", this.DbName, " where certificate=" + DataBase.GetComboSelection(this.Certificate));
            if (this.Semister.Items.Count == 0)
                this.Semister.Visible = false;
            else
                this.Semister.Visible = true;
            this.GetRec();
        }

        /// <summary>
        /// Desc is cleared first so a stale name never stays beside a new reference. The name
        /// lookup runs only for numeric text, but GetRec runs for any non-empty text and does its
        /// own checks.
        /// </summary>
        private void Student_TextChanged(object sender, EventArgs e)
        {
            this.Desc.Text = "";
            if (!(this.Student.Text != ""))
                return;
            if (IsNumber(this.Student.Text))
                this.Desc.Text = DataAccess.ExecVal("select description from student where reference=" + this.Student.Text, this.DbName);
            this.GetRec();
        }

        /// <summary>
        /// Setting Student.Text raises Student_TextChanged, which fills Desc and reloads the grid,
        /// so nothing else is needed here. Only the first choice is used.
        /// </summary>
        private void Browse_Click(object sender, EventArgs e)
        {
            App.Choices = new List<Item>();
            dbro dbro = new dbro("student", App.SchoolName);
            dbro.ShowDialog();
            if (App.Choices.Count <= 0)
                return;
            this.Student.Text = App.Choices[0].Ref;
        }

        private void Semister_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.GetRec();
        }

        /// <summary>
        /// Unlike GetRec, the semester condition is always added to the delete and always written
        /// into each insert.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (this.Student.Text != "" && this.Certificate.SelectedIndex != -1 && IsNumber(this.Student.Text))
            {
                string semesterFilter = " and semister=" + DataBase.GetComboSelection(this.Semister);
                // Rows are removed before the inserts run, so every insert must stay valid SQL.
                DataAccess.Exec("delete from historyd where student=" + this.Student.Text + " and certificate=" + DataBase.GetComboSelection(this.Certificate) + semesterFilter, this.DbName);
                List<string> inserts = new List<string>();
                // Rows whose subject cell is null are skipped, including the grid's blank new-row
                // line.
                for (int row = 0; row < this.grid1.Rows.Count; ++row)
                {
                    if (this.grid1.Rows[row].Cells[0].Value != null)
                    {
                        // Hours, degree, max, min and year cells that are null or empty are set to
                        // "0" in the grid itself, so after saving they show 0.
                        for (int col = 1; col <= 5; ++col)
                        {
                            if (this.grid1.Rows[row].Cells[col].Value == null)
                                this.grid1.Rows[row].Cells[col].Value = "0";
                            if (this.grid1.Rows[row].Cells[col].Value.ToString() == "")
                                this.grid1.Rows[row].Cells[col].Value = "0";
                        }
                        // The comment cell becomes an empty string so ToString below has a value
                        // to work on.
                        if (this.grid1.Rows[row].Cells[6].Value == null)
                            this.grid1.Rows[row].Cells[6].Value = "";
                        string subject = SqlText(this.grid1.Rows[row].Cells[0].Value.ToString());
                        // The subject reference is looked up by exact description for each row,
                        // one query per row; a name typed by hand that matches no subject is
                        // saved with a null subject reference, so its row is not lost.
                        string subjectRef = DataAccess.ExecVal("select reference from subjects where description='" + subject + "'", this.DbName);
                        if (subjectRef == "") subjectRef = "null";
                        // Numeric cells pass through SqlNumber and text through SqlText. Every row
                        // is stored with result = 1.
                        inserts.Add("insert into historyd(student,certificate,semister,subject,sdesc,hours,degree,maxd,mind,yeard,comment,result) values(" + this.Student.Text + "," + DataBase.GetComboSelection(this.Certificate) + "," + DataBase.GetComboSelection(this.Semister) + "," + subjectRef + ",'" + subject + "'," + SqlNumber(this.grid1.Rows[row].Cells[1].Value.ToString()) + "," + SqlNumber(this.grid1.Rows[row].Cells[2].Value.ToString()) + "," + SqlNumber(this.grid1.Rows[row].Cells[3].Value.ToString()) + "," + SqlNumber(this.grid1.Rows[row].Cells[4].Value.ToString()) + "," + SqlNumber(this.grid1.Rows[row].Cells[5].Value.ToString()) + ",'" + SqlText(this.grid1.Rows[row].Cells[6].Value.ToString()) + "',1)");
                    }
                }
                // All inserts are sent together in one call after the loop, rather than one per
                // row.
                DataAccess.Exec(inserts, this.DbName);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Releases the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each label and button keeps a second caption in Tag next to its Text.
        /// Cap fills the whole client area and is added last, so it sits behind the other controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Save = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.Certificate = new System.Windows.Forms.ComboBox();
            this.Browse = new System.Windows.Forms.Button();
            this.Desc = new System.Windows.Forms.TextBox();
            this.Student = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Semister = new System.Windows.Forms.ComboBox();
            this.Head = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.Lavender;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.Black;
            this.Save.Location = new System.Drawing.Point(592, 65);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 369;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(30, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 16);
            this.label3.TabIndex = 368;
            this.label3.Tag = "التفاصيل";
            this.label3.Text = "Subjects";
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeight = 40;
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
            this.grid1.Location = new System.Drawing.Point(31, 117);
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
            this.grid1.RowTemplate.Height = 40;
            this.grid1.Size = new System.Drawing.Size(644, 398);
            this.grid1.TabIndex = 367;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(30, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 16);
            this.label1.TabIndex = 366;
            this.label1.Tag = "الشهادة الدراسية";
            this.label1.Text = "Certificate";
            // 
            // Certificate
            // 
            this.Certificate.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Certificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Certificate.FormattingEnabled = true;
            this.Certificate.Location = new System.Drawing.Point(135, 63);
            this.Certificate.Name = "Certificate";
            this.Certificate.Size = new System.Drawing.Size(190, 21);
            this.Certificate.TabIndex = 365;
            this.Certificate.SelectedIndexChanged += new System.EventHandler(this.Certificate_SelectedIndexChanged);
            // 
            // Browse
            // 
            this.Browse.BackColor = System.Drawing.Color.Lavender;
            this.Browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Browse.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Browse.ForeColor = System.Drawing.Color.Navy;
            this.Browse.Location = new System.Drawing.Point(223, 39);
            this.Browse.Name = "Browse";
            this.Browse.Size = new System.Drawing.Size(21, 20);
            this.Browse.TabIndex = 364;
            this.Browse.Tag = "";
            this.Browse.UseVisualStyleBackColor = false;
            this.Browse.Click += new System.EventHandler(this.Browse_Click);
            // 
            // Desc
            // 
            this.Desc.Location = new System.Drawing.Point(255, 39);
            this.Desc.Name = "Desc";
            this.Desc.Size = new System.Drawing.Size(254, 20);
            this.Desc.TabIndex = 363;
            // 
            // Student
            // 
            this.Student.Location = new System.Drawing.Point(136, 39);
            this.Student.Name = "Student";
            this.Student.Size = new System.Drawing.Size(81, 20);
            this.Student.TabIndex = 362;
            this.Student.TextChanged += new System.EventHandler(this.Student_TextChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(30, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 16);
            this.label5.TabIndex = 361;
            this.label5.Tag = "الطالب";
            this.label5.Text = "Student";
            // 
            // Semister
            // 
            this.Semister.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Semister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Semister.FormattingEnabled = true;
            this.Semister.Location = new System.Drawing.Point(331, 63);
            this.Semister.Name = "Semister";
            this.Semister.Size = new System.Drawing.Size(178, 21);
            this.Semister.TabIndex = 370;
            this.Semister.SelectedIndexChanged += new System.EventHandler(this.Semister_SelectedIndexChanged);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(271, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(139, 20);
            this.Head.TabIndex = 253;
            this.Head.Tag = "تاريخ الطالب";
            this.Head.Text = "Student History";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.label5);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(708, 551);
            this.Cap.TabIndex = 395;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(673, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 24);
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
            // history
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(708, 551);
            this.Controls.Add(this.Semister);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Certificate);
            this.Controls.Add(this.Browse);
            this.Controls.Add(this.Desc);
            this.Controls.Add(this.Student);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "history";
            this.Text = "Student History";
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
