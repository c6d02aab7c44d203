/*
 * Edits one student or applicant record together with up to three contact rows (father, mother,
 * guardian), all keyed by a numeric reference. The constructor chooses the table pair and
 * database, fills the lookup combos and loads the side list. Picking a list entry, Browse or
 * Search calls GetRec, which clears and then refills every field. SaveRec builds the main-row
 * insert or update, then the contact delete and re-inserts, and passes them all to DataAccess.Exec
 * in one call before reloading the list. The Reference label is the shared state: empty means
 * unsaved, and the photo, evaluation and past-years actions all need it filled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia {
    /// <summary>
    /// The form keeps its state in its controls. Reference identifies the loaded record, and the
    /// Table, ATable and DbName fields decide where that record is stored.
    /// </summary>
    public class applicant : Form {
        TabControl tabControl1;
        TabPage tabPage1;
        TabPage tabPage2;
        TabPage tabPage3;
        /// <summary>
        /// Must be filled before Save runs. It is also the text each record shows in listBox1.
        /// </summary>
        TextBox Description;
        DateTimePicker Bdate;
        /// <summary>
        /// Set only by Bdate_ValueChanged, as years.months.days.
        /// </summary>
        Label Age;
        ComboBox Certificate;
        Label label9;
        TextBox Fname;
        /// <summary>
        /// Its items come from the selected Certificate, so it is empty until a certificate is
        /// chosen.
        /// </summary>
        ComboBox Semister;
        TextBox Fmail;
        Label label14;
        TextBox Fmobile;
        Label label13;
        TextBox Fphone;
        Label label12;
        TextBox Faddress;
        ComboBox Fjob;
        Label label11;
        Label label10;
        Button button1;
        Button button2;
        TextBox Mmail;
        TextBox Mmobile;
        TextBox Mphone;
        TextBox Maddress;
        ComboBox Mjob;
        TextBox Mname;
        Button button3;
        TextBox Rmail;
        TextBox Rmobile;
        TextBox Rphone;
        TextBox Raddress;
        ComboBox Rjob;
        TextBox Rname;
        Button button4;
        ComboBox Rarea;
        /// <summary>
        /// Free text. Num turns anything that is not a whole number into 0 when saving.
        /// </summary>
        TextBox Year;
        Button button6;
        ComboBox Farea;
        Label label28;
        Button button5;
        ComboBox Marea;
        /// <summary>
        /// Offers 1 to 10 but accepts any typed text. GetRec also writes the stored value straight
        /// into Text.
        /// </summary>
        ComboBox Class;
        Button Print;
        Button Search;
        Button Save;
        Button New;
        Button Delete;
        /// <summary>
        /// Male when checked; SaveRec stores mtype 1 for it and 0 otherwise.
        /// </summary>
        RadioButton radioButton2;
        RadioButton radioButton1;
        Label label8;
        Label label5;
        Label label4;
        Label label2;
        Label label1;
        Label label3;
        Label label30;
        Label label27;
        Label label15;
        Label label16;
        Label label17;
        Label label18;
        Label label19;
        Label label20;
        Label label6;
        Label label21;
        Label label22;
        Label label23;
        Label label24;
        Label label25;
        Label label26;
        /// <summary>
        /// Tag carries the path of the last image file chosen in pic_Click.
        /// </summary>
        PictureBox pic;
        Label label7;
        Button button7;
        Button Browse;
        /// <summary>
        /// Empty means a new record. Only SaveRec, GetRec and Clear change it; as a Label it cannot
        /// be typed into.
        /// </summary>
        public Label Reference;
        Panel Cap;
        Panel panel6;
        public Label Head;
        Panel Capx;
        LinkLabel Cls;
        /// <summary>
        /// A simple-style ComboBox used as the record list. Every item is an Item whose Ref is a
        /// reference.
        /// </summary>
        public ComboBox listBox1;
        private System.ComponentModel.IContainer components = null;
        Label label29;
        /// <summary>
        /// Hidden in applicant mode. Its items 0, 1 and 2 are added in the constructor.
        /// </summary>
        ComboBox Cstatus;

        /// <summary>
        /// components is never assigned in InitializeComponent, so in practice only the base
        /// disposal does any work here.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three identical contact tabs, the header fields and the action buttons, with
        /// layout suspended until the end so it is applied in one pass. The handlers for Bdate,
        /// Certificate, Semister, listBox1, Browse, button7 and the plus buttons are wired here.
        /// The five action buttons and pic are wired in the constructor instead. Cap and Capx are
        /// added to Controls last, which places them behind the fields added before them.
        /// </summary>
        void InitializeComponent() {
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            button6 = new Button();
            Farea = new ComboBox();
            label28 = new Label();
            button1 = new Button();
            Fmail = new TextBox();
            label14 = new Label();
            Fmobile = new TextBox();
            label13 = new Label();
            Fphone = new TextBox();
            label12 = new Label();
            Faddress = new TextBox();
            Fjob = new ComboBox();
            label11 = new Label();
            label10 = new Label();
            label9 = new Label();
            Fname = new TextBox();
            tabPage2 = new TabPage();
            label27 = new Label();
            label15 = new Label();
            label16 = new Label();
            label17 = new Label();
            label18 = new Label();
            label19 = new Label();
            label20 = new Label();
            button5 = new Button();
            Marea = new ComboBox();
            button2 = new Button();
            Mmail = new TextBox();
            Mmobile = new TextBox();
            Mphone = new TextBox();
            Maddress = new TextBox();
            Mjob = new ComboBox();
            Mname = new TextBox();
            tabPage3 = new TabPage();
            label6 = new Label();
            label21 = new Label();
            label22 = new Label();
            label23 = new Label();
            label24 = new Label();
            label25 = new Label();
            label26 = new Label();
            button4 = new Button();
            Rarea = new ComboBox();
            button3 = new Button();
            Rmail = new TextBox();
            Rmobile = new TextBox();
            Rphone = new TextBox();
            Raddress = new TextBox();
            Rjob = new ComboBox();
            Rname = new TextBox();
            Reference = new Label();
            Description = new TextBox();
            Bdate = new DateTimePicker();
            Age = new Label();
            Certificate = new ComboBox();
            Semister = new ComboBox();
            Year = new TextBox();
            Class = new ComboBox();
            label30 = new Label();
            radioButton2 = new RadioButton();
            radioButton1 = new RadioButton();
            label8 = new Label();
            label5 = new Label();
            label4 = new Label();
            label2 = new Label();
            label1 = new Label();
            label3 = new Label();
            label7 = new Label();
            Browse = new Button();
            Cap = new Panel();
            Cls = new LinkLabel();
            panel6 = new Panel();
            Head = new Label();
            Capx = new Panel();
            Cstatus = new ComboBox();
            label29 = new Label();
            listBox1 = new ComboBox();
            button7 = new Button();
            pic = new PictureBox();
            Print = new Button();
            Search = new Button();
            Save = new Button();
            New = new Button();
            Delete = new Button();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pic).BeginInit();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Appearance = TabAppearance.FlatButtons;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Location = new Point(45, 243);
            tabControl1.Name = "tabControl1";
            tabControl1.RightToLeftLayout = true;
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(461, 202);
            tabControl1.TabIndex = 128;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = Color.Transparent;
            tabPage1.Controls.Add(button6);
            tabPage1.Controls.Add(Farea);
            tabPage1.Controls.Add(label28);
            tabPage1.Controls.Add(button1);
            tabPage1.Controls.Add(Fmail);
            tabPage1.Controls.Add(label14);
            tabPage1.Controls.Add(Fmobile);
            tabPage1.Controls.Add(label13);
            tabPage1.Controls.Add(Fphone);
            tabPage1.Controls.Add(label12);
            tabPage1.Controls.Add(Faddress);
            tabPage1.Controls.Add(Fjob);
            tabPage1.Controls.Add(label11);
            tabPage1.Controls.Add(label10);
            tabPage1.Controls.Add(label9);
            tabPage1.Controls.Add(Fname);
            tabPage1.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            tabPage1.ForeColor = Color.MediumBlue;
            tabPage1.Location = new Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(453, 173);
            tabPage1.TabIndex = 0;
            tabPage1.Tag = "الأب";
            tabPage1.Text = "Father";
            // 
            // button6
            // 
            button6.FlatStyle = FlatStyle.Flat;
            button6.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            button6.ForeColor = Color.White;
            button6.Location = new Point(260, 142);
            button6.Name = "button6";
            button6.Size = new Size(23, 20);
            button6.TabIndex = 163;
            button6.Text = "+";
            button6.Click += new EventHandler(button6_Click);
            // 
            // Farea
            // 
            Farea.BackColor = Color.LightSteelBlue;
            Farea.FlatStyle = FlatStyle.Flat;
            Farea.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Farea.FormattingEnabled = true;
            Farea.Location = new Point(85, 142);
            Farea.Name = "Farea";
            Farea.Size = new Size(169, 21);
            Farea.TabIndex = 162;
            // 
            // label28
            // 
            label28.BackColor = Color.Transparent;
            label28.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label28.ForeColor = Color.White;
            label28.Location = new Point(10, 145);
            label28.Name = "label28";
            label28.Size = new Size(70, 16);
            label28.TabIndex = 161;
            label28.Tag = "المنطقة";
            label28.Text = "Area";
            // 
            // button1
            // 
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            button1.ForeColor = Color.White;
            button1.Location = new Point(260, 33);
            button1.Name = "button1";
            button1.Size = new Size(23, 20);
            button1.TabIndex = 144;
            button1.Text = "+";
            button1.Click += new EventHandler(button1_Click);
            // 
            // Fmail
            // 
            Fmail.Font = new System.Drawing.Font("Tahoma", 8F);
            Fmail.Location = new Point(85, 116);
            Fmail.Name = "Fmail";
            Fmail.Size = new Size(329, 20);
            Fmail.TabIndex = 143;
            // 
            // label14
            // 
            label14.BackColor = Color.Transparent;
            label14.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = Color.White;
            label14.Location = new Point(10, 118);
            label14.Name = "label14";
            label14.Size = new Size(70, 16);
            label14.TabIndex = 142;
            label14.Tag = "بريد إلكتروني";
            label14.Text = "Email";
            // 
            // Fmobile
            // 
            Fmobile.Font = new System.Drawing.Font("Tahoma", 8F);
            Fmobile.Location = new Point(86, 88);
            Fmobile.Name = "Fmobile";
            Fmobile.Size = new Size(101, 20);
            Fmobile.TabIndex = 141;
            // 
            // label13
            // 
            label13.BackColor = Color.Transparent;
            label13.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label13.ForeColor = Color.White;
            label13.Location = new Point(233, 90);
            label13.Name = "label13";
            label13.Size = new Size(50, 16);
            label13.TabIndex = 140;
            label13.Tag = "محمول";
            label13.Text = "Cell";
            // 
            // Fphone
            // 
            Fphone.Font = new System.Drawing.Font("Tahoma", 8F);
            Fphone.Location = new Point(313, 89);
            Fphone.Name = "Fphone";
            Fphone.Size = new Size(101, 20);
            Fphone.TabIndex = 139;
            // 
            // label12
            // 
            label12.BackColor = Color.Transparent;
            label12.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = Color.White;
            label12.Location = new Point(10, 90);
            label12.Name = "label12";
            label12.Size = new Size(70, 16);
            label12.TabIndex = 138;
            label12.Tag = "تليفون";
            label12.Text = "Phone";
            // 
            // Faddress
            // 
            Faddress.Font = new System.Drawing.Font("Tahoma", 8F);
            Faddress.Location = new Point(85, 60);
            Faddress.Name = "Faddress";
            Faddress.Size = new Size(329, 20);
            Faddress.TabIndex = 137;
            // 
            // Fjob
            // 
            Fjob.BackColor = Color.LightSteelBlue;
            Fjob.FlatStyle = FlatStyle.Flat;
            Fjob.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Fjob.FormattingEnabled = true;
            Fjob.Location = new Point(85, 33);
            Fjob.Name = "Fjob";
            Fjob.Size = new Size(169, 21);
            Fjob.TabIndex = 136;
            // 
            // label11
            // 
            label11.BackColor = Color.Transparent;
            label11.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = Color.White;
            label11.Location = new Point(10, 62);
            label11.Name = "label11";
            label11.Size = new Size(70, 16);
            label11.TabIndex = 134;
            label11.Tag = "العنوان";
            label11.Text = "Address";
            // 
            // label10
            // 
            label10.BackColor = Color.Transparent;
            label10.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = Color.White;
            label10.Location = new Point(10, 36);
            label10.Name = "label10";
            label10.Size = new Size(70, 16);
            label10.TabIndex = 133;
            label10.Tag = "المهنة";
            label10.Text = "Title";
            // 
            // label9
            // 
            label9.BackColor = Color.Transparent;
            label9.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = Color.White;
            label9.Location = new Point(10, 9);
            label9.Name = "label9";
            label9.Size = new Size(70, 16);
            label9.TabIndex = 132;
            label9.Tag = "الإسم";
            label9.Text = "Name";
            // 
            // Fname
            // 
            Fname.Font = new System.Drawing.Font("Tahoma", 8F);
            Fname.Location = new Point(85, 7);
            Fname.Name = "Fname";
            Fname.Size = new Size(329, 20);
            Fname.TabIndex = 131;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = Color.Transparent;
            tabPage2.Controls.Add(label27);
            tabPage2.Controls.Add(label15);
            tabPage2.Controls.Add(label16);
            tabPage2.Controls.Add(label17);
            tabPage2.Controls.Add(label18);
            tabPage2.Controls.Add(label19);
            tabPage2.Controls.Add(label20);
            tabPage2.Controls.Add(button5);
            tabPage2.Controls.Add(Marea);
            tabPage2.Controls.Add(button2);
            tabPage2.Controls.Add(Mmail);
            tabPage2.Controls.Add(Mmobile);
            tabPage2.Controls.Add(Mphone);
            tabPage2.Controls.Add(Maddress);
            tabPage2.Controls.Add(Mjob);
            tabPage2.Controls.Add(Mname);
            tabPage2.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, FontStyle.Bold);
            tabPage2.ForeColor = Color.MediumBlue;
            tabPage2.Location = new Point(4, 25);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(453, 173);
            tabPage2.TabIndex = 1;
            tabPage2.Tag = "الأم";
            tabPage2.Text = "Mother";
            // 
            // label27
            // 
            label27.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label27.ForeColor = Color.White;
            label27.Location = new Point(233, 90);
            label27.Name = "label27";
            label27.Size = new Size(50, 16);
            label27.TabIndex = 170;
            label27.Tag = "محمول";
            label27.Text = "Cell";
            // 
            // label15
            // 
            label15.BackColor = Color.Transparent;
            label15.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = Color.White;
            label15.Location = new Point(11, 145);
            label15.Name = "label15";
            label15.Size = new Size(70, 16);
            label15.TabIndex = 169;
            label15.Tag = "المنطقة";
            label15.Text = "Area";
            // 
            // label16
            // 
            label16.BackColor = Color.Transparent;
            label16.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = Color.White;
            label16.Location = new Point(11, 118);
            label16.Name = "label16";
            label16.Size = new Size(70, 16);
            label16.TabIndex = 168;
            label16.Tag = "بريد إلكتروني";
            label16.Text = "Email";
            // 
            // label17
            // 
            label17.BackColor = Color.Transparent;
            label17.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label17.ForeColor = Color.White;
            label17.Location = new Point(11, 90);
            label17.Name = "label17";
            label17.Size = new Size(70, 16);
            label17.TabIndex = 167;
            label17.Tag = "تليفون";
            label17.Text = "Phone";
            // 
            // label18
            // 
            label18.BackColor = Color.Transparent;
            label18.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label18.ForeColor = Color.White;
            label18.Location = new Point(11, 62);
            label18.Name = "label18";
            label18.Size = new Size(70, 16);
            label18.TabIndex = 166;
            label18.Tag = "العنوان";
            label18.Text = "Address";
            // 
            // label19
            // 
            label19.BackColor = Color.Transparent;
            label19.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = Color.White;
            label19.Location = new Point(11, 36);
            label19.Name = "label19";
            label19.Size = new Size(70, 16);
            label19.TabIndex = 165;
            label19.Tag = "المهنة";
            label19.Text = "Title";
            // 
            // label20
            // 
            label20.BackColor = Color.Transparent;
            label20.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = Color.White;
            label20.Location = new Point(11, 9);
            label20.Name = "label20";
            label20.Size = new Size(70, 16);
            label20.TabIndex = 164;
            label20.Tag = "الإسم";
            label20.Text = "Name";
            // 
            // button5
            // 
            button5.FlatStyle = FlatStyle.Flat;
            button5.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            button5.ForeColor = Color.White;
            button5.Location = new Point(260, 144);
            button5.Name = "button5";
            button5.Size = new Size(23, 20);
            button5.TabIndex = 163;
            button5.Text = "+";
            button5.Click += new EventHandler(button5_Click);
            // 
            // Marea
            // 
            Marea.BackColor = Color.LightSteelBlue;
            Marea.FlatStyle = FlatStyle.Flat;
            Marea.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Marea.FormattingEnabled = true;
            Marea.Location = new Point(86, 143);
            Marea.Name = "Marea";
            Marea.Size = new Size(168, 21);
            Marea.TabIndex = 162;
            // 
            // button2
            // 
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            button2.ForeColor = Color.White;
            button2.Location = new Point(260, 32);
            button2.Name = "button2";
            button2.Size = new Size(23, 20);
            button2.TabIndex = 157;
            button2.Text = "+";
            button2.Click += new EventHandler(button2_Click);
            // 
            // Mmail
            // 
            Mmail.Font = new System.Drawing.Font("Tahoma", 8F);
            Mmail.Location = new Point(86, 116);
            Mmail.Name = "Mmail";
            Mmail.Size = new Size(329, 20);
            Mmail.TabIndex = 156;
            // 
            // Mmobile
            // 
            Mmobile.Font = new System.Drawing.Font("Tahoma", 8F);
            Mmobile.Location = new Point(86, 88);
            Mmobile.Name = "Mmobile";
            Mmobile.Size = new Size(101, 20);
            Mmobile.TabIndex = 154;
            // 
            // Mphone
            // 
            Mphone.Font = new System.Drawing.Font("Tahoma", 8F);
            Mphone.Location = new Point(314, 86);
            Mphone.Name = "Mphone";
            Mphone.Size = new Size(101, 20);
            Mphone.TabIndex = 152;
            // 
            // Maddress
            // 
            Maddress.Font = new System.Drawing.Font("Tahoma", 8F);
            Maddress.Location = new Point(86, 60);
            Maddress.Name = "Maddress";
            Maddress.Size = new Size(329, 20);
            Maddress.TabIndex = 150;
            // 
            // Mjob
            // 
            Mjob.BackColor = Color.LightSteelBlue;
            Mjob.FlatStyle = FlatStyle.Flat;
            Mjob.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Mjob.FormattingEnabled = true;
            Mjob.Location = new Point(86, 33);
            Mjob.Name = "Mjob";
            Mjob.Size = new Size(170, 21);
            Mjob.TabIndex = 149;
            // 
            // Mname
            // 
            Mname.Font = new System.Drawing.Font("Tahoma", 8F);
            Mname.Location = new Point(86, 7);
            Mname.Name = "Mname";
            Mname.Size = new Size(329, 20);
            Mname.TabIndex = 145;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = Color.Transparent;
            tabPage3.Controls.Add(label6);
            tabPage3.Controls.Add(label21);
            tabPage3.Controls.Add(label22);
            tabPage3.Controls.Add(label23);
            tabPage3.Controls.Add(label24);
            tabPage3.Controls.Add(label25);
            tabPage3.Controls.Add(label26);
            tabPage3.Controls.Add(button4);
            tabPage3.Controls.Add(Rarea);
            tabPage3.Controls.Add(button3);
            tabPage3.Controls.Add(Rmail);
            tabPage3.Controls.Add(Rmobile);
            tabPage3.Controls.Add(Rphone);
            tabPage3.Controls.Add(Raddress);
            tabPage3.Controls.Add(Rjob);
            tabPage3.Controls.Add(Rname);
            tabPage3.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, FontStyle.Bold);
            tabPage3.ForeColor = Color.MediumBlue;
            tabPage3.Location = new Point(4, 25);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new Size(453, 173);
            tabPage3.TabIndex = 2;
            tabPage3.Tag = "ولي الأمر";
            tabPage3.Text = "Responser";
            // 
            // label6
            // 
            label6.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = Color.White;
            label6.Location = new Point(244, 90);
            label6.Name = "label6";
            label6.Size = new Size(50, 16);
            label6.TabIndex = 177;
            label6.Tag = "محمول";
            label6.Text = "Cell";
            // 
            // label21
            // 
            label21.BackColor = Color.Transparent;
            label21.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label21.ForeColor = Color.White;
            label21.Location = new Point(9, 144);
            label21.Name = "label21";
            label21.Size = new Size(70, 16);
            label21.TabIndex = 176;
            label21.Tag = "المنطقة";
            label21.Text = "Area";
            // 
            // label22
            // 
            label22.BackColor = Color.Transparent;
            label22.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label22.ForeColor = Color.White;
            label22.Location = new Point(9, 117);
            label22.Name = "label22";
            label22.Size = new Size(70, 16);
            label22.TabIndex = 175;
            label22.Tag = "بريد إلكتروني";
            label22.Text = "Email";
            // 
            // label23
            // 
            label23.BackColor = Color.Transparent;
            label23.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label23.ForeColor = Color.White;
            label23.Location = new Point(9, 89);
            label23.Name = "label23";
            label23.Size = new Size(70, 16);
            label23.TabIndex = 174;
            label23.Tag = "تليفون";
            label23.Text = "Phone";
            // 
            // label24
            // 
            label24.BackColor = Color.Transparent;
            label24.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label24.ForeColor = Color.White;
            label24.Location = new Point(9, 61);
            label24.Name = "label24";
            label24.Size = new Size(70, 16);
            label24.TabIndex = 173;
            label24.Tag = "العنوان";
            label24.Text = "Address";
            // 
            // label25
            // 
            label25.BackColor = Color.Transparent;
            label25.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label25.ForeColor = Color.White;
            label25.Location = new Point(9, 35);
            label25.Name = "label25";
            label25.Size = new Size(70, 16);
            label25.TabIndex = 172;
            label25.Tag = "المهنة";
            label25.Text = "Title";
            // 
            // label26
            // 
            label26.BackColor = Color.Transparent;
            label26.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label26.ForeColor = Color.White;
            label26.Location = new Point(9, 8);
            label26.Name = "label26";
            label26.Size = new Size(70, 16);
            label26.TabIndex = 171;
            label26.Tag = "الإسم";
            label26.Text = "Name";
            // 
            // button4
            // 
            button4.FlatStyle = FlatStyle.Flat;
            button4.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            button4.ForeColor = Color.White;
            button4.Location = new Point(260, 143);
            button4.Name = "button4";
            button4.Size = new Size(23, 20);
            button4.TabIndex = 160;
            button4.Text = "+";
            button4.Click += new EventHandler(button4_Click);
            // 
            // Rarea
            // 
            Rarea.BackColor = Color.LightSteelBlue;
            Rarea.FlatStyle = FlatStyle.Flat;
            Rarea.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Rarea.FormattingEnabled = true;
            Rarea.Location = new Point(83, 142);
            Rarea.Name = "Rarea";
            Rarea.Size = new Size(167, 21);
            Rarea.TabIndex = 159;
            // 
            // button3
            // 
            button3.FlatStyle = FlatStyle.Flat;
            button3.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            button3.ForeColor = Color.White;
            button3.Location = new Point(271, 33);
            button3.Name = "button3";
            button3.Size = new Size(23, 20);
            button3.TabIndex = 157;
            button3.Text = "+";
            button3.Click += new EventHandler(button3_Click);
            // 
            // Rmail
            // 
            Rmail.Font = new System.Drawing.Font("Tahoma", 8F);
            Rmail.Location = new Point(82, 116);
            Rmail.Name = "Rmail";
            Rmail.Size = new Size(333, 20);
            Rmail.TabIndex = 156;
            // 
            // Rmobile
            // 
            Rmobile.Font = new System.Drawing.Font("Tahoma", 8F);
            Rmobile.Location = new Point(83, 88);
            Rmobile.Name = "Rmobile";
            Rmobile.Size = new Size(101, 20);
            Rmobile.TabIndex = 154;
            // 
            // Rphone
            // 
            Rphone.Font = new System.Drawing.Font("Tahoma", 8F);
            Rphone.Location = new Point(305, 89);
            Rphone.Name = "Rphone";
            Rphone.Size = new Size(110, 20);
            Rphone.TabIndex = 152;
            // 
            // Raddress
            // 
            Raddress.Font = new System.Drawing.Font("Tahoma", 8F);
            Raddress.Location = new Point(82, 60);
            Raddress.Name = "Raddress";
            Raddress.Size = new Size(333, 20);
            Raddress.TabIndex = 150;
            // 
            // Rjob
            // 
            Rjob.BackColor = Color.LightSteelBlue;
            Rjob.FlatStyle = FlatStyle.Flat;
            Rjob.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Rjob.FormattingEnabled = true;
            Rjob.Location = new Point(82, 32);
            Rjob.Name = "Rjob";
            Rjob.Size = new Size(177, 21);
            Rjob.TabIndex = 149;
            // 
            // Rname
            // 
            Rname.Font = new System.Drawing.Font("Tahoma", 8F);
            Rname.Location = new Point(82, 7);
            Rname.Name = "Rname";
            Rname.Size = new Size(333, 20);
            Rname.TabIndex = 145;
            // 
            // Reference
            // 
            Reference.BackColor = Color.White;
            Reference.BorderStyle = BorderStyle.FixedSingle;
            Reference.Location = new Point(142, 47);
            Reference.Name = "Reference";
            Reference.Size = new Size(66, 20);
            Reference.TabIndex = 129;
            // 
            // Description
            // 
            Description.Location = new Point(141, 177);
            Description.Name = "Description";
            Description.Size = new Size(337, 20);
            Description.TabIndex = 130;
            // 
            // Bdate
            // 
            Bdate.Format = DateTimePickerFormat.Short;
            Bdate.Location = new Point(142, 97);
            Bdate.Name = "Bdate";
            Bdate.Size = new Size(99, 20);
            Bdate.TabIndex = 131;
            Bdate.ValueChanged += new EventHandler(Bdate_ValueChanged);
            // 
            // Age
            // 
            Age.BackColor = Color.White;
            Age.BorderStyle = BorderStyle.FixedSingle;
            Age.Location = new Point(292, 98);
            Age.Name = "Age";
            Age.Size = new Size(60, 20);
            Age.TabIndex = 133;
            // 
            // Certificate
            // 
            Certificate.BackColor = Color.LightSteelBlue;
            Certificate.FlatStyle = FlatStyle.Flat;
            Certificate.FormattingEnabled = true;
            Certificate.Location = new Point(141, 123);
            Certificate.Name = "Certificate";
            Certificate.Size = new Size(211, 21);
            Certificate.TabIndex = 134;
            Certificate.SelectedIndexChanged += new EventHandler(Certificate_SelectedIndexChanged);
            // 
            // Semister
            // 
            Semister.BackColor = Color.LightSteelBlue;
            Semister.FlatStyle = FlatStyle.Flat;
            Semister.FormattingEnabled = true;
            Semister.Location = new Point(141, 149);
            Semister.Name = "Semister";
            Semister.Size = new Size(211, 21);
            Semister.TabIndex = 135;
            Semister.SelectedIndexChanged += new EventHandler(Semister_SelectedIndexChanged);
            // 
            // Year
            // 
            Year.Font = new System.Drawing.Font("Tahoma", 8F);
            Year.Location = new Point(142, 72);
            Year.Name = "Year";
            Year.Size = new Size(66, 20);
            Year.TabIndex = 155;
            // 
            // Class
            // 
            Class.FormattingEnabled = true;
            Class.Location = new Point(428, 149);
            Class.Name = "Class";
            Class.Size = new Size(78, 21);
            Class.TabIndex = 159;
            // 
            // label30
            // 
            label30.BackColor = Color.Transparent;
            label30.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label30.ForeColor = Color.White;
            label30.Location = new Point(340, 120);
            label30.Name = "label30";
            label30.Size = new Size(53, 16);
            label30.TabIndex = 160;
            label30.Tag = "الفئة";
            label30.Text = "Class";
            // 
            // radioButton2
            // 
            radioButton2.BackColor = Color.Transparent;
            radioButton2.Font = new System.Drawing.Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            radioButton2.ForeColor = Color.Honeydew;
            radioButton2.Location = new Point(276, 42);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(58, 18);
            radioButton2.TabIndex = 159;
            radioButton2.Tag = "ذكر";
            radioButton2.Text = "Male";
            radioButton2.UseVisualStyleBackColor = false;
            // 
            // radioButton1
            // 
            radioButton1.BackColor = Color.Transparent;
            radioButton1.Checked = true;
            radioButton1.Font = new System.Drawing.Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            radioButton1.ForeColor = Color.Honeydew;
            radioButton1.Location = new Point(206, 41);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(67, 20);
            radioButton1.TabIndex = 158;
            radioButton1.TabStop = true;
            radioButton1.Tag = "أنثي";
            radioButton1.Text = "Female";
            radioButton1.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            label8.BackColor = Color.Transparent;
            label8.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = Color.White;
            label8.Location = new Point(15, 41);
            label8.Name = "label8";
            label8.Size = new Size(93, 16);
            label8.TabIndex = 157;
            label8.Tag = "العام";
            label8.Text = "Year";
            // 
            // label5
            // 
            label5.BackColor = Color.Transparent;
            label5.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = Color.White;
            label5.Location = new Point(12, 66);
            label5.Name = "label5";
            label5.Size = new Size(96, 16);
            label5.TabIndex = 155;
            label5.Tag = "تاريخ الميلاد";
            label5.Text = "Birth Date";
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = Color.White;
            label4.Location = new Point(12, 120);
            label4.Name = "label4";
            label4.Size = new Size(96, 16);
            label4.TabIndex = 154;
            label4.Tag = "الصف";
            label4.Text = "Grade";
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = Color.White;
            label2.Location = new Point(12, 93);
            label2.Name = "label2";
            label2.Size = new Size(96, 16);
            label2.TabIndex = 153;
            label2.Tag = "الشهادة";
            label2.Text = "Certificate";
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.White;
            label1.Location = new Point(12, 148);
            label1.Name = "label1";
            label1.Size = new Size(96, 16);
            label1.TabIndex = 152;
            label1.Tag = "إسم الطالب";
            label1.Text = "Name";
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = Color.White;
            label3.Location = new Point(12, 16);
            label3.Name = "label3";
            label3.Size = new Size(96, 16);
            label3.TabIndex = 151;
            label3.Tag = "الرقم";
            label3.Text = "Referrence";
            // 
            // label7
            // 
            label7.BackColor = Color.Transparent;
            label7.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = Color.White;
            label7.Location = new Point(216, 70);
            label7.Name = "label7";
            label7.Size = new Size(39, 16);
            label7.TabIndex = 320;
            label7.Tag = "عمر";
            label7.Text = "Age";
            // 
            // Browse
            // 
            Browse.BackColor = Color.Lavender;
            Browse.FlatStyle = FlatStyle.Flat;
            Browse.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Browse.ForeColor = Color.Navy;
            Browse.Location = new Point(485, 176);
            Browse.Name = "Browse";
            Browse.Size = new Size(21, 20);
            Browse.TabIndex = 323;
            Browse.Tag = "";
            Browse.UseVisualStyleBackColor = false;
            Browse.Click += new EventHandler(Browse_Click);
            // 
            // Cap
            // 
            Cap.BackColor = Color.Transparent;
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(panel6);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(844, 530);
            Cap.TabIndex = 358;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(810, 1);
            Cls.Name = "Cls";
            Cls.Size = new Size(32, 24);
            Cls.TabIndex = 285;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            panel6.BackgroundImageLayout = ImageLayout.Stretch;
            panel6.Location = new Point(954, 5);
            panel6.Name = "panel6";
            panel6.Size = new Size(32, 24);
            panel6.TabIndex = 13;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = Color.White;
            Head.Location = new Point(335, 6);
            Head.Name = "Head";
            Head.Size = new Size(172, 16);
            Head.TabIndex = 12;
            Head.Tag = "بيانات الطلبة";
            Head.Text = "Students Data";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            Capx.Controls.Add(Cstatus);
            Capx.Controls.Add(label29);
            Capx.Controls.Add(listBox1);
            Capx.Controls.Add(label4);
            Capx.Controls.Add(label3);
            Capx.Controls.Add(label7);
            Capx.Controls.Add(label1);
            Capx.Controls.Add(radioButton2);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(label30);
            Capx.Controls.Add(radioButton1);
            Capx.Controls.Add(label5);
            Capx.Controls.Add(label8);
            Capx.Location = new Point(30, 30);
            Capx.Name = "Capx";
            Capx.Size = new Size(781, 473);
            Capx.TabIndex = 359;
            // 
            // Cstatus
            // 
            Cstatus.BackColor = Color.LightSteelBlue;
            Cstatus.FlatStyle = FlatStyle.Flat;
            Cstatus.FormattingEnabled = true;
            Cstatus.Location = new Point(111, 182);
            Cstatus.Name = "Cstatus";
            Cstatus.Size = new Size(100, 21);
            Cstatus.TabIndex = 589;
            // 
            // label29
            // 
            label29.BackColor = Color.Transparent;
            label29.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label29.ForeColor = Color.White;
            label29.Location = new Point(15, 184);
            label29.Name = "label29";
            label29.Size = new Size(96, 16);
            label29.TabIndex = 588;
            label29.Tag = "الحالة";
            label29.Text = "Status";
            // 
            // listBox1
            // 
            listBox1.BackColor = Color.Gainsboro;
            listBox1.DropDownStyle = ComboBoxStyle.Simple;
            listBox1.FlatStyle = FlatStyle.Flat;
            listBox1.FormattingEnabled = true;
            listBox1.Location = new Point(483, 18);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(289, 463);
            listBox1.Sorted = true;
            listBox1.TabIndex = 587;
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            // 
            // button7
            // 
            button7.BackColor = Color.Lavender;
            button7.FlatAppearance.BorderColor = Color.White;
            button7.FlatStyle = FlatStyle.Flat;
            button7.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button7.ForeColor = Color.White;
            button7.Location = new Point(388, 204);
            button7.Name = "button7";
            button7.Size = new Size(118, 36);
            button7.TabIndex = 322;
            button7.Tag = "سنوات سابقة";
            button7.Text = "Prev. Years";
            button7.UseVisualStyleBackColor = false;
            button7.Click += new EventHandler(button7_Click);
            // 
            // pic
            // 
            pic.BackColor = Color.DarkGray;
            pic.BackgroundImageLayout = ImageLayout.Stretch;
            pic.BorderStyle = BorderStyle.FixedSingle;
            pic.Location = new Point(373, 47);
            pic.Name = "pic";
            pic.Size = new Size(133, 97);
            pic.SizeMode = PictureBoxSizeMode.StretchImage;
            pic.TabIndex = 319;
            pic.TabStop = false;
            pic.Tag = "\"\"";
            // 
            // Print
            // 
            Print.BackColor = Color.Lavender;
            Print.BackgroundImageLayout = ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = Color.Gainsboro;
            Print.FlatStyle = FlatStyle.Flat;
            Print.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Print.ForeColor = Color.Black;
            Print.Location = new Point(424, 450);
            Print.Name = "Print";
            Print.Size = new Size(83, 46);
            Print.TabIndex = 315;
            Print.Tag = "طباعة";
            Print.Text = "Print";
            Print.UseVisualStyleBackColor = false;
            // 
            // Search
            // 
            Search.BackColor = Color.Lavender;
            Search.BackgroundImageLayout = ImageLayout.Stretch;
            Search.FlatAppearance.BorderColor = Color.Gainsboro;
            Search.FlatStyle = FlatStyle.Flat;
            Search.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Search.ForeColor = Color.Black;
            Search.Location = new Point(339, 450);
            Search.Name = "Search";
            Search.Size = new Size(83, 46);
            Search.TabIndex = 310;
            Search.Tag = "بحث";
            Search.Text = "Search";
            Search.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            Save.BackColor = Color.Lavender;
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.Gainsboro;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Save.ForeColor = Color.Black;
            Save.Location = new Point(169, 450);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 308;
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.UseVisualStyleBackColor = false;
            // 
            // New
            // 
            New.BackColor = Color.Lavender;
            New.BackgroundImageLayout = ImageLayout.Stretch;
            New.FlatAppearance.BorderColor = Color.Gainsboro;
            New.FlatStyle = FlatStyle.Flat;
            New.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            New.ForeColor = Color.Black;
            New.Location = new Point(84, 450);
            New.Name = "New";
            New.Size = new Size(83, 46);
            New.TabIndex = 307;
            New.Tag = "جديد";
            New.Text = "New";
            New.UseVisualStyleBackColor = false;
            // 
            // Delete
            // 
            Delete.BackColor = Color.Lavender;
            Delete.BackgroundImageLayout = ImageLayout.Stretch;
            Delete.FlatAppearance.BorderColor = Color.Gainsboro;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Delete.ForeColor = Color.Black;
            Delete.Location = new Point(254, 450);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.TabIndex = 309;
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.UseVisualStyleBackColor = false;
            // 
            // applicant
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(52, 55, 60);
            ClientSize = new Size(844, 530);
            Controls.Add(Browse);
            Controls.Add(button7);
            Controls.Add(pic);
            Controls.Add(Print);
            Controls.Add(Search);
            Controls.Add(Save);
            Controls.Add(New);
            Controls.Add(Delete);
            Controls.Add(Class);
            Controls.Add(Year);
            Controls.Add(Semister);
            Controls.Add(Certificate);
            Controls.Add(Age);
            Controls.Add(Bdate);
            Controls.Add(Description);
            Controls.Add(Reference);
            Controls.Add(tabControl1);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "applicant";
            Tag = "متقدم";
            Text = "Applicant";
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pic).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this default holds unless
        /// applicant mode replaces it.
        /// </summary>
        public string DbName = App.SchoolName;
        /// <summary>
        /// Holds one main row per reference.
        /// </summary>
        public string Table = "student";
        /// <summary>
        /// Holds the contact rows; they share the main table's reference.
        /// </summary>
        public string ATable = "studenta";

        /// <summary>
        /// Any t other than 0 leaves the student tables and database in place.
        /// </summary>
        public applicant(int t) {
            InitializeComponent();
            // Lang 0 is the mode that shows the Arabic captions, and App.Rtl runs only in that
            // mode. InitializeComponent must already have run so the controls exist.
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);

            // t == 0 switches the form to applicants. It uses the applicant tables in the
            // App.TransName database, hides the status field, and makes button7 open evaluations
            // instead of past years.
            if (t == 0) {
                label29.Visible = false;
                Cstatus.Visible = false;

                if (App.Lang == 0) {
                    button7.Text = "التقييم";
                    Head.Text = "المتقدمين";
                } else {
                    button7.Text = "Evaluation";
                    Head.Text = "Applicants";
                }

                Table = "applicant";
                ATable = "applicanta";
                DbName = App.TransName;
            }

            // All five buttons go to cmdclick, which tells them apart by Name.
            New.Click += cmdclick;
            Save.Click += cmdclick; 
            Delete.Click += cmdclick;
            Print.Click += cmdclick;
            Search.Click += cmdclick;

            // Class offers the values 1 to 10. SaveRec falls back to "1" when it is left empty.
            for (int i = 1; i < 11; i++)
                Class.Items.Add(i.ToString());


            // Only Certificate is filled here. Semister is filled later, by
            // Certificate_SelectedIndexChanged.
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            // All three area combos use type "14", the same code ShowAreas passes to
            // chartofaccount, so they list the same entries.
            DataBase.FillType(Farea, "14");
            DataBase.FillType(Marea, "14");
            DataBase.FillType(Rarea, "14");
            App.FillCombo(Fjob, "jobs", App.SchoolName);
            App.FillCombo(Mjob, "jobs", App.SchoolName);
            App.FillCombo(Rjob, "jobs", App.SchoolName);

            // Gives a new form the current year. Clear and SaveRec use the same default.
            Year.Text = DateTime.Now.Year.ToString();
            pic.Click += pic_Click;

            // LoadAll runs after Certificate is filled but before anything is selected, so the
            // first list shows every record.
            LoadAll();

            // The status values 0, 1 and 2 are what SaveRec stores in the flag column and what
            // GetRec selects back.
            if (App.Lang == 0) {
                Item F = new Item("0", "0", "طالب حالي");
                Cstatus.Items.Add(F);

                F = new Item("1", "1", "طالب محول");
                Cstatus.Items.Add(F);

                F = new Item("2", "2", "طالب خريج");
                Cstatus.Items.Add(F);
            } else {
                Item F = new Item("0", "0", "Current");
                Cstatus.Items.Add(F);

                F = new Item("1", "1", "Transfered");
                Cstatus.Items.Add(F);

                F = new Item("2", "2", "Graduated");
                Cstatus.Items.Add(F);
            }

        }

        /// <summary>
        /// Doubles single quotes so free text can sit inside the quoted SQL literals. Null becomes
        /// an empty string.
        /// </summary>
        static string Esc(string s) {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Any text that is not a whole number becomes "0". For example, "2024" stays "2024", while
        /// "" or "20a4" becomes "0". This keeps numeric columns and reference filters numeric.
        /// </summary>
        static string Num(string s) {
            long n;
            // long.TryParse accepts a sign and surrounding spaces, so "-5" stays "-5" and " 12 "
            // becomes "12".
            return long.TryParse(s, out n) ? n.ToString() : "0";
        }

        /// <summary>
        /// Every statement is built before anything runs. That way the reference chosen for a new
        /// record is already in Reference.Text when the contact inserts are written.
        /// </summary>
        public void SaveRec() {
            // The fallback is written into the visible field, so the user sees the "1" that gets
            // stored.
            if (Class.Text == "")
                Class.Text = "1";

            List<string> qu = new List<string>();
            string Q = "";
            string area;
            string Ftitle;
            // Female is the default gender code.
            string type="0";
            if (radioButton2.Checked)
                type = "1";

            if (Year.Text == "")
                Year.Text = DateTime.Now.Year.ToString();


            // An empty Reference means the record has not been saved yet. The new number is
            // max(reference)+1. If the table is empty the query returns "", so numbering starts at
            // 1. The number is written back to Reference so the contact inserts below, and later
            // saves, use it.
            if (Reference.Text == "") {
                Q = "select max(reference)+1 from " + Table;
                string v = DataAccess.ExecVal(Q, DbName);
                if (v != "")
                    Reference.Text = v;
                else
                    Reference.Text = "1";

                // bdate is written with App.DateFormat and read back by DateTime.Parse in GetRec,
                // so the format must stay parseable there.
                Q = "insert into " + Table + "(reference,mtype,description,certificate,semister,bdate,cyear,class,flag) values(" + Reference.Text + "," + type + ",'" + Esc(Description.Text) + "'," + DataBase.GetComboSelection(Certificate) + "," + DataBase.GetComboSelection(Semister) + ",'" + Bdate.Value.ToString(App.DateFormat) + "'," + Num(Year.Text)+","+Num(Class.Text)+","+DataBase.GetComboSelection(Cstatus) + ")";
                qu.Add(Q);
            } else {
                // Reference.Text goes in unquoted. It is only ever set from the max query, "1", or
                // a Num-filtered value.
                Q = "update " + Table + " set mtype=" + type + ",description='" + Esc(Description.Text) + "',certificate=" + DataBase.GetComboSelection(Certificate) + ",semister=" + DataBase.GetComboSelection(Semister) + ",bdate='" + Bdate.Value.ToString(App.DateFormat) + "',cyear=" + Num(Year.Text)+",class="+Num(Class.Text)+",flag="+DataBase.GetComboSelection(Cstatus)+" where reference="+Reference.Text;
                qu.Add(Q);

                // On update, every contact row for this reference is deleted and only the
                // filled-in ones are re-inserted. Clearing a parent's name therefore removes that
                // contact's row entirely. This delete has to come before the inserts in the same
                // list.
                qu.Add("delete from " + ATable + " where reference=" + Reference.Text);
            }

            // atype marks the contact's role: 1 father, 2 mother, 3 guardian. GetRec uses the same
            // codes to decide which tab each row fills.
            if (Fname.Text!="") {
                 // area and Ftitle are reused for each contact block and hold the combo selections
                 // for that block only.
                 area = DataBase.GetComboSelection(Farea);
                 Ftitle = DataBase.GetComboSelection(Fjob);
                Q = "insert into " + ATable + "(atype,reference,name,job,address,phone,mobile,mail,area) values(";
                Q += "1,"+Reference.Text+",'"+Esc(Fname.Text)+"'," + Ftitle + ",'" + Esc(Faddress.Text) + "','" + Esc(Fphone.Text)+"','"+Esc(Fmobile.Text)+"','"+Esc(Fmail.Text)+"'," + area + ")";
                qu.Add(Q);
            }

            // The mother's row uses atype 2.
            if (Mname.Text!="") {
                 area = DataBase.GetComboSelection(Marea);
                 Ftitle = DataBase.GetComboSelection(Mjob);
                Q = "insert into " + ATable + "(atype,reference,name,job,address,phone,mobile,mail,area) values(";
                Q += "2," + Reference.Text + ",'" + Esc(Mname.Text) + "'," + Ftitle + ",'" + Esc(Maddress.Text) + "','" + Esc(Mphone.Text) + "','" + Esc(Mmobile.Text) + "','" + Esc(Mmail.Text) + "'," + area + ")";
                qu.Add(Q);
            }

            // The guardian's row uses atype 3.
            if (Rname.Text != "") {
                 area = DataBase.GetComboSelection(Rarea);
                 Ftitle = DataBase.GetComboSelection(Rjob);
                Q = "insert into " + ATable + "(atype,reference,name,job,address,phone,mobile,mail,area) values(";
                Q += "3," + Reference.Text + ",'" + Esc(Rname.Text) + "'," + Ftitle + ",'" + Esc(Raddress.Text) + "','" + Esc(Rphone.Text) + "','" + Esc(Rmobile.Text) + "','" + Esc(Rmail.Text) + "'," + area + ")";
                qu.Add(Q);
            }

            // The update, the delete and the inserts all go to DataAccess.Exec in the order they
            // were added. The list is reloaded afterwards so a new or renamed description shows
            // up.
            DataAccess.Exec(qu, DbName);
            LoadAll();
        }

        /// <summary>
        /// The main row and its contact rows are deleted in one Exec call. The form is then cleared
        /// and the list reloaded so the entry disappears.
        /// </summary>
        public void DelRec() {
            if (Reference.Text!="") {
                List<string> qu = new List<string>();
                qu.Add("delete from " + Table + " where reference=" + Reference.Text);
                qu.Add("delete from " + ATable + " where reference=" + Reference.Text);
                DataAccess.Exec(qu,DbName);
                Clear();
                LoadAll();
            }
        }

        /// <summary>
        /// Class, the gender radios and Cstatus are left untouched, so they carry over into the
        /// next record.
        /// </summary>
        public void Clear() {
            Reference.Text = "";
            Description.Text = "";
            Bdate.Value = DateTime.Now;
            Year.Text = DateTime.Now.Year.ToString();
            // If a certificate was selected, clearing it raises Certificate_SelectedIndexChanged,
            // which refills Semister and reloads the list. The Items.Clear below then empties
            // Semister again.
            Certificate.SelectedItem = null;
            // Semister's items depend on the selected certificate, so they are emptied along with
            // it.
            Semister.Items.Clear();
            Semister.Text = "";
            Fname.Text = "";
            Faddress.Text = "";
            Fjob.SelectedItem = null;
            Fphone.Text = "";
            Fmobile.Text = "";
            Fmail.Text = "";
            Farea.SelectedItem = null;

            // pic.Tag holds the path of the last chosen image file; it is reset with the picture.
            pic.Tag = "";

            Mname.Text = "";
            Maddress.Text = "";
            Mjob.SelectedItem = null;
            Mphone.Text = "";
            Mmobile.Text = "";
            Mmail.Text = "";
            Marea.SelectedItem = null;

            pic.Image = null;
            pic.BackgroundImage = null;

            Rname.Text = "";
            Raddress.Text = "";
            Rjob.SelectedItem = null;
            Rphone.Text = "";
            Rmobile.Text = "";
            Rmail.Text = "";
            Rarea.SelectedItem = null;

        }

        /// <summary>
        /// rf is a reference as text; an empty string only clears the form.
        /// </summary>
        public void GetRec(string rf) {
            // Clear runs first so no field keeps a value from the previous record when the new one
            // has no matching row or contact.
            Clear();
            string query = "";
            if (rf!="")
            {
                // The search text goes through Num, so non-numeric input looks up reference 0.
                rf = Num(rf);
                // The photo is read by reference before the record query, so it loads even if no
                // row matches.
                App.ReadImage("pictures", "students", "reference", rf, pic, "");

                query = "select description,certificate,semister,cyear,bdate,mtype,class,flag from " + Table + " where reference=" + rf;
                List<List<string>> res=DataAccess.ExecQuary(query, DbName);
                // Row 0 of the result is skipped, as in every loop over query results here. A
                // match therefore needs Count > 1.
                if(res.Count>1)
                {
                    Reference.Text = rf;
                    // Columns follow the select list: 0 description, 1 certificate, 2 semister, 3
                    // cyear, 4 bdate, 5 mtype, 6 class, 7 flag.
                    Description.Text = res[1][0];
                    // Certificate is set before Semister. If that changes the selection, the
                    // certificate handler refills Semister's items, which the next line selects
                    // from.
                    DataBase.SetComboSelection(Certificate, res[1][1]);
                    DataBase.SetComboSelection(Semister, res[1][2]);
                    Year.Text = res[1][3];
                    // bdate is parsed back with DateTime.Parse. Setting Bdate also raises
                    // Bdate_ValueChanged, which refills Age.
                    Bdate.Value = DateTime.Parse(res[1][4]);
                    // mtype "0" selects Female; any other value selects Male. This matches
                    // SaveRec, which writes 1 only when Male is checked.
                    if (res[1][5] == "0")
                        radioButton1.Checked = true;
                    else
                        radioButton2.Checked = true;
                    // Written as text, so a stored class outside 1 to 10 still shows.
                    Class.Text=res[1][6];
                    DataBase.SetComboSelection(Cstatus, res[1][7]);
                }

                // Contacts are loaded even when no main row matched.
                query = "select atype,name,job,address,phone,mobile,mail,area from "+ATable+" where reference="+rf;
                res = DataAccess.ExecQuary(query, DbName);

                for(int t=1;t<res.Count;t++)
                {
                    // atype values other than 1, 2 and 3 are ignored. If two rows share a type,
                    // the later one overwrites the earlier.
                    switch(res[t][0])
                    {
                        case "1":
                            Fname.Text = res[t][1];
                            DataBase.SetComboSelection(Fjob,res[t][2]);
                            Faddress.Text = res[t][3];
                            Fphone.Text = res[t][4];
                            Fmobile.Text = res[t][5];
                            Fmail.Text = res[t][6];
                            DataBase.SetComboSelection(Farea, res[t][7]);
                            break;
                        case "2":
                            Mname.Text = res[t][1];
                            DataBase.SetComboSelection(Mjob, res[t][2]);
                            Maddress.Text = res[t][3];
                            Mphone.Text = res[t][4];
                            Mmobile.Text = res[t][5];
                            Mmail.Text = res[t][6];
                            DataBase.SetComboSelection(Marea, res[t][7]);
                            break;
                        case "3":
                            Rname.Text = res[t][1];
                            DataBase.SetComboSelection(Rjob, res[t][2]);
                            Raddress.Text = res[t][3];
                            Rphone.Text = res[t][4];
                            Rmobile.Text = res[t][5];
                            Rmail.Text = res[t][6];
                            DataBase.SetComboSelection(Rarea, res[t][7]);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The five action buttons share this handler and are told apart by their control Name.
        /// Renaming one in the designer silently drops its action.
        /// </summary>
        public void cmdclick(object sender, EventArgs e) {
            // The wait cursor covers the whole action and is reset after the switch.
            this.Cursor = Cursors.WaitCursor;
            // The cast assumes only Buttons are wired to this handler.
            Button but = (Button)sender;

            switch (but.Name) {
                case "New":
                    Clear();
                    break;

                case "Save":
                    // A missing description blocks the save, with the message in the current
                    // language.
                    if (Description.Text == "") {
                        if (App.Lang == 0)
                            MessageBox.Show("يجب تحديد الوصف");
                        else
                            MessageBox.Show("Description Should Be Entered");
                    }
                    else
                        SaveRec();
                    break;

                case "Delete":
                    // DelRec does nothing when Reference is empty; Clear still resets the form.
                    DelRec();
                    Clear();
                    break;

                case "Search":
                    // The input dialog is handed this TextBox, and its Text is read after
                    // ShowDialog returns.
                    TextBox t = new TextBox();
                    input inp = new input(t);
                    inp.ShowDialog();
                    // If the dialog is closed with no text, GetRec gets "" and only clears the
                    // form.
                    GetRec(t.Text);
                    break;

                case "Print":
                    // The list reads from the same Table and DbName as this form, so it matches
                    // the current student or applicant mode.
                    listfrm lst = new listfrm(0, 0);
                    lst.Table = Table;
                    lst.DbName = DbName;
                    string cer= "select description from certificates where reference=";
                    if (App.Lang == 0) {
                        lst.Fields.Add(new Column("Reference", "رقم", 60));
                        lst.Fields.Add(new Column("Description", "وصف", 120));
                        lst.Fields.Add(new Column("certificate", "الشهادة", 90, cer, DbName));
                    } else {
                        lst.Fields.Add(new Column("Reference", "Reference", 60));
                        lst.Fields.Add(new Column("Description", "Description", 120));
                        lst.Fields.Add(new Column("certificate", "Certificate", 90, cer, DbName));
                    }
                    lst.ShowDialog();
                    break;

                default:
                    break;
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Changing the certificate reloads its grades and refilters the list. The old grade
        /// selection is dropped with the items.
        /// </summary>
        private void Certificate_SelectedIndexChanged(object sender, EventArgs e) {
            Semister.Items.Clear();
            // Only grades belonging to the selected certificate are loaded.
            App.FillCombo(Semister, "semisters", App.SchoolName, " where certificate=" + DataBase.GetComboSelection(Certificate));

            LoadAll();
        }

        /// <summary>
        /// The plus button next to the father's job.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            ShowJobs();
        }
        /// <summary>
        /// The jobs dialog is modal, so all three job combos are refilled only after it closes. New
        /// entries then appear on every tab.
        /// </summary>
        public void ShowJobs() {
            data dbx = new data("reference", "description", "jobs", App.SchoolName);
            dbx.ShowDialog();
            App.FillCombo(Fjob, "Jobs", App.SchoolName);
            App.FillCombo(Mjob, "Jobs", App.SchoolName);
            App.FillCombo(Rjob, "Jobs", App.SchoolName);
        }

        /// <summary>
        /// Same pattern as ShowJobs, for the area lists of type "14".
        /// </summary>
        public void ShowAreas() {
            chartofaccount cf = new chartofaccount("14");
            cf.ShowDialog();
            DataBase.FillType(Farea, "14");
            DataBase.FillType(Marea, "14");
            DataBase.FillType(Rarea, "14");
        }

        /// <summary>
        /// The plus button next to the father's area.
        /// </summary>
        private void button6_Click(object sender, EventArgs e) {
            ShowAreas();
        }

        /// <summary>
        /// The age is approximate: 365-day years and 30-day months, with the rest as days. For
        /// example, 800 days gives 2 years (730), then 2 months (60), then 10 days, shown as
        /// "2.2.10". Leap days and real month lengths are ignored.
        /// </summary>
        private void Bdate_ValueChanged(object sender, EventArgs e) {
            int days = App.DateDiff(Bdate.Value, DateTime.Now);
            int years = 0;
            int moths = 0;
            while (days >= 365) { years++; days -= 365; }
            while (days >= 30) { moths++; days -= 30; }
            Age.Text = years.ToString() + "." + moths.ToString() + "." + days.ToString();
        }

        /// <summary>
        /// Images are stored against the reference, so a record must be saved before a photo can be
        /// attached.
        /// </summary>
        private void pic_Click(object sender, EventArgs e) {
            // The English message is shown in both languages.
            if (Reference.Text == "") {
                MessageBox.Show("Save Record First");
            } else {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.ShowDialog();
                if (dialog.FileName != "") {
                    if (dialog.FileName != "*.jpg") {
                        try {
                            // Image.FromFile reports a file that is not a valid image with
                            // OutOfMemoryException, the only exception caught here.
                            pic.Image = Image.FromFile(dialog.FileName);
                            pic.Tag = dialog.FileName;
                        } catch (OutOfMemoryException) {
                            MessageBox.Show("Invalid Image");
                        }
                    }
                }
                 // The stored image is rewritten whenever a picture is present, even if the dialog
                 // was cancelled.
                 if(pic.Image!=null)
                  App.SaveImage("pictures", "students", "reference", Reference.Text,pic, "");
            }
        }

        /// <summary>
        /// Applicants open their evaluation, while students open their past years, both keyed by
        /// the current reference.
        /// </summary>
        private void button7_Click(object sender, EventArgs e) {
            // Nothing opens for an unsaved record.
            if (Reference.Text != "") {
                // Table is "applicant" only when the constructor ran with t == 0.
                if (Table == "applicant") {
                    eval ev = new eval();
                    ev.Student.Text = Reference.Text;
                    // Student.Text is set before GetRec so the record loads for this reference.
                    // Show is non-modal, so this form stays usable.
                    ev.GetRec();

                    ev.Show();
                } else {
                    history hs = new history();
                    hs.Student.Text = Reference.Text;
                    hs.GetRec();

                    hs.Show();
                }
            }
        }

        private void Browse_Click(object sender, EventArgs e) {
            // The browser is modal, and its result is read from the shared App.Choices list rather
            // than from the dialog.
            dbro db = new dbro(Table, DbName);
            db.DbName = DbName;
            db.ShowDialog();
            // Only the first entry in App.Choices is loaded.
            if (App.Choices.Count > 0)
                GetRec(App.Choices[0].Ref);
        }

        /// <summary>
        /// The plus button next to the mother's job.
        /// </summary>
        private void button2_Click(object sender, EventArgs e) {
            ShowJobs();
        }

        /// <summary>
        /// The plus button next to the mother's area.
        /// </summary>
        private void button5_Click(object sender, EventArgs e) {
            ShowAreas();
        }

        /// <summary>
        /// The plus button next to the guardian's job.
        /// </summary>
        private void button3_Click(object sender, EventArgs e) {
            ShowJobs();
        }

        /// <summary>
        /// The plus button next to the guardian's area.
        /// </summary>
        private void button4_Click(object sender, EventArgs e) {
            ShowAreas();
        }

        /// <summary>
        /// The grade filter applies only together with a certificate. A grade with no certificate
        /// selected lists every record.
        /// </summary>
        public void LoadAll() {
            // For example, if the certificate selection gives 3 and the grade gives 5, qq becomes
            // " where certificate=3 and semister=5". With neither selected, qq stays empty.
            string qq="";
            if (Certificate.SelectedIndex != -1) {
                qq = " where certificate=" + DataBase.GetComboSelection(Certificate);
                if (Semister.SelectedIndex != -1) {
                    qq += " and semister=" + DataBase.GetComboSelection(Semister);
                }
            }

            // Clearing drops the current selection, so no item stays highlighted after a reload.
            listBox1.Items.Clear();
            List<List<string>> HData=DataAccess.ExecQuary("select reference,description from "+Table+qq, DbName);
            // Each Item carries the reference as its key and the description as its text. listBox1
            // is Sorted, so entries appear by description order, not by reference.
            for (int t = 1; t < HData.Count; t++) {
                // The reference is passed as both of the first two arguments, and
                // listBox1_SelectedIndexChanged reads it back through Ref.
                Item I = new Item(HData[t][0], HData[t][0], HData[t][1]);
                listBox1.Items.Add(I);
            }
        }

        /// <summary>
        /// Changing the grade refilters the list, using the certificate as well.
        /// </summary>
        private void Semister_SelectedIndexChanged(object sender, EventArgs e) {
            LoadAll();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e) {
            // SelectedItem is null after Items.Clear in LoadAll, so a list refresh does not reload
            // a record.
            if(listBox1.SelectedItem!=null) {
                // The cast holds because LoadAll adds only Item objects.
                Item I = (Item)listBox1.SelectedItem;
                GetRec(I.Ref);
            }
        }
    }
}
