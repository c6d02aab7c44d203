/*
 * Shows one room's name, type and status together with the stay that is open on it, and lists that
 * stay's statement in a grid with the running balance. The constructor builds the grid columns and
 * then calls GetRec, which loads everything. Hospital stays are read through RoomDets. Hotel stays
 * are built by HotelLines, which GetBal also uses to work out the same balance for other screens.
 * Saving writes only the status. Closing the payments dialog reloads the whole record so the
 * balance shows the new payments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Details of one room (rooms in AlDataName), opened from the room chart and the status board:
    /// its name, type and status, the guest or patient of its open stay (roomchkin in the hospital,
    /// the hotel arrival chkin otherwise), the stay's statement and balance. The user changes the
    /// room status here and opens the room payments form for the room.
    /// </summary>
    public class rdetails : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label Descx;
        private Label Guest;
        private Label Arrival;
        private Label Balance;
        private ComboBox Cstatus;
        private DataGridView Grid1;
        private Button Save;
        private Button Pay;
        private IContainer components = null;
        /// <summary>
        /// Room ref as text, passed in from the caller. It is used as text to match [unit] in the
        /// stay tables and as a number to match rooms.ref.
        /// </summary>
        public string Room;

        public rdetails(string room)
        {
            Room = room;
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            hotel.FillStatus(Cstatus);
            string[] ar = { "التاريخ", "الرقم", "البيان", "مدين", "دائن" };
            string[] en = { "Date", "Ref", "Description", "Debit", "Credit" };
            int[] w = { 85, 60, 230, 80, 80 };
            // The three arrays line up by index. The columns have to exist before GetRec runs,
            // because each grid row is added as five values in this order.
            for (int i = 0; i < ar.Length; i++)
            {
                int n = Grid1.Columns.Add("", App.Lang == 0 ? ar[i] : en[i]);
                Grid1.Columns[n].Width = w[i];
            }
            GetRec();
        }

        /// <summary>
        /// Returns 0 for empty or non-numeric text, because TryParse leaves n at 0 when it fails.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// Parses with the current culture and returns 0 on failure, so an empty amount adds
        /// nothing to a balance.
        /// </summary>
        private static double Dbl(string s)
        {
            double d;
            double.TryParse(s, out d);
            return d;
        }

        /// <summary>
        /// Statement of the open hotel stay of a room (date, ref, description, debit, credit): the
        /// nights since arrival (at least one) at the guests' nightly rates, the room charges and
        /// the payments (paid out adds, paid in pays). chkinRef gets the arrival ref, "" if none.
        /// </summary>
        public static List<string[]> HotelLines(string room, out string chkinRef)
        {
            List<string[]> lines = new List<string[]>();
            chkinRef = "";
            List<List<string>> st = DataAccess.ExecQuary("select ref,arr,price,rate from chkin where leave=0 and [unit]=?", App.AlDataName, new object[] { room });
            // Rows are read from index 1, so fewer than two rows means the room has no open stay
            // and the statement is empty.
            if (st.Count < 2) return lines;
            // Only the first open row supplies the ref. Charges and payments below are filtered by
            // this ref alone.
            chkinRef = st[1][0];
            DateTime arr;
            if (!DateTime.TryParse(st[1][1], out arr)) arr = DateTime.Now;
            int nights = (DateTime.Now.Date - arr.Date).Days;
            // A stay that arrived today, or whose date cannot be parsed and so falls back to now,
            // gives 0 days; it is charged as one night.
            if (nights < 1) nights = 1;
            double price = 0;
            // Sums every open row's nightly price times its rate, with a rate of 0 counted as 1.
            // For example, prices 100 at rate 0 and 50 at rate 2 give 100 + 100 = 200, and 3
            // nights give a debit of 600.
            for (int i = 1; i < st.Count; i++)
            {
                double rate = Dbl(st[i][3]);
                price += Dbl(st[i][2]) * (rate == 0 ? 1 : rate);
            }
            lines.Add(new string[] { arr.ToShortDateString(), chkinRef, (App.Lang == 0 ? "إقامة " : "Stay ") + nights + " x " + price, (nights * price).ToString(), "0" });
            // An empty or non-numeric arrival ref becomes 0 here.
            long ck = Num(chkinRef);
            List<List<string>> li = DataAccess.ExecQuary("select edate,ref,descx,amount*rate from rcharge where [unit]=? and chkin=?", App.AlDataName, new object[] { room, ck });
            for (int i = 1; i < li.Count; i++)
                lines.Add(new string[] { App.AdjustDate(li[i][0]), li[i][1], li[i][2], li[i][3], "0" });
            li = DataAccess.ExecQuary("select edate,ref,comment,amount*rate,typed from paid where [unit]=? and chkin=?", App.AlDataName, new object[] { room, ck });
            for (int i = 1; i < li.Count; i++)
            {
                // A typed value of "0" marks money paid out for the guest, which is owed back and
                // so goes in the debit column. Any other value is a payment received and goes in
                // the credit column.
                if (li[i][4] == "0")
                    lines.Add(new string[] { App.AdjustDate(li[i][0]), li[i][1], (App.Lang == 0 ? "دفع " : "Paid Out ") + li[i][2], li[i][3], "0" });
                else
                    lines.Add(new string[] { App.AdjustDate(li[i][0]), li[i][1], (App.Lang == 0 ? "سداد " : "Paid In ") + li[i][2], "0", li[i][3] });
            }
            return lines;
        }

        /// <summary>Balance owed on the open stay of a room (hospital or hotel), "0" when empty.</summary>
        public static string GetBal(string room)
        {
            if (App.CurApplication == App.ApplicationType.Hospital) return RoomDets.GetBal(room);
            string ck;
            double bal = 0;
            // Balance is the sum of debit minus credit over all lines. With no open stay the list
            // is empty and the result is "0". The value is written unformatted, unlike the
            // App.Format text that GetRec shows.
            foreach (string[] l in HotelLines(room, out ck)) bal += Dbl(l[3]) - Dbl(l[4]);
            return bal.ToString();
        }

        private void GetRec()
        {
            Grid1.Rows.Clear();
            Head.Text = (App.Lang == 0 ? "الغرفة " : "Room ") + Room;
            // rooms.ref is matched as a number, while the stay queries below pass Room as text.
            List<List<string>> rm = DataAccess.ExecQuary("select descx,utype,status from rooms where ref=?", App.AlDataName, new object[] { Num(Room) });
            if (rm.Count > 1)
            {
                Descx.Text = rm[1][0] + " - " + DataAccess.ExecVal("select descx from utypes where ref=?", App.AlDataName, new object[] { Num(rm[1][1]) });
                DataBase.SetComboSelection(Cstatus, rm[1][2]);
            }
            double bal = 0;
            // In the hospital branch the grid and balance fill only when roomchkin has an open
            // row. The hotel branch always calls HotelLines, which returns nothing when there is
            // no stay.
            if (App.CurApplication == App.ApplicationType.Hospital)
            {
                List<List<string>> st = DataAccess.ExecQuary("select descx,arr from roomchkin where leave=0 and [unit]=?", App.AlDataName, new object[] { Room });
                if (st.Count > 1)
                {
                    Guest.Text = st[1][0];
                    Arrival.Text = App.AdjustDate(st[1][1]);
                    RoomDets rd = new RoomDets(Room);
                    foreach (RoomDet d in rd.Dets)
                    {
                        Grid1.Rows.Add(d.Date == DateTime.MinValue ? "" : d.Date.ToShortDateString(), d.Ref, d.Descx, d.Debit.ToString(App.Format), d.Credit.ToString(App.Format));
                        bal += d.Debit - d.Credit;
                    }
                }
            }
            else
            {
                // Guest and arrival are shown from the first open chkin row. The statement lines
                // come separately from HotelLines.
                List<List<string>> st = DataAccess.ExecQuary("select name,arr from chkin where leave=0 and [unit]=?", App.AlDataName, new object[] { Room });
                if (st.Count > 1)
                {
                    Guest.Text = st[1][0];
                    Arrival.Text = App.AdjustDate(st[1][1]);
                }
                string ck;
                foreach (string[] l in HotelLines(Room, out ck))
                {
                    Grid1.Rows.Add(l);
                    bal += Dbl(l[3]) - Dbl(l[4]);
                }
            }
            Balance.Text = bal.ToString(App.Format);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // With no status chosen nothing is written. The form is not reloaded after the update.
            if (Cstatus.SelectedItem == null) return;
            DataAccess.Exec("update rooms set status=? where ref=?", App.AlDataName, new object[] { Num(DataBase.GetComboSelection(Cstatus)), Num(Room) });
        }

        private void Pay_Click(object sender, EventArgs e)
        {
            paid p = new paid();
            p.Room.Text = Room;
            // The payments dialog is modal. GetRec runs only after it closes, so payments made
            // there show in the grid and balance.
            p.ShowDialog();
            GetRec();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Tag keeps the Arabic caption and Text the English one. Every label gets a fixed height
        /// of 16.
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
            label5 = new Label();
            Descx = new Label();
            Guest = new Label();
            Arrival = new Label();
            Balance = new Label();
            Cstatus = new ComboBox();
            Grid1 = new DataGridView();
            Save = new Button();
            Pay = new Button();
            Cap.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(580, 28);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(550, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(190, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الغرفة", "Room", 12, 40, 80);
            SetLabel(label2, "label2", "الحالة", "Status", 330, 40, 60);
            SetLabel(label3, "label3", "النزيل", "Guest", 12, 68, 80);
            SetLabel(label4, "label4", "الوصول", "Arrival", 330, 68, 60);
            SetLabel(label5, "label5", "الرصيد", "Balance", 330, 392, 60);
            SetLabel(Descx, "Descx", "", "", 95, 40, 230);
            SetLabel(Guest, "Guest", "", "", 95, 68, 230);
            SetLabel(Arrival, "Arrival", "", "", 395, 68, 120);
            SetLabel(Balance, "Balance", "", "", 395, 392, 120);
            Descx.ForeColor = Color.Yellow;
            Guest.ForeColor = Color.Yellow;
            Arrival.ForeColor = Color.Yellow;
            Balance.ForeColor = Color.Yellow;
            Cstatus.DropDownStyle = ComboBoxStyle.DropDownList;
            Cstatus.Location = new Point(395, 38);
            Cstatus.Name = "Cstatus";
            Cstatus.Size = new Size(170, 21);
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.ReadOnly = true;
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(12, 95);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.Size = new Size(556, 290);
            SetButton(Save, "Save", "حفظ الحالة", "Save Status", 12, 420);
            SetButton(Pay, "Pay", "مدفوعات", "Payments", 118, 420);
            Save.Click += new EventHandler(Save_Click);
            Pay.Click += new EventHandler(Pay_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(580, 470);
            Controls.AddRange(new Control[] { label1, label2, label3, label4, label5, Descx, Guest, Arrival, Balance, Cstatus, Grid1, Save, Pay, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "rdetails";
            Text = "rdetails";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
