/*
 * Runs a kitchen queue screen that shows pending lines from two tables: invd rows whose id is 0,
 * and today's sorderd rows for the current order where qty differs from done. A Windows Forms
 * timer reloads the list every five seconds on the UI thread. The Up and Down buttons move the
 * selected row. Done marks the selected line as finished in whichever table it came from and
 * removes it from the grid, and Pause switches the automatic reload on and off. Column 3 tells the
 * two sources apart: it is left empty for invd lines and holds ref for sorderd lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public class kitchen : Form
    {
        private Panel Cap;
        private Panel panel1;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Button Down;
        private Button Up;
        private Label label1;
        /// <summary>
        /// Enabled with a 5000 ms interval, so GetList runs every five seconds until Pause turns it
        /// off.
        /// </summary>
        private Timer timer1;
        private Button Pause;
        private Button Done;
        private IContainer components = null;
        /// <summary>
        /// Copied from App.CurOrdId in the constructor. It selects which sorderd rows are listed
        /// and updated.
        /// </summary>
        public string OrdId;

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
            components = new Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            Cap = new Panel();
            label1 = new Label();
            Cls = new LinkLabel();
            panel1 = new Panel();
            Grid1 = new DataGridView();
            Down = new Button();
            Up = new Button();
            timer1 = new Timer(components);
            Pause = new Button();
            Done = new Button();
            Cap.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            SuspendLayout();
            // Cap
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(label1);
            Cap.Controls.Add(Cls);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(764, 621);
            Cap.TabIndex = 0;
            // label1
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.White;
            label1.Location = new Point(325, 3);
            label1.Name = "label1";
            label1.Size = new Size(133, 19);
            label1.TabIndex = 287;
            label1.Tag = "المطبخ";
            label1.Text = "Kitchen";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // Cls
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(734, 1);
            Cls.Name = "Cls";
            Cls.Size = new Size(29, 25);
            Cls.TabIndex = 286;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // panel1
            panel1.Location = new Point(26, 25);
            panel1.Name = "panel1";
            panel1.Size = new Size(708, 566);
            panel1.TabIndex = 2;
            // Grid1
            Grid1.AllowUserToAddRows = false;
            alternatingStyle.BackColor = Color.Gainsboro;
            Grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            Grid1.BackgroundColor = Color.Lavender;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(28, 45, 60);
            headerStyle.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = Color.White;
            headerStyle.FormatProvider = new CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = Color.LightSteelBlue;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            Grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            Grid1.ColumnHeadersHeight = 59;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.Lavender;
            cellStyle.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.FormatProvider = new CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = Color.LightSteelBlue;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = cellStyle;
            Grid1.EnableHeadersVisualStyles = false;
            Grid1.Location = new Point(34, 33);
            Grid1.MultiSelect = false;
            Grid1.Name = "Grid1";
            Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.LightSlateGray;
            rowHeaderStyle.Font = new Font("Courier New", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = Color.LightSteelBlue;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.Height = 59;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.Size = new Size(586, 550);
            Grid1.TabIndex = 437;
            Grid1.Tag = "";
            Grid1.Text = "dataGridView1";
            // Down
            Down.BackColor = Color.Transparent;
            Down.BackgroundImageLayout = ImageLayout.Stretch;
            Down.FlatAppearance.BorderColor = Color.Gainsboro;
            Down.FlatStyle = FlatStyle.Flat;
            Down.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Down.ForeColor = Color.White;
            Down.Location = new Point(639, 243);
            Down.Name = "Down";
            Down.Size = new Size(83, 84);
            Down.TabIndex = 438;
            Down.Tag = "";
            Down.UseVisualStyleBackColor = false;
            Down.Click += new EventHandler(Down_Click);
            // Up
            Up.BackColor = Color.Transparent;
            Up.BackgroundImageLayout = ImageLayout.Stretch;
            Up.FlatAppearance.BorderColor = Color.Gainsboro;
            Up.FlatStyle = FlatStyle.Flat;
            Up.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Up.ForeColor = Color.White;
            Up.Location = new Point(639, 153);
            Up.Name = "Up";
            Up.Size = new Size(83, 84);
            Up.TabIndex = 439;
            Up.Tag = "";
            Up.UseVisualStyleBackColor = false;
            Up.Click += new EventHandler(Up_Click);
            // timer1
            timer1.Enabled = true;
            timer1.Interval = 5000;
            timer1.Tick += new EventHandler(timer1_Tick);
            // Pause
            Pause.BackColor = Color.Lavender;
            Pause.BackgroundImageLayout = ImageLayout.Stretch;
            Pause.FlatAppearance.BorderColor = Color.Gainsboro;
            Pause.FlatStyle = FlatStyle.Flat;
            Pause.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Pause.ForeColor = Color.Black;
            Pause.Location = new Point(639, 423);
            Pause.Name = "Pause";
            Pause.Size = new Size(83, 84);
            Pause.TabIndex = 441;
            Pause.Tag = "إيقاف";
            Pause.Text = "Stop";
            Pause.UseVisualStyleBackColor = false;
            Pause.Click += new EventHandler(Stop_Click);
            // Done
            Done.BackColor = Color.Lavender;
            Done.BackgroundImageLayout = ImageLayout.Stretch;
            Done.FlatAppearance.BorderColor = Color.Gainsboro;
            Done.FlatStyle = FlatStyle.Flat;
            Done.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Done.ForeColor = Color.Black;
            Done.Location = new Point(639, 333);
            Done.Name = "Done";
            Done.Size = new Size(83, 84);
            Done.TabIndex = 440;
            Done.Tag = "تم";
            Done.Text = "Finish";
            Done.UseVisualStyleBackColor = false;
            Done.Click += new EventHandler(Done_Click);
            // kitchen
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(764, 621);
            Controls.Add(Pause);
            Controls.Add(Done);
            Controls.Add(Up);
            Controls.Add(Down);
            Controls.Add(Grid1);
            Controls.Add(Cap);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "kitchen";
            Text = "kitchen";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// The fonts set here replace the ones the designer assigned. The header and cell fonts
        /// change with the language.
        /// </summary>
        public kitchen()
        {
            InitializeComponent();
            if (App.Lang == 0) { App.Rtl(this); }
            App.LoadTheme(this);
            Grid1.DefaultCellStyle.Font = new Font("Courier New", 14, FontStyle.Bold);
            Colors.DrawArrow("U", Up, 30, 50);
            Colors.DrawArrow("D", Down, 30, 50);
            if (App.Lang == 0)
            {
                Grid1.ColumnHeadersDefaultCellStyle.Font = new Font("Simplifed Arabic", 14, FontStyle.Bold);
                Grid1.DefaultCellStyle.Font = new Font("Simplifed Arabic", 14, FontStyle.Bold);
            }
            else
            {
                Grid1.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 14, FontStyle.Bold);
                Grid1.DefaultCellStyle.Font = new Font("Tahoma", 14, FontStyle.Bold);

            }
            ShapGrid();
            // OrdId must be set before GetList, because the sorderd query filters on it.
            OrdId = App.CurOrdId;
            // Loads the list at once instead of waiting for the first timer tick.
            GetList();
        }
        private void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "الوصف");
                Grid1.Columns[i].Width = 300;
                i = Grid1.Columns.Add("", "الكمية");
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", "الترابيزة");
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", "رقم  توصيل");
                Grid1.Columns[i].Width = 70;
            }
            else
            {
                i = Grid1.Columns.Add("", "Descrition");
                Grid1.Columns[i].Width = 300;
                i = Grid1.Columns.Add("", "Qty");
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", "Table");
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", "Delivery");
                Grid1.Columns[i].Width = 70;
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            GetList();
        }
        /// <summary>
        /// Clears the grid and reloads both sources on every call, so any row removed by Done stays
        /// gone only if its update took effect in the database.
        /// </summary>
        private void GetList()
        {
            int i;
            Grid1.Rows.Clear();
            // show general
            List<List<string>> Ls = DataAccess.ExecQuary("select serial,descx,qty,userd from invd where id=0", App.PrnName);
            // Starts at 1, like the second loop, so the first entry of each returned list is
            // skipped. For invd lines, userd goes into column 2 and column 3 is left null.
            for (i = 1; i < Ls.Count; i++)
            {
                int x = Grid1.Rows.Add();
                Grid1.Rows[x].Tag = Ls[i][0];
                Grid1.Rows[x].Cells[0].Value = Ls[i][1];
                Grid1.Rows[x].Cells[1].Value = Ls[i][2];
                Grid1.Rows[x].Cells[2].Value = Ls[i][3];
            }
            // The sorderd lines leave column 2 empty and put ref in column 3, which Done_Click
            // relies on. A line drops out of this query once done equals qty.
            Ls = DataAccess.ExecQuary("select item,descx,qty,ref from sorderd where id=" + SqlNumber(OrdId) + " and Date=" + App.PrepDate(DateTime.Now) + " and qty<>done", App.TransName);
            for (i = 1; i < Ls.Count; i++)
            {
                int x = Grid1.Rows.Add();
                Grid1.Rows[x].Tag = Ls[i][0];
                Grid1.Rows[x].Cells[0].Value = Ls[i][1];
                Grid1.Rows[x].Cells[1].Value = Ls[i][2];
                Grid1.Rows[x].Cells[3].Value = Ls[i][3];
            }
        }

        /// <summary>
        /// With FullRowSelect on, setting CurrentCell moves the selection to the row above. On the
        /// first row, or with nothing selected, it does nothing.
        /// </summary>
        private void Up_Click(object sender, EventArgs e)
        {
            if (Grid1.SelectedRows.Count > 0)
            {
                if (Grid1.SelectedRows[0].Index > 0)
                {
                    Grid1.CurrentCell = Grid1.Rows[Grid1.SelectedRows[0].Index - 1].Cells[0];
                }
            }
        }

        /// <summary>
        /// Same as Up_Click, but moves down one row. It stops at the last row.
        /// </summary>
        private void Down_Click(object sender, EventArgs e)
        {
            if (Grid1.SelectedRows.Count > 0)
            {
                if (Grid1.SelectedRows[0].Index < Grid1.Rows.Count - 1)
                {
                    Grid1.CurrentCell = Grid1.Rows[Grid1.SelectedRows[0].Index + 1].Cells[0];
                }
            }
        }

        /// <summary>
        /// Removing the row right away keeps the finished line off the screen until the next
        /// reload, which excludes it anyway.
        /// </summary>
        private void Done_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null) return;
            // An empty column 3 means the row came from invd.
            if (Grid1.CurrentRow.Cells[3].Value == null)
            {
                // Setting id to 1 takes the line out of the id=0 query and stamps the finish time.
                // The match uses both the serial in the row Tag and the userd value in column 2.
                DataAccess.Exec("update invd set id=1,etime='" + DateTime.Now.ToShortTimeString() + "' where serial=" + SqlNumber(Grid1.CurrentRow.Tag) + " and userd='" + Grid1.Rows[Grid1.CurrentRow.Index].Cells[2].Value.ToString().Replace("'", "''") + "'", App.PrnName);
                Grid1.Rows.Remove(Grid1.CurrentRow);
            }
            else
            {
                // Setting done equal to qty makes qty<>done false, so GetList no longer returns
                // this line. The match uses ref, the order id and the item key.
                DataAccess.Exec("update sorderd set done=qty where ref=" + SqlNumber(Grid1.CurrentRow.Cells[3].Value) + " and id=" + SqlNumber(OrdId) + " and item=" + SqlNumber(Grid1.CurrentRow.Tag), App.TransName);
                Grid1.Rows.Remove(Grid1.CurrentRow);
            }

        }
        /// <summary>
        /// Parses with the current culture and writes the number in invariant form. Null or
        /// non-numeric input becomes the literal NULL, which matches nothing in a comparison.
        /// </summary>
        private static string SqlNumber(object value)
        {
            decimal number;
            if (value != null && decimal.TryParse(value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }
        /// <summary>
        /// Toggles the five-second reload. The button caption changes to show the action the next
        /// click will take.
        /// </summary>
        private void Stop_Click(object sender, EventArgs e)
        {
            if (timer1.Enabled)
            {
                timer1.Enabled = false;
                if (App.Lang == 0) Pause.Text = "تشغيل"; else Pause.Text = "Resume";
            }
            else
            {
                timer1.Enabled = true;
                if (App.Lang == 0) Pause.Text = "إيقاف"; else Pause.Text = "Pause";

            }
        }
    }
}
