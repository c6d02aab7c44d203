/*
 * Turns room reservations into check-in records and edits existing ones. The constructor themes
 * the form, lists the reservations arriving on the Sdate date that have no check-in yet, and fills
 * the lookup combos. Picking a reservation copies it into the form through GetRes, and Search
 * loads a saved check-in through GetRec. SaveRec replaces the roomchkin row that has the same
 * reference and then stamps the reservation's chkin with that reference, so the reservation leaves
 * the pending list. Any edit to Stay or a meal field recomputes Total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;
namespace BrineNor.hospital
{
    public class hoschkin : Form
    {

        public hoschkin()
        {
            InitializeComponent();
            App.LoadTheme(this);
            if (App.Lang ==0) App.Rtl(this);
            LoadRes();
            DataBase.FillCombo(Utypes, "utypes", App.AlDataName);
            DataBase.FillCombo(Cdoctors, "doctors", App.AlDataName);
            DataBase.FillCombo(Csection, "sections", App.AlDataName);
            DataBase.FillCombo(Csurgery, "package", App.AlDataName);
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, and turns
        /// null into an empty string; O'Neil becomes O''Neil.
        /// </summary>
        static string SqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Returns the trimmed input only when it parses as an invariant-culture number, otherwise
        /// "0": "3.5 " gives "3.5", while null, "" or "12a" give "0". The trim matters because
        /// NumberStyles.Float accepts surrounding spaces that would otherwise reach the SQL.
        /// </summary>
        static string SqlNum(string s)
        {
            double d;
            if (s != null && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return s.Trim();
            return "0";
        }
 
        void LoadRes()
        {
            listBox1.Items.Clear();
            // Pending reservations are those with chkin still 0 whose arrival equals the date
            // currently in Sdate.
            List<List<string>> t = DataAccess.ExecQuary("select ref,descx from roomres where chkin=0 and arr=" + App.PrepDate(Sdate.Value), App.AlDataName);
            // Index 0 of a query result is skipped here, as in every loop and Count > 1 test in
            // this form, so data rows start at 1.
            for (int i = 1; i < t.Count; i++)
            {
                Item x = new Item(t[i][0], t[i][0], t[i][1]);
                listBox1.Items.Add(x);
            }
        }

        /// <summary>
        /// Stay, the meal fields, Total, Rate and Curr are not reset, so their values carry over
        /// into the next record unless it overwrites them.
        /// </summary>
        void Clear()
        {
            Ref.Text = "";
            Res.Text = "";
            Pat.Text = "";
            Descx.Text = "";
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now;
            Comment.Text = "";
            // The selection is cleared before Text, so typed text that matches no item is also
            // wiped.
            Cdoctors.SelectedIndex = -1;
            Csection.SelectedIndex = -1;
            Csurgery.SelectedIndex = -1;
            Utypes.SelectedIndex = -1;
            Rooms.SelectedIndex = -1;
            Rooms.Text = "";
            Utypes.Text = "";
            Cdoctors.Text = "";
            Csection.Text = "";
            Csurgery.Text = "";
        }
        /// <summary>
        /// Ref stays empty after Clear, so saving a loaded reservation creates a new check-in, and
        /// Res keeps the link back to the reservation.
        /// </summary>
        public void GetRes(string rf)
        {
            Clear();
            List<List<string>> t = DataAccess.ExecQuary("select arr,dep,patient,descx,doctor,sec,surgery,comment,utype,unit from roomres where ref=" + SqlNum(rf), App.AlDataName);
            if (t.Count > 1)
            {
                Res.Text = rf;
                Sdate.Value = DateTime.Parse(t[1][0]);
                Edate.Value = DateTime.Parse(t[1][1]);
                Pat.Text = t[1][2];
                Descx.Text = t[1][3];
                DataBase.SetComboSelection(Cdoctors, t[1][4]);
                DataBase.SetComboSelection(Csection, t[1][5]);
                DataBase.SetComboSelection(Csurgery, t[1][6]);
                Comment.Text = t[1][7];
                // Utypes is set before Rooms because a change to the Utypes selection rebuilds
                // Rooms through Utypes_SelectedIndexChanged. Res is already filled at that point,
                // so the rebuild still offers this reservation's own room.
                DataBase.SetComboSelection(Utypes, t[1][8]);
                DataBase.SetComboSelection(Rooms, t[1][9]);
            }
        } 
        /// <summary>
        /// Reads the same fields as GetRes plus the charges, currency, rate and reservation number,
        /// and fills Ref rather than Res.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> t = DataAccess.ExecQuary("select arr,dep,patient,descx,doctor,sec,surgery,comment,utype,unit,stay,breakfast,lunch,dinner,total,curr,rate,res from roomchkin where ref=" + SqlNum(rf), App.AlDataName);
            if (t.Count > 1)
            {
                Ref.Text = rf;
                Sdate.Value = DateTime.Parse(t[1][0]);
                Edate.Value = DateTime.Parse(t[1][1]);
                Pat.Text = t[1][2];
                Descx.Text = t[1][3];
                DataBase.SetComboSelection(Cdoctors, t[1][4]);
                DataBase.SetComboSelection(Csection, t[1][5]);
                DataBase.SetComboSelection(Csurgery, t[1][6]);
                Comment.Text = t[1][7];
                DataBase.SetComboSelection(Utypes, t[1][8]);
                DataBase.SetComboSelection(Rooms, t[1][9]);
                Stay.Text = t[1][10];
                Breakfast.Text = t[1][11];
                Lunch.Text = t[1][12];
                Dinner.Text = t[1][13];
                Total.Text = t[1][14];
                DataBase.SetComboSelection(Curr, t[1][15]);
                Rate.Text = t[1][16];
                Res.Text = t[1][17];
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item x = (Item)listBox1.SelectedItem;
            // SelectedItem is null when the list is cleared or emptied, and no load happens then.
            if (x != null) GetRes(x.Ref);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        public void SaveRec()
        {
            if (Rooms.SelectedItem ==null) { MessageBox.Show("No Room Defined"); return; }
            // A new reference is max(ref)+1, for example 41 gives 42. It stays "1" when the query
            // returns an empty string, as it does for an empty table.
            if (Ref.Text == "")
            {
                Ref.Text = "1";
                string tm = DataAccess.ExecVal("select max(ref) from roomchkin", App.AlDataName);
                if (tm != "") Ref.Text = (int.Parse(tm) + 1).ToString();
            }
            // Blank amounts default to 0, Rate to 1 and Res to 0. With Res at 0, the later update
            // targets reservation ref 0.
            if (Stay.Text == "") Stay.Text = "0";
            if (Breakfast.Text == "") Breakfast.Text = "0";
            if (Lunch.Text == "") Lunch.Text = "0";
            if (Dinner.Text == "") Dinner.Text = "0";
            if (Total.Text == "") Total.Text = "0";
            if (Rate.Text == "") Rate.Text = "1";
            if (Res.Text == "") Res.Text = "0";
            // The patient's Authority value goes into the company column, with 0 when the patient
            // has none.
            string auth = DataAccess.ExecVal("select Authority from patient where ref=" + SqlNum(Pat.Text), App.AlDataName);
            if (auth == "") auth = "0";
            string utype = "";
            // utype receives the Rooms selection, and this value is written quoted into [unit].
            if (Rooms.SelectedItem != null) utype= DataBase.GetComboSelection(Rooms);
            // Deleting first and then inserting makes Save act as insert-or-replace for this
            // reference.
            DataAccess.Exec("delete from roomchkin where ref=" + SqlNum(Ref.Text), App.AlDataName);
            string qr = "insert into roomchkin" +
                "(ref,arr,dep,patient,descx,doctor,sec,surgery,comment,utype" +
                ",[unit],company,stay,breakfast,lunch,dinner,total,curr,rate,res,leave) values(";
            qr += SqlNum(Ref.Text) + ",'" + Sdate.Value.ToString(App.DateFormat) + "','" + Edate.Value.ToString(App.DateFormat) + "'," +
                    SqlNum(Pat.Text) + ",'" + SqlText(Descx.Text) + "'," + DataBase.GetComboSelection(Cdoctors) + "," +
                    DataBase.GetComboSelection(Csection) + "," + DataBase.GetComboSelection(Csurgery) + ",'" + SqlText(Comment.Text) + "'," +
                    DataBase.GetComboSelection(Utypes) + ",'" + SqlText(utype) + "'";
            // Values follow the column list in order, and leave is always written as 0.
            qr += "," + auth + "," + SqlNum(Stay.Text)+ "," + SqlNum(Breakfast.Text)+ "," + SqlNum(Lunch.Text) + "," + SqlNum(Dinner.Text) + "," + Total.Text
                + "," + DataBase.GetComboSelection(Curr)+ "," + SqlNum(Rate.Text)+ "," + SqlNum(Res.Text) +",0)";
            DataAccess.Exec(qr, App.AlDataName);
            // Stores the check-in reference in the reservation's chkin, so the LoadRes that
            // follows no longer lists it.
            DataAccess.Exec("update roomres set chkin=" + SqlNum(Ref.Text)+ " where ref=" + SqlNum(Res.Text) , App.AlDataName);
            LoadRes();
        }
        public void Calc()
        {
            try
            {
                // Writing "0" into a blank field raises its TextChanged and re-enters Calc. The
                // nesting ends once all four fields are non-empty.
                if (Stay.Text == "") Stay.Text = "0";
                if (Breakfast.Text == "") Breakfast.Text = "0";
                if (Lunch.Text == "") Lunch.Text = "0";
                if (Dinner.Text == "") Dinner.Text = "0";
                if (Total.Text == "") Total.Text = "0";
                // With Stay 100, Breakfast 10, Lunch blank and Dinner 5, Lunch becomes 0 and Total
                // shows 115 in App.Format. Text that fails to parse is caught and Total keeps its
                // old value.
                double t = double.Parse(Stay.Text) + double.Parse(Breakfast.Text) + double.Parse(Lunch.Text) + double.Parse(Dinner.Text);
                Total.Text = t.ToString(App.Format);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each of the four amount fields recomputes Total on every keystroke.
        /// </summary>
        private void Stay_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Breakfast_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Lunch_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Dinner_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The non-short-circuit & evaluates all three tests. Saving needs a patient, differing
            // arrival and departure values, and a non-empty Stay.
            if (Pat.Text != "" & Sdate.Value != Edate.Value & Stay.Text != "") SaveRec(); else MessageBox.Show("Check Dates & Patient & Stay Value");
            this.Cursor = Cursors.Default;
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // The input dialog writes into this TextBox, and its text after the dialog closes is
            // used as a check-in reference.
            TextBox txt = new TextBox();
            input inp = new input(txt);
            inp.ShowDialog();
            if (txt.Text != "") GetRec(txt.Text);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Ref.Text != "")
            {
                // Only the check-in row is removed. The reservation's chkin keeps the old
                // reference, so it does not return to the pending list.
                DataAccess.Exec("delete from roomchkin where ref=" + SqlNum(Ref.Text) , App.AlDataName);
                Clear();
            }
        }

        private void Utypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rooms is rebuilt from rooms of the chosen type whose chkin is 0.
            Rooms.Items.Clear();
            string u = DataBase.GetComboSelection(Utypes);
            List<List<string>> t = DataAccess.ExecQuary("select ref,descx from rooms where chkin=0 and utype=" + u, App.AlDataName);
            for (int i = 1; i < t.Count; i++)
            {
                // A room is offered only if no other reservation with flag=0 already holds it.
                string b = DataAccess.ExecVal("select ref from roomres where unit='" + SqlText(t[i][0]) + "' and flag=0 and ref<>" + SqlNum(Res.Text), App.AlDataName);
                if (b == "")
                {
                    Item x = new Item(t[i][0], t[i][0], t[i][1]);
                    Rooms.Items.Add(x);
                }
            }
        }

        private void Payee_Click(object sender, EventArgs e)
        {
            brox b = new brox("patient", App.AlDataName);
            b.ShowDialog();
            // The first entry of App.Choices becomes the patient reference, and Pat_TextChanged
            // then fills the name.
            if (App.Choices.Count > 0) Pat.Text = App.Choices[0].Ref;
        }

        private void Pat_TextChanged(object sender, EventArgs e)
        {
            // Runs a lookup on every change to Pat and copies the patient's descx into the name
            // box.
            Descx.Text = DataAccess.ExecVal("select descx from patient where ref=" + SqlNum(Pat.Text), App.AlDataName);
        }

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
        /// Each caption's Tag holds second-language text alongside its English Text.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(hoschkin));
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.listBox1 = new ListBox();
            this.label1 = new Label();
            this.Search = new Button();
            this.Delete = new Button();
            this.New = new Button();
            this.Save = new Button();
            this.panel3 = new Panel();
            this.label20 = new Label();
            this.Rooms = new ComboBox();
            this.Rate = new TextBox();
            this.label8 = new Label();
            this.Curr = new ComboBox();
            this.Utypes = new ComboBox();
            this.label18 = new Label();
            this.label6 = new Label();
            this.Total = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.Stay = new TextBox();
            this.Dinner = new TextBox();
            this.label14 = new Label();
            this.Lunch = new TextBox();
            this.Breakfast = new TextBox();
            this.label13 = new Label();
            this.Csurgery = new ComboBox();
            this.label9 = new Label();
            this.Csection = new ComboBox();
            this.label7 = new Label();
            this.label5 = new Label();
            this.Edate = new DateTimePicker();
            this.label4 = new Label();
            this.Descx = new TextBox();
            this.Pat = new TextBox();
            this.Comment = new TextBox();
            this.label2 = new Label();
            this.Cdoctors = new ComboBox();
            this.label11 = new Label();
            this.label3 = new Label();
            this.Sdate = new DateTimePicker();
            this.Payee = new Button();
            this.label10 = new Label();
            this.Ref = new TextBox();
            this.label12 = new Label();
            this.Res = new TextBox();
            this.label15 = new Label();
            this.Cap.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.Transparent;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label15);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.label10);
            this.Cap.Controls.Add(this.label12);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.label11);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.label7);
            this.Cap.Controls.Add(this.label5);
            this.Cap.Controls.Add(this.label9);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(674, 502);
            this.Cap.TabIndex = 489;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(640, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(29, 24);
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
            this.Head.Location = new Point(273, 5);
            this.Head.Name = "Head";
            this.Head.Size = new Size(144, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "تسجيل دخول";
            this.Head.Text = "Check In";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(30, 66);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(202, 407);
            this.listBox1.TabIndex = 493;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(45, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(144, 16);
            this.label1.TabIndex = 494;
            this.label1.Tag = "الحجز";
            this.label1.Text = "Current Reservations";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Search
            // 
            this.Search.BackColor = Color.SlateGray;
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(471, 425);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 606;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.SlateGray;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(557, 425);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 605;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = Color.SlateGray;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(298, 425);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 604;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.SlateGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(385, 425);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 603;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // panel3
            // 
            this.panel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.Rooms);
            this.panel3.Controls.Add(this.Rate);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.Curr);
            this.panel3.Controls.Add(this.Utypes);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.Total);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.Stay);
            this.panel3.Controls.Add(this.Dinner);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.Lunch);
            this.panel3.Controls.Add(this.Breakfast);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Location = new Point(251, 284);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(388, 127);
            this.panel3.TabIndex = 602;
            // 
            // label20
            // 
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = Color.White;
            this.label20.Location = new Point(187, 96);
            this.label20.Name = "label20";
            this.label20.Size = new Size(63, 20);
            this.label20.TabIndex = 621;
            this.label20.Tag = "العملة";
            this.label20.Text = "Currency";
            // 
            // Rooms
            // 
            this.Rooms.FormattingEnabled = true;
            this.Rooms.Location = new Point(264, 10);
            this.Rooms.Name = "Rooms";
            this.Rooms.Size = new Size(101, 21);
            this.Rooms.TabIndex = 511;
            // 
            // Rate
            // 
            this.Rate.Location = new Point(331, 95);
            this.Rate.Name = "Rate";
            this.Rate.Size = new Size(39, 20);
            this.Rate.TabIndex = 620;
            this.Rate.Text = "1";
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(197, 10);
            this.label8.Name = "label8";
            this.label8.Size = new Size(61, 21);
            this.label8.TabIndex = 510;
            this.label8.Tag = "الغرفة";
            this.label8.Text = "Room";
            // 
            // Curr
            // 
            this.Curr.BackColor = Color.LightSteelBlue;
            this.Curr.FlatStyle = FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(259, 95);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(65, 21);
            this.Curr.TabIndex = 619;
            // 
            // Utypes
            // 
            this.Utypes.FormattingEnabled = true;
            this.Utypes.Location = new Point(90, 10);
            this.Utypes.Name = "Utypes";
            this.Utypes.Size = new Size(101, 21);
            this.Utypes.TabIndex = 507;
            this.Utypes.SelectedIndexChanged += new EventHandler(this.Utypes_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.BackColor = Color.Transparent;
            this.label18.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = Color.White;
            this.label18.Location = new Point(9, 95);
            this.label18.Name = "label18";
            this.label18.Size = new Size(75, 21);
            this.label18.TabIndex = 617;
            this.label18.Tag = "إجمالي";
            this.label18.Text = "Total";
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(9, 10);
            this.label6.Name = "label6";
            this.label6.Size = new Size(75, 21);
            this.label6.TabIndex = 506;
            this.label6.Tag = "نوع الغرفة";
            this.label6.Text = "Room Type";
            // 
            // Total
            // 
            this.Total.BackColor = Color.Lavender;
            this.Total.BorderStyle = BorderStyle.FixedSingle;
            this.Total.Location = new Point(89, 95);
            this.Total.Name = "Total";
            this.Total.Size = new Size(81, 19);
            this.Total.TabIndex = 618;
            // 
            // label16
            // 
            this.label16.BackColor = Color.Transparent;
            this.label16.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = Color.White;
            this.label16.Location = new Point(218, 45);
            this.label16.Name = "label16";
            this.label16.Size = new Size(94, 16);
            this.label16.TabIndex = 613;
            this.label16.Tag = "فطور";
            this.label16.Text = "Breakfast";
            // 
            // label17
            // 
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = Color.White;
            this.label17.Location = new Point(218, 71);
            this.label17.Name = "label17";
            this.label17.Size = new Size(94, 16);
            this.label17.TabIndex = 615;
            this.label17.Tag = "عشاء";
            this.label17.Text = "Dinner";
            // 
            // Stay
            // 
            this.Stay.Location = new Point(90, 44);
            this.Stay.Name = "Stay";
            this.Stay.Size = new Size(54, 20);
            this.Stay.TabIndex = 610;
            this.Stay.TextChanged += new EventHandler(this.Stay_TextChanged);
            // 
            // Dinner
            // 
            this.Dinner.Location = new Point(316, 69);
            this.Dinner.Name = "Dinner";
            this.Dinner.Size = new Size(54, 20);
            this.Dinner.TabIndex = 616;
            this.Dinner.TextChanged += new EventHandler(this.Dinner_TextChanged);
            // 
            // label14
            // 
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.White;
            this.label14.Location = new Point(9, 44);
            this.label14.Name = "label14";
            this.label14.Size = new Size(75, 21);
            this.label14.TabIndex = 609;
            this.label14.Tag = "إقائمة";
            this.label14.Text = "Stay";
            // 
            // Lunch
            // 
            this.Lunch.Location = new Point(90, 69);
            this.Lunch.Name = "Lunch";
            this.Lunch.Size = new Size(54, 20);
            this.Lunch.TabIndex = 612;
            this.Lunch.TextChanged += new EventHandler(this.Lunch_TextChanged);
            // 
            // Breakfast
            // 
            this.Breakfast.Location = new Point(316, 44);
            this.Breakfast.Name = "Breakfast";
            this.Breakfast.Size = new Size(54, 20);
            this.Breakfast.TabIndex = 614;
            this.Breakfast.TextChanged += new EventHandler(this.Breakfast_TextChanged);
            // 
            // label13
            // 
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.White;
            this.label13.Location = new Point(9, 69);
            this.label13.Name = "label13";
            this.label13.Size = new Size(75, 21);
            this.label13.TabIndex = 611;
            this.label13.Tag = "غذاء";
            this.label13.Text = "Lunch";
            // 
            // Csurgery
            // 
            this.Csurgery.FormattingEnabled = true;
            this.Csurgery.Location = new Point(337, 255);
            this.Csurgery.Name = "Csurgery";
            this.Csurgery.Size = new Size(287, 21);
            this.Csurgery.TabIndex = 601;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(257, 254);
            this.label9.Name = "label9";
            this.label9.Size = new Size(75, 21);
            this.label9.TabIndex = 600;
            this.label9.Tag = "الجراحة";
            this.label9.Text = "Package";
            // 
            // Csection
            // 
            this.Csection.FormattingEnabled = true;
            this.Csection.Location = new Point(337, 228);
            this.Csection.Name = "Csection";
            this.Csection.Size = new Size(287, 21);
            this.Csection.TabIndex = 599;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(257, 227);
            this.label7.Name = "label7";
            this.label7.Size = new Size(75, 21);
            this.label7.TabIndex = 598;
            this.label7.Tag = "القسم";
            this.label7.Text = "Section";
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(447, 145);
            this.label5.Name = "label5";
            this.label5.Size = new Size(75, 21);
            this.label5.TabIndex = 597;
            this.label5.Tag = "مغادرة";
            this.label5.Text = "Departure";
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(525, 146);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(99, 20);
            this.Edate.TabIndex = 596;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(257, 118);
            this.label4.Name = "label4";
            this.label4.Size = new Size(75, 21);
            this.label4.TabIndex = 595;
            this.label4.Tag = "الأسم";
            this.label4.Text = "Name";
            // 
            // Descx
            // 
            this.Descx.Location = new Point(338, 120);
            this.Descx.Name = "Descx";
            this.Descx.Size = new Size(286, 20);
            this.Descx.TabIndex = 594;
            // 
            // Pat
            // 
            this.Pat.Location = new Point(338, 94);
            this.Pat.Name = "Pat";
            this.Pat.Size = new Size(100, 20);
            this.Pat.TabIndex = 585;
            this.Pat.TextChanged += new EventHandler(this.Pat_TextChanged);
            // 
            // Comment
            // 
            this.Comment.Location = new Point(337, 203);
            this.Comment.Name = "Comment";
            this.Comment.Size = new Size(287, 20);
            this.Comment.TabIndex = 593;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(257, 204);
            this.label2.Name = "label2";
            this.label2.Size = new Size(75, 21);
            this.label2.TabIndex = 592;
            this.label2.Tag = "ملاحظات";
            this.label2.Text = "Comment";
            // 
            // Cdoctors
            // 
            this.Cdoctors.FormattingEnabled = true;
            this.Cdoctors.Location = new Point(337, 177);
            this.Cdoctors.Name = "Cdoctors";
            this.Cdoctors.Size = new Size(287, 21);
            this.Cdoctors.TabIndex = 591;
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(257, 176);
            this.label11.Name = "label11";
            this.label11.Size = new Size(75, 21);
            this.label11.TabIndex = 590;
            this.label11.Tag = "الطبيب";
            this.label11.Text = "Doctor";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(257, 146);
            this.label3.Name = "label3";
            this.label3.Size = new Size(75, 21);
            this.label3.TabIndex = 589;
            this.label3.Tag = "وصول";
            this.label3.Text = "Arrival";
            // 
            // Sdate
            // 
            this.Sdate.Format = DateTimePickerFormat.Short;
            this.Sdate.Location = new Point(338, 146);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(99, 20);
            this.Sdate.TabIndex = 588;
            // 
            // Payee
            // 
            this.Payee.BackColor = Color.LightSteelBlue;
            this.Payee.BackgroundImage = ((Image)(resources.GetObject("Payee.BackgroundImage")));
            this.Payee.FlatAppearance.BorderColor = Color.SteelBlue;
            this.Payee.FlatStyle = FlatStyle.Flat;
            this.Payee.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Payee.ForeColor = Color.White;
            this.Payee.Location = new Point(444, 94);
            this.Payee.Name = "Payee";
            this.Payee.Size = new Size(23, 20);
            this.Payee.TabIndex = 587;
            this.Payee.Tag = "";
            this.Payee.UseVisualStyleBackColor = false;
            this.Payee.Click += new EventHandler(this.Payee_Click);
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(257, 95);
            this.label10.Name = "label10";
            this.label10.Size = new Size(75, 21);
            this.label10.TabIndex = 586;
            this.label10.Tag = "المريض";
            this.label10.Text = "Patient Ref";
            // 
            // Ref
            // 
            this.Ref.Location = new Point(338, 69);
            this.Ref.Name = "Ref";
            this.Ref.Size = new Size(100, 20);
            this.Ref.TabIndex = 607;
            // 
            // label12
            // 
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(257, 70);
            this.label12.Name = "label12";
            this.label12.Size = new Size(75, 21);
            this.label12.TabIndex = 608;
            this.label12.Tag = "الرقم";
            this.label12.Text = "Reference";
            // 
            // Res
            // 
            this.Res.Location = new Point(526, 68);
            this.Res.Name = "Res";
            this.Res.Size = new Size(100, 20);
            this.Res.TabIndex = 609;
            // 
            // label15
            // 
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = Color.White;
            this.label15.Location = new Point(448, 68);
            this.label15.Name = "label15";
            this.label15.Size = new Size(75, 21);
            this.label15.TabIndex = 610;
            this.label15.Tag = "رقم الحجز";
            this.label15.Text = "Res. No.";
            // 
            // hoschkin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(43, 72, 72);
            this.ClientSize = new Size(674, 502);
            this.Controls.Add(this.Res);
            this.Controls.Add(this.Ref);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Csurgery);
            this.Controls.Add(this.Csection);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.Pat);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.Cdoctors);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.Payee);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "hoschkin";
            this.Text = "hoschkin";
            this.Cap.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private ListBox listBox1;
        private Label label1;
        private Button Search;
        private Button Delete;
        private Button New;
        private Button Save;
        private Panel panel3;
        private ComboBox Rooms;
        private Label label8;
        private ComboBox Utypes;
        private Label label6;
        private ComboBox Csurgery;
        private Label label9;
        private ComboBox Csection;
        private Label label7;
        private Label label5;
        private DateTimePicker Edate;
        private Label label4;
        private TextBox Descx;
        private TextBox Pat;
        /// <summary>
        /// Comment is the only public control, so code outside the form can read or set it
        /// directly.
        /// </summary>
        public TextBox Comment;
        private Label label2;
        private ComboBox Cdoctors;
        private Label label11;
        private Label label3;
        private DateTimePicker Sdate;
        private Button Payee;
        private Label label10;
        private TextBox Ref;
        private Label label12;
        private Label label20;
        private TextBox Rate;
        private ComboBox Curr;
        private Label label18;
        /// <summary>
        /// Total is a Label, so users cannot type into it, and only Calc or GetRec change it.
        /// </summary>
        private Label Total;
        private Label label17;
        private TextBox Dinner;
        private Label label16;
        private TextBox Breakfast;
        private Label label13;
        private TextBox Lunch;
        private Label label14;
        private TextBox Stay;
        private TextBox Res;
        private Label label15;
    }
}
