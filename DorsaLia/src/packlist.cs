/*
 * Builds a packing list for one chosen customer and container, shows it in a nine-column grid, and
 * can pass the rows to an invoice form. The constructor fills the customer and container lists,
 * and ShapGrid lays out the columns in Arabic or English. Go_Click reads each box of that
 * container and customer, merges boxes with identical contents into Pack groups, and then writes
 * one grid row per item with lookups for price, ordered quantity, balance and purchase quantity.
 * It also stores the currency and rate of the first box's order in Curr and Rate, which
 * button1_Click copies into a new Trans form together with the grid values. OldGo fills the same
 * grid but groups by item instead of by box contents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    public class packlist : Form
    {
        /// <summary>
        /// Set only when the order of the first box is found, so a run that finds none leaves the
        /// previous values in place; button1_Click copies both into the invoice form.
        /// </summary>
        public string Curr, Rate;
        private Panel Cap;
        public Label label16;
        private ComboBox Custs;
        private Label label1;
        private Button Print;
        private Button Go;
        private ComboBox Conts;
        private Label label2;
        private Button button1;
        private DataGridView grid1;
        private LinkLabel Cls;
        private IContainer components=null;

        public packlist()
        {
            InitializeComponent();
            // Lang 0 switches the form to right-to-left, and ShapGrid checks the same value to
            // choose Arabic headers.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            // Go_Click and button1_Click cast the selected customer to Item, so this list must
            // hold Item objects.
            DataBase.FillType(Custs, "5");

            System.Collections.Generic.List<System.Collections.Generic.List<string>> lLISTS;
            // ExecQuary rows start at index 1, with row 0 skipped as the header, which is why the
            // loop below starts at 1. Only containers with flag 0 are listed, newest reference
            // first.
            lLISTS=DataAccess.ExecQuary("select reference,description from cont where flag=0 order by reference desc",App.TransName);  
            for(int n=1;n<lLISTS.Count;n++){
                Item it = new Item(lLISTS[n][0], lLISTS[n][0], lLISTS[n][1]);
                this.Conts.Items.Add(it);
            }            
            // Preselects the first entry, which is the highest reference.
            if (Conts.Items.Count > 0) Conts.SelectedIndex = 0;
        }
        private void ShapGrid()
        {
            // The column order is fixed because every other method addresses cells by index: 0 box
            // numbers, 1 box type, 2 product, 3 ordered qty, 4 balance, 5 purchase qty, 6 qty per
            // box, 7 box count, 8 total.
            int col = 0;
            if (App.Lang == 0)
            {
                col = grid1.Columns.Add("", "رقم الكرتونة");
                grid1.Columns[col].Width = 80;
                col = grid1.Columns.Add("", "نوع الكرتونة");
                grid1.Columns[col].Width = 80;
                col = grid1.Columns.Add("", "الصنف");
                grid1.Columns[col].Width = 180;
                col = grid1.Columns.Add("", "المطلوب");
                grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "الرصيد");
                grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "شراء");
                grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "الكمية");
                grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "عدد الكراتين");
                grid1.Columns[col].Width = 80;
                col = grid1.Columns.Add("", "الإجمالي");
                grid1.Columns[col].Width = 80;
            }
            else
            {
                col = grid1.Columns.Add("", "Box No.");
                grid1.Columns[col].Width = 80;
                col = grid1.Columns.Add("", "Box Type");
                grid1.Columns[col].Width = 80;
                col = grid1.Columns.Add("", "Prodcut");
                grid1.Columns[col].Width = 180;
                col = grid1.Columns.Add("", "S.Order");
                grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "Balance");
                grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "P.Order");
                grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "Qty");
                grid1.Columns[col].Width = 70;
                col = grid1.Columns.Add("", "No.Of Boxs");
                grid1.Columns[col].Width = 80;
                col = grid1.Columns.Add("", "Total");
                grid1.Columns[col].Width = 80;

            }
        }

        /// <summary>
        /// Two boxes count as the same only if their item lists have equal length and match item
        /// and quantity at each position. The check depends on order, so identical items listed in
        /// another order form a separate group. Quantities are compared as text, so "5" and "05"
        /// differ. Two empty lists are equal.
        /// </summary>
        private bool Compare(List<packitem> src, List<packitem> dst)
        {
            bool same = true;
            if (src.Count != dst.Count)
            {
                same = false;
            }
            else
            {
                for (int i = 0; i < src.Count; i++)
                {
                    if (src[i].Item != dst[i].Item || src[i].Qty != dst[i].Qty)
                    {
                        same = false;
                        break;
                    }
                }
            }
            return same;
        }

        private void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.grid1.Rows.Clear();
            // A container and a customer are both required; otherwise the grid stays empty after
            // the clear above.
            if (Conts.Text != "" & Custs.SelectedIndex != -1)
            {
                List<Pack> packs = new List<Pack>();
                string Ref = DataBase.GetComboSelection(this.Conts);
                Item Code = (Item)this.Custs.SelectedItem;
                // Each row gives the box number (ref), the key of its item lines in packsd
                // (reference), the box type key (pack) and the order (ordref). Sorting by ref
                // keeps the box numbers in order for the range shown in column 0.
                var dt = DataAccess.ExecQuary("select ref,reference,pack,ordref from packs where cont=" + Ref + " and payee=" + Code.Serial + " order by ref", App.TransName);
                if (dt.Count > 1)
                {
                    // Currency and rate come from the order of the first box only.
                    var tm = DataAccess.ExecQuary("select curr,rate from orders where typed=3 and reference=" + dt[1][3],App.TransName);
                    if (tm.Count > 1)
                    {
                        this.Curr = tm[1][0];
                        this.Rate = tm[1][1];
                    }
                }
                for (int i = 1; i < dt.Count; i++)
                {
                    int found = 0;
                    List<packitem> items = new List<packitem>();
                    var dtd = DataAccess.ExecQuary("select item,qty from packsd where reference=" + dt[i][1], App.TransName);
                    for (int r = 1; r < dtd.Count; r++)
                    {

                        items.Add(new packitem(dtd[r][0],dtd[r][1]));
                    }
                    // A new Pack is added only when none matches, so all groups differ from each
                    // other and at most one can match here.
                    for (int r = 0; r < packs.Count; r++)
                    {
                        if (this.Compare(packs[r].Items,items))
                        {
                            packs[r].Boxs++;
                            // Refs keeps box numbers in query order, and only the first and last
                            // are displayed. Example: boxes 1, 2 and 5 share contents while 3 and
                            // 4 differ, so the first group shows "1-5" with a count of 3.
                            if (packs[r].Refs[packs[r].Refs.Count - 1] != dt[i][0]) packs[r].Refs.Add(dt[i][0]);
                            found = 1;
                        }
                    }
                    if (found == 0)
                    {
                        var pack = new Pack(dt[i][0]);
                        pack.Boxs=1;
                        pack.Items = items;
                        pack.OrdRef = dt[i][3];
                        // The box type description is read from the App.DataName database, while
                        // the box rows come from App.TransName.
                        pack.Type = DataAccess.ExecVal("select description from packd where reference=" + dt[i][2],App.DataName);
                        packs.Add(pack);
                    }
                }
                for (int i = 0; i < (packs.Count); i++)
                {
                    for (int x = 0; x < (packs[i].Items.Count); x++ )
                    {
                        var row = this.grid1.Rows.Add();
                        // The row Tag holds the item serial that button1_Click uses to look up the
                        // account. Cell 0's Tag holds the order price that button1_Click passes to
                        // the invoice.
                        this.grid1.Rows[row].Tag = packs[i].Items[x].Item;
                        // Price and ordered quantity are looked up in the order of the group's
                        // first box, and that order applies to every item in the group.
                        this.grid1.Rows[row].Cells[0].Tag = DataAccess.ExecVal("select price from ordersd where typed=3 and reference=" + packs[i].OrdRef + " and item=" + packs[i].Items[x].Item,App.TransName);
                        string refs = "";
                        refs += packs[i].Refs[0];
                        if (packs[i].Refs.Count > 1) refs = refs + "-" + packs[i].Refs[packs[i].Refs.Count - 1];
                        // The box range appears only on a group's first item row, so the rows
                        // beneath it read as the same group.
                        if (x == 0) this.grid1.Rows[row].Cells[0].Value = refs;
                        this.grid1.Rows[row].Cells[1].Value = packs[i].Type;
                        this.grid1.Rows[row].Cells[2].Value = DataAccess.ExecVal("select description from accounts where serial=" + packs[i].Items[x].Item, App.DataName);
                        this.grid1.Rows[row].Cells[3].Value = DataAccess.ExecVal("select qty from ordersd where typed=3 and reference=" + packs[i].OrdRef + " and item=" + packs[i].Items[x].Item, App.TransName);
                        this.grid1.Rows[row].Cells[4].Value = Item.GetBal(packs[i].Items[x].Item);
                        // Adds up qty minus done minus cqty over all typed=1 order lines for this
                        // item, across every order.
                        this.grid1.Rows[row].Cells[5].Value = DataAccess.ExecVal("select sum(qty-done-cqty) from ordersd where typed=1 and item=" + packs[i].Items[x].Item, App.TransName);
                        this.grid1.Rows[row].Cells[6].Value = packs[i].Items[x].Qty;
                        this.grid1.Rows[row].Cells[7].Value = packs[i].Boxs.ToString();
                        // Total is the box count times the quantity per box; for example, 3 boxes
                        // of "12" gives "36". int.Parse throws if Qty is not integer text.
                        this.grid1.Rows[row].Cells[8].Value = (packs[i].Boxs * int.Parse(packs[i].Items[x].Qty)).ToString();
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Groups by item instead of by box contents. Each item line either adds a new row or adds
        /// one to the box count of the existing row and adds its quantity to the total.
        /// </summary>
        private void OldGo()
        {
            this.Cursor = Cursors.WaitCursor;
            this.grid1.Rows.Clear();
            if (Conts.Text != "" & Custs.SelectedIndex != -1)
            {
                string Ref = DataBase.GetComboSelection(this.Conts);
                Item Code = (Item)this.Custs.SelectedItem;
                var dt = DataAccess.ExecQuary("select reference,ordref,ref from packs where cont=" + Ref + " and payee=" + Code.Serial+ " order by reference,ref", App.TransName);
                for (int i = 1; i < dt.Count; i++)
                {
                    if (i == 1)
                    {
                        var tm = DataAccess.ExecQuary("select curr,rate from orders where typed=3 and reference=" + dt[1][1],App.TransName);
                        if (tm.Count > 1)
                        {
                            this.Curr = tm[1][0];
                            this.Rate = tm[1][1];
                        }
                    }
                    var dtd = DataAccess.ExecQuary("select item,description,qty from packsd where reference=" + dt[i][0],App.TransName);
                    for (int r = 1; r < dtd.Count; r++)
                    {
                        int found = 0;
                        int row = 0;
                        for (row = 0; row < this.grid1.Rows.Count; row++)
                        {
                            // The row search stops at a row with no Tag. That is the grid's empty
                            // new-row entry, since user row adding is not turned off.
                            if (this.grid1.Rows[row].Tag == null)
                            {
                                break;
                            }
                            if (this.grid1.Rows[row].Tag.ToString() == dtd[r][0])
                            {
                                found = 1;
                                break;
                            }                            
                        }
                        if (found == 0)
                        {
                            row = this.grid1.Rows.Add();
                            this.grid1.Rows[row].Tag = dtd[r][0];
                            this.grid1.Rows[row].Cells[0].Tag = DataAccess.ExecVal("select price from ordersd where typed=3 and reference=" + dt[i][1] + " and item=" + dtd[r][0],App.TransName);
                            this.grid1.Rows[row].Cells[0].Value = dt[i][2];
                            // Here the box type is read through accounts, whereas Go_Click reads
                            // it from packd.
                            string pack = DataAccess.ExecVal("select pack from packs where reference=" + dt[i][0],App.TransName);
                            this.grid1.Rows[row].Cells[1].Value = DataAccess.ExecVal("select description from accounts where serial=" + pack,App.DataName);
                            this.grid1.Rows[row].Cells[2].Value = dtd[r][1];
                            this.grid1.Rows[row].Cells[3].Value = DataAccess.ExecVal("select qty from ordersd where typed=3 and reference=" + dt[i][1] + " and item=" + dtd[r][0],App.TransName);
                            this.grid1.Rows[row].Cells[4].Value = Item.GetBal(dtd[r][0]);
                            this.grid1.Rows[row].Cells[5].Value = DataAccess.ExecVal("select sum(qty-done-cqty) from ordersd where typed=1 and item=" + dtd[r][0],App.TransName);
                            this.grid1.Rows[row].Cells[6].Value = dtd[r][2];
                            this.grid1.Rows[row].Cells[7].Value = "1"; 
                            this.grid1.Rows[row].Cells[8].Value = dtd[r][2];

                        }
                        else
                        {                        
                            // The first box number is kept and only the part after "-" is
                            // replaced. For example, "1" becomes "1-2" for box 2, and then "1-3"
                            // for box 3.
                            if (this.grid1.Rows[row].Cells[0].Value.ToString().Contains("-"))
                            {
                                string[] ss = this.grid1.Rows[row].Cells[0].Value.ToString().Split(char.Parse("-"));
                                if (ss[1] != dt[i][2]) this.grid1.Rows[row].Cells[0].Value = ss[0] + "-" + dt[i][2];
                            }
                            else
                            {
                                if (this.grid1.Rows[row].Cells[0].Value.ToString() != dt[i][2])
                                {
                                    this.grid1.Rows[row].Cells[0].Value = this.grid1.Rows[row].Cells[0].Value.ToString() + "-" + dt[i][2];
                                }
                            }   
                            // Columns 7 and 8 are parsed back from their display text, so they
                            // must keep holding integer strings.
                            this.grid1.Rows[row].Cells[7].Value = (int.Parse(this.grid1.Rows[row].Cells[7].Value.ToString()) + 1).ToString(); 
                            this.grid1.Rows[row].Cells[8].Value = (int.Parse(this.grid1.Rows[row].Cells[8].Value.ToString()) + int.Parse(dtd[r][2])).ToString();                        
                        }
                    }                   
                }
            }
            this.Cursor = Cursors.Default;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (this.Custs.SelectedItem != null)
            {
                Item Code = (Item)this.Custs.SelectedItem;
                Trans tr = new Trans(3, new List<Item>(), "", "");
                tr.Pcode.Text = Code.Ref;
                DataBase.SetComboSelection(tr.Curr,this.Curr);
                tr.Rate.Text = this.Rate;
                // Counting to Rows.Count - 1 skips the grid's trailing new-row entry. Every other
                // row needs a Tag, which both Go_Click and OldGo set.
                for (int i = 0; i < this.grid1.Rows.Count - 1; i++)
                {
                    var dt = DataAccess.ExecQuary("select reference,description from accounts where serial=" + this.grid1.Rows[i].Tag.ToString(),App.DataName);
                    if (dt.Count > 1)
                    {
                        int row = tr.Grid1.Rows.Add();
                        tr.Grid1.Rows[row].Cells[0].Value = dt[1][0];
                        // Copies the ordered quantity from column 3 and the box count from column
                        // 7 into invoice columns 2 and 3, and the price from cell 0's Tag into
                        // column 5.
                        tr.Grid1.Rows[row].Cells[2].Value = this.grid1.Rows[i].Cells[3].Value.ToString();
                        tr.Grid1.Rows[row].Cells[3].Value = this.grid1.Rows[i].Cells[7].Value.ToString();
                        tr.Grid1.Rows[row].Cells[5].Value = this.grid1.Rows[i].Cells[0].Tag.ToString();
                    }
                }
                // Calc runs after all rows are copied and before the invoice is shown as a modal
                // dialog.
                tr.Calc();
                tr.ShowDialog();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cap spans the whole form and is added to Controls last, so it lies behind the grid,
        /// buttons and combo boxes and only hosts the labels and the close link.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Custs = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Print = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Conts = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label16 = new System.Windows.Forms.Label();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Custs
            // 
            this.Custs.BackColor = System.Drawing.Color.Lavender;
            this.Custs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Custs.FormattingEnabled = true;
            this.Custs.Location = new System.Drawing.Point(117, 32);
            this.Custs.Name = "Custs";
            this.Custs.Size = new System.Drawing.Size(202, 21);
            this.Custs.TabIndex = 338;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(29, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 17);
            this.label1.TabIndex = 335;
            this.label1.Tag = "العميل";
            this.label1.Text = "Customer";
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(623, 28);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 337;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(539, 28);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 336;
            this.Go.Tag = "موافق";
            this.Go.Text = "Ok";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Conts
            // 
            this.Conts.BackColor = System.Drawing.Color.Lavender;
            this.Conts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Conts.FormattingEnabled = true;
            this.Conts.Location = new System.Drawing.Point(117, 59);
            this.Conts.Name = "Conts";
            this.Conts.Size = new System.Drawing.Size(202, 21);
            this.Conts.TabIndex = 343;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(29, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 17);
            this.label2.TabIndex = 342;
            this.label2.Tag = "الحاوية";
            this.label2.Text = "Container";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(707, 28);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(83, 46);
            this.button1.TabIndex = 344;
            this.button1.Tag = "فاتورة";
            this.button1.Text = "Invoice";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkKhaki;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label16);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(820, 490);
            this.Cap.TabIndex = 340;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(789, -1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 286;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label16.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label16.Location = new System.Drawing.Point(337, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(139, 20);
            this.label16.TabIndex = 253;
            this.label16.Tag = "قائمة شحن";
            this.label16.Text = "Packing List";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.grid1.Location = new System.Drawing.Point(27, 86);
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
            this.grid1.Size = new System.Drawing.Size(765, 379);
            this.grid1.TabIndex = 403;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // packlist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(820, 490);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Conts);
            this.Controls.Add(this.Custs);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "packlist";
            this.Text = "packlist";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }
    }
    /// <summary>
    /// Holds one item line of a box: the item serial and its quantity, both stored as the text read
    /// from packsd.
    /// </summary>
    public class packitem
    {
        public string Item;
        public string Qty;
        public packitem(string item,string qty)
        {
            this.Item=item;
            this.Qty=qty;
        }
    }
    /// <summary>
    /// A group of boxes with identical contents. The constructor records the first box number;
    /// Go_Click sets the other fields and increases Boxs for each matching box.
    /// </summary>
    public class Pack
    {
        public List<string> Refs;
        public int Boxs;
        public string Type;
        /// <summary>
        /// Taken from the group's first box and used for the price and ordered-quantity lookups of
        /// every item in the group.
        /// </summary>
        public string OrdRef;
        public List<packitem> Items;
        public Pack(string rf)
        {
            this.Refs=new List<string>();
            this.Refs.Add(rf);
            this.Items=new List<packitem>();

        }
    }
}
