/*
 * Fills a three-column grid from curr and keeps each loaded code in its row's Tag. LoadAll runs
 * again after every save or delete, so new rows pick up their codes. Save walks the grid: it
 * updates tagged rows and inserts untagged ones under the next code. Delete refuses a currency
 * that this year's vouchers or invoices still reference.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Currencies master (table curr in App.DataName: code, descx, rate). Each grid row is one
    /// currency; the row Tag keeps the code it was loaded with, so Save updates that row and
    /// inserts rows that have none. Rate is the value of one unit in the local currency.
    /// </summary>
    public class Curr : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Button Save;
        private Button Delete;
        private System.ComponentModel.IContainer components = null;

        public Curr()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0)
            {
                Grid1.Columns.Add("code", "كود");
                Grid1.Columns.Add("descx", "العملة");
                Grid1.Columns.Add("rate", "سعر الصرف");
            }
            else
            {
                Grid1.Columns.Add("code", "Code");
                Grid1.Columns.Add("descx", "Currency");
                Grid1.Columns.Add("rate", "Rate");
            }
            Grid1.Columns[0].Width = 60;
            // Code is the key held in Tag and used in the where clauses, so the user cannot edit
            // it; new rows get their code in Save_Click.
            Grid1.Columns[0].ReadOnly = true;
            Grid1.Columns[1].Width = 220;
            Grid1.Columns[2].Width = 90;
            LoadAll();
        }

        private void LoadAll()
        {
            Grid1.Rows.Clear();
            List<List<string>> t = DataAccess.ExecQuary("select code,descx,rate from curr order by code", App.DataName);
            for (int i = 1; i < t.Count; i++)
            {
                int r = Grid1.Rows.Add(t[i][0], t[i][1], t[i][2]);
                Grid1.Rows[r].Tag = t[i][0];
            }
        }

        /// <summary>
        /// A null cell, or text that does not parse as a double, counts as 0: "abc" gives 0 and
        /// "2.5" gives 2.5.
        /// </summary>
        private static double Num(object v)
        {
            double d;
            if (v == null || !double.TryParse(v.ToString(), out d)) return 0;
            return d;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited; otherwise its typed value would not yet be in
            // Cells[...].Value.
            Grid1.EndEdit();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                // The blank row for adding, and any row with an empty description, are skipped, so
                // they are neither inserted nor updated.
                if (row.IsNewRow || row.Cells[1].Value == null || row.Cells[1].Value.ToString().Trim() == "") continue;
                string descx = row.Cells[1].Value.ToString().Trim();
                double rate = Num(row.Cells[2].Value);
                // A blank, unparsable or zero rate is stored as 1.
                if (rate == 0) rate = 1;
                if (row.Tag != null)
                    DataAccess.Exec("update curr set descx=?,rate=? where code=?", App.DataName, new object[] { descx, rate, int.Parse(row.Tag.ToString()) });
                else
                {
                    string mx = DataAccess.ExecVal("select max(code) from curr", App.DataName);
                    // The next code is max plus one, looked up again for each new row. With codes
                    // 1 to 3 and two new rows, they get 4 and 5; an empty table gives "" and so
                    // the first code is 1.
                    int code = mx == "" ? 1 : (int)Num(mx) + 1;
                    DataAccess.Exec("insert into curr(code,descx,rate) values(?,?,?)", App.DataName, new object[] { code, descx, rate });
                }
            }
            LoadAll();
        }

        /// <summary>
        /// A currency that a cash voucher or an invoice of this year uses stays.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            // Only rows loaded from the table, which carry a Tag, can be deleted, and only when
            // Wind.Assert() returns true.
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null || !Wind.Assert()) return;
            int code = int.Parse(Grid1.CurrentRow.Tag.ToString());
            string used = DataAccess.ExecVal("select count(*) from cashin where curr=?", App.TransName, new object[] { code });
            // The four tables are counted in turn, and the next one is queried only while the
            // count so far is blank or zero, so the first table that uses the code decides.
            if (used == "" || used == "0") used = DataAccess.ExecVal("select count(*) from cashout where curr=?", App.TransName, new object[] { code });
            if (used == "" || used == "0") used = DataAccess.ExecVal("select count(*) from sinv where curr=?", App.TransName, new object[] { code });
            if (used == "" || used == "0") used = DataAccess.ExecVal("select count(*) from pinv where curr=?", App.TransName, new object[] { code });
            if (used != "" && used != "0")
            {
                MessageBox.Show(App.Lang == 0 ? "لا بمكن حذف هذا السجل" : "Record Can't Be Deleted");
                return;
            }
            DataAccess.Exec("delete from curr where code=?", App.DataName, new object[] { code });
            LoadAll();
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
        /// The grid keeps the default blank row for typing new currencies but blocks row deletion,
        /// so removals go through Delete_Click and its usage check.
        /// </summary>
        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Grid1 = new DataGridView();
            Save = new Button();
            Delete = new Button();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(460, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(130, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.Tag = "العملات";
            Head.Text = "Currencies";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(430, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            Grid1.AllowUserToDeleteRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(10, 38);
            Grid1.Name = "Grid1";
            Grid1.Size = new Size(440, 300);
            Save.FlatStyle = FlatStyle.Flat;
            Save.ForeColor = Color.White;
            Save.Location = new Point(10, 346);
            Save.Name = "Save";
            Save.Size = new Size(90, 32);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.ForeColor = Color.White;
            Delete.Location = new Point(106, 346);
            Delete.Name = "Delete";
            Delete.Size = new Size(90, 32);
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            BackColor = Color.SlateGray;
            ClientSize = new Size(460, 388);
            Controls.Add(Grid1);
            Controls.Add(Save);
            Controls.Add(Delete);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Curr";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "العملات";
            Text = "Currencies";
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
