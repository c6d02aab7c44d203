/*
 * Shows one cheque from papin or papout, chosen by the constructor's type, and changes its paid or
 * returned state. GetRec must run first: it stores the cheque number and loads a six-line summary
 * into Info. Until then Chkno is null and the three buttons do nothing. Each button runs one
 * update on that cheque's row in App.TransName and then calls GetRec again, so the status shown
 * always comes from the stored row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// One cheque, received (type 0, papin) or issued (type 1, papout), found by its number:
    /// Collect marks it paid in full (payed = amount, paid = 1), Return marks it returned
    /// (ret = 1), Reset puts it back to open. The treasury cheque reports list it accordingly.
    /// </summary>
    public class chkpay : Form
    {
        /// <summary>
        /// Set once in the constructor to one of two fixed names and joined into every SQL
        /// statement here.
        /// </summary>
        private string Table;
        private string Chkno;
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label Info;
        private Button Collect, Return, Reset;
        private System.ComponentModel.IContainer components = null;

        public chkpay(int type)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Table = type == 1 ? "papout" : "papin";
            if (type == 1) Head.Text = App.Lang == 0 ? "شيك صرف" : "Issued Cheque";
            else Head.Text = App.Lang == 0 ? "شيك قبض" : "Received Cheque";
        }

        public void GetRec(string chkno)
        {
            // The number is kept even when no row is found, so the buttons still run their updates
            // against it.
            Chkno = chkno;
            Info.Text = "";
            List<List<string>> r = DataAccess.ExecQuary("select chkno,[date],amount,payee,bank,payed,ret from " + Table + " where chkno=?", App.TransName, new object[] { chkno });
            // Row 0 of the query result is skipped everywhere here, and data starts at r[1]. A
            // count below 2 means no cheque matched, so Info stays empty.
            if (r.Count < 2) return;
            DateTime d;
            // A date that does not parse is shown as the raw stored text.
            string due = DateTime.TryParse(r[1][1], out d) ? d.ToShortDateString() : r[1][1];
            string st;
            // Returned wins over every other state. Paid needs payed to be non-empty and equal to
            // amount as text, so "500" and "500.00" would show Unpaid.
            if (r[1][6] == "1") st = App.Lang == 0 ? "مرتد" : "Returned";
            else if (r[1][5] != "" && r[1][5] == r[1][2]) st = App.Lang == 0 ? "مسدد" : "Paid";
            else st = App.Lang == 0 ? "غير مسدد" : "Unpaid";
            string[] cap = App.Lang == 0
                ? new[] { "رقم الشيك", "إستحقاق", "القيمة", "الإسم", "البنك", "الحالة" }
                : new[] { "Cheque No", "Due", "Amount", "Name", "Bank", "Status" };
            // Payee and bank hold serials that Item.GetBySerial turns into their Descx; an empty
            // serial stays empty.
            Info.Text = cap[0] + ": " + r[1][0] + "\r\n" + cap[1] + ": " + due + "\r\n" + cap[2] + ": " + r[1][2] + "\r\n"
                + cap[3] + ": " + (r[1][3] == "" ? "" : Item.GetBySerial(r[1][3]).Descx) + "\r\n"
                + cap[4] + ": " + (r[1][4] == "" ? "" : Item.GetBySerial(r[1][4]).Descx) + "\r\n" + cap[5] + ": " + st;
        }

        private void Collect_Click(object sender, EventArgs e)
        {
            if (Chkno == null) return;
            // Copying amount into payed is what makes GetRec's text comparison report Paid; ret is
            // cleared so Returned cannot override it.
            DataAccess.Exec("update " + Table + " set payed=amount,paid=1,ret=0 where chkno=?", App.TransName, new object[] { Chkno });
            GetRec(Chkno);
        }

        private void Return_Click(object sender, EventArgs e)
        {
            if (Chkno == null) return;
            // Clearing payed and paid along with setting ret keeps a returned cheque from also
            // counting as paid.
            DataAccess.Exec("update " + Table + " set payed=0,paid=0,ret=1 where chkno=?", App.TransName, new object[] { Chkno });
            GetRec(Chkno);
        }

        private void Reset_Click(object sender, EventArgs e)
        {
            if (Chkno == null) return;
            // Clears all three columns, so GetRec reports Unpaid.
            DataAccess.Exec("update " + Table + " set payed=0,paid=0,ret=0 where chkno=?", App.TransName, new object[] { Chkno });
            GetRec(Chkno);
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
        /// All three buttons sit on one row at y 176 and are 100 wide. The x values 10, 116 and 222
        /// leave a 6 px gap between them.
        /// </summary>
        private Button NewButton(string name, string tag, string text, int x, EventHandler click)
        {
            Button b = new Button();
            b.FlatStyle = FlatStyle.Flat;
            b.ForeColor = Color.White;
            b.Location = new Point(x, 176);
            b.Name = name;
            b.Size = new Size(100, 32);
            b.Tag = tag;
            b.Text = text;
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Info = new Label();
            Collect = NewButton("Collect", "تحصيل", "Collect", 10, new EventHandler(Collect_Click));
            Return = NewButton("Return", "إرتداد", "Return", 116, new EventHandler(Return_Click));
            Reset = NewButton("Reset", "إلغاء", "Reset", 222, new EventHandler(Reset_Click));
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(340, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(70, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(310, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.Text = "x";
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            Info.BackColor = Color.White;
            Info.BorderStyle = BorderStyle.FixedSingle;
            Info.Location = new Point(10, 38);
            Info.Name = "Info";
            Info.Size = new Size(320, 130);
            BackColor = Color.SlateGray;
            ClientSize = new Size(340, 218);
            Controls.AddRange(new Control[] { Info, Collect, Return, Reset, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "chkpay";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "شيك";
            Text = "Cheque";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
