/*
 * Maintains the course list and each course's topics. LoadAll fills the left list from courses;
 * picking an entry loads that course's fields and topic rows into the form; Save or Delete writes
 * them back. The Ref field links these steps: it holds the ref of the loaded course, is blank
 * after New so that Save inserts instead of updating, and is set by Save to the new ref. Save
 * rewrites all the course's topics, and GetCategory creates a typed category that is not yet
 * listed. Delete refuses a course that planned runs in the transactions database use.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Training centre courses (menu 2011), in App.DataName: courses(ref, descx, groupd = category,
    /// price, curr, rate), the categories coursescat(ref, descx) and each course's topics
    /// coursesd(ref, course, descx). PlanCourses plans runs of these courses.
    /// </summary>
    public class Coursed : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private ListBox listBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox Descx;
        private ComboBox Category;
        private TextBox Price;
        private ComboBox Curr;
        private TextBox Rate;
        private DataGridView grid1;
        private Button New;
        private Button Save;
        private Button Delete;
        private System.ComponentModel.IContainer components = null;

        // ref of the course on screen; "" for a new one.
        private string Ref = "";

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
            label4 = new Label();
            Descx = new TextBox();
            Category = new ComboBox();
            Price = new TextBox();
            Curr = new ComboBox();
            Rate = new TextBox();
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
            Head.Tag = "الدورات";
            Head.Text = "Courses";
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
            Capx.Controls.Add(label4);
            Capx.Controls.Add(Descx);
            Capx.Controls.Add(Category);
            Capx.Controls.Add(Price);
            Capx.Controls.Add(Curr);
            Capx.Controls.Add(Rate);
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
            label1.Tag = "الدورة";
            label1.Text = "Course";
            Descx.Location = new System.Drawing.Point(300, 12);
            Descx.Name = "Descx";
            Descx.Size = new System.Drawing.Size(250, 20);
            label2.Location = new System.Drawing.Point(205, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(90, 20);
            label2.Tag = "المجموعة";
            label2.Text = "Category";
            Category.Location = new System.Drawing.Point(300, 42);
            Category.Name = "Category";
            Category.Size = new System.Drawing.Size(250, 21);
            label3.Location = new System.Drawing.Point(205, 75);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(90, 20);
            label3.Tag = "السعر";
            label3.Text = "Price";
            Price.Location = new System.Drawing.Point(300, 72);
            Price.Name = "Price";
            Price.Size = new System.Drawing.Size(80, 20);
            label4.Location = new System.Drawing.Point(390, 75);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(50, 20);
            label4.Tag = "العملة";
            label4.Text = "Curr.";
            Curr.DropDownStyle = ComboBoxStyle.DropDownList;
            Curr.Location = new System.Drawing.Point(440, 72);
            Curr.Name = "Curr";
            Curr.Size = new System.Drawing.Size(110, 21);
            Curr.SelectedIndexChanged += new EventHandler(Curr_SelectedIndexChanged);
            Rate.Location = new System.Drawing.Point(560, 72);
            Rate.Name = "Rate";
            Rate.Size = new System.Drawing.Size(50, 20);
            grid1.Location = new System.Drawing.Point(205, 105);
            grid1.Name = "grid1";
            grid1.Size = new System.Drawing.Size(445, 235);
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
            Name = "Coursed";
            Tag = "الدورات";
            Text = "Courses";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public Coursed()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Both combos are filled before LoadAll, so selecting a course can match its stored
            // category and currency.
            DataBase.FillCurr(Curr);
            DataBase.FillCombo(Category, "coursescat", App.DataName);
            // A single unnamed column holds the topic text; Save reads it as Cells[0].
            int c = grid1.Columns.Add("", App.Lang == 0 ? "موضوعات الدورة" : "Course Topics");
            grid1.Columns[c].Width = 400;
            LoadAll();
        }

        /// <summary>
        /// Reads a value as an invariant-culture number, so "12.5" gives 12.5 whatever the system
        /// locale. Null or unparseable text such as "abc" gives 0. Callers cast the result to long
        /// for refs, which truncates, e.g. "7.9" becomes 7.
        /// </summary>
        private static double Num(object v)
        {
            double d;
            if (v == null) return 0;
            return double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        /// <summary>
        /// Picking a currency puts its current rate into Rate. listBox1_SelectedIndexChanged sets
        /// Rate again after choosing the currency, so a loaded course shows its stored rate.
        /// </summary>
        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        private void LoadAll()
        {
            listBox1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from courses order by ref", App.DataName);
            // The loop starts at index 1 and skips the first row of the result, as every query
            // result in these forms is read.
            for (int i = 1; i < rs.Count; i++)
                listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null) return;
            Item it = (Item)listBox1.SelectedItem;
            // The selected entry's Serial is the course ref, converted to a long for the query
            // parameter.
            long rf = (long)Num(it.Serial);
            List<List<string>> rs = DataAccess.ExecQuary("select descx,groupd,price,curr,rate from courses where ref=?", App.DataName, new object[] { rf });
            // If no row exists for that ref, the form and Ref stay as they were.
            if (rs.Count < 2) return;
            Ref = it.Serial;
            Descx.Text = rs[1][0];
            // Category and Curr are cleared before selecting, so the previous course's choice is
            // not carried over.
            Category.SelectedIndex = -1;
            Category.Text = "";
            DataBase.SetComboSelection(Category, rs[1][1]);
            Price.Text = rs[1][2];
            Curr.SelectedIndex = -1;
            DataBase.SetComboSelection(Curr, rs[1][3]);
            Rate.Text = rs[1][4];
            grid1.Rows.Clear();
            // Topics are read in ref order, which Save writes as 1..n in grid order, so their
            // order on screen is kept.
            rs = DataAccess.ExecQuary("select descx from coursesd where course=? order by ref", App.DataName, new object[] { rf });
            for (int i = 1; i < rs.Count; i++)
                grid1.Rows.Add(rs[i][0]);
        }

        private void New_Click(object sender, EventArgs e)
        {
            // A blank Ref makes the next Save insert a new course.
            Ref = "";
            Descx.Text = "";
            Category.SelectedIndex = -1;
            Category.Text = "";
            Price.Text = "";
            Curr.SelectedIndex = -1;
            Rate.Text = "";
            grid1.Rows.Clear();
            // With no selection, listBox1_SelectedIndexChanged returns at once, so the cleared
            // fields stay blank.
            listBox1.ClearSelected();
        }

        /// <summary>
        /// A category typed that is not in the list is added to coursescat.
        /// </summary>
        private long GetCategory()
        {
            // A listed category gives its ref. Blank text gives 0, a course with no category.
            if (Category.SelectedItem != null) return (long)Num(DataBase.GetComboSelection(Category));
            string name = Category.Text.Trim();
            if (name == "") return 0;
            // Example: with categories up to ref 4, typing "Safety" inserts ref 5. The combo is
            // then refilled and set to it, so a later save finds it selected and does not insert
            // it again.
            long rf = (long)Num(DataAccess.ExecVal("select max(ref) from coursescat", App.DataName)) + 1;
            DataAccess.Exec("insert into coursescat(ref,descx) values(?,?)", App.DataName, new object[] { rf, name });
            DataBase.FillCombo(Category, "coursescat", App.DataName);
            DataBase.SetComboSelection(Category, rf.ToString());
            return rf;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text.Trim() == "")
            {
                MessageBox.Show(App.Lang == 0 ? "يجب إدخال إسم الدورة" : "Course Name Should Be Entered");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // GetCategory runs before the course is written because it may insert the category
            // whose ref goes into groupd.
            long cat = GetCategory();
            long curr = (long)Num(DataBase.GetComboSelection(Curr));
            double rate = Num(Rate.Text);
            // A blank or unparseable rate gives 0, so it is stored as 1 instead.
            if (rate == 0) rate = 1;
            if (Ref == "")
            {
                // The new ref is one above the highest, e.g. 6 when courses 1, 2 and 5 exist. Ref
                // is set here so the topic rows below and the reselection use it.
                Ref = ((long)Num(DataAccess.ExecVal("select max(ref) from courses", App.DataName)) + 1).ToString();
                DataAccess.Exec("insert into courses(ref,descx,groupd,price,curr,rate) values(?,?,?,?,?,?)", App.DataName,
                    new object[] { (long)Num(Ref), Descx.Text, cat, Num(Price.Text), curr, rate });
            }
            else
                DataAccess.Exec("update courses set descx=?,groupd=?,price=?,curr=?,rate=? where ref=?", App.DataName,
                    new object[] { Descx.Text, cat, Num(Price.Text), curr, rate, (long)Num(Ref) });
            // Topics are replaced rather than matched. The course's rows are all deleted, then
            // each non-blank grid row is inserted with refs 1, 2, 3 in grid order.
            DataAccess.Exec("delete from coursesd where course=?", App.DataName, new object[] { (long)Num(Ref) });
            long n = 1;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow r = grid1.Rows[i];
                // The grid's new-row placeholder and empty cells are skipped, so blank lines
                // neither become topics nor use up numbers.
                if (r.IsNewRow || r.Cells[0].Value == null || r.Cells[0].Value.ToString().Trim() == "") continue;
                DataAccess.Exec("insert into coursesd(ref,course,descx) values(?,?,?)", App.DataName,
                    new object[] { n++, (long)Num(Ref), r.Cells[0].Value.ToString() });
            }
            // LoadAll clears the list, so the ref is kept in order to select the saved course
            // again.
            string keep = Ref;
            LoadAll();
            DataBase.SetComboSelection(listBox1, keep);
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // With no course loaded there is nothing to delete.
            if (Ref == "") return;
            // A course that planned runs (pcourses) use is kept.
            string used = DataAccess.ExecVal("select count(*) from pcourses where course=?", App.TransName, new object[] { (long)Num(Ref) });
            if (Num(used) > 0)
            {
                MessageBox.Show(App.Lang == 0 ? "الدورة مستخدمة في الدورات المخططة" : "Course Is Used In Planned Courses");
                return;
            }
            DataAccess.Exec("delete from coursesd where course=?", App.DataName, new object[] { (long)Num(Ref) });
            DataAccess.Exec("delete from courses where ref=?", App.DataName, new object[] { (long)Num(Ref) });
            // New_Click clears the form and Ref before the list reloads without the deleted
            // course.
            New_Click(sender, e);
            LoadAll();
        }
    }
}
