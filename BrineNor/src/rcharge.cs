/*
 * Posts a charge against whichever stay is open in the typed room, and lets an existing charge be
 * found, edited or removed by its ref. Typing in Room runs a lookup that puts the stay ref in
 * Room.Tag and the guest serial in Description.Tag. Save refuses to run while Room.Tag is null,
 * and SaveRec writes both tags into the row. Picking a service fills the description and its list
 * price, which the user may then change. Edits replace the row with the same ref by a delete
 * followed by an insert.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Room charges (table rcharge in AlDataName): a service or other charge posted to the open
    /// stay of a room (roomchkin in the hospital, the hotel arrival chkin otherwise). The stay's
    /// balance (RoomDets, the folio) adds these lines.
    /// </summary>
    public class rcharge : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label Description;
        private TextBox Reference;
        private DateTimePicker Edate;
        public TextBox Room;
        private ComboBox Cservice;
        private TextBox Descx;
        public TextBox Amount;
        private ComboBox Curr;
        private TextBox Rate;
        private TextBox Comments;
        private Button New;
        private Button Save;
        private Button Search;
        private Button Delete;
        private IContainer components = null;

        public rcharge()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillCombo(Cservice, "services", App.AlDataName);
            DataBase.FillCurr(Curr);
            Clear();
        }

        private static double Num(string s)
        {
            double d;
            double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            return d;
        }

        private void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            // Emptying Room fires Room_TextChanged, which also clears both tags and the guest
            // name.
            Room.Text = "";
            Description.Text = "";
            Cservice.SelectedIndex = -1;
            Descx.Text = "";
            Amount.Text = "";
            // A rate of 1 is the default, and SaveRec likewise turns a rate of 0 into 1.
            Rate.Text = "1";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Comments.Text = "";
        }

        /// <summary>
        /// Finds the open stay of the room: Room.Tag gets the stay ref and Description.Tag the
        /// guest (patient) serial, both left null when the room is not occupied.
        /// </summary>
        private void Room_TextChanged(object sender, EventArgs e)
        {
            Room.Tag = null;
            Description.Tag = null;
            Description.Text = "";
            // Empty text skips the query, so the tags just cleared stay null.
            if (Room.Text == "") return;
            List<List<string>> db;
            // The hospital keeps open stays in roomchkin with a patient column, and every other
            // application keeps them in chkin with a guest column; leave=0 selects stays not yet
            // closed.
            if (App.CurApplication == App.ApplicationType.Hospital)
                db = DataAccess.ExecQuary("select descx,ref,patient from roomchkin where leave=0 and [unit]=?", App.AlDataName, new object[] { Room.Text });
            else
                db = DataAccess.ExecQuary("select name,ref,guest from chkin where leave=0 and [unit]=?", App.AlDataName, new object[] { Room.Text });
            // Only the first open stay found for the unit is used.
            if (db.Count > 1)
            {
                Description.Text = db[1][0];
                Room.Tag = db[1][1];
                Description.Tag = db[1][2];
            }
        }

        private void Cservice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cservice.SelectedItem == null) return;
            Item it = (Item)Cservice.SelectedItem;
            Descx.Text = it.Descx;
            // The list price is looked up by the selected item's serial and overwrites any amount
            // already typed.
            Amount.Text = DataAccess.ExecVal("select price from services where ref=?", App.AlDataName, new object[] { long.Parse(it.Serial) });
        }

        public void GetRec(string rf)
        {
            long n;
            if (!long.TryParse(rf, out n)) return;
            List<List<string>> db = DataAccess.ExecQuary("select edate,[unit],descx,service,amount,comments,curr,rate from rcharge where ref=?", App.AlDataName, new object[] { n });
            if (db.Count < 2) return;
            // Clear runs only after the ref is found, so an unknown ref leaves the form untouched.
            Clear();
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(db[1][0], out d)) Edate.Value = d;
            // Setting Room reruns the lookup, so the stay and guest saved next are the ones open
            // now, not the ones stored in the row.
            Room.Text = db[1][1];
            // Selecting the service fires Cservice_SelectedIndexChanged, which fills Descx and
            // Amount from the service list; the next lines set them again and restore the stored
            // values, so this order must stay.
            DataBase.SetComboSelection(Cservice, db[1][3]);
            Descx.Text = db[1][2];
            Amount.Text = db[1][4];
            Comments.Text = db[1][5];
            DataBase.SetComboSelection(Curr, db[1][6]);
            Rate.Text = db[1][7];
        }

        private void SaveRec()
        {
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from rcharge", App.AlDataName);
                // With no rows the max reads as 0 through Num, so numbering starts at 1; otherwise
                // a max of 17, for example, gives 18.
                Reference.Text = ((long)Num(mx) + 1).ToString();
            }
            long rf = long.Parse(Reference.Text);
            double amount = Num(Amount.Text);
            double rate = Num(Rate.Text);
            // A rate that is 0 or unreadable is stored as 1.
            if (rate == 0) rate = 1;
            // The delete replaces an existing ref in place and removes nothing when the ref is
            // new.
            DataAccess.Exec("delete from rcharge where ref=?", App.AlDataName, new object[] { rf });
            // Total and amount both take the entered amount, while tax, voucher and flag are
            // written as zero; chkin is the stay ref from Room.Tag, and guest falls back to 0 when
            // no guest serial was found.
            DataAccess.Exec("insert into rcharge(ref,[unit],descx,service,total,tax,amount,voucher,edate,chkin,comments,guest,curr,rate,flag) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                App.AlDataName, new object[] { rf, Room.Text, Descx.Text, long.Parse(DataBase.GetComboSelection(Cservice)), amount, 0.0, amount, 0L,
                    Edate.Value.Date, long.Parse(Room.Tag.ToString()), Comments.Text, (long)Num(Description.Tag == null ? "0" : Description.Tag.ToString()),
                    long.Parse(DataBase.GetComboSelection(Curr)), rate, 0L });
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Room.Tag is set only when the lookup found an open stay, and SaveRec parses it; an
            // amount that reads as 0 is also rejected, while a negative amount passes.
            if (Room.Tag == null || Num(Amount.Text) == 0)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد غرفة مشغولة والقيمة" : "An Occupied Room And An Amount Should Be Defined");
                return;
            }
            SaveRec();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            TextBox bx = new TextBox();
            // The scratch TextBox receives whatever the modal input dialog leaves in it, and empty
            // text means no ref was given.
            input sh = new input(bx);
            sh.ShowDialog();
            if (bx.Text != "") GetRec(bx.Text);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            long n;
            // Deletion needs a numeric ref and Wind.Assert() returning true; otherwise nothing
            // happens.
            if (long.TryParse(Reference.Text, out n) && Wind.Assert())
            {
                DataAccess.Exec("delete from rcharge where ref=?", App.AlDataName, new object[] { n });
                Clear();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The Arabic caption goes in Tag and the English one in Text, the same split the other
        /// captions in this form use.
        /// </summary>
        private void SetLabel(Label l, string name, string ar, string en, int x, int y)
        {
            l.ForeColor = Color.White;
            l.BackColor = Color.Transparent;
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(90, 16);
            l.Tag = ar;
            l.Text = en;
        }

        private void SetBox(Control c, string name, int x, int y, int w)
        {
            c.Location = new Point(x, y);
            c.Name = name;
            c.Size = new Size(w, 21);
        }

        private void SetButton(Button b, string name, string ar, string en, int x, int y)
        {
            b.BackColor = Color.Lavender;
            b.FlatStyle = FlatStyle.Flat;
            b.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(83, 40);
            b.Tag = ar;
            b.Text = en;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            Description = new Label();
            Reference = new TextBox();
            Edate = new DateTimePicker();
            Room = new TextBox();
            Cservice = new ComboBox();
            Descx = new TextBox();
            Amount = new TextBox();
            Curr = new ComboBox();
            Rate = new TextBox();
            Comments = new TextBox();
            New = new Button();
            Save = new Button();
            Search = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(520, 28);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(490, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(160, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "خدمات الغرف";
            Head.Text = "Room Charges";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الرقم", "Reference", 20, 40);
            SetLabel(label2, "label2", "التاريخ", "Date", 260, 40);
            SetLabel(label3, "label3", "الغرفة", "Room", 20, 70);
            SetLabel(label4, "label4", "الخدمة", "Service", 20, 100);
            SetLabel(label5, "label5", "القيمة", "Amount", 20, 160);
            SetLabel(label6, "label6", "العملة", "Currency", 260, 160);
            SetLabel(label7, "label7", "ملاحظات", "Comments", 20, 190);
            Description.ForeColor = Color.Yellow;
            Description.BackColor = Color.Transparent;
            Description.Location = new Point(230, 70);
            Description.Name = "Description";
            Description.Size = new Size(270, 18);
            SetBox(Reference, "Reference", 110, 38, 110);
            Reference.ReadOnly = true;
            SetBox(Edate, "Edate", 350, 38, 150);
            Edate.Format = DateTimePickerFormat.Short;
            SetBox(Room, "Room", 110, 68, 110);
            Room.TextChanged += new EventHandler(Room_TextChanged);
            SetBox(Cservice, "Cservice", 110, 98, 390);
            Cservice.DropDownStyle = ComboBoxStyle.DropDownList;
            Cservice.SelectedIndexChanged += new EventHandler(Cservice_SelectedIndexChanged);
            SetBox(Descx, "Descx", 110, 128, 390);
            SetBox(Amount, "Amount", 110, 158, 110);
            SetBox(Curr, "Curr", 350, 158, 90);
            Curr.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Rate, "Rate", 445, 158, 55);
            SetBox(Comments, "Comments", 110, 188, 390);
            SetButton(New, "New", "جديد", "New", 70, 230);
            SetButton(Save, "Save", "حفظ", "Save", 160, 230);
            SetButton(Search, "Search", "بحث", "Search", 250, 230);
            SetButton(Delete, "Delete", "حذف", "Delete", 340, 230);
            New.Click += new EventHandler(New_Click);
            Save.Click += new EventHandler(Save_Click);
            Search.Click += new EventHandler(Search_Click);
            Delete.Click += new EventHandler(Delete_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(520, 285);
            Controls.AddRange(new Control[] { label1, label2, label3, label4, label5, label6, label7, Description, Reference, Edate, Room, Cservice, Descx,
                Amount, Curr, Rate, Comments, New, Save, Search, Delete, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "rcharge";
            Text = "rcharge";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
