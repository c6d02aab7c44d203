/*
 * Shows one grid row per subject, fills the degree and comment cells from the applicant's saved
 * evaluations, and keeps a running total of the degrees. GetRec reads the applicant number from
 * Student.Text through Applicant. It looks up the description in App.SchoolName, then in
 * App.TransName if that gave nothing, and then lays out the subjects. Calc recomputes the total
 * after each load, cell edit and save. Save_Click replaces the applicant's evaluations as a whole:
 * it deletes them all, then inserts one per row that has a degree or a comment.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Admission evaluation of an applicant, opened from the applicants screen (applicant): one
    /// row per subject (subjects, App.SchoolName) with the degree the applicant got in the
    /// admission test and a comment, kept in evals(applicant, reference = subject, degree,
    /// comments) in App.TransName.
    /// </summary>
    public class eval : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        public TextBox Student;
        private Label Desc;
        private DataGridView grid1;
        private Label Total;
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
            Student = new TextBox();
            Desc = new Label();
            grid1 = new DataGridView();
            Total = new Label();
            Save = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(520, 460);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(180, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "تقييم المتقدم";
            Head.Text = "Applicant Evaluation";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(490, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label1);
            Capx.Controls.Add(Student);
            Capx.Controls.Add(Desc);
            Capx.Controls.Add(grid1);
            Capx.Controls.Add(Total);
            Capx.Controls.Add(Save);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(480, 410);
            label1.Location = new System.Drawing.Point(10, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(70, 20);
            label1.Tag = "المتقدم";
            label1.Text = "Applicant";
            Student.Location = new System.Drawing.Point(85, 9);
            Student.Name = "Student";
            Student.ReadOnly = true;
            Student.Size = new System.Drawing.Size(70, 20);
            Desc.Location = new System.Drawing.Point(165, 12);
            Desc.Name = "Desc";
            Desc.Size = new System.Drawing.Size(300, 20);
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.Location = new System.Drawing.Point(10, 40);
            grid1.Name = "grid1";
            grid1.Size = new System.Drawing.Size(460, 300);
            grid1.CellEndEdit += new DataGridViewCellEventHandler(grid1_CellEndEdit);
            Total.Location = new System.Drawing.Point(10, 355);
            Total.Name = "Total";
            Total.Size = new System.Drawing.Size(250, 20);
            Save.Location = new System.Drawing.Point(387, 352);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            ClientSize = new System.Drawing.Size(520, 460);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "eval";
            Tag = "تقييم المتقدم";
            Text = "Applicant Evaluation";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

        public eval()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Columns are unnamed and read by index (0 subject, read-only; 1 degree; 2 comments);
            // GetRec, Calc and Save_Click rely on this order.
            int c = grid1.Columns.Add("", App.Lang == 0 ? "المادة" : "Subject");
            grid1.Columns[c].Width = 160;
            grid1.Columns[c].ReadOnly = true;
            c = grid1.Columns.Add("", App.Lang == 0 ? "الدرجة" : "Degree");
            grid1.Columns[c].Width = 70;
            c = grid1.Columns.Add("", App.Lang == 0 ? "ملاحظات" : "Comments");
            grid1.Columns[c].Width = 180;
        }

        private static double Num(object v)
        {
            double d;
            if (v == null) return 0;
            // Invariant culture makes "7.5" parse as 7.5 whatever the system locale; null and text
            // that does not parse count as 0.
            return double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private long Applicant()
        {
            long rf;
            // Empty or non-numeric text gives 0, which Save_Click treats as no applicant.
            return long.TryParse(Student.Text, out rf) ? rf : 0;
        }

        /// <summary>
        /// Loads the applicant named by Student.Text: one row per subject, the subject reference in
        /// the row's Tag.
        /// </summary>
        public void GetRec()
        {
            grid1.Rows.Clear();
            long ap = Applicant();
            Desc.Text = DataAccess.ExecVal("select description from applicant where reference=?", App.SchoolName, new object[] { ap });
            if (Desc.Text == "")
                Desc.Text = DataAccess.ExecVal("select description from applicant where reference=?", App.TransName, new object[] { ap });
            // Saved rows are matched to subjects by comparing reference strings, so a subject with
            // no evals row keeps empty cells.
            List<List<string>> ev = DataAccess.ExecQuary("select reference,degree,comments from evals where applicant=?", App.TransName, new object[] { ap });
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from subjects order by reference", App.SchoolName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = grid1.Rows.Add(rs[i][1], "", "");
                grid1.Rows[r].Tag = rs[i][0];
                for (int j = 1; j < ev.Count; j++)
                    if (ev[j][0] == rs[i][0])
                    {
                        grid1.Rows[r].Cells[1].Value = ev[j][1];
                        grid1.Rows[r].Cells[2].Value = ev[j][2];
                    }
            }
            Calc();
        }

        private void Calc()
        {
            double t = 0;
            // Example: degrees "12", "" and "8.5" sum to 20.5; the 0.## format drops zero
            // decimals, so 20 shows as "20".
            for (int i = 0; i < grid1.Rows.Count; i++) t += Num(grid1.Rows[i].Cells[1].Value);
            Total.Text = (App.Lang == 0 ? "المجموع: " : "Total: ") + t.ToString("0.##");
        }

        private void grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            long ap = Applicant();
            // With no applicant nothing is deleted or written.
            if (ap == 0) return;
            grid1.EndEdit();
            // Deleting first means a row cleared in the grid loses its old record, since only rows
            // with a degree or comment are written back.
            DataAccess.Exec("delete from evals where applicant=?", App.TransName, new object[] { ap });
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow r = grid1.Rows[i];
                string deg = r.Cells[1].Value == null ? "" : r.Cells[1].Value.ToString().Trim();
                string com = r.Cells[2].Value == null ? "" : r.Cells[2].Value.ToString();
                if (deg == "" && com == "") continue;
                // The subject reference comes from the row Tag; a blank degree with a comment is
                // stored as 0.
                DataAccess.Exec("insert into evals(applicant,reference,degree,comments) values(?,?,?,?)", App.TransName,
                    new object[] { ap, (long)Num(r.Tag), Num(deg), com });
            }
            Calc();
        }
    }
}
