/*
 * Lets the user pick up to three printer names for each of two document kinds, invoices and
 * orders, and keeps them in dprinters.txt. The constructor builds a grid with four columns and two
 * rows, then fills the copy cells from the file if it exists. Double-clicking a cell opens a print
 * dialog and stores the chosen printer name; Delete clears the cell; Save writes all six cells
 * back. The file holds the six names in row order, separated by semicolons, so loading and saving
 * must keep the same cell order.
 */
using System;
using System.Drawing;
using System.Windows.Forms; 
using System.IO;

namespace DorsaLia
{
    public class Printers : Form
    {
        private DataGridView Grid1;
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Button Save;
        private System.ComponentModel.IContainer components = null;

        public Printers()
        {
            InitializeComponent();
            // App.Lang 0 gets App.Rtl and the first caption set; any other value gets the English
            // captions.
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);

            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "النوع");Grid1.Columns[i].Width = 120;
                i = Grid1.Columns.Add("", "نسخة 1");Grid1.Columns[i].Width = 160;
                i = Grid1.Columns.Add("", "نسخة 2"); Grid1.Columns[i].Width = 160;
                i = Grid1.Columns.Add("", "نسخة 3"); Grid1.Columns[i].Width = 160;
                // Add rows
                i = Grid1.Rows.Add(); Grid1.Rows[i].Cells[0].Value = "الفواتير";
                i = Grid1.Rows.Add(); Grid1.Rows[i].Cells[0].Value = "الطلبات";
            }
            else
            {
                i = Grid1.Columns.Add("", "Type"); Grid1.Columns[i].Width = 120;
                i = Grid1.Columns.Add("", "Copy 1"); Grid1.Columns[i].Width = 160;
                i = Grid1.Columns.Add("", "Copy 2"); Grid1.Columns[i].Width = 160;
                i = Grid1.Columns.Add("", "Copy 3"); Grid1.Columns[i].Width = 160;
                // Add rows
                i = Grid1.Rows.Add(); Grid1.Rows[i].Cells[0].Value = "Invoices";
                i = Grid1.Rows.Add(); Grid1.Rows[i].Cells[0].Value = "Orders";
            }
            this.Grid1.DoubleClick += new System.EventHandler(gridclick);
            this.Grid1.KeyDown += new System.Windows.Forms.KeyEventHandler(gridkey);

            // The path is relative, so it resolves against the process working directory. The file
            // must hold at least six semicolon-separated fields, as Save writes; fewer makes the z
            // indexing throw. Fields map to row 0 cells 1 to 3, then row 1 cells 1 to 3.
            if (File.Exists("dprinters.txt"))
            {
                var x = File.ReadAllText("dprinters.txt");
                string[] z = x.Split(char.Parse(";"));
                Grid1.Rows[0].Cells[1].Value = z[0];
                Grid1.Rows[0].Cells[2].Value = z[1];
                Grid1.Rows[0].Cells[3].Value = z[2];
                Grid1.Rows[1].Cells[1].Value = z[3];
                Grid1.Rows[1].Cells[2].Value = z[4];
                Grid1.Rows[1].Cells[3].Value = z[5];
            }

        }

        /// <summary>
        /// Grid1 is read-only, so this handler and gridclick are the only ways a cell changes.
        /// Delete sets the current cell to null, which Save writes as an empty field.
        /// </summary>
        private void gridkey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Grid1.CurrentCell.Value = null;
            }
        }
        private void gridclick(object sender, EventArgs e)
        {
            var pd = new PrintDialog();
            // Cancelling the dialog leaves the cell unchanged.
            if (pd.ShowDialog() != DialogResult.OK)
                return;
            Grid1.CurrentCell.Value = pd.PrinterSettings.PrinterName;
        }
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Null cells stay empty strings, so the output always has six fields. For example, row
            // 0 copies "A", empty, "B" with row 1 empty gives "A;;B;;;".
            string j1 = "", j2="", j3 ="", j4 = "", j5 = "", j6 = "";
            if (Grid1.Rows[0].Cells[1].Value != null) j1 = Grid1.Rows[0].Cells[1].Value.ToString();
            if (Grid1.Rows[0].Cells[2].Value != null) j2 = Grid1.Rows[0].Cells[2].Value.ToString();
            if (Grid1.Rows[0].Cells[3].Value != null) j3 = Grid1.Rows[0].Cells[3].Value.ToString();

            if (Grid1.Rows[1].Cells[1].Value != null) j4 = Grid1.Rows[1].Cells[1].Value.ToString();
            if (Grid1.Rows[1].Cells[2].Value != null) j5 = Grid1.Rows[1].Cells[2].Value.ToString();
            if (Grid1.Rows[1].Cells[3].Value != null) j6 = Grid1.Rows[1].Cells[3].Value.ToString();

            var x = j1 + ";" + j2 + ";" + j3 + ";" + j4 + ";" + j5 + ";" + j6;
            File.WriteAllText("dprinters.txt", x);

            this.Cursor = Cursors.Default;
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
        /// Builds the controls only; the constructor adds the columns and rows afterwards. Users
        /// can neither add nor delete rows, so the two rows it adds stay fixed.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.Grid1 = new DataGridView();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Save = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.Grid1.BackgroundColor = Color.Lavender;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            headerStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = Color.White;
            headerStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = Color.LightSlateGray;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.Grid1.ColumnHeadersHeight = 59;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.Lavender;
            cellStyle.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = Color.LightSteelBlue;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = cellStyle;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new Point(32, 35);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.LightSlateGray;
            rowHeaderStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = Color.LightSlateGray;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowHeadersWidth = 40;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new Size(472, 182);
            this.Grid1.TabIndex = 669;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(542, 295);
            this.Cap.TabIndex = 670;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(170, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(145, 22);
            this.Head.TabIndex = 671;
            this.Head.Tag = "تحديد الطابعات";
            this.Head.Text = "Choose Printers";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(506, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(33, 26);
            this.Cls.TabIndex = 670;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Save
            // 
            this.Save.BackColor = Color.Transparent;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Simplified Arabic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = Color.Black;
            this.Save.Location = new Point(421, 223);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 674;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Printers
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(542, 295);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Printers";
            this.Text = "Printers";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
