/*
 * Shows a month-by-month summary of sales and returns in the left grid, filled once when the form
 * is built, with one row per month. Clicking a month row fills the right grid with that month's
 * per-item sales total and cost. The row position is the only link between the two grids: row
 * index 0 stands for month 1, row 11 for month 12. Sales figures come from the transaction
 * database, and item descriptions are looked up one item at a time in the data database.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public class itemcost : Form
    {
        private Panel Cap;
        private DataGridView Grid1;
        private Panel Capx;
        private LinkLabel Cls;
        private DataGridView Grid2;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first so that the grids exist before the language layout,
        /// the theme and the columns are applied. The click handler is attached only after ShapGrid
        /// has already added the twelve month rows.
        /// </summary>
        public itemcost()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            Grid1.Click += new EventHandler(showdets);
        }
        /// <summary>
        /// Rebuilds the detail grid for the clicked month. The month comes from the row position:
        /// clicking the third row sends month 3 into the query. The query compares only the month
        /// part of the date.
        /// </summary>
        private void showdets(object sender, EventArgs e)
        {
            Grid2.Rows.Clear();
            string month = (Grid1.CurrentRow.Index + 1).ToString();
            System.Collections.Generic.List<System.Collections.Generic.List<string>> Ls = DataAccess.ExecQuary("select item,sum(total),sum(cost) from sinvd where month(date)=" + month + " group by item", App.TransName);
            // Starts at 1, so the first entry of the returned list never becomes a row.
            for (int i = 1; i < Ls.Count; i++)
            {
                int x = Grid2.Rows.Add();
                // The row Tag keeps the raw item key, while the first cell shows its description.
                Grid2.Rows[x].Tag = Ls[i][0];
                // Each item costs one extra query. An item key that cannot be parsed becomes
                // serial=NULL, which matches no row in SQL, so its description stays empty.
                Grid2.Rows[x].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + SqlNumber(Ls[i][0]), App.DataName);
                Grid2.Rows[x].Cells[1].Value = Ls[i][1];
                Grid2.Rows[x].Cells[2].Value = Ls[i][2];
            }
        }
        /// <summary>
        /// Parses with the current culture and writes the number back in invariant form, so "1,200"
        /// under en-US becomes "1200". Null or non-numeric input gives the literal NULL.
        /// </summary>
        private static string SqlNumber(object value)
        {
            decimal number;
            if (value != null && decimal.TryParse(value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }
        private void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "الشهر");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "بيع");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "مرتجع");
                Grid1.Columns[i].Width = 80;
                i = Grid2.Columns.Add("", "الصنف");
                Grid2.Columns[i].Width = 250;
                i = Grid2.Columns.Add("", "بيع");
                Grid2.Columns[i].Width = 70;
                i = Grid2.Columns.Add("", "تكلفة");
                Grid2.Columns[i].Width = 70;
            }
            else
            {
                i = Grid1.Columns.Add("", "Month");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "Sales");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "Returns");
                Grid1.Columns[i].Width = 80;
                i = Grid2.Columns.Add("", "Product");
                Grid2.Columns[i].Width = 250;
                i = Grid2.Columns.Add("", "Sales");
                Grid2.Columns[i].Width = 70;
                i = Grid2.Columns.Add("", "Cost");
                Grid2.Columns[i].Width = 70;
            }
            // Adds twelve rows, for months 1 through 12. Each row makes two queries, so building
            // the form runs 24 queries.
            for (int m = 1; m < 13; m++)
            {
                i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = App.GetlMonthDesc(m);
                Grid1.Rows[i].Cells[1].Value = DataAccess.ExecVal("select sum(amount*rate) from sinv where month(date)=" + m, App.TransName);
                Grid1.Rows[i].Cells[2].Value = DataAccess.ExecVal("select sum(amount*rate) from rsinv where month(date)=" + m, App.TransName);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the month grid, 264 pixels wide, at the left of the inner panel, and the item
        /// grid at x 275, so the two sit side by side.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle alternatingStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle2 = new DataGridViewCellStyle();
            Cap = new Panel();
            Grid1 = new DataGridView();
            Capx = new Panel();
            Cls = new LinkLabel();
            Grid2 = new DataGridView();
            Cap.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            Capx.SuspendLayout();
            ((ISupportInitialize)Grid2).BeginInit();
            SuspendLayout();
            // Cap
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Capx);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(778, 600);
            Cap.TabIndex = 0;
            // Grid1
            Grid1.AllowUserToAddRows = false;
            alternatingStyle1.BackColor = Color.Lavender;
            Grid1.AlternatingRowsDefaultCellStyle = alternatingStyle1;
            Grid1.BackgroundColor = Color.Lavender;
            headerStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle1.BackColor = Color.FromArgb(43, 72, 72);
            headerStyle1.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            headerStyle1.ForeColor = Color.White;
            headerStyle1.FormatProvider = new CultureInfo("ar-EG");
            headerStyle1.SelectionBackColor = Color.LightSteelBlue;
            headerStyle1.SelectionForeColor = SystemColors.HighlightText;
            headerStyle1.WrapMode = DataGridViewTriState.True;
            Grid1.ColumnHeadersDefaultCellStyle = headerStyle1;
            Grid1.ColumnHeadersHeight = 45;
            cellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle1.BackColor = Color.Lavender;
            cellStyle1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle1.ForeColor = SystemColors.ControlText;
            cellStyle1.FormatProvider = new CultureInfo("ar-EG");
            cellStyle1.SelectionBackColor = Color.LightSteelBlue;
            cellStyle1.SelectionForeColor = SystemColors.HighlightText;
            cellStyle1.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = cellStyle1;
            Grid1.EnableHeadersVisualStyles = false;
            Grid1.Location = new Point(8, 5);
            Grid1.MultiSelect = false;
            Grid1.Name = "Grid1";
            Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle1.BackColor = Color.LightSlateGray;
            rowHeaderStyle1.Font = new Font("Courier New", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            rowHeaderStyle1.ForeColor = SystemColors.WindowText;
            rowHeaderStyle1.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle1.SelectionBackColor = Color.LightSteelBlue;
            rowHeaderStyle1.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle1.WrapMode = DataGridViewTriState.True;
            Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle1;
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.Height = 40;
            Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Grid1.Size = new Size(264, 535);
            Grid1.TabIndex = 437;
            Grid1.Tag = "";
            Grid1.Text = "dataGridView1";
            // Capx
            Capx.Controls.Add(Grid2);
            Capx.Controls.Add(Grid1);
            Capx.Location = new Point(31, 28);
            Capx.Name = "Capx";
            Capx.Size = new Size(716, 543);
            Capx.TabIndex = 438;
            // Cls
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(748, 1);
            Cls.Name = "Cls";
            Cls.Size = new Size(28, 26);
            Cls.TabIndex = 439;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // Grid2
            Grid2.AllowUserToAddRows = false;
            alternatingStyle2.BackColor = Color.Lavender;
            Grid2.AlternatingRowsDefaultCellStyle = alternatingStyle2;
            Grid2.BackgroundColor = Color.Lavender;
            headerStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle2.BackColor = Color.FromArgb(43, 72, 72);
            headerStyle2.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            headerStyle2.ForeColor = Color.White;
            headerStyle2.FormatProvider = new CultureInfo("ar-EG");
            headerStyle2.SelectionBackColor = Color.LightSteelBlue;
            headerStyle2.SelectionForeColor = SystemColors.HighlightText;
            headerStyle2.WrapMode = DataGridViewTriState.True;
            Grid2.ColumnHeadersDefaultCellStyle = headerStyle2;
            Grid2.ColumnHeadersHeight = 45;
            cellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle2.BackColor = Color.Lavender;
            cellStyle2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle2.ForeColor = SystemColors.ControlText;
            cellStyle2.FormatProvider = new CultureInfo("ar-EG");
            cellStyle2.SelectionBackColor = Color.LightSteelBlue;
            cellStyle2.SelectionForeColor = SystemColors.HighlightText;
            cellStyle2.WrapMode = DataGridViewTriState.False;
            Grid2.DefaultCellStyle = cellStyle2;
            Grid2.EnableHeadersVisualStyles = false;
            Grid2.Location = new Point(275, 5);
            Grid2.MultiSelect = false;
            Grid2.Name = "Grid2";
            Grid2.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle2.BackColor = Color.LightSlateGray;
            rowHeaderStyle2.Font = new Font("Courier New", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            rowHeaderStyle2.ForeColor = SystemColors.WindowText;
            rowHeaderStyle2.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle2.SelectionBackColor = Color.LightSteelBlue;
            rowHeaderStyle2.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle2.WrapMode = DataGridViewTriState.True;
            Grid2.RowHeadersDefaultCellStyle = rowHeaderStyle2;
            Grid2.RowHeadersVisible = false;
            Grid2.RowTemplate.Height = 40;
            Grid2.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Grid2.Size = new Size(434, 535);
            Grid2.TabIndex = 438;
            Grid2.Tag = "";
            Grid2.Text = "dataGridView1";
            // itemcost
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.DimGray;
            ClientSize = new Size(778, 600);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "itemcost";
            Text = "itemcost";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            Capx.ResumeLayout(false);
            ((ISupportInitialize)Grid2).EndInit();
            ResumeLayout(false);
        }
    }
}
