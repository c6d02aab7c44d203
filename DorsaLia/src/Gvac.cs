/*
 * Edits the gvac vacation table: seven weekday check boxes hold the weekly days off, and a
 * three-column grid lists dated holidays with a description and weekday. The constructor builds
 * the controls, applies language and theme, shapes the grid columns and only then loads the stored
 * rows into them. Double-clicking a date cell opens a calendar dialog and refreshes that row's
 * weekday afterward. Save_Click rewrites the whole table from the form: it deletes every row, then
 * inserts the flags row and one row per grid line.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
namespace DorsaLia
{
    public class Gvac : Form
    {
        Panel Cap;
        public Label Head;
        LinkLabel Cls;
        DataGridView Grid1;
        Panel panel1;
        CheckBox Check1;
        CheckBox Check7;
        CheckBox Check6;
        CheckBox Check5;
        CheckBox Check4;
        CheckBox Check3;
        CheckBox Check2;
        Button Save;
        /// <summary>
        /// Releases the designer container when one was created, then lets the base form dispose
        /// its child controls.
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
        /// Builds the control tree: the Cap panel holds the grid, the check-box panel with Save,
        /// the title label and the close link. Layout is suspended while properties are set and
        /// resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Save = new System.Windows.Forms.Button();
            this.Check7 = new System.Windows.Forms.CheckBox();
            this.Check6 = new System.Windows.Forms.CheckBox();
            this.Check5 = new System.Windows.Forms.CheckBox();
            this.Check4 = new System.Windows.Forms.CheckBox();
            this.Check3 = new System.Windows.Forms.CheckBox();
            this.Check2 = new System.Windows.Forms.CheckBox();
            this.Check1 = new System.Windows.Forms.CheckBox();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // Cap
            //       
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(496, 428);
            this.Cap.TabIndex = 0;
            //
            // Grid1
            //
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.BackgroundColor = Color.Lavender;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(52, 55, 60);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle1.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.AliceBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = Color.White;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = Color.Gainsboro;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.GridColor = Color.Silver;
            this.Grid1.Location = new System.Drawing.Point(31, 107);
            this.Grid1.Name = "Grid1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.SlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowHeadersWidth = 30;
            dataGridViewCellStyle5.BackColor = Color.Lavender;
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.SteelBlue;
            this.Grid1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(432, 290);
            this.Grid1.TabIndex = 481;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            //
            // panel1
            //
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Check7);
            this.panel1.Controls.Add(this.Check6);
            this.panel1.Controls.Add(this.Check5);
            this.panel1.Controls.Add(this.Check4);
            this.panel1.Controls.Add(this.Check3);
            this.panel1.Controls.Add(this.Check2);
            this.panel1.Controls.Add(this.Check1);
            this.panel1.Location = new System.Drawing.Point(31, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(431, 66);
            this.panel1.TabIndex = 284;
            //
            // Save
            //
            this.Save.BackColor = Color.Lavender;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.Blue;
            this.Save.Location = new System.Drawing.Point(340, 10);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 371;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += this.Save_Click;
            //
            // Check7
            //
            this.Check7.Location = new System.Drawing.Point(258, 37);
            this.Check7.Name = "Check7";
            this.Check7.Size = new System.Drawing.Size(75, 20);
            this.Check7.TabIndex = 6;
            this.Check7.Tag = "جمعة";
            this.Check7.Text = "Friday";
            this.Check7.UseVisualStyleBackColor = true;
            //
            // Check6
            //
            this.Check6.Location = new System.Drawing.Point(177, 37);
            this.Check6.Name = "Check6";
            this.Check6.Size = new System.Drawing.Size(75, 20);
            this.Check6.TabIndex = 5;
            this.Check6.Tag = "خميس";
            this.Check6.Text = "Thursday";
            this.Check6.UseVisualStyleBackColor = true;
            //
            // Check5
            //
            this.Check5.Location = new System.Drawing.Point(96, 37);
            this.Check5.Name = "Check5";
            this.Check5.Size = new System.Drawing.Size(75, 20);
            this.Check5.TabIndex = 4;
            this.Check5.Tag = "أربعاء";
            this.Check5.Text = "Wednesday";
            this.Check5.UseVisualStyleBackColor = true;
            //
            // Check4
            //
            this.Check4.Location = new System.Drawing.Point(258, 9);
            this.Check4.Name = "Check4";
            this.Check4.Size = new System.Drawing.Size(75, 20);
            this.Check4.TabIndex = 3;
            this.Check4.Tag = "ثلاثاء";
            this.Check4.Text = "Tuesday";
            this.Check4.UseVisualStyleBackColor = true;
            //
            // Check3
            //
            this.Check3.Location = new System.Drawing.Point(177, 9);
            this.Check3.Name = "Check3";
            this.Check3.Size = new System.Drawing.Size(75, 20);
            this.Check3.TabIndex = 2;
            this.Check3.Tag = "أثنين";
            this.Check3.Text = "Monday";
            this.Check3.UseVisualStyleBackColor = true;
            //
            // Check2
            //
            this.Check2.Location = new System.Drawing.Point(96, 9);
            this.Check2.Name = "Check2";
            this.Check2.Size = new System.Drawing.Size(75, 20);
            this.Check2.TabIndex = 1;
            this.Check2.Tag = "أحد";
            this.Check2.Text = "Sunday";
            this.Check2.UseVisualStyleBackColor = true;
            //
            // Check1
            //
            this.Check1.Location = new System.Drawing.Point(13, 9);
            this.Check1.Name = "Check1";
            this.Check1.Size = new System.Drawing.Size(75, 20);
            this.Check1.TabIndex = 0;
            this.Check1.Tag = "سبت";
            this.Check1.Text = "Saturday";
            this.Check1.UseVisualStyleBackColor = true;
            //
            // Head
            //
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new System.Drawing.Point(146, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(127, 22);
            this.Head.TabIndex = 283;
            this.Head.Tag = "أجازات";
            this.Head.Text = "Vacations";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Cls
            //
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new System.Drawing.Point(462, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 26);
            this.Cls.TabIndex = 282;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Gvac
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 428);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Gvac";
            this.Text = "Gvac";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        System.ComponentModel.IContainer components = null;
        public Gvac()
        {
            this.InitializeComponent();
            // Lang 0 is the case in which ShapGrid writes Arabic headers, and the form is also
            // passed to App.Rtl.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Columns must exist before the load loop below, because it writes cells 0 to 2 of
            // each new row.
            this.ShapGrid();
            this.Grid1.DoubleClick += this.gridclick;
            List<List<string>> Data = DataAccess.ExecQuary("select serial,date,descx from gvac order by serial", App.TransName);
            // With one row or none, nothing is loaded, and the boxes stay unticked and the grid
            // empty.
            if (Data.Count > 1)
            {
                // Data[0] is skipped, so the query result carries a header row; Data[1] is the
                // serial-0 row whose descx holds seven '0'/'1' flags, one per box from Check1
                // (Saturday) to Check7 (Friday).
                if (Data[1][2].Substring(0, 1) == "1") this.Check1.Checked = true;
                if (Data[1][2].Substring(1, 1) == "1") this.Check2.Checked = true;
                if (Data[1][2].Substring(2, 1) == "1") this.Check3.Checked = true;
                if (Data[1][2].Substring(3, 1) == "1") this.Check4.Checked = true;
                if (Data[1][2].Substring(4, 1) == "1") this.Check5.Checked = true;
                if (Data[1][2].Substring(5, 1) == "1") this.Check6.Checked = true;
                if (Data[1][2].Substring(6, 1) == "1") this.Check7.Checked = true;
                // Rows from index 2 on are the holiday dates, read in serial order, which
                // Save_Click numbers from 1 in grid order.
                for (int i = 2; i < Data.Count; i++)
                {
                    int j = this.Grid1.Rows.Add();
                    // The displayed date goes through App.AdjustDate, while the weekday below is
                    // parsed from the stored string as read.
                    this.Grid1.Rows[j].Cells[0].Value = App.AdjustDate(Data[i][1]);
                    this.Grid1.Rows[j].Cells[1].Value = Data[i][2];
                    this.Grid1.Rows[j].Cells[2].Value = DateTime.Parse(Data[i][1]).DayOfWeek;
                }
            }
        }
        /// <summary>
        /// Handles DoubleClick on the grid for the cell that is current when the click arrives.
        /// </summary>
        void gridclick(object sender, EventArgs e)
        {
            // Only a double-click in the Date column opens the calendar, which writes into the
            // grid it is given.
            if (this.Grid1.CurrentCell.ColumnIndex == 0)
            {
                Calender Cal = new Calender(this.Grid1);
                Cal.ShowDialog();
                try
                {
                    // The weekday is refreshed from the chosen date; any failure to parse is
                    // swallowed and leaves the Day cell as it was.
                    this.Grid1.CurrentRow.Cells[2].Value = DateTime.Parse(this.Grid1.CurrentCell.Value.ToString()).DayOfWeek;
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Column order must stay Date, Description, Day, since the load and save code index cells
        /// 0, 1 and 2.
        /// </summary>
        private void ShapGrid()
        {
            // Clearing first keeps a repeated call from adding a second set of columns.
            this.Grid1.Columns.Clear();
            int setup;
            if (App.Lang == 0)
            {
                setup = this.Grid1.Columns.Add("", "التاريخ");
                this.Grid1.Columns[setup].Width = 90;
                this.Grid1.Columns[setup].ReadOnly = false;
                setup = this.Grid1.Columns.Add("", "الوصف");
                this.Grid1.Columns[setup].Width = 220;
                setup = this.Grid1.Columns.Add("", "اليوم");
                this.Grid1.Columns[setup].Width = 90;
                this.Grid1.Columns[setup].ReadOnly = false;
            }
            else
            {
                setup = this.Grid1.Columns.Add("", "Date");
                this.Grid1.Columns[setup].Width = 90;
                this.Grid1.Columns[setup].ReadOnly = false;
                setup = this.Grid1.Columns.Add("", "Description");
                this.Grid1.Columns[setup].Width = 220;
                setup = this.Grid1.Columns.Add("", "Day");
                this.Grid1.Columns[setup].Width = 90;
                this.Grid1.Columns[setup].ReadOnly = false;
            }
        }
        void Save_Click(object sender, EventArgs e)
        {
            // Statements are collected here and sent together only after the delete below.
            List<string> Query = new List<string>();
            string Str = "";
            // The flag string is built in the same Check1..Check7 order the constructor reads it
            // back, e.g. Friday and Saturday ticked give "1000001".
            if (this.Check1.Checked) Str = Str + "1"; else Str = Str + "0";
            if (this.Check2.Checked) Str = Str + "1"; else Str = Str + "0";
            if (this.Check3.Checked) Str = Str + "1"; else Str = Str + "0";
            if (this.Check4.Checked) Str = Str + "1"; else Str = Str + "0";
            if (this.Check5.Checked) Str = Str + "1"; else Str = Str + "0";
            if (this.Check6.Checked) Str = Str + "1"; else Str = Str + "0";
            if (this.Check7.Checked) Str = Str + "1"; else Str = Str + "0";
            // The weekly flags go in as serial 0 with zero month and day, which keeps them first
            // under "order by serial".
            Query.Add("insert into gvac(serial,descx,[month],[day]) values(0,'" + Str + "',0,0)");
            // Count - 1 leaves out the grid's trailing new-entry row.
            for (int i = 0; i < this.Grid1.Rows.Count - 1; i++)
            {
                // A row whose date cell is empty or unparsable throws here, before the delete
                // runs, so the stored table is left unchanged.
                DateTime setup = DateTime.Parse(this.Grid1.Rows[i].Cells[0].Value.ToString());
                // Single quotes in the description are doubled so the text stays inside its SQL
                // string literal; month and day are stored beside the formatted date.
                Query.Add("insert into gvac(serial,[date],descx,[month],[day]) values(" + (i + 1) + ",'" + setup.ToString(App.DateFormat)
                + "','" + Convert.ToString(this.Grid1.Rows[i].Cells[1].Value).Replace("'", "''") + "'," + setup.Month + "," + setup.Day + ")");
            }
            // The wait cursor covers only the delete and the insert batch.
            this.Cursor = Cursors.WaitCursor;
            // The table is emptied once the new rows are built, so the saved contents always
            // replace everything stored before.
            DataAccess.Exec("delete from gvac", App.TransName);
            // The inserts run in list order under the same App.TransName as the delete, flags row
            // first.
            DataAccess.Exec(Query, App.TransName);
            this.Cursor = Cursors.Default;
        }
    }
}
