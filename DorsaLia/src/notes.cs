/*
 * Provides a form for entering, finding, saving and deleting a store note of kind 1 to 4. Each
 * product row in the grid keeps its product serial in the row's Tag. The constructor builds the
 * type list and grid columns in the chosen language and locks the kind when one is passed. It then
 * fills the store list and preloads any given items, with a price chosen by kind. GetRec loads an
 * existing note through ItemNote, and Save_Click builds a new ItemNote from the form and every
 * grid row that has a product. Calc keeps each line total and the grand total equal to quantity
 * times price.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Store note: goods received (1), receipt return (2), delivery (3), delivery return (4),
    /// kept in pnote/rpnote/snote/rsnote with their detail tables through ItemNote.
    /// </summary>
    public class notes : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, label4, label5, label6;
        private ComboBox Ctype;
        private TextBox Ref;
        private DateTimePicker Edate;
        private ComboBox Cstore;
        private ComboBox Cpayee;
        private TextBox Comment;
        private DataGridView Grid1;
        private Label Total;
        private Button New, Save, Delete, Find;

        /// <summary>
        /// Defaults to "1" when no kind is passed. It picks the price column and is passed to
        /// ItemNote and DeleteNote, so it must be set before prices are read.
        /// </summary>
        private string Kind = "1";
        /// <summary>
        /// Identifier passed to ItemNote and Business.DeleteNote along with the kind.
        /// </summary>
        private string Id;
        /// <summary>
        /// "1" marks a car delivery note. That changes the header and fills the name list with
        /// cars. A loaded note replaces this value with its own flag.
        /// </summary>
        private string Flag;

        public notes(string kind, List<Item> items, string id, int flag)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // An empty id falls back to App.CurNoteId.
            Id = id == "" ? App.CurNoteId : id;
            Flag = flag.ToString();
            if (App.Lang == 0)
            {
                Ctype.Items.AddRange(new object[] { new Item("1", "1", "إذن إستلام"), new Item("2", "2", "مرتجع إستلام"), new Item("3", "3", "إذن صرف"), new Item("4", "4", "مرتجع صرف") });
                Grid1.Columns.Add("ref", "كود"); Grid1.Columns.Add("descx", "الصنف"); Grid1.Columns.Add("qty", "الكمية");
                Grid1.Columns.Add("price", "السعر"); Grid1.Columns.Add("total", "الإجمالي");
            }
            else
            {
                Ctype.Items.AddRange(new object[] { new Item("1", "1", "Receive Note"), new Item("2", "2", "Receive Return"), new Item("3", "3", "Delivery Note"), new Item("4", "4", "Delivery Return") });
                Grid1.Columns.Add("ref", "Code"); Grid1.Columns.Add("descx", "Item"); Grid1.Columns.Add("qty", "Qty");
                Grid1.Columns.Add("price", "Price"); Grid1.Columns.Add("total", "Total");
            }
            // Column 1 is filled by the code lookup and column 4 by Calc, so neither is edited by
            // hand.
            Grid1.Columns[1].Width = 260; Grid1.Columns[1].ReadOnly = true; Grid1.Columns[4].ReadOnly = true;
            // The notes report passes its detailed kinds 5-8, which are notes of kinds 1-4.
            int k;
            // For example, kind "7" becomes "3" (delivery note). A kind that is not a number is
            // kept as it is.
            if (int.TryParse(kind, out k) && k > 4) kind = (k - 4).ToString();
            // An empty kind keeps Kind at "1" and leaves Ctype enabled so the user can choose.
            if (kind != "")
            {
                Kind = kind;
                Ctype.Enabled = false;
            }
            DataBase.FillType(Cstore, "1");
            if (Cstore.Items.Count > 0) Cstore.SelectedIndex = 0;
            // Flag must already be set here. If this changes the selection,
            // Ctype_SelectedIndexChanged fills the name list from Kind and Flag.
            DataBase.SetComboSelection(Ctype, Kind);
            if (Flag == "1") Head.Text = App.Lang == 0 ? "إذن تسليم سيارة" : "Car Delivery Note";
            else if (Ctype.SelectedItem != null) Head.Text = Ctype.Text;
            // A quantity of "0" is shown as 1. Each price is read from the item table for the
            // current Kind.
            for (int i = 0; i < items.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = items[i].Serial;
                Grid1.Rows[r].Cells[0].Value = items[i].Ref;
                Grid1.Rows[r].Cells[1].Value = items[i].Descx;
                Grid1.Rows[r].Cells[2].Value = items[i].Qty == "0" ? "1" : items[i].Qty;
                Grid1.Rows[r].Cells[3].Value = ItemPrice(items[i].Serial);
            }
            Calc();
        }

        /// <summary>Loads note rf of this kind and unit into the form.</summary>
        public void GetRec(string rf)
        {
            ItemNote n = new ItemNote(Id, Kind);
            // An empty Ref after GetTrans means no match. The form is then left as it was.
            n.GetTrans(Id, rf);
            if (n.Ref == "") return;
            Clear();
            Ref.Text = n.Ref;
            DateTime d;
            if (DateTime.TryParse(n.Date, out d)) Edate.Value = d;
            DataBase.SetComboSelection(Cstore, n.Store);
            DataBase.SetComboSelection(Cpayee, n.Tox);
            Comment.Text = n.Comment;
            // The loaded note's flag replaces the one given to the constructor, so a later save
            // keeps it.
            Flag = n.Flag;
            for (int i = 0; i < n.Items.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = n.Items[i].Item;
                // The product code is looked up again for each row from the row's serial. A serial
                // that is not a number is sent as 0.
                Grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=?", App.DataName, new object[] { Num(n.Items[i].Item) });
                Grid1.Rows[r].Cells[1].Value = n.Items[i].Descx;
                Grid1.Rows[r].Cells[2].Value = n.Items[i].Qty;
                Grid1.Rows[r].Cells[3].Value = n.Items[i].Price;
                Grid1.Rows[r].Cells[4].Value = n.Items[i].Total;
            }
            Calc();
        }

        /// <summary>
        /// Parses with the current culture and returns 0 for null or text that is not a number.
        /// </summary>
        private static double Num(string s)
        {
            double d;
            return double.TryParse(s, out d) ? d : 0;
        }

        private string ItemPrice(string serial)
        {
            // Receipts and receipt returns (kinds 1 and 2) use the purchase price, and kinds 3 and
            // 4 use the sale price.
            string col = (Kind == "1" || Kind == "2") ? "pprice" : "sprice";
            string p = DataAccess.ExecVal("select " + col + " from item where serial=?", App.DataName, new object[] { Num(serial) });
            // A missing or empty price becomes "0".
            return p == "" ? "0" : p;
        }

        /// <summary>
        /// For example, quantity 2 and price 7.5 give a line total of 15, which is added to the
        /// grand total. The grid's empty new row is skipped.
        /// </summary>
        private void Calc()
        {
            double t = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].IsNewRow) continue;
                double v = Num(Convert.ToString(Grid1.Rows[i].Cells[2].Value)) * Num(Convert.ToString(Grid1.Rows[i].Cells[3].Value));
                Grid1.Rows[i].Cells[4].Value = v.ToString(App.Format);
                t += v;
            }
            Total.Text = t.ToString(App.Format);
        }

        /// <summary>
        /// Store, name, kind and Flag are kept, so a new note starts with the same choices.
        /// </summary>
        private void Clear()
        {
            Ref.Text = "";
            Comment.Text = "";
            Grid1.Rows.Clear();
            Edate.Value = DateTime.Now;
            Calc();
        }

        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Kind follows the type the user picks, which also changes the price column for rows
            // added later.
            Kind = DataBase.GetComboSelection(Ctype);
            Cpayee.Items.Clear();
            // Receipts come from suppliers (type 4), deliveries go to customers (type 5), a car
            // delivery note (flag 1) to a car (type 3).
            DataBase.FillType(Cpayee, Flag == "1" ? "3" : (Kind == "1" || Kind == "2") ? "4" : "5");
            // A car delivery note keeps its fixed header.
            if (Flag != "1") Head.Text = Ctype.Text;
        }

        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = Grid1.Rows[e.RowIndex];
            if (e.ColumnIndex == 0 && row.Cells[0].Value != null)
            {
                // Data starts at index 1 of the result, so a Count above 1 means at least one
                // product has this code. When several match, the first one is used.
                List<List<string>> it = DataAccess.ExecQuary("select serial,descx from enterprise where type=2 and ref=?", App.DataName, new object[] { row.Cells[0].Value.ToString() });
                if (it.Count > 1)
                {
                    row.Tag = it[1][0];
                    row.Cells[1].Value = it[1][1];
                    // Quantity defaults to 1 only when the cell is empty. The price is always read
                    // again.
                    if (row.Cells[2].Value == null) row.Cells[2].Value = "1";
                    row.Cells[3].Value = ItemPrice(it[1][0]);
                }
                else
                {
                    // An unknown code clears the Tag, so Save_Click skips the row.
                    row.Tag = null;
                    row.Cells[1].Value = "";
                }
            }
            Calc();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Find_Click(object sender, EventArgs e)
        {
            string rf = Ref.Text;
            GetRec(rf);
            if (Ref.Text != rf) MessageBox.Show(App.Lang == 0 ? "غير موجود" : "Not found");
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A note cannot be saved without both a store and a name.
            if (Cstore.SelectedItem == null || Cpayee.SelectedItem == null)
            {
                MessageBox.Show(App.Lang == 0 ? "حدد المخزن والإسم" : "Choose the store and the name");
                return;
            }
            // Recalculating first makes Total include the latest edits.
            Calc();
            ItemNote n = new ItemNote(Id, Kind);
            n.Ref = Ref.Text;
            n.Date = Edate.Value.ToString(App.DateFormat);
            n.Store = DataBase.GetComboSelection(Cstore);
            n.Tox = DataBase.GetComboSelection(Cpayee);
            n.Comment = Comment.Text;
            n.Flag = Flag;
            // Numbers are read in the current culture and stored in invariant form. Amount is the
            // same as Total.
            n.Total = Num(Total.Text).ToString(System.Globalization.CultureInfo.InvariantCulture);
            n.Amount = n.Total;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // Rows whose code did not match a product have no Tag and are not saved.
                if (Grid1.Rows[i].IsNewRow || Grid1.Rows[i].Tag == null) continue;
                TransItemDets d = new TransItemDets();
                d.Item = Grid1.Rows[i].Tag.ToString();
                d.Descx = Convert.ToString(Grid1.Rows[i].Cells[1].Value);
                d.Qty = Num(Convert.ToString(Grid1.Rows[i].Cells[2].Value)).ToString(System.Globalization.CultureInfo.InvariantCulture);
                d.Price = Num(Convert.ToString(Grid1.Rows[i].Cells[3].Value)).ToString(System.Globalization.CultureInfo.InvariantCulture);
                d.Total = Num(Convert.ToString(Grid1.Rows[i].Cells[4].Value)).ToString(System.Globalization.CultureInfo.InvariantCulture);
                n.Items.Add(d);
            }
            // A note with no product rows is not saved, and no message is shown.
            if (n.Items.Count == 0) return;
            n.Save();
            Ref.Text = n.Ref;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Needs a note number. The user must confirm before Business.DeleteNote runs, and the
            // form is then cleared.
            if (Ref.Text == "") return;
            if (MessageBox.Show(App.Lang == 0 ? "حذف الإذن؟" : "Delete the note?", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            Business.DeleteNote(Ref.Text, Id, Kind, 0);
            Clear();
        }

        /// <summary>
        /// Builds the fixed borderless 760x470 layout. Captioned controls keep Arabic text in Tag
        /// and English in Text, and the button, type and grid handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel();
            label1 = new Label(); label2 = new Label(); label3 = new Label(); label4 = new Label(); label5 = new Label(); label6 = new Label();
            Ctype = new ComboBox(); Ref = new TextBox(); Edate = new DateTimePicker(); Cstore = new ComboBox(); Cpayee = new ComboBox();
            Comment = new TextBox(); Grid1 = new DataGridView(); Total = new Label();
            New = new Button(); Save = new Button(); Delete = new Button(); Find = new Button();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(250, 4); Head.Size = new Size(260, 20); Head.Name = "Head"; Head.Tag = "أذون المخازن"; Head.Text = "Store Notes";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(730, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            label1.Location = new Point(10, 36); label1.Size = new Size(70, 20); label1.Tag = "النوع"; label1.Text = "Type";
            Ctype.Location = new Point(85, 34); Ctype.Size = new Size(170, 21); Ctype.Name = "Ctype"; Ctype.DropDownStyle = ComboBoxStyle.DropDownList;
            Ctype.SelectedIndexChanged += new EventHandler(Ctype_SelectedIndexChanged);
            label2.Location = new Point(270, 36); label2.Size = new Size(60, 20); label2.Tag = "رقم"; label2.Text = "Ref";
            Ref.Location = new Point(335, 34); Ref.Size = new Size(80, 20); Ref.Name = "Ref";
            Find.Location = new Point(420, 32); Find.Size = new Size(60, 24); Find.Name = "Find"; Find.Tag = "بحث"; Find.Text = "Find"; Find.Click += new EventHandler(Find_Click);
            label3.Location = new Point(495, 36); label3.Size = new Size(60, 20); label3.Tag = "التاريخ"; label3.Text = "Date";
            Edate.Location = new Point(560, 34); Edate.Size = new Size(110, 20); Edate.Format = DateTimePickerFormat.Short; Edate.Name = "Edate";
            label4.Location = new Point(10, 66); label4.Size = new Size(70, 20); label4.Tag = "المخزن"; label4.Text = "Store";
            Cstore.Location = new Point(85, 64); Cstore.Size = new Size(170, 21); Cstore.Name = "Cstore"; Cstore.DropDownStyle = ComboBoxStyle.DropDownList;
            label5.Location = new Point(270, 66); label5.Size = new Size(60, 20); label5.Tag = "الإسم"; label5.Text = "Name";
            Cpayee.Location = new Point(335, 64); Cpayee.Size = new Size(335, 21); Cpayee.Name = "Cpayee"; Cpayee.DropDownStyle = ComboBoxStyle.DropDownList;
            label6.Location = new Point(10, 96); label6.Size = new Size(70, 20); label6.Tag = "ملاحظات"; label6.Text = "Comment";
            Comment.Location = new Point(85, 94); Comment.Size = new Size(585, 20); Comment.Name = "Comment";
            Grid1.Location = new Point(10, 124); Grid1.Size = new Size(740, 300); Grid1.Name = "Grid1";
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(Grid1_CellEndEdit);
            Total.Location = new Point(600, 432); Total.Size = new Size(150, 24); Total.Name = "Total"; Total.BorderStyle = BorderStyle.FixedSingle; Total.TextAlign = ContentAlignment.MiddleRight;
            New.Location = new Point(10, 432); New.Size = new Size(80, 30); New.Name = "New"; New.Tag = "جديد"; New.Text = "New"; New.Click += new EventHandler(New_Click);
            Save.Location = new Point(95, 432); Save.Size = new Size(80, 30); Save.Name = "Save"; Save.Tag = "حفظ"; Save.Text = "Save"; Save.Click += new EventHandler(Save_Click);
            Delete.Location = new Point(180, 432); Delete.Size = new Size(80, 30); Delete.Name = "Delete"; Delete.Tag = "حذف"; Delete.Text = "Delete"; Delete.Click += new EventHandler(Delete_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Ctype, label2, Ref, Find, label3, Edate, label4, Cstore, label5, Cpayee, label6, Comment, Grid1, Total, New, Save, Delete });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(760, 470); Cap.Name = "Cap";
            ClientSize = new Size(760, 470);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "notes";
            Tag = "أذون المخازن";
            Text = "Store Notes";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
