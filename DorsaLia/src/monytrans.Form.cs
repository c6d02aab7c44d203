/*
 * Edits one money transfer voucher at a time in the series Id. The constructor resolves Id, fills
 * From and To with types 54 and 6 and the currency list, then clears the form. GetRec loads a
 * voucher by reference. Save checks the fields, writes them through MonyTrans in invariant culture
 * and shows the reference that Save leaves. Delete removes the shown voucher through
 * Business.DeleteMony.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Money transfer voucher between two cash boxes or bank accounts (enterprise types 54 and
    /// 6), kept in monyt of the year file through MonyTrans. Id is the voucher series; an empty
    /// id takes App.CurCashId, or the first cash box.
    /// </summary>
    public class monytrans : Form
    {
        /// <summary>
        /// The series passed to GetTrans, Save and DeleteMony.
        /// </summary>
        private string Id;
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, label4, label5, label6, label7;
        private Label Reference;
        private TextBox CashDate;
        private ComboBox From;
        private ComboBox To;
        private TextBox Amount;
        public ComboBox Curr;
        public TextBox Rate;
        private TextBox Comment;
        private Button NewRec, Save, Delete;
        private System.ComponentModel.IContainer components = null;

        public monytrans(string id)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Id = id;
            // Falls back to App.CurCashId; when that is also empty or "0", the first serial of
            // type 54 is used.
            if (Id == "" || Id == null) Id = App.CurCashId;
            if (Id == "" || Id == "0") Id = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
            // Each list is filled twice, once for type 54 and once for type 6.
            DataBase.FillType(From, "54");
            DataBase.FillType(From, "6");
            DataBase.FillType(To, "54");
            DataBase.FillType(To, "6");
            DataBase.FillCurr(Curr);
            // Hooked after FillCurr, so filling the list does not set Rate.
            Curr.SelectedIndexChanged += new EventHandler(Curr_SelectedIndexChanged);
            Clear();
        }

        private void Clear()
        {
            Reference.Text = "";
            CashDate.Text = DateTime.Now.ToString(App.DateFormat);
            From.SelectedIndex = From.Items.Count > 0 ? 0 : -1;
            // To starts empty, so the user must choose it; Save rejects no choice.
            To.SelectedIndex = -1;
            Amount.Text = "";
            Comment.Text = "";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            // Set after Curr, so it replaces any rate the Curr handler just wrote.
            Rate.Text = "1";
        }

        public void GetRec(string rf)
        {
            // Clearing first means a reference that is not found leaves a blank form.
            Clear();
            MonyTrans m = new MonyTrans(App.TransName);
            m.GetTrans(rf, Id);
            if (m.Ref == null || m.Ref == "") return;
            Reference.Text = m.Ref;
            DateTime d;
            CashDate.Text = DateTime.TryParse(m.Date, out d) ? d.ToString(App.DateFormat) : m.Date;
            DataBase.SetComboSelection(From, m.Payee);
            DataBase.SetComboSelection(To, m.Payeex);
            Amount.Text = m.Amount;
            Comment.Text = m.Comment;
            // Curr is set before Rate, so the stored rate replaces the one the handler loads.
            DataBase.SetComboSelection(Curr, m.Curr);
            Rate.Text = m.Rate;
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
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
            // Needs two different accounts, an amount above 0, a numeric rate and a date that
            // parses; an amount of "0" is rejected.
            if (From.SelectedItem == null || To.SelectedItem == null || ((Item)From.SelectedItem).Serial == ((Item)To.SelectedItem).Serial
                || !double.TryParse(Amount.Text, out amt) || amt <= 0 || !double.TryParse(Rate.Text, out rate)
                || !DateTime.TryParse(CashDate.Text, out dt))
            {
                MessageBox.Show(App.Lang == 0 ? "بيانات غير صحيحة" : "Invalid Data");
                return;
            }
            MonyTrans m = new MonyTrans(App.TransName);
            m.Id = Id;
            m.Ref = Reference.Text;
            // Invariant culture keeps the stored numbers and date independent of the user's
            // locale.
            m.Date = dt.ToString(App.DateFormat, System.Globalization.CultureInfo.InvariantCulture);
            m.Payee = ((Item)From.SelectedItem).Serial;
            m.Payeex = ((Item)To.SelectedItem).Serial;
            m.Amount = amt.ToString(System.Globalization.CultureInfo.InvariantCulture);
            m.Rate = rate.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // With no currency chosen, m.Curr keeps its default.
            if (Curr.SelectedIndex != -1) m.Curr = DataBase.GetComboSelection(Curr);
            m.Comment = Comment.Text;
            m.Desc = From.Text;
            m.Pdesc = To.Text;
            m.Save();
            // Shows whatever reference Save left on the record.
            Reference.Text = m.Ref;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Acts only on a loaded voucher and only when Wind.Assert returns true.
            if (Reference.Text == "" || !Wind.Assert()) return;
            Business.DeleteMony(Reference.Text, Id);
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
        /// Builds a caption in the left column; Tag and Text hold the two captions, as on the other
        /// controls.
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
            label3 = NewLabel("من", "From", 96);
            label4 = NewLabel("إلي", "To", 124);
            label5 = NewLabel("القيمة", "Amount", 152);
            label6 = NewLabel("العملة", "Currency", 180);
            label7 = NewLabel("ملاحظات", "Comment", 208);
            Reference = new Label();
            CashDate = new TextBox();
            From = new ComboBox();
            To = new ComboBox();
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
            Head.Tag = "تحويل نقدية";
            Head.Text = "Money Transfer";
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
            From.DropDownStyle = ComboBoxStyle.DropDownList;
            From.Location = new Point(120, 96);
            From.Name = "From";
            From.Size = new Size(280, 21);
            To.DropDownStyle = ComboBoxStyle.DropDownList;
            To.Location = new Point(120, 124);
            To.Name = "To";
            To.Size = new Size(280, 21);
            Amount.Location = new Point(120, 152);
            Amount.Name = "Amount";
            Amount.Size = new Size(90, 20);
            Curr.DropDownStyle = ComboBoxStyle.DropDownList;
            Curr.Location = new Point(120, 180);
            Curr.Name = "Curr";
            Curr.Size = new Size(120, 21);
            Rate.Location = new Point(246, 180);
            Rate.Name = "Rate";
            Rate.Size = new Size(60, 20);
            Comment.Location = new Point(120, 208);
            Comment.Name = "Comment";
            Comment.Size = new Size(280, 20);
            NewRec.FlatStyle = FlatStyle.Flat;
            NewRec.ForeColor = Color.White;
            NewRec.Location = new Point(120, 244);
            NewRec.Name = "NewRec";
            NewRec.Size = new Size(88, 32);
            NewRec.Tag = "جديد";
            NewRec.Text = "New";
            NewRec.Click += new EventHandler(NewRec_Click);
            Save.FlatStyle = FlatStyle.Flat;
            Save.ForeColor = Color.White;
            Save.Location = new Point(214, 244);
            Save.Name = "Save";
            Save.Size = new Size(88, 32);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.ForeColor = Color.White;
            Delete.Location = new Point(308, 244);
            Delete.Name = "Delete";
            Delete.Size = new Size(88, 32);
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            BackColor = Color.SlateGray;
            ClientSize = new Size(420, 290);
            Controls.AddRange(new Control[] { label1, label2, label3, label4, label5, label6, label7, Reference, CashDate, From, To, Amount, Curr, Rate, Comment, NewRec, Save, Delete, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "monytrans";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "تحويل نقدية";
            Text = "Money Transfer";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
