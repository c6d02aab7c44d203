/*
 * Edits one packing note: a header chosen from open containers, customers and pack types, plus
 * item lines in a grid. Find_Click and GetRec load a note by number. Save_Click first calls Remove
 * on an existing note, which subtracts its quantities from done on the sales order lines. It then
 * inserts the header and lines again under the same number and adds each line's quantity back, so
 * saving twice does not count a quantity twice. Each grid row's Tag holds the item serial found by
 * Grid1_CellEndEdit; rows without it are not saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Export packing note: one box of a pack type, for a customer's sales order, loaded into a
    /// container (packs, lines in packsd). Saving counts the packed quantities as done on the
    /// sales order lines (ordersd, typed 3), deleting gives them back, as the pending list does.
    /// The note number is kept both as ref (the box number the packing list shows) and as
    /// reference (the key of its lines).
    /// </summary>
    public class packs : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, label4, label5, label6, label7, label8;
        private TextBox Ref, OrdRef, Weight, Sized;
        private DateTimePicker Edate;
        private ComboBox Conts, Custs, Pack;
        private DataGridView Grid1;
        private Button New, Save, Delete, Find;

        public packs()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0) { Grid1.Columns.Add("ref", "كود"); Grid1.Columns.Add("descx", "الصنف"); Grid1.Columns.Add("qty", "الكمية"); }
            else { Grid1.Columns.Add("ref", "Code"); Grid1.Columns.Add("descx", "Item"); Grid1.Columns.Add("qty", "Qty"); }
            Grid1.Columns[1].Width = 300; Grid1.Columns[1].ReadOnly = true;
            // Only containers with flag 0 are offered, newest number first, and the first one is
            // preselected.
            List<List<string>> li = DataAccess.ExecQuary("select ref,descx from cont where flag=0 order by ref desc", App.TransName);
            for (int i = 1; i < li.Count; i++) Conts.Items.Add(new DorsaLia.Item(li[i][0], li[i][0], li[i][1]));
            if (Conts.Items.Count > 0) Conts.SelectedIndex = 0;
            DataBase.FillType(Custs, "5");
            li = DataAccess.ExecQuary("select reference,description from packd order by reference", App.DataName);
            for (int i = 1; i < li.Count; i++) Pack.Items.Add(new DorsaLia.Item(li[i][0], li[i][0], li[i][1]));
        }

        /// <summary>
        /// Parses with the current culture. Null, empty or non-numeric input gives 0.
        /// </summary>
        private static double Num(object s)
        {
            double d;
            return double.TryParse(Convert.ToString(s), out d) ? d : 0;
        }

        /// <summary>Loads packing note rf.</summary>
        public void GetRec(string rf)
        {
            List<List<string>> h = DataAccess.ExecQuary("select edate,cont,payee,ordref,pack,weight,sized from packs where reference=?", App.TransName, new object[] { Num(rf) });
            // The result carries a header row, so fewer than 2 rows means no such note; the form
            // is then left as it was.
            if (h.Count < 2) return;
            Clear();
            Ref.Text = rf;
            DateTime d;
            if (DateTime.TryParse(h[1][0], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Conts, h[1][1]);
            // A note's container may not be among the flag-0 containers loaded at start. It is
            // added to the list so the note still shows it and can be saved again with it.
            if (Conts.SelectedIndex == -1)
            {
                Conts.Items.Add(new DorsaLia.Item(h[1][1], h[1][1], DataAccess.ExecVal("select descx from cont where ref=?", App.TransName, new object[] { Num(h[1][1]) })));
                Conts.SelectedIndex = Conts.Items.Count - 1;
            }
            DataBase.SetComboSelection(Custs, h[1][2]);
            OrdRef.Text = h[1][3];
            DataBase.SetComboSelection(Pack, h[1][4]);
            Weight.Text = h[1][5];
            Sized.Text = h[1][6];
            List<List<string>> dt = DataAccess.ExecQuary("select item,descx,qty from packsd where reference=?", App.TransName, new object[] { Num(rf) });
            for (int i = 1; i < dt.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The row Tag keeps the item serial that Save_Click writes. The code cell shows
                // the item's enterprise ref, looked up once per line.
                Grid1.Rows[r].Tag = dt[i][0];
                Grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=?", App.DataName, new object[] { Num(dt[i][0]) });
                Grid1.Rows[r].Cells[1].Value = dt[i][1];
                Grid1.Rows[r].Cells[2].Value = dt[i][2];
            }
        }

        private void Clear()
        {
            Ref.Text = ""; OrdRef.Text = ""; Weight.Text = ""; Sized.Text = "";
            // The container, customer and pack selections are kept.
            Edate.Value = DateTime.Now;
            Grid1.Rows.Clear();
        }

        /// <summary>Gives the note's quantities back to its sales order and removes it.</summary>
        private void Remove(double rf)
        {
            // Each line carries its own order number, so quantities go back to the order each line
            // was saved against.
            List<List<string>> li = DataAccess.ExecQuary("select item,qty,ordref from packsd where reference=?", App.TransName, new object[] { rf });
            for (int i = 1; i < li.Count; i++)
                DataAccess.Exec("update ordersd set done=done-? where typed=3 and item=? and reference=?", App.TransName, new object[] { Num(li[i][1]), Num(li[i][0]), Num(li[i][2]) });
            // The lines must be read and their quantities returned before the lines are deleted,
            // because the undo reads them from packsd.
            DataAccess.Exec("delete from packs where reference=?", App.TransName, new object[] { rf });
            DataAccess.Exec("delete from packsd where reference=?", App.TransName, new object[] { rf });
        }

        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = Grid1.Rows[e.RowIndex];
            // Only an edit in the code column triggers the lookup, and only enterprise records of
            // type 2 match.
            if (e.ColumnIndex != 0 || row.Cells[0].Value == null) return;
            List<List<string>> it = DataAccess.ExecQuary("select serial,descx from enterprise where type=2 and ref=?", App.DataName, new object[] { row.Cells[0].Value.ToString() });
            // An unknown code clears both the Tag and the name, so Save_Click skips that row.
            row.Tag = it.Count > 1 ? it[1][0] : null;
            row.Cells[1].Value = it.Count > 1 ? it[1][1] : "";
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
            if (Conts.SelectedItem == null || Custs.SelectedItem == null || Pack.SelectedItem == null)
            {
                MessageBox.Show(App.Lang == 0 ? "حدد الحاوية والعميل والعبوة" : "Choose the container, the customer and the pack");
                return;
            }
            double rf;
            // An existing numeric note number is removed and reused. A blank or non-numeric number
            // takes the highest stored number plus 1; an empty or non-numeric maximum gives 0
            // through Num, so the first note is 1.
            if (Ref.Text != "" && double.TryParse(Ref.Text, out rf)) Remove(rf);
            else rf = Num(DataAccess.ExecVal("select max(reference) from packs", App.TransName)) + 1;
            // The date is stored as text in App.DateFormat, not as a DateTime.
            string date = Edate.Value.ToString(App.DateFormat);
            double cont = Num(DataBase.GetComboSelection(Conts)), payee = Num(DataBase.GetComboSelection(Custs)), ord = Num(OrdRef.Text);
            // The same number fills both ref and reference; flag and id are written as 0 and typed
            // as 3.
            DataAccess.Exec("insert into packs(ref,reference,edate,pack,ordref,weight,sized,flag,payee,cont,id,typed) values(?,?,?,?,?,?,?,0,?,?,0,3)", App.TransName,
                new object[] { rf, rf, date, Num(DataBase.GetComboSelection(Pack)), ord, Num(Weight.Text), Num(Sized.Text), payee, cont });
            foreach (DataGridViewRow r in Grid1.Rows)
            {
                // Rows whose code never matched an item have no Tag and are not saved.
                if (r.IsNewRow || r.Tag == null) continue;
                string desc = Convert.ToString(r.Cells[1].Value);
                double item = Num(r.Tag), qty = Num(r.Cells[2].Value);
                DataAccess.Exec("insert into packsd(ref,reference,item,descx,description,qty,ordref,cont,payee,edate,id,typed) values(?,?,?,?,?,?,?,?,?,?,0,3)", App.TransName,
                    new object[] { rf, rf, item, desc, desc, qty, ord, cont, payee, date });
                // The sales order line is matched by item and by the number in OrdRef, which is 0
                // when the box is blank.
                DataAccess.Exec("update ordersd set done=done+? where typed=3 and item=? and reference=?", App.TransName, new object[] { qty, item, ord });
            }
            // Showing the number means the next Save replaces this note instead of creating
            // another.
            Ref.Text = rf.ToString();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            double rf;
            // A note not yet saved, with a blank or non-numeric number, cannot be deleted.
            if (!double.TryParse(Ref.Text, out rf)) return;
            if (MessageBox.Show(App.Lang == 0 ? "حذف إذن التعبئة؟" : "Delete the packing note?", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            Remove(rf);
            Clear();
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel();
            label1 = new Label(); label2 = new Label(); label3 = new Label(); label4 = new Label(); label5 = new Label(); label6 = new Label(); label7 = new Label(); label8 = new Label();
            Ref = new TextBox(); OrdRef = new TextBox(); Weight = new TextBox(); Sized = new TextBox(); Edate = new DateTimePicker();
            Conts = new ComboBox(); Custs = new ComboBox(); Pack = new ComboBox(); Grid1 = new DataGridView();
            New = new Button(); Save = new Button(); Delete = new Button(); Find = new Button();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(230, 4); Head.Size = new Size(220, 20); Head.Name = "Head"; Head.Tag = "إذن تعبئة"; Head.Text = "Packing Note";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(650, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            Label[] l = { label1, label2, label3, label4, label5, label6, label7, label8 };
            string[] ar = { "رقم الكرتونة", "التاريخ", "الحاوية", "العميل", "أمر البيع", "العبوة", "الوزن", "الحجم" };
            string[] en = { "Box No.", "Date", "Container", "Customer", "Sales order", "Pack", "Weight", "Size" };
            for (int i = 0; i < l.Length; i++)
            {
                l[i].Location = new Point(10 + (i % 2) * 340, 36 + (i / 2) * 28); l[i].Size = new Size(85, 20); l[i].Tag = ar[i]; l[i].Text = en[i];
            }
            Ref.Location = new Point(100, 34); Ref.Size = new Size(90, 20); Ref.Name = "Ref";
            Find.Location = new Point(195, 32); Find.Size = new Size(60, 24); Find.Name = "Find"; Find.Tag = "بحث"; Find.Text = "Find"; Find.Click += new EventHandler(Find_Click);
            Edate.Location = new Point(440, 34); Edate.Size = new Size(110, 20); Edate.Format = DateTimePickerFormat.Short; Edate.Name = "Edate";
            Conts.Location = new Point(100, 62); Conts.Size = new Size(230, 21); Conts.Name = "Conts"; Conts.DropDownStyle = ComboBoxStyle.DropDownList;
            Custs.Location = new Point(440, 62); Custs.Size = new Size(230, 21); Custs.Name = "Custs"; Custs.DropDownStyle = ComboBoxStyle.DropDownList;
            OrdRef.Location = new Point(100, 90); OrdRef.Size = new Size(90, 20); OrdRef.Name = "OrdRef";
            Pack.Location = new Point(440, 90); Pack.Size = new Size(230, 21); Pack.Name = "Pack"; Pack.DropDownStyle = ComboBoxStyle.DropDownList;
            Weight.Location = new Point(100, 118); Weight.Size = new Size(90, 20); Weight.Name = "Weight";
            Sized.Location = new Point(440, 118); Sized.Size = new Size(90, 20); Sized.Name = "Sized";
            Grid1.Location = new Point(10, 148); Grid1.Size = new Size(660, 250); Grid1.Name = "Grid1";
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(Grid1_CellEndEdit);
            New.Location = new Point(10, 406); New.Size = new Size(80, 30); New.Name = "New"; New.Tag = "جديد"; New.Text = "New"; New.Click += new EventHandler(New_Click);
            Save.Location = new Point(95, 406); Save.Size = new Size(80, 30); Save.Name = "Save"; Save.Tag = "حفظ"; Save.Text = "Save"; Save.Click += new EventHandler(Save_Click);
            Delete.Location = new Point(180, 406); Delete.Size = new Size(80, 30); Delete.Name = "Delete"; Delete.Tag = "حذف"; Delete.Text = "Delete"; Delete.Click += new EventHandler(Delete_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, label2, label3, label4, label5, label6, label7, label8, Ref, Find, Edate, Conts, Custs, OrdRef, Pack, Weight, Sized, Grid1, New, Save, Delete });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(680, 445); Cap.Name = "Cap";
            ClientSize = new Size(680, 445);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "packs";
            Tag = "إذن تعبئة";
            Text = "Packing Note";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
