/*
 * Builds a one-column report of the night's figures for the date in Edate and stores it in the
 * nights table. The grid has one row per Cols entry in Cols order, and GetRec, Calculate and
 * Save_Click all address rows by that index. Picking a date shows the stored figures. Calculate
 * fills the grid from the rooms, chkin, reservations and rcharge tables without writing anything.
 * Save_Click writes whatever the value column holds, including values typed into it.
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
    /// Night audit: for a date, counts the hotel's rooms by status (rooms), the guests in house,
    /// arrivals, departures and no-shows (chkin, reservations) and the night's revenue (nightly
    /// rates in house plus the day's room charges), and saves the figures as that date's row of
    /// the nights table (AlDataName). A date already audited shows its saved row.
    /// </summary>
    public class night : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private DateTimePicker Edate;
        private DataGridView Grid1;
        private Button Calc;
        private Button Save;
        private IContainer components = null;

        // The nights columns in grid order, with their captions.
        private static readonly string[] Cols = { "house", "ooo", "hu", "compd", "vac", "av", "tpax", "hupax", "cpax", "stayo", "unexp", "noshow", "cancel", "arr", "dep", "revenue" };
        /// <summary>
        /// Ar and En need one caption per Cols entry in the same order, since the constructor reads
        /// all three with the same index.
        /// </summary>
        private static readonly string[] Ar = { "عدد الغرف", "خارج العمل", "إشغال عمل", "مجاملة", "خالية", "متاحة", "النزلاء", "نزلاء إشغال عمل", "نزلاء مجاملة", "مستمرة", "مغادرة مبكرة", "لم يصل", "ملغاة", "الوصول", "المغادرة", "الإيراد" };
        private static readonly string[] En = { "House Rooms", "Out Of Order", "House Use", "Complementary", "Vacant", "Available", "Total Pax", "House Use Pax", "Complementary Pax", "Stay Over", "Unexpected Departures", "No Show", "Cancelled", "Arrivals", "Departures", "Revenue" };

        public night()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Only the caption column is read-only, so values may be typed over before saving;
            // each row's Tag keeps its nights column name.
            int n = Grid1.Columns.Add("", App.Lang == 0 ? "البيان" : "Item");
            Grid1.Columns[n].Width = 220;
            Grid1.Columns[n].ReadOnly = true;
            n = Grid1.Columns.Add("", App.Lang == 0 ? "القيمة" : "Value");
            Grid1.Columns[n].Width = 120;
            for (int i = 0; i < Cols.Length; i++)
            {
                n = Grid1.Rows.Add();
                Grid1.Rows[n].Cells[0].Value = App.Lang == 0 ? Ar[i] : En[i];
                Grid1.Rows[n].Tag = Cols[i];
            }
            Edate.Value = DateTime.Now.Date;
            GetRec();
        }

        private static double Dbl(string s)
        {
            double d;
            double.TryParse(s, out d);
            return d;
        }

        /// <summary>
        /// An empty answer becomes "0", so a calculated figure is never left blank.
        /// </summary>
        private string Val(string sql, params object[] args)
        {
            string v = DataAccess.ExecVal(sql, App.AlDataName, args);
            return v == "" ? "0" : v;
        }

        /// <summary>Shows the saved audit of the date, or empty values when there is none.</summary>
        private void GetRec()
        {
            // The first result row is skipped as in the other queries, so a saved row exists only
            // when Count > 1; otherwise every value cell is cleared.
            List<List<string>> li = DataAccess.ExecQuary("select " + string.Join(",", Cols) + " from nights where edate=?", App.AlDataName, new object[] { Edate.Value.Date });
            for (int i = 0; i < Cols.Length; i++)
                Grid1.Rows[i].Cells[1].Value = li.Count > 1 ? li[1][i] : "";
        }

        private void Calculate()
        {
            // d and d1 bound the date as a half-open day: for the 5th, d is the 5th at midnight
            // and d1 the 6th at midnight, so arr>=d and arr<d1 take all of the 5th and nothing of
            // the 6th.
            DateTime d = Edate.Value.Date;
            DateTime d1 = d.AddDays(1);
            Dictionary<string, string> v = new Dictionary<string, string>();
            v["house"] = Val("select count(*) from rooms");
            v["ooo"] = Val("select count(*) from rooms where status=3");
            v["hu"] = Val("select count(*) from rooms where status=5 or status=6");
            v["compd"] = Val("select count(*) from rooms where status=2");
            v["vac"] = Val("select count(*) from rooms where status=1");
            // In house that night: arrived by the date and leaving after it.
            string occ = Val("select count(*) from rooms where chkin<>0");
            // Available rooms are all rooms less those with a check-in and those out of order: 50
            // rooms, 30 occupied and 2 out of order give 18.
            v["av"] = (Dbl(v["house"]) - Dbl(occ) - Dbl(v["ooo"])).ToString();
            v["tpax"] = Val("select sum(adults+childs) from chkin where arr<? and dep>=?", d1, d1);
            v["hupax"] = "0";
            v["cpax"] = "0";
            // Stay-overs arrived before the date and leave on or after the next day, so the date's
            // own arrivals are not counted.
            v["stayo"] = Val("select count(*) from chkin where arr<? and dep>=?", d, d1);
            // Unexpected: checked out on the date while the planned departure (edate) was later.
            v["unexp"] = Val("select count(*) from chkin where leave=1 and dep>=? and dep<? and edate>=?", d, d1, d1);
            v["noshow"] = Val("select count(*) from reservations where filled=0 and arr>=? and arr<?", d, d1);
            // A cancelled reservation is deleted, so none is left to count.
            v["cancel"] = "0";
            v["arr"] = Val("select count(*) from chkin where arr>=? and arr<?", d, d1);
            v["dep"] = Val("select count(*) from chkin where leave=1 and dep>=? and dep<?", d, d1);
            // Revenue adds the rate-multiplied price of each check-in still in house at the end of
            // the date to the rate-multiplied charges dated that day.
            double rev = Dbl(Val("select sum(price*rate) from chkin where arr<? and dep>=?", d1, d1))
                + Dbl(Val("select sum(amount*rate) from rcharge where edate>=? and edate<?", d, d1));
            v["revenue"] = rev.ToString(App.Format);
            for (int i = 0; i < Cols.Length; i++) Grid1.Rows[i].Cells[1].Value = v[Cols[i]];
        }

        private void Calc_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Calculate();
            Cursor = Cursors.Default;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being typed in, so its value is read.
            Grid1.EndEdit();
            List<object> args = new List<object>();
            args.Add(Edate.Value.Date);
            for (int i = 0; i < Cols.Length; i++)
            {
                double x = Dbl(Convert.ToString(Grid1.Rows[i].Cells[1].Value));
                // Revenue keeps its fraction; every other figure is cut to a whole number, so 12.7
                // is stored as 12.
                if (Cols[i] == "revenue") args.Add(x); else args.Add((long)x);
            }
            args.Add(DateTime.Now.ToString("HH:mm"));
            // The date's row is deleted first, so each date keeps a single audit row.
            DataAccess.Exec("delete from nights where edate=?", App.AlDataName, new object[] { Edate.Value.Date });
            // Joining Cols.Length empty strings gives one comma fewer than there are columns, and
            // each comma becomes "?,"; the closing "?,?" adds the last column and ctime. Three
            // columns would give ?,?,?,? after the fixed values, and here the 18 arguments are
            // edate, the 16 figures and ctime.
            DataAccess.Exec("insert into nights(edate,id,status," + string.Join(",", Cols) + ",ctime) values(?,0,1," + string.Join(",", new string[Cols.Length]).Replace(",", "?,") + "?,?)",
                App.AlDataName, args.ToArray());
        }

        private void Edate_ValueChanged(object sender, EventArgs e)
        {
            // Changing the date shows that date's saved row, replacing any calculated but unsaved
            // figures.
            GetRec();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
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
            Edate = new DateTimePicker();
            Grid1 = new DataGridView();
            Calc = new Button();
            Save = new Button();
            Cap.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(400, 28);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(370, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(100, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "مخطط الليلة";
            Head.Text = "Night Audit";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            label1.ForeColor = Color.White;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(12, 40);
            label1.Name = "label1";
            label1.Size = new Size(80, 16);
            label1.Tag = "التاريخ";
            label1.Text = "Date";
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new Point(95, 38);
            Edate.Name = "Edate";
            Edate.Size = new Size(140, 21);
            Edate.ValueChanged += new EventHandler(Edate_ValueChanged);
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(12, 68);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.Size = new Size(376, 380);
            SetButton(Calc, "Calc", "حساب", "Calculate", 12, 456);
            SetButton(Save, "Save", "حفظ", "Save", 118, 456);
            Calc.Click += new EventHandler(Calc_Click);
            Save.Click += new EventHandler(Save_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(400, 506);
            Controls.AddRange(new Control[] { label1, Edate, Grid1, Calc, Save, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "night";
            Text = "night";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
