/*
 * Records which materials a laundry machine run consumed, as a stock issue note keyed by ref and
 * Id. The constructor fills the machine and way lists and builds a five-column grid. Typing an
 * item code in a row looks the item up, and Sum then recomputes each line total and the grand
 * total. Save deletes the stored header and lines for the ref and writes them again from the form,
 * and GetRec reads them back. Search asks for a ref and loads it through GetRec.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Clean
{
    /// <summary>
    /// Laundry machine work orders: a run of a machine (enterprise type 10) for a cleaning way
    /// (cleanway), with the materials it used (items by code, quantity, price). Saved as a store
    /// issue note (snote header, snoted lines in TransName: payee = machine, phase = way), so the
    /// materials leave stock and WorkRep reports orders and materials per machine.
    /// </summary>
    public class Workord : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label[] Labels;
        private TextBox Reference;
        private DateTimePicker Date;
        private ComboBox Cmac;
        private ComboBox Cway;
        private TextBox Comment;
        private DataGridView Grid1;
        private Label Total;
        private Button New;
        private Button Save;
        private Button Search;
        private Button Delete;
        private IContainer components = null;
        public string Id = "0";

        public Workord()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cmac, "10");
            List<List<string>> lg = DataAccess.ExecQuary("select ref,descx,descy from cleanway", App.DataName);
            // The cleanway ref is passed twice, and the shown text joins both descriptions with a
            // space; GetRec selects the way by the phase value that Save stored from this list.
            for (int i = 1; i < lg.Count; i++) Cway.Items.Add(new Item(lg[i][0], lg[i][0], lg[i][1] + " " + lg[i][2]));
            string[] ar = { "الكود", "الصنف", "الكمية", "السعر", "الإجمالي" };
            string[] en = { "Code", "Item", "Qty", "Price", "Total" };
            int[] w = { 90, 220, 70, 80, 90 };
            for (int i = 0; i < ar.Length; i++)
            {
                int n = Grid1.Columns.Add("", App.Lang == 0 ? ar[i] : en[i]);
                Grid1.Columns[n].Width = w[i];
                // Item (1) is filled by the code lookup and Total (4) by Sum, so neither can be
                // typed.
                Grid1.Columns[n].ReadOnly = i == 1 || i == 4;
            }
            Clear();
        }

        /// <summary>
        /// Anything that doesn't parse as a whole number, empty text included, becomes 0; Save,
        /// Delete and GetRec depend on this.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// Reads with the invariant culture, matching the strings Sum writes, so a point is always
        /// the decimal separator; unparseable or null gives 0.
        /// </summary>
        private static double Dbl(object o)
        {
            double d;
            double.TryParse(Convert.ToString(o), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            return d;
        }

        private void Clear()
        {
            Reference.Text = "";
            Date.Value = DateTime.Now;
            Cmac.SelectedIndex = -1;
            Cway.SelectedIndex = -1;
            Comment.Text = "";
            Grid1.Rows.Clear();
            Total.Text = "0";
        }

        private void Sum()
        {
            double t = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                // Skips the grid's blank entry row so it is not given a total and committed as a
                // real line.
                if (r.IsNewRow) continue;
                // For example, qty "2.5" and price "4" give "10", which is then added to the grand
                // total.
                r.Cells[4].Value = (Dbl(r.Cells[2].Value) * Dbl(r.Cells[3].Value)).ToString(CultureInfo.InvariantCulture);
                t += Dbl(r.Cells[4].Value);
            }
            Total.Text = t.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>A typed item code is resolved to the item (serial kept in the row Tag).</summary>
        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow r = Grid1.Rows[e.RowIndex];
            if (e.ColumnIndex == 0)
            {
                // Clearing Tag first means a code that no longer matches leaves the row without an
                // item, and Save skips such rows.
                r.Tag = null;
                r.Cells[1].Value = "";
                List<List<string>> it = DataAccess.ExecQuary("select serial,descx from enterprise where type=2 and ref=?", App.DataName, new object[] { Convert.ToString(r.Cells[0].Value) });
                if (it.Count > 1)
                {
                    r.Tag = it[1][0];
                    r.Cells[1].Value = it[1][1];
                    // Quantity defaults to 1 only when it is still empty, so an entered quantity
                    // survives a code change.
                    if (r.Cells[2].Value == null) r.Cells[2].Value = "1";
                }
            }
            Sum();
        }

        public void GetRec(string rf)
        {
            object[] k = new object[] { Num(rf), Num(Id) };
            List<List<string>> h = DataAccess.ExecQuary("select [date],payee,phase,comment from snote where ref=? and id=?", App.TransName, k);
            // Returns before Clear, so a ref with no header leaves the current form as it was.
            if (h.Count < 2) return;
            Clear();
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(h[1][0], out d)) Date.Value = d;
            DataBase.SetComboSelection(Cmac, h[1][1]);
            DataBase.SetComboSelection(Cway, h[1][2]);
            Comment.Text = h[1][3];
            List<List<string>> l = DataAccess.ExecQuary("select item,qty,price,total from snoted where ref=? and id=?", App.TransName, k);
            for (int i = 1; i < l.Count; i++)
            {
                Item it = Item.GetBySerial(l[i][0]);
                int n = Grid1.Rows.Add(it.Ref, it.Descx, l[i][1], l[i][2], l[i][3]);
                // The item serial goes back into Tag so a later Save writes this line again.
                Grid1.Rows[n].Tag = l[i][0];
            }
            Sum();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, which raises CellEndEdit so its lookup and Sum
            // run before the checks.
            Grid1.EndEdit();
            if (Cmac.SelectedItem == null || Cway.SelectedItem == null)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد الآلة والخدمة" : "Machine And Way Should Be Defined");
                return;
            }
            Sum();
            if (Reference.Text == "")
                Reference.Text = (Num(DataAccess.ExecVal("select max(ref) from snote where id=?", App.TransName, new object[] { Num(Id) })) + 1).ToString();
            long rf = Num(Reference.Text), id = Num(Id);
            long mac = Num(DataBase.GetComboSelection(Cmac)), way = Num(DataBase.GetComboSelection(Cway));
            DateTime d = Date.Value.Date;
            // Deleting first makes Save an overwrite: without it a second save of the same ref
            // would duplicate every line.
            DataAccess.Exec("delete from snote where ref=? and id=?", App.TransName, new object[] { rf, id });
            DataAccess.Exec("delete from snoted where ref=? and id=?", App.TransName, new object[] { rf, id });
            // The grand total is written to both total and amount, and the machine and way become
            // payee and phase.
            DataAccess.Exec("insert into snote(id,ref,[date],[day],[month],payee,phase,proj,store,total,amount,rate,flag,comment) values(?,?,?,?,?,?,?,0,0,?,?,1,0,?)", App.TransName,
                new object[] { id, rf, d, (long)d.Day, (long)d.Month, mac, way, Dbl(Total.Text), Dbl(Total.Text), Comment.Text });
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                // Rows whose code matched no item are dropped here without a message.
                if (r.IsNewRow || r.Tag == null) continue;
                DataAccess.Exec("insert into snoted(id,ref,[date],[day],[month],payee,phase,proj,store,item,descx,qty,price,total,rate,typed,flag,status) values(?,?,?,?,?,?,?,0,0,?,?,?,?,?,1,0,0,0)",
                    App.TransName, new object[] { id, rf, d, (long)d.Day, (long)d.Month, mac, way, Num(r.Tag.ToString()), Convert.ToString(r.Cells[1].Value),
                        Dbl(r.Cells[2].Value), Dbl(r.Cells[3].Value), Dbl(r.Cells[4].Value) });
            }
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            long rf = Num(Reference.Text);
            // The || short-circuits, so no confirmation is asked when the ref is empty or not a
            // number.
            if (rf == 0 || !Wind.Assert()) return;
            DataAccess.Exec("delete from snote where ref=? and id=?", App.TransName, new object[] { rf, Num(Id) });
            DataAccess.Exec("delete from snoted where ref=? and id=?", App.TransName, new object[] { rf, Num(Id) });
            Clear();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            TextBox bx = new TextBox();
            input sh = new input(bx);
            sh.ShowDialog();
            // Whatever text the dialog leaves in the box is taken as the ref; empty text loads
            // nothing.
            if (bx.Text != "") GetRec(bx.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Every field gets the same height of 21, the Total label included.
        /// </summary>
        private void SetBox(Control c, string name, int x, int y, int w)
        {
            c.Location = new Point(x, y);
            c.Name = name;
            c.Size = new Size(w, 21);
        }

        /// <summary>
        /// Each button keeps its Arabic caption in Tag next to the English Text, as Head and the
        /// labels do.
        /// </summary>
        private void SetButton(Button b, string name, string ar, string en, int x, int y)
        {
            b.BackColor = Color.Lavender;
            b.FlatStyle = FlatStyle.Flat;
            b.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(90, 40);
            b.Tag = ar;
            b.Text = en;
        }

        /// <summary>
        /// Labels holds one more label than there are fields; the extra one is the Total caption
        /// placed beside the Total value under the grid.
        /// </summary>
        private void InitializeComponent()
        {
            string[] ar = { "الرقم", "التاريخ", "الآلة", "الخدمة", "ملاحظات" };
            string[] en = { "Reference", "Date", "Machine", "Way", "Comment" };
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            Labels = new Label[ar.Length + 1];
            Reference = new TextBox();
            Date = new DateTimePicker();
            Cmac = new ComboBox();
            Cway = new ComboBox();
            Comment = new TextBox();
            Grid1 = new DataGridView();
            Total = new Label();
            New = new Button();
            Save = new Button();
            Search = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(580, 28);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(550, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(190, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "أوامر الشغل";
            Head.Text = "Work Orders";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            for (int i = 0; i <= ar.Length; i++)
            {
                Labels[i] = new Label();
                Labels[i].ForeColor = Color.White;
                Labels[i].BackColor = Color.Transparent;
                Labels[i].Location = i < ar.Length ? new Point(12, 40 + 28 * i) : new Point(300, 410);
                Labels[i].Name = "label" + (i + 1);
                Labels[i].Size = new Size(90, 16);
                Labels[i].Tag = i < ar.Length ? ar[i] : "الإجمالي";
                Labels[i].Text = i < ar.Length ? en[i] : "Total";
                Controls.Add(Labels[i]);
            }
            SetBox(Reference, "Reference", 105, 38, 100);
            Reference.ReadOnly = true;
            SetBox(Date, "Date", 105, 66, 140);
            Date.Format = DateTimePickerFormat.Short;
            SetBox(Cmac, "Cmac", 105, 94, 250);
            Cmac.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Cway, "Cway", 105, 122, 250);
            Cway.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Comment, "Comment", 105, 150, 463);
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(12, 180);
            Grid1.Name = "Grid1";
            Grid1.Size = new Size(556, 220);
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(Grid1_CellEndEdit);
            SetBox(Total, "Total", 395, 410, 120);
            Total.ForeColor = Color.Yellow;
            SetButton(New, "New", "جديد", "New", 12, 440);
            SetButton(Save, "Save", "حفظ", "Save", 108, 440);
            SetButton(Search, "Search", "بحث", "Search", 204, 440);
            SetButton(Delete, "Delete", "حذف", "Delete", 300, 440);
            New.Click += new EventHandler(New_Click);
            Save.Click += new EventHandler(Save_Click);
            Search.Click += new EventHandler(Search_Click);
            Delete.Click += new EventHandler(Delete_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(580, 492);
            Controls.AddRange(new Control[] { Reference, Date, Cmac, Cway, Comment, Grid1, Total, New, Save, Search, Delete, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Workord";
            Text = "Workord";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
