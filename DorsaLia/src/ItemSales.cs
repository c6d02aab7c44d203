/*
 * Looks up an item by its reference code, then lists its sales invoice lines between two dates in
 * a grid and sums their quantities and totals. The constructor builds the six grid columns with
 * Arabic or English headers and sets the start date to 1 January of the current year. Go_Click
 * does all the querying each time the button is pressed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Sales of one item over a period: every sales invoice line (sinvd) with its customer,
    /// quantity, price and total.
    /// </summary>
    public class ItemSales : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, Descx, Tqty, Total;
        private TextBox Code;
        private DateTimePicker Sdate, Edate;
        private DataGridView Grid1;
        private Button Go;

        public ItemSales()
        {
            InitializeComponent();
            string[] a = App.Lang == 0 ? new string[] { "رقم", "التاريخ", "العميل", "الكمية", "السعر", "الإجمالي" } : new string[] { "Ref", "Date", "Customer", "Qty", "Price", "Total" };
            for (int i = 0; i < a.Length; i++) Grid1.Columns.Add("c" + i, a[i]);
            Grid1.Columns[2].Width = 220;
            Sdate.Value = new DateTime(DateTime.Now.Year, 1, 1);
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            Descx.Text = "";
            List<List<string>> it = DataAccess.ExecQuary("select serial,descx from enterprise where type=2 and ref=?", App.DataName, new object[] { Code.Text });
            // Row 0 of an ExecQuary result is not data (the loops start at 1), so fewer than two
            // rows means no type 2 entry has this ref, and the grid stays empty.
            if (it.Count < 2) return;
            Descx.Text = it[1][1];
            double q = 0, t = 0, v;
            List<List<string>> dt = DataAccess.ExecQuary("select ref,date,payee,qty,price,total from sinvd where item=? and" + App.PrepGdate(Sdate.Value, Edate.Value) + " order by date",
                App.TransName, new object[] { double.Parse(it[1][0]) });
            for (int i = 1; i < dt.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = dt[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(dt[i][1]);
                // Each line's customer name is fetched separately by its payee serial; a payee
                // that does not parse as a number is looked up as serial 0.
                Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=?", App.DataName, new object[] { double.TryParse(dt[i][2], out v) ? v : 0 });
                Grid1.Rows[r].Cells[3].Value = dt[i][3];
                Grid1.Rows[r].Cells[4].Value = dt[i][4];
                Grid1.Rows[r].Cells[5].Value = dt[i][5];
                // Only values that parse are summed, so quantities of 2, 3 and a blank give 5.
                if (double.TryParse(dt[i][3], out v)) q += v;
                if (double.TryParse(dt[i][5], out v)) t += v;
            }
            Tqty.Text = q.ToString(App.Format);
            Total.Text = t.ToString(App.Format);
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel();
            label1 = new Label(); label2 = new Label(); label3 = new Label(); Descx = new Label(); Tqty = new Label(); Total = new Label();
            Code = new TextBox(); Sdate = new DateTimePicker(); Edate = new DateTimePicker(); Grid1 = new DataGridView(); Go = new Button();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(230, 4); Head.Size = new Size(200, 20); Head.Name = "Head"; Head.Tag = "مبيعات صنف"; Head.Text = "Item Sales";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(630, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            label1.Location = new Point(10, 36); label1.Size = new Size(60, 20); label1.Tag = "الصنف"; label1.Text = "Item";
            Code.Location = new Point(75, 34); Code.Size = new Size(100, 20); Code.Name = "Code";
            Descx.Location = new Point(180, 34); Descx.Size = new Size(280, 20); Descx.BorderStyle = BorderStyle.FixedSingle;
            label2.Location = new Point(10, 64); label2.Size = new Size(60, 20); label2.Tag = "من"; label2.Text = "From";
            Sdate.Location = new Point(75, 62); Sdate.Size = new Size(110, 20); Sdate.Format = DateTimePickerFormat.Short; Sdate.Name = "Sdate";
            label3.Location = new Point(195, 64); label3.Size = new Size(40, 20); label3.Tag = "إلى"; label3.Text = "To";
            Edate.Location = new Point(240, 62); Edate.Size = new Size(110, 20); Edate.Format = DateTimePickerFormat.Short; Edate.Name = "Edate";
            Go.Location = new Point(380, 58); Go.Size = new Size(80, 28); Go.Name = "Go"; Go.Tag = "عرض"; Go.Text = "Go"; Go.Click += new EventHandler(Go_Click);
            Grid1.Location = new Point(10, 94); Grid1.Size = new Size(640, 300); Grid1.Name = "Grid1"; Grid1.ReadOnly = true; Grid1.AllowUserToAddRows = false;
            Tqty.Location = new Point(400, 400); Tqty.Size = new Size(120, 22); Tqty.BorderStyle = BorderStyle.FixedSingle; Tqty.TextAlign = ContentAlignment.MiddleRight;
            Total.Location = new Point(530, 400); Total.Size = new Size(120, 22); Total.BorderStyle = BorderStyle.FixedSingle; Total.TextAlign = ContentAlignment.MiddleRight;
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Code, Descx, label2, Sdate, label3, Edate, Go, Grid1, Tqty, Total });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(660, 430); Cap.Name = "Cap";
            ClientSize = new Size(660, 430);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ItemSales";
            Tag = "مبيعات صنف";
            Text = "Item Sales";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
