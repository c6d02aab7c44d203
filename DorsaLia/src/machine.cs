/*
 * Implements a Windows Forms screen for machine records. Each machine has a header row in
 * enterprise, purchase data in machine and maintenance tasks in machined. The constructor builds
 * the task grid and fills the group, record and production-line lists. Picking a record from
 * listBox1 or from the search dialog runs GetRec, which fills the header fields and then calls
 * GetMacDets for the purchase data and task rows. Save writes the header row first and then
 * rebuilds the detail tables with SaveMacDets. The Serial label is the key for every query: when
 * it is empty, the next save inserts a new record.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing.Printing;

using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;

namespace DorsaLia
{
    public class machine : Form 
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Panel Capx;
        private Button button1;
        private Label Code;
        private CheckBox checkBox1;
        private Label Serial;
        private Button Search;
        private Button Delete;
        private Button New;
        private Button Print;
        private Button Save;
        private ComboBox Cgroup;
        private Label label3;
        private TextBox Description;
        private TextBox Reference;
        private Label label2;
        private Label label4;
        private Panel AssetDets;
        private DataGridView grid1;
        private TextBox Date;
        private Label label9;
        private TextBox Price;
        private Label label8;
        private Button button2;
        private ComboBox Cprod;
        private Label label1;
        private Label label5;
        public Label Head;
        private Button button3;
        private ComboBox listBox1;
        public Label label6;
        public Panel panel1;
        private TextBox Phour;
        private Label label7;
        /// <summary>
        /// Record type code. It is passed to the search dialog, to GetTypeCode for the group prefix
        /// and to SaveNew as the type of new records. LoadAll's query uses the literal 10 instead
        /// of reading this field.
        /// </summary>
        public string Type = "10";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Machine maintenance form. Records live in table enterprise under type "10", with
        /// purchase data in machine and maintenance tasks in machined, all keyed by serial.
        /// </summary>
        public machine()
        {

            InitializeComponent();
            // Layout is mirrored for Arabic (Lang 0) before the theme is applied.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // The grid columns must exist before any record load adds rows. ShapGrid also runs
            // Clear, while Cprod is still empty.
            ShapGrid();
            LoadGroup();
            LoadAll();
            // Cprod gets the type "9" entries, which are the same entries button2_Click creates as
            // production lines.
            DataBase.FillType(Cprod, "9");
        }
        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal, for example O'Neil
        /// becomes O''Neil. A null value becomes an empty literal.
        /// </summary>
        private static string SqlText(string s)
        {
            if (s == null) return "";
            return s.Replace("'", "''");
        }
        /// <summary>
        /// Accepts "1.5" in any locale and "1,5" where the current culture uses a comma, and always
        /// emits invariant text, so "1,5" becomes 1.5 in SQL. Text that parses in neither culture
        /// is stored as 0 rather than breaking the statement.
        /// </summary>
        private static string SqlNum(string s)
        {
            double d;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)
                || double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        /// <summary>
        /// Rebuilds the record list from every type 10 row, using serial, ref and descx. The list
        /// is sorted, and picking an entry loads the record by its Ref through
        /// listBox1_SelectedIndexChanged.
        /// </summary>
        private void LoadAll()
        {
            listBox1.Items.Clear();
            List<List<string>> RS = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=10", App.DataName);
            // Row 0 of a result set is skipped in every loop here. Data rows start at index 1.
            for (int i = 1; i < RS.Count; i++)
            {
                Item x = new Item(RS[i][0], RS[i][1], RS[i][2]);
                listBox1.Items.Add(x);
            }
        }
        /// <summary>
        /// Adds three columns in a fixed order: description, duration, frequency. SaveMacDets and
        /// GetMacDets read and write cells by index 0, 1 and 2, so this order must not change.
        /// </summary>
        private void ShapGrid()
        {
            int Ind;
                if (App.Lang==0)
                {
                    Ind = grid1.Columns.Add("", "وصف");
                    grid1.Columns[Ind].Width = 180;
                    Ind = grid1.Columns.Add("", "المدة");
                    grid1.Columns[Ind].Width = 80;
                    Ind = grid1.Columns.Add("", "المعدل");
                    grid1.Columns[Ind].Width = 80;

                }
                else
                {
                    Ind = grid1.Columns.Add("", "Description");
                    grid1.Columns[Ind].Width = 220;
                    Ind = grid1.Columns.Add("", "Duration");
                    grid1.Columns[Ind].Width = 80;
                    Ind = grid1.Columns.Add("", "Frequency");
                    grid1.Columns[Ind].Width = 80;
                }
                // Also sets the date box to today for a blank form.
                Clear();
     }
        /// <summary>
        /// Resets the entry fields for a blank record. Cgroup, Code and listBox1 are left as they
        /// are. An empty Serial makes the next Save insert instead of update.
        /// </summary>
        private void Clear()
        {
            Serial.Text = "";
            Reference.Text = "";
            Description.Text = "";
            Price.Text = "";
            Phour.Text = "";
            Date.Text = DateTime.Now.ToShortDateString();
            grid1.Rows.Clear();
            Cprod.SelectedIndex = -1;
            checkBox1.Checked = false;
        }
        /// <summary>
        /// Fills Cgroup with DataItem objects in code order. Save_Click and button2_Click read
        /// Cgroup.Items[0], so they depend on this list having at least one entry.
        /// </summary>
        private void LoadGroup()
        {
            Cgroup.Items.Clear();
            // The code prefix limits the list to groups of this form's type. This query reads the
            // "Data" database while the other queries use App.DataName.
            List<List<string>> RS = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '" + DataItem.GetTypeCode(Type) + "%' order by code", "Data");
            for (int i = 1; i < RS.Count; i++)
            {
                DataItem x = new DataItem();
                x.Code = RS[i][0];
                x.Reference = RS[i][1];
                x.Description = RS[i][2];
                x.Type = RS[i][3];
                x.Serial = RS[i][4];
                Cgroup.Items.Add(x);
            }
        }

        /// <summary>
        /// Adds a group. The input dialog writes the typed text into Ref1, and nothing is saved
        /// when it comes back empty. The new entry is saved with type "0", the type LoadGroup
        /// reads, and the group list is then reloaded.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            TextBox Ref1 = new TextBox();
            input m = new input(Ref1);
            m.ShowDialog();
            if (Ref1.Text != "")
            {
                Item.SaveNew(DataItem.GetTypeCode(Type), Ref1.Text, "0", "", "enterprise", App.DataName);
                LoadGroup();

            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Falls back to the first group when none is picked, so a group list with at least one
            // entry is assumed.
            if (Cgroup.SelectedIndex == -1) Cgroup.SelectedIndex = 0;
            // A description is required. Without one, nothing is written and the form keeps its
            // values.
            if (Description.Text == "")
            {
                string Msg = "Invalid Data";
                if (App.Lang == 0) Msg = "خطأ بالبيانات";
                MessageBox.Show(Msg);
            }
            else
            {
                DataItem x = (DataItem)Cgroup.SelectedItem;
                // An empty serial means a new record. SaveNew returns the new serial, and the
                // generated reference is read back for display.
                if (Serial.Text == "")
                {
                    Serial.Text = Item.SaveNew(x.Code, Description.Text, Type, Reference.Text, "enterprise", App.DataName);
                    Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text, App.DataName);
                }
                else
                {
                    // The stopped flag is written only when an existing record is updated. The
                    // new-record branch does not pass it.
                    string Stat = "0";
                    if (checkBox1.Checked) Stat = "1";
                    DataAccess.Exec("update enterprise set status=" + Stat + ",descx='" + SqlText(Description.Text) + "' where serial=" + Serial.Text, App.DataName);
                }
                // Runs after either branch so that Serial.Text already holds a serial for the
                // detail rows.
                SaveMacDets();
                LoadAll();
            }
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Opens the browse dialog for this form's type and loads only the first entry of
        /// App.Choices by its Ref.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            bro B1 = new bro(Type, "enterprise");
            B1.ShowDialog();
            if (App.Choices.Count > 0)
            {
                GetRec(App.Choices[0].Ref);

            }
        }
        /// <summary>
        /// Loads one record by reference. Clear runs first so the grid is empty before GetMacDets
        /// adds rows; without it, task rows from the previous record would stay and be saved under
        /// this serial.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            DataItem x = DataItem.GetByRef(rf);
            Reference.Text = x.Reference;
            Description.Text = x.Description;
            Serial.Text = x.Serial;
            Code.Text = x.Code;
            string PG = "";
            // Loads the group code (pid) from the stored row, so the group combo can be matched by
            // code below.
            List<List<string>> RXG = DataAccess.ExecQuary("select pid,edate,profile,status from enterprise where serial=" + x.Serial, App.DataName);
            if (RXG.Count > 1)
            {
                PG = RXG[1][0];
                // The edate value shown here is replaced by pdate when GetMacDets finds a machine
                // row.
                Date.Text = RXG[1][1];
                // Status is accepted as "1" or "True", so either text form of the stored flag
                // ticks the box.
                checkBox1.Checked = RXG[1][3] == "1" || RXG[1][3] == "True";
            }
            // If no group code matches, the previous selection is left as it is, because Clear
            // does not reset Cgroup.
            for (int i = 0; i < Cgroup.Items.Count; i++)
            {
                DataItem y = (DataItem)Cgroup.Items[i];
                if (y.Code == PG)
                {
                    Cgroup.SelectedIndex = i;
                    break;
                }
            }
            GetMacDets();
        }

        /// <summary>
        /// Deletes nothing while Serial is empty.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Serial.Text != "")
            {
                DialogResult dialogResult = MessageBox.Show("Are You Sure", "Delete", MessageBoxButtons.YesNo);
                // The result is compared by its name, so only the Yes button goes on to delete.
                if (dialogResult.ToString() == "Yes")
                {
                    // The enterprise row and both detail tables are removed by the same serial.
                    DataAccess.Exec("delete from enterprise where serial=" + Serial.Text, App.DataName);
                    DataAccess.Exec("delete from machine where serial=" + Serial.Text, App.DataName);
                    DataAccess.Exec("delete from machined where serial=" + Serial.Text, App.DataName);
                    // listBox1 is not reloaded here.
                    Clear();
                }
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Requires Serial.Text to hold the record's serial, which Save_Click sets before calling
        /// it. The blank defaults below are written back into the text boxes, so after a save an
        /// empty price shows 0.
        /// </summary>
        private void SaveMacDets()
        {
            List<string> data = new List<string>();
            string q1 = "";
            // Details are fully replaced. Both detail tables are cleared for this serial and then
            // written again, so the grid must hold every task that should remain.
            data.Add("delete from machine where serial=" + Serial.Text);
            data.Add("delete from machined where serial=" + Serial.Text);
            if (Phour.Text == "") Phour.Text = "0";
            if (Price.Text == "") Price.Text = "0";
            if (Date.Text == "") Date.Text = DateTime.Now.ToShortDateString();
            // The date box is parsed with the current culture and written in App.DateFormat. Text
            // that does not parse throws here, after the enterprise row is already saved.
            string dt2 = DateTime.Parse(Date.Text).ToString(App.DateFormat);

            string PLn="0";
            // A value of 0 is stored when no production line is chosen.
            if(Cprod.SelectedIndex!=-1)PLn = DataBase.GetComboSelection(Cprod);

            q1 = "insert into machine(serial,pprice,pdate,pline,phour) values(" + Serial.Text + "," + SqlNum(Price.Text) + ",'" + dt2 + "'," + PLn + "," + SqlNum(Phour.Text) + ")";
            data.Add(q1);

            // The header deletes and the machine insert go in one batch, but the task rows below
            // are written one statement at a time after it.
            DataAccess.Exec(data, App.DataName);
            // The last grid row is the new-row placeholder and is skipped. Rows with an empty
            // description are dropped from the save.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                if (grid1.Rows[i].Cells[0].Value != null)
                {
                    // A missing duration or frequency becomes "0" in the grid and then passes
                    // through SqlNum as 0.
                    if (grid1.Rows[i].Cells[1].Value == null) grid1.Rows[i].Cells[1].Value = "0";
                    if (grid1.Rows[i].Cells[2].Value == null) grid1.Rows[i].Cells[2].Value = "0";
                    string p = "";
                    // An untagged row is a task added since the last load. It gets max(ser)+1 over
                    // the whole machined table, or 1 when the table is empty, and this is read
                    // again before every insert so each new row takes the next number.
                    if (grid1.Rows[i].Tag == null)
                    {
                        p = "1";
                        string R = DataAccess.ExecVal("select max(ser) from machined", App.DataName);
                        // For example, if the tagged rows carry ser 7 and the table's max(ser) is
                        // 12, the tagged row is inserted again with 7, the first new row gets 13
                        // and the next new row gets 14. The max is read after the tagged rows
                        // already reinserted, so new numbers never repeat them.
                        if (R != "") p = ((int.Parse(R)) + 1).ToString();

                    }
                    else p = grid1.Rows[i].Tag.ToString();

                    q1 = "insert into machined(serial,ser,descx,period,frequency) values(" + Serial.Text + "," + p + ",'"
                    + SqlText(grid1.Rows[i].Cells[0].Value.ToString()) + "',"
                    + SqlNum(grid1.Rows[i].Cells[1].Value.ToString()) + ","
                    + SqlNum(grid1.Rows[i].Cells[2].Value.ToString()) + ")";
                    DataAccess.Exec(q1, App.DataName);
                }
            }
        }
        /// <summary>
        /// Does nothing for an unsaved record. Only the first machine row is used for the purchase
        /// fields, and every machined row for the serial becomes one grid row.
        /// </summary>
        private void GetMacDets()
        {
            if (Serial.Text != "")
            {
                List<List<string>> RS = DataAccess.ExecQuary("select pprice,pdate,pline,phour from machine where serial=" + Serial.Text, App.DataName);
                if (RS.Count > 1)
                {
                    Price.Text = RS[1][0];
                    // The date may come back with a time part, so only the first 10 characters are
                    // kept for the date box.
                    if (RS[1][1].Length > 10) RS[1][1] = RS[1][1].Substring(0, 10);
                    Date.Text = RS[1][1];
                    DataBase.SetComboSelection(Cprod, RS[1][2]);
                    Phour.Text = RS[1][3];
                }
                RS = DataAccess.ExecQuary("select descx,period,frequency,ser from machined where serial=" + Serial.Text, App.DataName);
                for (int i = 1; i < RS.Count ; i++)
                {
                   // Rows.Add returns the index of the new row, and the tag and cells are set
                   // through that index.
                   int RNO=grid1.Rows.Add ();
                   // The ser is kept on the row so the next save reuses it instead of allocating a
                   // new one.
                   if (RS[i][3] != "") grid1.Rows[RNO].Tag = RS[i][3];
                   grid1.Rows[RNO].Cells[0].Value = RS[i][0];
                   grid1.Rows[RNO].Cells[1].Value = RS[i][1];
                   grid1.Rows[RNO].Cells[2].Value = RS[i][2];
                   
                }           
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

            // A new production line is always saved under the first group in the list, whatever
            // group is selected.
            DataItem x = (DataItem)Cgroup.Items[0];
            TextBox Ref1 = new TextBox();
            input m = new input(Ref1);
            string Msg = "أدخل الوصف";
            string Msg2 = "تحت ";
            if (App.Lang == 1)
            {
                Msg = "Enter Description";
                Msg2 = "Under ";
            }
            // The prompt shows which group the production line will be filed under.
            m.label1.Text = Msg2 + x.Description;
            m.Headx.Text = Msg;

            m.ShowDialog();
            if (Ref1.Text != "")
            {
                
                // Saved under type "9", the same type that fills Cprod, and the combo is then
                // reloaded so the new line appears.
                Item.SaveNew(x.Code, Ref1.Text, "9", "", "enterprise", App.DataName);
                Cprod.Items.Clear();
                DataBase.FillType(Cprod, "9");

            }

        }

        /// <summary>
        /// Starts a blank record. The group selection and the record list stay as they are.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null check skips selection changes that leave no item, such as when LoadAll
            // clears the list.
            if (listBox1.SelectedItem != null)
            {
                Item itm = (Item)listBox1.SelectedItem;
                GetRec(itm.Ref);
            }
        }

        /// <summary>
        /// Opens an mplan form, built with the argument 0, through formgen.Show.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            mplan z = new mplan(0);
            formgen.Show(z);
        }

        /// <summary>
        /// components is never assigned in this class, so only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Most labels and buttons hold English text in Text and Arabic text in
        /// Tag. The grid gets no columns here; ShapGrid adds them. Phour sits directly on the form,
        /// while its caption label7 is inside Capx. Cap is added to the form last and covers the
        /// whole client area.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            this.button1 = new Button();
            this.Code = new Label();
            this.checkBox1 = new CheckBox();
            this.Serial = new Label();
            this.Cgroup = new ComboBox();
            this.label3 = new Label();
            this.Description = new TextBox();
            this.Reference = new TextBox();
            this.label2 = new Label();
            this.label4 = new Label();
            this.listBox1 = new ComboBox();
            this.label6 = new Label();
            this.button3 = new Button();
            this.Search = new Button();
            this.Delete = new Button();
            this.New = new Button();
            this.Print = new Button();
            this.Save = new Button();
            this.AssetDets = new Panel();
            this.panel1 = new Panel();
            this.button2 = new Button();
            this.Cprod = new ComboBox();
            this.label1 = new Label();
            this.label5 = new Label();
            this.grid1 = new DataGridView();
            this.Date = new TextBox();
            this.label9 = new Label();
            this.Price = new TextBox();
            this.label8 = new Label();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Capx = new Panel();
            this.label7 = new Label();
            this.Phour = new TextBox();
            this.AssetDets.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(338, 99);
            this.button1.Name = "button1";
            this.button1.Size = new Size(27, 26);
            this.button1.TabIndex = 559;
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Code
            // 
            this.Code.BackColor = Color.DarkGray;
            this.Code.BorderStyle = BorderStyle.FixedSingle;
            this.Code.Location = new Point(351, 46);
            this.Code.Name = "Code";
            this.Code.Size = new Size(129, 22);
            this.Code.TabIndex = 558;
            this.Code.TextAlign = ContentAlignment.MiddleCenter;
            this.Code.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = Color.White;
            this.checkBox1.Location = new Point(276, 13);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(60, 17);
            this.checkBox1.TabIndex = 557;
            this.checkBox1.Tag = "متوقف";
            this.checkBox1.Text = "Stoped";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Serial
            // 
            this.Serial.ForeColor = Color.White;
            this.Serial.Location = new Point(208, 10);
            this.Serial.Name = "Serial";
            this.Serial.Size = new Size(108, 17);
            this.Serial.TabIndex = 556;
            this.Serial.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cgroup
            // 
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new Point(128, 102);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new Size(207, 21);
            this.Cgroup.TabIndex = 550;
            // 
            // label3
            // 
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(12, 74);
            this.label3.Name = "label3";
            this.label3.Size = new Size(81, 16);
            this.label3.TabIndex = 549;
            this.label3.Tag = "المجموعة";
            this.label3.Text = "Group";
            // 
            // Description
            // 
            this.Description.Location = new Point(128, 71);
            this.Description.Name = "Description";
            this.Description.Size = new Size(237, 20);
            this.Description.TabIndex = 545;
            // 
            // Reference
            // 
            this.Reference.Location = new Point(128, 41);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(93, 20);
            this.Reference.TabIndex = 548;
            // 
            // label2
            // 
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(11, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(81, 16);
            this.label2.TabIndex = 547;
            this.label2.Tag = "الإسم";
            this.label2.Text = "Name";
            // 
            // label4
            // 
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(11, 12);
            this.label4.Name = "label4";
            this.label4.Size = new Size(81, 16);
            this.label4.TabIndex = 546;
            this.label4.Tag = "الكود";
            this.label4.Text = "Code";
            // 
            // listBox1
            // 
            this.listBox1.BackColor = Color.Gainsboro;
            this.listBox1.DropDownStyle = ComboBoxStyle.Simple;
            this.listBox1.FlatStyle = FlatStyle.Flat;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(473, 62);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(219, 359);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 587;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(446, 8);
            this.label6.Name = "label6";
            this.label6.Size = new Size(123, 22);
            this.label6.TabIndex = 588;
            this.label6.Tag = "الحالي";
            this.label6.Text = "Current";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // button3
            // 
            this.button3.BackColor = Color.SlateGray;
            this.button3.BackgroundImageLayout = ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = Color.White;
            this.button3.Location = new Point(473, 424);
            this.button3.Name = "button3";
            this.button3.Size = new Size(219, 46);
            this.button3.TabIndex = 564;
            this.button3.Tag = "عرض مخطط الصيانة";
            this.button3.Text = "Show Planner";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // Search
            // 
            this.Search.BackColor = Color.SlateGray;
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(298, 424);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 555;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.SlateGray;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(384, 424);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 554;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = Color.SlateGray;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(38, 424);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 553;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.SlateGray;
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(212, 424);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 552;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = Color.SlateGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(125, 424);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 551;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // AssetDets
            // 
            this.AssetDets.BackColor = Color.DarkGray;
            this.AssetDets.Controls.Add(this.panel1);
            this.AssetDets.Controls.Add(this.label5);
            this.AssetDets.Controls.Add(this.grid1);
            this.AssetDets.Controls.Add(this.Date);
            this.AssetDets.Controls.Add(this.label9);
            this.AssetDets.Controls.Add(this.Price);
            this.AssetDets.Controls.Add(this.label8);
            this.AssetDets.Location = new Point(37, 157);
            this.AssetDets.Name = "AssetDets";
            this.AssetDets.Size = new Size(430, 255);
            this.AssetDets.TabIndex = 544;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.Cprod);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(9, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(389, 46);
            this.panel1.TabIndex = 564;
            // 
            // button2
            // 
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = Color.Gainsboro;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(295, 9);
            this.button2.Name = "button2";
            this.button2.Size = new Size(78, 26);
            this.button2.TabIndex = 562;
            this.button2.Tag = "إضافة";
            this.button2.Text = "Add";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // Cprod
            // 
            this.Cprod.FormattingEnabled = true;
            this.Cprod.Location = new Point(111, 12);
            this.Cprod.Name = "Cprod";
            this.Cprod.Size = new Size(178, 21);
            this.Cprod.TabIndex = 561;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(99, 17);
            this.label1.TabIndex = 560;
            this.label1.Tag = "خط الإنتاج";
            this.label1.Text = "Production Line";
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(8, 85);
            this.label5.Name = "label5";
            this.label5.Size = new Size(110, 17);
            this.label5.TabIndex = 563;
            this.label5.Tag = "خطة الصيانة";
            this.label5.Text = "Mentainance  Plan";
            // 
            // grid1
            // 
            alternatingCellStyle.BackColor = Color.Lavender;
            this.grid1.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.grid1.BackgroundColor = Color.Lavender;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = Color.FromArgb(52, 55, 60);
            headerCellStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = Color.White;
            headerCellStyle.FormatProvider = new CultureInfo("ar-EG");
            headerCellStyle.SelectionBackColor = Color.LightSteelBlue;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.grid1.ColumnHeadersHeight = 45;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.Lavender;
            cellStyle.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.FormatProvider = new CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = Color.LightSteelBlue;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new Point(3, 108);
            this.grid1.MultiSelect = false;
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = Color.DimGray;
            rowHeaderCellStyle.Font = new Font("Courier New", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderCellStyle.ForeColor = SystemColors.WindowText;
            rowHeaderCellStyle.FormatProvider = new CultureInfo("ar-EG");
            rowHeaderCellStyle.SelectionBackColor = Color.LightSteelBlue;
            rowHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grid1.Size = new Size(423, 141);
            this.grid1.TabIndex = 439;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Date
            // 
            this.Date.Location = new Point(304, 10);
            this.Date.Name = "Date";
            this.Date.Size = new Size(97, 20);
            this.Date.TabIndex = 227;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(225, 12);
            this.label9.Name = "label9";
            this.label9.Size = new Size(73, 17);
            this.label9.TabIndex = 226;
            this.label9.Tag = "تاريخ شراء";
            this.label9.Text = "P.Date";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Price
            // 
            this.Price.Location = new Point(120, 9);
            this.Price.Name = "Price";
            this.Price.Size = new Size(97, 20);
            this.Price.TabIndex = 221;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(20, 12);
            this.label8.Name = "label8";
            this.label8.Size = new Size(98, 17);
            this.label8.TabIndex = 220;
            this.label8.Tag = "شراء";
            this.label8.Text = "P.price";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(732, 509);
            this.Cap.TabIndex = 206;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(306, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(127, 22);
            this.Head.TabIndex = 284;
            this.Head.Tag = "بيانات الآلات";
            this.Head.Text = "Machines Data";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(703, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(26, 23);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.label4);
            this.Capx.Controls.Add(this.label7);
            this.Capx.Controls.Add(this.label6);
            this.Capx.Controls.Add(this.label2);
            this.Capx.Controls.Add(this.label3);
            this.Capx.Controls.Add(this.checkBox1);
            this.Capx.Controls.Add(this.Serial);
            this.Capx.Location = new Point(29, 31);
            this.Capx.Name = "Capx";
            this.Capx.Size = new Size(672, 448);
            this.Capx.TabIndex = 209;
            // 
            // label7
            // 
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(57, 100);
            this.label7.Name = "label7";
            this.label7.Size = new Size(150, 16);
            this.label7.TabIndex = 589;
            this.label7.Tag = "المعدل في الساعة";
            this.label7.Text = "Rate Per Hour";
            // 
            // Phour
            // 
            this.Phour.Location = new Point(242, 131);
            this.Phour.Name = "Phour";
            this.Phour.Size = new Size(93, 20);
            this.Phour.TabIndex = 590;
            // 
            // machine
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(52, 55, 60);
            this.ClientSize = new Size(732, 509);
            this.Controls.Add(this.Phour);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.AssetDets);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "machine";
            this.Text = "machine";
            this.AssetDets.ResumeLayout(false);
            this.AssetDets.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.Capx.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
