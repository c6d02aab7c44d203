/*
 * Edits one production note in two grids that share a layout: products in Grid1 and raw materials
 * in Grid2. Each row's Tag holds the item serial, and only tagged rows are saved. Calc values the
 * materials and spreads their total cost over the products by quantity. GetRec and Save move data
 * to and from a ProdNote built with the form's Id, and Delete goes through Business.DeleteProdNote
 * with the same Id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Production note: finished products entering a store (proddx) made from raw materials taken
    /// from a store (proddy), header in prod; saved through the ProdNote data class, which also
    /// moves the store balances.
    /// </summary>
    public class prodnote : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, label4, label5;
        private TextBox Ref;
        private DateTimePicker Edate;
        private ComboBox Pstore;
        private ComboBox Rstore;
        private DataGridView Grid1;
        private DataGridView Grid2;
        private Label Total;
        private Button New, Save, Delete, Find;

        /// <summary>
        /// Passed to every ProdNote constructed here and to the delete call.
        /// </summary>
        private string Id;

        public prodnote(string id)
        {
            InitializeComponent();
            Id = id;
            string[] a = App.Lang == 0 ? new string[] { "كود", "الصنف", "الكمية", "السعر", "الإجمالي" } : new string[] { "Code", "Item", "Qty", "Price", "Total" };
            foreach (DataGridView g in new DataGridView[] { Grid1, Grid2 })
            {
                for (int i = 0; i < a.Length; i++) g.Columns.Add("c" + i, a[i]);
                g.Columns[1].Width = 220; g.Columns[1].ReadOnly = true; g.Columns[4].ReadOnly = true;
                g.CellEndEdit += new DataGridViewCellEventHandler(Grid_CellEndEdit);
            }
            Grid1.Columns[3].ReadOnly = true;
            DataBase.FillType(Pstore, "1");
            DataBase.FillType(Rstore, "1");
            // The first store is preselected, so Save's store check passes whenever the lists have
            // entries.
            if (Pstore.Items.Count > 0) Pstore.SelectedIndex = 0;
            if (Rstore.Items.Count > 0) Rstore.SelectedIndex = 0;
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
        }

        /// <summary>Loads production note rf of this unit.</summary>
        public void GetRec(string rf)
        {
            ProdNote p = new ProdNote(Id, rf);
            // A null Ref means no note was found, and the form is left as it was.
            if (p.Ref == null) return;
            Clear();
            Ref.Text = p.Ref;
            DateTime d;
            // An unparsable date keeps the value set by Clear, which is the current time.
            if (DateTime.TryParse(p.Date, out d)) Edate.Value = d;
            DataBase.SetComboSelection(Pstore, p.Pstore);
            DataBase.SetComboSelection(Rstore, p.Rstore);
            for (int i = 0; i < p.Products.Count; i++)
                AddRow(Grid1, p.Products[i].Item, p.Products[i].Descx, p.Products[i].Qty, p.Products[i].Price);
            for (int i = 0; i < p.Materials.Count; i++)
                AddRow(Grid2, p.Materials[i].Item, p.Materials[i].Descx, p.Materials[i].Qty, p.Materials[i].Price);
            Calc();
        }

        private void AddRow(DataGridView g, string item, string descx, string qty, string price)
        {
            int r = g.Rows.Add();
            g.Rows[r].Tag = item;
            // The Tag keeps the serial, while the code column shows the item's ref. That costs one
            // lookup per row.
            g.Rows[r].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=?", App.DataName, new object[] { Num(item) });
            g.Rows[r].Cells[1].Value = descx;
            g.Rows[r].Cells[2].Value = qty;
            g.Rows[r].Cells[3].Value = price;
        }

        private static double Num(object s)
        {
            double d;
            // Parses in the current culture, unlike Inv. A null gives an empty string and so 0.
            return double.TryParse(Convert.ToString(s), out d) ? d : 0;
        }

        private static string Inv(double d)
        {
            // Stored numbers are written in invariant form so the decimal separator does not
            // depend on the machine.
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Totals the materials; the products carry that cost, shared by quantity.
        /// </summary>
        private void Calc()
        {
            double cost = 0, qty = 0;
            foreach (DataGridViewRow r in Grid2.Rows)
            {
                if (r.IsNewRow) continue;
                double v = Num(r.Cells[2].Value) * Num(r.Cells[3].Value);
                r.Cells[4].Value = v.ToString(App.Format);
                cost += v;
            }
            foreach (DataGridViewRow r in Grid1.Rows) if (!r.IsNewRow) qty += Num(r.Cells[2].Value);
            foreach (DataGridViewRow r in Grid1.Rows)
            {
                if (r.IsNewRow) continue;
                // Every product gets the same unit cost, whatever the item. For example, materials
                // 10×2 and 5×4 cost 40, and products of quantity 3 and 5 share it at 40 / 8 = 5,
                // giving totals 15 and 25. With no product quantity the price is 0.
                double p = qty > 0 ? cost / qty : 0;
                r.Cells[3].Value = p.ToString(App.Format);
                r.Cells[4].Value = (p * Num(r.Cells[2].Value)).ToString(App.Format);
            }
            // The label shows the material cost, not the product total.
            Total.Text = cost.ToString(App.Format);
        }

        private void Clear()
        {
            Ref.Text = "";
            Grid1.Rows.Clear();
            Grid2.Rows.Clear();
            Edate.Value = DateTime.Now;
            Calc();
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            DataGridViewRow row = g.Rows[e.RowIndex];
            if (e.ColumnIndex == 0 && row.Cells[0].Value != null)
            {
                // Only an edit in the code column triggers a lookup, and only items of type 2
                // match. An unknown code clears the Tag and the name, so that row is skipped on
                // save.
                List<List<string>> it = DataAccess.ExecQuary("select serial,descx from enterprise where type=2 and ref=?", App.DataName, new object[] { row.Cells[0].Value.ToString() });
                row.Tag = it.Count > 1 ? it[1][0] : null;
                row.Cells[1].Value = it.Count > 1 ? it[1][1] : "";
                if (it.Count > 1)
                {
                    // The quantity defaults to 1 only when it is empty. Product prices are not set
                    // here, because Calc overwrites them.
                    if (row.Cells[2].Value == null) row.Cells[2].Value = "1";
                    // Materials are valued at the average purchase price.
                    if (g == Grid2) row.Cells[3].Value = Item.GetAvPrice(it[1][0]);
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
            if (Pstore.SelectedItem == null || Rstore.SelectedItem == null) return;
            // Recalculated first, so the saved prices and totals match the grids as they stand.
            Calc();
            ProdNote p = new ProdNote(Id);
            p.Ref = Ref.Text;
            p.Date = Edate.Value.ToString(App.DateFormat);
            p.Pstore = DataBase.GetComboSelection(Pstore);
            p.Rstore = DataBase.GetComboSelection(Rstore);
            p.Row = "0";
            // The amount is read back from the material-cost label.
            p.Amount = Inv(Num(Total.Text));
            foreach (DataGridViewRow r in Grid1.Rows)
            {
                if (r.IsNewRow || r.Tag == null) continue;
                ProdNotePdet d = new ProdNotePdet();
                d.Item = r.Tag.ToString(); d.Descx = Convert.ToString(r.Cells[1].Value); d.Row = "0";
                d.Qty = Inv(Num(r.Cells[2].Value)); d.Price = Inv(Num(r.Cells[3].Value)); d.Total = Inv(Num(r.Cells[4].Value));
                d.Store = p.Pstore;
                p.Products.Add(d);
            }
            foreach (DataGridViewRow r in Grid2.Rows)
            {
                if (r.IsNewRow || r.Tag == null) continue;
                ProdNoteRdet d = new ProdNoteRdet();
                d.Item = r.Tag.ToString(); d.Descx = Convert.ToString(r.Cells[1].Value);
                d.Qty = Inv(Num(r.Cells[2].Value)); d.Price = Inv(Num(r.Cells[3].Value)); d.Total = Inv(Num(r.Cells[4].Value));
                d.Store = p.Rstore;
                p.Materials.Add(d);
            }
            // A note with no tagged product rows is not saved, even if it has materials.
            if (p.Products.Count == 0) return;
            p.Save();
            // Shows p.Ref as it stands after Save.
            Ref.Text = p.Ref;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Ref.Text == "") return;
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show(App.Lang == 0 ? "حذف الإذن؟" : "Delete the note?", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            Business.DeleteProdNote(Ref.Text, Id, 0);
            Clear();
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel();
            label1 = new Label(); label2 = new Label(); label3 = new Label(); label4 = new Label(); label5 = new Label();
            Ref = new TextBox(); Edate = new DateTimePicker(); Pstore = new ComboBox(); Rstore = new ComboBox();
            Grid1 = new DataGridView(); Grid2 = new DataGridView(); Total = new Label();
            New = new Button(); Save = new Button(); Delete = new Button(); Find = new Button();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Grid2)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(240, 4); Head.Size = new Size(220, 20); Head.Name = "Head"; Head.Tag = "إذن إنتاج"; Head.Text = "Production Note";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(670, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            label1.Location = new Point(10, 36); label1.Size = new Size(70, 20); label1.Tag = "رقم"; label1.Text = "Ref";
            Ref.Location = new Point(85, 34); Ref.Size = new Size(80, 20); Ref.Name = "Ref";
            Find.Location = new Point(170, 32); Find.Size = new Size(60, 24); Find.Name = "Find"; Find.Tag = "بحث"; Find.Text = "Find"; Find.Click += new EventHandler(Find_Click);
            label2.Location = new Point(420, 36); label2.Size = new Size(60, 20); label2.Tag = "التاريخ"; label2.Text = "Date";
            Edate.Location = new Point(485, 34); Edate.Size = new Size(110, 20); Edate.Format = DateTimePickerFormat.Short; Edate.Name = "Edate";
            label3.Location = new Point(10, 66); label3.Size = new Size(120, 20); label3.Tag = "المنتجات إلى مخزن"; label3.Text = "Products to store";
            Pstore.Location = new Point(135, 64); Pstore.Size = new Size(200, 21); Pstore.Name = "Pstore"; Pstore.DropDownStyle = ComboBoxStyle.DropDownList;
            Grid1.Location = new Point(10, 92); Grid1.Size = new Size(680, 150); Grid1.Name = "Grid1";
            label4.Location = new Point(10, 252); label4.Size = new Size(120, 20); label4.Tag = "الخامات من مخزن"; label4.Text = "Materials from store";
            Rstore.Location = new Point(135, 250); Rstore.Size = new Size(200, 21); Rstore.Name = "Rstore"; Rstore.DropDownStyle = ComboBoxStyle.DropDownList;
            Grid2.Location = new Point(10, 278); Grid2.Size = new Size(680, 150); Grid2.Name = "Grid2";
            label5.Location = new Point(440, 438); label5.Size = new Size(100, 20); label5.Tag = "تكلفة الخامات"; label5.Text = "Materials cost";
            Total.Location = new Point(545, 436); Total.Size = new Size(145, 24); Total.Name = "Total"; Total.BorderStyle = BorderStyle.FixedSingle; Total.TextAlign = ContentAlignment.MiddleRight;
            New.Location = new Point(10, 436); New.Size = new Size(80, 30); New.Name = "New"; New.Tag = "جديد"; New.Text = "New"; New.Click += new EventHandler(New_Click);
            Save.Location = new Point(95, 436); Save.Size = new Size(80, 30); Save.Name = "Save"; Save.Tag = "حفظ"; Save.Text = "Save"; Save.Click += new EventHandler(Save_Click);
            Delete.Location = new Point(180, 436); Delete.Size = new Size(80, 30); Delete.Name = "Delete"; Delete.Tag = "حذف"; Delete.Text = "Delete"; Delete.Click += new EventHandler(Delete_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Ref, Find, label2, Edate, label3, Pstore, Grid1, label4, Rstore, Grid2, label5, Total, New, Save, Delete });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(700, 475); Cap.Name = "Cap";
            ClientSize = new Size(700, 475);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "prodnote";
            Tag = "إذن إنتاج";
            Text = "Production Note";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Grid2)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
