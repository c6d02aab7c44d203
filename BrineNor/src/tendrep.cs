/*
 * Lists tenders whose closing date lies in the chosen period, optionally of one status, with each
 * client's name looked up, the status shown as its label and the amounts summed into Total.
 * Double-clicking a row opens that tender in tendfrm under the same MDI parent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Tenders: offers report. The tenders whose closing date falls in the period, optionally of
    /// one status, with the client and the offer's amount; a double-click opens the offer.
    /// </summary>
    public class tendrep : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, Total;
        private DateTimePicker Sdate, Edate;
        private ComboBox Status;
        private DataGridView Grid1;
        private Button Go, Excel;

        private string[] States;

        public tendrep()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            string[] a = App.Lang == 0 ? new string[] { "رقم", "العميل", "المناقصة", "آخر موعد", "الحالة", "القيمة" } : new string[] { "Ref", "Client", "Tender", "Closing", "Status", "Amount" };
            for (int i = 0; i < a.Length; i++) Grid1.Columns.Add("c" + i, a[i]);
            Grid1.Columns[1].Width = 200; Grid1.Columns[2].Width = 200;
            // States is indexed by the stored status number, so its labels follow the same order
            // as tendfrm's status list.
            States = App.Lang == 0 ? new string[] { "جاري", "مقدم", "فائز", "خاسر" } : new string[] { "Open", "Submitted", "Won", "Lost" };
            // The first item has an empty value, which Go_Click reads as no status filter.
            Status.Items.Add(new DorsaLia.Item("", "", App.Lang == 0 ? "الكل" : "All"));
            for (int i = 0; i < States.Length; i++) Status.Items.Add(new DorsaLia.Item(i.ToString(), i.ToString(), States[i]));
            Status.SelectedIndex = 0;
            // The period defaults to the current calendar year, 1 January to 31 December.
            Sdate.Value = new DateTime(DateTime.Now.Year, 1, 1);
            Edate.Value = new DateTime(DateTime.Now.Year, 12, 31);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            string st = DataBase.GetComboSelection(Status);
            List<object> args = new List<object>();
            // Dates go into the SQL text through App.PrepDate, while the status is passed as a
            // parameter only when one is chosen, so args stays empty for All.
            string sql = "select ref,payee,pdesc,edate,status,amount from tender where edate>=" + App.PrepDate(Sdate.Value.Date) + " and edate<=" + App.PrepDate(Edate.Value.Date);
            if (st != "")
            {
                sql += " and status=?";
                args.Add(double.Parse(st));
            }
            List<List<string>> dt = DataAccess.ExecQuary(sql + " order by edate", App.TransName, args.ToArray());
            double t = 0, v;
            for (int i = 1; i < dt.Count; i++)
            {
                int s;
                // The client name comes from the enterprise record whose serial is the payee; an
                // unparseable payee looks up serial 0.
                string name = DataAccess.ExecVal("select descx from enterprise where serial=?", App.DataName, new object[] { double.TryParse(dt[i][1], out v) ? v : 0 });
                // A status number from 0 to 3 shows its label; anything else is shown as stored.
                Grid1.Rows.Add(dt[i][0], name, dt[i][2], App.AdjustDate(dt[i][3]), int.TryParse(dt[i][4], out s) && s >= 0 && s < States.Length ? States[s] : dt[i][4], dt[i][5]);
                // Only amounts that parse are added, so a blank amount does not break the total.
                if (double.TryParse(dt[i][5], out v)) t += v;
            }
            Total.Text = t.ToString(App.Format);
        }

        private void Grid1_DoubleClick(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Cells[0].Value == null) return;
            tendfrm f = new tendfrm();
            // Column 0 holds the ref, which GetRec loads; the offer form opens as a sibling MDI
            // child.
            f.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
            f.MdiParent = MdiParent;
            f.Show();
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel(); label1 = new Label(); label2 = new Label(); label3 = new Label(); Total = new Label();
            Sdate = new DateTimePicker(); Edate = new DateTimePicker(); Status = new ComboBox(); Grid1 = new DataGridView(); Go = new Button(); Excel = new Button();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(260, 4); Head.Size = new Size(220, 20); Head.Name = "Head"; Head.Tag = "تقرير مناقصات"; Head.Text = "Offers Report";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(710, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            label1.Location = new Point(10, 36); label1.Size = new Size(40, 20); label1.Tag = "من"; label1.Text = "From";
            Sdate.Location = new Point(55, 34); Sdate.Size = new Size(105, 20); Sdate.Format = DateTimePickerFormat.Short; Sdate.Name = "Sdate";
            label2.Location = new Point(170, 36); label2.Size = new Size(30, 20); label2.Tag = "إلى"; label2.Text = "To";
            Edate.Location = new Point(205, 34); Edate.Size = new Size(105, 20); Edate.Format = DateTimePickerFormat.Short; Edate.Name = "Edate";
            label3.Location = new Point(320, 36); label3.Size = new Size(50, 20); label3.Tag = "الحالة"; label3.Text = "Status";
            Status.Location = new Point(375, 34); Status.Size = new Size(130, 21); Status.Name = "Status"; Status.DropDownStyle = ComboBoxStyle.DropDownList;
            Go.Location = new Point(515, 30); Go.Size = new Size(100, 28); Go.Name = "Go"; Go.Tag = "عرض"; Go.Text = "Show"; Go.Click += new EventHandler(Go_Click);
            Excel.Location = new Point(620, 30); Excel.Size = new Size(110, 28); Excel.Name = "Excel"; Excel.Tag = "إكسل"; Excel.Text = "Excel"; Excel.Click += new EventHandler(Excel_Click);
            Grid1.Location = new Point(10, 64); Grid1.Size = new Size(720, 340); Grid1.Name = "Grid1"; Grid1.ReadOnly = true; Grid1.AllowUserToAddRows = false;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect; Grid1.DoubleClick += new EventHandler(Grid1_DoubleClick);
            Total.Location = new Point(590, 410); Total.Size = new Size(140, 24); Total.BorderStyle = BorderStyle.FixedSingle; Total.TextAlign = ContentAlignment.MiddleRight;
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Sdate, label2, Edate, label3, Status, Go, Excel, Grid1, Total });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(740, 445); Cap.Name = "Cap";
            ClientSize = new Size(740, 445);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "tendrep";
            Tag = "تقرير مناقصات";
            Text = "Offers Report";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
