/*
 * Shows, for one serial, its description as the heading and a read-only grid of its bal rows from
 * the transaction database. Each grid row gives a store, property and unit with the opening and
 * current balance. The constructor does all the work: it builds the columns in the user's
 * language, reads the rows sorted by store, property and unit, and replaces each code with its
 * description by a separate lookup in the data database, so one row can cost up to three extra
 * queries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Balance details of one item or account (bal rows of the year file): one row per store,
    /// property (pdatad) and unit (udatad), with the opening and the current balance.
    /// </summary>
    public class BalDets : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private System.ComponentModel.IContainer components = null;

        public BalDets(string serial)
        {
            InitializeComponent();
            // Lang 0 mirrors the form right to left and gets the Arabic column headers below.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0)
            {
                Grid1.Columns.Add("", "المخزن");
                Grid1.Columns.Add("", "خاصية");
                Grid1.Columns.Add("", "وحدة");
                Grid1.Columns.Add("", "رصيد إفتتاح");
                Grid1.Columns.Add("", "الرصيد");
            }
            else
            {
                Grid1.Columns.Add("", "Store");
                Grid1.Columns.Add("", "Property");
                Grid1.Columns.Add("", "Unit");
                Grid1.Columns.Add("", "Start");
                Grid1.Columns.Add("", "Balance");
            }
            Grid1.Columns[0].Width = 160;
            // long.Parse throws a FormatException when serial is not a whole number, before
            // anything is read.
            long sr = long.Parse(serial);
            Head.Text = DataAccess.ExecVal("select descx from enterprise where serial=?", App.DataName, new object[] { sr });
            List<List<string>> res = DataAccess.ExecQuary("select store,prop,unit,start,bal from bal where serial=? order by store,prop,unit", App.TransName, new object[] { sr });
            // The loop starts at 1, so the first list ExecQuary returns is never shown as a grid
            // row.
            for (int i = 1; i < res.Count; i++)
            {
                string store = res[i][0] == "" ? "" : DataAccess.ExecVal("select descx from enterprise where serial=?", App.DataName, new object[] { long.Parse(res[i][0]) });
                // Store is blank only when empty, while property and unit are also blank when "0",
                // so a store of "0" still gets a lookup for serial 0.
                string prop = res[i][1] == "" || res[i][1] == "0" ? "" : DataAccess.ExecVal("select descx from pdatad where ref=?", App.DataName, new object[] { long.Parse(res[i][1]) });
                string unit = res[i][2] == "" || res[i][2] == "0" ? "" : DataAccess.ExecVal("select descx from udatad where ref=?", App.DataName, new object[] { long.Parse(res[i][2]) });
                // Cell order matches the five columns added above, and the balances are shown as
                // the strings the query returned.
                Grid1.Rows.Add(store, prop, unit, res[i][3], res[i][4]);
            }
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
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(580, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(90, 4);
            Head.Name = "Head";
            Head.Size = new Size(400, 20);
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(550, 2);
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
            Grid1.Size = new Size(560, 300);
            BackColor = Color.SlateGray;
            ClientSize = new Size(580, 346);
            Controls.Add(Grid1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "BalDets";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "تفاصيل الرصيد";
            Text = "Balance Details";
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
