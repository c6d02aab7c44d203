/*
 * Books rooms for patients ahead of arrival. The list on the left holds the open reservations
 * ordered by arrival date, and picking one loads it into the fields through GetRec. Choosing a
 * room type refills Rooms through FillRooms with the rooms that are neither occupied nor held by
 * another open reservation. Save writes the form as one roomres row, taking a new ref when Ref is
 * empty. Delete removes the row unless it has been checked in, and both actions then reload the
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.hospital
{
    /// <summary>
    /// Inpatient room reservations (table roomres in AlDataName). An open reservation has
    /// chkin=0 and flag=0; the check-in form lists it on its arrival day and writes its check-in
    /// ref into chkin, and the check-out sets flag=1.
    /// </summary>
    public class roomres : Form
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
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private TextBox Ref;
        private DateTimePicker Sdate;
        private DateTimePicker Edate;
        private TextBox Pat;
        private Button Payee;
        private Button Add;
        private TextBox Descx;
        private ComboBox Cdoctors;
        private ComboBox Csection;
        private ComboBox Csurgery;
        private ComboBox Utypes;
        private ComboBox Rooms;
        private TextBox Comment;
        private ListBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;

        public roomres()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillCombo(Cdoctors, "doctors", App.AlDataName);
            DataBase.FillCombo(Csection, "sections", App.AlDataName);
            DataBase.FillCombo(Csurgery, "package", App.AlDataName);
            DataBase.FillCombo(Utypes, "utypes", App.AlDataName);
            LoadRes();
        }

        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        private void LoadRes()
        {
            listBox1.Items.Clear();
            // Lists open reservations only, earliest arrival first. Each entry shows the adjusted
            // arrival date and the description, and carries the reservation ref that
            // listBox1_SelectedIndexChanged passes to GetRec.
            List<List<string>> r = DataAccess.ExecQuary("select ref,descx,arr from roomres where chkin=0 and flag=0 order by arr", App.AlDataName);
            for (int i = 1; i < r.Count; i++)
                listBox1.Items.Add(new Item(r[i][0], r[i][0], App.AdjustDate(r[i][2]) + "  " + r[i][1]));
        }

        /// <summary>
        /// Rooms of the chosen type that have no open stay and no other open reservation.
        /// </summary>
        private void FillRooms()
        {
            Rooms.Items.Clear();
            // Clearing the text as well drops a room left selected from the previous room type.
            Rooms.Text = "";
            // Reads every room of the selected room type; the checks below keep only the free
            // ones.
            List<List<string>> r = DataAccess.ExecQuary("select ref,descx from rooms where utype=?", App.AlDataName, new object[] { Num(DataBase.GetComboSelection(Utypes)) });
            for (int i = 1; i < r.Count; i++)
            {
                // A room with any stay whose leave is 0 is skipped as occupied.
                if (DataAccess.ExecVal("select ref from roomchkin where leave=0 and [unit]=?", App.AlDataName, new object[] { r[i][0] }) != "") continue;
                // A room held by another open reservation is skipped whatever its dates. The
                // ref<>? test leaves out the reservation being edited, so its own room stays
                // listed; for a new reservation Ref is empty and Num makes it 0.
                if (DataAccess.ExecVal("select ref from roomres where chkin=0 and flag=0 and [unit]=? and ref<>?", App.AlDataName, new object[] { r[i][0], Num(Ref.Text) }) != "") continue;
                Rooms.Items.Add(new Item(r[i][0], r[i][0], r[i][1]));
            }
        }

        private void Utypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillRooms();
        }

        private void Clear()
        {
            Ref.Text = "";
            // The defaults are today and tomorrow, which already pass the rule in Save_Click that
            // departure must fall after arrival.
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now.AddDays(1);
            Pat.Text = "";
            Descx.Text = "";
            Cdoctors.SelectedIndex = -1;
            Csection.SelectedIndex = -1;
            Csurgery.SelectedIndex = -1;
            // Resetting Utypes can raise its SelectedIndexChanged and refill Rooms, so Rooms is
            // emptied after it rather than before.
            Utypes.SelectedIndex = -1;
            Rooms.Items.Clear();
            Rooms.Text = "";
            Comment.Text = "";
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> r = DataAccess.ExecQuary("select ref,arr,dep,patient,descx,doctor,sec,surgery,comment,utype,[unit] from roomres where ref=?", App.AlDataName, new object[] { Num(rf) });
            // With no matching row, the form stays as Clear left it.
            if (r.Count < 2) return;
            Ref.Text = r[1][0];
            DateTime d;
            // A date that does not parse keeps the default set by Clear.
            if (DateTime.TryParse(r[1][1], out d)) Sdate.Value = d;
            if (DateTime.TryParse(r[1][2], out d)) Edate.Value = d;
            Pat.Text = r[1][3];
            Descx.Text = r[1][4];
            DataBase.SetComboSelection(Cdoctors, r[1][5]);
            DataBase.SetComboSelection(Csection, r[1][6]);
            DataBase.SetComboSelection(Csurgery, r[1][7]);
            Comment.Text = r[1][8];
            // The room type is set before the room because Rooms holds only the items FillRooms
            // adds for a room type.
            DataBase.SetComboSelection(Utypes, r[1][9]);
            DataBase.SetComboSelection(Rooms, r[1][10]);
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = (Item)listBox1.SelectedItem;
            if (it != null) GetRec(it.Ref);
        }

        private void Pat_TextChanged(object sender, EventArgs e)
        {
            // Looks the name up only for a nonzero patient ref, so typing text that is not a
            // number leaves Descx as it is.
            if (Num(Pat.Text) != 0)
                Descx.Text = DataAccess.ExecVal("select descx from patient where ref=?", App.AlDataName, new object[] { Num(Pat.Text) });
        }

        private void Payee_Click(object sender, EventArgs e)
        {
            brox b = new brox("patient", App.AlDataName);
            b.ShowDialog();
            // The browse dialog reports its picks through App.Choices. The first pick becomes the
            // patient ref, which Pat_TextChanged then uses to fill in the name.
            if (App.Choices != null && App.Choices.Count > 0) Pat.Text = App.Choices[0].Ref;
        }

        private void Add_Click(object sender, EventArgs e)
        {
            Hospital.patient p = new Hospital.patient();
            // The patient form opens with the typed name already filled in; afterwards, the first
            // entry in App.Choices is taken as the patient.
            p.Description.Text = Descx.Text;
            p.ShowDialog();
            if (App.Choices.Count > 0) Pat.Text = App.Choices[0].Ref;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Dates are compared without time, so departure must be at least one day after
            // arrival: an arrival and a departure both on the 5th are refused, while a departure
            // on the 6th is accepted.
            if (Num(Pat.Text) == 0 || Rooms.SelectedItem == null || Edate.Value.Date <= Sdate.Value.Date)
            {
                MessageBox.Show("Check Dates & Patient & Room");
                return;
            }
            Cursor = Cursors.WaitCursor;
            if (Ref.Text == "")
                Ref.Text = (Num(DataAccess.ExecVal("select max(ref) from roomres", App.AlDataName)) + 1).ToString();
            long rf = Num(Ref.Text);
            // Deleting and then inserting lets Save both create and update. The row written always
            // has chkin and flag set to 0, which is what keeps it listed by LoadRes.
            DataAccess.Exec("delete from roomres where ref=?", App.AlDataName, new object[] { rf });
            DataAccess.Exec("insert into roomres(ref,arr,dep,patient,descx,doctor,sec,surgery,comment,utype,[unit],chkin,flag) values(?,?,?,?,?,?,?,?,?,?,?,0,0)", App.AlDataName,
                new object[] { rf, Sdate.Value.Date, Edate.Value.Date, Num(Pat.Text), Descx.Text, Num(DataBase.GetComboSelection(Cdoctors)),
                    Num(DataBase.GetComboSelection(Csection)), Num(DataBase.GetComboSelection(Csurgery)), Comment.Text,
                    Num(DataBase.GetComboSelection(Utypes)), DataBase.GetComboSelection(Rooms) });
            LoadRes();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Ref.Text != "" && Wind.Assert())
            {
                // Only a reservation that has not been checked in can be removed.
                DataAccess.Exec("delete from roomres where ref=? and chkin=0", App.AlDataName, new object[] { Num(Ref.Text) });
                // The list is reloaded first, and then the fields are emptied for a new entry.
                LoadRes();
                Clear();
            }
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

        /// <summary>
        /// Gives any control the shared field height of 21 at the given place and width.
        /// </summary>
        private void SetBox(Control c, string name, int x, int y, int w)
        {
            c.Location = new Point(x, y);
            c.Name = name;
            c.Size = new Size(w, 21);
        }

        private void SetButton(Button b, string name, string ar, string en, int x, int y, int w, int h)
        {
            b.BackColor = Color.Lavender;
            b.FlatStyle = FlatStyle.Flat;
            b.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(w, h);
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
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            Ref = new TextBox();
            Sdate = new DateTimePicker();
            Edate = new DateTimePicker();
            Pat = new TextBox();
            Payee = new Button();
            Add = new Button();
            Descx = new TextBox();
            Cdoctors = new ComboBox();
            Csection = new ComboBox();
            Csurgery = new ComboBox();
            Utypes = new ComboBox();
            Rooms = new ComboBox();
            Comment = new TextBox();
            listBox1 = new ListBox();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(label2);
            Cap.Controls.Add(label3);
            Cap.Controls.Add(label4);
            Cap.Controls.Add(label5);
            Cap.Controls.Add(label6);
            Cap.Controls.Add(label7);
            Cap.Controls.Add(label8);
            Cap.Controls.Add(label9);
            Cap.Controls.Add(label10);
            Cap.Controls.Add(label11);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(680, 470);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(650, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(240, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "حجز الغرف";
            Head.Text = "Room Reservations";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "رقم الحجز", "Ref", 250, 40);
            SetLabel(label2, "label2", "الدخول", "Arrival", 250, 66);
            SetLabel(label3, "label3", "الخروج", "Departure", 250, 92);
            SetLabel(label4, "label4", "المريض", "Patient Ref", 250, 118);
            SetLabel(label5, "label5", "الإسم", "Name", 250, 144);
            SetLabel(label6, "label6", "الطبيب", "Doctor", 250, 170);
            SetLabel(label7, "label7", "القسم", "Section", 250, 196);
            SetLabel(label8, "label8", "الجراحة", "Surgery", 250, 222);
            SetLabel(label9, "label9", "نوع الغرفة", "Room Type", 250, 248);
            SetLabel(label10, "label10", "الغرفة", "Room", 250, 274);
            SetLabel(label11, "label11", "ملاحظات", "Comment", 250, 300);
            SetBox(Ref, "Ref", 335, 38, 80);
            Ref.ReadOnly = true;
            SetBox(Sdate, "Sdate", 335, 64, 130);
            SetBox(Edate, "Edate", 335, 90, 130);
            SetBox(Pat, "Pat", 335, 116, 80);
            Pat.TextChanged += new EventHandler(Pat_TextChanged);
            SetButton(Payee, "Payee", "", "...", 420, 115, 30, 22);
            Payee.Click += new EventHandler(Payee_Click);
            SetButton(Add, "Add", "+", "+", 455, 115, 30, 22);
            Add.Click += new EventHandler(Add_Click);
            SetBox(Descx, "Descx", 335, 142, 320);
            Cdoctors.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Cdoctors, "Cdoctors", 335, 168, 320);
            Csection.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Csection, "Csection", 335, 194, 320);
            Csurgery.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Csurgery, "Csurgery", 335, 220, 320);
            Utypes.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Utypes, "Utypes", 335, 246, 320);
            Utypes.SelectedIndexChanged += new EventHandler(Utypes_SelectedIndexChanged);
            Rooms.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Rooms, "Rooms", 335, 272, 320);
            SetBox(Comment, "Comment", 335, 298, 320);
            SetButton(New, "New", "جديد", "New", 335, 340, 83, 46);
            New.Click += new EventHandler(New_Click);
            SetButton(Save, "Save", "حفظ", "Save", 420, 340, 83, 46);
            Save.Click += new EventHandler(Save_Click);
            SetButton(Delete, "Delete", "حذف", "Delete", 505, 340, 83, 46);
            Delete.Click += new EventHandler(Delete_Click);
            listBox1.Location = new Point(20, 38);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(210, 410);
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(680, 470);
            Controls.Add(Ref);
            Controls.Add(Sdate);
            Controls.Add(Edate);
            Controls.Add(Pat);
            Controls.Add(Payee);
            Controls.Add(Add);
            Controls.Add(Descx);
            Controls.Add(Cdoctors);
            Controls.Add(Csection);
            Controls.Add(Csurgery);
            Controls.Add(Utypes);
            Controls.Add(Rooms);
            Controls.Add(Comment);
            Controls.Add(New);
            Controls.Add(Save);
            Controls.Add(Delete);
            Controls.Add(listBox1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "roomres";
            Text = "roomres";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
