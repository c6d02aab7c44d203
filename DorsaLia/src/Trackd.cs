/*
 * Shows the current user's pending tracking entries for the current job in a grid. The user can
 * open the record behind an entry, or record an action that closes the entry and forwards it to
 * the next job. The constructor builds the grid columns before loading rows, because LoadAll
 * writes cells 0 to 3 by index. ShowRow copies the selected row into the detail labels. Open_Click
 * and Save_Click both look the entry up again by its ser value in column 0. Save marks the entry
 * done and, if a next job exists, inserts a fresh pending entry for it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DorsaLia
{
    public class Trackd: Form
    {
        public Trackd()
        {
            // Controls must exist before the theme, the right-to-left layout and the grid setup
            // touch them.
            InitializeComponent();
            App.LoadTheme(this);
            // Lang 0 selects right-to-left layout here and the Arabic headers and actions in
            // ShapGrid.
            if (App.Lang == 0) App.Rtl(this);
            ShapGrid();
            LoadAll();
            Grid1.Click += gridclick;
            // Fills the detail fields from whichever row is current after loading; if the grid is
            // empty they stay blank.
            ShowRow();

        }
        /// <summary>
        /// Column order is fixed: serial, description, reference, time. LoadAll, ShowRow,
        /// Open_Click and Save_Click read cells by these indexes. The three actions are ordered so
        /// that Save stores SelectedIndex+1 as the action code.
        /// </summary>
        private void ShapGrid() 
        {
            Cact.Items.Clear();
            int x;
            if (App.Lang == 0)
            {
                x = Grid1.Columns.Add("", "م"); Grid1.Columns[x].Width = 50;
                x = Grid1.Columns.Add("", "وصف"); Grid1.Columns[x].Width = 150;
                x = Grid1.Columns.Add("", "رقم"); Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("", "الوقت"); Grid1.Columns[x].Width = 160;
                Cact.Items.Add("مشاهدة"); Cact.Items.Add("موافقة"); Cact.Items.Add("إلغاء");
            }
            else
            {
                x = Grid1.Columns.Add("", "Ser"); Grid1.Columns[x].Width = 50;
                x = Grid1.Columns.Add("", "Description"); Grid1.Columns[x].Width = 150;
                x = Grid1.Columns.Add("", "Reference"); Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("", "Time"); Grid1.Columns[x].Width = 150;
                Cact.Items.Add("ٍSeen"); Cact.Items.Add("Accept"); Cact.Items.Add("Cancel");
            }
        }
        private void LoadAll()
        {
            // flag=0 limits the query to entries not yet acted on, for the current job only.
            var res = DataAccess.ExecQuary("select ser,descx,ref,timed,person from trackd where flag=0 and job=" + App.CurJob, App.UserName);
            // Starts at 1 because rows are read from index 1 onward; Open_Click and Save_Click
            // likewise read res[1].
            for (int i = 1; i < res.Count; i++) 
            {
                // Lists an entry only if its person is "0" or equals the current user's serial.
                if (res[i][4] == "0" || res[i][4] == App.CurUser.Serial)
                {
                    int ser = Grid1.Rows.Add();
                    Grid1.Rows[ser].Cells[0].Value = res[i][0];
                    Grid1.Rows[ser].Cells[1].Value = res[i][1];
                    Grid1.Rows[ser].Cells[2].Value = res[i][2];
                    // An empty time means the entry was never shown, so this first load claims it.
                    // It writes the current user and the current time to the database and shows
                    // that same time.
                    if (res[i][3] == "")
                    {
                        DataAccess.Exec("update trackd set person="+App.CurUser.Serial+",timed='"+ DateTime.Now.ToString() + "' where ser=" + res[i][0],App.UserName);
                        Grid1.Rows[ser].Cells[3].Value = DateTime.Now.ToString();
                    }
                    else Grid1.Rows[ser].Cells[3].Value = res[i][3];
                }
            }
        }
        private void gridclick(object sender, EventArgs e) 
        {
            ShowRow();
        }
        private void ShowRow()
        {
            Reference.Text = "";
            Description.Text = "";
            Comment.Text = "";
            // Resets the action to the first item for each newly selected row.
            Cact.SelectedIndex = 0;
            if (Grid1.CurrentRow != null)
            {
                // Column 2 holds the reference and column 1 the description, per ShapGrid's order.
                Reference.Text = Grid1.CurrentRow.Cells[2].Value.ToString();
                Description.Text = Grid1.CurrentRow.Cells[1].Value.ToString();
            }
        }
        private void Open_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null) return;
            var key = Grid1.CurrentRow.Cells[0].Value.ToString();
            var res = DataAccess.ExecQuary("select serial,type,subser,ref from trackd where ser=" + key, App.UserName);
            if (res.Count > 1)
            {
                // The entry's serial column selects which form to open. Type and subser feed the
                // constructor, and ref is loaded via GetRec. A serial not listed here opens
                // nothing.
                switch(res[1][0]) 
                {
                    case "51":
                        prodnote f = new prodnote(res[1][1]);
                        f.GetRec(res[1][3]);
                        f.MdiParent = App.Parent;
                        f.Show();
                        break;
                    case "52":
                        notes f2 = new notes(res[1][2],new System.Collections.Generic.List<Item> (), res[1][1] , 0);
                        f2.GetRec(res[1][3]);
                        f2.MdiParent = App.Parent;
                        f2.Show();
                        break;
                    case "53":
                        Trans f3 = new Trans(int.Parse(res[1][2]), new System.Collections.Generic.List<Item>(), res[1][1], "");
                        f3.GetRec(res[1][3]);
                        f3.MdiParent = App.Parent;
                        f3.Show();
                        break;
                    case "54":
                        payments f4 = new payments(res[1][1],int.Parse(res[1][2]));
                        f4.GetRec(res[1][3]);
                        f4.MdiParent = App.Parent;
                        f4.Show();
                        break;
                    case "99":
                        offers f5 = new offers(int.Parse(res[1][2]), new System.Collections.Generic.List<Item>(), res[1][1]);
                        f5.GetRec(res[1][3]);
                        f5.MdiParent = App.Parent; 
                        f5.Show();
                        break;
                    case "57":
                        order f6 = new order(int.Parse(res[1][2]), new System.Collections.Generic.List<Item>(), "", res[1][1]);
                        f6.GetRec(res[1][3]);
                        f6.MdiParent = App.Parent;
                        f6.Show();
                        break;
                    case "92":
                        // For serial 92, a subser of "2" opens a work order with mode "3". Any
                        // other subser opens the debit form with that subser as its Type.
                        if (res[1][2] != "2")
                        {
                            debit f7 = new debit(res[1][1]);
                            f7.Type = res[1][2];
                            f7.GetRec(res[1][3]);
                            f7.MdiParent = App.Parent;
                            f7.Show();
                        }
                        else
                        {
                            workord f8 = new workord(res[1][1],"3");
                            f8.GetRec(res[1][3]);
                            f8.MdiParent = App.Parent;
                            f8.Show();
                        }
                        break;
                    case "94":
                        monytrans f9 = new monytrans(res[1][1]);
                        f9.GetRec(res[1][3]);
                        f9.MdiParent = App.Parent; 
                        f9.Show();                        
                        break;
                }
            }
        }
        private void Save_Click(object sender, EventArgs e) 
        {
            if (Grid1.CurrentRow == null) return;
            Cursor = Cursors.WaitCursor;
            // An empty comment falls back to the chosen action's text.
            if (Comment.Text == "") Comment.Text = Cact.Text;
            var key = Grid1.CurrentRow.Cells[0].Value.ToString();
            // Closes the entry with flag=1. Single quotes in the comment are doubled. The action
            // code is the index plus one, so "Accept" (index 1) is stored as 2.
            DataAccess.Exec("update trackd set flag=1,comment='"+Comment.Text.Replace("'", "''")+"',act="+(Cact.SelectedIndex+1) + " where ser=" + key, App.UserName);
            var res = DataAccess.ExecQuary("select serial,subser,type,descx,ref from trackd where ser=" + key, App.UserName);
            // Finds the track step whose lastjob is the current job; its job and person give the
            // next recipient.
            var res2 = DataAccess.ExecQuary("select job,person from track where serial=" + res[1][0] + " and subser=" + res[1][1] + " and lastjob=" + App.CurJob, App.UserName);
            if (res2.Count > 1) 
            {
                // An empty job means there is no further step, so no new entry is inserted.
                if (res2[1][0] != "")
                {
                    // The new entry copies serial, subser, type, description and ref, starts at
                    // flag 0, and names the current user as sender. It stores a full timestamp in
                    // stime and the date alone in edate, using App.DateFormat.
                    string q = "insert into trackd(serial,subser,[type],flag,descx,job,ref,person,sender,stime,edate) values(" +
                        res[1][0] + "," + res[1][1] + "," + res[1][2] + ",0,'" + res[1][3].Replace("'", "''") + "'," + res2[1][0] + "," + res[1][4] + "," + res2[1][1] + "," + App.CurUser.Serial + ",'" +
                        DateTime.Now.ToString() + "','" + DateTime.Now.ToString(App.DateFormat) + "')";
                    DataAccess.Exec(q, App.UserName);
                }
            }
            Cursor = Cursors.Default;
            // The form closes after any save, whether or not a next entry was inserted.
            this.Close();
        }
        #region Auto-generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds every control inside the Cap panel. Open and Save get their click handlers here,
        /// while the grid's click handler is added in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            Cap = new System.Windows.Forms.Panel();
            this.Open = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cact = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Comment = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            Cap.BackColor = System.Drawing.Color.DarkGray;
            Cap.Controls.Add(this.Open);
            Cap.Controls.Add(this.Save);
            Cap.Controls.Add(this.Cact);
            Cap.Controls.Add(this.label5);
            Cap.Controls.Add(this.Comment);
            Cap.Controls.Add(this.label4);
            Cap.Controls.Add(this.Description);
            Cap.Controls.Add(this.Reference);
            Cap.Controls.Add(this.label8);
            Cap.Controls.Add(this.label2);
            Cap.Controls.Add(this.Cls);
            Cap.Controls.Add(this.Head);
            Cap.Controls.Add(this.Grid1);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(490, 470);
            Cap.TabIndex = 1;
            // 
            // Open
            // 
            this.Open.BackColor = System.Drawing.Color.SlateGray;
            this.Open.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Open.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Open.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Open.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Open.ForeColor = System.Drawing.Color.White;
            this.Open.Location = new System.Drawing.Point(249, 393);
            this.Open.Name = "Open";
            this.Open.Size = new System.Drawing.Size(103, 46);
            this.Open.TabIndex = 513;
            this.Open.Tag = "فتح";
            this.Open.Text = "Open";
            this.Open.UseVisualStyleBackColor = false;
            this.Open.Click += new System.EventHandler(this.Open_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(358, 393);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(103, 46);
            this.Save.TabIndex = 512;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cact
            // 
            this.Cact.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cact.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cact.FormattingEnabled = true;
            this.Cact.Location = new System.Drawing.Point(118, 339);
            this.Cact.Name = "Cact";
            this.Cact.Size = new System.Drawing.Size(196, 24);
            this.Cact.TabIndex = 511;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(26, 341);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 16);
            this.label5.TabIndex = 510;
            this.label5.Tag = "التفاعل";
            this.label5.Text = "Action";
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(118, 368);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(343, 20);
            this.Comment.TabIndex = 509;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(26, 369);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 16);
            this.label4.TabIndex = 508;
            this.label4.Tag = "ملاحظات";
            this.label4.Text = "Comment";
            // 
            // Description
            // 
            this.Description.BackColor = System.Drawing.Color.White;
            this.Description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Description.ForeColor = System.Drawing.Color.Black;
            this.Description.Location = new System.Drawing.Point(119, 314);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(342, 20);
            this.Description.TabIndex = 507;
            this.Description.Tag = "";
            // 
            // Reference
            // 
            this.Reference.BackColor = System.Drawing.Color.White;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reference.ForeColor = System.Drawing.Color.Black;
            this.Reference.Location = new System.Drawing.Point(119, 288);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(94, 20);
            this.Reference.TabIndex = 506;
            this.Reference.Tag = "";
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(26, 315);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 16);
            this.label8.TabIndex = 505;
            this.label8.Tag = "وصف";
            this.label8.Text = "Description";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(26, 289);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 19);
            this.label2.TabIndex = 504;
            this.label2.Tag = "رقم";
            this.label2.Text = "Reference";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(464, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 470;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(175, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(139, 20);
            this.Head.TabIndex = 469;
            this.Head.Tag = "مسار الحركات";
            this.Head.Text = "Transaction Track";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(29, 27);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(432, 256);
            this.Grid1.TabIndex = 468;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // Trackd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 470);
            this.Controls.Add(Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Trackd";
            this.Text = "Trackd";
            Cap.ResumeLayout(false);
            Cap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Comment;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Description;
        private System.Windows.Forms.Label Reference;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox Cact;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Open;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
