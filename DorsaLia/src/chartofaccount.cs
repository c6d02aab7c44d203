/*
 * A borderless WinForms window shows rows of the enterprise table as a tree and lets the user add,
 * delete and move entries. The constructor finds a root code from the given type and loads the
 * root's direct children. Deeper levels load only when a node is expanded or clicked. A node that
 * has child rows first gets a single "Loading" placeholder, which LoadNodes clears and replaces
 * with the real rows. Each node's Tag holds a DataItem whose code, type and serial the button
 * handlers put into their SQL. After a move, the root's children are reloaded.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace DorsaLia
{
    public class chartofaccount:Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Panel panel5;
        private Button Tdel;
        private Button Tnew;
        private Label label37;
        private Label label38;
        private TreeView Tree1;
        private Button LoadDef;
        private Button Tmove;
        public string Type;
        public string Pid;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.Tdel = new System.Windows.Forms.Button();
            this.Tnew = new System.Windows.Forms.Button();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.LoadDef = new System.Windows.Forms.Button();
            this.Tmove = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls); this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(532, 399);
            this.Cap.TabIndex = 200;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(497, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 25);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label38);
            this.panel5.Controls.Add(this.label37);
            this.panel5.Location = new System.Drawing.Point(28, 26);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(474, 343);
            this.panel5.TabIndex = 203;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.White;
            this.label38.ForeColor = System.Drawing.Color.DimGray;
            this.label38.Location = new System.Drawing.Point(47, 285);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(287, 18);
            this.label38.TabIndex = 359;
            this.label38.Tag = "أختار مجموعة المطلوبة ثم أنقر حذف";
            this.label38.Text = "Select  a  Node and press Delete";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.White;
            this.label37.ForeColor = System.Drawing.Color.DimGray;
            this.label37.Location = new System.Drawing.Point(47, 309);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(286, 18);
            this.label37.TabIndex = 358;
            this.label37.Tag = "إختار محموعة رئيسية ثم أنقر جديد لإضاقة مجموعة فرهية";
            this.label37.Text = "Select the parent group and press New to add a child";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Tdel
            // 
            this.Tdel.BackColor = System.Drawing.Color.Lavender;
            this.Tdel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tdel.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Tdel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tdel.Font = new System.Drawing.Font("Courier New", (float)9.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tdel.ForeColor = System.Drawing.Color.Black;
            this.Tdel.Location = new System.Drawing.Point(413, 281);
            this.Tdel.Name = "Tdel";
            this.Tdel.Size = new System.Drawing.Size(72, 35);
            this.Tdel.TabIndex = 357;
            this.Tdel.Tag = "حذف";
            this.Tdel.Text = "Delete";
            this.Tdel.UseVisualStyleBackColor = false;
            this.Tdel.Click += new System.EventHandler(this.Tdel_Click);
            // 
            // Tnew
            // 
            this.Tnew.BackColor = System.Drawing.Color.Lavender;
            this.Tnew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tnew.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Tnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tnew.Font = new System.Drawing.Font("Courier New", (float)9.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tnew.ForeColor = System.Drawing.Color.Black;
            this.Tnew.Location = new System.Drawing.Point(413, 320);
            this.Tnew.Name = "Tnew";
            this.Tnew.Size = new System.Drawing.Size(72, 35);
            this.Tnew.TabIndex = 356;
            this.Tnew.Tag = "جديد";
            this.Tnew.Text = "New";
            this.Tnew.UseVisualStyleBackColor = false;
            this.Tnew.Click += new System.EventHandler(this.Tnew_Click);
            // 
            // Tree1
            // 
            this.Tree1.Font = new System.Drawing.Font("Courier New", (float)9.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tree1.HideSelection = false;
            this.Tree1.LabelEdit = true;
            this.Tree1.Location = new System.Drawing.Point(38, 34);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(454, 327);
            this.Tree1.TabIndex = 355;
            // 
            // LoadDef
            // 
            this.LoadDef.BackColor = System.Drawing.Color.Lavender;
            this.LoadDef.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LoadDef.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.LoadDef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LoadDef.Font = new System.Drawing.Font("Courier New", (float)9.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadDef.ForeColor = System.Drawing.Color.Black;
            this.LoadDef.Location = new System.Drawing.Point(309, 37);
            this.LoadDef.Name = "LoadDef";
            this.LoadDef.Size = new System.Drawing.Size(181, 35);
            this.LoadDef.TabIndex = 360;
            this.LoadDef.Tag = "تحميل دليل إفتراضي";
            this.LoadDef.Text = "Load Default Chart"; 
            this.LoadDef.UseVisualStyleBackColor = false;
            this.LoadDef.Click += new System.EventHandler(this.LoadDef_Click);
            // 
            // Tmove
            // 
            this.Tmove.BackColor = System.Drawing.Color.Lavender;
            this.Tmove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tmove.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Tmove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tmove.Font = new System.Drawing.Font("Courier New", (float)9.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tmove.ForeColor = System.Drawing.Color.Black;
            this.Tmove.Location = new System.Drawing.Point(413, 242);
            this.Tmove.Name = "Tmove";
            this.Tmove.Size = new System.Drawing.Size(72, 35);
            this.Tmove.TabIndex = 361;
            this.Tmove.Tag = "نقل";
            this.Tmove.Text = "Move";
            this.Tmove.UseVisualStyleBackColor = false;
            this.Tmove.Click += new System.EventHandler(this.Tmove_Click);
            // 
            // chartofaccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(533, 399);
            this.Controls.Add(this.Tmove);
            this.Controls.Add(this.LoadDef);
            this.Controls.Add(this.Tdel);
            this.Controls.Add(this.Tnew);
            this.Controls.Add(this.Tree1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "chartofaccount";
            this.Text = "chartofaccount";
            this.Cap.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// LoadNodes sets this to 1 while it rebuilds a node's children and sets it back to 0 when
        /// it finishes.
        /// </summary>
        public int chkflag = 0;
        public chartofaccount(string type)
        {
            InitializeComponent();

            // The default-chart button is offered only when the type is "15".
            if (type != "15") LoadDef.Visible = false;

            // Language 0 is the Arabic setting used by the messages below, so it gets a
            // right-to-left layout.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);

            if (App.Lang == 0)
            {
                Tree1.RightToLeftLayout = true;
            }

            Type = type;
            // Pid is the code of the root row, and LoadTree reads it.
            Pid = DataItem.GetTypeCode(Type);
            LoadTree();
            // The handlers are attached only after the first load, so expanding the root during
            // construction does not start a second load.
            Tree1.AfterExpand += new TreeViewEventHandler(NodeExpand);
            Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(NodeClick);
            // Nodes[0] is the root. With two or more children the chart already exists and the
            // default button is hidden. With zero or one child it stays visible when the type is
            // "15".
            if (Tree1.Nodes[0].Nodes.Count > 1) LoadDef.Visible = false;
        }

        private void LoadTree()
        {
            string hd="";
            hd = DataAccess.ExecVal("select descx from enterprise where code='" + SqlText(Pid) + "'", App.DataName);
            TreeNode Cur = new TreeNode();
            DataItem itm = new DataItem();
            itm.Description = hd;
            itm.Code = Pid;
            Cur.Tag = itm;
            Cur.Text = hd;
            // The root's children are loaded before the root is added to the tree.
            LoadNodes(Cur);

            Tree1.Nodes.Add(Cur);
        }

        private void Tdel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The single & evaluates Wind.Assert() even when nothing is selected, and both
            // conditions must be true.
            if (Tree1.SelectedNode != null & Wind.Assert())
            {
                DataItem itm = (DataItem)Tree1.SelectedNode.Tag;
                // The root's DataItem never has Type set in LoadTree, so the root always falls
                // through to the cannot-delete message. LoadNodes pads types to two characters, so
                // "0" appears here as "00".
                if (itm.Type == "0" || itm.Type == "00" || itm.Type == "14" || itm.Type == "15" || itm.Type == "25")
                {
                    // LIKE with a trailing % counts every row whose pid starts with this code. For
                    // code "12" that means pids such as "12" and "125", not only direct children.
                    // A result of "0" or empty means there are none.
                    string ckh = DataAccess.ExecVal("select count(*) from enterprise where pid like '" + SqlText(itm.Code) + "%'", App.DataName);
                    if (ckh == "0" || ckh == "")
                    {
                        // Rows in the daily table, in the transaction database, block deletion
                        // when their serial or center equals this item's serial.
                        ckh = DataAccess.ExecVal("select count(*) from daily where serial=" + itm.Serial + " or center=" + itm.Serial, App.TransName);

                        if (ckh == "0" || ckh == "")
                        {
                            // The row is deleted by serial before the node leaves the tree, so the
                            // screen never shows a removal the database lacks.
                            DataAccess.Exec("delete from enterprise where serial=" + itm.Serial, App.DataName);
                            Tree1.SelectedNode.Remove();
                        }
                        else
                        {
                            string MsgX = "Record Have Daily Record";
                            if (App.Lang == 0) MsgX = "لا يمكن حذف عنصر له قيود";
                            MessageBox.Show(MsgX);
                        }
                    }
                    else
                    {
                        
                        string MsgX = "Record Have Childs";
                        if (App.Lang == 0) MsgX = "لا يمكن حذف عنصر له فروع";
                        MessageBox.Show(MsgX);
                    }
                }
                else
                {
                    MessageBox.Show("Record Can Not Be Deleted");
                }
            }
            Cursor = Cursors.Default;
        }

        private void Tnew_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode != null)
            {
                DataItem SelItm = (DataItem)Tree1.SelectedNode.Tag;

                TextBox t = new TextBox();
                input p = new input(t);

                string HDes = "أدخل الوصف";
                string LDes = "تحت ";
                if (App.Lang == 1)
                {
                    HDes = "Enter Description";
                    LDes = "Under ";
                }
                p.label1.Text = LDes + Tree1.SelectedNode.Text;
                p.Headx.Text = HDes;
                // The dialog is modal, and the text box passed to it is read after it closes.
                // Empty text adds nothing.
                p.ShowDialog();
                if (t.Text != "")
                {
                    // The duplicate check covers descriptions across the whole table, not only
                    // siblings under the chosen parent.
                    string ckh = DataAccess.ExecVal("select serial from enterprise where descx='" + t.Text.Replace("'", "''") + "'", App.DataName);
                    if (ckh != "")
                    {
                        string MsgX = "هذا الإسم موجود من قبل";
                        if (App.Lang == 1) MsgX = "Name Already Exists";
                        MessageBox.Show(MsgX);
                    }
                    else
                    {
                        // The new row is saved under the selected node's code with the window's
                        // Type. It is then reread by the returned serial, so the node holds the
                        // stored values.
                        string serial = Item.SaveNew(SelItm.Code, t.Text, Type, "", "enterprise", App.DataName);
                        DataItem ds = DataItem.GetBySerial(serial);
                        TreeNode nitem = new TreeNode(ds.Description);
                        nitem.Tag = ds;
                        // The parent is expanded before the new node is added, so the expand
                        // reload cannot clear the new node. A collapsed parent's expand reloads
                        // its children from the table, the new row among them, so that node is
                        // taken and the new node is added only when the expand did not bring it.
                        Tree1.SelectedNode.ExpandAll();
                        foreach (TreeNode n in Tree1.SelectedNode.Nodes) if (n.Text == ds.Description) nitem = n;
                        if (nitem.Parent == null) Tree1.SelectedNode.Nodes.Add(nitem);
                        // The new node is selected, whether it is the one the expand loaded or the
                        // one added by hand.
                        Tree1.SelectedNode = nitem;
                    }
                }
            }
            else
            {
                MessageBox.Show("No Parent Selected");    
            }
        }

        public void NodeExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null) LoadNodes(e.Node);
        }

        public void NodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clicking an expanded node reloads its children from the table, which shows changes
            // made elsewhere.
            if (e.Node.IsExpanded)  LoadNodes(e.Node);
        }

        public void LoadNodes(TreeNode Tr )
        {
            chkflag = 1;
            // Clearing removes the "Loading" placeholder and any stale children before the rows
            // are read again.
            Tr.Nodes.Clear();
            DataItem pitm = (DataItem)Tr.Tag;
            List<List<string>> allItems = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where pid='" + SqlText(pitm.Code) + "' order by code", "Data");
            // The loop starts at 1, so the first list of the result never becomes a node.
            for (int i = 1; i < allItems.Count; i++)
            {
                TreeNode Cur = new TreeNode();
                DataItem itm = new DataItem();
                itm.Code = allItems[i][0];
                itm.Reference = allItems[i][1];
                itm.Description = allItems[i][2];
                itm.Type = allItems[i][3];
                // A one-character type is padded, so "5" becomes "05", which matches the
                // two-character codes Tdel_Click compares against.
                if (itm.Type.Length == 1) itm.Type = "0" + itm.Type;
                itm.Serial = allItems[i][4];
                Cur.Tag = itm;
                Cur.Text = itm.Description;
                // Each child costs one extra count query. A nonzero count adds a placeholder so
                // the node shows an expand mark without loading its children yet.
                string ckh = DataAccess.ExecVal("select count(*) from enterprise where pid='" + SqlText(itm.Code) + "'", "Data");
                if (ckh != "0")
                {
                    TreeNode cu=new TreeNode();
                    cu.Text = "Loading";
                    Cur.Nodes.Add(cu);
                }
                // This tests the unpadded value. A stored "0" keeps the default colour, while "00"
                // or "15" turn Sienna.
                if (allItems[i][3] != "0")
                    Cur.ForeColor = System.Drawing.Color.Sienna;

                Tr.Nodes.Add(Cur);
            }
            Tr.Expand();
            chkflag = 0;
        }

        private static string SqlText(string value)
        {
            // Null passes through unchanged. Otherwise each quote is doubled for a SQL literal, so
            // O'Neil becomes O''Neil.
            return value == null ? value : value.Replace("'", "''");
        }

        private void LoadDef_Click(object sender, EventArgs e)
        {
            if (Tree1.Nodes.Count == 1)
            {
                string AskX="Build Chart Of Accounts ?";
                if (App.Lang == 0) AskX = "هل تريد إنشاء دلبل حسابات";
                DialogResult r = MessageBox.Show(AskX, "", MessageBoxButtons.YesNo);
                if (r.ToString() == "Yes")
                {
                    // Once the default chart is built, the tree is rebuilt from a freshly read
                    // root code and the window closes.
                    Ledger.LoadDefaultTree();
                    Tree1.Nodes.Clear();
                    Pid = DataItem.GetTypeCode(Type);
                    LoadTree();
                    this.Close();
                }
            }
           
        }

        private void Tmove_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode == null) return;
            // A node whose children are not loaded still holds its "Loading" placeholder, so it is
            // also refused here.
            if (Tree1.SelectedNode.Nodes.Count > 0)
            {
                string MsgX = "يوجد فروع";
                if (App.Lang == 1) MsgX = "Have CHilds";
                MessageBox.Show(MsgX);
            }
            else
            {
                DataItem itm=(DataItem)Tree1.SelectedNode.Tag;
                // int.Parse throws if Type is not numeric.
                grpchg gp = new grpchg(itm.Serial, int.Parse(Type),"");
                gp.ShowDialog();
                // Only the root's children are rebuilt, so every deeper level collapses back to
                // placeholders.
                LoadNodes(Tree1.Nodes[0]);
            }
        }
    }

}
