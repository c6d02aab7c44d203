/*
 * A borderless form that lists one patient's reports from the reports table and lets the user
 * open, add and delete them. The constructor stores the patient id, builds the controls, applies
 * theme and language, sets up two grid columns and fills them through GetRec. Double-clicking a
 * row copies its serial into the Serial label and loads that report's text and date into the
 * editor. Save inserts and Delete removes by that serial, and both reload the grid through GetRec
 * afterwards.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

#endregion

namespace BrineNor.Hospital {
    public class preports : Form {

        private Button word;
        private TextBox lstatus;
        private Label label7;
        private Label label4;
        private Button Save;
        private DataGridView grid1;
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Button Delete;
        private Button New;
        private Label Serial;
        private DateTimePicker ldate;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.word = new Button();
            this.lstatus = new TextBox();
            this.label7 = new Label();
            this.label4 = new Label();
            this.Save = new Button();
            this.grid1 = new DataGridView();
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.ldate = new DateTimePicker();
            this.Head = new Label();
            this.Delete = new Button();
            this.New = new Button();
            this.Serial = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // word
            // 
            this.word.BackColor = Color.Lavender;
            this.word.BackgroundImageLayout = ImageLayout.Stretch;
            this.word.FlatAppearance.BorderColor = Color.Lavender;
            this.word.FlatStyle = FlatStyle.Flat;
            this.word.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.word.ForeColor = Color.Black;
            this.word.Location = new Point(30, 329);
            this.word.Name = "word";
            this.word.Size = new Size(83, 46);
            this.word.TabIndex = 457;
            this.word.Tag = "ورد";
            this.word.Text = "Word";
            this.word.UseVisualStyleBackColor = false;
            this.word.Click += new EventHandler(this.word_Click);
            // 
            // lstatus
            // 
            this.lstatus.BackColor = Color.White;
            this.lstatus.Location = new Point(28, 58);
            this.lstatus.Multiline = true;
            this.lstatus.Name = "lstatus";
            this.lstatus.Size = new Size(340, 265);
            this.lstatus.TabIndex = 456;
            // 
            // label7
            // 
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Blue;
            this.label7.Location = new Point(25, 58);
            this.label7.Name = "label7";
            this.label7.Size = new Size(68, 21);
            this.label7.TabIndex = 455;
            this.label7.Tag = "التشخيص";
            this.label7.Text = "Diagnose";
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(27, 31);
            this.label4.Name = "label4";
            this.label4.Size = new Size(68, 21);
            this.label4.TabIndex = 453;
            this.label4.Tag = "التاريخ";
            this.label4.Text = "Date";
            // 
            // Save
            // 
            this.Save.BackColor = Color.Lavender;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.Lavender;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.Black;
            this.Save.Location = new Point(200, 329);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 452;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.BackgroundColor = Color.Honeydew;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(43, 72, 72);
            headerStyle.Font = new Font("Tahoma", 8F);
            headerStyle.ForeColor = Color.White;
            headerStyle.FormatProvider = new CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grid1.ColumnHeadersHeight = 40;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.Lavender;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.FormatProvider = new CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new Point(374, 32);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.SlateGray;
            rowHeaderStyle.Font = new Font("Tahoma", 8F);
            rowHeaderStyle.ForeColor = Color.White;
            rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.grid1.RowHeadersWidth = 30;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.Size = new Size(367, 343);
            this.grid1.TabIndex = 458;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.Transparent;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Serial);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.ldate);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(769, 402);
            this.Cap.TabIndex = 613;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(739, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(27, 22);
            this.Cls.TabIndex = 284;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ldate
            // 
            this.ldate.Location = new Point(101, 32);
            this.ldate.Name = "ldate";
            this.ldate.Size = new Size(111, 20);
            this.ldate.TabIndex = 624;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(313, 5);
            this.Head.Name = "Head";
            this.Head.Size = new Size(144, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "تقرير طبي";
            this.Head.Text = "Clinic Report";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.Lavender;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.Lavender;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.Black;
            this.Delete.Location = new Point(285, 329);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 623;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = Color.Lavender;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.Lavender;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.Black;
            this.New.Location = new Point(115, 329);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 622;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Serial
            // 
            this.Serial.BackColor = Color.Transparent;
            this.Serial.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Serial.ForeColor = Color.White;
            this.Serial.Location = new Point(231, 31);
            this.Serial.Name = "Serial";
            this.Serial.Size = new Size(115, 21);
            this.Serial.TabIndex = 625;
            this.Serial.Tag = "";
            this.Serial.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // preports
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(43, 72, 72);
            this.ClientSize = new Size(769, 402);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.New);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.word);
            this.Controls.Add(this.lstatus);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "preports";
            this.Text = "preports";
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Pat is stored before GetRec runs because the query needs it, so a patient id that is not
        /// a plain integer makes SqlNumber throw during construction.
        /// </summary>
        public preports(string pat)
        {
            Pat = pat;
            InitializeComponent();
            App.LoadTheme(this);
            Save.Enabled = true;
            // Right-to-left layout and the Arabic column headers below both depend on Lang being
            // 0.
            if (App.Lang == 0) App.Rtl(this);

            // The designer columns are replaced with two: column 0 holds the report text and
            // column 1 the date, which is the cell order GetRec fills.
            grid1.Columns.Clear();

            if (App.Lang == 0) {
                var c = grid1.Columns.Add("", "التقرير");
                grid1.Columns[c].Width = 200;

                c = grid1.Columns.Add("", "التاريخ");
                grid1.Columns[c].Width = 90;

            } else
            {
                var c = grid1.Columns.Add("", "Report");
                grid1.Columns[c].Width = 200;

                 c = grid1.Columns.Add("", "Date");
                grid1.Columns[c].Width = 90;
            }


            GetRec();
            grid1.DoubleClick += gridclick;




        }

        /// <summary>
        /// Fills the editor from the selected report and remembers its serial in the Serial label,
        /// which Delete later reads.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
          if (grid1.CurrentRow != null && grid1.CurrentRow.Tag !=null)
          { Serial.Text = grid1.CurrentRow.Tag.ToString();


          // The serial is parsed as a long before it goes into the query, so a non-numeric Tag
          // throws instead of reaching the SQL.
          List<List<string>> j = DataAccess.ExecQuary("select valued,edate from reports where serial=" + SqlNumber(grid1.CurrentRow.Tag.ToString()), App.AlDataName);
          // Same row layout as GetRec: index 1 is the first data row, so Count must exceed 1.
          if (j.Count>1)
          { lstatus.Text = j[1][0];
              // The stored date is parsed with the current culture.
              ldate.Value = DateTime.Parse(j[1][1]);
          }
          }
            
            

        }

        private void GetRec()
        {
            grid1.Rows.Clear();
            // The result columns come back as serial (0), edate (1) and valued (2). GetRec maps
            // them to the row Tag, cell 1 and cell 0 respectively.
            List<List<string>> j = DataAccess.ExecQuary("select serial,edate,valued from reports where patient=" + SqlNumber(Pat),
                App.AlDataName);
            // Row 0 of each result is skipped, so data rows start at index 1; a result with only
            // that row leaves the grid empty.
            for (int i = 1; i < j.Count; i++) {
                int rn = grid1.Rows.Add();
                // The row Tag holds the report serial, which the double-click handler reads back
                // to load the report.
                grid1.Rows[rn].Tag = j[i][0];
                grid1.Rows[rn].Height = 60;
                grid1.Rows[rn].Cells[0].Value = j[i][2];
                // Only the first ten characters of the stored date are shown; a value shorter than
                // ten characters throws here.
                grid1.Rows[rn].Cells[1].Value = j[i][1].Substring(0, 10);
            }
        }
        /// <summary>
        /// Save always inserts a new row and never reads Serial, so saving a report loaded by
        /// double-click adds a second copy instead of changing the first.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
          // An empty diagnosis is not saved.
          if (lstatus.Text !="")
          {
              // Quotes are doubled so text containing apostrophes stays inside the string
              // literals; the date goes in as the picker's value in yyyy-MM-dd form.
              DataAccess.Exec("insert into reports(patient,edate,valued) values(" +SqlNumber(Pat)+ ",'" + ldate.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "','" + lstatus.Text.Replace("'", "''") + "')", App.AlDataName);
              GetRec();
          
          }
            this.Cursor = Cursors.Default;
        }
        private static string SqlNumber(string value)
        {
            // Rejects anything that is not a plain integer and writes it back in invariant form,
            // e.g. " 42" becomes "42".
            return long.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        private void ShowWord(string txt)
        {
 

     
        }
        private void word_Click(object sender, EventArgs e)
        {

            ShowWord(lstatus.Text);
        }

        /// <summary>
        /// Only the text is cleared; Serial and the date keep their values, so Delete still targets
        /// the last report opened.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            lstatus.Text = "";
        }

        private void Delete_Click(object sender, EventArgs e)
        {
         // Serial is only set by double-clicking a row, so Delete does nothing until a report has
         // been chosen.
         if (Serial.Text !="")
         {
             DataAccess.Exec("delete from reports where serial=" + SqlNumber(Serial.Text), App.AlDataName);
             // Serial.Text is left holding the deleted serial after this step.
             lstatus.Text = "";
             GetRec();
         }   
        }


        public string NameTxt;

        /// <summary>
        /// The patient id from the constructor, which GetRec and Save pass through SqlNumber.
        /// </summary>
        private string Pat;








    }
}
