using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Balances report (menu 301): the current balance of every item, supplier, customer, bank
    /// or cash box from the bal rows of the year file (items also show their value). A
    /// double-click on an account opens its statement.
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
            if (App.Lang == 0)
            {
                Ctype.Items.Add(new Item("2", "2", "الأصناف"));
                Ctype.Items.Add(new Item("4", "4", "الموردين"));
                Ctype.Items.Add(new Item("5", "5", "العملاء"));
                Ctype.Items.Add(new Item("6", "6", "البنوك"));
                Ctype.Items.Add(new Item("54", "54", "الخزائن"));
                Grid1.Columns.Add("", "كود");
                Grid1.Columns.Add("", "الإسم");
                Grid1.Columns.Add("", "الرصيد");
                Grid1.Columns.Add("", "القيمة");
            }
            else
            {
                Ctype.Items.Add(new Item("2", "2", "Items"));
                Ctype.Items.Add(new Item("4", "4", "Suppliers"));
                Ctype.Items.Add(new Item("5", "5", "Customers"));
                Ctype.Items.Add(new Item("6", "6", "Banks"));
                Ctype.Items.Add(new Item("54", "54", "Cash Boxes"));
                Grid1.Columns.Add("", "Code");
                Grid1.Columns.Add("", "Name");
                Grid1.Columns.Add("", "Balance");
                Grid1.Columns.Add("", "Value");
            }
            Grid1.Columns[1].Width = 280;
            Ctype.SelectedIndex = 2;
            Grid1.DoubleClick += new EventHandler(Grid1_DoubleClick);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Grid1.Rows.Clear();
            string type = ((Item)Ctype.SelectedItem).Serial;
            Grid1.Columns[3].Visible = type == "2";
            double t = 0;
            List<List<string>> res = DataAccess.ExecQuary("select serial,sum(bal),sum(balv) from bal where typed=? group by serial", App.TransName, new object[] { int.Parse(type) });
            for (int i = 1; i < res.Count; i++)
            {
                double b, v;
                double.TryParse(res[i][1], out b);
                double.TryParse(res[i][2], out v);
                if (NonZero.Checked && b == 0) continue;
                Item it = Item.GetBySerial(res[i][0]);
                int r = Grid1.Rows.Add(it.Ref, it.Descx, b.ToString(App.Format), v.ToString(App.Format));
                Grid1.Rows[r].Tag = res[i][0];
                t += type == "2" ? v : b;
            }
            Total.Text = t.ToString(App.Format);
            Cursor = Cursors.Default;
        }

        private void Grid1_DoubleClick(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null || ((Item)Ctype.SelectedItem).Serial == "2") return;
            new ShowStat(Grid1.CurrentRow.Tag.ToString()).ShowDialog();
        }

        private void Excel_Click(object sender, EventArgs e)
        {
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
