/*
 * Edits a store-to-store transfer document: a header with reference, date, source and target store
 * and comment, and a grid of item codes with quantities. Each grid row carries the item's serial
 * in its Tag, set from the constructor's item list, from a loaded transfer, or by typing a code.
 * Save sends only tagged rows to Transfere.Save under this form's Id. GetRec loads an existing
 * transfer through Transfere.GetTrans, and Delete removes the shown one through
 * Business.DeleteTransfere.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Store transfer document: moves items from one store to another (table trans, through the
    /// Transfere data class, which also updates the store balances).
    /// </summary>
    public class transfere : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, label4, label5;
        private TextBox Ref;
        private DateTimePicker Edate;
        private ComboBox Cfrom;
        private ComboBox Cto;
        private TextBox Comment;
        private DataGridView Grid1;
        private Button New, Save, Delete, Find;

        /// <summary>
        /// Id passed to GetTrans, Save and DeleteTransfere; it is App.CurTransId when the caller
        /// passes an empty id.
        /// </summary>
        private string Id;

        public transfere(List<Item> items, string id)
        {
            InitializeComponent();
            Id = id == "" ? App.CurTransId : id;
            if (App.Lang == 0)
            {
                Grid1.Columns.Add("ref", "كود"); Grid1.Columns.Add("descx", "الصنف"); Grid1.Columns.Add("qty", "الكمية");
            }
            else
            {
                Grid1.Columns.Add("ref", "Code"); Grid1.Columns.Add("descx", "Item"); Grid1.Columns.Add("qty", "Qty");
            }
            Grid1.Columns[1].Width = 300; Grid1.Columns[1].ReadOnly = true;
            DataBase.FillType(Cfrom, "1");
            DataBase.FillType(Cto, "1");
            if (Cfrom.Items.Count > 0) Cfrom.SelectedIndex = 0;
            // These defaults pick different stores when there are at least two, so Save's
            // same-store check does not fail straight away.
            if (Cto.Items.Count > 1) Cto.SelectedIndex = 1;
            for (int i = 0; i < items.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = items[i].Serial;
                Grid1.Rows[r].Cells[0].Value = items[i].Ref;
                Grid1.Rows[r].Cells[1].Value = items[i].Descx;
                // Rows arrive with their serial already in Tag, so Save takes them without a code
                // lookup; a quantity of "0" starts as 1.
                Grid1.Rows[r].Cells[2].Value = items[i].Qty == "0" ? "1" : items[i].Qty;
            }
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
        }

        /// <summary>Loads transfer rf of this unit into the form.</summary>
        public void GetRec(string rf)
        {
            Transfere t = new Transfere();
            // Cleared first, so a GetTrans that finds nothing leaves Ref empty and GetRec returns
            // without touching the form.
            t.Ref = "";
            t.GetTrans(Id, rf);
            if (t.Ref == "") return;
            Clear();
            Ref.Text = t.Ref;
            DateTime d;
            if (DateTime.TryParse(t.Date, out d)) Edate.Value = d;
            DataBase.SetComboSelection(Cfrom, t.Fromx);
            DataBase.SetComboSelection(Cto, t.Tox);
            Comment.Text = t.Comment;
            for (int i = 0; i < t.Items.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = t.Items[i].Item;
                // Transfer lines keep the item serial, so the code shown is read back from
                // enterprise by that serial.
                Grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=?", App.DataName, new object[] { Num(t.Items[i].Item) });
                Grid1.Rows[r].Cells[1].Value = t.Items[i].Descx;
                Grid1.Rows[r].Cells[2].Value = t.Items[i].Qty;
            }
        }

        private static double Num(string s)
        {
            double d;
            // Parses with the current culture; unparsable text gives 0.
            return double.TryParse(s, out d) ? d : 0;
        }

        private void Clear()
        {
            Ref.Text = "";
            Comment.Text = "";
            Grid1.Rows.Clear();
            // The store choices are left as they are, so a new transfer starts with the last
            // stores used.
            Edate.Value = DateTime.Now;
        }

        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = Grid1.Rows[e.RowIndex];
            // Only a finished edit of the code column triggers a lookup.
            if (e.ColumnIndex != 0 || row.Cells[0].Value == null) return;
            List<List<string>> it = DataAccess.ExecQuary("select serial,descx from enterprise where type=2 and ref=?", App.DataName, new object[] { row.Cells[0].Value.ToString() });
            // A code with no type 2 match clears the Tag and the name, so Save skips the row; a
            // match sets the serial, the name and, if the quantity is empty, a quantity of 1.
            row.Tag = it.Count > 1 ? it[1][0] : null;
            row.Cells[1].Value = it.Count > 1 ? it[1][1] : "";
            if (it.Count > 1 && row.Cells[2].Value == null) row.Cells[2].Value = "1";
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
            // Both lists are filled with the same FillType arguments, so equal indexes are taken
            // as the same store.
            if (Cfrom.SelectedItem == null || Cto.SelectedItem == null || Cfrom.SelectedIndex == Cto.SelectedIndex)
            {
                MessageBox.Show(App.Lang == 0 ? "حدد مخزنين مختلفين" : "Choose two different stores");
                return;
            }
            Transfere t = new Transfere();
            t.Id = Id;
            t.Ref = Ref.Text;
            t.Date = Edate.Value.ToString(App.DateFormat);
            t.Fromx = DataBase.GetComboSelection(Cfrom);
            t.Tox = DataBase.GetComboSelection(Cto);
            t.Comment = Comment.Text;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // Skips the empty new row and rows whose code found no item.
                if (Grid1.Rows[i].IsNewRow || Grid1.Rows[i].Tag == null) continue;
                TransItemDets d = new TransItemDets();
                d.Item = Grid1.Rows[i].Tag.ToString();
                d.Descx = Convert.ToString(Grid1.Rows[i].Cells[1].Value);
                // The quantity is rewritten as invariant text; text that does not parse is saved
                // as 0.
                d.Qty = Num(Convert.ToString(Grid1.Rows[i].Cells[2].Value)).ToString(CultureInfo.InvariantCulture);
                t.Items.Add(d);
            }
            // With no item rows nothing is saved and no message is shown.
            if (t.Items.Count == 0) return;
            t.Save();
            // Shows the reference the saved document carries after Save.
            Ref.Text = t.Ref;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted without a reference, and only after a Yes answer.
            if (Ref.Text == "") return;
            if (MessageBox.Show(App.Lang == 0 ? "حذف التحويل؟" : "Delete the transfer?", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            Business.DeleteTransfere(Ref.Text, Id, 0);
            Clear();
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel();
            label1 = new Label(); label2 = new Label(); label3 = new Label(); label4 = new Label(); label5 = new Label();
            Ref = new TextBox(); Edate = new DateTimePicker(); Cfrom = new ComboBox(); Cto = new ComboBox(); Comment = new TextBox();
            Grid1 = new DataGridView(); New = new Button(); Save = new Button(); Delete = new Button(); Find = new Button();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(230, 4); Head.Size = new Size(220, 20); Head.Name = "Head"; Head.Tag = "تحويل بين المخازن"; Head.Text = "Store Transfer";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(650, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            label1.Location = new Point(10, 36); label1.Size = new Size(70, 20); label1.Tag = "رقم"; label1.Text = "Ref";
            Ref.Location = new Point(85, 34); Ref.Size = new Size(80, 20); Ref.Name = "Ref";
            Find.Location = new Point(170, 32); Find.Size = new Size(60, 24); Find.Name = "Find"; Find.Tag = "بحث"; Find.Text = "Find"; Find.Click += new EventHandler(Find_Click);
            label2.Location = new Point(400, 36); label2.Size = new Size(60, 20); label2.Tag = "التاريخ"; label2.Text = "Date";
            Edate.Location = new Point(465, 34); Edate.Size = new Size(110, 20); Edate.Format = DateTimePickerFormat.Short; Edate.Name = "Edate";
            label3.Location = new Point(10, 66); label3.Size = new Size(70, 20); label3.Tag = "من مخزن"; label3.Text = "From";
            Cfrom.Location = new Point(85, 64); Cfrom.Size = new Size(200, 21); Cfrom.Name = "Cfrom"; Cfrom.DropDownStyle = ComboBoxStyle.DropDownList;
            label4.Location = new Point(300, 66); label4.Size = new Size(60, 20); label4.Tag = "إلى مخزن"; label4.Text = "To";
            Cto.Location = new Point(365, 64); Cto.Size = new Size(210, 21); Cto.Name = "Cto"; Cto.DropDownStyle = ComboBoxStyle.DropDownList;
            label5.Location = new Point(10, 96); label5.Size = new Size(70, 20); label5.Tag = "ملاحظات"; label5.Text = "Comment";
            Comment.Location = new Point(85, 94); Comment.Size = new Size(490, 20); Comment.Name = "Comment";
            Grid1.Location = new Point(10, 124); Grid1.Size = new Size(660, 280); Grid1.Name = "Grid1";
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(Grid1_CellEndEdit);
            New.Location = new Point(10, 412); New.Size = new Size(80, 30); New.Name = "New"; New.Tag = "جديد"; New.Text = "New"; New.Click += new EventHandler(New_Click);
            Save.Location = new Point(95, 412); Save.Size = new Size(80, 30); Save.Name = "Save"; Save.Tag = "حفظ"; Save.Text = "Save"; Save.Click += new EventHandler(Save_Click);
            Delete.Location = new Point(180, 412); Delete.Size = new Size(80, 30); Delete.Name = "Delete"; Delete.Tag = "حذف"; Delete.Text = "Delete"; Delete.Click += new EventHandler(Delete_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Ref, Find, label2, Edate, label3, Cfrom, label4, Cto, label5, Comment, Grid1, New, Save, Delete });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(680, 450); Cap.Name = "Cap";
            ClientSize = new Size(680, 450);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "transfere";
            Tag = "تحويل بين المخازن";
            Text = "Store Transfer";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
