/*
 * Provides a borderless form for editing agent records, each stored as an enterprise row of type
 * "26" with detail rows in agentd listing services with purchase and sale prices. The constructor
 * builds the grid columns, loads the group combo and fills the record list. Picking a list entry
 * or searching calls GetRec, which fills the header fields, selects the group whose code equals
 * the stored pid, and then lets GetAgentDets fill the grid. Save_Click creates or updates the
 * enterprise row and then rewrites all detail rows. The Serial label is the shared state: empty
 * means the record is not saved yet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;


namespace DorsaLia.torism
{
    public class Agents : Form
    {
        private Label Code;
        private Button Search;
        private Button Delete;
        private Button New;
        private Label label2;
        private LinkLabel Cls;
        private Button Save;
        private ComboBox Cgroup;
        private Label label4;
        private TextBox Description;
        public Label Head;
        private Panel Cap;
        private DataGridView grid1;
        private ListBox listBox1;
        private Label label3;
        private Panel Capx;
        private Label Serial;
        private CheckBox checkBox1;
        private TextBox Reference;
        private Panel AssetDets;
        /// <summary>
        /// Passed to DataBase.FillType, DataItem.GetTypeCode and Item.SaveNew, so this one value
        /// selects which records the form shows and creates.
        /// </summary>
        public string Type = "26";
        private IContainer components = null;
        private Button button1;
       
       
        public Agents()
        {
            // Must run first, because every control used by the following calls is created inside
            // InitializeComponent.
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);

            ShapGrid();
            LoadGroup();
            DataBase.FillType(listBox1, Type);
            grid1.DoubleClick += gridclick;
            
        }
        #region form
        /// <summary>
        /// Opens Serbro modally, then appends one row for each entry in App.Choices. Cell 0 holds
        /// the Serial in Tag and Descx as text, and cell 1 holds Ref in Tag and Code as text.
        /// Existing rows stay, so choosing the same item twice adds it twice.
        /// </summary>
        void gridclick(object sender, EventArgs e)
        {
            Serbro s = new Serbro(1);
            s.ShowDialog();
            for (int i = 0; i < App.Choices.Count; i++)
            {
                int x = grid1.Rows.Add();

                grid1.Rows[x].Cells[0].Tag = App.Choices[i].Serial;
                grid1.Rows[x].Cells[0].Value = App.Choices[i].Descx;

                grid1.Rows[x].Cells[1].Tag = App.Choices[i].Ref;
                grid1.Rows[x].Cells[1].Value = App.Choices[i].Code;
            }
        }

        /// <summary>
        /// Column positions 0 to 3 (service, type, price, sale) are the indices read by gridclick,
        /// GetAgentDets and SaveAgentDets. Captions are Arabic when App.Lang is 0.
        /// </summary>
        void ShapGrid()
        {
            int i = 0;
            if (App.Lang == 0)
            {
                i = grid1.Columns.Add("", "الخدمة"); grid1.Columns[i].Width = 120; ;
                i = grid1.Columns.Add("", "النوع"); grid1.Columns[i].Width = 100;
                i = grid1.Columns.Add("", "السعر"); grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "بيع"); grid1.Columns[i].Width = 70;

            }

            else
            {
                i = grid1.Columns.Add("", "Services"); grid1.Columns[i].Width = 120;
                i = grid1.Columns.Add("", "Type"); grid1.Columns[i].Width = 100;
                i = grid1.Columns.Add("", "Price"); grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "Sales"); grid1.Columns[i].Width = 70;
            }
        }
        void LoadGroup()
        {
            Cgroup.Items.Clear();
            Application.DoEvents();
            // Loads rows of type 0 whose code starts with this form's type code. The selected
            // column order code, ref, descx, type, serial matches the x[i][0..4] reads below.
            List<List<string>> x = DataAccess.ExecQuary(
            "select code,ref,descx,type,serial from enterprise where type=0 and code like '" + DataItem.GetTypeCode(Type) + "%' order by code", "Data");
            // Row 0 of every ExecQuary result is skipped in this form, so data starts at index 1.
            for (int i = 1; i < x.Count; i++)
            {
                DataItem dets = new DataItem();
                dets.Code = x[i][0];
                dets.Reference = x[i][1];
                dets.Description = x[i][2];
                dets.Type = x[i][3];
                dets.Serial = x[i][4];
                Cgroup.Items.Add(dets);
            }
        }
        /// <summary>
        /// Asks for a name through the input dialog bound to a temporary TextBox. A non-empty name
        /// is saved as a type "0" enterprise row under this type code, which LoadGroup then lists
        /// as a group. LoadGroup reloads even when nothing was entered.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            TextBox Cname = new TextBox();
            input inx = new input(Cname);
            inx.ShowDialog();
            if (Cname.Text != "")
            {
                Item.SaveNew(DataItem.GetTypeCode(Type), Cname.Text, "0", "", "enterprise", App.DataName);
            }
            LoadGroup();
        }
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Clearing Serial puts the form back into new-record mode for Save_Click. The Cgroup
        /// selection and the Code label are left as they were.
        /// </summary>
        private void Clear()
        {
            Serial.Text = "";

            Reference.Text = "";
            Description.Text = "";
            checkBox1.Checked = false;

            grid1.Rows.Clear();
        }

        private void Search_Click(object sender, EventArgs e)
        {

            TextBox x = new TextBox();
            input inx = new input(x);
            inx.ShowDialog();
            if (x.Text != "")
                GetRec(x.Text);
        }

        void GetRec(string rf)
        {
            // Clear must come first, because GetAgentDets appends to the grid instead of replacing
            // its rows.
            Clear();
            DataItem dets = DataItem.GetByRef(rf);
            Reference.Text = dets.Reference;
            Description.Text = dets.Description;

            Serial.Text = dets.Serial;
            string Pid = "";

            List<List<string>> x = DataAccess.ExecQuary(
                          "select pid,edate,profile,status from enterprise where serial=" + dets.Serial, App.DataName);
            if (x.Count > 1)
            {
                Pid = x[1][0];
                checkBox1.Checked = x[1][3] == "1";

            }

            // If no group code equals pid, the previous Cgroup selection stays in place.
            for (int i = 0; i < Cgroup.Items.Count; i++)
            {
                DataItem item = (DataItem)Cgroup.Items[i];
                if (item.Code == Pid)
                {
                    Cgroup.SelectedIndex = i;
                    break;
                }
            }

            GetAgentDets();
        }

        /// <summary>
        /// Appends one grid row per agentd row of the current Serial, ordered by id. Each row makes
        /// two more lookups: the service name from enterprise by the service serial, and the type
        /// name from servicesd by that serial plus id. Cell Tags keep service and id for
        /// SaveAgentDets.
        /// </summary>
        void GetAgentDets()
        {
            List<List<string>> x = DataAccess.ExecQuary(
                            "select service,id,pprice,sprice from agentd where serial=" + Serial.Text+" order by id", App.DataName);

            for (int i = 1; i < x.Count; i++)
            {
                int rw = grid1.Rows.Add();
                grid1.Rows[rw].Cells[0].Tag = x[i][0];
                grid1.Rows[rw].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + x[i][0], App.DataName);
                grid1.Rows[rw].Cells[1].Tag = x[i][1];
                grid1.Rows[rw].Cells[1].Value = DataAccess.ExecVal("select descx from servicesd where serial=" + x[i][0] + 
                    " and id="+x[i][1], App.DataName);
                grid1.Rows[rw].Cells[2].Value = x[i][2];
                grid1.Rows[rw].Cells[3].Value = x[i][3];
            }

        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // With nothing selected, the first group is used.
            if (Cgroup.SelectedIndex == -1) Cgroup.SelectedIndex = 0;
            DataItem dets = (DataItem)Cgroup.SelectedItem;

            // For a new record, SaveNew returns the new serial, and the reference is then read
            // back from the stored row. The update path changes only status and descx; reference
            // and group are not written there.
            if (Serial.Text == "")
            {

                Serial.Text = Item.SaveNew(dets.Code, Description.Text, Type,Reference.Text ,"enterprise" ,App.DataName);
                Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text, App.DataName);
            }

            else
            {
                string stat = "0";
                if (checkBox1.Checked) stat = "1";
                DataAccess.Exec("update enterprise set status=" + stat +   ",descx='" + Description.Text.Replace("'", "''") +
                    "' where serial=" + Serial.Text, App.DataName);
            }
            SaveAgentDets();
            listBox1.Items.Clear();
            DataBase.FillType(listBox1, Type);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Replaces the details wholesale: the delete is queued first and one insert follows per
        /// row, all in one Exec batch. Count - 1 leaves out the grid's trailing new-row
        /// placeholder. Rows whose cell 0 lacks a value or Tag are skipped. Empty cells 1 to 3 are
        /// set to "1" both in the grid and in the SQL. descx joins the service name and the type
        /// name with a space.
        /// </summary>
        void SaveAgentDets()
        {
            List<string> sqls = new List<string>();
            sqls.Add("delete from agentd where serial=" + Serial.Text);
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                if (grid1.Rows[i].Cells[0].Value != null && grid1.Rows[i].Cells[0].Tag != null)
                {
                    string Ser = grid1.Rows[i].Cells[0].Tag.ToString();
                    string rec = grid1.Rows[i].Cells[1].Tag.ToString();
                    if (grid1.Rows[i].Cells[1].Value == null) grid1.Rows[i].Cells[1].Value = "1";
                    if (grid1.Rows[i].Cells[2].Value == null) grid1.Rows[i].Cells[2].Value = "1";
                    if (grid1.Rows[i].Cells[3].Value == null) grid1.Rows[i].Cells[3].Value = "1";
                    string sql = "insert into agentd(serial,"+
                    "service,id,descx,pprice,sprice) values(" +
                    Serial.Text + "," + Ser +"," + rec +
                    ",'" + grid1.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + " " +
                        grid1.Rows[i].Cells[1].Value.ToString().Replace("'", "''") +
                                   "'," + FormatNumber(grid1.Rows[i].Cells[2].Value) +
                                   "," + FormatNumber(grid1.Rows[i].Cells[3].Value) +
                          ")";
                      sqls.Add(sql);
                }
            }
            DataAccess.Exec(sqls, App.DataName);
        }

        /// <summary>
        /// Parses with the invariant culture and writes in round-trip form, so the SQL always uses
        /// '.' for decimals: "12.50" becomes "12.5". Text such as "12,5" does not parse under
        /// NumberStyles.Float and throws FormatException.
        /// </summary>
        private static string FormatNumber(object value)
        {
            double number = double.Parse(value.ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
            return number.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Acts only on a loaded record after a Yes answer. It removes the enterprise row first,
        /// then its agentd rows, and then clears the form.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Serial.Text != "")
            {
                if (MessageBox.Show("Are You Sure", "Delete", MessageBoxButtons.YesNo).ToString() == "Yes")
                {
                    DataAccess.Exec("delete from enterprise where serial=" + Serial.Text, App.DataName);
                    DataAccess.Exec("delete from agentd where serial=" + Serial.Text, App.DataName);
                    Clear();
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// List entries are Item objects; selecting one reloads the whole record through its Ref.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                Item x = (Item)listBox1.SelectedItem;
                GetRec(x.Ref);
            }
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out every control and wires the Search, Delete, New, Save, "+" and
        /// list-selection handlers. The Arabic caption of each control is stored in its Tag beside
        /// the English Text.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 =
                new System.Windows.Forms.DataGridViewCellStyle();
            this.Code = new System.Windows.Forms.Label();
            this.Search = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Save = new System.Windows.Forms.Button();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.TextBox();
            this.Head = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Capx = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.Serial = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.AssetDets = new System.Windows.Forms.Panel();
            this.Reference = new System.Windows.Forms.TextBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Capx.SuspendLayout();
            this.AssetDets.SuspendLayout();
            this.SuspendLayout();
            // 
            // Code
            // 
            this.Code.BackColor = System.Drawing.Color.DarkGray;
            this.Code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Code.Location = new System.Drawing.Point(279, 23);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(129, 22);
            this.Code.TabIndex = 591;
            this.Code.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Code.Visible = false;
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.SlateGray;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(181, 334);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 590;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.SlateGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(267, 334);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 589;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.SlateGray;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(9, 334);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 588;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(7, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 16);
            this.label2.TabIndex = 567;
            this.label2.Tag = "الإسم";
            this.label2.Text = "Name";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(630, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 26);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(95, 334);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 586;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cgroup
            // 
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(124, 108);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(207, 21);
            this.Cgroup.TabIndex = 585;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(7, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 16);
            this.label4.TabIndex = 566;
            this.label4.Tag = "الكود";
            this.label4.Text = "Code";
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(124, 77);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(237, 20);
            this.Description.TabIndex = 583;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(219, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(210, 22);
            this.Head.TabIndex = 283;
            this.Head.Tag = "بيانات الوكلاء";
            this.Head.Text = "Agents Data";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(665, 454);
            this.Cap.TabIndex = 580;
            // 
            // grid1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(52, 55, 60);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(6, 6);
            this.grid1.MultiSelect = false;
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic),
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 40;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid1.Size = new System.Drawing.Size(327, 212);
            this.grid1.TabIndex = 439;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(356, 7);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(241, 381);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 570;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(8, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 16);
            this.label3.TabIndex = 569;
            this.label3.Tag = "المجموعة";
            this.label3.Text = "Group";
            // 
            // Capx
            // 
            this.Capx.BackColor = System.Drawing.Color.DimGray;
            this.Capx.Controls.Add(this.button1);
            this.Capx.Controls.Add(this.listBox1);
            this.Capx.Controls.Add(this.label4);
            this.Capx.Controls.Add(this.Search);
            this.Capx.Controls.Add(this.Serial);
            this.Capx.Controls.Add(this.Delete);
            this.Capx.Controls.Add(this.New);
            this.Capx.Controls.Add(this.checkBox1);
            this.Capx.Controls.Add(this.Save);
            this.Capx.Controls.Add(this.label2);
            this.Capx.Controls.Add(this.label3);
            this.Capx.Controls.Add(this.AssetDets);
            this.Capx.Location = new System.Drawing.Point(29, 31);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(605, 395);
            this.Capx.TabIndex = 581;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(309, 75);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 26);
            this.button1.TabIndex = 591;
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Serial
            // 
            this.Serial.ForeColor = System.Drawing.Color.White;
            this.Serial.Location = new System.Drawing.Point(257, 15);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(79, 17);
            this.Serial.TabIndex = 576;
            this.Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(194, 18);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(60, 17);
            this.checkBox1.TabIndex = 577;
            this.checkBox1.Tag = "متوقف";
            this.checkBox1.Text = "Stoped";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // AssetDets
            // 
            this.AssetDets.BackColor = System.Drawing.Color.DarkGray;
            this.AssetDets.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.AssetDets.Controls.Add(this.grid1);
            this.AssetDets.Location = new System.Drawing.Point(8, 104);
            this.AssetDets.Name = "AssetDets";
            this.AssetDets.Size = new System.Drawing.Size(340, 224);
            this.AssetDets.TabIndex = 582;
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(124, 47);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(93, 20);
            this.Reference.TabIndex = 584;
            // 
            // Agents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 454);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Agents";
            this.Text = "Agents";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Capx.ResumeLayout(false);
            this.Capx.PerformLayout();
            this.AssetDets.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
