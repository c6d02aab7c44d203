/*
 * Shows a borderless window for bulk editing of the enterprise records of one kind, chosen by the
 * Type given to the constructor, within a group picked from a combo box. The constructor builds
 * the controls, lays out the grid columns for that Type and loads the groups. Picking a group
 * fills the grid from the App.DataName database, and for Type 13 also from the App.UserName
 * database, with each loaded row's serial kept in its Tag. Save_Click runs CheckData for duplicate
 * codes and names, then updates tagged rows and inserts untagged ones, writing the detail tables
 * for the Type. The cell indexes set by ShapGrid are shared by loading, gride, saving and Prep,
 * the callback Print_Click uses to fill a report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using printing;
namespace DorsaLia {
    public class datalist : Form {
        /// <summary>
        /// Grid1 gets no columns from the designer. ShapGrid adds them all at run time, and the
        /// grid starts disabled until a group is chosen.
        /// </summary>
        private DataGridView Grid1;
        private Panel Cap;
        private Panel Capx;
        private Button button16;
        private Label label1;
        private LinkLabel Cls;
        public Label Head;
        public Button Save;
        public Button Grp;
        public ComboBox Cgroup;
        public Button button1;
        private Button button2;
        private Label label2;
        private Button Print;
        /// <summary>
        /// Type picks the column layout, the group code prefix in FillGroup and the detail tables
        /// read and written. Only the values 2, 4, 5 and 13 add columns beyond code and
        /// description.
        /// </summary>
        public int Type;
        private IContainer components = null;

        /// <summary>
        /// components is disposed only when it was set. InitializeComponent here leaves it null, so
        /// usually only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls added to a parent earlier are drawn in front of later ones. Save, button16,
        /// Cgroup and Grid1 are added to the form before Capx and Cap, so they sit on top of those
        /// two panels, which cover the same area. The three grid styles format values with the
        /// ar-EG culture. Each caption's Tag holds the Arabic counterpart of its English Text.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.Grid1 = new DataGridView();
            this.Cap = new Panel();
            this.button2 = new Button();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Capx = new Panel();
            this.label2 = new Label();
            this.button1 = new Button();
            this.Grp = new Button();
            this.label1 = new Label();
            this.button16 = new Button();
            this.Cgroup = new ComboBox();
            this.Save = new Button();
            this.Print = new Button();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = Color.Gray;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(52, 55, 60);
            headerStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = Color.White;
            headerStyle.FormatProvider = new CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = Color.LightSlateGray;
            headerStyle.SelectionForeColor = Color.White;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.Grid1.ColumnHeadersHeight = 40;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.White;
            cellStyle.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = Color.Black;
            cellStyle.FormatProvider = new CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = Color.Gainsboro;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = cellStyle;
            this.Grid1.Enabled = false;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new Point(32, 116);
            this.Grid1.Name = "Grid1";
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.DimGray;
            rowHeaderStyle.Font = new Font("Tahoma", 8F);
            rowHeaderStyle.ForeColor = Color.White;
            rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = Color.LightSlateGray;
            rowHeaderStyle.SelectionForeColor = Color.White;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.Grid1.RowHeadersWidth = 30;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.Size = new Size(655, 403);
            this.Grid1.TabIndex = 374;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.button2);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(719, 600);
            this.Cap.TabIndex = 375;
            // 
            // button2
            // 
            this.button2.BackColor = Color.MediumPurple;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = Color.White;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Simplified Arabic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.button2.ForeColor = Color.Black;
            this.button2.Location = new Point(587, 529);
            this.button2.Name = "button2";
            this.button2.Size = new Size(100, 44);
            this.button2.TabIndex = 415;
            this.button2.Tag = "إضافة سطر";
            this.button2.Text = "Add Row";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(272, 2);
            this.Head.Name = "Head";
            this.Head.Size = new Size(127, 22);
            this.Head.TabIndex = 284;
            this.Head.Tag = "قائمة بيانات";
            this.Head.Text = "Data List";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(690, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(25, 23);
            this.Cls.TabIndex = 282;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.label2);
            this.Capx.Controls.Add(this.button1);
            this.Capx.Controls.Add(this.Grp);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Location = new Point(27, 27);
            this.Capx.Name = "Capx";
            this.Capx.Size = new Size(667, 496);
            this.Capx.TabIndex = 378;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(8, 62);
            this.label2.Name = "label2";
            this.label2.Size = new Size(650, 24);
            this.label2.TabIndex = 449;
            this.label2.Tag = "لجلب البيانات من أكسيل أختر خلية البداية ثم أكبس Crtl+V";
            this.label2.Text = "To Import From Excel Select The First Cell Then Press Crtl+V";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.BackColor = Color.Lavender;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.Black;
            this.button1.Location = new Point(580, 11);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 45);
            this.button1.TabIndex = 448;
            this.button1.Tag = "كتابة";
            this.button1.Text = "Edit";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Grp
            // 
            this.Grp.BackColor = Color.Lavender;
            this.Grp.BackgroundImageLayout = ImageLayout.Stretch;
            this.Grp.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Grp.FlatStyle = FlatStyle.Flat;
            this.Grp.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Grp.ForeColor = Color.Black;
            this.Grp.Location = new Point(407, 11);
            this.Grp.Name = "Grp";
            this.Grp.Size = new Size(110, 45);
            this.Grp.TabIndex = 447;
            this.Grp.Tag = "المجموعات";
            this.Grp.Text = "Groups";
            this.Grp.UseVisualStyleBackColor = false;
            this.Grp.Click += new EventHandler(this.Grp_Click);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(95, 16);
            this.label1.TabIndex = 443;
            this.label1.Tag = "المجموعة";
            this.label1.Text = "Group";
            // 
            // button16
            // 
            this.button16.BackColor = Color.MidnightBlue;
            this.button16.BackgroundImageLayout = ImageLayout.Stretch;
            this.button16.FlatAppearance.BorderColor = Color.White;
            this.button16.FlatStyle = FlatStyle.Flat;
            this.button16.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button16.ForeColor = Color.White;
            this.button16.Location = new Point(298, 46);
            this.button16.Name = "button16";
            this.button16.Size = new Size(28, 22);
            this.button16.TabIndex = 445;
            this.button16.Tag = "";
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Click += new EventHandler(this.button16_Click);
            // 
            // Cgroup
            // 
            this.Cgroup.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new Point(138, 46);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new Size(154, 24);
            this.Cgroup.TabIndex = 444;
            this.Cgroup.SelectedIndexChanged += new EventHandler(this.Cgroup_SelectedIndexChanged);
            // 
            // Save
            // 
            this.Save.BackColor = Color.Lavender;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.Black;
            this.Save.Location = new Point(348, 38);
            this.Save.Name = "Save";
            this.Save.Size = new Size(80, 45);
            this.Save.TabIndex = 446;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.SlateGray;
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(481, 529);
            this.Print.Name = "Print";
            this.Print.Size = new Size(100, 44);
            this.Print.TabIndex = 453;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new EventHandler(this.Print_Click);
            // 
            // datalist
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(52, 55, 60);
            this.ClientSize = new Size(719, 600);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "datalist";
            this.Text = "datalist";
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent must run before Rtl, LoadTheme and ShapGrid, because they work on
        /// the created controls. Type must be set before ShapGrid and FillGroup, since both branch
        /// on it.
        /// </summary>
        public datalist(int type) {
            Type = type;
            InitializeComponent();
            // Lang 0 shows the Arabic texts right-to-left. Lang 1 shows the English texts.
            if (App.Lang == 0) App.Rtl(this);
            // App.Rtl and App.LoadTheme act on the finished control tree, so they must follow
            // InitializeComponent.
            App.LoadTheme(this);
            ShapGrid();
            Save.Enabled = true;
            // FillGroup needs Type, which was set first, to build its code prefix.
            FillGroup();
            // The grid handlers are attached last, after the columns exist. None of them can run
            // while ShapGrid is still adding columns.
            Grid1.CellEndEdit += gride;
            Grid1.DoubleClick += gridclick;
            Grid1.KeyPress += gridk;

        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. It does not
        /// quote numbers, which are put into the SQL as they are.
        /// </summary>
        static string SqlText(string val) {
            // For example, it's becomes it''s, so the quote no longer ends the literal. A null val
            // throws, so every caller checks the cell for null before calling this.
            return val.Replace("'", "''");
        }
        /// <summary>
        /// Every other key is left to the grid's own handling.
        /// </summary>
        void gridk(object sender, KeyPressEventArgs e) {

            // Key char 22 is Ctrl+V. The paste goes through App.GetClipboardData so rows copied
            // from a spreadsheet land starting at the current cell.
            if (e.KeyChar == 22) App.GetClipboardData(Grid1);


        }
        /// <summary>
        /// button1_Click calls this too, so the Edit button and a double-click choose the same
        /// editor.
        /// </summary>
        void gridclick(object sender, EventArgs e) {

            // Double-clicking the description column opens the keytype editor. Every other column
            // opens the numbers pad.
            if (Grid1.CurrentCell == null) return;
            // Index 1 is always the description column, whatever the Type, because ShapGrid adds
            // code and description first.
            if (Grid1.CurrentCell.ColumnIndex == 1) {
                // keytype and numbers receive the grid itself, and ShowDialog blocks until the
                // editor closes.
                keytype key = new keytype(Grid1);
                key.ShowDialog();
            }
            else {

                numbers num = new numbers(Grid1);
                num.ShowDialog();
            }
        }
        void gride(object sender, DataGridViewCellEventArgs e) {
            // Only the consumer price column of the product layout triggers this. When the
            // purchase price is still empty it is filled with 85% of the consumer price, formatted
            // with App.Format: 200 gives 170. A value that does not parse as a double leaves "0".
            // A purchase price already present is never overwritten.
            if (Type == 2 && e.ColumnIndex == 6) {
                // CurrentCell is the cell whose edit just ended. Clearing the consumer price
                // leaves a null value, and nothing is copied.
                if (Grid1.CurrentCell.Value != null) {
                    // Cell 2 is the purchase price column in the Type 2 layout.
                    if (Grid1.CurrentRow.Cells[2].Value == null) {
                        string val = "0";
                        try {
                            // double.Parse reads the text with the current culture. Its exception
                            // is swallowed, so bad input gives "0" and not an error.
                            val = (double.Parse(Grid1.CurrentCell.Value.ToString()) * 0.85).ToString(App.Format);
                        }
                        catch (Exception) {

                        }
                        Grid1.CurrentRow.Cells[2].Value = val;
                    }
                }
            }
        }
        /// <summary>
        /// FillGroup is called from the constructor and again from Grp_Click after the groups
        /// dialog closes.
        /// </summary>
        void FillGroup() {
            // Groups are the type 0 enterprise rows whose code starts with the prefix for this
            // Type. Rows are read from index 1, so index 0 of the result is never used as a group.
            List<List<string>> dt = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '" + DataItem.GetTypeCode(Type.ToString()) + "%' order by code", "Data");
            for (int c = 1; c < dt.Count; c++) {
                // The Item stored for each group gives its Code to the code filter when loading
                // and to Item.SaveNew as the parent code when inserting.
                Item itm = new Item();
                itm.Code = dt[c][0];
                itm.Ref = dt[c][1];
                itm.Descx = dt[c][2];
                itm.Type = dt[c][3];
                itm.Serial = dt[c][4];
                Cgroup.Items.Add(itm);
            }
        }
        /// <summary>
        /// The column order set here fixes the cell indexes used on load, on save and in gride.
        /// Cells 0 and 1 are always code and description. Type 2 adds cells 2 to 6: purchase, sale,
        /// limit, reorder and consumer price. Types 4 and 5 add cells 2 and 3: address and phone.
        /// Type 13 adds cells 2 to 7: hire date, birth date, salary, phone, e-mail and finger ref.
        /// Any other type has just two columns. Reordering a column here means changing every index
        /// that refers to it.
        /// </summary>
        public void ShapGrid() {
           // ci is the index that Columns.Add returns. Each column is added with an empty name and
           // only a header text, so code elsewhere finds columns by index alone.
           int ci;
            // Both language branches add the same columns in the same order with the same widths.
            // Only the header texts differ, so the cell indexes do not depend on App.Lang.
            if (App.Lang == 0) {
                 ci = Grid1.Columns.Add("", "كود");
                Grid1.Columns[ci].Width = 90;
                 ci = Grid1.Columns.Add("", "وصف");
                Grid1.Columns[ci].Width = 250;
                // The three Type checks cannot overlap, so at most one block of extra columns is
                // added.
                if (Type==2) {
                     ci = Grid1.Columns.Add("", "شراء");
                    Grid1.Columns[ci].Width = 70;
                     ci = Grid1.Columns.Add("", "بيع");
                    Grid1.Columns[ci].Width = 70;
                     ci = Grid1.Columns.Add("", "حد طلب");
                    Grid1.Columns[ci].Width = 70;
                     ci = Grid1.Columns.Add("", "إعادة الطلب");
                    Grid1.Columns[ci].Width = 70;
                     ci = Grid1.Columns.Add("", "سعر مستهلك");
                    Grid1.Columns[ci].Width = 70;
                }
                // Customer-like Types 4 and 5 share a layout, and Save_Click writes both through
                // the same Payee and Branch path.
                if (Type == 4 || Type==5) {
                     ci = Grid1.Columns.Add("", "عنوان");
                    Grid1.Columns[ci].Width = 250;
                     ci = Grid1.Columns.Add("", "نليفون");
                    Grid1.Columns[ci].Width = 100;
                    
                }
                // Type 13 is the only layout with a cell 7, and Save_Click reads cell 7 only for
                // this Type.
                if (Type == 13) {
                     ci = Grid1.Columns.Add("", "تاريخ تعيين");
                    Grid1.Columns[ci].Width = 90;
                     ci = Grid1.Columns.Add("", "تاريخ ميلاد");
                    Grid1.Columns[ci].Width = 90;
                     ci = Grid1.Columns.Add("", "مرتب");
                    Grid1.Columns[ci].Width = 70;
                     ci = Grid1.Columns.Add("", "تليفون");
                    Grid1.Columns[ci].Width = 80;
                     ci = Grid1.Columns.Add("", "بريد إلكتروني");
                    Grid1.Columns[ci].Width = 100;
                     ci = Grid1.Columns.Add("", "رقم البضمة");
                    Grid1.Columns[ci].Width = 80;
                }
            }
            else {
                 ci = Grid1.Columns.Add("", "Code");
                Grid1.Columns[ci].Width = 90;
                 ci = Grid1.Columns.Add("", "Description");
                Grid1.Columns[ci].Width = 250;
                if (Type == 2) {
                     ci = Grid1.Columns.Add("", "P.Price");
                    Grid1.Columns[ci].Width = 70;
                     ci = Grid1.Columns.Add("", "S.Price");
                    Grid1.Columns[ci].Width = 70;
                     ci = Grid1.Columns.Add("", "Limit");
                    Grid1.Columns[ci].Width = 70;
                     ci = Grid1.Columns.Add("", "Re Order");
                    Grid1.Columns[ci].Width = 70;
                     ci = Grid1.Columns.Add("", "Consumer");
                    Grid1.Columns[ci].Width = 70;
                }
                if (Type == 4 || Type == 5) {
                     ci = Grid1.Columns.Add("", "Address");
                    Grid1.Columns[ci].Width = 250;
                     ci = Grid1.Columns.Add("", "Phone");
                    Grid1.Columns[ci].Width = 100;
                    
                }
                if (Type == 13) {
                     ci = Grid1.Columns.Add("", "Hire Date");
                    Grid1.Columns[ci].Width = 90;
                     ci = Grid1.Columns.Add("", "Birth Date");
                    Grid1.Columns[ci].Width = 90;
                     ci = Grid1.Columns.Add("", "Salary");
                    Grid1.Columns[ci].Width = 70;
                     ci = Grid1.Columns.Add("", "Phone");
                    Grid1.Columns[ci].Width = 80;
                     ci = Grid1.Columns.Add("", "E.Mail");
                    Grid1.Columns[ci].Width = 100;
                     ci = Grid1.Columns.Add("", "Finger Ref");
                    Grid1.Columns[ci].Width = 80;
                }
            }
            

        }
        /// <summary>
        /// bigcombo gets Cgroup itself as a modal dialog, and nothing is read back here after it
        /// closes.
        /// </summary>
        private void button16_Click(object sender, EventArgs e) {
            bigcombo sname = new bigcombo(Cgroup);
            sname.ShowDialog();
        }

        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e) {
            // The grid starts disabled in the designer and becomes editable only after a group is
            // chosen. This is why Save_Click can rely on Cgroup.SelectedItem.
            Grid1.Enabled = true;
            // Clearing the rows drops any unsaved edits for the group that was shown before.
            Grid1.Rows.Clear();
            Item itm = (Item)Cgroup.SelectedItem;
            // A row is loaded for every enterprise record of this Type whose code starts with the
            // selected group's code. The row Tag holds the serial. A row whose Tag is null is
            // treated by CheckData and Save_Click as a new record to insert.
            List<List<string>> dt = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + Type + " and code like '" + itm.Code + "%'", App.DataName);
            // Loading starts at index 1 of the result, the same as in FillGroup.
            for (int c = 1; c < dt.Count; c++) {
                // Rows.Add returns the new row's index, which the following lines use to fill its
                // cells.
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = dt[c][0];
                Grid1.Rows[r].Cells[0].Value = dt[c][1];
                Grid1.Rows[r].Cells[1].Value = dt[c][2];
                if (Type == 2) {
                    // The detail values come from a separate query per row. When no detail record
                    // exists, the extra cells stay empty and Save_Click later writes "0" for them.
                    List<List<string>> val = DataAccess.ExecQuary("select pprice,sprice,limit,rorder,uprice from item where serial=" + dt[c][0], App.DataName);
                    // Only the first detail row, index 1, is used, even if the query returns more.
                    if (val.Count > 1) {
                        Grid1.Rows[r].Cells[0].Tag = dt[c][0];
                        Grid1.Rows[r].Cells[2].Value = val[1][0];
                        Grid1.Rows[r].Cells[3].Value = val[1][1];
                        Grid1.Rows[r].Cells[4].Value = val[1][2];
                        Grid1.Rows[r].Cells[5].Value = val[1][3];
                        Grid1.Rows[r].Cells[6].Value = val[1][4];
                    }
                }
                Grid1.Rows[r].Cells[1].Value = dt[c][2];
                if (Type == 4 || Type==5) {
                    // Only the address and the first phone of the custb record are shown, matching
                    // the single Branch that Save_Click writes.
                    List<List<string>> val = DataAccess.ExecQuary("select address,phone1 from custb where serial=" + dt[c][0], App.DataName);
                    if (val.Count > 1) {
                        Grid1.Rows[r].Cells[0].Tag = dt[c][0];
                        Grid1.Rows[r].Cells[2].Value = val[1][0];
                        Grid1.Rows[r].Cells[3].Value = val[1][1];

                    }
                }
                if (Type == 13) {
                    // Staff details are read from the App.UserName database: dates from person and
                    // salary from insure. The finger ref comes from enterprise.acc in the
                    // App.DataName database. Save_Click writes to the same places.
                    List<List<string>> val = DataAccess.ExecQuary("select sdate,bdate,phone,email from person where serial=" + dt[c][0], App.UserName);
                    // Without a person row, none of cells 2 to 7 is filled, not even the salary or
                    // the finger ref held in other tables.
                    if (val.Count > 1) {
                        Grid1.Rows[r].Cells[0].Tag = dt[c][0];
                        Grid1.Rows[r].Cells[2].Value = App.AdjustDate(val[1][0]);
                        Grid1.Rows[r].Cells[3].Value = App.AdjustDate(val[1][1]);
                        // Salary and finger ref each cost one more query, so a Type 13 row takes
                        // up to four round trips to load.
                        Grid1.Rows[r].Cells[4].Value = DataAccess.ExecVal("select salary from insure where serial=" + dt[c][0], App.UserName);
                        Grid1.Rows[r].Cells[5].Value = val[1][2];
                        Grid1.Rows[r].Cells[6].Value = val[1][3];
                        Grid1.Rows[r].Cells[7].Value = DataAccess.ExecVal("select acc from enterprise where serial=" + dt[c][0], App.DataName);

                    }
                }
                
                
            }
        }
        /// <summary>
        /// This returns false at the first conflict, after showing one message naming the code or
        /// description involved. Rows with an empty description are skipped. A saved row conflicts
        /// only when another serial already has the same ref or descx. A new row conflicts with any
        /// existing match. A new row with no code is checked on its name alone.
        /// </summary>
        bool CheckData() {
            // erro stays true only if every row passes. It is the value CheckData returns, and
            // true means saving may go ahead.
            bool erro = true;
            string val = "";
            string code = "هذا الكود موجود من قبل";
            string name = "هذا الإسم موجود من قبل";
            // Any App.Lang value other than 1 keeps the Arabic messages.
            if (App.Lang == 1) {
                code = "Code Already Exsits";
                name = "Namr Already Exsits";
            }

            for (int c = 0; c < Grid1.Rows.Count; c++) {
                if (Grid1.Rows[c].Cells[1].Value != null) {
                    // A saved row whose code cell is empty skips both checks, its name included.
                    if (Grid1.Rows[c].Tag != null & Grid1.Rows[c].Cells[0].Value != null) {
                        // ExecVal is taken to return "" when no row matches. The lookup covers
                        // every enterprise row of any type or group, so a code used anywhere
                        // counts as taken.
                        val = DataAccess.ExecVal("Select serial from enterprise where ref='" + SqlText(Grid1.Rows[c].Cells[0].Value.ToString()) + "'", App.DataName);
                        // A match on the row's own serial is allowed. A row tagged 15 whose ref
                        // belongs to serial 15 passes, but a match on serial 22 fails.
                        if (val != "" & val != Grid1.Rows[c].Tag.ToString()) {
                            erro = false;
                            MessageBox.Show(code + " " + Grid1.Rows[c].Cells[0].Value.ToString());
                            break;
                        }
                        val = DataAccess.ExecVal("Select serial from enterprise where descx='" + SqlText(Grid1.Rows[c].Cells[1].Value.ToString()) + "'", App.DataName);
                        if (val != "" & val != Grid1.Rows[c].Tag.ToString()) {
                            erro = false;
                            MessageBox.Show(name + " " + Grid1.Rows[c].Cells[1].Value.ToString());
                            break;
                        }
                    }
                    // A new row has no serial of its own, so any existing serial with the same
                    // code or name is a conflict.
                    if (Grid1.Rows[c].Tag == null & Grid1.Rows[c].Cells[1].Value != null) {
                        if (Grid1.Rows[c].Cells[0].Value != null) {
                            val = DataAccess.ExecVal("Select serial from enterprise where ref='" + SqlText(Grid1.Rows[c].Cells[0].Value.ToString()) + "'", App.DataName);
                            if (val != "") {
                                erro = false;
                                MessageBox.Show(code + " " + Grid1.Rows[c].Cells[0].Value.ToString());
                                break;
                            }
                        }
                        // This name check runs for a new row even when its code cell is empty.
                        val = DataAccess.ExecVal("Select serial from enterprise where descx='" + SqlText(Grid1.Rows[c].Cells[1].Value.ToString()) + "'", App.DataName);
                        if (val != "") {
                            erro = false;
                            MessageBox.Show(name + " " + Grid1.Rows[c].Cells[1].Value.ToString());
                            break;
                        }
                    }
                }
            }
            return erro;
        }
        /// <summary>
        /// Nothing is written unless CheckData passes. A row with a serial Tag is updated. A row
        /// without one is inserted through Item.SaveNew and then gets its serial as Tag, so saving
        /// again updates it instead of inserting a second copy. Rows with an empty description are
        /// never saved.
        /// </summary>
        private void Save_Click(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            // When CheckData fails, its message has already been shown and nothing in the grid is
            // written.
            if (CheckData()) {
                // itm is used only by the insert branch, as the parent code for Item.SaveNew.
                Item itm = (Item)Cgroup.SelectedItem;
                for (int c = 0; c < Grid1.Rows.Count; c++) {
                    if (Grid1.Rows[c] != null) {
                        try {
                            // Cell 5 is set to "0" when it is empty. Layouts with only two columns
                            // have no cell 5, so the exception is swallowed and the row is still
                            // processed.
                            if (Grid1.Rows[c].Cells[5].Value == null) Grid1.Rows[c].Cells[5].Value = "0";
                        }
                        catch (Exception) {
                            
                        }
                        // A row with an empty description is skipped here, though the step above
                        // may already have set its cell 5 to "0".
                        if (Grid1.Rows[c].Cells[1].Value != null) {
                            if (Grid1.Rows[c].Tag != null) {
                                // The ref is written only when the code cell has a value. An empty
                                // code keeps the stored ref and changes only descx.
                                DataAccess.Exec("update enterprise set " + (Grid1.Rows[c].Cells[0].Value != null ? "ref='" + SqlText(Grid1.Rows[c].Cells[0].Value.ToString()) + "'," : "") + "descx='" + SqlText(Grid1.Rows[c].Cells[1].Value.ToString()) + "' where serial=" + Grid1.Rows[c].Tag.ToString(), App.DataName);
                                // Each empty price or stock cell is sent as "0". What
                                // ItemData.Save writes for those values is decided there.
                                if (Type==2) {
                                    string pprice = "0";
                                    if (Grid1.Rows[c].Cells[2].Value != null) pprice = Grid1.Rows[c].Cells[2].Value.ToString();
                                    string sprice="0";
                                    if (Grid1.Rows[c].Cells[3].Value != null) sprice = Grid1.Rows[c].Cells[3].Value.ToString();
                                    string lim = "0";
                                    if (Grid1.Rows[c].Cells[4].Value != null) lim = Grid1.Rows[c].Cells[4].Value.ToString();
                                    string reor = "0";
                                    if (Grid1.Rows[c].Cells[5].Value != null) reor = Grid1.Rows[c].Cells[5].Value.ToString();
                                    string uprice = "0";
                                    if (Grid1.Rows[c].Cells[6].Value != null) uprice = Grid1.Rows[c].Cells[6].Value.ToString();
                                    ItemData item = new ItemData();
                                    item.Serial = Grid1.Rows[c].Tag.ToString();
                                    item.Pprice = pprice;
                                    item.Sprice = sprice;
                                    item.Limit = lim;
                                    item.Rorder = reor;
                                    item.Uprice = uprice;
                                    item.Save();
                                }
                                if (Type == 4 || Type == 5) {
                                    // Branches is set to a new list holding just this one Branch
                                    // before Save. An empty cell leaves that Branch property
                                    // unset.
                                    Payee py = new Payee(Grid1.Rows[c].Tag.ToString());
                                    py.Branches = new List<Branch>();
                                    Branch br = new Branch();
                                    if (Grid1.Rows[c].Cells[2].Value != null) br.Address = Grid1.Rows[c].Cells[2].Value.ToString();
                                    if (Grid1.Rows[c].Cells[3].Value != null) br.Phone1 = Grid1.Rows[c].Cells[3].Value.ToString();
                                    py.Branches.Add(br);
                                    py.Save();
                                }
                                if (Type == 13) {
                                    // A null or empty finger ref is written back to the cell as
                                    // "0", so the grid shows what will be stored.
                                    if (Grid1.Rows[c].Cells[7].Value==null) Grid1.Rows[c].Cells[7].Value="0";
                                    if (Grid1.Rows[c].Cells[7].Value.ToString() == "") Grid1.Rows[c].Cells[7].Value = "0";
                                    string acc = Grid1.Rows[c].Cells[7].Value.ToString();
                                    long accNum;
                                    // Text that is not a whole number becomes 0 for the database,
                                    // but the cell keeps the typed text.
                                    if (!long.TryParse(acc, out accNum)) acc = "0";
                                    // acc goes into the SQL without quotes, which is why it must
                                    // be a whole number by this point.
                                    DataAccess.Exec("update enterprise set acc=" + acc + " where serial=" + Grid1.Rows[c].Tag.ToString(), App.DataName);
                                   
                                    string sdate = "";
                                    string birth="";
                                    string phone="";
                                    string email="";
                                    string slr = "0";
                                    if (Grid1.Rows[c].Cells[2].Value != null) {
                                        try {
                                            // Dates are rewritten in App.DateFormat. Unparseable
                                            // text leaves sdate empty, and the update below is
                                            // skipped, so the stored date is kept.
                                            sdate = DateTime.Parse(Grid1.Rows[c].Cells[2].Value.ToString()).ToString(App.DateFormat);
                                        }
                                        catch (Exception) {

                                        }
                                    }
                                    // The birth date follows the same rule as the hire date: an
                                    // unparseable value keeps the stored date.
                                    if (Grid1.Rows[c].Cells[3].Value != null) {
                                        try {
                                            birth = DateTime.Parse(Grid1.Rows[c].Cells[3].Value.ToString()).ToString(App.DateFormat);
                                        }
                                        catch (Exception) {

                                        }
                                    }
                                    if (Grid1.Rows[c].Cells[4].Value != null) {
                                        try {
                                            // The salary must parse as an int: "1500" is kept, but
                                            // "1500.5" or any other text is written as 0. Both
                                            // salary and tsalary receive the same value.
                                            slr = int.Parse(Grid1.Rows[c].Cells[4].Value.ToString()).ToString(App.Format);
                                        }
                                        catch (Exception) {

                                        }
                                    }
                                    if (Grid1.Rows[c].Cells[5].Value != null) phone = Grid1.Rows[c].Cells[5].Value.ToString();
                                    if (Grid1.Rows[c].Cells[6].Value != null) email = Grid1.Rows[c].Cells[6].Value.ToString();
                                    // The dates are updated only when they parsed. Phone, e-mail
                                    // and salary are always written, so clearing those cells
                                    // stores empty values or 0.
                                    if (sdate != "") DataAccess.Exec("update person set sdate='" + sdate + "' where serial=" + Grid1.Rows[c].Tag.ToString(), App.UserName);
                                    if (birth!="") DataAccess.Exec("update person set bdate='" + birth + "' where serial=" + Grid1.Rows[c].Tag.ToString(), App.UserName);
                                    // phone and email go through SqlText because they are quoted
                                    // literals. slr and the serial are numbers and go in unquoted.
                                    DataAccess.Exec("update person set phone='" + SqlText(phone) + "',email='" + SqlText(email) + "' where serial=" + Grid1.Rows[c].Tag.ToString(), App.UserName);
                                    DataAccess.Exec("update insure set salary=" + slr + ",tsalary=" + slr + " where serial=" + Grid1.Rows[c].Tag.ToString(), App.UserName);
                                   
                                }
                                
                            }
                            else {
                                // An empty code cell sends "" to SaveNew, and the ref read back
                                // afterwards shows what was stored.
                                string code = "";
                                if (Grid1.Rows[c].Cells[0].Value != null) code = Grid1.Rows[c].Cells[0].Value.ToString();
                                // SaveNew creates the record under the selected group's code and
                                // returns its serial.
                                string serial = Item.SaveNew(itm.Code, Grid1.Rows[c].Cells[1].Value.ToString(), Type.ToString(), code, "enterprise", App.DataName);
                                Grid1.Rows[c].Tag = serial;
                                // The stored ref is read back so the grid shows what was actually
                                // saved for the new row.
                                Grid1.Rows[c].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + serial,App.DataName);
                                // The detail save for a new product uses the same "0" defaults as
                                // the update path, keyed by the serial just returned.
                                if (Type==2) {
                                    string pprice = "0";
                                    if (Grid1.Rows[c].Cells[2].Value != null) pprice = Grid1.Rows[c].Cells[2].Value.ToString();
                                    string sprice="0";
                                    if (Grid1.Rows[c].Cells[3].Value != null) sprice = Grid1.Rows[c].Cells[3].Value.ToString();
                                    string lim = "0";
                                    if (Grid1.Rows[c].Cells[4].Value != null) lim = Grid1.Rows[c].Cells[4].Value.ToString();
                                    string reor = "0";
                                    if (Grid1.Rows[c].Cells[5].Value != null) reor = Grid1.Rows[c].Cells[5].Value.ToString();
                                    string uprice = "0";
                                    if (Grid1.Rows[c].Cells[6].Value != null) uprice = Grid1.Rows[c].Cells[6].Value.ToString();
                                    ItemData item = new ItemData();
                                    item.Serial = Grid1.Rows[c].Tag.ToString();
                                    item.Pprice = pprice;
                                    item.Sprice = sprice;
                                    item.Limit = lim;
                                    item.Rorder = reor;
                                    item.Uprice = uprice;
                                    item.Save();
                                }
                                // As in the update path, the Payee gets a single Branch built from
                                // cells 2 and 3.
                                if (Type == 4 || Type==5) {
                                    Payee py = new Payee(Grid1.Rows[c].Tag.ToString());
                                    Branch br = new Branch();
                                    py.Branches = new List<Branch>();
                                    if (Grid1.Rows[c].Cells[2].Value != null) br.Address = Grid1.Rows[c].Cells[2].Value.ToString();
                                    if (Grid1.Rows[c].Cells[3].Value != null) br.Phone1 = Grid1.Rows[c].Cells[3].Value.ToString();
                                    py.Branches.Add(br);
                                    py.Save();
                                }
                                if (Type == 13) {
                                    //الحساب
                                    if (Grid1.Rows[c].Cells[7].Value == null) Grid1.Rows[c].Cells[7].Value = "0";
                                    string acc = Grid1.Rows[c].Cells[7].Value.ToString();
                                    long accNum;
                                    // The account is put into the SQL without quotes, so anything
                                    // that is not a whole number is replaced by 0 first.
                                    if (!long.TryParse(acc, out accNum)) acc = "0";
                                    DataAccess.Exec("update enterprise set acc=" + acc + " where serial=" + serial, App.DataName);
                                    //البيانات الشخصية
                                    string sdate = "";
                                    string birth="";
                                    string phone="";
                                    string email="";
                                    string slr = "0";
                                    // Unlike the update path, an empty hire-date cell gets a fixed
                                    // default date here. Text that does not parse still leaves
                                    // sdate empty, and that empty string is inserted.
                                    if (Grid1.Rows[c].Cells[2].Value != null) {
                                        try {
                                            sdate = DateTime.Parse(Grid1.Rows[c].Cells[2].Value.ToString()).ToString(App.DateFormat);
                                        }
                                        catch (Exception) {

                                        }
                                    }
                                    else sdate = "01/01/2000";
                                    // The birth date follows the same rule: an empty cell gets the
                                    // default, and unparseable text is inserted as an empty
                                    // string.
                                    if (Grid1.Rows[c].Cells[3].Value != null) {
                                        try {
                                            birth = DateTime.Parse(Grid1.Rows[c].Cells[3].Value.ToString()).ToString(App.DateFormat);
                                        }
                                        catch (Exception) {

                                        }
                                    }
                                    else birth = "01/01/2000";
                                    // As in the update path, a salary that is not an int leaves
                                    // slr at "0".
                                    if (Grid1.Rows[c].Cells[4].Value != null) {
                                        try {
                                            slr = int.Parse(Grid1.Rows[c].Cells[4].Value.ToString()).ToString(App.Format);
                                        }
                                        catch (Exception) {

                                        }
                                    }
                                    if (Grid1.Rows[c].Cells[5].Value != null) phone = Grid1.Rows[c].Cells[5].Value.ToString();
                                    if (Grid1.Rows[c].Cells[6].Value != null) email = Grid1.Rows[c].Cells[6].Value.ToString();

                                    // A new staff member gets exactly one person row and one
                                    // insure row, keyed by the serial returned from SaveNew.
                                    string cmd = "insert into person(serial,sdate,bdate,phone,email) values(" + Grid1.Rows[c].Tag.ToString() + ",'" + sdate + "','" + birth + "','" + SqlText(phone) + "','" + SqlText(email) + "')";
                                    DataAccess.Exec(cmd, App.UserName);
                                    // The same salary value goes into both salary and tsalary, as
                                    // in the update path.
                                    cmd = "insert into insure(serial,salary,tsalary) values(" + Grid1.Rows[c].Tag.ToString() + "," + slr + "," + slr + ")";
                                    DataAccess.Exec(cmd, App.UserName);
                                    
                                }
                                
                            }
                        }

                    }
                }
            }
            // This runs whether or not CheckData passed, so the normal cursor comes back after a
            // rejected save too.
            Cursor = Cursors.Default;

        }

        private void Grp_Click(object sender, EventArgs e) {
            // newobj gets the same Type, so the groups it edits match the prefix FillGroup filters
            // on.
            newobj obj = new newobj(Type);
            obj.Save.Enabled = true;
            // ShowDialog blocks, so FillGroup below runs only after the dialog closes.
            obj.ShowDialog();
            // The group list is reloaded after the groups dialog closes, so newly added groups can
            // be picked.
            FillGroup();
        }

        /// <summary>
        /// With no current cell, gridclick returns at once and this button does nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            gridclick(Grid1, new EventArgs());
        }

        /// <summary>
        /// AllowUserToAddRows is false in the designer, so the grid shows no new-row line of its
        /// own and this button adds rows at the end.
        /// </summary>
        private void button2_Click(object sender, EventArgs e) {
            // The added row has no Tag, so saving it inserts a new record.
            Grid1.RowCount += 1;
        }

        /// <summary>
        /// prnt opens as a non-modal child of this form's MDI parent, so this window stays usable
        /// while the report is shown.
        /// </summary>
        private void Print_Click(object sender, EventArgs e) {
             string file = "data.xml";
                // The report template is chosen by language.
                if (App.Lang == 1) file = "edaily.xml";
                // Prep is wrapped in an adddata delegate, so the report asks this form for its
                // data instead of receiving a copy up front.
                prnt print = new prnt(file, new adddata(Prep));
                print.MdiParent = this.MdiParent;
                print.Show();
            
        }

        /// <summary>
        /// Fills the report with the group name as header and one list per grid row, in column
        /// order. Empty cells are sent as "".
        /// </summary>
        void Prep(PrintReport pr) {
            string query="";
           
            // Cgroup.Text is the combo box's visible text, the group as it is displayed.
            pr.SetVal("RepHeader", "Group", Cgroup.Text);
            // Every grid row is sent, saved or not, in its current grid order.
            for (int c = 0; c < Grid1.Rows.Count; c++) {
                List<string> vals = new List<string>();
                // The list length follows the layout: Type 2 gives 7 values, Types 4 and 5 give 4,
                // Type 13 gives 8, and any other Type gives 2.
                for (int i = 0; i < Grid1.Columns.Count; i++) {
                    if (Grid1.Rows[c].Cells[i].Value != null) vals.Add(Grid1.Rows[c].Cells[i].Value.ToString());
                    else vals.Add("");
                }
                
                pr.Dvalues.Add(vals);
            }

            
        }
    }
}
