/*
 * Shows a top-ten ranking on a borderless form, as horizontal bars or as a pie picture. A click on
 * one of the Gr buttons records its name in Type, clears the Skip offset and asks GadGets for that
 * list. Draw then fills the ten bar slots in Capx and rebuilds the pie image on Pic. The arrow
 * buttons move Skip by ten and call the handler stored in ex, so paging only reloads data after a
 * Gr button has been clicked once. Rows and Pie choose the view by changing which of the two
 * panels is in front.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// DorsaLia Namespace.
/// </summary>
namespace DorsaLia
{
    /// <summary>
    /// chart10 Class.
    /// </summary>
    public class chart10 : Form
    {
        /// <summary>
        /// Set to Gr by Gr itself; while it is still null, paging changes Skip but loads nothing.
        /// </summary>
        public EventHandler ex;
        /// <summary>
        /// Holds the b, l and t controls that Draw looks up by name, so renaming one of them breaks
        /// that lookup.
        /// </summary>
        private Panel Capx;
        private Button b1;
        private Button b10;
        private Button b9;
        private Button b8;
        private Button b7;
        private Button b6;
        private Button b5;
        private Button b4;
        private Button b3;
        private Button b2;
        private Button Gr3;
        private Button Gr2;
        private Button Gr1;
        private Panel panel2;
        private Button Gr4;
        /// <summary>
        /// Text holds the paging offset shared by prevnext, which writes it, and Gr, which reads
        /// it.
        /// </summary>
        private TextBox Skip;
        private Label label2;
        private Label l9;
        private Label l8;
        private Label l7;
        private Label l6;
        private Label l5;
        private Label l4;
        private Label l3;
        private Label l2;
        private Label l1;
        private Label l10;
        private Button Prevx;
        private Button Nextx;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label t1;
        private Label t10;
        private Label t9;
        private Label t8;
        private Label t7;
        private Label t6;
        private Label t5;
        private Label t4;
        private Label t3;
        private Label t2;
        private Button Rows;
        private Button Pie;
        private Panel Pic;
        private Button Gr5;

        /// <summary>
        /// Gr replaces this with the clicked button's name, Gr1 to Gr5, and its switch matches only
        /// those names.
        /// </summary>
        public string Type = "Items";
        private System.ComponentModel.IContainer components = null;

        public chart10()
        {
            InitializeComponent();

            // With language 0, each captioned control takes its text from its Tag.
            if (App.Lang == 0)
            {
                Gr1.Text = Gr1.Tag.ToString();
                Gr2.Text = Gr2.Tag.ToString();
                Gr3.Text = Gr3.Tag.ToString();
                Gr4.Text = Gr4.Tag.ToString();
                Gr5.Text = Gr5.Tag.ToString();
                label2.Text = label2.Tag.ToString();
                Head.Text = Head.Tag.ToString();
                Rows.Text = Rows.Tag.ToString();
                Pie.Text = Pie.Tag.ToString();

                // Moves each button to the mirrored position across the form width.
                Rows.Left = this.Width - Rows.Width - Rows.Left;
                Pie.Left = this.Width - Pie.Width - Pie.Left;
            }

            // Runs after the text and position changes, so the theme is applied to the final
            // layout.
            App.LoadTheme(this);

            Gr1.Click += this.Gr;
            Gr2.Click += this.Gr;
            Gr3.Click += this.Gr;
            Gr4.Click += this.Gr;
            Gr5.Click += this.Gr;

            // Set after App.LoadTheme, so any font the theme gives these labels is replaced.
            t1.Font = new Font("Tahoma", 8F);
            t2.Font = new Font("Tahoma", 8F);
            t3.Font = new Font("Tahoma", 8F);
            t4.Font = new Font("Tahoma", 8F);
            t5.Font = new Font("Tahoma", 8F);
            t6.Font = new Font("Tahoma", 8F);
            t7.Font = new Font("Tahoma", 8F);
            t8.Font = new Font("Tahoma", 8F);
            t9.Font = new Font("Tahoma", 8F);
            t10.Font = new Font("Tahoma", 8F);

            Colors.DrawArrow("R", Nextx, 25, 45);
            Colors.DrawArrow("L", Prevx, 25, 45);
        }

        /// <summary>
        /// The Type values handled here never match the Gr1–Gr5 names that Gr assigns.
        /// </summary>
        private void ShowDets(object sender, EventArgs e)
        {
            // The sender must be a Button, and its caption is the key passed on.
            var b = (Button)sender;
            // Get Item Data
            switch (Type)
            {
                case "Items":
                    Business.ShowItemDets(b.Text, "sinvd", 0);
                    break;
                case "PurItems":
                    Business.ShowItemDets(b.Text, "pinvd", 0);
                    break;
                case "Customers":
                    Business.ShowItemDets(b.Text, "sinvd", 1);
                    break;
                case "Suppliers":
                    Business.ShowItemDets(b.Text, "pinvd", 1);
                    break;
            }
        }

        /// <summary>
        /// Each row holds the value at index 0 and the caption at index 1. The bar panel and the
        /// pie image are both rebuilt, so switching views needs no reload.
        /// </summary>
        public void Draw(List<List<string>> lst)
        {
            var x = 1;
            string b;
            string l;
            string t;
            // Clears all ten slots first so that a page with fewer than ten rows leaves no bars or
            // values from the previous page.
            while (x <= 10)
            {
                b = "b" + x.ToString();
                l = "l" + x.ToString();
                t = "t" + x.ToString();
                this.Capx.Controls[l].Text = "";
                this.Capx.Controls[t].Text = "";
                this.Capx.Controls[b].Visible = false;
                x++;
            }
            // Scale divisor so the largest value, taken from the first row, spans about 650 px;
            // Draw assumes rows arrive largest first. Example: top value 130000 gives 130000/650 +
            // 1 = 201, so that bar is 130000/201 = 646 px wide.
            var max = Convert.ToInt32(double.Parse(lst[0][0])) / 650;
            max = max + 1;
            // After the +1 above, max is zero only if the first value is below -650; this keeps
            // the later division from failing.
            if (max == 0) max = 1;
            x = 0;
            // Rows are matched to controls by name, b/l/t plus the 1-based index, so a list longer
            // than ten rows has no control to land on.
            while (x < lst.Count)
            {
                // Row 0 fills b1, l1 and t1, which the layout places lowest in Capx, so the first
                // and largest row appears as the bottom bar.
                b = "b" + (x + 1).ToString();
                l = "l" + (x + 1).ToString();
                t = "t" + (x + 1).ToString();
                this.Capx.Controls[b].Visible = true;
                this.Capx.Controls[t].Text = lst[x][1];
                // With this custom format, 1234567 shows as "1,234,567", and a value of 0 shows as
                // an empty label.
                this.Capx.Controls[l].Text = double.Parse(lst[x][0]).ToString("#,###,###");
                // A value too small for the scale divides to zero, so it gets a 2 px sliver
                // instead of disappearing.
                var i = Convert.ToInt32(double.Parse(lst[x][0])) / max;
                if (i == 0) i = 2;
                this.Capx.Controls[b].Width = i;
                // Every bar starts again at the same left edge, whatever its width.
                this.Capx.Controls[b].Left = 9;
                x++;
            }

            // The pie uses the same rows as the bars, with the value parsed as a float and the
            // caption as its label.
            var lstx = new List<GraphPoint>();
            x = 0;
            GraphPoint f;
            while (x < lst.Count)
            {
                f = new GraphPoint(float.Parse(lst[x][0]), lst[x][1]);
                lstx.Add(f);
                x++;
            }
            Pic.BackgroundImage = Chart.DrawPie(Pic.Width, Pic.Height, lstx, null, 0);
        }

        private void Nextx_Click(object sender, EventArgs e)
        {
            // In Arabic the layout is mirrored, so this arrow steps back; Prevx_Click mirrors
            // this.
            if (App.Lang == 1)
                prevnext(1);
            else prevnext(0);
        }

        private void Prevx_Click(object sender, EventArgs e)
        {
            if (App.Lang == 0)
                prevnext(1);
            else prevnext(0);
        }

        /// <summary>
        /// Way 1 moves Skip forward by ten, any other value moves it back by ten and never goes
        /// below zero. Example: 15 becomes 5, but 10 becomes 0 through the else branch. Afterwards
        /// the handler stored in ex reloads the list.
        /// </summary>
        private void prevnext(int way)
        {
            if (way == 1)
            {
                // An empty or non-numeric Skip box counts as zero before it is parsed.
                int n;
                if (!int.TryParse(Skip.Text, out n)) Skip.Text = "0";
                Skip.Text = (int.Parse(Skip.Text) + 10).ToString();
            }
            else
            {
                int n;
                if (!int.TryParse(Skip.Text, out n)) Skip.Text = "0";
                if (int.Parse(Skip.Text) > 10)
                {
                    Skip.Text = (int.Parse(Skip.Text) - 10).ToString();
                }
                else Skip.Text = "0";
            }
            // The form itself is the sender, so Gr takes the path that keeps Type and the new Skip
            // value.
            if (ex != null) ex.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Runs for a Gr button click and also through ex when paging; the sender type tells the
        /// two apart. Only a button click resets the offset and changes the list type.
        /// </summary>
        private void Gr(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<List<string>> lst = null;
            // This compares exact types, so only a real Button click counts as choosing a new
            // list; a call through ex comes from the form.
            if (sender.GetType() == typeof(Button))
            {
                // An empty Skip fails the parse below, so a fresh list always starts at offset 0.
                Skip.Text = "";
                var b = (Button)sender;
                Type = b.Name;
            }
            // Stores this handler so that paging reloads whichever list was shown last.
            ex = Gr;
            var s = 0;
            try
            {
                // Any text that does not parse leaves the offset at zero.
                s = int.Parse(Skip.Text);
            }
            catch (Exception)
            {
            }
            // Each Gr name selects one GadGets query, and s is passed to it as the number of rows
            // to skip.
            switch (Type)
            {
                case "Gr1":
                    lst = GadGets.BestSalesItem(s);
                    break;
                case "Gr2":
                    lst = GadGets.BestSalesCustomers(s);
                    break;
                case "Gr3":
                    lst = GadGets.BestPurSuppliers(s);
                    break;
                case "Gr4":
                    lst = GadGets.BestPurItem(s);
                    break;
                case "Gr5":
                    lst = GadGets.BestSalesMan(s);
                    break;
            }
            // With an empty result the previous chart stays on screen.
            if (lst.Count > 0) Draw(lst);
            // This is reached only if the query and Draw finish without an exception.
            this.Cursor = Cursors.Default;
        }

        private void Rows_Click(object sender, EventArgs e)
        {
            // Capx and Pic have the same bounds; the one in front decides which view shows. The
            // stretched background marks the active button.
            this.Capx.BringToFront();
            this.Rows.BackgroundImageLayout = ImageLayout.Stretch;
            this.Pie.BackgroundImageLayout = ImageLayout.None;
        }

        private void Pie_Click(object sender, EventArgs e)
        {
            // Capx goes behind Cap, which holds Pic at the same bounds, so the pie image drawn by
            // Draw shows.
            this.Capx.SendToBack();
            this.Pie.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rows.BackgroundImageLayout = ImageLayout.None;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container if there is one, then lets the base Form release its
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the designer layout. Capx and Pic share location (34,67) and size 728x400. b10
        /// to b1 run from top to bottom, each with its t caption label and l value label. Each Tag
        /// on Gr1 to Gr5, label2, Head, Rows and Pie holds the text the constructor swaps in. At
        /// the start Rows has a stretched background and Pie has none, which marks the bar view as
        /// active.
        /// </summary>
        private void InitializeComponent()
        {
            this.Capx = new Panel();
            this.t10 = new Label();
            this.t9 = new Label();
            this.t8 = new Label();
            this.t7 = new Label();
            this.t6 = new Label();
            this.t5 = new Label();
            this.t4 = new Label();
            this.t3 = new Label();
            this.t2 = new Label();
            this.t1 = new Label();
            this.l10 = new Label();
            this.l9 = new Label();
            this.l8 = new Label();
            this.l7 = new Label();
            this.l6 = new Label();
            this.l5 = new Label();
            this.l4 = new Label();
            this.l3 = new Label();
            this.l2 = new Label();
            this.l1 = new Label();
            this.b10 = new Button();
            this.b9 = new Button();
            this.b8 = new Button();
            this.b7 = new Button();
            this.b6 = new Button();
            this.b5 = new Button();
            this.b4 = new Button();
            this.b3 = new Button();
            this.b2 = new Button();
            this.b1 = new Button();
            this.Gr3 = new Button();
            this.Gr2 = new Button();
            this.Gr1 = new Button();
            this.panel2 = new Panel();
            this.Gr5 = new Button();
            this.Prevx = new Button();
            this.Nextx = new Button();
            this.label2 = new Label();
            this.Skip = new TextBox();
            this.Gr4 = new Button();
            this.Cap = new Panel();
            this.Rows = new Button();
            this.Pie = new Button();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.Pic = new Panel();
            this.Capx.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Capx
            // 
            this.Capx.BackColor = Color.LightSlateGray;
            this.Capx.Controls.Add(this.t10);
            this.Capx.Controls.Add(this.t9);
            this.Capx.Controls.Add(this.t8);
            this.Capx.Controls.Add(this.t7);
            this.Capx.Controls.Add(this.t6);
            this.Capx.Controls.Add(this.t5);
            this.Capx.Controls.Add(this.t4);
            this.Capx.Controls.Add(this.t3);
            this.Capx.Controls.Add(this.t2);
            this.Capx.Controls.Add(this.t1);
            this.Capx.Controls.Add(this.l10);
            this.Capx.Controls.Add(this.l9);
            this.Capx.Controls.Add(this.l8);
            this.Capx.Controls.Add(this.l7);
            this.Capx.Controls.Add(this.l6);
            this.Capx.Controls.Add(this.l5);
            this.Capx.Controls.Add(this.l4);
            this.Capx.Controls.Add(this.l3);
            this.Capx.Controls.Add(this.l2);
            this.Capx.Controls.Add(this.l1);
            this.Capx.Controls.Add(this.b10);
            this.Capx.Controls.Add(this.b9);
            this.Capx.Controls.Add(this.b8);
            this.Capx.Controls.Add(this.b7);
            this.Capx.Controls.Add(this.b6);
            this.Capx.Controls.Add(this.b5);
            this.Capx.Controls.Add(this.b4);
            this.Capx.Controls.Add(this.b3);
            this.Capx.Controls.Add(this.b2);
            this.Capx.Controls.Add(this.b1);
            this.Capx.Location = new Point(34, 67);
            this.Capx.Name = "Capx";
            this.Capx.Size = new Size(728, 400);
            this.Capx.TabIndex = 1;
            // 
            // t10
            // 
            this.t10.BackColor = Color.Transparent;
            this.t10.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.t10.ForeColor = Color.White;
            this.t10.Location = new Point(11, 10);
            this.t10.Name = "t10";
            this.t10.Size = new Size(584, 19);
            this.t10.TabIndex = 31;
            this.t10.Tag = "111";
            this.t10.TextAlign = ContentAlignment.BottomLeft;
            // 
            // t9
            // 
            this.t9.BackColor = Color.Transparent;
            this.t9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.t9.ForeColor = Color.White;
            this.t9.Location = new Point(10, 49);
            this.t9.Name = "t9";
            this.t9.Size = new Size(584, 19);
            this.t9.TabIndex = 30;
            this.t9.Tag = "111";
            this.t9.TextAlign = ContentAlignment.BottomLeft;
            // 
            // t8
            // 
            this.t8.BackColor = Color.Transparent;
            this.t8.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.t8.ForeColor = Color.White;
            this.t8.Location = new Point(10, 87);
            this.t8.Name = "t8";
            this.t8.Size = new Size(584, 19);
            this.t8.TabIndex = 29;
            this.t8.Tag = "111";
            this.t8.TextAlign = ContentAlignment.BottomLeft;
            // 
            // t7
            // 
            this.t7.BackColor = Color.Transparent;
            this.t7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.t7.ForeColor = Color.White;
            this.t7.Location = new Point(11, 125);
            this.t7.Name = "t7";
            this.t7.Size = new Size(584, 19);
            this.t7.TabIndex = 28;
            this.t7.Tag = "111";
            this.t7.TextAlign = ContentAlignment.BottomLeft;
            // 
            // t6
            // 
            this.t6.BackColor = Color.Transparent;
            this.t6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.t6.ForeColor = Color.White;
            this.t6.Location = new Point(11, 163);
            this.t6.Name = "t6";
            this.t6.Size = new Size(584, 19);
            this.t6.TabIndex = 27;
            this.t6.Tag = "111";
            this.t6.TextAlign = ContentAlignment.BottomLeft;
            // 
            // t5
            // 
            this.t5.BackColor = Color.Transparent;
            this.t5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.t5.ForeColor = Color.White;
            this.t5.Location = new Point(10, 201);
            this.t5.Name = "t5";
            this.t5.Size = new Size(584, 19);
            this.t5.TabIndex = 26;
            this.t5.Tag = "111";
            this.t5.TextAlign = ContentAlignment.BottomLeft;
            // 
            // t4
            // 
            this.t4.BackColor = Color.Transparent;
            this.t4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.t4.ForeColor = Color.White;
            this.t4.Location = new Point(11, 239);
            this.t4.Name = "t4";
            this.t4.Size = new Size(584, 19);
            this.t4.TabIndex = 25;
            this.t4.Tag = "111";
            this.t4.TextAlign = ContentAlignment.BottomLeft;
            // 
            // t3
            // 
            this.t3.BackColor = Color.Transparent;
            this.t3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.t3.ForeColor = Color.White;
            this.t3.Location = new Point(11, 277);
            this.t3.Name = "t3";
            this.t3.Size = new Size(584, 19);
            this.t3.TabIndex = 24;
            this.t3.Tag = "111";
            this.t3.TextAlign = ContentAlignment.BottomLeft;
            // 
            // t2
            // 
            this.t2.BackColor = Color.Transparent;
            this.t2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.t2.ForeColor = Color.White;
            this.t2.Location = new Point(11, 315);
            this.t2.Name = "t2";
            this.t2.Size = new Size(584, 19);
            this.t2.TabIndex = 23;
            this.t2.Tag = "111";
            this.t2.TextAlign = ContentAlignment.BottomLeft;
            // 
            // t1
            // 
            this.t1.BackColor = Color.Transparent;
            this.t1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.t1.ForeColor = Color.White;
            this.t1.Location = new Point(11, 353);
            this.t1.Name = "t1";
            this.t1.Size = new Size(584, 19);
            this.t1.TabIndex = 22;
            this.t1.Tag = "111";
            this.t1.TextAlign = ContentAlignment.BottomLeft;
            // 
            // l10
            // 
            this.l10.BackColor = Color.SlateGray;
            this.l10.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.l10.ForeColor = Color.White;
            this.l10.Location = new Point(608, 17);
            this.l10.Name = "l10";
            this.l10.Size = new Size(108, 30);
            this.l10.TabIndex = 21;
            this.l10.Tag = "111";
            this.l10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // l9
            // 
            this.l9.BackColor = Color.SlateGray;
            this.l9.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.l9.ForeColor = Color.White;
            this.l9.Location = new Point(608, 56);
            this.l9.Name = "l9";
            this.l9.Size = new Size(108, 30);
            this.l9.TabIndex = 20;
            this.l9.Tag = "111";
            this.l9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // l8
            // 
            this.l8.BackColor = Color.SlateGray;
            this.l8.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.l8.ForeColor = Color.White;
            this.l8.Location = new Point(607, 93);
            this.l8.Name = "l8";
            this.l8.Size = new Size(108, 30);
            this.l8.TabIndex = 19;
            this.l8.Tag = "111";
            this.l8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // l7
            // 
            this.l7.BackColor = Color.SlateGray;
            this.l7.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.l7.ForeColor = Color.White;
            this.l7.Location = new Point(607, 131);
            this.l7.Name = "l7";
            this.l7.Size = new Size(108, 30);
            this.l7.TabIndex = 18;
            this.l7.Tag = "111";
            this.l7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // l6
            // 
            this.l6.BackColor = Color.SlateGray;
            this.l6.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.l6.ForeColor = Color.White;
            this.l6.Location = new Point(607, 170);
            this.l6.Name = "l6";
            this.l6.Size = new Size(108, 30);
            this.l6.TabIndex = 17;
            this.l6.Tag = "111";
            this.l6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // l5
            // 
            this.l5.BackColor = Color.SlateGray;
            this.l5.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.l5.ForeColor = Color.White;
            this.l5.Location = new Point(607, 207);
            this.l5.Name = "l5";
            this.l5.Size = new Size(108, 30);
            this.l5.TabIndex = 16;
            this.l5.Tag = "111";
            this.l5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // l4
            // 
            this.l4.BackColor = Color.SlateGray;
            this.l4.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.l4.ForeColor = Color.White;
            this.l4.Location = new Point(607, 245);
            this.l4.Name = "l4";
            this.l4.Size = new Size(108, 30);
            this.l4.TabIndex = 15;
            this.l4.Tag = "111";
            this.l4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // l3
            // 
            this.l3.BackColor = Color.SlateGray;
            this.l3.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.l3.ForeColor = Color.White;
            this.l3.Location = new Point(607, 283);
            this.l3.Name = "l3";
            this.l3.Size = new Size(108, 30);
            this.l3.TabIndex = 14;
            this.l3.Tag = "111";
            this.l3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // l2
            // 
            this.l2.BackColor = Color.SlateGray;
            this.l2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.l2.ForeColor = Color.White;
            this.l2.Location = new Point(607, 321);
            this.l2.Name = "l2";
            this.l2.Size = new Size(108, 30);
            this.l2.TabIndex = 13;
            this.l2.Tag = "111";
            this.l2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // l1
            // 
            this.l1.BackColor = Color.SlateGray;
            this.l1.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.l1.ForeColor = Color.White;
            this.l1.Location = new Point(607, 359);
            this.l1.Name = "l1";
            this.l1.Size = new Size(108, 30);
            this.l1.TabIndex = 12;
            this.l1.Tag = "111";
            this.l1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // b10
            // 
            this.b10.BackgroundImageLayout = ImageLayout.Stretch;
            this.b10.FlatAppearance.BorderColor = Color.White;
            this.b10.FlatStyle = FlatStyle.Flat;
            this.b10.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.b10.ForeColor = Color.White;
            this.b10.Location = new Point(9, 31);
            this.b10.Name = "b10";
            this.b10.Size = new Size(586, 15);
            this.b10.TabIndex = 11;
            this.b10.Tag = "111";
            this.b10.TextAlign = ContentAlignment.BottomLeft;
            this.b10.UseVisualStyleBackColor = true;
            this.b10.Visible = false;
            // 
            // b9
            // 
            this.b9.BackgroundImageLayout = ImageLayout.Stretch;
            this.b9.FlatAppearance.BorderColor = Color.White;
            this.b9.FlatStyle = FlatStyle.Flat;
            this.b9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.b9.ForeColor = Color.White;
            this.b9.Location = new Point(9, 69);
            this.b9.Name = "b9";
            this.b9.Size = new Size(586, 15);
            this.b9.TabIndex = 10;
            this.b9.Tag = "111";
            this.b9.TextAlign = ContentAlignment.BottomLeft;
            this.b9.UseVisualStyleBackColor = true;
            this.b9.Visible = false;
            // 
            // b8
            // 
            this.b8.BackgroundImageLayout = ImageLayout.Stretch;
            this.b8.FlatAppearance.BorderColor = Color.White;
            this.b8.FlatStyle = FlatStyle.Flat;
            this.b8.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.b8.ForeColor = Color.White;
            this.b8.Location = new Point(9, 107);
            this.b8.Name = "b8";
            this.b8.Size = new Size(586, 15);
            this.b8.TabIndex = 9;
            this.b8.Tag = "111";
            this.b8.TextAlign = ContentAlignment.BottomLeft;
            this.b8.UseVisualStyleBackColor = true;
            this.b8.Visible = false;
            // 
            // b7
            // 
            this.b7.BackgroundImageLayout = ImageLayout.Stretch;
            this.b7.FlatAppearance.BorderColor = Color.White;
            this.b7.FlatStyle = FlatStyle.Flat;
            this.b7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.b7.ForeColor = Color.White;
            this.b7.Location = new Point(9, 145);
            this.b7.Name = "b7";
            this.b7.Size = new Size(586, 15);
            this.b7.TabIndex = 8;
            this.b7.Tag = "111";
            this.b7.TextAlign = ContentAlignment.BottomLeft;
            this.b7.UseVisualStyleBackColor = true;
            this.b7.Visible = false;
            // 
            // b6
            // 
            this.b6.BackgroundImageLayout = ImageLayout.Stretch;
            this.b6.FlatAppearance.BorderColor = Color.White;
            this.b6.FlatStyle = FlatStyle.Flat;
            this.b6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.b6.ForeColor = Color.White;
            this.b6.Location = new Point(9, 183);
            this.b6.Name = "b6";
            this.b6.Size = new Size(586, 15);
            this.b6.TabIndex = 7;
            this.b6.Tag = "111";
            this.b6.TextAlign = ContentAlignment.BottomLeft;
            this.b6.UseVisualStyleBackColor = true;
            this.b6.Visible = false;
            // 
            // b5
            // 
            this.b5.BackgroundImageLayout = ImageLayout.Stretch;
            this.b5.FlatAppearance.BorderColor = Color.White;
            this.b5.FlatStyle = FlatStyle.Flat;
            this.b5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.b5.ForeColor = Color.White;
            this.b5.Location = new Point(9, 221);
            this.b5.Name = "b5";
            this.b5.Size = new Size(586, 15);
            this.b5.TabIndex = 6;
            this.b5.Tag = "111";
            this.b5.TextAlign = ContentAlignment.BottomLeft;
            this.b5.UseVisualStyleBackColor = true;
            this.b5.Visible = false;
            // 
            // b4
            // 
            this.b4.BackgroundImageLayout = ImageLayout.Stretch;
            this.b4.FlatAppearance.BorderColor = Color.White;
            this.b4.FlatStyle = FlatStyle.Flat;
            this.b4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.b4.ForeColor = Color.White;
            this.b4.Location = new Point(9, 259);
            this.b4.Name = "b4";
            this.b4.Size = new Size(586, 15);
            this.b4.TabIndex = 5;
            this.b4.Tag = "111";
            this.b4.TextAlign = ContentAlignment.BottomLeft;
            this.b4.UseVisualStyleBackColor = true;
            this.b4.Visible = false;
            // 
            // b3
            // 
            this.b3.BackgroundImageLayout = ImageLayout.Stretch;
            this.b3.FlatAppearance.BorderColor = Color.White;
            this.b3.FlatStyle = FlatStyle.Flat;
            this.b3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.b3.ForeColor = Color.White;
            this.b3.Location = new Point(9, 297);
            this.b3.Name = "b3";
            this.b3.Size = new Size(586, 15);
            this.b3.TabIndex = 4;
            this.b3.Tag = "111";
            this.b3.TextAlign = ContentAlignment.BottomLeft;
            this.b3.UseVisualStyleBackColor = true;
            this.b3.Visible = false;
            // 
            // b2
            // 
            this.b2.BackgroundImageLayout = ImageLayout.Stretch;
            this.b2.FlatAppearance.BorderColor = Color.White;
            this.b2.FlatStyle = FlatStyle.Flat;
            this.b2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.b2.ForeColor = Color.White;
            this.b2.Location = new Point(9, 335);
            this.b2.Name = "b2";
            this.b2.Size = new Size(586, 15);
            this.b2.TabIndex = 3;
            this.b2.Tag = "111";
            this.b2.TextAlign = ContentAlignment.BottomLeft;
            this.b2.UseVisualStyleBackColor = true;
            this.b2.Visible = false;
            // 
            // b1
            // 
            this.b1.BackgroundImageLayout = ImageLayout.Stretch;
            this.b1.FlatAppearance.BorderColor = Color.White;
            this.b1.FlatStyle = FlatStyle.Flat;
            this.b1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.b1.ForeColor = Color.White;
            this.b1.Location = new Point(9, 373);
            this.b1.Name = "b1";
            this.b1.Size = new Size(586, 15);
            this.b1.TabIndex = 0;
            this.b1.Tag = "111";
            this.b1.TextAlign = ContentAlignment.BottomLeft;
            this.b1.UseVisualStyleBackColor = true;
            this.b1.Visible = false;
            // 
            // Gr3
            // 
            this.Gr3.AutoEllipsis = true;
            this.Gr3.BackgroundImageLayout = ImageLayout.Stretch;
            this.Gr3.FlatAppearance.BorderColor = Color.White;
            this.Gr3.FlatStyle = FlatStyle.Flat;
            this.Gr3.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Gr3.ForeColor = Color.White;
            this.Gr3.Location = new Point(209, 9);
            this.Gr3.Margin = new Padding(5);
            this.Gr3.Name = "Gr3";
            this.Gr3.Padding = new Padding(1);
            this.Gr3.Size = new Size(100, 50);
            this.Gr3.TabIndex = 300;
            this.Gr3.Tag = "موردين";
            this.Gr3.Text = "Suppliers";
            this.Gr3.UseVisualStyleBackColor = true;
            // 
            // Gr2
            // 
            this.Gr2.AutoEllipsis = true;
            this.Gr2.BackgroundImageLayout = ImageLayout.Stretch;
            this.Gr2.FlatAppearance.BorderColor = Color.White;
            this.Gr2.FlatStyle = FlatStyle.Flat;
            this.Gr2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Gr2.ForeColor = Color.White;
            this.Gr2.Location = new Point(110, 9);
            this.Gr2.Margin = new Padding(5);
            this.Gr2.Name = "Gr2";
            this.Gr2.Padding = new Padding(1);
            this.Gr2.Size = new Size(100, 50);
            this.Gr2.TabIndex = 299;
            this.Gr2.Tag = "عملاء";
            this.Gr2.Text = "Customers";
            this.Gr2.UseVisualStyleBackColor = true;
            // 
            // Gr1
            // 
            this.Gr1.AutoEllipsis = true;
            this.Gr1.BackgroundImageLayout = ImageLayout.Stretch;
            this.Gr1.FlatAppearance.BorderColor = Color.White;
            this.Gr1.FlatStyle = FlatStyle.Flat;
            this.Gr1.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Gr1.ForeColor = Color.White;
            this.Gr1.Location = new Point(11, 9);
            this.Gr1.Margin = new Padding(5);
            this.Gr1.Name = "Gr1";
            this.Gr1.Padding = new Padding(1);
            this.Gr1.Size = new Size(100, 50);
            this.Gr1.TabIndex = 298;
            this.Gr1.Tag = "أصناف";
            this.Gr1.Text = "Products";
            this.Gr1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Black;
            this.panel2.Controls.Add(this.Gr5);
            this.panel2.Controls.Add(this.Prevx);
            this.panel2.Controls.Add(this.Nextx);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.Skip);
            this.panel2.Controls.Add(this.Gr4);
            this.panel2.Controls.Add(this.Gr2);
            this.panel2.Controls.Add(this.Gr3);
            this.panel2.Controls.Add(this.Gr1);
            this.panel2.Location = new Point(32, 474);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(731, 68);
            this.panel2.TabIndex = 301;
            // 
            // Gr5
            // 
            this.Gr5.AutoEllipsis = true;
            this.Gr5.BackgroundImageLayout = ImageLayout.Stretch;
            this.Gr5.FlatAppearance.BorderColor = Color.White;
            this.Gr5.FlatStyle = FlatStyle.Flat;
            this.Gr5.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Gr5.ForeColor = Color.White;
            this.Gr5.Location = new Point(407, 9);
            this.Gr5.Margin = new Padding(5);
            this.Gr5.Name = "Gr5";
            this.Gr5.Padding = new Padding(1);
            this.Gr5.Size = new Size(100, 50);
            this.Gr5.TabIndex = 437;
            this.Gr5.Tag = "مندوبين";
            this.Gr5.Text = "SalesMan";
            this.Gr5.UseVisualStyleBackColor = true;
            // 
            // Prevx
            // 
            this.Prevx.BackColor = Color.LightGray;
            this.Prevx.BackgroundImageLayout = ImageLayout.Stretch;
            this.Prevx.FlatAppearance.BorderColor = Color.Honeydew;
            this.Prevx.FlatStyle = FlatStyle.Flat;
            this.Prevx.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Prevx.ForeColor = Color.Sienna;
            this.Prevx.Location = new Point(517, 11);
            this.Prevx.Name = "Prevx";
            this.Prevx.Size = new Size(70, 45);
            this.Prevx.TabIndex = 435;
            this.Prevx.Tag = "";
            this.Prevx.UseVisualStyleBackColor = false;
            this.Prevx.Click += this.Prevx_Click;
            // 
            // Nextx
            // 
            this.Nextx.BackColor = Color.LightGray;
            this.Nextx.BackgroundImageLayout = ImageLayout.Stretch;
            this.Nextx.FlatAppearance.BorderColor = Color.Honeydew;
            this.Nextx.FlatStyle = FlatStyle.Flat;
            this.Nextx.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Nextx.ForeColor = Color.Sienna;
            this.Nextx.Location = new Point(650, 9);
            this.Nextx.Name = "Nextx";
            this.Nextx.Size = new Size(70, 45);
            this.Nextx.TabIndex = 436;
            this.Nextx.Tag = "";
            this.Nextx.UseVisualStyleBackColor = false;
            this.Nextx.Click += this.Nextx_Click;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(585, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(80, 16);
            this.label2.TabIndex = 303;
            this.label2.Tag = "تمرير";
            this.label2.Text = "Skip";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Skip
            // 
            this.Skip.Location = new Point(600, 32);
            this.Skip.Name = "Skip";
            this.Skip.Size = new Size(44, 20);
            this.Skip.TabIndex = 302;
            // 
            // Gr4
            // 
            this.Gr4.AutoEllipsis = true;
            this.Gr4.BackgroundImageLayout = ImageLayout.Stretch;
            this.Gr4.FlatAppearance.BorderColor = Color.White;
            this.Gr4.FlatStyle = FlatStyle.Flat;
            this.Gr4.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Gr4.ForeColor = Color.White;
            this.Gr4.Location = new Point(308, 9);
            this.Gr4.Margin = new Padding(5);
            this.Gr4.Name = "Gr4";
            this.Gr4.Padding = new Padding(1);
            this.Gr4.Size = new Size(100, 50);
            this.Gr4.TabIndex = 301;
            this.Gr4.Tag = "مشتريات";
            this.Gr4.Text = "Purchases";
            this.Gr4.UseVisualStyleBackColor = true;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.Transparent;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Rows);
            this.Cap.Controls.Add(this.Pie);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Pic);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(796, 566);
            this.Cap.TabIndex = 448;
            // 
            // Rows
            // 
            this.Rows.BackColor = Color.Lavender;
            this.Rows.BackgroundImageLayout = ImageLayout.Stretch;
            this.Rows.FlatAppearance.BorderColor = Color.Navy;
            this.Rows.FlatStyle = FlatStyle.Flat;
            this.Rows.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Rows.ForeColor = Color.Blue;
            this.Rows.Location = new Point(35, 29);
            this.Rows.Name = "Rows";
            this.Rows.Size = new Size(108, 38);
            this.Rows.TabIndex = 281;
            this.Rows.Tag = "صفوف";
            this.Rows.Text = "Rows";
            this.Rows.UseVisualStyleBackColor = false;
            this.Rows.Click += this.Rows_Click;
            // 
            // Pie
            // 
            this.Pie.BackColor = Color.Lavender;
            this.Pie.BackgroundImageLayout = ImageLayout.None;
            this.Pie.FlatAppearance.BorderColor = Color.Navy;
            this.Pie.FlatStyle = FlatStyle.Flat;
            this.Pie.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Pie.ForeColor = Color.Blue;
            this.Pie.Location = new Point(145, 29);
            this.Pie.Name = "Pie";
            this.Pie.Size = new Size(108, 38);
            this.Pie.TabIndex = 280;
            this.Pie.Tag = "شرائح دائرة";
            this.Pie.Text = "Pie Chart";
            this.Pie.UseVisualStyleBackColor = false;
            this.Pie.Click += this.Pie_Click;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(766, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(25, 22);
            this.Cls.TabIndex = 279;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(337, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(144, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "أفضل عشرة";
            this.Head.Text = "Top !0";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Pic
            // 
            this.Pic.BackColor = Color.Black;
            this.Pic.Location = new Point(34, 67);
            this.Pic.Name = "Pic";
            this.Pic.Size = new Size(728, 400);
            this.Pic.TabIndex = 282;
            // 
            // chart10
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(52, 55, 60);
            this.ClientSize = new Size(796, 566);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "chart10";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "chart10";
            this.Capx.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
