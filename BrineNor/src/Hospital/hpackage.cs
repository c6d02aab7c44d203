/*
 * Edits surgery packages, each stored as one header row in package and one detail row per item in
 * packagedd, both keyed by the package code. Clear builds one grid row for each code in Items and
 * keeps the item code in the row's Tag. GetRec fills the header fields, then looks up each grid
 * row's item in packagedd; Save rewrites the header and every grid row. Editing a price or
 * quantity recomputes that row's allowance, and picking a currency refreshes the rate. The list
 * below is refilled from package after each save or delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Hospital
{
    /// <summary>
    /// Surgery packages (table package in AlDataName: name, fixed amount, currency, rate) and
    /// what each package covers (table packagedd, one row per item: 0 stay, 2 consumables,
    /// 3 medicine, 4 lab, 5 checks; total = price x qty is the allowance). The room statement
    /// (DorsaLia.RoomDets) bills the package amount plus whatever goes over an allowance.
    /// </summary>
    public class hpackage : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox Ref;
        private TextBox Descx;
        private TextBox Amount;
        private ComboBox Curr;
        private TextBox Rate;
        private DataGridView grid1;
        private ComboBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;
        /// <summary>
        /// These are the item codes shown in the grid, in this order. Code 1 is not offered, and
        /// the order sets the serial stored with each detail row.
        /// </summary>
        private static readonly int[] Items = { 0, 2, 3, 4, 5 };

        public hpackage()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillCurr(Curr);
            if (App.Lang == 0)
            {
                grid1.Columns.Add("", "البند");
                grid1.Columns.Add("", "السعر");
                grid1.Columns.Add("", "الكمية");
                grid1.Columns.Add("", "المسموح");
            }
            else
            {
                grid1.Columns.Add("", "Item");
                grid1.Columns.Add("", "Price");
                grid1.Columns.Add("", "Qty");
                grid1.Columns.Add("", "Allowance");
            }
            // Column 0 holds the item name and column 3 the computed allowance, so both are locked
            // and only price and quantity are edited.
            grid1.Columns[0].Width = 150;
            grid1.Columns[0].ReadOnly = true;
            grid1.Columns[3].ReadOnly = true;
            // Clear must run after the columns exist and after FillCurr, so it has cells to seed
            // and currencies to select.
            Clear();
            LoadList();
        }

        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// Works like Num but for amounts and grid cells. Their values may be numbers, strings read
        /// back from the database, or null; anything unparsable gives 0.
        /// </summary>
        private static double Dbl(object o)
        {
            double d;
            double.TryParse(o == null ? "" : o.ToString(), out d);
            return d;
        }

        private static string ItemName(int item)
        {
            // Both arrays are indexed directly by item code. Entry 1 is an empty placeholder that
            // keeps codes 2 to 5 in their places.
            string[] ar = { "الإقامة (يوم)", "", "مستهلكات", "أدوية", "معمل", "فحوص" };
            string[] en = { "Stay (Days)", "", "Consumables", "Medicine", "Lab", "Checks" };
            return App.Lang == 0 ? ar[item] : en[item];
        }

        private void LoadList()
        {
            DataBase.FillCombo(listBox1, "package", App.AlDataName);
        }

        private void Clear()
        {
            Ref.Text = "";
            Descx.Text = "";
            Amount.Text = "";
            // Selecting a currency may raise Curr_SelectedIndexChanged and fill Rate, so the reset
            // to 1 has to come after it.
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
            grid1.Rows.Clear();
            foreach (int it in Items)
            {
                int n = grid1.Rows.Add();
                // The Tag holds the item code as a boxed int, and GetRec and Save read the code
                // from here instead of from the row position.
                grid1.Rows[n].Tag = it;
                grid1.Rows[n].Cells[0].Value = ItemName(it);
                grid1.Rows[n].Cells[1].Value = 0;
                grid1.Rows[n].Cells[2].Value = 0;
                grid1.Rows[n].Cells[3].Value = 0;
            }
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> r = DataAccess.ExecQuary("select ref,descx,amount,curr,rate from package where ref=?", App.AlDataName, new object[] { Num(rf) });
            if (r.Count < 2) return;
            Ref.Text = r[1][0];
            Descx.Text = r[1][1];
            Amount.Text = r[1][2];
            // Selecting the stored currency can fire the rate refresh. Writing Rate afterwards
            // keeps the rate saved with the package instead of the currency's current rate.
            DataBase.SetComboSelection(Curr, r[1][3]);
            Rate.Text = r[1][4];
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // The boxed int in Tag must be unboxed as int before it is widened to long; a
                // direct cast to long would throw.
                r = DataAccess.ExecQuary("select price,qty,total from packagedd where ref=? and item=?", App.AlDataName, new object[] { Num(rf), (long)(int)grid1.Rows[i].Tag });
                // An item with no detail row keeps the zeros Clear put in.
                if (r.Count < 2) continue;
                grid1.Rows[i].Cells[1].Value = r[1][0];
                grid1.Rows[i].Cells[2].Value = r[1][1];
                grid1.Rows[i].Cells[3].Value = r[1][2];
            }
        }

        private void grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = grid1.Rows[e.RowIndex];
            // Example: price 150 and quantity 3 give an allowance of 450. A blank cell counts as
            // 0.
            row.Cells[3].Value = Dbl(row.Cells[1].Value) * Dbl(row.Cells[2].Value);
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
            Descx.Focus();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text == "")
            {
                MessageBox.Show("Name Should Be Defined");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // Commits any cell still being edited, so its value is in the grid before the rows are
            // read.
            grid1.EndEdit();
            if (Ref.Text == "")
                Ref.Text = (Num(DataAccess.ExecVal("select max(ref) from package", App.AlDataName)) + 1).ToString();
            long rf = Num(Ref.Text);
            double rate = Dbl(Rate.Text);
            // A blank or zero rate is stored as 1.
            if (rate == 0) rate = 1;
            // The header and all details are deleted and written again as a whole, so packagedd
            // ends up holding exactly the rows shown in the grid.
            DataAccess.Exec("delete from package where ref=?", App.AlDataName, new object[] { rf });
            DataAccess.Exec("delete from packagedd where ref=?", App.AlDataName, new object[] { rf });
            DataAccess.Exec("insert into package(ref,descx,amount,curr,rate) values(?,?,?,?,?)", App.AlDataName,
                new object[] { rf, Descx.Text, Dbl(Amount.Text), Num(DataBase.GetComboSelection(Curr)), rate });
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow row = grid1.Rows[i];
                double price = Dbl(row.Cells[1].Value), qty = Dbl(row.Cells[2].Value);
                // The total is recomputed from price and quantity instead of being read from
                // column 3. The serial is the row's 1-based position in the grid.
                DataAccess.Exec("insert into packagedd(ref,item,serial,descx,price,qty,total) values(?,?,?,?,?,?,?)", App.AlDataName,
                    new object[] { rf, (long)(int)row.Tag, (long)(i + 1), row.Cells[0].Value.ToString(), price, qty, price * qty });
            }
            LoadList();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Ref.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from package where ref=?", App.AlDataName, new object[] { Num(Ref.Text) });
                // The detail rows are removed along with the header, so no packagedd rows remain
                // under the deleted code.
                DataAccess.Exec("delete from packagedd where ref=?", App.AlDataName, new object[] { Num(Ref.Text) });
                LoadList();
                Clear();
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = (Item)listBox1.SelectedItem;
            if (it != null) GetRec(it.Ref);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void SetLabel(Label l, string name, string ar, string en, int x, int y)
        {
            l.ForeColor = Color.White;
            l.BackColor = Color.Transparent;
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(80, 16);
            l.Tag = ar;
            l.Text = en;
        }

        /// <summary>
        /// Gives a control its position, name and width, at a fixed height of 21.
        /// </summary>
        private void SetBox(Control c, string name, int x, int y, int w)
        {
            c.Location = new Point(x, y);
            c.Name = name;
            c.Size = new Size(w, 21);
        }

        private void SetButton(Button b, string name, string ar, string en, int x, int y)
        {
            b.BackColor = Color.Lavender;
            b.FlatStyle = FlatStyle.Flat;
            b.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(83, 46);
            b.Tag = ar;
            b.Text = en;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            Ref = new TextBox();
            Descx = new TextBox();
            Amount = new TextBox();
            Curr = new ComboBox();
            Rate = new TextBox();
            grid1 = new DataGridView();
            listBox1 = new ComboBox();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            ((ISupportInitialize)grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(label2);
            Cap.Controls.Add(label3);
            Cap.Controls.Add(label4);
            Cap.Controls.Add(label5);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(700, 450);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(670, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(250, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "عروض الجراحات";
            Head.Text = "Surgery Packages";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الكود", "Code", 20, 40);
            SetLabel(label2, "label2", "الإسم", "Name", 20, 66);
            SetLabel(label3, "label3", "القيمة", "Amount", 20, 92);
            SetLabel(label4, "label4", "العملة", "Currency", 20, 118);
            SetLabel(label5, "label5", "سعر الصرف", "Rate", 20, 144);
            SetBox(Ref, "Ref", 105, 38, 80);
            Ref.ReadOnly = true;
            SetBox(Descx, "Descx", 105, 64, 230);
            SetBox(Amount, "Amount", 105, 90, 100);
            Curr.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Curr, "Curr", 105, 116, 150);
            Curr.SelectedIndexChanged += new EventHandler(Curr_SelectedIndexChanged);
            SetBox(Rate, "Rate", 105, 142, 100);
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.BackgroundColor = Color.Gainsboro;
            grid1.Location = new Point(350, 38);
            grid1.Name = "grid1";
            grid1.RowHeadersWidth = 25;
            grid1.Size = new Size(330, 170);
            grid1.CellEndEdit += new DataGridViewCellEventHandler(grid1_CellEndEdit);
            SetButton(New, "New", "جديد", "New", 20, 180);
            New.Click += new EventHandler(New_Click);
            SetButton(Save, "Save", "حفظ", "Save", 105, 180);
            Save.Click += new EventHandler(Save_Click);
            SetButton(Delete, "Delete", "حذف", "Delete", 190, 180);
            Delete.Click += new EventHandler(Delete_Click);
            listBox1.BackColor = Color.Gainsboro;
            listBox1.DropDownStyle = ComboBoxStyle.Simple;
            listBox1.FlatStyle = FlatStyle.Flat;
            listBox1.Location = new Point(20, 240);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(660, 190);
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(700, 450);
            Controls.Add(Ref);
            Controls.Add(Descx);
            Controls.Add(Amount);
            Controls.Add(Curr);
            Controls.Add(Rate);
            Controls.Add(grid1);
            Controls.Add(New);
            Controls.Add(Save);
            Controls.Add(Delete);
            Controls.Add(listBox1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "hpackage";
            Text = "hpackage";
            ((ISupportInitialize)grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
