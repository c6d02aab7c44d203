/*
 * Lists the invoices of one of four kinds dated between Sdate and Edate and totals their amounts.
 * Go_Click rebuilds the grid from the table that Ctype's index picks, keeping each invoice id in
 * its row's Tag. A double-click later reads that Tag and the row's reference to open the invoice
 * in Trans. Both the table and the Trans kind come from the same Ctype index, so the list items
 * and Tables must stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Invoice register: the invoices of one kind (purchases, purchase returns, sales, sales
    /// returns: pinv, rpinv, sinv, rsinv) dated in a period, with payee and amount; a
    /// double-click opens the invoice in Trans.
    /// </summary>
    public class invadmin : Form
    {
        /// <summary>
        /// Index matches the Ctype items; for example, index 2 reads "sinv" and opens Trans with
        /// kind 3.
        /// </summary>
        private static readonly string[] Tables = { "pinv", "rpinv", "sinv", "rsinv" };
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private ComboBox Ctype;
        private DateTimePicker Sdate;
        private DateTimePicker Edate;
        private Button Go;
        private DataGridView Grid1;
        private Label Total;
        private System.ComponentModel.IContainer components = null;

        public invadmin()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0)
            {
                Ctype.Items.AddRange(new object[] { "مشتريات", "مرتجع مشتريات", "مبيعات", "مرتجع مبيعات" });
                Grid1.Columns.Add("", "رقم");
                Grid1.Columns.Add("", "التاريخ");
                Grid1.Columns.Add("", "الحساب");
                Grid1.Columns.Add("", "القيمة");
            }
            else
            {
                Ctype.Items.AddRange(new object[] { "Purchases", "Purchase Ret.", "Sales", "Sales Ret." });
                Grid1.Columns.Add("", "Ref");
                Grid1.Columns.Add("", "Date");
                Grid1.Columns.Add("", "Account");
                Grid1.Columns.Add("", "Amount");
            }
            // Set after the captions are added, since the column does not exist before.
            Grid1.Columns[2].Width = 260;
            Ctype.SelectedIndex = 2;
            // App.TransName must be an integer year, or int.Parse throws; Edate keeps the picker's
            // default.
            Sdate.Value = new DateTime(int.Parse(App.TransName), 1, 1);
            Grid1.DoubleClick += new EventHandler(Grid1_DoubleClick);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Grid1.Rows.Clear();
            double t = 0;
            // Only the four fixed names can reach the query as a table; the dates go as parameters
            // with their time part dropped.
            List<List<string>> res = DataAccess.ExecQuary("select ref,id,[date],payee,amount from " + Tables[Ctype.SelectedIndex]
                + " where [date]>=? and [date]<=? order by [date],ref", App.TransName, new object[] { Sdate.Value.Date, Edate.Value.Date });
            // Starts at 1, so the first list in the result is never shown.
            for (int i = 1; i < res.Count; i++)
            {
                DateTime d;
                // A date that does not parse is shown as stored.
                string dt = DateTime.TryParse(res[i][2], out d) ? d.ToShortDateString() : res[i][2];
                int r = Grid1.Rows.Add(res[i][0], dt, Item.GetBySerial(res[i][3]).Descx, res[i][4]);
                Grid1.Rows[r].Tag = res[i][1];
                double v;
                // Amounts that do not parse are left out of the total, so rows of 100 and "x" give
                // 100.
                if (double.TryParse(res[i][4], out v)) t += v;
            }
            Total.Text = t.ToString(App.Format);
            Cursor = Cursors.Default;
        }

        private void Grid1_DoubleClick(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null) return;
            // The id kept in the row's Tag picks the voucher series; the reference is loaded next.
            Trans f = new Trans(Ctype.SelectedIndex + 1, new List<Item>(), Grid1.CurrentRow.Tag.ToString(), "");
            formgen.Show(f);
            f.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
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
            Ctype = new ComboBox();
            Sdate = new DateTimePicker();
            Edate = new DateTimePicker();
            Go = new Button();
            Grid1 = new DataGridView();
            Total = new Label();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(620, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(210, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.Tag = "إدارة الفواتير";
            Head.Text = "Invoices";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(590, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.Text = "x";
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            Ctype.DropDownStyle = ComboBoxStyle.DropDownList;
            Ctype.Location = new Point(10, 40);
            Ctype.Name = "Ctype";
            Ctype.Size = new Size(150, 21);
            Sdate.Format = DateTimePickerFormat.Short;
            Sdate.Location = new Point(170, 40);
            Sdate.Name = "Sdate";
            Sdate.Size = new Size(110, 20);
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new Point(290, 40);
            Edate.Name = "Edate";
            Edate.Size = new Size(110, 20);
            Go.FlatStyle = FlatStyle.Flat;
            Go.ForeColor = Color.White;
            Go.Location = new Point(410, 36);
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
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.Size = new Size(600, 330);
            Total.BackColor = Color.White;
            Total.BorderStyle = BorderStyle.FixedSingle;
            Total.Location = new Point(490, 410);
            Total.Name = "Total";
            Total.Size = new Size(120, 22);
            Total.TextAlign = ContentAlignment.MiddleCenter;
            BackColor = Color.SlateGray;
            ClientSize = new Size(620, 442);
            Controls.AddRange(new Control[] { Ctype, Sdate, Edate, Go, Grid1, Total, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "invadmin";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "إدارة الفواتير";
            Text = "Invoices";
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
