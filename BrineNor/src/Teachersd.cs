/*
 * Links trainers to the courses they teach. The constructor lists every course from courses as a
 * checkable item whose Serial is the course ref, and fills listBox1 with the trainers. Picking a
 * trainer ticks the courses stored for them in teachersd, and Save replaces that trainer's rows
 * with the ticked set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Training centre trainers (menu 2022). The trainers are enterprise records of type 11 in
    /// App.DataName (PlanCourses and CourseRep pick them with FillType "11"); New opens the
    /// enterprise data form for type 11. For each trainer the courses they teach are kept in
    /// teachersd(serial = trainer, course, descx).
    /// </summary>
    public class Teachersd : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private ListBox listBox1;
        private Label label1;
        private CheckedListBox Courses;
        private Button New;
        private Button Save;
        private System.ComponentModel.IContainer components = null;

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
            Courses = new CheckedListBox();
            New = new Button();
            Save = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(580, 440);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(210, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "المدرسين";
            Head.Text = "Trainers";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(550, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(listBox1);
            Capx.Controls.Add(label1);
            Capx.Controls.Add(Courses);
            Capx.Controls.Add(New);
            Capx.Controls.Add(Save);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(540, 390);
            listBox1.Location = new System.Drawing.Point(10, 10);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(220, 370);
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            label1.Location = new System.Drawing.Point(245, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(200, 20);
            label1.Tag = "الدورات التي يدرسها";
            label1.Text = "Courses Taught";
            Courses.CheckOnClick = true;
            Courses.Location = new System.Drawing.Point(245, 35);
            Courses.Name = "Courses";
            Courses.Size = new System.Drawing.Size(285, 280);
            New.Location = new System.Drawing.Point(359, 330);
            New.Name = "New";
            New.Size = new System.Drawing.Size(83, 46);
            New.Tag = "مدرس جديد";
            New.Text = "New";
            New.Click += new EventHandler(New_Click);
            Save.Location = new System.Drawing.Point(447, 330);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            ClientSize = new System.Drawing.Size(580, 440);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Teachersd";
            Tag = "المدرسين";
            Text = "Trainers";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ResumeLayout(false);
        }

        public Teachersd()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from courses order by ref", App.DataName);
            // The loop starts at 1, so the first returned row is not added as a course.
            for (int i = 1; i < rs.Count; i++)
                Courses.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            DataBase.FillType(listBox1, "11");
        }

        private static long Num(string v)
        {
            long d;
            return long.TryParse(v, out d) ? d : 0;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All ticks are cleared before loading, so with no trainer selected nothing stays
            // ticked.
            for (int i = 0; i < Courses.Items.Count; i++) Courses.SetItemChecked(i, false);
            if (listBox1.SelectedItem == null) return;
            Item t = (Item)listBox1.SelectedItem;
            List<List<string>> rs = DataAccess.ExecQuary("select course from teachersd where serial=?", App.DataName, new object[] { Num(t.Serial) });
            for (int j = 1; j < rs.Count; j++)
                for (int i = 0; i < Courses.Items.Count; i++)
                    if (((Item)Courses.Items[i]).Serial == rs[j][0]) Courses.SetItemChecked(i, true);
        }

        private void New_Click(object sender, EventArgs e)
        {
            newobj n = new newobj(11);
            n.ShowDialog();
            // The list is cleared and refilled after the dialog, so a trainer added there shows
            // up.
            listBox1.Items.Clear();
            DataBase.FillType(listBox1, "11");
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد المدرس" : "Trainer Should Be Selected");
                return;
            }
            Item t = (Item)listBox1.SelectedItem;
            // Deleting and then inserting makes the ticked courses the whole set for the trainer.
            // With nothing ticked, the trainer is left with no courses.
            DataAccess.Exec("delete from teachersd where serial=?", App.DataName, new object[] { Num(t.Serial) });
            // Each insert copies the course description into descx as it is shown at save time.
            foreach (Item c in Courses.CheckedItems)
                DataAccess.Exec("insert into teachersd(serial,course,descx) values(?,?,?)", App.DataName,
                    new object[] { Num(t.Serial), Num(c.Serial), c.Descx });
        }
    }
}
