/*
 * Builds a packing report for one customer's packs in one container, and can pass the result to a
 * transaction form. The constructor fills the container and customer lists and sets up a
 * nine-column grid. Go_Click reads the packs, merges packs whose item lists are identical into one
 * entry with a box count, and writes one grid row per item of each entry. Go_Click also fills Curr
 * and Rate, which button1_Click reads along with the grid's row tags and cells, so Go should run
 * before Print. Database result lists are read from index 1 onward, skipping row 0.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Resources;
using System.Globalization;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Sql;
using System.Management;

namespace DorsaLia
{
    public class pkllist : System.Windows.Forms.Form
    {
        #region Constructor
        ComboBox Conts;
        Label label3;
        ComboBox Custs;
        Label label1;
        Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private DataGridView grid1;
        private Button Print;
        private Button Go;
        /// <summary>
        /// Currency and rate of the order behind the first pack loaded by Go_Click. They are null
        /// until then, and a run that finds no packs or no matching order leaves the earlier values
        /// in place.
        /// </summary>
        public string Curr;
        public string Rate;
        /// <summary>
        /// ShapGrid must create the columns before any row is added. Both combos are loaded only
        /// here, so containers or customers added later need a new form.
        /// </summary>
        public pkllist()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            DataBase.FillCombo(Custs, "accounts", App.DataName, " where id=5");
            List<List<string>> DT = DataAccess.ExecQuary("select reference,description from cont where flag=0 order by reference desc", App.TransName);
            for (int i = 1; i < DT.Count; i++)
            {
                Item ac = new Item(DT[i][0], DT[i][0], DT[i][1]);
                Conts.Items.Add(ac);
            }
            // Conts has Sorted set, so index 0 is the first item in the combo's own text order,
            // not the first row of the descending query.
            if(Conts.Items.Count>0)Conts.SelectedIndex = 0;
        }
        #endregion
        /// <summary>
        /// Adds nine columns with Arabic headers when App.Lang is 0, otherwise English. Go_Click
        /// and button1_Click address cells by index 0–8, so this column order must not change.
        /// </summary>
        private void ShapGrid()
        {
            int indx;
            if (App.Lang == 0)
            {
                indx = grid1.Columns.Add("", "رقم الكرتونة");
                grid1.Columns[indx].Width = 80;
                indx = grid1.Columns.Add("", "نوع الكرتونة");
                grid1.Columns[indx].Width = 80;
                indx = grid1.Columns.Add("", "الصنف");
                grid1.Columns[indx].Width = 180;
                indx = grid1.Columns.Add("", "المطلوب");
                grid1.Columns[indx].Width = 70;
                indx = grid1.Columns.Add("", "الرصيد");
                grid1.Columns[indx].Width = 70;
                indx = grid1.Columns.Add("", "شراء");
                grid1.Columns[indx].Width = 70;
                indx = grid1.Columns.Add("", "الكمية");
                grid1.Columns[indx].Width = 70;
                indx = grid1.Columns.Add("", "عدد الكراتين");
                grid1.Columns[indx].Width = 80;
                indx = grid1.Columns.Add("", "الإجمالي");
                grid1.Columns[indx].Width = 80;
            }
            else
            {
                indx = grid1.Columns.Add("", "Box No.");
                grid1.Columns[indx].Width = 80;
                indx = grid1.Columns.Add("", "Box Type");
                grid1.Columns[indx].Width = 80;
                indx = grid1.Columns.Add("", "Prodcut");
                grid1.Columns[indx].Width = 180;
                indx = grid1.Columns.Add("", "S.Order");
                grid1.Columns[indx].Width = 70;
                indx = grid1.Columns.Add("", "Balance");
                grid1.Columns[indx].Width = 70;
                indx = grid1.Columns.Add("", "P.Order");
                grid1.Columns[indx].Width = 70;
                indx = grid1.Columns.Add("", "Qty");
                grid1.Columns[indx].Width = 70;
                indx = grid1.Columns.Add("", "No.Of Boxs");
                grid1.Columns[indx].Width = 80;
                indx = grid1.Columns.Add("", "Total");
                grid1.Columns[indx].Width = 80;

            }
            
        }

        #region Methods
        /// <summary>
        /// Two item lists match only when they have the same length and the same Item and Qty at
        /// each position. A different order of the same items counts as a mismatch, and two empty
        /// lists match.
        /// </summary>
        private bool Compare(List<packitem> src, List<packitem> dst)
        {
            bool match = true;
            if (src.Count != dst.Count)
            {
                match = false;
            }
            else
            {
                for (int i = 0; i < src.Count; i++)
                {
                    if (src[i].Item != dst[i].Item || src[i].Qty != dst[i].Qty)
                    {
                        match = false;
                        break;
                    }
                }
            }
            return match;
        }
        /// <summary>
        /// Rebuilds the grid from scratch. Each pack's items are compared against the groups built
        /// so far, and each group then produces one row per item.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // clear rows
            grid1.Rows.Clear();
            // The grid has already been cleared, so a missing container or customer leaves it
            // empty.
            if (Conts.Text != "" && Custs.SelectedIndex!=-1)
            {
                List<Pack> pks = new List<Pack>();
                string ct = DataBase.GetComboSelection(Conts);
                Item ac = (Item)Custs.SelectedItem;
                //load packs
                List<List<string>> DT = DataAccess.ExecQuary("select ref,reference,pack,ordref from packs where cont=" + ct +
                    " and payee=" + ac.Serial + " order by ref", App.TransName);
                int indx;
                for (int i = 1; i < DT.Count; i++)
                {
                    // Only the order of the first pack sets Curr and Rate; packs belonging to
                    // other orders do not change them.
                    if (i == 1)
                    {
                        List<List<string>> ox = DataAccess.ExecQuary("select curr,rate from orders where typed=3 and reference=" + DT[1][3], App.TransName);
                        if (ox.Count > 1)
                        {
                            Curr = ox[1][0];
                            Rate = ox[1][1];
                        }
                    }
                    int tr = 0;
                    List<packitem> pks2 = new List<packitem>();
                    List<List<string>> DT3 = DataAccess.ExecQuary("select item,qty from packsd where reference=" + DT[i][1], App.TransName);
                    //items
                    for (int i2 = 1; i2 < DT3.Count; i2++)
                    {
                        pks2.Add(new packitem(DT3[i2][0], DT3[i2][1]));
                    }
                    // Example: packs 7 and 8 both hold item 100 with quantity 12, so pack 8 joins
                    // the group created for pack 7, Boxs becomes 2, and Refs holds 7 and 8.
                    for (int i2 = 0; i2 < pks.Count; i2++)
                    {
                        if (Compare(pks[i2].Items, pks2))
                        {
                            pks[i2].Boxs += 1;
                            // A ref is appended only when it differs from the last one stored, so
                            // a ref returned twice in a row is listed once.
                            if (pks[i2].Refs[pks[i2].Refs.Count - 1] != DT[i][0]) pks[i2].Refs.Add(DT[i][0]);
                            tr = 1;
                        }
                    }
                    // No existing group matched, so this pack starts a new group holding its own
                    // order reference and box type description.
                    if (tr == 0)
                    {
                        Pack pk = new Pack(DT[i][0]);
                        pk.Boxs = 1;
                        pk.Items = pks2;
                        pk.OrdRef = DT[i][3];
                        pk.Type = DataAccess.ExecVal("select description from packd where reference=" + DT[i][2],
                            App.DataName);
                        pks.Add(pk);
                    }

                }
                // Groups keep the order in which their first pack appeared, which is ascending
                // pack ref.
                for (int i = 0; i < pks.Count; i++)
                {
                    for (int i2 = 0; i2 < pks[i].Items.Count; i2++)
                    {
                        indx = grid1.Rows.Add();
                        grid1.Rows[indx].Tag = pks[i].Items[i2].Item;
                        // The order price is stored in the hidden cell Tag; button1_Click copies
                        // it into the transaction grid's column 5.
                        grid1.Rows[indx].Cells[0].Tag = DataAccess.ExecVal("select price from ordersd where typed=3 and reference=" + pks[i].OrdRef + " and item=" + pks[i].Items[i2].Item, App.TransName);
                        string tx = "";
                        tx += pks[i].Refs[0];
                        // Example: Refs 12, 13, 15 gives "12-15"; a group with a single ref shows
                        // just "12".
                        if (pks[i].Refs.Count > 1) tx += "-" + pks[i].Refs[pks[i].Refs.Count - 1];
                        // Only the first item row of a group shows the ref range, so the following
                        // rows read as part of the same box.
                        if (i2 == 0) grid1.Rows[indx].Cells[0].Value = tx;
                        grid1.Rows[indx].Cells[1].Value = pks[i].Type;
                        grid1.Rows[indx].Cells[2].Value = DataAccess.ExecVal("select description from accounts where serial="
                            + pks[i].Items[i2].Item, App.DataName);
                        grid1.Rows[indx].Cells[3].Value = DataAccess.ExecVal("select qty from ordersd where typed=3 and reference=" + pks[i].OrdRef + " and item=" + pks[i].Items[i2].Item, App.TransName);
                        grid1.Rows[indx].Cells[4].Value = Item.GetBal(pks[i].Items[i2].Item);
                        // Sum of the open quantity (qty minus done minus cqty) over typed=1 order
                        // lines for this item.
                        grid1.Rows[indx].Cells[5].Value = DataAccess.ExecVal("select sum(qty-done-cqty) from ordersd where typed=1 and item=" + pks[i].Items[i2].Item, App.TransName);
                        grid1.Rows[indx].Cells[6].Value = pks[i].Items[i2].Qty;
                        grid1.Rows[indx].Cells[7].Value = pks[i].Boxs.ToString();
                        // Total equals boxes times per-box quantity; for example, 3 boxes with Qty
                        // "10" gives "30". Qty must be an integer string for int.Parse.
                        grid1.Rows[indx].Cells[8].Value = (pks[i].Boxs * int.Parse(pks[i].Items[i2].Qty)).ToString();
                    }
                }

            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Print button handler: opens a type-3 Trans form prefilled with the customer, currency,
        /// rate and one line per distinct item in the grid, then shows it modally.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Custs.SelectedItem == null) return;
            this.Cursor = Cursors.WaitCursor;
            Trans f = new Trans(3, new List<Item>(), "", "");
            Item ac = (Item)Custs.SelectedItem;
            f.Pcode.Text = ac.Ref;
            DataBase.SetComboSelection(f.Curr, Curr);
            f.Rate.Text = Rate;
            // Stops at Count - 1, skipping the grid's trailing new-row placeholder.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                List<List<string>> DT = DataAccess.ExecQuary("select reference,description from accounts where serial=" + grid1.Rows[i].Tag.ToString(), App.DataName);
                if (DT.Count > 1)
                {
                    int tr = 0;
                    // Items already present in the transaction grid are merged by adding this
                    // row's per-box quantity from column 6 to their column 3, so each item appears
                    // only once.
                    for (int i2 = 0; i2 < f.Grid1.Rows.Count - 1; i2++)
                    {
                        if (grid1.Rows[i].Tag.ToString() == f.Grid1.Rows[i2].Cells[0].Tag.ToString())
                        {
                            tr = 1;
                            // Parsed as double, so both cells must hold numeric text.
                            f.Grid1.Rows[i2].Cells[3].Value = (double.Parse(f.Grid1.Rows[i2].Cells[3].Value.ToString()) +
                                double.Parse(grid1.Rows[i].Cells[6].Value.ToString())).ToString();
                        }
                    }
                    if (tr == 0)
                    {
                        int indx = f.Grid1.Rows.Add();
                        f.Grid1.Rows[indx].Cells[0].Value = DT[1][0];
                        f.Grid1.Rows[indx].Cells[0].Tag = grid1.Rows[i].Tag;
                        f.Grid1.CurrentCell = f.Grid1.Rows[indx].Cells[0];
                        f.Grid1.Rows[indx].Cells[2].Value = grid1.Rows[i].Cells[3].Value.ToString();
                        f.Grid1.Rows[indx].Cells[3].Value = grid1.Rows[i].Cells[6].Value.ToString();
                        // Column 5 receives the price that Go_Click kept in the Tag of cell 0.
                        f.Grid1.Rows[indx].Cells[5].Value = grid1.Rows[i].Cells[0].Tag.ToString();
                    }
                }
            }
            // Calc runs before the dialog opens, so the form shows totals for the prefilled lines.
            f.Calc();
            f.ShowDialog();
            this.Cursor = Cursors.Default;
        }
        #endregion
        
        #region Designer
        /// <summary>
        /// Releases the designer component container when disposing, then lets the base form
        /// dispose its controls.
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
        /// Designer layout. The Tag values hold the Arabic captions alongside the English Text,
        /// Print is wired to button1_Click, and Go is wired to Go_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Conts = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Custs = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.Print = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Conts
            // 
            this.Conts.BackColor = System.Drawing.Color.Lavender;
            this.Conts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Conts.FormattingEnabled = true;
            this.Conts.Location = new System.Drawing.Point(404, 35);
            this.Conts.Name = "Conts";
            this.Conts.Size = new System.Drawing.Size(191, 21);
            this.Conts.Sorted = true;
            this.Conts.TabIndex = 361;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(315, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 17);
            this.label3.TabIndex = 360;
            this.label3.Tag = "الحاوية";
            this.label3.Text = "Container";
            // 
            // Custs
            // 
            this.Custs.BackColor = System.Drawing.Color.Lavender;
            this.Custs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Custs.FormattingEnabled = true;
            this.Custs.Location = new System.Drawing.Point(113, 36);
            this.Custs.Name = "Custs";
            this.Custs.Size = new System.Drawing.Size(195, 21);
            this.Custs.Sorted = true;
            this.Custs.TabIndex = 359;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(25, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 17);
            this.label1.TabIndex = 356;
            this.label1.Tag = "العميل";
            this.label1.Text = "Customer";
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Black;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(851, 478);
            this.Cap.TabIndex = 364;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(824, -2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(27, 24);
            this.Cls.TabIndex = 286;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(337, 0);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(139, 20);
            this.Head.TabIndex = 253;
            this.Head.Tag = "تقرير تعبئة";
            this.Head.Text = "Packing Report";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.grid1.Location = new System.Drawing.Point(27, 71);
            this.grid1.Name = "grid1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.SlateGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.RowHeadersWidth = 30;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.grid1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid1.Size = new System.Drawing.Size(797, 379);
            this.grid1.TabIndex = 404;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(739, 20);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 406;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.button1_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(655, 20);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 405;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // pkllist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(851, 478);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Conts);
            this.Controls.Add(this.Custs);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "pkllist";
            this.Text = "pkllist";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Designer component container; it stays null unless components are added to it, and
        /// Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }
}
