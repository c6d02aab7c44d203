/*
 * Edits the tank and pump-gun setup of the station whose key is Id, using two grids that are saved
 * to App.DataName. The constructor builds the columns, and then GetRec loads tankd into the Tanks
 * grid and pumbd into the Pumbs grid. The tank column of the pump grid is a combo list, which
 * FillTankNumbers fills from the tank numbers in the left grid and from values already in the pump
 * grid. This list is rebuilt whenever a tank number is edited. Save_Click checks the pump rows,
 * replaces every stored row for the id with the grid contents, and then reloads through GetRec.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Fuel station data (2211 "Pumbs Data"): the tanks, tankd(id, ref, descx, price), and the
    /// pumps with their guns, pumbd(id, ref, ser, tank, descx), in App.DataName, for station
    /// id 1 (the station fueltrans reads). fueltrans builds one column per tank and per gun from
    /// these rows and prices each gun's sales at its tank's price.
    /// </summary>
    public class fueldata : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        private Label label2;
        private DataGridView Tanks;
        private DataGridView Pumbs;
        private Button Save;
        /// <summary>
        /// Every query here uses this station key; Key turns it into a number, and a non-numeric Id
        /// becomes 0.
        /// </summary>
        public string Id = "1";
        private System.ComponentModel.IContainer components = null;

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
            Capx = new Panel();
            label1 = new Label();
            label2 = new Label();
            Tanks = new DataGridView();
            Pumbs = new DataGridView();
            Save = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Tanks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Pumbs)).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(760, 500);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(300, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "المضخات";
            Head.Text = "Pumbs Data";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(730, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(Tanks);
            Capx.Controls.Add(Pumbs);
            Capx.Controls.Add(Save);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(720, 450);
            label1.Location = new System.Drawing.Point(10, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(300, 20);
            label1.Tag = "الخزانات";
            label1.Text = "Tanks";
            Tanks.Location = new System.Drawing.Point(10, 30);
            Tanks.Name = "Tanks";
            Tanks.Size = new System.Drawing.Size(300, 350);
            label2.Location = new System.Drawing.Point(325, 8);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(385, 20);
            label2.Tag = "المضخات والمسدسات";
            label2.Text = "Pumbs And Guns";
            Pumbs.Location = new System.Drawing.Point(325, 30);
            Pumbs.Name = "Pumbs";
            Pumbs.Size = new System.Drawing.Size(385, 350);
            Save.Location = new System.Drawing.Point(627, 392);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            ClientSize = new System.Drawing.Size(760, 500);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "fueldata";
            Tag = "المضخات";
            Text = "Pumbs Data";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Tanks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Pumbs)).EndInit();
            ResumeLayout(false);
        }

        public fueldata()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrids();
            GetRec();
        }

        private void ShapGrids()
        {
            int c;
            c = Tanks.Columns.Add("", App.Lang == 0 ? "رقم" : "No."); Tanks.Columns[c].Width = 50;
            c = Tanks.Columns.Add("", App.Lang == 0 ? "الوقود" : "Fuel"); Tanks.Columns[c].Width = 150;
            c = Tanks.Columns.Add("", App.Lang == 0 ? "السعر" : "Price"); Tanks.Columns[c].Width = 70;
            c = Pumbs.Columns.Add("", App.Lang == 0 ? "المضخة" : "Pumb"); Pumbs.Columns[c].Width = 60;
            c = Pumbs.Columns.Add("", App.Lang == 0 ? "المسدس" : "Gun"); Pumbs.Columns[c].Width = 60;
            // The tank column lists the tanks of the left grid by number.
            DataGridViewComboBoxColumn tk = new DataGridViewComboBoxColumn();
            tk.HeaderText = App.Lang == 0 ? "الخزان" : "Tank";
            tk.Width = 70;
            // The combo column is added third, at index 2, which FillTankNumbers, GetRec and
            // Save_Click read as Columns[2] or Cells[2]; putting a column before it would break
            // the casts there.
            Pumbs.Columns.Add(tk);
            c = Pumbs.Columns.Add("", App.Lang == 0 ? "الوصف" : "Description"); Pumbs.Columns[c].Width = 150;
            // Only edits in the tank grid are hooked, so editing a pump row does not rebuild the
            // combo list.
            Tanks.CellEndEdit += new DataGridViewCellEventHandler(Tanks_CellEndEdit);
        }

        private void FillTankNumbers()
        {
            DataGridViewComboBoxColumn tk = (DataGridViewComboBoxColumn)Pumbs.Columns[2];
            // Items is rebuilt from scratch on each call, so a tank number removed from the left
            // grid leaves the list unless a pump row still uses it.
            tk.Items.Clear();
            for (int i = 0; i < Tanks.Rows.Count; i++)
                if (!Tanks.Rows[i].IsNewRow && Tanks.Rows[i].Cells[0].Value != null)
                    tk.Items.Add(Tanks.Rows[i].Cells[0].Value.ToString());
            // A reading already in the pump grid must stay a valid choice of the column.
            for (int i = 0; i < Pumbs.Rows.Count; i++)
            {
                object v = Pumbs.Rows[i].Cells[2].Value;
                if (v != null && !tk.Items.Contains(v.ToString())) tk.Items.Add(v.ToString());
            }
        }

        private void Tanks_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0) FillTankNumbers();
        }

        /// <summary>
        /// Accepts whole numbers only: "3" gives 3, while "3.5", text, empty or null give 0, and
        /// Save_Click treats 0 as a missing number.
        /// </summary>
        private static long Key(object v)
        {
            long n;
            if (v == null || !long.TryParse(v.ToString(), out n)) return 0;
            return n;
        }

        private static double Num(object v)
        {
            double d;
            // Uses the invariant culture, so "4.25" gives 4.25 while "4,25" or null give 0.
            if (v == null || !double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return 0;
            return d;
        }

        private void GetRec()
        {
            Tanks.Rows.Clear();
            Pumbs.Rows.Clear();
            long id = Key(Id);
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx,price from tankd where id=? order by ref", App.DataName, new object[] { id });
            // Row 0 of each result is skipped, so only the rows after it fill the grids.
            for (int i = 1; i < rs.Count; i++)
                Tanks.Rows.Add(rs[i][0], rs[i][1], rs[i][2]);
            // Pump rows come back ordered by tank, then pump, then gun, so all guns of one tank
            // are listed together.
            rs = DataAccess.ExecQuary("select ref,ser,tank,descx from pumbd where id=? order by tank,ref,ser", App.DataName, new object[] { id });
            DataGridViewComboBoxColumn tk = (DataGridViewComboBoxColumn)Pumbs.Columns[2];
            for (int i = 1; i < rs.Count; i++)
                if (!tk.Items.Contains(rs[i][2])) tk.Items.Add(rs[i][2]);
            FillTankNumbers();
            for (int i = 1; i < rs.Count; i++)
                Pumbs.Rows.Add(rs[i][0], rs[i][1], rs[i][2], rs[i][3]);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            long id = Key(Id);
            // A tank needs a number, and a gun a pump, a gun number and a tank number.
            for (int i = 0; i < Pumbs.Rows.Count; i++)
            {
                // The check runs over every pump row before anything is deleted, so a rejected
                // save leaves the stored data as it was.
                if (Pumbs.Rows[i].IsNewRow) continue;
                if (Key(Pumbs.Rows[i].Cells[0].Value) == 0 || Key(Pumbs.Rows[i].Cells[2].Value) == 0)
                {
                    MessageBox.Show(App.Lang == 0 ? "يجب تحديد رقم المضخة والخزان" : "Pumb And Tank Numbers Needed");
                    return;
                }
            }
            Cursor = Cursors.WaitCursor;
            // Saving replaces rather than updates: both tables lose every row for the id, and then
            // the grids are written back, so removed grid rows disappear from storage.
            DataAccess.Exec("delete from tankd where id=?", App.DataName, new object[] { id });
            DataAccess.Exec("delete from pumbd where id=?", App.DataName, new object[] { id });
            for (int i = 0; i < Tanks.Rows.Count; i++)
            {
                DataGridViewRow r = Tanks.Rows[i];
                // A tank row without a whole-number key is dropped without a message, unlike a
                // pump row, which blocks the save.
                if (r.IsNewRow || Key(r.Cells[0].Value) == 0) continue;
                DataAccess.Exec("insert into tankd(id,ref,descx,price) values(?,?,?,?)", App.DataName,
                    new object[] { id, Key(r.Cells[0].Value), r.Cells[1].Value == null ? "" : r.Cells[1].Value.ToString(), Num(r.Cells[2].Value) });
            }
            for (int i = 0; i < Pumbs.Rows.Count; i++)
            {
                DataGridViewRow r = Pumbs.Rows[i];
                if (r.IsNewRow) continue;
                // The gun number and description may be empty: a blank gun is stored as 0, and a
                // blank description as an empty string.
                DataAccess.Exec("insert into pumbd(id,ref,ser,tank,descx) values(?,?,?,?,?)", App.DataName,
                    new object[] { id, Key(r.Cells[0].Value), Key(r.Cells[1].Value), Key(r.Cells[2].Value), r.Cells[3].Value == null ? "" : r.Cells[3].Value.ToString() });
            }
            Cursor = Cursors.Default;
            // The reload shows what was actually stored; for example, a price typed as "abc" was
            // written through Num and comes back as 0.
            GetRec();
        }
    }
}
