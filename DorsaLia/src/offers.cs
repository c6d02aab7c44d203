/*
 * Edits one price offer on a borderless form. The constructor builds a five-column grid, seeds it
 * with the given items priced by Item.GetPrice for this Type, and totals it through Calc. GetRec
 * loads an offer through Offer.GetTrans and refills the header and rows. Editing a code cell looks
 * the item up and recomputes the totals. Save rebuilds an Offer from every row that carries an
 * item serial and shows the reference it ends up with, and Delete removes the offer through
 * Business.DeleteOffer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Price offer (quotation) of series id, kept through Offer: types 1-2 in poffer/pofferd
    /// (purchase), 3-4 in soffer/sofferd (sales). The grid holds one item per row (code,
    /// name, quantity, price, total; the row Tag is the item serial); the items passed in start
    /// the grid.
    /// </summary>
    public class offers : Form
    {
        private int Type;
        private string Id;
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, label4;
        private Label Reference;
        private TextBox Edate;
        public TextBox Pcode;
        private Label Pdescription;
        private TextBox Comment;
        public DataGridView Grid1;
        private Label Net;
        private Button NewRec, Save, Delete;
        private System.ComponentModel.IContainer components = null;

        public offers(int type, List<Item> Items, string id)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Type = type;
            // A null or empty id falls back to App.CurInvId.
            Id = id == "" || id == null ? App.CurInvId : id;
            // Types 1 and 2, and any value below 3, get the purchase heading; everything else gets
            // the sales heading.
            if (Type < 3) Head.Text = App.Lang == 0 ? "عرض سعر مشتريات" : "Purchase Offer";
            else Head.Text = App.Lang == 0 ? "عرض سعر" : "Sales Offer";
            if (App.Lang == 0)
            {
                Grid1.Columns.Add("iref", "كود");
                Grid1.Columns.Add("descx", "الصنف");
                Grid1.Columns.Add("qty", "كمية");
                Grid1.Columns.Add("price", "سعر");
                Grid1.Columns.Add("total", "إجمالي");
            }
            else
            {
                Grid1.Columns.Add("iref", "Code");
                Grid1.Columns.Add("descx", "Item");
                Grid1.Columns.Add("qty", "Qty");
                Grid1.Columns.Add("price", "Price");
                Grid1.Columns.Add("total", "Total");
            }
            // The rest of the class reads cells by position (0 code, 1 name, 2 quantity, 3 price,
            // 4 total). Name and total are read-only because the item lookup and Calc fill them.
            Grid1.Columns[1].Width = 260;
            Grid1.Columns[1].ReadOnly = true;
            Grid1.Columns[4].ReadOnly = true;
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(Grid1_CellEndEdit);
            Pcode.TextChanged += new EventHandler(Pcode_TextChanged);
            // The Pcode handler is already attached, so clearing Pcode here also runs its item
            // lookup once.
            Clear();
            for (int i = 0; i < Items.Count; i++)
            {
                // The total cell is left empty for Calc to fill. The Tag must be the serial,
                // because Calc and Save skip rows without one.
                int r = Grid1.Rows.Add(Items[i].Ref, Items[i].Descx, Items[i].Qty, Item.GetPrice(Items[i], Type));
                Grid1.Rows[r].Tag = Items[i].Serial;
            }
            Calc();
        }

        private void Clear()
        {
            Reference.Text = "";
            Edate.Text = DateTime.Now.ToString(App.DateFormat);
            Pcode.Text = "";
            Comment.Text = "";
            Grid1.Rows.Clear();
            Net.Text = "";
        }

        public void GetRec(string rf)
        {
            Clear();
            Offer o = new Offer(Type, App.TransName);
            o.GetTrans(rf, Id);
            // An empty Ref means no offer was found, and the form stays cleared.
            if (o.Ref == null || o.Ref == "") return;
            Reference.Text = o.Ref;
            DateTime d;
            // A parsable date is reshown in App.DateFormat; otherwise the stored text is shown as
            // is.
            Edate.Text = DateTime.TryParse(o.Date, out d) ? d.ToString(App.DateFormat) : o.Date;
            // Setting Pcode.Text fires Pcode_TextChanged, which sets Pcode.Tag and the description
            // from this code.
            Pcode.Text = Item.GetBySerial(o.Payee).Ref;
            Comment.Text = o.Comment;
            for (int i = 0; i < o.Items.Count; i++)
            {
                // The stored total is shown, but the Calc call below overwrites it with quantity
                // times price.
                int r = Grid1.Rows.Add(Item.GetBySerial(o.Items[i].Item).Ref, o.Items[i].Descx, o.Items[i].Qty, o.Items[i].Price, o.Items[i].Total);
                Grid1.Rows[r].Tag = o.Items[i].Item;
            }
            Calc();
        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // The customer lookup passes 0, while the grid lookup passes Type. Pcode.Tag holds the
            // serial that Save requires.
            Item it = Item.GetByRef(Pcode.Text, 0);
            Pcode.Tag = it.Serial;
            Pdescription.Text = it.Descx;
        }

        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = Grid1.Rows[e.RowIndex];
            // Only an edit in the code column triggers the lookup; edits to quantity or price only
            // recalculate.
            if (Grid1.Columns[e.ColumnIndex].Name == "iref" && row.Cells[0].Value != null)
            {
                Item it = Item.GetByRef(row.Cells[0].Value.ToString(), Type);
                row.Tag = it.Serial;
                row.Cells[1].Value = it.Descx;
                // Quantity is reset to 1 and the price replaced on every code edit, so any values
                // typed earlier for that row are lost.
                row.Cells[2].Value = "1";
                row.Cells[3].Value = it.Price;
            }
            Calc();
        }

        /// <summary>
        /// A null or unparsable cell counts as 0 (for example, a blank quantity), and parsing
        /// follows the current culture.
        /// </summary>
        private static double Num(object v)
        {
            double d;
            if (v == null || !double.TryParse(v.ToString(), out d)) return 0;
            return d;
        }

        /// <summary>
        /// Each counted row gets quantity times price; for example, 3 × 2.5 shows 7.5 in
        /// App.Format, and Net shows the sum over all counted rows.
        /// </summary>
        private void Calc()
        {
            double t = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // The grid's blank new-row line and rows never bound to an item are left out of
                // the total.
                if (Grid1.Rows[i].IsNewRow || Grid1.Rows[i].Tag == null) continue;
                double v = Num(Grid1.Rows[i].Cells[2].Value) * Num(Grid1.Rows[i].Cells[3].Value);
                Grid1.Rows[i].Cells[4].Value = v.ToString(App.Format);
                t += v;
            }
            Net.Text = t.ToString(App.Format);
        }

        private void NewRec_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            DateTime dt;
            // Save requires a customer tag and a parsable date; the grid may be empty.
            if (Pcode.Tag == null || !DateTime.TryParse(Edate.Text, out dt))
            {
                MessageBox.Show(App.Lang == 0 ? "بيانات غير صحيحة" : "Invalid Data");
                return;
            }
            // This refreshes the shown totals only; the saved totals are recomputed in the loop
            // below.
            Calc();
            // Invariant culture keeps stored numbers and the date independent of the user's
            // locale, for example "2.5" rather than "2,5".
            CultureInfo ci = CultureInfo.InvariantCulture;
            Offer o = new Offer(Type, App.TransName);
            o.Id = Id;
            // The reference is empty for an offer not loaded or saved yet; after Save, o.Ref is
            // shown.
            o.Ref = Reference.Text;
            o.Date = dt.ToString(App.DateFormat, ci);
            o.Payee = Pcode.Tag.ToString();
            o.Comment = Comment.Text;
            o.Time = DateTime.Now.ToShortTimeString();
            double t = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                if (row.IsNewRow || row.Tag == null || row.Tag.ToString() == "") continue;
                OfrDets d = new OfrDets();
                d.Item = row.Tag.ToString();
                d.Descx = Convert.ToString(row.Cells[1].Value);
                d.Qty = Num(row.Cells[2].Value).ToString(ci);
                d.Price = Num(row.Cells[3].Value).ToString(ci);
                // Both extra price fields get the same value as Price.
                d.Fprice = d.Price;
                d.Oprice = d.Price;
                d.Total = (Num(row.Cells[2].Value) * Num(row.Cells[3].Value)).ToString(ci);
                t += Num(row.Cells[2].Value) * Num(row.Cells[3].Value);
                o.Items.Add(d);
            }
            o.Total = t.ToString(ci);
            // Amount is set equal to Total, with nothing added or subtracted.
            o.Amount = o.Total;
            o.Save("0", "0");
            Reference.Text = o.Ref;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted without a reference, or when Wind.Assert returns false.
            if (Reference.Text == "" || !Wind.Assert()) return;
            Business.DeleteOffer(Reference.Text, Id, Type, 0);
            Clear();
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The first argument goes to Tag and the second to the shown Text.
        /// </summary>
        private Label NewLabel(string tag, string text, int x, int y)
        {
            Label l = new Label();
            l.BackColor = Color.Transparent;
            l.ForeColor = Color.White;
            l.Location = new Point(x, y);
            l.Size = new Size(80, 20);
            l.Tag = tag;
            l.Text = text;
            return l;
        }

        /// <summary>
        /// Every button is placed at y 420, on one row beside Net.
        /// </summary>
        private Button NewButton(string name, string tag, string text, int x, EventHandler click)
        {
            Button b = new Button();
            b.FlatStyle = FlatStyle.Flat;
            b.ForeColor = Color.White;
            b.Location = new Point(x, 420);
            b.Name = name;
            b.Size = new Size(90, 32);
            b.Tag = tag;
            b.Text = text;
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            label1 = NewLabel("رقم", "Ref", 10, 40);
            label2 = NewLabel("التاريخ", "Date", 220, 40);
            label3 = NewLabel("العميل", "Customer", 10, 68);
            label4 = NewLabel("ملاحظات", "Comment", 10, 96);
            Reference = new Label();
            Edate = new TextBox();
            Pcode = new TextBox();
            Pdescription = new Label();
            Comment = new TextBox();
            Grid1 = new DataGridView();
            Net = new Label();
            NewRec = NewButton("NewRec", "جديد", "New", 10, new EventHandler(NewRec_Click));
            Save = NewButton("Save", "حفظ", "Save", 106, new EventHandler(Save_Click));
            Delete = NewButton("Delete", "حذف", "Delete", 202, new EventHandler(Delete_Click));
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(630, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(215, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(600, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.Text = "x";
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            Reference.BackColor = Color.White;
            Reference.BorderStyle = BorderStyle.FixedSingle;
            Reference.Location = new Point(96, 40);
            Reference.Name = "Reference";
            Reference.Size = new Size(90, 20);
            Edate.Location = new Point(306, 40);
            Edate.Name = "Edate";
            Edate.Size = new Size(90, 20);
            Pcode.Location = new Point(96, 68);
            Pcode.Name = "Pcode";
            Pcode.Size = new Size(90, 20);
            Pdescription.BackColor = Color.White;
            Pdescription.BorderStyle = BorderStyle.FixedSingle;
            Pdescription.Location = new Point(192, 68);
            Pdescription.Name = "Pdescription";
            Pdescription.Size = new Size(300, 20);
            Comment.Location = new Point(96, 96);
            Comment.Name = "Comment";
            Comment.Size = new Size(524, 20);
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(10, 124);
            Grid1.Name = "Grid1";
            Grid1.Size = new Size(610, 284);
            Net.BackColor = Color.White;
            Net.BorderStyle = BorderStyle.FixedSingle;
            Net.Location = new Point(500, 426);
            Net.Name = "Net";
            Net.Size = new Size(120, 22);
            Net.TextAlign = ContentAlignment.MiddleCenter;
            BackColor = Color.SlateGray;
            ClientSize = new Size(630, 462);
            Controls.AddRange(new Control[] { label1, label2, label3, label4, Reference, Edate, Pcode, Pdescription, Comment, Grid1, Net, NewRec, Save, Delete, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "offers";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "عرض سعر";
            Text = "Offer";
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
