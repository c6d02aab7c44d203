/*
 * Maintains cars as type-3 enterprise rows with a matching cars row of details and a bus row named
 * after the car. All three are keyed by the enterprise serial. The grid lists every type-3 record
 * and looks up its plate and brand row by row. Double-clicking a row loads it, which sets the
 * hidden Serial label; an empty Serial makes Save create the record, and a filled one makes it
 * update. Save and Delete touch the same three tables, so the records stay in step.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Cars master (transport 2111 "Cars", school 621 "Bus Definition"). A car is an
    /// enterprise record of type 3 (the Ccar lists of the movement notes, carrep and busfrm),
    /// with its details in cars(serial, number, brand, driver, pprice, pdate) in App.DataName.
    /// The bus list of the school (bus in App.AlDataName, read by busfrm) is kept with the
    /// car's serial as its ref.
    /// </summary>
    public class car : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        /// <summary>
        /// Hidden holder of the loaded car's serial. It is the key for cars and bus rows, and empty
        /// means a new car.
        /// </summary>
        private Label Serial;
        private TextBox Reference;
        private TextBox Description;
        private TextBox Number;
        private TextBox Brand;
        private ComboBox Cdriver;
        private TextBox Pprice;
        private DateTimePicker Pdate;
        private DataGridView Grid1;
        private Button New;
        private Button Save;
        private Button Delete;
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
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            Serial = new Label();
            Reference = new TextBox();
            Description = new TextBox();
            Number = new TextBox();
            Brand = new TextBox();
            Cdriver = new ComboBox();
            Pprice = new TextBox();
            Pdate = new DateTimePicker();
            Grid1 = new DataGridView();
            New = new Button();
            Save = new Button();
            Delete = new Button();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            SuspendLayout();
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(720, 480);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(280, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "السيارات";
            Head.Text = "Cars";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(690, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(label3);
            Capx.Controls.Add(label4);
            Capx.Controls.Add(label5);
            Capx.Controls.Add(label6);
            Capx.Controls.Add(label7);
            Capx.Controls.Add(Serial);
            Capx.Controls.Add(Reference);
            Capx.Controls.Add(Description);
            Capx.Controls.Add(Number);
            Capx.Controls.Add(Brand);
            Capx.Controls.Add(Cdriver);
            Capx.Controls.Add(Pprice);
            Capx.Controls.Add(Pdate);
            Capx.Controls.Add(Grid1);
            Capx.Controls.Add(New);
            Capx.Controls.Add(Save);
            Capx.Controls.Add(Delete);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(680, 430);
            label1.Location = new System.Drawing.Point(10, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 20);
            label1.Tag = "الكود";
            label1.Text = "Code";
            Reference.Location = new System.Drawing.Point(95, 9);
            Reference.Name = "Reference";
            Reference.Size = new System.Drawing.Size(100, 20);
            Serial.Location = new System.Drawing.Point(205, 12);
            Serial.Name = "Serial";
            Serial.Size = new System.Drawing.Size(60, 20);
            Serial.Visible = false;
            label2.Location = new System.Drawing.Point(10, 42);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(80, 20);
            label2.Tag = "الإسم";
            label2.Text = "Name";
            Description.Location = new System.Drawing.Point(95, 39);
            Description.Name = "Description";
            Description.Size = new System.Drawing.Size(230, 20);
            label3.Location = new System.Drawing.Point(10, 72);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(80, 20);
            label3.Tag = "رقم اللوحة";
            label3.Text = "Plate Number";
            Number.Location = new System.Drawing.Point(95, 69);
            Number.Name = "Number";
            Number.Size = new System.Drawing.Size(230, 20);
            label4.Location = new System.Drawing.Point(10, 102);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(80, 20);
            label4.Tag = "الماركة";
            label4.Text = "Brand";
            Brand.Location = new System.Drawing.Point(95, 99);
            Brand.Name = "Brand";
            Brand.Size = new System.Drawing.Size(230, 20);
            label5.Location = new System.Drawing.Point(345, 12);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(90, 20);
            label5.Tag = "السائق";
            label5.Text = "Driver";
            Cdriver.DropDownStyle = ComboBoxStyle.DropDownList;
            Cdriver.Location = new System.Drawing.Point(440, 9);
            Cdriver.Name = "Cdriver";
            Cdriver.Size = new System.Drawing.Size(230, 21);
            label6.Location = new System.Drawing.Point(345, 42);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(90, 20);
            label6.Tag = "سعر الشراء";
            label6.Text = "Purchase Price";
            Pprice.Location = new System.Drawing.Point(440, 39);
            Pprice.Name = "Pprice";
            Pprice.Size = new System.Drawing.Size(100, 20);
            label7.Location = new System.Drawing.Point(345, 72);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(90, 20);
            label7.Tag = "تاريخ الشراء";
            label7.Text = "Purchase Date";
            Pdate.Format = DateTimePickerFormat.Short;
            Pdate.Location = new System.Drawing.Point(440, 69);
            Pdate.Name = "Pdate";
            Pdate.Size = new System.Drawing.Size(120, 20);
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.ReadOnly = true;
            Grid1.RowHeadersVisible = false;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.Location = new System.Drawing.Point(10, 130);
            Grid1.Name = "Grid1";
            Grid1.Size = new System.Drawing.Size(660, 230);
            Grid1.DoubleClick += new EventHandler(Grid1_DoubleClick);
            New.Location = new System.Drawing.Point(10, 372);
            New.Name = "New";
            New.Size = new System.Drawing.Size(83, 46);
            New.Tag = "جديد";
            New.Text = "New";
            New.Click += new EventHandler(New_Click);
            Save.Location = new System.Drawing.Point(99, 372);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Delete.Location = new System.Drawing.Point(188, 372);
            Delete.Name = "Delete";
            Delete.Size = new System.Drawing.Size(83, 46);
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            ClientSize = new System.Drawing.Size(720, 480);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "car";
            Tag = "السيارات";
            Text = "Cars";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Driver choices, then language-dependent grid columns with fixed widths, then the full
        /// list.
        /// </summary>
        public car()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cdriver, "13");
            if (App.Lang == 0)
            {
                Grid1.Columns.Add("", "الكود");
                Grid1.Columns.Add("", "الإسم");
                Grid1.Columns.Add("", "رقم اللوحة");
                Grid1.Columns.Add("", "الماركة");
            }
            else
            {
                Grid1.Columns.Add("", "Code");
                Grid1.Columns.Add("", "Name");
                Grid1.Columns.Add("", "Plate Number");
                Grid1.Columns.Add("", "Brand");
            }
            Grid1.Columns[0].Width = 80;
            Grid1.Columns[1].Width = 250;
            Grid1.Columns[2].Width = 150;
            Grid1.Columns[3].Width = 150;
            LoadAll();
        }

        /// <summary>
        /// Invariant-culture number parse used for the purchase price. Null or bad text gives 0.
        /// </summary>
        private static double Num(string s)
        {
            double d;
            if (s == null || !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return 0;
            return d;
        }

        /// <summary>
        /// Parses keys with the current culture; empty or non-numeric text gives 0, so a lookup
        /// with no serial matches serial 0.
        /// </summary>
        private static long Key(string s)
        {
            long v;
            return long.TryParse(s, out v) ? v : 0;
        }

        private void LoadAll()
        {
            Grid1.Rows.Clear();
            // Data rows start at index 1. The serial goes into each row's Tag for double-click
            // loading and is not shown.
            List<List<string>> rs = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=3 order by serial", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][1];
                Grid1.Rows[r].Cells[1].Value = rs[i][2];
                // Runs one details query per car. A car with no cars row keeps blank plate and
                // brand cells.
                List<List<string>> d = DataAccess.ExecQuary("select [number],brand from cars where serial=?", App.DataName, new object[] { Key(rs[i][0]) });
                if (d.Count > 1)
                {
                    Grid1.Rows[r].Cells[2].Value = d[1][0];
                    Grid1.Rows[r].Cells[3].Value = d[1][1];
                }
            }
        }

        private void Clear()
        {
            Serial.Text = "";
            Reference.Text = "";
            Description.Text = "";
            Number.Text = "";
            Brand.Text = "";
            Cdriver.SelectedIndex = -1;
            Pprice.Text = "";
            Pdate.Value = DateTime.Now;
        }

        /// <summary>
        /// Clears first, so fields without stored data keep their defaults. If the enterprise row
        /// is missing, Serial stays empty and a later Save creates a new car.
        /// </summary>
        private void GetRec(string serial)
        {
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from enterprise where serial=?", App.DataName, new object[] { Key(serial) });
            if (rs.Count < 2) return;
            Serial.Text = serial;
            Reference.Text = rs[1][0];
            Description.Text = rs[1][1];
            rs = DataAccess.ExecQuary("select [number],brand,driver,pprice,pdate from cars where serial=?", App.DataName, new object[] { Key(serial) });
            if (rs.Count > 1)
            {
                Number.Text = rs[1][0];
                Brand.Text = rs[1][1];
                // The stored driver value selects the matching driver; if none matches, the
                // selection is left to SetComboSelection.
                DataBase.SetComboSelection(Cdriver, rs[1][2]);
                Pprice.Text = rs[1][3];
                DateTime d;
                if (DateTime.TryParse(rs[1][4], out d)) Pdate.Value = d;
            }
        }

        private void Grid1_DoubleClick(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null && Grid1.CurrentRow.Tag != null) GetRec(Grid1.CurrentRow.Tag.ToString());
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Description.Text == "")
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد الإسم" : "Name Not Defined");
                return;
            }
            // The name check has no type filter, so any enterprise record with this name blocks
            // the save. Matching the car's own serial is allowed, so renaming to the same name
            // still saves.
            string other = DataAccess.ExecVal("select serial from enterprise where descx=?", App.DataName, new object[] { Description.Text });
            if (other != "" && other != Serial.Text)
            {
                MessageBox.Show(App.Lang == 0 ? "هذا الإسم موجود من قبل" : "Name Already Exists");
                return;
            }
            if (Serial.Text == "")
            {
                // A new car is an enterprise record of type 3 under the root group.
                Serial.Text = Item.SaveNew("0001", Description.Text, "3", Reference.Text, "enterprise", App.DataName);
                // The code is read back from the stored row, so the box shows what was saved.
                Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=?", App.DataName, new object[] { Key(Serial.Text) });
            }
            else
            {
                DataAccess.Exec("update enterprise set ref=?,descx=? where serial=?", App.DataName, new object[] { Reference.Text, Description.Text, Key(Serial.Text) });
            }
            long sr = Key(Serial.Text);
            // Details are replaced as delete then insert, which also covers a car that had no cars
            // row. An unparsable price is stored as 0, and no driver as 0.
            DataAccess.Exec("delete from cars where serial=?", App.DataName, new object[] { sr });
            DataAccess.Exec("insert into cars(serial,[number],brand,pprice,driver,pdate) values(?,?,?,?,?,?)", App.DataName,
                new object[] { sr, Number.Text, Brand.Text, Num(Pprice.Text), Key(DataBase.GetComboSelection(Cdriver)), Pdate.Value.Date });
            // The school bus list is kept in step: the row under this serial is rewritten with the
            // current name.
            DataAccess.Exec("delete from bus where ref=?", App.AlDataName, new object[] { sr });
            DataAccess.Exec("insert into bus(ref,description) values(?,?)", App.AlDataName, new object[] { sr, Description.Text });
            LoadAll();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Both a loaded car and a true result from Wind.Assert are required before anything is
            // removed.
            if (Serial.Text == "" || !Wind.Assert()) return;
            long sr = Key(Serial.Text);
            // All three rows keyed by the serial are removed, so no orphan details or bus entry
            // remain.
            DataAccess.Exec("delete from enterprise where serial=?", App.DataName, new object[] { sr });
            DataAccess.Exec("delete from cars where serial=?", App.DataName, new object[] { sr });
            DataAccess.Exec("delete from bus where ref=?", App.AlDataName, new object[] { sr });
            Clear();
            LoadAll();
        }
    }
}
