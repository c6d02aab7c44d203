/*
 * A WinForms form that records how much of a project phase an employee executed, as rows of the
 * empact table. The constructor fills the project and employee combos. Choosing a project reloads
 * the phases. Choosing a phase shows that phase's original quantity and the total already
 * executed, then refreshes the grid. Choosing an employee also refreshes the grid. GetAll lists
 * the records that match the current selections and tags each grid row with its serx, and a
 * double-click loads that row into the editor through GetRec. Serx holds the key being edited, and
 * Save, Delete and Clear all read or reset it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DorsaLia
{
    public class EmpAct : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        public ComboBox Cperson;
        private ComboBox Cproj;
        private Label label2;
        private Panel panel1;
        private ComboBox Cphase;
        private Label label3;
        private Label Pqty;
        private Label label7;
        private Label Cqty;
        private Label label4;
        private Label label9;
        private Label label8;
        private TextBox Qty;
        private DateTimePicker Edate;
        private Button Save;
        private Button Delete;
        private Button Browse;
        private Button New;
        private DataGridView Grid1;

        /// <summary>
        /// Key of the record in the editor; an empty string means a new record, which Save will
        /// number.
        /// </summary>
        public string Serx = "";
        private System.ComponentModel.IContainer components = null;

        public EmpAct(string serx)
        {
            InitializeComponent();
            Serx = serx;
            // Lang 0 selects Arabic; ShapGrid uses the same test to choose Arabic column captions.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.LoadProj(Cproj);
            DataBase.FillType(Cperson, "13");
            // Any user whose serial is not 99999 is locked to their own employee entry. Clear
            // keeps that Cperson selection, so GetAll keeps the employee filter.
            if (App.CurUser.Serial != "99999")
            {
                DataBase.SetComboSelection(Cperson, App.CurUser.Serial);
                Cperson.Enabled = false;
            }
            Grid1.DoubleClick += new EventHandler(gridclick);
            ShapGrid();
        }
        /// <summary>
        /// The tag is read before Clear, because Clear resets Cphase. That change fires
        /// Cphase_SelectedIndexChanged, whose GetAll clears Grid1's rows and loses CurrentRow.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            string tag = (Grid1.CurrentRow != null && Grid1.CurrentRow.Tag != null) ? Grid1.CurrentRow.Tag.ToString() : null;
            Clear();
            if (tag != null) GetRec(tag);
        }
        private void Browse_Click(object sender, EventArgs e)
        {
            if (Cproj.SelectedIndex != -1)
            {
                ProjBro bro = new ProjBro(DataBase.GetComboSelection(Cproj), "");
                bro.ShowDialog();
                // After the dialog closes, the first entry of App.Choices becomes the phase; if
                // the list is empty, the phase stays as it was.
                if (App.Choices.Count > 0)
                {
                    DataBase.SetComboSelection(Cphase, App.Choices[0].Serial);
                }
            }
            else 
            {
                string msg = "يجب تحديد المشروع";
                if (App.Lang == 1) msg = "Define a Project";
                MessageBox.Show(msg);
            }
        }

        private void Cproj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Phases are reloaded for the chosen project's key, so Cphase only offers phases of
            // that project.
            DataBase.LoadPhase(Cphase, DataBase.GetComboSelection(Cproj));
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // The single & means Wind.Assert() is called even when no record is loaded.
            if (Wind.Assert() & Serx != "")
            {
                DataAccess.Exec("delete from empact where serx=" + Serx, App.TransName);
                Clear();
                GetAll();
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (CheckData())
            {
                // An existing record is deleted and inserted again under the same serx, so its key
                // survives an edit.
                if (Serx != "")
                {
                    DataAccess.Exec("delete from empact where serx=" + Serx, App.TransName);
                }
                else
                {
                    // A new key is max+1: if the largest serx is 41, the new one is 42; an empty
                    // result (no rows) leaves it at 1.
                    Serx = "1";
                    string sum = DataAccess.ExecVal("select max(serx) from empact", App.TransName);
                    if (sum != "") Serx = (int.Parse(sum) + 1).ToString();
                }
                // Price and total are always written as 0; only the executed quantity is stored.
                string s = "insert into empact(serx,serial,proj,phase,[date],qty,price,total) values(";
                s += Serx + ",";
                s += DataBase.GetComboSelection(Cperson) + ",";
                s += DataBase.GetComboSelection(Cproj) + ",";
                s += DataBase.GetComboSelection(Cphase) + ",'";
                s += this.Edate.Value.ToString(App.DateFormat) + "',";
                // The quantity goes in as typed. CheckData has already parsed it with the
                // invariant culture, so "12.5" or "-3" pass but "1,000" or "12,5" do not.
                s += this.Qty.Text + ",0,0)";
                DataAccess.Exec(s, App.TransName);
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Every check runs and shows its own message, so one click can show up to three boxes; the
        /// result is false if any check failed.
        /// </summary>
        private bool CheckData()
        {
            bool ok = true;
            if (Cperson.SelectedIndex == -1) 
            {
                string msg = "إختار موظف";
                if (App.Lang == 1) msg = "Choose Employee";
                MessageBox.Show(msg);
                ok = false;
            }
            if (Cproj.SelectedIndex == -1 | Cphase.SelectedIndex == -1)
            {
                string msg = "إختار مشروع ومرحلة";
                if (App.Lang == 1) msg = "Choose Project & Phase";
                MessageBox.Show(msg);
                ok = false;
            }
            decimal qtyValue;
            if (Qty.Text == "" || !decimal.TryParse(Qty.Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out qtyValue))
            {
                string msg = "يجب تحديد الكمية";
                if (App.Lang == 1) msg = "Quantity Not Defined";
                MessageBox.Show(msg);
                ok = false;
            }
            return ok;
        }

        private void Cphase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The quantity box is cleared on every phase change, so anything that sets Qty must do
            // it after setting Cphase.
            Qty.Text = "";
            Cqty.Text = "";
            Pqty.Text = "";
            if (Cphase.SelectedIndex != -1)
            {
                string phase=DataBase.GetComboSelection(Cphase);
                Cqty.Text = DataAccess.ExecVal("select cqty from phased where serial=" + phase, App.DataName);
                // The executed total sums every employee's records for the phase, not just the
                // selected employee's.
                Pqty.Text = DataAccess.ExecVal("select sum(qty) from empact where phase=" + phase, App.TransName);
            }
            GetAll();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        private void Clear()
        {
            // Serx is cleared so the next Save creates a new record instead of replacing one.
            Serx = "";
            Qty.Text = "";
            Cqty.Text = "";
            Pqty.Text = "";
            if (App.CurUser.Serial == "99999")
            {
                Cperson.SelectedIndex = -1;
                Cperson.Text = "";
            }
            // Resetting the phase fires Cphase_SelectedIndexChanged, which refreshes the grid with
            // the remaining selection. Cproj is not reset.
            Cphase.SelectedIndex = -1;
            Cphase.Text="";
        }

        /// <summary>
        /// Column order is date, executed quantity, employee, phase; GetAll fills cells by these
        /// indexes.
        /// </summary>
        private void ShapGrid()
        {
            int indx;
            if (App.Lang == 0)
            {
                indx = Grid1.Columns.Add("", "التاريخ");
                Grid1.Columns[indx].Width = 90;
                indx = Grid1.Columns.Add("", "المنفذ");
                Grid1.Columns[indx].Width = 70;
                indx = Grid1.Columns.Add("", "الموظف");
                Grid1.Columns[indx].Width = 150;
                indx = Grid1.Columns.Add("", "المرحلة");
                Grid1.Columns[indx].Width = 150;
            }
            else
            {
                indx = Grid1.Columns.Add("", "Date");
                Grid1.Columns[indx].Width = 90;
                indx = Grid1.Columns.Add("", "Executed");
                Grid1.Columns[indx].Width = 70;
                indx = Grid1.Columns.Add("", "Employee");
                Grid1.Columns[indx].Width = 150;
                indx = Grid1.Columns.Add("", "Phase");
                Grid1.Columns[indx].Width = 150;
            }
        }
        private void GetAll()
        {
            Grid1.Rows.Clear();
            string filter = "";
            // With neither employee nor phase chosen, the filter stays empty and every empact row
            // is listed.
            if (Cperson.SelectedIndex != -1 & Cphase.SelectedIndex == -1)
            {
                filter = " where serial=" + DataBase.GetComboSelection(Cperson);
            }
            if (Cperson.SelectedIndex == -1 & Cphase.SelectedIndex != -1)
            {
                filter = " where phase=" + DataBase.GetComboSelection(Cphase);
            }
            if (Cperson.SelectedIndex != -1 & Cphase.SelectedIndex != -1)
            {
                filter = " where serial=" + DataBase.GetComboSelection(Cperson) +
                    " and phase=" + DataBase.GetComboSelection(Cphase);
            }
            List<List<string>> li = DataAccess.ExecQuary
                ("select serx,date,qty,serial,phase from empact" + filter, App.TransName);
            // Row 0 of ExecQuary's result is skipped here and in GetRec, which also reads data
            // from index 1.
            for (int i = 1; i < li.Count; i++)
            {
                int indx = Grid1.Rows.Add();
                Grid1.Rows[indx].Tag = li[i][0];
                Grid1.Rows[indx].Cells[0].Value = App.AdjustDate(li[i][1]);
                Grid1.Rows[indx].Cells[1].Value = li[i][2];
                // Each grid row runs two more queries against the data database, to turn the
                // employee and phase keys into descriptions.
                Grid1.Rows[indx].Cells[2].Value =
                    DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][3], App.DataName);
                Grid1.Rows[indx].Cells[3].Value =
                    DataAccess.ExecVal("select descx from phased where serial=" + li[i][4], App.DataName);
            }
        }
        private void GetRec(string srx)
        {
            Clear();
            List<List<string>> li = DataAccess.ExecQuary
                ("select serial,date,proj,phase,qty from empact where serx=" + srx, App.TransName);
            // If no row matches srx, the editor stays cleared and Serx stays empty.
            if (li.Count > 1)
            {
                Serx = srx;
                DataBase.SetComboSelection(Cperson,li[1][0]);
                // The stored date text is parsed with the current culture's rules.
                Edate.Value = DateTime.Parse(li[1][1]);
                DataBase.SetComboSelection(Cproj, li[1][2]);
                // Setting the phase fires its handler, which clears Qty and reloads the totals and
                // the grid; the quantity is restored only after this.
                DataBase.SetComboSelection(Cphase, li[1][3]);
                Qty.Text = li[1][4];
            }
        }
        private void Cperson_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their Click and SelectedIndexChanged handlers;
        /// the grid's DoubleClick is wired in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Browse = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Capx = new System.Windows.Forms.Panel();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Qty = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Pqty = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Cqty = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Cphase = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.Cproj = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.New = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Browse);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Capx);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 1);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(858, 378);
            this.Cap.TabIndex = 0;
            // 
            // Browse
            // 
            this.Browse.BackColor = System.Drawing.Color.SlateGray;
            this.Browse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Browse.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Browse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Browse.ForeColor = System.Drawing.Color.White;
            this.Browse.Location = new System.Drawing.Point(155, 308);
            this.Browse.Name = "Browse";
            this.Browse.Size = new System.Drawing.Size(83, 46);
            this.Browse.TabIndex = 610;
            this.Browse.Tag = "بحث مرحلة";
            this.Browse.Text = "Browse Phases";
            this.Browse.UseVisualStyleBackColor = false;
            this.Browse.Click += new System.EventHandler(this.Browse_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.SlateGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(242, 308);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 609;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(327, 308);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 608;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.Edate);
            this.Capx.Controls.Add(this.label8);
            this.Capx.Controls.Add(this.panel1);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Controls.Add(this.Cperson);
            this.Capx.Controls.Add(this.Cproj);
            this.Capx.Controls.Add(this.label2);
            this.Capx.Location = new System.Drawing.Point(25, 26);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(385, 276);
            this.Capx.TabIndex = 286;
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(101, 78);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(129, 20);
            this.Edate.TabIndex = 504;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(17, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 16);
            this.label8.TabIndex = 503;
            this.label8.Tag = "التاريخ";
            this.label8.Text = "Date";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Qty);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Pqty);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Cqty);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Cphase);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(24, 106);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 152);
            this.panel1.TabIndex = 502;
            // 
            // Qty
            // 
            this.Qty.Location = new System.Drawing.Point(228, 106);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(92, 20);
            this.Qty.TabIndex = 207;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(14, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(135, 16);
            this.label9.TabIndex = 206;
            this.label9.Tag = "التنفيذ";
            this.label9.Text = "Current Execution";
            // 
            // Pqty
            // 
            this.Pqty.BackColor = System.Drawing.Color.White;
            this.Pqty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pqty.ForeColor = System.Drawing.Color.Black;
            this.Pqty.Location = new System.Drawing.Point(228, 79);
            this.Pqty.Name = "Pqty";
            this.Pqty.Size = new System.Drawing.Size(92, 20);
            this.Pqty.TabIndex = 205;
            this.Pqty.Tag = "";
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(14, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(135, 16);
            this.label7.TabIndex = 204;
            this.label7.Tag = "المنفذ من قبل";
            this.label7.Text = "Previous Execution";
            // 
            // Cqty
            // 
            this.Cqty.BackColor = System.Drawing.Color.White;
            this.Cqty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Cqty.ForeColor = System.Drawing.Color.Black;
            this.Cqty.Location = new System.Drawing.Point(228, 53);
            this.Cqty.Name = "Cqty";
            this.Cqty.Size = new System.Drawing.Size(92, 20);
            this.Cqty.TabIndex = 203;
            this.Cqty.Tag = "";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(14, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 16);
            this.label4.TabIndex = 202;
            this.label4.Tag = "الكمية الأصلية";
            this.label4.Text = "Original Qty";
            // 
            // Cphase
            // 
            this.Cphase.FormattingEnabled = true;
            this.Cphase.Location = new System.Drawing.Point(98, 19);
            this.Cphase.Name = "Cphase";
            this.Cphase.Size = new System.Drawing.Size(222, 21);
            this.Cphase.TabIndex = 201;
            this.Cphase.SelectedIndexChanged += new System.EventHandler(this.Cphase_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(14, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 16);
            this.label3.TabIndex = 200;
            this.label3.Tag = "المرحلة";
            this.label3.Text = "Phase";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 19);
            this.label1.TabIndex = 501;
            this.label1.Tag = "الموظف";
            this.label1.Text = "Employee";
            // 
            // Cperson
            // 
            this.Cperson.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cperson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cperson.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(101, 15);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(242, 24);
            this.Cperson.TabIndex = 500;
            this.Cperson.SelectedIndexChanged += new System.EventHandler(this.Cperson_SelectedIndexChanged);
            // 
            // Cproj
            // 
            this.Cproj.FormattingEnabled = true;
            this.Cproj.Location = new System.Drawing.Point(100, 51);
            this.Cproj.Name = "Cproj";
            this.Cproj.Size = new System.Drawing.Size(243, 21);
            this.Cproj.TabIndex = 199;
            this.Cproj.SelectedIndexChanged += new System.EventHandler(this.Cproj_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(17, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 19);
            this.label2.TabIndex = 198;
            this.label2.Tag = "المشروع";
            this.label2.Text = "Project";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(822, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 24);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(136, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(132, 22);
            this.Head.TabIndex = 284;
            this.Head.Tag = "متابغة تنفيذ";
            this.Head.Text = "Phase Execution";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.SlateGray;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(66, 308);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 611;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(416, 26);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(403, 328);
            this.Grid1.TabIndex = 612;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // EmpAct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 378);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EmpAct";
            this.Text = "EmpAct";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
