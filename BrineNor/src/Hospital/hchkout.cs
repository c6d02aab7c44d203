/*
 * Bills an inpatient stay at check-out and keeps the bill as an invoice. The constructor fills the
 * currency list and the Rooms combo with units whose roomchkin stay is still open. Picking a room
 * stores the stay's reference, patient, company and doctor in the form's fields and fills the grid
 * from RoomDets, while Calc keeps the totals in step with the grid and the discount. Save_Click
 * turns the grid into chkout and chkoutd rows, and only for a new invoice closes the stay and
 * reloads the rooms. Search and GetRec reopen a saved invoice, and later saves rewrite it without
 * touching any stay.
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
    /// Inpatient check-out. The open stay of the chosen room (roomchkin, leave=0) is billed with
    /// DorsaLia.RoomDets (stay or package, payments, room charges, checks, labs, invoices); saving
    /// writes the hospital invoice (chkout and chkoutd in TransName), closes the stay (leave=1)
    /// and its reservation (roomres.flag=1), so the room is free again.
    /// </summary>
    public class hchkout : Form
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
        private TextBox Ref;
        private ComboBox Rooms;
        private Label Pname;
        private DateTimePicker Edate;
        private DataGridView grid1;
        private Label Debit;
        private Label Credit;
        private TextBox Disc;
        private Label Amount;
        private ComboBox Curr;
        private TextBox Rate;
        private Button Save;
        private Button Search;
        private IContainer components = null;
        /// <summary>
        /// Chkin holds the open stay's reference and is non-empty only while a picked room awaits
        /// check-out. Patient, Company and Doctor start at "0", so Num gives 0 when no stay is
        /// loaded.
        /// </summary>
        private string Chkin = "", Patient = "0", Company = "0", Doctor = "0", Room = "";

        public hchkout()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillCurr(Curr);
            // Setting the first currency raises Curr_SelectedIndexChanged, which fills Rate. With
            // an empty currency list Rate stays blank, and Save_Click then uses a rate of 1.
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            if (App.Lang == 0)
            {
                grid1.Columns.Add("", "التاريخ");
                grid1.Columns.Add("", "البيان");
                grid1.Columns.Add("", "مدين");
                grid1.Columns.Add("", "دائن");
            }
            else
            {
                grid1.Columns.Add("", "Date");
                grid1.Columns.Add("", "Description");
                grid1.Columns.Add("", "Debit");
                grid1.Columns.Add("", "Credit");
            }
            grid1.Columns[0].Width = 90;
            grid1.Columns[1].Width = 260;
            LoadRooms();
        }

        /// <summary>
        /// Parses a whole number and returns 0 for empty or unparsable text; for example Num("") is
        /// 0. Blank references and ids are therefore written as 0 instead of raising an error.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// Amounts follow the same rule: null cells and non-numeric text count as 0, so a discount
        /// of "abc" takes nothing off.
        /// </summary>
        private static double Dbl(object o)
        {
            double d;
            double.TryParse(o == null ? "" : o.ToString(), out d);
            return d;
        }

        private void LoadRooms()
        {
            Rooms.Items.Clear();
            // Results are read from index 1, so row 0 is skipped here and in every other query of
            // the form. Each item's reference is the unit, which Rooms_SelectedIndexChanged
            // matches against roomchkin.
            List<List<string>> r = DataAccess.ExecQuary("select [unit],descx from roomchkin where leave=0", App.AlDataName);
            for (int i = 1; i < r.Count; i++)
                Rooms.Items.Add(new Item(r[i][0], r[i][0], r[i][0] + " - " + r[i][1]));
        }

        private void Clear()
        {
            Ref.Text = "";
            Pname.Text = "";
            Edate.Value = DateTime.Now;
            grid1.Rows.Clear();
            Disc.Text = "0";
            Chkin = "";
            Room = "";
            Patient = Company = Doctor = "0";
            Calc();
        }

        private void Calc()
        {
            // Due is debit minus credit minus discount. Debit 500, credit 200 and discount 50 give
            // 250, and Due goes negative when payments exceed the charges.
            double d = 0, c = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                d += Dbl(grid1.Rows[i].Cells[2].Value);
                c += Dbl(grid1.Rows[i].Cells[3].Value);
            }
            Debit.Text = d.ToString(App.Format);
            Credit.Text = c.ToString(App.Format);
            Amount.Text = (d - c - Dbl(Disc.Text)).ToString(App.Format);
        }

        /// <summary>
        /// The line type goes into the row's Tag rather than a column, so it stays hidden but
        /// Save_Click still writes it as chkoutd.typed.
        /// </summary>
        private void AddLine(string date, string descx, double debit, double credit, string type)
        {
            int n = grid1.Rows.Add();
            grid1.Rows[n].Tag = type;
            grid1.Rows[n].Cells[0].Value = date;
            grid1.Rows[n].Cells[1].Value = descx;
            grid1.Rows[n].Cells[2].Value = debit;
            grid1.Rows[n].Cells[3].Value = credit;
        }

        private void Rooms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear runs first so values from an earlier room or a loaded invoice cannot carry
            // into this check-out.
            if (Rooms.SelectedItem == null) return;
            Clear();
            Room = ((Item)Rooms.SelectedItem).Ref;
            List<List<string>> r = DataAccess.ExecQuary("select ref,patient,company,doctor,descx from roomchkin where leave=0 and [unit]=?", App.AlDataName, new object[] { Room });
            // If the stay is no longer open, Chkin stays empty and Save_Click refuses with No Room
            // Defined.
            if (r.Count < 2) return;
            Chkin = r[1][0];
            Patient = r[1][1];
            Company = r[1][2];
            Doctor = r[1][3];
            Pname.Text = r[1][4];
            RoomDets dets = new RoomDets(Room);
            foreach (RoomDet d in dets.Dets)
                AddLine(d.Date == DateTime.MinValue ? "" : d.Date.ToString(App.DateFormat), d.Descx, d.Debit, d.Credit, d.Type ?? "0");
            Calc();
        }

        private void Disc_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        /// <summary>
        /// Clear empties Chkin, so a later save sees a non-empty Ref and only rewrites this
        /// invoice; the stay and its reservation are left alone. An unknown number leaves the form
        /// cleared.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> r = DataAccess.ExecQuary("select ref,[date],patient,place,doctor,room,disc,curr,rate from chkout where ref=?", App.TransName, new object[] { Num(rf) });
            if (r.Count < 2) return;
            Ref.Text = r[1][0];
            DateTime dt;
            if (DateTime.TryParse(r[1][1], out dt)) Edate.Value = dt;
            Patient = r[1][2];
            Company = r[1][3];
            Doctor = r[1][4];
            Room = r[1][5];
            // Here Pname shows the room and the patient's name from the patient table, not the
            // stay description shown for an open stay.
            Pname.Text = Room + " - " + DataAccess.ExecVal("select descx from patient where ref=?", App.AlDataName, new object[] { Num(Patient) });
            Disc.Text = r[1][6];
            DataBase.SetComboSelection(Curr, r[1][7]);
            Rate.Text = r[1][8];
            // No date is read back for lines, so they reload with blank dates, in the rf order
            // Save_Click gave them.
            r = DataAccess.ExecQuary("select typed,descx,debit,credit from chkoutd where ref=? order by rf", App.TransName, new object[] { Num(rf) });
            for (int i = 1; i < r.Count; i++)
                AddLine("", r[i][1], Dbl(r[i][2]), Dbl(r[i][3]), r[i][0]);
            Calc();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Ref.Text == "" && Chkin == "")
            {
                MessageBox.Show("No Room Defined");
                return;
            }
            Cursor = Cursors.WaitCursor;
            Calc();
            // A blank Ref marks a new check-out. Its number is the highest chkout.ref plus one,
            // for example 41 after 40. On an empty table it is 1, because Num gives 0 for a value
            // that doesn't parse.
            bool checkout = Ref.Text == "";
            if (checkout)
                Ref.Text = (Num(DataAccess.ExecVal("select max(ref) from chkout", App.TransName)) + 1).ToString();
            long rf = Num(Ref.Text);
            double rate = Dbl(Rate.Text);
            if (rate == 0) rate = 1;
            // Deleting the header and lines first makes every save a full replace, so resaving
            // with fewer lines leaves no stale chkoutd rows.
            DataAccess.Exec("delete from chkout where ref=?", App.TransName, new object[] { rf });
            DataAccess.Exec("delete from chkoutd where ref=?", App.TransName, new object[] { rf });
            // The statements read date and payee, the hospital report edate, patient and place.
            DataAccess.Exec("insert into chkout(ref,id,[date],edate,guest,patient,payee,place,doctor,room,total,disc,stax,atax,dtax,amount,curr,rate) values(?,0,?,?,?,?,?,?,?,?,?,?,0,0,0,?,?,?)", App.TransName,
                new object[] { rf, Edate.Value.Date, Edate.Value.Date, Num(Patient), Num(Patient), Num(Company), Num(Company), Num(Doctor), Room,
                    Dbl(Debit.Text), Dbl(Disc.Text), Dbl(Amount.Text), Num(DataBase.GetComboSelection(Curr)), rate });
            // AllowUserToAddRows is off, so every grid row is a real line; rf numbers them 1, 2, 3
            // in grid order.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow row = grid1.Rows[i];
                DataAccess.Exec("insert into chkoutd(ref,rf,typed,descx,debit,credit) values(?,?,?,?,?,?)", App.TransName,
                    new object[] { rf, (long)(i + 1), Num(row.Tag == null ? "0" : row.Tag.ToString()), row.Cells[1].Value == null ? "" : row.Cells[1].Value.ToString(),
                        Dbl(row.Cells[2].Value), Dbl(row.Cells[3].Value) });
            }
            // Only a new check-out closes the stay, stamps dep with the chosen date and time, and
            // marks its reservation. Clearing Chkin and reloading Rooms drops the room from the
            // list, and a second click then only rewrites the same invoice number.
            if (checkout)
            {
                DataAccess.Exec("update roomchkin set leave=1,dep=? where ref=?", App.AlDataName, new object[] { Edate.Value, Num(Chkin) });
                DataAccess.Exec("update roomres set flag=1 where chkin=?", App.AlDataName, new object[] { Num(Chkin) });
                Chkin = "";
                LoadRooms();
            }
            Cursor = Cursors.Default;
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // The dialog is given t. Any non-empty text left in t after it closes is loaded as an
            // invoice number.
            TextBox t = new TextBox();
            input i = new input(t);
            i.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The Arabic caption goes into Tag and the English one into Text.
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
            b.Size = new Size(83, 46);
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
            Ref = new TextBox();
            Rooms = new ComboBox();
            Pname = new Label();
            Edate = new DateTimePicker();
            grid1 = new DataGridView();
            Debit = new Label();
            Credit = new Label();
            Disc = new TextBox();
            Amount = new Label();
            Curr = new ComboBox();
            Rate = new TextBox();
            Save = new Button();
            Search = new Button();
            ((ISupportInitialize)grid1).BeginInit();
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
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(640, 500);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(610, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(220, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "الخروج";
            Head.Text = "Check Out";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الرقم", "Ref", 20, 40, 80);
            SetLabel(label2, "label2", "الغرفة", "Room", 20, 66, 80);
            SetLabel(label3, "label3", "التاريخ", "Date", 20, 92, 80);
            SetLabel(label4, "label4", "مدين", "Debit", 20, 380, 80);
            SetLabel(label5, "label5", "دائن", "Credit", 20, 404, 80);
            SetLabel(label6, "label6", "الخصم", "Discount", 20, 428, 80);
            SetLabel(label7, "label7", "المطلوب", "Due", 20, 452, 80);
            SetLabel(label8, "label8", "العملة", "Currency", 250, 380, 70);
            SetLabel(label9, "label9", "سعر الصرف", "Rate", 250, 406, 70);
            SetBox(Ref, "Ref", 105, 38, 80);
            Ref.ReadOnly = true;
            Rooms.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Rooms, "Rooms", 105, 64, 250);
            Rooms.SelectedIndexChanged += new EventHandler(Rooms_SelectedIndexChanged);
            SetLabel(Pname, "Pname", "", "", 365, 66, 255);
            SetBox(Edate, "Edate", 105, 90, 130);
            grid1.AllowUserToAddRows = false;
            grid1.BackgroundColor = Color.Gainsboro;
            grid1.Location = new Point(20, 120);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.RowHeadersWidth = 25;
            grid1.Size = new Size(600, 250);
            SetLabel(Debit, "Debit", "", "", 105, 380, 120);
            SetLabel(Credit, "Credit", "", "", 105, 404, 120);
            SetBox(Disc, "Disc", 105, 426, 100);
            Disc.TextChanged += new EventHandler(Disc_TextChanged);
            SetLabel(Amount, "Amount", "", "", 105, 452, 120);
            Curr.DropDownStyle = ComboBoxStyle.DropDownList;
            SetBox(Curr, "Curr", 325, 378, 150);
            Curr.SelectedIndexChanged += new EventHandler(Curr_SelectedIndexChanged);
            SetBox(Rate, "Rate", 325, 404, 80);
            SetButton(Save, "Save", "خروج", "Check Out", 450, 440);
            Save.Click += new EventHandler(Save_Click);
            SetButton(Search, "Search", "بحث", "Search", 537, 440);
            Search.Click += new EventHandler(Search_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(640, 500);
            Controls.Add(Ref);
            Controls.Add(Rooms);
            Controls.Add(Pname);
            Controls.Add(Edate);
            Controls.Add(grid1);
            Controls.Add(Debit);
            Controls.Add(Credit);
            Controls.Add(Disc);
            Controls.Add(Amount);
            Controls.Add(Curr);
            Controls.Add(Rate);
            Controls.Add(Save);
            Controls.Add(Search);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "hchkout";
            Text = "hchkout";
            ((ISupportInitialize)grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
