/*
 * Records cash paid into or out of a room that has an open stay, storing each entry in the paid
 * table under a reference numbered separately per direction. The radio buttons set Type, and every
 * save, lookup and delete filters on it, so the same reference number can exist once as Paid Out
 * and once as Paid In. Typing a room runs a stay lookup whose result, kept in Room.Tag, is
 * required before saving and is stored as the entry's stay link. SaveRec overwrites by deleting
 * any row with the same reference and Type before inserting, while GetRec refills the form from
 * one stored row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Globalization;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;


namespace DorsaLia
{
    /// <summary>
    /// Front-desk form for cash paid into or out of an occupied room. Entries are keyed by ref
    /// together with typed.
    /// </summary>
    public class paid: Form 
    {
        private Label label20;
        private TextBox Rate;
        public ComboBox Curr;
        public RadioButton radioButton2;
        public RadioButton radioButton1;
        private Label Description;
        private Label label6;
        private TextBox Comments;
        private Label label5;
        public TextBox Amount;
        private Label label2;
        public TextBox Room;
        private Label label1;
        private Label label3;
        private TextBox Reference;
        private DateTimePicker Edate;
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Panel panel7;
        private Panel panel2;
        private Button New;
        private Button Save;
        private Button Print;
        private Button Search;
        private Button Delete;

        /// <summary>
        /// Starts as "0" (Paid Out) to match radioButton1, which is checked at design time; it is
        /// joined into SQL without quotes.
        /// </summary>
        public string Type = "0";

        private IContainer components = null;

        public paid()
        {
            InitializeComponent();
            // Currencies are loaded before any Clear call, so Clear can select the first one.
            DataBase.FillCurr(Curr);

            App.LoadTheme(this);
            if (App.Lang == 0) App.Rtl(this);

            radioButton1.Click += new EventHandler(radio);
            radioButton2.Click += new EventHandler(radio);


        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes an
        /// empty string. Example: O'Neil becomes O''Neil.
        /// </summary>
        static string Sql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        void Clear()
        {

            Reference.Text = "";
            Edate.Value = DateTime.Now;
            // Changing Room.Text fires Room_TextChanged, which also clears Description and both
            // tags; Rate and Type keep their values.
            Room.Text = "";
            Amount.Text = "";
            Comments.Text = "";
            // With an empty currency list the selection is left as it is.
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
        }


        /// <summary>
        /// Type "0" stands for Paid Out and "1" for Paid In. The form is cleared on every switch so
        /// that an entry of one type is not left showing under the other.
        /// </summary>
        void radio(object sender, EventArgs e)
        {

            // Both buttons are checked on every click, so Type follows whichever one is checked
            // when Clear runs.
            if (radioButton1.Checked)
            {
                Type = "0";
            }
            if (radioButton2.Checked)
            {
                Type = "1";
            }
            Clear();
        }

        private void Room_TextChanged(object sender, EventArgs e)
        {
            Description.Text = "";
            Description.Tag = null;
            Room.Tag = null;
            // The result's row 0 is skipped and row 1 is read as the first match, so Count > 1
            // means at least one checked-in guest was found. Description and Room.Tag are
            // cleared first so that when nothing matches, the previous guest's values are not kept.
            List<List<string>> db = DataAccess.ExecQuary("select descx,ref,patient from roomchkin where leave=0 and unit='" + Sql(Room.Text) + "'", App.AlDataName);
            // Outside the hospital the open stay is the hotel arrival (chkin) of the room.
            if (App.CurApplication != App.ApplicationType.Hospital) db = DataAccess.ExecQuary("select name,ref,guest from chkin where leave=0 and [unit]=?", App.AlDataName, new object[] { Room.Text });
            if (db.Count > 1)
            {
                // Column 1 is the stay's ref, which later becomes the entry's chkin value; column
                // 2 is the patient or guest column.
                Description.Text = db[1][0];
                Room.Tag = db[1][1];
                Description.Tag = db[1][2];
            }
        }

        public void SaveRec()
        {
            string mx;
            if (Reference.Text == "")
            {
                // This stays "1" when the max query comes back empty, meaning no entry of this
                // Type exists yet.
                Reference.Text = "1";
                // References are numbered separately for each Type: the next one is the highest
                // existing ref for that Type plus one, or 1 when the table has none. Example: max
                // 7 gives 8.
                mx = DataAccess.ExecVal("select max(ref) from paid where typed=" + Type, App.AlDataName);
                if (mx != "") Reference.Text = (int.Parse(mx) + 1).ToString();
            }

            int refNo;
            decimal amount, rate;
            // A reference that is not an integer, such as "A1", ends the save silently and writes
            // nothing.
            if (!int.TryParse(Reference.Text, out refNo)) return;

            if (Reference.Text != "")
            {
                // Deleting the same ref and Type first turns the insert below into an overwrite of
                // an existing entry.
                DataAccess.Exec("delete from paid where ref=" + Reference.Text + " and typed=" + Type, App.AlDataName);
            }

            // Parsing uses the invariant culture, so "12.5" is accepted while "12,5" and thousands
            // separators are rejected, whatever the machine's locale.
            NumberStyles styles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint;
            if (!decimal.TryParse(Amount.Text, styles, CultureInfo.InvariantCulture, out amount)
                || !decimal.TryParse(Rate.Text, styles, CultureInfo.InvariantCulture, out rate)) return;

            // Amount and Rate are inserted as typed, since they passed the invariant-culture parse
            // above; Room.Tag supplies the chkin column.
            string des = "insert into paid(typed,ref,edate,[unit],chkin,descx,amount,comment,curr,rate) values(" + Type + "," + Reference.Text + ",'" + Edate.Value.ToString(App.DateFormat) + "','" + Sql(Room.Text) + "'," + 
                Room.Tag.ToString() + ",'" + Sql(Description.Text) + "'," + Amount.Text + ",'" + Sql(Comments.Text) + "'," + DataBase.GetComboSelection(Curr) + ","  + Rate.Text + ")";
            DataAccess.Exec(des, App.AlDataName);

        }
        public void GetRec(string rf)
        {
            // The form is cleared first, so a lookup that finds nothing leaves it empty. A
            // reference that is not an integer returns before any query runs.
            Clear();
            int refNo;
            if (!int.TryParse(rf, out refNo)) return;
            // Lookup uses the current Type, so switch the radio button before searching for the
            // other direction.
            List<List<string>> db = DataAccess.ExecQuary("select edate,unit,descx,amount,comment,curr,rate,chkin from paid where ref=" + rf + " and typed=" + Type, App.AlDataName);
            if (db.Count > 1)
            {
                Reference.Text = rf;
                // The stored date is parsed with the current culture.
                Edate.Value = DateTime.Parse(db[1][0]);
                // Row columns follow the select order: 0 edate, 1 unit, 2 descx, 3 amount, 4
                // comment, 5 curr, 6 rate, 7 chkin.
                Room.Text = db[1][1];
                // Setting Room.Text looks up the room's current stay; the entry keeps its own.
                Room.Tag = db[1][7];
                Description.Text = db[1][2];
                Amount.Text = db[1][3];
                Comments.Text = db[1][4];
                // Currency is restored from the stored value rather than by list position.
                DataBase.SetComboSelection(Curr, db[1][5]);
                Rate.Text = db[1][6];

            }
        }

        /// <summary>
        /// Only the fields are reset; the chosen direction stays.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // An amount and a room with a checked-in guest are required before anything is written.
            if (Amount.Text == "" || Room.Text=="" || Room.Tag == null)
            {
                // The message text is not switched by App.Lang.
                MessageBox.Show("Complete Data");
            }
            else SaveRec();

        }

        private void Search_Click(object sender, EventArgs e)
        {
            TextBox bx = new TextBox();
            // The input dialog is expected to write the searched reference into bx before closing.
            input sh = new input(bx);
            
            sh.ShowDialog();
            // An empty box after the dialog closes is treated as no search.
            if (bx.Text != "") GetRec(bx.Text);

        }


        private void Delete_Click(object sender, EventArgs e)
        {
            int refNo;
            // Nothing happens without a numeric reference, so a blank or unsaved form deletes no
            // rows.
            if (Reference.Text != "" && int.TryParse(Reference.Text, out refNo))
            {
                DataAccess.Exec("delete from paid where typed=" + Type + " and ref=" + Reference.Text, App.AlDataName);
                // Clearing afterwards prevents a later save from recreating the deleted entry from
                // what is still on screen.
                Clear();
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; child controls go through
            // base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cap fills the whole 512x328 form and is added last, so it sits at the back of the
        /// z-order behind every other control.
        /// </summary>
        private void InitializeComponent()
        {
            this.label20 = new Label();
            this.Rate = new TextBox();
            this.Curr = new ComboBox();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.Description = new Label();
            this.label6 = new Label();
            this.Comments = new TextBox();
            this.label5 = new Label();
            this.Amount = new TextBox();
            this.label2 = new Label();
            this.Room = new TextBox();
            this.label1 = new Label();
            this.label3 = new Label();
            this.Reference = new TextBox();
            this.Edate = new DateTimePicker();
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.panel7 = new Panel();
            this.Delete = new Button();
            this.panel2 = new Panel();
            this.New = new Button();
            this.Save = new Button();
            this.Print = new Button();
            this.Search = new Button();
            this.Cap.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label20
            // 
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = Color.White;
            this.label20.Location = new Point(226, 140);
            this.label20.Name = "label20";
            this.label20.Size = new Size(73, 20);
            this.label20.TabIndex = 459;
            this.label20.Tag = "العملة";
            this.label20.Text = "Currency";
            // 
            // Rate
            // 
            this.Rate.Location = new Point(401, 168);
            this.Rate.Name = "Rate";
            this.Rate.Size = new Size(37, 20);
            this.Rate.TabIndex = 458;
            this.Rate.Text = "1";
            // 
            // Curr
            // 
            this.Curr.BackColor = Color.LightSteelBlue;
            this.Curr.FlatStyle = FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(333, 167);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(65, 21);
            this.Curr.TabIndex = 457;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = Color.Transparent;
            this.radioButton2.Font = new Font("Courier New", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.ForeColor = Color.White;
            this.radioButton2.Location = new Point(155, 10);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(74, 18);
            this.radioButton2.TabIndex = 345;
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "مقبوضات";
            this.radioButton2.Text = "Paid In";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new Font("Courier New", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.ForeColor = Color.White;
            this.radioButton1.Location = new Point(30, 10);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(81, 18);
            this.radioButton1.TabIndex = 344;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "مدفوعات";
            this.radioButton1.Text = "Paid Out";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // Description
            // 
            this.Description.BackColor = Color.Transparent;
            this.Description.BorderStyle = BorderStyle.FixedSingle;
            this.Description.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Description.ForeColor = Color.White;
            this.Description.Location = new Point(196, 111);
            this.Description.Name = "Description";
            this.Description.Size = new Size(214, 20);
            this.Description.TabIndex = 454;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(11, 175);
            this.label6.Name = "label6";
            this.label6.Size = new Size(97, 16);
            this.label6.TabIndex = 452;
            this.label6.Tag = "وصف";
            this.label6.Text = "Description";
            // 
            // Comments
            // 
            this.Comments.Location = new Point(139, 198);
            this.Comments.Name = "Comments";
            this.Comments.Size = new Size(299, 20);
            this.Comments.TabIndex = 453;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(11, 143);
            this.label5.Name = "label5";
            this.label5.Size = new Size(97, 16);
            this.label5.TabIndex = 450;
            this.label5.Tag = "القيمة";
            this.label5.Text = "Total";
            // 
            // Amount
            // 
            this.Amount.Location = new Point(139, 171);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(74, 20);
            this.Amount.TabIndex = 451;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(11, 112);
            this.label2.Name = "label2";
            this.label2.Size = new Size(97, 16);
            this.label2.TabIndex = 448;
            this.label2.Tag = "الغرفة";
            this.label2.Text = "Room";
            // 
            // Room
            // 
            this.Room.Location = new Point(139, 140);
            this.Room.Name = "Room";
            this.Room.Size = new Size(74, 20);
            this.Room.TabIndex = 449;
            this.Room.TextChanged += new EventHandler(this.Room_TextChanged);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(11, 82);
            this.label1.Name = "label1";
            this.label1.Size = new Size(97, 16);
            this.label1.TabIndex = 444;
            this.label1.Tag = "رقم";
            this.label1.Text = "Reference";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(226, 78);
            this.label3.Name = "label3";
            this.label3.Size = new Size(80, 16);
            this.label3.TabIndex = 445;
            this.label3.Tag = "بتاريخ";
            this.label3.Text = "Entry";
            // 
            // Reference
            // 
            this.Reference.Location = new Point(139, 110);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(74, 20);
            this.Reference.TabIndex = 447;
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(351, 104);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(87, 20);
            this.Edate.TabIndex = 446;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.Transparent;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(512, 328);
            this.Cap.TabIndex = 491;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(480, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(29, 23);
            this.Cls.TabIndex = 284;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(179, 5);
            this.Head.Name = "Head";
            this.Head.Size = new Size(144, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "قبض / سداد";
            this.Head.Text = "Paid In/Out";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.Delete);
            this.panel7.Controls.Add(this.label2);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this.label20);
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.Description);
            this.panel7.Location = new Point(28, 28);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(453, 271);
            this.panel7.TabIndex = 492;
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.Transparent;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.White;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(354, 212);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 610;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Transparent;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Location = new Point(145, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(268, 38);
            this.panel2.TabIndex = 494;
            // 
            // New
            // 
            this.New.BackColor = Color.Transparent;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.White;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(42, 240);
            this.New.Margin = new Padding(0);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 606;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.Transparent;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(127, 240);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 607;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.Transparent;
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.White;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(212, 240);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 608;
            this.Print.Tag = "طباهة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Search
            // 
            this.Search.BackColor = Color.Transparent;
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.White;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(297, 240);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 609;
            this.Search.Tag = "طباهة";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // paid
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(43, 72, 72);
            this.ClientSize = new Size(512, 328);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Rate);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.Comments);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.Room);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "paid";
            this.Text = "paid";
            this.Cap.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
