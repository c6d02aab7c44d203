/*
 * Draws one of five monthly comparisons. A button click runs its GadGets query, turns the rows
 * into Graph2Point values kept in Points, and DoChart hands them to the renderer chosen in Ctype.
 * Points is the state the handlers share: it stays null until a button is clicked, and while it is
 * null, redrawing and the Big view do nothing. Changing Ctype redraws the same points without
 * querying again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Dashboard gadget 2 ("Monthly"): two monthly series of the current year side by side,
    /// from the GadGets monthly queries: sales and purchases, cash paid and received (treasury),
    /// cheques received and paid, profit and expenses, sales and profit. Drawn as bars, 3-D bars
    /// or areas by the Chart renderer; Big opens the same points in ChartBig.
    /// </summary>
    public class chart12 : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Button Gr1;
        private Button Gr2;
        private Button Gr3;
        private Button Gr4;
        private Button Gr5;
        private ComboBox Ctype;
        private Button Big;
        private Label Series;
        private Panel Pic;
        private DataGridView TextGrid;
        private List<Graph2Point> Points;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// All five query buttons share the Gr handler, which tells them apart only by Name, so
        /// each name must match a case there; the buttons are placed 125 pixels apart by their x
        /// values.
        /// </summary>
        private Button MakeButton(string name, string tag, string text, int x)
        {
            Button b = new Button();
            b.Location = new System.Drawing.Point(x, 6);
            b.Name = name;
            b.Size = new System.Drawing.Size(120, 40);
            b.Tag = tag;
            b.Text = text;
            b.Click += new EventHandler(Gr);
            return b;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Capx = new Panel();
            Gr1 = MakeButton("Gr1", "المبيعات والمشتريات", "Sales & Purchases", 10);
            Gr2 = MakeButton("Gr2", "الخزينة", "Treasury", 135);
            Gr3 = MakeButton("Gr3", "الشيكات", "Cheques", 260);
            Gr4 = MakeButton("Gr4", "الأرباح والمصروفات", "Profit & Expenses", 385);
            Gr5 = MakeButton("Gr5", "المبيعات والأرباح", "Sales & Profit", 510);
            Ctype = new ComboBox();
            Big = new Button();
            Series = new Label();
            Pic = new Panel();
            TextGrid = new DataGridView();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TextGrid)).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(860, 600);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(330, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(200, 20);
            Head.Tag = "معدلات شهرية";
            Head.Text = "Monthly";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(830, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(Gr1);
            Capx.Controls.Add(Gr2);
            Capx.Controls.Add(Gr3);
            Capx.Controls.Add(Gr4);
            Capx.Controls.Add(Gr5);
            Capx.Controls.Add(Ctype);
            Capx.Controls.Add(Big);
            Capx.Controls.Add(Series);
            Capx.Controls.Add(Pic);
            Capx.Controls.Add(TextGrid);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(820, 550);
            Ctype.DropDownStyle = ComboBoxStyle.DropDownList;
            Ctype.Location = new System.Drawing.Point(640, 15);
            Ctype.Name = "Ctype";
            Ctype.Size = new System.Drawing.Size(95, 21);
            Ctype.SelectedIndexChanged += new EventHandler(Ctype_SelectedIndexChanged);
            Big.Location = new System.Drawing.Point(740, 6);
            Big.Name = "Big";
            Big.Size = new System.Drawing.Size(70, 40);
            Big.Tag = "تكبير";
            Big.Text = "Big";
            Big.Click += new EventHandler(Big_Click);
            Series.Location = new System.Drawing.Point(10, 52);
            Series.Name = "Series";
            Series.Size = new System.Drawing.Size(600, 20);
            Pic.BackColor = System.Drawing.Color.White;
            Pic.Location = new System.Drawing.Point(10, 75);
            Pic.Name = "Pic";
            Pic.Size = new System.Drawing.Size(600, 465);
            TextGrid.AllowUserToAddRows = false;
            TextGrid.ReadOnly = true;
            TextGrid.RowHeadersVisible = false;
            TextGrid.Location = new System.Drawing.Point(620, 75);
            TextGrid.Name = "TextGrid";
            TextGrid.Size = new System.Drawing.Size(190, 465);
            ClientSize = new System.Drawing.Size(860, 600);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "chart12";
            Tag = "معدلات شهرية";
            Text = "Monthly";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(TextGrid)).EndInit();
            ResumeLayout(false);
        }

        public chart12()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // TextGrid is handed to every Chart call alongside the picture and gets its two
            // untitled columns here.
            TextGrid.Columns.Add("", "");
            TextGrid.Columns.Add("", "");
            TextGrid.Columns[0].Width = 110;
            TextGrid.Columns[1].Width = 70;
            Ctype.Items.AddRange(App.Lang == 0 ? new string[] { "أعمدة", "أعمدة مجسمة", "مساحة" } : new string[] { "Bars", "3D Bars", "Area" });
            // Setting the index raises Ctype_SelectedIndexChanged, which draws nothing yet because
            // Points is still null.
            Ctype.SelectedIndex = 0;
        }

        /// <summary>
        /// Parses a query value with the invariant culture; null or unparsable text gives 0.
        /// "1234.5" is kept, but "1,234.5" becomes 0 because NumberStyles.Float allows no thousands
        /// separator.
        /// </summary>
        private static float Num(string s)
        {
            double d;
            if (s == null || !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return 0;
            return (float)d;
        }

        private void Gr(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            List<List<string>> lst = null;
            string a = "", b = "";
            // Each query gives 12 rows (January to December) of two values.
            switch (((Button)sender).Name)
            {
                case "Gr1": lst = GadGets.SalesPurchase(); a = App.Lang == 0 ? "المبيعات" : "Sales"; b = App.Lang == 0 ? "المشتريات" : "Purchases"; break;
                case "Gr2": lst = GadGets.PayRecieve(); a = App.Lang == 0 ? "المدفوعات" : "Paid"; b = App.Lang == 0 ? "المقبوضات" : "Received"; break;
                case "Gr3": lst = GadGets.cPaycRecieve(); a = App.Lang == 0 ? "شيكات مقبوضة" : "Cheques In"; b = App.Lang == 0 ? "شيكات مدفوعة" : "Cheques Out"; break;
                case "Gr4": lst = GadGets.ExpensesProfit(); a = App.Lang == 0 ? "الأرباح" : "Profit"; b = App.Lang == 0 ? "المصروفات" : "Expenses"; break;
                case "Gr5": lst = GadGets.SalesProfit(); a = App.Lang == 0 ? "المبيعات" : "Sales"; b = App.Lang == 0 ? "الأرباح" : "Profit"; break;
            }
            Points = new List<Graph2Point>();
            // Row index m gets the label of month m + 1, so row 0 is labelled with month 1. A
            // row's first value belongs to the series named in a, and its second value to the
            // series named in b.
            for (int m = 0; m < lst.Count; m++)
                Points.Add(new Graph2Point(Num(lst[m][0]), Num(lst[m][1]), App.GetlMonthDesc(m + 1)));
            // The caption names the series in value order, the first before the slash.
            Series.Text = a + "  /  " + b;
            DoChart();
            Cursor = Cursors.Default;
        }

        private void DoChart()
        {
            if (Points == null) return;
            // Index 1 passes Pic itself to DrawRect3d and assigns nothing, while the other
            // renderers return an image that becomes Pic's background. An unset index of -1 falls
            // to the plain bars.
            switch (Ctype.SelectedIndex)
            {
                case 1: Chart.DrawRect3d(Pic, Points, TextGrid, 0, 0, ""); break;
                case 2: Pic.BackgroundImage = Chart.DrawArea(Pic.Width, Pic.Height, Points, TextGrid, 0); break;
                default: Pic.BackgroundImage = Chart.DrawRect(Pic.Width, Pic.Height, Points, TextGrid, 0); break;
            }
        }

        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChart();
        }

        private void Big_Click(object sender, EventArgs e)
        {
            if (Points == null) return;
            // The names follow the Ctype order, and Math.Max maps an unset index of -1 to "Rect";
            // ChartBig gets the same Points and is shown modally.
            string[] t = { "Rect", "Rect3d", "Area" };
            ChartBig c = new ChartBig(Points, t[Math.Max(Ctype.SelectedIndex, 0)], 0);
            c.ShowDialog();
        }
    }
}
