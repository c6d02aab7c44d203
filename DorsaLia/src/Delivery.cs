/*
 * Runs a Windows Forms screen where staff build delivery orders and invoices. Items picked from
 * browse dialogs become rows in Grid1. Calc turns the rows into Stotal and then Net, after
 * subtracting Disc and adding Atax. The Save buttons write the grid either as an order into
 * sorder/sorderd or as an invoice into sinv, while GetRec and GetInv load a saved document back
 * into the same controls after Clear. TabClick chooses which button strip, Ordp or Invp, is in
 * front and sets PrintType, which PrintIt and Prep use to decide what gets printed. Small settings
 * persist as marker files in the working directory: laser.txt, prndelivery and dprinters.txt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// The form keeps its working state in its controls: Payee.Tag, SalesMan.Tag, Invunit.Tag and
    /// Ordunit.Tag carry serials, and every total lives as text in Net, Stotal, Disc and Atax,
    /// which is parsed again whenever a calculation needs it.
    /// </summary>
    public class Delivery : Form
    {
        /// <summary>
        /// Choice lists loaded in the constructor: Invs and Ords feed the two unit pickers and
        /// Sales the salesman picker. The constructor reads element 0 of Invs and Ords, so each
        /// call to App.GetIds must return at least one entry.
        /// </summary>
        private List<Item> Invs;
        private List<Item> Ords;
        private List<Item> Sales;
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel panel1;
        private Label label13;
        private Label label19;
        private DataGridView Grid1;
        private Panel panel2;
        private Button button3;
        private Label label14;
        private Label label32;
        private Label label111;
        private Label label1;
        private Button Search;
        private Label Net;
        private Label label9;
        private Button New;
        private Button Save;
        private Button Print;
        /// <summary>
        /// Marker file whose existence alone means auto-print after saving;
        /// checkBox1_CheckedChanged creates or deletes it, and the constructor reads it back to set
        /// checkBox1.
        /// </summary>
        private string fname = "prndelivery";
        private Panel Invp;
        private Button Inv;
        private CheckBox checkBox1;
        private Label label20;
        private Button Ordunit;
        private Button Edate;
        private Button Invunit;
        private Button SalesMan;
        public Label Address;
        public Label Payee;
        /// <summary>
        /// Customer reference taken from the last customer choice or loaded document; Prep is the
        /// only reader.
        /// </summary>
        public string Phone = "";
        private Button ItemBro;
        private Button Delete;
        private Label label4;
        public Label OrdRef;
        /// <summary>
        /// Holds either "Order" or "Invoice"; TabClick and the constructor set it, and PrintIt and
        /// Prep read it to choose which document and reference to print.
        /// </summary>
        private string PrintType = "Order";
        private RadioButton Radio2;
        private RadioButton Radio1;
        private Button Down;
        private Button Up;
        private Button DelRow;
        private Button SearchInv;
        public Label InvRef;
        private Button Ordtab;
        private Button Invtab;
        private Panel Workp;
        private Panel Ordp;
        private Button Read;
        private Button Pend;
        private Button InvNew;
        private Button InvPrint;
        private Button button1;
        private Button Treasury;
        private Button PrintSet;
        /// <summary>
        /// Invoice printer names, filled by LoadPrinters from the first three fields of
        /// dprinters.txt; an empty first slot makes PrintIt print once to the current default
        /// printer.
        /// </summary>
        private string InvPrinter1 = "";
        private string InvPrinter2 = "";
        private string InvPrinter3 = "";
        private Label Rest;
        private Label label3;
        private Label label5;
        private Button button2;
        private Label Shift;
        private Button button4;
        private TextBox Disc;
        private Label label2;
        private Label salesTotal;
        private Label salesTotalx;
        private Button button8;
        private TextBox Atax;
        private Label label6;
        /// <summary>
        /// Order printer names, filled by LoadPrinters from fields four to six of dprinters.txt and
        /// used the same way as the invoice slots.
        /// </summary>
        private string OrdPrinter1 = "";
        private string OrdPrinter2 = "";
        private string OrdPrinter3 = "";
        private Label Stotal;
        private Label label8;
        private IContainer components = null;

        public Delivery()
        {
            InitializeComponent();
            // App.Rtl is applied only when App.Lang is 0; the same Lang value also selects the
            // captions and messages used throughout the form.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Edate keeps the working date as text, and every later DateTime.Parse(Edate.Text)
            // relies on it staying in the current culture's short-date format.
            Edate.Text = DateTime.Now.ToShortDateString();
            Invs = App.GetIds("53");
            // Starts on the first unit of each list; the block below replaces these for logged-in
            // users.
            Invunit.Tag = Invs[0].Serial;
            Invunit.Text = Invs[0].Descx;
            Ords = App.GetIds("57");
            Ordunit.Tag = Ords[0].Serial;
            Ordunit.Text = Ords[0].Descx;
            SalesMan.Tag = null;
            SalesMan.Text = "";
            Sales = App.GetIds("13");
            if (App.CurUser != null)
            {
                // For a logged-in user whose serial is not "99999", both units are pinned to
                // App.CurInvId and App.CurOrdId and their buttons are disabled, so every query for
                // this user uses those ids.
                if (App.CurUser.Serial != "99999")
                {
                    Invunit.Tag = App.CurInvId;
                    Invunit.Text = DataAccess.ExecVal("Select descx from enterprise where serial="+App.CurInvId,App.DataName);
                    Invunit.Enabled = false;
                    Ordunit.Tag = App.CurOrdId;
                    Ordunit.Text = DataAccess.ExecVal("Select descx from enterprise where serial="+App.CurOrdId,App.DataName);
                    Ordunit.Enabled = false;
                }
            }
            // The columns must exist before any row is added, because later code reads cells by
            // the names price, qty and total.
            ShapGrid();
            // Shift starts at the highest shift stored in sinv for this invoice unit, and an empty
            // or "0" result falls back to 1. For example, stored shifts 1, 2 and 3 give Shift 3,
            // and a unit with no invoices gives 1.
            string s = DataAccess.ExecVal("select max(shift) from sinv where id = " + Invunit.Tag.ToString(), App.TransName);
            if (s != "0" && s != "")
            {
                Shift.Text = s;
            }
            else
                Shift.Text = "1";
            LoadOrders();
            // The layout choice comes from whether laser.txt exists. The radio handlers are
            // attached only afterwards, so this initial setting does not rewrite the file.
            if (File.Exists("laser.txt")) Radio1.Checked = true;
            else Radio2.Checked = true;
            Radio1.CheckedChanged += radio;
            Radio2.CheckedChanged += radio;
            Colors.DrawArrow("U", Up, 20, 35);
            Colors.DrawArrow("D", Down, 20, 35);
            // Setting Checked here fires checkBox1_CheckedChanged, which InitializeComponent has
            // already attached; that handler simply recreates the marker file.
            if (File.Exists(fname)) checkBox1.Checked = true;
            Ordtab.BackColor = Color.Black;
            Invtab.BackColor = Color.DimGray;
            Workp.BackColor = Color.Black;
            Ordtab.ForeColor = Color.White;
            Invtab.ForeColor = Color.White;
            label4.ForeColor = Color.White;
            label20.ForeColor = Color.White;
            label9.ForeColor = Color.White;
            Net.Font = new Font("Tahoma", 14, FontStyle.Bold);
            Ordtab.Click += TabClick;
            Invtab.Click += TabClick;
            Ordp.BackColor = Color.Black;
            Invp.BackColor = Color.DimGray;
            Ordp.BringToFront();
            Ordp.BackgroundImage = null;
            Invp.BackgroundImage = null;
            Workp.BackgroundImage = null;
            Ordtab.BackgroundImage = null;
            Invtab.BackgroundImage = null;
            Payee.Tag = null;   
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999")
                {
                    Invunit.Tag = App.CurInvId;
                    Invunit.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + App.CurInvId, App.DataName);

                    Ordunit.Tag = App.CurOrdId;
                    Ordunit.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + App.CurOrdId, App.DataName);
                    Invunit.Enabled = false;
                    Ordunit.Enabled = false;
                }
                
            }
            // Printer names must be loaded before the first print; PrintSet_Click loads them again
            // after the printer dialog closes.
            LoadPrinters();
            // The form opens on the invoice side, with Invp in front and PrintType "Invoice". This
            // matches what TabClick sets for Invtab, except that the reference labels keep their
            // designer visibility.
            Workp.BackColor = Color.DimGray;
            Invp.BringToFront();
            PrintType = "Invoice";
            // A restricted user (serial not "99999") without admin rights (App.Adminf 0) gets both
            // Print buttons disabled.
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999")
                {
                    if (App.Adminf == 0)
                    { Print.Enabled = false; 
                        InvPrint.Enabled = false;}
                }
            }
            // Pressing Enter in Atax or Disc turns a fraction into an amount through CalcAtax or
            // CalcDisc.
            Atax.KeyPress += Ataxkey;
            Disc.KeyPress += disckey;
            // Fills salesTotal for the current date, shift and invoice unit.
            getSales();
            // Double-clicking the grid opens the keybro picker to add items, and the + and - keys
            // change the quantity of the current row.
            Grid1.DoubleClick += gridclick;
            Grid1.KeyPress += griddown;
        }
        /// <summary>
        /// Moves the qty cell (column 3) of the current row up or down by one, then recomputes
        /// totals. If the cell does not parse, the empty catch leaves it unchanged and Calc still
        /// runs.
        /// </summary>
        private void griddown(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                try
                {
                    Grid1.CurrentRow.Cells[3].Value = double.Parse(Grid1.CurrentRow.Cells[3].Value.ToString())+1;
                }
                catch (Exception ex)
                { }
                Calc();
            }
            if (e.KeyChar == '-')
            {
                try
                {
                    Grid1.CurrentRow.Cells[3].Value = double.Parse(Grid1.CurrentRow.Cells[3].Value.ToString()) - 1;
                }
                catch (Exception ex)
                { }
                // A quantity that reaches exactly 0 is set back to 1, so pressing - on a quantity
                // of 1 leaves it at 1.
                if (Convert.ToString(Grid1.CurrentRow.Cells[3].Value) == "0") Grid1.CurrentRow.Cells[3].Value = 1;
                Calc();
            }
        }
        /// <summary>
        /// Opens keybro and appends one row for each entry it leaves in App.Choices. Each row uses
        /// the item's selling price from Item.GetSPrice. An item whose price comes back "0" or
        /// empty is refused with a message, and no row is added for it. The item serial goes into
        /// Row.Tag, which SaveOrd and SaveInvoice read back as the line's item.
        /// </summary>
        private void gridclick(Object sender, EventArgs e)
        {
            keybro kb = new keybro("2", "enterprise");
                kb.ShowDialog();
                for (int c = 0; c < App.Choices.Count; c++)
                {
                    string pr = Item.GetSPrice(App.Choices[c].Serial);
                    if (pr == "0" || pr == "")
                    {
                        string w = @"خطأ بالسعر";
                        if (App.Lang == 1)
                            w = @"Invalid Price";
                        MessageBox.Show(w);
                    }
                    else
                    {
                        int kindex = Grid1.Rows.Add();
                        Grid1.Rows[kindex].Tag = App.Choices[c].Serial;
                        Grid1.Rows[kindex].Cells[0].Value = App.Choices[c].Ref;
                        Grid1.Rows[kindex].Cells[1].Value = App.Choices[c].Descx;
                        Grid1.Rows[kindex].Cells[2].Value = pr;
                        Grid1.Rows[kindex].Cells[3].Value = "1";
                        Calc();
                    }
                }
        }
        /// <summary>
        /// On Enter, converts a fractional service entry into an amount; both Atax and Net must
        /// have text.
        /// </summary>
        private void Ataxkey(Object sender, KeyPressEventArgs e)
        {
            if (this.Atax.Text != "" & this.Net.Text != "" & e.KeyChar == '\r')
            {
                CalcAtax();
            }
        }
        /// <summary>
        /// On Enter, converts a fractional discount into an amount; both Disc and Net must have
        /// text.
        /// </summary>
        private void disckey(Object sender, KeyPressEventArgs e)
        {
            if (this.Disc.Text != "" & this.Net.Text != "" & e.KeyChar == '\r')
            {
                CalcDisc();
            }
        }
        /// <summary>
        /// Treats a discount below 1 as a fraction of Net as currently shown and replaces Disc with
        /// that amount; values of 1 or more stay as typed amounts, and text that does not parse is
        /// ignored. Net already includes the fraction, because Disc_TextChanged ran Calc while it
        /// was typed. Example with no service charge: a subtotal of 200 and Disc 0.1 give Net
        /// 199.9, CalcDisc sets Disc to 19.99, and Calc then makes Net 180.01.
        /// </summary>
        private void CalcDisc()
        {
            double disct;
            if (!double.TryParse(Disc.Text, out disct)) return;
            if (disct < 1)
            {
                double tot = double.Parse(Net.Text);
                double tot2 = tot * disct;
                Disc.Text = tot2.ToString(App.Format);
            }
        }
        /// <summary>
        /// Applies the same rule to the service charge. A value below 1 is multiplied by the Net on
        /// screen, which Atax_TextChanged has already raised by that fraction, and the product
        /// replaces the Atax text.
        /// </summary>
        private void CalcAtax()
        {
            double taxt;
            if (!double.TryParse(Atax.Text, out taxt)) return;
            if (taxt < 1)
            {
                double tot = double.Parse(Net.Text);
                double tot2 = tot * taxt;
                Atax.Text = tot2.ToString(App.Format);
            }
        }
        /// <summary>
        /// Puts the day's invoiced sales, sum(amount*rate) from sinv for Edate's date, the current
        /// shift and the invoice unit, into salesTotal. With a logged-in user only serial "99999"
        /// has the figure filled; with no user it is always filled.
        /// </summary>
        private void getSales()
        {
            string ss = "";
            // The constructor always fills Shift, so in practice the shift filter applies.
            if (Shift.Text != "") ss = " and shift = " + Shift.Text;
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial == "99999")
                {
                    salesTotal.Text =
                    DataAccess.ExecVal("select sum(amount*rate) from sinv where date = " +
                            App.PrepDate(DateTime.Parse(this.Edate.Text)) + ss + " and id=" + Invunit.Tag.ToString(), App.TransName);
                }
            }
            else
            {
                salesTotal.Text =
                DataAccess.ExecVal("select sum(amount*rate) from sinv where date = " +
                        App.PrepDate(DateTime.Parse(this.Edate.Text)) + ss +" and id="+Invunit.Tag.ToString(), App.TransName);
            }
        }
        /// <summary>
        /// Shared by both tab buttons. It first sets up the order side, then switches to the
        /// invoice side when the sender is named Invtab. PrintType and the visible reference label
        /// change together, so the Print buttons and Prep see the matching reference.
        /// </summary>
        private void TabClick(Object sender, EventArgs e)
        {
            PrintType = "Order";
            Workp.BackColor = Color.Black;
            Ordp.BringToFront();
            this.OrdRef.Visible = true;
            this.InvRef.Visible = false;
            Button b = (Button)sender;
            if (b.Name == "Invtab")
            {
                Workp.BackColor = Color.DimGray;
                Invp.BringToFront();
                PrintType = "Invoice";
                this.OrdRef.Visible = false;
                this.InvRef.Visible = true;
            }
        }
        /// <summary>
        /// Persists the layout choice: laser.txt exists only while Radio1 is checked. PrintIt reads
        /// Radio2 to choose posdres.xml over posd.xml.
        /// </summary>
        private void radio(Object sender, EventArgs e)
        {
            if (Radio2.Checked)
                File.Delete("laser.txt");
            if (Radio1.Checked)
                File.WriteAllText("laser.txt", "laser");
        }
        private void listclick(Object sender, EventArgs e)
        {
            ListBox l = (ListBox)sender;
            if (l.SelectedItem != null)
            {
                Item row = (Item)l.SelectedItem;
                GetRec(row.Serial);
            }
            
        }
        
        /// <summary>
        /// Adds five columns in a fixed order: ref, descx, price, qty, total. Other methods reach
        /// some cells by index (Cells[0] ref, Cells[1] descx, Cells[3] qty) and others by name, so
        /// this order must not change. Only the captions and the qty width depend on the language.
        /// </summary>
        private void ShapGrid()
        {
            int colid;
            
            if (App.Lang == 0)
            {
                colid = this.Grid1.Columns.Add("ref", "كود");
                this.Grid1.Columns[colid].Width = 80;
                colid = this.Grid1.Columns.Add("descx", "إسم");
                this.Grid1.Columns[colid].Width = 200;
                colid = this.Grid1.Columns.Add("price", "سعر");
                this.Grid1.Columns[colid].Width = 60;
                colid = this.Grid1.Columns.Add("qty", "كمية");
                this.Grid1.Columns[colid].Width = 50;
                colid = this.Grid1.Columns.Add("total", "إجمالي");
                this.Grid1.Columns[colid].Width = 80;
            }
            else
            {
                colid = this.Grid1.Columns.Add("ref", "Ref");
                this.Grid1.Columns[colid].Width = 80;
                colid = this.Grid1.Columns.Add("descx", "Name");
                this.Grid1.Columns[colid].Width = 200;
                colid = this.Grid1.Columns.Add("price", "Price");
                this.Grid1.Columns[colid].Width = 60;
                colid = this.Grid1.Columns.Add("qty", "Qty");
                this.Grid1.Columns[colid].Width = 60;
                colid = this.Grid1.Columns.Add("total", "Total");
                this.Grid1.Columns[colid].Width = 80;
            }
        }
        private void Psave_Click(Object sender, EventArgs e)
        {
        }
        private void Edate_Click(Object sender, EventArgs e)
        {
            Calender s = new Calender(this.Edate);
            s.ShowDialog();
        }
        /// <summary>
        /// Choices receives the button to fill. If it leaves Tag null, the first invoice unit is
        /// restored, because many queries call Invunit.Tag.ToString().
        /// </summary>
        private void Invunit_Click(Object sender, EventArgs e)
        {
            Choices c = new Choices(Invs, Invunit);
            c.ShowDialog();
            if (Invunit.Tag == null)
            {
                Invunit.Tag = Invs[0].Serial;
                Invunit.Text = Invs[0].Descx;
            }
        }
        private void Ordunit_Click(Object sender, EventArgs e)
        {
            Choices c = new Choices(Ords, Ordunit);
            c.ShowDialog();
        }
        /// <summary>
        /// Custd reports its pick through App.Choices, and only the first entry is used. Its Serial
        /// goes to Payee.Tag, which CheckData requires, Descx is shown, Ref is kept as Phone and
        /// Code becomes the address. An empty list leaves the current customer unchanged.
        /// </summary>
        private void Search_Click(Object sender, EventArgs e)
        {
            Custd i = new Custd();
            i.ShowDialog();
            if (App.Choices.Count > 0)
            {
                this.Payee.Tag = App.Choices[0].Serial;
                this.Payee.Text = App.Choices[0].Descx;
                this.Phone = App.Choices[0].Ref;
                Address.Text = App.Choices[0].Code;
            }
        }

        /// <summary>
        /// Follows the same flow as gridclick but browses through broall: each chosen item with a
        /// usable selling price becomes a row with quantity 1, and totals are recomputed after each
        /// row.
        /// </summary>
        private void ItemBro_Click(Object sender, EventArgs e)
        {
            broall b = new broall("00010002");
            b.ShowDialog();
            for (int c = 0; c < App.Choices.Count; c++)
            {
                string pr = Item.GetSPrice(App.Choices[c].Serial);
                if (pr == "0" || pr == "")
                {
                    string w = @"خطأ بالسعر";
                    if (App.Lang == 1)
                        w = @"Invalid Price";
                    MessageBox.Show(w);
                }
                else
                {

                    int index = Grid1.Rows.Add();
                    Grid1.Rows[index].Tag = App.Choices[c].Serial;
                    Grid1.Rows[index].Cells[0].Value = App.Choices[c].Ref;
                    Grid1.Rows[index].Cells[1].Value = App.Choices[c].Descx;
                    Grid1.Rows[index].Cells[2].Value = pr;
                    Grid1.Rows[index].Cells[3].Value = "1";
                    Calc();
                }
            }
        }
        /// <summary>
        /// Recomputes each line total as qty × price, writes it to the total column and adds it to
        /// Stotal; Net is then Stotal minus Disc plus Atax. Rows whose ref cell is null are
        /// skipped, and an empty price becomes "0". Example: rows 2 × 15 and 1 × 30 give Stotal 60,
        /// and Disc 5 with Atax 10 gives Net 65. A qty or price that fails to parse ends the whole
        /// calculation and leaves Net as it was.
        /// </summary>
        private void Calc()
        {
            try
            {
                double total = 0;
                int row = 0;
                for (row = 0; row < Grid1.Rows.Count; row++)
                {
                    if (Grid1.Rows[row] != null)
                    {
                        if(Grid1.Rows[row].Cells[0].Value!=null)
                        {
                            if (Grid1.Rows[row].Cells["price"].Value == null) Grid1.Rows[row].Cells["price"].Value = "0";
                            if (Grid1.Rows[row].Cells["price"].Value.ToString() == "") Grid1.Rows[row].Cells["price"].Value = "0";
                            double ttl = double.Parse(Grid1.Rows[row].Cells["qty"].Value.ToString()) * double.Parse(Grid1.Rows[row].Cells["price"].Value.ToString());
                            Grid1.Rows[row].Cells["total"].Value = ttl.ToString(App.Format);
                            total += ttl;
                            // Stotal is rewritten after each counted row, so it ends as the full
                            // subtotal; with no counted rows it keeps its previous text.
                            this.Stotal.Text = total.ToString();
                        }
                        
                    }
                }
                // A Disc or Atax that fails to parse is skipped instead of stopping the total.
                if (Disc.Text != "")
                {
                    try
                    {
                        total -= double.Parse(Disc.Text);
                    }
                    catch (Exception s)
                    {
                    }
                }
                if (Atax.Text != "")
                {
                    try
                    {
                        total += double.Parse(Atax.Text);
                    }
                    catch (Exception s)
                    {
                    }
                }
                Net.Text = total.ToString(App.Format);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// bigcombo receives the Sales list and the button to fill; SaveOrd and SaveInvoice store
        /// SalesMan.Tag whenever it is set.
        /// </summary>
        private void SalesMan_Click(Object sender, EventArgs e)
        {
            bigcombo s = new bigcombo(Sales,SalesMan);
            s.ShowDialog();
        }
        private void New_Click(Object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// Empties the customer, both references, the totals, the paid amount and the grid. Edate,
        /// Shift, both units and the salesman are not touched, so they carry over to the next
        /// document.
        /// </summary>
        private void Clear()
        {
            this.Payee.Text = "";
            this.Payee.Tag = null;
            this.Address.Text = "";
            this.OrdRef.Text = "";
            this.InvRef.Text = "";
            Net.Text = "";
            Stotal.Text = "";
            Rest.Text = "";
            Disc.Text = "";
            Atax.Text = "";
            // button2's text is the paid amount, which Prep prints as Paid.
            button2.Text= "";
            Grid1.Rows.Clear();
        }
        /// <summary>
        /// Order save: validate, write, then auto-print while the marker is on. PrintIt follows the
        /// current PrintType, not necessarily the order side.
        /// </summary>
        private void Save_Click(Object sender, EventArgs e)
        {
            if (CheckData())
            {
                SaveOrd();
                if (checkBox1.Checked)
                    PrintIt();
            }

        }
        /// <summary>
        /// Writes the grid as an order through Order.Save. If OrdRef already holds a reference, the
        /// old header and detail rows for it in this order unit are deleted first and the reference
        /// is reused, so saving again replaces the order. Details take every row except the last,
        /// and each row needs its Tag and its price, qty and total cells filled. Total and Amount
        /// both receive Net, and the reference returned by Save is shown in OrdRef.
        /// </summary>
        private void SaveOrd()
        {
            OrdRef.Visible = true;
            Order sorder = new Order(3, App.TransName);
            if (OrdRef.Text != "")
            {
                DataAccess.Exec("delete from sorder where ref=" + OrdRef.Text +" and id="+Ordunit.Tag.ToString(), App.TransName);
                DataAccess.Exec("delete from sorderd where ref=" + OrdRef.Text +" and id="+Ordunit.Tag.ToString(), App.TransName);
                sorder.Ref = OrdRef.Text;
            }
            for (int row = 0; row < Grid1.Rows.Count - 1; row++)
            {
                    OrdDets d = new OrdDets();
                    d.Item = Grid1.Rows[row].Tag.ToString();
                    d.Descx = Grid1.Rows[row].Cells[1].Value.ToString();
                    d.Price = Grid1.Rows[row].Cells["price"].Value.ToString();
                    d.Qty = Grid1.Rows[row].Cells["qty"].Value.ToString();
                    d.Total = Grid1.Rows[row].Cells["total"].Value.ToString();
                // Each line records the current user's serial as Ofr when someone is logged in.
                if (App.CurUser != null)
                    d.Ofr = App.CurUser.Serial;
                    sorder.Items.Add(d);

            }
            sorder.shift = Shift.Text;
            sorder.Time = DateTime.Now.ToShortTimeString();
            // The date is parsed from Edate's text and written again in App.DateFormat.
            sorder.Date = DateTime.Parse(this.Edate.Text).ToString(App.DateFormat);
            sorder.Id = Ordunit.Tag.ToString();
            // Payee.Tag must be set here; Save_Click only reaches this method after CheckData has
            // confirmed a customer.
            sorder.Payee = this.Payee.Tag.ToString();
            sorder.Total = this.Net.Text;
            sorder.Amount = this.Net.Text;
            if (Disc.Text != "")
                sorder.Discv = Disc.Text;
            sorder.Comment = this.Address.Text;
            if (Atax.Text != "") sorder.Ataxv = Atax.Text;
            if (SalesMan.Tag != null)
                sorder.Sales = SalesMan.Tag.ToString();
            sorder.Save("", "");
            this.OrdRef.Text = sorder.Ref;
        }

        /// <summary>
        /// Lists the day's orders for the order unit that still have open lines, meaning an sorderd
        /// line with flag 0 whose qty differs from done. Index 0 of the ExecQuary result is not
        /// read; the loop starts at 1, as in GetReady. Each Item carries the order ref, which
        /// Pend_Click reads back as Serial, together with the order unit and the customer name
        /// found through sorder.payee and enterprise.
        /// </summary>
        private List<Item> GetPend()
        {
            List<Item> its = new List<Item>();
            List<List<string>> lst =
                DataAccess.ExecQuary("select distinct ref from sorderd where flag=0 and id=" + Ordunit.Tag.ToString() 
                + " and date=" + App.PrepDate(DateTime.Parse(Edate.Text)) + " and qty<>done", App.TransName);
            for (int c = 1; c < lst.Count; c++)
            {
                string cust= DataAccess.ExecVal("select payee from sorder where ref=" + lst[c][0] + " and id=" + Ordunit.Tag.ToString(), App.TransName);
                cust = DataAccess.ExecVal("select descx from enterprise where serial=" + cust, App.DataName);
                Item it = new Item(lst[c][0], Ordunit.Tag.ToString(), cust);
                its.Add(it);
            }
            return its;
        }
        /// <summary>
        /// Lists orders whose un-invoiced lines include one with qty equal to done. An order is
        /// kept only if a second count finds no line of it on that date with qty different from
        /// done. Example: lines at 2/2 and 1/3 put the order under pending; once the second line
        /// reaches 3/3 the order appears here.
        /// </summary>
        private List<Item> GetReady()
        {
            List<Item> its = new List<Item>();
            List<List<string>> lst =
                DataAccess.ExecQuary("select distinct ref from sorderd where flag=0 and id=" + Ordunit.Tag.ToString()
                + " and date=" + App.PrepDate(DateTime.Parse(Edate.Text)) + " and qty=done", App.TransName);
            for (int c = 1; c < lst.Count; c++)
            {
                string va =
               DataAccess.ExecVal("select count(*) from sorderd where ref=" + lst[c][0] + " and id=" + Ordunit.Tag.ToString()
                + " and date=" + App.PrepDate(DateTime.Parse(Edate.Text)) + " and qty<>done", App.TransName);
                if (va == "0")
                {
                    string cust = DataAccess.ExecVal("select payee from sorder where ref=" + lst[c][0] + " and id=" + Ordunit.Tag.ToString(), App.TransName);
                    cust = DataAccess.ExecVal("select descx from enterprise where serial=" + cust, App.DataName);
                    Item it = new Item(lst[c][0], Ordunit.Tag.ToString(), cust);
                    its.Add(it);
                }
            }
            return its;
        }
        private void LoadOrders()
        {
        }
        /// <summary>
        /// Both checks always run and each shows its own message, so the user may see two messages.
        /// The result is false if either check fails.
        /// </summary>
        private bool CheckData()
        {
            bool res = true;
            string err = "";
            if (Payee.Tag == null)
            {
                err = "Customer Not Defined";
                if (App.Lang == 0)
                    err = @"يجب تحديد العميل";
                MessageBox.Show(err);
                res = false;
            }
            // A Rows.Count of exactly 1 counts as no items; SaveOrd and Prep likewise loop to
            // Count - 1 and leave out the last grid row.
            if (Grid1.Rows.Count == 1)
            {
                err = "No Items Added";
                if (App.Lang == 0)
                    err = @"لا توجد أصناف";
                MessageBox.Show(err);
                res = false;
            }
            return res;
        }
        /// <summary>
        /// After Wind.Assert confirms, deletes the header and detail rows of the loaded order in
        /// this order unit, then empties the form.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (this.OrdRef.Text != "" & Wind.Assert())
            {
                DataAccess.Exec("delete from sorder where ref=" + this.OrdRef.Text + " and id=" + Ordunit.Tag.ToString(), App.TransName);
                DataAccess.Exec("delete from sorderd where ref=" + this.OrdRef.Text + " and id=" + Ordunit.Tag.ToString(), App.TransName);
                Clear();
                LoadOrders();
            }
        }
        /// <summary>
        /// Loads an order by reference for the current order unit, after Clear. Nothing is filled
        /// if Order.GetTrans leaves Ref empty or null. Each item's ref cell is read again from
        /// enterprise, while description, price, qty and total come from the stored lines.
        /// </summary>
        private void GetRec(string rf)
        {
            Clear();
            Order row = new Order(3, App.TransName);
            row.GetTrans(rf, Ordunit.Tag.ToString());
            if (row.Ref != "" & row.Ref!=null)
            {
                OrdRef.Visible = true;
                OrdRef.Text = row.Ref;
                Edate.Text = row.Date;
                Item s = Item.GetBySerial(row.Payee);
                this.Payee.Text = s.Descx;
                this.Payee.Tag = s.Serial;
                this.Phone = s.Ref;
                Address.Text = row.Comment;
                // A Sales value of "0" means no salesman; in that case the earlier SalesMan
                // selection stays, since Clear does not reset it.
                if (row.Sales != "0")
                {
                    SalesMan.Tag = row.Sales;
                    SalesMan.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + row.Sales, App.DataName);
                }
                for (int c = 0; c < row.Items.Count; c++)
                {
                    int rc = Grid1.Rows.Add();
                    Grid1.Rows[rc].Tag = row.Items[c].Item;
                    Grid1.Rows[rc].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + row.Items[c].Item, App.DataName);
                    Grid1.Rows[rc].Cells[1].Value = row.Items[c].Descx;
                    Grid1.Rows[rc].Cells["price"].Value = row.Items[c].Price;
                    Grid1.Rows[rc].Cells["qty"].Value = row.Items[c].Qty;
                    Grid1.Rows[rc].Cells["total"].Value = row.Items[c].Total;
                }
                // Setting Atax and Disc fires their TextChanged handlers, and Calc rebuilds Stotal
                // and Net from the grid; the stored Amount then overwrites Net.
                Atax.Text = row.Ataxv;
                Disc.Text = row.Discv;
                Net.Text = row.Amount;
            }

        }
        /// <summary>
        /// Loads an invoice by reference for the current invoice unit in the same way GetRec loads
        /// an order, showing the reference in InvRef instead of OrdRef.
        /// </summary>
        private void GetInv(string rf)
        {
            Clear();

            Invoice row = new Invoice(3, App.TransName, "");
            row.GetTrans(rf, Invunit.Tag.ToString());
            if (row.Ref != "" & row.Ref != null)
            {
                InvRef.Visible = true;
                InvRef.Text = row.Ref;
                Edate.Text = row.Date;
                Item s = Item.GetBySerial(row.Payee);
                this.Payee.Text = s.Descx;
                this.Payee.Tag = s.Serial;
                this.Phone = s.Ref;
                Address.Text = row.Comment;
                if (row.Sales!="0")
                {
                    SalesMan.Tag = row.Sales;
                    SalesMan.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + row.Sales, App.DataName);
                }

                for (int c = 0; c < row.Items.Count; c++)
                {
                    int rc = Grid1.Rows.Add();
                    Grid1.Rows[rc].Tag = row.Items[c].Item;
                    Grid1.Rows[rc].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + row.Items[c].Item, App.DataName);
                    Grid1.Rows[rc].Cells[1].Value = row.Items[c].Descx;
                    Grid1.Rows[rc].Cells["price"].Value = row.Items[c].Price;
                    Grid1.Rows[rc].Cells["qty"].Value = row.Items[c].Qty;
                    Grid1.Rows[rc].Cells["total"].Value = row.Items[c].Total;
                }
                Atax.Text = row.Ataxv;
                Disc.Text = row.Discv;
                Net.Text = row.Amount;
            }

        }

        /// <summary>
        /// Invoice save: write, refresh the sales total, auto-print while the marker is on, then
        /// clear the form for the next sale. PrintIt must run before Clear, because Prep reads the
        /// reference, totals and grid straight from the form. CheckData is not called here, so a
        /// sale with no customer is accepted.
        /// </summary>
        private void Inv_Click(object sender, EventArgs e)
        {
            SaveInvoice();
            getSales();
            if (checkBox1.Checked)
                PrintIt();
            Clear();
        }

        /// <summary>
        /// Builds an Invoice from the grid rows whose ref cell is non-empty, sets the header from
        /// the form and saves it. After Save, every detail line of the order in OrdRef for the
        /// order unit is set to flag 1, so that order no longer appears in GetPend or GetReady.
        /// </summary>
        private void SaveInvoice()
        {
            InvRef.Visible = true;
            Invoice sinv = new Invoice(3, App.TransName, Invunit.Tag.ToString());
            for (int row = 0; row < Grid1.Rows.Count; row++)
            {
                if (Grid1.Rows[row] != null)
                    if (Grid1.Rows[row].Cells[0].Value != null)
                        if (Grid1.Rows[row].Cells[0].Value.ToString() != "")
                        {
                            ItemDets d = new ItemDets();
                            d.Item = Grid1.Rows[row].Tag.ToString();
                            d.Iref = Grid1.Rows[row].Cells[0].Value.ToString();
                            d.Descx = Grid1.Rows[row].Cells[1].Value.ToString();
                            d.Price = Grid1.Rows[row].Cells["price"].Value.ToString();
                            d.Qty = Grid1.Rows[row].Cells["qty"].Value.ToString();
                            d.Total = Grid1.Rows[row].Cells["total"].Value.ToString();
                            sinv.Items.Add(d);
                        }
            }
            // sinv.Ref takes InvRef as it is, whether empty or holding a loaded invoice's
            // reference; the reference after Save is then shown.
            sinv.Ref = InvRef.Text;
            sinv.Shift = Shift.Text;
            sinv.Time = DateTime.Now.ToShortTimeString();
            // Without a customer, Payee is "0" and Itype is "1"; an empty Tag also falls back to
            // "0".
            if (Payee.Tag != null)
            {
                sinv.Payee = this.Payee.Tag.ToString();
                sinv.Pdesc = this.Payee.Text;
            }
            else
            {
                sinv.Payee = "0";
                sinv.Itype = "1";
            }
            if (sinv.Payee == "")
                sinv.Payee = "0";
            if (Disc.Text != "")
                sinv.Discv = Disc.Text;
            sinv.Amount = this.Net.Text;
            sinv.Comment = this.Address.Text;
            sinv.Id = Invunit.Tag.ToString();
            // The store comes from App.CurStoreId, not from anything chosen on this form.
            sinv.Store = App.CurStoreId;
            sinv.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
            if (Atax.Text != "") sinv.Ataxv = Atax.Text;
            if (SalesMan.Tag != null)
                sinv.Sales = SalesMan.Tag.ToString();
            sinv.Save("", "");
            this.InvRef.Text = sinv.Ref;
            DataAccess.Exec("update sorderd set flag=1 where ref=" + OrdRef.Text + " and id="+Ordunit.Tag.ToString(), App.TransName);
            LoadOrders();
        }
        /// <summary>
        /// In demo mode (App.Demo 1), shows App.LicenseTxt instead of printing. Otherwise, for the
        /// current PrintType, each non-empty printer slot is made the system default with
        /// App.SetDefaultPrinter and prints one copy through prnt, with Prep filling the data. An
        /// empty first slot prints once to whatever printer is the default. Orders and invoices use
        /// the same layouts: posd.xml, or posdres.xml when Radio2 is checked.
        /// </summary>
        public void PrintIt()
        {
            
            if (App.Demo == 1)
            {
                MessageBox.Show(App.LicenseTxt);
            }
            else
            {
                switch (PrintType)
                {
                    case "Order":
                        if (OrdPrinter1 == "")
                        {
                            string f = "posd.xml";
                            if (this.Radio2.Checked)
                                f = "posdres.xml";
                            prnt p = new prnt(f, Prep);
                            p.MdiParent = this.MdiParent;
                            p.Print(1);
                        }
                        if (OrdPrinter1 != "")
                        {

                            App.SetDefaultPrinter(OrdPrinter1);
                            string f = "posd.xml";
                            if (this.Radio2.Checked)
                                f = "posdres.xml";
                            prnt p = new prnt(f, Prep);
                            p.MdiParent = this.MdiParent;
                            p.Print(1);
                        }
                        if (OrdPrinter2 != "")
                        {

                            App.SetDefaultPrinter(OrdPrinter2);
                            string f = "posd.xml";
                            if (this.Radio2.Checked)
                                f = "posdres.xml";
                            prnt p = new prnt(f, Prep);
                            p.MdiParent = this.MdiParent;
                            p.Print(1);
                        }
                        if (OrdPrinter3 != "")
                        {

                            App.SetDefaultPrinter(OrdPrinter3);
                            string f = "posd.xml";
                            if (this.Radio2.Checked)
                                f = "posdres.xml";
                            prnt p = new prnt(f, Prep);
                            p.MdiParent = this.MdiParent;
                            p.Print(1);
                        }
                        break;
                    case "Invoice":
                        if (InvPrinter1 == "")
                        {
                            string fi = "posd.xml";
                            if (this.Radio2.Checked)
                                fi = "posdres.xml";
                            prnt pi = new prnt(fi, Prep);
                            pi.MdiParent = this.MdiParent;
                            pi.Print(1);
                        }
                        if (InvPrinter1 != "")
                        {

                            App.SetDefaultPrinter(InvPrinter1);
                            string f = "posd.xml";
                            if (this.Radio2.Checked)
                                f = "posdres.xml";
                            prnt p = new prnt(f, Prep);
                            p.MdiParent = this.MdiParent;
                            p.Print(1);
                        }
                        if (InvPrinter2 != "")
                        {

                            App.SetDefaultPrinter(InvPrinter2);
                            string f = "posd.xml";
                            if (this.Radio2.Checked)
                                f = "posdres.xml";
                            prnt p = new prnt(f, Prep);
                            p.MdiParent = this.MdiParent;
                            p.Print(1);
                        }
                        if (InvPrinter3 != "")
                        {

                            App.SetDefaultPrinter(InvPrinter3);
                            string f = "posd.xml";
                            if (this.Radio2.Checked)
                                f = "posdres.xml";
                            prnt p = new prnt(f, Prep);
                            p.MdiParent = this.MdiParent;
                            p.Print(1);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Callback that prnt uses to fill a report. It prints the order reference unless the
        /// invoice side is active and an invoice reference exists, in which case it prints the
        /// invoice reference. Example: PrintType "Invoice" with OrdRef 12 and InvRef 40 prints
        /// invoice 40 from sinv; with InvRef empty it prints order 12 from sorder.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            string f = "";
            string tb = "";
            if (OrdRef.Text != "" && !(PrintType == "Invoice" && InvRef.Text != ""))
            {
                f = OrdRef.Text;
                tb = "sorder";
            }
            else
                if (InvRef.Text != "")
                {
                    f = InvRef.Text;
                    tb = "sinv";
                }
            string tm = "";
            if (App.CurUser != null) tm = App.CurUser.Descx;
            // Time and shift are read back from the saved header row, so the document has to be
            // saved before it is printed.
            string time =
            DataAccess.ExecVal("select [time] from "+tb+" where ref=" + f, App.TransName);
            string shift=
            DataAccess.ExecVal("select [shift] from " + tb + " where ref=" + f, App.TransName);
            // Header and RepHeader receive the same fields; the XML layout decides which section
            // is shown.
            pr.SetVal("Header", "Reference", f);
            pr.SetVal("Header", "Date", Edate.Text);
            pr.SetVal("Header", "Time", time);

            pr.SetVal("Header", "Shift", shift);
            pr.SetVal("Header", "Sales", SalesMan.Text);
            if (Payee.Tag != null)
            {
                pr.SetVal("Header", "Phone", Phone);
                pr.SetVal("Header", "Desc", Payee.Text);
                pr.SetVal("Header", "Address", Address.Text);
            }
            pr.SetVal("Header", "Address", Address.Text);
            if (App.CurUser != null) tm = App.CurUser.Descx;

            pr.SetVal("RepHeader", "Reference", f);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Time", time);
            pr.SetVal("RepHeader", "Shift", shift);
            pr.SetVal("RepHeader", "Sales", SalesMan.Text);
            if (Payee.Text != null)
            {
                pr.SetVal("RepHeader", "Phone", Phone);
                pr.SetVal("RepHeader", "Desc", Payee.Text);
                pr.SetVal("RepHeader", "Address", Address.Text);
            }

            // Each total goes to both the Sumery and Footer sections. Paid comes from button2's
            // text and Rest from the change computed in button2_Click.
            pr.SetVal("Sumery", "Disc", Disc.Text);
            pr.SetVal("Footer", "Disc", Disc.Text);

            pr.SetVal("Sumery", "Atax", Atax.Text);
            pr.SetVal("Footer", "Atax", Atax.Text);

            pr.SetVal("Sumery", "Paid", button2.Text);
            pr.SetVal("Footer", "Paid", button2.Text);

            pr.SetVal("Sumery", "Rest", Rest.Text);
            pr.SetVal("Footer", "Rest", Rest.Text);

            pr.SetVal("Sumery", "Stotal", Stotal.Text);
            pr.SetVal("Footer", "Stotal", Stotal.Text);

            pr.SetVal("Sumery", "Amount", Net.Text);
            pr.SetVal("Footer", "Amount", Net.Text);

            // Detail lines leave out the last grid row. Each line holds name, price, qty, total
            // and ref, in that order, which the layout reads by position.
            for (int row = 0; row < Grid1.Rows.Count - 1; row++)
            {
                List<string> l = new List<string>();
                 l.Add(Grid1.Rows[row].Cells[1].Value.ToString());
                 l.Add(Grid1.Rows[row].Cells["price"].Value.ToString());
                 l.Add(Grid1.Rows[row].Cells["qty"].Value.ToString());
                 l.Add(Grid1.Rows[row].Cells["total"].Value.ToString());
                 l.Add(Grid1.Rows[row].Cells[0].Value.ToString());
                 pr.Dvalues.Add(l);
            }
            pr.SetVal("Sumery", "Amount", Net.Text);

        }
        /// <summary>
        /// Moves the selection one row up and stops at the first row; MultiSelect is off, so
        /// SelectedRows[0] is the only selection.
        /// </summary>
        private void Up_Click(Object sender, EventArgs e)
        {
            if (Grid1.SelectedRows[0] != null)
            {
                if (Grid1.SelectedRows[0].Index > 0)
                {
                    Grid1.Rows[Grid1.SelectedRows[0].Index - 1].Selected = true;
                }
            }
        }


        /// <summary>
        /// Moves the selection one row down and stops at the last row of Grid1.Rows.
        /// </summary>
        private void Down_Click(Object sender, EventArgs e)
        {
            if (Grid1.SelectedRows[0] != null)
            {
                if (Grid1.SelectedRows[0].Index < Grid1.Rows.Count - 1)
                {
                    Grid1.Rows[Grid1.SelectedRows[0].Index + 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Removes the current row unless there is none or it is the new-row placeholder, then
        /// recomputes Stotal and Net.
        /// </summary>
        private void DelRow_Click(Object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.IsNewRow) return;
            Grid1.Rows.Remove(Grid1.CurrentRow);
            Calc();
        }

        /// <summary>
        /// Deletes the marker first and writes it again only when checked, so the file exists
        /// exactly while auto-print is on; only its existence is ever read.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (File.Exists(fname)) File.Delete(fname);
            if (checkBox1.Checked)
            {
                File.WriteAllText(fname, "dfsdf");
            }
        }

        /// <summary>
        /// Invoice lookup is open with no logged-in user, for serial "99999", or when App.Adminf is
        /// 1; for any other user the click does nothing.
        /// </summary>
        private void SearchInv_Click(Object sender, EventArgs e)
        {
            if (App.CurUser == null)
            {
                GetInv();
            }
            else
            {
                if (App.CurUser.Serial == "99999" || App.Adminf == 1)
                {
                    GetInv();
                }
            }
            
        }

        /// <summary>
        /// Searchd returns the chosen reference in t.Text, and empty text means nothing was chosen.
        /// GetInv(string) runs last and starts with Clear, so the form ends up showing the invoice
        /// with that reference.
        /// </summary>
        private void GetInv()
        {
            TextBox t = new TextBox();
            Searchd sa = new Searchd("sinv", Invunit.Tag.ToString(), t);
            sa.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
            if (t.Text != "") GetInv(t.Text);

        }
        /// <summary>
        /// ShowTouch lists the pending orders and returns the chosen Item in t.Tag; that Item's
        /// Serial is the order reference passed to GetRec.
        /// </summary>
        private void Pend_Click(Object sender, EventArgs e)
        {
            TextBox t = new TextBox();
            ShowTouch s = new ShowTouch(GetPend(), t);
            s.ShowDialog();
            if (t.Tag != null)
            {
                Item r = (Item)t.Tag;
                GetRec(r.Serial);
            }
        }

        /// <summary>
        /// Works like Pend_Click but lists the orders from GetReady.
        /// </summary>
        private void Read_Click(object sender, EventArgs e)
        {
            TextBox t = new TextBox();
            ShowTouch s = new ShowTouch(GetReady(), t);
            s.ShowDialog();
            if (t.Tag != null)
            {
                Item r = (Item)t.Tag;
                GetRec(r.Serial);
            }
        }

        /// <summary>
        /// Prints only when the reference that matches PrintType is filled, so the order strip
        /// needs OrdRef and the invoice strip needs InvRef.
        /// </summary>
        private void InvPrint_Click(object sender, EventArgs e)
        {
                if (OrdRef.Text != "" & PrintType == "Order")
                PrintIt();
                if (InvRef.Text != "" & PrintType == "Invoice")
                    PrintIt();
        }

        

        private void InvNew_Click(object sender, EventArgs e)
        {
            Clear();
        }

        

        /// <summary>
        /// Asks for a name through the input dialog. If one is given, it is saved to enterprise
        /// with the same "13" argument that App.GetIds uses to load Sales. The list is then
        /// reloaded and SalesMan is set to its first entry, which need not be the name just added.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string mr = "أدخل الإسم";
            if (App.Lang == 1)
                mr = "Enter Name";
            TextBox t = new TextBox();
            input i = new input(t, mr);
            i.ShowDialog();
            if (t.Text != "")
            {
                Item.SaveNew("00010007", t.Text, "13", "", "enterprise", App.DataName);
            }
            Sales = App.GetIds("13");
            if (Sales.Count > 0)
            {
                this.SalesMan.Tag = this.Sales[0].Serial;
                this.SalesMan.Text = this.Sales[0].Descx;
            }
        }

        private void Treasury_Click(object sender, EventArgs e)
        {
            postrans t = new postrans();
            t.ShowDialog();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Moves Shift up by one. The new value applies to later saves and to the getSales
            // filter, but salesTotal only changes on the next invoice save.
            Shift.Text = (int.Parse(Shift.Text) + 1).ToString();
        }

        private void PrintSet_Click(object sender, EventArgs e)
        {
            Printers p = new Printers();
            p.ShowDialog();
            LoadPrinters();
        }
        /// <summary>
        /// Reads dprinters.txt as ';'-separated printer names: three invoice slots, then three
        /// order slots. Example: "A;;;B;;" sets InvPrinter1 to A and OrdPrinter1 to B and leaves
        /// the other four empty. The file must hold at least six fields; if the file is missing,
        /// the names stay as they are.
        /// </summary>
        private void LoadPrinters()
        {
            if (File.Exists("dprinters.txt"))
            {

                string s = File.ReadAllText("dprinters.txt");

                string[] a = s.Split(char.Parse(";"));
                InvPrinter1 = a[0];
                InvPrinter2 = a[1];
                InvPrinter3 = a[2];
                OrdPrinter1 = a[3];
                OrdPrinter2 = a[4];
                OrdPrinter3 = a[5];
            }
        }

        /// <summary>
        /// Asks for the paid amount through the numbers dialog, which fills button2's text, and
        /// shows the change in Rest. An empty or zero amount, or one below Net, shows a message and
        /// leaves Rest at 0. Example: Net 65 and paid 100 give Rest 35. Nothing happens while Net
        /// is empty or "0".
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (Net.Text != "" & Net.Text != "0")
            {
                double rest = 0;
                numbers an = new numbers(button2);
                an.ShowDialog();
                try
                {
                    this.Rest.Text = "0";
                    int f = 0;
                    if (this.button2.Text == "" || this.button2.Text == "0")
                    {
                        f = 1;
                    }
                    else
                    {
                        double i = double.Parse(this.button2.Text);
                        double rnet = double.Parse(this.Net.Text);
                        if (i < rnet)
                        {
                            f = 1;
                        }
                        else
                        {
                            rest = i - rnet;
                        }
                    }
                    if (f == 0)
                    {
                        this.Rest.Text = rest.ToString(App.Format);
                    }
                    else
                    {
                        string w = "خطأ بالمبلغ";
                        if (App.Lang == 1)
                            w = "Invalid Value";
                        MessageBox.Show(w);
                    }
                }
                catch (Exception u)
                {
                }
            }
        }

        private void Print_Click(object sender, EventArgs e)
        {
            if (OrdRef.Text != "" & PrintType == "Order")
                PrintIt();
            if (InvRef.Text != "" & PrintType == "Invoice")
                PrintIt();
        }

        /// <summary>
        /// Every change to Disc, whether typed or set in code, recomputes Net.
        /// </summary>
        private void Disc_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Fills Disc through the numbers keypad. A value containing '.' is passed to CalcDisc,
        /// which converts it only when it is below 1.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            numbers an = new numbers(Disc);
            an.ShowDialog();
            if (Disc.Text.Contains("."))
            {
                CalcDisc();
            }
        }

        /// <summary>
        /// Every change to Atax, whether typed or set in code, recomputes Net.
        /// </summary>
        private void Atax_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Fills Atax through the numbers keypad and, when the value contains '.', passes it to
        /// CalcAtax, which converts it only when it is below 1.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            numbers an = new numbers(Atax);
            an.ShowDialog();
            if (Atax.Text.Contains("."))
            {
                CalcAtax();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Workp holds the shared editing area, while Ordp and Invp sit at
        /// the same location, so only the strip brought to front is visible; Net and its label live
        /// inside Invp. Grid1 is read-only with single, full-row selection, so its rows change only
        /// through code.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.salesTotal = new Label();
            this.salesTotalx = new Label();
            this.Rest = new Label();
            this.label3 = new Label();
            this.PrintSet = new Button();
            this.Treasury = new Button();
            this.Workp = new Panel();
            this.button4 = new Button();
            this.Disc = new TextBox();
            this.label2 = new Label();
            this.button2 = new Button();
            this.label5 = new Label();
            this.button1 = new Button();
            this.OrdRef = new Label();
            this.label4 = new Label();
            this.InvRef = new Label();
            this.SalesMan = new Button();
            this.ItemBro = new Button();
            this.label20 = new Label();
            this.panel2 = new Panel();
            this.Shift = new Label();
            this.Invunit = new Button();
            this.Edate = new Button();
            this.Ordunit = new Button();
            this.button3 = new Button();
            this.label14 = new Label();
            this.label32 = new Label();
            this.label111 = new Label();
            this.label1 = new Label();
            this.Grid1 = new DataGridView();
            this.panel1 = new Panel();
            this.Address = new Label();
            this.Payee = new Label();
            this.Search = new Button();
            this.label13 = new Label();
            this.label19 = new Label();
            this.Net = new Label();
            this.label9 = new Label();
            this.checkBox1 = new CheckBox();
            this.Down = new Button();
            this.Up = new Button();
            this.DelRow = new Button();
            this.Radio2 = new RadioButton();
            this.Radio1 = new RadioButton();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Invtab = new Button();
            this.Ordtab = new Button();
            this.Invp = new Panel();
            this.InvPrint = new Button();
            this.InvNew = new Button();
            this.SearchInv = new Button();
            this.Inv = new Button();
            this.Ordp = new Panel();
            this.Read = new Button();
            this.Pend = new Button();
            this.Delete = new Button();
            this.New = new Button();
            this.Save = new Button();
            this.Print = new Button();
            this.button8 = new Button();
            this.Atax = new TextBox();
            this.label6 = new Label();
            this.Stotal = new Label();
            this.label8 = new Label();
            this.Cap.SuspendLayout();
            this.Workp.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.Invp.SuspendLayout();
            this.Ordp.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DarkGray;
            this.Cap.Controls.Add(this.salesTotal);
            this.Cap.Controls.Add(this.salesTotalx);
            this.Cap.Controls.Add(this.Rest);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.PrintSet);
            this.Cap.Controls.Add(this.Treasury);
            this.Cap.Controls.Add(this.Workp);
            this.Cap.Controls.Add(this.checkBox1);
            this.Cap.Controls.Add(this.Down);
            this.Cap.Controls.Add(this.Up);
            this.Cap.Controls.Add(this.DelRow);
            this.Cap.Controls.Add(this.Radio2);
            this.Cap.Controls.Add(this.Radio1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Invtab);
            this.Cap.Controls.Add(this.Ordtab);
            this.Cap.Controls.Add(this.Invp);
            this.Cap.Controls.Add(this.Ordp);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(668, 600);
            this.Cap.TabIndex = 0;
            // 
            // salesTotal
            // 
            this.salesTotal.BackColor = Color.White;
            this.salesTotal.BorderStyle = BorderStyle.FixedSingle;
            this.salesTotal.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.salesTotal.ForeColor = Color.Black;
            this.salesTotal.Location = new Point(558, 102);
            this.salesTotal.Name = "salesTotal";
            this.salesTotal.Size = new Size(78, 23);
            this.salesTotal.TabIndex = 709;
            this.salesTotal.Tag = "";
            this.salesTotal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // salesTotalx
            // 
            this.salesTotalx.BackColor = Color.Transparent;
            this.salesTotalx.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.salesTotalx.ForeColor = Color.White;
            this.salesTotalx.Location = new Point(558, 53);
            this.salesTotalx.Name = "salesTotalx";
            this.salesTotalx.Size = new Size(75, 46);
            this.salesTotalx.TabIndex = 708;
            this.salesTotalx.Tag = "اجمالى البيع";
            this.salesTotalx.Text = "Total Sales";
            this.salesTotalx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Rest
            // 
            this.Rest.BackColor = Color.White;
            this.Rest.BorderStyle = BorderStyle.FixedSingle;
            this.Rest.Location = new Point(559, 462);
            this.Rest.Name = "Rest";
            this.Rest.Size = new Size(102, 46);
            this.Rest.TabIndex = 703;
            this.Rest.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(558, 445);
            this.label3.Name = "label3";
            this.label3.Size = new Size(76, 16);
            this.label3.TabIndex = 702;
            this.label3.Tag = "متبقي";
            this.label3.Text = "Pend";
            // 
            // PrintSet
            // 
            this.PrintSet.BackColor = Color.SlateGray;
            this.PrintSet.BackgroundImageLayout = ImageLayout.Stretch;
            this.PrintSet.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.PrintSet.FlatStyle = FlatStyle.Flat;
            this.PrintSet.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.PrintSet.ForeColor = Color.White;
            this.PrintSet.Location = new Point(558, 179);
            this.PrintSet.Name = "PrintSet";
            this.PrintSet.Size = new Size(83, 46);
            this.PrintSet.TabIndex = 707;
            this.PrintSet.Tag = "الطابعات";
            this.PrintSet.Text = "Printers";
            this.PrintSet.UseVisualStyleBackColor = false;
            this.PrintSet.Click += new EventHandler(this.PrintSet_Click);
            // 
            // Treasury
            // 
            this.Treasury.BackColor = Color.MistyRose;
            this.Treasury.BackgroundImageLayout = ImageLayout.Stretch;
            this.Treasury.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Treasury.FlatStyle = FlatStyle.Flat;
            this.Treasury.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Treasury.ForeColor = Color.Black;
            this.Treasury.Location = new Point(558, 519);
            this.Treasury.Name = "Treasury";
            this.Treasury.Size = new Size(91, 46);
            this.Treasury.TabIndex = 706;
            this.Treasury.Tag = "خزينة";
            this.Treasury.Text = "Treasury";
            this.Treasury.UseVisualStyleBackColor = false;
            this.Treasury.Click += new EventHandler(this.Treasury_Click);
            // 
            // Workp
            // 
            this.Workp.BackgroundImageLayout = ImageLayout.None;
            this.Workp.Controls.Add(this.Stotal);
            this.Workp.Controls.Add(this.label8);
            this.Workp.Controls.Add(this.button8);
            this.Workp.Controls.Add(this.Atax);
            this.Workp.Controls.Add(this.label6);
            this.Workp.Controls.Add(this.button4);
            this.Workp.Controls.Add(this.Disc);
            this.Workp.Controls.Add(this.label2);
            this.Workp.Controls.Add(this.label5);
            this.Workp.Controls.Add(this.button1);
            this.Workp.Controls.Add(this.OrdRef);
            this.Workp.Controls.Add(this.label4);
            this.Workp.Controls.Add(this.InvRef);
            this.Workp.Controls.Add(this.SalesMan);
            this.Workp.Controls.Add(this.ItemBro);
            this.Workp.Controls.Add(this.label20);
            this.Workp.Controls.Add(this.panel2);
            this.Workp.Controls.Add(this.Grid1);
            this.Workp.Controls.Add(this.panel1);
            this.Workp.Controls.Add(this.button2);
            this.Workp.Location = new Point(25, 45);
            this.Workp.Name = "Workp";
            this.Workp.Size = new Size(525, 467);
            this.Workp.TabIndex = 704;
            // 
            // button4
            // 
            this.button4.BackColor = Color.MidnightBlue;
            this.button4.BackgroundImageLayout = ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderColor = Color.White;
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = Color.White;
            this.button4.Location = new Point(325, 440);
            this.button4.Name = "button4";
            this.button4.Size = new Size(28, 22);
            this.button4.TabIndex = 706;
            this.button4.Tag = "";
            this.button4.Text = "--";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // Disc
            // 
            this.Disc.Location = new Point(268, 441);
            this.Disc.Name = "Disc";
            this.Disc.Size = new Size(53, 20);
            this.Disc.TabIndex = 705;
            this.Disc.TextChanged += new EventHandler(this.Disc_TextChanged);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(266, 420);
            this.label2.Name = "label2";
            this.label2.Size = new Size(69, 16);
            this.label2.TabIndex = 704;
            this.label2.Tag = "خصم";
            this.label2.Text = "Discount";
            // 
            // button2
            // 
            this.button2.BackColor = Color.Transparent;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = Color.White;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.button2.ForeColor = Color.Black;
            this.button2.Location = new Point(451, 418);
            this.button2.Name = "button2";
            this.button2.Size = new Size(64, 46);
            this.button2.TabIndex = 703;
            this.button2.Tag = "";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(453, 419);
            this.label5.Name = "label5";
            this.label5.Size = new Size(48, 16);
            this.label5.TabIndex = 702;
            this.label5.Tag = "مدفوع";
            this.label5.Text = "Paid";
            // 
            // button1
            // 
            this.button1.BackColor = Color.MidnightBlue;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.White;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(249, 131);
            this.button1.Name = "button1";
            this.button1.Size = new Size(29, 27);
            this.button1.TabIndex = 695;
            this.button1.Tag = "+";
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // OrdRef
            // 
            this.OrdRef.BackColor = Color.White;
            this.OrdRef.BorderStyle = BorderStyle.FixedSingle;
            this.OrdRef.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.OrdRef.ForeColor = Color.Black;
            this.OrdRef.Location = new Point(405, 132);
            this.OrdRef.Name = "OrdRef";
            this.OrdRef.Size = new Size(114, 22);
            this.OrdRef.TabIndex = 695;
            this.OrdRef.Tag = "";
            this.OrdRef.TextAlign = ContentAlignment.MiddleCenter;
            this.OrdRef.Visible = false;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(319, 135);
            this.label4.Name = "label4";
            this.label4.Size = new Size(81, 20);
            this.label4.TabIndex = 694;
            this.label4.Tag = "رقم الطلب";
            this.label4.Text = "Order No";
            // 
            // InvRef
            // 
            this.InvRef.BackColor = Color.White;
            this.InvRef.BorderStyle = BorderStyle.FixedSingle;
            this.InvRef.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.InvRef.ForeColor = Color.Black;
            this.InvRef.Location = new Point(405, 133);
            this.InvRef.Name = "InvRef";
            this.InvRef.Size = new Size(114, 22);
            this.InvRef.TabIndex = 701;
            this.InvRef.Tag = "";
            this.InvRef.TextAlign = ContentAlignment.MiddleCenter;
            this.InvRef.Visible = false;
            // 
            // SalesMan
            // 
            this.SalesMan.BackColor = Color.DarkGray;
            this.SalesMan.BackgroundImageLayout = ImageLayout.Stretch;
            this.SalesMan.FlatAppearance.BorderColor = Color.DimGray;
            this.SalesMan.FlatAppearance.MouseOverBackColor = Color.Black;
            this.SalesMan.FlatStyle = FlatStyle.Flat;
            this.SalesMan.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SalesMan.ForeColor = Color.White;
            this.SalesMan.Location = new Point(93, 130);
            this.SalesMan.Name = "SalesMan";
            this.SalesMan.Size = new Size(150, 29);
            this.SalesMan.TabIndex = 691;
            this.SalesMan.Tag = "";
            this.SalesMan.UseVisualStyleBackColor = false;
            this.SalesMan.Click += new EventHandler(this.SalesMan_Click);
            // 
            // ItemBro
            // 
            this.ItemBro.BackColor = Color.Transparent;
            this.ItemBro.BackgroundImageLayout = ImageLayout.Stretch;
            this.ItemBro.FlatAppearance.BorderColor = Color.White;
            this.ItemBro.FlatStyle = FlatStyle.Flat;
            this.ItemBro.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.ItemBro.ForeColor = Color.Black;
            this.ItemBro.Location = new Point(8, 417);
            this.ItemBro.Margin = new Padding(0);
            this.ItemBro.Name = "ItemBro";
            this.ItemBro.Size = new Size(144, 46);
            this.ItemBro.TabIndex = 692;
            this.ItemBro.Tag = "إستعراض أصناف";
            this.ItemBro.Text = "Browse Items";
            this.ItemBro.UseVisualStyleBackColor = false;
            this.ItemBro.Click += new EventHandler(this.ItemBro_Click);
            // 
            // label20
            // 
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = Color.White;
            this.label20.Location = new Point(13, 137);
            this.label20.Name = "label20";
            this.label20.Size = new Size(81, 16);
            this.label20.TabIndex = 677;
            this.label20.Tag = "المندوب";
            this.label20.Text = "Sales";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Shift);
            this.panel2.Controls.Add(this.Invunit);
            this.panel2.Controls.Add(this.Edate);
            this.panel2.Controls.Add(this.Ordunit);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Controls.Add(this.label111);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new Point(8, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(511, 66);
            this.panel2.TabIndex = 669;
            // 
            // Shift
            // 
            this.Shift.BackColor = Color.White;
            this.Shift.BorderStyle = BorderStyle.FixedSingle;
            this.Shift.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Shift.ForeColor = Color.Maroon;
            this.Shift.Location = new Point(355, 37);
            this.Shift.Name = "Shift";
            this.Shift.Size = new Size(46, 20);
            this.Shift.TabIndex = 695;
            this.Shift.Tag = "";
            this.Shift.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Invunit
            // 
            this.Invunit.BackColor = Color.DarkGray;
            this.Invunit.BackgroundImageLayout = ImageLayout.Stretch;
            this.Invunit.FlatAppearance.BorderColor = Color.DimGray;
            this.Invunit.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Invunit.FlatStyle = FlatStyle.Flat;
            this.Invunit.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Invunit.ForeColor = Color.White;
            this.Invunit.Location = new Point(351, 3);
            this.Invunit.Name = "Invunit";
            this.Invunit.Size = new Size(146, 29);
            this.Invunit.TabIndex = 694;
            this.Invunit.Tag = "";
            this.Invunit.UseVisualStyleBackColor = false;
            this.Invunit.Click += new EventHandler(this.Invunit_Click);
            // 
            // Edate
            // 
            this.Edate.BackColor = Color.DarkGray;
            this.Edate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Edate.FlatAppearance.BorderColor = Color.DimGray;
            this.Edate.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Edate.FlatStyle = FlatStyle.Flat;
            this.Edate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Edate.ForeColor = Color.White;
            this.Edate.Location = new Point(85, 3);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(121, 29);
            this.Edate.TabIndex = 693;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Click += new EventHandler(this.Edate_Click);
            // 
            // Ordunit
            // 
            this.Ordunit.BackColor = Color.DarkGray;
            this.Ordunit.BackgroundImageLayout = ImageLayout.Stretch;
            this.Ordunit.FlatAppearance.BorderColor = Color.DimGray;
            this.Ordunit.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Ordunit.FlatStyle = FlatStyle.Flat;
            this.Ordunit.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Ordunit.ForeColor = Color.White;
            this.Ordunit.Location = new Point(85, 34);
            this.Ordunit.Name = "Ordunit";
            this.Ordunit.Size = new Size(150, 29);
            this.Ordunit.TabIndex = 690;
            this.Ordunit.Tag = "";
            this.Ordunit.UseVisualStyleBackColor = false;
            this.Ordunit.Click += new EventHandler(this.Ordunit_Click);
            // 
            // button3
            // 
            this.button3.BackColor = Color.MidnightBlue;
            this.button3.BackgroundImageLayout = ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = Color.White;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = Color.White;
            this.button3.Location = new Point(407, 37);
            this.button3.Name = "button3";
            this.button3.Size = new Size(28, 22);
            this.button3.TabIndex = 689;
            this.button3.Tag = "+";
            this.button3.Text = "+";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // label14
            // 
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.White;
            this.label14.Location = new Point(277, 40);
            this.label14.Name = "label14";
            this.label14.Size = new Size(70, 20);
            this.label14.TabIndex = 687;
            this.label14.Tag = "الوردية";
            this.label14.Text = "Shift";
            // 
            // label32
            // 
            this.label32.BackColor = Color.Transparent;
            this.label32.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = Color.White;
            this.label32.Location = new Point(5, 37);
            this.label32.Name = "label32";
            this.label32.Size = new Size(66, 20);
            this.label32.TabIndex = 686;
            this.label32.Tag = "الوحدة";
            this.label32.Text = "Unit";
            // 
            // label111
            // 
            this.label111.BackColor = Color.Transparent;
            this.label111.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label111.ForeColor = Color.White;
            this.label111.Location = new Point(275, 10);
            this.label111.Name = "label111";
            this.label111.Size = new Size(70, 16);
            this.label111.TabIndex = 683;
            this.label111.Tag = "الفواتير";
            this.label111.Text = "InvUnit";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(71, 16);
            this.label1.TabIndex = 681;
            this.label1.Tag = "تاريخ";
            this.label1.Text = "Date";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = Color.Lavender;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(43, 72, 72);
            dataGridViewCellStyle2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSlateGray;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 59;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Lavender;
            dataGridViewCellStyle3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new Point(6, 161);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSlateGray;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowHeadersWidth = 40;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new Size(513, 252);
            this.Grid1.TabIndex = 668;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Address);
            this.panel1.Controls.Add(this.Payee);
            this.panel1.Controls.Add(this.Search);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Location = new Point(6, 71);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(514, 55);
            this.panel1.TabIndex = 619;
            // 
            // Address
            // 
            this.Address.BackColor = Color.White;
            this.Address.BorderStyle = BorderStyle.FixedSingle;
            this.Address.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Address.ForeColor = Color.Black;
            this.Address.Location = new Point(89, 27);
            this.Address.Name = "Address";
            this.Address.Size = new Size(339, 22);
            this.Address.TabIndex = 680;
            this.Address.Tag = "";
            this.Address.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Payee
            // 
            this.Payee.BackColor = Color.White;
            this.Payee.BorderStyle = BorderStyle.FixedSingle;
            this.Payee.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Payee.ForeColor = Color.Black;
            this.Payee.Location = new Point(89, 3);
            this.Payee.Name = "Payee";
            this.Payee.Size = new Size(339, 22);
            this.Payee.TabIndex = 679;
            this.Payee.Tag = "";
            this.Payee.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Search
            // 
            this.Search.BackColor = Color.DimGray;
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(434, 3);
            this.Search.Name = "Search";
            this.Search.Size = new Size(74, 46);
            this.Search.TabIndex = 667;
            this.Search.Tag = "إضافة بحث";
            this.Search.Text = "Search  Add";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // label13
            // 
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.White;
            this.label13.Location = new Point(5, 30);
            this.label13.Name = "label13";
            this.label13.Size = new Size(78, 16);
            this.label13.TabIndex = 665;
            this.label13.Tag = "العنوان";
            this.label13.Text = "Address";
            // 
            // label19
            // 
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = Color.White;
            this.label19.Location = new Point(5, 5);
            this.label19.Name = "label19";
            this.label19.Size = new Size(78, 16);
            this.label19.TabIndex = 586;
            this.label19.Tag = "العميل";
            this.label19.Text = "Customer";
            // 
            // Net
            // 
            this.Net.BackColor = Color.White;
            this.Net.BorderStyle = BorderStyle.FixedSingle;
            this.Net.Location = new Point(422, 14);
            this.Net.Name = "Net";
            this.Net.Size = new Size(96, 38);
            this.Net.TabIndex = 671;
            this.Net.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(418, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(76, 16);
            this.label9.TabIndex = 670;
            this.label9.Tag = "إجمالي";
            this.label9.Text = "Total";
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new Point(562, 370);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(75, 21);
            this.checkBox1.TabIndex = 676;
            this.checkBox1.Tag = "طباعة";
            this.checkBox1.Text = "Print";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Down
            // 
            this.Down.BackColor = Color.SlateGray;
            this.Down.BackgroundImageLayout = ImageLayout.Stretch;
            this.Down.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Down.FlatStyle = FlatStyle.Flat;
            this.Down.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Down.ForeColor = Color.White;
            this.Down.Location = new Point(558, 271);
            this.Down.Name = "Down";
            this.Down.Size = new Size(83, 46);
            this.Down.TabIndex = 699;
            this.Down.Tag = "";
            this.Down.UseVisualStyleBackColor = false;
            this.Down.Click += new EventHandler(this.Down_Click);
            // 
            // Up
            // 
            this.Up.BackColor = Color.SlateGray;
            this.Up.BackgroundImageLayout = ImageLayout.Stretch;
            this.Up.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Up.FlatStyle = FlatStyle.Flat;
            this.Up.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Up.ForeColor = Color.White;
            this.Up.Location = new Point(558, 226);
            this.Up.Name = "Up";
            this.Up.Size = new Size(83, 46);
            this.Up.TabIndex = 698;
            this.Up.Tag = "";
            this.Up.UseVisualStyleBackColor = false;
            this.Up.Click += new EventHandler(this.Up_Click);
            // 
            // DelRow
            // 
            this.DelRow.BackColor = Color.SlateGray;
            this.DelRow.BackgroundImageLayout = ImageLayout.Stretch;
            this.DelRow.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.DelRow.FlatStyle = FlatStyle.Flat;
            this.DelRow.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.DelRow.ForeColor = Color.White;
            this.DelRow.Location = new Point(558, 317);
            this.DelRow.Name = "DelRow";
            this.DelRow.Size = new Size(83, 46);
            this.DelRow.TabIndex = 700;
            this.DelRow.Tag = "حذف سطر";
            this.DelRow.Text = "Delete Row";
            this.DelRow.UseVisualStyleBackColor = false;
            this.DelRow.Click += new EventHandler(this.DelRow_Click);
            // 
            // Radio2
            // 
            this.Radio2.Location = new Point(562, 397);
            this.Radio2.Name = "Radio2";
            this.Radio2.Size = new Size(75, 23);
            this.Radio2.TabIndex = 697;
            this.Radio2.Tag = "ريسيت";
            this.Radio2.Text = "Reseet";
            this.Radio2.UseVisualStyleBackColor = true;
            // 
            // Radio1
            // 
            this.Radio1.Location = new Point(562, 418);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new Size(75, 23);
            this.Radio1.TabIndex = 696;
            this.Radio1.Tag = "ليزر";
            this.Radio1.Text = "Laser";
            this.Radio1.UseVisualStyleBackColor = true;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(333, 3);
            this.Head.Name = "Head";
            this.Head.Size = new Size(145, 22);
            this.Head.TabIndex = 283;
            this.Head.Tag = "طلبات عملاء";
            this.Head.Text = "Delivery Orders";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(633, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(32, 26);
            this.Cls.TabIndex = 282;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Invtab
            // 
            this.Invtab.BackColor = Color.SlateGray;
            this.Invtab.BackgroundImageLayout = ImageLayout.None;
            this.Invtab.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Invtab.FlatAppearance.BorderSize = 0;
            this.Invtab.FlatStyle = FlatStyle.Flat;
            this.Invtab.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Invtab.ForeColor = Color.White;
            this.Invtab.Location = new Point(156, 14);
            this.Invtab.Name = "Invtab";
            this.Invtab.Size = new Size(127, 31);
            this.Invtab.TabIndex = 703;
            this.Invtab.Tag = "الفواتير";
            this.Invtab.Text = "Invoices";
            this.Invtab.UseVisualStyleBackColor = false;
            // 
            // Ordtab
            // 
            this.Ordtab.BackColor = Color.SlateGray;
            this.Ordtab.BackgroundImageLayout = ImageLayout.None;
            this.Ordtab.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Ordtab.FlatAppearance.BorderSize = 0;
            this.Ordtab.FlatStyle = FlatStyle.Flat;
            this.Ordtab.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Ordtab.ForeColor = Color.White;
            this.Ordtab.Location = new Point(26, 14);
            this.Ordtab.Name = "Ordtab";
            this.Ordtab.Size = new Size(127, 31);
            this.Ordtab.TabIndex = 702;
            this.Ordtab.Tag = "الطلبات";
            this.Ordtab.Text = "Orders";
            this.Ordtab.UseVisualStyleBackColor = false;
            // 
            // Invp
            // 
            this.Invp.BorderStyle = BorderStyle.FixedSingle;
            this.Invp.Controls.Add(this.InvPrint);
            this.Invp.Controls.Add(this.InvNew);
            this.Invp.Controls.Add(this.SearchInv);
            this.Invp.Controls.Add(this.Inv);
            this.Invp.Controls.Add(this.Net);
            this.Invp.Controls.Add(this.label9);
            this.Invp.Location = new Point(27, 513);
            this.Invp.Name = "Invp";
            this.Invp.Size = new Size(523, 58);
            this.Invp.TabIndex = 675;
            // 
            // InvPrint
            // 
            this.InvPrint.BackColor = Color.Transparent;
            this.InvPrint.BackgroundImageLayout = ImageLayout.Stretch;
            this.InvPrint.FlatAppearance.BorderColor = Color.White;
            this.InvPrint.FlatStyle = FlatStyle.Flat;
            this.InvPrint.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.InvPrint.ForeColor = Color.Black;
            this.InvPrint.Location = new Point(317, 5);
            this.InvPrint.Name = "InvPrint";
            this.InvPrint.Size = new Size(101, 46);
            this.InvPrint.TabIndex = 678;
            this.InvPrint.Tag = "طباعة";
            this.InvPrint.Text = "Print";
            this.InvPrint.UseVisualStyleBackColor = false;
            this.InvPrint.Click += new EventHandler(this.InvPrint_Click);
            // 
            // InvNew
            // 
            this.InvNew.BackColor = Color.Transparent;
            this.InvNew.BackgroundImageLayout = ImageLayout.Stretch;
            this.InvNew.FlatAppearance.BorderColor = Color.White;
            this.InvNew.FlatStyle = FlatStyle.Flat;
            this.InvNew.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.InvNew.ForeColor = Color.Black;
            this.InvNew.Location = new Point(5, 5);
            this.InvNew.Name = "InvNew";
            this.InvNew.Size = new Size(101, 46);
            this.InvNew.TabIndex = 677;
            this.InvNew.Tag = "جديد";
            this.InvNew.Text = "New";
            this.InvNew.UseVisualStyleBackColor = false;
            this.InvNew.Click += new EventHandler(this.InvNew_Click);
            // 
            // SearchInv
            // 
            this.SearchInv.BackColor = Color.Transparent;
            this.SearchInv.BackgroundImageLayout = ImageLayout.Stretch;
            this.SearchInv.FlatAppearance.BorderColor = Color.White;
            this.SearchInv.FlatStyle = FlatStyle.Flat;
            this.SearchInv.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.SearchInv.ForeColor = Color.Black;
            this.SearchInv.Location = new Point(213, 5);
            this.SearchInv.Name = "SearchInv";
            this.SearchInv.Size = new Size(101, 46);
            this.SearchInv.TabIndex = 676;
            this.SearchInv.Tag = "بحث";
            this.SearchInv.Text = "Search";
            this.SearchInv.UseVisualStyleBackColor = false;
            this.SearchInv.Click += new EventHandler(this.SearchInv_Click);
            // 
            // Inv
            // 
            this.Inv.BackColor = Color.Transparent;
            this.Inv.BackgroundImageLayout = ImageLayout.Stretch;
            this.Inv.FlatAppearance.BorderColor = Color.White;
            this.Inv.FlatStyle = FlatStyle.Flat;
            this.Inv.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Inv.ForeColor = Color.Black;
            this.Inv.Location = new Point(109, 5);
            this.Inv.Name = "Inv";
            this.Inv.Size = new Size(101, 46);
            this.Inv.TabIndex = 675;
            this.Inv.Tag = "حفظ";
            this.Inv.Text = "Save";
            this.Inv.UseVisualStyleBackColor = false;
            this.Inv.Click += new EventHandler(this.Inv_Click);
            // 
            // Ordp
            // 
            this.Ordp.Controls.Add(this.Read);
            this.Ordp.Controls.Add(this.Pend);
            this.Ordp.Controls.Add(this.Delete);
            this.Ordp.Controls.Add(this.New);
            this.Ordp.Controls.Add(this.Save);
            this.Ordp.Controls.Add(this.Print);
            this.Ordp.Location = new Point(27, 513);
            this.Ordp.Name = "Ordp";
            this.Ordp.Size = new Size(523, 58);
            this.Ordp.TabIndex = 705;
            // 
            // Read
            // 
            this.Read.BackColor = Color.Transparent;
            this.Read.BackgroundImageLayout = ImageLayout.Stretch;
            this.Read.FlatAppearance.BorderColor = Color.White;
            this.Read.FlatStyle = FlatStyle.Flat;
            this.Read.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Read.ForeColor = Color.Black;
            this.Read.Location = new Point(429, 6);
            this.Read.Name = "Read";
            this.Read.Size = new Size(83, 46);
            this.Read.TabIndex = 695;
            this.Read.Tag = "جاهز";
            this.Read.Text = "Ready";
            this.Read.UseVisualStyleBackColor = false;
            this.Read.Click += new EventHandler(this.Read_Click);
            // 
            // Pend
            // 
            this.Pend.BackColor = Color.Transparent;
            this.Pend.BackgroundImageLayout = ImageLayout.Stretch;
            this.Pend.FlatAppearance.BorderColor = Color.White;
            this.Pend.FlatStyle = FlatStyle.Flat;
            this.Pend.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Pend.ForeColor = Color.Black;
            this.Pend.Location = new Point(345, 6);
            this.Pend.Name = "Pend";
            this.Pend.Size = new Size(83, 46);
            this.Pend.TabIndex = 694;
            this.Pend.Tag = "متبقي";
            this.Pend.Text = "Pending";
            this.Pend.UseVisualStyleBackColor = false;
            this.Pend.Click += new EventHandler(this.Pend_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.Transparent;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.White;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Delete.ForeColor = Color.Black;
            this.Delete.Location = new Point(93, 6);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 693;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = Color.Transparent;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.White;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = Color.Black;
            this.New.Location = new Point(9, 6);
            this.New.Margin = new Padding(0);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 672;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.Transparent;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = Color.Black;
            this.Save.Location = new Point(177, 6);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 673;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.Transparent;
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.White;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = Color.Black;
            this.Print.Location = new Point(261, 6);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 674;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new EventHandler(this.Print_Click);
            // 
            // button8
            // 
            this.button8.BackColor = Color.MidnightBlue;
            this.button8.BackgroundImageLayout = ImageLayout.Stretch;
            this.button8.FlatAppearance.BorderColor = Color.White;
            this.button8.FlatStyle = FlatStyle.Flat;
            this.button8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button8.ForeColor = Color.White;
            this.button8.Location = new Point(417, 440);
            this.button8.Name = "button8";
            this.button8.Size = new Size(28, 22);
            this.button8.TabIndex = 709;
            this.button8.Tag = "";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new EventHandler(this.button8_Click);
            // 
            // Atax
            // 
            this.Atax.Location = new Point(363, 441);
            this.Atax.Name = "Atax";
            this.Atax.Size = new Size(49, 20);
            this.Atax.TabIndex = 708;
            this.Atax.TextChanged += new EventHandler(this.Atax_TextChanged);
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(362, 420);
            this.label6.Name = "label6";
            this.label6.Size = new Size(56, 16);
            this.label6.TabIndex = 707;
            this.label6.Tag = "خدمة توصيل";
            this.label6.Text = "Service";
            // 
            // Stotal
            // 
            this.Stotal.BackColor = Color.White;
            this.Stotal.BorderStyle = BorderStyle.FixedSingle;
            this.Stotal.Location = new Point(157, 428);
            this.Stotal.Name = "Stotal";
            this.Stotal.Size = new Size(96, 38);
            this.Stotal.TabIndex = 680;
            this.Stotal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(156, 414);
            this.label8.Name = "label8";
            this.label8.Size = new Size(76, 16);
            this.label8.TabIndex = 679;
            this.label8.Tag = "المجموع";
            this.label8.Text = "SubTotal";
            // 
            // Delivery
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(668, 600);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Delivery";
            this.Text = "Delivery";
            this.Cap.ResumeLayout(false);
            this.Workp.ResumeLayout(false);
            this.Workp.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.Invp.ResumeLayout(false);
            this.Ordp.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
