/*
 * Edits one day's overtime rows in a grid, where each row holds an employee code, name, start,
 * end, hour count and hour value. Loading reads the stored rows for the day and month in the date
 * field and fills the grid. Saving deletes those stored rows and sends the grid rows back as
 * inserts in one list. Each row's employee serial lives in the row Tag and is set from a typed
 * code, a list pick or loading. Only rows with a Tag are saved, and every cell edit recalculates
 * the hour column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DorsaLia
{
    public class overtime : Form
    {
        private System.Windows.Forms.Panel Cap;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Capx;
        private System.Windows.Forms.TextBox Edate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Go;
        /// <summary>
        /// The container handed to Dispose; InitializeComponent never assigns it, so it stays null
        /// and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public overtime()
        {
            // The controls must exist before layout direction, theming and ShapGrid run, and
            // ShapGrid must add the columns before any handler reads cells by index.
            InitializeComponent();
            // Language 0 gets right-to-left layout, the same value that makes ShapGrid choose
            // Arabic headers.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            // The date starts as today in the current culture's short format, the same culture
            // GetRec and SaveRec use to parse it.
            Edate.Text = DateTime.Now.ToShortDateString();
            grid1.DoubleClick += gridclick;
            grid1.CellEndEdit += gride;
        }
        void gride(Object sender, DataGridViewCellEventArgs e)
        {
            // Only an edit to the code column looks the entry up and fills its Tag and name; edits
            // to any column then recalculate the hour counts for all rows.
            if (e.ColumnIndex == 0 & grid1.CurrentCell.Value != null)
            {
                // The typed code is looked up with a second argument of 0, and the returned Serial
                // becomes the row Tag that SaveRec needs before it will save the row.
                Item item = Item.GetByRef(grid1.CurrentCell.Value.ToString(), 0);
                grid1.Rows[e.RowIndex].Tag = item.Serial;
                grid1.Rows[e.RowIndex].Cells[1].Value = item.Descx;
            }
            Calc();
        }
        void Calc()
        {
            // Rows lacking a start or an end keep whatever hour count they already have, whether
            // typed or loaded.
            for (Int32 r = 0; r < grid1.Rows.Count - 1; r++)
            {
                if (grid1.Rows[r].Cells[2].Value != null & grid1.Rows[r].Cells[3].Value != null)
                {
                    if (grid1.Rows[r].Cells[2].Value.ToString() != "" & grid1.Rows[r].Cells[3].Value.ToString()  != "")
                    {
                        // Hours are end minus start as plain numbers: 14 to 17.5 gives 3.5. An end
                        // before the start gives a negative count, and text that is not a number
                        // throws here.
                        grid1.Rows[r].Cells[4].Value = (double.Parse(grid1.Rows[r].Cells[3].Value.ToString()) - double.Parse(grid1.Rows[r].Cells[2].Value.ToString())).ToString();
                    }
                }
            }
        }
        void gridclick(Object sender, EventArgs e)
        {
            // The column of the current cell at the moment of the double-click decides which
            // dialog opens.
            int col = grid1.CurrentCell.ColumnIndex;
            // A double-click on the name column opens the list picker and appends one row for each
            // chosen entry; any other column opens the numbers dialog on the grid instead.
            if (col == 1)
            {
                keybro vv = new keybro("13", "enterprise");
                vv.ShowDialog();
                // App.Choices is read only after the dialog has closed; if it is empty, no rows
                // are added. Picked rows are appended after the existing ones, and duplicates are
                // not checked.
                for (int j = 0; j < App.Choices.Count; j++)
                {
                    Int32 rown = grid1.Rows.Add();
                    grid1.Rows[rown].Tag = App.Choices[j].Serial;
                    grid1.Rows[rown].Cells[0].Value = App.Choices[j].Ref;
                    grid1.Rows[rown].Cells[1].Value = App.Choices[j].Descx;
                }
                return;
            }
            // The dialog receives the grid itself rather than a single value.
            numbers nn = new numbers(grid1);
            nn.ShowDialog();
        }
        void ShapGrid()
        {
            // The column order fixes the cell indexes used everywhere else: 0 code, 1 name, 2
            // start, 3 end, 4 hours, 5 hour value.
            if (App.Lang == 0)
            {
                int col = grid1.Columns.Add("", "كود"); grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "إسم"); grid1.Columns[col].Width = 220;
                col = grid1.Columns.Add("", "من"); grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "إلي"); grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "عدد الساعات"); grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "قيمة الساعة"); grid1.Columns[col].Width = 70;
            }
            else
            {
                int col = grid1.Columns.Add("", "Code"); grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "Name"); grid1.Columns[col].Width = 220;
                col = grid1.Columns.Add("", "Start"); grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "End"); grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "No.Hours"); grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "Hour Value"); grid1.Columns[col].Width = 70;
            }
        }
        static string SqlNum(object value)
        {
            double d;
            // The number is parsed in the current culture and written in the invariant one, so
            // "7,5" under a comma-decimal culture becomes "7.5" in the statement; text that does
            // not parse is stored as 0.
            if (double.TryParse(value.ToString(), out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        public void GetRec()
        {
            // Only day and month are read from the date field, so the same day in different years
            // loads the same rows. The field has to parse as a date in the current culture.
            string day = (DateTime.Parse(Edate.Text)).Day.ToString();
            string month = (DateTime.Parse(Edate.Text)).Month.ToString();
            // Clearing comes before the query, so unsaved edits are gone even when the query
            // returns nothing.
            grid1.Rows.Clear();
            // Day and month come from integer date parts, so only digits are concatenated into the
            // statement.
            string q0 = "select serial,hf,ht,hn,hv from overtime where " +
                          "month=" + month + " and day=" + day;
            var dt = DataAccess.ExecQuary(q0, App.TransName);
            // Row 0 of the query result is skipped, so the loop starts at 1; with one row or fewer
            // in the result the grid stays empty.
            for (Int32 r = 1; r < dt.Count; r++)
            {
                Int32 rown = grid1.Rows.Add();
                // Column 0 of each result row is the stored serial, and the Tag is taken back from
                // the Item it resolves to.
                Item item = Item.GetBySerial(dt[r][0]);
                grid1.Rows[rown].Tag = item.Serial;
                grid1.Rows[rown].Cells[0].Value = item.Ref;
                grid1.Rows[rown].Cells[1].Value = item.Descx;
                grid1.Rows[rown].Cells[2].Value = dt[r][1];
                grid1.Rows[rown].Cells[3].Value = dt[r][2];
                grid1.Rows[rown].Cells[4].Value = dt[r][3];
                grid1.Rows[rown].Cells[5].Value = dt[r][4];
            }
        }
        public void SaveRec()
        {
            string day = (DateTime.Parse(Edate.Text)).Day.ToString();
            string month = (DateTime.Parse(Edate.Text)).Month.ToString();
            // The padded copies are used only for std; the month and day columns are written
            // unpadded, so 3 March is stored as month 3, day 3.
            string _day = day;
            if (_day.Length == 1) _day = "0" + _day;
            string _month = month;
            if (_month.Length == 1) _month = "0" + _month;
            // std holds month then day, each padded to two digits, so 3 March gives "0303" and 12
            // November gives "1112".
            string std = _month + _day;
            List<string> SQL = new List<string>();
            // Saving replaces the whole day: every stored row for this month and day is deleted
            // first and the grid is written back in full, so rows removed from the grid are gone
            // after saving.
            SQL.Add("delete from overtime where month=" + month + " and day=" + day);
            // The last grid row is skipped because it is the new-row placeholder the grid shows
            // for user entry; Calc skips it for the same reason.
            for (Int32 i = 0; i < grid1.Rows.Count - 1; i++)
            {
                // A row with no employee (hours typed before any code) has no Tag and is not saved.
                if (grid1.Rows[i].Tag == null) continue;
                // Empty hour cells are written back to the grid as "0" before building the insert,
                // so after saving the user sees zeros where cells were blank.
                if (grid1.Rows[i].Cells[2].Value == null) grid1.Rows[i].Cells[2].Value = "0";
                if (grid1.Rows[i].Cells[2].Value.ToString() == "") grid1.Rows[i].Cells[2].Value = "0";
                if (grid1.Rows[i].Cells[3].Value == null) grid1.Rows[i].Cells[3].Value = "0";
                if (grid1.Rows[i].Cells[3].Value.ToString() == "") grid1.Rows[i].Cells[3].Value = "0";
                if (grid1.Rows[i].Cells[4].Value == null) grid1.Rows[i].Cells[4].Value = "0";
                if (grid1.Rows[i].Cells[4].Value.ToString() == "") grid1.Rows[i].Cells[4].Value = "0";
                if (grid1.Rows[i].Cells[5].Value == null) grid1.Rows[i].Cells[5].Value = "0";
                if (grid1.Rows[i].Cells[5].Value.ToString() == "") grid1.Rows[i].Cells[5].Value = "0";
                // The Tag is set on code entry, on picking from the list or on loading.
                string Qx = "insert into overtime(serial,hf,ht,hn,hv,[day],[month],std) values(" + grid1.Rows[i].Tag.ToString() + "," +
                            SqlNum(grid1.Rows[i].Cells[2].Value) + "," +
                            SqlNum(grid1.Rows[i].Cells[3].Value) + "," +
                            SqlNum(grid1.Rows[i].Cells[4].Value) + "," +
                            SqlNum(grid1.Rows[i].Cells[5].Value) + "," +
                            day + "," + month + ",'" + std + "')";
                SQL.Add(Qx);
            }
            // The delete goes first in the list, so the inserts run after the old rows are
            // removed.
            DataAccess.Exec(SQL, App.TransName);
        }
        private void Go_Click(object sender, EventArgs e)
        {
            // The wait cursor shows while the day's rows are queried and the grid is refilled.
            this.Cursor = Cursors.WaitCursor;
            GetRec();
            this.Cursor = Cursors.Default;
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // The wait cursor covers building and running the delete and insert statements.
            this.Cursor = Cursors.WaitCursor;
            SaveRec();
            this.Cursor = Cursors.Default;
        }
        private void button3_Click(object sender, EventArgs e)
        {
            // The calendar dialog is handed the date text box, and GetRec then parses whatever
            // text that box holds.
            Calender vv =new Calender(Edate);
            vv.ShowDialog();
            // After a date is picked, that day's rows are loaded at once and anything not yet
            // saved in the grid is lost.
            GetRec();
        }
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the component container, and only when one was
            // created.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Capx = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.Save = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(718, 509);
            this.Cap.TabIndex = 542;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(296, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(127, 22);
            this.Head.TabIndex = 281;
            this.Head.Tag = "وقت إضافي";
            this.Head.Text = "OverTime";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(684, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(32, 25);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.label1);
            this.Capx.Location = new System.Drawing.Point(28, 29);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(661, 450);
            this.Capx.TabIndex = 545;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 16);
            this.label1.TabIndex = 548;
            this.label1.Tag = "تاريخ";
            this.label1.Text = "Date";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(130, 50);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(94, 20);
            this.Edate.TabIndex = 550;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.MidnightBlue;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(233, 49);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 22);
            this.button3.TabIndex = 549;
            this.button3.Tag = "";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // grid1
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle5;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(36, 93);
            this.grid1.MultiSelect = false;
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid1.Size = new System.Drawing.Size(644, 378);
            this.grid1.TabIndex = 551;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DarkGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(595, 38);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 553;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.DarkGray;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(511, 38);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 552;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // overtime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.ClientSize = new System.Drawing.Size(718, 509);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "overtime";
            this.Text = "overtime";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
