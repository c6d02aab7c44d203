/*
 * Builds a chart from the rows of a caller's grid: one column supplies the labels, another the
 * numbers, and a third combo picks bars, pie, area or 3-D bars. Each change in the three combos
 * calls Redraw. Redraw rebuilds the points from the grid, draws them into Pic with Chart and fills
 * TextGrid as the legend. Big_Click builds the same points again and opens them in ChartBig under
 * the same type name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Chart of the grid the user is in (Ctrl+G in any grid, App.GridKey). The user picks the
    /// column that names the rows, the column of values and the chart type; the rows are drawn
    /// with the Chart renderer, and Big opens the same points in ChartBig (zoom and print).
    /// </summary>
    public class ChartFrm : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox Clabel;
        private ComboBox Cvalue;
        private ComboBox Ctype;
        private Button Big;
        private Panel Pic;
        private DataGridView TextGrid;
        private DataGridView Source;
        private System.ComponentModel.IContainer components = null;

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
            label2 = new Label();
            label3 = new Label();
            Clabel = new ComboBox();
            Cvalue = new ComboBox();
            Ctype = new ComboBox();
            Big = new Button();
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
            Cap.Size = new System.Drawing.Size(820, 580);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(330, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "رسم بياني";
            Head.Text = "Chart";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(790, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(label3);
            Capx.Controls.Add(Clabel);
            Capx.Controls.Add(Cvalue);
            Capx.Controls.Add(Ctype);
            Capx.Controls.Add(Big);
            Capx.Controls.Add(Pic);
            Capx.Controls.Add(TextGrid);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(780, 530);
            label1.Location = new System.Drawing.Point(10, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 20);
            label1.Tag = "البيان";
            label1.Text = "Labels";
            Clabel.DropDownStyle = ComboBoxStyle.DropDownList;
            Clabel.Location = new System.Drawing.Point(75, 9);
            Clabel.Name = "Clabel";
            Clabel.Size = new System.Drawing.Size(150, 21);
            Clabel.SelectedIndexChanged += new EventHandler(Redraw);
            label2.Location = new System.Drawing.Point(240, 12);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 20);
            label2.Tag = "القيمة";
            label2.Text = "Values";
            Cvalue.DropDownStyle = ComboBoxStyle.DropDownList;
            Cvalue.Location = new System.Drawing.Point(305, 9);
            Cvalue.Name = "Cvalue";
            Cvalue.Size = new System.Drawing.Size(150, 21);
            Cvalue.SelectedIndexChanged += new EventHandler(Redraw);
            label3.Location = new System.Drawing.Point(470, 12);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(50, 20);
            label3.Tag = "النوع";
            label3.Text = "Type";
            Ctype.DropDownStyle = ComboBoxStyle.DropDownList;
            Ctype.Location = new System.Drawing.Point(525, 9);
            Ctype.Name = "Ctype";
            Ctype.Size = new System.Drawing.Size(120, 21);
            Ctype.SelectedIndexChanged += new EventHandler(Redraw);
            Big.Location = new System.Drawing.Point(670, 4);
            Big.Name = "Big";
            Big.Size = new System.Drawing.Size(100, 30);
            Big.Tag = "تكبير";
            Big.Text = "Big";
            Big.Click += new EventHandler(Big_Click);
            Pic.BackColor = System.Drawing.Color.White;
            Pic.BackgroundImageLayout = ImageLayout.None;
            Pic.Location = new System.Drawing.Point(10, 45);
            Pic.Name = "Pic";
            Pic.Size = new System.Drawing.Size(560, 475);
            TextGrid.AllowUserToAddRows = false;
            TextGrid.ReadOnly = true;
            TextGrid.RowHeadersVisible = false;
            TextGrid.Location = new System.Drawing.Point(580, 45);
            TextGrid.Name = "TextGrid";
            TextGrid.Size = new System.Drawing.Size(190, 475);
            ClientSize = new System.Drawing.Size(820, 580);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ChartFrm";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "رسم بياني";
            Text = "Chart";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(TextGrid)).EndInit();
            ResumeLayout(false);
        }

        public ChartFrm(DataGridView grd)
        {
            Source = grd;
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // With two columns, Chart's legend puts one label/value pair on each row.
            TextGrid.Columns.Add("", "");
            TextGrid.Columns.Add("", "");
            TextGrid.Columns[0].Width = 110;
            TextGrid.Columns[1].Width = 70;
            string[] types = App.Lang == 0 ? new string[] { "أعمدة", "دائري", "مساحة", "أعمدة مجسمة" } : new string[] { "Bars", "Pie", "Area", "3D Bars" };
            Ctype.Items.AddRange(types);
            int firstText = -1, firstNum = -1;
            for (int c = 0; c < grd.Columns.Count; c++)
            {
                // Item index equals column index in both combos, so Points uses SelectedIndex
                // directly as a column number. A blank header is shown as the 1-based column
                // number.
                Item it = new Item(c.ToString(), c.ToString(), grd.Columns[c].HeaderText == "" ? (c + 1).ToString() : grd.Columns[c].HeaderText);
                Clabel.Items.Add(it);
                Cvalue.Items.Add(new Item(c.ToString(), c.ToString(), it.Descx));
                // The first column holding a number in its first row is taken as the values, and
                // the first other column as the labels.
                if (grd.Rows.Count > 0 && grd.Rows[0].Cells[c].Value != null)
                {
                    if (Num(grd.Rows[0].Cells[c].Value) != null) { if (firstNum == -1) firstNum = c; }
                    else if (firstText == -1) firstText = c;
                }
            }
            // These are the fallbacks when the first row gives no text column or no number column:
            // labels come from the first column and values from the last.
            if (firstText == -1) firstText = 0;
            if (firstNum == -1) firstNum = grd.Columns.Count - 1;
            // Each of these assignments fires Redraw. The first two return at once because Ctype
            // has no selection yet, and setting Ctype draws the first chart as bars.
            Clabel.SelectedIndex = firstText;
            Cvalue.SelectedIndex = firstNum;
            Ctype.SelectedIndex = 0;
        }

        private static float? Num(object v)
        {
            double d;
            if (v == null) return null;
            // Commas are dropped first, then the invariant culture is tried, then the current one;
            // for example "1,250.5" becomes "1250.5" and then 1250.5.
            string s = v.ToString().Replace(",", "");
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) || double.TryParse(s, out d)) return (float)d;
            return null;
        }

        private List<GraphPoint> Points()
        {
            List<GraphPoint> pts = new List<GraphPoint>();
            if (Clabel.SelectedIndex < 0 || Cvalue.SelectedIndex < 0) return pts;
            int lc = Clabel.SelectedIndex, vc = Cvalue.SelectedIndex;
            for (int r = 0; r < Source.Rows.Count; r++)
            {
                if (Source.Rows[r].IsNewRow) continue;
                float? v = Num(Source.Rows[r].Cells[vc].Value);
                // Rows whose value cell is not a number are left out, and a null label becomes an
                // empty string.
                if (v == null) continue;
                object l = Source.Rows[r].Cells[lc].Value;
                pts.Add(new GraphPoint(v.Value, l == null ? "" : l.ToString()));
            }
            return pts;
        }

        private string TypeName()
        {
            // Indexes follow the order of the types list in the constructor, and index 0 (Bars)
            // falls through to Rect.
            switch (Ctype.SelectedIndex)
            {
                case 1: return "Pie";
                case 2: return "Area";
                case 3: return "Rect3d";
            }
            return "Rect";
        }

        private void Redraw(object sender, EventArgs e)
        {
            if (Ctype.SelectedIndex < 0) return;
            List<GraphPoint> pts = Points();
            // Both are cleared first, so when no row has a number the chart and legend are left
            // blank rather than showing the last chart.
            TextGrid.Rows.Clear();
            Pic.BackgroundImage = null;
            if (pts.Count == 0) return;
            switch (TypeName())
            {
                case "Pie": Pic.BackgroundImage = Chart.DrawPie(Pic.Width, Pic.Height, pts, TextGrid, 0); break;
                case "Area": Pic.BackgroundImage = Chart.DrawArea(Pic.Width, Pic.Height, pts, TextGrid, 0); break;
                // DrawRect3d sets Pic's image itself and keeps the points in Pic's Tag. Flag 0
                // writes the values over the bars, and adj 0 writes whole numbers.
                case "Rect3d": Chart.DrawRect3d(Pic, pts, TextGrid, 0, 0, ""); break;
                default: Pic.BackgroundImage = Chart.DrawRect(Pic.Width, Pic.Height, pts, TextGrid, 0); break;
            }
        }

        private void Big_Click(object sender, EventArgs e)
        {
            List<GraphPoint> pts = Points();
            if (pts.Count == 0) return;
            // The points are rebuilt from the current selections, so ChartBig shows the same data
            // as Pic.
            ChartBig b = new ChartBig(pts, TypeName(), 0);
            b.ShowDialog();
        }
    }
}
