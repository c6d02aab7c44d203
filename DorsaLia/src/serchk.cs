/*
 * Looks up one serial number in the sery table of App.TransName and lists each movement it went
 * through, with the item description read from enterprise in App.DataName. It then sums the result
 * up in the Status label. The constructor builds the four grid columns in the language chosen by
 * App.Lang. Go_Click clears the grid and status before each query, so it can be run again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Serial-number check: shows every invoice a serial number went through (sery) and whether
    /// it is still in stock.
    /// </summary>
    public class serchk : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1, Status;
        private TextBox Serial;
        private DataGridView Grid1;
        private Button Go;

        public serchk()
        {
            InitializeComponent();
            string[] a = App.Lang == 0 ? new string[] { "الحركة", "رقم الفاتورة", "التاريخ", "الصنف" } : new string[] { "Transaction", "Invoice", "Date", "Item" };
            for (int i = 0; i < a.Length; i++) Grid1.Columns.Add("c" + i, a[i]);
            Grid1.Columns[0].Width = 130; Grid1.Columns[3].Width = 220;
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            Status.Text = "";
            string[] kinds = App.Lang == 0 ? new string[] { "", "شراء", "مرتجع شراء", "بيع", "مرتجع بيع" } : new string[] { "", "Purchase", "Purchase Return", "Sale", "Sales Return" };
            // Row 0 of the result is never read, because the loop starts at index 1; an empty
            // result therefore has a count below 2.
            List<List<string>> dt = DataAccess.ExecQuary("select type,ref,date,item,flag from sery where serial=? order by type", App.TransName, new object[] { Serial.Text.Trim() });
            string flag = "";
            for (int i = 1; i < dt.Count; i++)
            {
                int t, r = Grid1.Rows.Add();
                // Types 1 to 4 index the kinds array, so 3 shows as Sale; any other or unparsable
                // value is shown as stored.
                Grid1.Rows[r].Cells[0].Value = int.TryParse(dt[i][0], out t) && t > 0 && t < 5 ? kinds[t] : dt[i][0];
                Grid1.Rows[r].Cells[1].Value = dt[i][1];
                Grid1.Rows[r].Cells[2].Value = App.AdjustDate(dt[i][2]);
                double it;
                // An item value that does not parse as a number is looked up as 0.
                Grid1.Rows[r].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=?", App.DataName, new object[] { double.TryParse(dt[i][3], out it) ? it : 0 });
                // Rows are ordered by type, so the last purchase row's flag wins; with no purchase
                // row, flag stays empty and Status stays blank.
                if (t == 1) flag = dt[i][4];
            }
            // The purchase row's flag is 1 once the serial has gone out on a sale.
            if (dt.Count < 2) Status.Text = App.Lang == 0 ? "مسلسل غير مسجل" : "Serial not registered";
            else if (flag == "1") Status.Text = App.Lang == 0 ? "تم بيعه" : "Sold";
            else if (flag != "") Status.Text = App.Lang == 0 ? "بالمخزن" : "In stock";
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel(); label1 = new Label(); Status = new Label();
            Serial = new TextBox(); Grid1 = new DataGridView(); Go = new Button();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(180, 4); Head.Size = new Size(200, 20); Head.Name = "Head"; Head.Tag = "فحص مسلسل"; Head.Text = "Serial Check";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(530, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            label1.Location = new Point(10, 36); label1.Size = new Size(70, 20); label1.Tag = "المسلسل"; label1.Text = "Serial";
            Serial.Location = new Point(85, 34); Serial.Size = new Size(200, 20); Serial.Name = "Serial";
            Go.Location = new Point(295, 30); Go.Size = new Size(80, 28); Go.Name = "Go"; Go.Tag = "فحص"; Go.Text = "Check"; Go.Click += new EventHandler(Go_Click);
            Status.Location = new Point(385, 34); Status.Size = new Size(170, 22); Status.BorderStyle = BorderStyle.FixedSingle; Status.TextAlign = ContentAlignment.MiddleCenter;
            Grid1.Location = new Point(10, 66); Grid1.Size = new Size(545, 230); Grid1.Name = "Grid1"; Grid1.ReadOnly = true; Grid1.AllowUserToAddRows = false;
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Serial, Go, Status, Grid1 });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(565, 305); Cap.Name = "Cap";
            ClientSize = new Size(565, 305);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "serchk";
            Tag = "فحص مسلسل";
            Text = "Serial Check";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
