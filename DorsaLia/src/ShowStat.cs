/*
 * Opens on one enterprise account for the calendar year named by App.TransName. Depending on Mode,
 * it fills Grid1 with either the account's statement or its cheques and puts a total in Bal. The
 * heading shows the account's description.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Pop-up for one account (enterprise serial) over the current year: Mode "Stat" shows its
    /// statement (opening balance, then each document with the running balance), Mode "Checks"
    /// its open cheques (received ones, issued ones for a supplier, all on the bank for a bank).
    /// </summary>
    public class ShowStat : Form
    {
        private string Serial;
        private string Mode;
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Label Bal;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Defaults Mode to "Stat", the statement view.
        /// </summary>
        public ShowStat(string serial) : this(serial, "Stat")
        {
        }

        public ShowStat(string serial, string mode)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Serial = serial;
            Mode = mode;
            // A blank serial is looked up as 0 instead of failing in long.Parse.
            Head.Text = DataAccess.ExecVal("select descx from enterprise where serial=?", App.DataName, new object[] { serial == "" ? 0 : long.Parse(serial) });
            // App.TransName must be a year number, and the period runs from its 1 January to its
            // 31 December.
            DateTime s = new DateTime(int.Parse(App.TransName), 1, 1);
            DateTime e = new DateTime(int.Parse(App.TransName), 12, 31);
            if (Mode == "Checks") ShowChecks(s, e);
            else ShowStatement(s, e);
        }

        /// <summary>
        /// Only the first Statement returned is shown. Each row carries the running balance, in
        /// column 0 when zero or positive and in column 1 as a positive amount when negative. For
        /// example, a start of 100, a debit of 50 and a credit of 200 show 100, then 150, then 50
        /// in column 1. Bal keeps the sign, here -50. An empty result leaves the grid with no rows.
        /// </summary>
        private void ShowStatement(DateTime s, DateTime e)
        {
            Business.ShapStatGrid(Grid1, null, 0);
            List<Statement> L = Business.GetStatements(s, e, App.TransName, Serial, "");
            if (L.Count == 0) return;
            double bal = L[0].Start;
            int k = Grid1.Rows.Add();
            if (bal >= 0) Grid1.Rows[k].Cells[0].Value = bal.ToString(App.Format);
            else Grid1.Rows[k].Cells[1].Value = (-bal).ToString(App.Format);
            Grid1.Rows[k].Cells[6].Value = App.Lang == 0 ? "رصيد إفتتاح" : "Start Balance";
            for (int j = 0; j < L[0].States.Count; j++)
            {
                Stat st = L[0].States[j];
                bal = bal + st.Debit - st.Credit;
                k = Grid1.Rows.Add();
                if (bal >= 0) Grid1.Rows[k].Cells[0].Value = bal.ToString(App.Format);
                else Grid1.Rows[k].Cells[1].Value = (-bal).ToString(App.Format);
                if (st.Debit > 0) Grid1.Rows[k].Cells[2].Value = st.Debit.ToString(App.Format);
                if (st.Credit > 0) Grid1.Rows[k].Cells[3].Value = st.Credit.ToString(App.Format);
                Grid1.Rows[k].Cells[4].Value = st.Ref;
                Grid1.Rows[k].Cells[5].Value = st.Date.ToShortDateString();
                Grid1.Rows[k].Cells[6].Value = st.Desc;
            }
            Bal.Text = bal.ToString(App.Format);
        }

        private void ShowChecks(DateTime s, DateTime e)
        {
            string typ = DataAccess.ExecVal("select type from enterprise where serial=?", App.DataName, new object[] { long.Parse(Serial) });
            long n = long.Parse(Serial);
            // For an enterprise of type "6", the serial is passed in the sixth argument with mode
            // 1. Any other type passes it in the fifth argument, with mode 3 for type "4" and mode
            // 1 otherwise.
            if (typ == "6") ChkDets.ShowCheques(Grid1, 1, s, e, "", n.ToString(), "");
            else ChkDets.ShowCheques(Grid1, typ == "4" ? 3 : 1, s, e, n.ToString(), "", "");
            double t = 0;
            // Bal is the sum of column 2 over all rows; an empty or non-numeric cell is skipped.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                double v;
                if (Grid1.Rows[i].Cells[2].Value != null && double.TryParse(Grid1.Rows[i].Cells[2].Value.ToString(), out v)) t += v;
            }
            Bal.Text = t.ToString(App.Format);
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
            Grid1 = new DataGridView();
            Bal = new Label();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(760, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(180, 4);
            Head.Name = "Head";
            Head.Size = new Size(400, 20);
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(730, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.Text = "x";
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(10, 36);
            Grid1.Name = "Grid1";
            Grid1.ReadOnly = true;
            Grid1.Size = new Size(740, 380);
            Bal.BackColor = Color.White;
            Bal.BorderStyle = BorderStyle.FixedSingle;
            Bal.Location = new Point(10, 424);
            Bal.Name = "Bal";
            Bal.Size = new Size(120, 22);
            Bal.TextAlign = ContentAlignment.MiddleCenter;
            BackColor = Color.SlateGray;
            ClientSize = new Size(760, 456);
            Controls.Add(Grid1);
            Controls.Add(Bal);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ShowStat";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "كشف حساب";
            Text = "Statement";
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
