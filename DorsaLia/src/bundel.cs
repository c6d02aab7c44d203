/*
 * Edits the component list of a bundle product: a product code typed into Itemd, or picked with
 * the Insert key or the Search button, is resolved with Item.GetByRef, and its serial is stored in
 * Itemd.Tag. Its stored rows are then loaded from the bundel table into a three-column grid. Grid
 * rows are added by typing a code into the first column or by double-clicking the name column to
 * pick items, which are read from App.Choices after the dialog closes. Save rewrites every row for
 * the serial in Itemd.Tag, so it depends on a code having been resolved first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace DorsaLia
{
public class bundel : Form
{
    private TextBox Description;
    private Label label7;
    public TextBox Itemd;
    private Label label14;
    private Button Save;
    private Panel panel1;
    private DataGridView Grid1;
    private Panel Cap;
    private Label Head;
    private Panel Capx;
    private LinkLabel Cls;
    private Button Psearch;
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Grid1 and panel1 are added before Capx and Cap, so they sit above them in z-order; Cap spans
    /// the whole client area behind them and holds the title and the x link. Each Tag holds the
    /// Arabic caption next to the English Text.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bundel));
        Description = new TextBox();
        label7 = new Label();
        Itemd = new TextBox();
        label14 = new Label();
        Save = new Button();
        panel1 = new Panel();
        Psearch = new Button();
        Grid1 = new DataGridView();
        Cap = new Panel();
        Cls = new LinkLabel();
        Head = new Label();
        Capx = new Panel();
        panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
        Cap.SuspendLayout();
        this.SuspendLayout();
        // Description
        Description.Location = new Point(72, 39);
        Description.Name = "Description";
        Description.Size = new Size(254, 20);
        Description.TabIndex = 317;
        // label7
        label7.BackColor = Color.Transparent;
        label7.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label7.ForeColor = Color.White;
        label7.Location = new Point(9, 41);
        label7.Name = "label7";
        label7.Size = new Size(56, 16);
        label7.TabIndex = 316;
        label7.Tag = "وصف";
        label7.Text = "Desc.";
        // Itemd
        Itemd.Location = new Point(72, 13);
        Itemd.Name = "Itemd";
        Itemd.Size = new Size(70, 20);
        Itemd.TabIndex = 314;
        Itemd.TextChanged += new EventHandler(Itemd_TextChanged);
        // label14
        label14.BackColor = Color.Transparent;
        label14.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label14.ForeColor = Color.White;
        label14.Location = new Point(9, 15);
        label14.Name = "label14";
        label14.Size = new Size(56, 16);
        label14.TabIndex = 315;
        label14.Tag = "كود";
        label14.Text = "Code";
        // Save
        Save.BackColor = Color.MediumPurple;
        Save.BackgroundImageLayout = ImageLayout.Stretch;
        Save.FlatAppearance.BorderColor = Color.White;
        Save.FlatStyle = FlatStyle.Flat;
        Save.Font = new Font("Simplified Arabic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
        Save.ForeColor = Color.Black;
        Save.Location = new Point(349, 14);
        Save.Name = "Save";
        Save.Size = new Size(83, 46);
        Save.TabIndex = 387;
        Save.Tag = "حفظ";
        Save.Text = "Save";
        Save.UseVisualStyleBackColor = false;
        Save.Click += new EventHandler(Save_Click);
        // panel1
        panel1.BackColor = Color.LightSlateGray;
        panel1.BackgroundImageLayout = ImageLayout.Stretch;
        panel1.Controls.Add(Psearch);
        panel1.Controls.Add(Save);
        panel1.Controls.Add(Description);
        panel1.Controls.Add(label7);
        panel1.Controls.Add(Itemd);
        panel1.Controls.Add(label14);
        panel1.Location = new Point(37, 33);
        panel1.Name = "panel1";
        panel1.Size = new Size(445, 70);
        panel1.TabIndex = 388;
        // Psearch
        Psearch.BackgroundImageLayout = ImageLayout.Stretch;
        Psearch.FlatAppearance.BorderColor = Color.Silver;
        Psearch.FlatStyle = FlatStyle.Flat;
        Psearch.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Psearch.ForeColor = Color.White;
        Psearch.Location = new Point(148, 11);
        Psearch.Name = "Psearch";
        Psearch.Size = new Size(50, 23);
        Psearch.TabIndex = 591;
        Psearch.Tag = "بحث";
        Psearch.Text = "Search";
        Psearch.UseVisualStyleBackColor = true;
        Psearch.Click += new EventHandler(Psearch_Click);
        // Grid1
        Grid1.AllowUserToDeleteRows = false;
        Grid1.BackgroundColor = Color.Lavender;
        headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        headerStyle.BackColor = Color.SlateGray;
        headerStyle.Font = new Font("Tahoma", 8f);
        headerStyle.ForeColor = Color.White;
        headerStyle.FormatProvider = new CultureInfo("ar-EG");
        headerStyle.SelectionBackColor = Color.LightSteelBlue;
        headerStyle.SelectionForeColor = Color.Black;
        headerStyle.WrapMode = DataGridViewTriState.True;
        Grid1.ColumnHeadersDefaultCellStyle = headerStyle;
        Grid1.ColumnHeadersHeight = 40;
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = Color.AliceBlue;
        cellStyle.Font = new Font("Tahoma", 8f);
        cellStyle.ForeColor = Color.Black;
        cellStyle.FormatProvider = new CultureInfo("ar-EG");
        cellStyle.SelectionBackColor = Color.Gainsboro;
        cellStyle.SelectionForeColor = Color.Black;
        cellStyle.WrapMode = DataGridViewTriState.False;
        Grid1.DefaultCellStyle = cellStyle;
        Grid1.EnableHeadersVisualStyles = false;
        Grid1.GridColor = Color.Peru;
        Grid1.Location = new Point(37, 109);
        Grid1.Name = "Grid1";
        rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        rowHeaderStyle.BackColor = Color.SlateGray;
        rowHeaderStyle.Font = new Font("Tahoma", 8f);
        rowHeaderStyle.ForeColor = Color.White;
        rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
        rowHeaderStyle.SelectionBackColor = Color.SteelBlue;
        rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
        rowHeaderStyle.WrapMode = DataGridViewTriState.True;
        Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
        Grid1.RowHeadersWidth = 30;
        rowsStyle.BackColor = Color.Lavender;
        rowsStyle.ForeColor = Color.Black;
        rowsStyle.SelectionBackColor = Color.SteelBlue;
        Grid1.RowsDefaultCellStyle = rowsStyle;
        Grid1.RowTemplate.Height = 40;
        Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
        Grid1.Size = new Size(445, 298);
        Grid1.TabIndex = 389;
        Grid1.Tag = "";
        Grid1.Text = "dataGridView1";
        // Cap
        Cap.BackColor = Color.Transparent;
        Cap.BackgroundImageLayout = ImageLayout.Stretch;
        Cap.Controls.Add(Cls);
        Cap.Controls.Add(Head);
        Cap.Location = new Point(0, 0);
        Cap.Name = "Cap";
        Cap.Size = new Size(519, 440);
        Cap.TabIndex = 448;
        // Cls
        Cls.BackColor = Color.Transparent;
        Cls.LinkColor = Color.White;
        Cls.Location = new Point(492, 2);
        Cls.Name = "Cls";
        Cls.Size = new Size(23, 21);
        Cls.TabIndex = 280;
        Cls.TabStop = true;
        Cls.Text = "x";
        Cls.TextAlign = ContentAlignment.MiddleCenter;
        // Head
        Head.BackColor = Color.Transparent;
        Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        Head.ForeColor = Color.White;
        Head.Location = new Point(189, 3);
        Head.Name = "Head";
        Head.Size = new Size(144, 16);
        Head.TabIndex = 12;
        Head.Tag = "بندل";
        Head.Text = "Bundel";
        Head.TextAlign = ContentAlignment.MiddleCenter;
        // Capx
        Capx.BackgroundImage = (Image)resources.GetObject("Capx.BackgroundImage");
        Capx.Location = new Point(30, 27);
        Capx.Name = "Capx";
        Capx.Size = new Size(461, 384);
        Capx.TabIndex = 449;
        // bundel
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.FromArgb(52, 55, 60);
        this.ClientSize = new Size(519, 440);
        this.Controls.Add(Grid1);
        this.Controls.Add(panel1);
        this.Controls.Add(Capx);
        this.Controls.Add(Cap);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Name = "bundel";
        this.Tag = "بندل";
        this.Text = "bundel";
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
        Cap.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #region
    public bundel()
    {
        InitializeComponent();
         // Lang 0 is the Arabic layout, which is switched to right-to-left before the theme and
         // columns are applied.
         if (App.Lang == 0) App.Rtl(this);
        App.LoadTheme(this);
        // The columns must exist before any row is added, because every handler and Save index
        // cells 0 to 2.
        ShapGrid();
        Itemd.KeyDown += new KeyEventHandler(itemkey);
        Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
        Grid1.DoubleClick +=new EventHandler(gridclick);
    }
	#endregion
    /// <summary>
    /// Runs only when an edit in the code column ends; the name is looked up again and the quantity
    /// is reset to 1 each time the code changes.
    /// </summary>
    private void gride(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex == 0)
        {
            if (Grid1.CurrentCell.Value != null)
            {
                Item item = Item.GetByRef(Grid1.CurrentCell.Value.ToString(), 0);
                // The row Tag keeps the component's serial; the code and name cells are for
                // display.
                Grid1.CurrentRow.Tag = item.Serial;
                Grid1.CurrentRow.Cells[1].Value = item.Descx;
                Grid1.CurrentRow.Cells[2].Value = "1";
            }
        }
    }
    private void gridclick(object sender, EventArgs e)
    {
        // Double-clicking any column other than the name column opens the numeric pad for the
        // grid; only the name column opens the search and appends one row per chosen item, each
        // with quantity 1.
        if (Grid1.CurrentCell.ColumnIndex != 1)
        {
            numbers fm1 = new numbers(Grid1);
            fm1.ShowDialog();
            return;
        }
        keybro fm = new keybro("2","enterprise");
        fm.ShowDialog();
        // Picked items are appended to the rows already in the grid, so repeated searches add to
        // the list rather than replacing it.
        for (int i = 0; i < App.Choices.Count; i++)
        {
            int r = Grid1.Rows.Add();
            Grid1.Rows[r].Tag = App.Choices[i].Serial;
            Grid1.Rows[r].Cells[0].Value =App.Choices[i].Ref;
            Grid1.Rows[r].Cells[1].Value = App.Choices[i].Descx;
            Grid1.Rows[r].Cells[2].Value = "1";
        }
    }

    /// <summary>
    /// Insert in the code box opens a picker; writing the first choice's Ref into Itemd raises
    /// TextChanged, which resolves the item and loads its rows.
    /// </summary>
    private void itemkey(object sender, KeyEventArgs e)
    {
        if (e.KeyData == Keys.Insert)
        {
            bro fm= new bro("2","enterpirse");
           fm.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Itemd.Text =App.Choices[0].Ref;
            }
        }
    }
    /// <summary>
    /// Three columns are added in a fixed order: code, name, quantity. The handlers and Save read
    /// them by index 0, 1 and 2.
    /// </summary>
    private void ShapGrid()
    {
        int x;
        if (App.Lang == 0)
        {
            x = Grid1.Columns.Add("", "كود");
            Grid1.Columns[x].Width = 100;
            x = Grid1.Columns.Add("", "إسم");
            Grid1.Columns[x].Width = 220;
            x = Grid1.Columns.Add("", "كمية");
            Grid1.Columns[x].Width = 60;
        }
        else
        {
            x = Grid1.Columns.Add("", "Code");
            Grid1.Columns[x].Width = 100;
            x = Grid1.Columns.Add("", "Name");
            Grid1.Columns[x].Width = 220;
            x = Grid1.Columns.Add("", "Qty");
            Grid1.Columns[x].Width = 60;
        }
    }
    /// <summary>
    /// Description and Itemd.Tag are cleared first, so a code that does not resolve leaves Save
    /// disabled.
    /// </summary>
    private void Itemd_TextChanged(object sender, EventArgs e)
    {
        Description.Text = "";
        Itemd.Tag = null;
        // Every edit of the code clears the grid, so a partly typed code also wipes unsaved rows.
        Grid1.Rows.Clear();
        if (Itemd.Text != "")
        {
            Item item = Item.GetByRef(Itemd.Text, 0);
            // An item with an empty description is treated as no match.
            if (item.Descx != "")
            {
                Itemd.Tag = item.Serial;
                Description.Text = item.Descx;
                GetRec();
            }
        }
    }
    private void GetRec()
    {
        Grid1.Rows.Clear();
        // dt[0] is skipped below; the loop starts at 1, so row 0 of the result is treated as a
        // header and only later rows become grid lines.
        List<List<string>> dt = DataAccess.ExecQuary("select ref,descx,qty from bundel where serial=" + Itemd.Tag.ToString(), App.DataName);
        for (int i = 1; i < dt.Count; i++)
        {
            int n = Grid1.Rows.Add();
            // Loaded rows get no row Tag; Save does not need one because it resolves each
            // component again from its code.
            Grid1.Rows[n].Cells[0].Value = dt[i][0];
            Grid1.Rows[n].Cells[1].Value = dt[i][1];
            Grid1.Rows[n].Cells[2].Value = dt[i][2];
        }
    }
    private void Save_Click(object sender, EventArgs e)
    {
        // Itemd.Tag is set only when a code resolves to an item with a non-empty description, so
        // Save does nothing until a valid product has been picked.
        if (Itemd.Tag == null) return;
        this.Cursor = Cursors.WaitCursor;
        List<string> Q = new List<string>();
        string se = Itemd.Tag.ToString();
        // The bundle is saved by deleting all of its rows and inserting the grid again, so the
        // list of statements runs delete first, then one insert per row.
        Q.Add("delete from bundel where serial=" + se);
        // The grid still lets users add rows, so Rows.Count includes the empty new-row line; its
        // null code stops the loop there.
        for (int i = 0; i < Grid1.Rows.Count; i++)
        {
            // The first row with an empty or null code ends the scan, so any filled rows after a
            // blank one are not saved.
            if (Grid1.Rows[i].Cells[0].Value == null) break;
            if (Grid1.Rows[i].Cells[0].Value.ToString() == "") break;
            if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "1";
            if (Grid1.Rows[i].Cells[2].Value.ToString() == "") Grid1.Rows[i].Cells[2].Value = "1";
            decimal qty;
            // A quantity that fails to parse as an invariant-culture number is replaced by "1"
            // before the insert, so the statement always gets a numeric literal; "2.5" parses,
            // "2,5" becomes 1.
            if (!decimal.TryParse(Grid1.Rows[i].Cells[2].Value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out qty)) Grid1.Rows[i].Cells[2].Value = "1";
            // The item column of the insert takes the serial from a fresh lookup of the code, not
            // from the row Tag set by the grid handlers.
            Item it = Item.GetByRef(Grid1.Rows[i].Cells[0].Value.ToString(), 0);
            string s="insert into bundel(serial,ref,descx,qty,item) values(" + se + ",'" + Grid1.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + "','" + Convert.ToString(Grid1.Rows[i].Cells[1].Value).Replace("'", "''") + "'," + Grid1.Rows[i].Cells[2].Value.ToString() +"," + it.Serial +")";
            Q.Add(s);
        }

        // The delete and all inserts are passed together in one call, after every row has been
        // checked.
        DataAccess.Exec(Q, App.DataName);
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Does the same as Insert in the code box: the first chosen Ref becomes the code, and the
    /// bundle loads through TextChanged.
    /// </summary>
    private void Psearch_Click(object sender, EventArgs e)
    {
        keybro fm = new keybro("2","Enterprise");
         fm.ShowDialog();
        if (App.Choices.Count > 0)
        {
            Itemd.Text = App.Choices[0].Ref;
        }
    }
}
}
