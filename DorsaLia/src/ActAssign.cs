/*
 * Lets the user pick an activity from a tree of clients or groups, change its target date and
 * assignee, and save the change back. Choose sets Table to clientact or groupact and rebuilds the
 * tree. Clicking a child node stores its ref in Descx.Tag and fills the fields, and Save_Click
 * updates the row with that ref in Table. GetRec separately lists the clientact rows for the
 * chosen assignee and date in grid1.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DorsaLia
{
    public class ActAssign : Form
    {
        private TreeView Tree1;
        private Panel Cap;
        private Button Clients;
        private Button Groups;
        private Label Head;
        private LinkLabel Cls;
        private ComboBox Csales;
        private Label label5;
        private Label label1;
        private TextBox Descx;
        private Label label2;
        private Button Edate;
        private Button Save;
        private DataGridView grid1;
        private Button button1;
        /// <summary>
        /// Table is the table that treeclick reads and Save_Click updates. Id filters the tree
        /// queries, treeclick and the update.
        /// </summary>
        public string Id = "0", Table = "clientact";

        private Panel panel1;
        private System.ComponentModel.IContainer components = null;

        public ActAssign()
        {
            InitializeComponent();
            if (App.Lang == 0)
                App.Rtl(this);
            App.LoadTheme(this);
            // This runs before any caller can set Id, so the first tree is built with id=0.
            // Clicking Clients or Groups later reloads it with the current Id.
            LoadClients();
            DataBase.FillType(Csales, "13");
            int k;
            if (App.Lang == 0)
            {
                k = grid1.Columns.Add("", "العميل");
                grid1.Columns[k].Width = 150;
                k = grid1.Columns.Add("", "العمل");
                grid1.Columns[k].Width = 250;
            }
            else
            {
                k = grid1.Columns.Add("", "Client");
                grid1.Columns[k].Width = 150;
                k = grid1.Columns.Add("", "Work");
                grid1.Columns[k].Width = 250;
            }
            Edate.Text = DateTime.Now.ToShortDateString();
            Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeclick);
            Groups.Click += new EventHandler(Choose);
            Clients.Click += new EventHandler(Choose);
        }

        /// <summary>
        /// Puts both buttons back to the plain look, loads the tree for the clicked one by its
        /// Name, then highlights only that one.
        /// </summary>
        private void Choose(object sender, EventArgs e)
        {
            Clients.BackgroundImageLayout = ImageLayout.None;
            Groups.BackgroundImageLayout = ImageLayout.None;
            Clients.BackColor = Cap.BackColor;
            Groups.BackColor = Cap.BackColor;
            Clients.ForeColor = System.Drawing.Color.White;
            Groups.ForeColor = System.Drawing.Color.White;
            Button b = (Button)sender;
            string n = b.Name;
            switch (n)
            {
                case "Clients":
                    Table = "clientact";
                    LoadClients();
                    break;
                case "Groups":
                    Table = "groupact";
                    LoadGroups();
                    break;
            }
            
            b.BackgroundImageLayout = ImageLayout.Stretch;
            b.BackColor = Tree1.BackColor;
            b.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Root nodes (client or group) are skipped, so only activity nodes reach the query.
        /// Descx.Tag is set before the lookup. If no row matches, the fields keep their old values
        /// but Save targets the new ref.
        /// </summary>
        private void treeclick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Parent == null)
                return;
            string x = e.Node.Tag.ToString();
            Descx.Tag = x;
            List<List<string>> R = DataAccess.ExecQuary(
                "select descx,edate,person from "+Table+" where ref=" + x + " and id=" + Id, App.TransName);
            // Row 0 of the result is skipped, as in every loop here, so data starts at index 1.
            if (R.Count > 1)
            {
                Descx.Text = R[1][0];
                Edate.Text = App.AdjustDate(R[1][1]);
                DataBase.SetComboSelection(Csales, R[1][2]);
            }
        }
        private void LoadGroups()
        {
            Tree1.Nodes.Clear();
            // Roots are the distinct group refs with activities for Id. Each root is named from
            // wgroup, and its children are the groupact rows whose payee equals that ref.
            List<List<string>> R = DataAccess.ExecQuary("select distinct ref from groupact where id=" + Id
               , App.TransName);
            for (int i = 1; i < R.Count; i++)
            {
                string n = DataAccess.ExecVal("select descx from wgroup where ref=" + R[i][0], App.DataName);

                TreeNode t = new TreeNode(n);
                t.Tag = R[i][0];
                List<List<string>> R1 = DataAccess.ExecQuary("select ref,descx from groupact where payee=" + R[i][0]
                  , App.TransName);
                for (int j = 1; j < R1.Count; j++)
                {
                    TreeNode t1 = new TreeNode(R1[j][1]);
                    t1.Tag = R1[j][0];
                    t.Nodes.Add(t1);
                }
                Tree1.Nodes.Add(t);
            }
        }
        private void LoadClients()
        {
            Tree1.Nodes.Clear();
            // Roots are clients with flag=1 activities for Id. The child query matches on payee
            // alone, so a client's children include its rows for every id.
            List<List<string>> R = DataAccess.ExecQuary("select distinct payee from clientact "+
                "where flag=1 and id=" + Id, App.TransName);
            for (int i = 1; i < R.Count; i++)
            {
                string n = DataAccess.ExecVal("select descx from enterprise where serial=" + R[i][0], App.DataName);

                TreeNode t = new TreeNode(n);
                t.Tag = R[i][0];
                List<List<string>> R1 = DataAccess.ExecQuary("select ref,descx from clientact where payee=" +
                    R[i][0], App.TransName);
                for (int j = 1; j < R1.Count; j++)
                {
                    TreeNode t1 = new TreeNode(R1[j][1]);
                    t1.Tag = R1[j][0];
                    t.Nodes.Add(t1);
                }
                Tree1.Nodes.Add(t);
            }
        }
        private void Edate_Click(object sender, EventArgs e)
        {
            // After the dialog closes, the grid is refreshed for whatever date Edate now shows.
            Calender c = new Calender(Edate);
            c.ShowDialog();
            GetRec();
        }

        private void Csales_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }
        /// <summary>
        /// Always reads clientact, whatever Table is set to. The grid is cleared first, so it stays
        /// empty when no assignee is selected or the date is blank.
        /// </summary>
        void GetRec()
        {
            grid1.Rows.Clear();
            if (Csales.SelectedIndex != -1 & Edate.Text != "")
            {
                List<List<string>> R = DataAccess.ExecQuary("select ref,payee,descx from clientact where person="
                    + DataBase.GetComboSelection(Csales) +
                    " and edate=" + App.PrepDate(DateTime.Parse(Edate.Text)), App.TransName);
                for (int i = 1; i < R.Count; i++)
                {
                    int j = grid1.Rows.Add();
                    grid1.Rows[j].Tag = R[i][0];
                    grid1.Rows[j].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + R[i][1], App.DataName);
                    grid1.Rows[j].Cells[1].Value = R[i][2];
                }
            }
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // This needs a tree activity click first, so that Descx.Tag holds a ref. Only edate
            // and person are written; Descx's text is not saved.
            if (Descx.Tag != null & Edate.Text != "")
            {
                DataAccess.Exec("update " + Table + " set edate='" + DateTime.Parse(Edate.Text).ToString(App.DateFormat) +
                    "',person=" + DataBase.GetComboSelection(Csales) + " where ref=" + Descx.Tag + " and id=" + Id, App.TransName);
                Descx.Text = "";
                Descx.Tag = null;
                Edate.Text = "";
                // Setting the index to -1 raises SelectedIndexChanged, which runs GetRec. GetRec
                // sees index -1 and leaves the grid cleared. Because Descx.Tag is now null,
                // another tree click is needed before the next save.
                Csales.SelectedIndex = -1;
                Csales.Text = "";
            }
            else
            {
                string s = "خطأ بالبيانات";
                if (App.Lang == 1)
                    s = "Invalid Data";
                MessageBox.Show(s);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the tree on the left, the edit panel, Save and grid1 on the right,
        /// all inside Cap. Several controls keep an Arabic caption in Tag beside their English
        /// Text.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.Tree1 = new TreeView();
            this.Cap = new Panel();
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.label2 = new Label();
            this.Edate = new Button();
            this.Descx = new TextBox();
            this.label1 = new Label();
            this.Csales = new ComboBox();
            this.label5 = new Label();
            this.grid1 = new DataGridView();
            this.Save = new Button();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.Groups = new Button();
            this.Clients = new Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Tree1
            // 
            this.Tree1.Location = new System.Drawing.Point(29, 72);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(328, 378);
            this.Tree1.TabIndex = 372;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Silver;
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.grid1);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Groups);
            this.Cap.Controls.Add(this.Clients);
            this.Cap.Controls.Add(this.Tree1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(727, 478);
            this.Cap.TabIndex = 373;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.Descx);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Csales);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(365, 73);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(329, 122);
            this.panel1.TabIndex = 671;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.DarkGray;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(296, 92);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 22);
            this.button1.TabIndex = 670;
            this.button1.Tag = "";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(11, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 16);
            this.label2.TabIndex = 667;
            this.label2.Tag = "تاريخ التنفيذ";
            this.label2.Text = "Target Date";
            // 
            // Edate
            // 
            this.Edate.BackColor = System.Drawing.Color.DarkGray;
            this.Edate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Edate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Edate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Edate.FlatStyle = FlatStyle.Flat;
            this.Edate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edate.ForeColor = System.Drawing.Color.White;
            this.Edate.Location = new System.Drawing.Point(101, 61);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(121, 29);
            this.Edate.TabIndex = 666;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Click += new EventHandler(this.Edate_Click);
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(100, 6);
            this.Descx.Multiline = true;
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(223, 51);
            this.Descx.TabIndex = 665;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 16);
            this.label1.TabIndex = 664;
            this.label1.Tag = "العمل";
            this.label1.Text = "Activity";
            // 
            // Csales
            // 
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(100, 92);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(189, 21);
            this.Csales.TabIndex = 663;
            this.Csales.SelectedIndexChanged += new EventHandler(this.Csales_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(11, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 16);
            this.label5.TabIndex = 662;
            this.label5.Tag = "توجيه إلي";
            this.label5.Text = "Assign To";
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(28, 45, 60);
            headerStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            headerStyle.ForeColor = System.Drawing.Color.White;
            headerStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            headerStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            headerStyle.SelectionForeColor = System.Drawing.Color.Black;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grid1.ColumnHeadersHeight = 40;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.Lavender;
            cellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            cellStyle.ForeColor = System.Drawing.Color.Black;
            cellStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            cellStyle.SelectionBackColor = System.Drawing.Color.White;
            cellStyle.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(371, 250);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.Color.PowderBlue;
            rowHeaderStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.Size = new System.Drawing.Size(323, 199);
            this.grid1.TabIndex = 669;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(611, 198);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 668;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(694, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 22);
            this.Cls.TabIndex = 661;
            this.Cls.TabStop = true;
            this.Cls.Text = "X";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(258, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(167, 21);
            this.Head.TabIndex = 660;
            this.Head.Tag = "توجيه أعمال";
            this.Head.Text = "Activity Assign";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Groups
            // 
            this.Groups.BackColor = System.Drawing.Color.DarkGray;
            this.Groups.BackgroundImageLayout = ImageLayout.None;
            this.Groups.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Groups.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Groups.FlatStyle = FlatStyle.Flat;
            this.Groups.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Groups.ForeColor = System.Drawing.Color.White;
            this.Groups.Location = new System.Drawing.Point(156, 41);
            this.Groups.Name = "Groups";
            this.Groups.Size = new System.Drawing.Size(121, 29);
            this.Groups.TabIndex = 659;
            this.Groups.Tag = "المجموعات";
            this.Groups.Text = "Groups";
            this.Groups.UseVisualStyleBackColor = false;
            // 
            // Clients
            // 
            this.Clients.BackColor = System.Drawing.Color.DarkGray;
            this.Clients.BackgroundImageLayout = ImageLayout.Stretch;
            this.Clients.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Clients.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Clients.FlatStyle = FlatStyle.Flat;
            this.Clients.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Clients.ForeColor = System.Drawing.Color.White;
            this.Clients.Location = new System.Drawing.Point(29, 41);
            this.Clients.Name = "Clients";
            this.Clients.Size = new System.Drawing.Size(121, 29);
            this.Clients.TabIndex = 658;
            this.Clients.Tag = "العملاء";
            this.Clients.Text = "Clients";
            this.Clients.UseVisualStyleBackColor = false;
            // 
            // ActAssign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 478);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ActAssign";
            this.Text = "ActAssign";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
