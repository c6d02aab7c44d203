/*
 * A Windows Forms screen that lists, edits and saves student rows for the chosen certificate and
 * semester. Choosing a certificate clears the grid and reloads the semester list. Go fills the
 * grid from the table named by Table in DbName. Save writes each named grid row back as a delete
 * followed by an insert. Row-added and double-click handlers fill in defaults and toggle gender.
 * The chkflag field stops those defaults from firing while Go is loading rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing.Drawing2D;

namespace DorsaLia
{
    public class stddet : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Label label4;
        private Label label2;
        private ComboBox Semister;
        private ComboBox Certificate;
        private DataGridView grid1;
        private Label label8;
        private TextBox Year;
        private Button Save;
        private Button Go;
        private Button Print;
        private Label label1;
        private Panel Cap;
        private LinkLabel Cls;
        private Panel panel6;

        /// <summary>
        /// Table and DbName are public, so a caller can point the form at another table or database
        /// before Go or Save. Every query here builds its SQL from them.
        /// </summary>
        public string Table = "student";
        public string DbName = App.SchoolName;

        /// <summary>
        /// Order matters: the grid columns must exist before any row handler runs. The year box
        /// starts at the current year, which Save also uses when the box is empty.
        /// </summary>
        public stddet()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            ShapGrid();
            grid1.RowsAdded += new DataGridViewRowsAddedEventHandler(gridr);
            grid1.KeyPress += new KeyPressEventHandler(gridk);
            grid1.DoubleClick += new EventHandler(griddk);
            Year.Text= DateTime.Now.Year.ToString();
           }

        /// <summary>
        /// Double-clicking the Gender column (index 2) cycles its value, because ShapGrid makes
        /// that column read-only and it can't be typed. An empty cell becomes Female. With App.Lang
        /// 1 the English labels alternate. Otherwise the Arabic ones do.
        /// </summary>
        void griddk(Object sender, EventArgs e)
        {
            if (grid1.CurrentCell.ColumnIndex == 2)
            {
                if (App.Lang == 1)
                {
                    if (grid1.CurrentCell.Value == null) grid1.CurrentCell.Value = "Female";
                    else
                    {
                        if (grid1.CurrentCell.Value.ToString() == "Female") grid1.CurrentCell.Value = "Male";
                        else grid1.CurrentCell.Value = "Female";
                    }
                }
                else
                {
                    if (grid1.CurrentCell.Value == null) grid1.CurrentCell.Value = "أنثي";
                    else
                    {
                        if (grid1.CurrentCell.Value.ToString() == "ذكر") grid1.CurrentCell.Value = "أنثي";
                        else grid1.CurrentCell.Value = "ذكر";
                    }
                }
            }
        }
        /// <summary>
        /// When the grid adds a new placeholder row, this fills blanks in the row above it: female
        /// gender, birth date 1/1/2000 and class 1. So a row the user has just started gets
        /// defaults once the next row appears. Row 0 has no row above it and is skipped.
        /// </summary>
        void gridr(Object sender, DataGridViewRowsAddedEventArgs e)
        {
            
            // chkflag is 1 only while Go_Click is loading, so stored rows keep their own values.
            if (e.RowIndex > 0 & chkflag == 0)
            {
                if (grid1.Rows[e.RowIndex - 1].Cells[2].Value == null)
                {
                    if (App.Lang == 0) grid1.Rows[e.RowIndex - 1].Cells[2].Value = "أنثي";
                    else grid1.Rows[e.RowIndex - 1].Cells[2].Value = "Female";
                }
                if (grid1.Rows[e.RowIndex - 1].Cells[3].Value == null) grid1.Rows[e.RowIndex - 1].Cells[3].Value = "1/1/2000";
                if (grid1.Rows[e.RowIndex - 1].Cells[4].Value == null) grid1.Rows[e.RowIndex - 1].Cells[4].Value = "1";

            }

        }
        void gridk(Object sender, KeyPressEventArgs e)
        {
            // Character 22 is the control code that Ctrl+V produces. It hands the paste to
            // App.GetClipboardData, as the Excel-import hint on the form describes.
            if (e.KeyChar == 22) App.GetClipboardData(grid1);

        }
  
        /// <summary>
        /// Builds five columns in a fixed order: reference, name, gender, birth, class. Save, Go
        /// and the row handlers use these indexes 0 to 4 directly, so reordering the columns here
        /// breaks them.
        /// </summary>
        private void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
               
                i = grid1.Columns.Add("", "رقم"); grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "الإسم"); grid1.Columns[i].Width = 250;
                i = grid1.Columns.Add("", "النوع"); grid1.Columns[i].Width = 70; grid1.Columns[i].ReadOnly = true;
                i = grid1.Columns.Add("", "الميلاد"); grid1.Columns[i].Width = 100;
                i = grid1.Columns.Add("", "الفئة"); grid1.Columns[i].Width = 70;
            }
            else
            {
//                Initializing values for header and width of column in the gridview

                i = grid1.Columns.Add("", "Reference"); grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Name"); grid1.Columns[i].Width = 250;
                i = grid1.Columns.Add("", "Gender"); grid1.Columns[i].Width = 70; grid1.Columns[i].ReadOnly = true;
                i = grid1.Columns.Add("", "Birth"); grid1.Columns[i].Width = 100; 
                i = grid1.Columns.Add("", "Class"); grid1.Columns[i].Width = 70;

            }
        }

        /// <summary>
        /// The grid is cleared so rows from another certificate can't be saved under the new one.
        /// Semesters are then reloaded for the selected certificate only.
        /// </summary>
        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            grid1.Rows.Clear();
            Semister.Items.Clear();
            App.FillCombo(Semister, "semisters", App.SchoolName," where certificate="+DataBase.GetComboSelection(Certificate));
        }

        /// <summary>
        /// Needs a selected certificate. A semester is also needed unless the list is empty, in
        /// which case semester 0 is stored.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Certificate.SelectedItem != null)
            {
                if (Semister.SelectedItem != null || Semister.Items.Count == 0)
                {
                    string sem = "0";
                    if (Semister.SelectedItem != null) sem = DataBase.GetComboSelection(Semister);
                    List<string> Sql = new List<string>();
                    string sqltext = "";

                    if (Year.Text == "") Year.Text = DateTime.Now.Year.ToString();
                    string yr = AsNumber(Year.Text);
                    if (yr == null)
                    {
                        MessageBox.Show("Year Should Be A Number");
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // New references continue from the table's current maximum. For example, with
                    // max 41, two rows that have no reference get 42 and 43, and those numbers are
                    // written back into the grid.
                    sqltext = "select max(reference) from " + Table;
                    string Id = DataAccess.ExecVal(sqltext, DbName);
                    if (Id == "") Id = "1";
                    long Nid = long.Parse(Id) + 1;

                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        // Rows without a name (column 1), such as the blank placeholder row, are
                        // skipped.
                        if (grid1.Rows[i].Cells[1].Value != null)
                        {
                            if (grid1.Rows[i].Cells[0].Value == null)
                            {
                                grid1.Rows[i].Cells[0].Value = Nid.ToString();
                                Nid++;
                            }
                            if (grid1.Rows[i].Cells[0].Value.ToString() == "")
                            {
                                grid1.Rows[i].Cells[0].Value = Nid.ToString();
                                Nid++;
                            }
                           
                            // Reference and class go through AsNumber before being put into the
                            // SQL text. One bad value stops the save before anything is sent.
                            string reference = AsNumber(grid1.Rows[i].Cells[0].Value);
                            string cls = AsNumber(grid1.Rows[i].Cells[4].Value);
                            if (reference == null || cls == null)
                            {
                                MessageBox.Show("Reference & Class Should Be Numbers");
                                this.Cursor = Cursors.Default;
                                return;
                            }
                            string Gender = "0";
                            // Gender is stored as 1 for the English or Arabic male label and 0 for
                            // anything else.
                            if (grid1.Rows[i].Cells[2].Value.ToString() == "Male" || grid1.Rows[i].Cells[2].Value.ToString()=="ذكر") Gender = "1";
                            // Deleting by reference before inserting makes the pair act as an
                            // upsert. Editing a loaded row replaces its database row, and a
                            // duplicate reference in the grid leaves only its last row.
                            sqltext = "delete from " + Table + " where reference=" + reference;
                            Sql.Add(sqltext);
                            sqltext = "insert into " + Table+ "(reference,mtype,description,certificate,semister,bdate,cyear,class) values("+reference+","+Gender+",'"+grid1.Rows[i].Cells[1].Value.ToString().Replace("'", "''")+"',"+DataBase.GetComboSelection(Certificate)+","+sem+",'"+grid1.Rows[i].Cells[3].Value.ToString().Replace("'", "''")+"',"+yr+","+cls+")";
                            Sql.Add(sqltext);

                        }

                    }
                    // All statements collected for the grid are passed in one call, after the loop
                    // has checked every row.
                    DataAccess.Exec(Sql, DbName);
                }
                else MessageBox.Show("Certificate & Semister Should Be Defined");
            }
            else
            {
                MessageBox.Show("Semister Should Be Defined");
            }

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Loads students for the selected certificate. The semester filter is added only when a
        /// semester is chosen.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {

            this.Cursor = Cursors.WaitCursor;
            grid1.Rows.Clear();
            string sm = "";
            if (Semister.SelectedItem != null)  sm = " and semister=" + DataBase.GetComboSelection(Semister);
            List<List<string>> Res2 = DataAccess.ExecQuary("select reference,description,mtype,bdate,class from "+Table+" where certificate="+DataBase.GetComboSelection(Certificate)+sm, DbName);
            int i;
            chkflag = 1;
            // Index 0 of the query result is skipped, so data starts at index 1. mtype "0" shows
            // as female and any other value as male, in the current language.
            for (i = 1; i < Res2.Count; i++)
            {
                int n = grid1.Rows.Add();
                grid1.Rows[n].Cells[0].Value = Res2[i][0];
                grid1.Rows[n].Cells[1].Value = Res2[i][1];
                if (Res2[i][2] == "0")
                {
                    if (App.Lang == 0)  grid1.Rows[n].Cells[2].Value = "أنثي";
                    else grid1.Rows[n].Cells[2].Value = "Female";
                }
                else {
                    if (App.Lang == 0)  grid1.Rows[n].Cells[2].Value = "ذكر";
                    else grid1.Rows[n].Cells[2].Value = "Male";
                }
                grid1.Rows[n].Cells[3].Value = Res2[i][3];
                grid1.Rows[n].Cells[4].Value = Res2[i][4];

            }
            chkflag = 0;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns the value re-formatted as an invariant integer string, or null if it isn't one.
        /// For example, " 007" becomes "7", "-3" stays "-3" and "12a" gives null.
        /// </summary>
        private static string AsNumber(object value)
        {
            long n;
            if (value != null && long.TryParse(value.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n)) return n.ToString(CultureInfo.InvariantCulture);
            return null;
        }

        /// <summary>
        /// Set to 1 only during Go_Click's load loop, and read by gridr.
        /// </summary>
        public int chkflag = 0;
        /// <summary>
        /// Changing semester clears the grid so edited rows aren't saved under a different
        /// semester.
        /// </summary>
        private void Semister_SelectedIndexChanged(object sender, EventArgs e)
        {
            grid1.Rows.Clear();
        }

 #region InitializeComponent     

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base form release its controls.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Semister = new System.Windows.Forms.ComboBox();
            this.Certificate = new System.Windows.Forms.ComboBox();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.label8 = new System.Windows.Forms.Label();
            this.Year = new System.Windows.Forms.TextBox();
            this.Save = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(36, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 16);
            this.label4.TabIndex = 158;
            this.label4.Tag = "الصف";
            this.label4.Text = "Grade";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(36, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 16);
            this.label2.TabIndex = 157;
            this.label2.Tag = "الشهادة";
            this.label2.Text = "Certificate";
            // 
            // Semister
            // 
            this.Semister.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Semister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Semister.FormattingEnabled = true;
            this.Semister.Location = new System.Drawing.Point(136, 65);
            this.Semister.Name = "Semister";
            this.Semister.Size = new System.Drawing.Size(196, 21);
            this.Semister.TabIndex = 156;
            this.Semister.SelectedIndexChanged += new System.EventHandler(this.Semister_SelectedIndexChanged);
            // 
            // Certificate
            // 
            this.Certificate.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Certificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Certificate.FormattingEnabled = true;
            this.Certificate.Location = new System.Drawing.Point(137, 38);
            this.Certificate.Name = "Certificate";
            this.Certificate.Size = new System.Drawing.Size(196, 21);
            this.Certificate.TabIndex = 155;
            this.Certificate.SelectedIndexChanged += new System.EventHandler(this.Certificate_SelectedIndexChanged);
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(52, 55, 60);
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
            this.grid1.Location = new System.Drawing.Point(36, 130);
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
            this.grid1.Size = new System.Drawing.Size(621, 389);
            this.grid1.TabIndex = 219;
            this.grid1.Tag = "111";
            this.grid1.Text = "dataGridView1";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(40, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 16);
            this.label8.TabIndex = 221;
            this.label8.Tag = "العام";
            this.label8.Text = "Year";
            // 
            // Year
            // 
            this.Year.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Year.Location = new System.Drawing.Point(137, 100);
            this.Year.Name = "Year";
            this.Year.Size = new System.Drawing.Size(66, 20);
            this.Year.TabIndex = 220;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.Lavender;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.Blue;
            this.Save.Location = new System.Drawing.Point(490, 34);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 309;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.Lavender;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.Blue;
            this.Go.Location = new System.Drawing.Point(406, 34);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 310;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.Lavender;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.Blue;
            this.Print.Location = new System.Drawing.Point(574, 34);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 311;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(325, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(332, 37);
            this.label1.TabIndex = 381;
            this.label1.Tag = "لجلب البيانات من أكسيل أختر خلية البداية ثم أكبس Crtl+V";
            this.label1.Text = "To Import From Excel Select The First Cell Then Press Crtl+V";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.label8);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(691, 555);
            this.Cap.TabIndex = 403;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(654, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(34, 23);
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
            this.Head.Location = new System.Drawing.Point(206, 5);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(178, 20);
            this.Head.TabIndex = 252;
            this.Head.Tag = "بيانات طالب";
            this.Head.Text = "Student Details";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stddet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(52, 55, 60);
            this.ClientSize = new System.Drawing.Size(691, 555);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Year);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Semister);
            this.Controls.Add(this.Certificate);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "stddet";
            this.Text = "stddet";
            ((System.ComponentModel.ISupportInitialize)(grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
        /// <summary>
        /// Title label, created in InitializeComponent and placed on the Cap panel with the other
        /// captions.
        /// </summary>
        public Label Head;

    }
}
