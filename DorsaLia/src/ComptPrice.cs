/*
 * Shows and edits competitor prices for one tender item, keyed by id, ref, part and product. The
 * constructor builds the controls, mirrors the layout when App.Lang is 0, applies the theme, and
 * adds the columns before loading rows, because LoadAll writes to cells 1 to 4. Each row stands
 * for one competitor from tenderc, and its Tag holds that competitor's serial. The name comes from
 * enterprise, and any saved model, price and comment come from tenderdc. Save replaces this item's
 * tenderdc rows with the grid contents.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public class ComptPrice : Form
    {
        private readonly string Id="";
        private readonly string Ref = "";
        private readonly string Part = "";
        private readonly string Product = "";

        private Panel Cap;
        private LinkLabel Cls;
        private System.ComponentModel.IContainer components = null;
        private Button Cmpt;
        public Label Head;

        public DataGridView Grid1;
        private Button Save;

        public ComptPrice(string id,string rf,string prt,string prod)
        {
            this.InitializeComponent();
            Id = id;
            Ref = rf;
            Part = prt;
            Product = prod;

            if (App.Lang == 0) App.Rtl(this);

            App.LoadTheme(this);
            ShapGrid();
            LoadAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var alternatingStyle = new DataGridViewCellStyle();
            var headerStyle = new DataGridViewCellStyle();
            var cellStyle = new DataGridViewCellStyle();
            var rowHeaderStyle = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.Grid1 = new DataGridView();
            this.Save = new Button();
            this.Cmpt = new Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DarkGray;
            this.Cap.Controls.Add(this.Cmpt);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(700, 500);
            this.Cap.TabIndex = 0;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(672, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(27, 26);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.FlatStyle = FlatStyle.Flat;
            this.Head.Font = new Font("Simplified Arabic", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = Color.White;
            this.Head.ImageAlign = ContentAlignment.MiddleRight;
            this.Head.Location = new Point(286, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(139, 20);
            this.Head.TabIndex = 284;
            this.Head.Tag = "أسعار المنافسين";
            this.Head.Text = "Competetor Prices";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            alternatingStyle.BackColor = Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.Grid1.BackgroundColor = Color.Lavender;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(43, 72, 72);
            headerStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = Color.White;
            headerStyle.FormatProvider = new CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = Color.LightSteelBlue;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.Grid1.ColumnHeadersHeight = 45;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.Lavender;
            cellStyle.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.FormatProvider = new CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = Color.LightSteelBlue;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = cellStyle;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new Point(26, 38);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.LightSlateGray;
            rowHeaderStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = Color.LightSteelBlue;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new Size(649, 382);
            this.Grid1.TabIndex = 470;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Save
            // 
            this.Save.BackColor = Color.SlateGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(565, 423);
            this.Save.Name = "Save";
            this.Save.Size = new Size(110, 46);
            this.Save.TabIndex = 471;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cmpt
            // 
            this.Cmpt.BackColor = Color.SlateGray;
            this.Cmpt.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cmpt.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Cmpt.FlatStyle = FlatStyle.Flat;
            this.Cmpt.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Cmpt.ForeColor = Color.White;
            this.Cmpt.Location = new Point(452, 424);
            this.Cmpt.Name = "Cmpt";
            this.Cmpt.Size = new Size(110, 46);
            this.Cmpt.TabIndex = 472;
            this.Cmpt.Tag = "إضافة متافسين";
            this.Cmpt.Text = "Competetor";
            this.Cmpt.UseVisualStyleBackColor = false;
            this.Cmpt.Click += new System.EventHandler(this.Cmpt_Click);
            // 
            // ComptPrice
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(700, 500);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ComptPrice";
            this.Text = "ComptPrice";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Returns "" for null and doubles each apostrophe so the text fits inside a quoted SQL
        /// literal, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private static string Sql(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void LoadAll()
        {
            Grid1.Rows.Clear();
            var l = DataAccess.ExecQuary("select compt from tenderc where ref=" +
                Ref+" and id="+Id, App.TransName);
            // Starts at 1, matching the read of m[1] below as the first data row.
            for (int i = 1; i < l.Count; i++)
            {
                int n;
                // Column 0 is left empty. The Tag set next is what Save writes as comp.
                n = Grid1.Rows.Add();
                Grid1.Rows[n].Tag = l[i][0];
                Grid1.Rows[n].Cells[1].Value = DataAccess.ExecVal(
                    "select descx from enterprise where serial=" + l[i][0], App.DataName);
                var m = DataAccess.ExecQuary(
                    "select model,price,comment from tenderdc where ref="+
                    Ref + " and id=" + Id+" and Part="+Part+" and product='"+Sql(Product)+"' and comp=?", App.TransName, new object[] { long.Parse(l[i][0]) });
                // Only the first matching tenderdc row is shown. With none, the model, price and
                // comment cells stay blank.
                if(m.Count>1)
                {
                    Grid1.Rows[n].Cells[2].Value = m[1][0];
                    Grid1.Rows[n].Cells[3].Value = m[1][1];
                    Grid1.Rows[n].Cells[4].Value = m[1][2];
                }
            }
        }

        /// <summary>
        /// Both languages give five columns in the same order, with the serial and name read-only.
        /// LoadAll and Save depend on indexes 2, 3 and 4 being model, price and comment.
        /// </summary>
        private void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "م");
                Grid1.Columns[i].Width = 30;
                Grid1.Columns[i].ReadOnly = true;
                i = Grid1.Columns.Add("", "إسم");
                Grid1.Columns[i].Width = 290;
                Grid1.Columns[i].ReadOnly = true;
                i = Grid1.Columns.Add("", "الموديل المقدم");
                Grid1.Columns[i].Width = 260;
                i = Grid1.Columns.Add("", "سعر");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "ملاحظات");
                Grid1.Columns[i].Width = 290;
            }
            else
            {
                i = Grid1.Columns.Add("", "Ser");
                Grid1.Columns[i].Width = 30;
                Grid1.Columns[i].ReadOnly = true;
                i = Grid1.Columns.Add("", "Name");
                Grid1.Columns[i].Width = 290;
                Grid1.Columns[i].ReadOnly = true;
                i = Grid1.Columns.Add("", "Introduced Model");
                Grid1.Columns[i].Width = 260;
                i = Grid1.Columns.Add("", "Price");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Comment");
                Grid1.Columns[i].Width = 290;
            }
        }

        private void Cmpt_Click(object sender, System.EventArgs e)
        {
            // Reloads after the modal dialog closes so the rows follow tenderc as it then stands.
            var C = new Compt(Id,Ref);
            C.ShowDialog();
            LoadAll();
        }

        private void Save_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            var l = new List<string>();
            // Deleting first makes the save a full replacement, so a row skipped below loses its
            // stored price. The whole list runs in one call at the end.
            l.Add("delete from tenderdc where ref=" +Ref+" and id="+ Id+" and part="+Part+" and product='"+Sql(Product)+"'");
            // Count - 1 leaves out the grid's trailing new-row entry.
            for (var i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Cells[3].Value != null)
                {
                    // Blank model or comment cells are stored as empty strings and are also
                    // written back into the grid.
                    if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "";
                    if (Grid1.Rows[i].Cells[4].Value == null) Grid1.Rows[i].Cells[4].Value = "";

                    decimal price;
                    // Invariant parsing with NumberStyles.Number accepts "1,250.5" as 1250.5. Text
                    // such as "abc" skips the row.
                    if (!decimal.TryParse(Grid1.Rows[i].Cells[3].Value.ToString(), NumberStyles.Number,
                            CultureInfo.InvariantCulture, out price)) continue;

                    var s = "insert into tenderdc(ref,id,part,product,comp,model,price,comment) values("+
                        Ref+","+Id+","+Part+",'"+Sql(Product)+"',"+Grid1.Rows[i].Tag+",'";
                    s += Sql(Grid1.Rows[i].Cells[2].Value) + "'," + price.ToString(CultureInfo.InvariantCulture) + ",'" +
                            Sql(Grid1.Rows[i].Cells[4].Value) + "')";
                    l.Add(s);
                }
            }
            DataAccess.Exec(l, App.TransName);
            Cursor = Cursors.Default;
        }
    }
}
