/*
 * A borderless form lists in-house guests from the chkin table in a nine-column grid and returns
 * the row the user double-clicks. The constructor wires the double-click handler, applies the
 * layout and theme, and builds the columns through ShapGrid. The Load handler then fills the rows
 * from one of two queries, chosen by Flag. Double-clicking copies the selected row's cell texts
 * into Selection and closes the form, so a caller reads Selection after the form has closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DorsaLia
{
    public class Chklist : Form
    {
        /// <summary>
        /// Filled only by the double-click handler and never cleared here; each inner list holds
        /// nine strings in grid column order.
        /// </summary>
        public List<List<string>> Selection = new List<List<string>>();
        public int Flag = 0;
        //============================
        public Chklist()
        {
            //============================
            InitializeComponent();
            // The handler is attached here in code rather than in InitializeComponent, and it
            // closes the form after recording the selection.
            grid1.DoubleClick += new EventHandler(grid1dblclick);
            // The right-to-left layout is applied only when App.Lang is 0, which also selects the
            // Arabic headers in ShapGrid.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The columns must exist before Load adds rows. The constructor runs before the Load
            // event, so ShapGrid always runs first.
            ShapGrid();
        }
        //-----------------------------
        private void grid1dblclick(Object sender, EventArgs e)
        //-----------------------------
        {
            // Each selected row is copied as strings in column order, nine values from unit to
            // group, and appended to Selection.
            for (int j = 0; j < grid1.SelectedRows.Count; j++)
            {
                // MultiSelect is false in the designer, so this loop runs at most once per
                // double-click. With no selected row, Selection gets nothing and the form still
                // closes.
                List<string> l = new List<string>();
                for (int i = 0; i < grid1.Columns.Count; i++)
                {
                    // Convert.ToString turns a null cell value into an empty string, so every list
                    // keeps nine entries.
                    l.Add(Convert.ToString(grid1.SelectedRows[j].Cells[i].Value));
                }
                Selection.Add(l);
            }
            Close();
        }
        //----------------------------
        void ShapGrid()
        {   //-----------------------------
            // Columns are addressed by index throughout this form, so the repeated column names
            // such as Description do not affect lookups.
            if (App.Lang == 0)
            {
                grid1.Columns.Add("Reference", "غرفة");
                grid1.Columns.Add("Description", "الإسم");
                grid1.Columns.Add("Description", "الوصول");
                grid1.Columns.Add("Description", "المغادرة");
                grid1.Columns.Add("Description", "السعر");
                grid1.Columns.Add("Description", "رقم");
                grid1.Columns.Add("Description", "العرض");
                grid1.Columns.Add("Description", "حجز");
                grid1.Columns.Add("Description", "مجموعة");
            }
            else
            {
                grid1.Columns.Add("Reference", "Unit");
                grid1.Columns.Add("Description", "Name");
                grid1.Columns.Add("Available", "Arrival");
                grid1.Columns.Add("Available", "Departure");
                grid1.Columns.Add("Description", "Price");
                grid1.Columns.Add("Description", "Ref");
                grid1.Columns.Add("Description", "Package");
                grid1.Columns.Add("Description", "ResRef");
                grid1.Columns.Add("Description", "Group");
            }
            // Widths are set by index, so they depend on the nine columns being added in the same
            // order in both languages.
            grid1.Columns[0].Width = 60;
            grid1.Columns[1].Width = 150;
            grid1.Columns[2].Width = 80;
            grid1.Columns[3].Width = 80;
            grid1.Columns[4].Width = 50;
            grid1.Columns[5].Width = 50;
            grid1.Columns[6].Width = 90;
            grid1.Columns[7].Width = 60;
            grid1.Columns[8].Width = 80;
        }
        //-----------------------------
        private void Chklist_Load(object sender, EventArgs e)
        //-----------------------------
        {
            //-------------------------
            List<List<string>> f;
            int k;
            // Flag 0 lists only guests still in house whose departure is today or earlier; any
            // other value lists every guest still in house. Set Flag before the form loads, since
            // it is read only in Load.
            if (Flag == 0)
            {
                // App.PrepDate supplies the date text joined into the SQL. Both queries read ten
                // fields from the database named by App.AlDataName.
                f = DataAccess.ExecQuary("select unit,family,fname,arr,dep,price,reference,package,resref,gcode from chkin where leave=0 " +
                "and dep<=" + App.PrepDate(DateTime.Now), App.AlDataName);
            }
            else
            {
                f = DataAccess.ExecQuary("select unit,family,fname,arr,dep,price,reference,package,resref,gcode from chkin where leave=0", App.AlDataName);
            }
            // Row 0 of the query result is skipped, so the loop assumes ExecQuary returns a header
            // row first; with only that row the grid stays empty.
            for (int l = 1; l < f.Count; l++)
            {
                // Rows.Add returns the index of the new row, and the cells are then set through
                // that index.
                k = grid1.Rows.Add();
                grid1.Rows[k].Cells[0].Value = f[l][0];
                // Two query fields, family and fname, are joined into one Name cell, so every
                // later cell reads one result index ahead of its grid column.
                grid1.Rows[k].Cells[1].Value = f[l][1] + "." + f[l][2];

                // For example, arr and dep are result fields 3 and 4, and they land in grid
                // columns 2 and 3.
                grid1.Rows[k].Cells[2].Value = f[l][3];
                grid1.Rows[k].Cells[3].Value = f[l][4];
                grid1.Rows[k].Cells[4].Value = f[l][5];
                grid1.Rows[k].Cells[5].Value = f[l][6];
                object packageDesc = "";
                long packageRef;
                // The package cell shows the description looked up in rates, not the stored
                // reference; a value that does not parse as a long leaves the cell empty and skips
                // the lookup.
                if (long.TryParse(f[l][7], out packageRef))
                    packageDesc = DataAccess.ExecVal("select description from rates where reference=" + packageRef, App.DataName);
                grid1.Rows[k].Cells[6].Value = packageDesc;
                // The last two fields, resref and gcode, fill the ResRef and Group columns.
                grid1.Rows[k].Cells[7].Value = f[l][8];
                grid1.Rows[k].Cells[8].Value = f[l][9];
            }

        }

        //-----------------------------
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>


        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkKhaki;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.grid1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(728, 526);
            this.Cap.TabIndex = 335;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(309, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(139, 20);
            this.Head.TabIndex = 253;
            this.Head.Tag = "الضيوف الموجودين";
            this.Head.Text = "Guest In House";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle9;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(31, 33);
            this.grid1.MultiSelect = false;
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(665, 467);
            this.grid1.TabIndex = 453;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(698, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 24);
            this.Cls.TabIndex = 579;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chklist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 526);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Chklist";
            this.Tag = "الضيوف";
            this.Text = "Guest In House";
            this.Load += new System.EventHandler(this.Chklist_Load);
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel Cap;
        /// <summary>
        /// Head is public, unlike the other controls, so code outside the class can change the
        /// title label.
        /// </summary>
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.LinkLabel Cls;
    }
}
