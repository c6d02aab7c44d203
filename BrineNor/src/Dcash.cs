/*
 * Builds the cash sheet in Go_Click. It adds the chosen box's opening balance to all receipts and
 * subtracts all payments before the day, which gives the brought-forward row. It then lists the
 * day's receipts and payments and carries the running total into Bal. The constructor fills the
 * box list, picks the box, sets up the five columns and runs Go_Click once, so the sheet shows on
 * open. Every amount is taken as amount times rate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Daily cash sheet of one cash box (id; empty = the first box): the balance brought
    /// forward (opening balance plus receipts less payments before the day), each receipt
    /// (cashin) and payment (cashout) of the day, and the closing balance.
    /// </summary>
    public class Dcash : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private ComboBox Cash;
        private DateTimePicker Edate;
        private Button Go;
        private DataGridView Grid1;
        private Label Bal;
        private System.ComponentModel.IContainer components = null;

        public Dcash(string id)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cash, "54");
            if (id != "") DataBase.SetComboSelection(Cash, id);
            // If id is empty or not found, the first box is chosen. With no boxes, nothing is
            // selected and Go_Click shows an empty sheet.
            if (Cash.SelectedIndex == -1 && Cash.Items.Count > 0) Cash.SelectedIndex = 0;
            if (App.Lang == 0)
            {
                Grid1.Columns.Add("", "رقم");
                Grid1.Columns.Add("", "الحساب");
                Grid1.Columns.Add("", "البيان");
                Grid1.Columns.Add("", "قبض");
                Grid1.Columns.Add("", "صرف");
            }
            else
            {
                Grid1.Columns.Add("", "Ref");
                Grid1.Columns.Add("", "Account");
                Grid1.Columns.Add("", "Comment");
                Grid1.Columns.Add("", "In");
                Grid1.Columns.Add("", "Out");
            }
            Grid1.Columns[1].Width = 200;
            Grid1.Columns[2].Width = 200;
            Go_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Parses with the current culture, unlike the invariant parsing in the course forms. Empty
        /// or unparseable text counts as 0.
        /// </summary>
        private static double Val(string s)
        {
            double d;
            return double.TryParse(s, out d) ? d : 0;
        }

        private void Go_Click(object sender, EventArgs e)
        {
            // Grid and total are cleared first, so nothing from an earlier box or day remains when
            // no box is selected.
            Grid1.Rows.Clear();
            Bal.Text = "";
            if (Cash.SelectedItem == null) return;
            long id = long.Parse(((Item)Cash.SelectedItem).Serial);
            DateTime day = Edate.Value.Date;
            // Example: an opening balance of 1000, earlier receipts of 300 and earlier payments of
            // 200 give 1100 brought forward. A receipt of 50 and a payment of 30 on the day then
            // leave Bal at 1120.
            double bal = Val(DataAccess.ExecVal("select sum(start) from bal where serial=?", App.TransName, new object[] { id }))
                + Val(DataAccess.ExecVal("select sum(amount*rate) from cashin where id=? and [date]<?", App.TransName, new object[] { id, day }))
                - Val(DataAccess.ExecVal("select sum(amount*rate) from cashout where id=? and [date]<?", App.TransName, new object[] { id, day }));
            Grid1.Rows.Add("", App.Lang == 0 ? "رصيد سابق" : "Brought Forward", "", bal.ToString(App.Format), "");
            string[] tables = { "cashin", "cashout" };
            for (int k = 0; k < 2; k++)
            {
                // Receipts (k = 0) go in the In column and add to the balance. Payments (k = 1) go
                // in the Out column and subtract. Each set is listed in ref order, receipts first.
                // Only the table name comes from the fixed array; id and day are passed as
                // parameters.
                List<List<string>> res = DataAccess.ExecQuary("select ref,payee,comment,amount*rate from " + tables[k] + " where id=? and [date]=? order by ref",
                    App.TransName, new object[] { id, day });
                for (int i = 1; i < res.Count; i++)
                {
                    double v = Val(res[i][3]);
                    // A blank payee leaves the account name blank; otherwise the name is looked up
                    // by serial.
                    string name = res[i][1] == "" ? "" : Item.GetBySerial(res[i][1]).Descx;
                    if (k == 0) { Grid1.Rows.Add(res[i][0], name, res[i][2], v.ToString(App.Format), ""); bal += v; }
                    else { Grid1.Rows.Add(res[i][0], name, res[i][2], "", v.ToString(App.Format)); bal -= v; }
                }
            }
            Bal.Text = bal.ToString(App.Format);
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

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Cash = new ComboBox();
            Edate = new DateTimePicker();
            Go = new Button();
            Grid1 = new DataGridView();
            Bal = new Label();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(720, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(260, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.Tag = "يومية الخزينة";
            Head.Text = "Daily Cash";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(690, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.Text = "x";
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            Cash.DropDownStyle = ComboBoxStyle.DropDownList;
            Cash.Location = new Point(10, 40);
            Cash.Name = "Cash";
            Cash.Size = new Size(220, 21);
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new Point(240, 40);
            Edate.Name = "Edate";
            Edate.Size = new Size(110, 20);
            Go.FlatStyle = FlatStyle.Flat;
            Go.ForeColor = Color.White;
            Go.Location = new Point(360, 36);
            Go.Name = "Go";
            Go.Size = new Size(80, 28);
            Go.Tag = "موافق";
            Go.Text = "Go";
            Go.Click += new EventHandler(Go_Click);
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(10, 72);
            Grid1.Name = "Grid1";
            Grid1.ReadOnly = true;
            Grid1.Size = new Size(700, 330);
            Bal.BackColor = Color.White;
            Bal.BorderStyle = BorderStyle.FixedSingle;
            Bal.Location = new Point(590, 410);
            Bal.Name = "Bal";
            Bal.Size = new Size(120, 22);
            Bal.TextAlign = ContentAlignment.MiddleCenter;
            BackColor = Color.SlateGray;
            ClientSize = new Size(720, 442);
            Controls.AddRange(new Control[] { Cash, Edate, Go, Grid1, Bal, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Dcash";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "يومية الخزينة";
            Text = "Daily Cash";
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
