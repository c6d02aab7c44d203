/*
 * Shows the balances of one chosen kind of account in a grid, with the total returned by
 * Business.GetBal in the label below, and can hand the grid to Excel. Go_Click fills the grid, and
 * a double-click passes the clicked row's Tag to ShowStat.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Balances report (menu 301): the current balance of every item, supplier, customer or bank
    /// from the bal rows of the year file, through Business.GetBal (items also show their value).
    /// A double-click on an account opens its statement.
    /// </summary>
    public class Balrep : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private ComboBox Ctype;
        private CheckBox NonZero;
        private Button Go;
        private Button Excel;
        private DataGridView Grid1;
        private Label Total;
        private System.ComponentModel.IContainer components = null;

        public Balrep()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The types of Business.GetBal, which lays out the grid for each.
            if (App.Lang == 0)
            {
                Ctype.Items.Add(new Item("1", "1", "الأصناف"));
                Ctype.Items.Add(new Item("2", "2", "الموردين"));
                Ctype.Items.Add(new Item("3", "3", "العملاء"));
                Ctype.Items.Add(new Item("4", "4", "البنوك"));
            }
            else
            {
                Ctype.Items.Add(new Item("1", "1", "Items"));
                Ctype.Items.Add(new Item("2", "2", "Suppliers"));
                Ctype.Items.Add(new Item("3", "3", "Customers"));
                Ctype.Items.Add(new Item("4", "4", "Banks"));
            }
            // Index 2 is the customers entry, so customers are the kind preselected when the form
            // opens.
            Ctype.SelectedIndex = 2;
            Grid1.DoubleClick += new EventHandler(Grid1_DoubleClick);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // All stores summed, non-zero balances only when checked, items valued at their average price.
            Total.Text = Business.GetBal(Grid1, int.Parse(((Item)Ctype.SelectedItem).Serial), "", 1, "", NonZero.Checked ? 0 : -1, "0", "");
            Cursor = Cursors.Default;
        }

        private void Grid1_DoubleClick(object sender, EventArgs e)
        {
            // Nothing opens before a run, when there is no current row, for rows without a Tag, or
            // for items (Serial "1").
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null || ((Item)Ctype.SelectedItem).Serial == "1") return;
            new ShowStat(Grid1.CurrentRow.Tag.ToString()).ShowDialog();
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            // The grid is handed over as the last run filled it.
            App.ShowExcel(Grid1);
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
        /// NonZero starts checked, so the first run hides zero balances.
        /// </summary>
        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Ctype = new ComboBox();
            NonZero = new CheckBox();
            Go = new Button();
            Excel = new Button();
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
            Head.Tag = "الأرصدة";
            Head.Text = "Balances";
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
            NonZero.BackColor = Color.Transparent;
            NonZero.Checked = true;
            NonZero.ForeColor = Color.White;
            NonZero.Location = new Point(170, 40);
            NonZero.Name = "NonZero";
            NonZero.Size = new Size(150, 20);
            NonZero.Tag = "بدون الأرصدة الصفرية";
            NonZero.Text = "Non-zero only";
            Go.FlatStyle = FlatStyle.Flat;
            Go.ForeColor = Color.White;
            Go.Location = new Point(330, 36);
            Go.Name = "Go";
            Go.Size = new Size(80, 28);
            Go.Tag = "موافق";
            Go.Text = "Go";
            Go.Click += new EventHandler(Go_Click);
            Excel.FlatStyle = FlatStyle.Flat;
            Excel.ForeColor = Color.White;
            Excel.Location = new Point(416, 36);
            Excel.Name = "Excel";
            Excel.Size = new Size(80, 28);
            Excel.Tag = "أكسيل";
            Excel.Text = "Excel";
            Excel.Click += new EventHandler(Excel_Click);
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
            Controls.AddRange(new Control[] { Ctype, NonZero, Go, Excel, Grid1, Total, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Balrep";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "الأرصدة";
            Text = "Balances";
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
