/*
 * Registers and follows up dry-clean orders, each keyed by its ref together with the form's Id.
 * Garment lines come in from the CleanItems dialog through AddLine, which keeps each CleanItem on
 * its row's Tag. Sum turns quantity times price into line totals, the order total and the net
 * after discount. Save_Click rewrites the order's header row in clean and its lines in cleand,
 * GetRec loads them back, and Delete_Click removes both. Pcode_TextChanged resolves the customer
 * from its code, and Save_Click needs that before it stores anything.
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
    /// Dry-clean order registration and follow-up (tables clean and cleand in TransName): the
    /// customer, salesperson and technician, the promised delivery date, the garments (picked with
    /// CleanItems: garment, cleaning way, colour, quantity, price), discount, deposit and the
    /// order status (1 received, 2 executed, 3 delivered, 4 paid) that CleanRep reports.
    /// </summary>
    public class Cleand : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label[] Labels;
        private TextBox Reference;
        private DateTimePicker Date;
        private TextBox Pcode;
        private Label Pdescription;
        private ComboBox Cstatus;
        private ComboBox Csales;
        private ComboBox Ctech;
        private DateTimePicker Xdate;
        private TextBox Comment;
        private DataGridView Grid1;
        private TextBox Total;
        private TextBox Discv;
        private TextBox Amount;
        private TextBox Deposit;
        private Button New;
        private Button Save;
        private Button Delete;
        private Button Items;
        private Button Search;
        private IContainer components = null;
        /// <summary>
        /// Second key part beside ref in clean and cleand; refs are numbered separately for each
        /// Id. It is parsed as a number, giving 0 if unparsable.
        /// </summary>
        public string Id = "0";

        public Cleand()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0)
                Cstatus.Items.AddRange(new object[] { new Item("1", "1", "إستلام"), new Item("2", "2", "تنفيذ"), new Item("3", "3", "تسليم"), new Item("4", "4", "سداد") });
            else
                Cstatus.Items.AddRange(new object[] { new Item("1", "1", "Recieve"), new Item("2", "2", "Executed"), new Item("3", "3", "Delivery"), new Item("4", "4", "Paid") });
            // Salespeople and technicians both come from enterprise type 13.
            DataBase.FillType(Csales, "13");
            DataBase.FillType(Ctech, "13");
            string[] ar = { "الصنف", "الخدمة", "اللون", "الكمية", "السعر", "الإجمالي" };
            string[] en = { "Item", "Way", "Color", "Qty", "Price", "Total" };
            int[] w = { 170, 150, 80, 60, 70, 80 };
            for (int i = 0; i < ar.Length; i++)
            {
                int n = Grid1.Columns.Add("", App.Lang == 0 ? ar[i] : en[i]);
                Grid1.Columns[n].Width = w[i];
                // Only Qty and Price can be edited; item, way and colour come from the CleanItem,
                // and Sum computes the total.
                Grid1.Columns[n].ReadOnly = i < 3 || i == 5;
            }
            Clear();
        }

        /// <summary>
        /// Returns 0 for empty or non-numeric text instead of throwing; Delete_Click treats ref 0
        /// as no order loaded.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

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
            Pcode.Text = "";
            // Index 0 is status 1, received; the promised delivery date defaults to two days
            // ahead.
            Cstatus.SelectedIndex = 0;
            Csales.SelectedIndex = -1;
            Ctech.SelectedIndex = -1;
            Xdate.Value = DateTime.Now.AddDays(2);
            Comment.Text = "";
            Grid1.Rows.Clear();
            Discv.Text = "0";
            Deposit.Text = "0";
            // Sum on the cleared grid sets Total and Amount to 0.
            Sum();
        }

        private void Sum()
        {
            double t = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                r.Cells[5].Value = (Dbl(r.Cells[3].Value) * Dbl(r.Cells[4].Value)).ToString(CultureInfo.InvariantCulture);
                t += Dbl(r.Cells[5].Value);
            }
            Total.Text = t.ToString(CultureInfo.InvariantCulture);
            Amount.Text = (t - Dbl(Discv.Text)).ToString(CultureInfo.InvariantCulture);
        }

        private void AddLine(CleanItem ci)
        {
            int n = Grid1.Rows.Add(ci.Descx, ci.Workd, ci.Color, ci.Qty, ci.Price, ci.Total);
            Grid1.Rows[n].Tag = ci;
        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // The customer serial lives on Pcode.Tag. It is cleared on every change, so a code
            // that no longer matches leaves no customer, and Save_Click then refuses to save.
            Pcode.Tag = null;
            Pdescription.Text = "";
            if (Pcode.Text == "") return;
            Item it = Item.GetByRef(Pcode.Text, 0);
            // An empty description is taken to mean no customer was found for the code.
            if (it.Descx == "") return;
            Pcode.Tag = it.Serial;
            Pdescription.Text = it.Descx;
        }

        /// <summary>Loads the order with this ref (CleanRep opens orders this way).</summary>
        public void GetRec(string rf)
        {
            object[] k = new object[] { Num(rf), Num(Id) };
            List<List<string>> h = DataAccess.ExecQuary("select date,payee,sales,status,total,discv,amount,comment,xdate,technican,deposit from clean where ref=? and id=?", App.TransName, k);
            // Returns before Clear when no order matches, so the form keeps what it already
            // showed.
            if (h.Count < 2) return;
            Clear();
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(h[1][0], out d)) Date.Value = d;
            // Setting the code fires Pcode_TextChanged, which resolves the customer serial again
            // onto Pcode.Tag.
            Pcode.Text = Item.GetBySerial(h[1][1]).Ref;
            DataBase.SetComboSelection(Csales, h[1][2]);
            DataBase.SetComboSelection(Cstatus, h[1][3]);
            Discv.Text = h[1][5];
            Comment.Text = h[1][7];
            if (DateTime.TryParse(h[1][8], out d)) Xdate.Value = d;
            DataBase.SetComboSelection(Ctech, h[1][9]);
            Deposit.Text = h[1][10];
            List<List<string>> l = DataAccess.ExecQuary("select item,code,descx,color,work,workd,qty,price,total from cleand where ref=? and id=?", App.TransName, k);
            for (int i = 1; i < l.Count; i++)
            {
                CleanItem ci = new CleanItem();
                ci.Item = l[i][0]; ci.Code = l[i][1]; ci.Descx = l[i][2]; ci.Color = l[i][3]; ci.Work = l[i][4]; ci.Workd = l[i][5];
                ci.Qty = l[i][6]; ci.Price = l[i][7]; ci.Total = l[i][8];
                AddLine(ci);
            }
            // Total and Amount are recomputed from the lines rather than taken from the stored
            // total and amount columns.
            Sum();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Grid1.EndEdit();
            // A customer must be resolved and at least one line must be present; since users
            // cannot add rows, lines only come from AddLine.
            if (Pcode.Tag == null || Grid1.Rows.Count == 0)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد العميل والأصناف" : "Customer And Items Should Be Defined");
                return;
            }
            Sum();
            if (Reference.Text == "")
                Reference.Text = (Num(DataAccess.ExecVal("select max(ref) from clean where id=?", App.TransName, new object[] { Num(Id) })) + 1).ToString();
            long rf = Num(Reference.Text), id = Num(Id), payee = Num(Pcode.Tag.ToString());
            long sales = Num(DataBase.GetComboSelection(Csales)), tech = Num(DataBase.GetComboSelection(Ctech));
            long status = Num(DataBase.GetComboSelection(Cstatus));
            // Header and lines are deleted and re-inserted, so saving an existing ref overwrites
            // it, and lines removed from the grid are gone.
            DataAccess.Exec("delete from clean where ref=? and id=?", App.TransName, new object[] { rf, id });
            DataAccess.Exec("delete from cleand where ref=? and id=?", App.TransName, new object[] { rf, id });
            // The delivery date and time are stamped when the order is saved as delivered or paid.
            DateTime dd = status >= 3 ? DateTime.Now : Xdate.Value;
            DataAccess.Exec("insert into clean(ref,id,[date],[time],payee,sales,status,total,discv,staxv,amount,comment,xdate,xtime,ddate,dtime,technican,deposit,curr,rate) " +
                "values(?,?,?,?,?,?,?,?,?,0,?,?,?,?,?,?,?,?,0,1)", App.TransName,
                new object[] { rf, id, Date.Value.Date, Date.Value.ToString("HH:mm"), payee, sales, status, Dbl(Total.Text), Dbl(Discv.Text), Dbl(Amount.Text),
                    Comment.Text, Xdate.Value.Date, Xdate.Value.ToString("HH:mm"), dd.Date, dd.ToString("HH:mm"), tech, Dbl(Deposit.Text) });
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                // Item, code, names and way come from the row's CleanItem, while quantity, price
                // and total are read from the cells, which may have been edited.
                CleanItem ci = (CleanItem)r.Tag;
                DataAccess.Exec("insert into cleand(ref,id,[date],payee,item,code,descx,color,work,workd,qty,price,total,curr,rate,sales,technican) values(?,?,?,?,?,?,?,?,?,?,?,?,?,0,1,?,?)",
                    App.TransName, new object[] { rf, id, Date.Value.Date, payee, Num(ci.Item), ci.Code ?? "", ci.Descx ?? "", ci.Color ?? "", Num(ci.Work), ci.Workd ?? "",
                        Dbl(r.Cells[3].Value), Dbl(r.Cells[4].Value), Dbl(r.Cells[5].Value), sales, tech });
            }
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            long rf = Num(Reference.Text);
            // Nothing happens when no order is loaded (ref 0) or when Wind.Assert() does not
            // return true.
            if (rf == 0 || !Wind.Assert()) return;
            DataAccess.Exec("delete from clean where ref=? and id=?", App.TransName, new object[] { rf, Num(Id) });
            DataAccess.Exec("delete from cleand where ref=? and id=?", App.TransName, new object[] { rf, Num(Id) });
            Clear();
        }

        private void Items_Click(object sender, EventArgs e)
        {
            // The Label only carries the picker's result, a List<CleanItem> on its Tag; anything
            // else there adds nothing.
            Label bx = new Label();
            CleanItems ci = new CleanItems(bx);
            ci.ShowDialog();
            List<CleanItem> l = bx.Tag as List<CleanItem>;
            if (l == null) return;
            foreach (CleanItem c in l) AddLine(c);
            Sum();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // The TextBox receives the ref typed in the input dialog; empty text means there is
            // nothing to load.
            TextBox bx = new TextBox();
            input sh = new input(bx);
            sh.ShowDialog();
            if (bx.Text != "") GetRec(bx.Text);
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            bro b = new bro("5", "enterprise");
            b.ShowDialog();
            // Writing the chosen ref into Pcode triggers the same lookup as typing it.
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
        }

        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Sum();
        }

        /// <summary>
        /// Only Amount is recomputed here, from the Total already shown; line totals are left to
        /// Sum.
        /// </summary>
        private void Discv_TextChanged(object sender, EventArgs e)
        {
            Amount.Text = (Dbl(Total.Text) - Dbl(Discv.Text)).ToString(CultureInfo.InvariantCulture);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Places a control and sets its name, with the height fixed at 21 for every control.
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
            b.Size = new Size(90, 40);
            b.Tag = ar;
            b.Text = en;
        }

        /// <summary>
        /// Builds the twelve captions from parallel arrays: the Arabic text goes to Tag and the
        /// English to Text, at positions taken from lx and ly.
        /// </summary>
        private void InitializeComponent()
        {
            string[] ar = { "الرقم", "التاريخ", "العميل", "الحالة", "المندوب", "الفني", "موعد التسليم", "ملاحظات", "الإجمالي", "الخصم", "الصافي", "العربون" };
            string[] en = { "Reference", "Date", "Customer", "Status", "Sales", "Technician", "Delivery Date", "Comment", "Total", "Discount", "Net", "Deposit" };
            int[] lx = { 12, 330, 12, 330, 12, 330, 12, 12, 12, 330, 12, 330 };
            int[] ly = { 40, 40, 68, 96, 124, 124, 152, 180, 420, 420, 448, 448 };
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            Labels = new Label[ar.Length];
            Reference = new TextBox();
            Date = new DateTimePicker();
            Pcode = new TextBox();
            Pdescription = new Label();
            Cstatus = new ComboBox();
            Csales = new ComboBox();
            Ctech = new ComboBox();
            Xdate = new DateTimePicker();
            Comment = new TextBox();
            Grid1 = new DataGridView();
            Total = new TextBox();
            Discv = new TextBox();
            Amount = new TextBox();
            Deposit = new TextBox();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            Items = new Button();
            Search = new Button();
            Button Psearch = new Button();
            Cap.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(640, 28);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(610, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(220, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "تسجيل ومتابعة";
            Head.Text = "Cleaning";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            for (int i = 0; i < ar.Length; i++)
            {
                Labels[i] = new Label();
                Labels[i].ForeColor = Color.White;
                Labels[i].BackColor = Color.Transparent;
                Labels[i].Location = new Point(lx[i], ly[i]);
                Labels[i].Name = "label" + (i + 1);
                Labels[i].Size = new Size(90, 16);
                Labels[i].Tag = ar[i];
                Labels[i].Text = en[i];
                Controls.Add(Labels[i]);
            }
            SetBox(Reference, "Reference", 105, 38, 100);
            Reference.ReadOnly = true;
            SetBox(Date, "Date", 425, 38, 200);
            Date.Format = DateTimePickerFormat.Custom;
            Date.CustomFormat = "dd/MM/yyyy HH:mm";
            SetBox(Pcode, "Pcode", 105, 66, 100);
            Pcode.TextChanged += new EventHandler(Pcode_TextChanged);
            SetBox(Psearch, "Psearch", 210, 65, 35);
            Psearch.Text = "...";
            Psearch.Click += new EventHandler(Psearch_Click);
            SetBox(Pdescription, "Pdescription", 250, 68, 375);
            Pdescription.ForeColor = Color.Yellow;
            SetBox(Cstatus, "Cstatus", 425, 94, 200);
            Cstatus.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Csales, "Csales", 105, 122, 200);
            Csales.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Ctech, "Ctech", 425, 122, 200);
            Ctech.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Xdate, "Xdate", 105, 150, 200);
            Xdate.Format = DateTimePickerFormat.Custom;
            Xdate.CustomFormat = "dd/MM/yyyy HH:mm";
            SetBox(Comment, "Comment", 105, 178, 520);
            Grid1.AllowUserToAddRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(12, 206);
            Grid1.Name = "Grid1";
            Grid1.Size = new Size(613, 205);
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(Grid1_CellEndEdit);
            Grid1.UserDeletedRow += new DataGridViewRowEventHandler(delegate (object s, DataGridViewRowEventArgs a) { Sum(); });
            SetBox(Total, "Total", 105, 418, 100);
            Total.ReadOnly = true;
            SetBox(Discv, "Discv", 425, 418, 100);
            Discv.TextChanged += new EventHandler(Discv_TextChanged);
            SetBox(Amount, "Amount", 105, 446, 100);
            Amount.ReadOnly = true;
            SetBox(Deposit, "Deposit", 425, 446, 100);
            SetButton(Items, "Items", "الأصناف", "Items", 12, 480);
            SetButton(New, "New", "جديد", "New", 108, 480);
            SetButton(Save, "Save", "حفظ", "Save", 204, 480);
            SetButton(Search, "Search", "بحث", "Search", 300, 480);
            SetButton(Delete, "Delete", "حذف", "Delete", 396, 480);
            Items.Click += new EventHandler(Items_Click);
            New.Click += new EventHandler(New_Click);
            Save.Click += new EventHandler(Save_Click);
            Search.Click += new EventHandler(Search_Click);
            Delete.Click += new EventHandler(Delete_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(640, 532);
            Controls.AddRange(new Control[] { Reference, Date, Pcode, Psearch, Pdescription, Cstatus, Csales, Ctech, Xdate, Comment, Grid1, Total, Discv, Amount, Deposit,
                Items, New, Save, Search, Delete, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Cleand";
            Text = "Cleand";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
