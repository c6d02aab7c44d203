/*
 * Edits the programs sold for one machine or service picked in Cmac. Choosing a machine runs
 * GetRec, which reloads the grid and the shared duration, interval and group fields from that
 * machine's macprog rows. Save rewrites all of those rows from the grid, and Delete removes them.
 * The duration, interval and group values are copied into every saved row and read back from the
 * first row, so a machine with no program rows keeps none of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Beauty
{
    /// <summary>
    /// Beauty-centre programs (table macprog in DataName): for a machine or service (enterprise
    /// type 10) its session length and interval in minutes, whether it takes a group, and the
    /// programs it sells (name, sessions, session price, total). Subscribe and Battend read the
    /// rows; serx is the program's position, which Subscribe matches against its list.
    /// </summary>
    public class Progs : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox Cmac;
        private TextBox Duration;
        private TextBox Intervald;
        private CheckBox Grp;
        private DataGridView Grid1;
        private Button Save;
        private Button Delete;
        private IContainer components = null;

        public Progs()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Fills the machine list with enterprise type 10; its selection value is the serial
            // that keys the macprog rows.
            DataBase.FillType(Cmac, "10");
            string[] ar = { "البرنامج", "الجلسات", "سعر الجلسة", "الإجمالي" };
            string[] en = { "Program", "Sessions", "Session Price", "Total" };
            // Column order is fixed: index 1 is sessions, 2 is session price and 3 is total, which
            // Grid1_CellEndEdit and Save_Click rely on.
            int[] w = { 230, 70, 90, 90 };
            for (int i = 0; i < ar.Length; i++)
            {
                int n = Grid1.Columns.Add("", App.Lang == 0 ? ar[i] : en[i]);
                Grid1.Columns[n].Width = w[i];
            }
        }

        /// <summary>
        /// Parses with the invariant culture, so a dot is the decimal separator; null, empty or
        /// unparsable text gives 0, for example "12,5" gives 0.
        /// </summary>
        private static double Dbl(object o)
        {
            double d;
            double.TryParse(Convert.ToString(o), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            return d;
        }

        /// <summary>
        /// Clears the fields first so a machine with no rows shows an empty form; the query's first
        /// list is skipped, so data rows start at index 1 and come in serx order.
        /// </summary>
        private void GetRec()
        {
            Grid1.Rows.Clear();
            Duration.Text = "";
            Intervald.Text = "";
            Grp.Checked = false;
            if (Cmac.SelectedItem == null) return;
            List<List<string>> li = DataAccess.ExecQuary("select descx,sessions,price,total,duration,intervald,grp from macprog where serial=? order by serx", App.DataName,
                new object[] { long.Parse(DataBase.GetComboSelection(Cmac)) });
            for (int i = 1; i < li.Count; i++)
                Grid1.Rows.Add(li[i][0], li[i][1], li[i][2], li[i][3]);
            if (li.Count > 1)
            {
                Duration.Text = li[1][4];
                Intervald.Text = li[1][5];
                Grp.Checked = li[1][6] == "1";
            }
        }

        private void Cmac_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        /// <summary>The total follows sessions × session price until the user types another.</summary>
        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only a sessions or price edit recomputes the total, so a typed total stays until one
            // of those changes; for example 10 sessions at 25 gives 250.
            if (e.RowIndex < 0 || (e.ColumnIndex != 1 && e.ColumnIndex != 2)) return;
            DataGridViewRow r = Grid1.Rows[e.RowIndex];
            r.Cells[3].Value = (Dbl(r.Cells[1].Value) * Dbl(r.Cells[2].Value)).ToString(CultureInfo.InvariantCulture);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cmac.SelectedItem == null) return;
            // Commits the cell being edited so its value is saved.
            Grid1.EndEdit();
            long mac = long.Parse(DataBase.GetComboSelection(Cmac));
            // Save is delete-then-insert: every row of this machine is removed and the grid is
            // written back, so rows deleted in the grid disappear.
            DataAccess.Exec("delete from macprog where serial=?", App.DataName, new object[] { mac });
            // serx is renumbered from 0 with no gaps among the saved rows, because skipped rows do
            // not advance it.
            long serx = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                // The empty new row and rows without a program name are not saved.
                if (r.IsNewRow || r.Cells[0].Value == null) continue;
                DataAccess.Exec("insert into macprog(serial,serx,descx,sessions,price,total,duration,intervald,grp) values(?,?,?,?,?,?,?,?,?)", App.DataName,
                    new object[] { mac, serx, r.Cells[0].Value.ToString(), (long)Dbl(r.Cells[1].Value), Dbl(r.Cells[2].Value), Dbl(r.Cells[3].Value),
                        (long)Dbl(Duration.Text), (long)Dbl(Intervald.Text), Grp.Checked ? 1L : 0L });
                serx++;
            }
            GetRec();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Removes all programs of the machine, and only when Wind.Assert() returns true.
            if (Cmac.SelectedItem == null || !Wind.Assert()) return;
            DataAccess.Exec("delete from macprog where serial=?", App.DataName, new object[] { long.Parse(DataBase.GetComboSelection(Cmac)) });
            GetRec();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void SetLabel(Label l, string name, string ar, string en, int x, int y)
        {
            l.ForeColor = Color.White;
            l.BackColor = Color.Transparent;
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(110, 16);
            l.Tag = ar;
            l.Text = en;
        }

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
            label2 = new Label();
            label3 = new Label();
            Cmac = new ComboBox();
            Duration = new TextBox();
            Intervald = new TextBox();
            Grp = new CheckBox();
            Grid1 = new DataGridView();
            Save = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(540, 28);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(510, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(170, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "البرامج";
            Head.Text = "Programs";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "الآلة / الخدمة", "Machine", 12, 40);
            SetLabel(label2, "label2", "مدة الجلسة (دقيقة)", "Session Minutes", 12, 68);
            SetLabel(label3, "label3", "الفاصل (دقيقة)", "Interval Minutes", 270, 68);
            Cmac.DropDownStyle = ComboBoxStyle.DropDownList;
            Cmac.Location = new Point(125, 38);
            Cmac.Name = "Cmac";
            Cmac.Size = new Size(250, 21);
            Cmac.SelectedIndexChanged += new EventHandler(Cmac_SelectedIndexChanged);
            Duration.Location = new Point(125, 66);
            Duration.Name = "Duration";
            Duration.Size = new Size(80, 21);
            Intervald.Location = new Point(385, 66);
            Intervald.Name = "Intervald";
            Intervald.Size = new Size(80, 21);
            Grp.ForeColor = Color.White;
            Grp.BackColor = Color.Transparent;
            Grp.Location = new Point(390, 38);
            Grp.Name = "Grp";
            Grp.Size = new Size(130, 20);
            Grp.Tag = "جلسات جماعية";
            Grp.Text = "Group Sessions";
            Grid1.BackgroundColor = Color.White;
            Grid1.Location = new Point(12, 96);
            Grid1.Name = "Grid1";
            Grid1.Size = new Size(516, 300);
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(Grid1_CellEndEdit);
            SetButton(Save, "Save", "حفظ", "Save", 12, 406);
            SetButton(Delete, "Delete", "حذف", "Delete", 118, 406);
            Save.Click += new EventHandler(Save_Click);
            Delete.Click += new EventHandler(Delete_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(28, 45, 60);
            ClientSize = new Size(540, 458);
            Controls.AddRange(new Control[] { label1, label2, label3, Cmac, Duration, Intervald, Grp, Grid1, Save, Delete, Cap });
            FormBorderStyle = FormBorderStyle.None;
            Name = "Progs";
            Text = "Progs";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
