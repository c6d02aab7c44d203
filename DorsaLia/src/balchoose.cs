/*
 * Keeps named sheets of enterprise accounts. Stored sheets come from the balance table into the
 * list on the right, and the accounts of the selected sheet come from balanced into the grid on
 * the left. Rows are added to the grid by typing a ref in column 0 or by picking accounts in the
 * keybro browser, and each row keeps its enterprise code in the row Tag. Save_Click writes those
 * Tags back under the sheet's ref. Go returns the selected sheet through App.Choices and closes
 * the dialog. Sheet tables are queried with App.UserName and enterprise lookups with App.DataName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public class balchoose : Form
    {
        Panel Cap;
        /// <summary>
        /// The combo uses the Simple style, so its text box holds the sheet name that Save keys on,
        /// while its list holds one Item per stored sheet.
        /// </summary>
        ComboBox Clist;
        /// <summary>
        /// Column 0 shows the enterprise ref and column 1 the description, while the hidden row Tag
        /// carries the enterprise code that is persisted.
        /// </summary>
        DataGridView Grid1;
        Button Go;
        Button Save;
        LinkLabel Cls;
        Label Head;
        Label label1;
        Button New;
        IContainer components = null;

        public balchoose()
        {
            InitializeComponent();
            // Language 0 lays the form out right-to-left.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid1.DoubleClick += new EventHandler(GridDblClick);
            LoadAll();
            // The Choices list is replaced after LoadAll, so the caller reads only what this
            // dialog adds: the browse results, or the one sheet picked by Go.
            App.Choices = new List<Item>();
            Save.Enabled = true;
        }

        static string Sql(string s)
        {
            // Single quotes are doubled so names and descriptions can be embedded in SQL string
            // literals; null becomes an empty string.
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the sheet list from the balance table, passing the ref as the first two Item
        /// arguments and descx as the third; clearing Text also empties any typed name.
        /// </summary>
        void LoadAll()
        {
            Clist.Items.Clear();
            Clist.Text = "";
            List<List<string>> dt = DataAccess.ExecQuary("select ref,descx from balance", App.UserName);
            // Rows start at 1 because row 0 of an ExecQuary result is skipped here and in GetRec.
            for (int i = 1; i < dt.Count; i++)
            {
                Item it = new Item(dt[i][0], dt[i][0], dt[i][1]);
                Clist.Items.Add(it);
            }
        }

        /// <summary>
        /// Adds two unnamed columns, ref and description, with Arabic headers when App.Lang is 0
        /// and English otherwise; the widths are 80 and 220 either way.
        /// </summary>
        void ShapGrid()
        {
            int idx;
            if (App.Lang == 0)
            {
                idx = Grid1.Columns.Add("", "كود");
                Grid1.Columns[idx].Width = 80;
                idx = Grid1.Columns.Add("", "وصف");
                Grid1.Columns[idx].Width = 220;
            }
            else
            {
                idx = Grid1.Columns.Add("", "Code");
                Grid1.Columns[idx].Width = 80;
                idx = Grid1.Columns.Add("", "Description");
                Grid1.Columns[idx].Width = 220;
            }
        }

        /// <summary>
        /// Only edits in column 0 trigger a lookup: the typed ref is resolved by Item.GetByRef, its
        /// Serial fetches the enterprise code for the Tag, and the description fills column 1.
        /// </summary>
        void GridEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                string aref = Grid1.CurrentCell.Value.ToString();
                Item it = Item.GetByRef(aref, 0);
                // The row Tag holds the enterprise code looked up by serial, and Save writes that
                // Tag, not the displayed ref, into balanced.acc.
                Grid1.CurrentRow.Tag = DataAccess.ExecVal("select code from enterprise where serial=" + it.Serial,
                    App.DataName);
                Grid1.CurrentRow.Cells[1].Value = it.Descx;
            }
        }

        /// <summary>
        /// Double-clicks outside column 1 are ignored; keybro is shown modally, so App.Choices is
        /// read only after the browser closes.
        /// </summary>
        void GridDblClick(object sender, EventArgs e)
        {
            if (Grid1.CurrentCell.ColumnIndex == 1)
            {
                keybro pb = new keybro("15", "enterprise");
                pb.ShowDialog();
                // Every account picked in the browse dialog is appended as a new row, so picking
                // the same account again adds a duplicate row.
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    int ri = Grid1.Rows.Add();
                    Grid1.Rows[ri].Tag = DataAccess.ExecVal("select code from enterprise where serial=" +
                        App.Choices[i].Serial, App.DataName);
                    Grid1.Rows[ri].Cells[0].Value = App.Choices[i].Ref;
                    Grid1.Rows[ri].Cells[1].Value = App.Choices[i].Descx;
                }
            }
        }

        /// <summary>
        /// With no sheet selected Go does nothing; otherwise the selected Item is appended to
        /// App.Choices before the dialog closes.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            if (Clist.SelectedIndex == -1) return;
            Item it = (Item)Clist.SelectedItem;
            App.Choices.Add(it);
            Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Clist.Text != "")
            {
                // The sheet is keyed by its typed name: an existing name reuses its ref and
                // overwrites that sheet's accounts.
                string r= DataAccess.ExecVal("select ref from balance where descx='" + Sql(Clist.Text) + "'", App.UserName);
                if (r == "")
                {
                    // New sheets take max(ref)+1, so with refs 1..4 stored, the next is 5; an
                    // empty table, or a max of "0", starts at 1.
                    r = DataAccess.ExecVal("select max(ref) from balance", App.UserName);
                    // The single & evaluates both comparisons, giving the same result here as &&.
                    if (r != "" & r != "0")
                    {
                        r = (int.Parse(r) + 1).ToString();
                    }
                    else r = "1";
                    DataAccess.Exec("insert into balance(ref,descx) values(" + r + ",'" + Sql(Clist.Text) + "')",App.UserName);
                }
                // Any existing rows for this sheet are deleted before the grid is reinserted, so
                // saving replaces the stored list instead of appending to it.
                DataAccess.Exec("delete from balanced where ref=" + r, App.UserName);
                List<string> lst = new List<string>();
                // Count-1 skips the grid's trailing new-row placeholder. Each saved row needs a
                // Tag, which is set only by GridEdit, GridDblClick or GetRec.
                for (int i = 0; i < Grid1.Rows.Count-1; i++)
                {
                    // A row whose description was typed without a ref or browse pick has no Tag
                    // and is dropped without a message.
                    if (Grid1.Rows[i].Tag == null) continue;
                    string st = "insert into balanced(ref,acc,descx) values(" + r + ",'" + Sql(Grid1.Rows[i].Tag.ToString()) +
                        "','" + Sql(Grid1.Rows[i].Cells[1].Value.ToString()) + "')";
                    lst.Add(st);
                }
                // All inserts go to DataAccess.Exec together as one list, after the delete has
                // already run on its own.
                DataAccess.Exec(lst, App.UserName);
            }
            else
            {
                string m = "Write the Name";
                if (App.Lang == 0) m = "لم يتم تحديد إسم";
                MessageBox.Show(m);
            }
            // The name list is reloaded even when no name was given, which clears the typed text.
            LoadAll();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Replaces the grid with the selected sheet's stored accounts, making one extra enterprise
        /// query per account to recover the displayed ref.
        /// </summary>
        void GetRec()
        {
            Grid1.Rows.Clear();
            Item it = (Item)Clist.SelectedItem;
            List<List<string>> dt= DataAccess.ExecQuary("select acc,descx from balanced where ref="+it.Ref,App.UserName);
            for (int i = 1; i < dt.Count; i++)
            {
                int ri = Grid1.Rows.Add();
                Grid1.Rows[ri].Tag = dt[i][0];
                // The stored acc value is used as an enterprise code to find the ref shown in
                // column 0.
                Grid1.Rows[ri].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where code='" + Sql(dt[i][0]) + "'",
                    App.DataName);
                Grid1.Rows[ri].Cells[1].Value = dt[i][1];
            }
        }

        private void Clist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard covers a selection change that leaves no item selected.
            if (Clist.SelectedItem == null) return;
            GetRec();
        }

        /// <summary>
        /// Only the grid is cleared and the typed name stays, so a following Save under that name
        /// deletes the sheet's stored accounts and inserts none.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All controls are placed on the Cap panel. Head, label1, Save, Go and New carry Arabic
        /// captions in their Tag alongside the English Text.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.Save = new Button();
            this.Go = new Button();
            this.Clist = new ComboBox();
            this.Grid1 = new DataGridView();
            this.label1 = new Label();
            this.New = new Button();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DarkGray;
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Clist);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(660, 377);
            this.Cap.TabIndex = 0;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(628, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(24, 19);
            this.Cls.TabIndex = 574;
            this.Cls.TabStop = true;
            this.Cls.Text = "X";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(254, 3);
            this.Head.Name = "Head";
            this.Head.Size = new Size(132, 20);
            this.Head.TabIndex = 573;
            this.Head.Tag = "ميزان إختياري";
            this.Head.Text = "Arbitrary Sheet";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Save
            // 
            this.Save.BackColor = Color.SlateGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(376, 303);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 572;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Go
            // 
            this.Go.BackColor = Color.LightSteelBlue;
            this.Go.BackgroundImageLayout = ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = Color.White;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(548, 302);
            this.Go.Name = "Go";
            this.Go.Size = new Size(83, 46);
            this.Go.TabIndex = 453;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            // 
            // Clist
            // 
            this.Clist.DropDownStyle = ComboBoxStyle.Simple;
            this.Clist.FormattingEnabled = true;
            this.Clist.Location = new Point(379, 59);
            this.Clist.Name = "Clist";
            this.Clist.Size = new Size(252, 238);
            this.Clist.TabIndex = 392;
            this.Clist.SelectedIndexChanged += new EventHandler(this.Clist_SelectedIndexChanged);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.BackgroundColor = Color.Lavender;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(28, 45, 60);
            headerStyle.Font = new Font("Tahoma", 8F);
            headerStyle.ForeColor = Color.White;
            headerStyle.FormatProvider = new CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = Color.LightSteelBlue;
            headerStyle.SelectionForeColor = Color.Black;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.Grid1.ColumnHeadersHeight = 40;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.AliceBlue;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = Color.Black;
            cellStyle.FormatProvider = new CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = Color.Gainsboro;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = cellStyle;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.GridColor = Color.DarkGray;
            this.Grid1.Location = new Point(27, 52);
            this.Grid1.Name = "Grid1";
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = Color.SlateGray;
            rowHeaderStyle.Font = new Font("Tahoma", 8F);
            rowHeaderStyle.ForeColor = Color.White;
            rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = Color.SteelBlue;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.Grid1.RowHeadersWidth = 30;
            rowsStyle.BackColor = Color.Lavender;
            rowsStyle.ForeColor = Color.Black;
            rowsStyle.SelectionBackColor = Color.SteelBlue;
            this.Grid1.RowsDefaultCellStyle = rowsStyle;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new Size(334, 298);
            this.Grid1.TabIndex = 391;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(377, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(132, 20);
            this.label1.TabIndex = 575;
            this.label1.Tag = "إسم الميزان";
            this.label1.Text = "Sheet Name";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // New
            // 
            this.New.BackColor = Color.SlateGray;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(462, 302);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 576;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // balchoose
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(660, 377);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "balchoose";
            this.Text = "balchoose";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
