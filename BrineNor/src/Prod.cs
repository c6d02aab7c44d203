/*
 * Lists the production notes of one production unit between two dates, with each note's products
 * and quantities and a running total of the amounts. Fill runs once at startup and again on Show.
 * It reads the notes from prod, then each note's lines from proddx with the same unit id and ref.
 * New and a double-click both open prodnote for the selected unit, the latter loading the clicked
 * note first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Production screen (top menu 5 of the manufacturing application): the production notes
    /// (prod) of a production unit over a period, with their value. New opens an empty
    /// production note, a double-click opens the note of the row.
    /// </summary>
    public class Prod : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1, label2, label3, Total;
        private ComboBox Cunit;
        private DateTimePicker Sdate, Edate;
        private DataGridView Grid1;
        private Button Go, New;

        public Prod()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            string[] a = App.Lang == 0 ? new string[] { "رقم", "التاريخ", "المنتجات", "التكلفة" } : new string[] { "Ref", "Date", "Products", "Cost" };
            // Columns are created by the code in the order ref, date, products, amount, which is
            // the order Fill adds cells.
            for (int i = 0; i < a.Length; i++) Grid1.Columns.Add("c" + i, a[i]);
            Grid1.Columns[2].Width = 300;
            // Production units are enterprise rows of type 51, the code under which notes are logged.
            foreach (DorsaLia.Item it in App.GetIds("51")) Cunit.Items.Add(it);
            // With no units a single item with id "0" is added, so the combo always has a
            // selection for Fill and prodnote.
            if (Cunit.Items.Count == 0) Cunit.Items.Add(new DorsaLia.Item("0", "0", App.Lang == 0 ? "الإنتاج" : "Production"));
            Cunit.SelectedIndex = 0;
            // The default range starts on the first day of the current month.
            Sdate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Fill();
        }

        private void Fill()
        {
            Grid1.Rows.Clear();
            double id, v, t = 0;
            // An id that does not parse stays 0 and is still used in the query.
            double.TryParse(DataBase.GetComboSelection(Cunit), out id);
            List<List<string>> dt = DataAccess.ExecQuary("select ref,date,amount from prod where id=? and" + App.PrepGdate(Sdate.Value.Date, Edate.Value.Date) + " order by ref",
                App.TransName, new object[] { id });
            for (int i = 1; i < dt.Count; i++)
            {
                string prods = "";
                // The ref is converted with double.Parse, which throws if the text is not a
                // number.
                List<List<string>> p = DataAccess.ExecQuary("select descx,qty from proddx where id=? and ref=?", App.TransName, new object[] { id, double.Parse(dt[i][0]) });
                // Lines are joined as "name (qty)" separated by commas, for example two lines give
                // "Bread (10), Cake (4)".
                for (int k = 1; k < p.Count; k++) prods += (k > 1 ? ", " : "") + p[k][0] + " (" + p[k][1] + ")";
                Grid1.Rows.Add(dt[i][0], App.AdjustDate(dt[i][1]), prods, dt[i][2]);
                // Only amounts that parse are added, so a non-numeric amount appears in the grid
                // but not in the total.
                if (double.TryParse(dt[i][2], out v)) t += v;
            }
            Total.Text = t.ToString(App.Format);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Fill();
        }

        private void New_Click(object sender, EventArgs e)
        {
            prodnote f = new prodnote(DataBase.GetComboSelection(Cunit));
            f.MdiParent = MdiParent;
            f.Show();
        }

        private void Grid1_DoubleClick(object sender, EventArgs e)
        {
            // Ignores a double-click with no current row or an empty ref cell.
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Cells[0].Value == null) return;
            prodnote f = new prodnote(DataBase.GetComboSelection(Cunit));
            // The note is loaded by its ref before the form is shown.
            f.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
            f.MdiParent = MdiParent;
            f.Show();
        }

        /// <summary>
        /// Every control is placed inside Cap, which matches the 680 by 440 client area.
        /// </summary>
        private void InitializeComponent()
        {
            Cap = new Panel(); Head = new Label(); Cls = new LinkLabel(); label1 = new Label(); label2 = new Label(); label3 = new Label(); Total = new Label();
            Cunit = new ComboBox(); Sdate = new DateTimePicker(); Edate = new DateTimePicker(); Grid1 = new DataGridView(); Go = new Button(); New = new Button();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Head.Location = new Point(230, 4); Head.Size = new Size(220, 20); Head.Name = "Head"; Head.Tag = "الإنتاج"; Head.Text = "Production";
            Head.TextAlign = ContentAlignment.MiddleCenter; Head.BackColor = Color.Transparent; Head.ForeColor = Color.White;
            Cls.Location = new Point(650, 2); Cls.Size = new Size(27, 24); Cls.Name = "Cls"; Cls.Text = "x"; Cls.LinkColor = Color.White; Cls.BackColor = Color.Transparent;
            label1.Location = new Point(10, 36); label1.Size = new Size(60, 20); label1.Tag = "الوحدة"; label1.Text = "Unit";
            Cunit.Location = new Point(75, 34); Cunit.Size = new Size(180, 21); Cunit.Name = "Cunit"; Cunit.DropDownStyle = ComboBoxStyle.DropDownList;
            label2.Location = new Point(265, 36); label2.Size = new Size(40, 20); label2.Tag = "من"; label2.Text = "From";
            Sdate.Location = new Point(310, 34); Sdate.Size = new Size(105, 20); Sdate.Format = DateTimePickerFormat.Short; Sdate.Name = "Sdate";
            label3.Location = new Point(420, 36); label3.Size = new Size(30, 20); label3.Tag = "إلى"; label3.Text = "To";
            Edate.Location = new Point(455, 34); Edate.Size = new Size(105, 20); Edate.Format = DateTimePickerFormat.Short; Edate.Name = "Edate";
            Go.Location = new Point(570, 30); Go.Size = new Size(100, 28); Go.Name = "Go"; Go.Tag = "عرض"; Go.Text = "Show"; Go.Click += new EventHandler(Go_Click);
            Grid1.Location = new Point(10, 64); Grid1.Size = new Size(660, 330); Grid1.Name = "Grid1"; Grid1.ReadOnly = true; Grid1.AllowUserToAddRows = false;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect; Grid1.DoubleClick += new EventHandler(Grid1_DoubleClick);
            New.Location = new Point(10, 402); New.Size = new Size(120, 30); New.Name = "New"; New.Tag = "إذن إنتاج جديد"; New.Text = "New note"; New.Click += new EventHandler(New_Click);
            Total.Location = new Point(530, 402); Total.Size = new Size(140, 24); Total.BorderStyle = BorderStyle.FixedSingle; Total.TextAlign = ContentAlignment.MiddleRight;
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Cunit, label2, Sdate, label3, Edate, Go, Grid1, New, Total });
            Cap.Location = new Point(0, 0); Cap.Size = new Size(680, 440); Cap.Name = "Cap";
            ClientSize = new Size(680, 440);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Prod";
            Tag = "الإنتاج";
            Text = "Production";
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
