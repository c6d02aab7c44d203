/*
 * Shows and edits the extra details of one record, chosen by a numeric type and a serial. Only the
 * labelled fields that type uses are visible. The constructor builds the layout, reveals fields
 * per type, fills the record name and lookup lists, and then calls GetRec to load the values.
 * Save_Click writes them back through Store, ItemData, Asset or Item.SetStart, or with direct SQL
 * on cars and cust. Numbers are read and written in the invariant culture. A serial that does not
 * parse becomes 0, and then nothing is saved. For a product, choosing a store reloads that store's
 * start quantity.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Details of a record saved in newobj (its Details button), by the record's type:
    /// 1 store (address and area, through Store), 2 product (purchase and sale prices, order
    /// limit, tax and the start quantity in a store, through ItemData and Item.SetStart),
    /// 3 car (plate number, brand, driver, purchase price and date, in cars), 4 supplier (start
    /// balance), 5 customer (credit limit, area, sales man in cust, and start balance),
    /// 24 asset (purchase date, price and depreciation rate, through Asset).
    /// </summary>
    public class objdets : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label Name1;
        private Label l1;
        private Label l2;
        private Label l3;
        private Label l4;
        private Label l5;
        private Label lc1;
        private Label lc2;
        private Label ld;
        private TextBox t1;
        private TextBox t2;
        private TextBox t3;
        private TextBox t4;
        private TextBox t5;
        private ComboBox c1;
        private ComboBox c2;
        private DateTimePicker Pdate;
        public Button Save;
        /// <summary>
        /// Record type. It decides which fields are shown, which lists fill the combos, and where
        /// GetRec and Save_Click read and write.
        /// </summary>
        private int Type;
        /// <summary>
        /// Kept as text. Key turns it into the long used in queries.
        /// </summary>
        private string Serial;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Makes a hidden label 3 px below the field row it captions. For example, y 40 puts the
        /// label at 43, beside t1 at 40. ShowField makes it visible.
        /// </summary>
        private Label MakeLabel(string name, int y)
        {
            Label l = new Label();
            l.Location = new System.Drawing.Point(15, y + 3);
            l.Name = name;
            l.Size = new System.Drawing.Size(110, 20);
            l.Visible = false;
            return l;
        }

        /// <summary>
        /// Lays out fields 30 px apart from y 40. Every field and label starts hidden, and Save
        /// starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Capx = new Panel();
            Name1 = new Label();
            l1 = MakeLabel("l1", 40);
            l2 = MakeLabel("l2", 70);
            l3 = MakeLabel("l3", 100);
            l4 = MakeLabel("l4", 130);
            lc1 = MakeLabel("lc1", 160);
            lc2 = MakeLabel("lc2", 190);
            ld = MakeLabel("ld", 220);
            l5 = MakeLabel("l5", 250);
            t1 = new TextBox();
            t2 = new TextBox();
            t3 = new TextBox();
            t4 = new TextBox();
            t5 = new TextBox();
            c1 = new ComboBox();
            c2 = new ComboBox();
            Pdate = new DateTimePicker();
            Save = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(420, 400);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(130, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "تفاصيل";
            Head.Text = "Details";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(390, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(Name1);
            Capx.Controls.Add(l1);
            Capx.Controls.Add(l2);
            Capx.Controls.Add(l3);
            Capx.Controls.Add(l4);
            Capx.Controls.Add(l5);
            Capx.Controls.Add(lc1);
            Capx.Controls.Add(lc2);
            Capx.Controls.Add(ld);
            Capx.Controls.Add(t1);
            Capx.Controls.Add(t2);
            Capx.Controls.Add(t3);
            Capx.Controls.Add(t4);
            Capx.Controls.Add(t5);
            Capx.Controls.Add(c1);
            Capx.Controls.Add(c2);
            Capx.Controls.Add(Pdate);
            Capx.Controls.Add(Save);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(380, 350);
            Name1.Location = new System.Drawing.Point(15, 10);
            Name1.Name = "Name1";
            Name1.Size = new System.Drawing.Size(350, 20);
            t1.Location = new System.Drawing.Point(130, 40);
            t1.Name = "t1";
            t1.Size = new System.Drawing.Size(235, 20);
            t1.Visible = false;
            t2.Location = new System.Drawing.Point(130, 70);
            t2.Name = "t2";
            t2.Size = new System.Drawing.Size(235, 20);
            t2.Visible = false;
            t3.Location = new System.Drawing.Point(130, 100);
            t3.Name = "t3";
            t3.Size = new System.Drawing.Size(120, 20);
            t3.Visible = false;
            t4.Location = new System.Drawing.Point(130, 130);
            t4.Name = "t4";
            t4.Size = new System.Drawing.Size(120, 20);
            t4.Visible = false;
            c1.DropDownStyle = ComboBoxStyle.DropDownList;
            c1.Location = new System.Drawing.Point(130, 160);
            c1.Name = "c1";
            c1.Size = new System.Drawing.Size(235, 21);
            c1.Visible = false;
            c1.SelectedIndexChanged += new EventHandler(c1_SelectedIndexChanged);
            c2.DropDownStyle = ComboBoxStyle.DropDownList;
            c2.Location = new System.Drawing.Point(130, 190);
            c2.Name = "c2";
            c2.Size = new System.Drawing.Size(235, 21);
            c2.Visible = false;
            Pdate.Format = DateTimePickerFormat.Short;
            Pdate.Location = new System.Drawing.Point(130, 220);
            Pdate.Name = "Pdate";
            Pdate.Size = new System.Drawing.Size(120, 20);
            Pdate.Visible = false;
            t5.Location = new System.Drawing.Point(130, 250);
            t5.Name = "t5";
            t5.Size = new System.Drawing.Size(120, 20);
            t5.Visible = false;
            Save.Enabled = false;
            Save.Location = new System.Drawing.Point(282, 290);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            ClientSize = new System.Drawing.Size(420, 400);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "objdets";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "تفاصيل";
            Text = "Details";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ResumeLayout(false);
        }

        public objdets(int type, string serial)
        {
            Type = type;
            Serial = serial;
            InitializeComponent();
            // A type not listed here shows no fields, and GetRec and Save_Click do nothing for it.
            switch (Type)
            {
                case 1:
                    ShowField(l1, t1, "العنوان", "Address");
                    ShowField(lc1, c1, "المنطقة", "Area");
                    break;
                case 2:
                    ShowField(l1, t1, "سعر الشراء", "Purchase Price");
                    ShowField(l2, t2, "سعر البيع", "Sale Price");
                    ShowField(l3, t3, "حد الطلب", "Order Limit");
                    ShowField(l4, t4, "نسبة الضريبة", "Tax %");
                    ShowField(lc1, c1, "المخزن", "Store");
                    // The start quantity belongs to the store chosen in c1.
                    ShowField(l5, t5, "رصيد أول المدة", "Start Quantity");
                    break;
                case 3:
                    ShowField(l1, t1, "رقم اللوحة", "Plate Number");
                    ShowField(l2, t2, "الماركة", "Brand");
                    ShowField(l3, t3, "سعر الشراء", "Purchase Price");
                    ShowField(lc1, c1, "السائق", "Driver");
                    ShowField(ld, Pdate, "تاريخ الشراء", "Purchase Date");
                    break;
                case 4:
                    ShowField(l5, t5, "رصيد أول المدة", "Start Balance");
                    break;
                case 5:
                    ShowField(l1, t1, "حد الإئتمان", "Credit Limit");
                    ShowField(lc1, c1, "المنطقة", "Area");
                    ShowField(lc2, c2, "المندوب", "Sales Man");
                    ShowField(l5, t5, "رصيد أول المدة", "Start Balance");
                    break;
                case 24:
                    ShowField(l1, t1, "سعر الشراء", "Purchase Price");
                    ShowField(l2, t2, "نسبة الإهلاك", "Depreciation %");
                    ShowField(ld, Pdate, "تاريخ الشراء", "Purchase Date");
                    break;
            }
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The name comes from enterprise. A serial that does not parse looks up 0.
            Name1.Text = DataAccess.ExecVal("select descx from enterprise where serial=?", App.DataName, new object[] { Key(Serial) });
            // Areas (type 14) serve stores and customers. Stores are type 1, and drivers and sales
            // men are type 13.
            if (Type == 1 || Type == 5) DataBase.FillType(c1, "14");
            if (Type == 2) DataBase.FillType(c1, "1");
            if (Type == 3) DataBase.FillType(c1, "13");
            if (Type == 5) DataBase.FillType(c2, "13");
            // The lists are filled before GetRec so that SetComboSelection can find the saved
            // values.
            GetRec();
        }

        /// <summary>
        /// Reveals a caption and its field. Arabic text goes in Tag and English in Text.
        /// </summary>
        private void ShowField(Label l, Control c, string ar, string en)
        {
            l.Tag = ar;
            l.Text = en;
            l.Visible = true;
            c.Visible = true;
        }

        /// <summary>
        /// Returns 0 for null or text that is not a whole number.
        /// </summary>
        private static long Key(string s)
        {
            long v;
            return long.TryParse(s, out v) ? v : 0;
        }

        private static double Num(string s)
        {
            double d;
            // Float style allows no thousands separator. So "12.5" gives 12.5, while "1,5" or
            // empty text gives 0.
            if (s == null || !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return 0;
            return d;
        }

        /// <summary>
        /// Writes numbers with a dot decimal point regardless of the user's culture.
        /// </summary>
        private static string Txt(double d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A date that does not parse leaves the picker at its current value.
        /// </summary>
        private void SetDate(string s)
        {
            DateTime d;
            if (DateTime.TryParse(s, out d)) Pdate.Value = d;
        }

        /// <summary>
        /// Suppliers and customers read their start balance by serial alone. Products add a store
        /// filter, because the quantity is kept per store.
        /// </summary>
        private string Start(string store)
        {
            if (store == null)
                return DataAccess.ExecVal("select start from bal where serial=?", App.TransName, new object[] { Key(Serial) });
            return DataAccess.ExecVal("select start from bal where serial=? and store=?", App.TransName, new object[] { Key(Serial), Key(store) });
        }

        private void GetRec()
        {
            long sr = Key(Serial);
            List<List<string>> r;
            switch (Type)
            {
                case 1:
                    Store st = new Store(Serial);
                    t1.Text = st.Address;
                    DataBase.SetComboSelection(c1, st.Area);
                    break;
                case 2:
                    ItemData it = new ItemData(Serial);
                    t1.Text = it.Pprice;
                    t2.Text = it.Sprice;
                    t3.Text = it.Limit;
                    t4.Text = it.Taxp;
                    // Moving from no selection to the first store raises c1_SelectedIndexChanged,
                    // which loads that store's start quantity into t5.
                    if (c1.Items.Count > 0) c1.SelectedIndex = 0;
                    break;
                case 3:
                    r = DataAccess.ExecQuary("select [number],brand,pprice,driver,pdate from cars where serial=?", App.DataName, new object[] { sr });
                    // Data starts at index 1, so fields stay empty when the car has no row yet.
                    if (r.Count > 1)
                    {
                        t1.Text = r[1][0];
                        t2.Text = r[1][1];
                        t3.Text = r[1][2];
                        DataBase.SetComboSelection(c1, r[1][3]);
                        SetDate(r[1][4]);
                    }
                    break;
                case 4:
                    t5.Text = Start(null);
                    break;
                case 5:
                    r = DataAccess.ExecQuary("select [limit],area,sales from cust where serial=?", App.DataName, new object[] { sr });
                    if (r.Count > 1)
                    {
                        t1.Text = r[1][0];
                        DataBase.SetComboSelection(c1, r[1][1]);
                        DataBase.SetComboSelection(c2, r[1][2]);
                    }
                    // The start balance is read even when the customer has no cust row.
                    t5.Text = Start(null);
                    break;
                case 24:
                    Asset a = new Asset(Serial);
                    t1.Text = a.Price;
                    t2.Text = a.Dep;
                    SetDate(a.Date);
                    break;
            }
        }

        private void c1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A product's start quantity is kept per store.
            if (Type == 2 && c1.SelectedItem != null) t5.Text = Start(DataBase.GetComboSelection(c1));
        }

        private void Save_Click(object sender, EventArgs e)
        {
            long sr = Key(Serial);
            // Without a valid serial, nothing is saved and no message is shown.
            if (sr == 0) return;
            Cursor = Cursors.WaitCursor;
            switch (Type)
            {
                case 1:
                    Store st = new Store(Serial);
                    st.Address = t1.Text;
                    st.Area = DataBase.GetComboSelection(c1);
                    st.Save();
                    break;
                case 2:
                    ItemData it = new ItemData(Serial);
                    it.Serial = sr.ToString();
                    it.Descx = Name1.Text;
                    it.Pprice = Txt(Num(t1.Text));
                    it.Sprice = Txt(Num(t2.Text));
                    it.Limit = Txt(Num(t3.Text));
                    it.Taxp = Txt(Num(t4.Text));
                    it.Save();
                    // A start quantity is written only when it is filled in and a store is chosen.
                    // The new sale price is passed with it.
                    if (t5.Text != "" && c1.SelectedItem != null)
                        Item.SetStart(sr.ToString(), Txt(Num(t5.Text)), it.Sprice, DataBase.GetComboSelection(c1));
                    break;
                case 3:
                    // Deleting and then inserting replaces the car's whole row. The driver is
                    // stored by serial, and the date without its time.
                    DataAccess.Exec("delete from cars where serial=?", App.DataName, new object[] { sr });
                    DataAccess.Exec("insert into cars(serial,[number],brand,pprice,driver,pdate) values(?,?,?,?,?,?)", App.DataName,
                        new object[] { sr, t1.Text, t2.Text, Num(t3.Text), Key(DataBase.GetComboSelection(c1)), Pdate.Value.Date });
                    break;
                case 4:
                    // An empty field leaves the supplier's start balance as it is.
                    if (t5.Text != "") Item.SetStart(sr.ToString(), Txt(Num(t5.Text)));
                    break;
                case 5:
                    // The row may already carry the CRM status and price list, so only these
                    // three columns are written when it exists.
                    if (DataAccess.ExecVal("select serial from cust where serial=?", App.DataName, new object[] { sr }) != "")
                        DataAccess.Exec("update cust set [limit]=?,area=?,sales=? where serial=?", App.DataName,
                            new object[] { Num(t1.Text), Key(DataBase.GetComboSelection(c1)), Key(DataBase.GetComboSelection(c2)), sr });
                    else
                        DataAccess.Exec("insert into cust(serial,[limit],area,sales,status,credit,price) values(?,?,?,?,0,0,0)", App.DataName,
                            new object[] { sr, Num(t1.Text), Key(DataBase.GetComboSelection(c1)), Key(DataBase.GetComboSelection(c2)) });
                    if (t5.Text != "") Item.SetStart(sr.ToString(), Txt(Num(t5.Text)));
                    break;
                case 24:
                    Asset a = new Asset(Serial);
                    a.Serial = sr.ToString();
                    a.Price = Txt(Num(t1.Text));
                    a.Dep = Txt(Num(t2.Text));
                    a.Date = Pdate.Value.ToString(App.DateFormat);
                    // An asset with no account is saved with "0".
                    if (a.Acc == null || a.Acc == "") a.Acc = "0";
                    a.Save();
                    break;
            }
            Cursor = Cursors.Default;
            // The message is shown after every save that passed the serial check, whatever the
            // type.
            string ms = "تم الحفظ";
            if (App.Lang == 1) ms = "Saved";
            MessageBox.Show(ms);
        }
    }
}
