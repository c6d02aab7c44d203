/*
 * Shows the sales invoices of the current point of sale for the single day in Edate and reprints
 * the selected one. Fill runs once when the window opens and again on each Show click. Print hands
 * Prep to prnt as its adddata callback. Prep reads the header and detail rows of the invoice in
 * the current grid row and fills the report sections.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Point-of-sale invoice reprint (Ctrl+P): lists the day's sales invoices of the current
    /// point of sale (sinv) and prints the chosen one again on the pos.xml layout.
    /// </summary>
    public class invprnt : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1;
        private DateTimePicker Edate;
        private DataGridView Grid1;
        private Button Go, Print;

        public invprnt()
        {
            InitializeComponent();
            // Columns are added before App.Rtl, so they are mirrored with the rest of the window.
            string[] a = App.Lang == 0 ? new string[] { "رقم", "العميل", "القيمة" } : new string[] { "Ref", "Customer", "Amount" };
            for (int i = 0; i < a.Length; i++) Grid1.Columns.Add("c" + i, a[i]);
            Grid1.Columns[1].Width = 220;
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Fill();
        }

        /// <summary>
        /// Gives 0 for text that does not parse, so a missing App.CurPosId matches id 0.
        /// </summary>
        private static double Num(string s)
        {
            double d;
            return double.TryParse(s, out d) ? d : 0;
        }

        private void Fill()
        {
            Grid1.Rows.Clear();
            // Passing the same date as both ends limits the list to that one day; newest
            // references come first.
            List<List<string>> dt = DataAccess.ExecQuary("select ref,pdesc,amount from sinv where id=? and" + App.PrepGdate(Edate.Value.Date, Edate.Value.Date) + " order by ref desc",
                App.TransName, new object[] { Num(App.CurPosId) });
            for (int i = 1; i < dt.Count; i++) Grid1.Rows.Add(dt[i][0], dt[i][1], dt[i][2]);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Fill();
        }

        private void Print_Click(object sender, EventArgs e)
        {
            // Nothing is printed without a selected row that has a reference.
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Cells[0].Value == null) return;
            prnt p = new prnt("pos.xml", new adddata(Prep));
            p.Print(1);
        }

        private void Prep(printing.PrintReport pr)
        {
            // Reference and point-of-sale id go as numbers, matching the query in Fill.
            double rf = Num(Grid1.CurrentRow.Cells[0].Value.ToString()), id = Num(App.CurPosId);
            List<List<string>> h = DataAccess.ExecQuary("select ref,date,store,pdesc,total,discv,staxv,dtaxv,amount,deposit from sinv where id=? and ref=?",
                App.TransName, new object[] { id, rf });
            // When no invoice is found, the report is left unfilled.
            if (h.Count < 2) return;
            // The store column holds a serial; its name comes from enterprise in the data file.
            string store = DataAccess.ExecVal("select descx from enterprise where serial=?", App.DataName, new object[] { Num(h[1][2]) });
            // The same four values go to both header sections.
            foreach (string sec in new string[] { "Header", "RepHeader" })
            {
                pr.SetVal(sec, "Reference", h[1][0]);
                pr.SetVal(sec, "Date", App.AdjustDate(h[1][1]));
                pr.SetVal(sec, "Store", store);
                pr.SetVal(sec, "Desc", h[1][3]);
            }
            pr.SetVal("Sumery", "Total", h[1][4]);
            pr.SetVal("Sumery", "Disc", h[1][5]);
            pr.SetVal("Sumery", "Stax", h[1][6]);
            pr.SetVal("Sumery", "Dtax", h[1][7]);
            pr.SetVal("Sumery", "Amount", h[1][8]);
            pr.SetVal("Sumery", "paid", h[1][9]);
            List<List<string>> d = DataAccess.ExecQuary("select descx,price,qty,total,iref from sinvd where id=? and ref=?", App.TransName, new object[] { id, rf });
            // Each detail row is copied in query order: descx, price, qty, total, iref.
            for (int i = 1; i < d.Count; i++) pr.Dvalues.Add(new List<string>(d[i]));
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel(); label1 = new Label(); Edate = new DateTimePicker();
            Grid1 = new DataGridView(); Go = new Button(); Print = new Button();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(120, 4); Head.Size = new Size(200, 20); Head.Name = "Head"; Head.Tag = "إعادة طباعة فاتورة"; Head.Text = "Reprint Invoice";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(410, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            label1.Location = new Point(10, 36); label1.Size = new Size(60, 20); label1.Tag = "التاريخ"; label1.Text = "Date";
            Edate.Location = new Point(75, 34); Edate.Size = new Size(110, 20); Edate.Format = DateTimePickerFormat.Short; Edate.Name = "Edate";
            Go.Location = new Point(195, 30); Go.Size = new Size(80, 28); Go.Name = "Go"; Go.Tag = "عرض"; Go.Text = "Show"; Go.Click += new EventHandler(Go_Click);
            Print.Location = new Point(285, 30); Print.Size = new Size(80, 28); Print.Name = "Print"; Print.Tag = "طباعة"; Print.Text = "Print"; Print.Click += new EventHandler(Print_Click);
            Grid1.Location = new Point(10, 64); Grid1.Size = new Size(425, 300); Grid1.Name = "Grid1"; Grid1.ReadOnly = true; Grid1.AllowUserToAddRows = false;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Edate, Go, Print, Grid1 });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(445, 375); Cap.Name = "Cap";
            ClientSize = new Size(445, 375);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Name = "invprnt";
            Tag = "إعادة طباعة فاتورة";
            Text = "Reprint Invoice";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
