/*
 * Lists, adds, edits and deletes the operations of one patient. The constructor keeps the patient
 * reference it is given, shows the patient's name and fills the grid through GetAll, newest date
 * first, with each row's serial in its Tag. Serial ties the editing boxes to one stored row:
 * clicking a row sets it, and Clear and New empty it. Save_Click then either replaces that row or,
 * when Serial is empty, adds the patient's next serial.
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
    /// A patient's operations history (table opers in AlDataName: patient, serial, date,
    /// operation, doctor by name, comments). Opened from the visit form for the patient shown.
    /// </summary>
    public class hopers : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label Pname;
        private DateTimePicker Edate;
        private TextBox Descx;
        private ComboBox Cdoctor;
        private TextBox Comments;
        private DataGridView grid1;
        private Button New;
        private Button Save;
        private Button Delete;
        private IContainer components = null;
        private string Patient;
        private string Serial = "";

        public hopers(string patient)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Patient is set once here and scopes every query. Num turns an unparsable value into
            // 0.
            Patient = patient;
            // The doctor is stored as text, so a surgeon from outside the doctor list can be typed.
            DataBase.FillCombo(Cdoctor, "doctors", App.AlDataName);
            if (App.Lang == 0)
            {
                grid1.Columns.Add("", "التاريخ");
                grid1.Columns.Add("", "العملية");
                grid1.Columns.Add("", "الطبيب");
                grid1.Columns.Add("", "ملاحظات");
            }
            else
            {
                grid1.Columns.Add("", "Date");
                grid1.Columns.Add("", "Operation");
                grid1.Columns.Add("", "Doctor");
                grid1.Columns.Add("", "Comments");
            }
            grid1.Columns[0].Width = 80;
            grid1.Columns[1].Width = 180;
            grid1.Columns[2].Width = 140;
            grid1.Columns[3].Width = 200;
            Pname.Text = DataAccess.ExecVal("select descx from patient where ref=?", App.AlDataName, new object[] { Num(Patient) });
            GetAll();
        }

        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        private void GetAll()
        {
            grid1.Rows.Clear();
            // Rows start at index 1 of the result. The Tag keeps the serial that grid1_Click and
            // Save_Click key on.
            List<List<string>> r = DataAccess.ExecQuary("select serial,edate,descx,doctor,comments from opers where patient=? order by edate desc", App.AlDataName, new object[] { Num(Patient) });
            for (int i = 1; i < r.Count; i++)
            {
                int n = grid1.Rows.Add();
                grid1.Rows[n].Tag = r[i][0];
                grid1.Rows[n].Cells[0].Value = App.AdjustDate(r[i][1]);
                grid1.Rows[n].Cells[1].Value = r[i][2];
                grid1.Rows[n].Cells[2].Value = r[i][3];
                grid1.Rows[n].Cells[3].Value = r[i][4];
            }
        }

        private void Clear()
        {
            // An empty Serial makes the next save add a new operation rather than overwrite the
            // one last picked.
            Serial = "";
            Edate.Value = DateTime.Now;
            Descx.Text = "";
            Cdoctor.Text = "";
            Comments.Text = "";
            Descx.Focus();
        }

        private void grid1_Click(object sender, EventArgs e)
        {
            // Clicks on no row, or on a row without a serial, are ignored. The boxes are reread
            // from opers by patient and serial instead of being copied from the grid. If that row
            // is gone, Serial keeps its old value.
            if (grid1.CurrentRow == null || grid1.CurrentRow.Tag == null) return;
            List<List<string>> r = DataAccess.ExecQuary("select edate,descx,doctor,comments from opers where patient=? and serial=?", App.AlDataName,
                new object[] { Num(Patient), Num(grid1.CurrentRow.Tag.ToString()) });
            if (r.Count < 2) return;
            Serial = grid1.CurrentRow.Tag.ToString();
            DateTime d;
            if (DateTime.TryParse(r[1][0], out d)) Edate.Value = d;
            Descx.Text = r[1][1];
            Cdoctor.Text = r[1][2];
            Comments.Text = r[1][3];
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // An operation name is required; date, doctor and comments may be blank.
            if (Descx.Text == "")
            {
                MessageBox.Show("Operation Should Be Defined");
                return;
            }
            // Serials are counted per patient: with serials 1 to 3 stored, the new one is 4. The
            // first operation gets 1 because Num turns an unreadable max into 0.
            if (Serial == "")
                Serial = (Num(DataAccess.ExecVal("select max(serial) from opers where patient=?", App.AlDataName, new object[] { Num(Patient) })) + 1).ToString();
            // Delete then insert replaces the row of an existing serial and changes nothing for a
            // new one. Only the date part of Edate is stored.
            DataAccess.Exec("delete from opers where patient=? and serial=?", App.AlDataName, new object[] { Num(Patient), Num(Serial) });
            DataAccess.Exec("insert into opers(patient,serial,descx,doctor,comments,edate) values(?,?,?,?,?,?)", App.AlDataName,
                new object[] { Num(Patient), Num(Serial), Descx.Text, Cdoctor.Text, Comments.Text, Edate.Value.Date });
            // The grid is reloaded and the boxes cleared, so the next save starts a new record.
            GetAll();
            Clear();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is removed until a row has been picked and Wind.Assert() returns true.
            // Afterwards the grid reloads and Serial is cleared.
            if (Serial != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from opers where patient=? and serial=?", App.AlDataName, new object[] { Num(Patient), Num(Serial) });
                GetAll();
                Clear();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The Arabic caption is kept in Tag and the English one in Text; width and height vary by
        /// caller.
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

        private void SetButton(Button b, string name, string ar, string en, int x, int y, int w, int h)
        {
            b.BackColor = Color.Lavender;
            b.FlatStyle = FlatStyle.Flat;
            b.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(w, h);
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
            label4 = new Label();
            label5 = new Label();
            Pname = new Label();
            Edate = new DateTimePicker();
            Descx = new TextBox();
            Cdoctor = new ComboBox();
            Comments = new TextBox();
            grid1 = new DataGridView();
            New = new Button();
            Save = new Button();
            Delete = new Button();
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
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(660, 470);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(630, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(230, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "العمليات";
            Head.Text = "Operations";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "المريض", "Patient", 20, 40, 80);
            SetLabel(label2, "label2", "التاريخ", "Date", 20, 66, 80);
            SetLabel(label3, "label3", "العملية", "Operation", 20, 92, 80);
            SetLabel(label4, "label4", "الطبيب", "Doctor", 20, 118, 80);
            SetLabel(label5, "label5", "ملاحظات", "Comments", 20, 144, 80);
            SetLabel(Pname, "Pname", "", "", 105, 40, 300);
            Edate.Location = new Point(105, 64);
            Edate.Name = "Edate";
            Edate.Size = new Size(130, 20);
            Descx.Location = new Point(105, 90);
            Descx.Name = "Descx";
            Descx.Size = new Size(300, 20);
            Cdoctor.Location = new Point(105, 116);
            Cdoctor.Name = "Cdoctor";
            Cdoctor.Size = new Size(300, 21);
            Comments.Location = new Point(105, 142);
            Comments.Name = "Comments";
            Comments.Size = new Size(300, 20);
            SetButton(New, "New", "جديد", "New", 420, 90, 70, 40);
            New.Click += new EventHandler(New_Click);
            SetButton(Save, "Save", "حفظ", "Save", 495, 90, 70, 40);
            Save.Click += new EventHandler(Save_Click);
            SetButton(Delete, "Delete", "حذف", "Delete", 570, 90, 70, 40);
            Delete.Click += new EventHandler(Delete_Click);
            grid1.AllowUserToAddRows = false;
            grid1.BackgroundColor = Color.Gainsboro;
            grid1.Location = new Point(20, 175);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.RowHeadersWidth = 25;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new Size(620, 275);
            grid1.Click += new EventHandler(grid1_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(660, 470);
            Controls.Add(Pname);
            Controls.Add(Edate);
            Controls.Add(Descx);
            Controls.Add(Cdoctor);
            Controls.Add(Comments);
            Controls.Add(New);
            Controls.Add(Save);
            Controls.Add(Delete);
            Controls.Add(grid1);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "hopers";
            Text = "hopers";
            ((ISupportInitialize)grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
