/*
 * Shows a month grid of 42 day buttons and writes the clicked date into the control passed to the
 * constructor. Init builds the form and fills the grid for the current month. The Year label text
 * and Month.Tag together hold the displayed month; the navigation handlers change them and then
 * call ShapMonth to redraw. Each day button's Tag carries its short date string, which Finish
 * copies out before closing the form.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class Calender : Form
    {
        /// <summary>
        /// Each constructor sets one of these targets, and Finish writes to every one that is
        /// non-null.
        /// </summary>
        public Button Bt;
        public TextBox Tx;
        public DataGridView Dgv;

        public Calender(System.Windows.Forms.DataGridView dgv)
        {
            Dgv = dgv;
            Init();
        }
        public Calender(Button b)
        {
            Bt = b;
            Init();
        }
        public Calender(TextBox tx)
        {
            Tx = tx;
            Init();
        }
        void Init()
        {
            InitializeComponent();

            App.LoadTheme(this);

            // When Lang is 0, the weekday headers show the names stored in each label's Tag
            // instead of the English abbreviations.
            if (App.Lang == 0)
            {
                label1.Text = label1.Tag.ToString();
                label2.Text = label2.Tag.ToString();
                label3.Text = label3.Tag.ToString();
                label4.Text = label4.Tag.ToString();
                label5.Text = label5.Tag.ToString();
                label6.Text = label6.Tag.ToString();
                label7.Text = label7.Tag.ToString();
            }

            Year.Text = DateTime.Now.Year.ToString();
            Month.Text = App.GetlMonthDesc(DateTime.Now.Month);
            // Month.Tag holds the month number that ShapMonth parses, while Month.Text holds only
            // the display name.
            Month.Tag = DateTime.Now.Month.ToString();
            ShapMonth();
            // Click handlers are attached once here rather than in ShapMonth, so redrawing never
            // adds duplicate handlers to D1 through D42.
            for (int x = 1; x < 43; x++)
            {
                string n = "D" + x.ToString();
                panel1.Controls[n].Click += Finish;
            }
        }
        void Finish(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if(Tx!=null)
                Tx.Text = b.Tag.ToString();
            if(Bt!=null)
                Bt.Text = b.Tag.ToString();
            if(Dgv!=null)
                Dgv.CurrentCell.Value = b.Tag.ToString();
            Close();
        }
        void ShapMonth()
        {
            string sdate = "01/" + Month.Tag.ToString() + "/" + Year.Text;
            DateTime dt = DateTime.ParseExact(sdate, "dd/M/yyyy", CultureInfo.InvariantCulture);
            // DayOfWeek counts Sunday as 0, so the loop steps back DayOfWeek+1 days to the
            // Saturday that opens the first row, always before the 1st. A month starting on Sunday
            // steps back 1 day, and one starting on Saturday steps back 7.
            int days = dt.DayOfWeek.GetHashCode() + 2;
            for (int x = 1; x < days; x++)
                dt = dt.AddDays(-1);
            int mm = 0;
            System.Drawing.Bitmap b1 = new System.Drawing.Bitmap(39, 35);
            System.Drawing.Bitmap b2 = new System.Drawing.Bitmap(39, 35);
            
            Colors.DrawGradH(b1, App.CurTheme.Cap.Lbrush.cl2, App.CurTheme.Cap.Lbrush.cl1);
            Colors.DrawGradW(b2, App.CurTheme.Buttonx.Lbrush.cl2, App.CurTheme.Buttonx.Lbrush.cl1);
            
            for (int x = 1; x < 43; x++)
            {
                string n = "D" + x.ToString();

                panel1.Controls[n].BackgroundImage = b1;
                panel1.Controls[n].BackColor = System.Drawing.Color.SlateGray;
                panel1.Controls[n].Text = dt.Day.ToString();
                panel1.Controls[n].Tag = dt.ToShortDateString();
                panel1.Controls[n].BackgroundImage = null;
                panel1.Controls[n].BackColor = App.CurTheme.Button.Lbrush.cl2; 
                // The grid starts at most seven days before the 1st, so the first day 1 it meets
                // belongs to the shown month. At the next month's 1st, mm becomes 2, so only the
                // shown month's days keep the gradient.
                if (dt.Day == 1) mm++;
                if (mm == 1)
                {
                    panel1.Controls[n].BackgroundImage = b1;
                }
                dt= dt.AddDays(1);
            }
        }

        private void button42_Click(object sender, EventArgs e)
        {
            int yy = int.Parse(Year.Text);
            int mm = int.Parse(Month.Tag.ToString());
            mm++;
            // Moving past December wraps to January of the next year.
            if (mm > 12)
            {
                mm = 1;
                yy++;
            }
            Month.Tag = mm;
            Month.Text = App.GetlMonthDesc(mm);
            Year.Text = yy.ToString();
            ShapMonth();
        }

        private void button43_Click(object sender, EventArgs e)
        {
            int yy = int.Parse(Year.Text);
            int mm = int.Parse(Month.Tag.ToString());
            mm--;
            if (mm < 1)
            {
                mm = 12;
                yy--;
            }
            Month.Tag = mm;
            Month.Text = App.GetlMonthDesc(mm);
            Year.Text = yy.ToString();
            ShapMonth();
        }

        private void button45_Click(object sender, EventArgs e)
        {
            // Changes only the year and keeps the displayed month.
            int yy = int.Parse(Year.Text);
            yy++;
            Year.Text = yy.ToString();
            ShapMonth();
        }

        private void button44_Click(object sender, EventArgs e)
        {
            int yy = int.Parse(Year.Text);
            yy--;
            Year.Text = yy.ToString();
            ShapMonth();
        }
    }
}
