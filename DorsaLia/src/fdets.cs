/*
 * Shows a borderless report window whose layout and queries depend on the type string given to the
 * constructor. The constructor builds the controls and calls App.Rtl when App.Lang is 0, the same
 * value under which Shap uses Arabic headers. It then fills the month list and calls Shap, which
 * adds the grid columns and shows the filter panel that type uses. Pressing Go runs the matching
 * Do method, which reads query results from index 1 onward and sets cells by column index. The
 * Shap and Do methods for a type must therefore agree on column order. Sdate and Edate bound most
 * queries, and picking a month rewrites both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Resources;
using System.Security.Cryptography;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
namespace DorsaLia
{
    /// <summary>
    /// The form has no border of its own. The Cap panel fills the whole client area and is added to
    /// Controls last, so it sits behind the grid and filter panels.
    /// </summary>
    public class fdets : Form
    {
        /// <summary>
        /// Both Shap and Go_Click switch on this report kind. A value outside their cases gives a
        /// grid with no columns and a Go button that does nothing.
        /// </summary>
        public string Type;
        private Panel panel1;
        private Label label5;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Selecting an entry moves Sdate and Edate to the first and last day of that month.
        /// </summary>
        private ComboBox Cmonth;
        /// <summary>
        /// End of the range; most Do queries pass it through App.PrepDate as an inclusive upper
        /// bound.
        /// </summary>
        private DateTimePicker Edate;
        /// <summary>
        /// Start of the range; most Do queries use it as an inclusive lower bound.
        /// </summary>
        private DateTimePicker Sdate;
        private Panel panel2;
        /// <summary>
        /// Dep and Arr share panel2, which is shown only for the ArrDep type. Toggling them
        /// rebuilds the columns through Dep_CheckedChanged.
        /// </summary>
        private RadioButton Dep;
        /// <summary>
        /// Starts checked, which is why Shap lays out arrival columns for ArrDep.
        /// </summary>
        private RadioButton Arr;
        private Label label1;
        /// <summary>
        /// Its SelectedIndex picks the query branch in DoMony and DoDets, so the item order set in
        /// Shap must match those branches. With nothing selected the index is -1.
        /// </summary>
        private ComboBox Ctype;
        private DataGridView grid1;
        /// <summary>
        /// Public, unlike the other controls, so code holding the form can reach the caption text.
        /// </summary>
        public System.Windows.Forms.Label Head;
        private LinkLabel Cls;
        private Panel Cap;
        /// <summary>
        /// Wired in InitializeComponent, whereas Print and Excel are wired in the constructor.
        /// </summary>
        private Button Go;
        private Button Print;
        private Button Excel;
        private Panel panel3;
        /// <summary>
        /// Disposes the designer container when it is present, then the form's controls through the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout. Each Tag holds Arabic text beside the English Text, and the grid styles
        /// format with the ar-EG culture. panel2 and panel3 share one position and both start
        /// hidden; Shap shows at most one of them. Controls added first sit in front in z-order, so
        /// grid1 and the panels appear over Cap.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Dep = new System.Windows.Forms.RadioButton();
            this.Arr = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Go = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightYellow;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Cmonth);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Location = new System.Drawing.Point(25, 97);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 32);
            this.panel1.TabIndex = 143;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(224, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 18);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "To";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 17);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "From";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(463, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 18);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "Month";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(529, 6);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(89, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(268, 6);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(143, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Location = new System.Drawing.Point(54, 6);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(155, 20);
            this.Sdate.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.Dep);
            this.panel2.Controls.Add(this.Arr);
            this.panel2.Location = new System.Drawing.Point(25, 64);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(268, 25);
            this.panel2.TabIndex = 162;
            this.panel2.Visible = false;
            // 
            // Dep
            // 
            this.Dep.AutoSize = true;
            this.Dep.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dep.Location = new System.Drawing.Point(103, 4);
            this.Dep.Name = "Dep";
            this.Dep.Size = new System.Drawing.Size(83, 17);
            this.Dep.TabIndex = 1;
            this.Dep.Tag = "مغادرة";
            this.Dep.Text = "Departure";
            this.Dep.UseVisualStyleBackColor = true;
            this.Dep.CheckedChanged += new System.EventHandler(this.Dep_CheckedChanged);
            // 
            // Arr
            // 
            this.Arr.AutoSize = true;
            this.Arr.Checked = true;
            this.Arr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Arr.Location = new System.Drawing.Point(12, 5);
            this.Arr.Name = "Arr";
            this.Arr.Size = new System.Drawing.Size(63, 17);
            this.Arr.TabIndex = 0;
            this.Arr.TabStop = true;
            this.Arr.Tag = "وصول";
            this.Arr.Text = "Arrival";
            this.Arr.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 18);
            this.label1.TabIndex = 172;
            this.label1.Tag = "النوع";
            this.label1.Text = "Type";
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(71, 2);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(146, 21);
            this.Ctype.TabIndex = 171;
            // 
            // grid1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(28, 134);
            this.grid1.MultiSelect = false;
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid1.Size = new System.Drawing.Size(634, 470);
            this.grid1.TabIndex = 454;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(270, 0);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(139, 20);
            this.Head.TabIndex = 253;
            this.Head.Tag = "تقرير دخل";
            this.Head.Text = "Folio Details";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(662, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 24);
            this.Cls.TabIndex = 580;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.SteelBlue;
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(692, 633);
            this.Cap.TabIndex = 433;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(407, 45);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 582;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(493, 45);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 581;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(579, 45);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 583;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "Excel";
            this.Excel.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.Ctype);
            this.panel3.Location = new System.Drawing.Point(25, 64);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(330, 25);
            this.panel3.TabIndex = 163;
            this.panel3.Visible = false;
            // 
            // fdets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 633);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fdets";
            this.Tag = "تقرير دخل";
            this.Text = "Folio Details";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Dispose checks this container for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitializeComponent must run before anything touches a control, and Type must be set
        /// before Shap reads it. App.FillMonth must fill Cmonth before Shap, because ShapChart and
        /// ShapStatus set Cmonth.SelectedIndex, and an index past the item count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public fdets(string type)
        {
            Type = type ;
            InitializeComponent();
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            App.FillMonth(Cmonth);
            // Print and Excel get their handlers here rather than in the designer code.
            Print.Click += new EventHandler(Print_Click);
            Excel.Click += new EventHandler(Excel_Click);
            Shap();
        }
        /// <summary>
        /// Picks the column layout and filter panel from Type. For Mony and Dets it loads Ctype in
        /// a fixed order whose indexes DoMony and DoDets test. ArrDep shows the radio buttons and
        /// starts with arrival columns. Occ, Dep, Chart and Status show no extra panel, and an
        /// unmatched Type changes nothing.
        /// </summary>
        private void Shap()
        {
            switch (Type)
            {
                case "Mony":
                    if (App.Lang == 0)
                    {
                        // The Arabic and English lists keep the same order, so an index means the
                        // same choice in both languages.
                        Ctype.Items.Add("دفعات");
                        Ctype.Items.Add("مقبوضات");
                        Ctype.Items.Add("مدفوعات");
                        Ctype.Items.Add("فواتير");
                    }
                    else
                    {
                        Ctype.Items.Add("Deposits");
                        Ctype.Items.Add("Paid In");
                        Ctype.Items.Add("Paid Out");
                        Ctype.Items.Add("Debits");
                    }
                    panel3.Visible = true;
                    ShapMony();
                    break;
                case "Dets":
                    if (App.Lang == 0)
                    {
                        Ctype.Items.Add("إقامة");
                        Ctype.Items.Add("نقط بيع");
                        Ctype.Items.Add("خدمات");
                    }
                    else
                    {
                        Ctype.Items.Add("Stay");
                        Ctype.Items.Add("Pos");
                        Ctype.Items.Add("Services");
                    }
                    panel3.Visible = true;
                    ShapDets();
                    break;
                case "Occ":
                    ShapOcc();
                    break;
                case "ArrDep":
                    // Uses ShapArr rather than ShapDep because Arr starts checked;
                    // Dep_CheckedChanged swaps the layouts later.
                    panel2.Visible = true;
                    ShapArr();
                    break;
                case "Dep":
                    ShapDep();
                    break;
                case "Chart":
                    ShapChart();
                    break;
                case "Status":
                    ShapStatus();
                    break;
            }
        }
        /// <summary>
        /// Follows the same wait-cursor pattern as Excel_Click, passing the grid to App.ShowWord.
        /// </summary>
        private void Word_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            App.ShowWord(grid1);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Hands the grid, as filled by the last Go, to App.ShowExcel. The wait cursor covers the
        /// call and is reset when it returns.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            App.ShowExcel(grid1);
            this.Cursor = Cursors.Default;
        }

        private void Print_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index 0 maps to month 1, and the year comes from Sdate, so picking a month keeps Sdate's
        /// year. For example, index 1 gives month 2, and DateTime.DaysInMonth sets Edate to day 29
        /// in a leap year or day 28 otherwise. An index of -1 would give month 0, which the
        /// DateTime constructor rejects.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            int mont = Cmonth.SelectedIndex + 1;
            int year = Sdate.Value.Year;
            // The dates are built from their parts, so the result does not depend on the culture.
            Sdate.Value = new DateTime(year, mont, 1);
            Edate.Value = new DateTime(year, mont, DateTime.DaysInMonth(year, mont));
        }
        /// <summary>
        /// Builds a quoted SQL string literal by doubling each single quote, and null becomes an
        /// empty literal. For example, it's becomes 'it''s'.
        /// </summary>
        private static string SqlText(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }
        /// <summary>
        /// Returns the text unquoted only when it parses as a decimal under the invariant culture
        /// with nothing beyond a leading sign and a decimal point. Anything else goes to SqlText.
        /// For example, "12.5" and "-3" stay as they are, while "1,200", " 7" with a leading space,
        /// and "" become quoted literals.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal n;
            if (value != null && decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out n))
                return value;
            return SqlText(value);
        }
        /// <summary>
        /// Fills the three ShapDets columns from voucherd rows in App.TransName whose edate lies in
        /// the range. Index 0 gives a single summed typed=1 row labelled Stay with reference "1".
        /// Indexes 1 and 2 give one row per ref for typed=2 and typed=3, with a per-row description
        /// lookup in posd or services in App.DataName. Any other index, including -1 when nothing
        /// is selected, runs all three lookups in turn into the same grid.
        /// </summary>
        private void DoDets()
        {
            int i;
            string vu;
            if (Ctype.SelectedIndex == 0)
            {
                grid1.Rows.Clear();
                vu = DataAccess.ExecVal("select sum(total) from voucherd where typed=1 and edate>="
                    + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value), App.TransName);
                i = grid1.Rows.Add();
                grid1.Rows[i].Cells[0].Value = "1";
                if (App.Lang == 0)
                    grid1.Rows[i].Cells[1].Value = "إقامة";
                else
                    grid1.Rows[i].Cells[1].Value = "Stay";
                grid1.Rows[i].Cells[2].Value = vu;
            }
            else if (Ctype.SelectedIndex == 1)
            {
                grid1.Rows.Clear();
                // Grouping by ref puts the sum at index 0 and the ref at index 1 of each result
                // row, which is why the cells below read them crosswise.
                List<List<string>> res1 = DataAccess.ExecQuary("select sum(total),ref from voucherd where typed=2 and edate>="
                    + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value) + " group by ref",
                    App.TransName);
                for (int j = 1; j < res1.Count; j++)
                {
                    i = grid1.Rows.Add();
                    grid1.Rows[i].Cells[0].Value = res1[j][1];
                    grid1.Rows[i].Cells[1].Value = DataAccess.ExecVal("select description from posd where reference=" + SqlNumber(res1[j][1]), App.DataName);
                    grid1.Rows[i].Cells[2].Value = res1[j][0];
                }
            }
            else if (Ctype.SelectedIndex == 2)
            {
                grid1.Rows.Clear();
                List<List<string>> res1 = DataAccess.ExecQuary("select sum(total),ref from voucherd where typed=3 and edate>="
                    + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value) + " group by ref",
                    App.TransName);
                for (int j = 1; j < res1.Count; j++)
                {
                    i = grid1.Rows.Add();
                    grid1.Rows[i].Cells[0].Value = res1[j][1];
                    grid1.Rows[i].Cells[1].Value = DataAccess.ExecVal("select description from services where reference=" + SqlNumber(res1[j][1]), App.DataName);
                    grid1.Rows[i].Cells[2].Value = res1[j][0];
                }
            }
            else
            {
                // This branch repeats the three queries above in order, so its rows appear as the
                // stay total first, then the typed=2 groups, then the typed=3 groups.
                grid1.Rows.Clear();
                vu = DataAccess.ExecVal("select sum(total) from voucherd where typed=1 and edate>="
                    + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value), App.TransName);
                i = grid1.Rows.Add();
                grid1.Rows[i].Cells[0].Value = "1";
                if (App.Lang == 0)
                    grid1.Rows[i].Cells[1].Value = "إقامة";
                else
                    grid1.Rows[i].Cells[1].Value = "Stay";
                grid1.Rows[i].Cells[2].Value = vu;
                List<List<string>> res1 = DataAccess.ExecQuary("select sum(total),ref from voucherd where typed=2 and edate>="
                    + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value) + " group by ref",
                    App.TransName);
                for (int j = 1; j < res1.Count; j++)
                {
                    i = grid1.Rows.Add();
                    grid1.Rows[i].Cells[0].Value = res1[j][1];
                    grid1.Rows[i].Cells[1].Value = DataAccess.ExecVal("select description from posd where reference=" + SqlNumber(res1[j][1]), App.DataName);
                    grid1.Rows[i].Cells[2].Value = res1[j][0];
                }
                res1 = DataAccess.ExecQuary("select sum(total),ref from voucherd where typed=3 and edate>="
                    + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value) + " group by ref",
                    App.TransName);
                for (int j = 1; j < res1.Count; j++)
                {
                    i = grid1.Rows.Add();
                    grid1.Rows[i].Cells[0].Value = res1[j][1];
                    grid1.Rows[i].Cells[1].Value = DataAccess.ExecVal("select description from services where reference=" + SqlNumber(res1[j][1]), App.DataName);
                    grid1.Rows[i].Cells[2].Value = res1[j][0];
                }
            }
        }
        /// <summary>
        /// Builds one row per unit from rooms in App.TransName whose stay begins on or after Sdate
        /// and ends on or before Edate, so a stay crossing either edge is left out. Cells follow
        /// ShapOcc: unit, type description, beds, nights, share of days, income and income per day.
        /// </summary>
        private void DoOcc()
        {
            int ndays = 0;
            DateTime d1 = Sdate.Value;
            DateTime d2 = Edate.Value;
            // Counts the days from Sdate up to Edate (the nights a stay inside the range can
            // have) by stepping one day at a time; a single day counts as one. The result is the
            // divisor for both percentages below.
            while (d1.Date < d2.Date)
            {
                ndays++;
                d1 = d1.AddDays(1);
            }
            // Keeps the divisor at least one, so a range whose Edate is not after Sdate divides by
            // one rather than zero.
            if (ndays == 0) ndays = 1;
            grid1.Rows.Clear();
            int i;
            // Each grouped row holds total nights at index 0, the sum of price times nights at
            // index 1 and the unit reference at index 2.
            List<List<string>> Nig = DataAccess.ExecQuary("select sum(nights),sum(price*nights),unit from rooms where arr>="
                + App.PrepDate(Sdate.Value) + " and dep<=" + App.PrepDate(Edate.Value) + " group by unit",
                App.TransName);
            for (int j = 1; j < Nig.Count; j++)
            {
                List<List<string>> Rrr = DataAccess.ExecQuary("select utype,beds from roomd where reference=" + SqlText(Nig[j][2]),
                    App.DataName);
                // A unit with no roomd entry in App.DataName gets no grid row.
                if (Rrr.Count > 1)
                {
                    i = grid1.Rows.Add();
                    grid1.Rows[i].Cells[0].Value = Nig[j][2];
                    grid1.Rows[i].Cells[1].Value = DataAccess.ExecVal("select descx from utypes where ref=" + SqlNumber(Rrr[1][0]),
                        App.AlDataName);
                    grid1.Rows[i].Cells[2].Value = Rrr[1][1];
                    grid1.Rows[i].Cells[3].Value = Nig[j][0];
                    // short.Parse throws for a nights sum above 32767 or for text that is not a
                    // whole number.
                    short re = short.Parse(Nig[j][0]);
                    // The product and quotient use integer arithmetic, so the share is cut to a
                    // whole number before it becomes a double. For example, 7 nights over 30 days
                    // gives 700 / 30 = 23, shown as "23".
                    double ss = re * 100 / ndays;
                    // With the "##.##" format, a zero prints as an empty string and fractions keep
                    // at most two digits.
                    grid1.Rows[i].Cells[4].Value = ss.ToString("##.##");
                    grid1.Rows[i].Cells[5].Value = Nig[j][1];
                    // Divides income by the day count, not by nights. For example, 1000 over 30
                    // days gives 33.333…, shown as "33.33".
                    ss = double.Parse(Nig[j][1]) / ndays;
                    grid1.Rows[i].Cells[6].Value = ss.ToString("##.##");
                }
            }
        }
        /// <summary>
        /// Arrivals come from chkin in App.AlDataName, with arrival inside the range and both
        /// ends inclusive. The cell order must match the columns from ShapArr.
        /// </summary>
        private void DoArr()
        {
            grid1.Rows.Clear();
            List<List<string>> Resv = DataAccess.ExecQuary("select arr,timed,resref,gcode,unit,utype,price,dep,family from chkin where arr>=" + App.PrepDate(Sdate.Value) + " and arr<=" + App.PrepDate(Edate.Value), App.AlDataName);
            for (int i = 1; i < Resv.Count; i++)
            {
                int j = grid1.Rows.Add();
                grid1.Rows[j].Cells[0].Value = Resv[i][0];
                grid1.Rows[j].Cells[1].Value = Resv[i][1];
                grid1.Rows[j].Cells[2].Value = Resv[i][2];
                grid1.Rows[j].Cells[3].Value = Resv[i][3];
                grid1.Rows[j].Cells[4].Value = Resv[i][4];
                // Replaces the type code with its description through one extra query per row. The
                // cell order matches ShapArr.
                grid1.Rows[j].Cells[5].Value = DataAccess.ExecVal("select descx from utypes where ref=" + SqlNumber(Resv[i][5]), App.AlDataName);
                grid1.Rows[j].Cells[6].Value = Resv[i][6];
                grid1.Rows[j].Cells[7].Value = Resv[i][7];
                grid1.Rows[j].Cells[8].Value = Resv[i][8];
            }
        }
        /// <summary>
        /// Reads departures from rooms in App.TransName, not from chkin as DoArr does, with dep
        /// inside the range and both ends inclusive. Cells follow ShapDep, so description lands
        /// under Guest Name and nights comes last. The type code is replaced by its description
        /// through one query per row.
        /// </summary>
        private void DoDep()
        {
            grid1.Rows.Clear();
            List<List<string>> Resv = DataAccess.ExecQuary("select dep,arr,resref,gcode,unit,utype,price,description,nights from rooms where dep>=" + App.PrepDate(Sdate.Value) + " and dep<=" + App.PrepDate(Edate.Value), App.TransName);
            for (int i = 1; i < Resv.Count; i++)
            {
                int j = grid1.Rows.Add();
                grid1.Rows[j].Cells[0].Value = Resv[i][0];
                grid1.Rows[j].Cells[1].Value = Resv[i][1];
                grid1.Rows[j].Cells[2].Value = Resv[i][2];
                grid1.Rows[j].Cells[3].Value = Resv[i][3];
                grid1.Rows[j].Cells[4].Value = Resv[i][4];
                grid1.Rows[j].Cells[5].Value = DataAccess.ExecVal("select descx from utypes where ref=" + SqlNumber(Resv[i][5]), App.AlDataName);
                grid1.Rows[j].Cells[6].Value = Resv[i][6];
                grid1.Rows[j].Cells[7].Value = Resv[i][7];
                grid1.Rows[j].Cells[8].Value = Resv[i][8];
            }
        }
        /// <summary>
        /// Writes one row per roomd entry, and for each date column the description of the stay in
        /// rooms covering that unit on that night. The columns come from ShapChart at construction,
        /// so changing the month later does not change which days the chart covers. Sdate and Edate
        /// are not read here.
        /// </summary>
        private void DoChart()
        {
            grid1.Rows.Clear();
            // Reads every room reference and type code from App.DataName, with no date filter.
            List<List<string>> Rooms = DataAccess.ExecQuary("select reference,utype from roomd",App.DataName );
            for (int i = 1; i < Rooms.Count; i++)
            {
                int j = grid1.Rows.Add();
                grid1.Rows[j].Cells[0].Value = Rooms[i][0];
                grid1.Rows[j].Cells[1].Value = DataAccess.ExecVal("select descx from utypes where ref=" + SqlNumber(Rooms[i][1]), App.AlDataName);
                for (int k = 2; k < grid1.Columns.Count; k++)
                {
                    // Turns the header text back into a date. This relies on ToShortDateString in
                    // ShapChart and DateTime.Parse here both using the current culture.
                    DateTime d = DateTime.Parse(grid1.Columns[k].HeaderText);
                    // The test arr<=d and dep>d includes the arrival night but not the departure
                    // day. Each cell is a separate query, so 30 rooms over a 31-day month make 930
                    // lookups.
                    grid1.Rows[j].Cells[k].Value = DataAccess.ExecVal("select description from rooms where unit=" + SqlText(Rooms[i][0]) + " and arr<=" + App.PrepDate(d) + " and dep>" + App.PrepDate(d), App.TransName);
                }

            }
        }
        private void DoStatus()
        {

        }
        /// <summary>
        /// Three columns, which DoDets fills at cells 0 to 2.
        /// </summary>
        private void ShapDets()
        {
            int i;
            if (App.Lang == 0)
            {
                i = grid1.Columns.Add("", "رقم");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "وصف");
                grid1.Columns[i].Width = 200;
                i = grid1.Columns.Add("", "قيمة");
                grid1.Columns[i].Width = 70;
            }
            else
            {
                i = grid1.Columns.Add("", "Ref.");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "Description");
                grid1.Columns[i].Width = 200;
                i = grid1.Columns.Add("", "Amount");
                grid1.Columns[i].Width = 70;
            }
        }
        /// <summary>
        /// Six columns. DoMony writes cells by index, so reordering these means changing DoMony
        /// too.
        /// </summary>
        private void ShapMony()
        {
            int i;
            if (App.Lang == 0)
            {
                i = grid1.Columns.Add("", "رقم");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "تاريخ");
                grid1.Columns[i].Width = 90;
                i = grid1.Columns.Add("", "مبلغ");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "النوع");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "غرفة");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "الضيف");
                grid1.Columns[i].Width = 200;
            }
            else
            {
                i = grid1.Columns.Add("", "Ref.");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "ُEntry");
                grid1.Columns[i].Width = 90;
                i = grid1.Columns.Add("", "Amount");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "Type");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "Room");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "Guest");
                grid1.Columns[i].Width = 200;
            }
        }
        /// <summary>
        /// Seven columns, matching DoOcc's cells 0 to 6.
        /// </summary>
        private void ShapOcc()
        {
            int i;
            if (App.Lang == 0)
            {
                i = grid1.Columns.Add("", "الغرفة");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "النوع");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "سرير");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "ليالي");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "نسبة");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "دخل");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "متوسط سعر");
                grid1.Columns[i].Width = 80;
            }
            else
            {
                i = grid1.Columns.Add("", "ٌRoom");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Type");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Beds");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Nights");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Percent");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Income");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Avarage");
                grid1.Columns[i].Width = 80;
            }
        }
        /// <summary>
        /// Nine columns in the order DoArr selects from chkin.
        /// </summary>
        private void ShapArr()
        {
            int i;
            if (App.Lang == 0)
            {
                i = grid1.Columns.Add("", "وصول");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "وقت");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "حجز");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "مجموعة");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "حجرة");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "نوع");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "سعر");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "مغادرة");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "إسم الضيف");
                grid1.Columns[i].Width = 160;
            }
            else
            {
                i = grid1.Columns.Add("", "Arrival");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Time");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "Res.No.");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "Group");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "Room");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "R.Type");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Price");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "Departure");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Guest Name");
                grid1.Columns[i].Width = 160;
            }
           
        }
        /// <summary>
        /// Nine columns in DoDep's select order, with Guest Name before Nights.
        /// </summary>
        private void ShapDep()
        {
            int i;
            if (App.Lang == 0)
            {
                i = grid1.Columns.Add("", "مغادرة");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "وصول");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "حجز");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "مجموعة");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "حجرة");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "نوع");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "سعر");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "إسم الضيف");
                grid1.Columns[i].Width = 160;
                i = grid1.Columns.Add("", "ليالي");
                grid1.Columns[i].Width = 70;
            }
            else
            {
               i = grid1.Columns.Add("", "Departure");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Arrival");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Res.No.");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "Group");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "Room");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "R.Type");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Price");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "Guest Name");
                grid1.Columns[i].Width = 160;
                i = grid1.Columns.Add("", "Nights");
                grid1.Columns[i].Width = 70;
            }
        }
        /// <summary>
        /// Setting Cmonth to the current month raises its handler, which moves Sdate and Edate to
        /// that month's first and last day before the date columns are added. ComboBox raises the
        /// event only when the index actually changes. Each day then gets a column headed with its
        /// short date, so a 30-day month gives 32 columns.
        /// </summary>
        private void ShapChart()
        {
            int i;
            if (App.Lang == 0)
            {
                i = grid1.Columns.Add("", "غرفة");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "نوع");
                grid1.Columns[i].Width = 80;

            }
            else
            {
                i = grid1.Columns.Add("", "Room");
                grid1.Columns[i].Width = 60;
                i = grid1.Columns.Add("", "Type");
                grid1.Columns[i].Width = 80;
            }
            Cmonth.SelectedIndex = DateTime.Now.Month - 1;
            DateTime dd1 = Sdate.Value;
            DateTime dd2 = Edate.Value;
            // The loop includes Edate, so the month's last day gets a column.
            for (DateTime d = dd1; d.Date <= dd2.Date; d = d.AddDays(1))
            {
                i = grid1.Columns.Add("col",d.ToShortDateString());
                grid1.Columns[i].Width = 80;
            }
        }
        /// <summary>
        /// Lays out Type and Total, followed by one column per day of the current month, built the
        /// same way as in ShapChart.
        /// </summary>
        private void ShapStatus()
        {
            int i;
            if (App.Lang == 0)
            {
                i = grid1.Columns.Add("", "نوع");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "عدد");
                grid1.Columns[i].Width = 60;

            }
            else
            {
                i = grid1.Columns.Add("", "Type");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Total");
                grid1.Columns[i].Width = 60;
            }
            Cmonth.SelectedIndex = DateTime.Now.Month - 1;
            DateTime dd1 = Sdate.Value;
            DateTime dd2 = Edate.Value;
            for (DateTime d = dd1; d.Date <= dd2.Date; d = d.AddDays(1))
            {
                i = grid1.Columns.Add("col", d.ToShortDateString());
                grid1.Columns[i].Width = 80;
            }
        }
        /// <summary>
        /// Runs the Do method for Type, and ArrDep chooses by the radio button. DoMony, DoDets,
        /// DoOcc, DoArr, DoDep and DoChart each clear the rows first, so pressing Go again replaces
        /// the results.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            switch (Type)
            {
                case "Mony":
                    DoMony(); break;
                case "Dets":
                    DoDets(); break;
                case "Occ":
                    DoOcc(); break;
                case "ArrDep":
                    if (Arr.Checked)
                        DoArr();
                    else
                        DoDep();
                    break;
                case "Dep":
                    DoDep(); break;
                case "Chart":
                    DoChart(); break;
                case "Status":
                    DoStatus(); break;
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Raised when Dep is either checked or unchecked. It drops every column and lays out the
        /// other set, so Go must be pressed again to fill it.
        /// </summary>
        private void Dep_CheckedChanged(object sender, EventArgs e)
        {
            grid1.Columns.Clear();
            if (Dep.Checked)
                ShapDep();
            else
                ShapArr();
        }

        /// <summary>
        /// Index 3 lists voucher rows from App.TransName, while indexes 0, 1 and 2 read the
        /// deposit, paidin and paid tables from the "Guest" database. With nothing selected the
        /// index is -1, and Tab keeps its starting value "Deposit". Both branches take rows whose
        /// edate lies in the range, with both ends inclusive.
        /// </summary>
        private void DoMony()
        {
            if (Ctype.SelectedIndex == 3)
            {
                grid1.Rows.Clear();
                List<List<string>> Rows = DataAccess.ExecQuary("select reference,edate,amount,unit,ptype,payee from voucher where edate>=" +
                   App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value), App.TransName);
                for (int i = 1; i < Rows.Count; i++)
                {
                    int r = grid1.Rows.Add();
                    grid1.Rows[r].Cells[0].Value = Rows[i][0];
                    grid1.Rows[r].Cells[1].Value = Rows[i][1];
                    grid1.Rows[r].Cells[2].Value = Rows[i][2];
                    grid1.Rows[r].Cells[4].Value = Rows[i][4];
                    // A ptype of "0" looks up the payee as a guest name in the "Guest" database.
                    // Any other value reads an account description from App.DataName.
                    if (Rows[i][4] == "0")
                        grid1.Rows[r].Cells[5].Value = DataAccess.ExecVal("select name from guest where reference=" + SqlNumber(Rows[i][5]), "Guest");
                    else
                        grid1.Rows[r].Cells[5].Value = DataAccess.ExecVal("select description from accounts where serial=" + SqlNumber(Rows[i][5]), App.DataName);
                }
            }
            else
            {
                // The table name is joined into the SQL as text, and in this method it only takes
                // one of the literal values set here.
                string Tab = "Deposit";
                grid1.Rows.Clear();
                switch (Ctype.SelectedIndex)
                {
                    case 0: 
                        Tab = "deposit";
                        break;
                    case 1:
                        Tab = "paidin"; 
                        break;
                    case 2:
                        Tab = "paid";
                        break;
                }
                // Selects the columns in the order the cells below read them, with the guest
                // reference last.
                List<List<string>> Rows = DataAccess.ExecQuary("select reference,edate,amount,typed,unit,guest from " + Tab + " where edate>=" +
              App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value), "Guest");
                for (int i = 1; i < Rows.Count; i++)
                {
                    int r = grid1.Rows.Add();
                    grid1.Rows[r].Cells[0].Value = Rows[i][0];
                    grid1.Rows[r].Cells[1].Value = Rows[i][1];
                    grid1.Rows[r].Cells[2].Value = Rows[i][2];
                    // Writes "Cash" for a typed value of "0" and "card" for anything else, in
                    // English whatever App.Lang is.
                    if (Rows[i][3] == "0")
                        grid1.Rows[r].Cells[3].Value = "Cash";
                    else
                        grid1.Rows[r].Cells[3].Value = "card";
                    grid1.Rows[r].Cells[4].Value =Rows[i][4];
                    // An empty guest reference leaves the name cell blank and skips the lookup.
                    if (Rows[i][5] != "")
                        grid1.Rows[r].Cells[5].Value = DataAccess.ExecVal("select name from guest where reference=" + SqlNumber(Rows[i][5]), "Guest");
                }
            }
            
        }
    }
}
