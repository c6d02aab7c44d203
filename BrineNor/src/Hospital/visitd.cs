/*
 * Shows one stored visit without editing it. The constructor builds the controls, adds the drug
 * grid headers in the current language and then hands the ref to GetRec. GetRec runs three queries
 * against AlDataName with the same numeric ref: the visit header fills the labels and the
 * diagnosis box, the drug lines fill grid1 and the lab and ray descriptions fill Labs. Two
 * single-value lookups turn the stored doctor and clinic numbers into names. Nothing is written
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Hospital
{
    /// <summary>
    /// One past visit, opened from the visit history of the visit form: date, doctor, clinic,
    /// diagnosis, rest days and fee (visits), the drugs prescribed (visitd) and the labs and rays
    /// requested (visitr), all in AlDataName and keyed by the visit ref.
    /// </summary>
    public class visitd : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label Edate;
        private Label Doctor;
        private Label Clinic;
        private Label Days;
        private Label Fees;
        private TextBox Status;
        private DataGridView grid1;
        private ListBox Labs;
        private IContainer components = null;

        /// <summary>
        /// The order matters here: grid1 needs its two columns before GetRec adds rows, because a
        /// DataGridView with no columns refuses Rows.Add.
        /// </summary>
        public visitd(string rf)
        {
            InitializeComponent();
            // Lang 0 also picks the Arabic grid headers below, so the right-to-left layout and the
            // Arabic captions go together.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0)
            {
                grid1.Columns.Add("", "الدواء");
                grid1.Columns.Add("", "الجرعة");
            }
            else
            {
                grid1.Columns.Add("", "Drug");
                grid1.Columns.Add("", "Dose");
            }
            grid1.Columns[0].Width = 180;
            grid1.Columns[1].Width = 180;
            GetRec(rf);
        }

        /// <summary>
        /// long.TryParse sets n to 0 on any failure, so an empty, null, non-numeric or out-of-range
        /// string yields 0. For example, "12a" gives 0 and the queries then look for ref 0.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        private void GetRec(string rf)
        {
            long r = Num(rf);
            List<List<string>> v = DataAccess.ExecQuary("select edate,doctor,clinic,status,days,fees from visits where ref=?", App.AlDataName, new object[] { r });
            // Result rows are read from index 1 on, so a ref with no visit row leaves the header
            // labels blank. The drug and lab queries still run.
            if (v.Count > 1)
            {
                Edate.Text = App.AdjustDate(v[1][0]);
                // The visit form stores the doctor as the enterprise serial of its doctor list.
                Doctor.Text = DataAccess.ExecVal("select descx from enterprise where serial=?", App.DataName, new object[] { Num(v[1][1]) });
                // The clinic number is parsed with Num as well, so a non-numeric stored value
                // looks up clinic ref 0.
                Clinic.Text = DataAccess.ExecVal("select descx from clinics where ref=?", App.AlDataName, new object[] { Num(v[1][2]) });
                Status.Text = v[1][3];
                Days.Text = v[1][4];
                Fees.Text = v[1][5];
            }
            v = DataAccess.ExecQuary("select drugt,dose from visitd where ref=?", App.AlDataName, new object[] { r });
            // Each visitd line becomes one grid row in the order the query returns it, with the
            // drug in column 0 and the dose in column 1.
            for (int i = 1; i < v.Count; i++)
            {
                int n = grid1.Rows.Add();
                grid1.Rows[n].Cells[0].Value = v[i][0];
                grid1.Rows[n].Cells[1].Value = v[i][1];
            }
            // Only descx is read for each requested lab or ray, so the list shows descriptions
            // without their refs.
            v = DataAccess.ExecQuary("select descx from visitr where ref=?", App.AlDataName, new object[] { r });
            for (int i = 1; i < v.Count; i++)
                Labs.Items.Add(v[i][0]);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Every label gets a fixed height of 16 and white text. Tag keeps the Arabic caption and
        /// Text the English one. The value labels are created with both captions empty and are
        /// filled later by GetRec.
        /// </summary>
        private void SetLabel(Label l, string name, string ar, string en, int x, int y, int w)
        {
            l.ForeColor = Color.White;
            l.BackColor = Color.Transparent;
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(w, 16);
            l.Tag = ar;
            l.Text = en;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            Edate = new Label();
            Doctor = new Label();
            Clinic = new Label();
            Days = new Label();
            Fees = new Label();
            Status = new TextBox();
            grid1 = new DataGridView();
            Labs = new ListBox();
            ((ISupportInitialize)grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(label2);
            Cap.Controls.Add(label3);
            Cap.Controls.Add(label4);
            Cap.Controls.Add(label5);
            Cap.Controls.Add(label6);
            Cap.Controls.Add(label7);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(620, 470);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(590, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(210, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "تفاصيل الكشف";
            Head.Text = "Visit Details";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "التاريخ", "Date", 20, 40, 80);
            SetLabel(label2, "label2", "الطبيب", "Doctor", 20, 62, 80);
            SetLabel(label3, "label3", "العيادة", "Clinic", 20, 84, 80);
            SetLabel(label4, "label4", "أيام الراحة", "Rest Days", 320, 40, 80);
            SetLabel(label5, "label5", "الرسوم", "Fees", 320, 62, 80);
            SetLabel(label6, "label6", "التشخيص", "Diagnose", 20, 110, 80);
            SetLabel(label7, "label7", "التحاليل والأشعة", "Labs and Rays", 420, 230, 180);
            SetLabel(Edate, "Edate", "", "", 105, 40, 200);
            SetLabel(Doctor, "Doctor", "", "", 105, 62, 200);
            SetLabel(Clinic, "Clinic", "", "", 105, 84, 200);
            SetLabel(Days, "Days", "", "", 405, 40, 100);
            SetLabel(Fees, "Fees", "", "", 405, 62, 100);
            Status.Location = new Point(20, 130);
            Status.Multiline = true;
            Status.Name = "Status";
            Status.ReadOnly = true;
            Status.ScrollBars = ScrollBars.Vertical;
            Status.Size = new Size(580, 90);
            grid1.AllowUserToAddRows = false;
            grid1.BackgroundColor = Color.Gainsboro;
            grid1.Location = new Point(20, 230);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.RowHeadersWidth = 25;
            grid1.Size = new Size(390, 220);
            Labs.Location = new Point(420, 250);
            Labs.Name = "Labs";
            Labs.Size = new Size(180, 200);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(620, 470);
            Controls.Add(Edate);
            Controls.Add(Doctor);
            Controls.Add(Clinic);
            Controls.Add(Days);
            Controls.Add(Fees);
            Controls.Add(Status);
            Controls.Add(grid1);
            Controls.Add(Labs);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "visitd";
            Text = "visitd";
            ((ISupportInitialize)grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
