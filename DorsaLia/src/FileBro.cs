/*
 * Shows the rows of the file table with flag 0 in a grid, newest ref first, and lets the user
 * gather their service lines as Item objects in a list box. The constructor builds the controls,
 * applies the language layout and theme, adds the columns, fills the rows and only then wires the
 * grid click. Each grid click runs gridclick, which queries one file's lines and appends them.
 * Go_Click copies the selected items into the shared App.Choices, where other code can read them.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using System.Globalization;

namespace DorsaLia
{
    /// <summary>
    /// Lists open client files; clicking a file appends its service lines to the list box, and Go
    /// hands the selected lines back through App.Choices.
    /// </summary>
    public class FileBro : System.Windows.Forms.Form
    {
        /// <summary>
        /// Cap is the one panel that holds the other four controls, because the form itself has no
        /// border.
        /// </summary>
        private Panel Cap;
        private ListBox listBox1;
        private DataGridView Grid1;
        private Button Go;
        public Label Head;

        /// <summary>
        /// The components container is released only on an explicit dispose and only when it
        /// exists; the base class then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with single-cell selection. The list box uses MultiSimple, so each
        /// click toggles an item's selection without Ctrl. Layout stays suspended until the end, so
        /// no control lays out before its settings are in place.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Grid1 = new DataGridView();
            this.listBox1 = new ListBox();
            this.Go = new Button();
            this.Head = new Label();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DimGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.listBox1);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(621, 410);
            this.Cap.TabIndex = 0;
            // 
            // Grid1
            // 
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = Color.Lavender;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(28, 45, 60);
            dataGridViewCellStyle2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Lavender;
            dataGridViewCellStyle3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new Point(26, 25);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.SlateGray;
            dataGridViewCellStyle4.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new Size(310, 303);
            this.Grid1.TabIndex = 440;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(342, 25);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = SelectionMode.MultiSimple;
            this.listBox1.Size = new Size(250, 303);
            this.listBox1.TabIndex = 441;
            // 
            // Go
            // 
            this.Go.BackColor = Color.SlateGray;
            this.Go.BackgroundImageLayout = ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(509, 334);
            this.Go.Name = "Go";
            this.Go.Size = new Size(83, 46);
            this.Go.TabIndex = 574;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.FlatStyle = FlatStyle.Popup;
            this.Head.Font = new Font("Tahoma", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(208, 0);
            this.Head.Name = "Head";
            this.Head.Size = new Size(201, 22);
            this.Head.TabIndex = 575;
            this.Head.Tag = "إستعراض ملفات";
            this.Head.Text = "File Browse";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FileBro
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(624, 410);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FileBro";
            this.Text = "FileBro";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        public FileBro()
        {
            InitializeComponent();
            // Right-to-left layout is applied only when App.Lang is 0, the Arabic setting, before
            // the theme is loaded.
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            // Columns must exist before rows are added, since each row fills cells 0 to 2 by
            // index.
            ShapGrid();
            List<List<string>> Ls = DataAccess.ExecQuary("select ref,fileno,payee from file where flag=0 order by ref desc", App.TransName);
            // Starts at 1 because row 0 of the query result is skipped; an empty result adds no
            // rows.
            for (int i = 1; i < Ls.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = Ls[i][0];
                Grid1.Rows[r].Cells[1].Value = Ls[i][1];
                // The payee serial is looked up again to show a name; for example, payee 3 shows
                // the descx of enterprise serial 3.
                Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial="+Ls[i][2], App.DataName);
                // The row tag keeps the raw payee serial, and gridclick later copies it into each
                // item's Type.
                Grid1.Rows[r].Tag = Ls[i][2];
            }
            // The handler is attached only after the rows are filled.
            Grid1.Click += new System.EventHandler(gridclick);
        }
        /// <summary>
        /// Clicks that leave no current row, or land on a row with an empty ref cell, add nothing.
        /// </summary>
        private void gridclick(object sender, System.EventArgs e)
        {
            if (Grid1.CurrentRow != null && Grid1.CurrentRow.Cells[0].Value != null)
            {
                // Each click appends lines without clearing the list box, so clicking the same
                // file twice lists its lines twice.
                List<List<string>> L = DataAccess.ExecQuary("select service,sid,price,qty from filed where ref=" + Grid1.CurrentRow.Cells[0].Value.ToString(), App.TransName);
                for (int i = 1; i < L.Count; i++)
                {
                    // The service column is used as the enterprise serial. For example, service 4
                    // with sid 2 gives enterprise 4's name, a space, then the serviesd row with
                    // serial 4 and id 2.
                    String s = DataAccess.ExecVal("select descx from enterprise where serial=" + L[i][0], App.DataName);
                    // The description joins the enterprise name and the service name with a space.
                    s = s + " " + DataAccess.ExecVal("select descx from serviesd where serial=" + L[i][0] + " and id=" + L[i][1], App.DataName);
                    // Code comes from the file number cell, and Price and Qty stay as the query's
                    // strings.
                    Item x = new Item(L[i][0], L[i][1], s);
                    x.Code = Grid1.CurrentRow.Cells[1].Value.ToString();
                    x.Type = Grid1.CurrentRow.Tag.ToString();
                    x.Price = L[i][2];
                    x.Qty = L[i][3];
                    listBox1.Items.Add(x);
                }
            }
        }
        /// <summary>
        /// Adds three columns whose headers depend on App.Lang; their widths total 60 + 70 + 260 =
        /// 390.
        /// </summary>
        private void ShapGrid()
        {
            int o;
            if (App.Lang == 0)
            {
                o = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[o].Width = 60;
                o = Grid1.Columns.Add("", "ملف");
                Grid1.Columns[o].Width = 70;
                o = Grid1.Columns.Add("", "الإسم");
                Grid1.Columns[o].Width = 260;
            }
            else
            {
                o = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[o].Width = 60;
                o = Grid1.Columns.Add("", "File");
                Grid1.Columns[o].Width = 70;
                o = Grid1.Columns.Add("", "Name");
                Grid1.Columns[o].Width = 260;
            }
        }
        /// <summary>
        /// The form is not closed here; App.Choices takes the selected items in list order.
        /// </summary>
        private void Go_Click(object sender, System.EventArgs e)
        {
            // A new list replaces any earlier choices, so pressing Go with nothing selected leaves
            // App.Choices empty.
            App.Choices = new List<Item>();
            for (int i = 0; i < listBox1.SelectedItems.Count; i++)
            {
                Item x = (Item)listBox1.SelectedItems[i];
                App.Choices.Add(x);
            }
        }
    }
}
