/*
 * Edits one tender offer: a header row in tender and its priced lines in tenderdd, both keyed by
 * the fixed series Id and the reference in Ref, with the lines also under the fixed Part. GetRec
 * fills the fields and grid from the database, and Calc recomputes each line total and the grand
 * total. Save_Click replaces the stored header and lines with what is on screen, and Delete_Click
 * removes the offer from four tables. Compt_Click hands the current line's item code to
 * ComptPrice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Tenders: the offer for one tender (header in tender, lines in tenderdd, one part): the
    /// client, the dates, the status and the priced lines. Competitors opens the competitors'
    /// prices (ComptPrice) for the current line's product.
    /// </summary>
    public class tendfrm : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, label4, label5, label6, label7, label8, Total;
        private TextBox Ref, Pdesc, Comment;
        private DateTimePicker Edate, Odate, Ddate;
        private ComboBox Custs, Status, Curr;
        private DataGridView Grid1;
        private Button New, Save, Delete, Find, Compt;

        // One tender series and one part per tender.
        private const string Id = "0";
        private const string Part = "1";

        public tendfrm()
        {
            InitializeComponent();
            // Lang 0 turns the form right-to-left before the theme is applied; the grid headings
            // and status names below follow the same language switch.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            string[] a = App.Lang == 0 ? new string[] { "البند", "الوصف", "الكمية", "الوحدة", "السعر", "الإجمالي" } : new string[] { "Item", "Description", "Qty", "Unit", "Price", "Total" };
            for (int i = 0; i < a.Length; i++) Grid1.Columns.Add("c" + i, a[i]);
            // Column 5 holds qty times price written by Calc, so typing into it is blocked; Calc
            // would overwrite it anyway.
            Grid1.Columns[1].Width = 260; Grid1.Columns[5].ReadOnly = true;
            string[] st = App.Lang == 0 ? new string[] { "جاري", "مقدم", "فائز", "خاسر" } : new string[] { "Open", "Submitted", "Won", "Lost" };
            // Each status item's value is its position as text, "0" to "3", which Save_Click
            // stores as the numeric status and GetRec selects again.
            for (int i = 0; i < st.Length; i++) Status.Items.Add(new DorsaLia.Item(i.ToString(), i.ToString(), st[i]));
            Status.SelectedIndex = 0;
            DataBase.FillType(Custs, "5");
            DataBase.FillCurr(Curr);
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
        }

        private static double Num(object s)
        {
            double d;
            // Blank, null or non-numeric input counts as 0, so empty grid cells add nothing to the
            // totals.
            return double.TryParse(Convert.ToString(s), out d) ? d : 0;
        }

        private static void SetDate(DateTimePicker p, string s)
        {
            DateTime d;
            // An unparseable date leaves the picker's current value, which after Clear is today.
            if (DateTime.TryParse(s, out d)) p.Value = d;
        }

        /// <summary>Loads tender rf.</summary>
        public void GetRec(string rf)
        {
            // Row 0 of the result is not read as data; data starts at index 1, so fewer than two
            // rows means the reference has no header and the form is left as it was.
            List<List<string>> h = DataAccess.ExecQuary("select payee,pdesc,edate,odate,ddate,status,curr,comment from tender where id=? and ref=?",
                App.TransName, new object[] { Num(Id), Num(rf) });
            if (h.Count < 2) return;
            // Clear runs only once the tender is known to exist; the fields are then refilled in
            // the column order of the select.
            Clear();
            Ref.Text = rf;
            DataBase.SetComboSelection(Custs, h[1][0]);
            Pdesc.Text = h[1][1];
            SetDate(Edate, h[1][2]); SetDate(Odate, h[1][3]); SetDate(Ddate, h[1][4]);
            DataBase.SetComboSelection(Status, h[1][5]);
            DataBase.SetComboSelection(Curr, h[1][6]);
            Comment.Text = h[1][7];
            List<List<string>> dt = DataAccess.ExecQuary("select item,descx,qty,unit,price,total from tenderdd where id=? and ref=? and part=? order by ser",
                App.TransName, new object[] { Num(Id), Num(rf), Num(Part) });
            // Lines come back in ser order, the order in which Save_Click numbered them.
            for (int i = 1; i < dt.Count; i++) Grid1.Rows.Add(dt[i][0], dt[i][1], dt[i][2], dt[i][3], dt[i][4], dt[i][5]);
            // Line totals are recomputed from qty and price rather than taken from the stored
            // total column.
            Calc();
        }

        private void Calc()
        {
            double t = 0;
            foreach (DataGridViewRow r in Grid1.Rows)
            {
                if (r.IsNewRow) continue;
                double v = Num(r.Cells[2].Value) * Num(r.Cells[4].Value);
                r.Cells[5].Value = v.ToString(App.Format);
                t += v;
            }
            Total.Text = t.ToString(App.Format);
        }

        private void Clear()
        {
            Ref.Text = ""; Pdesc.Text = ""; Comment.Text = "";
            Edate.Value = Odate.Value = Ddate.Value = DateTime.Now;
            Status.SelectedIndex = 0;
            Grid1.Rows.Clear();
            // Calc on the emptied grid resets the total label to a formatted 0.
            Calc();
        }

        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = Grid1.Rows[e.RowIndex];
            // An item code of the catalogue brings its name when the description is empty.
            if (e.ColumnIndex == 0 && row.Cells[0].Value != null && Convert.ToString(row.Cells[1].Value) == "")
                row.Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where type=2 and ref=?", App.DataName, new object[] { row.Cells[0].Value.ToString() });
            // Any edit, including qty or price, refreshes all line totals and the grand total.
            Calc();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Find_Click(object sender, EventArgs e)
        {
            string rf = Ref.Text;
            GetRec(rf);
            if (Ref.Text != rf) MessageBox.Show(App.Lang == 0 ? "غير موجود" : "Not found");
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A client must be chosen before anything is written.
            if (Custs.SelectedItem == null)
            {
                MessageBox.Show(App.Lang == 0 ? "حدد العميل" : "Choose the client");
                return;
            }
            // Recalculating first makes the stored line totals and amount match the grid.
            Calc();
            double rf, id = Num(Id), part = Num(Part);
            // With no numeric reference, a new one is the highest ref in the series plus one; an
            // empty or non-numeric max counts as 0, so the first offer gets 1.
            if (!double.TryParse(Ref.Text, out rf)) rf = Num(DataAccess.ExecVal("select max(ref) from tender where id=?", App.TransName, new object[] { id })) + 1;
            // Saving replaces: the old header and lines under this reference are deleted and
            // everything is inserted afresh, so lines removed from the grid disappear too.
            DataAccess.Exec("delete from tender where id=? and ref=?", App.TransName, new object[] { id, rf });
            DataAccess.Exec("delete from tenderdd where id=? and ref=?", App.TransName, new object[] { id, rf });
            string f = App.DateFormat;
            double payee = Num(DataBase.GetComboSelection(Custs));
            // The header's amount is the displayed grand total parsed back, and date is the save
            // time; typed, cat, sales, sig and factor are written as constants.
            DataAccess.Exec("insert into tender(id,ref,status,typed,cat,sales,part,payee,pdesc,[date],edate,odate,ddate,comment,sig,curr,factor,amount) values(?,?,?,0,0,0,?,?,?,?,?,?,?,?,'',?,1,?)",
                App.TransName, new object[] { id, rf, Num(DataBase.GetComboSelection(Status)), part, payee, Pdesc.Text, DateTime.Now.ToString(f), Edate.Value.ToString(f),
                    Odate.Value.ToString(f), Ddate.Value.ToString(f), Comment.Text, Num(DataBase.GetComboSelection(Curr)), Num(Total.Text) });
            int ser = 0;
            foreach (DataGridViewRow r in Grid1.Rows)
            {
                // Lines without a description are not saved, and ser counts only the saved ones,
                // so numbering runs 1, 2, 3 with no gaps.
                if (r.IsNewRow || Convert.ToString(r.Cells[1].Value) == "") continue;
                ser++;
                string code = Convert.ToString(r.Cells[0].Value);
                // The product serial is looked up from the item code in the catalogue; an unknown
                // code gives 0.
                double product = Num(DataAccess.ExecVal("select serial from enterprise where type=2 and ref=?", App.DataName, new object[] { code }));
                DataAccess.Exec("insert into tenderdd(id,ref,part,ser,item,product,descx,factor,qty,unit,price,total,repl,serx,payee,edate) values(?,?,?,?,?,?,?,1,?,?,?,?,'',?,?,?)",
                    App.TransName, new object[] { id, rf, part, ser, code, product, r.Cells[1].Value.ToString(), Num(r.Cells[2].Value), Convert.ToString(r.Cells[3].Value),
                        Num(r.Cells[4].Value), Num(r.Cells[5].Value), ser, payee, Edate.Value.ToString(f) });
            }
            // Showing the reference used means a second save of a new offer rewrites it instead of
            // creating another.
            Ref.Text = rf.ToString();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            double rf;
            // Only a numeric reference can be deleted, and only after the user answers Yes.
            if (!double.TryParse(Ref.Text, out rf)) return;
            if (MessageBox.Show(App.Lang == 0 ? "حذف العرض؟" : "Delete the offer?", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Removes the header, the lines, and the tenderc and tenderdc rows under the same
            // series and reference.
            foreach (string t in new string[] { "tender", "tenderdd", "tenderc", "tenderdc" })
                DataAccess.Exec("delete from " + t + " where id=? and ref=?", App.TransName, new object[] { Num(Id), rf });
            Clear();
        }

        private void Compt_Click(object sender, EventArgs e)
        {
            // Needs a reference and a committed grid row; that row's item code chooses which
            // product's competitor prices are shown.
            if (Ref.Text == "" || Grid1.CurrentRow == null || Grid1.CurrentRow.IsNewRow) return;
            ComptPrice c = new ComptPrice(Id, Ref.Text, Part, Convert.ToString(Grid1.CurrentRow.Cells[0].Value));
            c.ShowDialog();
        }

        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel();
            label1 = new Label(); label2 = new Label(); label3 = new Label(); label4 = new Label(); label5 = new Label(); label6 = new Label(); label7 = new Label(); label8 = new Label(); Total = new Label();
            Ref = new TextBox(); Pdesc = new TextBox(); Comment = new TextBox(); Edate = new DateTimePicker(); Odate = new DateTimePicker(); Ddate = new DateTimePicker();
            Custs = new ComboBox(); Status = new ComboBox(); Curr = new ComboBox(); Grid1 = new DataGridView();
            New = new Button(); Save = new Button(); Delete = new Button(); Find = new Button(); Compt = new Button();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(260, 4); Head.Size = new Size(220, 20); Head.Name = "Head"; Head.Tag = "العروض"; Head.Text = "Offers";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(710, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            Label[] l = { label1, label2, label3, label4, label5, label6, label7, label8 };
            string[] ar = { "رقم", "العميل", "المناقصة", "الحالة", "آخر موعد", "فتح المظاريف", "التسليم", "العملة" };
            string[] en = { "Ref", "Client", "Tender", "Status", "Closing", "Opening", "Delivery", "Currency" };
            for (int i = 0; i < l.Length; i++)
            {
                l[i].Location = new Point(10 + (i % 2) * 370, 36 + (i / 2) * 28); l[i].Size = new Size(90, 20); l[i].Tag = ar[i]; l[i].Text = en[i];
            }
            Ref.Location = new Point(105, 34); Ref.Size = new Size(90, 20); Ref.Name = "Ref";
            Find.Location = new Point(200, 32); Find.Size = new Size(60, 24); Find.Name = "Find"; Find.Tag = "بحث"; Find.Text = "Find"; Find.Click += new EventHandler(Find_Click);
            Custs.Location = new Point(475, 34); Custs.Size = new Size(255, 21); Custs.Name = "Custs"; Custs.DropDownStyle = ComboBoxStyle.DropDownList;
            Pdesc.Location = new Point(105, 62); Pdesc.Size = new Size(255, 20); Pdesc.Name = "Pdesc";
            Status.Location = new Point(475, 62); Status.Size = new Size(150, 21); Status.Name = "Status"; Status.DropDownStyle = ComboBoxStyle.DropDownList;
            Edate.Location = new Point(105, 90); Edate.Size = new Size(110, 20); Edate.Format = DateTimePickerFormat.Short; Edate.Name = "Edate";
            Odate.Location = new Point(475, 90); Odate.Size = new Size(110, 20); Odate.Format = DateTimePickerFormat.Short; Odate.Name = "Odate";
            Ddate.Location = new Point(105, 118); Ddate.Size = new Size(110, 20); Ddate.Format = DateTimePickerFormat.Short; Ddate.Name = "Ddate";
            Curr.Location = new Point(475, 118); Curr.Size = new Size(150, 21); Curr.Name = "Curr"; Curr.DropDownStyle = ComboBoxStyle.DropDownList;
            Comment.Location = new Point(10, 146); Comment.Size = new Size(720, 20); Comment.Name = "Comment";
            Grid1.Location = new Point(10, 172); Grid1.Size = new Size(720, 250); Grid1.Name = "Grid1";
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(Grid1_CellEndEdit);
            New.Location = new Point(10, 430); New.Size = new Size(80, 30); New.Name = "New"; New.Tag = "جديد"; New.Text = "New"; New.Click += new EventHandler(New_Click);
            Save.Location = new Point(95, 430); Save.Size = new Size(80, 30); Save.Name = "Save"; Save.Tag = "حفظ"; Save.Text = "Save"; Save.Click += new EventHandler(Save_Click);
            Delete.Location = new Point(180, 430); Delete.Size = new Size(80, 30); Delete.Name = "Delete"; Delete.Tag = "حذف"; Delete.Text = "Delete"; Delete.Click += new EventHandler(Delete_Click);
            Compt.Location = new Point(265, 430); Compt.Size = new Size(110, 30); Compt.Name = "Compt"; Compt.Tag = "أسعار المنافسين"; Compt.Text = "Competitors"; Compt.Click += new EventHandler(Compt_Click);
            Total.Location = new Point(590, 430); Total.Size = new Size(140, 24); Total.BorderStyle = BorderStyle.FixedSingle; Total.TextAlign = ContentAlignment.MiddleRight;
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, label2, label3, label4, label5, label6, label7, label8, Ref, Find, Custs, Pdesc, Status, Edate, Odate, Ddate, Curr, Comment, Grid1, New, Save, Delete, Compt, Total });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(740, 470); Cap.Name = "Cap";
            ClientSize = new Size(740, 470);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "tendfrm";
            Tag = "العروض";
            Text = "Offers";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
