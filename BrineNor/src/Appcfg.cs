/*
 * A borderless WinForms dialog that shows rows of the enterprise table as a lazily loaded tree,
 * where nodes can be added, renamed and deleted. A side panel assigns one row from each of four
 * lists to the user chosen in Cusers. The constructor builds a root node with code "0" and loads
 * its children. Tree events reload a node's children through LoadNodes, which clears and
 * re-queries them each time. LoadUnits refills the four lists after every tree edit. Choosing a
 * user runs setuser to show that user's stored picks, and Save rewrites them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace BrineNor
{
    public class AppCfg : Form
    {
        private IContainer components = null;
        private Panel panel1;
        private Panel Cap;
        private Panel panel6;
        private Label Head;
        private Panel panel8;
        private Button button1;
        private Button Tdel;
        private Button Tnew;
        private TreeView Tree1;
        private LinkLabel Cls;
        private Button Edit;
        private ComboBox Cusers;
        private Label label1;
        private ListBox listBox2;
        private ListBox listBox1;
        private ListBox listBox3;
        private ListBox listBox4;
        /// <summary>
        /// Set to 1 on entry to LoadNodes and back to 0 when it finishes, so it reads 1 only while
        /// children are being reloaded.
        /// </summary>
        public int chkflag = 0;
        #region Constructor
        public AppCfg()
        {
            InitializeComponent();

            // Lang 0 switches the form and tree to right-to-left layout with Arabic text; any
            // other value keeps English text.
            if (DorsaLia.App.Lang == 0)
            {
                DorsaLia.App.Rtl(this);
                Tree1.RightToLeftLayout = true;
            }

            string str = "";
            if (DorsaLia.App.Lang == 0) str = "شجرة البيانات"; else str = "DataEntry";

            // The root carries Code "0", so LoadNodes fetches the rows whose pid is '0' as the top
            // level.
            TreeNode tnd = new TreeNode();
            DorsaLia.DataItem di = new DorsaLia.DataItem();
            di.Description = str;
            di.Code = "0";
            tnd.Tag = di;
            tnd.Text = str;
            // Children are loaded and the root expanded before the tree handlers are attached
            // below, so this first expansion does not trigger a second reload through NodeExpand.
            LoadNodes(tnd);
            Tree1.Nodes.Add(tnd);
            tnd.Expand();

            Tree1.AfterExpand += new TreeViewEventHandler(NodeExpand);
            Tree1.AfterSelect += new TreeViewEventHandler(NodeSelect);
            Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(NodeClick);

            DorsaLia.App.LoadTheme(this);

            LoadUnits();
            DorsaLia.DataBase.FillType(Cusers, "13");
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null input is returned as null.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// Clears and refills the four lists from enterprise by type: listBox1 gets type 53,
        /// listBox2 gets 54, listBox3 gets both 55 and 60, and listBox4 gets 1. Each loop starts at
        /// 1, so the first row of every result is never turned into an item.
        /// </summary>
        private void LoadUnits()
        {
            listBox1.Items.Clear();
            listBox2.Items.Clear();
            listBox3.Items.Clear();
            listBox4.Items.Clear();

            List<List<string>> res = 
                DorsaLia.DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=53", DorsaLia.App.DataName);
            for (int i = 1; i < res.Count; i++)
            {
                DorsaLia.Item ii = new DorsaLia.Item(res[i][0], res[i][1], res[i][2]);
                listBox1.Items.Add(ii);
            }

            res = DorsaLia.DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=54", DorsaLia.App.DataName);
            for (int i = 1; i < res.Count; i++)
            {
                DorsaLia.Item ii = new DorsaLia.Item(res[i][0], res[i][1], res[i][2]);
                listBox2.Items.Add(ii);
            }

            res = DorsaLia.DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=55", DorsaLia.App.DataName);
            for (int i = 1; i < res.Count; i++)
            {
                DorsaLia.Item ii = new DorsaLia.Item(res[i][0], res[i][1], res[i][2]);
                // listBox3 mixes two types, so each item records its own type; the Save button
                // writes that value back instead of a fixed code.
                ii.Type = "55";
                listBox3.Items.Add(ii);
            }

            res = DorsaLia.DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=60", DorsaLia.App.DataName);
            for (int i = 1; i < res.Count; i++)
            {
                DorsaLia.Item ii = new DorsaLia.Item(res[i][0], res[i][1], res[i][2]);
                ii.Type = "60";
                listBox3.Items.Add(ii);
            }

            res = DorsaLia.DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=1", DorsaLia.App.DataName);
            for (int i = 1; i < res.Count; i++)
            {
                DorsaLia.Item ii = new DorsaLia.Item(res[i][0], res[i][1], res[i][2]);
                ii.Type = "1";
                listBox4.Items.Add(ii);
            }


        }

        /// <summary>
        /// For the chosen user, reads the stored id for each type from usetypes in the App.UserName
        /// database and selects the matching list entry. An empty result leaves that list's current
        /// selection unchanged.
        /// </summary>
        void setuser()
        {
            if (Cusers.SelectedIndex != -1)
            {
                DorsaLia.Item ii = (DorsaLia.Item)Cusers.SelectedItem;

                string o = DorsaLia.DataAccess.ExecVal("select id from usetypes " +
                    "where type=53 and serial=" + ii.Serial, DorsaLia.App.UserName);
                if (o != "") DorsaLia.DataBase.SetComboSelection(listBox1, o);

                o = DorsaLia.DataAccess.ExecVal("select id from usetypes " +
                    "where type=54 and serial=" + ii.Serial, DorsaLia.App.UserName);
                if (o != "") DorsaLia.DataBase.SetComboSelection(listBox2, o);

                o = DorsaLia.DataAccess.ExecVal("select id from usetypes " +
                    "where type=55 and serial=" + ii.Serial, DorsaLia.App.UserName);
                if (o != "") DorsaLia.DataBase.SetComboSelection(listBox3, o);

                o = DorsaLia.DataAccess.ExecVal("select id from usetypes " +
                    "where type=60 and serial=" + ii.Serial, DorsaLia.App.UserName);
                // Types 55 and 60 both target listBox3, so if the user has rows of both types,
                // this later lookup decides the final selection.
                if (o != "") DorsaLia.DataBase.SetComboSelection(listBox3, o);

                o = DorsaLia.DataAccess.ExecVal("select id from usetypes " +
                    "where type=1 and serial=" + ii.Serial, DorsaLia.App.UserName);
                if (o != "") DorsaLia.DataBase.SetComboSelection(listBox4, o);

            }
        }
        #region Click Funcations

        /// <summary>
        /// Reloads children only when the selected node is already expanded; a collapsed node is
        /// filled later by NodeExpand.
        /// </summary>
        public void NodeSelect(Object sender, TreeViewEventArgs e)
        {
            if (Tree1.SelectedNode.IsExpanded) LoadNodes(Tree1.SelectedNode);
            DorsaLia.DataItem di = (DorsaLia.DataItem)Tree1.SelectedNode.Tag;
        }

        public void NodeExpand(Object sender, TreeViewEventArgs e)
        {
            if (e.Node != null) LoadNodes(e.Node);
        }
        public void NodeClick(Object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.IsExpanded) LoadNodes(e.Node);
        }

        #endregion
        #region Meathods
        /// <summary>
        /// Replaces a node's children with the rows whose pid equals the node's Code, ordered by
        /// type. Unlike the other queries here, it reads the database named by the literal "Data"
        /// rather than App.DataName. Every expansion, and every click or selection on an expanded
        /// node, repeats this query, so the tree reflects edits made since the last load.
        /// </summary>
        public void LoadNodes(TreeNode Tr)
        {
            chkflag = 1;
            Tr.Nodes.Clear();
            DorsaLia.DataItem di = (DorsaLia.DataItem)Tr.Tag;
            List<List<string>> res = DorsaLia.DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where pid='"
                + di.Code + "' order by type", "Data");
            for (int i = 1; i < res.Count; i++)
            {
                TreeNode sub = new TreeNode();
                DorsaLia.DataItem subd = new DorsaLia.DataItem();
                subd.Code = res[i][0];
                subd.Reference = res[i][1];
                subd.Description = res[i][2];
                subd.Type = res[i][3];
                // Pads one-digit types to two digits so labels line up, e.g. type "5" becomes "05"
                // and the label reads "05::Name".
                if (subd.Type.Length == 1) subd.Type = "0" + subd.Type;
                subd.Serial = res[i][4];
                sub.Tag = subd;
                sub.Text = subd.Type + "::" + subd.Description;
                // One count query per child decides whether it gets a "Loading" placeholder. The
                // placeholder makes the expand glyph appear, and expanding the node replaces it
                // through NodeExpand.
                string s = DorsaLia.DataAccess.ExecVal("select count(*) from enterprise where pid='" + subd.Code + "'", "Data");
                if (s != "0")
                {
                    TreeNode ss = new TreeNode();
                    ss.Text = "Loading";
                    sub.Nodes.Add(ss);
                }
                // The colour test uses the raw column value, so a type of "0" stays in the default
                // colour even though the stored Type is the padded "00".
                if (res[i][3] != "0") sub.ForeColor = Color.Sienna;
                Tr.Nodes.Add(sub);
            }
            Tr.Expand();
            chkflag = 0;
        }
        #endregion


        #region Buttons Events

        /// <summary>
        /// Only saves when a user and all four lists have a selection. It first deletes every
        /// usetypes row for the user's serial, then inserts exactly four rows, one per list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Cusers.SelectedIndex != -1 && listBox1.SelectedIndex != -1
                 && listBox2.SelectedIndex != -1 && listBox3.SelectedIndex != -1
                 && listBox4.SelectedIndex != -1)
            {
                string w = DorsaLia.DataBase.GetComboSelection(Cusers);
                DorsaLia.DataAccess.Exec("delete from usetypes where serial=" + w, DorsaLia.App.UserName);
                DorsaLia.Item i = (DorsaLia.Item)listBox1.SelectedItem;
                string q = "insert into usetypes(serial,id,descx,[type]) values(" +
                   w + "," + i.Serial + ",'" + SqlText(i.Descx) + "',53)";
                DorsaLia.DataAccess.Exec(q, DorsaLia.App.UserName);
                i = (DorsaLia.Item)listBox2.SelectedItem;
                q = "insert into usetypes(serial,id,descx,[type]) values(" +
                    w + "," + i.Serial + ",'" + SqlText(i.Descx) + "',54)";
                DorsaLia.DataAccess.Exec(q, DorsaLia.App.UserName);
                i = (DorsaLia.Item)listBox3.SelectedItem;
                q = "insert into usetypes(serial,id,descx,[type]) values(" +
                    w + "," + i.Serial + ",'" + SqlText(i.Descx) + "'," + i.Type + ")";
                DorsaLia.DataAccess.Exec(q, DorsaLia.App.UserName);
                i = (DorsaLia.Item)listBox4.SelectedItem;
                q = "insert into usetypes(serial,id,descx,[type]) values(" +
                    w + "," + i.Serial + ",'" + SqlText(i.Descx) + "'," + i.Type + ")";
                DorsaLia.DataAccess.Exec(q, DorsaLia.App.UserName);
            }
            else
            {
                string str = "You Should Choose All";
                if (DorsaLia.App.Lang == 0) str = "يجب إختيار الجميع";

                MessageBox.Show(str);
            }
            Cursor = Cursors.Default;
        }


        private void Tdel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Tree1.SelectedNode != null)
            {
                DorsaLia.DataItem di = (DorsaLia.DataItem)Tree1.SelectedNode.Tag;
                // Only rows of type 0 are deletable. Child rows compare as "00" after padding in
                // LoadNodes, so both spellings are accepted.
                if (di.Type == "0" || di.Type == "00")
                {
                    // The LIKE prefix match counts any row whose pid begins with this code, e.g.
                    // code "12" also counts a row with pid "123". Any such row blocks the delete.
                    string res = DorsaLia.DataAccess.ExecVal("select count(*) from enterprise where pid like '"
                        + di.Code + "%'", DorsaLia.App.DataName);
                    if (res == "0")
                    {
                        DorsaLia.DataAccess.Exec("delete from enterprise where serial=" +
                            di.Serial, DorsaLia.App.DataName);
                        if (Tree1.SelectedNode.Parent != null)
                        {
                            // Selecting the parent raises NodeSelect before the explicit reload;
                            // the parent is then repopulated without the deleted row.
                            Tree1.SelectedNode = Tree1.SelectedNode.Parent;
                            LoadNodes(Tree1.SelectedNode);
                        }
                        else LoadNodes(Tree1.Nodes[0]);
                        LoadUnits();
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
            } Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the input dialog bound to tb and saves a new enterprise row under the selected
        /// node's code. tb.Tag is passed as the type, so the dialog is expected to set it; an empty
        /// text means nothing is saved.
        /// </summary>
        private void Tnew_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode != null)
            {
                DorsaLia.DataItem di = (DorsaLia.DataItem)Tree1.SelectedNode.Tag;
                TextBox tb = new TextBox();
                DorsaLia.inputt ip = new DorsaLia.inputt(tb);
                string head = "أدخل الوصف";
                string line = "تحت ";
                if(DorsaLia.App.Lang==1)
                { head="Enter Description"; line="Under "; }
                ip.label1.Text =line+ Tree1.SelectedNode.Text;
                ip.Headx.Text = head;
                ip.ShowDialog();
                if (tb.Text != "")
                {
                    string val =
                        DorsaLia.Item.SaveNew(di.Code, tb.Text, tb.Tag.ToString(), "", "enterprise", DorsaLia.App.DataName);
                    DorsaLia.DataItem ss = DorsaLia.DataItem.GetBySerial(val);
                    // The new node shows the bare description rather than the "type::description"
                    // label LoadNodes builds, until its parent is reloaded.
                    TreeNode tn = new TreeNode(ss.Description);
                    tn.Tag = ss;
                    Tree1.SelectedNode.Nodes.Add(tn);
                    Tree1.SelectedNode = tn;
                }
                // LoadUnits runs even when the dialog was left empty, refreshing the side lists
                // either way.
                LoadUnits();
            }
            else
            {
                MessageBox.Show("No Parent Selected");
            }
        }

        /// <summary>
        /// Opens the input dialog pre-filled with the node's description. tb.Tag is seeded with the
        /// current type so it carries that type unless a different one is chosen. On a non-empty
        /// result it updates descx and type for the node's serial and re-reads the row into the
        /// node's Tag.
        /// </summary>
        private void Edit_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode != null)
            {
                DorsaLia.DataItem di = (DorsaLia.DataItem)Tree1.SelectedNode.Tag;
                TextBox tb = new TextBox();
                DorsaLia.inputt ip = new DorsaLia.inputt(tb);
                string head = "غير اللإسم";
                string line = "تحت ";
                if (DorsaLia.App.Lang == 1)
                { head = "Change Description"; line = "Under "; }
                ip.textBox1.Text = di.Description;
                tb.Tag = di.Type;
                ip.Headx.Text = head;
                // Preselects the Ctype entry whose Item.Type equals the node's stored type; if
                // none matches, no entry is selected.
                for (int i = 0; i < ip.Ctype.Items.Count; i++)
                {
                    DorsaLia.Item ii = (DorsaLia.Item)ip.Ctype.Items[i];
                    if (ii.Type == di.Type)
                    {
                        ip.Ctype.SelectedIndex = i;
                        break;
                    }
                }

                ip.ShowDialog();
                if (tb.Text != "")
                {
                    string s = "update enterprise set descx='" + SqlText(tb.Text) + "',[type]=" + tb.Tag.ToString() +
                        " where serial=" + di.Serial;
                    DorsaLia.DataAccess.Exec(s, DorsaLia.App.DataName);
                    DorsaLia.DataItem tn = DorsaLia.DataItem.GetBySerial(di.Serial);
                    // The node label becomes the plain text, dropping the "type::" prefix until
                    // the parent is reloaded.
                    Tree1.SelectedNode.Text = tb.Text;
                    Tree1.SelectedNode.Tag = tn;
                }
                LoadUnits();
            }
            else
            {
                MessageBox.Show("No Parent Selected");
            }
        }
        #endregion

        private void Cusers_SelectedIndexChanged(object sender, EventArgs e)
        {
            setuser();
        }

        #region GUI Funcations
        /// <summary>
        /// Disposes the designer's component container, when it exists, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two panels and the caption bar, and wires the Click handlers for Edit, Tdel,
        /// Tnew and Save plus the Cusers change handler. The tree event handlers are attached in
        /// the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppCfg));
            this.panel1 = new System.Windows.Forms.Panel();
            this.Edit = new System.Windows.Forms.Button();
            this.Tdel = new System.Windows.Forms.Button();
            this.Tnew = new System.Windows.Forms.Button();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cusers = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.listBox4 = new System.Windows.Forms.ListBox();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Controls.Add(this.Edit);
            this.panel1.Controls.Add(this.Tdel);
            this.panel1.Controls.Add(this.Tnew);
            this.panel1.Controls.Add(this.Tree1);
            this.panel1.Location = new System.Drawing.Point(26, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(602, 406);
            this.panel1.TabIndex = 341;
            // 
            // Edit
            // 
            this.Edit.BackColor = System.Drawing.Color.Lavender;
            this.Edit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Edit.BackgroundImage")));
            this.Edit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Edit.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Edit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Edit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit.ForeColor = System.Drawing.Color.White;
            this.Edit.Location = new System.Drawing.Point(512, 273);
            this.Edit.Name = "Edit";
            this.Edit.Size = new System.Drawing.Size(72, 35);
            this.Edit.TabIndex = 355;
            this.Edit.Tag = "تعديل";
            this.Edit.Text = "Edit";
            this.Edit.UseVisualStyleBackColor = false;
            this.Edit.Click += new System.EventHandler(this.Edit_Click);
            // 
            // Tdel
            // 
            this.Tdel.BackColor = System.Drawing.Color.Lavender;
            this.Tdel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Tdel.BackgroundImage")));
            this.Tdel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tdel.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Tdel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tdel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tdel.ForeColor = System.Drawing.Color.White;
            this.Tdel.Location = new System.Drawing.Point(512, 353);
            this.Tdel.Name = "Tdel";
            this.Tdel.Size = new System.Drawing.Size(72, 35);
            this.Tdel.TabIndex = 354;
            this.Tdel.Tag = "حذف";
            this.Tdel.Text = "Delete";
            this.Tdel.UseVisualStyleBackColor = false;
            this.Tdel.Click += new System.EventHandler(this.Tdel_Click);
            // 
            // Tnew
            // 
            this.Tnew.BackColor = System.Drawing.Color.Lavender;
            this.Tnew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Tnew.BackgroundImage")));
            this.Tnew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tnew.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Tnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tnew.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tnew.ForeColor = System.Drawing.Color.White;
            this.Tnew.Location = new System.Drawing.Point(512, 314);
            this.Tnew.Name = "Tnew";
            this.Tnew.Size = new System.Drawing.Size(72, 35);
            this.Tnew.TabIndex = 353;
            this.Tnew.Tag = "جديد";
            this.Tnew.Text = "New";
            this.Tnew.UseVisualStyleBackColor = false;
            this.Tnew.Click += new System.EventHandler(this.Tnew_Click);
            // 
            // Tree1
            // 
            this.Tree1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tree1.HideSelection = false;
            this.Tree1.LabelEdit = true;
            this.Tree1.Location = new System.Drawing.Point(10, 8);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(581, 387);
            this.Tree1.TabIndex = 352;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(904, 465);
            this.Cap.TabIndex = 359;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(872, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(28, 23);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(368, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(136, 19);
            this.Head.TabIndex = 12;
            this.Head.Tag = "توصيفات";
            this.Head.Text = "Configuration";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.LightSlateGray;
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel8.Controls.Add(this.listBox4);
            this.panel8.Controls.Add(this.listBox3);
            this.panel8.Controls.Add(this.listBox2);
            this.panel8.Controls.Add(this.listBox1);
            this.panel8.Controls.Add(this.label1);
            this.panel8.Controls.Add(this.Cusers);
            this.panel8.Controls.Add(this.button1);
            this.panel8.Location = new System.Drawing.Point(634, 27);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(239, 406);
            this.panel8.TabIndex = 363;
            // 
            // listBox3
            // 
            this.listBox3.FormattingEnabled = true;
            this.listBox3.Location = new System.Drawing.Point(16, 194);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new System.Drawing.Size(210, 69);
            this.listBox3.TabIndex = 343;
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(16, 123);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(210, 69);
            this.listBox2.TabIndex = 342;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(16, 52);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(210, 69);
            this.listBox1.TabIndex = 341;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(9, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 20);
            this.label1.TabIndex = 340;
            this.label1.Tag = "مستخدم";
            this.label1.Text = "User";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Cusers
            // 
            this.Cusers.FormattingEnabled = true;
            this.Cusers.Location = new System.Drawing.Point(77, 18);
            this.Cusers.Name = "Cusers";
            this.Cusers.Size = new System.Drawing.Size(147, 21);
            this.Cusers.TabIndex = 339;
            this.Cusers.SelectedIndexChanged += new System.EventHandler(this.Cusers_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(113, 339);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(113, 45);
            this.button1.TabIndex = 338;
            this.button1.Tag = "حفظ";
            this.button1.Text = "Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // listBox4
            // 
            this.listBox4.FormattingEnabled = true;
            this.listBox4.Location = new System.Drawing.Point(16, 265);
            this.listBox4.Name = "listBox4";
            this.listBox4.Size = new System.Drawing.Size(210, 69);
            this.listBox4.TabIndex = 344;
            // 
            // AppCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(904, 465);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AppCfg";
            this.Tag = "توصيف النظام";
            this.Text = "Application Configuration";
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
