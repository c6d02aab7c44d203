/*
 * Shows one grid row per maintenance contract for the month picked in Cmonth, and writes the
 * edited readings back. Each row gives the contract's client, product, serial and start counter,
 * with the stored readings of the previous month and of the chosen month beside them. Setting the
 * month index in the constructor fires Cmonth_SelectedIndexChanged, which runs LoadAll, so the
 * grid fills on opening and reloads whenever the month changes. Each row carries the contract ref
 * in its first cell and the contract id in its Tag. Save_Click uses that pair, with the month, as
 * the key of a counters row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia.Maintenance
{
    /// <summary>
    /// Monthly counter readings of the maintenance contracts (table counters in TransName: one
    /// row per contract id/ref and month), opened from Mdebit's Counter button. The grid lists
    /// every contract (mcontract) with its client, product and start counter; the user types this
    /// month's readings and saves. Mdebit bills each month's reading less the previous one.
    /// </summary>
    public class Counters : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private ComboBox Cmonth;
        private DataGridView Grid1;
        private Button Save;
        private IContainer components = null;

        public Counters()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            for (int m = 1; m <= 12; m++) Cmonth.Items.Add(m.ToString());
            string[] ar = { "العقد", "العميل", "المنتج", "المسلسل", "عداد البداية", "الشهر السابق", "القراءة" };
            string[] en = { "Contract", "Client", "Product", "Serial", "Start", "Previous", "Reading" };
            int[] w = { 60, 160, 150, 90, 70, 75, 80 };
            for (int i = 0; i < ar.Length; i++)
            {
                int n = Grid1.Columns.Add("", App.Lang == 0 ? ar[i] : en[i]);
                Grid1.Columns[n].Width = w[i];
                // Only the last column, the reading, can be edited.
                Grid1.Columns[n].ReadOnly = i != 6;
            }
            Cmonth.SelectedIndex = DateTime.Now.Month - 1;
        }

        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        private void LoadAll()
        {
            Grid1.Rows.Clear();
            long month = Cmonth.SelectedIndex + 1;
            List<List<string>> li = DataAccess.ExecQuary("select ref,id,payee,item,serial,start from mcontract order by ref", App.DataName);
            for (int i = 1; i < li.Count; i++)
            {
                // The same parameter array is used twice: first for month − 1, then with its last
                // element changed to month. In January the previous lookup asks for month 0.
                object[] k = new object[] { Num(li[i][0]), Num(li[i][1]), month - 1 };
                string prev = DataAccess.ExecVal("select counterd from counters where ref=? and id=? and cmonth=?", App.TransName, k);
                k[2] = month;
                string cur = DataAccess.ExecVal("select counterd from counters where ref=? and id=? and cmonth=?", App.TransName, k);
                int n = Grid1.Rows.Add(li[i][0], Item.GetBySerial(li[i][2]).Descx, Item.GetBySerial(li[i][3]).Descx, li[i][4], li[i][5], prev, cur);
                Grid1.Rows[n].Tag = li[i][1];
            }
        }

        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadAll();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell that is still being typed into, so its value is saved too.
            Grid1.EndEdit();
            long month = Cmonth.SelectedIndex + 1;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                long rf = Num(Convert.ToString(r.Cells[0].Value));
                long id = Num(Convert.ToString(r.Tag));
                DataAccess.Exec("delete from counters where ref=? and id=? and cmonth=?", App.TransName, new object[] { rf, id, month });
                string v = Convert.ToString(r.Cells[6].Value);
                // Each row's reading for the month is deleted first. A blank cell leaves it
                // removed, and text that is not a whole number is stored as 0.
                if (v != "")
                    DataAccess.Exec("insert into counters(id,ref,cmonth,counterd) values(?,?,?,?)", App.TransName, new object[] { id, rf, month, Num(v) });
            }
            // Reloading shows the values as they were stored.
            LoadAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            label1 = new Label();
            Cmonth = new ComboBox();
            Grid1 = new DataGridView();
            Save = new Button();
            Cap.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(720, 28);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(690, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(260, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "قراءات العدادات";
            Head.Text = "Counter Readings";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            label1.ForeColor = Color.White;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(12, 40);
            label1.Name = "label1";
            label1.Size = new Size(80, 16);
            label1.Tag = "الشهر";
            label1.Text = "Month";
            Cmonth.DropDownStyle = ComboBoxStyle.DropDownList;
            Cmonth.Location = new Point(95, 38);
            Cmonth.Name = "Cmonth";
            Cmonth.Size = new Size(80, 21);
            Cmonth.SelectedIndexChanged += new EventHandler(Cmonth_SelectedIndexChanged);
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(12, 68);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.Size = new Size(696, 380);
            Save.BackColor = Color.Lavender;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Save.Location = new Point(12, 456);
            Save.Name = "Save";
            Save.Size = new Size(100, 40);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(720, 506);
            Controls.AddRange(new Control[] { label1, Cmonth, Grid1, Save, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Counters";
            Text = "Counters";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
