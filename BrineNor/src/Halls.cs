/*
 * Maintains the room list. Picking a room loads its name, seats and price into the fields. Save
 * inserts or updates the room according to the Ref field, then reloads the list and selects the
 * room again. Delete first counts bookings in App.TransName, a different database from the one
 * holding rooms, and removes the room only when that count is empty or zero.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Training centre rooms (menu 2021): the halld table of App.DataName (ref, descx, seats,
    /// price). PlanCourses and the room bookings (Challres) pick rooms from it, and a booking is
    /// charged the room's price.
    /// </summary>
    public class Halls : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private ListBox listBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox Descx;
        private TextBox Seats;
        private TextBox Price;
        private Button New;
        private Button Save;
        private Button Delete;
        private System.ComponentModel.IContainer components = null;

        // ref of the room on screen; "" for a new one.
        private string Ref = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Capx = new Panel();
            listBox1 = new ListBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            Descx = new TextBox();
            Seats = new TextBox();
            Price = new TextBox();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(560, 360);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(200, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "الغرف";
            Head.Text = "Rooms";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(530, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(listBox1);
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(label3);
            Capx.Controls.Add(Descx);
            Capx.Controls.Add(Seats);
            Capx.Controls.Add(Price);
            Capx.Controls.Add(New);
            Capx.Controls.Add(Save);
            Capx.Controls.Add(Delete);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(520, 310);
            listBox1.Location = new System.Drawing.Point(10, 10);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(200, 290);
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            label1.Location = new System.Drawing.Point(225, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 20);
            label1.Tag = "الغرفة";
            label1.Text = "Room";
            Descx.Location = new System.Drawing.Point(310, 12);
            Descx.Name = "Descx";
            Descx.Size = new System.Drawing.Size(200, 20);
            label2.Location = new System.Drawing.Point(225, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(80, 20);
            label2.Tag = "المقاعد";
            label2.Text = "Seats";
            Seats.Location = new System.Drawing.Point(310, 42);
            Seats.Name = "Seats";
            Seats.Size = new System.Drawing.Size(80, 20);
            label3.Location = new System.Drawing.Point(225, 75);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(80, 20);
            label3.Tag = "السعر";
            label3.Text = "Price";
            Price.Location = new System.Drawing.Point(310, 72);
            Price.Name = "Price";
            Price.Size = new System.Drawing.Size(80, 20);
            New.Location = new System.Drawing.Point(250, 250);
            New.Name = "New";
            New.Size = new System.Drawing.Size(83, 46);
            New.Tag = "جديد";
            New.Text = "New";
            New.Click += new EventHandler(New_Click);
            Save.Location = new System.Drawing.Point(338, 250);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Delete.Location = new System.Drawing.Point(426, 250);
            Delete.Name = "Delete";
            Delete.Size = new System.Drawing.Size(83, 46);
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            ClientSize = new System.Drawing.Size(560, 360);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Halls";
            Tag = "الغرف";
            Text = "Rooms";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ResumeLayout(false);
        }

        public Halls()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            LoadAll();
        }

        private static double Num(string s)
        {
            double d;
            // A null, empty or unparsable value gives 0, so blank seats or price are stored as 0.
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private void LoadAll()
        {
            listBox1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from halld order by ref", App.DataName);
            // Rows from index 1 become list items whose serial is the ref and whose text is descx.
            for (int i = 1; i < rs.Count; i++)
                listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null) return;
            Item it = (Item)listBox1.SelectedItem;
            // The item's serial is the ref as text, and it is parsed back to a number for the
            // query.
            List<List<string>> rs = DataAccess.ExecQuary("select descx,seats,price from halld where ref=?", App.DataName, new object[] { long.Parse(it.Serial) });
            // Ref changes only when the room row still exists.
            if (rs.Count < 2) return;
            Ref = it.Serial;
            Descx.Text = rs[1][0];
            Seats.Text = rs[1][1];
            Price.Text = rs[1][2];
        }

        private void New_Click(object sender, EventArgs e)
        {
            Ref = "";
            Descx.Text = "";
            Seats.Text = "";
            Price.Text = "";
            // If this fires the list handler, that handler returns because nothing is selected.
            listBox1.ClearSelected();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text.Trim() == "")
            {
                MessageBox.Show(App.Lang == 0 ? "يجب إدخال إسم الغرفة" : "Room Name Should Be Entered");
                return;
            }
            // Seats are truncated to a whole number, so "12.7" stores 12.
            long seats = (long)Num(Seats.Text);
            double price = Num(Price.Text);
            if (Ref == "")
            {
                string max = DataAccess.ExecVal("select max(ref) from halld", App.DataName);
                // An empty table yields an empty max, so the first room gets ref 1; otherwise the
                // next ref is max plus one, for example 5 gives 6.
                Ref = max == "" ? "1" : (long.Parse(max) + 1).ToString();
                DataAccess.Exec("insert into halld(ref,descx,seats,price) values(?,?,?,?)", App.DataName,
                    new object[] { long.Parse(Ref), Descx.Text, seats, price });
            }
            else
                DataAccess.Exec("update halld set descx=?,seats=?,price=? where ref=?", App.DataName,
                    new object[] { Descx.Text, seats, price, long.Parse(Ref) });
            // The ref is set aside while the list is rebuilt, and the saved room is then selected
            // again.
            string keep = Ref;
            LoadAll();
            DataBase.SetComboSelection(listBox1, keep);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Ref == "") return;
            // A room that bookings already use is kept, so the bookings still show its name.
            string used = DataAccess.ExecVal("select count(*) from hallres where room=?", App.TransName, new object[] { long.Parse(Ref) });
            // An empty count is treated the same as 0, meaning no bookings.
            if (used != "" && used != "0")
            {
                MessageBox.Show(App.Lang == 0 ? "الغرفة مستخدمة في حجوزات" : "Room Is Used In Reservations");
                return;
            }
            DataAccess.Exec("delete from halld where ref=?", App.DataName, new object[] { long.Parse(Ref) });
            // Resets Ref to "", so a following Save inserts instead of updating the deleted ref.
            New_Click(sender, e);
            LoadAll();
        }
    }
}
