/*
 * A borderless form for entering weekly evaluation scores for each student against a list of
 * criteria. The choices cascade: picking a teacher loads that teacher's terms, a term loads its
 * subjects and sets Certificate and Semister, a subject loads its rooms, and a room builds the
 * grid. GetRec builds the grid with two fixed columns (reference and name), then one column per
 * criterion row of sevald, tagged with that criterion's reference, and one row per student in
 * assign. GetWeek fills each score cell from sevals for the chosen week. Save_Click writes every
 * cell back as a delete-then-insert pair in one batch. The public string fields carry the
 * selection between handlers and are spliced straight into the SQL text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.IsolatedStorage;
using System.Drawing.Printing;
using System.Management;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using System.Net.Sockets;
using System.Net.NetworkInformation;

using Excel = Microsoft.Office.Interop.Excel;
using EX = System.Runtime.InteropServices.Marshal;


namespace DorsaLia
{
    public class seval : Form
    {
    private DataGridView grid1;
    private ComboBox Cweek;
    private Label label6;
    public ComboBox Cteacher;
    private Label label1;
    private Label label3;
    public ComboBox Subjects;
    private Label label2;
    private Label label4;
    public ComboBox Rooms;
    public ComboBox Term;
    private Button Defs;
    private Button Print;
    private Button Excel;
    private Button Save;
    private Panel Cap;
    private LinkLabel Cls;
    private Panel panel6;
    public Label Head;
    private System.ComponentModel.IContainer components = null;

	protected override void Dispose(bool disposing)
	{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
	}

   /// <summary>
   /// Each label and button keeps an alternate-language caption in its Tag beside the English Text.
   /// </summary>
   private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        this.grid1 = new System.Windows.Forms.DataGridView();
        this.Cweek = new System.Windows.Forms.ComboBox();
        this.label6 = new System.Windows.Forms.Label();
        this.Cteacher = new System.Windows.Forms.ComboBox();
        this.label1 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.Subjects = new System.Windows.Forms.ComboBox();
        this.label2 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.Rooms = new System.Windows.Forms.ComboBox();
        this.Term = new System.Windows.Forms.ComboBox();
        this.Defs = new System.Windows.Forms.Button();
        this.Print = new System.Windows.Forms.Button();
        this.Excel = new System.Windows.Forms.Button();
        this.Save = new System.Windows.Forms.Button();
        this.Cap = new System.Windows.Forms.Panel();
        this.Cls = new System.Windows.Forms.LinkLabel();
        this.panel6 = new System.Windows.Forms.Panel();
        this.Head = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
        this.Cap.SuspendLayout();
        this.SuspendLayout();
        // 
        // grid1
        // 
        this.grid1.AllowUserToAddRows = false;
        this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
        dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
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
        this.grid1.Location = new System.Drawing.Point(37, 95);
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
        this.grid1.Size = new System.Drawing.Size(684, 390);
        this.grid1.TabIndex = 389;
        this.grid1.Tag = "111";
        this.grid1.Text = "dataGridView1";
        // 
        // Cweek
        // 
        this.Cweek.BackColor = System.Drawing.Color.LightSteelBlue;
        this.Cweek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Cweek.FormattingEnabled = true;
        this.Cweek.Location = new System.Drawing.Point(666, 69);
        this.Cweek.Name = "Cweek";
        this.Cweek.Size = new System.Drawing.Size(53, 21);
        this.Cweek.TabIndex = 398;
        this.Cweek.SelectedIndexChanged += new System.EventHandler(this.Cweek_SelectedIndexChanged);
        // 
        // label6
        // 
        this.label6.BackColor = System.Drawing.Color.Transparent;
        this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label6.ForeColor = System.Drawing.Color.White;
        this.label6.Location = new System.Drawing.Point(580, 70);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(82, 16);
        this.label6.TabIndex = 397;
        this.label6.Tag = "الأسبوع";
        this.label6.Text = "Week";
        this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // Cteacher
        // 
        this.Cteacher.BackColor = System.Drawing.Color.LightSteelBlue;
        this.Cteacher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Cteacher.FormattingEnabled = true;
        this.Cteacher.Location = new System.Drawing.Point(126, 45);
        this.Cteacher.Name = "Cteacher";
        this.Cteacher.Size = new System.Drawing.Size(181, 21);
        this.Cteacher.TabIndex = 400;
        this.Cteacher.SelectedIndexChanged += new System.EventHandler(this.Cteacher_SelectedIndexChanged);
        // 
        // label1
        // 
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.ForeColor = System.Drawing.Color.White;
        this.label1.Location = new System.Drawing.Point(38, 46);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(87, 16);
        this.label1.TabIndex = 399;
        this.label1.Tag = "المدرس";
        this.label1.Text = "Teacher";
        // 
        // label3
        // 
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label3.ForeColor = System.Drawing.Color.White;
        this.label3.Location = new System.Drawing.Point(37, 71);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(87, 16);
        this.label3.TabIndex = 401;
        this.label3.Tag = "المادة";
        this.label3.Text = "Subject";
        // 
        // Subjects
        // 
        this.Subjects.BackColor = System.Drawing.Color.LightSteelBlue;
        this.Subjects.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Subjects.FormattingEnabled = true;
        this.Subjects.Location = new System.Drawing.Point(127, 69);
        this.Subjects.Name = "Subjects";
        this.Subjects.Size = new System.Drawing.Size(180, 21);
        this.Subjects.TabIndex = 402;
        this.Subjects.SelectedIndexChanged += new System.EventHandler(this.Subjects_SelectedIndexChanged);
        // 
        // label2
        // 
        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.ForeColor = System.Drawing.Color.White;
        this.label2.Location = new System.Drawing.Point(323, 45);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(101, 16);
        this.label2.TabIndex = 403;
        this.label2.Tag = "الفصل الدراسي";
        this.label2.Text = "Term";
        // 
        // label4
        // 
        this.label4.BackColor = System.Drawing.Color.Transparent;
        this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label4.ForeColor = System.Drawing.Color.White;
        this.label4.Location = new System.Drawing.Point(323, 71);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(101, 16);
        this.label4.TabIndex = 404;
        this.label4.Tag = "الغرفة";
        this.label4.Text = "Room";
        // 
        // Rooms
        // 
        this.Rooms.BackColor = System.Drawing.Color.LightSteelBlue;
        this.Rooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Rooms.FormattingEnabled = true;
        this.Rooms.Location = new System.Drawing.Point(437, 69);
        this.Rooms.Name = "Rooms";
        this.Rooms.Size = new System.Drawing.Size(44, 21);
        this.Rooms.TabIndex = 405;
        this.Rooms.SelectedIndexChanged += new System.EventHandler(this.Rooms_SelectedIndexChanged);
        // 
        // Term
        // 
        this.Term.BackColor = System.Drawing.Color.LightSteelBlue;
        this.Term.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Term.FormattingEnabled = true;
        this.Term.Location = new System.Drawing.Point(437, 44);
        this.Term.Name = "Term";
        this.Term.Size = new System.Drawing.Size(282, 21);
        this.Term.TabIndex = 406;
        this.Term.SelectedIndexChanged += new System.EventHandler(this.Term_SelectedIndexChanged);
        // 
        // Defs
        // 
        this.Defs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Defs.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        this.Defs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Defs.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.Defs.ForeColor = System.Drawing.Color.White;
        this.Defs.Location = new System.Drawing.Point(619, 495);
        this.Defs.Name = "Defs";
        this.Defs.Size = new System.Drawing.Size(98, 46);
        this.Defs.TabIndex = 410;
        this.Defs.Tag = "التوصيفات";
        this.Defs.Text = "Definitions";
        this.Defs.Click += new System.EventHandler(this.Defs_Click);
        // 
        // Print
        // 
        this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Print.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.Print.ForeColor = System.Drawing.Color.White;
        this.Print.Location = new System.Drawing.Point(441, 495);
        this.Print.Name = "Print";
        this.Print.Size = new System.Drawing.Size(83, 46);
        this.Print.TabIndex = 409;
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
        this.Excel.Location = new System.Drawing.Point(530, 495);
        this.Excel.Name = "Excel";
        this.Excel.Size = new System.Drawing.Size(83, 46);
        this.Excel.TabIndex = 408;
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
        this.Save.Location = new System.Drawing.Point(352, 495);
        this.Save.Name = "Save";
        this.Save.Size = new System.Drawing.Size(83, 46);
        this.Save.TabIndex = 407;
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
        this.Cap.Controls.Add(this.label3);
        this.Cap.Controls.Add(this.label6);
        this.Cap.Controls.Add(this.label4);
        this.Cap.Controls.Add(this.label1);
        this.Cap.Controls.Add(this.label2);
        this.Cap.Location = new System.Drawing.Point(0, 0);
        this.Cap.Name = "Cap";
        this.Cap.Size = new System.Drawing.Size(759, 578);
        this.Cap.TabIndex = 413;
        // 
        // Cls
        // 
        this.Cls.BackColor = System.Drawing.Color.Transparent;
        this.Cls.LinkColor = System.Drawing.Color.White;
        this.Cls.Location = new System.Drawing.Point(724, 1);
        this.Cls.Name = "Cls";
        this.Cls.Size = new System.Drawing.Size(32, 27);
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
        this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.Head.ForeColor = System.Drawing.Color.White;
        this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Head.Location = new System.Drawing.Point(307, 4);
        this.Head.Name = "Head";
        this.Head.Size = new System.Drawing.Size(194, 20);
        this.Head.TabIndex = 252;
        this.Head.Tag = "تقييم طالب";
        this.Head.Text = "Student Evaluation";
        this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // seval
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
        this.ClientSize = new System.Drawing.Size(759, 578);
        this.Controls.Add(this.Defs);
        this.Controls.Add(this.Print);
        this.Controls.Add(this.Excel);
        this.Controls.Add(this.Save);
        this.Controls.Add(this.Term);
        this.Controls.Add(this.Rooms);
        this.Controls.Add(this.Subjects);
        this.Controls.Add(this.Cteacher);
        this.Controls.Add(this.Cweek);
        this.Controls.Add(this.grid1);
        this.Controls.Add(this.Cap);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "seval";
        this.Text = "seval";
        ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
        this.Cap.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    /// <summary>
    /// Cweek is filled with "1" to "51", because the loop stops before 52. Only the teacher list is
    /// loaded here; the other lists wait for selection events.
    /// </summary>
    public seval()
    {
        InitializeComponent();
        if (App.Lang == 0) App.Rtl(this);
        App.LoadTheme(this);
        for (int i = 1; i < 52; i++)
            Cweek.Items.Add(i.ToString());
        App.FillCombo(Cteacher, "teachers", App.SchoolName);
    }

    /// <summary>
    /// These are set by the Term, Subjects and Rooms handlers and Cteacher_SelectedIndexChanged.
    /// They hold raw key values that are concatenated unquoted into queries.
    /// </summary>
    public string Certificate;
    public string Semister;
    public string Room;
    public string Subject;
    public string Teacher;
   
    /// <summary>
    /// Clearing the columns also drops every row, so each call rebuilds the grid from scratch.
    /// Index 0 of each ExecQuary result is skipped, so data is read from the second entry on.
    /// </summary>
    public void GetRec()
    {
        grid1.Columns.Clear();
        int i;
        if (App.Lang == 0)
        {
            i = grid1.Columns.Add("", "رقم");
            grid1.Columns[i].Width = 60;
       
            i = grid1.Columns.Add("", "إسم");
            grid1.Columns[i].Width = 160;
        }
        else
        {
            i = grid1.Columns.Add("", "Ref");
            grid1.Columns[i].Width = 60;
       
            i = grid1.Columns.Add("", "Name");
            grid1.Columns[i].Width = 160;
        }
        List<List<string>> Tbl = DataAccess.ExecQuary("select reference,description from sevald order by reference", App.SchoolName);
   
        for (int r = 1; r < Tbl.Count; r++)
        {
            i = grid1.Columns.Add("", Tbl[r][1]);
            grid1.Columns[i].Width = 80;
            // GetWeek and Save_Click use this Tag as the criterion reference for each sevals row.
            grid1.Columns[i].Tag = Tbl[r][0];
        }
        // Students come from the transaction database, while the criteria come from the school
        // database. Cell 0 holds the student key used later as student=.
        List<List<string>> Rst = DataAccess.ExecQuary("select reference,description from assign where certificate=" + 
            Certificate + " and semister=" + Semister + 
            " and room="+ Room, App.TransName);

        for (int r = 1; r < Rst.Count; r++)
        {
            i = grid1.Rows.Add();
            grid1.Rows[i].Cells[0].Value = Rst[r][0];
            grid1.Rows[i].Cells[1].Value = Rst[r][1];
        }
        GetWeek();
    }

    private void Cweek_SelectedIndexChanged(object sender, EventArgs e)
    {
    
    }

        /// <summary>
        /// int.TryParse normalises the typed text, so "07" becomes "7". If the text does not parse
        /// and nothing is selected, the literal string "null" is spliced into the query.
        /// </summary>
        private string WeekNo()
        {
            int week;
            if (int.TryParse(Cweek.Text, out week)) return week.ToString();
            return Cweek.SelectedIndex == -1 ? "null" : Cweek.SelectedItem.ToString();
        }

        /// <summary>
        /// This runs one ExecVal round trip per score cell. For example, 30 students and 5 criteria
        /// give 150 queries. Nothing is queried while Teacher or Subject is empty.
        /// </summary>
        private void GetWeek()
        {
            Cursor = Cursors.WaitCursor;
            if (Teacher != "" & Subject != "")
            {
                string week = WeekNo();
                for (int r = 0; r < grid1.Rows.Count; r++)
                {
                    for (int c = 2; c < grid1.Columns.Count; c++)
                    {
                        DataGridViewCell C = grid1.Rows[r].Cells[c];
                        C.Value = DataAccess.ExecVal("select valued from sevals where week=" + 
                            week + " and teacher=" + Teacher + " and subject=" + Subject + 
                            " and student="+grid1.Rows[r].Cells[0].Value.ToString()+" and reference=" + 
                            grid1.Columns[c].Tag.ToString(), App.TransName);
                    }
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Subject is reset to "", so the GetWeek call at the end loads nothing until a subject is
        /// picked again. The grid keeps its columns; only the rows are cleared.
        /// </summary>
        private void Cteacher_SelectedIndexChanged(object sender, EventArgs e)
        {
            Term.Items.Clear();
            Subjects.Items.Clear();
            Rooms.Items.Clear();
            grid1.Rows.Clear();
            Subject = "";
            if (Cteacher.SelectedItem != null)
            {
                Item T=(Item)Cteacher.SelectedItem;
                Teacher = T.Ref;
                List<List<string>> Rst = DataAccess.ExecQuary("select distinct term from lects where flag=0 and teacher=" + T.Ref, App.TransName);
                for (int r = 1; r < Rst.Count; r++)
                {
                    Item itm = new Item();
                    itm.Serial = Rst[r][0];
                    // Serial and Ref both take the term key, and the caption is looked up
                    // separately in terms.
                    itm.Ref = Rst[r][0];
                    itm.Descx = DataAccess.ExecVal("select description from terms where reference=" + Rst[r][0], App.TransName);
                    Term.Items.Add(itm);  
                }
            }
            GetWeek();
        }

        /// <summary>
        /// Certificate and Semister keep their earlier values if the terms lookup returns no data
        /// row. Subject names are read from the school database.
        /// </summary>
        private void Term_SelectedIndexChanged(object sender, EventArgs e)
        {
            Subjects.Items.Clear();
            Rooms.Items.Clear();
            if (Term.SelectedItem != null)
            {
                Item T = (Item)Cteacher.SelectedItem;
                Item Z = (Item)Term.SelectedItem;
                List<List<string>> Rst = DataAccess.ExecQuary("select certificate,semister from terms where reference=" + Z.Ref, App.TransName);
                if (Rst.Count > 1)
                {
                    Certificate = Rst[1][0];
                    Semister = Rst[1][1];
                }
                List<List<string>> Rs = DataAccess.ExecQuary("select distinct subject from lects where flag=0 and teacher=" + T.Ref + " and term=" + Z.Ref, App.TransName);
                for (int r = 1; r < Rs.Count; r++)
                {
                    Item itm = new Item();
                    itm.Serial = Rs[r][0];
                    itm.Ref = Rs[r][0];
                    itm.Descx = DataAccess.ExecVal("select description from subjects where reference=" + Rs[r][0], App.SchoolName);
                    Subjects.Items.Add(itm);
                }
            }
        }

        private void Subjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rooms.Items.Clear();
            if (Subjects.SelectedItem != null)
            {
                Item T=(Item)Cteacher.SelectedItem;
                Item Z = (Item)Term.SelectedItem;
                Item U=(Item)Subjects.SelectedItem;
                Subject = U.Ref;
                List<List<string>> Rst = DataAccess.ExecQuary("select distinct room from lects where flag=0 and teacher=" + T.Ref + " and term=" + 
                    Z.Ref + " and subject=" + U.Ref, App.TransName);
                for (int r = 1; r < Rst.Count; r++)
                {
                    Rooms.Items.Add(Rst[r][0]);
                }
                // Selecting the only room fires Rooms_SelectedIndexChanged, which rebuilds the
                // grid and loads the scores. The GetWeek call after it then reloads the same
                // cells.
                if (Rooms.Items.Count == 1) Rooms.SelectedIndex = 0;
                GetWeek();
            }
        }

        /// <summary>
        /// Room is taken from the text, so a cleared list, which leaves the text empty, does not
        /// rebuild the grid.
        /// </summary>
        private void Rooms_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Rooms.Text != "")
            {
                Room = Rooms.Text;
                GetRec();
            }
        }

        private void Print_Click(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// This opens the criteria editor on the Sevald table as a modal dialog. After the dialog
        /// closes, GetRec rebuilds the grid so that criteria added or removed there appear as
        /// columns.
        /// </summary>
        private void Defs_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            datalistx f = new datalistx();
            f.DbName=App.SchoolName;
            f.Table = "Sevald";
            if (App.Lang == 0)
            {
                f.AddCol("reference", "رقم", 60, 0);
                f.AddCol("description", "وصف", 160, 1);
                f.AddCol("maxd", "العظمي", 70, 0);
            }
            else
            {
                f.AddCol("reference", "Refernce", 60, 0);
                f.AddCol("description", "Description", 160, 1);
                f.AddCol("maxd", "Max.Degree", 70, 0);
            }
            f.GetRec();
            f.ShowDialog();
            GetRec();
            Cursor = Cursors.Default;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // With no week chosen, the first item ("1") is selected, so WeekNo returns a number.
            if (Cweek.SelectedIndex == -1) Cweek.SelectedIndex = 0;
            List<string> R = new List<string>();
            string S;
            string week = WeekNo();
            // Every criterion cell must hold a value, because Value.ToString() is called on it.
            for (int r = 0; r < grid1.Rows.Count; r++)
            {
                for (int c = 2; c < grid1.Columns.Count; c++)
                {
                    // The delete runs before the insert for the same key, so the pair replaces any
                    // stored score instead of adding another. For example, 3 students and 4
                    // criteria queue 24 statements.
                    S = "delete from sevals where week=" +
                        week + " and teacher=" + Teacher + " and subject=" + Subject +
                        " and student=" + grid1.Rows[r].Cells[0].Value.ToString() + " and reference=" +
                        grid1.Columns[c].Tag.ToString();
                    R.Add(S);
                    S = "insert into sevals(week,student,teacher,subject,reference,valued) values(" +
                        week + "," + grid1.Rows[r].Cells[0].Value.ToString() +","+
                        Teacher + "," + Subject + "," +
                        grid1.Columns[c].Tag.ToString() + ",'" + grid1.Rows[r].Cells[c].Value.ToString().Replace("'", "''")+"')";
                    R.Add(S);
                }
            }
            // All queued statements are handed to DataAccess.Exec in one call.
            DataAccess.Exec(R, App.TransName);
            Cursor = Cursors.Default;
        }
    }
}
