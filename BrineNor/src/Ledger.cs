/*
 * Ledger menu form that opens the account, journal, statement and asset screens as siblings in the
 * same MDI parent, and shows two reports in its own grid. The account, currency, level and date
 * range chosen on the form feed DorsaLia.Ledger, which fills Grid1 for the single-account ledger
 * or the trial balance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// The Ledger screen (top code "4", الحسابات): buttons for the chart of accounts (401), the
    /// journal (402), the financial statements (406), the asset card (407) and the asset list
    /// (408); the general ledger of one account (403) and the trial balance at an account level
    /// (405) are shown in its own grid through the DorsaLia.Ledger helper.
    /// </summary>
    public class Ledger : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Menup;
        private Button Accounts, Journal, LedgerRep, Trial, Statements, AssetsData, AssetsList;
        private Label label1, label2, label3, label4;
        private ComboBox Cacc;
        private ComboBox Clevel;
        private ComboBox Curr;
        private DateTimePicker Sdate;
        private DateTimePicker Edate;
        private DataGridView Grid1;
        private System.ComponentModel.IContainer components = null;

        public Ledger()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cacc, "15");
            DataBase.FillCurr(Curr);
            // Levels 1 to 4 are offered, with level 1 selected by default.
            for (int i = 1; i <= 4; i++) Clevel.Items.Add(i.ToString());
            Clevel.SelectedIndex = 0;
            // The start date is January 1 of the year in App.TransName; int.Parse throws if that
            // name is not a whole number.
            Sdate.Value = new DateTime(int.Parse(App.TransName), 1, 1);
        }

        /// <summary>
        /// Giving the new form this form's MdiParent opens it beside this screen inside the same
        /// parent window.
        /// </summary>
        private void Open(Form frm)
        {
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        private void Accounts_Click(object sender, EventArgs e)
        {
            Open(new chartofaccount("15"));
        }

        private void Journal_Click(object sender, EventArgs e)
        {
            Open(new Dailyd());
        }

        private void Statements_Click(object sender, EventArgs e)
        {
            Open(new fmenu());
        }

        private void AssetsData_Click(object sender, EventArgs e)
        {
            Open(new Assetd());
        }

        private void AssetsList_Click(object sender, EventArgs e)
        {
            Open(new assetrep());
        }

        private string Cur()
        {
            // No selected currency is passed on as "".
            return Curr.SelectedIndex == -1 ? "" : DataBase.GetComboSelection(Curr);
        }

        private void LedgerRep_Click(object sender, EventArgs e)
        {
            // Without a chosen account there is nothing to report, so the grid is left as it is.
            if (Cacc.SelectedItem == null) return;
            Cursor = Cursors.WaitCursor;
            Grid1.Rows.Clear();
            // The account is identified by the Serial of the selected Item, and the grid is
            // cleared first so rows from an earlier report do not remain.
            DorsaLia.Ledger.ShowLedger(((Item)Cacc.SelectedItem).Serial, Sdate.Value, Edate.Value, Cur(), "", Grid1, App.TransName, "");
            Cursor = Cursors.Default;
        }

        private void Trial_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // ShapBal is applied to Grid1 before ShowBalanceLevel fills it.
            DorsaLia.Ledger.ShapBal(Grid1);
            // The combo index is zero-based and levels start at 1, so index 0 asks for level 1.
            DorsaLia.Ledger.ShowBalanceLevel(Clevel.SelectedIndex + 1, Sdate.Value, Edate.Value, Cur(), "", Grid1, App.TransName, "");
            Cursor = Cursors.Default;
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
        /// Buttons share x = 8 and a height of 40; the callers step y by 46, leaving a 6-pixel gap
        /// between them.
        /// </summary>
        private Button NewButton(string name, string tag, string text, int y, EventHandler click)
        {
            Button b = new Button();
            b.FlatStyle = FlatStyle.Flat;
            b.ForeColor = Color.White;
            b.Location = new Point(8, y);
            b.Name = name;
            b.Size = new Size(164, 40);
            b.Tag = tag;
            b.Text = text;
            b.Click += click;
            return b;
        }

        private Label NewLabel(string tag, string text, int x, int y)
        {
            Label l = new Label();
            l.BackColor = Color.Transparent;
            l.ForeColor = Color.White;
            l.Location = new Point(x, y);
            l.Size = new Size(70, 20);
            l.Tag = tag;
            l.Text = text;
            return l;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Menup = new Panel();
            Accounts = NewButton("Accounts", "الدليل المحاسبي", "Chart Of Accounts", 8, new EventHandler(Accounts_Click));
            Journal = NewButton("Journal", "قيود اليومية", "Daily Records", 54, new EventHandler(Journal_Click));
            LedgerRep = NewButton("LedgerRep", "دفتر الأستاذ", "Ledger", 100, new EventHandler(LedgerRep_Click));
            Trial = NewButton("Trial", "ميزان المراجعة", "Trial Balance", 146, new EventHandler(Trial_Click));
            Statements = NewButton("Statements", "القوائم المالية", "Financial Menus", 192, new EventHandler(Statements_Click));
            AssetsData = NewButton("AssetsData", "بيانات الأصول", "Assets Data", 238, new EventHandler(AssetsData_Click));
            AssetsList = NewButton("AssetsList", "قائمة الأصول", "Assets List", 284, new EventHandler(AssetsList_Click));
            label1 = NewLabel("الحساب", "Account", 190, 40);
            label2 = NewLabel("المستوي", "Level", 560, 40);
            label3 = NewLabel("من", "From", 190, 68);
            label4 = NewLabel("العملة", "Currency", 560, 68);
            Cacc = new ComboBox();
            Clevel = new ComboBox();
            Curr = new ComboBox();
            Sdate = new DateTimePicker();
            Edate = new DateTimePicker();
            Grid1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            Cap.SuspendLayout();
            Menup.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(820, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(310, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.Tag = "الحسابات";
            Head.Text = "Ledger";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(790, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.Text = "x";
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            Menup.Controls.AddRange(new Control[] { Accounts, Journal, LedgerRep, Trial, Statements, AssetsData, AssetsList });
            Menup.Location = new Point(0, 28);
            Menup.Name = "Menup";
            Menup.Size = new Size(180, 480);
            Cacc.DropDownStyle = ComboBoxStyle.DropDownList;
            Cacc.Location = new Point(264, 40);
            Cacc.Name = "Cacc";
            Cacc.Size = new Size(280, 21);
            Clevel.DropDownStyle = ComboBoxStyle.DropDownList;
            Clevel.Location = new Point(634, 40);
            Clevel.Name = "Clevel";
            Clevel.Size = new Size(60, 21);
            Sdate.Format = DateTimePickerFormat.Short;
            Sdate.Location = new Point(264, 68);
            Sdate.Name = "Sdate";
            Sdate.Size = new Size(110, 20);
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new Point(384, 68);
            Edate.Name = "Edate";
            Edate.Size = new Size(110, 20);
            Curr.DropDownStyle = ComboBoxStyle.DropDownList;
            Curr.Location = new Point(634, 68);
            Curr.Name = "Curr";
            Curr.Size = new Size(120, 21);
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(190, 98);
            Grid1.Name = "Grid1";
            Grid1.ReadOnly = true;
            Grid1.Size = new Size(620, 400);
            BackColor = Color.SlateGray;
            ClientSize = new Size(820, 508);
            Controls.AddRange(new Control[] { Menup, label1, label2, label3, label4, Cacc, Clevel, Sdate, Edate, Curr, Grid1, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Ledger";
            Tag = "الحسابات";
            Text = "Ledger";
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            Cap.ResumeLayout(false);
            Menup.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
