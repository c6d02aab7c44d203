/*
 * Edits which enterprise entries belong to each of three financial-sheet lines. Picking a line in
 * Ctype reloads List1 with every enterprise entry of the matching type. Entries already stored in
 * balexpense under that line come up checked. Save replaces the stored set for the selected line
 * with the checked entries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Settings of the financial sheet (table balexpense in App.UserName): which expense items
    /// count as expenses (type 1), which income items as debtors (type 2) and which expense
    /// items as creditors (type 3). The list shows every candidate; the checked ones are saved.
    /// </summary>
    public class sheetcfg : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1;
        private ComboBox Ctype;
        private CheckedListBox List1;
        private Button Save;
        private System.ComponentModel.IContainer components = null;

        public sheetcfg()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0)
            {
                // Expenses and creditors both draw from enterprise type 7, and debtors from type
                // 8.
                Ctype.Items.Add(new Item("1", "7", "المصروفات"));
                Ctype.Items.Add(new Item("2", "8", "المدينون"));
                Ctype.Items.Add(new Item("3", "7", "الدائنون"));
            }
            else
            {
                Ctype.Items.Add(new Item("1", "7", "Expenses"));
                Ctype.Items.Add(new Item("2", "8", "Debitors"));
                Ctype.Items.Add(new Item("3", "7", "Creditors"));
            }
            // The handler is attached before SelectedIndex is set, so setting it to 0 fills the
            // list when the form opens.
            Ctype.SelectedIndexChanged += new EventHandler(Ctype_SelectedIndexChanged);
            Ctype.SelectedIndex = 0;
        }

        /// <summary>
        /// Item.Serial is the balexpense type, Item.Ref the enterprise type listed for it.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item t = (Item)Ctype.SelectedItem;
            List1.Items.Clear();
            List<List<string>> on = DataAccess.ExecQuary("select serial from balexpense where type=?", App.UserName, new object[] { int.Parse(t.Serial) });
            List<string> chosen = new List<string>();
            // The stored serials are kept as strings, so the Contains test below matches them
            // against enterprise serials by exact text.
            for (int i = 1; i < on.Count; i++) chosen.Add(on[i][0]);
            List<List<string>> all = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=? order by descx", App.DataName, new object[] { int.Parse(t.Ref) });
            // Each entry keeps its enterprise serial, ref and description, and starts checked when
            // its serial is in chosen.
            for (int i = 1; i < all.Count; i++)
                List1.Items.Add(new Item(all[i][0], all[i][1], all[i][2]), chosen.Contains(all[i][0]));
        }

        private void Save_Click(object sender, EventArgs e)
        {
            int type = int.Parse(((Item)Ctype.SelectedItem).Serial);
            // Deleting every row of the type and reinserting the checked ones makes saving a full
            // replace. Unchecking an entry removes it, and saving with nothing checked clears the
            // line.
            DataAccess.Exec("delete from balexpense where type=?", App.UserName, new object[] { type });
            foreach (object o in List1.CheckedItems)
                DataAccess.Exec("insert into balexpense(serial,type) values(?,?)", App.UserName, new object[] { long.Parse(((Item)o).Serial), type });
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
            label1 = new Label();
            Ctype = new ComboBox();
            List1 = new CheckedListBox();
            Save = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Cls);
            Cap.Dock = DockStyle.Top;
            Cap.Name = "Cap";
            Cap.Size = new Size(420, 28);
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(110, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.Tag = "إعداد الميزانية";
            Head.Text = "Sheet Settings";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(390, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.Text = "x";
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.White;
            label1.Location = new Point(10, 40);
            label1.Name = "label1";
            label1.Size = new Size(90, 20);
            label1.Tag = "البند";
            label1.Text = "Line";
            Ctype.DropDownStyle = ComboBoxStyle.DropDownList;
            Ctype.Location = new Point(104, 40);
            Ctype.Name = "Ctype";
            Ctype.Size = new Size(200, 21);
            List1.CheckOnClick = true;
            List1.Location = new Point(10, 70);
            List1.Name = "List1";
            List1.Size = new Size(400, 300);
            Save.FlatStyle = FlatStyle.Flat;
            Save.ForeColor = Color.White;
            Save.Location = new Point(10, 380);
            Save.Name = "Save";
            Save.Size = new Size(90, 32);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            BackColor = Color.SlateGray;
            ClientSize = new Size(420, 422);
            Controls.AddRange(new Control[] { label1, Ctype, List1, Save, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "sheetcfg";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "إعداد الميزانية";
            Text = "Sheet Settings";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
