/*
 * Edits one cash voucher on a borderless form, and Cur holds the Pay being edited. Clear replaces
 * Cur with a fresh Pay, GetRec swaps in a loaded one, and Save copies the form's fields onto Cur
 * before calling Cur.Save. Fields that the form never sets therefore keep whatever Cur last had.
 * Save and Delete check the user's permission flags, and a change of currency refills the rate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Cash voucher of one cash box (id): Type 1 is a payment (cashout/papout), 2 a receipt
    /// (cashin/papin), as in Pay. GetRec loads a voucher; Save rewrites it through Pay.Save, so
    /// the cheques, loan and project fields that this form does not show are kept as loaded.
    /// </summary>
    public class payments : Form
    {
        private string Id;
        private int Type;
        private Pay Cur;
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, label4, label5, label6;
        private Label Reference;
        private TextBox CashDate;
        public TextBox Pcode;
        private Label Pdescription;
        private TextBox Amount;
        public ComboBox Curr;
        public TextBox Rate;
        private TextBox Comment;
        private Button NewRec, Save, Delete;
        private System.ComponentModel.IContainer components = null;

        public payments(string id, int type)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Id = id;
            // A null, empty or "0" id falls back to the serial the enterprise query returns.
            if (Id == "" || Id == null || Id == "0") Id = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
            Type = type;
            // Type 2 gets the receipt heading, and any other value gets the payment heading.
            if (Type == 2) Head.Text = App.Lang == 0 ? "إذن قبض" : "Receipt";
            else Head.Text = App.Lang == 0 ? "إذن صرف" : "Payment";
            Text = Head.Text;
            DataBase.FillCurr(Curr);
            // The currency handler is attached only after FillCurr, so filling the list does not
            // look up a rate.
            Curr.SelectedIndexChanged += new EventHandler(Curr_SelectedIndexChanged);
            Pcode.TextChanged += new EventHandler(Pcode_TextChanged);
            Clear();
        }

        private void Clear()
        {
            // A fresh Pay keeps a previously loaded voucher's hidden fields out of the next save.
            Cur = new Pay(Type, App.TransName);
            Reference.Text = "";
            CashDate.Text = DateTime.Now.ToString(App.DateFormat);
            Pcode.Text = "";
            Amount.Text = "";
            Comment.Text = "";
            // Selecting index 0 fires Curr_SelectedIndexChanged; Rate is reset to "1" afterwards,
            // so "1" wins.
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
        }

        public void GetRec(string rf)
        {
            Clear();
            Pay p = new Pay(Type, App.TransName);
            p.GetTrans(rf, Id);
            // If nothing is found, the form stays cleared and Cur stays the fresh Pay.
            if (p.Ref == null || p.Ref == "") return;
            Cur = p;
            Reference.Text = p.Ref;
            DateTime d;
            CashDate.Text = DateTime.TryParse(p.Date, out d) ? d.ToString(App.DateFormat) : p.Date;
            Pcode.Text = Item.GetBySerial(p.Payee).Ref;
            Amount.Text = p.Amount;
            Comment.Text = p.Comment;
            // This can fire Curr_SelectedIndexChanged and load the currency's current rate; the
            // next line must follow so the voucher's stored rate wins.
            DataBase.SetComboSelection(Curr, p.Curr);
            Rate.Text = p.Rate;
        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Item it = Item.GetByRef(Pcode.Text, 0);
            Pcode.Tag = it.Serial;
            Pdescription.Text = it.Descx;
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a currency replaces any rate typed by hand.
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        private void NewRec_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            double amt, rate;
            DateTime dt;
            // Rejects input without a customer tag, an amount that is not greater than 0 (so "0"
            // fails), an unparsable rate, or an unparsable date; a rate of 0 passes.
            if (Pcode.Tag == null || !double.TryParse(Amount.Text, out amt) || amt <= 0
                || !double.TryParse(Rate.Text, out rate) || !DateTime.TryParse(CashDate.Text, out dt))
            {
                MessageBox.Show(App.Lang == 0 ? "بيانات غير صحيحة" : "Invalid Data");
                return;
            }
            // Saving is blocked only when a user is set, that user's serial is not "99999", and
            // App.Updf is 0.
            if (App.CurUser != null && App.CurUser.Serial != "99999" && App.Updf == 0)
            {
                MessageBox.Show(App.Lang == 0 ? "غير مسموح لك بالتعديل او الحفظ" : "No Allow To Modify or Save");
                return;
            }
            Cur.Id = Id;
            Cur.Ref = Reference.Text;
            // Invariant culture keeps the stored date and numbers independent of the user's
            // locale.
            Cur.Date = dt.ToString(App.DateFormat, CultureInfo.InvariantCulture);
            Cur.Payee = Pcode.Tag.ToString();
            Cur.Pdescx = Pdescription.Text;
            Cur.Amount = amt.ToString(CultureInfo.InvariantCulture);
            Cur.Rate = rate.ToString(CultureInfo.InvariantCulture);
            // With no currency selected, Cur keeps its previous currency.
            if (Curr.SelectedIndex != -1) Cur.Curr = DataBase.GetComboSelection(Curr);
            // An empty comment is stored as a single space.
            Cur.Comment = Comment.Text == "" ? " " : Comment.Text;
            Cur.Save();
            // Shows the reference held on Cur after the save.
            Reference.Text = Cur.Ref;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text == "" || !Wind.Assert()) return;
            // Same rule as saving, using App.Delf.
            if (App.CurUser != null && App.CurUser.Serial != "99999" && App.Delf == 0)
            {
                MessageBox.Show(App.Lang == 0 ? "غير مسموح لك بالحذف" : "No Allow To Delete");
                return;
            }
            Business.DeletePayment(Reference.Text, Id, Type, 1);
            // Clearing afterwards drops the deleted voucher from Cur.
            Clear();
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every label sits at x 16; only the row height varies.
        /// </summary>
        private Label NewLabel(string tag, string text, int y)
        {
            Label l = new Label();
            l.BackColor = Color.Transparent;
            l.ForeColor = Color.White;
            l.Location = new Point(16, y);
            l.Size = new Size(100, 20);
            l.Tag = tag;
            l.Text = text;
            return l;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            label1 = NewLabel("رقم", "Ref", 40);
            label2 = NewLabel("التاريخ", "Date", 68);
            label3 = NewLabel("الحساب", "Account", 96);
            label4 = NewLabel("القيمة", "Amount", 124);
            label5 = NewLabel("العملة", "Currency", 152);
            label6 = NewLabel("ملاحظات", "Comment", 180);
            Reference = new Label();
            CashDate = new TextBox();
            Pcode = new TextBox();
            Pdescription = new Label();
            Amount = new TextBox();
            Curr = new ComboBox();
            Rate = new TextBox();
            Comment = new TextBox();
            NewRec = new Button();
            Save = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(420, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(110, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(390, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.Text = "x";
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            Reference.BackColor = Color.White;
            Reference.BorderStyle = BorderStyle.FixedSingle;
            Reference.Location = new Point(120, 40);
            Reference.Name = "Reference";
            Reference.Size = new Size(90, 20);
            CashDate.Location = new Point(120, 68);
            CashDate.Name = "CashDate";
            CashDate.Size = new Size(90, 20);
            Pcode.Location = new Point(120, 96);
            Pcode.Name = "Pcode";
            Pcode.Size = new Size(90, 20);
            Pdescription.BackColor = Color.White;
            Pdescription.BorderStyle = BorderStyle.FixedSingle;
            Pdescription.Location = new Point(214, 96);
            Pdescription.Name = "Pdescription";
            Pdescription.Size = new Size(190, 20);
            Amount.Location = new Point(120, 124);
            Amount.Name = "Amount";
            Amount.Size = new Size(90, 20);
            Curr.DropDownStyle = ComboBoxStyle.DropDownList;
            Curr.Location = new Point(120, 152);
            Curr.Name = "Curr";
            Curr.Size = new Size(120, 21);
            Rate.Location = new Point(246, 152);
            Rate.Name = "Rate";
            Rate.Size = new Size(60, 20);
            Comment.Location = new Point(120, 180);
            Comment.Name = "Comment";
            Comment.Size = new Size(284, 20);
            NewRec.FlatStyle = FlatStyle.Flat;
            NewRec.ForeColor = Color.White;
            NewRec.Location = new Point(120, 216);
            NewRec.Name = "NewRec";
            NewRec.Size = new Size(88, 32);
            NewRec.Tag = "جديد";
            NewRec.Text = "New";
            NewRec.Click += new EventHandler(NewRec_Click);
            Save.FlatStyle = FlatStyle.Flat;
            Save.ForeColor = Color.White;
            Save.Location = new Point(214, 216);
            Save.Name = "Save";
            Save.Size = new Size(88, 32);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.ForeColor = Color.White;
            Delete.Location = new Point(308, 216);
            Delete.Name = "Delete";
            Delete.Size = new Size(88, 32);
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            BackColor = Color.SlateGray;
            ClientSize = new Size(420, 262);
            Controls.AddRange(new Control[] { label1, label2, label3, label4, label5, label6, Reference, CashDate, Pcode, Pdescription, Amount, Curr, Rate, Comment, NewRec, Save, Delete, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "payments";
            StartPosition = FormStartPosition.CenterScreen;
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
