/*
 * Builds a per-day service plan in grid1 for the range from Sdate up to but not including Edate,
 * with one column per day and one row per service. Go runs DoMeal against either the in-house
 * table or the reservations table, and each meal cell is filled by its own scalar query that sums
 * adults. Doin groups bookings by package, expands each package into services through ratesd, and
 * adds booking count times qty per day. Both methods call ShapGrid first, so the columns match the
 * current pickers before any row is filled. Picking a month rewrites both pickers to cover that
 * whole month.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Media;
using System.Runtime.InteropServices;
using printing;

namespace DorsaLia
{
    /// <summary>
    /// Borderless form whose only output is grid1, which is rebuilt from scratch on each report
    /// run.
    /// </summary>
    public class serrep : System.Windows.Forms.Form
    {
        private System.Windows.Forms.RadioButton Reserve;
        private System.Windows.Forms.RadioButton Chk;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Cmonth;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.DateTimePicker Sdate;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.DataGridView grid1;
        private System.ComponentModel.IContainer components = null;

        public serrep()
        {
            
            // This must run first, because every call below uses controls that InitializeComponent
            // creates.
            InitializeComponent();
            // Right-to-left layout is applied only when App.Lang is 0.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            App.FillMonth(Cmonth);
            // The Print and Go handlers are attached here rather than in the designer section.
            Print.Click += new EventHandler(Print_Click);
            Go.Click += new EventHandler(Go_Click);
            // The default range gives seven day columns, today through six days ahead, because
            // Edate itself is excluded.
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now.AddDays(7);
            // Builds the empty day columns, so the default range is visible before Go is pressed.
            ShapGrid();
        }


        void ShapGrid()
        {
            // Columns are rebuilt from Sdate and Edate on every run, so cell column c always lines
            // up with day index c - 1.
            grid1.Columns.Clear();
            // Columns.Add returns the new column's index, so g always points at the column that
            // was just added when its width is set.
            int g = 0;
            
            if (App.Lang == 0) grid1.Columns.Add("col", "الخدنة"); else grid1.Columns.Add("col", "Service");
            grid1.Columns[g].Width=90;
            // The upper bound is exclusive, so Edate gets no column. If Edate is not after Sdate,
            // only the service column remains.
            for (DateTime d=Sdate.Value;d<Edate.Value;d=d.AddDays(1))
            {
                g = grid1.Columns.Add("col", d.ToShortDateString());
                grid1.Columns[g].Width = 70;
            }
        }

        public void DoMeal(string Table)
        {
            ShapGrid();
            // Clears rows left by an earlier run, so the grid holds only the three meal rows.
            grid1.Rows.Clear();

            int c;
            // Column 0 takes the meal label and the day cells start at column 1, which matches the
            // layout ShapGrid builds.
            int r = grid1.Rows.Add();
            grid1.Rows[r].Cells[0].Value = "Breakfast";
            c=1;
            // A guest counts on day d when arr <= d and dep > d, so the departure day itself is
            // never counted. Each cell holds the sum of adults for that day, and this is null when
            // nothing matches.
            for (DateTime d=Sdate.Value;d<Edate.Value;d=d.AddDays(1))
            {
                // Example: with Sdate on the 1st and Edate on the 4th, cells 1 to 3 cover days 1
                // to 3. A guest with arr on the 2nd and dep on the 3rd is counted only in cell 2.
                grid1.Rows[r].Cells[c].Value = DataAccess.ExecVal("select sum(adults) from " + Table + " where breakfast<>0 and arr<=" + App.PrepDate(d) + " and dep>" + App.PrepDate(d), "Guest");
                c++;
            }
            // Lunch and Dinner repeat the breakfast pattern and differ only in the flag column
            // they test.
            r = grid1.Rows.Add();
            grid1.Rows[r].Cells[0].Value = "Lunch";
            c = 1;
            for (DateTime d = Sdate.Value; d < Edate.Value; d = d.AddDays(1))
            {
                grid1.Rows[r].Cells[c].Value = DataAccess.ExecVal("select sum(adults) from " + Table + " where lunch<>0 and arr<=" + App.PrepDate(d) + " and dep>" + App.PrepDate(d), "Guest");
                c++;
            }
            r = grid1.Rows.Add();
            grid1.Rows[r].Cells[0].Value = "Dinner";
            c = 1;
            for (DateTime d = Sdate.Value; d < Edate.Value; d = d.AddDays(1))
            {
                grid1.Rows[r].Cells[c].Value = DataAccess.ExecVal("select sum(adults) from " + Table + " where dinner<>0 and arr<=" + App.PrepDate(d) + " and dep>" + App.PrepDate(d), "Guest");
                c++;
            }
        }

        public void Doin(string Table)
        {
            ShapGrid();
            grid1.Rows.Clear();
            // package name and qty will be on service
            List<List<string>> results = DataAccess.ExecQuary("select distinct package from " + Table + " where arr<" + App.PrepDate(Edate.Value) + " and dep>" + App.PrepDate(Sdate.Value), App.TransName);
            int c, r, k;
            // Loops start at index 1, so row 0 of every ExecQuary result never becomes a grid row.
            for (int i = 1; i < results.Count; i++)
            {
                // The package value from results[i][0] is looked up as a ratesd reference in
                // App.DataName, while the bookings themselves come from App.TransName.
                List<List<string>> packages = DataAccess.ExecQuary("select service from ratesd where reference=" + results[i][0], App.DataName);
                for (int j = 1; j < packages.Count; j++)
                {
                    // k becomes 1 when a row for this service already exists.
                    k = 0;
                    // Several packages can share a service. The scan by Tag keeps that service to
                    // a single row.
                    for (int z = 0; z < grid1.Rows.Count; z++)
                        if (grid1.Rows[z].Tag != null)
                            if (grid1.Rows[z].Tag.ToString() == packages[j][0])
                            {
                                k = 1;
                                break;
                            }
                    if (k == 0)
                    {
                        r = grid1.Rows.Add();
                        grid1.Rows[r].Tag = packages[j][0];
                        // The visible label is the service description. The Tag keeps the service
                        // reference, and the second pass matches rows on that Tag.
                        grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select description from services where reference=" + packages[j][0], App.DataName);
                    }
                }
            }
            c = 1;
            // The second pass fills cell c for each day with the package count times the service
            // qty, added up across packages. For example, 3 bookings on a package with qty 2, plus
            // 1 booking on another package with qty 1 for the same service, gives 6 + 1 = 7.
            for (DateTime d = Sdate.Value; d < Edate.Value; d = d.AddDays(1))
            {
                // For each day, bookings present on that day are grouped by package, and the
                // second field of each result row holds the count.
                results = DataAccess.ExecQuary("select package,count(package) from " + Table + " where arr<=" + App.PrepDate(d) + " and dep>" + App.PrepDate(d)
                    +" group by package", App.TransName);
                for (int i = 1; i < results.Count; i++)
                {
                    // qty is read along with service here, so the count can be multiplied by it.
                    List<List<string>> packages = DataAccess.ExecQuary("select service,qty from ratesd where reference=" + results[i][0], App.DataName);
                    for (int j = 1; j < packages.Count; j++)
                    {
                        // Every row here was added by the first pass with a Tag, so Tag is set.
                        // The break stops after the single matching row.
                        for (int z = 0; z < grid1.Rows.Count; z++)
                            if (grid1.Rows[z].Tag.ToString() == packages[j][0])
                            {
                                // Cell values are stored as strings, so a running total is parsed
                                // back with double.Parse before it is added to.
                                if (grid1.Rows[z].Cells[c].Value == null)
                                    grid1.Rows[z].Cells[c].Value = (double.Parse( results[i][1]) * double.Parse(packages[j][1])).ToString();
                                else
                                    grid1.Rows[z].Cells[c].Value = (double.Parse(grid1.Rows[z].Cells[c].Value.ToString()) + 
                                        double.Parse(results[i][1]) * double.Parse(packages[j][1])).ToString();
                                break;
                            }
                    }
                }
                // c advances once per day even when nothing matched, which keeps later days in
                // their own columns. A day with no bookings leaves its cells null.
                c++;
            }
        }

        private void Word_Click(object sender, EventArgs e)
        {
            // The wait cursor stays up while App.ShowWord works on grid1, and it is reset
            // afterwards.
            this.Cursor = Cursors.WaitCursor;
            App.ShowWord(grid1);
            this.Cursor = Cursors.Default;
        }

        private void Excel_Click(object sender, EventArgs e)
        {
        }

        private void Print_Click(object sender, EventArgs e)
        {
        }

        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The month index is zero-based, so 0 maps to month 1. The year always comes from the
            // current Sdate, so picking a month never changes the year.
            int mon = Cmonth.SelectedIndex + 1, year = Sdate.Value.Year;
            // Example: if Sdate is in year Y and index 2 is picked, Sdate becomes 1 March of Y and
            // Edate 1 April, so the columns run from 1 to 31 March.
            Sdate.Value = new DateTime(year, mon, 1);
            // Edate is the first day of the next month because the range excludes Edate.
            Edate.Value = Sdate.Value.AddMonths(1);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the three meal rows, which run one query per day each.
            this.Cursor = Cursors.WaitCursor;
            // Only the meal plan is produced here. The radio buttons pick the table it reads,
            // chkin for in-house guests or reservations.
            if (Chk.Checked) DoMeal("chkin");
            // Chk and Reserve sit in the same panel, so at most one is checked and at most one
            // DoMeal call runs. Chk starts checked.
            if (Reserve.Checked) DoMeal("reservations");
            this.Cursor = Cursors.Default;
        }

        private void Print_Click_1(object sender, EventArgs e)
        {
            // The click is passed on to PrintIt.
            PrintIt();
        }

        public void PrintIt()
        {
        }

        private void Prep(printing.PrintReport pr)
        {
        }


        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only when it was
            // created. The base call then releases the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Reserve = new System.Windows.Forms.RadioButton();
            this.Chk = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Head = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Go = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Reserve
            // 
            this.Reserve.BackColor = System.Drawing.Color.Transparent;
            this.Reserve.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Reserve.Location = new System.Drawing.Point(113, 10);
            this.Reserve.Name = "Reserve";
            this.Reserve.Size = new System.Drawing.Size(118, 17);
            this.Reserve.TabIndex = 164;
            this.Reserve.Tag = "حجز";
            this.Reserve.Text = "Reservations";
            this.Reserve.UseVisualStyleBackColor = false;
            // 
            // Chk
            // 
            this.Chk.BackColor = System.Drawing.Color.Transparent;
            this.Chk.Checked = true;
            this.Chk.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chk.Location = new System.Drawing.Point(12, 10);
            this.Chk.Name = "Chk";
            this.Chk.Size = new System.Drawing.Size(94, 17);
            this.Chk.TabIndex = 163;
            this.Chk.TabStop = true;
            this.Chk.Tag = "موجود";
            this.Chk.Text = "In House";
            this.Chk.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightYellow;
            this.panel1.Controls.Add(this.Go);
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.Reserve);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Chk);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Cmonth);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Location = new System.Drawing.Point(31, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 93);
            this.panel1.TabIndex = 162;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(210, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 18);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "To";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 17);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "From";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 18);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "Month";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(75, 63);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(89, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(254, 38);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(124, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Location = new System.Drawing.Point(76, 38);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(120, 20);
            this.Sdate.TabIndex = 3;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(275, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(139, 20);
            this.Head.TabIndex = 253;
            this.Head.Tag = "خطة الخدمات";
            this.Head.Text = "Services Plan";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkKhaki;
            this.Cap.Controls.Add(this.grid1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(700, 600);
            this.Cap.TabIndex = 454;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(669, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 24);
            this.Cls.TabIndex = 580;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(447, 23);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 455;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(533, 23);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 454;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // grid1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(30, 124);
            this.grid1.MultiSelect = false;
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid1.Size = new System.Drawing.Size(641, 451);
            this.grid1.TabIndex = 581;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // serrep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 600);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "serrep";
            this.Tag = "مخطط الخدمات";
            this.Text = "Service Plan";
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
