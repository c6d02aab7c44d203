/*
 * Takes the host's amount button, paid box and payment-kind combo, from either a pos or a poss
 * host, and shows the amount due. On OK it writes the settlement back into those host controls and
 * closes. Credit means the first entry of Cunit, and it counts only while CrPanel is visible.
 * Paidx_TextChanged handles both typing in the paid box and a change of payment kind, so the
 * change figure stays current.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Settlement at the end of a point-of-sale invoice: the cashier enters the amount paid and
    /// sees the change. For a known customer the credit panel (CrPanel) lets the sale be taken on
    /// credit, cash or card (Cunit, the host's payment kinds) with a down payment.
    /// OK writes the payment kind to the host's Ctype, the payment to Paid and the change to
    /// Amount.Tag (which the host reads as "go on"); Cancel leaves Amount.Tag null.
    /// </summary>
    public class finish : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, label4, Due, Rest;
        private TextBox Paidx;
        public Panel CrPanel;
        public ComboBox Cunit;
        private Button Ok, Cancel;

        private Button Amount;
        private TextBox Paid;
        private ComboBox Ctype;

        public finish(pos host)
        {
            Bind(host.Amount, host.Paid, host.Ctype);
        }

        public finish(poss host)
        {
            Bind(host.Amount, host.Paid, host.Ctype);
        }

        private void Bind(Button amount, TextBox paid, ComboBox ctype)
        {
            InitializeComponent();
            Amount = amount;
            Paid = paid;
            Ctype = ctype;
            Due.Text = Amount.Text;
            // Cunit copies Ctype's items in the same order, so an index chosen here maps straight
            // back to Ctype in Ok_Click.
            foreach (object o in Ctype.Items) Cunit.Items.Add(o);
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
        }

        private static double Num(string s)
        {
            double d;
            return double.TryParse(s, out d) ? d : 0;
        }

        private bool OnCredit()
        {
            return CrPanel.Visible && Cunit.SelectedIndex == 0;
        }

        private void Paidx_TextChanged(object sender, EventArgs e)
        {
            // On credit no change is shown. Otherwise, for example, paying 100 on a due of 86.5
            // shows 13.5 in App.Format.
            double r = OnCredit() ? 0 : Num(Paidx.Text) - Num(Due.Text);
            Rest.Text = r.ToString(App.Format);
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // A blank paid box counts as paying exactly the amount due, which gives zero change.
            double due = Num(Due.Text), paid = Paidx.Text.Trim() == "" ? due : Num(Paidx.Text);
            if (!OnCredit() && paid < due)
            {
                MessageBox.Show(App.Lang == 0 ? "المدفوع أقل من المطلوب" : "Paid is less than the amount due");
                return;
            }
            if (CrPanel.Visible && Cunit.SelectedIndex != -1) Ctype.SelectedIndex = Cunit.SelectedIndex;
            if (OnCredit())
            {
                // On credit the typed down payment, or 0, is kept as typed and the change is "0".
                Paid.Text = Paidx.Text.Trim() == "" ? "0" : Paidx.Text;
                Amount.Tag = "0";
            }
            else
            {
                Paid.Text = paid.ToString(App.Format);
                Amount.Tag = (paid - due).ToString(App.Format);
            }
            Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // A null Tag tells the host the settlement was abandoned.
            Amount.Tag = null;
            Close();
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel(); CrPanel = new Panel(); Cunit = new ComboBox();
            label1 = new Label(); label2 = new Label(); label3 = new Label(); label4 = new Label(); Due = new Label(); Rest = new Label();
            Paidx = new TextBox(); Ok = new Button(); Cancel = new Button();
            Cap.SuspendLayout(); CrPanel.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(90, 4); Head.Size = new Size(180, 20); Head.Name = "Head"; Head.Tag = "إنهاء الفاتورة"; Head.Text = "Settlement";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(330, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            Font big = new Font("Tahoma", 14f, FontStyle.Bold);
            label1.Location = new Point(10, 40); label1.Size = new Size(110, 26); label1.Tag = "المطلوب"; label1.Text = "Amount due";
            Due.Location = new Point(125, 36); Due.Size = new Size(220, 30); Due.Font = big; Due.BorderStyle = BorderStyle.FixedSingle; Due.TextAlign = ContentAlignment.MiddleRight;
            label2.Location = new Point(10, 80); label2.Size = new Size(110, 26); label2.Tag = "المدفوع"; label2.Text = "Paid";
            Paidx.Location = new Point(125, 76); Paidx.Size = new Size(220, 30); Paidx.Font = big; Paidx.Name = "Paidx"; Paidx.TextAlign = HorizontalAlignment.Right;
            Paidx.TextChanged += new EventHandler(Paidx_TextChanged);
            label3.Location = new Point(10, 120); label3.Size = new Size(110, 26); label3.Tag = "الباقي"; label3.Text = "Change";
            Rest.Location = new Point(125, 116); Rest.Size = new Size(220, 30); Rest.Font = big; Rest.BorderStyle = BorderStyle.FixedSingle; Rest.TextAlign = ContentAlignment.MiddleRight;
            label4.Location = new Point(5, 8); label4.Size = new Size(110, 20); label4.Tag = "طريقة الدفع"; label4.Text = "Payment";
            Cunit.Location = new Point(120, 6); Cunit.Size = new Size(215, 21); Cunit.Name = "Cunit"; Cunit.DropDownStyle = ComboBoxStyle.DropDownList;
            Cunit.SelectedIndexChanged += new EventHandler(Paidx_TextChanged);
            CrPanel.Controls.Add(label4); CrPanel.Controls.Add(Cunit);
            CrPanel.Location = new Point(5, 154); CrPanel.Size = new Size(345, 36); CrPanel.Name = "CrPanel"; CrPanel.Visible = false;
            Ok.Location = new Point(125, 198); Ok.Size = new Size(105, 36); Ok.Name = "Ok"; Ok.Tag = "موافق"; Ok.Text = "OK"; Ok.Click += new EventHandler(Ok_Click);
            Cancel.Location = new Point(240, 198); Cancel.Size = new Size(105, 36); Cancel.Name = "Cancel"; Cancel.Tag = "إلغاء"; Cancel.Text = "Cancel"; Cancel.Click += new EventHandler(Cancel_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Due, label2, Paidx, label3, Rest, CrPanel, Ok, Cancel });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(360, 245); Cap.Name = "Cap";
            ClientSize = new Size(360, 245);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = Ok;
            Name = "finish";
            Tag = "إنهاء الفاتورة";
            Text = "Settlement";
            CrPanel.ResumeLayout(false);
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
