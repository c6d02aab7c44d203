/*
 * Builds an aged-balance report for an item group: each item with a positive balance gets one grid
 * row, and that balance is split into day-range columns according to the age of the invoices that
 * make it up. The user picks a group in Cgroup and presses Go, which runs GetAll to fill the grid
 * and append a totals row. Changing the group clears the grid, so export and printing always work
 * from the last GetAll run. Double-clicking a data row opens ShowStat for that item's serial.
 * Printing reads the grid back through Prep.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Borderless form whose controls all sit on the Cap panel; grid1 is the only store of the
    /// computed figures, shared by GetAll, the totals step, the Excel export and Prep.
    /// </summary>
    public class BalAge : Form
    {
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because the later calls work on the controls it
        /// creates. ShapGrid adds the ten columns before any row can be written. The double-click
        /// handler is attached here and not in the designer code.
        /// </summary>
        public BalAge()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            grid1.DoubleClick += new EventHandler(gridclick);
            DataBase.FillItemGroups("5", Cgroup);
        }

        /// <summary>
        /// Data rows carry the item serial in Tag; the totals row has no Tag, so double-clicking it
        /// does nothing.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null && grid1.CurrentRow.Tag != null)
            {
                ShowStat SS = new ShowStat(grid1.CurrentRow.Tag.ToString());
                SS.ShowDialog();
            }
        }

        /// <summary>
        /// Adds ten columns in a fixed order: reference, name, balance, then seven age ranges at
        /// indices 3 to 9. GetAll, the totals step and Prep address cells by these indices, so
        /// adding or reordering columns here shifts every one of them. The two branches differ only
        /// in the header text.
        /// </summary>
        private void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = grid1.Columns.Add("", "رقم");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "إسم");
                grid1.Columns[i].Width = 200;
                i = grid1.Columns.Add("", "الرصيد");
                grid1.Columns[i].Width = 80;

                i = grid1.Columns.Add("", "1-15");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "16-30");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "31-40");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "41-50");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "51-60");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "61-90");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "91++");
                grid1.Columns[i].Width = 70;
            }
            else
            {
                i = grid1.Columns.Add("", "Ref");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Name");
                grid1.Columns[i].Width = 200;
                i = grid1.Columns.Add("", "Due");
                grid1.Columns[i].Width = 80;

                i = grid1.Columns.Add("", "1-15");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "16-30");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "31-40");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "41-50");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "51-60");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "61-90");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "91++");
                grid1.Columns[i].Width = 70;
            }
        }

        /// <summary>
        /// Nothing is computed while no group is selected (SelectedIndex -1).
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Cgroup.SelectedIndex != -1)
                GetAll();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// For each item, the balance is consumed newest invoice first. Each invoice amount, or the
        /// part of it still covered by the remaining balance, is added to the range column for its
        /// age. Whatever is still left after this period's and the previous period's invoices is
        /// placed in the 91++ column. The result is that each row's range cells add up to its
        /// balance.
        /// </summary>
        private void GetAll()
        {
            grid1.Rows.Clear();
            Item I = (Item)Cgroup.SelectedItem;
            string pid = I.Ref;
            // Doubling single quotes keeps the group reference inside the quoted SQL literal.
            if (pid != null) pid = pid.Replace("'", "''");
            // The trailing % matches every item whose pid starts with the group's Ref, and bal>0
            // drops zero and negative balances.
            List<List<string>> S = DataAccess.ExecQuary("select serial,bal from bal where pid like '" + pid + "%' and bal>0", App.TransName);

            // Both this loop and the invoice loops start at index 1, so the first row of each
            // ExecQuary result is never read as data.
            int i = 1;
            for (; i < S.Count; i++)
            {
                double bal = double.Parse(S[i][1]);
                int j = grid1.Rows.Add();
                // The serial stored in Tag is what gridclick later passes to ShowStat.
                grid1.Rows[j].Tag = S[i][0];
                Item x = Item.GetBySerial(S[i][0]);
                grid1.Rows[j].Cells[0].Value = x.Ref;
                grid1.Rows[j].Cells[1].Value = x.Descx;
                grid1.Rows[j].Cells[2].Value = bal.ToString(App.Format);
                // Descending date order makes the newest invoices absorb the balance first, so
                // older debt is only reached once newer invoices are used up.
                List<List<string>> Z = DataAccess.ExecQuary("select amount,date from sinv where payee=" + S[i][0] + " order by date desc", App.TransName);

                int q = 1;
                for (; q < Z.Count; q++)
                {
                    double am = double.Parse(Z[q][0]);
                    DateTime dd = DateTime.Parse(Z[q][1]);
                    // day counts the calendar steps from the invoice date up to now, inclusive.
                    // For example, an invoice dated at midnight five days ago gives day 6 and
                    // lands in the 1-15 column. An invoice dated today gives day 1.
                    int day = 0;
                    for (; dd <= DateTime.Now; dd = dd.AddDays(1))
                    {
                        day++;
                    }
                    // A zero or negative amount ends the scan for this item, and any balance left
                    // over falls through to the later steps.
                    if (am <= 0) break;
                    // Example: a balance of 500 with invoices of 200 (day 6) and then 400 (day
                    // 40). The first invoice fits whole, so 200 goes to 1-15 and 300 remains. The
                    // second invoice exceeds the remainder, so only 300 goes to 31-40, the balance
                    // becomes 0, and the loop stops.
                    if (bal > am)
                    {
                        bal -= Convert.ToDouble(Z[q][0]);
                    }
                    else
                    {
                        am = bal;
                        bal = 0;
                    }
                    if (am <= 0) break;
                    // The ranges do not overlap (1-15, 16-30, 31-40, 41-50, 51-60, 61-90, over
                    // 90), so each amount lands in exactly one column. A cell is written directly
                    // when empty and otherwise accumulated by parsing its formatted text back to a
                    // number.
                    if (day <= 15)
                    {
                        if (grid1.Rows[j].Cells[3].Value == null)
                            grid1.Rows[j].Cells[3].Value = am.ToString(App.Format);
                        else
                            grid1.Rows[j].Cells[3].Value = (double.Parse(grid1.Rows[j].Cells[3].Value.ToString()) +
                            am).ToString(App.Format);
                    }
                    if (day > 15 && day <= 30)
                    {
                        if (grid1.Rows[j].Cells[4].Value == null)
                            grid1.Rows[j].Cells[4].Value = am.ToString(App.Format);
                        else
                            grid1.Rows[j].Cells[4].Value = (double.Parse(grid1.Rows[j].Cells[4].Value.ToString()) +
                            am).ToString(App.Format);
                    }
                    if (day > 30 && day <= 40)
                    {
                        if (grid1.Rows[j].Cells[5].Value == null)
                            grid1.Rows[j].Cells[5].Value = am.ToString(App.Format);
                        else
                            grid1.Rows[j].Cells[5].Value = (double.Parse(grid1.Rows[j].Cells[5].Value.ToString()) +
                            am).ToString(App.Format);
                    }
                    if (day > 40 && day <= 50)
                    {
                        if (grid1.Rows[j].Cells[6].Value == null)
                            grid1.Rows[j].Cells[6].Value = am.ToString(App.Format);
                        else
                            grid1.Rows[j].Cells[6].Value = (double.Parse(grid1.Rows[j].Cells[6].Value.ToString()) +
                            am).ToString(App.Format);
                    }
                    if (day > 50 && day <= 60)
                    {
                        if (grid1.Rows[j].Cells[7].Value == null)
                            grid1.Rows[j].Cells[7].Value = am.ToString(App.Format);
                        else
                            grid1.Rows[j].Cells[7].Value = (double.Parse(grid1.Rows[j].Cells[7].Value.ToString()) +
                            am).ToString(App.Format);
                    }
                    if (day > 60 && day <= 90)
                    {
                        if (grid1.Rows[j].Cells[8].Value == null)
                            grid1.Rows[j].Cells[8].Value = am.ToString(App.Format);
                        else
                            grid1.Rows[j].Cells[8].Value = (double.Parse(grid1.Rows[j].Cells[8].Value.ToString()) +
                            am).ToString(App.Format);
                    }
                    if (day > 90)
                    {
                        if (grid1.Rows[j].Cells[9].Value == null)
                            grid1.Rows[j].Cells[9].Value = am.ToString(App.Format);
                        else
                            grid1.Rows[j].Cells[9].Value = (double.Parse(grid1.Rows[j].Cells[9].Value.ToString()) +
                            am).ToString(App.Format);
                    }
                    // Once the balance is fully allocated, older invoices are not examined.
                    if (bal <= 0) break;
                }
                // If this period's invoices do not cover the balance, the same query runs against
                // the store named by TransName minus one. TransName must therefore parse as an
                // integer. Ages are still measured against the current date.
                if (bal > 0)
                {
                    string Prv = (int.Parse(App.TransName) - 1).ToString();

                    Z = DataAccess.ExecQuary("select amount,date from sinv where payee=" + S[i][0] + " order by date desc", Prv);

                    q = 1;
                    for (; q < Z.Count; q++)
                    {
                        double am = double.Parse(Z[q][0]);
                        DateTime dd = DateTime.Parse(Z[q][1]);
                        int day = 0;
                        for (; dd <= DateTime.Now; dd = dd.AddDays(1))
                        {
                            day++;
                        }
                        if (am <= 0) break;
                        if (bal > am)
                        {
                            bal -= Convert.ToDouble(Z[q][0]);
                        }
                        else
                        {
                            am = bal;
                            bal = 0;
                        }
                        if (am <= 0) break;
                        if (day <= 15)
                        {
                            if (grid1.Rows[j].Cells[3].Value == null)
                                grid1.Rows[j].Cells[3].Value = am.ToString(App.Format);
                            else
                                grid1.Rows[j].Cells[3].Value = (double.Parse(grid1.Rows[j].Cells[3].Value.ToString()) +
                                am).ToString(App.Format);
                        }
                        if (day > 15 && day <= 30)
                        {
                            if (grid1.Rows[j].Cells[4].Value == null)
                                grid1.Rows[j].Cells[4].Value = am.ToString(App.Format);
                            else
                                grid1.Rows[j].Cells[4].Value = (double.Parse(grid1.Rows[j].Cells[4].Value.ToString()) +
                                am).ToString(App.Format);
                        }
                        if (day > 30 && day <= 40)
                        {
                            if (grid1.Rows[j].Cells[5].Value == null)
                                grid1.Rows[j].Cells[5].Value = am.ToString(App.Format);
                            else
                                grid1.Rows[j].Cells[5].Value = (double.Parse(grid1.Rows[j].Cells[5].Value.ToString()) +
                                am).ToString(App.Format);
                        }
                        if (day > 40 && day <= 50)
                        {
                            if (grid1.Rows[j].Cells[6].Value == null)
                                grid1.Rows[j].Cells[6].Value = am.ToString(App.Format);
                            else
                                grid1.Rows[j].Cells[6].Value = (double.Parse(grid1.Rows[j].Cells[6].Value.ToString()) +
                                am).ToString(App.Format);
                        }
                        if (day > 50 && day <= 60)
                        {
                            if (grid1.Rows[j].Cells[7].Value == null)
                                grid1.Rows[j].Cells[7].Value = am.ToString(App.Format);
                            else
                                grid1.Rows[j].Cells[7].Value = (double.Parse(grid1.Rows[j].Cells[7].Value.ToString()) +
                                am).ToString(App.Format);
                        }
                        if (day > 60 && day <= 90)
                        {
                            if (grid1.Rows[j].Cells[8].Value == null)
                                grid1.Rows[j].Cells[8].Value = am.ToString(App.Format);
                            else
                                grid1.Rows[j].Cells[8].Value = (double.Parse(grid1.Rows[j].Cells[8].Value.ToString()) +
                                am).ToString(App.Format);
                        }
                        if (day > 90)
                        {
                            if (grid1.Rows[j].Cells[9].Value == null)
                                grid1.Rows[j].Cells[9].Value = am.ToString(App.Format);
                            else
                                grid1.Rows[j].Cells[9].Value = (double.Parse(grid1.Rows[j].Cells[9].Value.ToString()) +
                                am).ToString(App.Format);
                        }
                        if (bal <= 0) break;
                    }
                }
                // Any balance not explained by invoices in either period is treated as oldest and
                // added to the 91++ column.
                if (bal > 0)
                {
                    if (grid1.Rows[j].Cells[9].Value == null)
                        grid1.Rows[j].Cells[9].Value = bal.ToString(App.Format);
                    else
                        grid1.Rows[j].Cells[9].Value = (double.Parse(grid1.Rows[j].Cells[9].Value.ToString()) +
                        bal).ToString(App.Format);
                }
            }
            // Sums the balance and range columns over all data rows. This runs before the totals
            // row is added, so the totals are not counted twice.
            double A0 = 0, A1 = 0, A2 = 0, A3 = 0, A4 = 0, A5 = 0, A6 = 0, A7 = 0;
            i = 0;
            for (; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Cells[2].Value != null) A0 += double.Parse(grid1.Rows[i].Cells[2].Value.ToString());
                if (grid1.Rows[i].Cells[3].Value != null) A1 += double.Parse(grid1.Rows[i].Cells[3].Value.ToString());
                if (grid1.Rows[i].Cells[4].Value != null) A2 += double.Parse(grid1.Rows[i].Cells[4].Value.ToString());
                if (grid1.Rows[i].Cells[5].Value != null) A3 += double.Parse(grid1.Rows[i].Cells[5].Value.ToString());
                if (grid1.Rows[i].Cells[6].Value != null) A4 += double.Parse(grid1.Rows[i].Cells[6].Value.ToString());
                if (grid1.Rows[i].Cells[7].Value != null) A5 += double.Parse(grid1.Rows[i].Cells[7].Value.ToString());
                if (grid1.Rows[i].Cells[8].Value != null) A6 += double.Parse(grid1.Rows[i].Cells[8].Value.ToString());
                if (grid1.Rows[i].Cells[9].Value != null) A7 += double.Parse(grid1.Rows[i].Cells[9].Value.ToString());
            }
            // The totals row is always last and has no Tag and no reference cell. Prep relies on
            // its position.
            int k = grid1.Rows.Add();
            string Tt = "إجماليات";
            if (App.Lang == 1) Tt = "Totals";
            grid1.Rows[k].Cells[1].Value = Tt;
            grid1.Rows[k].Cells[2].Value = A0.ToString(App.Format);
            grid1.Rows[k].Cells[3].Value = A1.ToString(App.Format);
            grid1.Rows[k].Cells[4].Value = A2.ToString(App.Format);
            grid1.Rows[k].Cells[5].Value = A3.ToString(App.Format);
            grid1.Rows[k].Cells[6].Value = A4.ToString(App.Format);
            grid1.Rows[k].Cells[7].Value = A5.ToString(App.Format);
            grid1.Rows[k].Cells[8].Value = A6.ToString(App.Format);
            grid1.Rows[k].Cells[9].Value = A7.ToString(App.Format);
        }

        /// <summary>
        /// Clearing here prevents results computed for the previous group from being exported or
        /// printed under the new group's name.
        /// </summary>
        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            grid1.Rows.Clear();
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(grid1);
        }

        /// <summary>
        /// The layout file depends on the language setting. Prep is handed to prnt as an adddata
        /// delegate and receives the PrintReport to fill. The print window opens as a non-modal
        /// child of this form's MDI parent.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string S = "abalage.xml";
            if (App.Lang == 1) S = "ebalage.xml";
            prnt P = new prnt(S, new adddata(Prep));
            P.MdiParent = MdiParent;
            P.Show();
        }
        /// <summary>
        /// Fills the header and footer from App settings and the group name, then copies grid rows
        /// as strings, with empty cells becoming empty strings so every row has one value per
        /// column.
        /// </summary>
        void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Name", Cgroup.Text);
            pr.SetVal("RepHeader", "Date", DateTime.Now.ToShortDateString());
            int i = 0;
            // Stops before the last row, which after GetAll is the totals row. On an empty grid
            // the bound is -1 and no rows are copied.
            for (; i < grid1.Rows.Count - 1; i++)
            {
                List<string> L = new List<string>();
                int j = 0;
                for (; j < grid1.Columns.Count; j++)
                {
                    if (grid1.Rows[i].Cells[j].Value != null)
                        L.Add(grid1.Rows[i].Cells[j].Value.ToString());
                    else
                        L.Add("");
                }
                pr.Dvalues.Add(L);
            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
        /// <summary>
        /// Releases designer components, if any, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// The grid is read-only, disallows user-added rows and selects whole rows, so rows appear
        /// only through GetAll. Most controls carry alternate caption text in Tag.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Cgroup);
            this.Cap.Controls.Add(this.label7);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.grid1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 600);
            this.Cap.TabIndex = 0;
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
            this.Print.FlatAppearance.BorderSize = 2;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Print.Location = new System.Drawing.Point(597, 29);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 368;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
            this.Excel.FlatAppearance.BorderSize = 2;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Excel.Location = new System.Drawing.Point(682, 29);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 367;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "Excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Go
            // 
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Go.FlatAppearance.BorderSize = 2;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Go.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.Go.ForeColor = System.Drawing.Color.Blue;
            this.Go.Location = new System.Drawing.Point(512, 29);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 366;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Cgroup
            // 
            this.Cgroup.BackColor = System.Drawing.Color.Honeydew;
            this.Cgroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(120, 49);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(204, 21);
            this.Cgroup.TabIndex = 365;
            this.Cgroup.SelectedIndexChanged += new System.EventHandler(this.Cgroup_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(38, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 16);
            this.label7.TabIndex = 364;
            this.label7.Tag = "المجموعة";
            this.label7.Text = "Group";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(770, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(27, 23);
            this.Cls.TabIndex = 363;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(330, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(141, 16);
            this.Head.TabIndex = 362;
            this.Head.Tag = "تقرثر الأرصدة";
            this.Head.Text = "Balance Report";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightYellow;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(30, 80);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.grid1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(739, 492);
            this.grid1.TabIndex = 361;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // BalAge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BalAge";
            this.Text = "BalAge";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label Head;
        /// <summary>
        /// No columns are defined here; ShapGrid adds all ten at runtime.
        /// </summary>
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button Excel;
        private System.Windows.Forms.Button Go;
        /// <summary>
        /// Holds Item objects filled by DataBase.FillItemGroups. GetAll casts SelectedItem to Item
        /// and uses its Ref as the pid prefix, and Prep prints Cgroup.Text as the report name.
        /// </summary>
        public System.Windows.Forms.ComboBox Cgroup;
        public System.Windows.Forms.Label label7;

    }
}
