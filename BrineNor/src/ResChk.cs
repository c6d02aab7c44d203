/*
 * Edits one hotel booking at a time, either a reservation or an arrival depending on Type, with
 * the header fields and a guest grid mapped onto a DorsaLia.GuestTrans. The constructor fills the
 * room-type combo, builds the grid columns, loads the drop-down of open records and clears the
 * form. Picking a record in that drop-down calls GetRec, which runs ShowTrans. Save runs CheckData
 * and then SaveRec, which rebuilds the GuestTrans from the controls and saves it. For arrivals,
 * SaveRec and Delete also update rooms.chkin and rooms.status. Resref carries the source
 * reservation from FromRes_Click or GetRec into SaveRec.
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
    /// Hotel reservations (Type 0, table reservations) and arrivals (Type 1, table chkin), both in
    /// AlDataName through DorsaLia.GuestTrans: arrival and departure dates, room type and one grid
    /// row per guest (room, name, nightly rate, adults, children). Saving an arrival occupies its
    /// rooms (rooms.status 0, rooms.chkin = the arrival ref) and marks the reservation it came
    /// from as filled.
    /// </summary>
    public class ResChk : Form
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
        private Label Nights;
        private TextBox Reference;
        private DateTimePicker Arr;
        private DateTimePicker Dep;
        private ComboBox Utype;
        private TextBox Comments;
        private ComboBox listBox1;
        private DataGridView Grid1;
        private Button New;
        private Button Save;
        private Button Delete;
        private Button FromRes;
        private IContainer components = null;
        /// <summary>
        /// 1 selects arrivals (table chkin); any other value selects reservations.
        /// </summary>
        public int Type = 0;
        /// <summary>
        /// Ref of the reservation this record came from; "0" means it came from none, and then
        /// SaveRec marks nothing as filled.
        /// </summary>
        private string Resref = "0";

        public ResChk(int type)
        {
            Type = type;
            // The controls must exist before the captions, themes and lists below are applied to
            // them.
            InitializeComponent();
            if (Type == 1)
            {
                Head.Tag = "الوصول";
                Head.Text = "Arrivals";
            }
            else FromRes.Visible = false;
            // Language 0 switches the layout to right to left; the Arabic captions are kept in
            // each control's Tag.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillCombo(Utype, "utypes", App.AlDataName);
            ShapGrid();
            LoadList();
            // Setting the dates here raises Dates_ValueChanged, so Nights shows 1 from the start.
            Clear();
        }

        private string Table
        {
            // Used when SQL is built from strings (next ref, delete), so it may only return one of
            // these two fixed table names.
            get { return Type == 1 ? "chkin" : "reservations"; }
        }

        /// <summary>
        /// Reads with the invariant culture, so "120.5" gives 120.5 whatever the machine's locale;
        /// text that cannot be parsed gives 0.
        /// </summary>
        private static double Dbl(string s)
        {
            double d;
            double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            return d;
        }

        /// <summary>
        /// Text that cannot be parsed, including empty text, gives 0, so callers treat 0 as "no
        /// reference".
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// Grid columns by index: 0 room (a combo listing rooms.ref), 1 name, 2 rate, 3 adults, 4
        /// children. SaveRec, ShowTrans and CheckData read the cells by these indexes.
        /// </summary>
        private void ShapGrid()
        {
            Grid1.Columns.Clear();
            DataGridViewComboBoxColumn rm = new DataGridViewComboBoxColumn();
            rm.HeaderText = App.Lang == 0 ? "الغرفة" : "Room";
            rm.Width = 90;
            List<List<string>> li = DataAccess.ExecQuary("select ref from rooms order by ref", App.AlDataName);
            // Starts at 1 because row 0 of an ExecQuary result is the column header row.
            for (int i = 1; i < li.Count; i++) rm.Items.Add(li[i][0]);
            Grid1.Columns.Add(rm);
            string[] ar = { "الإسم", "السعر", "بالغين", "أطفال" };
            string[] en = { "Name", "Rate", "Adults", "Children" };
            int[] w = { 250, 80, 60, 60 };
            for (int i = 0; i < ar.Length; i++)
            {
                int n = Grid1.Columns.Add("", App.Lang == 0 ? ar[i] : en[i]);
                Grid1.Columns[n].Width = w[i];
            }
        }

        /// <summary>Open arrivals, or reservations not yet filled, newest first.</summary>
        private void LoadList()
        {
            listBox1.Items.Clear();
            // distinct is used because a record can have one row per guest. Records already left
            // (chkin.leave) or filled (reservations.filled) are not listed.
            string sql = Type == 1 ? "select distinct ref,name from chkin where id=0 and leave=0 order by ref desc"
                : "select distinct ref,name from reservations where id=0 and filled=0 order by ref desc";
            List<List<string>> li = DataAccess.ExecQuary(sql, App.AlDataName);
            for (int i = 1; i < li.Count; i++)
                listBox1.Items.Add(new Item(li[i][0], li[i][0], li[i][0] + " " + li[i][1]));
        }

        private void Clear()
        {
            Reference.Text = "";
            // Resetting Resref keeps a new record from carrying a link to an earlier record's
            // reservation.
            Resref = "0";
            Arr.Value = DateTime.Now;
            Dep.Value = DateTime.Now.AddDays(1);
            Utype.SelectedIndex = -1;
            Comments.Text = "";
            Grid1.Rows.Clear();
        }

        /// <summary>
        /// Counts whole calendar days and never shows fewer than 1. For example, arrival on the
        /// 10th and departure on the 13th gives 3, and the same day or a departure before the
        /// arrival gives 1.
        /// </summary>
        private void Dates_ValueChanged(object sender, EventArgs e)
        {
            int n = (Dep.Value.Date - Arr.Value.Date).Days;
            Nights.Text = (n < 1 ? 1 : n).ToString();
        }

        private void Utype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Utype.SelectedItem == null) return;
            // The room type's first rate is offered for new guest rows.
            Utype.Tag = DataAccess.ExecVal("select price from rates where rtype=?", App.AlDataName, new object[] { Num(DataBase.GetComboSelection(Utype)) });
        }

        /// <summary>
        /// A new guest row starts with the room type's rate cached in Utype.Tag (or 0), 1 adult and
        /// 0 children.
        /// </summary>
        private void Grid1_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells[2].Value = Utype.Tag == null ? "0" : Utype.Tag.ToString();
            e.Row.Cells[3].Value = "1";
            e.Row.Cells[4].Value = "0";
        }

        /// <summary>Loads a reservation (Type 0) or an arrival (Type 1) of this form's kind.</summary>
        public void GetRec(string rf)
        {
            GuestTrans gt = new GuestTrans();
            gt.Type = Type;
            // The form is cleared before the lookup, so a ref that parses to 0 leaves a blank
            // form.
            Clear();
            if (Num(rf) == 0) return;
            gt.Get(rf, "0");
            ShowTrans(gt);
            Reference.Text = gt.Ref;
            // Keeping the stored Resref means that saving the record again keeps its link to the
            // reservation.
            Resref = gt.Resref;
        }

        private void ShowTrans(GuestTrans gt)
        {
            DateTime d;
            if (DateTime.TryParse(gt.Arr, out d)) Arr.Value = d;
            if (DateTime.TryParse(gt.Dep, out d)) Dep.Value = d;
            DataBase.SetComboSelection(Utype, gt.Utype);
            Comments.Text = gt.Comments;
            foreach (Guest g in gt.Guests)
            {
                int n = Grid1.Rows.Add();
                DataGridViewComboBoxCell c = (DataGridViewComboBoxCell)Grid1.Rows[n].Cells[0];
                // The room is set only when it is one of the combo's items, because a combo cell
                // rejects a value outside its list.
                if (g.Room != null && c.Items.Contains(g.Room)) c.Value = g.Room;
                Grid1.Rows[n].Cells[1].Value = g.Name;
                Grid1.Rows[n].Cells[2].Value = g.Rate;
                Grid1.Rows[n].Cells[3].Value = g.Adults;
                Grid1.Rows[n].Cells[4].Value = g.Children;
            }
        }

        private void SaveRec()
        {
            // Commits the cell still being edited, so that its value is read below.
            Grid1.EndEdit();
            GuestTrans gt = new GuestTrans();
            gt.Type = Type;
            gt.Id = "0";
            if (Reference.Text == "")
                Reference.Text = (Num(DataAccess.ExecVal("select max(ref) from " + Table, App.AlDataName)) + 1).ToString();
            gt.Ref = Reference.Text;
            gt.Arr = Arr.Value.ToString(App.DateFormat);
            gt.Dep = Dep.Value.ToString(App.DateFormat);
            gt.Edate = gt.Dep;
            gt.Cdate = DateTime.Now.ToString(App.DateFormat);
            gt.Nights = Nights.Text;
            gt.Utype = DataBase.GetComboSelection(Utype);
            gt.Comments = Comments.Text;
            gt.Resref = Resref;
            gt.Gcode = "";
            double amount = 0;
            // Rows with no name and the grid's empty new row are skipped, so the same rows are
            // counted here as in CheckData.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                if (r.IsNewRow || r.Cells[1].Value == null) continue;
                Guest g = new Guest();
                g.Reference = "0";
                g.Name = r.Cells[1].Value.ToString();
                g.Family = g.Name;
                g.First = "";
                g.Room = r.Cells[0].Value == null ? "" : r.Cells[0].Value.ToString();
                g.Rate = Dbl(Convert.ToString(r.Cells[2].Value)).ToString(CultureInfo.InvariantCulture);
                g.Adults = Num(Convert.ToString(r.Cells[3].Value)).ToString();
                g.Children = Num(Convert.ToString(r.Cells[4].Value)).ToString();
                g.Rtype = gt.Utype;
                g.ResSer = Resref;
                // Each guest's total is the nightly rate times the nights. For example, a rate of
                // 120.5 over 3 nights gives 361.5, and the record's Amount is the sum over all
                // guests.
                double tot = Dbl(g.Rate) * Num(gt.Nights);
                g.Total = tot.ToString(CultureInfo.InvariantCulture);
                amount += tot;
                gt.Guests.Add(g);
            }
            gt.Amount = amount.ToString(CultureInfo.InvariantCulture);
            if (Type == 1)
            {
                // Rooms left by an earlier version of this arrival are freed before it is rewritten.
                DataAccess.Exec("update rooms set chkin=0,status=1 where chkin=?", App.AlDataName, new object[] { Num(gt.Ref) });
            }
            // The order matters for arrivals: the old rooms are freed first and the current
            // guests' rooms are taken afterwards. A room removed from an edited arrival is
            // therefore left free, and a room still used stays occupied.
            gt.Save();
            if (Type == 1)
            {
                foreach (Guest g in gt.Guests)
                    if (g.Room != "")
                        DataAccess.Exec("update rooms set chkin=?,status=0 where ref=?", App.AlDataName, new object[] { Num(gt.Ref), Num(g.Room) });
                // Filling the source reservation removes it from the reservation form's list,
                // which shows only rows with filled=0.
                if (Resref != "0")
                    DataAccess.Exec("update reservations set filled=1 where id=0 and ref=?", App.AlDataName, new object[] { Num(Resref) });
            }
            LoadList();
        }

        /// <summary>
        /// Only the last problem found is shown. A grid with no guests overrides any room message.
        /// </summary>
        private bool CheckData()
        {
            string msg = "";
            int guests = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                if (r.IsNewRow || r.Cells[1].Value == null) continue;
                guests++;
                string room = r.Cells[0].Value == null ? "" : r.Cells[0].Value.ToString();
                if (Type == 1 && room == "") msg = App.Lang == 0 ? "يجب تحديد الغرفة لكل نزيل" : "Each Guest Needs A Room";
                // An arrival cannot take a room held by another open arrival.
                if (Type == 1 && room != "")
                {
                    // Excluding this record's own ref lets an arrival being edited keep the rooms
                    // it already holds.
                    string other = DataAccess.ExecVal("select ref from chkin where leave=0 and [unit]=? and ref<>?", App.AlDataName, new object[] { room, Num(Reference.Text) });
                    if (other != "") msg = (App.Lang == 0 ? "الغرفة مشغولة: " : "Room Occupied: ") + room;
                }
            }
            if (guests == 0) msg = App.Lang == 0 ? "يجب إدخال النزلاء" : "Guests Should Be Entered";
            if (msg != "") MessageBox.Show(msg);
            return msg == "";
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (CheckData()) SaveRec();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            long rf = Num(Reference.Text);
            // Nothing happens for an unsaved record (ref 0) or when Wind.Assert returns false.
            if (rf == 0 || !Wind.Assert()) return;
            if (Type == 1)
                DataAccess.Exec("update rooms set chkin=0,status=1 where chkin=?", App.AlDataName, new object[] { rf });
            DataAccess.Exec("delete from " + Table + " where id=0 and ref=?", App.AlDataName, new object[] { rf });
            Clear();
            LoadList();
        }

        /// <summary>Arrival from a reservation: its dates, room type and guests are copied in.</summary>
        private void FromRes_Click(object sender, EventArgs e)
        {
            TextBox bx = new TextBox();
            // The input dialog writes the entered reservation ref into bx.
            input sh = new input(bx);
            sh.ShowDialog();
            if (Num(bx.Text) == 0) return;
            GuestTrans gt = new GuestTrans();
            gt.Type = 0;
            gt.Get(bx.Text, "0");
            // A ref that does not resolve to any guests leaves the current form untouched.
            if (gt.Guests.Count == 0) return;
            // The form is cleared, so Reference is empty and Save gives the arrival a new ref of
            // its own.
            Clear();
            ShowTrans(gt);
            // The departure date stays as reserved, but arrival is today.
            Arr.Value = DateTime.Now;
            // Remembered so that SaveRec marks this reservation as filled.
            Resref = bx.Text;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = (Item)listBox1.SelectedItem;
            if (it != null) GetRec(it.Ref);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void SetLabel(Label l, string name, string ar, string en, int x, int y)
        {
            l.ForeColor = Color.White;
            l.BackColor = Color.Transparent;
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(80, 16);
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
            b.Size = new Size(95, 40);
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
            Nights = new Label();
            Reference = new TextBox();
            Arr = new DateTimePicker();
            Dep = new DateTimePicker();
            Utype = new ComboBox();
            Comments = new TextBox();
            listBox1 = new ComboBox();
            Grid1 = new DataGridView();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            FromRes = new Button();
            Cap.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(620, 28);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(590, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(210, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "الحجز";
            Head.Text = "Reservations";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الرقم", "Reference", 12, 40);
            SetLabel(label2, "label2", "الوصول", "Arrival", 12, 68);
            SetLabel(label3, "label3", "المغادرة", "Departure", 250, 68);
            SetLabel(label4, "label4", "الليالي", "Nights", 470, 68);
            SetLabel(label5, "label5", "نوع الغرفة", "Room Type", 12, 96);
            SetLabel(label6, "label6", "ملاحظات", "Comments", 12, 124);
            SetLabel(Nights, "Nights", "", "1", 550, 68);
            Nights.ForeColor = Color.Yellow;
            SetBox(Reference, "Reference", 95, 38, 100);
            Reference.ReadOnly = true;
            SetBox(listBox1, "listBox1", 330, 38, 278);
            listBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            SetBox(Arr, "Arr", 95, 66, 140);
            Arr.Format = DateTimePickerFormat.Short;
            Arr.ValueChanged += new EventHandler(Dates_ValueChanged);
            SetBox(Dep, "Dep", 330, 66, 130);
            Dep.Format = DateTimePickerFormat.Short;
            Dep.ValueChanged += new EventHandler(Dates_ValueChanged);
            SetBox(Utype, "Utype", 95, 94, 200);
            Utype.DropDownStyle = ComboBoxStyle.DropDownList;
            Utype.SelectedIndexChanged += new EventHandler(Utype_SelectedIndexChanged);
            SetBox(Comments, "Comments", 95, 122, 513);
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(12, 152);
            Grid1.Name = "Grid1";
            Grid1.Size = new Size(596, 270);
            Grid1.DefaultValuesNeeded += new DataGridViewRowEventHandler(Grid1_DefaultValuesNeeded);
            SetButton(New, "New", "جديد", "New", 12, 432);
            SetButton(Save, "Save", "حفظ", "Save", 112, 432);
            SetButton(Delete, "Delete", "حذف", "Delete", 212, 432);
            SetButton(FromRes, "FromRes", "من حجز", "From Reservation", 312, 432);
            New.Click += new EventHandler(New_Click);
            Save.Click += new EventHandler(Save_Click);
            Delete.Click += new EventHandler(Delete_Click);
            FromRes.Click += new EventHandler(FromRes_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(620, 485);
            Controls.AddRange(new Control[] { label1, label2, label3, label4, label5, label6, Nights, Reference, listBox1, Arr, Dep, Utype, Comments, Grid1,
                New, Save, Delete, FromRes, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "ResChk";
            Text = "ResChk";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
