/*
 * Lists the customers that match the Find text, with one query for the enterprise rows plus one
 * per row for the address, and keeps each serial in its row's Tag. Selecting a row copies it into
 * the edit boxes and stores its serial in Descx.Tag. That Tag decides whether Save updates an
 * existing customer or creates one, and NewRec clears it. Delete uses that serial, Choose uses the
 * current grid row, and every change reloads the grid from the database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Customers (enterprise type 5; ref holds the phone, custb the address): find, add, edit,
    /// delete, and pick one. Choose (or a double-click) leaves the customer in App.Choices as
    /// Item(serial, phone, name) with Code = address; closing without a choice leaves it empty.
    /// </summary>
    public class Custd : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, label4;
        private TextBox Find;
        private DataGridView Grid1;
        private TextBox Phone;
        private TextBox Descx;
        private TextBox Address;
        private Button NewRec, Save, Delete, Choose;
        private System.ComponentModel.IContainer components = null;

        public Custd()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Reset here, so a list left by an earlier pick does not survive a close without a
            // choice.
            App.Choices = new List<Item>();
            if (App.Lang == 0)
            {
                Grid1.Columns.Add("", "تليفون");
                Grid1.Columns.Add("", "الإسم");
                Grid1.Columns.Add("", "العنوان");
            }
            else
            {
                Grid1.Columns.Add("", "Phone");
                Grid1.Columns.Add("", "Name");
                Grid1.Columns.Add("", "Address");
            }
            Grid1.Columns[0].Width = 110;
            Grid1.Columns[1].Width = 220;
            Grid1.Columns[2].Width = 260;
            Grid1.SelectionChanged += new EventHandler(Grid1_SelectionChanged);
            Grid1.DoubleClick += new EventHandler(Choose_Click);
            Find.TextChanged += new EventHandler(Find_TextChanged);
            LoadAll();
        }

        private void LoadAll()
        {
            Grid1.Rows.Clear();
            // The search text is wrapped in % on both sides and matched against name or phone; an
            // empty box gives "%%", which lists every customer.
            string w = "%" + Find.Text.Trim() + "%";
            List<List<string>> t = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=5 and (descx like ? or ref like ?) order by descx", App.DataName, new object[] { w, w });
            for (int i = 1; i < t.Count; i++)
            {
                // The address comes from custb by serial, which costs one extra query per listed
                // customer.
                string adr = DataAccess.ExecVal("select address from custb where serial=?", App.DataName, new object[] { long.Parse(t[i][0]) });
                int r = Grid1.Rows.Add(t[i][1], t[i][2], adr);
                Grid1.Rows[r].Tag = t[i][0];
            }
        }

        private void Find_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke in Find runs LoadAll, so the grid and its selection are rebuilt as
            // the user types.
            LoadAll();
        }

        private void Grid1_SelectionChanged(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null) return;
            Phone.Text = Convert.ToString(Grid1.CurrentRow.Cells[0].Value);
            Descx.Text = Convert.ToString(Grid1.CurrentRow.Cells[1].Value);
            Address.Text = Convert.ToString(Grid1.CurrentRow.Cells[2].Value);
            // Descx.Tag holds the serial of the customer being edited; null means the boxes
            // describe a new one.
            Descx.Tag = Grid1.CurrentRow.Tag;
        }

        private void NewRec_Click(object sender, EventArgs e)
        {
            Phone.Text = "";
            Descx.Text = "";
            Address.Text = "";
            Descx.Tag = null;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text.Trim() == "")
            {
                MessageBox.Show(App.Lang == 0 ? "بيانات غير صحيحة" : "Invalid Data");
                return;
            }
            // Any enterprise row with the same ref counts, not only customers, and a blank phone
            // skips the check.
            string other = Phone.Text.Trim() == "" ? "" : DataAccess.ExecVal("select serial from enterprise where ref=?", App.DataName, new object[] { Phone.Text.Trim() });
            // A match is allowed only when it is the customer being edited. Editing serial 12 with
            // a phone already on 12 passes, but the same phone on serial 30 is rejected, and for a
            // new customer any match is rejected.
            if (other != "" && (Descx.Tag == null || other != Descx.Tag.ToString()))
            {
                MessageBox.Show(App.Lang == 0 ? "الرقم موجود من قبل" : "Phone Already Exists");
                return;
            }
            string serial;
            // A new customer is saved through Item.SaveNew with the type code of enterprise type
            // "5" and the phone as ref; the serial it returns is used for the address below.
            if (Descx.Tag == null)
                serial = Item.SaveNew(DataItem.GetTypeCode("5"), Descx.Text.Trim(), "5", Phone.Text.Trim(), "enterprise", App.DataName);
            else
            {
                serial = Descx.Tag.ToString();
                DataAccess.Exec("update enterprise set descx=?,ref=? where serial=?", App.DataName, new object[] { Descx.Text.Trim(), Phone.Text.Trim(), long.Parse(serial) });
            }
            // The address is written for new and edited customers alike, as a one-item list.
            Item.SaveAddress(serial, new List<string> { Address.Text.Trim() });
            LoadAll();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Descx.Tag == null) return;
            DataItem d = DataItem.GetBySerial(Descx.Tag.ToString());
            // The custb row is removed and the boxes cleared only when DataItem.Delete returns
            // true; otherwise the customer stays as shown.
            if (d.Delete())
            {
                DataAccess.Exec("delete from custb where serial=?", App.DataName, new object[] { long.Parse(d.Serial) });
                NewRec_Click(sender, e);
                LoadAll();
            }
        }

        private void Choose_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null) return;
            // The picked item is built from the grid row, not the edit boxes, so edits that were
            // not saved are not passed on.
            Item it = new Item(Grid1.CurrentRow.Tag.ToString(), Convert.ToString(Grid1.CurrentRow.Cells[0].Value), Convert.ToString(Grid1.CurrentRow.Cells[1].Value));
            it.Code = Convert.ToString(Grid1.CurrentRow.Cells[2].Value);
            App.Choices = new List<Item> { it };
            Close();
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

        private Label NewLabel(string tag, string text, int x, int y)
        {
            Label l = new Label();
            l.BackColor = Color.Transparent;
            l.ForeColor = Color.White;
            l.Location = new Point(x, y);
            l.Size = new Size(80, 20);
            l.Tag = tag;
            l.Text = text;
            return l;
        }

        /// <summary>
        /// Every button made here sits on the same row at y 420; only x differs.
        /// </summary>
        private Button NewButton(string name, string tag, string text, int x, EventHandler click)
        {
            Button b = new Button();
            b.FlatStyle = FlatStyle.Flat;
            b.ForeColor = Color.White;
            b.Location = new Point(x, 420);
            b.Name = name;
            b.Size = new Size(90, 32);
            b.Tag = tag;
            b.Text = text;
            b.Click += click;
            return b;
        }

        /// <summary>
        /// The grid is read-only with full-row selection, so changes go only through the boxes
        /// below it and Save.
        /// </summary>
        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            label1 = NewLabel("بحث", "Find", 10, 40);
            label2 = NewLabel("تليفون", "Phone", 10, 358);
            label3 = NewLabel("الإسم", "Name", 220, 358);
            label4 = NewLabel("العنوان", "Address", 10, 386);
            Find = new TextBox();
            Grid1 = new DataGridView();
            Phone = new TextBox();
            Descx = new TextBox();
            Address = new TextBox();
            NewRec = NewButton("NewRec", "جديد", "New", 10, new EventHandler(NewRec_Click));
            Save = NewButton("Save", "حفظ", "Save", 106, new EventHandler(Save_Click));
            Delete = NewButton("Delete", "حذف", "Delete", 202, new EventHandler(Delete_Click));
            Choose = NewButton("Choose", "إختيار", "Choose", 520, new EventHandler(Choose_Click));
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(630, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(215, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.Tag = "العملاء";
            Head.Text = "Customers";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(600, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.Text = "x";
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            Find.Location = new Point(96, 40);
            Find.Name = "Find";
            Find.Size = new Size(250, 20);
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(10, 68);
            Grid1.Name = "Grid1";
            Grid1.ReadOnly = true;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.Size = new Size(610, 280);
            Phone.Location = new Point(96, 358);
            Phone.Name = "Phone";
            Phone.Size = new Size(110, 20);
            Descx.Location = new Point(306, 358);
            Descx.Name = "Descx";
            Descx.Size = new Size(314, 20);
            Address.Location = new Point(96, 386);
            Address.Name = "Address";
            Address.Size = new Size(524, 20);
            BackColor = Color.SlateGray;
            ClientSize = new Size(630, 462);
            Controls.AddRange(new Control[] { label1, label2, label3, label4, Find, Grid1, Phone, Descx, Address, NewRec, Save, Delete, Choose, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Custd";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "العملاء";
            Text = "Customers";
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
