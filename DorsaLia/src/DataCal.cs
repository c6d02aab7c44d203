/*
 * Shows a 4×4 grid of sixteen consecutive days starting at CurDate. Two side buttons move the grid
 * by one row of four days, and twelve month buttons jump to the first day of a month in the
 * current year. Init builds every control once in LoadAll, then fills them in ShapCal, which finds
 * each cell by name, so LoadAll must run first. A cell's text comes from the Calc delegate when
 * one was passed, otherwise from GetCal, which reads an objlog note plus warnings from GetWarn.
 * Clicking a cell opens either a warn form or a modal BigCal; closing BigCal redraws the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class DataCal : Form
    {
        /// <summary>
        /// Optional text source for each day cell. When it is null, ShapCal falls back to the
        /// GetCal method, which also sets the cell cursor that the click handlers test.
        /// </summary>
        public GetCal Calc;
        public Form Frm;


        /// <summary>
        /// Size of the gradient bitmaps drawn in ShapCal. LoadAll overwrites these with 160 and 110
        /// (130 - 20), the size of each cell's data button.
        /// </summary>
        private int W = 40;
        private int H = 40;

        /// <summary>
        /// Day shown in the top-left cell. It keeps the time of day until Month resets it to
        /// midnight on the first of a month.
        /// </summary>
        private DateTime CurDate = DateTime.Now;

        public DataCal(GetCal calc)
        {
            Calc = calc;
            Init();
        }

        public DataCal(GetCal calc, Form frm)
        {
            Calc = calc;
            Frm = frm;
            Init();
        }

        /// <summary>
        /// Order matters here. LoadAll must run before ShapCal, because ShapCal looks up D1 to D16
        /// by name and uses the W and H values that LoadAll sets.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            App.LoadTheme(this);
            LoadAll();
            if (App.Lang == 0) App.Rtl(this);
            ShapCal();

            // Keeps the black background panel behind the day panels and buttons that LoadAll
            // added to Cap.
            panel1.SendToBack();
            panel1.BackColor = Color.Black;
            panel1.BackgroundImage = null;
        }

        /// <summary>
        /// Both side buttons share this handler and are told apart by their text. Four days is one
        /// grid row, so "&lt;" from the 10th moves the top-left cell to the 6th.
        /// </summary>
        private void Shift(object sender, EventArgs e)
        {
            var b = (Button) sender;
            if (b.Text == "<") CurDate = CurDate.AddDays(-4);
            else
                CurDate = CurDate.AddDays(4);
            ShapCal();
        }

        /// <summary>
        /// Month buttons are labelled 1 to 12, so their text parses to the month number. The year
        /// is always the current one: button 3 gives 1 March of this year.
        /// </summary>
        private void Month(object sender, EventArgs e)
        {
            var b = (Button) sender;
            CurDate = new DateTime(DateTime.Now.Year, int.Parse(b.Text), 1);
            ShapCal();
        }

        /// <summary>
        /// Builds all controls once: the hidden "Big" label, two side buttons sharing one gradient
        /// bitmap, twelve month buttons at y 575 spaced 65 pixels apart from x 50, and sixteen day
        /// panels. Panels are laid out row by row from (107, 33), in 165-pixel columns and
        /// 135-pixel rows, and named D1 to D16. For example, k = 6 is row 1, column 1, placed at
        /// (272, 168).
        /// </summary>
        private void LoadAll()
        {
            var B = new Bitmap(75, 535);

            // With an empty theme name, fixed gradient colours are written into the shared
            // App.CurTheme before any bitmap is drawn. They persist there and are also used by
            // ShapCal.
            if (App.CurThemeName == "")
            {
                App.CurTheme.Button.Lbrush.cl1 = Color.FromArgb(174, 253, 174);
                App.CurTheme.Button.Lbrush.cl2 = Color.FromArgb(175, 197, 221);
                App.CurTheme.Buttonx.Lbrush.cl2 = Color.FromArgb(175, 197, 221);
                App.CurTheme.Buttonx.Lbrush.cl1 = Color.FromArgb(174, 253, 174);
            }

            Colors.DrawGradH(B, App.CurTheme.Button.Lbrush.cl2, App.CurTheme.Button.Lbrush.cl1);
            var k = 1;
            var q = 33;
            var w = 160;
            var h = 130;
            Panel pan;
            Button but;
            var lb1 = new Label();
            lb1.Size = new Size(250, 200);
            lb1.BackColor = Color.White;
            lb1.ForeColor = Color.Maroon;
            lb1.Name = "Big";
            lb1.TextAlign = ContentAlignment.MiddleCenter;
            lb1.MouseLeave += mleave;
            lb1.Visible = false;
            Cap.Controls.Add(lb1);
            var but22 = new Button();
            but22.Size = new Size(75, 536);
            but22.Location = new Point(30, 32);
            but22.FlatStyle = FlatStyle.Flat;
            but22.BackgroundImage = B;
            but22.FlatAppearance.BorderColor = Color.DimGray;
            but22.Text = "<";
            but22.Click += Shift;
            Cap.Controls.Add(but22);
            but22 = new Button();
            but22.Size = new Size(75, 536);
            but22.Location = new Point(765, 32);
            but22.FlatStyle = FlatStyle.Flat;
            but22.BackgroundImage = B;
            but22.FlatAppearance.BorderColor = Color.DimGray;
            but22.Text = ">";
            but22.Click += Shift;
            Cap.Controls.Add(but22);
            int wx = 55;
            int hx = 40;
            var xp = 50;

            // Makes ShapCal's bitmaps match the data button size of 160 by 110.
            W = w;
            H = h - 20;
            var Bx = new Bitmap(wx, hx);

            Colors.DrawGradW(Bx, App.CurTheme.Buttonx.Lbrush.cl2, App.CurTheme.Buttonx.Lbrush.cl1);

            for (var j = 1; j < 13; j++)
            {
                but22 = new Button();
                but22.Size = new Size(wx, hx);
                but22.Location = new Point(xp, 575);
                but22.FlatStyle = FlatStyle.Flat;
                but22.BackgroundImage = Bx;
                but22.FlatAppearance.BorderSize = 2;
                but22.FlatAppearance.BorderColor = Color.DimGray;
                but22.Click += Month;
                xp = xp + wx + 10;
                but22.Text = j.ToString();
                Cap.Controls.Add(but22);
            }

            for (var i = 0; i < 4; i++)
            {
                var x = 107;
                for (var j = 0; j < 4; j++)
                {
                    pan = new Panel();
                    pan.Size = new Size(w, h);
                    pan.Location = new Point(x, q);
                    pan.Name = "D" + k;
                    pan.BackColor = Color.White;
                    // The Dayk header button is 25 pixels tall and shows the date text. The Datak
                    // button below it starts at y 20, overlapping the header by five pixels. It
                    // carries the click handlers, and ShapCal stores the cell's DateTime in its
                    // Tag.
                    but = new Button();
                    but.FlatStyle = FlatStyle.Flat;
                    but.Size = new Size(w, 25);
                    but.Location = new Point(0, 0);
                    but.Name = "Day" + k;
                    but.BackColor = App.CurTheme.Buttonx.Lbrush.cl2;
                    but.ForeColor = App.CurTheme.Buttonx.ForColor;
                    but.TextAlign = ContentAlignment.MiddleCenter;
                    but.FlatAppearance.BorderSize = 0;
                    pan.Controls.Add(but);
                    but = new Button();
                    but.FlatStyle = FlatStyle.Flat;
                    but.Size = new Size(w, h - 20);
                    but.Location = new Point(0, 20);
                    but.Name = "Data" + k;
                    but.FlatAppearance.BorderSize = 0;
                    but.Click += DateClick;
                    but.MouseDown += DateClickx;
                    but.BackColor = Color.Transparent;
                    but.TextAlign = ContentAlignment.MiddleCenter;
                    pan.Controls.Add(but);
                    pan.Tag = "*";
                    Cap.Controls.Add(pan);
                    x = x + w + 5;
                    k = k + 1;
                }

                q = q + h + 5;
            }
        }

        /// <summary>
        /// Right-click acts only on cells whose cursor GetCal set to Hand, which are days with
        /// warnings. It opens BigCal with empty text and redraws once the dialog closes.
        /// </summary>
        private void DateClickx(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var b = (Button) sender;
                if (b.Cursor == Cursors.Hand)
                {
                    var b0 = new BigCal(DateTime.Parse(b.Tag.ToString()), "", 1);
                    b0.ShowDialog();
                    ShapCal();
                }
            }
        }

        /// <summary>
        /// A Hand cursor marks a day with warnings. Such a day opens a warn form modelessly under
        /// the same MDI parent, with no redraw. Any other day opens BigCal with the cell's current
        /// text and redraws the grid after the modal dialog closes. The date is recovered by
        /// parsing the Tag's string form.
        /// </summary>
        private void DateClick(object sender, EventArgs e)
        {
            var b = (Button) sender;
            if (b.Cursor == Cursors.Hand)
            {
                var w = new warn(DateTime.Parse(b.Tag.ToString()));
                w.MdiParent = MdiParent;
                w.Show();
            }
            else
            {
                var b0 = new BigCal(DateTime.Parse(b.Tag.ToString()), b.Text, 1);
                b0.ShowDialog();
                ShapCal();
            }
        }

        /// <summary>
        /// Hides the enlarged "Big" label when the mouse leaves it.
        /// </summary>
        private void mleave(object sender, EventArgs e)
        {
            Cap.Controls["Big"].Visible = false;
        }

        private void mmove(object sender, MouseEventArgs e)
        {
            var b = (Button) sender;
            var pn = (Panel) b.Parent;
            var la = (Label) Cap.Controls["Big"];
            la.Top = pn.Top - (la.Height - b.Height) / 2;
            la.Left = pn.Left - (la.Width - b.Width) / 2;
            la.Text = b.Text;
            la.Visible = true;
        }

        /// <summary>
        /// Fills the sixteen cells with consecutive days from CurDate. Each header gets the
        /// weekday, day number and month name; each data button gets the DateTime in its Tag and
        /// its text from Calc or GetCal. The bitmaps are recreated on every call.
        /// </summary>
        private void ShapCal()
        {
            var CD = CurDate;
            var B = new Bitmap(W, H);
            var Bx = new Bitmap(W, H);
            Colors.DrawGradH(B, App.CurTheme.Button.Lbrush.cl2, App.CurTheme.Button.Lbrush.cl1);
            Colors.DrawGradW(Bx, App.CurTheme.Buttonx.Lbrush.cl2, App.CurTheme.Buttonx.Lbrush.cl1);
            for (var k = 1; k < 17; k++)
            {
                var g = "D" + k;
                var m = "Day" + k;
                var l = "Data" + k;
                var z = CD.DayOfWeek.ToString();
                if (App.Lang == 0) z = App.GetArabicDay(z);
                z = z + " " + CD.Day;
                z = z + " " + App.GetlMonthDesc(CD.Month);
                Cap.Controls[g].Controls[m].Text = z;
                Cap.Controls[g].Controls[l].Tag = CD;
                Cap.Controls[g].ForeColor = App.CurTheme.Button.ForColor;
                Cap.Controls[g].BackgroundImage = null;
                // An enum's hash code is its numeric value, so 5 and 6 are Friday and Saturday.
                // Those cells get a plain colour instead of the gradient.
                if (CD.DayOfWeek.GetHashCode() == 6 || CD.DayOfWeek.GetHashCode() == 5)
                    Cap.Controls[g].BackColor = App.CurTheme.Button.Lbrush.cl2;
                else
                    Cap.Controls[g].BackgroundImage = B;
                Cap.Controls[g].BackgroundImageLayout = ImageLayout.Stretch;
                if(Calc!=null)Cap.Controls[g].Controls[l].Text = Calc(CD);
                else GetCal(CD,Cap.Controls[g].Controls[l]);
                CD = CD.AddDays(1);
            }
        }

        /// <summary>
        /// Default cell text is the objlog description for the current user's serial on that date,
        /// using "0" when there is no user, followed by "\r" and any warnings. The cursor is reset
        /// to Arrow first and set to Hand only when warnings exist; DateClick and DateClickx test
        /// for that.
        /// </summary>
        private void GetCal(DateTime dt, Control crl)
        {
            crl.Cursor = Cursors.Arrow;
            var id = "0";
            if (App.CurUser != null) id = App.CurUser.Serial;
            var s = DataAccess.ExecVal("select descx from objlog where serial=" + id + " and date=" +
                                       App.PrepDate(dt), App.TransName);
            var s0 = "";
            // Warnings are not looked up when App.Demo is non-zero.
            if(App.Demo==0)s0 = GetWarn(dt);
            if (s0 != "") crl.Cursor = Cursors.Hand;
            crl.Text = s + "\r" + s0;
        }

        /// <summary>
        /// Only application types 0 and 1 produce warnings; any other value returns an empty
        /// string. Four queries run in turn: papout and papin amounts for the date, then sinv and
        /// pinv amounts with credit &gt; 0 whose date plus credit equals dt. Each non-empty list
        /// adds its label, its bracketed amounts and "\r". For example, amounts 100 and 250 give
        /// the label followed by "[100][250]".
        /// </summary>
        private string GetWarn(DateTime dt)
        {
            var s = "";
            switch (App.CurApplication)
            {
                case 0:
                case 1:
                    var de = "شيك دفع";
                    if (App.Lang == 1) de = "R Cheque";
                    var sx = "";
                    var l = DataAccess.ExecQuary(
                        "select amount from papout where date=" + App.PrepDate(dt), App.TransName);
                    // Indexing starts at 1, so row 0 of each result is not added to the list.
                    for (var i = 1; i < l.Count; i++)
                    {
                        sx = sx + "[" + l[i][0] + "]";
                    }
                    if (sx != "") s = s + de + sx + "\r";
                    de = "شيك قبض";
                    if (App.Lang == 1) de = "P Cheque";
                    sx = "";
                    l = DataAccess.ExecQuary("select amount from papin where date=" + App.PrepDate(dt),
                        App.TransName);
                    for (var i = 1; i < l.Count; i++)
                    {
                        sx = sx + "[" + l[i][0] + "]";
                    }
                    if (sx != "") s = s + de + sx + "\r";
                    de = "ف مبيعات";
                    if (App.Lang == 1) de = "S Invoice";
                    sx = "";
                    l = DataAccess.ExecQuary(
                        "select amount from sinv where credit>0 and date+credit=" + App.PrepDate(dt), App.TransName);
                    for (var i = 1; i < l.Count; i++)
                    {
                        sx = sx + "[" + l[i][0] + "]";
                    }
                    if (sx != "") s = s + de + sx + "\r";
                    de = "ف مشتريات";
                    if (App.Lang == 1) de = "P Invoice";
                    sx = "";
                    l = DataAccess.ExecQuary(
                        "select amount from pinv where credit>0 and date+credit=" + App.PrepDate(dt), App.TransName);
                    for (var i = 1; i < l.Count; i++)
                    {
                        sx = sx + "[" + l[i][0] + "]";
                    }
                    if (sx != "") s = s + de + sx + "\r";
                    break;
            }

            return s;
        }
    }
}
