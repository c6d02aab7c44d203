/*
 * Checks a guest out of a hotel room. LoadRooms fills Croom with every unit that has an open chkin
 * row. Picking a room builds its statement from rdetails.HotelLines and keeps the arrival
 * reference it returns in Croom.Tag. Checkout_Click uses that reference to archive the stay, close
 * the arrival and free the room. Croom.Tag is cleared on every selection change, and checkout does
 * nothing while it is null or empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Hotel departure: the user picks an occupied room, sees its statement (the nights of the
    /// open arrival in chkin, the room charges in rcharge, the payments in paid) and the balance,
    /// and checks the guest out: the arrival is closed (leave=1, dep=today) and the room becomes
    /// vacant (rooms.status 1, chkin 0).
    /// </summary>
    public class chkout : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox Croom;
        private Label Guest;
        private Label Arrival;
        private Label Balance;
        private DataGridView Grid1;
        private Button Checkout;
        private Button Reload;
        private IContainer components = null;

        public chkout()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            LoadRooms();
        }

        /// <summary>
        /// Parses a whole number, returning 0 when the text is null or does not parse.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// Parses with the current culture and returns 0 on failure; Balance is written with
        /// App.Format and read back through this in Checkout_Click.
        /// </summary>
        private static double Dbl(string s)
        {
            double d;
            double.TryParse(s, out d);
            return d;
        }

        private void ShapGrid()
        {
            Grid1.Columns.Clear();
            // The Arabic titles, English titles and widths are parallel arrays indexed together.
            // The five columns match the five fields of each statement line, with debit at index 3
            // and credit at index 4.
            string[] ar = { "التاريخ", "الرقم", "البيان", "مدين", "دائن" };
            string[] en = { "Date", "Ref", "Description", "Debit", "Credit" };
            int[] w = { 85, 60, 250, 90, 90 };
            for (int i = 0; i < ar.Length; i++)
            {
                int n = Grid1.Columns.Add("", App.Lang == 0 ? ar[i] : en[i]);
                Grid1.Columns[n].Width = w[i];
            }
        }

        private void LoadRooms()
        {
            Croom.Items.Clear();
            Grid1.Rows.Clear();
            Guest.Text = "";
            Arrival.Text = "";
            Balance.Text = "";
            // Every open arrival (leave=0) makes its unit a choice, listed once through distinct,
            // and each unit's description takes a separate query on rooms.
            List<List<string>> li = DataAccess.ExecQuary("select distinct [unit] from chkin where leave=0", App.AlDataName);
            for (int i = 1; i < li.Count; i++)
                Croom.Items.Add(new Item(li[i][0], li[i][0], li[i][0] + " " + DataAccess.ExecVal("select descx from rooms where ref=?", App.AlDataName, new object[] { Num(li[i][0]) })));
        }

        private void Croom_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            // Tag is cleared first, so if no room is selected or the statement yields no arrival
            // reference, Checkout_Click returns at its guard.
            Croom.Tag = null;
            if (Croom.SelectedItem == null) return;
            string room = ((Item)Croom.SelectedItem).Serial;
            List<List<string>> st = DataAccess.ExecQuary("select name,arr from chkin where leave=0 and [unit]=?", App.AlDataName, new object[] { room });
            // Guest and arrival come from the first open arrival of the unit; with none, the
            // labels keep their earlier text.
            if (st.Count > 1)
            {
                Guest.Text = st[1][0];
                Arrival.Text = App.AdjustDate(st[1][1]);
            }
            string ck;
            double bal = 0;
            foreach (string[] l in rdetails.HotelLines(room, out ck))
            {
                Grid1.Rows.Add(l);
                // The balance is the sum of debits minus credits over all lines: a 300 debit line
                // and a 100 credit line leave 200.
                bal += Dbl(l[3]) - Dbl(l[4]);
            }
            Croom.Tag = ck;
            Balance.Text = bal.ToString(App.Format);
        }

        private void Checkout_Click(object sender, EventArgs e)
        {
            if (Croom.SelectedItem == null || Croom.Tag == null || Croom.Tag.ToString() == "") return;
            // A nonzero balance only shows a warning; the checkout still goes on unless
            // Wind.Assert() returns false.
            if (Dbl(Balance.Text) != 0)
                MessageBox.Show(App.Lang == 0 ? "يوجد رصيد على الغرفة: " + Balance.Text : "The room has a balance of " + Balance.Text);
            if (!Wind.Assert()) return;
            string room = ((Item)Croom.SelectedItem).Serial;
            // The closed stay goes to the year's rooms, which the departures and occupancy reports read.
            List<List<string>> st = DataAccess.ExecQuary("select arr,name,utype,price*rate from chkin where leave=0 and ref=? and [unit]=?", App.AlDataName, new object[] { Num(Croom.Tag.ToString()), room });
            // Each open arrival with this reference and unit is copied to the rooms table of
            // App.TransName, not the App.AlDataName rooms updated below; the stored price is price
            // times rate.
            for (int i = 1; i < st.Count; i++)
            {
                DateTime arr = DateTime.Parse(st[i][0]).Date;
                // Nights are whole days from arrival to today, at least one: arriving on the 1st
                // and leaving on the 4th is 3 nights, and leaving the same day counts 1.
                DataAccess.Exec("insert into rooms(arr,dep,description,nights,price,resref,[unit],utype) values(?,?,?,?,?,?,?,?)", App.TransName,
                    new object[] { arr, DateTime.Now.Date, st[i][1], (long)Math.Max(1, (DateTime.Now.Date - arr).Days), Dbl(st[i][3]), Num(Croom.Tag.ToString()), Num(room), Num(st[i][2]) });
            }
            // The copy must come first because it selects leave=0 rows; once they are closed here,
            // they can no longer be found.
            DataAccess.Exec("update chkin set leave=1,dep=? where leave=0 and ref=? and [unit]=?", App.AlDataName, new object[] { DateTime.Now.Date, Num(Croom.Tag.ToString()), room });
            // The room is marked vacant with status 1 and chkin 0. The rebuilt list then drops it
            // because it no longer has an open arrival.
            DataAccess.Exec("update rooms set chkin=0,status=1 where ref=?", App.AlDataName, new object[] { Num(room) });
            LoadRooms();
        }

        private void Reload_Click(object sender, EventArgs e)
        {
            LoadRooms();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Sets a white, transparent label 16 pixels high with the Arabic caption in Tag and the
        /// English one in Text; the value labels are turned yellow after this call.
        /// </summary>
        private void SetLabel(Label l, string name, string ar, string en, int x, int y, int w)
        {
            l.ForeColor = Color.White;
            l.BackColor = Color.Transparent;
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(w, 16);
            l.Tag = ar;
            l.Text = en;
        }

        private void SetButton(Button b, string name, string ar, string en, int x, int y)
        {
            b.BackColor = Color.Lavender;
            b.FlatStyle = FlatStyle.Flat;
            b.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(100, 40);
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
            Croom = new ComboBox();
            Guest = new Label();
            Arrival = new Label();
            Balance = new Label();
            Grid1 = new DataGridView();
            Checkout = new Button();
            Reload = new Button();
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
            Head.Tag = "المغادرة";
            Head.Text = "Departure";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الغرفة", "Room", 12, 40, 80);
            SetLabel(label2, "label2", "النزيل", "Guest", 12, 68, 80);
            SetLabel(label3, "label3", "الوصول", "Arrival", 330, 68, 80);
            SetLabel(label4, "label4", "الرصيد", "Balance", 330, 440, 80);
            SetLabel(Guest, "Guest", "", "", 95, 68, 230);
            SetLabel(Arrival, "Arrival", "", "", 415, 68, 120);
            SetLabel(Balance, "Balance", "", "", 415, 440, 120);
            Guest.ForeColor = Color.Yellow;
            Arrival.ForeColor = Color.Yellow;
            Balance.ForeColor = Color.Yellow;
            Croom.DropDownStyle = ComboBoxStyle.DropDownList;
            Croom.Location = new Point(95, 38);
            Croom.Name = "Croom";
            Croom.Size = new Size(230, 21);
            Croom.SelectedIndexChanged += new EventHandler(Croom_SelectedIndexChanged);
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.ReadOnly = true;
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(12, 95);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.Size = new Size(596, 335);
            SetButton(Checkout, "Checkout", "خروج", "Check Out", 12, 465);
            SetButton(Reload, "Reload", "تحديث", "Reload", 118, 465);
            Checkout.Click += new EventHandler(Checkout_Click);
            Reload.Click += new EventHandler(Reload_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(620, 515);
            Controls.AddRange(new Control[] { label1, label2, label3, label4, Croom, Guest, Arrival, Balance, Grid1, Checkout, Reload, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "chkout";
            Text = "chkout";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
