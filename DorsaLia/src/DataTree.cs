/*
 * Shows the enterprise rows under one root code as a tree whose levels are read from the database
 * only when they are first needed, next to edit fields for one record. Groups (type "0") and
 * records sit in the same table and are linked by pid. Each level's code extends its parent's by
 * four digits, and ShowNode relies on that to walk from the root down to a record. Cur connects
 * the fields to the database: when it is null, Save inserts under GroupNode(); otherwise Save
 * updates that serial. After each change the affected part of the tree is reloaded and the record
 * is selected again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Master-data screen for the enterprise records of one type (stores, items, suppliers,
    /// customers, banks, employees, expense items ...). The tree on the side holds the type's
    /// groups and records under the type's root code. Clicking a group makes it the group of the
    /// next new record; clicking a record opens it. New clears the fields for a record, New Group
    /// adds a group under the chosen one, Save writes the record (a new one gets its code from the
    /// group and, when Ref is left empty, the next free reference), Delete removes a record or an
    /// empty group that nothing refers to. Items also carry their purchase and sale prices and
    /// their reorder limit.
    /// </summary>
    public class DataTree : Form
    {
        private IContainer components = null;
        private Panel Cap;
        private LinkLabel Cls;
        public Label Head;
        private TreeView Tree1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextBox Ref;
        private TextBox Descx;
        private Label Group;
        private Panel Dets;
        private TextBox Pprice;
        private TextBox Sprice;
        private TextBox Limit;
        private Button New;
        private Button NewGroup;
        private Button Save;
        private Button Del;

        /// <summary>
        /// Passing the value through int.Parse turns "02" into "2". The value "2" shows the price
        /// panel, adds the item-row update to Save, and GetRec refuses records whose type differs.
        /// </summary>
        public string Type;
        /// <summary>
        /// Code of the root row. ShowNode counts levels from its length.
        /// </summary>
        public string Pid;
        // The record shown; null while a new one is typed.
        private DataItem Cur;

        public DataTree(string code, string type)
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0) Tree1.RightToLeftLayout = true;
            // A type that is not numeric makes int.Parse throw here, before the tree is built.
            Type = int.Parse(type).ToString();
            Pid = code;
            Dets.Visible = Type == "2";
            // The root DataItem has no Serial. Its Type "0" makes a click on it behave like a
            // group click, and Del_Click skips it because it has no Parent.
            DataItem root = new DataItem();
            root.Code = Pid;
            root.Type = "0";
            root.Description = DataAccess.ExecVal("select descx from enterprise where code=?", App.DataName, new object[] { Pid });
            // If the root code has no description, Head keeps its designer caption.
            if (root.Description != "") Head.Text = root.Description;
            TreeNode ro = new TreeNode(root.Description);
            ro.Tag = root;
            Tree1.Nodes.Add(ro);
            // Only the first level is loaded here; deeper levels wait for NodeExpand.
            LoadNodes(ro);
            Tree1.AfterExpand += new TreeViewEventHandler(NodeExpand);
            Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(NodeClick);
            // Nothing is selected yet, so Clear shows the root as the group.
            Clear();
        }

        /// <summary>
        /// Rebuilds tr's children from the rows whose pid equals the node's code, sorted by code.
        /// </summary>
        private void LoadNodes(TreeNode tr)
        {
            tr.Nodes.Clear();
            DataItem dt = (DataItem)tr.Tag;
            List<List<string>> res = DataAccess.ExecQuary("select code,ref,descx,type,serial,pid from enterprise where pid=? order by code", App.DataName, new object[] { dt.Code });
            // The loop starts at 1, so the first row of the result is never read as a record.
            for (int i = 1; i < res.Count; i++)
            {
                DataItem d = new DataItem();
                d.Code = res[i][0];
                d.Reference = res[i][1];
                d.Description = res[i][2];
                d.Type = res[i][3];
                d.Serial = res[i][4];
                d.Pid = res[i][5];
                TreeNode n = new TreeNode(d.Description);
                n.Tag = d;
                // A record is coloured and gets no placeholder. A group gets one only when the
                // count query finds children, which costs one extra query per group.
                if (d.Type != "0") n.ForeColor = Color.Sienna;
                // A placeholder gives a node with children its expand arrow; expanding loads them.
                else if (DataAccess.ExecVal("select count(*) from enterprise where pid=?", App.DataName, new object[] { d.Code }) != "0")
                    n.Nodes.Add(new TreeNode("..."));
                tr.Nodes.Add(n);
            }
        }

        private void NodeExpand(object sender, TreeViewEventArgs e)
        {
            // Every node that LoadNodes creates carries a DataItem, so a single untagged child can
            // only be the placeholder. Nodes that are already loaded are not reloaded when
            // expanded again.
            if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag == null) LoadNodes(e.Node);
        }

        private void NodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The clicked node must be selected first, because Clear reads SelectedNode through
            // GroupNode. This is how a clicked group becomes the parent of the next new record.
            Tree1.SelectedNode = e.Node;
            DataItem d = (DataItem)e.Node.Tag;
            // A record is read again by its reference rather than taken from the node's stored
            // DataItem.
            if (d.Type == "0") Clear();
            else GetRec(d.Reference);
        }

        private void Clear()
        {
            // With Cur null, the next Save inserts a new row instead of updating one.
            Cur = null;
            Ref.Text = "";
            Descx.Text = "";
            // The "0" values parse through Num, so an untouched price is saved as 0.
            Pprice.Text = "0";
            Sprice.Text = "0";
            Limit.Text = "0";
            Group.Text = GroupNode().Text;
        }

        /// <summary>
        /// Opens the record with this reference (a record of another type is not shown) and
        /// selects it in the tree; an unknown reference leaves an empty new record with that Ref.
        /// </summary>
        public void GetRec(string rf)
        {
            DataItem d = DataItem.GetByRef(rf);
            // A null Serial means no row has this reference.
            if (d.Serial == null || d.Type != Type)
            {
                Clear();
                Ref.Text = rf;
                return;
            }
            // The row is read again by its serial, and that copy becomes Cur.
            d = DataItem.GetBySerial(d.Serial);
            Cur = d;
            Ref.Text = d.Reference;
            Descx.Text = d.Description;
            Group.Text = DataAccess.ExecVal("select descx from enterprise where code=?", App.DataName, new object[] { d.Pid });
            // Only items have an item row with prices and a limit.
            if (Type == "2")
            {
                ItemData it = new ItemData(d.Serial);
                Pprice.Text = it.Pprice;
                Sprice.Text = it.Sprice;
                Limit.Text = it.Limit;
            }
            ShowNode(d.Code);
        }

        // Codes grow by four digits a level, so the path to a record is the run of its prefixes.
        private void ShowNode(string code)
        {
            // Example: with Pid "0002" and code "000200030007", the first pass looks for
            // "00020003" under the root and the second finds "000200030007" under it. If a prefix
            // is missing, n becomes null, the walk stops and nothing is selected.
            if (code == null || Tree1.Nodes.Count == 0) return;
            TreeNode n = Tree1.Nodes[0];
            for (int len = Pid.Length + 4; len <= code.Length && n != null; len += 4)
            {
                // A level that still holds its placeholder is loaded before its children are
                // searched.
                if (n.Nodes.Count == 1 && n.Nodes[0].Tag == null) LoadNodes(n);
                n.Expand();
                TreeNode next = null;
                foreach (TreeNode c in n.Nodes)
                    if (((DataItem)c.Tag).Code == code.Substring(0, len)) next = c;
                n = next;
            }
            if (n != null) Tree1.SelectedNode = n;
        }

        /// <summary>
        /// Returns the selected group itself, or the parent of a selected record, or the root when
        /// nothing is selected.
        /// </summary>
        private TreeNode GroupNode()
        {
            TreeNode n = Tree1.SelectedNode;
            if (n != null && ((DataItem)n.Tag).Type != "0") n = n.Parent;
            return n ?? Tree1.Nodes[0];
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
            Descx.Focus();
        }

        private void NewGroup_Click(object sender, EventArgs e)
        {
            TreeNode gn = GroupNode();
            DataItem g = (DataItem)gn.Tag;
            TextBox txt = new TextBox();
            // The dialog writes its result into txt, which is read after ShowDialog returns.
            input c = new input(txt);
            c.label1.Text = (App.Lang == 0 ? "تحت " : "Under ") + gn.Text;
            c.Headx.Text = App.Lang == 0 ? "أدخل الوصف" : "Enter Description";
            c.ShowDialog();
            // Empty text adds nothing, however the dialog was closed.
            if (txt.Text == "") return;
            if (NameTaken(txt.Text, null)) return;
            // A group is saved with type "0" and an empty reference under the chosen group's code.
            Item.SaveNew(g.Code, txt.Text, "0", "", "enterprise", App.DataName);
            LoadNodes(gn);
            gn.Expand();
        }

        /// <summary>
        /// Descriptions must be unique across the whole enterprise table, whatever their type.
        /// Passing the record's own serial lets a record keep its name; a null serial treats any
        /// match as taken.
        /// </summary>
        private bool NameTaken(string name, string serial)
        {
            string s = DataAccess.ExecVal("select serial from enterprise where descx=?", App.DataName, new object[] { name });
            if (s == "" || s == serial) return false;
            MessageBox.Show(App.Lang == 0 ? "هذا الإسم موجود من قبل" : "Name Already Exists");
            return true;
        }

        /// <summary>
        /// Both branches give a double, so text that is not a number is stored as 0.0.
        /// </summary>
        private static object Num(string v)
        {
            double d;
            return double.TryParse(v, out d) ? d : 0;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // The checks run in this order: empty description, duplicate name, duplicate
            // reference. Each early return puts the cursor back.
            if (Descx.Text.Trim() == "") { Descx.Focus(); return; }
            Cursor = Cursors.WaitCursor;
            string serial = Cur == null ? null : Cur.Serial;
            if (NameTaken(Descx.Text.Trim(), serial)) { Cursor = Cursors.Default; return; }
            // An empty Ref skips the reference query altogether.
            string rs = Ref.Text.Trim() == "" ? "" : DataAccess.ExecVal("select serial from enterprise where ref=?", App.DataName, new object[] { Ref.Text.Trim() });
            // A match is allowed only when it is the edited record's own serial.
            if (rs != "" && rs != serial)
            {
                MessageBox.Show(App.Lang == 0 ? "هذا الكود موجود من قبل" : "Reference Already Exists");
                Cursor = Cursors.Default;
                return;
            }
            TreeNode gn = null;
            if (Cur == null)
            {
                gn = GroupNode();
                // SaveNew returns the new serial, which the item update and the reload below need.
                serial = Item.SaveNew(((DataItem)gn.Tag).Code, Descx.Text.Trim(), Type, Ref.Text.Trim(), "enterprise", App.DataName);
            }
            else
                DataAccess.Exec("update enterprise set ref=?,descx=? where serial=?", App.DataName, new object[] { Ref.Text.Trim(), Descx.Text.Trim(), long.Parse(serial) });
            if (Type == "2")
            {
                // A new item got its item row from Item.SaveNew; only the fields shown here change.
                DataAccess.Exec("update item set descx=?,pprice=?,sprice=?,[limit]=? where serial=?", App.DataName,
                    new object[] { Descx.Text.Trim(), Num(Pprice.Text), Num(Sprice.Text), Num(Limit.Text), long.Parse(serial) });
            }
            // Cur is read back from the database so Ref shows the reference that was actually
            // stored.
            Cur = DataItem.GetBySerial(serial);
            Ref.Text = Cur.Reference;
            // A new record appears when its group is reloaded. An edit only refreshes the selected
            // node, and only if that node is this record.
            if (gn != null) LoadNodes(gn);
            else if (Tree1.SelectedNode != null && Tree1.SelectedNode.Tag != null && ((DataItem)Tree1.SelectedNode.Tag).Serial == serial)
            {
                Tree1.SelectedNode.Text = Cur.Description;
                Tree1.SelectedNode.Tag = Cur;
            }
            ShowNode(Cur.Code);
            Cursor = Cursors.Default;
        }

        private void Del_Click(object sender, EventArgs e)
        {
            // Deletes the open record or, when none is open, the selected group, as long as it is
            // not the root.
            DataItem d = Cur;
            TreeNode n = Tree1.SelectedNode;
            if (d == null && n != null && n.Parent != null && ((DataItem)n.Tag).Type == "0") d = (DataItem)n.Tag;
            if (d == null) return;
            d = DataItem.GetBySerial(d.Serial);
            // If Delete reports failure, the tree and the fields are left as they were.
            if (d.Delete())
            {
                TreeNode p = null;
                // The parent is reloaded only when the selected node is the one that was deleted.
                if (n != null && n.Tag != null && ((DataItem)n.Tag).Serial == d.Serial) p = n.Parent;
                if (p != null) { LoadNodes(p); Tree1.SelectedNode = p; }
                Clear();
            }
        }

        /// <summary>
        /// The help assistant's walk through the stores screen: it points at the description, types
        /// an example name and points at Save, leaving the saving to the user.
        /// </summary>
        public void PlayStoreDemo()
        {
            // Starting from New leaves Cur null, so the user's Save inserts a new store.
            New_Click(this, EventArgs.Empty);
            helpassest.SwitchColor(Descx);
            Descx.Text = App.Lang == 0 ? "المخزن الرئيسي" : "Main Store";
            helpassest.SwitchColor(Save);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ar string goes to Tag and en to Text, the same split the designer uses for Head and
        /// the form.
        /// </summary>
        private static void Caption(Label l, string name, string ar, string en, int x, int y)
        {
            l.BackColor = Color.Transparent;
            l.ForeColor = Color.White;
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(110, 18);
            l.Tag = ar;
            l.Text = en;
        }

        /// <summary>
        /// Every button gets a fixed 90 by 46 size. The x positions set in InitializeComponent, 100
        /// apart, leave 10-pixel gaps between them.
        /// </summary>
        private static void Knob(Button b, string name, string ar, string en, int x, int y)
        {
            b.FlatStyle = FlatStyle.Flat;
            b.Font = new Font("Courier New", 9.75F, FontStyle.Bold);
            b.ForeColor = Color.White;
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(90, 46);
            b.Tag = ar;
            b.Text = en;
        }

        /// <summary>
        /// Cap fills the whole client area and is added last, so it sits behind every other
        /// control. Dets starts visible, and the constructor hides it for types other than "2".
        /// </summary>
        private void InitializeComponent()
        {
            Cap = new Panel();
            Cls = new LinkLabel();
            Head = new Label();
            Tree1 = new TreeView();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            Ref = new TextBox();
            Descx = new TextBox();
            Group = new Label();
            Dets = new Panel();
            Pprice = new TextBox();
            Sprice = new TextBox();
            Limit = new TextBox();
            New = new Button();
            NewGroup = new Button();
            Save = new Button();
            Del = new Button();
            Cap.SuspendLayout();
            Dets.SuspendLayout();
            SuspendLayout();
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(760, 520);
            Cap.TabIndex = 0;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(732, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(25, 22);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Head.ForeColor = Color.White;
            Head.Location = new Point(230, 3);
            Head.Name = "Head";
            Head.Size = new Size(300, 16);
            Head.Tag = "تسجيل البيانات";
            Head.Text = "Data Entry";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Tree1.Location = new Point(20, 35);
            Tree1.Name = "Tree1";
            Tree1.Size = new Size(300, 465);
            Tree1.TabIndex = 1;
            Caption(label1, "label1", "المجموعة", "Group", 340, 40);
            Group.BackColor = Color.Transparent;
            Group.ForeColor = Color.White;
            Group.Location = new Point(460, 40);
            Group.Name = "Group";
            Group.Size = new Size(270, 18);
            Caption(label2, "label2", "الكود", "Ref.", 340, 75);
            Ref.Location = new Point(460, 73);
            Ref.Name = "Ref";
            Ref.Size = new Size(120, 20);
            Ref.TabIndex = 2;
            Caption(label3, "label3", "الوصف", "Description", 340, 110);
            Descx.Location = new Point(460, 108);
            Descx.Name = "Descx";
            Descx.Size = new Size(270, 20);
            Descx.TabIndex = 3;
            Dets.BackColor = Color.Transparent;
            Dets.Controls.Add(label4);
            Dets.Controls.Add(Pprice);
            Dets.Controls.Add(label5);
            Dets.Controls.Add(Sprice);
            Dets.Controls.Add(label6);
            Dets.Controls.Add(Limit);
            Dets.Location = new Point(340, 145);
            Dets.Name = "Dets";
            Dets.Size = new Size(400, 110);
            Caption(label4, "label4", "سعر الشراء", "Purchase Price", 0, 5);
            Pprice.Location = new Point(120, 3);
            Pprice.Name = "Pprice";
            Pprice.Size = new Size(120, 20);
            Pprice.TabIndex = 4;
            Caption(label5, "label5", "سعر البيع", "Sale Price", 0, 40);
            Sprice.Location = new Point(120, 38);
            Sprice.Name = "Sprice";
            Sprice.Size = new Size(120, 20);
            Sprice.TabIndex = 5;
            Caption(label6, "label6", "حد الطلب", "Reorder Limit", 0, 75);
            Limit.Location = new Point(120, 73);
            Limit.Name = "Limit";
            Limit.Size = new Size(120, 20);
            Limit.TabIndex = 6;
            Knob(New, "New", "جديد", "New", 340, 450);
            New.Click += new EventHandler(New_Click);
            Knob(NewGroup, "NewGroup", "مجموعة جديدة", "New Group", 440, 450);
            NewGroup.Click += new EventHandler(NewGroup_Click);
            Knob(Save, "Save", "حفظ", "Save", 540, 450);
            Save.Click += new EventHandler(Save_Click);
            Knob(Del, "Del", "حذف", "Delete", 640, 450);
            Del.Click += new EventHandler(Del_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(52, 55, 60);
            ClientSize = new Size(760, 520);
            Controls.Add(Tree1);
            Controls.Add(label1);
            Controls.Add(Group);
            Controls.Add(label2);
            Controls.Add(Ref);
            Controls.Add(label3);
            Controls.Add(Descx);
            Controls.Add(Dets);
            Controls.Add(New);
            Controls.Add(NewGroup);
            Controls.Add(Save);
            Controls.Add(Del);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "DataTree";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "تسجيل البيانات";
            Text = "Data Entry";
            Cap.ResumeLayout(false);
            Dets.ResumeLayout(false);
            Dets.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
