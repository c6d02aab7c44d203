/*
 * Builds a borderless picker form that loads service categories and their types from the database
 * into a two-level tree, lists the agents and prices for a clicked type, and collects picks as
 * rows in grid2. The constructor lays out the controls, sets columns, fills the tree and wires the
 * mouse handlers. Tree node Tags hold Item objects, and grid2 row and cell Tags carry serials that
 * Go_Click later reads back. Go_Click turns every grid2 row into an Item in App.Choices and closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia.torism
{
    /// <summary>
    /// Lets staff pick services: top tree nodes are service categories, their children are types,
    /// the agent grid shows who offers the selected type, and grid2 collects the choices.
    /// </summary>
    public class Serbro : Form
    {
        private IContainer components = null;
        DataGridView grid1;
        Panel Cap;
        Panel panel1;
        DataGridView grid2;
        Label label1;
        Label label4;
        Label Head;
        Label label2;
        LinkLabel Cls;
        TreeView Tree1;
        Button Go;
        /// <summary>
        /// Copied from the constructor's opt. Only 1 lets Treed add rows; 0 also narrows the tree.
        /// </summary>
        int Option = 0;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.Cap = new System.Windows.Forms.Panel();
            this.Go = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.Head = new System.Windows.Forms.Label();
            this.grid2 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(52, 55, 60);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle9;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(277, 29);
            this.grid1.MultiSelect = false;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 40;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(259, 277);
            this.grid1.TabIndex = 440;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.grid2);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(610, 663);
            this.Cap.TabIndex = 441;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.DarkGray;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(494, 587);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 591;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(579, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(28, 23);
            this.Cls.TabIndex = 590;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(36, 345);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 16);
            this.label2.TabIndex = 589;
            this.label2.Tag = "الإختيارات";
            this.label2.Text = "Selections";
            // 
            // Head
            // 
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(222, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(133, 25);
            this.Head.TabIndex = 588;
            this.Head.Tag = "إستعراض خدمات";
            this.Head.Text = "Service Browse";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Lavender;
            this.grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.grid2.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(52, 55, 60);
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grid2.ColumnHeadersHeight = 45;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle13;
            this.grid2.EnableHeadersVisualStyles = false;
            this.grid2.Location = new System.Drawing.Point(32, 365);
            this.grid2.MultiSelect = false;
            this.grid2.Name = "grid2";
            this.grid2.ReadOnly = true;
            this.grid2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.grid2.RowHeadersVisible = false;
            this.grid2.RowHeadersWidth = 40;
            this.grid2.RowTemplate.Height = 40;
            this.grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid2.Size = new System.Drawing.Size(545, 216);
            this.grid2.TabIndex = 442;
            this.grid2.Tag = "";
            this.grid2.Text = "dataGridView1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Tree1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.grid1);
            this.panel1.Location = new System.Drawing.Point(32, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(545, 314);
            this.panel1.TabIndex = 441;
            // 
            // Tree1
            // 
            this.Tree1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Tree1.HideSelection = false;
            this.Tree1.Location = new System.Drawing.Point(8, 7);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(528, 300);
            this.Tree1.TabIndex = 588;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(4, 316);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 16);
            this.label1.TabIndex = 587;
            this.label1.Tag = "الإختيارات";
            this.label1.Text = "Selections";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(316, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 16);
            this.label4.TabIndex = 587;
            this.label4.Tag = "الوكلاء";
            this.label4.Text = "Agents";
            // 
            // Serbro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 663);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Serbro";
            this.Text = "Serbro";
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public Serbro(int opt)
        {
            InitializeComponent();

            // With opt 0 the tree is narrowed so the agent grid to its right shows. Otherwise the
            // tree spans the panel and sits in front of grid1, being added to panel1 first.
            if (opt == 0) Tree1.Width = 263;

            // ShapGrid gives Arabic headers for Lang 0, so the right-to-left layout is applied for
            // the same value.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);

            // Columns must exist before any handler adds rows, because every handler writes cells
            // by index 0 to 2.
            ShapGrid();

            FillServices();

            Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(TreeClick);

            Tree1.DoubleClick += new EventHandler(Treed);

            Option = opt;

            grid1.DoubleClick += new EventHandler(grid1click);

            grid2.DoubleClick += new EventHandler(grid2click);

            // Reset here so a caller reading App.Choices after the form closes without Go sees an
            // empty list.
            App.Choices = new List<Item>();
        }

        /// <summary>
        /// Adds the chosen agent's offer. grid1 is filled only from a child node, so
        /// SelectedNode.Parent is a category here. The row Tag keeps the agent serial, cell Tags
        /// keep the serials and cell 2 the price.
        /// </summary>
        void grid1click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                Item p1 = (Item)Tree1.SelectedNode.Parent.Tag;

                Item p = (Item)Tree1.SelectedNode.Tag;

                // Rows.Add returns the new row's index. With AllowUserToAddRows off there is no
                // placeholder row, so grid2.Rows.Count is exactly the number of picks.
                int i = grid2.Rows.Add();

                // Go_Click copies this agent serial into Flag.
                grid2.Rows[i].Tag = grid1.CurrentRow.Tag.ToString();

                grid2.Rows[i].Cells[0].Tag = p1.Serial;
                grid2.Rows[i].Cells[0].Value = p1.Descx;

                grid2.Rows[i].Cells[1].Tag = p.Serial;
                grid2.Rows[i].Cells[1].Value = p.Descx;

                // Price is kept as text, taken from grid1's second column.
                grid2.Rows[i].Cells[2].Value = grid1.CurrentRow.Cells[1].Value.ToString();

            }
        }
        /// <summary>
        /// A double-click removes the one current row, undoing a single pick.
        /// </summary>
        void grid2click(object sender, EventArgs e)
        {
            if (grid2.CurrentRow != null)
                grid2.Rows.Remove(grid2.CurrentRow);
        }

        /// <summary>
        /// Only in option 1 can a type be added straight from the tree, without agent or price.
        /// Such rows leave Flag and Price unset in Go_Click.
        /// </summary>
        void Treed(object sender, EventArgs e)
        {
            if (Option == 1)
            {
                // Category nodes have no parent and are not added.
                if (Tree1.SelectedNode.Parent != null)
                {
                    Item p1 = (Item)Tree1.SelectedNode.Parent.Tag;

                    Item p = (Item)Tree1.SelectedNode.Tag;

                    int i = grid2.Rows.Add();

                    grid2.Rows[i].Cells[0].Tag = p1.Serial;
                    grid2.Rows[i].Cells[0].Value = p1.Descx;

                    grid2.Rows[i].Cells[1].Tag = p.Serial;
                    grid2.Rows[i].Cells[1].Value = p.Descx;
                }
            }
        }

        /// <summary>
        /// Category clicks are ignored; only a type node reloads the agents for its category and
        /// id.
        /// </summary>
        void TreeClick(object o, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Parent != null)
            {
                Item p = (Item)e.Node.Tag;

                Item p1 = (Item)e.Node.Parent.Tag;

                // Cleared first so agents of the last type do not remain.
                grid1.Rows.Clear();

                // For example, category serial 5 and type id 3 give "where service=5 and id=3".
                // The query returns the agent serial and price for that pair.
                List<List<string>> ls = DataAccess.ExecQuary("select serial,sprice from agentd where service="
                    + p1.Serial + " and id=" + p.Serial, App.DataName);

                // Row 0 of the query result is skipped; data rows start at 1, as in FillServices.
                for (int i = 1; i < ls.Count; i++)
                {
                    int r = grid1.Rows.Add();

                    // grid1click copies this serial into grid2's row Tag.
                    grid1.Rows[r].Tag = ls[i][0];

                    // One extra query per agent row to fetch its name.
                    grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + ls[i][0], App.DataName);

                    // Cell 1 is the price column that grid1click reads back.
                    grid1.Rows[r].Cells[1].Value = ls[i][1];


                }
            }
        }

        void FillServices()
        {
            // Clearing the nodes first means a repeated call rebuilds the tree instead of
            // appending duplicate categories.
            Tree1.Nodes.Clear();

            // Builds Item(serial, ref, descx) per category and Item(id, sprice, descx) per type.
            // Tree1 and grid1 read these as Tag.
            List<List<string>> ls = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=24 order by descx", App.DataName);

            for (int i = 1; i < ls.Count; i++)
            {
                Item p = new Item(ls[i][0], ls[i][1], ls[i][2]);

                TreeNode tr = new TreeNode(ls[i][2]); tr.Tag = p;

                // One query per category fetches its types. The loop below starts at 1 for the
                // same reason as the outer loop.
                List<List<string>> l2 = DataAccess.ExecQuary("select id,sprice,descx from servicesd where serial=" + ls[i][0], App.DataName);

                for (int x = 1; x < l2.Count; x++)
                {
                    Item p1 = new Item(l2[x][0], l2[x][1], l2[x][2]);

                    TreeNode tr1 = new TreeNode(l2[x][2]);

                    tr1.Tag = p1;

                    tr.Nodes.Add(tr1);

                }

                // The category node is added after its children are attached, so it appears with
                // all its types.
                Tree1.Nodes.Add(tr);

            }

        }

        /// <summary>
        /// Column order is relied on by index: grid1 is agent then price, grid2 is service, type,
        /// price.
        /// </summary>
        void ShapGrid()
        {
            // Columns.Add(name, header) returns the new column's index, which is used to set that
            // column's width.
            int i = 0;

            if (App.Lang == 0)
            {



                i = grid1.Columns.Add("", "الوكيل");
                grid1.Columns[i].Width = 180;

                i = grid1.Columns.Add("", "السعر");
                grid1.Columns[i].Width = 70;

                i = grid2.Columns.Add("", "الخدمة");
                grid2.Columns[i].Width = 200;

                i = grid2.Columns.Add("", "النوع");
                grid2.Columns[i].Width = 250;

                i = grid2.Columns.Add("", "السعر");
                grid2.Columns[i].Width = 70;



            }
            else
            {
                i = grid1.Columns.Add("", "Agent");
                grid1.Columns[i].Width = 180;

                i = grid1.Columns.Add("", "Price");
                grid1.Columns[i].Width = 70;

                i = grid2.Columns.Add("", "Service");
                grid2.Columns[i].Width = 200;

                i = grid2.Columns.Add("", "Type");
                grid2.Columns[i].Width = 250;

                i = grid2.Columns.Add("", "Price");
                grid2.Columns[i].Width = 70;




            }
        }

        /// <summary>
        /// Code takes the type text and Ref the type serial. Flag (agent serial) and Price are set
        /// only for rows added from the agent grid.
        /// </summary>
        void Go_Click(object o, EventArgs e)
        {
            // Starts a fresh list so it reflects only the rows left in grid2 at this moment, after
            // any removals.
            App.Choices = new List<Item>();

            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                Item p = new Item();

                // Descx takes the category text and Serial takes the category serial.
                p.Descx = grid2.Rows[i].Cells[0].Value.ToString();

                p.Code = grid2.Rows[i].Cells[1].Value.ToString();

                p.Serial = grid2.Rows[i].Cells[0].Tag.ToString();

                p.Ref = grid2.Rows[i].Cells[1].Tag.ToString();
                // Rows added by Treed have no row Tag and no price cell, so Flag and Price stay
                // unset for them.
                if (grid2.Rows[i].Tag != null)
                    p.Flag = grid2.Rows[i].Tag.ToString();
                if (grid2.Rows[i].Cells[2].Value != null)
                    p.Price = grid2.Rows[i].Cells[2].Value.ToString();

                App.Choices.Add(p);

            }
            // Closing right after the list is filled lets the caller read App.Choices once the
            // form is gone.
            this.Close();
        }



    }
}
