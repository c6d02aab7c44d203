/*
 * A borderless report form that lists subscription amounts for a date range, with what has been
 * paid and what is still pending. When a machine is chosen in Cmac the rows are per subscriber for
 * that machine; otherwise they are per machine across all subscribers. Both reports take the range
 * from the Sdate and Edate button captions, which the Calender and Months dialogs set. Each report
 * sums amounts from the subscribe table, then runs one name lookup and one coursepay query per
 * row. The Total label gets the sum of the Amount column, and Excel exports the grid as last
 * filled.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

#endregion

namespace BrineNor.Beauty
{
    public class BeautyRep : Form
    {
        private Panel Cap;
        /// <summary>
        /// Shows the sum of the Amount column only; Paid and Pending are not totalled.
        /// </summary>
        private Label Total;
        private Label label14;
        private DataGridView Grid1;
        private Panel panel1;
        private Label label11;
        private Button Edate;
        private Label label10;
        private Button Sdate;
        private Button Month;
        private Button Psearch;
        private TextBox Pdescription;
        private Label label19;
        public TextBox Pcode;
        private Button Go;
        private Button Print;
        private Button Excel;
        private Label label1;
        /// <summary>
        /// Go_Click looks only at whether SelectedItem is null; ShowMacd casts any non-null
        /// selection to Item.
        /// </summary>
        public ComboBox Cmac;
        private LinkLabel Cls;
        public Label Head;
        private IContainer components = null;

        public BeautyRep()
        {
            InitializeComponent();
            // For App.Lang 0 the layout is switched to right to left before the theme is loaded.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Sets the starting range from the current month number; the reports later parse
            // Sdate.Text and Edate.Text back into dates.
            App.SetDates(Sdate, Edate, Month, DateTime.Now.Month);
            // The machine list is filled from type "10"; ShowMacd casts the selected entry to Item
            // and uses its Serial.
            DataBase.FillType(Cmac, "10");
        }

        /// <summary>
        /// Fills the grid for the machine chosen in Cmac, one row per subscriber with amount, paid
        /// and pending.
        /// </summary>
        private void ShowMacd()
        {
            // Clearing every column also drops the previous run's rows, so repeated Go clicks do
            // not stack results.
            Grid1.Columns.Clear();
            int i;
            if (App.Lang == 0)
            {
                // The row loop writes cells by index, so the column order is fixed: 0 ref, 1 name,
                // 2 amount, 3 paid, 4 pending.
                i = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "إسم المشترك");
                Grid1.Columns[i].Width = 270;
                i = Grid1.Columns.Add("", "القيمة");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "مسدد");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "المتبقي");
                Grid1.Columns[i].Width = 80;
            }
            else
            {
                i = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Subscriber Name");
                Grid1.Columns[i].Width = 270;
                i = Grid1.Columns.Add("", "Amount");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "Paid");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "Pending");
                Grid1.Columns[i].Width = 80;
            }

            double total = 0;
            var serv = (Item) Cmac.SelectedItem;
            // Both dates are parsed from the button captions, so a caption that is not a date
            // throws here before any query runs.
            var sdate = App.PrepDate(DateTime.Parse(Sdate.Text));
            var edate = App.PrepDate(DateTime.Parse(Edate.Text));
            // A subscription is counted only if it lies wholly inside the range, starting on or
            // after the start date and ending on or before the end date. For example, one that
            // runs past the end date is left out. The PrepDate results are pasted into the SQL
            // text as they are.
            var dt =
                DataAccess.ExecQuary(
                    "select sref,sum(amount) from subscribe where mac=" + serv.Serial + " and sdate>=" + sdate +
                    " and edate<=" + edate + " group by sref", App.TransName);
            // Row 0 of the result is skipped, so the loop reads data from index 1; with one row or
            // none it adds nothing and the total stays 0.
            for (var j = 1; j < dt.Count; j++)
            {
                i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = dt[j][0];
                // The name comes from the patient table in the App.AlDataName database, while
                // amounts and payments come from App.TransName; this adds one query per row.
                Grid1.Rows[i].Cells[1].Value =
                    DataAccess.ExecVal("select descx from patient where ref=" + dt[j][0], App.AlDataName);
                Grid1.Rows[i].Cells[2].Value = dt[j][1];
                // Paid is filtered by payment date only, not by which subscriptions the first
                // query kept.
                var val =
                    DataAccess.ExecVal(
                        "select sum(amount) from coursepay where sref=" + dt[j][0] + " and course=" + serv.Serial +
                        " and date>=" + sdate + " and date<=" + edate, App.TransName);
                // A blank result is shown as it is, while the Pending calculation treats it as 0.
                Grid1.Rows[i].Cells[3].Value = val;
                var net = 0.0;
                // A subscriber with no payments counts as 0 paid; if either figure otherwise fails
                // to parse, Pending stays 0 rather than showing the full amount.
                try
                {
                    // Pending = amount - paid; for example 500 - 200 gives 300.
                    net = double.Parse(dt[j][1]) - (string.IsNullOrWhiteSpace(val) ? 0 : double.Parse(val));
                }
                catch (Exception)
                {
                }

                Grid1.Rows[i].Cells[4].Value = net.ToString(App.Format);
                // Only the amount column is totalled; this parse is outside the try, so an amount
                // that does not parse stops the report.
                total = total + double.Parse(dt[j][1]);
            }

            Total.Text = total.ToString(App.Format);
        }

        /// <summary>
        /// Fills the grid with one row per machine across all subscribers, used when no machine is
        /// chosen.
        /// </summary>
        private void ShowMac()
        {
            Grid1.Columns.Clear();
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "إسم الآلة");
                Grid1.Columns[i].Width = 270;
                i = Grid1.Columns.Add("", "القيمة");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "المسدد");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "المتبقي");
                Grid1.Columns[i].Width = 80;
            }
            else
            {
                i = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "’Machine Name");
                Grid1.Columns[i].Width = 270;
                i = Grid1.Columns.Add("", "Amount");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "Paid");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "Pending");
                Grid1.Columns[i].Width = 80;
            }

            double total = 0;
            var serv = (Item) Cmac.SelectedItem;
            var sdate = App.PrepDate(DateTime.Parse(Sdate.Text));
            var edate = App.PrepDate(DateTime.Parse(Edate.Text));
            // Uses the same inside-the-range rule as ShowMacd but groups by mac, so each row is
            // one machine's amount summed over all subscribers.
            var dt =
                DataAccess.ExecQuary(
                    "select mac,sum(amount) from subscribe where sdate>=" + sdate +
                    " and edate<=" + edate + " group by mac", App.TransName);
            // As in ShowMacd, the loop starts at index 1.
            for (var j = 1; j < dt.Count; j++)
            {
                i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = dt[j][0];
                // The machine name comes from the enterprise table in App.DataName, matched on
                // serial against the grouped mac value.
                Grid1.Rows[i].Cells[1].Value =
                    DataAccess.ExecVal("select descx from enterprise where serial=" + dt[j][0], App.DataName);
                Grid1.Rows[i].Cells[2].Value = dt[j][1];
                // Paid here sums every payment for the machine in the range, with no filter on
                // subscriber.
                var val =
                    DataAccess.ExecVal(
                        "select sum(amount) from coursepay where course=" + dt[j][0] + " and date>=" + sdate +
                        " and date<=" + edate, App.TransName);
                Grid1.Rows[i].Cells[3].Value = val;
                var net = 0.0;
                try
                {
                    net = double.Parse(dt[j][1]) - (string.IsNullOrWhiteSpace(val) ? 0 : double.Parse(val));
                }
                catch (Exception)
                {
                }

                Grid1.Rows[i].Cells[4].Value = net.ToString(App.Format);
                total = total + double.Parse(dt[j][1]);
            }

            Total.Text = total.ToString(App.Format);
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            // Exports the grid as it stands, with whatever the last Go run put in it.
            App.ShowExcel(Grid1);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            // The default cursor is restored only if the report returns normally; an exception
            // from a date or amount parse leaves the wait cursor in place.
            Cursor = Cursors.WaitCursor;
            // The choice in Cmac alone decides the grouping: by subscriber for a chosen machine,
            // by machine otherwise.
            if (Cmac.SelectedItem != null) ShowMacd();
            else ShowMac();
            Cursor = Cursors.Default;
        }

        private void Sdate_Click(object sender, EventArgs e)
        {
            // The dialog is given the Sdate button itself, and the reports read the start date
            // from that button's Text.
            Calender x = new Calender(Sdate);
            x.ShowDialog();
        }

        private void Edate_Click(object sender, EventArgs e)
        {
            Calender x = new Calender(Edate);
            x.ShowDialog();
        }

        private void Month_Click(object sender, EventArgs e)
        {
            // Months is given both date buttons along with the Month button, the same three
            // controls that the constructor passes to App.SetDates.
            Months x = new Months(Sdate, Edate, Month);
            x.ShowDialog();
        }

        /// <summary>
        /// Nothing in InitializeComponent assigns components, so it stays null and only
        /// base.Dispose runs, which disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels and buttons that have a caption carry Arabic text in Tag and English text in
        /// Text; the constructor calls App.Rtl and App.LoadTheme only after this method has run.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            Cap = new Panel();
            Total = new Label();
            label14 = new Label();
            Grid1 = new DataGridView();
            panel1 = new Panel();
            label11 = new Label();
            Edate = new Button();
            label10 = new Label();
            Sdate = new Button();
            Month = new Button();
            Psearch = new Button();
            Pdescription = new TextBox();
            label19 = new Label();
            Pcode = new TextBox();
            Go = new Button();
            Print = new Button();
            Excel = new Button();
            label1 = new Label();
            Cmac = new ComboBox();
            Cls = new LinkLabel();
            Head = new Label();
            Cap.SuspendLayout();
            ((ISupportInitialize) Grid1).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // Cap
            // 
            Cap.Controls.Add(Total);
            Cap.Controls.Add(label14);
            Cap.Controls.Add(Grid1);
            Cap.Controls.Add(panel1);
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(807, 700);
            Cap.TabIndex = 445;
            // 
            // Total
            // 
            Total.BackColor = Color.White;
            Total.BorderStyle = BorderStyle.FixedSingle;
            Total.Location = new Point(665, 648);
            Total.Name = "Total";
            Total.Size = new Size(113, 24);
            Total.TabIndex = 444;
            Total.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.ForeColor = Color.White;
            label14.Location = new Point(601, 650);
            label14.Name = "label14";
            label14.Size = new Size(58, 18);
            label14.TabIndex = 443;
            label14.Tag = "إجمالي";
            label14.Text = "Total";
            // 
            // Grid1
            // 
            Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            Grid1.BackgroundColor = Color.Lavender;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(28, 45, 60);
            dataGridViewCellStyle2.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Lavender;
            dataGridViewCellStyle3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            Grid1.EnableHeadersVisualStyles = false;
            Grid1.Location = new Point(27, 124);
            Grid1.MultiSelect = false;
            Grid1.Name = "Grid1";
            Grid1.ReadOnly = true;
            Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new Font("Courier New", 9.75f, FontStyle.Bold | FontStyle.Italic,
                GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            Grid1.RowTemplate.Height = 40;
            Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Grid1.Size = new Size(751, 519);
            Grid1.TabIndex = 440;
            Grid1.Tag = "";
            Grid1.Text = "dataGridView1";
            // 
            // panel1
            // 
            panel1.BackColor = Color.SteelBlue;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(label11);
            panel1.Controls.Add(Edate);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(Sdate);
            panel1.Controls.Add(Month);
            panel1.Controls.Add(Psearch);
            panel1.Controls.Add(Pdescription);
            panel1.Controls.Add(label19);
            panel1.Controls.Add(Pcode);
            panel1.Controls.Add(Go);
            panel1.Controls.Add(Print);
            panel1.Controls.Add(Excel);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(Cmac);
            panel1.Location = new Point(27, 26);
            panel1.Name = "panel1";
            panel1.Size = new Size(752, 92);
            panel1.TabIndex = 439;
            // 
            // label11
            // 
            label11.ForeColor = Color.White;
            label11.Location = new Point(301, 14);
            label11.Name = "label11";
            label11.Size = new Size(40, 16);
            label11.TabIndex = 656;
            label11.Tag = "إلي";
            label11.Text = "To";
            // 
            // Edate
            // 
            Edate.BackColor = Color.DarkGray;
            Edate.BackgroundImageLayout = ImageLayout.Stretch;
            Edate.FlatAppearance.BorderColor = Color.DimGray;
            Edate.FlatAppearance.MouseOverBackColor = Color.Black;
            Edate.FlatStyle = FlatStyle.Flat;
            Edate.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Edate.ForeColor = Color.White;
            Edate.Location = new Point(341, 6);
            Edate.Name = "Edate";
            Edate.Size = new Size(121, 26);
            Edate.TabIndex = 655;
            Edate.Tag = "";
            Edate.UseVisualStyleBackColor = false;
            Edate.Click += Edate_Click;
            // 
            // label10
            // 
            label10.ForeColor = Color.White;
            label10.Location = new Point(14, 12);
            label10.Name = "label10";
            label10.Size = new Size(70, 20);
            label10.TabIndex = 654;
            label10.Tag = "من";
            label10.Text = "From";
            // 
            // Sdate
            // 
            Sdate.BackColor = Color.DarkGray;
            Sdate.BackgroundImageLayout = ImageLayout.Stretch;
            Sdate.FlatAppearance.BorderColor = Color.DimGray;
            Sdate.FlatAppearance.MouseOverBackColor = Color.Black;
            Sdate.FlatStyle = FlatStyle.Flat;
            Sdate.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Sdate.ForeColor = Color.White;
            Sdate.Location = new Point(89, 6);
            Sdate.Name = "Sdate";
            Sdate.Size = new Size(121, 26);
            Sdate.TabIndex = 653;
            Sdate.Tag = "";
            Sdate.UseVisualStyleBackColor = false;
            Sdate.Click += Sdate_Click;
            // 
            // Month
            // 
            Month.BackColor = Color.DarkGray;
            Month.BackgroundImageLayout = ImageLayout.Stretch;
            Month.FlatAppearance.BorderColor = Color.DimGray;
            Month.FlatAppearance.MouseOverBackColor = Color.Black;
            Month.FlatStyle = FlatStyle.Flat;
            Month.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Month.ForeColor = Color.White;
            Month.Location = new Point(489, 6);
            Month.Name = "Month";
            Month.Size = new Size(121, 29);
            Month.TabIndex = 652;
            Month.Tag = "الشهر";
            Month.Text = "Month";
            Month.UseVisualStyleBackColor = false;
            Month.Click += Month_Click;
            // 
            // Psearch
            // 
            Psearch.BackColor = Color.WhiteSmoke;
            Psearch.BackgroundImageLayout = ImageLayout.Stretch;
            Psearch.FlatAppearance.BorderColor = Color.MediumAquamarine;
            Psearch.FlatStyle = FlatStyle.Flat;
            Psearch.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Psearch.ForeColor = Color.White;
            Psearch.Location = new Point(416, 63);
            Psearch.Name = "Psearch";
            Psearch.Size = new Size(62, 23);
            Psearch.TabIndex = 650;
            Psearch.Tag = "بحث";
            Psearch.Text = "Search";
            Psearch.UseVisualStyleBackColor = false;
            // 
            // Pdescription
            // 
            Pdescription.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Pdescription.Location = new Point(160, 64);
            Pdescription.Name = "Pdescription";
            Pdescription.Size = new Size(253, 22);
            Pdescription.TabIndex = 642;
            // 
            // label19
            // 
            label19.BackColor = Color.Transparent;
            label19.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.ForeColor = Color.White;
            label19.Location = new Point(11, 67);
            label19.Name = "label19";
            label19.Size = new Size(71, 16);
            label19.TabIndex = 640;
            label19.Tag = "العميل";
            label19.Text = "Client";
            // 
            // Pcode
            // 
            Pcode.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Pcode.Location = new Point(89, 64);
            Pcode.Name = "Pcode";
            Pcode.Size = new Size(67, 22);
            Pcode.TabIndex = 641;
            // 
            // Go
            // 
            Go.BackColor = Color.LightSteelBlue;
            Go.BackgroundImageLayout = ImageLayout.Stretch;
            Go.FlatAppearance.BorderColor = Color.White;
            Go.FlatStyle = FlatStyle.Popup;
            Go.Location = new Point(489, 40);
            Go.Name = "Go";
            Go.Size = new Size(83, 46);
            Go.TabIndex = 355;
            Go.Tag = "موافق";
            Go.Text = "Go";
            Go.UseVisualStyleBackColor = false;
            Go.Click += Go_Click;
            // 
            // Print
            // 
            Print.BackColor = Color.LightSteelBlue;
            Print.BackgroundImageLayout = ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = Color.White;
            Print.FlatStyle = FlatStyle.Popup;
            Print.Location = new Point(575, 40);
            Print.Name = "Print";
            Print.Size = new Size(83, 46);
            Print.TabIndex = 354;
            Print.Tag = "طباعة";
            Print.Text = "Print";
            Print.UseVisualStyleBackColor = false;
            // 
            // Excel
            // 
            Excel.BackColor = Color.LightSteelBlue;
            Excel.BackgroundImageLayout = ImageLayout.Stretch;
            Excel.FlatAppearance.BorderColor = Color.White;
            Excel.FlatStyle = FlatStyle.Popup;
            Excel.Location = new Point(660, 40);
            Excel.Name = "Excel";
            Excel.Size = new Size(83, 46);
            Excel.TabIndex = 353;
            Excel.Tag = "أكسيل";
            Excel.Text = "Excel";
            Excel.UseVisualStyleBackColor = false;
            Excel.Click += Excel_Click;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(11, 41);
            label1.Name = "label1";
            label1.Size = new Size(72, 18);
            label1.TabIndex = 10;
            label1.Tag = "الآلة";
            label1.Text = "Machine";
            // 
            // Cmac
            // 
            Cmac.FormattingEnabled = true;
            Cmac.Location = new Point(89, 39);
            Cmac.Name = "Cmac";
            Cmac.Size = new Size(275, 21);
            Cmac.TabIndex = 9;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(777, 1);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 22);
            Cls.TabIndex = 442;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.ForeColor = Color.White;
            Head.Location = new Point(273, 1);
            Head.Name = "Head";
            Head.Size = new Size(165, 19);
            Head.TabIndex = 441;
            Head.Tag = "تقرير إشتراكات";
            Head.Text = "Subscriptions Report";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // BeautyRep
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(807, 700);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "BeautyRep";
            Text = "BeautyRep";
            Cap.ResumeLayout(false);
            ((ISupportInitialize) Grid1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
