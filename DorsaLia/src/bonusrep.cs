/*
 * Shows bonus totals from the sales (sinvd) and purchase (pinvd) detail tables for the dates
 * between Sdate and Edate. A code typed in Pcode, or picked through Search, is resolved by
 * Pcode_TextChanged into a serial kept in Pcode.Tag. Go_Click reads that serial's enterprise type
 * and picks one of the Show methods. Each Show method rebuilds the grid columns, queries the
 * transaction database and fills one row per group. Print and Excel then work from whatever the
 * grid currently holds, so Go must run first for either to have rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using System.Data.SqlTypes;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using System.Globalization;



namespace DorsaLia
{
    public class bonusrep : System.Windows.Forms.Form
    {
        #region variables

        /// <summary>
        /// The designer container checked in Dispose; InitializeComponent here never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region controls

        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Label label5;
        private Label label4;
        /// <summary>
        /// These two pickers bound every query through App.PrepGdate, so changing them has no
        /// effect until Go runs again.
        /// </summary>
        public DateTimePicker Sdate;
        public DateTimePicker Edate;
        private Button Print;
        private Button Go;
        private TextBox Pdescription;
        private Button Search;
        /// <summary>
        /// Besides the visible reference, its Tag carries the resolved serial that Go_Click and the
        /// Show methods filter on; null means no filter.
        /// </summary>
        private TextBox Pcode;
        private Label label1;
        private Button Excel;

        #endregion


        /// <summary>
        /// Designer components are released only when disposing is true, and the null check skips
        /// that step when no container exists; base disposal always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code"
        /// <summary>
        /// Places every control on the Cap panel, sized to the borderless 653x600 form, and wires
        /// the Click handlers for Excel, Search, Print and Go and the TextChanged handler for
        /// Pcode. The grid is read-only, selects full rows, forbids user-added rows and formats
        /// cells with the ar-EG culture.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            Cap = new Panel();
            Excel = new Button();
            label1 = new Label();
            Pdescription = new TextBox();
            Search = new Button();
            Pcode = new TextBox();
            Print = new Button();
            Go = new Button();
            label5 = new Label();
            label4 = new Label();
            Sdate = new DateTimePicker();
            Edate = new DateTimePicker();
            Grid1 = new DataGridView();
            Cls = new LinkLabel();
            Head = new Label();
            Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            SuspendLayout();
            // 
            // Cap
            // 
            Cap.BackColor = Color.DarkGray;
            Cap.Controls.Add(Excel);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(Pdescription);
            Cap.Controls.Add(Search);
            Cap.Controls.Add(Pcode);
            Cap.Controls.Add(Print);
            Cap.Controls.Add(Go);
            Cap.Controls.Add(label5);
            Cap.Controls.Add(label4);
            Cap.Controls.Add(Sdate);
            Cap.Controls.Add(Edate);
            Cap.Controls.Add(Grid1);
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(653, 600);
            Cap.TabIndex = 0;
            // 
            // Excel
            // 
            Excel.BackColor = Color.LightSteelBlue;
            Excel.BackgroundImageLayout = ImageLayout.Stretch;
            Excel.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Excel.FlatStyle = FlatStyle.Flat;
            Excel.ForeColor = Color.Black;
            Excel.Location = new Point(541, 30);
            Excel.Name = "Excel";
            Excel.RightToLeft = RightToLeft.No;
            Excel.Size = new Size(83, 46);
            Excel.TabIndex = 460;
            Excel.Tag = "أكسيل";
            Excel.Text = "Excel";
            Excel.UseVisualStyleBackColor = false;
            Excel.Click += new EventHandler(Excel_Click);
            // 
            // label1
            // 
            label1.ForeColor = Color.White;
            label1.Location = new Point(27, 86);
            label1.Name = "label1";
            label1.Size = new Size(41, 13);
            label1.TabIndex = 459;
            label1.Tag = "كود";
            label1.Text = "Code";
            // 
            // Pdescription
            // 
            Pdescription.Location = new Point(186, 83);
            Pdescription.Name = "Pdescription";
            Pdescription.Size = new Size(259, 20);
            Pdescription.TabIndex = 457;
            // 
            // Search
            // 
            Search.BackColor = Color.DimGray;
            Search.BackgroundImageLayout = ImageLayout.Stretch;
            Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Search.FlatStyle = FlatStyle.Flat;
            Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Search.ForeColor = Color.White;
            Search.Location = new Point(451, 82);
            Search.Name = "Search";
            Search.Size = new Size(68, 25);
            Search.TabIndex = 458;
            Search.Tag = "بحث";
            Search.Text = "Search";
            Search.UseVisualStyleBackColor = false;
            Search.Click += new EventHandler(Search_Click);
            // 
            // Pcode
            // 
            Pcode.Location = new Point(77, 83);
            Pcode.Name = "Pcode";
            Pcode.Size = new Size(101, 20);
            Pcode.TabIndex = 456;
            Pcode.TextChanged += new EventHandler(Pcode_TextChanged);
            // 
            // Print
            // 
            Print.BackColor = Color.LightSteelBlue;
            Print.BackgroundImageLayout = ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Print.FlatStyle = FlatStyle.Flat;
            Print.ForeColor = Color.Black;
            Print.Location = new Point(456, 30);
            Print.Name = "Print";
            Print.RightToLeft = RightToLeft.No;
            Print.Size = new Size(83, 46);
            Print.TabIndex = 454;
            Print.Tag = "طباعة";
            Print.Text = "Print";
            Print.UseVisualStyleBackColor = false;
            Print.Click += new EventHandler(Print_Click);
            // 
            // Go
            // 
            Go.BackColor = Color.LightSteelBlue;
            Go.BackgroundImageLayout = ImageLayout.Stretch;
            Go.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Go.FlatStyle = FlatStyle.Flat;
            Go.ForeColor = Color.Black;
            Go.Location = new Point(371, 30);
            Go.Name = "Go";
            Go.RightToLeft = RightToLeft.No;
            Go.Size = new Size(83, 46);
            Go.TabIndex = 453;
            Go.Tag = "موافق";
            Go.Text = "Go";
            Go.UseVisualStyleBackColor = false;
            Go.Click += new EventHandler(Go_Click);
            // 
            // label5
            // 
            label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = Color.White;
            label5.Location = new Point(27, 52);
            label5.Name = "label5";
            label5.Size = new Size(44, 18);
            label5.TabIndex = 450;
            label5.Tag = "إلي";
            label5.Text = "To";
            // 
            // label4
            // 
            label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = Color.White;
            label4.Location = new Point(25, 29);
            label4.Name = "label4";
            label4.Size = new Size(44, 17);
            label4.TabIndex = 449;
            label4.Tag = "من";
            label4.Text = "From";
            // 
            // Sdate
            // 
            Sdate.Location = new Point(76, 27);
            Sdate.Name = "Sdate";
            Sdate.Size = new Size(104, 20);
            Sdate.TabIndex = 447;
            // 
            // Edate
            // 
            Edate.Location = new Point(77, 52);
            Edate.Name = "Edate";
            Edate.Size = new Size(104, 20);
            Edate.TabIndex = 448;
            // 
            // Grid1
            // 
            Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            Grid1.BackgroundColor = Color.Lavender;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Lavender;
            dataGridViewCellStyle3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            Grid1.EnableHeadersVisualStyles = false;
            Grid1.Location = new Point(26, 109);
            Grid1.MultiSelect = false;
            Grid1.Name = "Grid1";
            Grid1.ReadOnly = true;
            Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.SlateGray;
            dataGridViewCellStyle4.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            Grid1.RowTemplate.Height = 40;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.Size = new Size(600, 466);
            Grid1.TabIndex = 441;
            Grid1.Tag = "";
            Grid1.Text = "dataGridView1";
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(626, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(24, 19);
            Cls.TabIndex = 362;
            Cls.TabStop = true;
            Cls.Text = "X";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = Color.White;
            Head.Location = new Point(252, 2);
            Head.Name = "Head";
            Head.Size = new Size(132, 20);
            Head.TabIndex = 13;
            Head.Tag = "بوانص";
            Head.Text = "Bonus Report";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // bonusrep
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(653, 600);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "bonusrep";
            Text = "bonusrep";
            Cap.ResumeLayout(false);
            Cap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            ResumeLayout(false);

        }
        #endregion

        public bonusrep()
        {
            InitializeComponent();
            // Language 0 is the Arabic layout, so only that setting mirrors the form right to
            // left.
            if (App.Lang == 0) App.Rtl(this);
            // Runs after InitializeComponent because it acts on controls that must already exist.
            App.LoadTheme(this);
            // The columns are built up front so the grid has a header before any query runs.
            ShapGrid();
            // A double-click copies the row's first cell into the code box. Its TextChanged
            // handler then looks up that code and sets the filter.
            this.Grid1.DoubleClick += new EventHandler(gridclick);
        }

        /// <summary>
        /// Rows with no value in the first cell are ignored, so clicking an empty row leaves the
        /// filter as it is.
        /// </summary>
        private void gridclick(System.Object sender, System.EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, and a cleared cell can hold a null
            // value.
            if (Grid1.CurrentRow != null && Grid1.CurrentRow.Cells[0].Value != null)
            {
                // TextChanged fires only when the text really changes, so double-clicking the code
                // already shown leaves Tag as it is.
                Pcode.Text = Grid1.CurrentRow.Cells[0].Value.ToString();
            }
        }

        /// <summary>
        /// Three-column layout used by ShowAll: code, name and sales bonus. The cell indexes
        /// written in ShowAll depend on this order.
        /// </summary>
        private void ShapGrid()
        {
            // Clearing the columns also drops every row, so the grid starts empty.
            Grid1.Columns.Clear();
            // Holds the index returned by each Add, which is then used to set that column's width.
            int c;
            if (App.Lang == 0)
            {
                c = Grid1.Columns.Add("", "كود");
                Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "إسم");
                Grid1.Columns[c].Width = 200;
                c = Grid1.Columns.Add("", "بيع");
                Grid1.Columns[c].Width = 70;
            }
            else
            {
                c = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "Item");
                Grid1.Columns[c].Width = 200;
                c = Grid1.Columns.Add("", "Sales");
                Grid1.Columns[c].Width = 70;
            }
        }

        /// <summary>
        /// Four-column layout shared by the filtered views: code, name, purchase bonus and sales
        /// bonus. Cells 2 and 3 in ShowCust, ShowSupp and ShowItem must follow this order.
        /// </summary>
        private void ShapCust()
        {
            // As in ShapGrid, this also removes any rows left by the previous view.
            Grid1.Columns.Clear();
            int c;
            if (App.Lang == 0)
            {
                c = Grid1.Columns.Add("", "كود");
                Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "إسم");
                Grid1.Columns[c].Width = 250;
                c = Grid1.Columns.Add("", "شراء");
                Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "بيع");
                Grid1.Columns[c].Width = 70;
            }
            else
            {
                c = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "Name");
                Grid1.Columns[c].Width = 250;
                c = Grid1.Columns.Add("", "Purchase");
                Grid1.Columns[c].Width = 70;
                c = Grid1.Columns.Add("", "Sales");
                Grid1.Columns[c].Width = 70;
            }
        }

        /// <summary>
        /// A null Tag means no code is selected, so every item is listed. A selected code is routed
        /// by its enterprise type: 5 for customer, 4 for supplier and 2 for item. Any other type
        /// runs no query and leaves the grid unchanged.
        /// </summary>
        private void Go_Click(System.Object sender, System.EventArgs e)
        {
            // The wait cursor covers the lookup and the chosen query, which can issue one extra
            // query per row.
            Cursor = Cursors.WaitCursor;
            if (Pcode.Tag != null)
            {
                // The Tag holds the serial set by Pcode_TextChanged, not the typed reference.
                string typ = DataAccess.ExecVal("select type from enterprise where serial=" + Pcode.Tag.ToString(), App.DataName);
                if (typ == "5") ShowCust();
                if (typ == "4") ShowSupp();
                if (typ == "2") ShowItem();
            }
            else ShowAll();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// ShapGrid clears the columns, which also removes the rows, so each run starts from an
        /// empty grid.
        /// </summary>
        private void ShowAll()
        {
            ShapGrid();
            // Only rows with a positive bonus are summed. Each result row holds the item serial in
            // position 0 and its total in position 1.
            List<List<string>> dt = DataAccess.ExecQuary("select item,sum(bonus) from sinvd where bonus>0 and "+App.PrepGdate (this.Sdate.Value,this.Edate.Value)+" group by item", App.TransName);
            // Index 0 of the result is skipped, so data rows are read from index 1.
            for (int r = 1; r < dt.Count; r++)
            {
                // Rows whose item key is empty or "0" are dropped before the item lookup runs.
                if (dt[r][0] != "" & dt[r][0] != "0")
                {
                    int nrow = Grid1.Rows.Add();
                    // The serial is turned into the displayed reference and description, at the
                    // cost of one lookup per row.
                    Item it = Item.GetBySerial(dt[r][0]);
                    Grid1.Rows[nrow].Cells[0].Value = it.Ref;
                    Grid1.Rows[nrow].Cells[1].Value = it.Descx;
                    Grid1.Rows[nrow].Cells[2].Value = dt[r][1];
                }
            }
        }

        /// <summary>
        /// Each row shows per-item bonus totals for the date range. Cell 3 holds sales limited to
        /// the selected payee, and cell 2 holds purchases taken from pinvd for the same item.
        /// </summary>
        private void ShowCust()
        {
            ShapCust();
            string q = "";
            // Go_Click calls this only when Tag is set, so the payee filter is applied in that
            // path.
            if (Pcode.Tag != null) q = " and payee=" + Pcode.Tag.ToString();
            Grid1.Rows.Clear();
            // Sales are limited to the payee, grouped by item and limited to the date range.
            List<List<string>> dt = DataAccess.ExecQuary("select item,sum(bonus) from sinvd where bonus>0 and " + App.PrepGdate(this.Sdate.Value, this.Edate.Value) + q + " group by item", App.TransName);
            for (int r = 1; r < dt.Count; r++)
            {
                if (dt[r][0] != "" & dt[r][0] != "0")
                {
                    int nrow = Grid1.Rows.Add();
                    Item it = Item.GetBySerial(dt[r][0]);
                    Grid1.Rows[nrow].Cells[0].Value = it.Ref;
                    Grid1.Rows[nrow].Cells[1].Value = it.Descx;
                    // One extra query runs per listed item, so the work grows with the number of
                    // rows.
                    Grid1.Rows[nrow].Cells[2].Value = DataAccess.ExecVal("select sum(bonus) from pinvd where item="+dt[r][0] + " and " + App.PrepGdate(this.Sdate.Value, this.Edate.Value), App.TransName);
                    Grid1.Rows[nrow].Cells[3].Value = dt[r][1];
                }
            }
        }

        /// <summary>
        /// Rows are grouped by payee rather than by item. Cell 3 holds the sales bonus total for
        /// each group.
        /// </summary>
        private void ShowItem()
        {
            ShapCust();
            string q = "";
            // Here the Tag is an item serial, so the filter is on item rather than payee.
            if (Pcode.Tag != null) q = " and item=" + Pcode.Tag.ToString();
            Grid1.Rows.Clear();
            List<List<string>> dt = DataAccess.ExecQuary("select payee,sum(bonus) from sinvd where bonus>0 and " + App.PrepGdate(this.Sdate.Value, this.Edate.Value) + q + " group by payee", App.TransName);
            for (int r = 1; r < dt.Count; r++)
            {
                if (dt[r][0] != "" & dt[r][0] != "0")
                {
                    int nrow = Grid1.Rows.Add();
                    // The payee serial from the grouped row goes to Item.GetBySerial to get the
                    // reference and name shown in cells 0 and 1.
                    Item it = Item.GetBySerial(dt[r][0]);
                    Grid1.Rows[nrow].Cells[0].Value = it.Ref;
                    Grid1.Rows[nrow].Cells[1].Value = it.Descx;
                    // q is reused, so the purchase total is limited to both the payee and the
                    // selected item. For item serial 7 the query reads payee=<row payee> and
                    // item=7 and the date condition.
                    Grid1.Rows[nrow].Cells[2].Value = DataAccess.ExecVal("select sum(bonus) from pinvd where payee=" + dt[r][0] + q + " and "+App.PrepGdate (this.Sdate.Value,this.Edate.Value), App.TransName);
                    Grid1.Rows[nrow].Cells[3].Value = dt[r][1];
                }
            }
        }

        /// <summary>
        /// This mirrors ShowCust with the sources swapped. Rows come from pinvd, cell 2 holds the
        /// purchase total and cell 3 holds the sales total from sinvd.
        /// </summary>
        private void ShowSupp()
        {
            ShapCust();
            string q = "";
            // The selected serial filters purchases by payee.
            if (Pcode.Tag != null) q = " and payee=" + Pcode.Tag.ToString();
            Grid1.Rows.Clear();
            List<List<string>> dt = DataAccess.ExecQuary("select item,sum(bonus) from pinvd where bonus>0 and " + App.PrepGdate(this.Sdate.Value, this.Edate.Value) + q + " group by item", App.TransName);
            for (int r = 1; r < dt.Count; r++)
            {
                if (dt[r][0] != "" & dt[r][0] != "0")
                {
                    int nrow = Grid1.Rows.Add();
                    Item it = Item.GetBySerial(dt[r][0]);
                    Grid1.Rows[nrow].Cells[0].Value = it.Ref;
                    Grid1.Rows[nrow].Cells[1].Value = it.Descx;
                    Grid1.Rows[nrow].Cells[2].Value = dt[r][1];
                    // The sales total is filtered by item and date only, so it includes sales to
                    // every customer.
                    Grid1.Rows[nrow].Cells[3].Value = DataAccess.ExecVal("select sum(bonus) from sinvd where item=" + dt[r][0] + " and " + App.PrepGdate(this.Sdate.Value, this.Edate.Value), App.TransName);
                }
            }
        }

        /// <summary>
        /// The Tag is cleared first, so clearing the text also removes the filter and Go falls back
        /// to ShowAll. The lookup runs on every keystroke.
        /// </summary>
        private void Pcode_TextChanged(System.Object sender, System.EventArgs e)
        {
            // Clearing first means a lookup that fails partway leaves no stale serial behind.
            Pcode.Tag = null;
            if (Pcode.Text != "")
            {
                // The typed text is looked up as a reference, and the serial of the record found
                // becomes the filter.
                Item it = Item.GetByRef(Pcode.Text, 0);
                Pcode.Tag = it.Serial;
                // An emptied Pcode does not reach this line, so the description keeps its last
                // text and still appears in the print header.
                Pdescription.Text = it.Descx;
            }
        }

        private void Search_Click(System.Object sender, System.EventArgs e)
        {
            // The chosen reference is written to Pcode.Text, so TextChanged resolves it to a
            // serial. If nothing is chosen, the current filter is kept.
            keybro key = new keybro("5", "enterprise");
            // ShowDialog blocks until the browser closes, so App.Choices is read only after the
            // user has chosen.
            key.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
        }

        private void Print_Click(System.Object sender, System.EventArgs e)
        {
            string f = "bonus.xml";
            // Language 1 uses the English report layout. Every other language uses bonus.xml.
            if (App.Lang == 1) f = "ebonus.xml";
            // The report form calls Prep back through the adddata delegate to get its values.
            prnt p = new prnt(f, new adddata(Prep));
            // Sharing this form's MDI parent opens the report inside the same main window.
            p.MdiParent = MdiParent;
            p.Show();


        }

        /// <summary>
        /// Callback used by the print form to fill the report header, the detail rows and the
        /// footer.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            // The header name comes from the description box, not from the filter in Tag.
            pr.SetVal("RepHeader", "Name", this.Pdescription.Text);

            // Rows are copied as displayed, so the detail has three columns after ShowAll and four
            // after the filtered views.
            for (int r = 0; r < Grid1.Rows.Count; r++)
            {
                List<string> tmp = new List<string>();
                for (int c = 0; c < Grid1.Columns.Count; c++)
                {
                    // Null cells become empty strings, so every detail row has exactly one entry
                    // per grid column.
                    if (Grid1.Rows[r].Cells[c].Value != null) tmp.Add(Grid1.Rows[r].Cells[c].Value.ToString());
                    else tmp.Add("");
                }
                pr.Dvalues.Add(tmp);
            }

            // The footer values come from App, as the company and title in the header do.
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        private void Excel_Click(System.Object sender, System.EventArgs e)
        {
            // Exports the grid's current rows and columns through App.ShowExcel, so it reflects
            // the last view built by Go.
            App.ShowExcel(Grid1);
        }



    }
}
