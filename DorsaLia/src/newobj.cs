/*
 * A borderless dialog for entering or editing one row of the enterprise table in database
 * App.DataName. The row holds a code (Reference), a name (Description), a parent group and a
 * picture. The integer type given at construction sets the title, the help text and which buttons
 * show. Every constructor runs Init first. Save_Click checks input with ChkData, then inserts the
 * row when Serial is empty or updates it and re-homes its code under the chosen group. The static
 * App.Choices list is shared with child dialogs and callers: Init resets it, group selection and
 * search read its first entry, and the close handlers leave the current record in it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DorsaLia
{
    public class newobj : Form
    {
        /// <summary>
        /// Name of the record, stored in the descx column; it must be non-empty and not used by
        /// another serial before Save proceeds.
        /// </summary>
        private TextBox Description;
        /// <summary>
        /// Code of the record, stored in the ref column; it may be empty, and after an insert it is
        /// re-read from the saved row.
        /// </summary>
        private TextBox Reference;
        private Label label2;
        private Label label1;
        private Panel panel1;
        private Label label3;
        private Button Groupd;
        private Panel Cap;
        private Button Details;
        private Label label4;
        /// <summary>
        /// Serial of the record being edited; an empty text means nothing is saved yet, which
        /// blocks pictures and Details and makes Save insert.
        /// </summary>
        private Label Serial;
        private Button New;
        private Button Type1;
        private Button Type2;
        private Button Close;
        private LinkLabel Cls;
        private Button Psearch;
        private Button Delete;
        public Button Save;
        private Panel Capx;
        private Button ListEntry;
        private Button Bar;
        private PictureBox pictureBox1;
        private LinkLabel linkLabel1;
        private Button Priced;

        /// <summary>
        /// Designer container; InitializeComponent never assigns it, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls. panel1 holds the entry fields, the group button and the picture.
        /// Cap and Capx hold the action buttons, with a second row at y 232 for ListEntry, Bar and
        /// Priced. Label and button Tags hold Arabic captions next to the English Text. The Close
        /// button is wired to Clos_Click, Type1 to button1_Click and Type2 to button2_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.Description = new TextBox();
            this.Reference = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.linkLabel1 = new LinkLabel();
            this.pictureBox1 = new PictureBox();
            this.Type2 = new Button();
            this.Type1 = new Button();
            this.Serial = new Label();
            this.Groupd = new Button();
            this.label3 = new Label();
            this.label4 = new Label();
            this.New = new Button();
            this.Save = new Button();
            this.Details = new Button();
            this.Cap = new Panel();
            this.Capx = new Panel();
            this.Priced = new Button();
            this.Bar = new Button();
            this.ListEntry = new Button();
            this.Delete = new Button();
            this.Psearch = new Button();
            this.Close = new Button();
            this.Cls = new LinkLabel();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // Description
            // 
            this.Description.Location = new Point(92, 86);
            this.Description.Name = "Description";
            this.Description.Size = new Size(232, 20);
            this.Description.TabIndex = 0;
            // 
            // Reference
            // 
            this.Reference.Location = new Point(92, 56);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(93, 20);
            this.Reference.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(7, 91);
            this.label2.Name = "label2";
            this.label2.Size = new Size(81, 16);
            this.label2.TabIndex = 5;
            this.label2.Tag = "الإسم";
            this.label2.Text = "Name";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(7, 58);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 16);
            this.label1.TabIndex = 4;
            this.label1.Tag = "الكود";
            this.label1.Text = "Code";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Maroon;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.Type2);
            this.panel1.Controls.Add(this.Type1);
            this.panel1.Controls.Add(this.Serial);
            this.panel1.Controls.Add(this.Groupd);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Description);
            this.panel1.Controls.Add(this.Reference);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(35, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(441, 165);
            this.panel1.TabIndex = 8;
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = Color.Transparent;
            this.linkLabel1.LinkColor = Color.White;
            this.linkLabel1.Location = new Point(407, 6);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(25, 21);
            this.linkLabel1.TabIndex = 342;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.SlateGray;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(330, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(103, 74);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 341;
            this.pictureBox1.TabStop = false;
            // 
            // Type2
            // 
            this.Type2.BackColor = Color.MidnightBlue;
            this.Type2.BackgroundImageLayout = ImageLayout.Stretch;
            this.Type2.FlatAppearance.BorderColor = Color.White;
            this.Type2.FlatStyle = FlatStyle.Flat;
            this.Type2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Type2.ForeColor = Color.White;
            this.Type2.Location = new Point(330, 85);
            this.Type2.Name = "Type2";
            this.Type2.Size = new Size(28, 22);
            this.Type2.TabIndex = 203;
            this.Type2.Tag = "";
            this.Type2.UseVisualStyleBackColor = false;
            this.Type2.Click += new EventHandler(this.button2_Click);
            // 
            // Type1
            // 
            this.Type1.BackColor = Color.MidnightBlue;
            this.Type1.BackgroundImageLayout = ImageLayout.Stretch;
            this.Type1.FlatAppearance.BorderColor = Color.White;
            this.Type1.FlatStyle = FlatStyle.Flat;
            this.Type1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Type1.ForeColor = Color.White;
            this.Type1.Location = new Point(190, 55);
            this.Type1.Name = "Type1";
            this.Type1.Size = new Size(28, 22);
            this.Type1.TabIndex = 202;
            this.Type1.Tag = "";
            this.Type1.UseVisualStyleBackColor = false;
            this.Type1.Click += new EventHandler(this.button1_Click);
            // 
            // Serial
            // 
            this.Serial.BackColor = Color.Transparent;
            this.Serial.ForeColor = Color.White;
            this.Serial.Location = new Point(234, 53);
            this.Serial.Name = "Serial";
            this.Serial.Size = new Size(77, 25);
            this.Serial.TabIndex = 201;
            this.Serial.Tag = "";
            this.Serial.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Groupd
            // 
            this.Groupd.BackColor = Color.DimGray;
            this.Groupd.BackgroundImageLayout = ImageLayout.Stretch;
            this.Groupd.FlatAppearance.BorderColor = Color.White;
            this.Groupd.FlatStyle = FlatStyle.Flat;
            this.Groupd.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Groupd.ForeColor = Color.White;
            this.Groupd.Location = new Point(92, 120);
            this.Groupd.Name = "Groupd";
            this.Groupd.Size = new Size(266, 34);
            this.Groupd.TabIndex = 196;
            this.Groupd.Tag = "";
            this.Groupd.UseVisualStyleBackColor = false;
            this.Groupd.Click += new EventHandler(this.Groupd_Click);
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(7, 129);
            this.label3.Name = "label3";
            this.label3.Size = new Size(81, 16);
            this.label3.TabIndex = 8;
            this.label3.Tag = "المجموعة";
            this.label3.Text = "Group";
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(43, 11);
            this.label4.Name = "label4";
            this.label4.Size = new Size(370, 25);
            this.label4.TabIndex = 200;
            this.label4.Tag = "";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // New
            // 
            this.New.BackColor = Color.Transparent;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.White;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(11, 177);
            this.New.Name = "New";
            this.New.Size = new Size(67, 49);
            this.New.TabIndex = 202;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.Transparent;
            this.Save.BackgroundImageLayout = ImageLayout.None;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(84, 177);
            this.Save.Name = "Save";
            this.Save.Size = new Size(67, 49);
            this.Save.TabIndex = 201;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Details
            // 
            this.Details.BackColor = Color.Transparent;
            this.Details.BackgroundImageLayout = ImageLayout.Stretch;
            this.Details.FlatAppearance.BorderColor = Color.White;
            this.Details.FlatStyle = FlatStyle.Flat;
            this.Details.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Details.ForeColor = Color.White;
            this.Details.Location = new Point(157, 177);
            this.Details.Name = "Details";
            this.Details.Size = new Size(67, 49);
            this.Details.TabIndex = 197;
            this.Details.Tag = "تفاصيل";
            this.Details.Text = "Details";
            this.Details.UseVisualStyleBackColor = false;
            this.Details.Click += new EventHandler(this.Details_Click);
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Capx);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(506, 343);
            this.Cap.TabIndex = 9;
            // 
            // Capx
            // 
            this.Capx.BackColor = Color.Transparent;
            this.Capx.Controls.Add(this.Priced);
            this.Capx.Controls.Add(this.Bar);
            this.Capx.Controls.Add(this.ListEntry);
            this.Capx.Controls.Add(this.Delete);
            this.Capx.Controls.Add(this.Psearch);
            this.Capx.Controls.Add(this.label4);
            this.Capx.Controls.Add(this.Close);
            this.Capx.Controls.Add(this.Details);
            this.Capx.Controls.Add(this.New);
            this.Capx.Controls.Add(this.Save);
            this.Capx.Location = new Point(28, 29);
            this.Capx.Name = "Capx";
            this.Capx.Size = new Size(451, 286);
            this.Capx.TabIndex = 281;
            // 
            // Priced
            // 
            this.Priced.BackColor = Color.Transparent;
            this.Priced.BackgroundImageLayout = ImageLayout.Stretch;
            this.Priced.FlatAppearance.BorderColor = Color.White;
            this.Priced.FlatStyle = FlatStyle.Flat;
            this.Priced.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Priced.ForeColor = Color.White;
            this.Priced.Location = new Point(302, 232);
            this.Priced.Name = "Priced";
            this.Priced.Size = new Size(140, 49);
            this.Priced.TabIndex = 594;
            this.Priced.Tag = "أنواع الأسعار";
            this.Priced.Text = "Prices Category";
            this.Priced.UseVisualStyleBackColor = false;
            this.Priced.Click += new EventHandler(this.Priced_Click);
            // 
            // Bar
            // 
            this.Bar.BackColor = Color.Transparent;
            this.Bar.BackgroundImageLayout = ImageLayout.Stretch;
            this.Bar.FlatAppearance.BorderColor = Color.White;
            this.Bar.FlatStyle = FlatStyle.Flat;
            this.Bar.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Bar.ForeColor = Color.White;
            this.Bar.Location = new Point(156, 232);
            this.Bar.Name = "Bar";
            this.Bar.Size = new Size(140, 49);
            this.Bar.TabIndex = 593;
            this.Bar.Tag = "طباعة باركود";
            this.Bar.Text = "Bar Code Print";
            this.Bar.UseVisualStyleBackColor = false;
            this.Bar.Click += new EventHandler(this.Bar_Click);
            // 
            // ListEntry
            // 
            this.ListEntry.BackColor = Color.Transparent;
            this.ListEntry.BackgroundImageLayout = ImageLayout.Stretch;
            this.ListEntry.FlatAppearance.BorderColor = Color.White;
            this.ListEntry.FlatStyle = FlatStyle.Flat;
            this.ListEntry.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ListEntry.ForeColor = Color.White;
            this.ListEntry.Location = new Point(11, 232);
            this.ListEntry.Name = "ListEntry";
            this.ListEntry.Size = new Size(140, 49);
            this.ListEntry.TabIndex = 592;
            this.ListEntry.Tag = "إدخال بجدول";
            this.ListEntry.Text = "List Entry";
            this.ListEntry.UseVisualStyleBackColor = false;
            this.ListEntry.Click += new EventHandler(this.ListEntry_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.Transparent;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.White;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(303, 177);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(67, 49);
            this.Delete.TabIndex = 591;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // Psearch
            // 
            this.Psearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = Color.White;
            this.Psearch.FlatStyle = FlatStyle.Flat;
            this.Psearch.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = Color.White;
            this.Psearch.Location = new Point(230, 177);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new Size(67, 49);
            this.Psearch.TabIndex = 590;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "Search";
            this.Psearch.UseVisualStyleBackColor = true;
            this.Psearch.Click += new EventHandler(this.Psearch_Click);
            // 
            // Close
            // 
            this.Close.BackColor = Color.Transparent;
            this.Close.BackgroundImageLayout = ImageLayout.Stretch;
            this.Close.FlatAppearance.BorderColor = Color.White;
            this.Close.FlatStyle = FlatStyle.Flat;
            this.Close.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Close.ForeColor = Color.White;
            this.Close.Location = new Point(376, 177);
            this.Close.Name = "Close";
            this.Close.Size = new Size(67, 49);
            this.Close.TabIndex = 203;
            this.Close.Tag = "إغلاق";
            this.Close.Text = "Close";
            this.Close.UseVisualStyleBackColor = false;
            this.Close.Click += new EventHandler(this.Clos_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(480, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(23, 21);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
            // 
            // newobj
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(52, 55, 60);
            this.ClientSize = new Size(506, 343);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "newobj";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "newobj";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Looks up the group for this type through DataItem.GetTypeItem before Init, because Init
        /// reads Group.Description. Only this constructor hooks Activated and hides the Priced and
        /// Bar buttons for types other than 2, so for type 2 both stay visible.
        /// </summary>
        public newobj(int type)
        {
            DataItem Group = DataItem.GetTypeItem(type);
            Init(type, Group);
            // Act runs on every activation, so focus returns to the name box each time a child
            // dialog closes.
            this.Activated += new EventHandler(Act);
            if (type != 2)
            {
                Priced.Visible = false;
                Bar.Visible = false;
            }
        }

        

        /// <summary>
        /// Attached to pictureBox1.Click in Init. Lets the user pick an image file, loads it,
        /// stores it through App.SaveImage keyed by the current serial, and then shows it as the
        /// box's stretched background.
        /// </summary>
        void loadpic(object sender, EventArgs e)
        {
            
                // Images are stored against the serial, so a record without one cannot take a
                // picture.
                if (Serial.Text == "") { MessageBox.Show("Save Record First"); return; }
                PictureBox pb = (PictureBox)sender;
                // Clearing first means a failed load leaves Image null, so App.SaveImage is not
                // reached.
                pb.Image = null;
                OpenFileDialog op = new OpenFileDialog();
                // If the dialog is cancelled, FileName stays empty and nothing further happens.
                op.ShowDialog();
                if (op.FileName != "")
                {
                    if (op.FileName != "*.jpg")
                    {
                        try
                        {
                            pb.Image = Image.FromFile(op.FileName);
                        }
                        catch (Exception) { return; }
                        pb.Tag = op.FileName;
                    }
                    if (pb.Image != null)
                        App.SaveImage("pictures", "pictures", "reference", Serial.Text, pb, "");
                  
                    // The saved image moves to BackgroundImage and Image is cleared, which is why
                    // Clear and Psearch_Click reset both properties.
                    pb.BackgroundImage = pb.Image;
                    pb.BackgroundImageLayout = ImageLayout.Stretch;
                    pb.Image = null;

                }
        }

        /// <summary>
        /// Takes the group from the caller. It hooks no Activated handler and hides no buttons, so
        /// Priced and Bar stay visible for every type.
        /// </summary>
        public newobj(int type, DataItem Group)
        {
            Init(type, Group);
        }

        /// <summary>
        /// Opens an existing record. Item supplies Serial and Descx, but ref is read from the
        /// enterprise row. The serial goes unquoted into that query, so it must be numeric text.
        /// </summary>
        public newobj(int type, DataItem Group, Item It)
        {
            Init(type, Group);
            Serial.Text = It.Serial;
            Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + It.Serial, App.DataName);
            Description.Text = It.Descx;
        }

        /// <summary>
        /// Every constructor calls this first, since it creates the controls that the rest of the
        /// constructor touches.
        /// </summary>
        void Init(int type, DataItem Group)
        {
            InitializeComponent();
            // Type 0 shrinks Capx from 286 to 231 pixels and cuts Cap and the form by the same 55.
            // That hides the button row starting at y 232 (ListEntry, Bar, Priced).
            if (type == 0)
            {
                Capx.Height = Capx.Height - 55;
                Cap.Height = Cap.Height - 55;
                Height -= 55;
            }
            App.LoadTheme(this);
            Save.Enabled = true;
            // A fresh list means later Count > 0 checks see only choices made after this form
            // opened.
            App.Choices = new List<Item>();
            if (App.Lang == 0) App.Rtl(this);
            // Type is read later by SetHelp, Save (passed as text to Item.SaveNew), Details,
            // Search, Delete and ListEntry.
            Type = type;
            string ob = "";
            // Picks the title in Arabic, or in English when App.Lang is 1. Types 9 to 12, 14 and
            // any unlisted value leave the title empty.
            switch (Type)
            {
                case 0:
                    ob = "بيانات مجموعة"; if (App.Lang == 1) ob = "Group Data";  break;
                case 1:
                    ob = "بيانات مخزن"; if (App.Lang == 1) ob = "Store Data";  break;
                case 2:
                    ob = "بيانات صنف"; if (App.Lang == 1) ob = "Product Data";  break;
                case 3:
                    ob = "بيانات سيارة"; if (App.Lang == 1) ob = "Store Car";  break;
                case 4:
                    ob = "بيانات مورد"; if (App.Lang == 1) ob = "Supplier Data";  break;
                case 5:
                    ob = "بيانات عميل"; if (App.Lang == 1) ob = "Customer Data";  break;
                case 6:
                    ob = "بيانات بنك"; if (App.Lang == 1) ob = "Bank Data";  break;
                case 7:
                    ob = "بنود مصروفات"; if (App.Lang == 1) ob = "Expenses Data";  break;
                case 8:
                    ob = "بنود إيرادات"; if (App.Lang == 1) ob = "Income Data";  break;
                case 13:
                    ob = "بيانات موظف"; if (App.Lang == 1) ob = "Employee Data";  break;
                case 15:
                    ob = "بيانات حساب"; if (App.Lang == 1) ob = "Employee Data";  break;
                case 24:
                    ob = "بيانات أصل"; if (App.Lang == 1) ob = "Asset Data";  break;
                case 9:
                    break;
                case 10:
                    break;
                case 11:
                    break;
                case 12:
                    break;
                case 14:
                    break;
            }
            label4.Text = ob;

            // The group object lives in Groupd.Tag; ChkData tests it for null and Save_Click casts
            // it back to DataItem to get its Code.
            Groupd.Tag = Group;
            Groupd.Text = Group.Description;
            // Help is shown only when hlp.txt is absent from the working directory.
            if (!File.Exists("hlp.txt")) SetHelp();
            pictureBox1.Click += new EventHandler(loadpic);
        }

        /// <summary>
        /// Builds step-by-step help text for types 0, 2, 4, 5 and 6, in Arabic when App.Lang is 0
        /// and otherwise in English, and hands it to App.ShowCurHelp. Any other type shows nothing.
        /// </summary>
        void SetHelp()
        {
            StringBuilder b = new StringBuilder();
            switch (Type)
            {

                case 0:
                    if (App.Lang == 0)
                    {                        
                        b.AppendLine("أنقر بالفأرة في خانة الإسم");
                        b.AppendLine("أكتب إسم المجموعة الذي تريد تسجيله");
                        b.AppendLine("");
                        b.AppendLine("أنقر علي الزر المقابل لكلمة مجموعة");
                        b.AppendLine("إختار المجموعة ثم أنقر موافق");
                        b.AppendLine("");
                        b.AppendLine("بعد ذلك أنقر حفظ لتسجيل المجموعة");
                        b.AppendLine("");
                        b.AppendLine("أتقر بحث للبحث عن مجموعة بالإسم");

                    }
                    else
                    {
                        b.AppendLine("Put the cursor in the name field and type the group name you want to register");
                        b.AppendLine("");
                        b.AppendLine("Click The group button to choose the parent group ");
                        b.AppendLine("");
                        b.AppendLine("Press Save button to save your group");
                        b.AppendLine("");
                        b.AppendLine("Press Search button to search for a group by name");
                    }
                    App.ShowCurHelp( b.ToString());
                    break;
                case 2:
                    if (App.Lang == 0)
                    {    b.AppendLine("أنقر بالفأرة في خانة الإسم");
                        b.AppendLine("أكتب إسم الصنف الذي تريد تسجيله");
                        b.AppendLine("");
                        b.AppendLine("أنقر علي الزر المقابل لكلمة مجموعة");
                        b.AppendLine("إختار المجموعة ثم أنقر موافق");
                        b.AppendLine("");
                        b.AppendLine("بعد ذلك أنقر حفظ لتسجيل الصنف");
                        b.AppendLine("");
                        b.AppendLine("أتقر بحث للبحث عن صنف بالإسم");
                        b.AppendLine("");
                        b.AppendLine("أنقر تفاصيل لإدخال الأسعار ورصيد الإفتتاح");
                    }
                    else
                    {
                        b.AppendLine("Put the cursor in the name field and type the product name you want to register");
                        b.AppendLine("");
                        b.AppendLine("Click The group button to choose the group ");
                        b.AppendLine("");
                        b.AppendLine("Press Save button to save your Product");
                        b.AppendLine("");
                        b.AppendLine("Press Search button to search for a product by name");
                        b.AppendLine("");
                        b.AppendLine("Press Details button to register prices and start balance");
                    }
                    App.ShowCurHelp(b.ToString());
                    break;
                case 4:
                    if (App.Lang == 0)
                    {
                        b.AppendLine("أنقر بالفأرة في خانة الإسم");
                        b.AppendLine("أكتب إسم المورد الذي تريد تسجيله");
                        b.AppendLine("");
                        b.AppendLine("أنقر علي الزر المقابل لكلمة مجموعة");
                        b.AppendLine("إختار المجموعة ثم أنقر موافق");
                        b.AppendLine("");
                        b.AppendLine("بعد ذلك أنقر حفظ لتسجيل المورد");
                        b.AppendLine("");
                        b.AppendLine("أتقر بحث للبحث عن مورد بالإسم");
                        b.AppendLine("");
                        b.AppendLine("أنقر تفاصيل رصيد الإفتتاح");
                    }
                    else
                    {
                        b.AppendLine("Put the cursor in the name field and type the Supplier name you want to register");
                        b.AppendLine("");
                        b.AppendLine("Click The group button to choose the group ");
                        b.AppendLine("");
                        b.AppendLine("Press Save button to save your Supplier");
                        b.AppendLine("");
                        b.AppendLine("Press Search button to search for a supplier by name");
                        b.AppendLine("");
                        b.AppendLine("Press Details button to register  start balance");
                    }
                    App.ShowCurHelp(b.ToString());
                    break;
                case 5:
                    if (App.Lang == 0)
                    {
                        b.AppendLine("أنقر بالفأرة في خانة الإسم");
                        b.AppendLine("أكتب إسم العميل الذي تريد تسجيله");
                        b.AppendLine("");
                        b.AppendLine("أنقر علي الزر المقابل لكلمة مجموعة");
                        b.AppendLine("إختار المجموعة ثم أنقر موافق");
                        b.AppendLine("");
                        b.AppendLine("بعد ذلك أنقر حفظ لتسجيل العميل");
                        b.AppendLine("");
                        b.AppendLine("أتقر بحث للبحث عن عميل بالإسم");
                        b.AppendLine("");
                        b.AppendLine("أنقر تفاصيل رصيد الإفتتاح");
                    }
                    else
                    {
                        b.AppendLine("Put the cursor in the name field and type the customer name you want to register");
                        b.AppendLine("");
                        b.AppendLine("Click The group button to choose the group ");
                        b.AppendLine("");
                        b.AppendLine("Press Save button to save your customer");
                        b.AppendLine("");
                        b.AppendLine("Press Search button to search for a customer by name");
                        b.AppendLine("");
                        b.AppendLine("Press Details button to register start balance");
                    }
                    App.ShowCurHelp(b.ToString());
                    break;
                case 6:
                    if (App.Lang == 0)
                    {
                        b.AppendLine("أنقر بالفأرة في خانة الإسم");
                        b.AppendLine("أكتب إسم البنك الذي تريد تسجيله");
                        b.AppendLine("");
                        b.AppendLine("أنقر علي الزر المقابل لكلمة مجموعة");
                        b.AppendLine("إختار المجموعة ثم أنقر موافق");
                        b.AppendLine("");
                        b.AppendLine("بعد ذلك أنقر حفظ لتسجيل البنك");
                        b.AppendLine("");
                        b.AppendLine("أتقر بحث للبحث عن بنك بالإسم");
                        b.AppendLine("");
                        b.AppendLine("أنقر تفاصيل رصيد الإفتتاح");
                    }
                    else
                    {
                        b.AppendLine("Put the cursor in the name field and type the bank name you want to register");
                        b.AppendLine("");
                        b.AppendLine("Click The group button to choose the group ");
                        b.AppendLine("");
                        b.AppendLine("Press Save button to save your bank");
                        b.AppendLine("");
                        b.AppendLine("Press Search button to search for a bank by name");
                        b.AppendLine("");
                        b.AppendLine("Press Details button to register start balance");
                    }
                    App.ShowCurHelp(b.ToString());
                    break;

            }

        }

        void Act(object sender, EventArgs e)
        {
            Description.Focus();
        }


        /// <summary>
        /// Runs every check rather than stopping at the first failure, so the user can see several
        /// message boxes in one call. It returns false if any check fails. A matching serial passes
        /// only when it is the record being edited. For example, while editing serial 12, a lookup
        /// that returns "12" passes and one that returns "15" fails. For a new record (empty
        /// Serial), any match fails.
        /// </summary>
        bool ChkData()
        {
            bool ret = true;
            string msg;

            if (Description.Text == "")
            {
                msg = "يجب تحديد الإسم";
                if (App.Lang == 1) msg = "Name Not Defined";
                MessageBox.Show(msg);
                ret = false;
            }
            else
            {
                // The code is checked for uniqueness only when one is typed; an empty code skips
                // this lookup.
                if (Reference.Text != "")
                {
                    string ser = DataAccess.ExecVal("select serial from enterprise where ref='" + Reference.Text.Replace("'", "''") + "'", App.DataName);
                    if (ser != "" & ser != Serial.Text)
                    {
                        msg = "Name Already Exists";
                        if (App.Lang == 0) msg = "هذا الإسم موجود من قبل";
                        MessageBox.Show(msg);
                        ret = false;
                    }
                }
                // The name check runs even when the code check has already failed.
                string ser1 = DataAccess.ExecVal("select serial from enterprise where descx='" + Description.Text.Replace("'", "''") + "'", App.DataName);
                if (ser1 != "" & ser1 != Serial.Text)
                {
                    MessageBox.Show("Name Already Exists");
                    ret = false;
                }
            }
            // Checked separately, so a missing group is reported even when the name is empty.
            if (Groupd.Tag == null)
            {
                msg = "يجب تحديد المجموعة";
                if (App.Lang == 1) msg = "Group Not Defined";
                MessageBox.Show(msg);
                ret = false;
            }

            return ret;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on for the whole save, including when validation fails.
            Cursor = Cursors.WaitCursor;
            if (ChkData())
            {
                DataItem dt = (DataItem)Groupd.Tag;
                // New record: Item.SaveNew returns the new serial, and the code box is refilled
                // from the stored row so it shows what was saved.
                if (Serial.Text == "")
                {
                    Serial.Text = Item.SaveNew(dt.Code, Description.Text, Type.ToString(), Reference.Text, "enterprise", App.DataName);
                    Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text, App.DataName);
                }
                else
                {
                    // Existing record: name and code are written first; the steps after this
                    // compare the stored code with the chosen group's code to decide whether to
                    // move the record.
                    DataAccess.Exec("update enterprise set descx='" + Description.Text.Replace("'", "''") +
                       "',ref='" + Reference.Text.Replace("'", "''") +
                        "' where serial=" + Serial.Text, App.DataName);
                    string code = DataAccess.ExecVal("select code from enterprise where serial=" + Serial.Text, App.DataName);

                    // Any exception in the group comparison, such as a null code, is ignored. The
                    // name and code update above stays, and the move is skipped.
                    try
                    {
                        // A longer stored code stays only when it starts with the group code. For
                        // example, with group "0102", code "010203" is kept, while "010305" gets a
                        // new code from Item.GetNewCode("0102") and pid is set to "0102".
                        if (code.Length > dt.Code.Length)
                        {
                            if (dt.Code != code.Substring(0, dt.Code.Length))
                            {
                                code = Item.GetNewCode(dt.Code);
                                DataAccess.Exec("update enterprise set pid='" + dt.Code +
                                                     "',code='" + code +
                                                     "' where serial=" + Serial.Text, App.DataName);
                            }
                        }
                        else
                        {

                            // A stored code no longer than the group code is compared with the
                            // same-length start of the group code. For example, with group "0102",
                            // code "01" is kept and "03" is regenerated.
                            if (code != dt.Code.Substring(0, code.Length))
                            {
                                code = Item.GetNewCode(dt.Code);
                                DataAccess.Exec("update enterprise set pid='" + dt.Code +
                                                     "',code='" + code +
                                                     "' where serial=" + Serial.Text, App.DataName);
                            }

                        }
                    }
                    catch (Exception r) { }



                }

            }
            Cursor = Cursors.Default;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Set once in Init from the constructor argument.
        /// </summary>
        public int Type;

        /// <summary>
        /// Empties the fields and the picture so that the next Save inserts a new row. The selected
        /// group is kept.
        /// </summary>
        void Clear()
        {
            Reference.Text = "";
            Description.Text = "";
            Serial.Text = "";
            Description.Focus();
            pictureBox1.Image = null;
            pictureBox1.BackgroundImage = null;
        }

        /// <summary>
        /// Adds an Item built from the current fields to App.Choices without resetting the list,
        /// then closes the form.
        /// </summary>
        private void Cls_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                Item it = new Item(Serial.Text, Reference.Text, Description.Text);
                App.Choices.Add(it);
            }
            base.Close();
        }

        /// <summary>
        /// Hands the Reference box to a modal keytype dialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            keytype ky = new keytype(Reference);
            ky.ShowDialog();
        }

        /// <summary>
        /// Hands the Description box to a modal keytype dialog.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            keytype ky = new keytype(Description);
            ky.ShowDialog();
        }

        /// <summary>
        /// Opens a non-modal objdets window for a saved record of type 24 or types 1 to 5. Other
        /// types, such as 0 or 6, do nothing even with a serial.
        /// </summary>
        private void Details_Click(object sender, EventArgs e)
        {
            if (Serial.Text != "")
            {
                objdets det;
                if (Type == 24)
                {
                    det = new objdets(Type, Serial.Text);
                    det.Save.Enabled = true;
                    det.Show();
                }
                if (Type > 0 & Type < 6)
                {
                    det = new objdets(Type, Serial.Text);
                    det.Save.Enabled = true;
                    det.Show();
                }
            }
            else
            {
                string msg = "يجب حفظ السجل";
                if (App.Lang == 1) msg = "Save Record First";
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Passes the current group code, cut to its first 8 characters, to groupbro, or "0" when
        /// the code is null. For example, "0102030405" becomes "01020304". After the modal dialog,
        /// the first App.Choices entry is loaded by serial as the new group.
        /// </summary>
        private void Groupd_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            DataItem dt = (DataItem)Groupd.Tag;
            string code = "0";
            if (dt.Code != null)
            {
                code = dt.Code;
                if (dt.Code.Length > 8) code = dt.Code.Substring(0, 8);
            }
            groupbro gb = new groupbro(code, Type);
            gb.ShowDialog();
            if (App.Choices.Count > 0)
            {
                DataItem dd = DataItem.GetBySerial(App.Choices[0].Serial);
                Groupd.Text = dd.Description;
                Groupd.Tag = dd;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The top-right x. When a code is typed, it looks up the Item by that code and makes it
        /// the only App.Choices entry, so the caller can read the record, then closes.
        /// </summary>
        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Reference.Text != "")
            {
                Item it = Item.GetByRef(Reference.Text, 0);
                App.Choices = new List<Item>();
                App.Choices.Add(it);
            }
            base.Close();
        }

        /// <summary>
        /// Same hand-back as Cls_LinkClicked, for the Close button.
        /// </summary>
        private void Clos_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                Item it = Item.GetByRef(Reference.Text, 0);
                App.Choices = new List<Item>();
                App.Choices.Add(it);
            }
            base.Close();
        }

        /// <summary>
        /// Opens keybro for this type over the enterprise table. If something was chosen, it loads
        /// its serial, code and name, finds the parent group from the row's pid, and reads its
        /// stored picture.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            keybro kb = new keybro(Type.ToString(), "enterprise");
            kb.ShowDialog();
            if (App.Choices.Count > 0)
            {
                // Both image properties are cleared so a record without a stored picture does not
                // show the previous one.
                pictureBox1.Image = null;
                pictureBox1.BackgroundImage = null;
                

                Serial.Text = App.Choices[0].Serial;
                Reference.Text = App.Choices[0].Ref;
                Description.Text = App.Choices[0].Descx;
                string cd = DataAccess.ExecVal("select pid from enterprise where serial=" + App.Choices[0].Serial, App.DataName);
                DataItem dt = DataItem.GetByCode(cd);
                Groupd.Tag = dt;
                Groupd.Text = dt.Description;
                App.ReadImage("pictures", "pictures", "reference", Serial.Text, pictureBox1, "");
            }
        }

        /// <summary>
        /// Deletes only a saved record, and never for type 1, after Wind.Assert returns true.
        /// Fields are cleared only when DataItem.Delete reports success.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Serial.Text != "" & Type != 1)
            {
                if (Wind.Assert())
                {
                    DataItem dt = DataItem.GetBySerial(Serial.Text);
                    bool ret = dt.Delete();
                    if (ret)
                        Clear();
                }

            }
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Opens datalist for this type modally with its Save button enabled.
        /// </summary>
        private void ListEntry_Click(object sender, EventArgs e)
        {
            datalist dl = new datalist(Type);
            dl.Save.Enabled = true;
            dl.ShowDialog();
        }

        /// <summary>
        /// Passes one row to BarCode, holding the code and "1"; for code "A100" the list is
        /// [["A100","1"]]. The window opens as a child of this form's MDI parent.
        /// </summary>
        private void Bar_Click(object sender, EventArgs e)
        {
            List<List<string>> lst = new List<List<string>>();
            List<string> item = new List<string>();
            item.Add(Reference.Text);
            item.Add("1");
            lst.Add(item);
            BarCode btr = new BarCode(lst);
            btr.MdiParent = this.MdiParent;
            btr.Show();
        }

        /// <summary>
        /// Removes the stored picture for the saved record and clears the box. Because &amp;
        /// evaluates both sides, Wind.Assert is called even when Serial is empty.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Serial.Text != "" & Wind.Assert())
            {
                App.DeleteImage("pictures", "pictures", "reference", Serial.Text);
                pictureBox1.BackgroundImage = null;
                pictureBox1.Image = null;
            }
        }

        /// <summary>
        /// Prices opens only when pricecat.txt exists in the working directory; otherwise
        /// App.LicenseTxt is shown.
        /// </summary>
        private void Priced_Click(object sender, EventArgs e)
        {
            if (File.Exists("pricecat.txt"))
            {
                Prices p = new Prices();
                p.MdiParent = this.MdiParent;
                p.Show();
            }
            else MessageBox.Show(App.LicenseTxt);
        }
    }
}
