/*
 * Fills a read-only item card from one item reference. The item's serial is found in enterprise,
 * the prices come from item, and the balances come from the bal table in the transactions
 * database, where each store serial is turned back into its store name. The per-store balances are
 * shown in the grid, and their sum is shown as the total.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Item card opened from an invoice row: the item's name, prices and its balance in each
    /// store (enterprise, item, bal).
    /// </summary>
    public class ItemDetails : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, label4, label5;
        private Label Code, Descx, Pprice, Sprice, Bal;
        private DataGridView Grid1;

        public ItemDetails(string code)
        {
            InitializeComponent();
            // The columns are added in code, in the chosen language, before any rows are filled.
            if (App.Lang == 0) { Grid1.Columns.Add("store", "المخزن"); Grid1.Columns.Add("bal", "الرصيد"); }
            else { Grid1.Columns.Add("store", "Store"); Grid1.Columns.Add("bal", "Balance"); }
            Grid1.Columns[0].Width = 250;
            Code.Text = code;
            List<List<string>> it = DataAccess.ExecQuary("select serial,descx from enterprise where type=2 and ref=?", App.DataName, new object[] { code });
            // An unknown reference, or one that is not an item (type 2), leaves every value blank
            // and the grid empty.
            if (it.Count > 1)
            {
                string serial = it[1][0];
                Descx.Text = it[1][1];
                List<List<string>> pr = DataAccess.ExecQuary("select pprice,sprice from item where serial=?", App.DataName, new object[] { double.Parse(serial) });
                if (pr.Count > 1)
                {
                    Pprice.Text = pr[1][0];
                    Sprice.Text = pr[1][1];
                }
                double tot = 0, b;
                // The balances are read from App.TransName, while store names come from
                // App.DataName, so each row costs one more query.
                List<List<string>> bl = DataAccess.ExecQuary("select store,bal from bal where serial=?", App.TransName, new object[] { double.Parse(serial) });
                for (int i = 1; i < bl.Count; i++)
                {
                    int r = Grid1.Rows.Add();
                    // A store value that is not a number is looked up as serial 0.
                    Grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=?", App.DataName, new object[] { double.TryParse(bl[i][0], out b) ? b : 0 });
                    Grid1.Rows[r].Cells[1].Value = bl[i][1];
                    // Only balances that parse are added; for example, 5 and 7.5 give a total of
                    // 12.5.
                    if (double.TryParse(bl[i][1], out b)) tot += b;
                }
                Bal.Text = tot.ToString(App.Format);
            }
            // The layout and theme are applied after the rows are in.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel();
            label1 = new Label(); label2 = new Label(); label3 = new Label(); label4 = new Label(); label5 = new Label();
            Code = new Label(); Descx = new Label(); Pprice = new Label(); Sprice = new Label(); Bal = new Label();
            Grid1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(130, 4); Head.Size = new Size(200, 20); Head.Name = "Head"; Head.Tag = "بيانات الصنف"; Head.Text = "Item Card";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(430, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            Label[] caps = { label1, label2, label3, label4, label5 };
            Label[] vals = { Code, Descx, Pprice, Sprice, Bal };
            string[] ar = { "كود", "الإسم", "سعر الشراء", "سعر البيع", "الرصيد" };
            string[] en = { "Code", "Name", "Purchase price", "Sales price", "Balance" };
            for (int i = 0; i < caps.Length; i++)
            {
                caps[i].Location = new Point(10, 34 + i * 26); caps[i].Size = new Size(110, 20); caps[i].Tag = ar[i]; caps[i].Text = en[i];
                vals[i].Location = new Point(125, 32 + i * 26); vals[i].Size = new Size(320, 22); vals[i].BorderStyle = BorderStyle.FixedSingle;
                vals[i].BackColor = Color.White;
            }
            Grid1.Location = new Point(10, 166); Grid1.Size = new Size(440, 200); Grid1.Name = "Grid1"; Grid1.ReadOnly = true; Grid1.AllowUserToAddRows = false;
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, label2, label3, label4, label5, Code, Descx, Pprice, Sprice, Bal, Grid1 });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(460, 380); Cap.Name = "Cap";
            ClientSize = new Size(460, 380);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ItemDetails";
            Tag = "بيانات الصنف";
            Text = "Item Card";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
