/*
 * Edits the check list of one machine. Picking a machine in Cmac runs GetRec, which reloads that
 * serial's rows from macchk into Grid1 and holds each ref in the row Tag. Save_Click deletes every
 * macchk row for the selected serial, then inserts the grid rows that have a description. It keeps
 * tagged refs and numbers new rows from the table's max ref. ShapGrid, GetRec and Save_Click all
 * rely on columns 0 to 2 being description, price and period, and button1 opens the machine dialog
 * and then refills the machine list.
 */
namespace BrineNor.Hospital
{
    using DorsaLia;
    using BrineNor.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Edits the check items of one machine; every row saved is keyed to the selected machine's
    /// serial.
    /// </summary>
    public class macchk : Form
    {
        
        private IContainer components = null;
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        /// <summary>
        /// Columns come from ShapGrid; row Tags hold the stored ref, and a row without a Tag is
        /// treated as new on save.
        /// </summary>
        private DataGridView Grid1;
        /// <summary>
        /// Items are Item objects from FillType; their Serial keys every load, delete and insert.
        /// </summary>
        private ComboBox Cmac;
        private Label label11;
        private Button Save;
        private Button button1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid1, Cmac and both buttons are added straight to the form, not to the Cap panel, which
        /// holds only the header label, close link and machine label.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Grid1 = new DataGridView();
            this.Cmac = new ComboBox();
            this.label11 = new Label();
            this.Save = new Button();
            this.button1 = new Button();
            this.Cap.SuspendLayout();
            ((ISupportInitialize) this.Grid1).BeginInit();
            base.SuspendLayout();
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label11);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(0x1c6, 0x243);
            this.Cap.TabIndex = 210;
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(0x83, 0);
            this.Head.Name = "Head";
            this.Head.Size = new Size(0xa3, 0x16);
            this.Head.TabIndex = 0x11c;
            this.Head.Tag = "فحوصات آلة";
            this.Head.Text = "Machines Checks";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(422, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(30, 0x17);
            this.Cls.TabIndex = 0x119;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            style.BackColor = Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = style;
            this.Grid1.BackgroundColor = Color.Lavender;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.FromArgb(0x34, 0x37, 60);
            style2.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            style2.ForeColor = Color.White;
            style2.FormatProvider = new CultureInfo("ar-EG");
            style2.SelectionBackColor = Color.LightSteelBlue;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = style2;
            this.Grid1.ColumnHeadersHeight = 0x2d;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = Color.Lavender;
            style3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.ControlText;
            style3.FormatProvider = new CultureInfo("ar-EG");
            style3.SelectionBackColor = Color.LightSteelBlue;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = style3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new Point(0x21, 0x53);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = Color.DimGray;
            style4.Font = new Font("Courier New", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            style4.ForeColor = SystemColors.WindowText;
            style4.FormatProvider = new CultureInfo("ar-EG");
            style4.SelectionBackColor = Color.LightSteelBlue;
            style4.SelectionForeColor = SystemColors.HighlightText;
            style4.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = style4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new Size(0x185, 0x1CF);
            this.Grid1.TabIndex = 460;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";

            this.Cmac.FormattingEnabled = true;
            this.Cmac.Location = new Point(0x71, 0x2a);
            this.Cmac.Name = "Cmac";
            this.Cmac.Size = new Size(0xba, 0x15);
            this.Cmac.TabIndex = 0x1ce;
            this.Cmac.SelectedIndexChanged += new EventHandler(this.Cmac_SelectedIndexChanged);
            this.label11.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(0x27, 0x2a);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x44, 0x15);
            this.label11.TabIndex = 0x1cd;
            this.label11.Tag = "الآلة";
            this.label11.Text = "Machine";



            this.Save.BackColor = Color.Transparent;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(0x153, 0x1f);
            this.Save.Name = "Save";
            this.Save.Size = new Size(0x53, 0x2e);
            this.Save.TabIndex = 0x1cf;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            this.button1.BackColor = Color.Transparent;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.White;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(0x12f, 40);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x1c, 0x17);
            this.button1.TabIndex = 0x1d0;
            this.button1.Tag = "حفظ";
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x34, 0x37, 60);
            this.ClientSize = new Size(0x1c6, 0x243);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.Save);
            base.Controls.Add(this.Cmac);
            base.Controls.Add(this.Grid1);
            base.Controls.Add(this.Cap);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "macchk";
            this.Text = "macchk";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize) this.Grid1).EndInit();
            base.ResumeLayout(false);
        }

        public macchk()
        {
            this.InitializeComponent();
            if (App.Lang == 0)
            {
                App.Rtl(this);
            }
            App.LoadTheme(this);
            // Cmac is filled before ShapGrid runs, and button1_Click refills it the same way.
            DataBase.FillType(this.Cmac, "10");
            this.ShapGrid();
        }

        /// <summary>
        /// Other methods read these columns by position: 0 is description, 1 is price and 2 is
        /// duration. Keep this order in both languages.
        /// </summary>
        private void ShapGrid()
        {
            int col;
            if (App.Lang == 0)
            {
                col = this.Grid1.Columns.Add("", "الوصف");
                this.Grid1.Columns[col].Width = 200;
                col = this.Grid1.Columns.Add("", "السعر");
                this.Grid1.Columns[col].Width = 70;
                col = this.Grid1.Columns.Add("", "المدة");
                this.Grid1.Columns[col].Width = 70;
            }
            else
            {
                // Column 0 is headed Name here but holds the description, as in the Arabic layout.
                col = this.Grid1.Columns.Add("", "Name");
                this.Grid1.Columns[col].Width = 200;
                col = this.Grid1.Columns.Add("", "Price");
                this.Grid1.Columns[col].Width = 70;
                col = this.Grid1.Columns.Add("", "Duration");
                this.Grid1.Columns[col].Width = 70;
            }
        }

        /// <summary>
        /// Turns the value into an invariant-culture number, so 12.5 is written with a dot. Null,
        /// blank or unparsable input gives "0".
        /// </summary>
        private static string SqlNumber(object value)
        {
            double result;
            if (double.TryParse(Convert.ToString(value), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
            {
                // Because the value is a double, "12.50" comes back as "12.5" and "1e3" as "1000".
                return result.ToString(CultureInfo.InvariantCulture);
            }
            return "0";
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // With no machine chosen, the cursor is reset and nothing is deleted or written.
            Item selectedItem = (Item) this.Cmac.SelectedItem;
            if (selectedItem == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            // Saving replaces all of the machine's rows: they are deleted, then every row with a
            // description is inserted again.
            DataAccess.Exec("delete from macchk where serial=" + selectedItem.Serial, App.AlDataName);
            // Count - 1 skips the grid's trailing new-row placeholder.
            for (int i = 0; i < (this.Grid1.Rows.Count - 1); i++)
            {
                // The delete has already run, so a row whose description is null is not stored
                // again and is gone from the table after saving.
                if (this.Grid1.Rows[i].Cells[0].Value != null)
                {
                    // A blank price or duration is stored as 0 and stays shown as 0.
                    if (this.Grid1.Rows[i].Cells[1].Value == null)
                    {
                        this.Grid1.Rows[i].Cells[1].Value = "0";
                    }
                    if (this.Grid1.Rows[i].Cells[2].Value == null)
                    {
                        this.Grid1.Rows[i].Cells[2].Value = "0";
                    }
                    string refNo = "";
                    // Loaded rows keep their ref from the Tag. A new row takes max(ref)+1 over the
                    // whole table: with max 41, two new rows get 42 and 43, and an empty table
                    // starts at 1.
                    if (this.Grid1.Rows[i].Tag != null)
                    {
                        refNo = this.Grid1.Rows[i].Tag.ToString();
                    }
                    else
                    {
                        refNo = "1";
                        // max(ref) is read once per new row, after the earlier rows of this save
                        // are inserted, so each new ref is above them. The result must be an
                        // integer string for int.Parse.
                        string maxRef = DataAccess.ExecVal("select max(ref) from macchk", App.AlDataName);
                        if ((maxRef != "") && (maxRef != "0"))
                        {
                            refNo = (int.Parse(maxRef) + 1).ToString();
                        }
                    }
                    // Single quotes in the description are doubled so they stay inside the SQL
                    // literal.
                    DataAccess.Exec(string.Concat(new object[] { "insert into macchk(serial,ref,descx,price,period) values(", selectedItem.Serial, ",", refNo, ",'", this.Grid1.Rows[i].Cells[0].Value.ToString().Replace("'", "''"), "',", SqlNumber(this.Grid1.Rows[i].Cells[1].Value), ",", SqlNumber(this.Grid1.Rows[i].Cells[2].Value), ")" }), App.AlDataName);
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the grid first so rows from the previous machine do not remain.
        /// </summary>
        private void GetRec()
        {
            Item selectedItem = (Item) this.Cmac.SelectedItem;
            this.Grid1.Rows.Clear();
            // Result columns map by index: 0 (ref) goes to the Tag, and 1 descx, 2 price and 3
            // period go to cells 0 to 2.
            List<List<string>> list = DataAccess.ExecQuary("select ref,descx,price,period from macchk where serial=" + selectedItem.Serial, App.AlDataName);
            // The loop starts at 1, so list[0] never becomes a grid row.
            for (int i = 1; i < list.Count; i++)
            {
                int row = this.Grid1.Rows.Add();
                this.Grid1.Rows[row].Tag = list[i][0];
                this.Grid1.Rows[row].Cells[0].Value = list[i][1];
                this.Grid1.Rows[row].Cells[1].Value = list[i][2];
                this.Grid1.Rows[row].Cells[2].Value = list[i][3];
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Machines are reloaded after the dialog closes so changes made there appear in the
            // list.
            new machine().ShowDialog();
            // Items are cleared before FillType runs again so the list is not doubled.
            this.Cmac.Items.Clear();
            DataBase.FillType(this.Cmac, "10");
        }

        private void Cmac_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of machine reloads from the database, discarding grid edits not yet
            // saved.
            this.GetRec();
        }
    }
}
