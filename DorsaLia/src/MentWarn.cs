/*
 * Edits and lists maintenance schedule rows stored in the mentwarn table. A record is loaded by
 * its serx key. Product and client codes are resolved to enterprise serials, which are kept in the
 * text boxes' Tag. Save checks the inputs, converts the period to days, inserts or updates the
 * row, then reads serx back. LoadGrid recomputes each row with flag 0 as start plus days times
 * nums, then lists rows whose tdate falls between the two range pickers. Execute, Cancel and
 * Execute All move nums up or down, so the due date shifts by one period on the next load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace DorsaLia
{
    public class MentWarn : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Panel panel6;
        private Label Head;
        private Panel panel1;
        public TextBox Serial;
        private Label label1;
        public TextBox Pcode;
        private Label label9;
        private TextBox Pdescription;
        public TextBox Icode;
        private Label label2;
        private TextBox Idescription;
        private DateTimePicker Edate;
        private Label label3;
        private Label label4;
        public TextBox Period;
        private ComboBox Ctype;
        private CheckBox checkBox1;
        private Button Save;
        private Button Delete;
        private Button New;
        private Label Serx;
        private DataGridView Grid1;
        private Label label6;
        private Label label5;
        private Button button1;
        private Button Psearch;
        private Label label7;
        private Button Show;
        private Button Dn;
        private Button All;
        private Button Up;
        public DateTimePicker Eddate;
        public DateTimePicker Stdate;
        private Button Excel;
        /// <summary>
        /// Ref, Id and Typed are joined into SQL without quotes, so they must hold numeric text.
        /// Clear restores the default "0", GetRec replaces it, and only the insert in Save writes
        /// them.
        /// </summary>
        public string Ref = "0";
        public string Id = "0";
        public string Typed = "0";
        private System.ComponentModel.IContainer components = null;
        public MentWarn()
        {
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Opens the existing record for this ref, id and typed in the year of date. When there is
        /// none, it prefills the codes and date with a six-month default period. An empty rf keeps
        /// Ref at "0".
        /// </summary>
        public MentWarn(string type,string id,string rf,string item,string payee,DateTime date)
        {
            InitializeComponent();
            Init();
            Typed = type;
            Id = id;
            if (rf != "") Ref = rf;
            string sr = DataAccess.ExecVal("select serx from mentwarn where ref=" + Ref + " and id=" + Id + " and typed=" + Typed+" and yeard="+date.Year.ToString(), App.DataName);
            if (sr != "")
            {
                GetRec(sr);
            }
            else
            {
                // Assigning the code text fires Icode_TextChanged, which fills Tag and the
                // description.
                Icode.Text = item;
                Pcode.Text = payee;
                Edate.Value = date;
                Period.Text = "6";
                Ctype.SelectedIndex = 1;
            }
        }
        private void Init()
        {
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            int x;
            if (App.Lang == 0)
            {
                // Item order is the stored ptype code (0 days, 1 months, 2 years), which Save's
                // switch and GetRec's SelectedIndex both rely on.
                Ctype.Items.Add("أيام");
                Ctype.Items.Add("شهور");
                Ctype.Items.Add("سنوات");
                // Column order must match the cell indexes LoadGrid fills: client name, product,
                // due date, serial.
                x = Grid1.Columns.Add("","الإسم");
                Grid1.Columns[x].Width = 250;
                x = Grid1.Columns.Add("", "الصنف");
                Grid1.Columns[x].Width = 250;
                x = Grid1.Columns.Add("", "التاريخ");
                Grid1.Columns[x].Width = 90;
                x = Grid1.Columns.Add("", "مسلسل");
                Grid1.Columns[x].Width = 100;
            }
            else
            {
                Ctype.Items.Add("Days");
                Ctype.Items.Add("Months");
                Ctype.Items.Add("Years");
                x = Grid1.Columns.Add("", "Name");
                Grid1.Columns[x].Width = 250;
                x = Grid1.Columns.Add("", "Product");
                Grid1.Columns[x].Width = 250;
                x = Grid1.Columns.Add("", "Date");
                Grid1.Columns[x].Width = 90;
                x = Grid1.Columns.Add("", "Serial");
                Grid1.Columns[x].Width = 100;
            }
            Ctype.SelectedIndex = 1;
            // Double-clicking a row loads the record whose serx LoadGrid put in the row Tag.
            Grid1.DoubleClick += ShowOne;
        }
        private void ShowOne(Object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
                if (Grid1.CurrentRow.Tag != null)
                {
                    GetRec(Grid1.CurrentRow.Tag.ToString());
                }
            }
        }
        /// <summary>
        /// Rows are read from index 1, so dt.Count &gt; 1 means the record exists. Item and payee
        /// are stored as enterprise serials and turned back into ref codes. Assigning those codes
        /// fires the TextChanged handlers, which refill Tag and the descriptions.
        /// </summary>
        public void GetRec(string sr)
        {
            Clear();
            List<List<string>> dt = DataAccess.ExecQuary("select serial,item,payee,start,period,ptype,flag,serx,ref,id,typed from mentwarn where serx=" + sr, App.DataName);
            if (dt.Count > 1)
            {
                Serial.Text = dt[1][0];
                Icode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + dt[1][1],App.DataName);
                Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + dt[1][2], App.DataName);
                Edate.Value = DateTime.Parse(dt[1][3]);
                Period.Text = dt[1][4];
                Ctype.SelectedIndex = int.Parse(dt[1][5]);
                // This runs while Serx is still empty from Clear, so checkBox1_CheckedChanged does
                // nothing. Setting Serx first would write the flag back and clear the form.
                checkBox1.Checked = dt[1][6] == "1";
                Serx.Text = dt[1][7];
                Ref = dt[1][8];
                Id = dt[1][9];
                Typed = dt[1][10];
            }
        }
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        private void Clear()
        {
            Serx.Text = "";
            Serial.Text = "";
            Pcode.Text = "";
            Pdescription.Text = "";
            Icode.Text = "";
            Idescription.Text = "";
            Edate.Value = DateTime.Now;
            Period.Text = "";
            Ctype.SelectedIndex = 1;
            Icode.Tag = null;
            Pcode.Tag = null;
            Ref = "0";
            Id = "0";
            Typed = "0";
        }
        /// <summary>
        /// Doubles single quotes so text fits inside a SQL string literal, for example a'b becomes
        /// a''b.
        /// </summary>
        private static string Esc(string s)
        {
            return s.Replace("'", "''");
        }

        private void Save_Click(object sender, EventArgs e)
        {
            int pr;
            // A non-numeric period leaves pr at 0, since TryParse yields 0 on failure. CheckData
            // only tests that the text is not empty.
            int.TryParse(Period.Text, out pr);
            int day = 0;
            DateTime sd = Edate.Value;
            // Converts the period to days by index: 6 months gives 30*6 = 180 and 2 years gives
            // 730. Any other index leaves day at 0.
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    day = pr;
                    break;
                case 1:
                    day = 30 * pr;
                    break;
                case 2:
                    day = 365 * pr;
                    break;
            }
            string sq = "";
            if (CheckData())
            {
                // A non-empty Serx means a loaded record, updated in place. Ref, id, typed, flag,
                // nums and yeard are left unchanged.
                if (Serx.Text != "")
                {
                    sq = "update mentwarn set serial='" + Esc(Serial.Text) + "',item="+Icode.Tag.ToString()+ ",idescx='" + Esc(Idescription.Text) + "',payee="+Pcode.Tag.ToString()+",pdescx='"+Esc(Pdescription.Text)+"'";
                    sq += ",start='" + Edate.Value.ToString(App.DateFormat) + "',period=" + pr.ToString() + ",ptype=" + Ctype.SelectedIndex.ToString() + ",days=" + day.ToString() + " where serx=" + Serx.Text;;
                }
                else
                {
                    sq = "insert into mentwarn(id,ref,typed,serial,item,idescx,payee,pdescx,start,period,ptype,days,flag,nums,yeard) values("+Id+","+Ref+","+Typed+",'"+Esc(Serial.Text)+"',"+Icode.Tag.ToString()+",'"+Esc(Idescription.Text)+"',"+
                        Pcode.Tag.ToString()+",'"+Esc(Pdescription.Text)+"','"+Edate.Value.ToString(App.DateFormat)+"',"+pr.ToString()+","+Ctype.SelectedIndex.ToString()+",";
                    // New rows start with flag 0 and nums 1, so the first due date is one period
                    // after start. yeard is the start year that the constructor's lookup matches.
                    sq += day.ToString()+",0,1,"+Edate.Value.Year.ToString()+")";
                }
                DataAccess.Exec(sq,App.DataName);
                // Reads the key back as the highest serx for this client and product, so the form
                // stays on the saved row and the next Save updates it.
                Serx.Text = DataAccess.ExecVal("select max(serx) from mentwarn where payee="+Pcode.Tag.ToString()+" and item="+Icode.Tag.ToString(),App.DataName);
            }
        }
        /// <summary>
        /// Runs every check and shows one message per failure rather than stopping at the first. A
        /// serial already used by another row is rejected, while the current row's own serial
        /// passes because its serx equals Serx.
        /// </summary>
        private bool CheckData()
        {
            bool chk = true;
            if (Serial.Text != "")
            {
                string sr = DataAccess.ExecVal("select serx from mentwarn where serial='" + Esc(Serial.Text) + "'",App.DataName);
                if (sr != "")
                {
                    if (sr != Serx.Text)
                    {
                        MessageBox.Show("Serial Already Exsists");
                        chk = false;
                    }
                }
            }
            if (Serial.Text == "")
            {
                MessageBox.Show("Serial Not Defined"); chk = false;
            }
            if (Icode.Tag == null)
            {
                MessageBox.Show("Product Not Defined");
                chk = false;
            }
            if (Pcode.Tag == null)
            {
                MessageBox.Show("Client Not Defined");
                chk = false;
            }
            if (Period.Text == "")
            {
                MessageBox.Show("Period Not Defined");
                chk = false;
            }
            return chk;
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            // The single & evaluates Wind.Assert() even when Serx is empty; the delete runs only
            // when both sides are true.
            if (Wind.Assert()&Serx.Text!="")
            {
                DataAccess.Exec("delete from mentwarn where serx="+Serx.Text,App.DataName);
            }
        }

        /// <summary>
        /// Only a loaded record is flagged. Flag 1 keeps it out of LoadGrid's recalculation, and
        /// Clear then empties the form.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (Serx.Text != "")
            {
                string flg = "0";
                if (checkBox1.Checked) flg = "1";
                DataAccess.Exec("update mentwarn set flag="+flg+" where serx="+Serx.Text,App.DataName);
                Clear();
            }
        }

        private void Stdate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void Eddate_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The first pass rewrites tdate for every row with flag 0 as start plus days * nums. For
        /// example, days 180 and nums 2 put it 360 days after start. The second query selects by
        /// tdate alone, so flagged rows still appear with their last stored tdate. Each row Tag
        /// keeps serx for ShowOne, Up, Dn and All.
        /// </summary>
        public void LoadGrid()
        {
            List<List<string>> dt = DataAccess.ExecQuary("select serx,start,days,nums from mentwarn where flag=0",App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {
                DateTime sd = DateTime.Parse(dt[i][1]);
                int dy = int.Parse(dt[i][2])* int.Parse(dt[i][3]);
                sd = sd.AddDays(dy);
                DataAccess.Exec("update mentwarn set tdate='" + sd.ToString(App.DateFormat) + "' where serx="+dt[i][0],App.DataName);
            }
            Grid1.Rows.Clear();
            dt = DataAccess.ExecQuary("select pdescx,idescx,tdate,serial,serx from mentwarn where tdate >="+App.PrepDate(Stdate.Value)+" and tdate<="+App.PrepDate(Eddate.Value), App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {
                int x = Grid1.Rows.Add(); 
                Grid1.Rows[x].Tag = dt[i][4];
                Grid1.Rows[x].Cells[0].Value = dt[i][0];
                Grid1.Rows[x].Cells[1].Value = dt[i][1];
                Grid1.Rows[x].Cells[2].Value = App.AdjustDate(dt[i][2]);
                Grid1.Rows[x].Cells[3].Value = dt[i][3];

            }
        }
        /// <summary>
        /// Tag gets the serial only when Item.GetByRef returns a non-empty Descx. Otherwise Tag
        /// stays null and CheckData rejects the save.
        /// </summary>
        private void Icode_TextChanged(object sender, EventArgs e)
        {
            Icode.Tag = null;
            Idescription.Text = "";
            if (Icode.Text != "")
            {
                Item it = Item.GetByRef(Icode.Text,0);
                if (it.Descx != "")
                {
                    Icode.Tag = it.Serial;
                    Idescription.Text = it.Descx;
                }
            }
        }

        /// <summary>
        /// Same lookup as Icode_TextChanged, applied to the client code.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pcode.Tag = null;
            Pdescription.Text = "";
            if (Pcode.Text != "")
            {
                Item it = Item.GetByRef(Pcode.Text,0);
                if (it.Descx != "")
                {
                    Pcode.Tag = it.Serial;
                    Pdescription.Text = it.Descx;
                }
            }
        }
        /// <summary>
        /// Shows the search dialog modally and takes the first entry of App.Choices; setting
        /// Pcode.Text runs Pcode_TextChanged to resolve it. With no choices the code stays
        /// unchanged.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            bro il = new bro("5", "enterprise");
            il.ShowDialog();
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
        }

        /// <summary>
        /// Same as Psearch_Click but with "2", and it fills the product code.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bro il = new bro("2", "enterprise");
            il.ShowDialog();
            if (App.Choices.Count > 0) Icode.Text = App.Choices[0].Ref;
        }

        private void Show_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Adds one to nums for the selected row, so its due date moves one period later after the
        /// next LoadGrid. The grid is not reloaded here.
        /// </summary>
        private void Up_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
                if (Grid1.CurrentRow.Tag != null)
                {
                    string sr = Grid1.CurrentRow.Tag.ToString();
                    DataAccess.Exec("update mentwarn set nums=nums+1 where serx=" + sr,App.DataName);
                }
            }
        }

        /// <summary>
        /// Subtracts one from nums, moving the due date one period earlier on the next LoadGrid. At
        /// nums 0, tdate equals start.
        /// </summary>
        private void Dn_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
                if (Grid1.CurrentRow.Tag != null)
                {
                    string sr = Grid1.CurrentRow.Tag.ToString();
                    DataAccess.Exec("update mentwarn set nums=nums-1 where serx=" + sr, App.DataName);
                }
            }
        }

        /// <summary>
        /// Adds one to nums for every row shown, reading serx from each row Tag.
        /// </summary>
        private void All_Click(object sender, EventArgs e)
        {
            for(int i=0;i<Grid1.Rows.Count;i++)
            {
                DataAccess.Exec("update mentwarn set nums=nums+1 where serx=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
            }
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its controls.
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
        /// Builds the layout: the header, date range, grid and edit panel sit inside Cap, while Up
        /// is added to the form itself. Each captioned control's Tag holds the Arabic text and Text
        /// holds the English text.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle altStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Dn = new Button();
            this.All = new Button();
            this.Show = new Button();
            this.Eddate = new DateTimePicker();
            this.label6 = new Label();
            this.Stdate = new DateTimePicker();
            this.label5 = new Label();
            this.Grid1 = new DataGridView();
            this.panel1 = new Panel();
            this.label7 = new Label();
            this.button1 = new Button();
            this.Psearch = new Button();
            this.Delete = new Button();
            this.New = new Button();
            this.Serx = new Label();
            this.Save = new Button();
            this.checkBox1 = new CheckBox();
            this.Ctype = new ComboBox();
            this.Period = new TextBox();
            this.label4 = new Label();
            this.Edate = new DateTimePicker();
            this.label3 = new Label();
            this.Icode = new TextBox();
            this.label2 = new Label();
            this.Idescription = new TextBox();
            this.Pcode = new TextBox();
            this.label9 = new Label();
            this.Pdescription = new TextBox();
            this.Serial = new TextBox();
            this.label1 = new Label();
            this.Cls = new LinkLabel();
            this.panel6 = new Panel();
            this.Head = new Label();
            this.Up = new Button();
            this.Excel = new Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DarkGray;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Dn);
            this.Cap.Controls.Add(this.All);
            this.Cap.Controls.Add(this.Show);
            this.Cap.Controls.Add(this.Eddate);
            this.Cap.Controls.Add(this.label6);
            this.Cap.Controls.Add(this.Stdate);
            this.Cap.Controls.Add(this.label5);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(800, 600);
            this.Cap.TabIndex = 356;
            // 
            // Dn
            // 
            this.Dn.BackColor = Color.SlateGray;
            this.Dn.BackgroundImageLayout = ImageLayout.Stretch;
            this.Dn.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Dn.FlatStyle = FlatStyle.Flat;
            this.Dn.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Dn.ForeColor = Color.White;
            this.Dn.Location = new Point(603, 217);
            this.Dn.Name = "Dn";
            this.Dn.Size = new Size(80, 27);
            this.Dn.TabIndex = 502;
            this.Dn.Tag = "إلغاء تنفيذ";
            this.Dn.Text = "Cancel";
            this.Dn.UseVisualStyleBackColor = false;
            this.Dn.Click += new EventHandler(this.Dn_Click);
            // 
            // All
            // 
            this.All.BackColor = Color.SlateGray;
            this.All.BackgroundImageLayout = ImageLayout.Stretch;
            this.All.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.All.FlatStyle = FlatStyle.Flat;
            this.All.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.All.ForeColor = Color.White;
            this.All.Location = new Point(603, 248);
            this.All.Name = "All";
            this.All.Size = new Size(162, 27);
            this.All.TabIndex = 501;
            this.All.Tag = "تنفيذ الجميع";
            this.All.Text = "Execute All";
            this.All.UseVisualStyleBackColor = false;
            this.All.Click += new EventHandler(this.All_Click);
            // 
            // Show
            // 
            this.Show.BackColor = Color.SlateGray;
            this.Show.BackgroundImageLayout = ImageLayout.Stretch;
            this.Show.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Show.FlatStyle = FlatStyle.Flat;
            this.Show.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Show.ForeColor = Color.White;
            this.Show.Location = new Point(424, 229);
            this.Show.Name = "Show";
            this.Show.Size = new Size(83, 37);
            this.Show.TabIndex = 500;
            this.Show.Tag = "موافق";
            this.Show.Text = "Show";
            this.Show.UseVisualStyleBackColor = false;
            this.Show.Click += new EventHandler(this.Show_Click);
            // 
            // Eddate
            // 
            this.Eddate.Location = new Point(303, 240);
            this.Eddate.Name = "Eddate";
            this.Eddate.RightToLeftLayout = true;
            this.Eddate.Size = new Size(114, 20);
            this.Eddate.TabIndex = 499;
            this.Eddate.ValueChanged += new EventHandler(this.Eddate_ValueChanged);
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(242, 240);
            this.label6.Name = "label6";
            this.label6.Size = new Size(55, 20);
            this.label6.TabIndex = 498;
            this.label6.Tag = "إلي";
            this.label6.Text = "To";
            // 
            // Stdate
            // 
            this.Stdate.Location = new Point(110, 240);
            this.Stdate.Name = "Stdate";
            this.Stdate.RightToLeftLayout = true;
            this.Stdate.Size = new Size(110, 20);
            this.Stdate.TabIndex = 497;
            this.Stdate.ValueChanged += new EventHandler(this.Stdate_ValueChanged);
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(36, 242);
            this.label5.Name = "label5";
            this.label5.Size = new Size(68, 20);
            this.label5.TabIndex = 496;
            this.label5.Tag = "من";
            this.label5.Text = "From";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            altStyle.BackColor = Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = altStyle;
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
            this.Grid1.ColumnHeadersHeight = 40;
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
            this.Grid1.Location = new Point(32, 278);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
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
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new Size(734, 294);
            this.Grid1.TabIndex = 484;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.Delete);
            this.panel1.Controls.Add(this.New);
            this.panel1.Controls.Add(this.Serx);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Controls.Add(this.Period);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Icode);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Idescription);
            this.panel1.Controls.Add(this.Pcode);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Pdescription);
            this.panel1.Controls.Add(this.Serial);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(32, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(734, 186);
            this.panel1.TabIndex = 286;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(462, 95);
            this.label7.Name = "label7";
            this.label7.Size = new Size(108, 20);
            this.label7.TabIndex = 503;
            this.label7.Tag = "المدة";
            this.label7.Text = "Period Type";
            // 
            // button1
            // 
            this.button1.BackColor = Color.WhiteSmoke;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.MediumAquamarine;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(237, 67);
            this.button1.Name = "button1";
            this.button1.Size = new Size(70, 23);
            this.button1.TabIndex = 502;
            this.button1.Tag = "بحث";
            this.button1.Text = "Search";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Psearch
            // 
            this.Psearch.BackColor = Color.WhiteSmoke;
            this.Psearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = Color.MediumAquamarine;
            this.Psearch.FlatStyle = FlatStyle.Flat;
            this.Psearch.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = Color.White;
            this.Psearch.Location = new Point(239, 126);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new Size(70, 23);
            this.Psearch.TabIndex = 501;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "Search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new EventHandler(this.Psearch_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.SlateGray;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(613, 126);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 484;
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
            this.New.Location = new Point(435, 126);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 483;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Serx
            // 
            this.Serx.BackColor = Color.Gainsboro;
            this.Serx.BorderStyle = BorderStyle.FixedSingle;
            this.Serx.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Serx.ForeColor = Color.Black;
            this.Serx.Location = new Point(113, 6);
            this.Serx.Name = "Serx";
            this.Serx.Size = new Size(117, 20);
            this.Serx.TabIndex = 500;
            this.Serx.Tag = "";
            this.Serx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Save
            // 
            this.Save.BackColor = Color.SlateGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(524, 126);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 480;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.ForeColor = Color.White;
            this.checkBox1.Location = new Point(314, 38);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(69, 17);
            this.checkBox1.TabIndex = 499;
            this.checkBox1.Tag = "متوقف";
            this.checkBox1.Text = "Stoped";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Ctype
            // 
            this.Ctype.BackColor = Color.LightSteelBlue;
            this.Ctype.FlatStyle = FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new Point(577, 93);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new Size(120, 21);
            this.Ctype.TabIndex = 498;
            // 
            // Period
            // 
            this.Period.Location = new Point(577, 67);
            this.Period.Name = "Period";
            this.Period.Size = new Size(119, 20);
            this.Period.TabIndex = 497;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(462, 67);
            this.label4.Name = "label4";
            this.label4.Size = new Size(108, 20);
            this.label4.TabIndex = 496;
            this.label4.Tag = "المدة";
            this.label4.Text = "Period";
            // 
            // Edate
            // 
            this.Edate.Location = new Point(577, 40);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new Size(119, 20);
            this.Edate.TabIndex = 495;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(462, 40);
            this.label3.Name = "label3";
            this.label3.Size = new Size(108, 20);
            this.label3.TabIndex = 494;
            this.label3.Tag = "بتاريخ";
            this.label3.Text = "Entry";
            // 
            // Icode
            // 
            this.Icode.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Icode.Location = new Point(113, 68);
            this.Icode.Name = "Icode";
            this.Icode.Size = new Size(118, 22);
            this.Icode.TabIndex = 491;
            this.Icode.TextChanged += new EventHandler(this.Icode_TextChanged);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(17, 68);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 20);
            this.label2.TabIndex = 493;
            this.label2.Tag = "الصنف";
            this.label2.Text = "Product";
            // 
            // Idescription
            // 
            this.Idescription.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Idescription.Location = new Point(113, 94);
            this.Idescription.Name = "Idescription";
            this.Idescription.Size = new Size(270, 22);
            this.Idescription.TabIndex = 492;
            // 
            // Pcode
            // 
            this.Pcode.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Pcode.Location = new Point(115, 126);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new Size(118, 22);
            this.Pcode.TabIndex = 488;
            this.Pcode.TextChanged += new EventHandler(this.Pcode_TextChanged);
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(19, 126);
            this.label9.Name = "label9";
            this.label9.Size = new Size(90, 20);
            this.label9.TabIndex = 490;
            this.label9.Tag = "العميل";
            this.label9.Text = "Client";
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Pdescription.Location = new Point(115, 152);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new Size(270, 22);
            this.Pdescription.TabIndex = 489;
            // 
            // Serial
            // 
            this.Serial.Location = new Point(112, 36);
            this.Serial.Name = "Serial";
            this.Serial.Size = new Size(119, 20);
            this.Serial.TabIndex = 448;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(16, 36);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 20);
            this.label1.TabIndex = 447;
            this.label1.Tag = "مسلسل";
            this.label1.Text = "Serial";
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(768, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(29, 24);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(317, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(159, 17);
            this.Head.TabIndex = 12;
            this.Head.Tag = "مواعيد صيانة";
            this.Head.Text = "Mentainance Plan";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Up
            // 
            this.Up.BackColor = Color.SlateGray;
            this.Up.BackgroundImageLayout = ImageLayout.Stretch;
            this.Up.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Up.FlatStyle = FlatStyle.Flat;
            this.Up.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Up.ForeColor = Color.White;
            this.Up.Location = new Point(685, 217);
            this.Up.Name = "Up";
            this.Up.Size = new Size(80, 27);
            this.Up.TabIndex = 503;
            this.Up.Tag = "تنفيذ";
            this.Up.Text = "Execute";
            this.Up.UseVisualStyleBackColor = false;
            this.Up.Click += new EventHandler(this.Up_Click);
            // 
            // Excel
            // 
            this.Excel.BackColor = Color.SlateGray;
            this.Excel.BackgroundImageLayout = ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Excel.FlatStyle = FlatStyle.Flat;
            this.Excel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Excel.ForeColor = Color.White;
            this.Excel.Location = new Point(513, 229);
            this.Excel.Name = "Excel";
            this.Excel.Size = new Size(83, 37);
            this.Excel.TabIndex = 503;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "Excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new EventHandler(this.Excel_Click);
            // 
            // MentWarn
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.Up);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "MentWarn";
            this.Text = "MentWarn";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
