/*
 * Edits diplomas as a header row plus a grid of course lines, keeping Total equal to the summed
 * line prices less the discount. The constructor fills the Courses map and the course combo before
 * the diploma list is loaded, so course names can be matched when a diploma is shown. Picking a
 * diploma reads its header and lines into the form. Save writes the header and then replaces all
 * of its lines, and Delete removes the lines before the header. The Ref field links these steps:
 * when it is empty the next Save inserts, and otherwise it updates.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Training centre diplomas (menu 2012), in App.DataName: diploma(ref, descx, disc, total) and
    /// the courses that make it up, diplomad(ref = diploma, course, descx, price). The total is the
    /// sum of the course prices less the discount.
    /// </summary>
    public class Diploma : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private ListBox listBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox Descx;
        private TextBox Disc;
        private TextBox Total;
        private DataGridView grid1;
        private Button New;
        private Button Save;
        private Button Delete;
        private System.ComponentModel.IContainer components = null;

        // ref of the diploma on screen; "" for a new one.
        private string Ref = "";
        // course name -> [ref, price]
        private Dictionary<string, string[]> Courses = new Dictionary<string, string[]>();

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
            listBox1 = new ListBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            Descx = new TextBox();
            Disc = new TextBox();
            Total = new TextBox();
            grid1 = new DataGridView();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(700, 460);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(270, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "الدبلومات";
            Head.Text = "Diplomas";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(670, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(listBox1);
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(label3);
            Capx.Controls.Add(Descx);
            Capx.Controls.Add(Disc);
            Capx.Controls.Add(Total);
            Capx.Controls.Add(grid1);
            Capx.Controls.Add(New);
            Capx.Controls.Add(Save);
            Capx.Controls.Add(Delete);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(660, 410);
            listBox1.Location = new System.Drawing.Point(10, 10);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(180, 390);
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            label1.Location = new System.Drawing.Point(205, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(90, 20);
            label1.Tag = "الدبلومة";
            label1.Text = "Diploma";
            Descx.Location = new System.Drawing.Point(300, 12);
            Descx.Name = "Descx";
            Descx.Size = new System.Drawing.Size(250, 20);
            grid1.Location = new System.Drawing.Point(205, 42);
            grid1.Name = "grid1";
            grid1.Size = new System.Drawing.Size(445, 240);
            grid1.CellEndEdit += new DataGridViewCellEventHandler(grid1_CellEndEdit);
            label2.Location = new System.Drawing.Point(205, 295);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 20);
            label2.Tag = "الخصم";
            label2.Text = "Discount";
            Disc.Location = new System.Drawing.Point(270, 292);
            Disc.Name = "Disc";
            Disc.Size = new System.Drawing.Size(80, 20);
            Disc.TextChanged += new EventHandler(Disc_TextChanged);
            label3.Location = new System.Drawing.Point(370, 295);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(60, 20);
            label3.Tag = "الإجمالي";
            label3.Text = "Total";
            Total.Location = new System.Drawing.Point(435, 292);
            Total.Name = "Total";
            Total.ReadOnly = true;
            Total.Size = new System.Drawing.Size(90, 20);
            New.Location = new System.Drawing.Point(390, 350);
            New.Name = "New";
            New.Size = new System.Drawing.Size(83, 46);
            New.Tag = "جديد";
            New.Text = "New";
            New.Click += new EventHandler(New_Click);
            Save.Location = new System.Drawing.Point(478, 350);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Delete.Location = new System.Drawing.Point(566, 350);
            Delete.Name = "Delete";
            Delete.Size = new System.Drawing.Size(83, 46);
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            ClientSize = new System.Drawing.Size(700, 460);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Diploma";
            Tag = "الدبلومات";
            Text = "Diplomas";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public Diploma()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            LoadAll();
        }

        /// <summary>Columns: 0 course (combo by name), 1 price.</summary>
        private void ShapGrid()
        {
            DataGridViewComboBoxColumn cc = new DataGridViewComboBoxColumn();
            cc.HeaderText = App.Lang == 0 ? "الدورة" : "Course";
            cc.Width = 280;
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx,price from courses order by ref", App.DataName);
            // Rows are read from index 1, as everywhere in this form. Courses come in ref order
            // and a repeated name keeps only its first row, so the combo lists each name once and
            // the map stays keyed by name. For example, refs 3 and 8 both named "Excel" give one
            // entry holding ref 3 and its price.
            for (int i = 1; i < rs.Count; i++)
                if (!Courses.ContainsKey(rs[i][1])) { Courses.Add(rs[i][1], new string[] { rs[i][0], rs[i][2] }); cc.Items.Add(rs[i][1]); }
            grid1.Columns.Add(cc);
            // The price column is plain text, and its values go through Num whenever a total is
            // computed or a line is saved.
            int c = grid1.Columns.Add("", App.Lang == 0 ? "السعر" : "Price");
            grid1.Columns[c].Width = 100;
        }

        /// <summary>
        /// Parses any cell or text value with the invariant culture, so the decimal mark is ".";
        /// null and text that fails to parse, such as "" or "1,200", count as 0.
        /// </summary>
        private static double Num(object v)
        {
            double d;
            if (v == null) return 0;
            return double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private void Calc()
        {
            double t = 0;
            // Skips only the grid's blank new row, so a priced line with no course chosen still
            // adds to the total.
            for (int i = 0; i < grid1.Rows.Count; i++)
                if (!grid1.Rows[i].IsNewRow) t += Num(grid1.Rows[i].Cells[1].Value);
            // Example: lines of 300 and 200 with a discount of 50 give "450"; a discount larger
            // than the sum gives a negative total.
            Total.Text = (t - Num(Disc.Text)).ToString(CultureInfo.InvariantCulture);
        }

        private void grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Choosing a course brings its price, which may then be changed for this diploma.
            DataGridViewRow r = grid1.Rows[e.RowIndex];
            // Only an edit of the course column copies a price, and a name missing from Courses
            // leaves the price cell untouched; editing the price column only recalculates.
            if (e.ColumnIndex == 0 && r.Cells[0].Value != null && Courses.ContainsKey(r.Cells[0].Value.ToString()))
                r.Cells[1].Value = Courses[r.Cells[0].Value.ToString()][1];
            Calc();
        }

        private void Disc_TextChanged(object sender, EventArgs e)
        {
            // Keeps Total current while the discount is typed; an unparsable discount counts as 0.
            Calc();
        }

        private void LoadAll()
        {
            listBox1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from diploma order by ref", App.DataName);
            for (int i = 1; i < rs.Count; i++)
                listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null) return;
            Item it = (Item)listBox1.SelectedItem;
            // The item's serial holds the ref as text, and it is turned into a number for the
            // query parameter.
            long rf = (long)Num(it.Serial);
            List<List<string>> rs = DataAccess.ExecQuary("select descx,disc from diploma where ref=?", App.DataName, new object[] { rf });
            // Ref changes only when the header row exists, so a diploma that is no longer stored
            // leaves the form as it was.
            if (rs.Count < 2) return;
            Ref = it.Serial;
            Descx.Text = rs[1][0];
            grid1.Rows.Clear();
            List<List<string>> ds = DataAccess.ExecQuary("select descx,price from diplomad where ref=?", App.DataName, new object[] { rf });
            // Names no longer in Courses are shown as an empty course cell, because a combo cell
            // value outside its item list makes the grid raise DataError; the stored price is
            // kept.
            for (int i = 1; i < ds.Count; i++)
                grid1.Rows.Add(Courses.ContainsKey(ds[i][0]) ? ds[i][0] : null, ds[i][1]);
            // Disc is set after the lines so that its TextChanged total uses them; Calc is still
            // called below because TextChanged does not fire when the discount text is unchanged.
            Disc.Text = rs[1][1];
            Calc();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Ref = "";
            Descx.Text = "";
            grid1.Rows.Clear();
            // Emptying Disc can fire Calc, which writes "0" to Total, so Total is blanked after
            // it.
            Disc.Text = "";
            Total.Text = "";
            // If this fires the list handler, that handler returns at once because nothing is
            // selected.
            listBox1.ClearSelected();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text.Trim() == "")
            {
                MessageBox.Show(App.Lang == 0 ? "يجب إدخال إسم الدبلومة" : "Diploma Name Should Be Entered");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // Recalculates so the stored total matches the lines and discount now on screen.
            Calc();
            if (Ref == "")
            {
                // When the table is empty, max(ref) yields nothing, Num turns that into 0, and the
                // first diploma gets ref 1.
                Ref = ((long)Num(DataAccess.ExecVal("select max(ref) from diploma", App.DataName)) + 1).ToString();
                DataAccess.Exec("insert into diploma(ref,descx,disc,total) values(?,?,?,?)", App.DataName,
                    new object[] { (long)Num(Ref), Descx.Text, Num(Disc.Text), Num(Total.Text) });
            }
            else
                DataAccess.Exec("update diploma set descx=?,disc=?,total=? where ref=?", App.DataName,
                    new object[] { Descx.Text, Num(Disc.Text), Num(Total.Text), (long)Num(Ref) });
            // Lines are replaced wholesale: every row for this ref is deleted and the grid is
            // written again, so rows removed from the grid disappear from the table.
            DataAccess.Exec("delete from diplomad where ref=?", App.DataName, new object[] { (long)Num(Ref) });
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow r = grid1.Rows[i];
                // Only rows whose course name is in Courses are stored. Each keeps the course ref
                // in course, the name in descx, and the grid price, which may differ from the
                // course's own price.
                if (r.IsNewRow || r.Cells[0].Value == null || !Courses.ContainsKey(r.Cells[0].Value.ToString())) continue;
                string name = r.Cells[0].Value.ToString();
                DataAccess.Exec("insert into diplomad(ref,course,descx,price) values(?,?,?,?)", App.DataName,
                    new object[] { (long)Num(Ref), (long)Num(Courses[name][0]), name, Num(r.Cells[1].Value) });
            }
            // The saved ref is set aside while the list is rebuilt, and its entry is then selected
            // again.
            string keep = Ref;
            LoadAll();
            DataBase.SetComboSelection(listBox1, keep);
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Ref == "") return;
            // Lines go first and the header second, so no diplomad rows are left for a removed
            // ref.
            DataAccess.Exec("delete from diplomad where ref=?", App.DataName, new object[] { (long)Num(Ref) });
            DataAccess.Exec("delete from diploma where ref=?", App.DataName, new object[] { (long)Num(Ref) });
            // Resets Ref to "", so the next Save inserts a new diploma.
            New_Click(sender, e);
            LoadAll();
        }
    }
}
