/*
 * A borderless form for managing one table, named by the text of the first child control of the
 * PictureBox it is given. When it opens, it reads that table's pack count from layout and lists
 * the table's invd rows in the grid. The buttons write a flag and a pack count back to layout and
 * then close: Reserve sets 1, Host sets 2, and Cancel and Clear set 0. Move and Merge hand the
 * invd rows to the table typed into Table, setting the old table's flag to 0 and the new table's
 * to 2. SQL text goes through Quote and counts go through Number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;


namespace DorsaLia
{
    public class tablemgr:Form
    {
        private Button Reserve;
        private Panel Cap;
        private LinkLabel Cls;
        private Panel panel3;
        private TextBox Reference;
        private Label label1;
        private Button Cancel;
        private Button button13;
        private Label Head;
        private Button Host;
        private DataGridView Grid1;
        private Button Clear;
        private Panel panel1;
        private Button button1;
        private Button Plan;
        private Label label2;
        private TextBox Table;
        private Button MoveOnly;
        private Button button2;
        private PictureBox Pic;
        private IContainer components = null;

        /// <summary>
        /// Pic must be assigned before anything reads Pic.Controls[0], and InitializeComponent must
        /// run before Reference, Grid1 or Head are used. If Pic has no child control, the indexing
        /// throws.
        /// </summary>
        public tablemgr(PictureBox pic)
        {
            Pic =pic;
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);

            Reference.Text = DataAccess.ExecVal("select packs from layout where ref='" + Quote(Pic.Controls[0].Text) + "'", App.DataName);
            ShapGrid();
            Head.Text = Pic.Controls[0].Text;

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
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.Reserve = new Button();
            this.Cap = new Panel();
            this.panel1 = new Panel();
            this.button2 = new Button();
            this.MoveOnly = new Button();
            this.button1 = new Button();
            this.Plan = new Button();
            this.label2 = new Label();
            this.Table = new TextBox();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.label1 = new Label();
            this.panel3 = new Panel();
            this.Reference = new TextBox();
            this.Cancel = new Button();
            this.button13 = new Button();
            this.Host = new Button();
            this.Grid1 = new DataGridView();
            this.Clear = new Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Reserve
            // 
            this.Reserve.BackColor = Color.MidnightBlue;
            this.Reserve.BackgroundImageLayout = ImageLayout.Stretch;
            this.Reserve.FlatAppearance.BorderColor = Color.White;
            this.Reserve.FlatStyle = FlatStyle.Flat;
            this.Reserve.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Reserve.ForeColor = Color.White;
            this.Reserve.Location = new Point(40, 329);
            this.Reserve.Name = "Reserve";
            this.Reserve.Size = new Size(83, 46);
            this.Reserve.TabIndex = 210;
            this.Reserve.Tag = "حجز";
            this.Reserve.Text = "Reserve";
            this.Reserve.UseVisualStyleBackColor = false;
            this.Reserve.Click += new EventHandler(this.Reserve_Click);
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(661, 419);
            this.Cap.TabIndex = 206;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.MoveOnly);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.Plan);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Table);
            this.panel1.Location = new Point(416, 109);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(216, 230);
            this.panel1.TabIndex = 283;
            // 
            // button2
            // 
            this.button2.BackColor = Color.MidnightBlue;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = Color.White;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(15, 157);
            this.button2.Name = "button2";
            this.button2.Size = new Size(184, 46);
            this.button2.TabIndex = 651;
            this.button2.Tag = "ضم";
            this.button2.Text = "Merge";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // MoveOnly
            // 
            this.MoveOnly.BackColor = Color.MidnightBlue;
            this.MoveOnly.BackgroundImageLayout = ImageLayout.Stretch;
            this.MoveOnly.FlatAppearance.BorderColor = Color.White;
            this.MoveOnly.FlatStyle = FlatStyle.Flat;
            this.MoveOnly.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MoveOnly.ForeColor = Color.White;
            this.MoveOnly.Location = new Point(15, 105);
            this.MoveOnly.Name = "MoveOnly";
            this.MoveOnly.Size = new Size(184, 46);
            this.MoveOnly.TabIndex = 650;
            this.MoveOnly.Tag = "نقل";
            this.MoveOnly.Text = "Move";
            this.MoveOnly.UseVisualStyleBackColor = false;
            this.MoveOnly.Click += new EventHandler(this.MoveOnly_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.MidnightBlue;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.White;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(173, 22);
            this.button1.Name = "button1";
            this.button1.Size = new Size(26, 22);
            this.button1.TabIndex = 649;
            this.button1.Tag = "";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // Plan
            // 
            this.Plan.BackgroundImageLayout = ImageLayout.Stretch;
            this.Plan.FlatAppearance.BorderColor = Color.MediumAquamarine;
            this.Plan.FlatStyle = FlatStyle.Flat;
            this.Plan.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Plan.ForeColor = Color.White;
            this.Plan.Location = new Point(110, 50);
            this.Plan.Name = "Plan";
            this.Plan.Size = new Size(89, 34);
            this.Plan.TabIndex = 648;
            this.Plan.Tag = "مخطط";
            this.Plan.Text = "Planner";
            this.Plan.UseVisualStyleBackColor = true;
            this.Plan.Click += new EventHandler(this.Plan_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(12, 25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 16);
            this.label2.TabIndex = 646;
            this.label2.Tag = "نقل إلي";
            this.label2.Text = "Move To";
            // 
            // Table
            // 
            this.Table.Location = new Point(110, 23);
            this.Table.Name = "Table";
            this.Table.Size = new Size(57, 20);
            this.Table.TabIndex = 647;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(126, 2);
            this.Head.Name = "Head";
            this.Head.Size = new Size(140, 20);
            this.Head.TabIndex = 282;
            this.Head.Tag = "";
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(627, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(31, 27);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(56, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 16);
            this.label1.TabIndex = 211;
            this.label1.Tag = "أفراد";
            this.label1.Text = "Packs";
            // 
            // panel3
            // 
            this.panel3.Location = new Point(29, 28);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(387, 358);
            this.panel3.TabIndex = 209;
            // 
            // Reference
            // 
            this.Reference.Location = new Point(141, 40);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(74, 20);
            this.Reference.TabIndex = 212;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = Color.MidnightBlue;
            this.Cancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cancel.FlatAppearance.BorderColor = Color.White;
            this.Cancel.FlatStyle = FlatStyle.Flat;
            this.Cancel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Cancel.ForeColor = Color.White;
            this.Cancel.Location = new Point(130, 329);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new Size(83, 46);
            this.Cancel.TabIndex = 213;
            this.Cancel.Tag = "إلغاء";
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Click += new EventHandler(this.Cancel_Click);
            // 
            // button13
            // 
            this.button13.BackColor = Color.MidnightBlue;
            this.button13.BackgroundImageLayout = ImageLayout.Stretch;
            this.button13.FlatAppearance.BorderColor = Color.White;
            this.button13.FlatStyle = FlatStyle.Flat;
            this.button13.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button13.ForeColor = Color.White;
            this.button13.Location = new Point(219, 38);
            this.button13.Name = "button13";
            this.button13.Size = new Size(28, 22);
            this.button13.TabIndex = 235;
            this.button13.Tag = "";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new EventHandler(this.button13_Click);
            // 
            // Host
            // 
            this.Host.BackColor = Color.MidnightBlue;
            this.Host.BackgroundImageLayout = ImageLayout.Stretch;
            this.Host.FlatAppearance.BorderColor = Color.White;
            this.Host.FlatStyle = FlatStyle.Flat;
            this.Host.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Host.ForeColor = Color.White;
            this.Host.Location = new Point(232, 329);
            this.Host.Name = "Host";
            this.Host.Size = new Size(83, 46);
            this.Host.TabIndex = 236;
            this.Host.Tag = "إشعال";
            this.Host.Text = "Host";
            this.Host.UseVisualStyleBackColor = false;
            this.Host.Click += new EventHandler(this.Host_Click);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            alternatingStyle.BackColor = Color.Gainsboro;
            this.Grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.Grid1.BackgroundColor = Color.Lavender;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            headerStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = Color.White;
            headerStyle.FormatProvider = new CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = Color.LightSteelBlue;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.Grid1.ColumnHeadersHeight = 59;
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
            this.Grid1.Location = new Point(38, 67);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.LightSlateGray;
            rowHeaderStyle.Font = new Font("Courier New", 9.75F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = Color.LightSteelBlue;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.Size = new Size(366, 256);
            this.Grid1.TabIndex = 438;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Clear
            // 
            this.Clear.BackColor = Color.MidnightBlue;
            this.Clear.BackgroundImageLayout = ImageLayout.Stretch;
            this.Clear.FlatAppearance.BorderColor = Color.White;
            this.Clear.FlatStyle = FlatStyle.Flat;
            this.Clear.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Clear.ForeColor = Color.White;
            this.Clear.Location = new Point(321, 329);
            this.Clear.Name = "Clear";
            this.Clear.Size = new Size(83, 46);
            this.Clear.TabIndex = 439;
            this.Clear.Tag = "إفراغ";
            this.Clear.Text = "Clear";
            this.Clear.UseVisualStyleBackColor = false;
            this.Clear.Click += new EventHandler(this.Clear_Click);
            // 
            // tablemgr
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new Size(663, 419);
            this.Controls.Add(this.Clear);
            this.Controls.Add(this.Host);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Reserve);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "tablemgr";
            this.Text = "tablemgr";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Doubles each apostrophe so a name stays inside its SQL string literal; for example,
        /// O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string Quote(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Turns text into an invariant-culture integer for the SQL, or "0" if it does not parse.
        /// For example, "4" gives "4", while "3.5" or "abc" give "0".
        /// </summary>
        private static string Number(string value)
        {
            int n;
            return int.TryParse(value, out n) ? n.ToString(CultureInfo.InvariantCulture) : "0";
        }

        /// <summary>
        /// Builds five columns, two of them headed Time, then fills one row per invd record for
        /// this table. Column 2 gets stime and column 4 gets etime.
        /// </summary>
        private void ShapGrid()
        {

            int l = 0;
            if (App.Lang == 0)
            {
                l = Grid1.Columns.Add("", "وصف");
                Grid1.Columns[l].Width = 200;
                l = Grid1.Columns.Add("", "كمية");
                Grid1.Columns[l].Width = 70;
                l = Grid1.Columns.Add("", "الوقت");
                Grid1.Columns[l].Width = 70;
                l = Grid1.Columns.Add("", "الحالة");
                Grid1.Columns[l].Width = 70;
                l = Grid1.Columns.Add("", "الوقت");
                Grid1.Columns[l].Width = 70;
            }
            else
            {
                l = Grid1.Columns.Add("", "Description");
                Grid1.Columns[l].Width = 200;
                l = Grid1.Columns.Add("", "Qty");
                Grid1.Columns[l].Width = 70;
                l = Grid1.Columns.Add("", "Time");
                Grid1.Columns[l].Width = 70;
                l = Grid1.Columns.Add("", "Status");
                Grid1.Columns[l].Width = 70;
                l = Grid1.Columns.Add("", "Time");
                Grid1.Columns[l].Width = 70;


            }



            var rt = DataAccess.ExecQuary("select descx,qty,id,stime,etime from invd where userd='" + Quote(Pic.Controls[0].Text) + "'", App.PrnName);

            // The loop starts at index 1, so rt[0] is never shown.
            for (int i = 1; i < rt.Count; i++)
            {
                l = Grid1.Rows.Add();
                Grid1.Rows[l].Cells[0].Value = rt[i][0];
                Grid1.Rows[l].Cells[1].Value = rt[i][1];
                Grid1.Rows[l].Cells[2].Value = rt[i][3];
                // An id of "0" shows as Process; any other id shows as Done.
                if (rt[i][2] == "0") { if (App.Lang == 0) Grid1.Rows[l].Cells[3].Value = "تشغيل"; else Grid1.Rows[l].Cells[3].Value = "Process"; }
                else
                {
                    if (App.Lang == 0) Grid1.Rows[l].Cells[3].Value = "تم"; else Grid1.Rows[l].Cells[3].Value = "Done";
                }
                Grid1.Rows[l].Cells[4].Value = rt[i][4];
            }


        }

        private void button13_Click(object sender, EventArgs e)
        {
            // The numbers dialog receives the Reference box itself and runs modally; nothing is
            // read back here afterwards.
            var s = new numbers(Reference);
            s.ShowDialog();
        }

        private void Reserve_Click(object sender, EventArgs e)
        {
            // An empty pack box is written as 1, not 0.
            if (Reference.Text == "") Reference.Text = "1";
            DataAccess.Exec("update layout set flag=1,packs=" + Number(Reference.Text) + " where ref='" + Quote(Pic.Controls[0].Text) + "'", App.DataName);
            Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DataAccess.Exec("update layout set flag=0,packs=0 where ref='" + Quote(Pic.Controls[0].Text) + "'", App.DataName);
            Close();
        }

        private void Host_Click(object sender, EventArgs e)
        {
            if (Reference.Text == "") Reference.Text = "1";
            DataAccess.Exec("update layout set flag=2,packs=" + Number(Reference.Text) + " where ref='" + Quote(Pic.Controls[0].Text) + "'", App.DataName);
            Close();
        }

        /// <summary>
        /// Frees the table only when the grid has no rows. The grid holds what was loaded when the
        /// form opened, not a fresh query.
        /// </summary>
        private void Clear_Click(object sender, EventArgs e)
        {
            if (Grid1.Rows.Count == 0)
            {
                DataAccess.Exec("update layout set flag=0,packs=0 where ref='" + Quote(Pic.Controls[0].Text) + "'", App.DataName);
                Close();
            }
            else
            {
                MessageBox.Show("Table Have Requests");
            }
        }

        private void Plan_Click(object sender, EventArgs e)
        {
            // The layout dialog receives the Table box, which is the target used by Move and
            // Merge.
            var y = new layout("",Table );
            y.ShowDialog();

        }

        private void MoveOnly_Click(object sender, EventArgs e)
        {
            // The wait cursor is set back at the end on every path, including after Close.
            this.Cursor = Cursors.WaitCursor;
            if (Reference.Text == "") Reference.Text = "1";
            if (Table.Text != "" & Table.Text != Pic.Controls[0].Text)
            {

                // A count of "" or "0" means the target has no requests; any other value blocks
                // the move.
                var x = DataAccess.ExecVal("select count(*) from invd where userd='" + Quote(Table.Text) + "'", App.PrnName);
                if (x != "" & x != "0")
                {
                    MessageBox.Show("Table Have Requests");
                }
                else
                {
                    // Rows are moved first, then the old table gets flag 0 and the new one flag 2.
                    // Both get the same pack count, so the old table keeps the number in its packs
                    // column.
                    DataAccess.Exec("update invd set userd='" + Quote(Table.Text) + "' where userd='" + Quote(Pic.Controls[0].Text) + "'", App.PrnName);
                    DataAccess.Exec("update layout set flag=0,packs=" + Number(Reference.Text) + " where ref='" + Quote(Pic.Controls[0].Text) + "'", App.DataName);
                    DataAccess.Exec("update layout set flag=2,packs=" + Number(Reference.Text) + " where ref='" + Quote(Table.Text) + "'", App.DataName);
                    Close();
                }
            }
            else
                MessageBox.Show("Choose New Table");

 
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Unlike Move, this does not check whether the target already has rows, so both tables'
        /// requests end up under the target. It does nothing when Wind.Assert() returns false.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            if (!Wind.Assert())
                return;

            if (Reference.Text == "") Reference.Text = "1";
            // The non-short-circuit | evaluates both comparisons; an empty target or the same
            // table is rejected.
            if (Table.Text == "" | Table.Text == Pic.Controls[0].Text)
            {
                MessageBox.Show("Choose New Table");
                return;
            }
            DataAccess.Exec("update invd set userd='" + Quote(Table.Text)  + "' where userd='" + Quote(Pic.Controls[0].Text) + "'", App.PrnName);
            DataAccess.Exec("update layout set flag=0,packs=" + Number(Reference.Text) + " where ref='" + Quote(Pic.Controls[0].Text) + "'", App.DataName);
            DataAccess.Exec("update layout set flag=2,packs=" + Number(Reference.Text) + " where ref='" + Quote(Table.Text) + "'", App.DataName);
            Close();
        }
    }
}
