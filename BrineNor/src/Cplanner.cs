/*
 * Shows one day's room bookings as a grid. GetRec builds one row per room, then marks each booked
 * hour of that day with the planned course's description. The constructor fixes the columns from
 * FirstHour and LastHour, and GetRec relies on that layout to turn an hour into a column index.
 * Changing the date, directly or with the arrow buttons, reruns GetRec, and so does closing the
 * bookings form that a double-click opens.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Training centre rooms planner (menu 2024): for one day, each room (halld, App.DataName) is a
    /// row and each hour from 8 to 22 a column; a cell shows the planned course (pcourses) that a
    /// booking in hallres (App.TransName) holds at that hour. Double-clicking a row opens the
    /// bookings form (Challres) to change them.
    /// </summary>
    public class Cplanner : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        private DateTimePicker Edate;
        private Button Prev;
        private Button Next;
        private DataGridView grid1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The hours shown run from FirstHour up to but not including LastHour. That gives 14 hour
        /// columns, 8-9 through 21-22, after the room column.
        /// </summary>
        private const int FirstHour = 8, LastHour = 22;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Capx = new Panel();
            label1 = new Label();
            Edate = new DateTimePicker();
            Prev = new Button();
            Next = new Button();
            grid1 = new DataGridView();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(900, 500);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(370, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "مخطط الغرف";
            Head.Text = "Rooms Planner";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(870, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label1);
            Capx.Controls.Add(Edate);
            Capx.Controls.Add(Prev);
            Capx.Controls.Add(Next);
            Capx.Controls.Add(grid1);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(860, 450);
            label1.Location = new System.Drawing.Point(10, 14);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 20);
            label1.Tag = "التاريخ";
            label1.Text = "Date";
            Prev.Location = new System.Drawing.Point(75, 8);
            Prev.Name = "Prev";
            Prev.Size = new System.Drawing.Size(40, 28);
            Prev.Text = "<";
            Prev.Click += new EventHandler(Prev_Click);
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new System.Drawing.Point(120, 12);
            Edate.Name = "Edate";
            Edate.Size = new System.Drawing.Size(120, 20);
            Edate.ValueChanged += new EventHandler(Edate_ValueChanged);
            Next.Location = new System.Drawing.Point(245, 8);
            Next.Name = "Next";
            Next.Size = new System.Drawing.Size(40, 28);
            Next.Text = ">";
            Next.Click += new EventHandler(Next_Click);
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.Location = new System.Drawing.Point(10, 45);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.Size = new System.Drawing.Size(840, 395);
            grid1.DoubleClick += new EventHandler(grid1_DoubleClick);
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Cplanner";
            Tag = "مخطط الغرف";
            Text = "Rooms Planner";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public Cplanner()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            int c = grid1.Columns.Add("", App.Lang == 0 ? "الغرفة" : "Room");
            grid1.Columns[c].Width = 120;
            for (int h = FirstHour; h < LastHour; h++)
            {
                c = grid1.Columns.Add("", h.ToString() + "-" + (h + 1).ToString());
                grid1.Columns[c].Width = 60;
            }
            GetRec();
        }

        /// <summary>
        /// Parses invariant-culture text and truncates it to a whole number, so "9.5" gives 9. Text
        /// that doesn't parse gives 0.
        /// </summary>
        private static long Num(string v)
        {
            double d;
            return double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (long)d : 0;
        }

        /// <summary>
        /// Fills the grid for the chosen day; the room ref is kept in each row's Tag.
        /// </summary>
        private void GetRec()
        {
            Cursor = Cursors.WaitCursor;
            grid1.Rows.Clear();
            // Maps each room ref to its grid row. If a ref appears twice, only its first row is
            // used.
            Dictionary<string, int> rows = new Dictionary<string, int>();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from halld order by ref", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = grid1.Rows.Add();
                grid1.Rows[r].Cells[0].Value = rs[i][1];
                grid1.Rows[r].Tag = rs[i][0];
                if (!rows.ContainsKey(rs[i][0])) rows.Add(rs[i][0], r);
            }
            DateTime day = Edate.Value.Date;
            // A booking counts for the day if its date falls from the day's start up to, but not
            // including, the next day's start, so a date stored with a time of day still counts.
            rs = DataAccess.ExecQuary("select room,shour,ehour,course from hallres where [date]>=? and [date]<?", App.TransName,
                new object[] { day, day.AddDays(1) });
            for (int i = 1; i < rs.Count; i++)
            {
                // Bookings for rooms not in halld have no row and are skipped.
                if (!rows.ContainsKey(rs[i][0])) continue;
                string course = DataAccess.ExecVal("select descx from pcourses where ref=?", App.TransName, new object[] { Num(rs[i][3]) });
                long sh = Num(rs[i][1]), eh = Num(rs[i][2]);
                // A booking whose end hour is not after its start still fills its start hour, e.g.
                // 10 to 10 marks 10-11.
                if (eh <= sh) eh = sh + 1;
                for (long h = sh; h < eh; h++)
                {
                    if (h < FirstHour || h >= LastHour) continue;
                    // Hour h goes in column h - FirstHour + 1, so a booking from 10 to 13 fills
                    // columns 3, 4 and 5 (10-11, 11-12, 12-13). The check above drops hours
                    // outside 8..21.
                    DataGridViewCell cell = grid1.Rows[rows[rs[i][0]]].Cells[(int)(h - FirstHour) + 1];
                    cell.Value = course;
                    cell.Style.BackColor = System.Drawing.Color.LightSteelBlue;
                }
            }
            Cursor = Cursors.Default;
        }

        private void Edate_ValueChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        private void Prev_Click(object sender, EventArgs e)
        {
            // Setting Edate.Value raises ValueChanged, which reloads the grid, so no separate
            // reload is needed.
            Edate.Value = Edate.Value.AddDays(-1);
        }

        private void Next_Click(object sender, EventArgs e)
        {
            Edate.Value = Edate.Value.AddDays(1);
        }

        private void grid1_DoubleClick(object sender, EventArgs e)
        {
            // The bookings form opens on its own, not on the clicked row. When it closes, the grid
            // is rebuilt to show any changes.
            Challres c = new Challres();
            c.MdiParent = MdiParent;
            c.FormClosed += delegate { GetRec(); };
            c.Show();
        }
    }
}
