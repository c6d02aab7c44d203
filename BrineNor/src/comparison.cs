/*
 * Lists the tenders with id 0 in a drop-down and, on Show, rebuilds a read-only grid with four
 * fixed columns for the offer line followed by one column per competitor of the tender, in tenderc
 * order. For each offer line it reads that line's competitor prices from tenderdc and places each
 * under its competitor's column. The lowest positive price on a line, ours included, is coloured
 * green.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Tenders: price comparison. For the chosen tender, each line of the offer (tenderdd) with
    /// our price beside the price each competitor of the tender (tenderc) gave for that product
    /// (tenderdc); the lowest price of a line is marked.
    /// </summary>
    public class comparison : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1;
        private ComboBox Tenders;
        private DataGridView Grid1;
        private Button Go;

        /// <summary>
        /// Every query on this form filters on id 0, and Num turns this string into the 0.0 that
        /// the parameters carry.
        /// </summary>
        private const string Id = "0";

        public comparison()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            List<List<string>> dt = DataAccess.ExecQuary("select ref,pdesc from tender where id=? order by ref desc", App.TransName, new object[] { 0.0 });
            // The loop starts at 1 because row 0 of an ExecQuary result is not data. Tenders come
            // newest first, and the first one is preselected.
            for (int i = 1; i < dt.Count; i++) Tenders.Items.Add(new DorsaLia.Item(dt[i][0], dt[i][0], dt[i][0] + " - " + dt[i][1]));
            if (Tenders.Items.Count > 0) Tenders.SelectedIndex = 0;
        }

        /// <summary>
        /// Empty or unparsable text counts as 0, which also keeps such prices out of the
        /// lowest-price check.
        /// </summary>
        private static double Num(string s)
        {
            double d;
            return double.TryParse(s, out d) ? d : 0;
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            Grid1.Columns.Clear();
            if (Tenders.SelectedItem == null) return;
            double rf = Num(DataBase.GetComboSelection(Tenders)), id = Num(Id);
            string[] a = App.Lang == 0 ? new string[] { "البند", "الوصف", "الكمية", "سعرنا" } : new string[] { "Item", "Description", "Qty", "Our price" };
            for (int i = 0; i < a.Length; i++) Grid1.Columns.Add("c" + i, a[i]);
            Grid1.Columns[1].Width = 220;
            List<List<string>> cm = DataAccess.ExecQuary("select compt from tenderc where id=? and ref=?", App.TransName, new object[] { id, rf });
            for (int i = 1; i < cm.Count; i++)
                Grid1.Columns.Add("m" + i, DataAccess.ExecVal("select descx from enterprise where serial=?", App.DataName, new object[] { Num(cm[i][0]) }));
            List<List<string>> dt = DataAccess.ExecQuary("select item,descx,qty,price,part from tenderdd where id=? and ref=? order by part,ser", App.TransName, new object[] { id, rf });
            for (int i = 1; i < dt.Count; i++)
            {
                int r = Grid1.Rows.Add(dt[i][0], dt[i][1], dt[i][2], dt[i][3]);
                int low = 3;
                double best = Num(dt[i][3]);
                // Competitor prices are kept per product and competitor, as ComptPrice saves them.
                List<List<string>> pr = DataAccess.ExecQuary("select price,comp from tenderdc where id=? and ref=? and part=? and product=?",
                    App.TransName, new object[] { id, rf, Num(dt[i][4]), dt[i][0] });
                for (int k = 1; k < pr.Count; k++)
                {
                    // Row 0 of cm is not a competitor, so the first competitor has c = 1. The test
                    // c < 1 skips both that row and a comp that is missing from tenderc (-1).
                    // Competitor c sits in column 3 + c, so the second competitor is in column 5.
                    int c = cm.FindIndex(x => x[0] == pr[k][1]);
                    if (c < 1) continue;
                    Grid1.Rows[r].Cells[3 + c].Value = pr[k][0];
                    // Only a strictly lower positive price moves the mark, so a tie leaves our
                    // price or the earlier competitor marked.
                    if (Num(pr[k][0]) > 0 && Num(pr[k][0]) < best) { best = Num(pr[k][0]); low = 3 + c; }
                }
                Grid1.Rows[r].Cells[low].Style.BackColor = Color.LightGreen;
            }
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel(); label1 = new Label(); Tenders = new ComboBox(); Grid1 = new DataGridView(); Go = new Button();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(260, 4); Head.Size = new Size(220, 20); Head.Name = "Head"; Head.Tag = "مقارنات"; Head.Text = "Comparisons";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(710, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            label1.Location = new Point(10, 36); label1.Size = new Size(70, 20); label1.Tag = "المناقصة"; label1.Text = "Tender";
            Tenders.Location = new Point(85, 34); Tenders.Size = new Size(400, 21); Tenders.Name = "Tenders"; Tenders.DropDownStyle = ComboBoxStyle.DropDownList;
            Go.Location = new Point(495, 30); Go.Size = new Size(100, 28); Go.Name = "Go"; Go.Tag = "عرض"; Go.Text = "Show"; Go.Click += new EventHandler(Go_Click);
            Grid1.Location = new Point(10, 64); Grid1.Size = new Size(720, 370); Grid1.Name = "Grid1"; Grid1.ReadOnly = true; Grid1.AllowUserToAddRows = false;
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Tenders, Go, Grid1 });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(740, 445); Cap.Name = "Cap";
            ClientSize = new Size(740, 445);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "comparison";
            Tag = "مقارنات";
            Text = "Comparisons";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
