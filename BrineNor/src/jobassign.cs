/*
 * Shows every jobassign row as a tree and edits one job at a time in the pane beside it, with Cur
 * holding the job being edited. LoadTree nests each row under the row whose code is its own less
 * the last four digits, and selecting a node rereads its row into Cur and the controls. New and
 * Sub only reset Cur through Clear, so nothing is written until Save. Save stores Cur, rebuilds
 * the tree and reselects the node by its ref:code key.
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
    /// Work assignment (payroll menu 9941): jobs given to a user or employee (incharge) with an
    /// activity of the units' activity list, a start and an end date, split into sub-jobs. Rows of
    /// the year file's jobassign table through DorsaLia.JobDets: ref numbers a job, code (4 digits
    /// per level) places each sub-job under its parent. JobDets.GetIncoming lists a person's jobs.
    /// </summary>
    public class jobassign : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private TreeView Tree1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox Descx;
        private ComboBox Cact;
        private ComboBox Cincharge;
        private DateTimePicker Sdate;
        private DateTimePicker Edate;
        private Label Status;
        private Button New;
        private Button Sub;
        private Button Save;
        private Button Delete;
        private IContainer components = null;

        private const string Table = "jobassign";
        // The job being edited: Ref and Code empty for a new job, Pid the parent code of a new sub-job.
        private JobDets Cur = new JobDets();

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Captions all sit at x 290, one per field height; Tag holds the Arabic caption and Text
        /// the English one, as for Head and the form.
        /// </summary>
        private static Label MakeLabel(string name, string tag, string text, int y)
        {
            Label l = new Label();
            l.BackColor = Color.Transparent;
            l.Location = new Point(290, y);
            l.Name = name;
            l.Size = new Size(80, 18);
            l.Tag = tag;
            l.Text = text;
            return l;
        }

        private static Button MakeButton(string name, string tag, string text, int x)
        {
            Button b = new Button();
            b.FlatStyle = FlatStyle.Flat;
            b.Location = new Point(x, 300);
            b.Name = name;
            b.Size = new Size(90, 38);
            b.Tag = tag;
            b.Text = text;
            return b;
        }

        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Tree1 = new TreeView();
            label1 = MakeLabel("label1", "العمل", "Job", 40);
            label2 = MakeLabel("label2", "النشاط", "Activity", 140);
            label3 = MakeLabel("label3", "المسئول", "In Charge", 170);
            label4 = MakeLabel("label4", "من", "From", 200);
            label5 = MakeLabel("label5", "إلى", "To", 230);
            Descx = new TextBox();
            Cact = new ComboBox();
            Cincharge = new ComboBox();
            Sdate = new DateTimePicker();
            Edate = new DateTimePicker();
            Status = new Label();
            New = MakeButton("New", "عمل جديد", "New Job", 290);
            Sub = MakeButton("Sub", "عمل فرعي", "Sub Job", 385);
            Save = MakeButton("Save", "حفظ", "Save", 480);
            Delete = MakeButton("Delete", "حذف", "Delete", 575);
            Cap.SuspendLayout();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(230, 4);
            Head.Name = "Head";
            Head.Size = new Size(220, 20);
            Head.Tag = "توجيه أعمال";
            Head.Text = "Work Assignment";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(650, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Tree1.HideSelection = false;
            Tree1.Location = new Point(15, 36);
            Tree1.Name = "Tree1";
            Tree1.Size = new Size(260, 350);
            Tree1.TabIndex = 0;
            Tree1.AfterSelect += new TreeViewEventHandler(Tree1_AfterSelect);
            Descx.Location = new Point(375, 38);
            Descx.Multiline = true;
            Descx.Name = "Descx";
            Descx.ScrollBars = ScrollBars.Vertical;
            Descx.Size = new Size(290, 92);
            Descx.TabIndex = 1;
            Cact.DropDownStyle = ComboBoxStyle.DropDownList;
            Cact.Location = new Point(375, 138);
            Cact.Name = "Cact";
            Cact.Size = new Size(290, 21);
            Cact.TabIndex = 2;
            Cincharge.DropDownStyle = ComboBoxStyle.DropDownList;
            Cincharge.Location = new Point(375, 168);
            Cincharge.Name = "Cincharge";
            Cincharge.Size = new Size(290, 21);
            Cincharge.TabIndex = 3;
            Sdate.Format = DateTimePickerFormat.Short;
            Sdate.Location = new Point(375, 198);
            Sdate.Name = "Sdate";
            Sdate.Size = new Size(120, 20);
            Sdate.TabIndex = 4;
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new Point(375, 228);
            Edate.Name = "Edate";
            Edate.Size = new Size(120, 20);
            Edate.TabIndex = 5;
            Status.BackColor = Color.Transparent;
            Status.Location = new Point(290, 262);
            Status.Name = "Status";
            Status.Size = new Size(375, 18);
            New.Click += new EventHandler(New_Click);
            Sub.Click += new EventHandler(Sub_Click);
            Save.Click += new EventHandler(Save_Click);
            Delete.Click += new EventHandler(Delete_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, Tree1, label1, Descx, label2, Cact, label3, Cincharge, label4, Sdate,
                label5, Edate, Status, New, Sub, Save, Delete });
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(680, 400);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(680, 400);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "jobassign";
            Tag = "توجيه أعمال";
            Text = "Work Assignment";
            Cap.ResumeLayout(false);
            Cap.PerformLayout();
            ResumeLayout(false);
        }

        public jobassign()
        {
            InitializeComponent();
            if (App.Lang == 0)
            {
                App.Rtl(this);
                Tree1.RightToLeftLayout = true;
            }
            App.LoadTheme(this);
            // Row 0 of the result is skipped, as in every query here; each activity becomes an
            // Item keyed by its serial.
            List<List<string>> r = DataAccess.ExecQuary("select serial,descx from actlist order by serial", App.UserName);
            for (int i = 1; i < r.Count; i++) Cact.Items.Add(new Item(r[i][0], r[i][0], r[i][1]));
            DataBase.FillType(Cincharge, "13");
            LoadTree();
            Clear("", "");
        }

        /// <summary>
        /// Sorting by ref then code reads each parent before its children, since a parent's code is
        /// a leading part of theirs: with ref 7, 0001 comes before 00010002, whose parent key
        /// 7:0001 is then found. A code of four digits or fewer, or one whose parent is not found,
        /// becomes a root node.
        /// </summary>
        private void LoadTree()
        {
            Tree1.Nodes.Clear();
            Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>();
            List<List<string>> r = DataAccess.ExecQuary("select ref,code,descx,flag from " + Table + " order by ref,code", App.TransName);
            for (int i = 1; i < r.Count; i++)
            {
                JobDets jd = new JobDets();
                jd.Ref = r[i][0];
                jd.Code = r[i][1];
                jd.Descx = r[i][2];
                jd.Flag = r[i][3];
                TreeNode n = new TreeNode(jd.Ref + " - " + jd.Descx);
                n.Tag = jd;
                nodes[jd.Ref + ":" + jd.Code] = n;
                TreeNode parent;
                if (jd.Code.Length > 4 && nodes.TryGetValue(jd.Ref + ":" + jd.Code.Substring(0, jd.Code.Length - 4), out parent))
                    parent.Nodes.Add(n);
                else
                    Tree1.Nodes.Add(n);
            }
            Tree1.ExpandAll();
        }

        /// <summary>
        /// Clear("", "") prepares a new top-level job and Clear(ref, code) a sub-job under that
        /// node; Code stays empty either way, which Save_Click reads as a new row.
        /// </summary>
        private void Clear(string rf, string pid)
        {
            Cur = new JobDets();
            Cur.Ref = rf;
            Cur.Pid = pid;
            Descx.Text = "";
            Cact.SelectedIndex = -1;
            Cincharge.SelectedIndex = -1;
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now;
            Status.Text = "";
        }

        private void Tree1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The tree holds only ref, code, description and flag, so the rest of the row is read
            // again; if the row is gone, Cur and the pane keep the previous job.
            JobDets jd = (JobDets)e.Node.Tag;
            List<List<string>> r = DataAccess.ExecQuary("select activity,incharge,descx,sdate,edate,flag from " + Table + " where ref=? and code=?",
                App.TransName, new object[] { long.Parse(jd.Ref), jd.Code });
            if (r.Count < 2) return;
            Cur = jd;
            Cur.Activity = r[1][0];
            Cur.Incharge = r[1][1];
            Cur.Descx = r[1][2];
            Cur.Flag = r[1][5];
            // Dropping the last four digits gives the parent code: 00010002 gives 0001, and a
            // top-level 0001 gives an empty string.
            Cur.Pid = jd.Code.Substring(0, jd.Code.Length - 4);
            Descx.Text = Cur.Descx;
            // Each combo is emptied before the stored value is set, so it starts from no selection
            // rather than the previous job's.
            Cact.SelectedIndex = -1;
            DataBase.SetComboSelection(Cact, Cur.Activity);
            Cincharge.SelectedIndex = -1;
            DataBase.SetComboSelection(Cincharge, Cur.Incharge);
            DateTime d;
            // A date that does not parse leaves the picker unchanged.
            if (DateTime.TryParse(r[1][3], out d)) Sdate.Value = d;
            if (DateTime.TryParse(r[1][4], out d)) Edate.Value = d;
            if (Cur.Flag == "1") Status.Text = App.Lang == 0 ? "تم التنفيذ" : "Done";
            else Status.Text = App.Lang == 0 ? "لم ينفذ" : "Open";
        }

        private void New_Click(object sender, EventArgs e)
        {
            Tree1.SelectedNode = null;
            Clear("", "");
            Descx.Focus();
        }

        private void Sub_Click(object sender, EventArgs e)
        {
            // Without a selected node there is no parent; otherwise its ref and code become the
            // new job's Ref and Pid.
            if (Tree1.SelectedNode == null) return;
            JobDets parent = (JobDets)Tree1.SelectedNode.Tag;
            Clear(parent.Ref, parent.Code);
            Descx.Focus();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // The description and the person in charge are required, and the end may not precede
            // the start, compared by date only; the activity may stay empty.
            if (Descx.Text.Trim() == "" || Cincharge.SelectedItem == null || Edate.Value.Date < Sdate.Value.Date)
            {
                MessageBox.Show(App.Lang == 0 ? "خطأ بالبيانات" : "Invalid Data");
                return;
            }
            bool isNew = string.IsNullOrEmpty(Cur.Code);
            Cur.Descx = Descx.Text.Trim();
            Cur.Activity = DataBase.GetComboSelection(Cact);
            Cur.Incharge = DataBase.GetComboSelection(Cincharge);
            // An edited job keeps its owner; a new one takes the logged-on user's serial, or 99999
            // when none is set.
            if (isNew || string.IsNullOrEmpty(Cur.Owner))
                Cur.Owner = App.CurUser != null ? App.CurUser.Serial : "99999";
            Cur.Sdate = Sdate.Value.ToString(App.DateFormat);
            Cur.Edate = Edate.Value.ToString(App.DateFormat);
            Cur.Save(Table, App.TransName);
            // JobDets.Save writes the description only when it adds the row.
            if (!isNew)
                DataAccess.Exec("update " + Table + " set descx=? where ref=? and code=?", App.TransName,
                    new object[] { Cur.Descx, long.Parse(Cur.Ref), Cur.Code });
            // The key is built after Save so it uses the ref and code Cur holds once stored;
            // reselecting the node raises Tree1_AfterSelect, which reloads the pane from the saved
            // row.
            string key = Cur.Ref + ":" + Cur.Code;
            LoadTree();
            SelectNode(Tree1.Nodes, key);
        }

        /// <summary>
        /// Depth-first search that checks each node before its children, stops at the first node
        /// whose ref:code equals the key, and returns false when none does.
        /// </summary>
        private bool SelectNode(TreeNodeCollection list, string key)
        {
            foreach (TreeNode n in list)
            {
                JobDets jd = (JobDets)n.Tag;
                if (jd.Ref + ":" + jd.Code == key)
                {
                    Tree1.SelectedNode = n;
                    return true;
                }
                if (SelectNode(n.Nodes, key)) return true;
            }
            return false;
        }

        /// <summary>
        /// For a sub-job the code prefix decides what goes: code 00010002 also takes 000100020001
        /// and any deeper code beginning with it, within the same ref.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode == null) return;
            JobDets jd = (JobDets)Tree1.SelectedNode.Tag;
            string q = App.Lang == 0 ? "حذف العمل وأعماله الفرعية؟" : "Delete the job and its sub-jobs?";
            if (MessageBox.Show(q, "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // A whole job goes with its executions (JobDets.DeleteJob); a sub-job takes its own sub-jobs.
            if (jd.Code.Length <= 4)
                JobDets.DeleteJob(jd.Ref, Table, App.TransName);
            else
                DataAccess.Exec("delete from " + Table + " where ref=? and code like ?", App.TransName,
                    new object[] { long.Parse(jd.Ref), jd.Code + "%" });
            LoadTree();
            Clear("", "");
        }
    }
}
