/*
 * A borderless form that assigns people to a production phase. The constructor fills the phase
 * combo from prodlined, reading query results from index 1 as every loop here does. Choosing a
 * phase reloads the grid from pphase. Rows are added either by typing a code in column 0 or by
 * double-clicking column 1 to pick from the bro dialog, and each row keeps its person serial in
 * Tag. Save replaces the phase's stored rows with one insert per tagged row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace DorsaLia
{
    public class WorkPhase : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.ComboBox Cphase;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Save;

        public WorkPhase()
        {
            InitializeComponent();
            // Lang 0 switches the form to right-to-left layout before the theme is applied.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Columns must exist before rows are added by the handlers wired below.
            ShapGrid();
            List<List<string>> dt = DataAccess.ExecQuary("select serx,descx,serial from prodlined", App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {
                Item ix = new Item(dt[i][0], dt[i][2], dt[i][1]);
                Cphase.Items.Add(ix);
            }
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Grid1.DoubleClick += new EventHandler(gridclick);
        }

        private void gridclick(object sender, EventArgs e)
        {
            if (Grid1.CurrentCell.ColumnIndex == 1)
            {
                // ShowDialog blocks until the picker closes; each entry it leaves in App.Choices
                // is then appended as a new row, and existing rows are kept.
                bro x = new bro("13", "enterprise");
                x.ShowDialog();
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Tag = App.Choices[i].Serial;
                    Grid1.Rows[j].Cells[0].Value = App.Choices[i].Ref;
                    Grid1.Rows[j].Cells[1].Value = App.Choices[i].Descx;
                }
            }
        }

        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // A cleared code cell leaves the row's Tag and name unchanged.
                if (Grid1.CurrentCell.Value != null)
                {
                    Item x = Item.GetByRef(Grid1.CurrentCell.Value.ToString(), 0);
                    // Tag holds the serial that Save writes as person; rows without a Tag are not
                    // saved.
                    Grid1.CurrentRow.Tag = x.Serial;
                    Grid1.CurrentRow.Cells[1].Value = x.Descx;
                }
            }
        }

        /// <summary>
        /// Both language branches add the same two columns: code at 70 pixels and name at 280.
        /// </summary>
        private void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "كود");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "إسم");
                Grid1.Columns[i].Width = 280;
            }
            else
            {
                i = Grid1.Columns.Add("", "كود");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "إسم");
                Grid1.Columns[i].Width = 280;
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Cphase.SelectedIndex != -1)
            {
                Item x = (Item)Cphase.SelectedItem;
                List<string> sq = new List<string>();
                // The delete runs first in the same batch, so saving replaces the phase's rows
                // instead of adding to them.
                sq.Add("delete from pphase where phase=" + x.Serial + " and serial=" + x.Ref);
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    // Untagged rows, such as the empty new-row line, are skipped; single quotes in
                    // the name are doubled to keep the SQL literal intact.
                    if (Grid1.Rows[i].Tag != null)
                        sq.Add("insert into pphase(phase,person,descx,serial) values(" + x.Serial + "," + Grid1.Rows[i].Tag.ToString() + ",'" + Grid1.Rows[i].Cells[1].Value.ToString().Replace("'", "''") + "'," + x.Ref + ")");
                }
                DataAccess.Exec(sq, App.DataName);
            }
            this.Cursor = Cursors.Default;
        }

        private void GetRec()
        {
            // Clearing first stops rows from the previously selected phase from mixing in.
            Grid1.Rows.Clear();
            string x = DataBase.GetComboSelection(Cphase);
            List<List<string>> dt = DataAccess.ExecQuary("select person,serial from pphase where phase=" + x + " order by serial", App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {
                int j = Grid1.Rows.Add();
                // Restoring Tag lets loaded rows pass the Tag check in Save, so saving again keeps
                // them.
                Grid1.Rows[j].Tag = dt[i][0];
                Item w = Item.GetBySerial(dt[i][0]);
                Grid1.Rows[j].Cells[0].Value = w.Ref;
                Grid1.Rows[j].Cells[1].Value = w.Descx;
            }
        }

        private void Cphase_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Grid1 = new DataGridView();
            Cphase = new ComboBox();
            label1 = new Label();
            Save = new Button();
            Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            this.SuspendLayout();

            Cap.BackColor = System.Drawing.Color.DarkGray;
            Cap.Controls.Add(Save);
            Cap.Controls.Add(Cphase);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(Grid1);
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(429, 420);
            Cap.TabIndex = 0;

            Head.BackColor = System.Drawing.Color.Transparent;
            Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(121, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(168, 23);
            Head.TabIndex = 13;
            Head.Tag = "عمالة مرحلة";
            Head.Text = "Phase Worker";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(398, 1);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(28, 24);
            Cls.TabIndex = 280;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            Grid1.AllowUserToDeleteRows = false;
            Grid1.BackgroundColor = System.Drawing.Color.Lavender;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            Grid1.ColumnHeadersHeight = 40;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            Grid1.DefaultCellStyle = dataGridViewCellStyle2;

            Grid1.EnableHeadersVisualStyles = false;
            Grid1.GridColor = System.Drawing.Color.Peru;
            Grid1.Location = new System.Drawing.Point(24, 54);
            Grid1.Name = "Grid1";

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.SlateGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            Grid1.RowHeadersWidth = 30;

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            Grid1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            Grid1.RowTemplate.Height = 40;
            Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            Grid1.Size = new System.Drawing.Size(379, 297);
            Grid1.TabIndex = 388;
            Grid1.Tag = "";
            Grid1.Text = "dataGridView1";

            Cphase.FormattingEnabled = true;
            Cphase.Location = new System.Drawing.Point(108, 29);
            Cphase.Name = "Cphase";
            Cphase.Size = new System.Drawing.Size(207, 21);
            Cphase.TabIndex = 390;
            Cphase.SelectedIndexChanged += new System.EventHandler(this.Cphase_SelectedIndexChanged);

            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(29, 33);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(73, 16);
            label1.TabIndex = 389;
            label1.Tag = "المرحلة";
            label1.Text = "Phase";

            Save.BackColor = System.Drawing.Color.MediumPurple;
            Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Save.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            Save.ForeColor = System.Drawing.Color.Black;
            Save.Location = new System.Drawing.Point(320, 353);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 44);
            Save.TabIndex = 391;
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new System.EventHandler(this.Save_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 420);
            this.Controls.Add(Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WorkPhase";
            this.Text = "WorkPhase";
            Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Releases the container's components, if any, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
