/*
 * Edits and shows one patient's measured values for one speciality. The constructor adds the grid
 * columns in the current language, looks up the patient's name and calls LoadSheet. LoadSheet puts
 * each of the speciality's parameters into grid1 with its value for the date in Edate, and lists
 * every stored value of those parameters in grid2. Changing the date, adding a parameter and
 * saving each end by calling LoadSheet again, so both grids are rebuilt from the database after
 * each of these actions.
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
    /// Patient sheet for one speciality: the speciality's measured parameters (table parms:
    /// ref = speciality, serial = parameter) and the patient's values by date (table parmval),
    /// both in AlDataName. The doctor enters the day's values and sees the earlier ones.
    /// </summary>
    public class psheet : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label Pname;
        private DateTimePicker Edate;
        private DataGridView grid1;
        private DataGridView grid2;
        private TextBox Parm;
        private Button Add;
        private Button Save;
        private IContainer components = null;
        /// <summary>
        /// Kept as the text passed in and turned into a number by Num at each query, so a
        /// non-numeric value acts as ref 0.
        /// </summary>
        private string Spec, Patient;

        public psheet(string spec, string patient)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Spec = spec;
            Patient = patient;
            if (App.Lang == 0)
            {
                grid1.Columns.Add("", "البند");
                grid1.Columns.Add("", "القيمة");
                grid2.Columns.Add("", "التاريخ");
                grid2.Columns.Add("", "البند");
                grid2.Columns.Add("", "القيمة");
            }
            else
            {
                grid1.Columns.Add("", "Parameter");
                grid1.Columns.Add("", "Value");
                grid2.Columns.Add("", "Date");
                grid2.Columns.Add("", "Parameter");
                grid2.Columns.Add("", "Value");
            }
            // Only the value column can be edited; the parameter name comes from parms.
            grid1.Columns[0].ReadOnly = true;
            grid1.Columns[0].Width = 150;
            grid1.Columns[1].Width = 150;
            grid2.Columns[0].Width = 80;
            grid2.Columns[1].Width = 120;
            grid2.Columns[2].Width = 120;
            Pname.Text = DataAccess.ExecVal("select descx from patient where ref=?", App.AlDataName, new object[] { Num(Patient) });
            LoadSheet();
        }

        /// <summary>
        /// Returns 0 for any text that is not a whole number, because TryParse sets its out value
        /// to 0 on failure; for example "" and "12a" both give 0.
        /// </summary>
        private static long Num(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        /// <summary>
        /// Fills the parameters with the values of the chosen day, and the history of all days.
        /// </summary>
        private void LoadSheet()
        {
            grid1.Rows.Clear();
            grid2.Rows.Clear();
            List<List<string>> p = DataAccess.ExecQuary("select serial,descx from parms where ref=? order by serial", App.AlDataName, new object[] { Num(Spec) });
            Dictionary<string, string> names = new Dictionary<string, string>();
            // Row 0 of the query result is not read; parameters start at index 1, each row being
            // serial then descx.
            for (int i = 1; i < p.Count; i++)
            {
                names[p[i][0]] = p[i][1];
                int n = grid1.Rows.Add();
                // The row's Tag holds the parameter serial, which Save_Click reads back to know
                // which parameter a value belongs to.
                grid1.Rows[n].Tag = p[i][0];
                grid1.Rows[n].Cells[0].Value = p[i][1];
                // One query per parameter reads the value stored for the chosen day, matched on
                // the date part of Edate only.
                grid1.Rows[n].Cells[1].Value = DataAccess.ExecVal("select valued from parmval where patient=? and parameter=? and edate=?", App.AlDataName,
                    new object[] { Num(Patient), Num(p[i][0]), Edate.Value.Date });
            }
            // The history covers all of the patient's stored values, newest date first.
            List<List<string>> h = DataAccess.ExecQuary("select edate,parameter,valued from parmval where patient=? order by edate desc", App.AlDataName, new object[] { Num(Patient) });
            for (int i = 1; i < h.Count; i++)
            {
                // Values of parameters outside this speciality are skipped, since names holds only
                // this speciality's serials; names also supplies the caption shown.
                if (!names.ContainsKey(h[i][1])) continue;
                int n = grid2.Rows.Add();
                grid2.Rows[n].Cells[0].Value = App.AdjustDate(h[i][0]);
                grid2.Rows[n].Cells[1].Value = names[h[i][1]];
                grid2.Rows[n].Cells[2].Value = h[i][2];
            }
        }

        private void Edate_ValueChanged(object sender, EventArgs e)
        {
            // Reloading drops any values typed into grid1 that were not yet saved.
            LoadSheet();
        }

        private void Add_Click(object sender, EventArgs e)
        {
            if (Parm.Text == "") return;
            // The next serial is one more than the highest in the whole parms table, not just in
            // this speciality; with a highest serial of 41, the new parameter gets 42.
            long serial = Num(DataAccess.ExecVal("select max(serial) from parms", App.AlDataName)) + 1;
            DataAccess.Exec("insert into parms(ref,serial,descx) values(?,?,?)", App.AlDataName, new object[] { Num(Spec), serial, Parm.Text });
            Parm.Text = "";
            LoadSheet();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Commits the cell still being edited, so its typed value is in Cells[1].Value when it
            // is read below.
            grid1.EndEdit();
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataGridViewRow row = grid1.Rows[i];
                if (row.Tag == null) continue;
                long parm = Num(row.Tag.ToString());
                // Each parameter's row for the day is deleted first and reinserted only when the
                // cell is not empty, so clearing a cell removes that day's value and saving twice
                // leaves one row.
                DataAccess.Exec("delete from parmval where patient=? and parameter=? and edate=?", App.AlDataName, new object[] { Num(Patient), parm, Edate.Value.Date });
                string v = row.Cells[1].Value == null ? "" : row.Cells[1].Value.ToString();
                if (v != "")
                    DataAccess.Exec("insert into parmval(patient,parameter,edate,valued) values(?,?,?,?)", App.AlDataName, new object[] { Num(Patient), parm, Edate.Value.Date, v });
            }
            LoadSheet();
            Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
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
            Pname = new Label();
            Edate = new DateTimePicker();
            grid1 = new DataGridView();
            grid2 = new DataGridView();
            Parm = new TextBox();
            Add = new Button();
            Save = new Button();
            ((ISupportInitialize)grid1).BeginInit();
            ((ISupportInitialize)grid2).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            Cap.BackColor = Color.Transparent;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(label1);
            Cap.Controls.Add(label2);
            Cap.Controls.Add(label3);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(720, 470);
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(690, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 23);
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(260, 5);
            Head.Name = "Head";
            Head.Size = new Size(200, 16);
            Head.Tag = "ملف المريض";
            Head.Text = "Patient Sheet";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            SetLabel(label1, "label1", "المريض", "Patient", 20, 40, 80);
            SetLabel(label2, "label2", "التاريخ", "Date", 20, 66, 80);
            SetLabel(label3, "label3", "بند جديد", "New Item", 20, 420, 80);
            SetLabel(Pname, "Pname", "", "", 105, 40, 300);
            Edate.Location = new Point(105, 64);
            Edate.Name = "Edate";
            Edate.Size = new Size(130, 20);
            Edate.ValueChanged += new EventHandler(Edate_ValueChanged);
            grid1.AllowUserToAddRows = false;
            grid1.BackgroundColor = Color.Gainsboro;
            grid1.Location = new Point(20, 95);
            grid1.Name = "grid1";
            grid1.RowHeadersWidth = 25;
            grid1.Size = new Size(330, 310);
            grid2.AllowUserToAddRows = false;
            grid2.BackgroundColor = Color.Gainsboro;
            grid2.Location = new Point(365, 40);
            grid2.Name = "grid2";
            grid2.ReadOnly = true;
            grid2.RowHeadersWidth = 25;
            grid2.Size = new Size(340, 410);
            Parm.Location = new Point(105, 418);
            Parm.Name = "Parm";
            Parm.Size = new Size(130, 20);
            SetButton(Add, "Add", "إضافة", "Add", 240, 416, 50, 24);
            Add.Click += new EventHandler(Add_Click);
            SetButton(Save, "Save", "حفظ", "Save", 267, 50, 83, 40);
            Save.Click += new EventHandler(Save_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(43, 72, 72);
            ClientSize = new Size(720, 470);
            Controls.Add(Pname);
            Controls.Add(Edate);
            Controls.Add(grid1);
            Controls.Add(grid2);
            Controls.Add(Parm);
            Controls.Add(Add);
            Controls.Add(Save);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "psheet";
            Text = "psheet";
            ((ISupportInitialize)grid1).EndInit();
            ((ISupportInitialize)grid2).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
