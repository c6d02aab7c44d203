/*
 * Lab test entry form that reads and writes rows of the labrec table in the App.TransName
 * database, using lookups from App.AlDataName: the labs, patient and roomchkin tables and the
 * doctors list. Picking a patient always goes through Pat. The list box double-click and the Payee
 * picker both set Pat.Text, and its TextChanged handler fills the name, doctor and company.
 * Filling the name reruns the name search that feeds the list box. Typing a room links the record
 * to an open check-in by keeping that check-in's ref in Room.Tag until SaveRec writes it. Save
 * validates the fields before SaveRec replaces the row for Ref, Search loads a row by ref through
 * GetRec, and Delete removes it.
 */
namespace BrineNor.Hospital
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Globalization;
    using DorsaLia;

    public class labtest : Form
    {
        private Button Delete;
        private Button Print;
        private Label label1;
        private Label label9;
        private ListBox listBox1;
        private Button Save;
        private ComboBox Cdoctors;
        private Label label11;
        private Label label2;
        private DateTimePicker Edate;
        public TextBox Amount;
        private Button Payee;
        /// <summary>
        /// An empty Ref marks an unsaved record, and SaveRec assigns the next ref into it.
        /// </summary>
        public TextBox Ref;
        private Panel panel3;
        private Label label10;
        public TextBox Rate;
        private Label label8;
        public ComboBox Curr;
        private ComboBox Cplace;
        /// <summary>
        /// Holds the patient ref. It goes into the insert unquoted, so Save_Click requires it to be
        /// numeric.
        /// </summary>
        private TextBox Pat;
        private LinkLabel Cls;
        private Panel Cap;
        private Label Head;
        /// <summary>
        /// Holds the patient name and drives the list box search. Room_TextChanged stores the
        /// check-in's patient in its Tag.
        /// </summary>
        private TextBox Description;
        private ComboBox Ccheck;
        private Label label5;
        private Label label3;
        private Button Search;
        private Label label4;
        private Button New;
        private Label label6;
        /// <summary>
        /// Its Tag carries the matched check-in ref between Room_TextChanged, GetRec and SaveRec.
        /// </summary>
        public TextBox Room;
        private Button button1;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because the theme, layout and fill calls below all
        /// work on the controls it creates. The list box double-click is hooked here, not in
        /// InitializeComponent.
        /// </summary>
        public labtest()
        {
            this.InitializeComponent();
            App.LoadTheme(this);
            // Right-to-left layout applies when App.Lang is 0.
            if (App.Lang == 0) App.Rtl(this);

            // Cplace is filled through FillType, and Cdoctors from the doctors table, before any
            // record can be loaded, so later SetComboSelection calls have items to match.
            DataBase.FillType(Cplace, "5");
            DataBase.FillCombo(Cdoctors, "doctors", App.AlDataName);

            LoadTests();
            listBox1.DoubleClick += new EventHandler(listk);
        }

        /// <summary>
        /// The invariant culture makes "." the only decimal point. A leading sign is allowed, but
        /// thousands separators and surrounding spaces are rejected, and null gives false.
        /// </summary>
        static bool IsNumber(string s)
        {
            decimal d;
            return s != null && decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d);
        }

        /// <summary>
        /// Returns "" for null and doubles each apostrophe, so "a'b" becomes "a''b" inside a quoted
        /// SQL literal.
        /// </summary>
        static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Clears the list first so a reload after editing the tests does not duplicate entries.
        /// </summary>
        void LoadTests()
        {
            Ccheck.Items.Clear();
            List<List<string>> tests = DataAccess.ExecQuary("select serial,descx from labs", App.AlDataName);
            // Like the other queries in this form, the loop starts at row 1. Each test row adds
            // one Item built from its serial and descx.
            for (int i = 1; i < tests.Count; i++)
            {
                Item x = new Item(tests[i][0], tests[i][0], tests[i][1]);
                Ccheck.Items.Add(x);
            }
        }

        /// <summary>
        /// Setting Pat raises Pat_TextChanged, which fills the name, doctor and company.
        /// </summary>
        void listk(object sender, EventArgs e)
        {
            if (this.listBox1.SelectedItem != null)
            {
                // The cast holds because Description_TextChanged is the only code that fills
                // listBox1, and it adds only Item objects.
                Item p = (Item)this.listBox1.SelectedItem;
                this.Pat.Text = p.Ref;
            }
        }

        /// <summary>
        /// Description is cleared last on its line, after Room and Pat. Clearing Room fires
        /// Room_TextChanged, which may fill a name, and that name is then wiped.
        /// </summary>
        void Clear()
        {
            // Curr is reset only when it has items, so SelectedIndex 0 is never set on an empty
            // list.
            Ref.Text = ""; Room.Text = ""; Pat.Text = ""; Edate.Value = DateTime.Now; Description.Text = "";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Description.Focus();
        }


        /// <summary>
        /// The list shows patients whose name starts with the typed text. An empty box leaves the
        /// list empty.
        /// </summary>
        void Description_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change to Description, including changes made by Pat_TextChanged and
            // Room_TextChanged, so the list refreshes to names matching whatever name was filled
            // in.
            listBox1.Items.Clear();
            if (Description.Text != "")
            {
                // Quote doubles apostrophes so a name like O'Neil stays inside the string literal.
                List<List<string>> data = DataAccess.ExecQuary("select ref,descx from patient where descx like '" + Quote(Description.Text) + "%'", App.AlDataName);
                for (int i = 1; i < data.Count; i++)
                {
                    Item x = new Item(data[i][0], data[i][0], data[i][1]);
                    listBox1.Items.Add(x);
                }
            }
        }

        void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// The input dialog writes the typed ref into the passed TextBox. An empty result means it
        /// was cancelled.
        /// </summary>
        void Search_Click(object sender, EventArgs e)
        {
            TextBox text = new TextBox();
            // The dialog gets a fresh TextBox, and its text is read only after ShowDialog returns.
            input p = new input(text);
            p.ShowDialog();
            if (text.Text != "") GetRec(text.Text);
        }

        void Save_Click(object sender, EventArgs e)
        {
            // Single & evaluates every check, so all run even once one fails. The numeric fields
            // go into the SQL text unquoted, so they must parse as numbers; Ref may be empty,
            // which means a new record.
            if (Pat.Text != "" & Amount.Text != "" & Ccheck.SelectedIndex != -1
                & IsNumber(Pat.Text) & IsNumber(Amount.Text) & IsNumber(Rate.Text)
                & (Ref.Text == "" | IsNumber(Ref.Text))) SaveRec();
            else MessageBox.Show("Invalid Data");
        }

        void GetRec(string rf)
        {
            Clear();
            // Clear runs first, so a non-numeric or unknown ref leaves an empty form instead of
            // the previous record.
            if (!IsNumber(rf)) return;
            // rf goes into the where clause unquoted, which is why the IsNumber check above comes
            // first.
            List<List<string>> data = DataAccess.ExecQuary("select chk,edate,patient,payee,doctor,"
                                                                                + "amount,curr,rate,room,chkin from labrec where ref="
                                                                                + rf, App.TransName);
            // Row 0 is skipped here as in every query result, so a count of 1 means no match. The
            // indexes follow the select list: 8 is room and 9 is chkin.
            if (data.Count > 1)
            {
                Ref.Text = rf;
                DataBase.SetComboSelection(Ccheck, data[1][0]);
                Edate.Value = DateTime.Parse(data[1][1]);
                // Setting Room.Text fires Room_TextChanged, which resets Room.Tag. The stored
                // chkin is assigned after it, so it survives, and swapping these two statements
                // would lose it. Pat is set next, so its patient name replaces any name filled
                // from the check-in.
                Room.Text = data[1][8]; Room.Tag = data[1][9];
                Pat.Text = data[1][2];
                DataBase.SetComboSelection(Cplace, data[1][3]);
                DataBase.SetComboSelection(Cdoctors, data[1][4]);
                Amount.Text = data[1][5];
                DataBase.SetComboSelection(Curr, data[1][6]);
                Rate.Text = data[1][7];
            }
        }


        /// <summary>
        /// Ref.Text is updated before the write, so after a save of a new record the form shows the
        /// ref that was assigned. The id column is always written as 0.
        /// </summary>
        public void SaveRec()
        {
            this.Cursor = Cursors.WaitCursor;
            // An empty Ref takes the highest stored ref plus one, or 1 when the table is empty
            // (max returns "" or "0"). For example, a max of 41 gives 42.
            if (Ref.Text == "")
            {
                Ref.Text = "1";
                string max = DataAccess.ExecVal("select max(ref) from labrec", App.TransName);
                // Single & evaluates both comparisons, and int.Parse runs only when max is neither
                // "" nor "0".
                if (max != "" & max != "0") Ref.Text = (int.Parse(max) + 1).ToString();
            }

            // Room.Tag holds the check-in ref set by Room_TextChanged. It becomes 0 when no open
            // check-in matched, so the chkin column always gets a number.
            if (Room.Tag == null) Room.Tag = "0";
            // Deleting before inserting makes Save act as insert-or-replace for the same ref.
            DataAccess.Exec("delete from labrec where ref=" + Ref.Text, App.TransName);
            string sql = "insert into labrec(ref,id,chk,patient,descx,payee,edate,amount,"
                                                                    + "curr,rate,room,chkin,doctor) values(" 
                                                                    + Ref.Text + ",0," 
                                                                    + DataBase.GetComboSelection(Ccheck) + "," 
                                                                    + Pat.Text + ",'" 
                                                                    + Quote(Description.Text) + "'," 
                                                                    + DataBase.GetComboSelection(Cplace) + ",'" 
                                                                    + Edate.Value.ToString(App.DateFormat) + "'," 
                                                                    + Amount.Text + "," 
                                                                    + DataBase.GetComboSelection(Curr) + "," 
                                                                    + Rate.Text + ",'" 
                                                                    + Quote(Room.Text) + "'," 
                                                                    + Room.Tag.ToString() + "," 
                                                                    + DataBase.GetComboSelection(Cdoctors) + ")";
            DataAccess.Exec(sql,  App.TransName);
            this.Cursor = Cursors.Default;
        }

        void Delete_Click(object sender, EventArgs e)
        {
            // A numeric Ref is required because it goes unquoted into the delete. Nothing is
            // removed unless Wind.Assert returns true, and the form is cleared only after the
            // delete.
            if (Ref.Text != "" & IsNumber(Ref.Text))
                if (Wind.Assert())
                {
                    DataAccess.Exec("delete from labrec where ref=" + Ref.Text, App.TransName);
                    Clear();
                }
        }

        /// <summary>
        /// Only check-ins with leave=0 match. A match fills the patient name and keeps the check-in
        /// ref in Room.Tag for saving.
        /// </summary>
        private void Room_TextChanged(object sender, EventArgs e)
        {
            // Description.Tag and Room.Tag are reset first, so an unmatched room does not keep the
            // patient or check-in from an earlier match.
            Description.Tag = null;
            Room.Tag = null;
            // Only the first matching open check-in is used when several share the unit.
            List<List<string>> data = DataAccess.ExecQuary("select descx,ref,patient from roomchkin where leave=0 and unit='"
                                                                                            + Quote(Room.Text) + "'", App.AlDataName);
            if (data.Count > 1)
            {
                Description.Text = data[1][0]; Room.Tag = data[1][1]; Description.Tag = data[1][2];
            }
        }

        void Payee_Click(object sender, EventArgs e)
        {
            brox p = new brox("patient", App.AlDataName);
            p.ShowDialog();
            // Only the first entry of App.Choices is used. Setting Pat.Text fires Pat_TextChanged,
            // which fills the rest of the patient data.
            if (App.Choices.Count > 0) Pat.Text = App.Choices[0].Ref;
        }

        private void Pat_TextChanged(object sender, EventArgs e)
        {
            // Empty and "0" are skipped, so clearing the field does not load a patient.
            if (Pat.Text != "" & Pat.Text != "0")
            {
                // The name set here fires Description_TextChanged, so the list box shows patients
                // whose names start with this patient's name.
                Patient p = new Patient(Pat.Text);
                Description.Text = p.Descx;
                DataBase.SetComboSelection(Cdoctors, p.Doctor);
                DataBase.SetComboSelection(Cplace, p.Company);
            }
        }

        private void Ccheck_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the tests after the dialog closes so added or renamed tests appear at once.
        /// </summary>
        void button1_Click(object sender, EventArgs e)
        {
            data p = new data("serial", "descx", "labs", App.AlDataName);
            p.ShowDialog();
            LoadTests();
        }

        /// <summary>
        /// components is only disposed when it is not null and disposal comes from Dispose() rather
        /// than a finalizer. The base class disposes the child controls.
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
        /// Builds the controls. Ref, Amount, Rate, Curr and Cplace sit in panel3, and Rate starts
        /// at "1". Cap covers the whole client area and is added last, so it lies at the back of
        /// the z-order and the other controls draw over it. Click handlers are attached for Delete,
        /// Save, Payee, Search, New and button1. TextChanged handlers are attached for Pat,
        /// Description and Room.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(labtest));
            this.Delete = new Button();
            this.Print = new Button();
            this.label1 = new Label();
            this.label9 = new Label();
            this.listBox1 = new ListBox();
            this.Save = new Button();
            this.Cdoctors = new ComboBox();
            this.label11 = new Label();
            this.label2 = new Label();
            this.Edate = new DateTimePicker();
            this.Amount = new TextBox();
            this.Payee = new Button();
            this.Ref = new TextBox();
            this.panel3 = new Panel();
            this.label10 = new Label();
            this.Rate = new TextBox();
            this.label8 = new Label();
            this.Curr = new ComboBox();
            this.Cplace = new ComboBox();
            this.Pat = new TextBox();
            this.Cls = new LinkLabel();
            this.Cap = new Panel();
            this.Head = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.Description = new TextBox();
            this.Ccheck = new ComboBox();
            this.Search = new Button();
            this.New = new Button();
            this.label6 = new Label();
            this.Room = new TextBox();
            this.button1 = new Button();
            this.panel3.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.Lavender;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.Lavender;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.Black;
            this.Delete.Location = new Point(347, 281);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 669;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.Lavender;
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.Lavender;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = Color.Black;
            this.Print.Location = new Point(517, 281);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 666;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(68, 21);
            this.label1.TabIndex = 621;
            this.label1.Tag = "القيمة";
            this.label1.Text = "Value";
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(6, 63);
            this.label9.Name = "label9";
            this.label9.Size = new Size(68, 21);
            this.label9.TabIndex = 639;
            this.label9.Tag = "العملة";
            this.label9.Text = "Curr";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(371, 34);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(229, 238);
            this.listBox1.TabIndex = 656;
            // 
            // Save
            // 
            this.Save.BackColor = Color.Lavender;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.Lavender;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.Black;
            this.Save.Location = new Point(262, 281);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 653;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Cdoctors
            // 
            this.Cdoctors.FormattingEnabled = true;
            this.Cdoctors.Location = new Point(103, 150);
            this.Cdoctors.Name = "Cdoctors";
            this.Cdoctors.Size = new Size(254, 21);
            this.Cdoctors.TabIndex = 652;
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(30, 150);
            this.label11.Name = "label11";
            this.label11.Size = new Size(68, 21);
            this.label11.TabIndex = 649;
            this.label11.Tag = "الطبيب";
            this.label11.Text = "Doctor";
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(30, 124);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 21);
            this.label2.TabIndex = 648;
            this.label2.Tag = "تاريخ";
            this.label2.Text = "Entry";
            // 
            // Edate
            // 
            this.Edate.Location = new Point(103, 123);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(122, 20);
            this.Edate.TabIndex = 647;
            // 
            // Amount
            // 
            this.Amount.Location = new Point(75, 9);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(76, 20);
            this.Amount.TabIndex = 622;
            // 
            // Payee
            // 
            this.Payee.BackColor = Color.LightSteelBlue;
            this.Payee.BackgroundImage = ((Image)(resources.GetObject("Payee.BackgroundImage")));
            this.Payee.FlatAppearance.BorderColor = Color.SteelBlue;
            this.Payee.FlatStyle = FlatStyle.Flat;
            this.Payee.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Payee.ForeColor = Color.White;
            this.Payee.Location = new Point(210, 71);
            this.Payee.Name = "Payee";
            this.Payee.Size = new Size(23, 20);
            this.Payee.TabIndex = 646;
            this.Payee.Tag = "";
            this.Payee.UseVisualStyleBackColor = false;
            this.Payee.Click += new EventHandler(this.Payee_Click);
            // 
            // Ref
            // 
            this.Ref.Location = new Point(240, 11);
            this.Ref.Name = "Ref";
            this.Ref.Size = new Size(76, 20);
            this.Ref.TabIndex = 641;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Teal;
            this.panel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel3.BorderStyle = BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.Ref);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.Amount);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.Rate);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.Curr);
            this.panel3.Controls.Add(this.Cplace);
            this.panel3.Location = new Point(35, 178);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(331, 92);
            this.panel3.TabIndex = 667;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(167, 12);
            this.label10.Name = "label10";
            this.label10.Size = new Size(68, 21);
            this.label10.TabIndex = 640;
            this.label10.Tag = "الرقم";
            this.label10.Text = "Reference";
            // 
            // Rate
            // 
            this.Rate.BorderStyle = BorderStyle.FixedSingle;
            this.Rate.Location = new Point(178, 64);
            this.Rate.Name = "Rate";
            this.Rate.Size = new Size(44, 20);
            this.Rate.TabIndex = 638;
            this.Rate.Text = "1";
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(6, 36);
            this.label8.Name = "label8";
            this.label8.Size = new Size(68, 21);
            this.label8.TabIndex = 635;
            this.label8.Tag = "الشركة";
            this.label8.Text = "Company";
            // 
            // Curr
            // 
            this.Curr.BackColor = Color.LightSteelBlue;
            this.Curr.FlatStyle = FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(75, 63);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(97, 21);
            this.Curr.TabIndex = 637;
            // 
            // Cplace
            // 
            this.Cplace.FormattingEnabled = true;
            this.Cplace.Location = new Point(75, 36);
            this.Cplace.Name = "Cplace";
            this.Cplace.Size = new Size(240, 21);
            this.Cplace.TabIndex = 636;
            // 
            // Pat
            // 
            this.Pat.Location = new Point(103, 71);
            this.Pat.Name = "Pat";
            this.Pat.Size = new Size(100, 20);
            this.Pat.TabIndex = 644;
            this.Pat.TextChanged += new EventHandler(this.Pat_TextChanged);
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(600, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(31, 24);
            this.Cls.TabIndex = 284;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.Transparent;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.button1);
            this.Cap.Controls.Add(this.label6);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.label5);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.label11);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(634, 361);
            this.Cap.TabIndex = 660;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(253, 5);
            this.Head.Name = "Head";
            this.Head.Size = new Size(144, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "إختبار معمل";
            this.Head.Text = "Lab Test";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(30, 73);
            this.label3.Name = "label3";
            this.label3.Size = new Size(68, 21);
            this.label3.TabIndex = 645;
            this.label3.Tag = "المريض";
            this.label3.Text = "Patient Ref";
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(30, 96);
            this.label4.Name = "label4";
            this.label4.Size = new Size(68, 21);
            this.label4.TabIndex = 655;
            this.label4.Tag = "الأسم";
            this.label4.Text = "Name";
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(30, 42);
            this.label5.Name = "label5";
            this.label5.Size = new Size(68, 21);
            this.label5.TabIndex = 650;
            this.label5.Tag = "الإختبار";
            this.label5.Text = "Check";
            // 
            // Description
            // 
            this.Description.Location = new Point(103, 97);
            this.Description.Name = "Description";
            this.Description.Size = new Size(253, 20);
            this.Description.TabIndex = 654;
            this.Description.TextChanged += new EventHandler(this.Description_TextChanged);
            // 
            // Ccheck
            // 
            this.Ccheck.FormattingEnabled = true;
            this.Ccheck.Location = new Point(103, 42);
            this.Ccheck.Name = "Ccheck";
            this.Ccheck.Size = new Size(216, 21);
            this.Ccheck.TabIndex = 651;
            this.Ccheck.SelectedIndexChanged += new EventHandler(this.Ccheck_SelectedIndexChanged);
            // 
            // Search
            // 
            this.Search.BackColor = Color.Lavender;
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.Lavender;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.Black;
            this.Search.Location = new Point(432, 281);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 668;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // New
            // 
            this.New.BackColor = Color.Lavender;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.Lavender;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.Black;
            this.New.Location = new Point(177, 281);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 657;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(239, 71);
            this.label6.Name = "label6";
            this.label6.Size = new Size(50, 16);
            this.label6.TabIndex = 670;
            this.label6.Tag = "الغرفة";
            this.label6.Text = "Room";
            // 
            // Room
            // 
            this.Room.Location = new Point(295, 71);
            this.Room.Name = "Room";
            this.Room.Size = new Size(62, 20);
            this.Room.TabIndex = 671;
            this.Room.TextChanged += new EventHandler(this.Room_TextChanged);
            // 
            // button1
            // 
            this.button1.BackColor = Color.Lavender;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.Lavender;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.Black;
            this.button1.Location = new Point(325, 41);
            this.button1.Name = "button1";
            this.button1.Size = new Size(33, 22);
            this.button1.TabIndex = 671;
            this.button1.Tag = "+";
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // labtest
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(43, 72, 72);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(634, 361);
            this.Controls.Add(this.Room);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cdoctors);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Payee);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Pat);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.Ccheck);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "labtest";
            this.Text = "labtest";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
