/*
 * Edits purchase or sales orders on a grid-based form. The constructor resolves the account ids,
 * builds the grid columns, preloads any items passed in and fills a strip of ten buttons with
 * existing order refs. Row edits, discount and tax entry all feed into Calc, which recomputes row
 * totals, the subtotal and the net amount. Save_Click validates with CheckData, copies the grid
 * rows into an Order, saves it and refreshes the ref strip; GetRec does the reverse and loads a
 * stored order into the fields. Table and Id scope every ref query, and Type selects the pricing,
 * the heading and the detail table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class order : Form
    {
        /// <summary>
        /// Order kind from the caller: 1 gives the purchase heading, 3 gives the sales heading and
        /// switches Table to sorder; it is also passed to pricing, Order and the offer lookups.
        /// </summary>
        public int Type;
        /// <summary>
        /// Passed to Order.Save; when the caller gives an empty string, the constructor fills it
        /// from an enterprise lookup.
        /// </summary>
        public string CashId;
        /// <summary>
        /// Limits every ref query with "where id=" and is stored on each saved order.
        /// </summary>
        public string Id;
        /// <summary>
        /// Set by TypeClick (5 for Type1, 4 for Type2) and passed to keybro and newobj to choose
        /// which kind of account is browsed or created.
        /// </summary>
        public int SType = 5;
        /// <summary>
        /// When it is 1, Calc copies the net amount into Deposit after each recalculation.
        /// </summary>
        public int Depose = 0;
        /// <summary>
        /// Header table for the ref queries; it must be set before the constructor first queries
        /// max(ref).
        /// </summary>
        public string Table = "porder";
        /// <summary>
        /// Lowest ref that LoadRefs fetches. It is set to max(ref) minus 9, so when refs are
        /// contiguous the strip shows the last ten: a max of 57 gives 48, which shows 48 to 57.
        /// </summary>
        public int CurRef = 1;
        /// <summary>
        /// CalcTax only converts a rate while this stays 0.
        /// </summary>
        public int ChkFlag = 0;
        /// <summary>
        /// Callers may pass "" or "0" for id and "" for cashid; both are replaced by enterprise
        /// lookups before any control is built.
        /// </summary>
        public order(int type, List<Item> Items,string cashid,string id)
        {
            CashId = cashid;
            Id = id;
            if ((id=="")||(id=="0"))
                Id = DataAccess.ExecVal("select serial from enterprise where type=57", App.DataName);
            if (CashId == "")
                CashId = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
             // Runs only when the lookup above came back empty, and repeats the same query.
             if (Id == "")
                Id = DataAccess.ExecVal("select serial from enterprise where type=57", App.DataName);
            // Must come before any control access below, because the grid, panels and buttons are
            // created here.
            InitializeComponent();
            // Orderp holds the offers combo and stays hidden unless the AllUse setting is 1.
            if (App.AllUse == 1)
                Orderp.Visible = true;
            // rtl if Lang = 0 //////
            if (App.Lang == 0) App.Rtl(this);
            Type = type;
            if (type == 3)
                Table = "sorder";
            // Columns must exist before the loop below, because it writes to the named cells price
            // and qty.
            ShapGrid();
            Type1.Click += new EventHandler(TypeClick);
            Type2.Click += new EventHandler(TypeClick);
            // Each passed item becomes one row: Tag holds its serial, column 0 gets its Qty field,
            // column 1 gets its Descx, price comes from Item.GetPrice for this order type, and the
            // qty cell starts at "1".
            for (int i = 0; i < Items.Count; i++)
            {
                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Tag = Items[i].Serial;
                Grid1.Rows[j].Cells[0].Value = Items[i].Qty;
                Grid1.Rows[j].Cells[1].Value = Items[i].Descx;
                Grid1.Rows[j].Cells["price"].Value = Item.GetPrice(Items[i],type);
                Grid1.Rows[j].Cells["qty"].Value = "1";
            }
            // Fills the total cells and the summary labels for the preloaded rows.
            Calc();
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid1.DoubleClick += new EventHandler(GridDblClick);
            Edate.Text = System.DateTime.Now.ToShortDateString();
             Ddate.Text = System.DateTime.Now.ToShortDateString(); 
            // Helpp has the same location and size as Grid1 and was added to Controls first, so it
            // covers the grid; the grid is raised only when either order table already has rows.
            string Rs = DataAccess.ExecVal("select count(*) from sorder", App.TransName);
            if ((Rs != "") & (Rs != "0"))
                Grid1.BringToFront();
            Rs = DataAccess.ExecVal("select count(*) from porder", App.TransName);
            if ((Rs != "") & (Rs != "0"))
                Grid1.BringToFront();
            App.LoadTheme(this);
            // Calling TypeClick directly highlights the remaining button and sets SType (4 for
            // purchases, 5 for sales). Any other Type leaves SType at its initial 5, and both
            // buttons stay hidden as set in the designer.
            switch (Type)
            {
                case 1:
                    if (App.Lang == 0)
                        Head.Text = "أوامر شراء";
                    else
                        Head.Text = "Purchase Orders";
                    Type1.Visible = false;
                    TypeClick(Type2, new EventArgs());
                    break;
                case 3:
                    if (App.Lang == 0)
                        Head.Text = "أوامر بيع";
                    else
                        Head.Text = "Sales Orders";
                    Type2.Visible = false;
                    TypeClick(Type1, new EventArgs());
                    break;
            }
            DataBase.FillType(Csales, "13");
            // Load Refs
            Rs = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
            if (Rs != "")
            {
                // If max(ref) is below 10, CurRef drops to zero or below; the ref>= filter in
                // LoadRefs still returns every ref from the first.
                CurRef = int.Parse(Rs) - 9;
                LoadRefs();
            }
            // All ten strip buttons share one handler, which reads the clicked button's own text.
            Rf1.Click += new EventHandler(rfclick);
            Rf2.Click += new EventHandler(rfclick);
            Rf3.Click += new EventHandler(rfclick);
            Rf4.Click += new EventHandler(rfclick);
            Rf5.Click += new EventHandler(rfclick);
            Rf6.Click += new EventHandler(rfclick);
            Rf7.Click += new EventHandler(rfclick);
            Rf8.Click += new EventHandler(rfclick);
            Rf9.Click += new EventHandler(rfclick);
            Rf10.Click += new EventHandler(rfclick);
            // The loop starts at index 1, as LoadRefs does, so row 0 of the result is not added.
            // Cprop is never shown; it only serves as the list for GridEdit and bigcombo.
            List<List<string>> Vl = DataAccess.ExecQuary("select ref,descx from pdatad order by descx", App.DataName);
            for (int i = 1; i < Vl.Count; i++)
            {
                // Ref fills both of the first two Item arguments, so the selected item's Serial is
                // the ref that GridEdit and Save_Click store as the property.
                Item It = new Item(Vl[i][0], Vl[i][0], Vl[i][1]);
                Cprop.Items.Add(It);
            }
            // Enter in these boxes turns a fraction into an amount; see CalcTax and CalcDisc.
            Stax.KeyPress+=new KeyPressEventHandler(staxkey);
            Disc.KeyPress+=new KeyPressEventHandler(disckey);
             
        }
        void staxkey(object sender, KeyPressEventArgs e)
        {
            // Acts only on Enter, and only when both a tax value and a subtotal exist.
            if ((Stax.Text != "") & (Stotal.Text != "") & (e.KeyChar == '\r'))
            {
                CalcTax(); 
            }
        }
        void disckey(object sender, KeyPressEventArgs e)
        {
            // Same guard as staxkey, for the discount box.
            if ((Disc.Text != "") & (Stotal.Text != "") & (e.KeyChar == '\r'))
            {
                CalcDisc();
            }
        }
        /// <summary>
        /// A tax value below 1 counts as a rate on the discounted subtotal. For example, Stotal
        /// 200, Disc 20 and Stax 0.14 give 0.14 × 180 = 25.2, written back with App.Format; that
        /// change fires Stax_TextChanged and so Calc. A value of 1 or more stays as an amount.
        /// </summary>
        void CalcTax()
        {
            if (ChkFlag == 0)
            {
                try
                {
                    double tax = double.Parse(Stax.Text);
                    if (tax < 1)
                    {
                        double disc = 0;
                        if (Disc.Text != "")
                            disc = double.Parse(Disc.Text);
                        double amt = double.Parse(Stotal.Text) - disc;
                        Stax.Text = (tax * amt).ToString(App.Format);
                    }
 
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// A discount below 1 counts as a fraction of the subtotal: 0.1 on 200 becomes 20. Writing
        /// Disc.Text fires Disc_TextChanged, which reruns Calc.
        /// </summary>
        void CalcDisc()
        {
            double disc = double.Parse(Disc.Text);
                if (disc < 1)
                {
                    double amt = double.Parse(Stotal.Text);
                    double d1 = amt *disc;
                    Disc.Text = d1.ToString(App.Format);
                }
        }
        void rfclick(object sender, EventArgs e)
        {
            // The form is cleared first, so a blank strip button leaves an empty form.
            Clear();
            Button b = (Button)sender;
            if (b.Text != "")
                GetRec(b.Text);
        }
        /// <summary>
        /// Only edits in column 0 (the ref) trigger an item lookup; edits in other columns just
        /// rerun Calc.
        /// </summary>
        void GridEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                string v = Grid1.CurrentCell.Value.ToString();
                // With properties on, a code longer than five characters carries a three-digit
                // property prefix. For example, "007A123" gives pcode "7" (int.Parse drops the
                // leading zeros) and the item ref "A123", which is written back into the cell.
                if ((App.UseProp == 1) & (v.Length > 5))
                {
                    string pcode = v.Substring(0, 3);
                    pcode = int.Parse(pcode).ToString();
                    v = v.Substring(3);
                    DataBase.SetComboSelection(Cprop, pcode);
                    Item I = (Item)Cprop.SelectedItem;
                    Grid1.CurrentRow.Cells["prop"].Tag = I.Serial;
                    Grid1.CurrentRow.Cells["prop"].Value = I.Descx;
                    Grid1.CurrentCell.Value = v;
                }
                // The row is rebuilt from the item found for this order type: serial in the Tag,
                // name, price, qty 1, and total equal to the price.
                Item It = Item.GetByRef(v, Type);
                Grid1.CurrentRow.Tag = It.Serial;
                Grid1.CurrentRow.Cells[1].Value = It.Descx;
                Grid1.CurrentRow.Cells["price"].Value = It.Price;
                Grid1.CurrentRow.Cells["qty"].Value = "1";
                Grid1.CurrentRow.Cells["total"].Value = It.Price;
            }
            Calc();
        }
        void GridDblClick(object sender, EventArgs e)
        {
            // Double-clicking any column except name (1) and prop opens the numbers keypad on the
            // grid. EndEdit then commits the value before Calc reads it.
            if ((Grid1.CurrentCell.ColumnIndex!=1)&(Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name!="prop"))
            {
                numbers n = new numbers(Grid1);
                n.ShowDialog();
                Grid1.EndEdit();
                Calc();
            }
            else 
            {
                if (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name == "prop")
                {
                    // The selection is reset first, so closing bigcombo without a choice leaves
                    // the row's property unchanged.
                    Cprop.SelectedIndex = -1;
                    bigcombo b = new bigcombo(Cprop);
                    b.ShowDialog();
                    if (Cprop.SelectedIndex != -1)
                    {
                        Item It = (Item)Cprop.SelectedItem;
                        Grid1.CurrentRow.Cells["prop"].Tag = It.Serial;
                        Grid1.CurrentRow.Cells["prop"].Value = It.Descx;
                    }
                } 
                else 
                {               
                // Double-clicking the name column opens the item browser, and every item it leaves
                // in App.Choices is added as a new row with qty 1.
                keybro k = new keybro("2", "enterprise");
                k.ShowDialog();
                    for (int i = 0; i < App.Choices.Count; i++)
                    {
                        int j = Grid1.Rows.Add();
                        Grid1.Rows[j].Tag = App.Choices[i].Serial;
                        Grid1.Rows[j].Cells[0].Value = App.Choices[i].Ref;
                        Grid1.Rows[j].Cells[1].Value = App.Choices[i].Descx;
                        Grid1.Rows[j].Cells["price"].Value = Item.GetPrice(App.Choices[i],Type);
                        Grid1.Rows[j].Cells["qty"].Value = 1;
                    }
                }
                Calc();
            }
        }
        /// <summary>
        /// Loops to Rows.Count - 1 to skip the grid's trailing new-row placeholder. A blank price
        /// becomes "0" and a blank qty becomes "1" before parsing. For example, qty 3 at price 12.5
        /// gives a row total of 37.5.
        /// </summary>
        public void Calc()
        {
            double amt = 0;
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Cells["price"].Value == null)
                    Grid1.Rows[i].Cells["price"].Value = "0";
                if (Grid1.Rows[i].Cells["price"].Value.ToString() == "")
                    Grid1.Rows[i].Cells["price"].Value = "0";
                if (Grid1.Rows[i].Cells["qty"].Value == null)
                    Grid1.Rows[i].Cells["qty"].Value = "1";
                if (Grid1.Rows[i].Cells["qty"].Value.ToString() == "")
                    Grid1.Rows[i].Cells["qty"].Value = "1";
                double tot = double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString()) *
                    double.Parse(Grid1.Rows[i].Cells["price"].Value.ToString());
                Grid1.Rows[i].Cells["total"].Value = tot.ToString(App.Format);
                amt += tot;
            }
            // Net = subtotal − Disc + Stax; a value that fails to parse is skipped. For example,
            // 200 − 20 + 25.2 = 205.2. A rate typed into Stax counts as its literal value here
            // until Enter runs CalcTax.
            Stotal.Text = amt.ToString(App.Format);
             if (Disc.Text != "")
            {
                try
                {
                    amt-= double.Parse(Disc.Text);
                }
                catch (Exception) { }
            }
            if (Stax.Text != "")
            {
                try
                {
                    amt+= double.Parse(Stax.Text);
                }
                catch (Exception) { }
            }
            Amount.Text = amt.ToString(App.Format);
            if (Depose == 1)
                Deposit.Text = Amount.Text;
        }
        /// <summary>
        /// Both buttons go back to DarkGray and only the sender turns black, so exactly one looks
        /// selected; SType follows the sender's Name.
        /// </summary>
        void TypeClick(Object sender, EventArgs e)
        {
            Type1.BackColor = System.Drawing.Color.DarkGray;
            Type2.BackColor = System.Drawing.Color.DarkGray;
            Button b = (Button)sender;
            b.BackColor = System.Drawing.Color.Black;
            switch (b.Name)
            {
                case "Type1":
                    SType = 5;
                    break;
                case "Type2":
                    SType = 4;
                    break;
            }
        }
        /// <summary>
        /// Column order matters: code elsewhere reads index 0 as ref and index 1 as name. The prop
        /// column exists only when UseProp is 1, so every access to "prop" is guarded by that
        /// setting or by a column-name check.
        /// </summary>
        void ShapGrid()
        {
            int x;
            if (App.Lang == 0)
            {
                x = Grid1.Columns.Add("ref", "كود");
                Grid1.Columns[x].Width = 90;
                x = Grid1.Columns.Add("descx", "إسم");
                Grid1.Columns[x].Width = 250;
                if (App.UseProp == 1)
                {
                    x = Grid1.Columns.Add("prop", "خاصية");
                    Grid1.Columns[x].Width = 150;
                }
                x = Grid1.Columns.Add("price", "سعر");
                Grid1.Columns[x].Width = 80;
                x = Grid1.Columns.Add("qty", "كمية");
                Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("total", "إجمالي");
                Grid1.Columns[x].Width = 80;
                // Total is computed by Calc; Deliverd and Cancel are only filled when GetRec loads
                // a stored order.
                Grid1.Columns[x].ReadOnly = true;
                x = Grid1.Columns.Add("Deliverd", "مورد");
                Grid1.Columns[x].Width = 80;
                Grid1.Columns[x].ReadOnly = true;
                x = Grid1.Columns.Add("Cancel", "ملغي");
                Grid1.Columns[x].Width = 80;
                Grid1.Columns[x].ReadOnly = true;
            }
            else
            {
                x = Grid1.Columns.Add("ref", "Ref");
                Grid1.Columns[x].Width = 90;
                x = Grid1.Columns.Add("descx", "Name");
                Grid1.Columns[x].Width = 250;
                if (App.UseProp == 1)
                {
                    x = Grid1.Columns.Add("prop", "Property");
                    Grid1.Columns[x].Width = 150;
                }
                x = Grid1.Columns.Add("price", "Price");
                Grid1.Columns[x].Width = 80;
                x = Grid1.Columns.Add("qty", "Qty");
                Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("total", "TOtal");
                Grid1.Columns[x].Width = 80;
                Grid1.Columns[x].ReadOnly = true;
                x = Grid1.Columns.Add("Deliverd", "Deliverd");
                Grid1.Columns[x].Width = 80;
                Grid1.Columns[x].ReadOnly = true;
                x = Grid1.Columns.Add("Cancel", "Cancel");
                Grid1.Columns[x].Width = 80;
                Grid1.Columns[x].ReadOnly = true;
            }
        }
        /// <summary>
        /// Runs every check and shows a message for each failure instead of stopping at the first
        /// one. Pcode.Tag is set by Pcode_TextChanged only for accounts that are not stopped.
        /// </summary>
        bool CheckData()
        {
            bool OK = true;
            if ((Pcode.Text == "") || (Pcode.Tag == null) || (Pcode.Tag.ToString() == ""))
            {
                MessageBox.Show("Choose Customer Or Supplier");
                OK = false;
            }
            if (Grid1.Rows.Count == 0)
            {
                MessageBox.Show("No Items Entered");
                OK = false;
            }
            else
            {
                if (Grid1.Rows[0].Cells[0].Value == null)
                {
                    MessageBox.Show("No Items Entered");
                    OK = false;
                }
            }
            // Amount.Tag holds the account's credit limit. For example, balance 800 plus amount
            // 300 is 1100, which is above a limit of 1000, so the save is refused.
            if (Amount.Tag != null)
            {
                if (Amount.Tag.ToString() != "0")
                {
                    if (((double.Parse(Cbal.Text) + double.Parse(Amount.Text)) > double.Parse(Amount.Tag.ToString())))
                    {
                        OK = false;
                        string Ms = "تخطي حد الإئتمان";
                        if (App.Lang == 1)
                            Ms = "Credit Limit Exceded";
                        MessageBox.Show(Ms);
                    }
                }
            }
            return OK;
        }
        /// <summary>
        /// The tags are cleared along with the texts so an old payee or limit does not carry over.
        /// Clearing Pcode fires Pcode_TextChanged, and clearing Disc and Stax reruns Calc on the
        /// empty grid.
        /// </summary>
        void Clear()
        {
            Reference.Text = "";
            Grid1.Rows.Clear();
            Stotal.Text = "";
            Disc.Text = "";
            Stax.Text = "";
            Amount.Text = "";
            Pcode.Text = "";
            Pdescription.Text = "";
            Deposit.Text = "";
            Amount.Tag = null;
            Pcode.Tag = null;
            Edate.Text = System.DateTime.Now.ToShortDateString();
            Ddate.Text = System.DateTime.Now.ToShortDateString();
            Code.Text = "";
            Csales.SelectedIndex = -1;
        }
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (CheckData())
            {
                // offerid comes from the chosen offer's Descx; offer stays "0" and is stored as
                // OfrId on offer rows.
                string offerid = "0";
                string offer = "0";
                if (Corder.SelectedItem != null)
                {
                    Item I = (Item)Corder.SelectedItem;
                    offerid = I.Descx;
                }
                Order o = new Order(Type, App.TransName);
                // Skips the trailing placeholder row, as Calc does; each row's Tag holds the item
                // serial.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    OrdDets ord = new OrdDets();
                    ord.Item = Grid1.Rows[i].Tag.ToString();
                    ord.Descx= Grid1.Rows[i].Cells[1].Value.ToString();
                    ord.Price = Grid1.Rows[i].Cells["price"].Value.ToString();
                    ord.Qty = Grid1.Rows[i].Cells["qty"].Value.ToString();
                    ord.Total = Grid1.Rows[i].Cells["total"].Value.ToString();
                    if (App.UseProp == 1)
                    {
                        if (Grid1.Rows[i].Cells["prop"].Tag != null)
                            ord.Prop = Grid1.Rows[i].Cells["prop"].Tag.ToString();
                    }
                    if (Grid1.Rows[i].Cells["Deliverd"].Value!=null)
                    {
                        if(Grid1.Rows[i].Cells["Deliverd"].Value.ToString()!="")
                        {
                        ord.Done = Grid1.Rows[i].Cells["Deliverd"].Value.ToString();
                        }
                    }   
                       if (Grid1.Rows[i].Cells["Cancel"].Value!=null)
                    {
                        if(Grid1.Rows[i].Cells["Cancel"].Value.ToString()!="")
                        {
                        ord.Cqty = Grid1.Rows[i].Cells["Cancel"].Value.ToString();
                        }
                    }   
                        // Only rows that came from an offer carry a qty Tag, which holds the
                        // offered quantity. For example, 10 offered and 7 ordered gives BkOfr 3;
                        // when nothing is left over, BkOfr is not set.
                        if((offerid!="0") && (Grid1.Rows[i].Cells["qty"].Tag != null))
                        {
                            ord.Ofr=offerid;
                            ord.OfrId=offer;
                            ord.OfrQty=Grid1.Rows[i].Cells["qty"].Tag.ToString();
                            double bkqty=double.Parse(ord.OfrQty)-double.Parse(ord.Qty);
                            if(bkqty>0)
                                ord.BkOfr=bkqty.ToString();
                        }
                    o.Items.Add(ord);
                }
                // The dates are parsed from the text boxes and re-written in App.DateFormat for
                // storage.
                o.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
                  o.Ddate = DateTime.Parse(Ddate.Text).ToString(App.DateFormat);
                  o.Code = Code.Text;
                o.Ref = Reference.Text;
                o.Id =Id;
                o.Payee = Pcode.Tag.ToString();
                o.Total = Stotal.Text;
                if (Disc.Text != "")
                    o.Discv = Disc.Text;
                if (Stax.Text != "")
                    o.Staxv = Stax.Text;
                o.Amount = Amount.Text;
                if (Csales.SelectedIndex != -1)
                    o.Sales = DataBase.GetComboSelection(Csales);
                if (Deposit.Text != "")
                    o.Deposit = Deposit.Text;
                // Save assigns the ref, which is shown right away; the strip is then reloaded so
                // the new order appears.
                o.Save("",CashId);
                Reference.Text = o.Ref;
                string Val = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                if (Val != "")
                {
                    CurRef = int.Parse(Val) - 9;
                    LoadRefs();
                }
            }
            this.Cursor = Cursors.Default;
        }
        private void OrdSearch_Click(object sender, EventArgs e)
        {
            // The keypad writes into a temporary TextBox, and an order is loaded only if something
            // was entered.
            TextBox T = new TextBox();
            numbers n = new numbers(T);
            n.ShowDialog();
            if (T.Text != "")
                GetRec(T.Text);
        }
        public void GetRec(string rf)
        {
            // The form is cleared first, so a ref that is not found leaves an empty form.
            Clear();
            Order o = new Order(Type, App.TransName);
            o.GetTrans(rf, Id);
            if ((o.Ref != "") & (o.Ref != null))
            {
                Reference.Text = o.Ref;
                Edate.Text = App.AdjustDate(o.Date);
                Item I = Item.GetBySerial(o.Payee);
                // Setting Pcode.Text fires Pcode_TextChanged, which fills Pcode.Tag, the
                // description, the balance, the limit and the offers.
                Pcode.Text = I.Ref;
                if (o.Sales !="0")
                    DataBase.SetComboSelection(Csales, o.Sales);
                for (int i = 0; i < o.Items.Count; i++)
                {
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Tag = o.Items[i].Item;
                    // Each line stores only the item serial, so the ref is looked up again, and
                    // with properties on, the property name is looked up by its stored ref.
                    Grid1.Rows[j].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + o.Items[i].Item, App.DataName);
                    Grid1.Rows[j].Cells[1].Value = o.Items[i].Descx;
                    Grid1.Rows[j].Cells["price"].Value = o.Items[i].Price;
                    Grid1.Rows[j].Cells["qty"].Value = o.Items[i].Qty;
                    Grid1.Rows[j].Cells["total"].Value = o.Items[i].Total;
                    Grid1.Rows[j].Cells["Deliverd"].Value = o.Items[i].Done;
                    Grid1.Rows[j].Cells["Cancel"].Value = o.Items[i].Cqty;
                    if (App.UseProp == 1)
                    {
                        Grid1.Rows[j].Cells["prop"].Value = DataAccess.ExecVal("select descx from pdatad where ref=" + o.Items[i].Prop, App.DataName);
                        Grid1.Rows[j].Cells["prop"].Tag = o.Items[i].Prop;
                    }
                }
               Ddate.Text=App.AdjustDate(o.Ddate);
               Code.Text=o.Code;
                    // Setting Disc and Stax fires Calc from the rows; the stored Amount is then
                    // written over its result.
                    Stotal.Text = o.Total;
                if (o.Discv != "")
                    Disc.Text = o.Discv;
                if (o.Staxv != "")
                    Stax.Text = o.Staxv;
                Amount.Text = o.Amount;
                if (o.Deposit != "")
                    Deposit.Text = o.Deposit;
            }
        }
        /// <summary>
        /// The detail table follows Type: above 2 uses sorderd, otherwise porderd. Any sum of done
        /// other than "0" or "" blocks deletion.
        /// </summary>
        bool CheckDone()
        {

            string table = "porderd";
            if (Type > 2)
                table = "sorderd";

            bool OK = true;
            string count = DataAccess.ExecVal("select sum(done) from " + table + " where ref=" + Reference.Text + " and id=" + Id, App.TransName);
            if ((count != "0") & (count != ""))
            {
                OK = false;
                string Ms = "لا يمكن حذف أمر له فواتير";
                if (App.Lang == 1)
                    Ms = "Order Have Invoices";
                MessageBox.Show(Ms);
            }
            return OK;
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if ((Reference.Text != "") & (CheckDone()))
            {
                // The button is disabled while Business.DeleteOrder runs; afterwards the strip is
                // reloaded from the new max ref.
                Delete.Enabled=false;
                Business.DeleteOrder(Reference.Text, Id, Type, 0);
                Clear();
                Delete.Enabled = true;
          
                
                 string Val = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                if (Val != "")
                {
                    CurRef = int.Parse(Val) - 9;
                    LoadRefs();
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // The browser is filtered by SType, and only the first choice is used; writing it to
            // Pcode triggers the account lookup.
            keybro k = new keybro(SType.ToString(), "enterprise");
            k.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
        }

        private void New_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // newobj is created for the current SType, and its first entry in App.Choices is
            // loaded into Pcode the same way.
            newobj n = new newobj(SType);
            n.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs on every change to Pcode. Tag, limit, description and balance are reset first, so a
        /// partial or unknown code leaves no payee set.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Item I = Item.GetByRef(Pcode.Text, 0);
            Pcode.Tag = null;
            Amount.Tag = null;
            Pdescription.Text = "";
            Cbal.Text = "";
            // A flag of "1" marks the account as stopped: only the message is shown, Pcode.Tag
            // stays null, and CheckData refuses to save.
            if (I.Flag == "1")
            {
                string Ms = "هذا الحساب متوقف";
                if (App.Lang == 1)
                    Ms = "This Account is Stopped";
                MessageBox.Show(Ms);
            }
            else
            {
                Cbal.Text = Item.GetBal(I.Serial);
                // The limit is kept in Amount.Tag for CheckData; this warning fires when the
                // balance has already reached it, for example 1000 ≥ 1000.
                if (I.Limit != "" & I.Limit != "0")
                {
                    Amount.Tag =I.Limit;
                    if (Cbal.Text == "") Cbal.Text = "0";
                    if (double.Parse(Cbal.Text) >= double.Parse(I.Limit))
                    {
                        string Ms = "تخطي حد الإئتمان";
                        if (App.Lang == 1)
                            Ms = "Credit Limit Exceeded";
                        MessageBox.Show(Ms);
                    }
                }
                Pcode.Tag = I.Serial;
                Pdescription.Text = I.Descx;
                // Offers are loaded only for a found account; each one becomes an Item whose Descx
                // is later passed to LoadOffers and stored as Ofr.
                if (Pdescription.Text != "")
                {
                    List<List<string>> Vl = Business.GetOffers(I.Serial, Type);
                    for (int i = 0; i < Vl.Count; i++)
                    {
                        Item It = new Item(Vl[i][1], Vl[i][1], Vl[i][0]);
                        Corder.Items.Add(It);
                    }
                }
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // The keypad writes straight into Pcode, which triggers the account lookup.
            numbers n = new numbers(Pcode);
            n.ShowDialog();
        }

        private void Items_Click(object sender, EventArgs e)
        {
            // Grid1 and Helpp share one spot; raising one hides the other.
            Grid1.BringToFront();
        }

        private void Help_Click(object sender, EventArgs e)
        {
            Helpp.BringToFront();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Calender c = new Calender(Edate);
            c.ShowDialog();
        }

        /// <summary>
        /// The report file follows the language, and demo mode shows the licence text instead of
        /// printing.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string RepName = "aorder.xml";
            if (App.Lang == 1)
                RepName = "eorder.xml";
            if (App.Demo == 1)
            {
                 MessageBox.Show(App.LicenseTxt);
                 return;
            }
            // prnt calls Prep back to fill in the values, and it shares this form's MDI parent.
            prnt p = new prnt(RepName, new adddata(Prep));
            p.MdiParent = this.MdiParent;
            p.Show();
        }
        void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Payee", Pdescription.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Code", Code.Text);
             pr.SetVal("RepHeader", "Ddate", Ddate.Text);
             pr.SetVal("RepHeader", "Sales", Csales.Text);
            string L = "إلي";
            if (App.Lang == 1)
                L = "To";
            string Bill = "  " + L + " : " + Pcode.Text + "\r\n  " + Pdescription.Text;
            pr.SetVal("RepHeader", "Bill", Bill);
            // Each printed line holds five values (ref, name, price, qty, total); the placeholder
            // row is skipped.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                List<string> Vals = new List<string>();
                  Vals.Add(Grid1.Rows[i].Cells[0].Value.ToString());
                Vals.Add(Grid1.Rows[i].Cells[1].Value.ToString());
                Vals.Add(Grid1.Rows[i].Cells["price"].Value.ToString());
                Vals.Add(Grid1.Rows[i].Cells["qty"].Value.ToString());
                Vals.Add(Grid1.Rows[i].Cells["total"].Value.ToString());
                pr.Dvalues.Add(Vals);
            }
            // The summary and footer sections receive the same four totals.
            pr.SetVal("Sumery", "Total", Stotal.Text);
            pr.SetVal("Sumery", "Disc", Disc.Text);
            pr.SetVal("Sumery", "Tax", Stax.Text);
            pr.SetVal("Sumery", "Amount", Amount.Text);
            pr.SetVal("Footer", "Total", Stotal.Text);
            pr.SetVal("Footer", "Disc", Disc.Text);
            pr.SetVal("Footer", "Tax", Stax.Text);
            pr.SetVal("Footer", "Amount", Amount.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The keypad writes into Disc, and Disc_TextChanged then reruns Calc.
            numbers n = new numbers(Disc);
            n.ShowDialog();
        }

        private void Disc_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            numbers n = new numbers(Stax);
            n.ShowDialog();
        }

        private void Stax_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The order is passed by the ref shown here together with App.CurOrdId, not this
            // form's Id.
            Business.CancelOrder(Reference.Text, App.CurOrdId, Type);
            this.Cursor = Cursors.Default;
        }

        private void NewOrder_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Each item from the selected offer is appended to the grid, and the qty Tag keeps the
        /// offered quantity for the leftover calculation in Save_Click.
        /// </summary>
        private void Corder_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item I = (Item)Corder.SelectedItem;
            List<Item> Vl = Business.LoadOffers(I.Descx, I.Serial, Type);
            for(int i = 0; i<Vl.Count;i++)
            {
            int j = Grid1.Rows.Add();
                Grid1.Rows[j].Tag = Vl[i].Serial;
                Grid1.Rows[j].Cells[0].Value = Vl[i].Ref;
                Grid1.Rows[j].Cells[1].Value = Vl[i].Descx;
                Grid1.Rows[j].Cells["price"].Value = Vl[i].Price;
                Grid1.Rows[j].Cells["qty"].Value = Vl[i].Qty;
                Grid1.Rows[j].Cells["qty"].Tag = Vl[i].Qty;
            }
            Calc();
        }

        private void Nextx_Click(object sender, EventArgs e)
        {
            // Jumps to the last page: the window ends at the highest ref.
            string Rs = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
            if (Rs != "")
            {
                CurRef = int.Parse(Rs) - 9;
                LoadRefs();
            }
        }

        /// <summary>
        /// Moves only when all ten buttons are filled. It shifts the window up by one ref: with a
        /// strip of 48 to 57, CurRef becomes 49 and shows 49 to 58.
        /// </summary>
        private void Nxxt_Click(object sender, EventArgs e)
        {
            if (Rf10.Text != "")
            {
                CurRef = int.Parse(Rf1.Text) + 1;
                LoadRefs();
            }
        }

        private void Prevx_Click(object sender, EventArgs e)
        {
            // Back to the first page, starting from ref 1.
            CurRef = 1;
            LoadRefs();
        }

        private void Prev_Click(object sender, EventArgs e)
        {
            if (Rf1.Text != "")
            {
                // Shifts the window down by one: a strip starting at 48 restarts at 47, and the
                // start never goes below 1.
                CurRef = int.Parse(Rf1.Text) - 1;
                if (CurRef < 1)
                    CurRef = 1;
                LoadRefs();
            }
        }
        /// <summary>
        /// All ten buttons are blanked first, so a short result leaves the trailing buttons empty.
        /// Refs at or above CurRef are read in ascending order, and each non-empty row i fills
        /// button i.
        /// </summary>
        void LoadRefs()
        {
            Rf1.Text = "";
            Rf2.Text = "";
            Rf3.Text = "";
            Rf4.Text = "";
            Rf5.Text = "";
            Rf6.Text = "";
            Rf7.Text = "";
            Rf8.Text = "";
            Rf9.Text = "";
            Rf10.Text = "";
            int x = 0;
            string Sel = "select ref from " + Table + " where id=" + Id + " and ref>=" + CurRef.ToString() + " order by ref";
            List<List<string>> Ref = DataAccess.ExecQuary(Sel, App.TransName);
            for (int i = 1; i < Ref.Count; i++)
            {
                if (Ref[i][0] != "")
                {
                    x++;
                    // Only the first ten non-empty refs are shown, even if more rows come back.
                    if (x > 10)
                        return;
                    switch (i)
                    {
                        case 1:
                            Rf1.Text = Ref[i][0];
                            break;
                        case 2:
                            Rf2.Text = Ref[i][0];
                            break;
                        case 3:
                            Rf3.Text = Ref[i][0];
                            break;
                        case 4:
                            Rf4.Text = Ref[i][0];
                            break;
                        case 5:
                            Rf5.Text = Ref[i][0];
                            break;
                        case 6:
                            Rf6.Text = Ref[i][0];
                            break;
                        case 7:
                            Rf7.Text = Ref[i][0];
                            break;
                        case 8:
                            Rf8.Text = Ref[i][0];
                            break;
                        case 9:
                            Rf9.Text = Ref[i][0];
                            break;
                        case 10:
                            Rf10.Text = Ref[i][0];
                            break;
                    }
                }
            }
        }

        private void Deposit_TextChanged(object sender, EventArgs e)
        {

        }

        private void button6_Click(object sender, EventArgs e)
        {

        }

        private void button7_Click(object sender, EventArgs e)
        {
            // The calendar writes into Ddate, the expiry date that Save_Click parses.
            Calender c = new Calender(Ddate);
            c.ShowDialog();
        }
    }
}
