/*
 * Maintains CRM work groups: a header row in wgroup and its member rows in wgroupd, edited through
 * one form. Picking a group in Call loads the header into the fields and the members into Grid1,
 * each member row tagged with its person serial. Save_Click deletes both tables' rows for the
 * group's ref and writes them again from the form, so the grid is the whole member list. After
 * Save and Delete, LoadAll rebuilds the group list. The Reference label carries the current ref
 * between these handlers, and an empty Reference marks a new group.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    /// <summary>
    /// CRM work groups (11013): wgroup(ref, descx, manager, status, id) with the members in
    /// wgroupd(ref, person, comment, id), in App.DataName. Manager and members are employees
    /// (enterprise type 13, the sales men); the status is one of groupstatus, which crmrep
    /// filters on. ActAssign gives activities to these groups (groupact).
    /// </summary>
    public class workgroup : Form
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
        /// <summary>
        /// Holds the ref of the loaded group; empty until a group is picked or first saved, and
        /// Save_Click and Delete_Click both act on this text.
        /// </summary>
        private Label Reference;
        /// <summary>
        /// Lists every group as an Item whose Serial is read back as the group ref.
        /// </summary>
        private ComboBox Call;
        private TextBox Description;
        private ComboBox Cmanager;
        private ComboBox Cstatus;
        private Button Status;
        private ComboBox Cperson;
        private TextBox Comment;
        private Button Add;
        private DataGridView Grid1;
        private Button New;
        private Button Save;
        private Button Delete;
        /// <summary>
        /// Owned by this form and released in Dispose.
        /// </summary>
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
            Reference = new Label();
            Call = new ComboBox();
            Description = new TextBox();
            Cmanager = new ComboBox();
            Cstatus = new ComboBox();
            Status = new Button();
            Cperson = new ComboBox();
            Comment = new TextBox();
            Add = new Button();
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
            Cap.Size = new System.Drawing.Size(640, 520);
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.ForeColor = System.Drawing.Color.White;
            Head.Location = new System.Drawing.Point(240, 2);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(160, 20);
            Head.Tag = "مجموعات العمل";
            Head.Text = "Work Groups";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(610, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 20);
            Cls.Text = "x";
            Capx.Controls.Add(label1);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(label3);
            Capx.Controls.Add(label4);
            Capx.Controls.Add(label5);
            Capx.Controls.Add(Reference);
            Capx.Controls.Add(Call);
            Capx.Controls.Add(Description);
            Capx.Controls.Add(Cmanager);
            Capx.Controls.Add(Cstatus);
            Capx.Controls.Add(Status);
            Capx.Controls.Add(Cperson);
            Capx.Controls.Add(Comment);
            Capx.Controls.Add(Add);
            Capx.Controls.Add(Grid1);
            Capx.Controls.Add(New);
            Capx.Controls.Add(Save);
            Capx.Controls.Add(Delete);
            Capx.Location = new System.Drawing.Point(20, 30);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(600, 470);
            label1.Location = new System.Drawing.Point(10, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 20);
            label1.Tag = "المجموعة";
            label1.Text = "Group";
            Call.DropDownStyle = ComboBoxStyle.DropDownList;
            Call.Location = new System.Drawing.Point(95, 9);
            Call.Name = "Call";
            Call.Size = new System.Drawing.Size(250, 21);
            Call.SelectedIndexChanged += new EventHandler(Call_SelectedIndexChanged);
            Reference.Location = new System.Drawing.Point(360, 12);
            Reference.Name = "Reference";
            Reference.Size = new System.Drawing.Size(60, 20);
            label2.Location = new System.Drawing.Point(10, 42);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(80, 20);
            label2.Tag = "الإسم";
            label2.Text = "Name";
            Description.Location = new System.Drawing.Point(95, 39);
            Description.Name = "Description";
            Description.Size = new System.Drawing.Size(250, 20);
            label3.Location = new System.Drawing.Point(10, 72);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(80, 20);
            label3.Tag = "المدير";
            label3.Text = "Manager";
            Cmanager.DropDownStyle = ComboBoxStyle.DropDownList;
            Cmanager.Location = new System.Drawing.Point(95, 69);
            Cmanager.Name = "Cmanager";
            Cmanager.Size = new System.Drawing.Size(250, 21);
            label4.Location = new System.Drawing.Point(10, 102);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(80, 20);
            label4.Tag = "الحالة";
            label4.Text = "Status";
            Cstatus.DropDownStyle = ComboBoxStyle.DropDownList;
            Cstatus.Location = new System.Drawing.Point(95, 99);
            Cstatus.Name = "Cstatus";
            Cstatus.Size = new System.Drawing.Size(250, 21);
            Status.Location = new System.Drawing.Point(350, 98);
            Status.Name = "Status";
            Status.Size = new System.Drawing.Size(28, 22);
            Status.Tag = "+";
            Status.Text = "+";
            Status.Click += new EventHandler(Status_Click);
            label5.Location = new System.Drawing.Point(10, 140);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(80, 20);
            label5.Tag = "عضو";
            label5.Text = "Member";
            Cperson.DropDownStyle = ComboBoxStyle.DropDownList;
            Cperson.Location = new System.Drawing.Point(95, 137);
            Cperson.Name = "Cperson";
            Cperson.Size = new System.Drawing.Size(200, 21);
            Comment.Location = new System.Drawing.Point(300, 137);
            Comment.Name = "Comment";
            Comment.Size = new System.Drawing.Size(200, 20);
            Add.Location = new System.Drawing.Point(505, 135);
            Add.Name = "Add";
            Add.Size = new System.Drawing.Size(85, 25);
            Add.Tag = "إضافة";
            Add.Text = "Add";
            Add.Click += new EventHandler(Add_Click);
            Grid1.AllowUserToAddRows = false;
            Grid1.RowHeadersVisible = true;
            Grid1.Location = new System.Drawing.Point(10, 168);
            Grid1.Name = "Grid1";
            Grid1.Size = new System.Drawing.Size(580, 230);
            New.Location = new System.Drawing.Point(10, 410);
            New.Name = "New";
            New.Size = new System.Drawing.Size(83, 46);
            New.Tag = "جديد";
            New.Text = "New";
            New.Click += new EventHandler(New_Click);
            Save.Location = new System.Drawing.Point(99, 410);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.Tag = "حفظ";
            Save.Text = "Save";
            Save.Click += new EventHandler(Save_Click);
            Delete.Location = new System.Drawing.Point(188, 410);
            Delete.Name = "Delete";
            Delete.Size = new System.Drawing.Size(83, 46);
            Delete.Tag = "حذف";
            Delete.Text = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            ClientSize = new System.Drawing.Size(640, 520);
            Controls.Add(Capx);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "workgroup";
            Tag = "مجموعات العمل";
            Text = "Work Groups";
            Cap.ResumeLayout(false);
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Manager and member combos are both filled from enterprise type "13", so the same people
        /// can be picked for either role.
        /// </summary>
        public workgroup()
        {
            InitializeComponent();
            // Applies App.Rtl when App.Lang is 0, the same value that picks the Arabic captions
            // below.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            DataBase.FillType(Cmanager, "13");
            DataBase.FillType(Cperson, "13");
            DataBase.FillCombo(Cstatus, "groupstatus", App.DataName);
            // Column 0 shows the member name and is read-only; the member's identity lives in the
            // row Tag, not in this text.
            int c = Grid1.Columns.Add("", App.Lang == 0 ? "العضو" : "Member");
            Grid1.Columns[c].Width = 220;
            Grid1.Columns[c].ReadOnly = true;
            // Column 1 stays editable, and Save_Click stores its cell value as the member's
            // comment.
            c = Grid1.Columns.Add("", App.Lang == 0 ? "ملاحظات" : "Comment");
            Grid1.Columns[c].Width = 300;
            LoadAll();
        }

        /// <summary>
        /// Turns a text key into a number, giving 0 for anything unparsable, e.g. "12" gives 12
        /// while "" or "abc" give 0.
        /// </summary>
        private static long Key(string s)
        {
            long v;
            return long.TryParse(s, out v) ? v : 0;
        }

        private void LoadAll()
        {
            Call.Items.Clear();
            // Rows from index 1 on are taken as data and row 0 is skipped, the same pattern used
            // for every ExecQuary result here.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from wgroup order by ref", App.DataName);
            for (int i = 1; i < rs.Count; i++)
                Call.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        private void Clear()
        {
            Reference.Text = "";
            Description.Text = "";
            Cmanager.SelectedIndex = -1;
            Cstatus.SelectedIndex = -1;
            Comment.Text = "";
            Grid1.Rows.Clear();
        }

        private void Call_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = (Item)Call.SelectedItem;
            if (it == null) return;
            // Clears first so a missing group row leaves an empty form with no Reference, which
            // Save would then treat as a new group.
            Clear();
            long rf = Key(it.Serial);
            List<List<string>> rs = DataAccess.ExecQuary("select descx,manager,status from wgroup where ref=?", App.DataName, new object[] { rf });
            if (rs.Count < 2) return;
            Reference.Text = it.Serial;
            Description.Text = rs[1][0];
            DataBase.SetComboSelection(Cmanager, rs[1][1]);
            DataBase.SetComboSelection(Cstatus, rs[1][2]);
            rs = DataAccess.ExecQuary("select person,comment from wgroupd where ref=? order by id", App.DataName, new object[] { rf });
            for (int i = 1; i < rs.Count; i++)
            {
                // Looks up each member's name with one query per member; the person serial goes
                // into the Tag, which Add_Click and Save_Click rely on.
                int r = Grid1.Rows.Add(DataAccess.ExecVal("select descx from enterprise where serial=?", App.DataName, new object[] { Key(rs[i][0]) }), rs[i][1]);
                Grid1.Rows[r].Tag = rs[i][0];
            }
        }

        private void Status_Click(object sender, EventArgs e)
        {
            // Opens the editor for the groupstatus table; after it closes, the combo is refilled
            // and the earlier choice restored by its value.
            data x = new data("ref", "descx", "groupstatus", App.DataName);
            x.ShowDialog();
            string cur = DataBase.GetComboSelection(Cstatus);
            DataBase.FillCombo(Cstatus, "groupstatus", App.DataName);
            DataBase.SetComboSelection(Cstatus, cur);
        }

        private void Add_Click(object sender, EventArgs e)
        {
            Item p = (Item)Cperson.SelectedItem;
            if (p == null) return;
            // A person already in the grid, matched by serial, is silently ignored, so a group
            // never lists the same member twice.
            for (int i = 0; i < Grid1.Rows.Count; i++)
                if (Grid1.Rows[i].Tag != null && Grid1.Rows[i].Tag.ToString() == p.Serial) return;
            int r = Grid1.Rows.Add(p.Descx, Comment.Text);
            Grid1.Rows[r].Tag = p.Serial;
            Comment.Text = "";
        }

        private void New_Click(object sender, EventArgs e)
        {
            // Unselecting fires Call_SelectedIndexChanged, which returns at once on a null item;
            // Clear then empties the fields and Reference.
            Call.SelectedIndex = -1;
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Description.Text == "")
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد الإسم" : "Name Not Defined");
                return;
            }
            // A new group gets max(ref)+1, e.g. 7 gives 8; if the max does not parse, Key gives 0
            // and the ref becomes 1.
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from wgroup", App.DataName);
                Reference.Text = (Key(mx) + 1).ToString();
            }
            long rf = Key(Reference.Text);
            // Header and members are deleted and reinserted, so saving an existing group replaces
            // its whole member list.
            DataAccess.Exec("delete from wgroup where ref=?", App.DataName, new object[] { rf });
            DataAccess.Exec("delete from wgroupd where ref=?", App.DataName, new object[] { rf });
            DataAccess.Exec("insert into wgroup(ref,descx,manager,status,id) values(?,?,?,?,0)", App.DataName,
                new object[] { rf, Description.Text, Key(DataBase.GetComboSelection(Cmanager)), Key(DataBase.GetComboSelection(Cstatus)) });
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // Rows without a person serial are skipped.
                if (Grid1.Rows[i].Tag == null) continue;
                object cm = Grid1.Rows[i].Cells[1].Value;
                // The id is the grid position plus one, so members reload in the same order
                // through "order by id".
                DataAccess.Exec("insert into wgroupd(ref,person,comment,id) values(?,?,?,?)", App.DataName,
                    new object[] { rf, Key(Grid1.Rows[i].Tag.ToString()), cm == null ? "" : cm.ToString(), i + 1 });
            }
            string keep = Reference.Text;
            LoadAll();
            // Reselecting the saved ref fires Call_SelectedIndexChanged, which reloads the group
            // from the database.
            for (int i = 0; i < Call.Items.Count; i++)
                if (((Item)Call.Items[i]).Serial == keep) Call.SelectedIndex = i;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Proceeds only when a group is loaded and Wind.Assert() returns true.
            if (Reference.Text == "" || !Wind.Assert()) return;
            long rf = Key(Reference.Text);
            DataAccess.Exec("delete from wgroup where ref=?", App.DataName, new object[] { rf });
            DataAccess.Exec("delete from wgroupd where ref=?", App.DataName, new object[] { rf });
            Clear();
            LoadAll();
        }
    }
}
