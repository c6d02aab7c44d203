/*
 * Shows a day-by-slot attendance grid for the item chosen in Cmac over the date range held by the
 * Sdate and Edate buttons. Choosing an item, or changing dates through the calendar or month
 * dialogs, calls GetDets. GetDets reads the programme settings from macprog, builds one column per
 * time slot, then adds one row per day and fills each slot from subscribed. Double-clicking a
 * filled slot either sets its flag to 1 in place or opens Groupd for that slot. The field grp is
 * set by the last GetDets run and read by the click handler, so click behaviour always follows the
 * most recent rebuild.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Beauty
{
    public class Battend : Form
    {
        /// <summary>
        /// Normal has no initializer, so unless a caller sets it, it holds Color.Empty. An empty
        /// back colour leaves a cell style's colour unset, so the grid's row style shows through.
        /// </summary>
        public Color Normal;
        Panel Cap;
        DataGridView grid1;
        ComboBox Cmac;
        Label label1;
        LinkLabel Cls;
        Label Head;
        Button Month;
        Label label11;
        Button Edate;
        Label label10;
        Button Sdate;

        /// <summary>
        /// Pchoice colours slots whose flag is "0". Done colours every other flag value and slots
        /// marked from the grid. Both are public, so they must be set before GetDets runs to take
        /// effect.
        /// </summary>
        public Color Pchoice = Color.Pink;
        public Color Done = Color.Gray;
        /// <summary>
        /// 0 means each cell shows one name; 1 means each cell shows a count. It is written only by
        /// GetDets.
        /// </summary>
        int grp = 0;
        private IContainer components = null;

        public Battend()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The dates are set before Cmac is filled. If filling selects an item and raises
            // SelectedIndexChanged, GetDets then already finds parseable text in Sdate and Edate.
            App.SetDates(Sdate, Edate, Month, DateTime.Now.Month);
            DataBase.FillType(Cmac, "10");
            grid1.DoubleClick += new EventHandler(gridclick);
        }

        /// <summary>
        /// Mark a session as attended
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            // Empty slots have a null Value, so double-clicking them does nothing. A cell whose
            // Tag has been set is also ignored.
            if (grid1.CurrentCell != null && grid1.CurrentCell.Value != null && grid1.CurrentCell.Tag == null)
            {
                // Single programmes mark the slot done in place. Group programmes show a head
                // count per slot, so the click opens that slot's attendee list instead.
                if (grp == 0)
                {
                    // Column 0 holds the date as ToShortDateString text, and it is parsed back
                    // here, so both steps rely on the same current culture.
                    DataAccess.Exec("update subscribed set flag=1 where mac=" + DataBase.GetComboSelection(Cmac) + " and sessid=" + grid1.CurrentCell.ColumnIndex.ToString() + " and date=" + App.PrepDate(DateTime.Parse(grid1.CurrentRow.Cells[0].Value.ToString())), App.TransName);
                    // Only this cell is recoloured; the grid is not reloaded, so other cells keep
                    // their current state.
                    grid1.CurrentCell.Style.BackColor = Done;
                    // Clearing the selection keeps a second double-click from landing on the same
                    // cell at once.
                    grid1.CurrentCell = null;
                }
                else
                {
                    // The dialog gets the same three keys the count query uses: selection, date
                    // text from column 0, and column index as sessid. The counts in the grid are
                    // not refreshed after it closes; they update only on the next GetDets.
                    Groupd G = new Groupd(DataBase.GetComboSelection(Cmac), grid1.CurrentRow.Cells[0].Value.ToString(), grid1.CurrentCell.ColumnIndex.ToString());
                    G.ShowDialog();
                }
            }
        }
        private void Cmac_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With SelectedIndex at -1 there is no selection to query, so the grid is left as it
            // is.
            if (Cmac.SelectedIndex != -1) GetDets();
        }
        /// <summary>
        /// get Attendance details
        /// </summary>
        private void GetDets()
        {
            int Mins = 0, Egoul = 0, i = 0;
            // Reset on every call so that a group programme chosen earlier does not carry over to
            // this one.
            grp = 0;
            string U = DataBase.GetComboSelection(Cmac);
            // Rows come back with index 0 skipped, so data begins at F[1]. With no matching
            // programme, grp stays 0 and Mins and Egoul stay 0.
            List<List<string>> F = DataAccess.ExecQuary("select descx,sessions,price,total,duration,intervald,grp from macprog where serial=" + U, App.DataName);
            if (F.Count > 1)
            {
                // Column 6 (grp) equal to "1" switches the grid to group mode: cells then hold
                // counts rather than a name.
                if (F[1][6] == "1") grp = 1;
                // A non-numeric duration or interval leaves the value at 0 instead of failing.
                try
                {
                    Mins = int.Parse(F[1][4]);
                    Egoul = int.Parse(F[1][5]);
                }
                catch (Exception) { }
            }
            // Removing every column also removes every row, so the grid starts empty.
            grid1.Columns.Clear();
            if (App.Lang == 0)
            {
                i = grid1.Columns.Add("", "التاريخ");
                grid1.Columns[i].Width = 90;
                i = grid1.Columns.Add("", "اليوم");
                grid1.Columns[i].Width = 80;
            }
            else
            {
                i = grid1.Columns.Add("", "Date");
                grid1.Columns[i].Width = 90;
                i = grid1.Columns.Add("", "Day");
                grid1.Columns[i].Width = 80;
            }
            // H and M are the start hour and minute of the current slot. N is 0 until the hour
            // first passes 12.
            int H = 9;
            int M = 0;
            int N = 0;
            string f, t;
            string mb = "From ";
            string me = "To ";
            if (App.Lang == 0)
            {
                mb = "من ";
                me = "إلي ";
            }
            // Builds one column per session slot from 9.00, each Mins long and Egoul apart. Hours
            // run 12-hour style: past 12 the hour wraps to 1 once (N becomes 1). With Mins=60 and
            // Egoul=0 the slots are 9-10, 10-11, 11-12, 12-13, then 1-2 up to 10-11.
            if (Mins + Egoul > 0)
            do
            {
                // a and b become the slot's end hour and minute. For example, with H=9, M=30 and
                // Mins=45, b becomes 75, which wraps to 15 with a=10, giving "To 10.15".
                int a = H, b = 0;
                f = mb + H.ToString();
                if (M != 0) f = f + "." + M.ToString();
                else f += ".00";
                b = M + Mins;
                if (b >= 60)
                {
                    b -= 60;
                    a++;
                }
                t = me + a.ToString();
                if (b != 0) t = t + "." + b.ToString();
                else t += ".00";
                i = grid1.Columns.Add("", f + "\n" + t);
                grid1.Columns[i].Width = 70;
                grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Ending slot past 10 in the afternoon closes the grid, so the last slot starts no
                // later than that hour's last slot.
                if (a > 10 & N == 1) break;
                // The next slot starts Egoul minutes after this one ends. With Mins=45 and
                // Egoul=15, the slots run 9.00-9.45, then 10.00-10.45.
                b += Egoul;
                if (b >= 60)
                {
                    a++;
                    b -= 60;
                }
                // Only the first wrap resets to 1; N marks the afternoon so the stop tests below
                // apply just there.
                if (a >= 13 & N == 0)
                {
                    a = 1;
                    N++;
                }
                // A second reach of 13 in the afternoon also ends the grid.
                if (a == 13 & N == 1) break;
                // The end time plus the gap becomes the next start.
                H = a;
                M = b;
            }
            while (1 == 1);
            // Mid is the same value as U, read again from the combo.
            string Mid = DataBase.GetComboSelection(Cmac);
            // The end date is exclusive: a range with equal start and end shows no rows.
            for (DateTime d = DateTime.Parse(Sdate.Text); d < DateTime.Parse(Edate.Text); d = d.AddDays(1))
            {
                i = grid1.Rows.Add();
                // This date text is what gridclick parses back and what Groupd receives.
                grid1.Rows[i].Cells[0].Value = d.ToShortDateString();
                grid1.Rows[i].Cells[1].Value = d.DayOfWeek.ToString();
                // In Arabic mode the English day name written above is replaced by the Arabic one.
                if (App.Lang == 0) grid1.Rows[i].Cells[1].Value = App.GetArabicDay(d.DayOfWeek.ToString());
                // Slot columns start at 2, and the column index itself is the sessid stored in
                // subscribed, so inserting or removing columns before the slots shifts every
                // session id.
                for (int j = 2; j < grid1.Columns.Count; j++)
                {
                    // Every slot cell is first reset to Normal, so colours from a previous machine
                    // or range never carry over.
                    grid1.Rows[i].Cells[j].Style.BackColor = Normal;
                    // Single mode runs one query per cell and reads only the first returned row:
                    // descx becomes the text, and flag picks the colour.
                    if (grp == 0)
                    {
                        F = DataAccess.ExecQuary("select descx,flag from subscribed where mac=" + Mid + " and date=" + App.PrepDate(d) + " and sessid=" + j.ToString(), App.TransName);
                        if (F.Count > 1)
                        {
                            grid1.Rows[i].Cells[j].Value = F[1][0];
                            if (F[1][1] == "0") grid1.Rows[i].Cells[j].Style.BackColor = Pchoice;
                            else grid1.Rows[i].Cells[j].Style.BackColor = Done;
                        }
                    }
                    else
                        grid1.Rows[i].Cells[j].Value = DataAccess.ExecVal("select count(*) from subscribed where mac=" + Mid + " and date=" + App.PrepDate(d) + " and sessid=" + j.ToString(), App.TransName);
                }
            }
        }

        private void Sdate_Click(object sender, EventArgs e)
        {
            //Calendar to get date
            Calender C = new Calender(Sdate);
            // GetDets reads the range back from Sdate.Text and Edate.Text, so the rebuild uses
            // whatever text the buttons hold when the dialog closes.
            C.ShowDialog();
            // The grid is rebuilt after any date change, but only once a machine is chosen.
            if (Cmac.SelectedIndex != -1) GetDets();
        }

        private void Edate_Click(object sender, EventArgs e)
        {
            //Calendar to get date
            Calender C = new Calender(Edate);
            C.ShowDialog();
            if (Cmac.SelectedIndex != -1) GetDets();
        }

        private void Month_Click(object sender, EventArgs e)
        {
            //Calendar to select month
            Months C = new Months(Sdate, Edate, Month);
            // Months is given both date buttons and the Month button, so one choice can change the
            // start and end together before the rebuild.
            C.ShowDialog();
            if (Cmac.SelectedIndex != -1) GetDets();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so in practice only the base
            // disposal runs.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control is placed inside Cap, which covers the whole client area. The grid is
        /// read-only with cell selection, so a double-click targets a single slot cell rather than
        /// a row.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            Cap = new Panel();
            Month = new Button();
            label11 = new Label();
            Edate = new Button();
            label10 = new Label();
            Sdate = new Button();
            Cls = new LinkLabel();
            Head = new Label();
            grid1 = new DataGridView();
            Cmac = new ComboBox();
            label1 = new Label();
            Cap.SuspendLayout();
            ((ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            // Cap
            Cap.Controls.Add(Month);
            Cap.Controls.Add(label11);
            Cap.Controls.Add(Edate);
            Cap.Controls.Add(label10);
            Cap.Controls.Add(Sdate);
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(grid1);
            Cap.Controls.Add(Cmac);
            Cap.Controls.Add(label1);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(896, 495);
            Cap.TabIndex = 0;
            // Month
            Month.BackColor = Color.DarkGray;
            Month.BackgroundImageLayout = ImageLayout.Stretch;
            Month.FlatAppearance.BorderColor = Color.DimGray;
            Month.FlatAppearance.MouseOverBackColor = Color.Black;
            Month.FlatStyle = FlatStyle.Flat;
            Month.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Month.ForeColor = Color.White;
            Month.Location = new Point(766, 38);
            Month.Name = "Month";
            Month.Size = new Size(100, 29);
            Month.TabIndex = 645;
            Month.Tag = "الشهر";
            Month.Text = "Month";
            Month.UseVisualStyleBackColor = false;
            Month.Click += new EventHandler(Month_Click);
            // label11
            label11.ForeColor = Color.White;
            label11.Location = new Point(577, 46);
            label11.Name = "label11";
            label11.Size = new Size(40, 16);
            label11.TabIndex = 644;
            label11.Tag = "إلي";
            label11.Text = "To";
            // Edate
            Edate.BackColor = Color.DarkGray;
            Edate.BackgroundImageLayout = ImageLayout.Stretch;
            Edate.FlatAppearance.BorderColor = Color.DimGray;
            Edate.FlatAppearance.MouseOverBackColor = Color.Black;
            Edate.FlatStyle = FlatStyle.Flat;
            Edate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Edate.ForeColor = Color.White;
            Edate.Location = new Point(619, 38);
            Edate.Name = "Edate";
            Edate.Size = new Size(121, 29);
            Edate.TabIndex = 643;
            Edate.Tag = "";
            Edate.UseVisualStyleBackColor = false;
            Edate.Click += new EventHandler(Edate_Click);
            // label10
            label10.ForeColor = Color.White;
            label10.Location = new Point(383, 44);
            label10.Name = "label10";
            label10.Size = new Size(50, 16);
            label10.TabIndex = 642;
            label10.Tag = "من";
            label10.Text = "From";
            // Sdate
            Sdate.BackColor = Color.DarkGray;
            Sdate.BackgroundImageLayout = ImageLayout.Stretch;
            Sdate.FlatAppearance.BorderColor = Color.DimGray;
            Sdate.FlatAppearance.MouseOverBackColor = Color.Black;
            Sdate.FlatStyle = FlatStyle.Flat;
            Sdate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Sdate.ForeColor = Color.White;
            Sdate.Location = new Point(441, 38);
            Sdate.Name = "Sdate";
            Sdate.Size = new Size(121, 29);
            Sdate.TabIndex = 641;
            Sdate.Tag = "";
            Sdate.UseVisualStyleBackColor = false;
            Sdate.Click += new EventHandler(Sdate_Click);
            // Cls
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(863, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(30, 24);
            Cls.TabIndex = 640;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // Head
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.ForeColor = Color.White;
            Head.Location = new Point(370, 2);
            Head.Name = "Head";
            Head.Size = new Size(144, 16);
            Head.TabIndex = 639;
            Head.Tag = "الحضور";
            Head.Text = "Attendance";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // grid1
            grid1.AllowUserToDeleteRows = false;
            grid1.BackgroundColor = Color.Lavender;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(52, 55, 60);
            headerStyle.Font = new Font("Tahoma", 8F);
            headerStyle.ForeColor = Color.White;
            headerStyle.FormatProvider = new CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = Color.LightSteelBlue;
            headerStyle.SelectionForeColor = Color.Black;
            headerStyle.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            grid1.ColumnHeadersHeight = 40;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.AliceBlue;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = Color.Black;
            cellStyle.FormatProvider = new CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = Color.Gainsboro;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = cellStyle;
            grid1.EnableHeadersVisualStyles = false;
            grid1.Location = new Point(31, 71);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = Color.SlateGray;
            rowHeaderStyle.Font = new Font("Tahoma", 8F);
            rowHeaderStyle.ForeColor = Color.White;
            rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = Color.SteelBlue;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            grid1.RowHeadersWidth = 30;
            rowsStyle.BackColor = Color.Lavender;
            rowsStyle.ForeColor = Color.Black;
            rowsStyle.SelectionBackColor = Color.SteelBlue;
            grid1.RowsDefaultCellStyle = rowsStyle;
            grid1.RowTemplate.Height = 40;
            grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid1.Size = new Size(835, 395);
            grid1.TabIndex = 638;
            grid1.Tag = "";
            grid1.Text = "dataGridView1";
            // Cmac
            Cmac.FormattingEnabled = true;
            Cmac.Location = new Point(134, 38);
            Cmac.Name = "Cmac";
            Cmac.Size = new Size(242, 21);
            Cmac.TabIndex = 637;
            Cmac.SelectedIndexChanged += new EventHandler(Cmac_SelectedIndexChanged);
            // label1
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Navy;
            label1.Location = new Point(32, 39);
            label1.Name = "label1";
            label1.Size = new Size(100, 20);
            label1.TabIndex = 636;
            label1.Tag = "الآلة";
            label1.Text = "Machine";
            // Battend
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(896, 495);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Battend";
            Text = "Battend";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }
    }
}
