/*
 * Shows work-flow tracking records for a date range in a borderless form, optionally filtered by
 * sending employee. The constructor builds the controls, adds localized grid columns and action
 * names, and, for any user whose serial is not "99999", locks the employee box to that user and
 * loads the records at once. GetAll reads trackd rows between the two date pickers and replaces
 * each sender and receiver serial with a name found in enterprise. It turns action codes into text
 * through the hidden Cact box. Choosing a month resets both pickers to cover that whole month.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;

using Eng = Microsoft.Office.Interop.Excel;

namespace DorsaLia
{
    public class wfrep : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        public Label Head;
        private Label label1;
        private Label label5;
        private Label label4;
        private Label label3;
        public ComboBox Cmonth;
        public DateTimePicker Edate;
        public DateTimePicker Sdate;
        public ComboBox Cperson;
        private DataGridView Grid1;
        private Button Go;
        /// <summary>
        /// Hidden list used only as a lookup: an action code n is shown as item n-1.
        /// </summary>
        public ComboBox Cact;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control sits inside the Cap panel, and each captioned label and button keeps an
        /// Arabic counterpart of its English Text in Tag.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.Cmonth = new ComboBox();
            this.Edate = new DateTimePicker();
            this.Sdate = new DateTimePicker();
            this.label1 = new Label();
            this.Cperson = new ComboBox();
            this.Grid1 = new DataGridView();
            this.Go = new Button();
            this.Cact = new ComboBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DarkGray;
            this.Cap.Controls.Add(this.Cact);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.Cperson);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.label5);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.Cmonth);
            this.Cap.Controls.Add(this.Edate);
            this.Cap.Controls.Add(this.Sdate);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(800, 600);
            this.Cap.TabIndex = 0;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(772, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(25, 21);
            this.Cls.TabIndex = 472;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.FlatStyle = FlatStyle.Flat;
            this.Head.Font = new Font("Simplified Arabic", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = Color.White;
            this.Head.ImageAlign = ContentAlignment.MiddleRight;
            this.Head.Location = new Point(280, 2);
            this.Head.Name = "Head";
            this.Head.Size = new Size(139, 20);
            this.Head.TabIndex = 471;
            this.Head.Tag = "تقرير تدفق العمل";
            this.Head.Text = "Work Flow Report";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(334, 82);
            this.label5.Name = "label5";
            this.label5.Size = new Size(44, 18);
            this.label5.TabIndex = 478;
            this.label5.Tag = "إلي";
            this.label5.Text = "To";
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(32, 83);
            this.label4.Name = "label4";
            this.label4.Size = new Size(71, 17);
            this.label4.TabIndex = 477;
            this.label4.Tag = "من";
            this.label4.Text = "From";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(511, 82);
            this.label3.Name = "label3";
            this.label3.Size = new Size(58, 18);
            this.label3.TabIndex = 476;
            this.label3.Tag = "الشهر";
            this.label3.Text = "Month";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new Point(577, 81);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new Size(89, 21);
            this.Cmonth.TabIndex = 475;
            this.Cmonth.SelectedIndexChanged += new EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Location = new Point(378, 81);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(112, 20);
            this.Edate.TabIndex = 474;
            // 
            // Sdate
            // 
            this.Sdate.Location = new Point(110, 81);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(126, 20);
            this.Sdate.TabIndex = 473;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(32, 55);
            this.label1.Name = "label1";
            this.label1.Size = new Size(71, 17);
            this.label1.TabIndex = 479;
            this.label1.Tag = "الموظف";
            this.label1.Text = "Employee";
            // 
            // Cperson
            // 
            this.Cperson.BackColor = Color.LightSteelBlue;
            this.Cperson.FlatStyle = FlatStyle.Flat;
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new Point(109, 53);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new Size(212, 21);
            this.Cperson.TabIndex = 480;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            alternatingStyle.BackColor = Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.Grid1.BackgroundColor = Color.Lavender;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(43, 72, 72);
            headerStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = Color.White;
            headerStyle.FormatProvider = new CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = Color.LightSteelBlue;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.Grid1.ColumnHeadersHeight = 45;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.Lavender;
            cellStyle.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.FormatProvider = new CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = Color.LightSteelBlue;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = cellStyle;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new Point(32, 108);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.LightSlateGray;
            rowHeaderStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = Color.LightSteelBlue;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new Size(737, 463);
            this.Grid1.TabIndex = 481;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Go
            // 
            this.Go.BackColor = Color.LightSteelBlue;
            this.Go.BackgroundImageLayout = ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.ForeColor = Color.Black;
            this.Go.Location = new Point(684, 55);
            this.Go.Name = "Go";
            this.Go.Size = new Size(83, 46);
            this.Go.TabIndex = 482;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            // 
            // Cact
            // 
            this.Cact.BackColor = Color.LightSteelBlue;
            this.Cact.FlatStyle = FlatStyle.Flat;
            this.Cact.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Cact.FormattingEnabled = true;
            this.Cact.Location = new Point(302, 288);
            this.Cact.Name = "Cact";
            this.Cact.Size = new Size(196, 24);
            this.Cact.TabIndex = 512;
            this.Cact.Visible = false;
            // 
            // wfrep
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "wfrep";
            this.Text = "wfrep";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }

        public wfrep()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);

            // The columns must exist before GetAll runs below, since it fills cells 0 to 7 by
            // index.
            ShapGrid();
            DataBase.FillType(Cperson, "13");
            App.FillMonth(Cmonth);
            if (App.Lang == 0)
            {
                Cact.Items.Add("مشاهدة");
                Cact.Items.Add("موافقة");
                Cact.Items.Add("إلغاء");
            }
            else
            {
                Cact.Items.Add("ٍSeen");
                Cact.Items.Add("Accept");
                Cact.Items.Add("Cancel");
            }

            // Users other than "99999" can see only their own records, because the employee box is
            // fixed to their serial and disabled.
            if (App.CurUser.Serial != "99999")
            {
                DataBase.SetComboSelection(Cperson, App.CurUser.Serial);
                Cperson.Enabled = false;
                GetAll();
            }
        }

        /// <summary>
        /// Adds eight columns in the same order in both languages, matching the field order of the
        /// query in GetAll.
        /// </summary>
        private void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("","وصف");
                Grid1.Columns[i].Width = 120;
                i = Grid1.Columns.Add("", "إرسال من");
                Grid1.Columns[i].Width = 120;
                i = Grid1.Columns.Add("", "الوقت");
                Grid1.Columns[i].Width = 120;
                i = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "وصول إلي");
                Grid1.Columns[i].Width = 120;
                i = Grid1.Columns.Add("", "الوقت");
                Grid1.Columns[i].Width = 120;
                i = Grid1.Columns.Add("", "التفاعل");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "ملاحظات");
                Grid1.Columns[i].Width = 260;
            }
            else
            {
                i = Grid1.Columns.Add("", "Description");
                Grid1.Columns[i].Width = 120;
                i = Grid1.Columns.Add("", "Sender");
                Grid1.Columns[i].Width = 120;
                i = Grid1.Columns.Add("", "Time");
                Grid1.Columns[i].Width = 120;
                i = Grid1.Columns.Add("", "Reference");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "Arrive To");
                Grid1.Columns[i].Width = 120;
                i = Grid1.Columns.Add("", "Time");
                Grid1.Columns[i].Width = 120;
                i = Grid1.Columns.Add("", "Action");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Comment");
                Grid1.Columns[i].Width = 260;
            }
        }

        private void Go_Click(object sender, EventArgs e)
        {
            GetAll();
        }

        private void GetAll()
        {
            this.Cursor = Cursors.WaitCursor;

            Grid1.Rows.Clear();
            String person = "";
            // With no employee selected, no sender filter is added and every sender in the range
            // is listed.
            if (Cperson.SelectedItem != null) person = " and sender=" + DataBase.GetComboSelection(Cperson);
            List<List<String>> dx = DataAccess.ExecQuary("select descx,sender,stime,ref,person,timed,act,comment from trackd where" +
                                      " edate>=" + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value) + person, App.UserName);

            // The loop starts at index 1, so the first list in the result never becomes a grid
            // row.
            for (int ix = 1; ix < dx.Count; ix++)
            {
                int i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = dx[ix][0];
                // One extra query runs per row for the sender name and another for the receiver
                // name, against App.DataName rather than App.UserName.
                Grid1.Rows[i].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dx[ix][1],App.DataName);
                Grid1.Rows[i].Cells[2].Value = dx[ix][2];
                Grid1.Rows[i].Cells[3].Value = dx[ix][3];
                Grid1.Rows[i].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dx[ix][4], App.DataName);
                Grid1.Rows[i].Cells[5].Value = dx[ix][5];
                // Cact must be selected before its Text is read on the next line. For example,
                // code "2" selects index 1, so the English text is "Accept".
                if(dx[ix][6] != "") Cact.SelectedIndex = Int32.Parse(dx[ix][6]) - 1;
                Grid1.Rows[i].Cells[6].Value = dx[ix][6] != "" ? Cact.Text : "";
                Grid1.Rows[i].Cells[7].Value = dx[ix][7];
            }

            this.Cursor = Cursors.Default;
        }

        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is month 1. For example, index 1 gives February, running from day 1 to
                // DaysInMonth, which is 28 or 29, in the year taken from Sdate. Any exception is
                // swallowed, and the pickers may be left partly changed.
                int m = Cmonth.SelectedIndex + 1;
                int y = Sdate.Value.Year;
                Sdate.Value = new DateTime(y, m, 1);
                Edate.Value = new DateTime(y, m, DateTime.DaysInMonth(y, m));
            }
            catch (Exception r) { }
        }
    }
}
