/*
 * Edits one row of a sheet, identified by Serial, Type and Row. It loads the row's description and
 * setting from the sheet table and its account lines from sheetd into a four-column grid, where
 * each grid row keeps its item serial in Tag. Column 2 holds one of three value options and column
 * 3 one of two consolidation options, and both are stored by their list index. Double-clicking a
 * cell cycles these options, and double-clicking column 1 opens a picker whose choices are
 * appended as new rows. Save deletes the existing sheet and sheetd rows for the key and reinserts
 * them as one batch, while Delete only removes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace DorsaLia
{
    public class fmenud : Form
    {
        private System.Windows.Forms.Panel Cap;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Capx;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Description;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Cmenu;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button Save;
        /// <summary>
        /// Serial, Type and Row are concatenated unquoted into every SQL statement here, so they
        /// are expected to be numeric text.
        /// </summary>
        public String Serial;
        public String Type;
        public String Row;
        /// <summary>
        /// The position of each entry is the calc value stored in sheetd: Balance is 0, Debit is 1
        /// and Credit is 2, in either language.
        /// </summary>
        List<String> Options;
        /// <summary>
        /// Index 0 means consolidate and index 1 means no consolidate; only index 1 is stored as
        /// cons 1.
        /// </summary>
        List<String> Cons;

        /// <summary>
        /// Releases the designer container, when one exists, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Save, Delete and Cmenu events; the grid columns
        /// themselves are added later by ShapGrid.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.Save = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Capx = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Delete = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Cmenu = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.MidnightBlue;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(447, 39);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 444;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(569, 418);
            this.Cap.TabIndex = 440;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Head.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(223, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(126, 22);
            this.Head.TabIndex = 281;
            this.Head.Tag = "تفاصيل قائمة";
            this.Head.Text = "Menu Details";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(539, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(27, 23);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.label3);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Controls.Add(this.checkBox1);
            this.Capx.Location = new System.Drawing.Point(27, 33);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(512, 358);
            this.Capx.TabIndex = 443;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(17, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 446;
            this.label3.Tag = "وصف";
            this.label3.Text = "Description";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(138, 44);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(214, 20);
            this.Description.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(262, 39);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(63, 17);
            this.checkBox1.TabIndex = 448;
            this.checkBox1.Tag = "رصيد";
            this.checkBox1.Text = "Balance";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Grid1
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(35, 101);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(495, 282);
            this.Grid1.TabIndex = 449;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.MidnightBlue;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(358, 39);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 450;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 452;
            this.label1.Tag = "القائمة";
            this.label1.Text = "Menu";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cmenu
            // 
            this.Cmenu.FormattingEnabled = true;
            this.Cmenu.Location = new System.Drawing.Point(138, 70);
            this.Cmenu.Name = "Cmenu";
            this.Cmenu.Size = new System.Drawing.Size(146, 21);
            this.Cmenu.TabIndex = 451;
            this.Cmenu.SelectedIndexChanged += new System.EventHandler(this.Cmenu_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(112, 340);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(347, 42);
            this.label2.TabIndex = 453;
            this.label2.Tag = "يوفر لك هذا الترخيص حفظ سطر واحد";
            this.label2.Text = "Your Current License Permit Only One Row";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Visible = false;
            // 
            // fmenud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(569, 418);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cmenu);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fmenud";
            this.Text = "fmenud";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// This stays null, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The key fields are set before any query. Options and Cons are filled before the sheetd
        /// rows load, because loading indexes into both lists.
        /// </summary>
        public fmenud(string type, string row, string serial)
        {
            Serial = serial;
            Type = type;
            Row = row;
            InitializeComponent();
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cmenu, "23");

            ShapGrid();
            Grid1.DoubleClick += new EventHandler(gridclick);
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Options = new List<string>();
            Cons = new List<string>();
            if (App.Lang == 0)
            {
                Options.Add("رصيد");
                Options.Add("مدين");
                Options.Add("دائن");
                Cons.Add("تجميع");
                Cons.Add("بدون تجميع");
            }
            else
            {
                Options.Add("Balance");
                Options.Add("Debit");
                Options.Add("Credit");
                Cons.Add("Consolidate");
                Cons.Add("No Consolidate");
            }
            // Index 0 of the result is skipped and data rows start at 1, so Count > 1 means the
            // sheet row exists.
            List<List<string>> Menu = DataAccess.ExecQuary("select descx,calc,bal from sheet where serial=" + Serial
                + " and typed=" + Type + " and rowd=" + Row, App.DataName);
            if (Menu.Count > 1)
            {
                Description.Text = Menu[1][0];
                Description.Text = Description.Text.Trim();
                // A calc of -1 means bal holds a Cmenu value to reselect. Otherwise bal "1" ticks
                // the Balance checkbox.
                if (Menu[1][1] == "-1")
                    DataBase.SetComboSelection(Cmenu, Menu[1][2]);
                else
                    checkBox1.Checked = Menu[1][2].Trim() == "1";
            }
            List<List<string>> Acc = DataAccess.ExecQuary("select acc,calc,cons from sheetd where serial=" + Serial
                + " and typed=" + Type + " and rowd=" + Row, App.DataName);
            for (int i = 1; i < Acc.Count; i++)
            {
                // Empty calc or cons values default to 0, so the row shows Balance and
                // Consolidate.
                if (Acc[i][1] == "")
                    Acc[i][1] = "0";
                if (Acc[i][2] == "")
                    Acc[i][2] = "0";
                int d = Grid1.Rows.Add();
                Item IT = Item.GetBySerial(Acc[i][0]);
                Grid1.Rows[d].Tag = IT.Serial;
                Grid1.Rows[d].Cells[0].Value = IT.Ref;
                Grid1.Rows[d].Cells[1].Value = IT.Descx;
                // The stored index picks the label, e.g. calc "2" shows Options[2], which is
                // Credit.
                Grid1.Rows[d].Cells[2].Value = Options[(int.Parse(Acc[i][1]))];
                Grid1.Rows[d].Cells[3].Value = Cons[(int.Parse(Acc[i][2]))];
            }
            // When AllUse is 0, the notice is shown; Save then only writes the first grid row.
            if (App.AllUse == 0)
                label2.Visible = true;
        }

        /// <summary>
        /// After a Code cell edit, looks up the item by that reference, stores its serial in the
        /// row Tag and resets both option cells to their first entries.
        /// </summary>
        private void gride(Object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (Grid1.CurrentCell.Value.ToString() != "")
                {
                    Item IT = Item.GetByRef(Grid1.CurrentCell.Value.ToString(), 0);
                    Grid1.CurrentRow.Tag = IT.Serial;
                    Grid1.CurrentRow.Cells[1].Value = IT.Descx;
                    Grid1.CurrentRow.Cells[2].Value = Options[0];
                    Grid1.CurrentRow.Cells[3].Value = Cons[0];
                    // The first item entered supplies the description only when the user left it
                    // empty.
                    if (Description.Text == "")
                        Description.Text = IT.Descx;
                }
            }
        }

        /// <summary>
        /// Handles double-clicks by the current cell's column; other columns are ignored.
        /// </summary>
        private void gridclick(Object sender, EventArgs e)
        {
            keybro Keyb;
            switch (Grid1.CurrentCell.ColumnIndex)
            {
                case 1:
                    // ShowDialog blocks, so App.Choices is read only after the picker closes, and
                    // each choice becomes a new row.
                    Keyb = new keybro("15", "enterprise");
                    Keyb.ShowDialog();
                    for (int j = 0; j < App.Choices.Count; j++)
                    {
                        int i = Grid1.Rows.Add();
                        Grid1.Rows[i].Tag = App.Choices[j].Serial;
                        Grid1.Rows[i].Cells[0].Value = App.Choices[j].Ref;
                        Grid1.Rows[i].Cells[1].Value = App.Choices[j].Descx;
                        Grid1.Rows[i].Cells[2].Value = Options[0];
                        Grid1.Rows[i].Cells[3].Value = Cons[0];
                        if (Description.Text == "")
                            Description.Text = App.Choices[j].Descx;
                    }
                    break;
                // Advances to the next option and wraps around, e.g. Debit becomes Credit and
                // Credit becomes Balance. A value not in the list becomes Options[0].
                case 2:
                    int counter = 0;
                    for (int i = 0; i < Options.Count; i++)
                    {
                        if (Convert.ToString(Grid1.CurrentCell.Value) == Options[i])
                        {
                            if (i == Options.Count - 1)
                                Grid1.CurrentCell.Value = Options[0];
                            else
                                Grid1.CurrentCell.Value = Options[i + 1];
                            counter = 1;
                            break;
                        }
                    }
                    if (counter == 0)
                        Grid1.CurrentCell.Value = Options[0];
                    break;
                // Toggles between the two consolidation labels; anything other than Cons[0]
                // becomes Cons[0].
                case 3:
                    if (Convert.ToString(Grid1.CurrentCell.Value) == Cons[0])
                        Grid1.CurrentCell.Value = Cons[1];
                    else
                        Grid1.CurrentCell.Value = Cons[0];
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Column order must match the cell indexes 0 to 3 used by the loaders and Save; only the
        /// header text depends on the language.
        /// </summary>
        private void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "كود");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "وصف");
                Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "القيمة");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "التجميع");
                Grid1.Columns[i].Width = 80;
            }
            else
            {
                i = Grid1.Columns.Add("", "Code");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Description");
                Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", "Value");
                Grid1.Columns[i].Width = 80;
                i = Grid1.Columns.Add("", "Consolid");
                Grid1.Columns[i].Width = 80;
            }
        }

        /// <summary>
        /// Bal starts from the checkbox, but a Cmenu selection overrides it and marks calc -1. This
        /// is the same encoding the constructor reads back.
        /// </summary>
        private void Save_Click(Object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<String> Exprs = new List<string>();
            string Bal = "0";
            if (checkBox1.Checked)
                Bal = "1";
            string Calc = "0";
            if (Cmenu.SelectedIndex != -1)
            {
                Bal = DataBase.GetComboSelection(Cmenu);
                Calc = "-1";
            }
            // Deleting before inserting makes saving replace the key's rows, so saving twice does
            // not duplicate them.
            Exprs.Add("delete from sheet where serial=" + Serial + " and typed=" + Type + " and rowd=" + Row);
            Exprs.Add("delete from sheetd where serial=" + Serial + " and typed=" + Type + " and rowd=" + Row);
            // Single quotes in the description are doubled to keep the SQL string literal intact.
            String Expr = "insert into sheet(serial,descx,typed,rowd,calc,bal) values(" + Serial
                + ",'" + Description.Text.Replace("'", "''") + "'," + Type + "," + Row + "," + Calc + "," + Bal + ")";
            Exprs.Add(Expr);
            if (App.AllUse == 0)
            {
                // Only the first grid row is considered in this mode.
                for (int i = 0; i < 1; i++)
                {
                    // Rows without a Tag, such as rows with no resolved item, produce no sheetd
                    // line.
                    if (Grid1.Rows[i].Tag != null)
                    {
                        Calc = "0";
                        String s = Grid1.Rows[i].Cells[2].Value.ToString();
                        // The label text is mapped back to its index; an unmatched label keeps
                        // calc "0".
                        for (int j = 0; j < Options.Count; j++)
                        {
                            if (Options[j] == s)
                            {
                                Calc = j.ToString();
                                break;
                            }
                        }
                        // This local Cons shadows the field, so the list is reached through
                        // this.Cons.
                        string Cons = "0";
                        if (Grid1.Rows[i].Cells[3].Value.ToString() == this.Cons[1])
                            Cons = "1";
                        Expr = "insert into sheetd(serial,acc,typed,rowd,calc,cons) values(" + Serial
                            + "," + Grid1.Rows[i].Tag.ToString() + "," + Type + "," + Row + "," + Calc + "," + Cons + ")";
                        Exprs.Add(Expr);
                    }
                }
            }
            else
            {
                // Every tagged row becomes one sheetd insert, using the same text-to-index mapping
                // as above.
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (Grid1.Rows[i].Tag != null)
                    {
                        Calc = "0";
                        String s = Grid1.Rows[i].Cells[2].Value.ToString();
                        for (int j = 0; j < Options.Count; j++)
                        {
                            if (Options[j] == s)
                            {
                                Calc = j.ToString();
                                break;
                            }
                        }
                        string Cons = "0";
                        if (Grid1.Rows[i].Cells[3].Value.ToString() == this.Cons[1])
                            Cons = "1";
                        Expr = "insert into sheetd(serial,acc,typed,rowd,calc,cons) values(" + Serial
                            + "," + Grid1.Rows[i].Tag.ToString() + "," + Type + "," + Row + "," + Calc + "," + Cons + ")";
                        Exprs.Add(Expr);
                    }
                }
            }
            // The deletes and inserts run in the order they were added, then the form closes.
            DataAccess.Exec(Exprs, App.DataName);
            this.Cursor = Cursors.Default;
            Close();
        }

        /// <summary>
        /// Removes both the sheet row and its detail lines for the key without asking for
        /// confirmation, then closes.
        /// </summary>
        private void Delete_Click(Object sender, EventArgs e)
        {
            List<String> Exprs = new List<string>();
            Exprs.Add("delete from sheet where serial=" + Serial + " and typed=" + Type + " and rowd=" + Row);
            Exprs.Add("delete from sheetd where serial=" + Serial + " and typed=" + Type + " and rowd=" + Row);
            DataAccess.Exec(Exprs, App.DataName);
            Close();
        }

        /// <summary>
        /// The combo text becomes the description only when it is empty. A selection clears and
        /// disables the grid, so a Save after that writes no tagged detail rows.
        /// </summary>
        private void Cmenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Description.Text == "")
                Description.Text = Cmenu.Text;
            if (Cmenu.SelectedIndex != -1)
            {
                Grid1.Rows.Clear();
                Grid1.Enabled = false;
            }
        }
    }
}
