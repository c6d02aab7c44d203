/*
 * Edits one maintenance call at a time and lists the open calls of the current Id in a drop-down.
 * Typing or picking a client code and a product code resolves each one to its serial, which is
 * kept in that text box's Tag. Whenever a code, the serial or the date changes, FindCover
 * recomputes which guarantee and contract apply and keeps their refs in Gr and Ct. Save writes the
 * call back as a delete followed by an insert under the same ref. Picking an entry in the list
 * reloads it through GetRec, whose field assignments fire the same handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia.Maintenance
{
    /// <summary>
    /// Maintenance calls and entries (table calls in TransName): a client's call or a device
    /// brought in, with the product, serial number and the problem. The guarantee (gaurantee) or
    /// contract (mcontract) covering that product and serial on the call date is found and kept
    /// with the call. Open calls (flag 0) are assigned to a technician (Massign) and executed
    /// (Mexec, which closes them).
    /// </summary>
    public class Call : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label[] Labels;
        private TextBox Reference;
        private DateTimePicker Edate;
        public TextBox Pcode;
        private Label Pdescription;
        public TextBox Icode;
        private Label Idescription;
        public TextBox Serial;
        private RadioButton Radio1;
        private RadioButton Radio2;
        private TextBox Status;
        private Label Cover;
        private ComboBox Cperson;
        private ComboBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;
        /// <summary>
        /// Every query on calls filters by Num(Id); the constructor's LoadList runs with this
        /// initial "0".
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// Refs of the guarantee and the contract found by FindCover, which are saved into the
        /// call; "0" means none.
        /// </summary>
        private string Gr = "0", Ct = "0";

        public Call()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cperson, "13");
            Clear();
            LoadList();
        }

        /// <summary>
        /// Parses a whole number and gives 0 for empty or non-numeric text, because TryParse leaves
        /// the result at 0 when it fails.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>The open calls, newest first.</summary>
        private void LoadList()
        {
            listBox1.Items.Clear();
            List<List<string>> li = DataAccess.ExecQuary("select ref,payee,serial from calls where id=? and flag=0 order by ref desc", App.TransName, new object[] { Num(Id) });
            for (int i = 1; i < li.Count; i++)
                listBox1.Items.Add(new Item(li[i][0], li[i][0], li[i][0] + " " + Item.GetBySerial(li[i][1]).Descx + " " + li[i][2]));
        }

        private void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Pcode.Text = "";
            Icode.Text = "";
            Serial.Text = "";
            Radio1.Checked = true;
            Status.Text = "";
            Cperson.SelectedIndex = -1;
            Gr = "0";
            Ct = "0";
            Cover.Text = "";
        }

        private void Code_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            Label d = t == Pcode ? Pdescription : Idescription;
            // The Tag is cleared before the lookup, so an unknown code leaves it null, and a null
            // Tag blocks both FindCover and Save.
            t.Tag = null;
            d.Text = "";
            if (t.Text != "")
            {
                Item it = Item.GetByRef(t.Text, 0);
                if (it.Descx != "")
                {
                    t.Tag = it.Serial;
                    d.Text = it.Descx;
                }
            }
            FindCover();
        }

        /// <summary>
        /// Looks for a guarantee, then a contract, of this client, product and serial that runs on
        /// the call date; Gr and Ct keep their refs ("0" when none).
        /// </summary>
        private void FindCover()
        {
            Gr = "0";
            Ct = "0";
            Cover.Text = "";
            // Both the client and the product must be resolved; otherwise the cover stays blank
            // and Gr and Ct stay "0".
            if (Pcode.Tag == null || Icode.Tag == null) return;
            // The call date is passed twice, once for each bound, and both bounds are inclusive: a
            // guarantee that runs to 31 December still covers a call made on that day.
            object[] a = new object[] { Num(Pcode.Tag.ToString()), Num(Icode.Tag.ToString()), Serial.Text, Edate.Value.Date, Edate.Value.Date };
            string g = DataAccess.ExecVal("select ref from gaurantee where payee=? and item=? and serial=? and sdate<=? and edate>=?", App.DataName, a);
            string c = DataAccess.ExecVal("select ref from mcontract where payee=? and item=? and serial=? and sdate<=? and edate>=?", App.DataName, a);
            if (g != "") Gr = g;
            if (c != "") Ct = c;
            // Both refs are kept for saving, but only one is shown, and a guarantee wins over a
            // contract.
            if (g != "") Cover.Text = (App.Lang == 0 ? "ضمان رقم " : "Guarantee No ") + g;
            else if (c != "") Cover.Text = (App.Lang == 0 ? "عقد رقم " : "Contract No ") + c;
            else Cover.Text = App.Lang == 0 ? "بدون ضمان أو عقد" : "No Guarantee Or Contract";
        }

        private void Serial_TextChanged(object sender, EventArgs e)
        {
            FindCover();
        }

        public void GetRec(string rf)
        {
            List<List<string>> li = DataAccess.ExecQuary("select edate,payee,item,serial,etype,status,person,gaurantee,mcontract from calls where id=? and ref=?",
                App.TransName, new object[] { Num(Id), Num(rf) });
            if (li.Count < 2) return;
            // Clear runs only after the record is found, so an unknown ref leaves the form as it
            // was.
            Clear();
            Reference.Text = rf;
            DateTime d;
            // The date is set before the codes, so each FindCover run fired by the assignments
            // that follow uses the stored call date.
            if (DateTime.TryParse(li[1][0], out d)) Edate.Value = d;
            // The stored payee and item are serials. They are turned back into refs, whose
            // TextChanged handlers restore the Tags and recompute the cover from the current
            // guarantee and contract data.
            Pcode.Text = Item.GetBySerial(li[1][1]).Ref;
            Icode.Text = Item.GetBySerial(li[1][2]).Ref;
            Serial.Text = li[1][3];
            if (li[1][4] == "1") Radio2.Checked = true;
            Status.Text = li[1][5];
            DataBase.SetComboSelection(Cperson, li[1][6]);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Pcode.Tag == null || Icode.Tag == null || Status.Text == "")
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد العميل والمنتج والعطل" : "Client, Product And Problem Should Be Defined");
                return;
            }
            // A new call takes the highest ref of this Id plus one: with 41 as the maximum it gets
            // 42, and an empty or non-numeric maximum gives 1.
            if (Reference.Text == "")
                Reference.Text = (Num(DataAccess.ExecVal("select max(ref) from calls where id=?", App.TransName, new object[] { Num(Id) })) + 1).ToString();
            long rf = Num(Reference.Text);
            // Saving replaces the row, so an edited call is written again with flag 0 and with
            // adate set to the call date.
            DataAccess.Exec("delete from calls where id=? and ref=?", App.TransName, new object[] { Num(Id), rf });
            DataAccess.Exec("insert into calls(id,ref,payee,item,serial,edate,etype,gaurantee,mcontract,status,person,flag,adate) values(?,?,?,?,?,?,?,?,?,?,?,0,?)",
                App.TransName, new object[] { Num(Id), rf, Num(Pcode.Tag.ToString()), Num(Icode.Tag.ToString()), Serial.Text, Edate.Value.Date, Radio2.Checked ? 1L : 0L,
                    Num(Gr), Num(Ct), Status.Text, Num(DataBase.GetComboSelection(Cperson)), Edate.Value.Date });
            LoadList();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            long rf = Num(Reference.Text);
            // Nothing is deleted when no call is loaded (ref 0) or when Wind.Assert() returns
            // false.
            if (rf == 0 || !Wind.Assert()) return;
            DataAccess.Exec("delete from calls where id=? and ref=?", App.TransName, new object[] { Num(Id), rf });
            Clear();
            LoadList();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // Psearch picks a client (type 5), Isearch a product (type 2).
            bool client = ((Control)sender).Name == "Psearch";
            bro b = new bro(client ? "5" : "2", "enterprise");
            b.ShowDialog();
            // Setting the code text fires Code_TextChanged, which resolves the chosen entry the
            // same way as a typed code.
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
        /// Places a control and fixes its height at 21; Status overrides this size after its call.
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

        private void InitializeComponent()
        {
            string[] ar = { "الرقم", "التاريخ", "العميل", "المنتج", "الرقم المسلسل", "النوع", "العطل", "", "", "الفني" };
            string[] en = { "Reference", "Date", "Client", "Product", "Serial No", "Type", "Problem", "", "", "Technician" };
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            Labels = new Label[ar.Length];
            Reference = new TextBox();
            Edate = new DateTimePicker();
            Pcode = new TextBox();
            Pdescription = new Label();
            Icode = new TextBox();
            Idescription = new Label();
            Serial = new TextBox();
            Radio1 = new RadioButton();
            Radio2 = new RadioButton();
            Status = new TextBox();
            Cover = new Label();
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
            Head.Tag = "البلاغات والدخول";
            Head.Text = "Calls & Entry";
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
            SetBox(Edate, "Edate", 125, 66, 140);
            Edate.Format = DateTimePickerFormat.Short;
            Edate.ValueChanged += new EventHandler(Serial_TextChanged);
            SetBox(Pcode, "Pcode", 125, 94, 100);
            Pcode.TextChanged += new EventHandler(Code_TextChanged);
            SetBox(Psearch, "Psearch", 230, 93, 35);
            Psearch.Text = "...";
            Psearch.Click += new EventHandler(Search_Click);
            SetBox(Pdescription, "Pdescription", 270, 96, 278);
            SetBox(Icode, "Icode", 125, 122, 100);
            Icode.TextChanged += new EventHandler(Code_TextChanged);
            SetBox(Isearch, "Isearch", 230, 121, 35);
            Isearch.Text = "...";
            Isearch.Click += new EventHandler(Search_Click);
            SetBox(Idescription, "Idescription", 270, 124, 278);
            Pdescription.ForeColor = Color.Yellow;
            Idescription.ForeColor = Color.Yellow;
            SetBox(Serial, "Serial", 125, 150, 200);
            Serial.TextChanged += new EventHandler(Serial_TextChanged);
            SetBox(Radio1, "Radio1", 125, 178, 120);
            Radio1.ForeColor = Color.White;
            Radio1.Tag = "بلاغ";
            Radio1.Text = "Call";
            SetBox(Radio2, "Radio2", 250, 178, 120);
            Radio2.ForeColor = Color.White;
            Radio2.Tag = "دخول";
            Radio2.Text = "Entry";
            SetBox(Status, "Status", 125, 206, 423);
            Status.Multiline = true;
            Status.Size = new Size(423, 50);
            SetBox(Cover, "Cover", 125, 264, 423);
            Cover.ForeColor = Color.Yellow;
            SetBox(Cperson, "Cperson", 125, 292, 200);
            Cperson.DropDownStyle = ComboBoxStyle.DropDownList;
            SetButton(New, "New", "جديد", "New", 12, 330);
            SetButton(Save, "Save", "حفظ", "Save", 108, 330);
            SetButton(Delete, "Delete", "حذف", "Delete", 204, 330);
            New.Click += new EventHandler(New_Click);
            Save.Click += new EventHandler(Save_Click);
            Delete.Click += new EventHandler(Delete_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(560, 382);
            Controls.AddRange(new Control[] { Reference, listBox1, Edate, Pcode, Psearch, Pdescription, Icode, Isearch, Idescription, Serial, Radio1, Radio2,
                Status, Cover, Cperson, New, Save, Delete, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Call";
            Text = "Call";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
