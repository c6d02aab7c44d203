/*
 * Edits the maintenance contracts kept under one Id. Picking an entry in the list runs GetRec,
 * which fills every field from that contract's row; Save writes the fields back, and Save and
 * Delete both reload the list. The client and product boxes take a typed reference that
 * Code_TextChanged resolves to an item, showing its name and keeping its serial in the box's Tag,
 * which is what Save stores. Every query reads Id at the moment it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia.Maintenance
{
    /// <summary>
    /// Maintenance contracts (table mcontract in DataName): client, product and serial number,
    /// contract type, period, monthly and yearly fees, the copies (counter units) free each month,
    /// the price of each unit over that, the counter at the start and the technician. Mdebit bills
    /// the contracts from the monthly counter readings, and calls refer to them.
    /// </summary>
    public class Mcontract : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label[] Labels;
        private TextBox Reference;
        public TextBox Pcode;
        private Label Pdescription;
        public TextBox Icode;
        private Label Idescription;
        public TextBox Serial;
        private ComboBox Cmtype;
        private DateTimePicker Sdate;
        private DateTimePicker Edate;
        private TextBox Monthly;
        private TextBox Yearly;
        private TextBox Fcount;
        private TextBox Price;
        private TextBox Start;
        private ComboBox Cperson;
        private ComboBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;
        public string Id = "0";

        public Mcontract()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The contract types are added before Clear, which selects index 0 and would throw on
            // an empty list; each type carries the value 0 or 1.
            if (App.Lang == 0)
                Cmtype.Items.AddRange(new object[] { new Item("0", "0", "شامل قطع الغيار"), new Item("1", "1", "بدون قطع الغيار") });
            else
                Cmtype.Items.AddRange(new object[] { new Item("0", "0", "Parts Included"), new Item("1", "1", "Labour Only") });
            DataBase.FillType(Cperson, "13");
            Clear();
            LoadList();
        }

        /// <summary>
        /// Falls back to 0 whenever the text is not a whole number, so blank, "12a" or "1.5" all
        /// give 0 instead of throwing.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// Reads with the invariant culture and without thousands separators, so "1.5" gives 1.5 on
        /// any system, while "1,5" fails to parse and gives 0.
        /// </summary>
        private static double Dbl(string s)
        {
            double d;
            double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            return d;
        }

        private void LoadList()
        {
            listBox1.Items.Clear();
            List<List<string>> li = DataAccess.ExecQuary("select ref,payee,serial from mcontract where id=? order by ref desc", App.DataName, new object[] { Num(Id) });
            // Index 0 of the query result is skipped. Each entry keeps the contract ref as its
            // Ref, which the selection handler passes to GetRec, and shows the ref, client name
            // and serial.
            for (int i = 1; i < li.Count; i++)
                listBox1.Items.Add(new Item(li[i][0], li[i][0], li[i][0] + " " + Item.GetBySerial(li[i][1]).Descx + " " + li[i][2]));
        }

        private void Clear()
        {
            Reference.Text = "";
            Pcode.Text = "";
            Icode.Text = "";
            Serial.Text = "";
            Cmtype.SelectedIndex = 0;
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now.AddYears(1);
            Monthly.Text = "0";
            Yearly.Text = "0";
            Fcount.Text = "0";
            Price.Text = "0";
            Start.Text = "0";
            Cperson.SelectedIndex = -1;
        }

        /// <summary>
        /// Shared by Pcode and Icode. The Tag is cleared before the lookup so that an edited code
        /// never keeps the serial of the previous item. It is set again only when the lookup
        /// returns a non-empty description, and Save refuses to run while either Tag is null.
        /// </summary>
        private void Code_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            Label d = t == Pcode ? Pdescription : Idescription;
            t.Tag = null;
            d.Text = "";
            if (t.Text == "") return;
            Item it = Item.GetByRef(t.Text, 0);
            if (it.Descx == "") return;
            t.Tag = it.Serial;
            d.Text = it.Descx;
        }

        public void GetRec(string rf)
        {
            List<List<string>> li = DataAccess.ExecQuary("select payee,item,serial,mtype,sdate,edate,monthly,yearly,fcount,price,start,person from mcontract where id=? and ref=?",
                App.DataName, new object[] { Num(Id), Num(rf) });
            // With no matching row the fields stay as they were; the record is read from li[1].
            if (li.Count < 2) return;
            Clear();
            Reference.Text = rf;
            // Setting the code text fires Code_TextChanged, which restores the Tag that Save
            // needs.
            Pcode.Text = Item.GetBySerial(li[1][0]).Ref;
            Icode.Text = Item.GetBySerial(li[1][1]).Ref;
            Serial.Text = li[1][2];
            DataBase.SetComboSelection(Cmtype, li[1][3]);
            DateTime d;
            // A date that does not parse keeps Clear's default of today or one year from today.
            if (DateTime.TryParse(li[1][4], out d)) Sdate.Value = d;
            if (DateTime.TryParse(li[1][5], out d)) Edate.Value = d;
            Monthly.Text = li[1][6];
            Yearly.Text = li[1][7];
            Fcount.Text = li[1][8];
            Price.Text = li[1][9];
            Start.Text = li[1][10];
            DataBase.SetComboSelection(Cperson, li[1][11]);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Pcode.Tag == null || Icode.Tag == null)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد العميل والمنتج" : "Client And Product Should Be Defined");
                return;
            }
            // A new contract takes the highest ref of this Id plus one, e.g. 7 gives 8. If the
            // maximum comes back blank, Num turns it into 0 and the first ref is 1.
            if (Reference.Text == "")
                Reference.Text = (Num(DataAccess.ExecVal("select max(ref) from mcontract where id=?", App.DataName, new object[] { Num(Id) })) + 1).ToString();
            long rf = Num(Reference.Text);
            // Deleting first makes the insert replace an edited contract instead of adding a
            // second row with the same Id and ref. The flag is always written as 0.
            DataAccess.Exec("delete from mcontract where id=? and ref=?", App.DataName, new object[] { Num(Id), rf });
            DataAccess.Exec("insert into mcontract(id,ref,payee,item,serial,mtype,sdate,edate,monthly,yearly,fcount,price,start,person,flag) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,0)",
                App.DataName, new object[] { Num(Id), rf, Num(Pcode.Tag.ToString()), Num(Icode.Tag.ToString()), Serial.Text, Num(DataBase.GetComboSelection(Cmtype)),
                    Sdate.Value.Date, Edate.Value.Date, Dbl(Monthly.Text), Dbl(Yearly.Text), Num(Fcount.Text), Dbl(Price.Text), Num(Start.Text),
                    Num(DataBase.GetComboSelection(Cperson)) });
            LoadList();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            long rf = Num(Reference.Text);
            // Nothing happens unless a contract has been loaded or saved and Wind.Assert returns
            // true. Reference is read-only, and only GetRec and Save fill it.
            if (rf == 0 || !Wind.Assert()) return;
            DataAccess.Exec("delete from mcontract where id=? and ref=?", App.DataName, new object[] { Num(Id), rf });
            Clear();
            LoadList();
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            // Psearch picks a client (type 5), Isearch a product (type 2).
            bool client = ((Control)sender).Name == "Psearch";
            bro b = new bro(client ? "5" : "2", "enterprise");
            b.ShowDialog();
            // The picker is modal, and only the first choice is used. Writing its Ref into the box
            // fires Code_TextChanged; with no choice the box keeps its text.
            if (App.Choices.Count > 0)
            {
                if (client) Pcode.Text = App.Choices[0].Ref;
                else Icode.Text = App.Choices[0].Ref;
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
        /// <summary>
        /// Gives every control it places the same height of 21, labels included.
        /// </summary>
        private void SetBox(Control c, string name, int x, int y, int w)
        {
            c.Location = new Point(x, y);
            c.Name = name;
            c.Size = new Size(w, 21);
        }

        /// <summary>
        /// Keeps the Arabic caption in Tag and the English one in Text, as the labels and heading
        /// do.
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
        /// ar and en are parallel arrays with one label per entry, spaced 28 pixels apart from y
        /// 40, so the thirteenth label sits at 376 beside Cperson at 374. Psearch and Isearch are
        /// locals, not fields, and Psearch_Click tells them apart by Name.
        /// </summary>
        private void InitializeComponent()
        {
            string[] ar = { "الرقم", "العميل", "المنتج", "الرقم المسلسل", "نوع العقد", "من", "إلى", "شهريا", "سنويا", "عدد مجاني شهريا", "سعر الزيادة", "عداد البداية", "الفني" };
            string[] en = { "Reference", "Client", "Product", "Serial No", "Contract Type", "From", "To", "Monthly", "Yearly", "Free Count/Month", "Extra Price", "Start Counter", "Technician" };
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            Labels = new Label[ar.Length];
            Reference = new TextBox();
            Pcode = new TextBox();
            Pdescription = new Label();
            Icode = new TextBox();
            Idescription = new Label();
            Serial = new TextBox();
            Cmtype = new ComboBox();
            Sdate = new DateTimePicker();
            Edate = new DateTimePicker();
            Monthly = new TextBox();
            Yearly = new TextBox();
            Fcount = new TextBox();
            Price = new TextBox();
            Start = new TextBox();
            Cperson = new ComboBox();
            listBox1 = new ComboBox();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            Button Psearch = new Button();
            Button Isearch = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(560, 28);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(530, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(180, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "العقود";
            Head.Text = "Contracts";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            for (int i = 0; i < ar.Length; i++)
            {
                Labels[i] = new Label();
                Labels[i].ForeColor = Color.White;
                Labels[i].BackColor = Color.Transparent;
                Labels[i].Location = new Point(12, 40 + 28 * i);
                Labels[i].Name = "label" + (i + 1);
                Labels[i].Size = new Size(110, 16);
                Labels[i].Tag = ar[i];
                Labels[i].Text = en[i];
                Controls.Add(Labels[i]);
            }
            SetBox(Reference, "Reference", 125, 38, 100);
            Reference.ReadOnly = true;
            SetBox(listBox1, "listBox1", 240, 38, 308);
            listBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            SetBox(Pcode, "Pcode", 125, 66, 100);
            Pcode.TextChanged += new EventHandler(Code_TextChanged);
            SetBox(Psearch, "Psearch", 230, 65, 35);
            Psearch.Text = "...";
            Psearch.Click += new EventHandler(Psearch_Click);
            SetBox(Pdescription, "Pdescription", 270, 68, 278);
            SetBox(Icode, "Icode", 125, 94, 100);
            Icode.TextChanged += new EventHandler(Code_TextChanged);
            SetBox(Isearch, "Isearch", 230, 93, 35);
            Isearch.Text = "...";
            Isearch.Click += new EventHandler(Psearch_Click);
            SetBox(Idescription, "Idescription", 270, 96, 278);
            Pdescription.ForeColor = Color.Yellow;
            Idescription.ForeColor = Color.Yellow;
            SetBox(Serial, "Serial", 125, 122, 200);
            SetBox(Cmtype, "Cmtype", 125, 150, 200);
            Cmtype.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Sdate, "Sdate", 125, 178, 140);
            Sdate.Format = DateTimePickerFormat.Short;
            SetBox(Edate, "Edate", 125, 206, 140);
            Edate.Format = DateTimePickerFormat.Short;
            SetBox(Monthly, "Monthly", 125, 234, 100);
            SetBox(Yearly, "Yearly", 125, 262, 100);
            SetBox(Fcount, "Fcount", 125, 290, 100);
            SetBox(Price, "Price", 125, 318, 100);
            SetBox(Start, "Start", 125, 346, 100);
            SetBox(Cperson, "Cperson", 125, 374, 200);
            Cperson.DropDownStyle = ComboBoxStyle.DropDownList;
            SetButton(New, "New", "جديد", "New", 12, 410);
            SetButton(Save, "Save", "حفظ", "Save", 108, 410);
            SetButton(Delete, "Delete", "حذف", "Delete", 204, 410);
            New.Click += new EventHandler(New_Click);
            Save.Click += new EventHandler(Save_Click);
            Delete.Click += new EventHandler(Delete_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(560, 462);
            Controls.AddRange(new Control[] { Reference, listBox1, Pcode, Psearch, Pdescription, Icode, Isearch, Idescription, Serial, Cmtype, Sdate, Edate,
                Monthly, Yearly, Fcount, Price, Start, Cperson, New, Save, Delete, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Mcontract";
            Text = "Mcontract";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
