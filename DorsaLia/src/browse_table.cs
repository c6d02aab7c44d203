/*
 * Lets the user pick one row of a database table, given its name and database, and returns the
 * choice through App.Choices. BrowseTable fills a sorted dropdown with the table's ref and descx
 * values, and its Ok button stores the selected item. Its small button opens bigcombo, a larger
 * grid picker that writes straight back into that same dropdown. bigcombo can also be built from
 * an item list and a button, and then it reports the pick through the button's Tag and Text
 * instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Drawing.Printing;

namespace DorsaLia
{
    /// <summary>
    /// Borderless dialog whose only output is App.Choices: an empty list, or a list holding one
    /// item after Ok.
    /// </summary>
    public class BrowseTable : Form
    {
        private IContainer components = null;
        public BrowseTable(string Table, string DbName)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The table name is joined into the query text, so only names that pass IsSafeName are
            // queried; any other name leaves the dropdown empty.
            System.Collections.Generic.List<List<string>> Rows = IsSafeName(Table)
                ? DataAccess.ExecQuary("select ref,descx from " + Table, DbName)
                : new List<List<string>>();
            // Starts at 1, so the first row of the query result never becomes an item.
            for (int i = 1; i < Rows.Count; i++)
            {
                // Column 0 is ref and column 1 is descx, following the select order; ref fills
                // both of the first two arguments.
                Item x = new Item(Rows[i][0], Rows[i][0], Rows[i][1]);
                All.Items.Add(x);
            }
            
            // Cleared here so that closing without Ok leaves no choice.
            App.Choices = new List<Item>();
        }

        /// <summary>
        /// Rejects null or empty. Otherwise allows only letters, digits and the characters _ . [ ]
        /// $, where letters include non-Latin ones.
        /// </summary>
        private static bool IsSafeName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return false;
            foreach (char c in name)
            {
                // For example "dbo.[Items]" passes, while "a b" or "x;y" fails at the space or the
                // semicolon.
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '.' && c != '[' && c != ']' && c != '$')
                    return false;
            }
            return true;
        }

        private void All_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Clos_Click(object sender, EventArgs e)
        {
            // With nothing selected, Ok does nothing and the dialog stays open.
            if (All.SelectedIndex == -1)
                return;
            // Rebuilt rather than appended to, so the list holds only the current pick.
            App.Choices = new List<Item>();
            // The cast holds because the constructor adds only Item objects to All.
            Item x = (Item)All.SelectedItem;
            App.Choices.Add(x);
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Passes the dropdown itself, so a pick in the grid sets its selection directly.
            bigcombo x = new bigcombo(All);
            // Modal, and this dialog stays open after it returns, so the user still has to press
            // Ok to confirm the pick.
            x.ShowDialog();
        }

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
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Clos = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.All = new System.Windows.Forms.ComboBox();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(341, 181);
            this.Cap.TabIndex = 11;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(141, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(79, 15);
            this.Head.TabIndex = 286;
            this.Head.Tag = "إختار";
            this.Head.Text = "Choose";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(316, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Clos);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.All);
            this.panel2.Location = new System.Drawing.Point(26, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(288, 132);
            this.panel2.TabIndex = 287;
            // 
            // Clos
            // 
            this.Clos.BackColor = System.Drawing.Color.MidnightBlue;
            this.Clos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Clos.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Clos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Clos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Clos.ForeColor = System.Drawing.Color.White;
            this.Clos.Location = new System.Drawing.Point(193, 57);
            this.Clos.Name = "Clos";
            this.Clos.Size = new System.Drawing.Size(83, 46);
            this.Clos.TabIndex = 288;
            this.Clos.Tag = "موافق";
            this.Clos.Text = "Ok";
            this.Clos.UseVisualStyleBackColor = false;
            this.Clos.Click += new System.EventHandler(this.Clos_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.MidnightBlue;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(248, 29);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 22);
            this.button2.TabIndex = 287;
            this.button2.Tag = "";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // All
            // 
            this.All.FormattingEnabled = true;
            this.All.Location = new System.Drawing.Point(12, 29);
            this.All.Name = "All";
            this.All.Size = new System.Drawing.Size(230, 21);
            this.All.Sorted = true;
            this.All.TabIndex = 286;
            this.All.SelectedIndexChanged += new System.EventHandler(this.All_SelectedIndexChanged);
            // 
            // BrowseTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 181);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BrowseTable";
            this.Text = "BrowseTable";
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Panel panel2;
        private Button Clos;
        private Button button2;
        private ComboBox All;
    }

    /// <summary>
    /// Picker grid with two modes. When But is null it is bound to a ComboBox. Otherwise it is
    /// bound to a list, and a pick writes Serial into But.Tag and Descx into But.Text.
    /// </summary>
    public class bigcombo : Form
    {
        /// <summary>
        /// Set only by the ComboBox constructor; a null But marks this mode.
        /// </summary>
        public ComboBox Combo;
        /// <summary>
        /// Set only by the list constructor; the grid rows follow its order, which GridClick relies
        /// on.
        /// </summary>
        public List<Item> All;
        public Button But;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Combo is assigned before Init runs, because Init reads it while But is still null.
        /// </summary>
        public bigcombo(ComboBox comb)
        {
            Combo = comb;
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Init();
            grid1.DoubleClick += new EventHandler(GridClick);
        }

        /// <summary>
        /// All and But must be set before Init, since a non-null But makes Init read All.
        /// </summary>
        public bigcombo(List<Item> all, Button but)
        {
            All = all;
            But = but;
            InitializeComponent();
            if(App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Init();
            grid1.DoubleClick += new EventHandler(GridClick);
            // Cleared up front, so closing without a pick leaves the button blank.
            But.Text = "";
            But.Tag = null;
        }

        /// <summary>
        /// Builds one description column, 450 wide, with its header chosen by App.Lang. It then
        /// fills the grid and Cchoose with the same items: the grid keeps the source order, and
        /// Cchoose re-sorts them.
        /// </summary>
        private void Init()
        {
            int ord;
            if (App.Lang == 0)
            {
                ord = grid1.Columns.Add("", "الوصف");
                grid1.Columns[ord].Width = 450;
            }
            else
            {
                ord = grid1.Columns.Add("", "Description");
                grid1.Columns[ord].Width = 450;
            }
            int i;
            if (But == null)
            {
                for (i = 0; i < Combo.Items.Count; i++)
                {
                    ord = grid1.Rows.Add();
                    grid1.Rows[ord].Cells[0].Value = Combo.Items[i].ToString();
                    // Throws InvalidCastException if the dropdown holds anything other than Item
                    // objects.
                    Item xx = (Item)Combo.Items[i];
                    Cchoose.Items.Add(xx);
                }
            }
            else
            {
                for (i = 0; i < All.Count; i++)
                {
                    ord = grid1.Rows.Add();
                    grid1.Rows[ord].Cells[0].Value = All[i].ToString();
                    Cchoose.Items.Add(All[i]);
                }
            }
        }

        /// <summary>
        /// Double-click handler. Row index i maps back to source item i because Init added the rows
        /// one per item, in order.
        /// </summary>
        private void GridClick(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null)
                return;
            if (But == null)
            {
                // BrowseTable's dropdown is sorted, so this index lines up with its own item
                // order.
                Combo.SelectedIndex = grid1.CurrentRow.Index;
            }
            else
            {
                // Grid rows were added in the order of All, so the row index is the list index.
                Item x = All[grid1.CurrentRow.Index];
                But.Tag = x.Serial;
                But.Text = x.Descx;
            }
            Close();
        }

        private void Cchoose_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (But == null)
            {
                // The index is copied straight across. This holds because both dropdowns are
                // sorted and hold the same items.
                Combo.SelectedIndex = Cchoose.SelectedIndex;
            }
            else
            {
                // Uses the item rather than its index because Cchoose is sorted and may not follow
                // the order of All.
                Item x = (Item)Cchoose.SelectedItem;
                But.Tag = x.Serial;
                But.Text = x.Descx;
            }
            
            // Any selection in the search dropdown ends the dialog at once.
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.Capx = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Cchoose = new System.Windows.Forms.ComboBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(544, 488);
            this.Cap.TabIndex = 360;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(515, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(199, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(131, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "إختار";
            this.Head.Text = "Choose";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightYellow;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(36, 33);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.grid1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid1.RowTemplate.Height = 60;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(472, 388);
            this.grid1.TabIndex = 364;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.Cchoose);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Location = new System.Drawing.Point(26, 27);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(494, 432);
            this.Capx.TabIndex = 361;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(10, 404);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 16);
            this.label1.TabIndex = 3;
            this.label1.Tag = "البحث";
            this.label1.Text = "Search word";
            // 
            // Cchoose
            // 
            this.Cchoose.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cchoose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cchoose.FormattingEnabled = true;
            this.Cchoose.Location = new System.Drawing.Point(144, 401);
            this.Cchoose.Name = "Cchoose";
            this.Cchoose.Size = new System.Drawing.Size(293, 21);
            this.Cchoose.Sorted = true;
            this.Cchoose.TabIndex = 452;
            this.Cchoose.SelectedIndexChanged += new System.EventHandler(this.Cchoose_SelectedIndexChanged);
            // 
            // bigcombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(547, 488);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "bigcombo";
            this.Text = "bigcombo";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Capx.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public DataGridView grid1;
        private Panel Cap;
        private Panel panel6;
        public Label Head;
        private Panel Capx;
        private LinkLabel Cls;
        private Label label1;
        /// <summary>
        /// Sorted search dropdown holding the same Item objects as the grid. Picking an entry here
        /// has the same effect as double-clicking the grid.
        /// </summary>
        public ComboBox Cchoose;
    }
}
