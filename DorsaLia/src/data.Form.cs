/*
 * Edits a database table in a grid. AddCol names both the grid columns and the selected fields,
 * GetRec fills the grid and empties the deleted-key list, and Save_Click first deletes the keys
 * gathered by RowDeleting, then inserts or updates each non-blank row. Each row's Tag holds its
 * key as loaded or as last saved, so Save can tell a new row (no Tag) from a stored one and spot a
 * changed code. When Fname is set, Where and WhereArgs add the same Fname condition to loads,
 * deletes, key checks and updates, and inserts write the Fname column itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Lookup-table editor: one grid row per table row, the first column being the row's key
    /// (code). Rows are typed in the grid, removed with the Delete key, and written back by Save;
    /// a new row left without a code takes the next free number. With Fname/Fvalue set, only the
    /// rows whose Fname column holds Fvalue are shown, and new rows are written with it.
    /// </summary>
    public class data : Form
    {
        private IContainer components = null;
        protected Panel Cap;
        private LinkLabel Cls;
        public Label Head;
        protected DataGridView grid1;
        private Button Save;
        private Button Clos;

        /// <summary>
        /// Table and DbName must be set before GetRec runs; while Table is empty GetRec leaves the
        /// grid empty.
        /// </summary>
        public string Table = "";
        public string DbName = "";
        public string Fname = "";
        /// <summary>
        /// Fvalue is always passed through Val as a number kind, so "12" reaches the database as
        /// the long 12.
        /// </summary>
        public string Fvalue = "";
        // Field, caption, width and kind (1 text, 0 number) of each grid column; the first is the key.
        protected List<string> Fields = new List<string>();
        /// <summary>
        /// Filled only by AddCol together with Fields, so index c of both lists describes grid
        /// column c.
        /// </summary>
        protected List<int> Kinds = new List<int>();
        // Keys of the loaded rows that the user deleted; removed from the table on Save.
        private List<string> Deleted = new List<string>();

        /// <summary>
        /// Sets Table and DbName before adding the key (number) and description (text) columns,
        /// because GetRec at the end needs all three.
        /// </summary>
        public data(string reff, string descx, string table, string dbname)
        {
            Init();
            Table = table;
            DbName = dbname;
            if (App.Lang == 0)
            {
                AddCol(reff, "رقم", 80, 0);
                AddCol(descx, "الوصف", 330, 1);
            }
            else
            {
                AddCol(reff, "Code", 80, 0);
                AddCol(descx, "Description", 330, 1);
            }
            GetRec();
        }

        /// <summary>
        /// Leaves the column list empty; a subclass calls AddCol and sets Table and DbName before
        /// calling GetRec.
        /// </summary>
        protected data()
        {
            Init();
        }

        private void Init()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Hooked after InitializeComponent, once grid1 exists; it sees each row the user
            // removes with the Delete key.
            grid1.UserDeletingRow += new DataGridViewRowCancelEventHandler(RowDeleting);
        }

        public void AddCol(string field, string caption, int width, int flag)
        {
            // The returned index is the column's position, and it matches Fields and Kinds only
            // while columns come from AddCol alone, since GetRec and Save index all three with the
            // same c.
            int c = grid1.Columns.Add(field, caption);
            grid1.Columns[c].Width = width;
            Fields.Add(field);
            Kinds.Add(flag);
        }

        private string Where()
        {
            // Fname goes into the SQL text itself and Fvalue goes as a parameter through
            // WhereArgs, so the two must be used together to keep the ? count right.
            return Fname != "" ? " where " + Fname + "=?" : "";
        }

        private object[] WhereArgs()
        {
            return Fname != "" ? new object[] { Val(Fvalue, 0) } : new object[0];
        }

        /// <summary>
        /// Loads the table's rows (those of Fvalue when a filter is set) in key order.
        /// </summary>
        public void GetRec()
        {
            grid1.Rows.Clear();
            Deleted.Clear();
            // With no table or no columns this returns before a query with an empty field list is
            // built.
            if (Table == "" || Fields.Count == 0) return;
            List<List<string>> res = DataAccess.ExecQuary("select " + string.Join(",", Fields.ToArray()) + " from " + Table + Where()
                + " order by " + Fields[0], DbName, WhereArgs());
            // Row 0 of the result is skipped; each later res[i][c] is read as the value of
            // Fields[c].
            for (int i = 1; i < res.Count; i++)
            {
                int r = grid1.Rows.Add();
                for (int c = 0; c < Fields.Count; c++) grid1.Rows[r].Cells[c].Value = res[i][c];
                // The key as loaded, so a changed code updates its own row.
                grid1.Rows[r].Tag = res[i][0];
            }
        }

        private void RowDeleting(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Rows typed but never saved have no Tag, so they add nothing to the delete list.
            if (e.Row.Tag != null) Deleted.Add(e.Row.Tag.ToString());
        }

        // Numbers go to the database as numbers, text as text; an empty number is null.
        private static object Val(object v, int kind)
        {
            // Example: kind 0 turns " 42 " into long 42, "3.5" into double 3.5, and "abc" stays
            // text; kind 1 returns the trimmed string.
            string s = Convert.ToString(v).Trim();
            if (kind == 1) return s;
            if (s == "") return DBNull.Value;
            long l;
            if (long.TryParse(s, out l)) return l;
            double d;
            if (double.TryParse(s, out d)) return d;
            return s;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Commits the cell being typed in, so the loop below sees its value.
            grid1.EndEdit();
            // Repeats the filter for statements that already have a where clause on the key.
            string and = Fname != "" ? " and " + Fname + "=?" : "";
            // Deletes run before the writes, so a key freed here can be taken by another row in
            // the same save.
            for (int i = 0; i < Deleted.Count; i++)
            {
                List<object> a = new List<object>();
                a.Add(Val(Deleted[i], Kinds[0]));
                a.AddRange(WhereArgs());
                DataAccess.Exec("delete from " + Table + " where " + Fields[0] + "=?" + and, DbName, a.ToArray());
            }
            Deleted.Clear();
            for (int r = 0; r < grid1.Rows.Count; r++)
            {
                DataGridViewRow row = grid1.Rows[r];
                if (row.IsNewRow) continue;
                bool empty = true;
                // A row whose non-key cells are all blank is skipped, even if a code was typed.
                for (int c = 1; c < Fields.Count; c++) if (Convert.ToString(row.Cells[c].Value).Trim() != "") empty = false;
                if (empty) continue;
                string key = Convert.ToString(row.Cells[0].Value).Trim();
                if (key == "")
                {
                    // Example: a max of "17" gives key 18; on an empty table max is empty,
                    // TryParse fails, and the key is 1. The max covers the whole table, not only
                    // the Fname rows.
                    string mx = DataAccess.ExecVal("select max(" + Fields[0] + ") from " + Table, DbName);
                    double m;
                    key = ((double.TryParse(mx, out m) ? (long)m : 0) + 1).ToString();
                    row.Cells[0].Value = key;
                }
                List<object> vals = new List<object>();
                for (int c = 0; c < Fields.Count; c++) vals.Add(Val(row.Cells[c].Value, Kinds[c]));
                // Only a new row or a changed code is checked, because an unchanged stored row
                // would find itself.
                bool taken = row.Tag == null || row.Tag.ToString() != key;
                if (taken)
                {
                    List<object> a = new List<object>();
                    a.Add(vals[0]);
                    a.AddRange(WhereArgs());
                    string n = DataAccess.ExecVal("select count(*) from " + Table + " where " + Fields[0] + "=?" + and, DbName, a.ToArray());
                    // An empty or "0" count means the key is free.
                    taken = n != "" && n != "0";
                }
                if (taken)
                {
                    MessageBox.Show((App.Lang == 0 ? "الرقم موجود من قبل: " : "Code already exists: ") + key);
                    // Only this row is skipped and its Tag is untouched, so the other rows are
                    // still saved.
                    continue;
                }
                if (row.Tag == null)
                {
                    string cols = string.Join(",", Fields.ToArray());
                    // Example for 3 fields: new string(',',2) is ",,", Replace makes ",?,?", and
                    // marks becomes "?,?,?".
                    string marks = "?" + new string(',', Fields.Count - 1).Replace(",", ",?");
                    if (Fname != "")
                    {
                        cols += "," + Fname;
                        marks += ",?";
                        vals.Add(Val(Fvalue, 0));
                    }
                    DataAccess.Exec("insert into " + Table + "(" + cols + ") values(" + marks + ")", DbName, vals.ToArray());
                }
                else
                {
                    List<string> sets = new List<string>();
                    for (int c = 0; c < Fields.Count; c++) sets.Add(Fields[c] + "=?");
                    // Parameters follow placeholder order: all field values for the set list, then
                    // the old key from Tag, then Fvalue for the filter.
                    vals.Add(Val(row.Tag, Kinds[0]));
                    vals.AddRange(WhereArgs());
                    DataAccess.Exec("update " + Table + " set " + string.Join(",", sets.ToArray()) + " where " + Fields[0] + "=?" + and, DbName, vals.ToArray());
                }
                // The Tag now holds the saved key, so a second Save updates this row instead of
                // inserting it again.
                row.Tag = key;
            }
            Cursor = Cursors.Default;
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
            grid1 = new DataGridView();
            Save = new Button();
            Clos = new Button();
            Cap.SuspendLayout();
            ((ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(500, 480);
            Cap.TabIndex = 0;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(472, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(25, 22);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(150, 3);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "إدخال بيانات";
            Head.Text = "Data Entry";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            grid1.AllowUserToAddRows = true;
            grid1.AllowUserToDeleteRows = true;
            grid1.BackgroundColor = Color.Lavender;
            grid1.ColumnHeadersHeight = 30;
            grid1.Location = new Point(20, 60);
            grid1.Name = "grid1";
            grid1.RowHeadersWidth = 25;
            grid1.Size = new Size(460, 340);
            grid1.TabIndex = 1;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Courier New", 9.75F, FontStyle.Bold);
            Save.ForeColor = Color.White;
            Save.Location = new Point(20, 412);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 2;
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Clos.FlatStyle = FlatStyle.Flat;
            Clos.Font = new Font("Courier New", 9.75F, FontStyle.Bold);
            Clos.ForeColor = Color.White;
            Clos.Location = new Point(397, 412);
            Clos.Name = "Clos";
            Clos.Size = new Size(83, 46);
            Clos.TabIndex = 3;
            Clos.Tag = "خروج";
            Clos.Text = "Close";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(52, 55, 60);
            ClientSize = new Size(500, 480);
            Controls.Add(grid1);
            Controls.Add(Save);
            Controls.Add(Clos);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "data";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "إدخال بيانات";
            Text = "Data Entry";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }
    }
}
