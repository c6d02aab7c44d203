/*
 * Books and edits farm transactions for one object, which is chosen through a chain of combos:
 * part, then plot, then object, then segment. Each choice refills the next combo from the database
 * and clears everything below it. Choosing an object fills the segments and selects "All", which
 * loads the object's transactions into the grid. Double-clicking a grid row loads that transaction
 * by its refy number. Save replaces the row with that refy, or adds one with the next number, and
 * then refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Farm transaction (1002): an expense or an income booked on a farm object, a row of
    /// objsevents in App.DataName: section (serial), plot (serx), object (ref), segment of a
    /// water path or tree row (refx, 0 for the whole object), its own number (refy), the event
    /// type (Eventtypes), material (an item), date, quantity, price, expense and income.
    /// FarmPlan (1003) sums income minus expense per object or segment and month.
    /// </summary>
    public class Event : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private ComboBox Cpart;
        private ComboBox Cparts;
        private ComboBox Cobj;
        private ComboBox Cseg;
        private Label Reference;
        private ComboBox Ctype;
        private Button Types;
        private DateTimePicker Edate;
        private TextBox Descx;
        private ComboBox Cmaterial;
        private TextBox Qty;
        private TextBox Price;
        private TextBox Expense;
        private TextBox Income;
        private DataGridView Grid1;
        private Button New;
        private Button Save;
        private Button Delete;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a caption label and its control on Capx. The label sits at x, 3 pixels lower so
        /// it lines up with the control, and the control starts 75 pixels to the right. The label's
        /// name is built from c.Name, so the control must be named before the call, as the
        /// initializers do. Combo boxes become drop-down lists, so only loaded items can be picked.
        /// </summary>
        private void Field(string tag, string text, Control c, int x, int y, int w)
        {
            Label l = new Label();
            l.Location = new System.Drawing.Point(x, y + 3);
            l.Name = "l" + c.Name;
            l.Size = new System.Drawing.Size(70, 20);
            l.Tag = tag;
            l.Text = text;
            c.Location = new System.Drawing.Point(x + 75, y);
            c.Size = new System.Drawing.Size(w, 21);
            if (c is ComboBox) ((ComboBox)c).DropDownStyle = ComboBoxStyle.DropDownList;
            Capx.Controls.Add(l);
            Capx.Controls.Add(c);
        }

        /// <summary>
        /// Creates a button on Capx, wires its click handler and returns it so the matching field
        /// can hold it.
        /// </summary>
        private Button MakeButton(string name, string tag, string text, int x, int y, int w, int h, EventHandler click)
        {
            Button b = new Button();
            b.Location = new System.Drawing.Point(x, y);
            b.Name = name;
            b.Size = new System.Drawing.Size(w, h);
            b.Tag = tag;
            b.Text = text;
            b.Click += click;
            Capx.Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Capx = new Panel();
            Cpart = new ComboBox { Name = "Cpart" };
            Cparts = new ComboBox { Name = "Cparts" };
            Cobj = new ComboBox { Name = "Cobj" };
            Cseg = new ComboBox { Name = "Cseg" };
            Reference = new Label { Name = "Reference" };
            Ctype = new ComboBox { Name = "Ctype" };
            Edate = new DateTimePicker { Name = "Edate", Format = DateTimePickerFormat.Short };
            Descx = new TextBox { Name = "Descx" };
            Cmaterial = new ComboBox { Name = "Cmaterial" };
            Qty = new TextBox { Name = "Qty" };
            Price = new TextBox { Name = "Price" };
            Expense = new TextBox { Name = "Expense" };
            Income = new TextBox { Name = "Income" };
            Grid1 = new DataGridView();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(740, 560);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(290, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "حركة المزرعة";
            Head.Text = "Farm Transaction";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(710, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(700, 510);
            Field("القطعة", "Part", Cpart, 10, 10, 220);
            Field("الحوض", "Plot", Cparts, 10, 40, 220);
            Field("العنصر", "Object", Cobj, 10, 70, 220);
            Field("الجزء", "Segment", Cseg, 10, 100, 220);
            Field("رقم", "Reference", Reference, 370, 10, 80);
            Field("النوع", "Type", Ctype, 370, 40, 180);
            Types = MakeButton("Types", "+", "+", 630, 39, 28, 22, new EventHandler(Types_Click));
            Field("التاريخ", "Date", Edate, 370, 70, 120);
            Field("الصنف", "Material", Cmaterial, 370, 100, 210);
            Field("البيان", "Description", Descx, 10, 135, 555);
            Field("الكمية", "Qty", Qty, 10, 165, 80);
            Field("السعر", "Price", Price, 180, 165, 80);
            Field("مصروف", "Expense", Expense, 350, 165, 90);
            Field("إيراد", "Income", Income, 530, 165, 90);
            Cpart.SelectedIndexChanged += new EventHandler(Cpart_SelectedIndexChanged);
            Cparts.SelectedIndexChanged += new EventHandler(Cparts_SelectedIndexChanged);
            Cobj.SelectedIndexChanged += new EventHandler(Cobj_SelectedIndexChanged);
            Cseg.SelectedIndexChanged += new EventHandler(Cseg_SelectedIndexChanged);
            Qty.TextChanged += new EventHandler(Calc);
            Price.TextChanged += new EventHandler(Calc);
            Grid1.AllowUserToAddRows = false;
            Grid1.ReadOnly = true;
            Grid1.RowHeadersVisible = false;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.Location = new System.Drawing.Point(10, 200);
            Grid1.Name = "Grid1";
            Grid1.Size = new System.Drawing.Size(680, 240);
            Grid1.DoubleClick += new EventHandler(Grid1_DoubleClick);
            Capx.Controls.Add(Grid1);
            New = MakeButton("New", "جديد", "New", 10, 452, 83, 46, new EventHandler(New_Click));
            Save = MakeButton("Save", "حفظ", "Save", 99, 452, 83, 46, new EventHandler(Save_Click));
            Delete = MakeButton("Delete", "حذف", "Delete", 188, 452, 83, 46, new EventHandler(Delete_Click));
            ClientSize = new System.Drawing.Size(740, 560);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Event";
            Tag = "حركة المزرعة";
            Text = "Farm Transaction";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            ResumeLayout(false);
        }

        public Event()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The location chain starts from Cpart, and the lower combos stay empty until a part
            // is chosen.
            DataBase.FillType(Cpart, "201");
            DataBase.FillType(Cmaterial, "2");
            DataBase.FillCombo(Ctype, "Eventtypes", App.DataName);
            string[] ar = { "رقم", "التاريخ", "النوع", "البيان", "مصروف", "إيراد" };
            string[] en = { "Ref", "Date", "Type", "Description", "Expense", "Income" };
            int[] w = { 50, 85, 120, 250, 80, 80 };
            // The six columns match, in order, the six values that LoadGrid adds for each row.
            for (int i = 0; i < w.Length; i++)
            {
                int c = Grid1.Columns.Add("", App.Lang == 0 ? ar[i] : en[i]);
                Grid1.Columns[c].Width = w[i];
            }
        }

        private static double Num(string s)
        {
            double d;
            // Null and text that fails invariant-culture parsing give 0, so an empty quantity,
            // price, expense or income field is stored as 0.
            if (s == null || !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return 0;
            return d;
        }

        private static long Key(string s)
        {
            long v;
            // Whole-number parse in the current culture; text such as "", "3.5" or null gives 0.
            return long.TryParse(s, out v) ? v : 0;
        }

        private long Sel(ComboBox c)
        {
            // Returns the selected entry's key as a number, or 0 when the selection text is not a
            // whole number.
            return Key(DataBase.GetComboSelection(c));
        }

        private void Fill(ComboBox c, string sql, object[] args)
        {
            c.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary(sql, App.DataName, args);
            // Rows from index 1 become items whose serial is the ref and whose text is descx.
            for (int i = 1; i < rs.Count; i++)
                c.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        private void Cpart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Plots are read for the chosen part; the object list, segment list and grid are
            // emptied because they belonged to the previous plot.
            Fill(Cparts, "select ref,descx from parts where serial=? order by ref", new object[] { Sel(Cpart) });
            Cobj.Items.Clear();
            Cseg.Items.Clear();
            Grid1.Rows.Clear();
        }

        private void Cparts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Objects are looked up by both part and plot, so the same object ref can appear under
            // different plots.
            Fill(Cobj, "select ref,descx from partobjs where serial=? and serx=? order by ref", new object[] { Sel(Cpart), Sel(Cparts) });
            Cseg.Items.Clear();
            Grid1.Rows.Clear();
        }

        private void Cobj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Water paths and tree rows have segments; "0" books on the whole object.
            Cseg.Items.Clear();
            Cseg.Items.Add(new Item("0", "0", App.Lang == 0 ? "الكل" : "All"));
            List<List<string>> rs = DataAccess.ExecQuary("select refx from objspath where serial=? and serx=? and ref=? order by refx", App.DataName,
                new object[] { Sel(Cpart), Sel(Cparts), Sel(Cobj) });
            // Segment entries are labelled with the object's name and a running number. For
            // example, refx 4 and 7 on object "Row A" show as "Row A 1" and "Row A 2".
            for (int i = 1; i < rs.Count; i++)
                Cseg.Items.Add(new Item(rs[i][0], rs[i][0], ((Item)Cobj.SelectedItem).Descx + " " + i.ToString()));
            // Moving from the cleared state to the first entry fires Cseg's handler, so the grid
            // loads at once with every transaction of the object.
            Cseg.SelectedIndex = 0;
        }

        private void Cseg_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            Grid1.Rows.Clear();
            if (Cobj.SelectedItem == null) return;
            // Segment 0 adds no refx filter, so "All" lists the whole object's transactions,
            // including those booked on single segments; any other segment filters on refx.
            string seg = Sel(Cseg) == 0 ? "" : " and refx=?";
            List<object> args = new List<object> { Sel(Cpart), Sel(Cparts), Sel(Cobj) };
            // The segment argument is appended last to match the extra placeholder at the end of
            // the where clause.
            if (seg != "") args.Add(Sel(Cseg));
            List<List<string>> rs = DataAccess.ExecQuary("select refy,edate,typed,descx,expense,income from objsevents where serial=? and serx=? and ref=?" + seg + " order by edate",
                App.DataName, args.ToArray());
            // The type name is fetched with one query per row, and the date is passed through
            // App.AdjustDate for display; rows come ordered by date.
            for (int i = 1; i < rs.Count; i++)
                Grid1.Rows.Add(rs[i][0], App.AdjustDate(rs[i][1]),
                    DataAccess.ExecVal("select descx from Eventtypes where ref=?", App.DataName, new object[] { Key(rs[i][2]) }), rs[i][3], rs[i][4], rs[i][5]);
        }

        private void Calc(object sender, EventArgs e)
        {
            // Runs on each change to Qty or Price; while either is empty, Expense keeps whatever
            // was typed. Example: Qty "4" and Price "2.5" give Expense "10".
            if (Qty.Text != "" && Price.Text != "")
                Expense.Text = (Num(Qty.Text) * Num(Price.Text)).ToString(CultureInfo.InvariantCulture);
        }

        private void Clear()
        {
            // Resets only the transaction fields; the location combos keep their choice, so
            // successive entries go on the same object. An empty Reference makes the next Save add
            // a new transaction.
            Reference.Text = "";
            Ctype.SelectedIndex = -1;
            Edate.Value = DateTime.Now;
            Descx.Text = "";
            Cmaterial.SelectedIndex = -1;
            Qty.Text = "";
            Price.Text = "";
            Expense.Text = "";
            Income.Text = "";
        }

        private void Grid1_DoubleClick(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null) return;
            Clear();
            // Column 0 holds refy, which Save numbers across the whole table, so refy alone finds
            // the row.
            long rf = Key(Grid1.CurrentRow.Cells[0].Value.ToString());
            List<List<string>> rs = DataAccess.ExecQuary("select typed,edate,descx,material,qty,price,expense,income,refx from objsevents where refy=?",
                App.DataName, new object[] { rf });
            // If the row is gone, the form stays cleared, and a later Save would add a new
            // transaction.
            if (rs.Count < 2) return;
            Reference.Text = rf.ToString();
            DataBase.SetComboSelection(Ctype, rs[1][0]);
            DateTime d;
            if (DateTime.TryParse(rs[1][1], out d)) Edate.Value = d;
            Descx.Text = rs[1][2];
            DataBase.SetComboSelection(Cmaterial, rs[1][3]);
            // Setting Qty and Price fires Calc, which rewrites Expense; Expense is set afterwards
            // so the stored value is shown rather than quantity times price.
            Qty.Text = rs[1][4];
            Price.Text = rs[1][5];
            Expense.Text = rs[1][6];
            Income.Text = rs[1][7];
        }

        private void Types_Click(object sender, EventArgs e)
        {
            // Opens the data dialog on Eventtypes. Afterwards the type list is refilled and the
            // previous choice is restored by its key, so types added in the dialog appear at once.
            data x = new data("ref", "descx", "Eventtypes", App.DataName);
            x.ShowDialog();
            string cur = DataBase.GetComboSelection(Ctype);
            DataBase.FillCombo(Ctype, "Eventtypes", App.DataName);
            DataBase.SetComboSelection(Ctype, cur);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cobj.SelectedItem == null)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد العنصر" : "Object Not Selected");
                return;
            }
            // An empty table gives a max that Key turns into 0, so the first transaction gets refy
            // 1. The number is written back to Reference, so a second Save overwrites this
            // transaction instead of adding another.
            if (Reference.Text == "")
                Reference.Text = (Key(DataAccess.ExecVal("select max(refy) from objsevents", App.DataName)) + 1).ToString();
            long rf = Key(Reference.Text);
            // Saving is a delete followed by an insert under the same refy, so an edit keeps its
            // number. The location is taken from the combos now on screen, so saving a loaded
            // transaction can move it to another object or segment.
            DataAccess.Exec("delete from objsevents where refy=?", App.DataName, new object[] { rf });
            // payee, ptype, bank, cid and cref are written as 0 and chkno as empty text, and only
            // the date part of Edate is stored.
            DataAccess.Exec("insert into objsevents(serial,serx,ref,refx,refy,descx,payee,typed,material,edate,qty,price,expense,income,ptype,bank,chkno,cid,cref) values(?,?,?,?,?,?,0,?,?,?,?,?,?,?,0,0,'',0,0)",
                App.DataName, new object[] { Sel(Cpart), Sel(Cparts), Sel(Cobj), Sel(Cseg), rf, Descx.Text, Sel(Ctype), Sel(Cmaterial), Edate.Value.Date,
                    Num(Qty.Text), Num(Price.Text), Num(Expense.Text), Num(Income.Text) });
            LoadGrid();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing happens without a loaded or saved reference, or when Wind.Assert() returns
            // false.
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from objsevents where refy=?", App.DataName, new object[] { Key(Reference.Text) });
            Clear();
            LoadGrid();
        }
    }
}
