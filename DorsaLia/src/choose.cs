/*
 * Builds a checklist of students who have no room yet for one certificate and semester. The
 * constructor adds a check column and three read-only columns, reads the students, and drops each
 * one that already has an assign row. Select All ticks or clears every row. OK copies the ticked
 * rows into Selection and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Student picker of the room distribution screen (assign): lists the students of a
    /// certificate and grade (student, App.SchoolName) who are not yet placed in a room (assign,
    /// App.TransName); the checked ones are added to the caller's Selection list as
    /// [number, name, type] when OK is pressed.
    /// </summary>
    public class choose : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private DataGridView grid1;
        private CheckBox All;
        private Button Ok;
        private System.ComponentModel.IContainer components = null;

        // The caller's list; rows are added to it, it is not replaced.
        public List<List<string>> Selection = new List<List<string>>();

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
            grid1 = new DataGridView();
            All = new CheckBox();
            Ok = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(460, 460);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(150, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "إختيار الطلبة";
            Head.Text = "Choose Students";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(430, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(grid1);
            Capx.Controls.Add(All);
            Capx.Controls.Add(Ok);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(420, 410);
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.Location = new System.Drawing.Point(10, 10);
            grid1.Name = "grid1";
            grid1.Size = new System.Drawing.Size(400, 330);
            All.Location = new System.Drawing.Point(10, 355);
            All.Name = "All";
            All.Size = new System.Drawing.Size(150, 20);
            All.Tag = "تحديد الكل";
            All.Text = "Select All";
            All.CheckedChanged += new EventHandler(All_CheckedChanged);
            Ok.Location = new System.Drawing.Point(327, 350);
            Ok.Name = "Ok";
            Ok.Size = new System.Drawing.Size(83, 46);
            Ok.Tag = "موافق";
            Ok.Text = "OK";
            Ok.Click += new EventHandler(Ok_Click);
            ClientSize = new System.Drawing.Size(460, 460);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "choose";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "إختيار الطلبة";
            Text = "Choose Students";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public choose(string Certificate, string Semister)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataGridViewCheckBoxColumn ck = new DataGridViewCheckBoxColumn();
            ck.HeaderText = "";
            ck.Width = 30;
            grid1.Columns.Add(ck);
            int c = grid1.Columns.Add("", App.Lang == 0 ? "رقم الطالب" : "Number");
            grid1.Columns[c].Width = 70;
            grid1.Columns[c].ReadOnly = true;
            c = grid1.Columns.Add("", App.Lang == 0 ? "إسم الطالب" : "Student Name");
            grid1.Columns[c].Width = 200;
            grid1.Columns[c].ReadOnly = true;
            c = grid1.Columns.Add("", App.Lang == 0 ? "النوع" : "Type");
            grid1.Columns[c].Width = 60;
            grid1.Columns[c].ReadOnly = true;
            // An unparsable certificate or semester leaves the value at 0, and that 0 is then used
            // in both queries.
            long cert, sem;
            long.TryParse(Certificate, out cert);
            long.TryParse(Semister, out sem);
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description,mtype from student where certificate=? and semister=? order by description", App.SchoolName,
                new object[] { cert, sem });
            for (int i = 1; i < rs.Count; i++)
            {
                long rf;
                // Students whose reference is not a number are left out, since the assign lookup
                // needs it as a long.
                if (!long.TryParse(rs[i][0], out rf)) continue;
                // One lookup per student; an empty result means no room is recorded, so the
                // student is still free and gets listed.
                string placed = DataAccess.ExecVal("select room from assign where reference=? and certificate=? and semister=?", App.TransName, new object[] { rf, cert, sem });
                if (placed != "") continue;
                // mtype 1 is male, 0 female, as assign.Parse shows it.
                string typ = rs[i][2] == "1" ? (App.Lang == 0 ? "ذكر" : "Male") : (App.Lang == 0 ? "أنثي" : "Female");
                // The type column holds the localised word, and this same text is what OK passes
                // on in Selection, not the stored mtype.
                grid1.Rows.Add(false, rs[i][0], rs[i][1], typ);
            }
        }

        private void All_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++) grid1.Rows[i].Cells[0].Value = All.Checked;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit still in progress, so the box the user just clicked is
            // counted.
            grid1.EndEdit();
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow r = grid1.Rows[i];
                // A ticked cell holds the bool true, whose text is "True"; unticked cells, false
                // or null, are skipped.
                if (r.Cells[0].Value == null || r.Cells[0].Value.ToString() != "True") continue;
                Selection.Add(new List<string> { r.Cells[1].Value.ToString(), r.Cells[2].Value.ToString(), r.Cells[3].Value.ToString() });
            }
            Close();
        }
    }
}
