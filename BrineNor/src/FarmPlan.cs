/*
 * Shows a form with a yearly grid of monthly net amounts, income minus expense, for farm objects.
 * The grid has an object column, twelve month columns and a total column. RepGo_Click fills it
 * through LoadPart for the chosen part, or for every part when none is chosen, and then CalcGrid
 * adds row totals and a totals row. Double-clicking a row that LoadPart produced replaces the grid
 * with that object's path segments through LoadDets. The year box and the type combo filter the
 * queries.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    public class FarmPlan : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.ComboBox Cpart;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button4;
        private TextBox Cyear;
        private Button RepExcel;
        private Button RepPrint;
        private Button RepGo;
        /// <summary>
        /// Set by LoadDets from the part serial that LoadPart stored in the cell-1 Tag. Also read
        /// by LoadPartObjs.
        /// </summary>
        public string CurPart;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out every control inside the Cap panel and connects the Click and
        /// SelectedIndexChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.RepExcel = new System.Windows.Forms.Button();
            this.RepPrint = new System.Windows.Forms.Button();
            this.RepGo = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.Cyear = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Cpart = new System.Windows.Forms.ComboBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.RepExcel);
            this.Cap.Controls.Add(this.RepPrint);
            this.Cap.Controls.Add(this.RepGo);
            this.Cap.Controls.Add(this.button1);
            this.Cap.Controls.Add(this.button4);
            this.Cap.Controls.Add(this.Cyear);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Ctype);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.Cpart);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(1100, 635);
            this.Cap.TabIndex = 0;
            // 
            // RepExcel
            // 
            this.RepExcel.BackColor = System.Drawing.Color.DarkGray;
            this.RepExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepExcel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepExcel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepExcel.ForeColor = System.Drawing.Color.White;
            this.RepExcel.Location = new System.Drawing.Point(956, 26);
            this.RepExcel.Name = "RepExcel";
            this.RepExcel.Size = new System.Drawing.Size(95, 49);
            this.RepExcel.TabIndex = 626;
            this.RepExcel.Tag = "إكسيل";
            this.RepExcel.Text = "Excel";
            this.RepExcel.UseVisualStyleBackColor = false;
            this.RepExcel.Click += new System.EventHandler(this.RepExcel_Click);
            // 
            // RepPrint
            // 
            this.RepPrint.BackColor = System.Drawing.Color.DarkGray;
            this.RepPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepPrint.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepPrint.ForeColor = System.Drawing.Color.White;
            this.RepPrint.Location = new System.Drawing.Point(860, 26);
            this.RepPrint.Name = "RepPrint";
            this.RepPrint.Size = new System.Drawing.Size(95, 49);
            this.RepPrint.TabIndex = 625;
            this.RepPrint.Tag = "طباعة";
            this.RepPrint.Text = "Print";
            this.RepPrint.UseVisualStyleBackColor = false;
            // 
            // RepGo
            // 
            this.RepGo.BackColor = System.Drawing.Color.DarkGray;
            this.RepGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepGo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepGo.ForeColor = System.Drawing.Color.White;
            this.RepGo.Location = new System.Drawing.Point(764, 26);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new System.Drawing.Size(95, 49);
            this.RepGo.TabIndex = 624;
            this.RepGo.Tag = "موافق";
            this.RepGo.Text = "Go";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new System.EventHandler(this.RepGo_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.MidnightBlue;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(590, 40);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 22);
            this.button1.TabIndex = 623;
            this.button1.Tag = "<";
            this.button1.Text = "<";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.MidnightBlue;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(701, 39);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(28, 22);
            this.button4.TabIndex = 622;
            this.button4.Tag = ">";
            this.button4.Text = ">";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // Cyear
            // 
            this.Cyear.Location = new System.Drawing.Point(624, 41);
            this.Cyear.Name = "Cyear";
            this.Cyear.Size = new System.Drawing.Size(72, 20);
            this.Cyear.TabIndex = 621;
            this.Cyear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(32, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 16);
            this.label1.TabIndex = 603;
            this.label1.Tag = "القطعة";
            this.label1.Text = "Part";
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(422, 42);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(132, 21);
            this.Ctype.TabIndex = 602;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(355, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 601;
            this.label4.Tag = "النوع";
            this.label4.Text = "Type";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60))))  );
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(26, 80);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(1048, 530);
            this.Grid1.TabIndex = 590;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Cpart
            // 
            this.Cpart.FormattingEnabled = true;
            this.Cpart.Location = new System.Drawing.Point(118, 42);
            this.Cpart.Name = "Cpart";
            this.Cpart.Size = new System.Drawing.Size(228, 21);
            this.Cpart.TabIndex = 470;
            this.Cpart.SelectedIndexChanged += new System.EventHandler(this.Cpart_SelectedIndexChanged);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(1072, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 469;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(358, 0);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(196, 20);
            this.Head.TabIndex = 468;
            this.Head.Tag = "مخطط احركة المزرعة";
            this.Head.Text = "Farm Planner";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FarmPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 635);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FarmPlan";
            this.Text = "FarmPlan";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Stays null unless the designer adds components, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Column layout from ShapGrid must exist before any load, because the loaders index cells
        /// 0 to 13.
        /// </summary>
        public FarmPlan()
        {
            InitializeComponent();
            if (App.Lang == 0)
                App.Rtl (this);
            App.LoadTheme(this);
            // Fills the part combo with the items that RepGo_Click later casts to Item.
            DataBase.FillType(Cpart,"201");
            this.Cyear.Text = DateTime.Now.Year.ToString();
            ShapGrid();
            Grid1.DoubleClick += new EventHandler(Dets);
        }
        /// <summary>
        /// Builds column 0 for the object name, columns 1 to 12 for months January to December, and
        /// column 13 for the total, so a month number from SQL is also its cell index. The type
        /// items are added in a fixed order because LoadPart compares typed against the selected
        /// index.
        /// </summary>
        private void ShapGrid()
        {
            int x;
            
            if (App.Lang == 0)
            {
                this.Ctype.Items.Add("الكل");
                this.Ctype.Items.Add("بئر");
                this.Ctype.Items.Add("مضخة");
                this.Ctype.Items.Add("مجري مائي");
                this.Ctype.Items.Add("شجرة");
                this.Ctype.Items.Add("أخري");
                x = Grid1.Columns.Add("", "العنصر"); Grid1.Columns[x].Width = 120;
                for (int i = 1; i < 13; i++)
                {
                    x = Grid1.Columns.Add("", App.GetlMonthDesc(i)); Grid1.Columns[x].Width = 68;
                    Grid1.Columns[x].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                x = Grid1.Columns.Add("", "إجمالي"); Grid1.Columns[x].Width = 80;
            }
            else
            {
                this.Ctype.Items.Add("All");
                this.Ctype.Items.Add("Well");
                this.Ctype.Items.Add("Pumb");
                this.Ctype.Items.Add("Water Path");
                this.Ctype.Items.Add("Tree");
                this.Ctype.Items.Add("Others");
                x = Grid1.Columns.Add("", "Object"); Grid1.Columns[x].Width = 120;
                for (int i = 1; i <= 12; i++)
                {
                    x = Grid1.Columns.Add("", App.GetlMonthDesc(i)); Grid1.Columns[x].Width = 68;
                    Grid1.Columns[x].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                x = Grid1.Columns.Add("", "Total"); Grid1.Columns[x].Width = 80;
            }
            // Index 0 is "All" or its Arabic counterpart, and LoadPart treats it as no type
            // filter.
            Ctype.SelectedIndex = 0;
        }
        private void Cpart_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Only rows made by LoadPart carry a Tag on cell 1, so double-clicking a row that LoadDets
        /// or CalcGrid added returns without action.
        /// </summary>
        private void Dets(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null || Grid1.CurrentRow.Cells[0].Tag == null || Grid1.CurrentRow.Cells[1].Tag == null)
                return;
            LoadDets(Grid1.CurrentRow.Tag.ToString(), Grid1.CurrentRow.Cells[0].Tag.ToString(), Grid1.CurrentRow.Cells[0].Value.ToString()); 
        }
        private void LoadDets(string serx,  string rf, string descx)
        {
            // Reads the current row before Rows.Clear, which discards it.
            CurPart = Grid1.CurrentRow.Cells[1].Tag.ToString();
            Grid1.Rows.Clear();
            List<List<string>> Rows = DataAccess.ExecQuary("select refx from objspath where serial=" + CurPart + " and serx=" + serx + " and ref=" + rf + " order by refx", App.DataName);
            for (int i = 1; i < Rows.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = serx;
                Grid1.Rows[r].Cells[0].Tag = Rows[i][0];
                // Segments are labeled with the object description and a running number: 1, 2, and
                // so on.
                Grid1.Rows[r].Cells[0].Value = descx + " " + i.ToString();
                for (int m = 1; m < 13; m++)
                {
                    // Each result row gives a month number and a net amount. The amount goes into
                    // the cell with that month's index, so months with no events stay empty.
                    List<List<string>> FPart = DataAccess.ExecQuary("select month(edate),sum(income)-sum(expense) from objsevents where refx=" + Rows[i][0] + " and year(edate)=" + YearValue() + " group by month(edate)", App.DataName);
                    for (int x = 1; x < FPart.Count; x++)
                    {
                        int mm = int.Parse(FPart[x][0]);
                        Grid1.Rows[r].Cells[mm].Value = FPart[x][1];
                        // The sign is judged from the text, so a value starting with "-" shows
                        // pink and any other shows light green.
                        if (FPart[x][1].StartsWith("-"))
                            Grid1.Rows[r].Cells[mm].Style.BackColor = Color.Pink;
                        else
                            Grid1.Rows[r].Cells[mm].Style.BackColor = Color.LightGreen;
                    }
                }
                // Lets the form repaint and process input between rows while the queries run.
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Appends one row per object of each part section under the part serial, without clearing
        /// the grid, so RepGo_Click can call it once per part.
        /// </summary>
        private void LoadPart(string part)
        {
            List<List<string>> Rows = DataAccess.ExecQuary("select ref,descx from parts where serial=" + part + " order by ref", App.DataName);

            for (int i = 1; i < Rows.Count; i++)
            {
                List<List<string>> Obj = DataAccess.ExecQuary("select ref,descx,typed from partobjs where serial=" + part + " and serx=" + Rows[i][0] + " order by ref", App.DataName);
                 
                for (int y = 1; y < Obj.Count; y++)
                {
                    // An empty selection (-1) or "All" (0) keeps every object. Otherwise typed
                    // must equal the index as text, for example index 2 matches typed "2".
                    if (Ctype.SelectedIndex <= 0 || Obj[y][2] == Ctype.SelectedIndex.ToString())
                    {
                        int r = Grid1.Rows.Add();
                        // Row Tag holds the section ref, cell 0 Tag the object ref, and cell 1 Tag
                        // the part serial. LoadDets needs all three.
                        Grid1.Rows[r].Tag = Rows[i][0];
                        Grid1.Rows[r].Cells[0].Tag = Obj[y][0];
                        Grid1.Rows[r].Cells[0].Value = Obj[y][1];
                        Grid1.Rows[r].Cells[1].Tag = part;
                        for (int m = 1; m < 13; m++)
                        {
                            List<List<string>> FPart = DataAccess.ExecQuary("select month(edate),sum(income)-sum(expense) from objsevents where ref=" + Obj[y][0] + " and year(edate)=" + YearValue() + " group by month(edate)", App.DataName);
                            for (int x = 1; x < FPart.Count; x++)
                            {
                                int mm = int.Parse(FPart[x][0]);
                                Grid1.Rows[r].Cells[mm].Value = FPart[x][1];
                                if (FPart[x][1].StartsWith("-"))
                                    Grid1.Rows[r].Cells[mm].Style.BackColor = Color.Pink;
                                else
                                    Grid1.Rows[r].Cells[mm].Style.BackColor = Color.LightGreen;
                            }
                        }
                    }

                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Adds a child node under tr for each object of the section in tr.Tag, using CurPart as
        /// the part. Under each object it adds one node per objspath refx.
        /// </summary>
        private void LoadPartObjs(TreeNode tr)
        {

            List<List<string>> Obj = DataAccess.ExecQuary("select ref,descx,typed from partobjs where serial=" + CurPart + " and serx=" + tr.Tag.ToString() + " order by ref", App.DataName);

            for (int y = 1; y < Obj.Count; y++)
            {
                TreeNode trx = new TreeNode(Obj[y][1]);
                trx.Tag = Obj[y][0];
                List<List<string>> R = DataAccess.ExecQuary("select refx from objspath where serial=" + CurPart + " and serx=" + tr.Tag.ToString() + " and ref=" + Obj[y][0] + " order by refx", App.DataName);

                for (int i = 1; i < R.Count; i++)
                {
                    TreeNode swe = new TreeNode(Obj[y][1] + " " + R[i][0]);
                    swe.Tag = R[i][0];
                    trx.Nodes.Add(swe);
                }
                tr.Nodes.Add(trx);
            }
        }

        /// <summary>
        /// Adds one year. Text that does not parse is left unchanged.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                Cyear.Text = (int.Parse(Cyear.Text) + 1).ToString();
            }
            catch (Exception) { }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Cyear.Text = (int.Parse(Cyear.Text) - 1).ToString();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Text that does not parse as an integer yields 0, so the queries then match year 0.
        /// </summary>
        private string YearValue()
        {
            int year;
            int.TryParse(Cyear.Text, out year);
            return year.ToString();
        }

        /// <summary>
        /// Clears first because LoadPart only appends.
        /// </summary>
        private void RepGo_Click(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            if (Cpart.SelectedIndex != -1)
            {
                Item x = (Item)Cpart.SelectedItem;
                LoadPart(x.Serial);
            }
            else
            {
                for (int i = 0; i < Cpart.Items.Count; i++)
                {
                    Item x = (Item)Cpart.Items[i];
                    LoadPart(x.Serial);
                }
            }
            CalcGrid();
        }
        /// <summary>
        /// Sums columns 1 to 12 of each row into column 13, skipping null or empty cells, and then
        /// adds a totals row.
        /// </summary>
        private void CalcGrid()
        {

            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                double tot = 0;
                for (int m = 1; m < 13; m++)
                {
                    if (Grid1.Rows[i].Cells[m].Value != null)
                    {
                        if (Grid1.Rows[i].Cells[m].Value.ToString() != "")
                        {
                            tot = tot + double.Parse(Grid1.Rows[i].Cells[m].Value.ToString());
                        }

                    }
                }
                // Column 13 is written as formatted text, and the column sums below parse it back.
                Grid1.Rows[i].Cells[13].Value = tot.ToString(App.Format);
            }
            int ro = Grid1.Rows.Add();
            string ss = "Totals";
            if (App.Lang == 0)
                ss = "إجماليات";
            Grid1.Rows[ro].Cells[0].Value = ss;
            for (int m = 1; m <= 13; m++)
            {
                double tot = 0;
                // Grid1.Rows.Count now includes the new totals row, but its cell m is still null
                // here, so it adds nothing.
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {

                    if (Grid1.Rows[i].Cells[m].Value != null)
                    {
                        if (Grid1.Rows[i].Cells[m].Value.ToString() != "")
                        {
                            tot = tot + double.Parse(Grid1.Rows[i].Cells[m].Value.ToString());
                        }

                    }

                }
                Grid1.Rows[ro].Cells[m].Value = tot.ToString(App.Format);
            }            
        }

        /// <summary>
        /// Passes the grid as it is, totals row included, to App.ShowExcel.
        /// </summary>
        private void RepExcel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }
    }
}
