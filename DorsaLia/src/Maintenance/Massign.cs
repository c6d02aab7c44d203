/*
 * Lists every open call in a grid with a technician drop-down column and writes the chosen
 * technicians back to the calls. The constructor fills Persons from a throwaway ComboBox that
 * DataBase.FillType loads with type 13 entries, then builds the columns and loads the rows. The
 * drop-down holds only each technician's description. LoadAll maps a call's stored person serial
 * to a description, and Save_Click maps the description back to a serial.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia.Maintenance
{
    /// <summary>
    /// Assignment of the open maintenance calls (calls in TransName, flag 0) to technicians
    /// (enterprise type 13): the grid lists every open call with its client, product, serial and
    /// problem, the user picks a technician per call and saves; Mexec then lists each technician's
    /// calls.
    /// </summary>
    public class Massign : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private DataGridView Grid1;
        private Button Save;
        private Button Reload;
        private IContainer components = null;
        /// <summary>
        /// Technicians in the order FillType added them; this list links the descriptions in the
        /// grid to the serials stored in calls.
        /// </summary>
        private List<Item> Persons = new List<Item>();

        public Massign()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ComboBox cb = new ComboBox();
            DataBase.FillType(cb, "13");
            foreach (Item it in cb.Items) Persons.Add(it);
            ShapGrid();
            LoadAll();
        }

        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        private void ShapGrid()
        {
            string[] ar = { "الرقم", "التاريخ", "العميل", "المنتج", "المسلسل", "العطل" };
            string[] en = { "Ref", "Date", "Client", "Product", "Serial", "Problem" };
            int[] w = { 55, 80, 150, 150, 90, 200 };
            for (int i = 0; i < ar.Length; i++)
            {
                int n = Grid1.Columns.Add("", App.Lang == 0 ? ar[i] : en[i]);
                Grid1.Columns[n].Width = w[i];
                Grid1.Columns[n].ReadOnly = true;
            }
            DataGridViewComboBoxColumn p = new DataGridViewComboBoxColumn();
            p.HeaderText = App.Lang == 0 ? "الفني" : "Technician";
            p.Width = 150;
            foreach (Item it in Persons) p.Items.Add(it.Descx);
            // Added after the six text columns, this combo column is column 6 in LoadAll and
            // Save_Click.
            Grid1.Columns.Add(p);
        }

        private void LoadAll()
        {
            Grid1.Rows.Clear();
            List<List<string>> li = DataAccess.ExecQuary("select ref,id,edate,payee,item,serial,status,person from calls where flag=0 order by ref", App.TransName);
            for (int i = 1; i < li.Count; i++)
            {
                int n = Grid1.Rows.Add(li[i][0], App.AdjustDate(li[i][2]), Item.GetBySerial(li[i][3]).Descx, Item.GetBySerial(li[i][4]).Descx, li[i][5], li[i][6]);
                // The call's id goes into the row Tag; together with the ref in cell 0 it
                // identifies the call on save.
                Grid1.Rows[n].Tag = li[i][1];
                Item p = Persons.Find(x => x.Serial == li[i][7]);
                // A person serial that matches no technician leaves the cell empty.
                if (p != null) Grid1.Rows[n].Cells[6].Value = p.Descx;
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Grid1.EndEdit();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                object v = r.Cells[6].Value;
                // List.Find returns the first match, so technicians that share a description
                // resolve to the first of them. An empty cell resolves to none and stores person
                // 0.
                Item p = v == null ? null : Persons.Find(x => x.Descx == v.ToString());
                // Every listed row is updated, so each call's adate becomes today's date on each
                // save, whether its technician changed or not.
                DataAccess.Exec("update calls set person=?,adate=? where ref=? and id=?", App.TransName,
                    new object[] { p == null ? 0L : Num(p.Serial), DateTime.Now.Date, Num(Convert.ToString(r.Cells[0].Value)), Num(Convert.ToString(r.Tag)) });
            }
            LoadAll();
        }

        private void Reload_Click(object sender, EventArgs e)
        {
            LoadAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void SetButton(Button b, string name, string ar, string en, int x, int y)
        {
            b.BackColor = Color.Lavender;
            b.FlatStyle = FlatStyle.Flat;
            b.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(100, 40);
            b.Tag = ar;
            b.Text = en;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            Grid1 = new DataGridView();
            Save = new Button();
            Reload = new Button();
            Cap.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(920, 28);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(890, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(360, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "التوجيه";
            Head.Text = "Assign";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(12, 34);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.Size = new Size(896, 420);
            SetButton(Save, "Save", "حفظ", "Save", 12, 462);
            SetButton(Reload, "Reload", "تحديث", "Reload", 118, 462);
            Save.Click += new EventHandler(Save_Click);
            Reload.Click += new EventHandler(Reload_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(920, 512);
            Controls.AddRange(new Control[] { Grid1, Save, Reload, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Massign";
            Text = "Massign";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
