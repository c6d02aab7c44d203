/*
 * Builds a price offer for a customer. A tree of item groups from the enterprise table loads its
 * levels only as they are opened, and the user picks one group from it. Go then fills the grid
 * with the items under that group, and double-clicking the description column adds items chosen in
 * the bro dialog. gride fills and prices each row using the customer serial kept in Pcode.Tag, and
 * ShapGrid names the columns that gride and Prep look up. Print hands Prep to the report window,
 * and Prep copies the header and the priced rows into it.
 */
using System;
using System.Windows.Forms;
using printing;
using System.Collections.Generic;


namespace DorsaLia
{
		public partial class ItemsOffer : Form
		{                
            /// <summary>
            /// Created in InitializeComponent with no columns. ShapGrid adds the columns at run
            /// time, so every cell lookup by name depends on that layout.
            /// </summary>
            public DataGridView Grid1;  
		    public ItemsOffer()
			{
				InitializeComponent();
                // Lang 0 is the Arabic mode in this form: it gets Arabic column headers and
                // messages, and Lang 1 gets English ones.
                if (App.Lang == 0) App.Rtl(this);

                App.LoadTheme(this);    
                
              
                // Rows below a group are loaded lazily. Expanding a node or clicking it rebuilds
                // that node's children through LoadNodes.
                Tree1.AfterExpand += new TreeViewEventHandler(NodeExpand);
                Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(NodeClick);
                // A double-click on the tree chooses the selected node as the group (see
                // TreeClick).
                Tree1.DoubleClick += new EventHandler(TreeClick);
                if (App.Lang == 0) { Tree1.RightToLeftLayout = true; Tree1.RightToLeft = System.Windows.Forms.RightToLeft.Yes; }
           
                // The root's Descx and Ref become the root node's text and code. LoadNodes reads
                // that code as the pid of the first level.
                Item r = new Item("02", "00010002", "أصناف");
                TreeNode TN = new TreeNode();
                DataItem DiTmp = new DataItem();
                DiTmp.Description = r.Descx;
                DiTmp.Code = r.Ref;
                TN.Tag = DiTmp;
                TN.Text = r.Descx;
                // The first level is loaded before the root is added, so the tree opens already
                // filled one level deep.
                LoadNodes(TN); 
                Tree1.Nodes.Add(TN);

                // The columns must exist before the grid handlers are attached, because gride
                // reads cells by column name.
                ShapGrid();
              
                Grid1.DoubleClick += new EventHandler(gridclick);
                Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal: ab'c becomes
        /// ab''c. A null input is returned as null.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// Stores the chosen node's DataItem in Groupd.Tag, which Go_Click reads. The tree is
        /// hidden even when no node is selected, which uncovers the grid that shares its place.
        /// </summary>
        private void TreeClick(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode != null)
            {
                System.Windows.Forms.TreeNode TN = Tree1.SelectedNode;
                DataItem DI = (DataItem)TN.Tag;
                Groupd.Tag = DI;
                Groupd.Text = DI.Description;
            }
            Tree1.Visible = false;
        }

        private void gridclick(object sender, EventArgs e)
        {
            // Only the description column (index 1) opens the item browser.
            if (Grid1.CurrentCell != null && Grid1.CurrentCell.ColumnIndex == 1) this.Browse();
        } 

        /// <summary>
        /// Opens the bro item picker and adds one grid row for each item left in App.Choices, then
        /// prices each new row through gride.
        /// </summary>
        public  void Browse()
        {
            bro b = new bro("2", "enterprise"); 
            b.ShowDialog();
            // With the grid's new-row line at the end, Count - 1 is that line's index. Rows.Add(n)
            // inserts the n rows before it, so writing starts at r. Example: 3 rows plus the new
            // line and 2 choices gives r = 3, and rows 3 and 4 get filled.
            int r = Grid1.Rows.Count - 1;
			if (App.Choices.Count > 0)
			{
                Grid1.Rows.Add(App.Choices.Count);
                for (int j = 0; j < App.Choices.Count; j++)
				{
                    Grid1.Rows[r].Cells["iref"].Value= App.Choices[j].Ref;
                    // Column 0 is "iref", so gride takes its item-code branch and fills
                    // description, price, quantity and the rest.
                    DataGridViewCellEventArgs Te = new DataGridViewCellEventArgs(0, r);
                    gride(Grid1, Te);
                    r += 1;
				}
			}
        }
        /// <summary>
        /// Adds the columns in a fixed order: code, description, price part, qty, optional bonus,
        /// optional tax, total. Prep writes report cells in the same order. DiscFlag 0 gives one
        /// "price" column. DiscFlag 1 adds list price "fprice", "disc" and net "price". DiscFlag 2
        /// adds "fprice", "disc1", "disc2" and "price". gride and Prep both index "price", and only
        /// these three branches add it.
        /// </summary>
        private void ShapGrid()
        {
            // Holds the index that Columns.Add returned for the column just added, so its width
            // can be set.
            int grid1total = 0;

            if (App.Lang == 0)
            {
                // "iref" must stay column 0, because Go_Click and Browse write the code to
                // Cells[0] and pass column index 0 to gride.
                grid1total = Grid1.Columns.Add("iref", "كود");
                Grid1.Columns[grid1total].Width = 90;
                grid1total = Grid1.Columns.Add("descx", "وصف");
                Grid1.Columns[grid1total].Width = 200;
                if (App.DiscFlag == 0)
                {
                    grid1total = Grid1.Columns.Add("price", "سعر");
                    Grid1.Columns[grid1total].Width = 60;
                }
                if (App.DiscFlag == 1)
                {
                    grid1total = Grid1.Columns.Add("fprice", "سعر");
                    Grid1.Columns[grid1total].Width = 60;
                    grid1total = Grid1.Columns.Add("disc", "خصم");
                    Grid1.Columns[grid1total].Width = 60;
                     grid1total = Grid1.Columns.Add("price", "صافي");
                    Grid1.Columns[grid1total].Width = 60;
                }
                if (App.DiscFlag == 2)
                {
                    grid1total = Grid1.Columns.Add("fprice", "سعر");
                    Grid1.Columns[grid1total].Width = 60;
                    grid1total = Grid1.Columns.Add("disc1", "خصم 1");
                    Grid1.Columns[grid1total].Width = 60;
                    grid1total = Grid1.Columns.Add("disc2", "خصم 2");
                    Grid1.Columns[grid1total].Width = 60;
                    grid1total = Grid1.Columns.Add("price", "صافي");
                    Grid1.Columns[grid1total].Width = 60;
                }
                grid1total = Grid1.Columns.Add("qty", "كمية");
                Grid1.Columns[grid1total].Width = 60;
                if (App.BonusFlag == 1)
                {
                    grid1total = Grid1.Columns.Add("bonus", "بونص");
                    Grid1.Columns[grid1total].Width = 60;
                }
                if (App.SalesTax == 1)
                {
                    grid1total = Grid1.Columns.Add("tax", "ضريبة");
                    Grid1.Columns[grid1total].Width = 60;
                }
                // The total is computed only by gride, so users cannot edit it.
                grid1total = Grid1.Columns.Add("total", "إجمالي");
                Grid1.Columns[grid1total].Width = 70;
                Grid1.Columns[grid1total].ReadOnly = true;
            }
            else
            {
                grid1total = Grid1.Columns.Add("iref", "Code");
                Grid1.Columns[grid1total].Width = 90;
                grid1total = Grid1.Columns.Add("descx", "Description");
                Grid1.Columns[grid1total].Width = 200;
                if (App.DiscFlag == 0)
                {
                    grid1total = Grid1.Columns.Add("price", "Price");
                    Grid1.Columns[grid1total].Width = 60;
                }
                if (App.DiscFlag == 1)
                {
                    grid1total = Grid1.Columns.Add("fprice", "Price");
                    Grid1.Columns[grid1total].Width = 60;
                    grid1total = Grid1.Columns.Add("disc", "Disc.");
                    Grid1.Columns[grid1total].Width = 60;
                     grid1total = Grid1.Columns.Add("price", "Net");
                    Grid1.Columns[grid1total].Width = 60;
                }
                if (App.DiscFlag == 2)
                {
                    grid1total = Grid1.Columns.Add("fprice", "Price");
                    Grid1.Columns[grid1total].Width = 60;
                    grid1total = Grid1.Columns.Add("disc1", "Disc.1");
                    Grid1.Columns[grid1total].Width = 60;
                    grid1total = Grid1.Columns.Add("disc2", "Disc.2");
                    Grid1.Columns[grid1total].Width = 60;
                    grid1total = Grid1.Columns.Add("price", "Net");
                    Grid1.Columns[grid1total].Width = 60;
                }
                grid1total = Grid1.Columns.Add("qty", "Qty");
                Grid1.Columns[grid1total].Width = 60;
                if (App.BonusFlag == 1)
                {
                    grid1total = Grid1.Columns.Add("bonus", "Bonus");
                    Grid1.Columns[grid1total].Width = 60;
                }
                if (App.SalesTax == 1)
                {
                    grid1total = Grid1.Columns.Add("tax", "Tax");
                    Grid1.Columns[grid1total].Width = 60;
                }
                grid1total = Grid1.Columns.Add("total", "Total");
                Grid1.Columns[grid1total].Width = 70;
                Grid1.Columns[grid1total].ReadOnly = true;
            }
        }
		/// <summary>
		/// Rebuilds a node's children from enterprise rows with type 0 whose pid equals the node's
		/// code, ordered by code. Each child carries a DataItem in its Tag.
		/// </summary>
		public void LoadNodes(TreeNode Tr)
        {
           Tr.Nodes.Clear();
           DataItem D = (DataItem)Tr.Tag;
           
           List<List<String>> Res = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and pid='" + SqlText(D.Code) + "' order by code", "Data");
           // Starts at index 1, as every query result in this form is read from index 1.
           for (int j = 1; j < Res.Count; j++)
           {
                TreeNode TN = new TreeNode();
                DataItem DiTmp = new DataItem();
                DiTmp.Code = Res[j][0];
                DiTmp.Reference = Res[j][1];
                DiTmp.Description = Res[j][2];
                DiTmp.Type=Res[j][3];
                DiTmp.Serial=Res[j][4];
                TN.Tag = DiTmp;
                TN.Text = DiTmp.Description;
                
                // One count query runs per child. When a child has sub-groups, a dummy "Loading"
                // node is added so the tree shows an expand mark. Expanding that child calls
                // LoadNodes, which clears the dummy and loads the real rows.
                string s= DataAccess.ExecVal("select count(*) from enterprise where type=0 and pid='" + SqlText(DiTmp.Code) + "'", "Data");
                if(s!="0")
                {
                    TreeNode Loading = new TreeNode();
                    Loading.Text="Loading";
                    TN.Nodes.Add(Loading);
                }
                if(Res[j][3]!="0") TN.ForeColor = System.Drawing.Color.Navy;
                Tr.Nodes.Add(TN);
           }
           Tr.Expand();
        }

        public void NodeExpand(Object sender, TreeViewEventArgs e)
        {
            if (e.Node != null) LoadNodes(e.Node);
        }
        /// <summary>
        /// A single click also rebuilds and expands the clicked node, so the children always come
        /// fresh from the table.
        /// </summary>
        public void NodeClick(Object sender, TreeNodeMouseClickEventArgs e)
        {
            LoadNodes(e.Node);
        }
        
        /// <summary>
        /// Runs on every change of the customer code. It clears the old serial and description
        /// first, so Pcode.Tag is null unless the current text matches a ref exactly. gride passes
        /// that serial to GetDeal and GetDisc.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
             Pdescription.Text = "";
             Pcode.Tag=null;
             if (Pcode.Text != "")
             {
                List<List<string>> Resp = DataAccess.ExecQuary("select serial,descx from enterprise where ref='" + SqlText(Pcode.Text) + "'",App.DataName);
                if (Resp.Count > 1)
                {
                    Pcode.Tag = Resp[1][0];
                    Pdescription.Text = Resp[1][1];
                }
             }
        }
        private void Psearch_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            string Da = "5";
            
            bro psearch = new bro(Da, "enterprise");
			psearch.ShowDialog();
			if(App.Choices.Count>0) 
			{
				// Setting the text fires Pcode_TextChanged, which looks up the serial and
				// description. Rows already in the grid are not repriced here.
				Pcode.Text=App.Choices[0].Ref;
			}
            Cursor = Cursors.Default;
        }


        /// <summary>
        /// Clears the chosen group and shows the tree again over the grid.
        /// </summary>
        private void Groupd_Click(object sender, EventArgs e)
        {
            Groupd.Text = "";
            Groupd.Tag = null;
            Tree1.Visible = true;
        }
      
        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Groupd.Tag is null or the designer's "" until a group is chosen. Both convert to "",
            // so Go does nothing before a choice.
            if (Convert.ToString(Groupd.Tag) != "")
            {
                Grid1.Rows.Clear();
                DataItem DI = (DataItem)Groupd.Tag;
                // Takes items (type 2) whose pid begins with the group's code. This LIKE prefix
                // match also takes items whose pid only extends that code.
                List<List<String>> t = DataAccess.ExecQuary("select ref from enterprise where type=2 and pid like '" + SqlText(DI.Code) + "%'",App.DataName);
                for (int i = 1; i < t.Count; i++)
                {
                    int jj = Grid1.Rows.Add();
                    Grid1.Rows[jj].Cells[0].Value = t[i][0];
                    DataGridViewCellEventArgs Te = new DataGridViewCellEventArgs(0, jj);
                    gride(Grid1, Te);
                }
            }
            Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Fills and reprices one row after a cell edit, and is also called by Go_Click and Browse
        /// with column 0. An "iref" value loads the item into the row and stores its serial in the
        /// row Tag. Then, for any row with a serial, it reloads discounts and tax and writes the
        /// net amounts and the total.
        /// </summary>
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            // Text that is no number in a cell after the code and the description (price,
            // discount, quantity, bonus, tax) is taken as 0, as a blank tax or discount is.
            double amt;
            if (e.ColumnIndex > 1 && !double.TryParse(Convert.ToString(Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), out amt))
                Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
            // Reads CurrentRow and CurrentCell rather than e.RowIndex. Calls from Go_Click and
            // Browse pass column 0 and so never reach this branch.
            if (Grid1.Columns[e.ColumnIndex].Name == "price" & Grid1.CurrentRow.Tag != null & Grid1.CurrentCell.Value!=null)
            {
                string avp = Item.GetAvPrice(Grid1.CurrentRow.Tag.ToString());

                // Warns, without undoing the edit, when the value from Item.GetAvPrice is at least
                // the typed price.
                if (avp != "" && double.Parse(avp) >= double.Parse(Grid1.CurrentCell.Value.ToString()))
                {
                    string arMsg = " السعر أقل من التكلفة";
                    String EnMsg = "Price Less Than Cost";

                    if (App.Lang == 1)
                        MessageBox.Show(EnMsg);
                    else
                        MessageBox.Show(arMsg);
                }
            }
            if (Grid1.Columns[e.ColumnIndex].Name == "qty")
            {
                if (App.BonusFlag == 1 & Grid1.Rows[e.RowIndex].Cells["qty"].Value!=null & Grid1.Rows[e.RowIndex].Tag!=null)
                    Grid1.Rows[e.RowIndex].Cells["bonus"].Value = Item.GetBonus(Grid1.Rows[e.RowIndex].Tag.ToString(), Grid1.Rows[e.RowIndex].Cells["qty"].Value.ToString());
            }

            if (Grid1.Columns[e.ColumnIndex].Name == "iref")
            {
                if (Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                {
                    if ((Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != ""))
                    {
                        Item Im = Item.GetByRef(Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), 3, 0);
                        Grid1.Rows[e.RowIndex].Tag = Im.Serial;
                        Grid1.Rows[e.RowIndex].Cells["descx"].Value = Im.Descx;
                        Grid1.Rows[e.RowIndex].Cells["price"].Value = Im.Price;
                        // Pcode.Tag holds the customer serial. A deal other than "" or "0"
                        // replaces the item's price.
                        if (Pcode.Tag != null)
                        {
                            string ds = Item.GetDeal(Im.Serial, Pcode.Tag.ToString());
                            if (ds != "" & ds != "0")
                                Grid1.Rows[e.RowIndex].Cells["price"].Value = ds;
                        }
                        // A newly loaded item starts at quantity 1, and its bonus is computed from
                        // that quantity.
                        Grid1.Rows[e.RowIndex].Cells["qty"].Value = "1";
                        if (App.SalesTax == 1) Grid1.Rows[e.RowIndex].Cells["tax"].Value = Im.Stax;
                        if (App.DiscFlag == 1)
                        {
                            Grid1.Rows[e.RowIndex].Cells["fprice"].Value = Im.Price;
                            Grid1.Rows[e.RowIndex].Cells["disc"].Value = Im.Disc1;
                        }

                        if (App.DiscFlag == 2)
                        {
                            Grid1.Rows[e.RowIndex].Cells["fprice"].Value = Im.Price;
                            Grid1.Rows[e.RowIndex].Cells["disc1"].Value = Im.Disc1;
                            Grid1.Rows[e.RowIndex].Cells["disc2"].Value = "0";
                            if (Pcode.Tag != null)
                                Grid1.Rows[e.RowIndex].Cells["disc2"].Value = Item.GetDisc(Im.Serial, Pcode.Tag.ToString());
                        }
                        if (App.BonusFlag == 1 & Grid1.Rows[e.RowIndex].Cells["qty"].Value!=null)
                            Grid1.Rows[e.RowIndex].Cells["bonus"].Value = Item.GetBonus(Im.Serial, Grid1.Rows[e.RowIndex].Cells["qty"].Value.ToString());
                    }
                }
            }
            // A row that has no item code yet (a cell edited before the code) has nothing to
            // recompute.
            if (Grid1.Rows[e.RowIndex].Tag == null) return;
            // Reloads the discount and tax rates for the serial on every call. These overwrite the
            // values set from the item just above.
            List<List<String>> Res = DataAccess.ExecQuary("select discp,taxp from item where serial=" + Grid1.Rows[e.RowIndex].Tag.ToString(),App.DataName);
            if (Res.Count > 1)
            {
                if (App.DiscFlag == 1)
                {
                    Grid1.Rows[e.RowIndex].Cells["disc"].Value = Res[1][0];
                    // Each discount cell's Tag keeps the raw rate, while Value shows the computed
                    // amount. Later calls read the Tag, so a rate is never applied to an amount it
                    // already produced.
                    Grid1.Rows[e.RowIndex].Cells["disc"].Tag = Res[1][0];
                }
                if (App.DiscFlag == 2)
                {
                    Grid1.Rows[e.RowIndex].Cells["disc1"].Value = Res[1][0];
                    Grid1.Rows[e.RowIndex].Cells["disc1"].Tag = Res[1][0];
                    Grid1.Rows[e.RowIndex].Cells["disc2"].Tag = null;
                    // Sets disc2's Value and Tag together to the customer discount. Without a
                    // customer, the Tag stays null and disc2 counts as 0.
                    if (Pcode.Tag != null) Grid1.Rows[e.RowIndex].Cells["disc2"].Value = Grid1.Rows[e.RowIndex].Cells["disc2"].Tag = Item.GetDisc(Grid1.Rows[e.RowIndex].Tag.ToString(), Pcode.Tag.ToString());
                }
                if (App.SalesTax == 1) Grid1.Rows[e.RowIndex].Cells["tax"].Value = Res[1][1];
            }

            double tax = 0, textax = 0;

            if (App.SalesTax == 1 && Grid1.Rows[e.RowIndex].Cells["tax"].Value!=null && Grid1.Rows[e.RowIndex].Cells["tax"].Value.ToString() != "")
                tax = double.Parse(Grid1.Rows[e.RowIndex].Cells["tax"].Value.ToString());
           
            // The list price is "fprice" when discount columns exist, and "price" otherwise.
            double fprice = double.Parse(Grid1.Rows[e.RowIndex].Cells[App.DiscFlag == 0 ? "price" : "fprice"].Value.ToString());
            double price = fprice;
            double unitp = double.Parse(Grid1.Rows[e.RowIndex].Cells["price"].Value.ToString());
            double uqty = double.Parse(Grid1.Rows[e.RowIndex].Cells["qty"].Value.ToString());
            double ubon = App.BonusFlag == 1 ? double.Parse(Grid1.Rows[e.RowIndex].Cells["bonus"].Value.ToString()) : 0;

            // A tax below 1 is a fraction of the unit price and becomes an amount. An amount above
            // 1 is then taken off the price. Example: tax 0.1 with price 50 gives tax 5 and price
            // 45.
            if (tax < 1) { tax = tax * unitp; textax = tax * (uqty + ubon); }
            if (tax > 1) price -= tax;
            
            double disc1 = 0, disc2 = 0;
           
            if (App.DiscFlag == 1)
            {
               if(Grid1.Rows[e.RowIndex].Cells["disc"].Tag!=null)
               disc1 = double.Parse(Grid1.Rows[e.RowIndex].Cells["disc"].Tag.ToString());
               // A discount below 1 is a fraction of the price; 1 or more is an amount. Example:
               // price 100 and disc 0.1 give 10.
               if (disc1 < 1) disc1 = price * disc1;
               Grid1.Rows[e.RowIndex].Cells["disc"].Value = disc1.ToString(App.Format);
            }
            if (App.DiscFlag == 2)
            {
               if (Grid1.Rows[e.RowIndex].Cells["disc1"].Tag!=null)   disc1 = double.Parse(Grid1.Rows[e.RowIndex].Cells["disc1"].Tag.ToString());             
               if (Convert.ToString(Grid1.Rows[e.RowIndex].Cells["disc2"].Tag)!="")   disc2 = double.Parse(Grid1.Rows[e.RowIndex].Cells["disc2"].Tag.ToString());
               if (disc1 < 1) disc1 = price * disc1;
               // The second fraction applies to what remains after the first. Example: price 100,
               // disc1 0.1 → 10, disc2 0.05 → 90 × 0.05 = 4.5.
               if (disc2 < 1) disc2 = (price - disc1) * disc2;
               Grid1.Rows[e.RowIndex].Cells["disc1"].Value = disc1.ToString(App.Format);
               Grid1.Rows[e.RowIndex].Cells["disc2"].Value = disc2.ToString(App.Format);
            }

           if (App.SalesTax == 1) Grid1.Rows[e.RowIndex].Cells["tax"].Value = tax.ToString(App.Format);
           // Example: qty 2, price 45, discounts 0 and tax 5 give 2 × (45 − 0 − 5) = 80.
           Grid1.Rows[e.RowIndex].Cells["total"].Value = (uqty * ((price - disc1 - disc2) - tax)).ToString(App.Format);            
        }
       
        /// <summary>
        /// Fills the report passed to it: header fields, one list of cell texts per priced row,
        /// then footer fields.
        /// </summary>
        private void Prep(PrintReport pr) 
        {  
            pr.SetVal("RepHeader", "Date", DateTime.Now.ToShortDateString());
            pr.SetVal("RepHeader", "Payee", Pdescription.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Time", DateTime.Now.ToShortTimeString());

            string Nm = "";  
            Nm = "العميل";
            if (App.Lang == 1) Nm = "Customer"; 
            pr.SetVal("RepHeader", "Name", Nm);
            
            string Etexts = "إلي";
            if (App.Lang == 1) Etexts = "To";
            
            string Bile1 = "  " + Etexts + " : " + Pcode.Text + "\r\n" + "  " + Pdescription.Text; 
            
            pr.SetVal("RepHeader", "Bill", Bile1);

           
            // Count - 1 leaves out the grid's new-row line.
            for (int j = 0; j < Grid1.Rows.Count - 1; j++)
            {
                // A row with no item (a cell typed before a code, or a code that names none) is
                // not an offer line.
                if (Convert.ToString(Grid1.Rows[j].Tag) == "") continue;
                List<string> ss = new List<string>();
                ss.Add(Grid1.Rows[j].Cells["iref"].Value.ToString());
                ss.Add(Grid1.Rows[j].Cells["descx"].Value.ToString());
                // The cells are added in ShapGrid's column order, with the same optional columns,
                // so each list lines up with the grid's columns.
                if (App.DiscFlag != 0) ss.Add(Grid1.Rows[j].Cells["fprice"].Value.ToString());
                if (App.DiscFlag == 1) ss.Add(Grid1.Rows[j].Cells["disc"].Value.ToString());
                if (App.DiscFlag == 2)
                {
                    ss.Add(Grid1.Rows[j].Cells["disc1"].Value.ToString());
                    ss.Add(Grid1.Rows[j].Cells["disc2"].Value.ToString());
                }
                ss.Add(Grid1.Rows[j].Cells["price"].Value.ToString());
                ss.Add(Grid1.Rows[j].Cells["qty"].Value.ToString());
                if (App.BonusFlag == 1) ss.Add(Grid1.Rows[j].Cells["bonus"].Value.ToString());
                if (App.SalesTax == 1) ss.Add(Grid1.Rows[j].Cells["tax"].Value.ToString());
                ss.Add(Grid1.Rows[j].Cells["total"].Value.ToString());
                pr.Dvalues.Add(ss);
            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(this.Grid1);
        }
        private void Print_Click(object sender, EventArgs e)
        {
            // Both non-English cases use aoffers.xml; only Lang 1 switches to eoffers.xml.
            string rep = "aoffers.xml";
            if (App.BonusFlag == 1) rep = "aoffers.xml";
            if (App.Lang == 1) rep = "eoffers.xml";

            // Prep is given to prnt as an adddata delegate. The window opens as a child of this
            // form's MDI parent.
            prnt tmp = new prnt(rep, new adddata(Prep));
            tmp.MdiParent = this.MdiParent;
            tmp.Show();
        }
    }
		#region Windows Form Designer generated code
	partial class ItemsOffer
		{
			/// <summary> 
			/// Required designer variable.
			/// </summary> 
			private System.ComponentModel.IContainer components = null;

			private System.Windows.Forms.Panel panel1;
			private System.Windows.Forms.LinkLabel Cls;
			private System.Windows.Forms.Label Head;
			/// <summary>
			/// Tree1 and Grid1 share the location 29,93. The tree covers the grid while a group is
			/// being chosen.
			/// </summary>
			private System.Windows.Forms.TreeView Tree1;
			private System.Windows.Forms.Label label6;
			/// <summary>
			/// Its Tag holds the chosen group's DataItem. It is null after Groupd_Click, and ""
			/// from the designer.
			/// </summary>
			private System.Windows.Forms.Button Groupd;
			private System.Windows.Forms.Button Psearch;
			private System.Windows.Forms.TextBox Pdescription;
			private System.Windows.Forms.Label label19;
			/// <summary>
			/// Its Tag holds the customer serial found by Pcode_TextChanged, or null.
			/// </summary>
			public System.Windows.Forms.TextBox Pcode;
			private System.Windows.Forms.Button Print;
			private System.Windows.Forms.Button Excel;
			private System.Windows.Forms.Button Go;

			/// <summary> 
			/// Clean up any resources being used.
			/// </summary> 
			protected override void Dispose( bool disposing )
			{
                if (disposing && ( components != null ))
				{
					components.Dispose();
				}
				base.Dispose( disposing );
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
                this.panel1 = new System.Windows.Forms.Panel();
                this.Print = new System.Windows.Forms.Button();
                this.Excel = new System.Windows.Forms.Button();
                this.Go = new System.Windows.Forms.Button();
                this.Psearch = new System.Windows.Forms.Button();
                this.Pdescription = new System.Windows.Forms.TextBox();
                this.label19 = new System.Windows.Forms.Label();
                this.Pcode = new System.Windows.Forms.TextBox();
                this.label6 = new System.Windows.Forms.Label();
                this.Groupd = new System.Windows.Forms.Button();
                this.Tree1 = new System.Windows.Forms.TreeView();
                this.Grid1 = new System.Windows.Forms.DataGridView();
                this.Cls = new System.Windows.Forms.LinkLabel();
                this.Head = new System.Windows.Forms.Label();
                this.panel1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
                this.SuspendLayout();
                // 
                // panel1
                // 
                this.panel1.Controls.Add(this.Print);
                this.panel1.Controls.Add(this.Excel);
                this.panel1.Controls.Add(this.Go);
                this.panel1.Controls.Add(this.Psearch);
                this.panel1.Controls.Add(this.Pdescription);
                this.panel1.Controls.Add(this.label19);
                this.panel1.Controls.Add(this.Pcode);
                this.panel1.Controls.Add(this.label6);
                this.panel1.Controls.Add(this.Groupd);
                this.panel1.Controls.Add(this.Tree1);
                this.panel1.Controls.Add(this.Grid1);
                this.panel1.Controls.Add(this.Cls);
                this.panel1.Controls.Add(this.Head);
                this.panel1.Location = new System.Drawing.Point(0, 0);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(800, 600);
                this.panel1.TabIndex = 0;
                // 
                // Print
                // 
                this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
                this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Print.ForeColor = System.Drawing.Color.White;
                this.Print.Location = new System.Drawing.Point(597, 33);
                this.Print.Name = "Print";
                this.Print.Size = new System.Drawing.Size(83, 46);
                this.Print.TabIndex = 510;
                this.Print.Tag = "طباعة";
                this.Print.Text = "Print";
                this.Print.UseVisualStyleBackColor = false;
                this.Print.Click += new System.EventHandler(this.Print_Click);
                // 
                // Excel
                // 
                this.Excel.BackColor = System.Drawing.Color.LightSteelBlue;
                this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Excel.ForeColor = System.Drawing.Color.White;
                this.Excel.Location = new System.Drawing.Point(682, 33);
                this.Excel.Name = "Excel";
                this.Excel.Size = new System.Drawing.Size(83, 46);
                this.Excel.TabIndex = 509;
                this.Excel.Tag = "أكسيل";
                this.Excel.Text = "Excel";
                this.Excel.UseVisualStyleBackColor = false;
                this.Excel.Click += new System.EventHandler(this.Excel_Click);
                // 
                // Go
                // 
                this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Go.ForeColor = System.Drawing.Color.White;
                this.Go.Location = new System.Drawing.Point(512, 33);
                this.Go.Name = "Go";
                this.Go.Size = new System.Drawing.Size(83, 46);
                this.Go.TabIndex = 508;
                this.Go.Tag = "موافق";
                this.Go.Text = "Go";
                this.Go.Click += new System.EventHandler(this.Go_Click);
                // 
                // Psearch
                // 
                this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
                this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Psearch.ForeColor = System.Drawing.Color.White;
                this.Psearch.Location = new System.Drawing.Point(438, 33);
                this.Psearch.Name = "Psearch";
                this.Psearch.Size = new System.Drawing.Size(50, 23);
                this.Psearch.TabIndex = 507;
                this.Psearch.Tag = "بحث";
                this.Psearch.Text = "Search";
                this.Psearch.UseVisualStyleBackColor = true;
                this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
                // 
                // Pdescription
                // 
                this.Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Pdescription.Location = new System.Drawing.Point(193, 33);
                this.Pdescription.Name = "Pdescription";
                this.Pdescription.Size = new System.Drawing.Size(239, 22);
                this.Pdescription.TabIndex = 506;
                // 
                // label19
                // 
                this.label19.BackColor = System.Drawing.Color.Transparent;
                this.label19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label19.ForeColor = System.Drawing.Color.White;
                this.label19.Location = new System.Drawing.Point(35, 36);
                this.label19.Name = "label19";
                this.label19.Size = new System.Drawing.Size(79, 16);
                this.label19.TabIndex = 504;
                this.label19.Tag = "العميل";
                this.label19.Text = "Customer";
                // 
                // Pcode
                // 
                this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Pcode.Location = new System.Drawing.Point(117, 33);
                this.Pcode.Name = "Pcode";
                this.Pcode.Size = new System.Drawing.Size(73, 22);
                this.Pcode.TabIndex = 505;
                this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
                // 
                // label6
                // 
                this.label6.ForeColor = System.Drawing.Color.White;
                this.label6.Location = new System.Drawing.Point(34, 63);
                this.label6.Name = "label6";
                this.label6.Size = new System.Drawing.Size(80, 20);
                this.label6.TabIndex = 502;
                this.label6.Tag = "المجموعة";
                this.label6.Text = "Group";
                // 
                // Groupd
                // 
                this.Groupd.BackColor = System.Drawing.Color.DarkGray;
                this.Groupd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.Groupd.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
                this.Groupd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
                this.Groupd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.Groupd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Groupd.ForeColor = System.Drawing.Color.White;
                this.Groupd.Location = new System.Drawing.Point(118, 60);
                this.Groupd.Name = "Groupd";
                this.Groupd.Size = new System.Drawing.Size(166, 29);
                this.Groupd.TabIndex = 503;
                this.Groupd.Tag = "";
                this.Groupd.UseVisualStyleBackColor = false;
                this.Groupd.Click += new System.EventHandler(this.Groupd_Click);
                // 
                // Tree1
                // 
                this.Tree1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Tree1.HideSelection = false;
                this.Tree1.Location = new System.Drawing.Point(29, 93);
                this.Tree1.Name = "Tree1";
                this.Tree1.Size = new System.Drawing.Size(315, 298);
                this.Tree1.TabIndex = 437;
                // 
                // Grid1
                // 
                dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
                this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
                this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
                dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
                dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
                dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
                dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightCyan;
                dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
                this.Grid1.ColumnHeadersHeight = 40;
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
                this.Grid1.Location = new System.Drawing.Point(29, 93);
                this.Grid1.MultiSelect = false;
                this.Grid1.Name = "Grid1";
                this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
                dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle4.BackColor = System.Drawing.Color.Teal;
                dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
                dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
                dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
                this.Grid1.RowHeadersVisible = false;
                this.Grid1.RowTemplate.Height = 40;
                this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
                this.Grid1.Size = new System.Drawing.Size(738, 476);
                this.Grid1.TabIndex = 436;
                this.Grid1.Tag = "";
                this.Grid1.Text = "dataGridView1";
                // 
                // Cls
                // 
                this.Cls.BackColor = System.Drawing.Color.Transparent;
                this.Cls.LinkColor = System.Drawing.Color.White;
                this.Cls.Location = new System.Drawing.Point(775, 1);
                this.Cls.Name = "Cls";
                this.Cls.Size = new System.Drawing.Size(23, 21);
                this.Cls.TabIndex = 290;
                this.Cls.TabStop = true;
                this.Cls.Text = "x";
                this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // Head
                // 
                this.Head.BackColor = System.Drawing.Color.Transparent;
                this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Head.ForeColor = System.Drawing.Color.White;
                this.Head.Location = new System.Drawing.Point(330, 2);
                this.Head.Name = "Head";
                this.Head.Size = new System.Drawing.Size(144, 16);
                this.Head.TabIndex = 289;
                this.Head.Tag = "عروض أسعار";
                this.Head.Text = "Items Offer";
                this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // ItemsOffer
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(800, 600);
                this.Controls.Add(this.panel1);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.Name = "ItemsOffer";
                this.Text = "ItemsOffer";
                this.panel1.ResumeLayout(false);
                this.panel1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
                this.ResumeLayout(false);

			}

			#endregion
		}
		#endregion
}
