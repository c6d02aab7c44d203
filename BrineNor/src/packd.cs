/*
 * Maintains the list of pack types in a grid over the data file. Fill reloads the grid from the
 * table, ordered by number. Save_Click gives numbers to new rows, inserts or updates each named
 * row and reloads. Delete_Click refuses a pack still referenced by the packs table in the
 * transaction file; otherwise it deletes the pack and reloads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Export packing: the pack (box) types, table packd (reference, description) in the data
    /// file, read by the packing list and the packing notes. Rows are listed, added, edited and
    /// deleted in the grid; Save writes the grid.
    /// </summary>
    public class packd : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Button Save, Delete;

        public packd()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0) { Grid1.Columns.Add("reference", "رقم"); Grid1.Columns.Add("description", "العبوة"); }
            else { Grid1.Columns.Add("reference", "No."); Grid1.Columns.Add("description", "Pack"); }
            // Numbers cannot be typed; a new row gets its number when saved.
            Grid1.Columns[0].ReadOnly = true;
            Grid1.Columns[1].Width = 300;
            Fill();
        }

        private void Fill()
        {
            Grid1.Rows.Clear();
            List<List<string>> dt = DataAccess.ExecQuary("select reference,description from packd order by reference", App.DataName);
            for (int i = 1; i < dt.Count; i++) Grid1.Rows.Add(dt[i][0], dt[i][1]);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // The first pass sets next to one past the highest number already in the grid, so a
            // new number never repeats one shown. Rows 1, 2, 5 give next = 6, and an empty grid
            // gives 1.
            int next = 1, n;
            foreach (DataGridViewRow r in Grid1.Rows)
                if (!r.IsNewRow && int.TryParse(Convert.ToString(r.Cells[0].Value), out n) && n >= next) next = n + 1;
            foreach (DataGridViewRow r in Grid1.Rows)
            {
                // A row with a blank description is neither inserted nor updated.
                if (r.IsNewRow || Convert.ToString(r.Cells[1].Value).Trim() == "") continue;
                // A row whose number cell does not parse is treated as new. It takes next, and the
                // number is written back into the cell.
                if (!int.TryParse(Convert.ToString(r.Cells[0].Value), out n))
                {
                    n = next++;
                    r.Cells[0].Value = n.ToString();
                    DataAccess.Exec("insert into packd(reference,description) values(?,?)", App.DataName, new object[] { n, r.Cells[1].Value.ToString() });
                }
                else DataAccess.Exec("update packd set description=? where reference=?", App.DataName, new object[] { r.Cells[1].Value.ToString(), n });
            }
            // Reloading shows the stored rows in number order, including the numbers just
            // assigned.
            Fill();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            int n;
            if (Grid1.CurrentRow == null || !int.TryParse(Convert.ToString(Grid1.CurrentRow.Cells[0].Value), out n)) return;
            string used = DataAccess.ExecVal("select count(*) from packs where pack=?", App.TransName, new object[] { n });
            // The count comes back as text. Empty or "0" means no packing note uses this pack.
            if (used != "" && used != "0")
            {
                MessageBox.Show(App.Lang == 0 ? "العبوة مستخدمة" : "The pack is in use");
                return;
            }
            DataAccess.Exec("delete from packd where reference=?", App.DataName, new object[] { n });
            Fill();
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel(); Grid1 = new DataGridView(); Save = new Button(); Delete = new Button();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(110, 4); Head.Size = new Size(200, 20); Head.Name = "Head"; Head.Tag = "العبوات"; Head.Text = "Packs";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(390, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            Grid1.Location = new Point(10, 32); Grid1.Size = new Size(400, 320); Grid1.Name = "Grid1";
            Save.Location = new Point(10, 360); Save.Size = new Size(80, 30); Save.Name = "Save"; Save.Tag = "حفظ"; Save.Text = "Save"; Save.Click += new EventHandler(Save_Click);
            Delete.Location = new Point(95, 360); Delete.Size = new Size(80, 30); Delete.Name = "Delete"; Delete.Tag = "حذف"; Delete.Text = "Delete"; Delete.Click += new EventHandler(Delete_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, Grid1, Save, Delete });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(420, 400); Cap.Name = "Cap";
            ClientSize = new Size(420, 400);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "packd";
            Tag = "العبوات";
            Text = "Packs";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
