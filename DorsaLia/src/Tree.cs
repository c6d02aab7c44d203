/*
 * Shows a table's rows as a tree that loads lazily and can be edited, and hands the chosen row
 * back to the caller. Every row links to its parent by code through pid. All queries are also
 * filtered by the Id value. The root node is a synthetic row with code "0", built in Tree_Load.
 * Expanding a node runs LoadTree, which replaces that node's children with fresh rows. addnode,
 * nodeedit and Delete_Click write changes to the database first and then update the view. A
 * double-click puts the selected Item in App.Choices and closes the form.
 */
using System;
using System.Collections.Generic ;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace DorsaLia
{
    public class Tree : Form
    {
        /// <summary>
        /// Table name used by every query here. Delete_Click runs its extra accounts check only
        /// when this is "groupd" or "classd".
        /// </summary>
        public string Table = "groupd";
        public string DbName = App.DataName;
        public string GTable = "groupd";
        /// <summary>
        /// Value compared against the id column in every query. It is concatenated into the SQL
        /// without quotes, so it must be numeric text.
        /// </summary>
        public string Id = "0";

        /// <summary>
        /// When App.Lang is 0 the form is mirrored and the tree is set to right-to-left, so node
        /// order and indentation follow that direction.
        /// </summary>
        public Tree()
        {
            InitializeComponent();
            if ((App.Lang == 0))
            {
                App.Rtl(this);
                treeView1.RightToLeftLayout = true;
            }
            treeView1.KeyPress += keypress;
            treeView1.DoubleClick += treedblclick;
            App.LoadTheme(this);
        }

        /// <summary>
        /// Ctrl+A arrives as KeyChar 1 and adds a child node. Ctrl+E arrives as 5 and starts
        /// renaming the selected node.
        /// </summary>
        void keypress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char)1))
                addnode();
            if ((e.KeyChar == (char)5) && treeView1.SelectedNode != null)
                treeView1.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Adds a child under the selected node, with a code one higher than the highest sibling
        /// code. The parent has code "0001" and the highest child code is "00010003" (length 8, so
        /// ss = 2). The last four digits, "0003", become 3 and then 4, giving c = "0004" and r =
        /// "04". Both are then prefixed to make "00010004" and the parent's Ref plus "04". With no
        /// children the defaults "0001" and "01" are used.
        /// </summary>
        public void addnode()
        {
            if ((treeView1.SelectedNode != null))
            {
                string c = "0001";
                string r = "01";
                string des = "عنصر جديد";
                if ((App.Lang == 1))
                    des = "New Node";

                Item p = (Item)treeView1.SelectedNode.Tag;
                string pcod = p.Code;
                string pcod2 = p.Ref;
                string q = "select max(code) from " + Table + " where pid='" + pcod + "' and id=" + Id;
                List<List<string>> v = DataAccess.ExecQuary(q, DbName);
                int ss;
                int numss;
                // Row 0 of the result is skipped, as in LoadTree. An empty max value means the
                // parent has no children yet.
                if ((v.Count > 1))
                {
                    if ((v[1][0] != ""))
                    {
                        ss = ((v[1][0].Length) / 4);
                        // A code of exactly four characters belongs to a top-level row and is
                        // parsed whole. Longer codes carry the parent's prefix, so only the last
                        // four-digit group is read.
                        if ((ss > 1))
                        {
                            ss = ((ss - 1) * 4);
                            numss = int.Parse(v[1][0].Substring(ss, 4));
                        }
                        else
                            numss = int.Parse(v[1][0]);
                        numss = (numss + 1);
                        if ((numss < 10))
                            c = "000" + numss.ToString().Trim();
                        if ((numss > 9 & numss < 100))
                            c = "00" + numss.ToString().Trim();
                        if ((numss > 99 & numss < 1000))
                            c = "0" + numss.ToString().Trim();
                        if ((numss > 999))
                            c = numss.ToString().Trim();
                        if ((numss < 10))
                            r = "0" + numss.ToString().Trim();
                        if ((numss > 9 & numss < 100))
                            r = numss.ToString().Trim();
                    }
                }

                // The root's code and Ref are both "0". Its direct children therefore keep the
                // bare four-digit and two-digit values, with no prefix.
                if (pcod != "0")
                    c = pcod + c;
                if (pcod2 != "0")
                    r = pcod2 + r;
                q = "insert into " + Table + "(id,code,pid,description,reference) values(" + Id + ",'" + c + "','" + pcod + "','" + des + "','" + r + "')";
                DataAccess.Exec(q, DbName);

                Item pp = new Item(r, des, c);
                TreeNode pn = new TreeNode(des);
                pn.Tag = pp;
                treeView1.SelectedNode.Nodes.Add(pn);
                treeView1.SelectedNode.ExpandAll();
                // Expanding a parent not yet loaded reloads its children, new row included, so the
                // new node is found again by its code, which Item(r, des, c) keeps in Descx.
                foreach (TreeNode n in treeView1.SelectedNode.Nodes)
                    if (n.Tag is Item && ((Item)n.Tag).Descx == c)
                        pn = n;
                // Selecting the node and starting its edit lets the user replace the default
                // description right away. nodeedit then saves the new text.
                treeView1.SelectedNode = pn;
                pn.BeginEdit();
            }
        }

        private void treedblclick(object sender, EventArgs e)
        {
            if ((treeView1.SelectedNode != null))
            {
                App.Choices = new List<Item>();
                App.Choices.Add((Item)(treeView1.SelectedNode.Tag));
                Close();
            }
        }

        /// <summary>
        /// node.Expand is called before the children are cleared. When called from Tree_Load, this
        /// expands the root before it is attached. Each row gets a child count. Rows that have
        /// children receive a placeholder node, so they show an expand button, and expanding them
        /// later calls LoadTree again.
        /// </summary>
        private void LoadTree(TreeNode node)
        {
            node.Expand();
            node.Nodes.Clear();
            TreeNode inode;
            Item p = (Item)node.Tag;
            string pcod = p.Code;
            string q = "select code,description,reference from " + Table + " where pid='" + pcod + "' and id=" + Id;
            List<List<string>> v = DataAccess.ExecQuary(q, DbName);

            int i;
            for (i = 1; i < v.Count; i++)
            {
                inode = new TreeNode(v[i][1]);
                // Item is built with the same argument order as in addnode: reference,
                // description, code.
                Item pp = new Item(v[i][2], v[i][1], v[i][0]);
                inode.Tag = pp;
                q = "select count(*) from " + Table + " where pid='" + v[i][0] + "' and id=" + Id;
                if ((DataAccess.ExecVal(q, DbName) != "0"))
                {
                    if ((App.Lang == 0))
                        inode.Nodes.Add("تحميل");
                    else
                        inode.Nodes.Add("Loading");
                }
                node.Nodes.Add(inode);
            }
        }

        /// <summary>
        /// e.Label is null when the edit is cancelled. Labels of one character or empty ones are
        /// not saved. Single quotes are doubled to keep the SQL literal intact.
        /// </summary>
        private void nodeedit(object sender, NodeLabelEditEventArgs e)
        {
            if ((e.Label != null))
            {
                if ((e.Label != "" & e.Label.Length > 1))
                {
                    Item p = (Item)e.Node.Tag;
                    string pcod = p.Code;
                    string q = "update " + Table + " set description='" + e.Label.Replace("'", "''") + "' where code='" + pcod + "' and id=" + Id;
                    DataAccess.Exec(q, DbName);
                    p.Descx = e.Label;
                }
            }
        }

        private void nodeexpand(object sender, TreeViewEventArgs e)
        {
            LoadTree(e.Node);
        }

        public string TreeCaption;
        public Item StartNode;

        /// <summary>
        /// The handlers are attached only after the root is loaded and added. This means building
        /// the initial tree does not fire AfterExpand and load the root a second time.
        /// </summary>
        private void Tree_Load(object sender, EventArgs e)
        {
            StartNode = new Item("0", TreeCaption, "0");
            TreeNode pn = new TreeNode(TreeCaption);
            pn.Tag = StartNode;
            LoadTree(pn);
            treeView1.Nodes.Add(pn);
            treeView1.AfterLabelEdit += nodeedit;
            treeView1.AfterExpand += nodeexpand;
        }

        /// <summary>
        /// Deletion is refused if the row has child rows. For groupd and classd it is also refused
        /// if any accounts row refers to its code in the column of the same name. x records a
        /// refusal so that the delete runs only when both checks pass.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if ((treeView1.SelectedNode != null))
            {
                Item p = (Item)treeView1.SelectedNode.Tag;
                int x = 0;
                string w = DataAccess.ExecVal("select count(*) from " + Table + " where id=" + Id + " and pid='" + p.Code + "'", App.DataName);
                if ((w != "" & w != "0"))
                {
                    x = 1;
                    if ((App.Lang == 0))
                        MessageBox.Show("لا يمكن حذف هذا الغنصر");
                    else
                        MessageBox.Show("Item Can Not Be Deleted");
                }
                else
                {
                    string v = "";
                    if ((Table == "groupd"))
                        v = DataAccess.ExecVal("select count(*) from accounts where id=" + Id + " and groupd='" + p.Code + "'", App.DataName);
                    if ((Table == "classd"))
                        v = DataAccess.ExecVal("select count(*) from accounts where id=" + Id + " and classd='" + p.Code + "'", App.DataName);

                    if ((v != "" & v != "0"))
                    {
                        x = 1;
                        if ((App.Lang == 0))
                            MessageBox.Show("لا يمكن حذف هذا الغنصر");
                        else
                            MessageBox.Show("Item Can Not Be Deleted");
                    }
                }
                if ((x == 0))
                {
                    string pcod = p.Code;
                    string q = "delete from " + Table + " where code='" + pcod + "' and id=" + Id;
                    DataAccess.Exec(q, DbName);
                    treeView1.SelectedNode.Remove();
                }
            }
        }

        public Form DetsFrm;

        /// <summary>
        /// DetsFrm must be set by the caller, and the Dets button starts hidden. The selected code
        /// reaches the details form through its Tag before it opens modally.
        /// </summary>
        private void Dets_Click(object sender, EventArgs e)
        {
            if ((treeView1.SelectedNode != null & DetsFrm != null))
            {
                Item p = (Item)treeView1.SelectedNode.Tag;
                DetsFrm.Tag = p.Code;
                DetsFrm.ShowDialog();
            }
        }

        private void New_Click(object sender, EventArgs e)
        {
            addnode();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control sits inside the Cap panel. Each button's Tag holds a second caption
        /// alongside its Text. Dets starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Dets = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Green;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Dets);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.treeView1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(599, 402);
            this.Cap.TabIndex = 366;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(233, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(139, 20);
            this.Head.TabIndex = 253;
            this.Head.Tag = "شجرة البيانات";
            this.Head.Text = "Data Tree";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Dets
            // 
            this.Dets.BackColor = System.Drawing.Color.Lavender;
            this.Dets.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.Dets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Dets.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dets.ForeColor = System.Drawing.Color.Sienna;
            this.Dets.Location = new System.Drawing.Point(480, 124);
            this.Dets.Name = "Dets";
            this.Dets.Size = new System.Drawing.Size(83, 46);
            this.Dets.TabIndex = 365;
            this.Dets.Tag = "تفاصيل";
            this.Dets.Text = "Details";
            this.Dets.UseVisualStyleBackColor = false;
            this.Dets.Visible = false;
            this.Dets.Click += new System.EventHandler(this.Dets_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.Lavender;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.Sienna;
            this.Delete.Location = new System.Drawing.Point(480, 77);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 364;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.Lavender;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.Sienna;
            this.New.Location = new System.Drawing.Point(480, 30);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 363;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeView1.LabelEdit = true;
            this.treeView1.Location = new System.Drawing.Point(29, 26);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(539, 350);
            this.treeView1.TabIndex = 362;
            // 
            // Tree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 402);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Tree";
            this.Text = "Tree";
            this.Load += new System.EventHandler(this.Tree_Load);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Cap;
        public System.Windows.Forms.Label Head;
        public System.Windows.Forms.Button Dets;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        /// <summary>
        /// LabelEdit is enabled in InitializeComponent, and BeginEdit in keypress and addnode
        /// depends on it.
        /// </summary>
        public System.Windows.Forms.TreeView treeView1;
    }
}
