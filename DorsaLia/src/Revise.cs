/*
 * Shows balances for one chosen account on two grids: 35 consecutive days and the twelve months of
 * the current year. LoadAll builds the cell panels (D1–D35 and M1–M12), each holding a heading
 * button and a value button. ShapCal and ShapMonth find those cells by name and fill each value
 * with GetBal for its date. GetBal uses Type.Tag and Payee.Tag to choose which balance to fetch.
 * LoadAll must run before Clear, ShapCal or ShapMonth. Choosing a month or a payee clears and
 * refills both grids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace DorsaLia
{
    public partial class Revise : Form
    {
        /// <summary>
        /// Account kinds offered by the Type picker. GetBal only tests Type.Tag for "2"; every
        /// other kind goes to the debit/credit path.
        /// </summary>
        List<Item> Types;
        /// <summary>
        /// LoadAll sets these to 140 and 40. Inside LoadAll a local H hides this field, so it
        /// writes the field through this.H.
        /// </summary>
        int H = 25, W = 25;
        /// <summary>
        /// Shift overwrites this from Sdate before reading it, so this starting value is not used
        /// there.
        /// </summary>
        DateTime CurDate = DateTime.Now;

        public Revise()
        {
            InitializeComponent();

            if (App.Lang == 0)
                App.Rtl(this);

            App.LoadTheme(this);

            // ShapCal parses Sdate.Text, so this call must leave a date in Sdate before the first
            // ShapCal.
            App.SetDates(Sdate, Edate, Month, DateTime.Now.Month);            
            Types = new List<Item>();
            // Lang 0 takes the Arabic labels, matching the Rtl layout above.
            if (App.Lang == 0)
            {
                Types.Add(new Item("1", "1", "خزينة"));
                Types.Add(new Item("2", "2", "صنف"));
                Types.Add(new Item("4", "4", "مورد"));
                Types.Add(new Item("5", "5", "عميل"));
            }
            else
            {
                Types.Add(new Item("1", "1", "Tresury"));
                Types.Add(new Item("2", "2", "Product"));
                Types.Add(new Item("4", "4", "Supplier"));
                Types.Add(new Item("5", "5", "Customer"));
            }

            // Starts on the first kind with tag "1", so GetBal's non-"2" path applies once a payee
            // is picked.
            Type.Tag = "1";
            Type.Text = Types[0].Descx;
            // Clear, ShapCal and ShapMonth look up cells such as Calp.Controls["D1"], which return
            // null until LoadAll has added them.
            LoadAll();
            if (App.Lang == 0)
            {
                // Runs after LoadAll, once the generated cells exist inside Calp and Monthp.
                App.Rtl(Calp);
                App.Rtl(Monthp);
            }
            // The designer leaves Payee.Tag as "", so this first fill shows the cash balance.
            Clear();
            ShapCal();
            ShapMonth();
            Monthp.BackgroundImage = null;
            Monthp.BackColor = Color.Black;
            // GetBal turns null into "", so this still means the cash balance.
            Payee.Tag = null;

        }

        /// <summary>
        /// The Months dialog receives Sdate, Edate and Month. Whatever Sdate holds afterwards
        /// becomes the first calendar day.
        /// </summary>
        private void Month_Click(object sender, EventArgs e)
        {
            Months w = new Months(Sdate, Edate, Month);
            w.ShowDialog();
            // Blanks the old figures before redrawing; Clear also blanks the month grid, so
            // ShapMonth is rerun as well.
            Clear();
            ShapCal();
            ShapMonth();
        }
        /// <summary>
        /// Clears the payee but does not redraw. The grids keep their old figures until a month or
        /// payee is next chosen.
        /// </summary>
        private void Type_Click(object sender, EventArgs e)
        {
            Payee.Tag = null;
            Payee.Text = "";
            Choices w = new Choices(Types, Type);
            w.ShowDialog();
        }
        /// <summary>
        /// Fills D1–D35 with consecutive days from Sdate. If Sdate is the 1st of a 31-day month,
        /// D31 is the month's last day and D32–D35 are the next month's first four days.
        /// </summary>
        private void ShapCal()
        {
            Cursor = Cursors.WaitCursor;
            // Parsed with the current culture, so it throws if Sdate.Text is empty or not a date
            // in that culture.
            DateTime dt = DateTime.Parse(Sdate.Text);
            for (int i = 1; i < 36; i++)
            {
                string p = "D" + i.ToString();
                string l = "Day" + i.ToString();
                string b = "Data" + i.ToString();
                string txt = dt.DayOfWeek.ToString();

                if (App.Lang == 0)
                    txt = App.GetArabicDay(txt);

                txt = txt + " " + dt.Day.ToString();
                txt = txt + " " + App.GetlMonthDesc(dt.Month);

                Calp.Controls[p].Controls[l].Text = txt;
                // The value button keeps its own date in Tag, separate from the text that shows
                // it.
                Calp.Controls[p].Controls[b].Tag = dt;

                Calp.Controls[p].ForeColor = App.CurTheme.Button.ForColor;
                Calp.Controls[p].BackgroundImage = null;
                Calp.Controls[p].BackgroundImageLayout = ImageLayout.Stretch;
                // One balance query per cell, so a full redraw makes 35 calls.
                Calp.Controls[p].Controls[b].Text = GetBal(dt);

                dt = dt.AddDays(1);
            }
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// An empty or null Payee.Tag gives the cash balance. Type 2 gives an item balance. Every
        /// other type takes debit less credit from GetCsBalAt.
        /// </summary>
        private string GetBal(DateTime dt)
        {
            double bal = 0;
            List<double> dr;

            // Turning null into "" lets the ToString calls below run without a null check.
            if (Payee.Tag == null) Payee.Tag = "";

            if (Payee.Tag.ToString() == "")
                bal = Business.GetCashBalAt(dt, "", "");
            else
                switch (Type.Tag.ToString())
                {
                    case "2":
                        bal = Item.GetItemBalAt(Payee.Tag.ToString(), dt, "");
                        break;
                    default:
                        dr = Item.GetCsBalAt(Payee.Tag.ToString(), dt);
                        // The difference of the first two list entries. For example, 500 and 200
                        // give 300.
                        bal = dr[0] - dr[1];
                        break;
                }

            // Formatted with App.Format, so the cell shows the same number style everywhere.
            return bal.ToString(App.Format);
        }
        /// <summary>
        /// Fills M1–M12 with the balance at day n of each month of the current year, where n is
        /// GetMonthDays(i). The day headings are left as LoadAll set them.
        /// </summary>
        private void ShapMonth()
        {
            Cursor = Cursors.WaitCursor;

            for (int i = 1; i < 13; i++)
            {
                string n = App.GetMonthDays(i);
                // The string is built as day/month/year and read with that exact pattern, whatever
                // the current culture.
                DateTime dt = DateTime.ParseExact(n + "/" + i.ToString() + "/" + DateTime.Now.Year.ToString(), "d/M/yyyy", CultureInfo.InvariantCulture);

                // For month 1 with n "31", the parsed string is 31/1/ followed by the current
                // year.
                string m = "M" + i.ToString();
                string k = "Day" + i.ToString();
                string Price = "Datam" + i.ToString();

                string txt = dt.DayOfWeek.ToString();
                if (App.Lang == 0)
                    txt = App.GetArabicDay(txt);

                txt = txt + " " + dt.Day.ToString();
                txt = txt + " " + App.GetlMonthDesc(dt.Month);

                // ShapMonth only reaches the panel and its Datam button. The Month button's name
                // was set in LoadAll.
                Monthp.Controls[m].ForeColor = App.CurTheme.Button.ForColor;
                Monthp.Controls[m].BackgroundImage = null;
                Monthp.Controls[m].BackgroundImageLayout = ImageLayout.Stretch;
                Monthp.Controls[m].Controls[Price].Text = GetBal(dt);

            }

            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Blanks only the value buttons on both grids. Day headings, month headings and date Tags
        /// are kept.
        /// </summary>
        private void Clear()
        {
            for (int i = 1; i < 36; i++)
            {
                string p = "D" + i.ToString();
                string l = "Data" + i.ToString();

                Calp.Controls[p].Controls[l].Text = "";
            }
            for (int i = 1; i < 13; i++)
            {
                string p = "M" + i.ToString();
                string l = "Datam" + i.ToString();

                Monthp.Controls[p].Controls[l].Text = "";
            }

        }

        /// <summary>
        /// Builds both grids at runtime. The calendar has 7 rows of 5 cells, numbered row by row,
        /// each step 145 pixels across and 65 down. D7 is in row 2, column 2, at left 10+145=155
        /// and top 10+65=75.
        /// </summary>
        private void LoadAll()
        {
            Bitmap bmp = new Bitmap(75, 535);

            // With no theme name set, fixed gradient colours are used for both button styles
            // before drawing.
            if (App.CurThemeName == "")
            {

                App.CurTheme.Button.Lbrush.cl1 = Color.FromArgb(174, 253, 174);
                App.CurTheme.Button.Lbrush.cl2 = Color.FromArgb(175, 197, 221);

                App.CurTheme.Buttonx.Lbrush.cl2 = Color.FromArgb(175, 197, 221);
                App.CurTheme.Buttonx.Lbrush.cl1 = Color.FromArgb(174, 253, 174);
            }

            Colors.DrawGradH(bmp, App.CurTheme.Button.Lbrush.cl2, App.CurTheme.Button.Lbrush.cl1);

            Panel p;
            Button b;

            int s = 1, left = 0;

            int T = 10, L = 140, H = 60;

            // A hidden white label added to Calp alongside the day cells.
            Label Big = new Label();

            Big.Size = new Size(250, 200);
            Big.BackColor = Color.White; 
            Big.ForeColor = Color.Maroon; 
            Big.Name = "Big";
            Big.TextAlign = ContentAlignment.MiddleCenter;
            Big.Visible = false;

            Calp.Controls.Add(Big);

            Button Serial = new Button();

            int w = 55, h = 40;
            int space = 5;

            // L is 140 and the local H is 60, so W becomes 140 and the field H becomes 40.
            W = L;
            this.H = H - 20;

            Bitmap bmp1 = new Bitmap(w, h);
            Colors.DrawGradW(bmp1, App.CurTheme.Buttonx.Lbrush.cl2, App.CurTheme.Buttonx.Lbrush.cl1);

            // Inner loop moves across, outer loop moves down. s runs 1 to 35 and names each
            // D/Day/Data set.
            for (int i = 0; i < 7; i++)
            {
                left = 10;
                for (int j = 0; j < 5; j++)
                {
                    p = new Panel();
                    p.Size = new Size(L - 10, H - 5);
                    p.Location = new Point(left, T);
                    p.Name = "D" + s.ToString();
                    p.BackColor = Color.White;

                    b = new Button();
                    b.FlatStyle = FlatStyle.Flat;
                    b.Size = new Size(L, 25);
                    b.Location = new Point(0, 0);
                    b.Name = "Day" + s.ToString();
                    b.BackColor = App.CurTheme.Buttonx.Lbrush.cl2;
                    b.ForeColor = App.CurTheme.Buttonx.ForColor;
                    b.TextAlign = ContentAlignment.MiddleCenter;
                    b.FlatAppearance.BorderSize = 0;

                    p.Controls.Add(b);

                    b = new Button();
                    b.FlatStyle = FlatStyle.Flat;
                    b.Size = new Size(L, H - 20);
                    b.Location = new Point(0, 20);
                    b.Name = "Data" + s.ToString();
                    b.FlatAppearance.BorderSize = 0;
                    b.BackColor = Color.Transparent;
                    b.TextAlign = ContentAlignment.MiddleCenter;

                    p.Controls.Add(b);
                    p.Tag = "*";
                    Calp.Controls.Add(p);

                    left = left + L + space;
                    s++;
                }
                T = T + H + 5;
            }

            // The month grid has 4 rows of 3, starting at left 30 and top 30. cn and s both run 1
            // to 12, so M1 is headed with month 1.
            T = 30;

            int cn = 0;
            s = 1;
            for (int i = 0; i < 4; i++)
            {
                left = 30;
                for (int j = 0; j < 3; j++)
                {
                    cn++;
                    p = new Panel();
                    p.Size = new Size(L - 10, H - 5);
                    p.Location = new Point(left, T);
                    p.Name = "M" + s.ToString();
                    p.BackColor = Color.White;

                    b = new Button();
                    b.FlatStyle = FlatStyle.Flat;
                    b.Size = new Size(L, 25);
                    b.Location = new Point(0, 0);
                    b.Name = "Month" + s.ToString();
                    b.BackColor = App.CurTheme.Buttonx.Lbrush.cl2;
                    b.ForeColor = App.CurTheme.Buttonx.ForColor;
                    b.TextAlign = ContentAlignment.MiddleCenter;
                    b.FlatAppearance.BorderSize = 0;
                    b.Text = App.GetlMonthDesc(cn);
                    p.Controls.Add(b);

                    b = new Button();
                    b.FlatStyle = FlatStyle.Flat;
                    b.Size = new Size(L, H - 20);
                    b.Location = new Point(0, 20);
                    b.Name = "Datam" + s.ToString();
                    b.FlatAppearance.BorderSize = 0;
                    b.BackColor = Color.Transparent;
                    b.TextAlign = ContentAlignment.MiddleCenter;
                    p.Controls.Add(b);
                    p.Tag = "*";
                    Monthp.Controls.Add(p);

                    left = left + L + space;
                    s++;
                }
                T = T + H + 5;
            }


        }

        /// <summary>
        /// Moves the calendar's start (Sdate, which ShapCal reads) by four days.
        /// </summary>
        private void Shift(object sender, EventArgs e)
        {
            // A button labelled "<" moves back. Any other label moves forward.
            Button B = (Button)sender;
            // Reads the start date back from Sdate. Starting on the 10th, "<" gives the 6th and
            // the other button gives the 14th.
            CurDate = DateTime.Parse(Sdate.Text);
            if (B.Text == "<")
                CurDate = CurDate.AddDays(-4);
            else
                CurDate = CurDate.AddDays(4);
            // Written as a short date in the current culture, the same format ShapCal parses it
            // with. ShapCal then rewrites every value, so no Clear is needed first.
            Sdate.Text = CurDate.ToShortDateString();
            ShapCal();
        }
        private void Mshow_Click(object sender, EventArgs e)
        {
            // Toggles the month grid shown over the calendar.
            if (Monthp.Visible)
                Monthp.Visible = false;
            else
                Monthp.Visible = true;

        }

        /// <summary>
        /// Blanks the payee first. If the picker returns nothing, it stays blank and the grids are
        /// not redrawn.
        /// </summary>
        private void Payee_Click(object sender, EventArgs e)
        {
            Payee.Text = "";
            Payee.Tag = null;

            keybro w;

            // The picker is filtered by the current Type.Tag and leaves its result in App.Choices.
            w = new keybro(Type.Tag.ToString(), "enterprise");
            w.ShowDialog();

            if (App.Choices.Count > 0)
            {
                // Only the first choice is used. Its Serial becomes the key GetBal passes to the
                // balance lookups.
                Payee.Tag = App.Choices[0].Serial;
                Payee.Text = App.Choices[0].Descx;
                Clear();
                ShapCal();
                ShapMonth();
            }
        }
    }
}
