/*
 * Shows one of three read-only summaries for station Id between two picked dates, with the pickers
 * starting on the first of the current month. Get_Click builds one argument array of id, start
 * date and end date. It then rebuilds the grid columns for the chosen report, runs a single query
 * against App.TransName and adds up the Amount total. The fuel sales report also looks up each
 * tank's name and price in App.DataName, one row at a time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Fuel report (2213): over a date range, from the shift readings fueltrans saves in
    /// App.TransName for station id 1. Fuel sales: per date, shift and tank the quantity sold by
    /// the guns (pumbs.sales), the tank's price (tankd) and the amount. Oils: per item the
    /// quantity and amount of oils rows. Shift totals: the totals rows per date and shift.
    /// </summary>
    public class fuelrep : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        private Label label2;
        private Label label3;
        private DateTimePicker Sdate;
        private DateTimePicker Edate;
        private ComboBox Ctype;
        private Button Get;
        private DataGridView Grid1;
        private Label Amount;
        /// <summary>
        /// Get_Click parses this with long.Parse, so it must hold a whole number, or the report
        /// throws.
        /// </summary>
        public string Id = "1";
        private System.ComponentModel.IContainer components = null;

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
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            Sdate = new DateTimePicker();
            Edate = new DateTimePicker();
            Ctype = new ComboBox();
            Get = new Button();
            Grid1 = new DataGridView();
            Amount = new Label();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(760, 540);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(300, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "تقرير الوقود";
            Head.Text = "Fuel Report";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(730, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(label3);
            Capx.Controls.Add(Sdate);
            Capx.Controls.Add(Edate);
            Capx.Controls.Add(Ctype);
            Capx.Controls.Add(Get);
            Capx.Controls.Add(Grid1);
            Capx.Controls.Add(Amount);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(720, 490);
            label1.Location = new System.Drawing.Point(10, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(40, 20);
            label1.Tag = "من";
            label1.Text = "From";
            Sdate.Format = DateTimePickerFormat.Short;
            Sdate.Location = new System.Drawing.Point(55, 9);
            Sdate.Name = "Sdate";
            Sdate.Size = new System.Drawing.Size(110, 20);
            label2.Location = new System.Drawing.Point(175, 12);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(40, 20);
            label2.Tag = "إلي";
            label2.Text = "To";
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new System.Drawing.Point(220, 9);
            Edate.Name = "Edate";
            Edate.Size = new System.Drawing.Size(110, 20);
            label3.Location = new System.Drawing.Point(345, 12);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(50, 20);
            label3.Tag = "التقرير";
            label3.Text = "Report";
            Ctype.DropDownStyle = ComboBoxStyle.DropDownList;
            Ctype.Location = new System.Drawing.Point(400, 9);
            Ctype.Name = "Ctype";
            Ctype.Size = new System.Drawing.Size(160, 21);
            Get.Location = new System.Drawing.Point(627, 2);
            Get.Name = "Get";
            Get.Size = new System.Drawing.Size(83, 36);
            Get.Tag = "عرض";
            Get.Text = "Show";
            Get.Click += new EventHandler(Get_Click);
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.ReadOnly = true;
            Grid1.RowHeadersVisible = false;
            Grid1.Location = new System.Drawing.Point(10, 45);
            Grid1.Name = "Grid1";
            Grid1.Size = new System.Drawing.Size(700, 400);
            Amount.Location = new System.Drawing.Point(510, 455);
            Amount.Name = "Amount";
            Amount.Size = new System.Drawing.Size(200, 22);
            Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            ClientSize = new System.Drawing.Size(760, 540);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "fuelrep";
            Tag = "تقرير الوقود";
            Text = "Fuel Report";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            ResumeLayout(false);
        }

        public fuelrep()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Sdate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Get_Click switches on SelectedIndex 0, 1 and 2 in this order, so the Arabic and
            // English lists must keep the same sequence.
            Ctype.Items.AddRange(App.Lang == 0 ? new string[] { "مبيعات الوقود", "الزيوت", "إجماليات الورديات" } : new string[] { "Fuel Sales", "Oils", "Shift Totals" });
            Ctype.SelectedIndex = 0;
        }

        /// <summary>
        /// Null, empty or non-numeric text gives 0, so a tank with no readable price prices its
        /// sales at 0.
        /// </summary>
        private static double Num(string s)
        {
            double d;
            if (s == null || !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return 0;
            return d;
        }

        /// <summary>
        /// Rows are cleared before columns, and w sets the column count, so ar and en each need at
        /// least w.Length entries.
        /// </summary>
        private void Columns(string[] ar, string[] en, int[] w)
        {
            Grid1.Rows.Clear();
            Grid1.Columns.Clear();
            for (int i = 0; i < w.Length; i++)
            {
                int c = Grid1.Columns.Add("", App.Lang == 0 ? ar[i] : en[i]);
                Grid1.Columns[c].Width = w[i];
            }
        }

        private void Get_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The same three values serve all three queries, in the order of their placeholders:
            // id, start, end. Both dates are cut to midnight.
            object[] args = new object[] { long.Parse(Id), Sdate.Value.Date, Edate.Value.Date };
            double total = 0;
            List<List<string>> rs;
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    Columns(new string[] { "التاريخ", "الوردية", "الخزان", "الكمية", "السعر", "القيمة" },
                        new string[] { "Date", "Shift", "Tank", "Qty", "Price", "Amount" }, new int[] { 90, 60, 180, 100, 80, 110 });
                    // Sales are summed per date, shift and tank across all guns that feed that
                    // tank.
                    rs = DataAccess.ExecQuary("select edate,shift,tank,sum(sales) from pumbs where id=? and edate>=? and edate<=? group by edate,shift,tank order by edate,shift,tank", App.TransName, args);
                    for (int i = 1; i < rs.Count; i++)
                    {
                        // The price is read from tankd as it stands now, so past days are priced
                        // at the current tank price. A Count above 1 means a data row follows the
                        // first row.
                        List<List<string>> tk = DataAccess.ExecQuary("select descx,price from tankd where id=? and ref=?", App.DataName, new object[] { long.Parse(Id), (long)Num(rs[i][2]) });
                        // An unknown tank shows its number as its name and a price of 0: a qty of
                        // 150 then adds nothing to the total, while 150 at a price of 2.5 adds
                        // 375.
                        string name = tk.Count > 1 ? tk[1][0] : rs[i][2];
                        double price = tk.Count > 1 ? Num(tk[1][1]) : 0;
                        double qty = Num(rs[i][3]);
                        total += qty * price;
                        Grid1.Rows.Add(App.AdjustDate(rs[i][0]), rs[i][1], name, qty.ToString(App.Format), price.ToString(App.Format), (qty * price).ToString(App.Format));
                    }
                    break;
                case 1:
                    Columns(new string[] { "الصنف", "الكمية", "القيمة" }, new string[] { "Item", "Qty", "Amount" }, new int[] { 300, 120, 140 });
                    rs = DataAccess.ExecQuary("select descx,sum(qty),sum(amount) from oils where id=? and edate>=? and edate<=? group by descx order by descx", App.TransName, args);
                    for (int i = 1; i < rs.Count; i++)
                    {
                        // Only amounts are added to the total, since quantities of different oils
                        // cannot be summed meaningfully.
                        total += Num(rs[i][2]);
                        Grid1.Rows.Add(rs[i][0], Num(rs[i][1]).ToString(App.Format), Num(rs[i][2]).ToString(App.Format));
                    }
                    break;
                case 2:
                    Columns(new string[] { "التاريخ", "الوردية", "البيان", "الكمية", "القيمة" }, new string[] { "Date", "Shift", "Description", "Qty", "Amount" }, new int[] { 90, 60, 250, 100, 140 });
                    // Shift totals are listed row by row without grouping, in stored ref order
                    // within each date and shift.
                    rs = DataAccess.ExecQuary("select edate,shift,descx,qty,amount from totals where id=? and edate>=? and edate<=? order by edate,shift,ref", App.TransName, args);
                    for (int i = 1; i < rs.Count; i++)
                    {
                        total += Num(rs[i][4]);
                        Grid1.Rows.Add(App.AdjustDate(rs[i][0]), rs[i][1], rs[i][2], Num(rs[i][3]).ToString(App.Format), Num(rs[i][4]).ToString(App.Format));
                    }
                    break;
            }
            // The footer uses App.Format, like the grid values, and holds the sum for the report
            // that just ran.
            Amount.Text = (App.Lang == 0 ? "الإجمالي " : "Total ") + total.ToString(App.Format);
            Cursor = Cursors.Default;
        }
    }
}
