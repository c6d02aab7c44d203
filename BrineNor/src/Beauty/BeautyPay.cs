/*
 * Records, edits and deletes member payments for a machine or service, and shows the subscribed
 * total, the paid total and their difference for the member and machine on screen. Every read and
 * write is limited to rows whose id equals the public Id, which starts as "0". Entering a member
 * code or changing the machine recalculates the due line through ShowDue, and picking an entry in
 * the list loads it through GetRec. Save_Click deletes and reinserts the row with the same ref and
 * id, then refreshes the due line and the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Beauty
{
    /// <summary>
    /// Beauty-centre payments collection (table coursepay in TransName, the table BeautyRep
    /// totals as "Paid"): a payment of a member (sref = patient ref) for a machine or service
    /// (course = enterprise serial of type 10). The form shows what the member subscribed for on
    /// that machine (subscribe), what is paid and what remains.
    /// </summary>
    public class BeautyPay : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label Sdescription;
        private Label Due;
        private TextBox Reference;
        private DateTimePicker Date;
        private TextBox Scode;
        private ComboBox Cmac;
        private TextBox Amount;
        private ComboBox Curr;
        private TextBox Rate;
        private ComboBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;
        public string Id = "0";

        public BeautyPay()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cmac, "10");
            DataBase.FillCurr(Curr);
            Clear();
            LoadList();
        }

        /// <summary>
        /// Accepts whole numbers only: "42" gives 42, while empty, null, "4.2" or other text gives
        /// 0, which Delete_Click treats as no record loaded.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// Uses the invariant culture, so the decimal point is "." and "12.5" gives 12.5, while
        /// empty or null text gives 0.
        /// </summary>
        private static double Dbl(string s)
        {
            double d;
            double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            return d;
        }

        private void Clear()
        {
            // Emptying Reference makes the next save number a new payment. Rate resets to 1, and
            // the first currency is chosen when any exist.
            Reference.Text = "";
            Date.Value = DateTime.Now;
            Scode.Text = "";
            Cmac.SelectedIndex = -1;
            Amount.Text = "";
            Rate.Text = "1";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Due.Text = "";
        }

        /// <summary>The latest payments, newest first, each shown with its member.</summary>
        private void LoadList()
        {
            listBox1.Items.Clear();
            List<List<string>> li = DataAccess.ExecQuary("select ref,sref,amount from coursepay where id=? order by ref desc", App.TransName, new object[] { Num(Id) });
            // At most 200 payments are listed, highest ref first, and each entry costs one more
            // query for the member's name.
            for (int i = 1; i < li.Count && i <= 200; i++)
            {
                string nm = DataAccess.ExecVal("select descx from patient where ref=?", App.AlDataName, new object[] { Num(li[i][1]) });
                listBox1.Items.Add(new Item(li[i][0], li[i][0], li[i][0] + " " + nm + " " + li[i][2]));
            }
        }

        private void Scode_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke. An empty code clears the name, and ShowDue then clears the
            // due line.
            Sdescription.Text = Scode.Text == "" ? "" : DataAccess.ExecVal("select descx from patient where ref=?", App.AlDataName, new object[] { Num(Scode.Text) });
            ShowDue();
        }

        /// <summary>Subscribed amount, paid amount and the rest for the member on the machine.</summary>
        private void ShowDue()
        {
            Due.Text = "";
            // Figures need a found member name and a chosen machine. Both sums use the member ref
            // and the machine serial, matched to mac in subscribe and to course in coursepay. For
            // example, subscribed 500 and paid 200 shows pending 300.
            if (Sdescription.Text == "" || Cmac.SelectedItem == null) return;
            object[] a = new object[] { Num(Scode.Text), Num(DataBase.GetComboSelection(Cmac)) };
            double sub = Dbl(DataAccess.ExecVal("select sum(amount) from subscribe where sref=? and mac=?", App.TransName, a));
            double pd = Dbl(DataAccess.ExecVal("select sum(amount) from coursepay where sref=? and course=?", App.TransName, a));
            Due.Text = App.Lang == 0 ? "الإشتراك " + sub.ToString(App.Format) + "   المسدد " + pd.ToString(App.Format) + "   المتبقي " + (sub - pd).ToString(App.Format)
                : "Subscribed " + sub.ToString(App.Format) + "   Paid " + pd.ToString(App.Format) + "   Pending " + (sub - pd).ToString(App.Format);
        }

        private void Cmac_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowDue();
        }

        public void GetRec(string rf)
        {
            List<List<string>> ls = DataAccess.ExecQuary("select date,sref,course,amount,curr,rate from coursepay where ref=? and id=?", App.TransName, new object[] { Num(rf), Num(Id) });
            // A ref that is missing or belongs to another Id leaves the form unchanged.
            if (ls.Count < 2) return;
            // Clear runs first so no field of the previous record survives. Setting Scode and the
            // machine each run ShowDue along the way, and the last call shows the figures once
            // every field is set.
            Clear();
            Reference.Text = rf;
            DateTime d;
            // An unparsable date keeps the current time set by Clear.
            if (DateTime.TryParse(ls[1][0], out d)) Date.Value = d;
            Scode.Text = ls[1][1];
            DataBase.SetComboSelection(Cmac, ls[1][2]);
            Amount.Text = ls[1][3];
            DataBase.SetComboSelection(Curr, ls[1][4]);
            Rate.Text = ls[1][5];
            ShowDue();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Sdescription.Text == "" || Cmac.SelectedItem == null || Dbl(Amount.Text) == 0)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد العضو والآلة والقيمة" : "Member, Machine And Amount Should Be Defined");
                return;
            }
            // A new payment takes the highest ref for this Id plus one, so max 41 gives 42. With
            // no payments the max does not parse, gives 0, and the first ref is 1.
            if (Reference.Text == "")
                Reference.Text = (Num(DataAccess.ExecVal("select max(ref) from coursepay where id=?", App.TransName, new object[] { Num(Id) })) + 1).ToString();
            long rf = Num(Reference.Text);
            double rate = Dbl(Rate.Text);
            // Deleting the same ref first makes the insert replace an existing payment or add a
            // new one.
            DataAccess.Exec("delete from coursepay where ref=? and id=?", App.TransName, new object[] { rf, Num(Id) });
            // The date is stored without its time, and a rate that is empty or 0 is stored as 1.
            DataAccess.Exec("insert into coursepay(id,ref,[date],sref,course,amount,curr,rate) values(?,?,?,?,?,?,?,?)", App.TransName,
                new object[] { Num(Id), rf, Date.Value.Date, Num(Scode.Text), Num(DataBase.GetComboSelection(Cmac)), Dbl(Amount.Text),
                    Num(DataBase.GetComboSelection(Curr)), rate == 0 ? 1 : rate });
            ShowDue();
            LoadList();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            long rf = Num(Reference.Text);
            // A ref of 0 means nothing has been loaded or saved. Deletion also waits until
            // Wind.Assert() returns true.
            if (rf == 0 || !Wind.Assert()) return;
            DataAccess.Exec("delete from coursepay where ref=? and id=?", App.TransName, new object[] { rf, Num(Id) });
            Clear();
            LoadList();
        }

        /// <summary>Picks the member from the members list (patient table).</summary>
        private void Ssearch_Click(object sender, EventArgs e)
        {
            keybro dr = new keybro(1, "patient", App.AlDataName);
            dr.ShowDialog();
            // The first choice's Ref goes into Scode, whose TextChanged handler then looks up the
            // name and the due figures.
            if (App.Choices.Count > 0) Scode.Text = App.Choices[0].Ref;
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
        /// Tag holds the Arabic caption and Text holds the English one, as on the other controls.
        /// </summary>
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
        /// Used for text boxes, combos, the date picker and the search button alike, all 21 pixels
        /// high.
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
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            Sdescription = new Label();
            Due = new Label();
            Reference = new TextBox();
            Date = new DateTimePicker();
            Scode = new TextBox();
            Cmac = new ComboBox();
            Amount = new TextBox();
            Curr = new ComboBox();
            Rate = new TextBox();
            listBox1 = new ComboBox();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            Button Ssearch = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(540, 28);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(510, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(170, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "التحصيل";
            Head.Text = "Payments";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الرقم", "Reference", 12, 40);
            SetLabel(label2, "label2", "التاريخ", "Date", 12, 68);
            SetLabel(label3, "label3", "العضو", "Member", 12, 96);
            SetLabel(label4, "label4", "الآلة / الخدمة", "Machine", 12, 124);
            SetLabel(label5, "label5", "القيمة", "Amount", 12, 176);
            SetLabel(label6, "label6", "العملة", "Currency", 260, 176);
            SetLabel(Sdescription, "Sdescription", "", "", 260, 96);
            Sdescription.Size = new Size(270, 16);
            Sdescription.ForeColor = Color.Yellow;
            SetLabel(Due, "Due", "", "", 12, 150);
            Due.Size = new Size(516, 16);
            Due.ForeColor = Color.Yellow;
            SetBox(Reference, "Reference", 95, 38, 100);
            Reference.ReadOnly = true;
            SetBox(listBox1, "listBox1", 260, 38, 268);
            listBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            SetBox(Date, "Date", 95, 66, 140);
            Date.Format = DateTimePickerFormat.Short;
            SetBox(Scode, "Scode", 95, 94, 100);
            Scode.TextChanged += new EventHandler(Scode_TextChanged);
            SetBox(Ssearch, "Ssearch", 200, 93, 40);
            Ssearch.Text = "...";
            Ssearch.Click += new EventHandler(Ssearch_Click);
            SetBox(Cmac, "Cmac", 95, 122, 250);
            Cmac.DropDownStyle = ComboBoxStyle.DropDownList;
            Cmac.SelectedIndexChanged += new EventHandler(Cmac_SelectedIndexChanged);
            SetBox(Amount, "Amount", 95, 174, 100);
            SetBox(Curr, "Curr", 345, 174, 100);
            Curr.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Rate, "Rate", 450, 174, 78);
            SetButton(New, "New", "جديد", "New", 12, 214);
            SetButton(Save, "Save", "حفظ", "Save", 108, 214);
            SetButton(Delete, "Delete", "حذف", "Delete", 204, 214);
            New.Click += new EventHandler(New_Click);
            Save.Click += new EventHandler(Save_Click);
            Delete.Click += new EventHandler(Delete_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(540, 266);
            Controls.AddRange(new Control[] { label1, label2, label3, label4, label5, label6, Sdescription, Due, Reference, listBox1, Date, Scode, Ssearch,
                Cmac, Amount, Curr, Rate, New, Save, Delete, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "BeautyPay";
            Text = "BeautyPay";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
