/*
 * Builds a board with one row per room from the rooms table in AlDataName. For each room it runs
 * one query for the type description and one for an open stay (leave=0). The stay comes from
 * roomchkin when the application is the hospital and from chkin otherwise. Rooms with an open stay
 * get the guest, the formatted arrival, the balance from rdetails.GetBal and a pink background.
 * Only the status column is editable. Save, Reload and closing the details window each end by
 * rebuilding the whole grid through LoadAll.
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
    /// Room status board: every room (rooms in AlDataName) with its type, status (the hotel
    /// status codes 0..6), the guest of its open stay and the stay's balance. The status column is
    /// edited in the grid and saved to rooms.status; a double click opens the room details, and
    /// Chart shows the graphic room chart.
    /// </summary>
    public class rstatus : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        /// <summary>
        /// ShapGrid builds the columns in code, and LoadAll and Save_Click address them by fixed
        /// index 0..6, so their order must not change.
        /// </summary>
        private DataGridView Grid1;
        private Button Reload;
        private Button Save;
        private Button Chart;
        private IContainer components = null;

        /// <summary>
        /// ShapGrid has to run before LoadAll, which writes into cells 0 to 6 of every row it adds.
        /// </summary>
        public rstatus()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            LoadAll();
        }

        /// <summary>
        /// The status column is a combo whose items are the descriptions from hotel.GetStatus, and
        /// the last loop leaves column 3 as the only column that is not read-only.
        /// </summary>
        private void ShapGrid()
        {
            Grid1.Columns.Clear();
            int i = Grid1.Columns.Add("", App.Lang == 0 ? "الغرفة" : "Room");
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", App.Lang == 0 ? "الإسم" : "Name");
            Grid1.Columns[i].Width = 120;
            i = Grid1.Columns.Add("", App.Lang == 0 ? "النوع" : "Type");
            Grid1.Columns[i].Width = 110;
            DataGridViewComboBoxColumn st = new DataGridViewComboBoxColumn();
            st.HeaderText = App.Lang == 0 ? "الحالة" : "Status";
            st.Width = 120;
            foreach (Item it in hotel.GetStatus()) st.Items.Add(it.Descx);
            Grid1.Columns.Add(st);
            i = Grid1.Columns.Add("", App.Lang == 0 ? "النزيل" : "Guest");
            Grid1.Columns[i].Width = 170;
            i = Grid1.Columns.Add("", App.Lang == 0 ? "الوصول" : "Arrival");
            Grid1.Columns[i].Width = 85;
            i = Grid1.Columns.Add("", App.Lang == 0 ? "الرصيد" : "Balance");
            Grid1.Columns[i].Width = 80;
            for (int c = 0; c < Grid1.Columns.Count; c++) Grid1.Columns[c].ReadOnly = c != 3;
        }

        private void LoadAll()
        {
            Cursor = Cursors.WaitCursor;
            // Clearing first makes every call a full rebuild; no row is kept from an earlier load.
            Grid1.Rows.Clear();
            List<List<string>> rm = DataAccess.ExecQuary("select ref,descx,utype,status from rooms order by ref", App.AlDataName);
            // The loop starts at index 1, so entry 0 of the query result is never taken as a room;
            // likewise a stay counts as found only when its result has more than one entry.
            for (int i = 1; i < rm.Count; i++)
            {
                int n = Grid1.Rows.Add();
                DataGridViewRow r = Grid1.Rows[n];
                // The room reference in Tag is what Save_Click and the double click read back,
                // independent of what the cells display.
                r.Tag = rm[i][0];
                r.Cells[0].Value = rm[i][0];
                r.Cells[1].Value = rm[i][1];
                // One query per room turns the stored type number into its description; Num makes
                // a blank or non-numeric utype 0.
                r.Cells[2].Value = DataAccess.ExecVal("select descx from utypes where ref=?", App.AlDataName, new object[] { Num(rm[i][2]) });
                string st = hotel.ParseStatusCode(rm[i][3]);
                // When no description comes back the cell stays null rather than empty text, and
                // Save_Click skips null status cells.
                if (st != "") r.Cells[3].Value = st;
                List<List<string>> stay;
                if (App.CurApplication == App.ApplicationType.Hospital)
                    stay = DataAccess.ExecQuary("select descx,arr from roomchkin where leave=0 and [unit]=?", App.AlDataName, new object[] { rm[i][0] });
                else
                    stay = DataAccess.ExecQuary("select name,arr from chkin where leave=0 and [unit]=?", App.AlDataName, new object[] { rm[i][0] });
                // Only the first open stay found is shown; rooms without one keep blank guest,
                // arrival and balance cells and the default colour.
                if (stay.Count > 1)
                {
                    r.Cells[4].Value = stay[1][0];
                    r.Cells[5].Value = App.AdjustDate(stay[1][1]);
                    r.Cells[6].Value = rdetails.GetBal(rm[i][0]);
                    r.DefaultCellStyle.BackColor = Color.Pink;
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Gives 0 when the text is not a whole number, e.g. "12" gives 12 while "" or "12a" give
        /// 0.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Commits the combo cell still in edit, so its new choice is in Value before the loop
            // reads it.
            Grid1.EndEdit();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                object v = Grid1.Rows[i].Cells[3].Value;
                if (v == null || Grid1.Rows[i].Tag == null) continue;
                // The chosen description is mapped back to its code; an empty result writes
                // nothing for that room.
                string code = hotel.ParseStatusDesc(v.ToString());
                if (code != "")
                    DataAccess.Exec("update rooms set status=? where ref=?", App.AlDataName, new object[] { Num(code), Num(Grid1.Rows[i].Tag.ToString()) });
            }
            LoadAll();
        }

        private void Reload_Click(object sender, EventArgs e)
        {
            LoadAll();
        }

        private void Chart_Click(object sender, EventArgs e)
        {
            // The chart opens modally and the board is not reloaded after it closes.
            roomchart ch = new roomchart("", 1);
            ch.ShowDialog();
        }

        private void Grid1_DoubleClick(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null) return;
            rdetails d = new rdetails(Grid1.CurrentRow.Tag.ToString());
            d.ShowDialog();
            // Rebuilt after the details window closes so the row matches the database again.
            LoadAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Gives the buttons one look and a 100x40 size; the Arabic caption goes to Tag and the
        /// English one to Text.
        /// </summary>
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

        /// <summary>
        /// Grid1 has AllowUserToAddRows off, so it never carries a blank new row and its loops need
        /// no IsNewRow test.
        /// </summary>
        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            Grid1 = new DataGridView();
            Reload = new Button();
            Save = new Button();
            Chart = new Button();
            Cap.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(800, 28);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(770, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(300, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "حالة الغرف";
            Head.Text = "Room Status";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(12, 34);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.Size = new Size(776, 440);
            Grid1.DoubleClick += new EventHandler(Grid1_DoubleClick);
            SetButton(Reload, "Reload", "تحديث", "Reload", 12, 482);
            SetButton(Save, "Save", "حفظ الحالة", "Save Status", 118, 482);
            SetButton(Chart, "Chart", "مخطط الغرف", "Room Chart", 224, 482);
            Reload.Click += new EventHandler(Reload_Click);
            Save.Click += new EventHandler(Save_Click);
            Chart.Click += new EventHandler(Chart_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(800, 532);
            Controls.AddRange(new Control[] { Grid1, Reload, Save, Chart, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "rstatus";
            Text = "rstatus";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
