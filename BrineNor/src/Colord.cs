/*
 * Edits property groups in pdata and their values in pdatad, both in App.DataName. LoadGroups
 * fills the group list and selects the first group. That fires Groups_SelectedIndexChanged, which
 * loads the group's values into grid1 with each saved row's ref in its Tag. Adding or deleting a
 * group writes at once. Value edits and removed rows wait in the grid and in Deleted until
 * Save_Click writes them and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Item properties (System menu 008 "Properties"): property groups such as colours or sizes
    /// (table pdata) and their values (pdatad, id = group ref). The invoices, notes, stock and POS
    /// screens offer the pdatad values as an item's property (the prop column).
    /// </summary>
    public class Colord : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1;
        private ListBox Groups;
        private TextBox Gname;
        private Button AddG;
        private Button DelG;
        private Label label2;
        private DataGridView grid1;
        private Button Save;
        private IContainer components = null;
        /// <summary>
        /// Refs of saved value rows that the user removed from grid1. Save_Click deletes them, and
        /// the list is emptied when another group is selected, which drops any unsaved removals.
        /// </summary>
        private List<string> Deleted = new List<string>();

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private static Button MakeButton(string name, string tag, string text, int x, int y)
        {
            Button b = new Button();
            b.FlatStyle = FlatStyle.Flat;
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(95, 36);
            b.Tag = tag;
            b.Text = text;
            return b;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            label1 = new Label();
            Groups = new ListBox();
            Gname = new TextBox();
            AddG = MakeButton("AddG", "إضافة", "Add", 15, 340);
            DelG = MakeButton("DelG", "حذف", "Delete", 115, 340);
            label2 = new Label();
            grid1 = new DataGridView();
            Save = MakeButton("Save", "حفظ", "Save", 230, 340);
            Cap.SuspendLayout();
            ((ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(180, 4);
            Head.Name = "Head";
            Head.Size = new Size(220, 20);
            Head.Tag = "الخصائص";
            Head.Text = "Properties";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(560, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(15, 34);
            label1.Name = "label1";
            label1.Size = new Size(195, 18);
            label1.Tag = "مجموعات الخصائص";
            label1.Text = "Property Groups";
            Groups.Location = new Point(15, 56);
            Groups.Name = "Groups";
            Groups.Size = new Size(195, 251);
            Groups.TabIndex = 0;
            Groups.SelectedIndexChanged += new EventHandler(Groups_SelectedIndexChanged);
            Gname.Location = new Point(15, 312);
            Gname.Name = "Gname";
            Gname.Size = new Size(195, 20);
            Gname.TabIndex = 1;
            AddG.Click += new EventHandler(AddG_Click);
            DelG.Click += new EventHandler(DelG_Click);
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(230, 34);
            label2.Name = "label2";
            label2.Size = new Size(340, 18);
            label2.Tag = "القيم";
            label2.Text = "Values";
            grid1.Location = new Point(230, 56);
            grid1.Name = "grid1";
            grid1.Size = new Size(345, 276);
            grid1.TabIndex = 2;
            grid1.UserDeletingRow += new DataGridViewRowCancelEventHandler(grid1_UserDeletingRow);
            Save.Click += new EventHandler(Save_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Groups, Gname, AddG, DelG, label2, grid1, Save });
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(590, 390);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(590, 390);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Colord";
            Tag = "الخصائص";
            Text = "Properties";
            Cap.ResumeLayout(false);
            Cap.PerformLayout();
            ((ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public Colord()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0)
            {
                // Column 0 holds the value's description (descx) and column 1 its code (refs), in
                // both languages.
                grid1.Columns.Add("", "الوصف");
                grid1.Columns.Add("", "الكود");
            }
            else
            {
                grid1.Columns.Add("", "Description");
                grid1.Columns.Add("", "Code");
            }
            grid1.Columns[0].Width = 200;
            grid1.Columns[1].Width = 90;
            LoadGroups();
        }

        private void LoadGroups()
        {
            Groups.Items.Clear();
            List<List<string>> r = DataAccess.ExecQuary("select ref,descx from pdata order by ref", App.DataName);
            // The first two Item arguments are both the group ref, which is read back later
            // through Serial.
            for (int i = 1; i < r.Count; i++) Groups.Items.Add(new Item(r[i][0], r[i][0], r[i][1]));
            grid1.Rows.Clear();
            // Selecting index 0 fires Groups_SelectedIndexChanged, which loads that group's
            // values.
            if (Groups.Items.Count > 0) Groups.SelectedIndex = 0;
        }

        /// <summary>
        /// The next ref for a table is its highest ref plus one: max 12 gives "13", and an empty
        /// table gives "1". Groups and values each have their own ref sequence.
        /// </summary>
        private static string NextRef(string table)
        {
            string m = DataAccess.ExecVal("select max(ref) from " + table, App.DataName);
            return m == "" ? "1" : (long.Parse(m) + 1).ToString();
        }

        private void Groups_SelectedIndexChanged(object sender, EventArgs e)
        {
            grid1.Rows.Clear();
            Deleted.Clear();
            Item g = (Item)Groups.SelectedItem;
            if (g == null) return;
            // The name box follows the selection so that Save_Click can compare it with the stored
            // name.
            Gname.Text = g.Descx;
            List<List<string>> r = DataAccess.ExecQuary("select ref,descx,refs from pdatad where id=? order by ref", App.DataName,
                new object[] { long.Parse(g.Serial) });
            for (int i = 1; i < r.Count; i++)
            {
                int k = grid1.Rows.Add(r[i][1], r[i][2]);
                // Tag holds the value's ref; rows added by the user have none until they are
                // saved.
                grid1.Rows[k].Tag = r[i][0];
            }
        }

        private void AddG_Click(object sender, EventArgs e)
        {
            if (Gname.Text.Trim() == "") return;
            // The group gets a ref one above the current highest before it is inserted.
            string rf = NextRef("pdata");
            // id 1 marks a property group: with one, the next start turns properties on (MainWin).
            DataAccess.Exec("insert into pdata(id,ref,descx) values(1,?,?)", App.DataName, new object[] { long.Parse(rf), Gname.Text.Trim() });
            LoadGroups();
            // LoadGroups has selected the first group; this moves the selection to the new one.
            DataBase.SetComboSelection(Groups, rf);
        }

        private void DelG_Click(object sender, EventArgs e)
        {
            Item g = (Item)Groups.SelectedItem;
            if (g == null) return;
            string q = App.Lang == 0 ? "حذف المجموعة وقيمها؟" : "Delete the group and its values?";
            if (MessageBox.Show(q, "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            long rf = long.Parse(g.Serial);
            // Values are deleted first, then the group, so no pdatad rows stay behind with the
            // removed group's id.
            DataAccess.Exec("delete from pdatad where id=?", App.DataName, new object[] { rf });
            DataAccess.Exec("delete from pdata where ref=?", App.DataName, new object[] { rf });
            LoadGroups();
        }

        private void grid1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Only rows already saved, with a ref in Tag, need a delete at save time; new unsaved
            // rows are simply dropped.
            if (e.Row.Tag != null) Deleted.Add(e.Row.Tag.ToString());
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Item g = (Item)Groups.SelectedItem;
            if (g == null) return;
            // Commits the cell being edited so that its text is included in the save.
            grid1.EndEdit();
            long gid = long.Parse(g.Serial);
            // The group is renamed only when the box holds a non-empty name that differs from the
            // loaded one.
            if (Gname.Text.Trim() != "" && Gname.Text.Trim() != g.Descx)
                DataAccess.Exec("update pdata set descx=? where ref=?", App.DataName, new object[] { Gname.Text.Trim(), gid });
            foreach (string rf in Deleted)
                DataAccess.Exec("delete from pdatad where ref=?", App.DataName, new object[] { long.Parse(rf) });
            Deleted.Clear();
            // A value keeps its ref, which the documents store in their prop column.
            foreach (DataGridViewRow row in grid1.Rows)
            {
                if (row.IsNewRow) continue;
                string descx = Convert.ToString(row.Cells[0].Value).Trim();
                string code = Convert.ToString(row.Cells[1].Value).Trim();
                // Rows without a description are skipped and are neither inserted nor updated.
                if (descx == "") continue;
                if (row.Tag == null)
                {
                    string rf = NextRef("pdatad");
                    DataAccess.Exec("insert into pdatad(id,ref,descx,refs) values(?,?,?,?)", App.DataName,
                        new object[] { gid, long.Parse(rf), descx, code });
                    // Storing the new ref in Tag makes a later save update this row rather than
                    // insert it again.
                    row.Tag = rf;
                }
                else
                    DataAccess.Exec("update pdatad set descx=?,refs=? where ref=?", App.DataName,
                        new object[] { descx, code, long.Parse(row.Tag.ToString()) });
            }
            int sel = Groups.SelectedIndex;
            LoadGroups();
            // The reload moves the selection to the first group; the index held before is restored
            // when it is still in range.
            if (sel < Groups.Items.Count) Groups.SelectedIndex = sel;
        }
    }
}
