/*
 * When Table and Fields are set before the window is shown, Loadx queries the table on Load and
 * builds the columns and rows. Fields' order fixes the column order, the query's column order and
 * the index into each result row, so all three line up. Each loaded row keeps its stored values in
 * its Tag. Find hides the rows that do not match the search. Pick returns the Tag row, or the cell
 * texts of a row filled by the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// List window. Either the caller fills grid1 (columns, rows, its own double-click) and sets
    /// Head.Text, as the financial drill-downs do; or it sets Table, DbName and the Fields to show
    /// and the window lists that table's rows itself. A Column with Sql shows the value that the
    /// query (Sql + value, on SqlDb) returns instead of the stored one. The search box narrows the
    /// rows to those holding its text. When Selection is given, a double click (or Enter) on a row
    /// adds the row's stored values, key first, to Selection and closes the window.
    /// </summary>
    public class listfrm : Form
    {
        private IContainer components = null;
        private Panel Cap;
        private LinkLabel Cls;
        public Label Head;
        private Label label1;
        private TextBox Srch;
        public DataGridView grid1;

        /// <summary>
        /// Must be set before Load; left empty, Loadx leaves the caller's grid untouched.
        /// </summary>
        public string Table = "";
        public string DbName = "";
        public List<Column> Fields = new List<Column>();
        /// <summary>
        /// Null turns picking off; double click and Enter then do nothing here.
        /// </summary>
        public List<List<string>> Selection;

        // The two numbers the callers give (0 dialog / 1 window, 0 list / 1 drill-down) need no
        // different layout: the same window serves all of them.
        public listfrm(int type, int level)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Load += new EventHandler(Loadx);
            Srch.TextChanged += new EventHandler(Find);
            grid1.DoubleClick += new EventHandler(Pick);
            grid1.KeyDown += new KeyEventHandler(GridKeys);
        }

        private void Loadx(object sender, EventArgs e)
        {
            // Returns when the caller fills the grid itself.
            if (Table == "" || Fields.Count == 0) return;
            Cursor = Cursors.WaitCursor;
            grid1.Rows.Clear();
            grid1.Columns.Clear();
            List<string> names = new List<string>();
            for (int c = 0; c < Fields.Count; c++)
            {
                // Column index k equals c here, because the columns were cleared just above.
                int k = grid1.Columns.Add(Fields[c].Name, Fields[c].Caption);
                grid1.Columns[k].Width = Fields[c].Width;
                names.Add(Fields[c].Name);
            }
            // The result is ordered by the first field.
            List<List<string>> res = DataAccess.ExecQuary("select " + string.Join(",", names.ToArray()) + " from " + Table + " order by " + names[0], DbName);
            for (int i = 1; i < res.Count; i++)
            {
                // The Filter of a field sees the stored value; any false result drops the row.
                bool keep = true;
                for (int c = 0; c < Fields.Count; c++)
                    if (Fields[c].Filter != null && !Fields[c].Filter(res[i][c])) keep = false;
                if (!keep) continue;
                int r = grid1.Rows.Add();
                // The unconverted values are kept so that Pick returns stored values, not shown
                // ones.
                grid1.Rows[r].Tag = res[i];
                for (int c = 0; c < Fields.Count; c++)
                {
                    string v = res[i][c];
                    // Empty values skip the lookup; the value is appended as the query's single
                    // parameter.
                    if (Fields[c].Sql != "" && v != "")
                        v = DataAccess.ExecVal(Fields[c].Sql + "?", Fields[c].SqlDb, new object[] { Num(v) });
                    // Parse runs after the lookup, so it sees the looked-up text.
                    if (Fields[c].Parse != null) v = Fields[c].Parse(v);
                    grid1.Rows[r].Cells[c].Value = v;
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Gives "12" as the long 12 and leaves "1.5" as a string.
        /// </summary>
        private static object Num(string v)
        {
            long l;
            if (long.TryParse(v, out l)) return l;
            return v;
        }

        private void Find(object sender, EventArgs e)
        {
            string t = Srch.Text.Trim();
            // The current cell is cleared first, since DataGridView refuses to hide the row
            // holding it.
            grid1.CurrentCell = null;
            for (int r = 0; r < grid1.Rows.Count; r++)
            {
                bool show = t == "";
                for (int c = 0; c < grid1.Columns.Count && !show; c++)
                    if (Convert.ToString(grid1.Rows[r].Cells[c].Value).IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0) show = true;
                if (!grid1.Rows[r].IsNewRow) grid1.Rows[r].Visible = show;
            }
        }

        private void GridKeys(object sender, KeyEventArgs e)
        {
            // Handled stops the grid from moving down a row before the pick.
            if (e.KeyCode == Keys.Enter && Selection != null) { e.Handled = true; Pick(sender, e); }
        }

        private void Pick(object sender, EventArgs e)
        {
            if (Selection == null || grid1.CurrentRow == null) return;
            // The Tag is null on rows the caller added, so their cell texts are used instead.
            List<string> row = grid1.CurrentRow.Tag as List<string>;
            if (row == null)
            {
                row = new List<string>();
                for (int c = 0; c < grid1.Columns.Count; c++) row.Add(Convert.ToString(grid1.CurrentRow.Cells[c].Value));
            }
            Selection.Add(row);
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
            Cls = new LinkLabel();
            Head = new Label();
            label1 = new Label();
            Srch = new TextBox();
            grid1 = new DataGridView();
            Cap.SuspendLayout();
            ((ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(600, 500);
            Cap.TabIndex = 0;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(572, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(25, 22);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(100, 3);
            Head.Name = "Head";
            Head.Size = new Size(400, 16);
            Head.Tag = "قائمة";
            Head.Text = "List";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.White;
            label1.Location = new Point(20, 35);
            label1.Name = "label1";
            label1.Size = new Size(100, 18);
            label1.Tag = "البحث";
            label1.Text = "Search";
            Srch.Location = new Point(125, 33);
            Srch.Name = "Srch";
            Srch.Size = new Size(250, 20);
            Srch.TabIndex = 1;
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.BackgroundColor = Color.Lavender;
            grid1.ColumnHeadersHeight = 30;
            grid1.Location = new Point(20, 62);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.RowHeadersVisible = false;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new Size(560, 420);
            grid1.TabIndex = 2;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(52, 55, 60);
            ClientSize = new Size(600, 500);
            Controls.Add(grid1);
            Controls.Add(Srch);
            Controls.Add(label1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "listfrm";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "قائمة";
            Text = "List";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
