/*
 * Edits one employee record whose data is split across two stores: the enterprise table under
 * App.DataName holds the serial, reference, name and acc value, and the person and insure tables
 * under App.UserName hold the rest. The text of the Serial label is the shared key: every query,
 * delete and image call uses it, and an empty Serial means the record has not been saved yet.
 * Picking an entry in comboBox1 or using Search loads a record through GetRec. Save_Click checks
 * for a name and then calls SaveRec, which creates or renames the enterprise row and rebuilds the
 * person and insure rows in one batch. Delete removes the rows, and both Save and Delete refill
 * the list afterwards.
 */
namespace DorsaLia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class Employee : Form
    {
        private Panel Cap;
        private Panel panel2;
        private TextBox Mail;
        private CheckBox checkBox1;
        private Label label13;
        private TextBox Address;
        private Label label7;
        private TextBox Phones;
        private ComboBox Cdep;
        private Label label21;
        private RadioButton radioButton2;
        private Label label8;
        private RadioButton radioButton1;
        private ComboBox Cjob;
        private Label label3;
        private TextBox Description;
        private Label label4;
        /// <summary>
        /// A Label rather than a TextBox, so the user cannot type a serial; only loading or saving
        /// a record sets it.
        /// </summary>
        private Label Serial;
        private Label label2;
        private TextBox Reference;
        private DateTimePicker Hdate;
        private Label label5;
        private DateTimePicker Bdate;
        private Label label111;
        private Button Save;
        private Button New;
        private Button Delete;
        private TextBox Sal;
        private Label label1;
        private LinkLabel Cls;
        private Label Head;
        private Button Search;
        private TextBox Acc;
        private Label label24;
        private Button Dets;
        private Button Pic;
        private TextBox No;
        private Label label16;
        private TextBox Sdate;
        private Label label17;
        private TextBox Fixed;
        private Label label15;
        private PictureBox pictureBox1;
        /// <summary>
        /// The position of the chosen item is what gets stored, so its items must stay in the order
        /// the constructor adds them.
        /// </summary>
        private ComboBox Marital;
        private Label label22;
        private TextBox Vacx;
        private TextBox Vac;
        private Label label19;
        private Label label18;
        private TextBox Taxf;
        private Label label20;
        private TextBox Dynamic;
        private Label label14;
        /// <summary>
        /// The record list. Its items are Item objects supplied by DataBase.FillType, and selecting
        /// one loads that record.
        /// </summary>
        private ComboBox comboBox1;
        /// <summary>
        /// Passed as the first argument to Item.SaveNew when a new enterprise row is created.
        /// </summary>
        private string Pid = "00010007";
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private IContainer components = null;

        public Employee()
        {
            // Creates every control, so it must run before any of the lines below use one.
            this.InitializeComponent();
            // When App.Lang is 0, the form gets App.Rtl and the marital list gets its Arabic
            // items.
            if (App.Lang == 0)
            {
                App.Rtl(this);
            }
            App.LoadTheme(this);
            // The job, unit and record lists are filled by type code. comboBox1 uses "13", the
            // same code SaveRec passes to Item.SaveNew and that Save and Delete use when they
            // refill the list.
            DataBase.FillType(this.Cjob, "21");
            DataBase.FillType(this.Cdep, "27");
            DataBase.FillType(this.comboBox1, "13");
            // The order of these items matters: a record's marital status is saved and read back
            // as the index into this list.
            if (App.Lang == 0)
            {
                this.Marital.Items.Add("أعزب");
                this.Marital.Items.Add("متزوج");
                this.Marital.Items.Add("يعول");
            }
            else
            {
                this.Marital.Items.Add("Single");
                this.Marital.Items.Add("Married");
                this.Marital.Items.Add("Have Kids");
            }
            // The picture box uses pic_Click, which is a different handler from Pic_Click on the
            // Picture button.
            this.pictureBox1.Click += new EventHandler(this.pic_Click);
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal. For example, O'Neil
        /// becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture so the SQL always uses a dot as the decimal sign. For
        /// example, " 1500.50 " becomes "1500.50" and "1e3" becomes "1000". Empty or non-numeric
        /// text throws.
        /// </summary>
        private static string Number(string value)
        {
            // NumberStyles.Float accepts surrounding spaces, a sign, a decimal point and an
            // exponent, but no thousands separator. For example, "1,500" throws and "-2.5" becomes
            // "-2.5".
            return decimal.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        private void pic_Click(object sender, EventArgs e)
        {
            // The photo is stored under the record's serial, so a record must be loaded or saved
            // first.
            if (this.Serial.Text == "")
            {
                MessageBox.Show("Select Record First");
            }
            else
            {
                // The only handler attached to pictureBox1 is this one, so box is always
                // pictureBox1.
                PictureBox box = (PictureBox) sender;
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.ShowDialog();
                // A cancelled dialog leaves FileName empty, and then nothing is loaded or saved.
                if (dialog.FileName != "")
                {
                    if (dialog.FileName != "*.jpg")
                    {
                        box.Image = Image.FromFile(dialog.FileName);
                        // The chosen file path is kept in the box's Tag.
                        box.Tag = dialog.FileName;
                    }
                    // The image is saved under the current serial whenever the box holds an image.
                    if (box.Image != null)
                    {
                        App.SaveImage("pictures", "pictures", "reference", this.Serial.Text, this.pictureBox1, "");
                    }
                }
            }
        }

        /// <summary>
        /// Resets the form to the state of a new, unsaved record. An empty Serial and Reference
        /// make the next save create a new record.
        /// </summary>
        private void Clear()
        {
            // Both the image and the background image are removed, so no photo from the previous
            // record stays visible.
            this.pictureBox1.Image = null;
            this.pictureBox1.BackgroundImage = null;
            this.Serial.Text = "";
            this.Reference.Text = "";
            this.Description.Text = "";
            // The two radio buttons share a parent, so checking radioButton1 also unchecks
            // radioButton2. GetRec only ever sets radioButton2, so it relies on this reset.
            this.radioButton1.Checked = true;
            // GetRec only ever sets the guest box to true, so this is the only place it is reset
            // to false.
            this.checkBox1.Checked = false;
            this.Hdate.Value = DateTime.Now;
            this.Bdate.Value = DateTime.Now;
            this.Address.Text = "";
            this.Phones.Text = "";
            this.Mail.Text = "";
            this.Sal.Text = "";
            this.Cdep.SelectedIndex = -1;
            this.Cjob.SelectedIndex = -1;
            this.Acc.Text = "";
            this.Fixed.Text = "";
            this.Sdate.Text = "";
            this.Vac.Text = "";
            this.No.Text = "";
            this.Vacx.Text = "";
            this.Taxf.Text = "";
            this.Dynamic.Text = "";
            // Index 0 is the first marital item. GetRec leaves this value in place when the stored
            // social value is empty.
            this.Marital.SelectedIndex = 0;
        }

        /// <summary>
        /// The fields are cleared first because GetRec sets only the fields it finds, so values
        /// from the previously shown record would otherwise remain.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Clear();
            Item selectedItem = (Item) this.comboBox1.SelectedItem;
            // These values come from the list item itself, so Serial is already filled before
            // GetRec runs. GetRec's person query falls back to it when the lookup by reference
            // finds nothing.
            this.Reference.Text = selectedItem.Ref;
            this.Description.Text = selectedItem.Descx;
            this.Serial.Text = selectedItem.Serial;
            this.GetRec(selectedItem.Ref);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless Wind.Assert returns true.
            if (Wind.Assert())
            {
                // DelRec reads Serial.Text, so it has to run before Clear empties it.
                this.DelRec();
                this.Clear();
                // The list is refilled so the deleted record no longer appears in it.
                this.comboBox1.Items.Clear();
                DataBase.FillType(this.comboBox1, "13");
            }
        }

        /// <summary>
        /// The person and detail rows are deleted in one batch against App.UserName. The enterprise
        /// row is deleted separately, against App.DataName.
        /// </summary>
        private void DelRec()
        {
            // An empty Serial means the record was never saved, so nothing is sent.
            if (this.Serial.Text != "")
            {
                List<string> query = new List<string>();
                query.Add("delete from person where serial=" + this.Serial.Text);
                query.Add("delete from salaryd where serial=" + this.Serial.Text);
                query.Add("delete from salarydd where serial=" + this.Serial.Text);
                query.Add("delete from addd where serial=" + this.Serial.Text);
                query.Add("delete from moved where serial=" + this.Serial.Text);
                DataAccess.Exec(query, App.UserName);
                DataAccess.Exec("delete from enterprise where serial=" + this.Serial.Text, App.DataName);
            }
        }

        private void Dets_Click(object sender, EventArgs e)
        {
            // Opens a non-modal list with the same 13 used for this record type, as a child of
            // this form's MDI parent.
            datalist list = new datalist(13);
            list.MdiParent = this.MdiParent;
            list.Show();
        }

        private void Pic_Click(object sender, EventArgs e)
        {
            // Modal. The picture form receives the current reference through its Itemd control.
            picfrm form = new picfrm();
            form.Itemd.Text = this.Reference.Text;
            form.ShowDialog();
        }

        /// <summary>
        /// Looks up the record by its reference code. In each result the first data row is at index
        /// 1, so a Count of 1 or less means nothing was found.
        /// </summary>
        private void GetRec(string rf)
        {
            // The columns map to indexes 0 to 2: 0 is serial, 1 is descx and 2 is acc.
            List<List<string>> enterprise = DataAccess.ExecQuary("select serial,descx,acc from enterprise where ref='" + Quote(rf) + "'", App.DataName);
            if (enterprise.Count > 1)
            {
                // Search calls GetRec without clearing first, so the form is cleared here. Clear
                // also empties Reference, which is why rf is written back to it two lines below.
                this.Clear();
                this.Serial.Text = enterprise[1][0];
                this.Description.Text = enterprise[1][1];
                this.Reference.Text = rf;
                this.Acc.Text = enterprise[1][2];
                // The photo is keyed by the serial, so it is read only after Serial has been set
                // from the enterprise row.
                App.ReadImage("pictures", "pictures", "reference", this.Serial.Text, this.pictureBox1, "");
            }
            // If the reference is not found, this query uses whatever serial is already shown.
            List<List<string>> person = DataAccess.ExecQuary("select serial,descx,type,guest,job,dep,sdate,bdate,address,phone,email from person where serial=" + this.Serial.Text, App.UserName);
            // Column 2 holds the gender flag, 3 the guest flag, 4 the job, 5 the unit, 6 the hire
            // date and 7 the birth date. These are the values SaveRec writes.
            if (person.Count > 1)
            {
                this.Serial.Text = person[1][0];
                // A type of "1" selects the second radio button, which matches SaveRec storing "1"
                // for radioButton2.
                if (person[1][2] == "1")
                {
                    this.radioButton2.Checked = true;
                }
                if (person[1][3] == "1")
                {
                    this.checkBox1.Checked = true;
                }
                DataBase.SetComboSelection(this.Cjob, person[1][4]);
                DataBase.SetComboSelection(this.Cdep, person[1][5]);
                // A date that cannot be parsed is ignored. The pickers keep the values they
                // already had, so if only the birth date fails, the hire date is still set.
                try
                {
                    this.Hdate.Value = DateTime.Parse(person[1][6]);
                    this.Bdate.Value = DateTime.Parse(person[1][7]);
                }
                catch (Exception)
                {
                }
                this.Address.Text = person[1][8];
                this.Phones.Text = person[1][9];
                this.Mail.Text = person[1][10];
                // The insure row is read only when a person row exists. Index 5 holds tsalary,
                // which is skipped because Sal is filled from salary at index 4.
                person = DataAccess.ExecQuary("select fixed,dynamic,sdate,no,salary,tsalary,taxf,social,vac,vacx from insure where serial=" + this.Serial.Text, App.UserName);
                if (person.Count > 1)
                {
                    this.Fixed.Text = person[1][0];
                    this.Dynamic.Text = person[1][1];
                    this.Sdate.Text = person[1][2];
                    this.No.Text = person[1][3];
                    this.Sal.Text = person[1][4];
                    this.Taxf.Text = person[1][6];
                    // An empty social value leaves Marital as Clear set it, at index 0.
                    if (person[1][7] != "")
                    {
                        // The text is parsed as an index into Marital. A number outside the list's
                        // range makes the SelectedIndex setter throw, and text that is not a
                        // number makes int.Parse throw.
                        this.Marital.SelectedIndex = int.Parse(person[1][7]);
                    }
                    this.Vac.Text = person[1][8];
                    this.Vacx.Text = person[1][9];
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control. Each label, button and check box gets English text in
        /// Text and Arabic text in Tag. comboBox1 uses the Simple style, so its list is always
        /// shown. The buttons and comboBox1 get their event handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Pic = new Button();
            this.Dets = new Button();
            this.Search = new Button();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Save = new Button();
            this.New = new Button();
            this.Delete = new Button();
            this.panel2 = new Panel();
            this.Acc = new TextBox();
            this.label24 = new Label();
            this.Sal = new TextBox();
            this.label1 = new Label();
            this.Mail = new TextBox();
            this.checkBox1 = new CheckBox();
            this.label13 = new Label();
            this.Address = new TextBox();
            this.label7 = new Label();
            this.Phones = new TextBox();
            this.Cdep = new ComboBox();
            this.label21 = new Label();
            this.radioButton2 = new RadioButton();
            this.label8 = new Label();
            this.radioButton1 = new RadioButton();
            this.Cjob = new ComboBox();
            this.label3 = new Label();
            this.Description = new TextBox();
            this.label4 = new Label();
            this.Serial = new Label();
            this.label2 = new Label();
            this.Reference = new TextBox();
            this.Hdate = new DateTimePicker();
            this.label5 = new Label();
            this.Bdate = new DateTimePicker();
            this.label111 = new Label();
            this.No = new TextBox();
            this.label16 = new Label();
            this.Sdate = new TextBox();
            this.label17 = new Label();
            this.Fixed = new TextBox();
            this.label15 = new Label();
            this.pictureBox1 = new PictureBox();
            this.Marital = new ComboBox();
            this.label22 = new Label();
            this.Vacx = new TextBox();
            this.Vac = new TextBox();
            this.label19 = new Label();
            this.label18 = new Label();
            this.Taxf = new TextBox();
            this.label20 = new Label();
            this.Dynamic = new TextBox();
            this.label14 = new Label();
            this.comboBox1 = new ComboBox();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.Cap.BackColor = SystemColors.ControlDark;
            this.Cap.Controls.Add(this.comboBox1);
            this.Cap.Controls.Add(this.Pic);
            this.Cap.Controls.Add(this.Dets);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(800, 600);
            this.Cap.TabIndex = 0;
            this.Pic.BackColor = Color.Lavender;
            this.Pic.FlatAppearance.BorderColor = Color.White;
            this.Pic.FlatStyle = FlatStyle.Flat;
            this.Pic.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Pic.ForeColor = Color.Blue;
            this.Pic.Location = new Point(0x262, 0x20c);
            this.Pic.Name = "Pic";
            this.Pic.Size = new Size(0x51, 0x2e);
            this.Pic.TabIndex = 0x242;
            this.Pic.Tag = "صورة";
            this.Pic.Text = "Picture";
            this.Pic.UseVisualStyleBackColor = false;
            this.Pic.Click += new EventHandler(this.Pic_Click);
            this.Dets.BackColor = Color.Lavender;
            this.Dets.FlatAppearance.BorderColor = Color.White;
            this.Dets.FlatStyle = FlatStyle.Flat;
            this.Dets.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Dets.ForeColor = Color.Blue;
            this.Dets.Location = new Point(0x2b7, 0x20c);
            this.Dets.Name = "Dets";
            this.Dets.Size = new Size(0x53, 0x2e);
            this.Dets.TabIndex = 0x241;
            this.Dets.Tag = "تفاصيل";
            this.Dets.Text = "Details";
            this.Dets.UseVisualStyleBackColor = false;
            this.Dets.Click += new EventHandler(this.Dets_Click);
            this.Search.BackColor = Color.SlateGray;
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(0x20c, 0x20d);
            this.Search.Name = "Search";
            this.Search.Size = new Size(0x53, 0x2e);
            this.Search.TabIndex = 0x240;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(0x10b, 3);
            this.Head.Name = "Head";
            this.Head.Size = new Size(0x8f, 0x14);
            this.Head.TabIndex = 13;
            this.Head.Tag = "بيانات الموظفين";
            this.Head.Text = "Personal Data";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(0x301, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(0x1c, 0x16);
            this.Cls.TabIndex = 0x174;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            this.Save.BackColor = Color.Lavender;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Save.ForeColor = Color.Blue;
            this.Save.Location = new Point(0x15e, 0x20c);
            this.Save.Name = "Save";
            this.Save.Size = new Size(0x53, 0x2e);
            this.Save.TabIndex = 370;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            this.New.BackColor = Color.Lavender;
            this.New.FlatAppearance.BorderColor = Color.White;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.New.ForeColor = Color.Blue;
            this.New.Location = new Point(0x109, 0x20c);
            this.New.Name = "New";
            this.New.Size = new Size(0x53, 0x2e);
            this.New.TabIndex = 0x171;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            this.Delete.BackColor = Color.Lavender;
            this.Delete.FlatAppearance.BorderColor = Color.White;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Delete.ForeColor = Color.Blue;
            this.Delete.Location = new Point(0x1b3, 0x20c);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(0x53, 0x2e);
            this.Delete.TabIndex = 0x173;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            this.panel2.BackColor = Color.LightSlateGray;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.Dynamic);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.Marital);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.Vacx);
            this.panel2.Controls.Add(this.Vac);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.Taxf);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.No);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.Sdate);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.Fixed);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.Acc);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.Sal);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.Mail);
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.Address);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.Phones);
            this.panel2.Controls.Add(this.Cdep);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.Cjob);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.Description);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Serial);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.Reference);
            this.panel2.Controls.Add(this.Hdate);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.Bdate);
            this.panel2.Controls.Add(this.label111);
            this.panel2.Location = new Point(30, 0x1b);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x1dc, 0x1eb);
            this.panel2.TabIndex = 0x16f;
            this.Acc.Location = new Point(0x169, 0x147);
            this.Acc.Name = "Acc";
            this.Acc.Size = new Size(0x65, 20);
            this.Acc.TabIndex = 0x178;
            this.label24.BackColor = Color.Transparent;
            this.label24.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label24.Location = new Point(0x10d, 0x14a);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x53, 0x10);
            this.label24.TabIndex = 0x177;
            this.label24.Tag = "البصمة";
            this.label24.Text = "Finger";
            this.Sal.Location = new Point(0x67, 0x147);
            this.Sal.Name = "Sal";
            this.Sal.Size = new Size(0x65, 20);
            this.Sal.TabIndex = 0x176;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(11, 330);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x53, 0x10);
            this.label1.TabIndex = 0x175;
            this.label1.Tag = "الراتب الشهري";
            this.label1.Text = "Salary";
            this.Mail.Location = new Point(0x68, 0x12f);
            this.Mail.Name = "Mail";
            this.Mail.Size = new Size(0x166, 20);
            this.Mail.TabIndex = 0x16a;
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = Color.Transparent;
            this.checkBox1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBox1.Location = new Point(0x126, 0xa2);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(0x43, 20);
            this.checkBox1.TabIndex = 0x174;
            this.checkBox1.Tag = "ضيف";
            this.checkBox1.Text = "Guest";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label13.Location = new Point(12, 0xe5);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x53, 0x10);
            this.label13.TabIndex = 0x158;
            this.label13.Tag = "عنوان";
            this.label13.Text = "Address";
            this.Address.Location = new Point(0x68, 0xe3);
            this.Address.Multiline = true;
            this.Address.Name = "Address";
            this.Address.Size = new Size(0x166, 0x2d);
            this.Address.TabIndex = 0x159;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(12, 0x117);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x53, 0x10);
            this.label7.TabIndex = 0x167;
            this.label7.Tag = "تليفونات";
            this.label7.Text = "Phones";
            this.Phones.Location = new Point(0x68, 0x115);
            this.Phones.Name = "Phones";
            this.Phones.Size = new Size(0x166, 20);
            this.Phones.TabIndex = 360;
            this.Cdep.FormattingEnabled = true;
            this.Cdep.Location = new Point(0x69, 0x43);
            this.Cdep.Name = "Cdep";
            this.Cdep.Size = new Size(0xdf, 0x15);
            this.Cdep.TabIndex = 0x171;
            this.label21.BackColor = Color.Transparent;
            this.label21.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label21.Location = new Point(13, 70);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x53, 0x10);
            this.label21.TabIndex = 0x170;
            this.label21.Tag = "الوحدة";
            this.label21.Text = "Job Unit";
            this.radioButton2.BackColor = Color.Transparent;
            this.radioButton2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButton2.Location = new Point(190, 0xa1);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(0x4e, 0x11);
            this.radioButton2.TabIndex = 0x16c;
            this.radioButton2.Tag = "أنثي";
            this.radioButton2.Text = "FeMale";
            this.radioButton2.UseVisualStyleBackColor = false;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(12, 0x132);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x53, 0x10);
            this.label8.TabIndex = 0x169;
            this.label8.Tag = "بريد إلكتروني";
            this.label8.Text = "Mail";
            this.radioButton1.BackColor = Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButton1.Location = new Point(0x6a, 0xa2);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(0x4e, 0x11);
            this.radioButton1.TabIndex = 0x16b;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "ذكر";
            this.radioButton1.Text = "Male";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.Cjob.FormattingEnabled = true;
            this.Cjob.Location = new Point(0x69, 0x5e);
            this.Cjob.Name = "Cjob";
            this.Cjob.Size = new Size(0xdf, 0x15);
            this.Cjob.TabIndex = 0x161;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(13, 0x61);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x53, 0x10);
            this.label3.TabIndex = 0x160;
            this.label3.Tag = "الوظيفة";
            this.label3.Text = "Job";
            this.Description.Location = new Point(0x68, 0x87);
            this.Description.Name = "Description";
            this.Description.Size = new Size(0x104, 20);
            this.Description.TabIndex = 0x157;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(12, 0x89);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x53, 0x10);
            this.label4.TabIndex = 0x155;
            this.label4.Tag = "وصف";
            this.label4.Text = "Name";
            this.Serial.BackColor = Color.Transparent;
            this.Serial.BorderStyle = BorderStyle.FixedSingle;
            this.Serial.Location = new Point(0x69, 12);
            this.Serial.Name = "Serial";
            this.Serial.Size = new Size(0x5f, 0x16);
            this.Serial.TabIndex = 0x15a;
            this.Serial.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(12, 0x2c);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x53, 0x10);
            this.label2.TabIndex = 0x154;
            this.label2.Tag = "كود";
            this.label2.Text = "Reference";
            this.Reference.Location = new Point(0x68, 0x2a);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(0x8e, 20);
            this.Reference.TabIndex = 0x156;
            this.Hdate.Format = DateTimePickerFormat.Short;
            this.Hdate.Location = new Point(0x68, 0xbb);
            this.Hdate.Name = "Hdate";
            this.Hdate.RightToLeftLayout = true;
            this.Hdate.Size = new Size(0x60, 20);
            this.Hdate.TabIndex = 0x165;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(13, 0xbd);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x57, 0x10);
            this.label5.TabIndex = 0x162;
            this.label5.Tag = "تعيين";
            this.label5.Text = "Hire Date";
            this.Bdate.Format = DateTimePickerFormat.Short;
            this.Bdate.Location = new Point(0x10d, 0xbc);
            this.Bdate.Name = "Bdate";
            this.Bdate.RightToLeftLayout = true;
            this.Bdate.Size = new Size(0x60, 20);
            this.Bdate.TabIndex = 0x166;
            this.label111.BackColor = Color.Transparent;
            this.label111.Location = new Point(0xcc, 190);
            this.label111.Name = "label111";
            this.label111.Size = new Size(0x3f, 0x10);
            this.label111.TabIndex = 0x164;
            this.label111.Tag = "ميلاد";
            this.label111.Text = "Birth Date";
            this.No.Location = new Point(0x97, 0x1c0);
            this.No.Name = "No";
            this.No.Size = new Size(0x51, 20);
            this.No.TabIndex = 0x17e;
            this.label16.BackColor = Color.Transparent;
            this.label16.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label16.ForeColor = Color.White;
            this.label16.Location = new Point(12, 450);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x8d, 0x10);
            this.label16.TabIndex = 0x17d;
            this.label16.Tag = "رقم تأميني";
            this.label16.Text = "Insurance No";
            this.Sdate.Location = new Point(0x97, 0x1a6);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(0x51, 20);
            this.Sdate.TabIndex = 0x17c;
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label17.ForeColor = Color.White;
            this.label17.Location = new Point(12, 0x1a9);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x89, 0x10);
            this.label17.TabIndex = 0x17b;
            this.label17.Tag = "تاريخ التأمين";
            this.label17.Text = "Insurance Start Date";
            this.Fixed.Location = new Point(0x97, 0x173);
            this.Fixed.Name = "Fixed";
            this.Fixed.Size = new Size(0x51, 20);
            this.Fixed.TabIndex = 0x17a;
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label15.ForeColor = Color.White;
            this.label15.Location = new Point(13, 0x176);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x89, 0x10);
            this.label15.TabIndex = 0x179;
            this.label15.Tag = "قيمة تأمين ثابت";
            this.label15.Text = "Fixed Insurance Value";
            this.pictureBox1.BackColor = Color.DarkGray;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Location = new Point(0x150, 0x13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x85, 0x61);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0x17f;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "\"\"";
            this.Marital.FormattingEnabled = true;
            this.Marital.Location = new Point(0x171, 370);
            this.Marital.Name = "Marital";
            this.Marital.Size = new Size(0x5d, 0x15);
            this.Marital.TabIndex = 0x187;
            this.label22.BackColor = Color.Transparent;
            this.label22.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label22.ForeColor = Color.White;
            this.label22.Location = new Point(0x114, 0x176);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x54, 0x10);
            this.label22.TabIndex = 0x186;
            this.label22.Tag = "الزواج";
            this.label22.Text = "Marital ";
            this.Vacx.Location = new Point(0x171, 450);
            this.Vacx.Name = "Vacx";
            this.Vacx.Size = new Size(0x5d, 20);
            this.Vacx.TabIndex = 0x185;
            this.Vac.Location = new Point(0x171, 0x1aa);
            this.Vac.Name = "Vac";
            this.Vac.Size = new Size(0x5d, 20);
            this.Vac.TabIndex = 0x183;
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label19.ForeColor = Color.White;
            this.label19.Location = new Point(0x116, 0x1c4);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0x4e, 0x10);
            this.label19.TabIndex = 0x184;
            this.label19.Tag = "عارضة";
            this.label19.Text = "Uprapt";
            this.label18.BackColor = Color.Transparent;
            this.label18.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label18.ForeColor = Color.White;
            this.label18.Location = new Point(0x116, 0x18c);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x54, 0x10);
            this.label18.TabIndex = 0x180;
            this.label18.Tag = "إعفاء ضريبي";
            this.label18.Text = "Tax Free";
            this.Taxf.Location = new Point(0x171, 0x18a);
            this.Taxf.Name = "Taxf";
            this.Taxf.Size = new Size(0x5d, 20);
            this.Taxf.TabIndex = 0x181;
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label20.ForeColor = Color.White;
            this.label20.Location = new Point(0x116, 0x1ac);
            this.label20.Name = "label20";
            this.label20.Size = new Size(80, 0x10);
            this.label20.TabIndex = 0x182;
            this.label20.Tag = "أجازة سنوية";
            this.label20.Text = "Vacations";
            this.Dynamic.Location = new Point(0x97, 0x18b);
            this.Dynamic.Name = "Dynamic";
            this.Dynamic.Size = new Size(0x51, 20);
            this.Dynamic.TabIndex = 0x189;
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label14.ForeColor = Color.White;
            this.label14.Location = new Point(13, 0x18d);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x8d, 0x10);
            this.label14.TabIndex = 0x188;
            this.label14.Tag = "القيمة المتعيرة";
            this.label14.Text = "Changable Value";
            this.comboBox1.DropDownStyle = ComboBoxStyle.Simple;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(0x200, 0x1b);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(0xfd, 0x1e5);
            this.comboBox1.TabIndex = 0x243;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(800, 600);
            base.Controls.Add(this.Cap);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Employee";
            this.Text = "Employee";
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }

        private void New_Click(object sender, EventArgs e)
        {
            // After this, Serial is empty, so the next Save creates a new record.
            this.Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A name is the only field required; every other field may be blank when saving.
            if (this.Description.Text == "")
            {
                MessageBox.Show("Complete Data");
            }
            else
            {
                // The list is refilled after saving so that a new or renamed record appears in it
                // at once.
                this.SaveRec();
                this.comboBox1.Items.Clear();
                DataBase.FillType(this.comboBox1, "13");
            }
        }

        /// <summary>
        /// An empty Reference or Serial means a new record: a row is first created in enterprise and its
        /// serial and ref are read back. Otherwise the existing enterprise row is renamed. The
        /// person and insure rows are always rebuilt afterwards by deleting and re-inserting them
        /// under the same serial.
        /// </summary>
        private void SaveRec()
        {
            // If either box is empty, the record is treated as new. Any reference already typed is
            // passed to SaveNew.
            if (this.Reference.Text == "" || this.Serial.Text == "")
            {
                // SaveNew returns the new serial. That serial becomes the key for every later
                // statement in this method.
                this.Serial.Text = Item.SaveNew(this.Pid, this.Description.Text, "13", this.Reference.Text, "enterprise", App.DataName);
                // The reference is read back from the stored row, so the box shows what enterprise
                // actually holds.
                this.Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + this.Serial.Text, App.DataName);
            }
            else if (this.Serial.Text != "")
            {
                // Only the name is updated here. The reference of an existing row is not
                // rewritten.
                DataAccess.Exec("update enterprise set descx='" + Quote(this.Description.Text) + "' where serial=" + this.Serial.Text, App.DataName);
            }
            // Acc is written only when it is filled, so clearing the box never clears a stored
            // value.
            if (this.Acc.Text != "")
            {
                // A value that is not a number makes Number throw here, before any person or
                // insure statement is sent.
                DataAccess.Exec("update enterprise set acc=" + Number(this.Acc.Text) + " where serial=" + this.Serial.Text, App.DataName);
            }
            // Gender and guest are inserted as bare numbers without quotes.
            string gender = "0";
            if (this.radioButton2.Checked)
            {
                gender = "1";
            }
            string guest = "0";
            if (this.checkBox1.Checked)
            {
                guest = "1";
            }
            // The job and unit values from GetComboSelection are placed into the SQL without
            // quotes.
            string job = DataBase.GetComboSelection(this.Cjob);
            string dep = DataBase.GetComboSelection(this.Cdep);
            // These deletes clear the salary, addition and movement detail rows as well as person
            // and insure, on every save. They run in the same batch as the inserts below and
            // before them.
            List<string> query = new List<string>();
            query.Add("delete from person where serial=" + this.Serial.Text);
            query.Add("delete from insure where serial=" + this.Serial.Text);
            query.Add("delete from salaryd where serial=" + this.Serial.Text);
            query.Add("delete from salarydd where serial=" + this.Serial.Text);
            query.Add("delete from addd where serial=" + this.Serial.Text);
            query.Add("delete from moved where serial=" + this.Serial.Text);
            // These boxes are passed through CheckNull before Number reads them, because Number
            // cannot parse empty text.
            App.CheckNull(this.Fixed);
            App.CheckNull(this.Dynamic);
            App.CheckNull(this.Taxf);
            App.CheckNull(this.Vac);
            App.CheckNull(this.Vacx);
            App.CheckNull(this.Sal);
            // Gender is stored as 1 for the second radio button and 0 otherwise. The guest flag is
            // stored as 1 or 0. Both dates are written with App.DateFormat.
            string sql = "insert into person(serial,code,descx,type,guest,job,dep,sdate,bdate,address,phone,email) values(" + this.Serial.Text + ",'" + Quote(this.Reference.Text) + "','" + Quote(this.Description.Text) + "'," + gender + "," + guest + "," + job + "," + dep + ",'" + this.Hdate.Value.ToString(App.DateFormat) + "','" + this.Bdate.Value.ToString(App.DateFormat) + "','" + Quote(this.Address.Text) + "','" + Quote(this.Phones.Text) + "','" + Quote(this.Mail.Text) + "')";
            query.Add(sql);
            App.CheckNull(this.Sal);
            // The marital choice is stored as its list index in the social column. For example,
            // Married is stored as 1, and GetRec selects the item at that index again. The salary
            // text fills both salary and tsalary.
            sql = "insert into insure(serial,[fixed],[dynamic],sdate,[no],salary,tsalary,taxf,[social],vac,vacx) values(" + this.Serial.Text + "," + Number(this.Fixed.Text) + "," + Number(this.Dynamic.Text) + ",'" + this.Hdate.Value.ToString(App.DateFormat) + "','" + Quote(this.No.Text) + "'," + Number(this.Sal.Text) + "," + Number(this.Sal.Text) + "," + Number(this.Taxf.Text) + "," + this.Marital.SelectedIndex.ToString() + "," + Number(this.Vac.Text) + "," + Number(this.Vacx.Text) + ")";
            query.Add(sql);
            // The whole batch is sent only if every Number call above succeeded. A non-numeric box
            // throws before this line, after the enterprise row has already been created or
            // renamed.
            DataAccess.Exec(query, App.UserName);
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // The input dialog is given a new TextBox that is never shown, and its Text is read
            // once the dialog closes.
            TextBox controlText = new TextBox();
            new input(controlText).ShowDialog();
            // An empty entry cancels the search.
            if (controlText.Text != "")
            {
                // Unlike picking from the list, this path sets no serial first. If the reference
                // is not found, GetRec falls back to the serial already shown.
                this.GetRec(controlText.Text);
            }
        }
    }
}
