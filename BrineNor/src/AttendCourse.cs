/*
 * Lets a user pick a course and a day, lists that course's subscribers with a tick for attendance
 * and a comment, and writes the ticked rows back. Changing the course or the date runs Reload,
 * which rebuilds the grid from subscribe and ticks the rows found in attendc for that day.
 * Save_Click replaces that day's attendc rows with the ticked grid rows and then calls Reload to
 * show what was stored.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Training centre attendance (menu 2032): for a planned course (pcourses) and a day, lists the
    /// course's subscribers (subscribe) and keeps who attended in attendc(course, sref, date,
    /// comment), all in App.TransName. A row in attendc means the subscriber attended that day.
    /// </summary>
    public class AttendCourse : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        private Label label2;
        private ComboBox Ccourses;
        private DateTimePicker Edate;
        private DataGridView grid1;
        private Label Count;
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
            label1 = new Label();
            label2 = new Label();
            Ccourses = new ComboBox();
            Edate = new DateTimePicker();
            grid1 = new DataGridView();
            Count = new Label();
            Save = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(620, 480);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(230, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "الحضور";
            Head.Text = "Attendance";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(590, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(Ccourses);
            Capx.Controls.Add(Edate);
            Capx.Controls.Add(grid1);
            Capx.Controls.Add(Count);
            Capx.Controls.Add(Save);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(580, 430);
            label1.Location = new System.Drawing.Point(10, 14);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(70, 20);
            label1.Tag = "الدورة";
            label1.Text = "Course";
            Ccourses.DropDownStyle = ComboBoxStyle.DropDownList;
            Ccourses.Location = new System.Drawing.Point(85, 11);
            Ccourses.Name = "Ccourses";
            Ccourses.Size = new System.Drawing.Size(250, 21);
            Ccourses.SelectedIndexChanged += new EventHandler(Reload);
            label2.Location = new System.Drawing.Point(350, 14);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 20);
            label2.Tag = "التاريخ";
            label2.Text = "Date";
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new System.Drawing.Point(415, 11);
            Edate.Name = "Edate";
            Edate.Size = new System.Drawing.Size(120, 20);
            Edate.ValueChanged += new EventHandler(Reload);
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.Location = new System.Drawing.Point(10, 45);
            grid1.Name = "grid1";
            grid1.Size = new System.Drawing.Size(560, 315);
            Count.Location = new System.Drawing.Point(10, 375);
            Count.Name = "Count";
            Count.Size = new System.Drawing.Size(300, 20);
            Save.Location = new System.Drawing.Point(487, 372);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            ClientSize = new System.Drawing.Size(620, 480);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "AttendCourse";
            Tag = "الحضور";
            Text = "Attendance";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// ShapGrid runs before the course list is filled, so the columns exist before any
        /// selection. Adding items does not select one, so Reload first does real work when the
        /// user picks a course. Lang 0 selects the Arabic texts and the right-to-left layout.
        /// </summary>
        public AttendCourse()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            ShapGrid();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from pcourses order by ref", App.TransName);
            for (int i = 1; i < rs.Count; i++)
                Ccourses.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        /// <summary>Columns: 0 subscriber ref, 1 name, 2 attended, 3 comment.</summary>
        private void ShapGrid()
        {
            // Reload and Save_Click read cells by index 0 to 3, so a column inserted here shifts
            // their reads.
            int c = grid1.Columns.Add("", App.Lang == 0 ? "رقم" : "No.");
            grid1.Columns[c].Width = 60;
            grid1.Columns[c].ReadOnly = true;
            c = grid1.Columns.Add("", App.Lang == 0 ? "المشترك" : "Subscriber");
            grid1.Columns[c].Width = 180;
            grid1.Columns[c].ReadOnly = true;
            DataGridViewCheckBoxColumn ck = new DataGridViewCheckBoxColumn();
            ck.HeaderText = App.Lang == 0 ? "حضر" : "Attended";
            ck.Width = 60;
            grid1.Columns.Add(ck);
            c = grid1.Columns.Add("", App.Lang == 0 ? "ملاحظات" : "Comment");
            grid1.Columns[c].Width = 200;
        }

        /// <summary>
        /// Parses through double in the invariant culture and truncates, so "12" and "12.0" give
        /// 12, and null or non-numeric text gives 0.
        /// </summary>
        private static long Num(object v)
        {
            double d;
            if (v == null) return 0;
            return double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (long)d : 0;
        }

        private void Reload(object sender, EventArgs e)
        {
            grid1.Rows.Clear();
            Count.Text = "";
            if (Ccourses.SelectedItem == null) return;
            long course = Num(((Item)Ccourses.SelectedItem).Serial);
            // The range runs from midnight to the next midnight, so attendc rows stored at any
            // time of that day match.
            DateTime day = Edate.Value.Date;
            List<List<string>> att = DataAccess.ExecQuary("select sref,comment from attendc where course=? and [date]>=? and [date]<?", App.TransName,
                new object[] { course, day, day.AddDays(1) });
            List<List<string>> rs = DataAccess.ExecQuary("select sref,sdesc from subscribe where course=? order by sref", App.TransName, new object[] { course });
            int present = 0;
            // Rows are read from index 1 on, and the same offset gives the subscriber count
            // rs.Count - 1 in the total. Each subscriber's sref is looked up in the attendc rows,
            // which sets the tick and copies the comment: 3 matches among 10 subscribers shows 3 /
            // 10.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = grid1.Rows.Add(rs[i][0], rs[i][1], false, "");
                for (int j = 1; j < att.Count; j++)
                    if (att[j][0] == rs[i][0])
                    {
                        grid1.Rows[r].Cells[2].Value = true;
                        grid1.Rows[r].Cells[3].Value = att[j][1];
                        present++;
                    }
            }
            Count.Text = (App.Lang == 0 ? "الحضور: " : "Attended: ") + present + " / " + (rs.Count > 0 ? rs.Count - 1 : 0);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Ccourses.SelectedItem == null)
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد الدورة" : "Course Not Defined");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // EndEdit commits a tick or comment that is still being edited, so its cell value
            // matches what is shown.
            grid1.EndEdit();
            long course = Num(((Item)Ccourses.SelectedItem).Serial);
            DateTime day = Edate.Value.Date;
            // The course's whole day is cleared first, so unticking a subscriber drops their row.
            // Only rows ticked now are inserted again, each dated at midnight of the day.
            DataAccess.Exec("delete from attendc where course=? and [date]>=? and [date]<?", App.TransName,
                new object[] { course, day, day.AddDays(1) });
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow r = grid1.Rows[i];
                // A checked check box cell holds true, whose text is "True"; unticked or untouched
                // cells are skipped.
                if (r.Cells[2].Value == null || r.Cells[2].Value.ToString() != "True") continue;
                DataAccess.Exec("insert into attendc(course,sref,[date],comment) values(?,?,?,?)", App.TransName,
                    new object[] { course, Num(r.Cells[0].Value), day, r.Cells[3].Value == null ? "" : r.Cells[3].Value.ToString() });
            }
            Reload(sender, e);
            Cursor = Cursors.Default;
        }
    }
}
