/*
 * Keeps a list of activities for each organisation unit in actlist of the user database, and lets
 * them be added, renamed and removed. Choosing a unit in Cunit reloads Acts from actlist. Choosing
 * an activity copies its text into Descx, which Add and Modify then use, while Modify and Delete
 * act on the selected activity's serial. Each change ends with LoadActs, so the list shows the
 * table's current rows for the unit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// Units activities (payroll menu 9913): the list of activities of each organisation unit
    /// (enterprise type 27), kept in users.mdb's actlist. The jobs screens (9911/9912) and the work
    /// assignment offer these activities.
    /// </summary>
    public class actassignd : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label1;
        private ComboBox Cunit;
        private ListBox Acts;
        private Label label2;
        private TextBox Descx;
        private Button Add;
        private Button Modify;
        private Button Delete;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one of the bottom-row buttons, where only x differs between calls. The calls
        /// space them 106 pixels apart, at 20, 126 and 232.
        /// </summary>
        private static Button MakeButton(string name, string tag, string text, int x)
        {
            Button b = new Button();
            b.FlatStyle = FlatStyle.Flat;
            b.Location = new Point(x, 356);
            b.Name = name;
            b.Size = new Size(100, 38);
            b.Tag = tag;
            b.Text = text;
            return b;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            label1 = new Label();
            Cunit = new ComboBox();
            Acts = new ListBox();
            label2 = new Label();
            Descx = new TextBox();
            Add = MakeButton("Add", "إضافة", "Add", 20);
            Modify = MakeButton("Modify", "تعديل", "Modify", 126);
            Delete = MakeButton("Delete", "حذف", "Delete", 232);
            Cap.SuspendLayout();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(110, 4);
            Head.Name = "Head";
            Head.Size = new Size(220, 20);
            Head.Tag = "أعمال الإدارات";
            Head.Text = "Units Activities";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(410, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(20, 38);
            label1.Name = "label1";
            label1.Size = new Size(80, 18);
            label1.Tag = "الإدارة";
            label1.Text = "Unit";
            Cunit.DropDownStyle = ComboBoxStyle.DropDownList;
            Cunit.Location = new Point(105, 36);
            Cunit.Name = "Cunit";
            Cunit.Size = new Size(310, 21);
            Cunit.TabIndex = 0;
            Cunit.SelectedIndexChanged += new EventHandler(Cunit_SelectedIndexChanged);
            Acts.Location = new Point(20, 68);
            Acts.Name = "Acts";
            Acts.Size = new Size(395, 238);
            Acts.TabIndex = 1;
            Acts.SelectedIndexChanged += new EventHandler(Acts_SelectedIndexChanged);
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(20, 322);
            label2.Name = "label2";
            label2.Size = new Size(80, 18);
            label2.Tag = "النشاط";
            label2.Text = "Activity";
            Descx.Location = new Point(105, 320);
            Descx.MaxLength = 250;
            Descx.Name = "Descx";
            Descx.Size = new Size(310, 20);
            Descx.TabIndex = 2;
            Add.Click += new EventHandler(Add_Click);
            Modify.Click += new EventHandler(Modify_Click);
            Delete.Click += new EventHandler(Delete_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, label1, Cunit, Acts, label2, Descx, Add, Modify, Delete });
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(440, 410);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(440, 410);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "actassignd";
            Tag = "أعمال الإدارات";
            Text = "Units Activities";
            Cap.ResumeLayout(false);
            Cap.PerformLayout();
            ResumeLayout(false);
        }

        public actassignd()
        {
            // The same table the jobs screen makes when it opens; an existing table is left as it is.
            DataAccess.Exec("create table actlist(unit long,serial long,descx text(250))", App.UserName);
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cunit, "27");
            // Selecting the first unit runs Cunit_SelectedIndexChanged, which loads that unit's
            // activities.
            if (Cunit.Items.Count > 0) Cunit.SelectedIndex = 0;
        }

        private void LoadActs()
        {
            Acts.Items.Clear();
            // Descx is cleared too, so text from another unit's activity does not carry over to
            // this one.
            Descx.Text = "";
            if (Cunit.SelectedItem == null) return;
            List<List<string>> r = DataAccess.ExecQuary("select serial,descx from actlist where unit=? order by serial", App.UserName,
                new object[] { long.Parse(DataBase.GetComboSelection(Cunit)) });
            // The loop starts at 1, skipping the first returned row. The activity serial is passed
            // as the first two arguments and read back as Serial by Modify and Delete.
            for (int i = 1; i < r.Count; i++) Acts.Items.Add(new Item(r[i][0], r[i][0], r[i][1]));
        }

        private void Cunit_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadActs();
        }

        private void Acts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Acts.SelectedItem != null) Descx.Text = ((Item)Acts.SelectedItem).Descx;
        }

        private void Add_Click(object sender, EventArgs e)
        {
            if (Cunit.SelectedItem == null || Descx.Text.Trim() == "") return;
            // Serials are numbered over the whole table, not per unit, so Modify and Delete can
            // find a row by serial alone. For example, a largest serial of 7 gives 8, and an empty
            // result gives 1.
            string m = DataAccess.ExecVal("select max(serial) from actlist", App.UserName);
            long serial = m == "" ? 1 : long.Parse(m) + 1;
            DataAccess.Exec("insert into actlist(unit,serial,descx) values(?,?,?)", App.UserName,
                new object[] { long.Parse(DataBase.GetComboSelection(Cunit)), serial, Descx.Text.Trim() });
            LoadActs();
        }

        private void Modify_Click(object sender, EventArgs e)
        {
            // Empty or all-space text is refused, as in Add.
            if (Acts.SelectedItem == null || Descx.Text.Trim() == "") return;
            // Only descx changes; the row keeps its unit and serial, so jobacts rows that point to
            // it by serx still match.
            DataAccess.Exec("update actlist set descx=? where serial=?", App.UserName,
                new object[] { Descx.Text.Trim(), long.Parse(((Item)Acts.SelectedItem).Serial) });
            LoadActs();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Acts.SelectedItem == null) return;
            long serial = long.Parse(((Item)Acts.SelectedItem).Serial);
            DataAccess.Exec("delete from actlist where serial=?", App.UserName, new object[] { serial });
            // Jobs linked to the activity lose the link too.
            DataAccess.Exec("delete from jobacts where serx=?", App.UserName, new object[] { serial });
            LoadActs();
        }
    }
}
