/*
 * A borderless dialog shows rows of the enterprise table as a tree, lets the user pick one, and
 * offers adding a child under a node or deleting an empty one. The constructor builds a root from
 * the requested type's code, fills the type combo and clears App.Choices. Picking a type in the
 * combo rebuilds the tree from that type's item. LoadNodes is the one place children are read: it
 * clears a node, queries rows whose pid equals the node's code, and gives each child that has
 * children of its own a placeholder, so deeper levels load only when a node is opened.
 * Double-clicking a node puts it in App.Choices and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace DorsaLia
{
    /// <summary>
    /// Each node built from a row carries a DataItem in its Tag, and the handlers cast Tag back to
    /// DataItem to read its code, serial and type.
    /// </summary>
    public class enterprise : Form
    {
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel Cap;
        private LinkLabel Cls;
        private Button Tdel;
        private Button Tnew;
        private TreeView Tree1;
        private Label label3;
        private System.Windows.Forms.ComboBox Ctype;
        /// <summary>
        /// Set to 1 while LoadNodes runs and while the constructor selects the matching combo
        /// entry, then set back to 0.
        /// </summary>
        public int chkflag = 0;
        // The account type of the chart of accounts that Ledger seeds and reads (type=15, code 00010009).
        public const int Group = 15;

        /// <summary>
        /// Disposes the designer container only when called from Dispose, not from the finalizer,
        /// and then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each labelled control keeps an Arabic caption in Tag beside its English Text. Tree1
        /// allows label editing and keeps the selection visible when it loses focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel5 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Tdel = new System.Windows.Forms.Button();
            this.Tnew = new System.Windows.Forms.Button();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel5.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.Ctype);
            this.panel5.Controls.Add(this.Tdel);
            this.panel5.Controls.Add(this.Tnew);
            this.panel5.Controls.Add(this.Tree1);
            this.panel5.Location = new System.Drawing.Point(28, 24);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(587, 343);
            this.panel5.TabIndex = 205;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(6, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 16);
            this.label3.TabIndex = 363;
            this.label3.Tag = "النوع";
            this.label3.Text = "Type";
            // 
            // Ctype
            // 
            this.Ctype.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(105, 6);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(134, 24);
            this.Ctype.TabIndex = 364;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // Tdel
            // 
            this.Tdel.BackColor = System.Drawing.Color.Lavender;
            this.Tdel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tdel.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Tdel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tdel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tdel.ForeColor = System.Drawing.Color.Black;
            this.Tdel.Location = new System.Drawing.Point(504, 259);
            this.Tdel.Name = "Tdel";
            this.Tdel.Size = new System.Drawing.Size(72, 35);
            this.Tdel.TabIndex = 362;
            this.Tdel.Tag = "حذف";
            this.Tdel.Text = "Delete";
            this.Tdel.UseVisualStyleBackColor = false;
            this.Tdel.Visible = false;
            this.Tdel.Click += new System.EventHandler(this.Tdel_Click);
            // 
            // Tnew
            // 
            this.Tnew.BackColor = System.Drawing.Color.Lavender;
            this.Tnew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tnew.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Tnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tnew.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tnew.ForeColor = System.Drawing.Color.Black;
            this.Tnew.Location = new System.Drawing.Point(504, 298);
            this.Tnew.Name = "Tnew";
            this.Tnew.Size = new System.Drawing.Size(72, 35);
            this.Tnew.TabIndex = 361;
            this.Tnew.Tag = "جديد";
            this.Tnew.Text = "New";
            this.Tnew.UseVisualStyleBackColor = false;
            this.Tnew.Visible = false;
            this.Tnew.Click += new System.EventHandler(this.Tnew_Click);
            // 
            // Tree1
            // 
            this.Tree1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tree1.HideSelection = false;
            this.Tree1.LabelEdit = true;
            this.Tree1.Location = new System.Drawing.Point(4, 34);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(578, 305);
            this.Tree1.TabIndex = 360;
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(645, 392);
            this.Cap.TabIndex = 204;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(613, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 25);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // enterprise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(645, 392);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "enterprise";
            this.Text = "enterprise";
            this.panel5.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set from the constructor argument and replaced when the combo changes. It is passed to
        /// Item.SaveNew and stamped on each returned choice.
        /// </summary>
        public string Type;
        /// <summary>
        /// Code of the constructor's root row. A later combo change does not update it.
        /// </summary>
        public string Pid;
        public enterprise(string type)
        {
            InitializeComponent();

            // Language 0 puts the form and the tree into right-to-left layout.
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0)
            {
                Tree1.RightToLeftLayout = true;
            }
            Type = type;
            // The root is the row whose code is the type code of the requested type.
            Pid = DataItem.GetTypeCode(Type);
            string txt = "";
            // The root DataItem holds only Code and Description, which is enough for LoadNodes to
            // query its children and for the node to show a caption.
            txt = DataAccess.ExecVal("select descx from enterprise where code='" + Sql(Pid) + "'", App.DataName);
            TreeNode ro = new TreeNode();
            DataItem r1 = new DataItem();
            r1.Description = txt;
            r1.Code = Pid;
            ro.Tag = r1;
            ro.Text = txt;
            LoadNodes(ro);
            Tree1.Nodes.Add(ro);
            // The handlers are attached after the first load, so building the initial root does
            // not run NodeExpand.
            Tree1.AfterExpand += new TreeViewEventHandler(NodeExpand);
            Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(NodeClick);
            Tree1.DoubleClick += new EventHandler(dblclick);
            List<DataItem> ch = DataItem.GetTypes();
            for (int I = 0; I < ch.Count; I++)
            {
                Ctype.Items.Add(ch[I]);
                // When the requested type is found, the tree built above is replaced by one rooted
                // at that combo item.
                if (ch[I].Type == Type)
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, which rebuilds the tree
                    // for that type. The flag is raised around the assignment.
                    chkflag = 1;
                    Ctype.SelectedIndex = I;
                    chkflag = 0;
                }
            }
            // The list starts empty each time, so the caller sees only a pick made in this dialog.
            App.Choices = new List<Item>();
        }

        /// <summary>
        /// Every quoted value in this form's SQL text passes through here.
        /// </summary>
        private static string Sql(string value)
        {
            // Doubling single quotes keeps the value inside the SQL string literal. A null value
            // becomes an empty literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds an Item from the node's serial, reference and description, adds the form's
        /// current Type and the node's code, and hands it back through App.Choices. With no node
        /// selected, a double-click does nothing.
        /// </summary>
        private void dblclick(object sender, System.EventArgs e)
        {
            if (Tree1.SelectedNode != null)
            {
                DataItem Dt = (DataItem)Tree1.SelectedNode.Tag;
                Item txt = new Item(Dt.Serial, Dt.Reference, Dt.Description);
                txt.Type = Type;
                txt.Code = Dt.Code;
                App.Choices.Add(txt);
                this.Close();
            }
        }

        /// <summary>
        /// Every open rereads the children, so the placeholder is replaced on the first open and
        /// later opens show current rows.
        /// </summary>
        public void NodeExpand(object sender, TreeViewEventArgs e)
        {
            // This reloads the node that was expanded.
            if (e.Node != null)
                LoadNodes(e.Node);
        }
        /// <summary>
        /// A click on a collapsed node does nothing here. Opening it is handled by NodeExpand.
        /// </summary>
        public void NodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clicking a node that is already open refreshes its children from the database.
            if (e.Node.IsExpanded)
                LoadNodes(e.Node);
        }
        /// <summary>
        /// Builds one level below the given node and leaves the node expanded. Each child costs one
        /// extra count query. Both queries here name the database "Data" directly, while the rest
        /// of the form uses App.DataName.
        /// </summary>
        public void LoadNodes(TreeNode Tr)
        {
            chkflag = 1;
            // Clearing first means that reloading an already loaded node never duplicates its
            // children.
            Tr.Nodes.Clear();
            DataItem dt = (DataItem)Tr.Tag;
            List<List<string>> r3 = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where pid='" + Sql(dt.Code) + "' order by code", "Data");
            // Row 0 of the query result is skipped, so children are read from index 1 onward.
            for (int i = 1; i < r3.Count; i++)
            {
                TreeNode child = new TreeNode();
                DataItem dt1 = new DataItem();
                // Columns are read by position in select order: 0 code, 1 ref, 2 descx, 3 type, 4
                // serial.
                dt1.Code = r3[i][0];
                dt1.Reference = r3[i][1];
                dt1.Description = r3[i][2];
                dt1.Type = r3[i][3];
                // Single-digit types are padded to two characters, so "5" becomes "05". The delete
                // check compares against "00" and "14" in this form.
                if (dt1.Type.Length == 1)
                    dt1.Type = "0" + dt1.Type;
                dt1.Serial = r3[i][4];
                child.Tag = dt1;
                child.Text = dt1.Description;
                // The count comes back as text, so a child gets the placeholder unless the result
                // is exactly "0".
                string count = DataAccess.ExecVal("select count(*) from enterprise where pid='" + Sql(dt1.Code) + "'", "Data");
                if (count != "0")
                {
                    // This placeholder only gives the node an expand arrow. Opening the node runs
                    // LoadNodes, which clears it and replaces it with the real children.
                    TreeNode child2 = new TreeNode();
                    child2.Text = "Loading";
                    child.Nodes.Add(child2);
                }
                // This tests the raw column value, not the padded one, so only a stored "0" keeps
                // the default colour.
                if (r3[i][3] != "0")
                    child.ForeColor = Color.Sienna;
                Tr.Nodes.Add(child);
            }
            Tr.Expand();
            chkflag = 0;
        }

        /// <summary>
        /// Prompts for a description in the input dialog, in Arabic or English according to
        /// App.Lang. An empty entry does nothing. Otherwise a new row is saved under the selected
        /// node's code with the current Type, and a node for it is appended and selected.
        /// </summary>
        private void Tnew_Click(System.Object sender, System.EventArgs e)
        {
            if (Tree1.SelectedNode != null)
            {
                DataItem dt = (DataItem)Tree1.SelectedNode.Tag;
                TextBox txt = new TextBox();
                input c = new input(txt);
                string tmh = "أدخل الوصف";
                string spr = "تحت ";
                if (App.Lang == 1)
                {
                    tmh = "Enter Description";
                    spr = "Under ";
                }
                c.label1.Text = spr + Tree1.SelectedNode.Text;
                c.Headx.Text = tmh;
                c.ShowDialog();
                if (txt.Text != "")
                {
                    // The name must be unique across the whole table, whatever the parent or type.
                    string s = DataAccess.ExecVal("select serial from enterprise where descx='" + Sql(txt.Text) + "'", App.DataName);
                    if (s != "")
                    {
                        tmh = "هذا الإسم موجود من قبل";
                        if (App.Lang == 1)
                            tmh = "Name Already Exists";
                        MessageBox.Show(tmh);
                    }
                    else
                    {
                        // Expanding raises AfterExpand, which reloads the selected node from the
                        // database. This happens before the row is saved, and the new node is
                        // appended only after that.
                        Tree1.SelectedNode.ExpandAll();
                        // SaveNew returns the new serial, and GetBySerial reads the stored row
                        // back, so the node's DataItem holds what the database has.
                        string serial = Item.SaveNew(dt.Code, txt.Text, Type, "", "enterprise", App.DataName);
                        DataItem r1 = DataItem.GetBySerial(serial);
                        TreeNode child = new TreeNode(r1.Description);
                        child.Tag = r1;
                        Tree1.SelectedNode.Nodes.Add(child);
                        Tree1.SelectedNode = child;
                    }
                }
            }
            else
                { MessageBox.Show("No Parent Selected"); }
        }
        /// <summary>
        /// Deletes the selected row only when its type allows it and no row's pid starts with its
        /// code. The wait cursor is shown for the whole check and restored at the end.
        /// </summary>
        private void Tdel_Click(System.Object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Tree1.SelectedNode != null)
            {
                DataItem dt = (DataItem)Tree1.SelectedNode.Tag;
                // Nodes built by LoadNodes hold the padded type, so a row stored as 0 arrives here
                // as "00".
                if (dt.Type == "0" || dt.Type == "00" || dt.Type == "14")
                {
                    // The LIKE prefix counts every row whose pid starts with this code, not only
                    // direct children. An empty result is treated like zero.
                    string r3 = DataAccess.ExecVal("select count(*) from enterprise where pid like '" + Sql(dt.Code) + "%'", App.DataName);
                    if (r3 == "0" || r3 == "")
                    {
                        // The serial is inserted without quotes, so the statement matches it as a
                        // number.
                        DataAccess.Exec("delete from enterprise where serial=" + dt.Serial, App.DataName);
                        // After a delete, the parent's branch is reloaded from the database. A
                        // root node reloads the first tree node instead.
                        if (Tree1.SelectedNode.Parent != null)
                        {
                            TreeNode r4 = Tree1.SelectedNode.Parent;
                            r4.Nodes.Clear();
                            LoadNodes(r4);
                        }
                        else
                            LoadNodes(Tree1.Nodes[0]);
                    }
                    else
                    {
                        MessageBox.Show("Record Have Childs");
                    }
                }
                else
                {
                    MessageBox.Show("Record Can Not Be Deleted");
                }
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Rebuilds the whole tree from the chosen type. The combo's DataItem becomes the root's
        /// Tag, so its Code drives the child query. Pid is left unchanged.
        /// </summary>
        private void Ctype_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            Tree1.Nodes.Clear();
            DataItem c = (DataItem)Ctype.SelectedItem;
            TreeNode ro = new TreeNode();
            ro.Tag = c;
            ro.Text = c.Description;
            // The chosen type becomes the Type for later inserts and returned choices.
            Type = c.Type;
            LoadNodes(ro);
            Tree1.Nodes.Add(ro);
        }
    }
}
