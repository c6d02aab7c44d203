/*
 * Edits the cont table in App.TransName through one grid. Fill reloads the grid from the table,
 * ordered by ref. Save walks every grid row: it updates the rows that already have a number and
 * inserts the rest under new numbers. Delete removes the current row's container only when no
 * packs row points to it. Save and Delete both end with Fill, so the grid always shows what was
 * stored, including newly assigned numbers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Export packing: the containers (table cont in the year file). An open container
    /// (flag 0) is offered to the packing notes, the packing list and the pending list; closing it
    /// (flag 1) takes it off those lists. The number and name are also kept in reference and
    /// description, the names the packing list reads.
    /// </summary>
    public class contains : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Button Save, Delete;

        public contains()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            string[] a = App.Lang == 0 ? new string[] { "رقم", "الحاوية", "تاريخ الشحن" } : new string[] { "No.", "Container", "Ship date" };
            // Gives columns 0 to 2 (number, name, date), and the checkbox added next is column 3.
            // Fill, Save and Delete all rely on these indices.
            for (int i = 0; i < a.Length; i++) Grid1.Columns.Add("c" + i, a[i]);
            DataGridViewCheckBoxColumn cl = new DataGridViewCheckBoxColumn();
            cl.HeaderText = App.Lang == 0 ? "مغلقة" : "Closed";
            Grid1.Columns.Add(cl);
            // A blank number is how Save recognises a new row, so users cannot type one in.
            Grid1.Columns[0].ReadOnly = true;
            Grid1.Columns[1].Width = 260;
            Fill();
        }

        private void Fill()
        {
            Grid1.Rows.Clear();
            List<List<string>> dt = DataAccess.ExecQuary("select ref,descx,edate,flag from cont order by ref", App.TransName);
            // A flag of "1" shows as checked; any other value shows as unchecked.
            for (int i = 1; i < dt.Count; i++) Grid1.Rows.Add(dt[i][0], dt[i][1], App.AdjustDate(dt[i][2]), dt[i][3] == "1");
        }

        private void Save_Click(object sender, EventArgs e)
        {
            int next = 1, n;
            // New numbers follow the current maximum: with max 7, two new rows get 8 and 9 in grid
            // order. An empty or unparseable result leaves next at 1.
            string mx = DataAccess.ExecVal("select max(ref) from cont", App.TransName);
            if (int.TryParse(mx, out n)) next = n + 1;
            foreach (DataGridViewRow r in Grid1.Rows)
            {
                string desc = Convert.ToString(r.Cells[1].Value).Trim();
                // Rows with a blank name are skipped. This includes existing rows whose name was
                // cleared, which are neither updated nor deleted.
                if (r.IsNewRow || desc == "") continue;
                DateTime d;
                // A date that does not parse is saved as today.
                if (!DateTime.TryParse(Convert.ToString(r.Cells[2].Value), out d)) d = DateTime.Now;
                string date = d.ToString(App.DateFormat);
                // A null or unchecked cell stores 0 (open); checked stores 1 (closed).
                int flag = Convert.ToBoolean(r.Cells[3].Value ?? false) ? 1 : 0;
                // Any row whose number cell is not an integer is inserted as a new container.
                if (!int.TryParse(Convert.ToString(r.Cells[0].Value), out n))
                {
                    n = next++;
                    // The same number goes into ref and reference and the name into descx and
                    // description. pack starts at 0.
                    DataAccess.Exec("insert into cont(ref,reference,descx,description,edate,pack,flag) values(?,?,?,?,?,0,?)", App.TransName,
                        new object[] { n, n, desc, desc, date, flag });
                }
                else DataAccess.Exec("update cont set descx=?,description=?,edate=?,flag=? where ref=?", App.TransName, new object[] { desc, desc, date, flag, n });
            }
            Fill();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            int n;
            // Needs a current row with a saved number, so unsaved rows are ignored.
            if (Grid1.CurrentRow == null || !int.TryParse(Convert.ToString(Grid1.CurrentRow.Cells[0].Value), out n)) return;
            string used = DataAccess.ExecVal("select count(*) from packs where cont=?", App.TransName, new object[] { n });
            // The count comes back as text; only empty or "0" allows the delete.
            if (used != "" && used != "0")
            {
                MessageBox.Show(App.Lang == 0 ? "الحاوية بها تعبئة" : "The container has packing notes");
                return;
            }
            DataAccess.Exec("delete from cont where ref=?", App.TransName, new object[] { n });
            Fill();
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel(); Grid1 = new DataGridView(); Save = new Button(); Delete = new Button();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(180, 4); Head.Size = new Size(200, 20); Head.Name = "Head"; Head.Tag = "الحاويات"; Head.Text = "Containers";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(530, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            Grid1.Location = new Point(10, 32); Grid1.Size = new Size(540, 320); Grid1.Name = "Grid1";
            Save.Location = new Point(10, 360); Save.Size = new Size(80, 30); Save.Name = "Save"; Save.Tag = "حفظ"; Save.Text = "Save"; Save.Click += new EventHandler(Save_Click);
            Delete.Location = new Point(95, 360); Delete.Size = new Size(80, 30); Delete.Name = "Delete"; Delete.Tag = "حذف"; Delete.Text = "Delete"; Delete.Click += new EventHandler(Delete_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, Grid1, Save, Delete });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(560, 400); Cap.Name = "Cap";
            ClientSize = new Size(560, 400);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "contains";
            Tag = "الحاويات";
            Text = "Containers";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
