/*
 * Shows the room layout stored under one layout id, drawing each layout row as a PictureBox in the
 * All panel with one Label holding the room ref. LoadAll seeds the table from the rooms table when
 * the id has no rows, then GetRec builds the controls. With play 0 the boxes can be dragged and
 * resized, labels renumbered by double click, and Save writes the current geometry back. With play
 * 1 the buttons are hidden, labels show flag colours and balances, and a click opens room details.
 * Down, Up, Move and lMove share the drag state in Mouse, ox and oy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Holds a serial with one balance string, or two; the two-argument constructor leaves Balv
    /// null.
    /// </summary>
    public class ItemObj
    {
        public string Serial;
        public string Bal;
        public string Balv;
        public ItemObj() { }
        public ItemObj(string serial, string bal)
        {
            Serial = serial;
            Bal = bal;
        }

        public ItemObj(string serial, string bal, string balv)
        {
            Serial = serial;
            Bal = bal;
            Balv = balv;
        }
    }
    public class roomchart : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Set to 1 by Down and to 0 by Up. Move and lMove also drop it to 0 while applying a drag
        /// step, so their cursor-choosing branch is skipped during a drag.
        /// </summary>
        public int Mouse = 0;
        /// <summary>
        /// Concatenated into every layout SQL statement; stays "0" when the constructor receives an
        /// empty id.
        /// </summary>
        public string Id = "0";
        public int Play = 0;
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Panel All;
        private Timer timer1;
        /// <summary>
        /// Pointer position at the press, in the sender's client coordinates. 0 means no stored
        /// point, and Up resets both to 0.
        /// </summary>
        public int ox, oy;
        private Button Gr1;
        private Button Save;
        public TextBox Tx;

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
            this.components = new System.ComponentModel.Container();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.All = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Gr1 = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(946, 635);
            this.Cap.TabIndex = 452;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(916, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 279;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(399, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(158, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "الغرف";
            this.Head.Text = "Room";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // All
            // 
            this.All.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.All.Location = new System.Drawing.Point(27, 27);
            this.All.Name = "All";
            this.All.Size = new System.Drawing.Size(885, 580);
            this.All.TabIndex = 456;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // Gr1
            // 
            this.Gr1.AutoEllipsis = true;
            this.Gr1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr1.ForeColor = System.Drawing.Color.White;
            this.Gr1.Location = new System.Drawing.Point(788, 566);
            this.Gr1.Margin = new System.Windows.Forms.Padding(5);
            this.Gr1.Name = "Gr1";
            this.Gr1.Padding = new System.Windows.Forms.Padding(1);
            this.Gr1.Size = new System.Drawing.Size(120, 38);
            this.Gr1.TabIndex = 457;
            this.Gr1.Tag = "إعادة تحميل";
            this.Gr1.Text = "ReLoad";
            this.Gr1.UseVisualStyleBackColor = true;
            this.Gr1.Click += new System.EventHandler(this.Gr1_Click);
            // 
            // Save
            // 
            this.Save.AutoEllipsis = true;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(665, 566);
            this.Save.Margin = new System.Windows.Forms.Padding(5);
            this.Save.Name = "Save";
            this.Save.Padding = new System.Windows.Forms.Padding(1);
            this.Save.Size = new System.Drawing.Size(120, 38);
            this.Save.TabIndex = 458;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // roomchart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(946, 635);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Gr1);
            this.Controls.Add(this.All);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "roomchart";
            this.Text = "roomchart";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Play must be set before LoadAll runs, because GetRec reads it to decide which handlers
        /// and colours each box gets.
        /// </summary>
        public roomchart(string id, int play)
        {
            if (id != "") Id = id;
            Play = play;
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (Play == 1)
            {
                timer1.Enabled = true;
                Gr1.Visible = false;
                Save.Visible = false;
            }
            LoadAll();
        }

        /// <summary>
        /// Re-centres the box's label after a resize. For example, a 103x46 box with an 83x46 label
        /// puts the label at (10,0). The label itself keeps its size.
        /// </summary>
        private void rsize(object sender, EventArgs e)
        {
            PictureBox c = (PictureBox)sender;
            c.Controls[0].Location = new Point((c.Width - c.Controls[0].Width) / 2, (c.Height - c.Controls[0].Height) / 2);
        }

        private void Dets(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hands a fresh TextBox to the modal laydets dialog and reads its Text once the dialog
        /// closes. A non-empty value that no box label already shows becomes this label's text.
        /// Save later stores that text as the ref.
        /// </summary>
        private void lDets(object sender, EventArgs e)
        {
            Control o = (Control)sender;
            PictureBox c = (PictureBox)o.Parent;
            TextBox x = new TextBox();
            laydets p = new laydets(x);
            p.ShowDialog();
            if (x.Text != "" & CheckNo(x.Text))
            {
                c.Controls[0].Text = x.Text;
            }
        }

        /// <summary>
        /// Scans the first child of every box in All. At the first label whose text equals no, it
        /// shows a localized message and returns false. The label being edited also counts, so
        /// re-entering its own number is rejected.
        /// </summary>
        private bool CheckNo(string no)
        {
            bool f = true;
            for (int i = 0; i < All.Controls.Count; i++)
            {
                if (All.Controls[i].Controls.Count > 0)
                {
                    if (All.Controls[i].Controls[0].Text == no)
                    {
                        f = false;
                        string n = "Number Exist";
                        if (App.Lang == 0) n = "هذا الرقم موجود";
                        MessageBox.Show(n);
                        break;
                    }
                }
            }
            return f;
        }
        /// <summary>
        /// Drag handler for a box. What happens depends on the cursor chosen while the button was
        /// up. Hand moves the box by the offset from the press point, and ox and oy stay fixed
        /// because the box moves under the pointer. VSplit grows the width by the X change and then
        /// moves ox forward. HSplit does the same for height and oy. For example, a press at
        /// (40,20) followed by the pointer at (45,27) under Hand adds 5 to Left and 7 to Top.
        /// </summary>
        private void Move(object sender, MouseEventArgs e)
        {
            Control o = (Control)sender;
            // The step is applied only when X and Y both differ from the stored point.
            if (Mouse == 1 & (ox != e.X) & (oy != e.Y))
            {
                Mouse = 0;
                if (o.Cursor == Cursors.Hand)
                {
                    // A press exactly at (0,0) leaves ox and oy at 0, which this check reads as no
                    // stored point.
                    if (ox != 0 || oy != 0)
                    {
                        if (oy != 0) o.Top = o.Top + e.Y - oy;
                        if (ox != 0) o.Left = o.Left + e.X - ox;
                    }
                }
                if (o.Cursor == Cursors.VSplit)
                {
                    if (ox != 0 || oy != 0)
                    {
                        if (ox != 0) o.Width = o.Width + e.X - ox;
                        // Width and height are clamped to at least 10 pixels.
                        if (o.Width < 10) o.Width = 10;
                        ox = e.X;
                    }
                }
                if (o.Cursor == Cursors.HSplit)
                {
                    if (ox != 0 || oy != 0)
                    {
                        if (oy != 0) o.Height = o.Height + e.Y - oy;
                        if (o.Height < 10) o.Height = 10;
                        oy = e.Y;
                    }
                }
                Mouse = 1;
            }
            // While the button is up, the cursor marks the action: the last pixel column gives
            // VSplit and the last pixel row gives HSplit. HSplit wins at the corner.
            if (Mouse == 0)
            {
                o.Cursor = Cursors.Hand;
                if (e.X == o.Width - 1)
                {
                    o.Cursor = Cursors.VSplit;
                }
                if (e.Y == o.Height - 1)
                {
                    o.Cursor = Cursors.HSplit;
                }
            }
        }

        /// <summary>
        /// Same logic as Move, except the label's parent box is moved or resized. The edge tests
        /// compare label coordinates to the box size, and these line up while the label sits at
        /// (0,0) at the box's size, as GetRec creates it.
        /// </summary>
        private void lMove(object sender, MouseEventArgs e)
        {
            Label o = (Label)sender;
            Control s = o.Parent;
            if (Mouse == 1 & (ox != e.X) & (oy != e.Y))
            {
                Mouse = 0;
                if (s.Cursor == Cursors.Hand)
                {
                    if (ox != 0 || oy != 0)
                    {
                        if (oy != 0) s.Top = s.Top + e.Y - oy;
                        if (ox != 0) s.Left = s.Left + e.X - ox;
                    }
                }
                if (s.Cursor == Cursors.VSplit)
                {
                    if (ox != 0 || oy != 0)
                    {
                        if (ox != 0) s.Width = s.Width + e.X - ox;
                        if (s.Width < 10) s.Width = 10;
                        ox = e.X;
                    }
                }
                if (s.Cursor == Cursors.HSplit)
                {
                    if (ox != 0 || oy != 0)
                    {
                        if (oy != 0) s.Height = s.Height + e.Y - oy;
                        if (s.Height < 10) s.Height = 10;
                        oy = e.Y;
                    }
                }
                Mouse = 1;
            }
            if (Mouse == 0)
            {
                s.Cursor = Cursors.Hand;
                if (e.X == s.Width - 1)
                {
                    s.Cursor = Cursors.VSplit;
                }
                if (e.Y == s.Height - 1)
                {
                    s.Cursor = Cursors.HSplit;
                }
            }
        }
        /// <summary>
        /// Shared by boxes and labels. It records the press point in the sender's coordinates.
        /// </summary>
        private void Down(object sender, MouseEventArgs e)
        {
            oy = e.Y;
            ox = e.X;
            Mouse = 1;
        }

        private void Up(object sender, MouseEventArgs e)
        {
            ox = 0;
            oy = 0;
            Mouse = 0;
        }

        /// <summary>
        /// Play-mode click: the box Tag holds the ref, which GetRec set from the layout row.
        /// </summary>
        private void Manage(object sender, EventArgs e)
        {
            PictureBox o = (PictureBox)sender;
            if (o.Tag != null)
            {
                rdetails z = new rdetails(o.Tag.ToString());
                z.ShowDialog();
            }
        }

        /// <summary>
        /// A label click opens details through its parent box's Tag.
        /// </summary>
        private void lManage(object sender, EventArgs e)
        {
            Control o = (Control)sender;
            PictureBox c = (PictureBox)o.Parent;
            if (c.Tag != null)
            {
                rdetails z = new rdetails(c.Tag.ToString());
                z.ShowDialog();
            }
        }
        /// <summary>
        /// Row 0 of the query result is skipped, since the loop starts at 1. Columns are read by
        /// index in the select's order: 0 xcor, 1 ycor, 2 width, 3 height, 4 typed, 5 ref, 6 flag.
        /// Int32.Parse throws on any geometry value that is not numeric.
        /// </summary>
        public void GetRec()
        {
            All.Controls.Clear();
            List<List<string>> s = DataAccess.ExecQuary("select xcor,ycor,width,height,typed,ref,flag,packs from layout where id=" + Id, App.DataName);
            for (int i = 1; i < s.Count; i++)
            {
                PictureBox c = new PictureBox();
                c.BackgroundImageLayout = ImageLayout.Stretch;
                // Tag holds the room ref. Manage passes it to the details dialog. The label's Tag
                // holds the typed column, which Save writes back.
                c.Tag = s[i][5];
                c.Size = new Size(Int32.Parse(s[i][2]), Int32.Parse(s[i][3]));
                c.Location = new Point(Int32.Parse(s[i][0]), Int32.Parse(s[i][1]));
                Label z = new Label();
                z.BackColor = Color.Transparent;
                z.ForeColor = Color.White;
                // The label is given the box's size at (0,0), so it covers the box and takes most
                // of the mouse input.
                z.Size = new Size(Int32.Parse(s[i][2]), Int32.Parse(s[i][3]));
                z.Text = s[i][5];
                z.Tag = s[i][4];
                z.TextAlign = ContentAlignment.MiddleCenter;
                z.Location = new Point(0, 0);
                z.Font = new Font("Tahoma", 10, FontStyle.Bold);
                if (Play == 0)
                {
                    c.Cursor = Cursors.Hand;
                    c.MouseMove += new MouseEventHandler(this.Move);
                    c.MouseDown += new MouseEventHandler(this.Down);
                    c.MouseUp += new MouseEventHandler(this.Up);
                    c.DoubleClick += new EventHandler(this.Dets);
                    c.Resize += new EventHandler(this.rsize);

                    z.MouseMove += new MouseEventHandler(this.lMove);
                    z.MouseDown += new MouseEventHandler(this.Down);
                    z.MouseUp += new MouseEventHandler(this.Up);
                    z.DoubleClick += new EventHandler(this.lDets);
                }
                else
                {
                    // Flag "1" gives pink, "2" gives crimson, and any other value keeps the
                    // transparent background set above.
                    switch (s[i][6])
                    {
                        case "0":
                            z.BackColor = Color.Transparent;
                            break;
                        case "1":
                            z.BackColor = Color.Pink;
                            break;
                        case "2":
                            z.BackColor = Color.Crimson;
                            break;
                    }
                    // A nonzero balance from RoomDets.GetBal goes on a second line in black text;
                    // a zero balance leaves the ref alone in yellow.
                    string bb = RoomDets.GetBal(z.Text);
                    if (bb != "0")
                    {
                        z.Text = z.Text + "\n\r" + bb;
                        z.ForeColor = Color.Black;
                    }
                    else z.ForeColor = Color.Yellow;



                    c.Click += new EventHandler(this.Manage);
                    z.Click += new EventHandler(this.lManage);

                }
                c.Controls.Add(z);
                All.Controls.Add(c);
            }
        }
        /// <summary>
        /// Seeds the layout only when its count comes back "" or "0". Each distinct utype starts a
        /// block at y = 5 + 55*(i-1), with boxes 83x46 placed 85 pixels apart. For example, the
        /// first type's 11th room lands at (5,55). Quotes in ref are doubled, while utype and
        /// status are inserted unquoted.
        /// </summary>
        private void LoadAll()
        {
            string wid = "83";
            string hei = "46";
            int ytop = 5;
            int xleft = 4;
            List<string> cmd = new List<string>();
            string z = DataAccess.ExecVal("select count(*) from layout where id=" + Id, App.DataName);
            if (z == "" || z == "0")
            {
                List<List<string>> l = DataAccess.ExecQuary("select distinct utype from rooms", App.AlDataName);
                for (int i = 1; i < l.Count; i++)
                {
                    xleft = 5;
                    ytop = 5 + 55 * (i - 1); ;
                    int j = 0;
                    List<List<string>> d = DataAccess.ExecQuary("select ref,status from rooms where utype=" + l[i][0], App.AlDataName);
                    for (int k = 1; k < d.Count; k++)
                    {
                        string c = "insert into layout(id,ref,xcor,ycor,width,height,typed,flag) values(" +
                         Id + ",'" + (d[k][0] ?? "").Replace("'", "''") + "'," + xleft.ToString() + "," + ytop.ToString() + "," + wid + "," + hei + "," + l[i][0] + "," + d[k][1] + ")";
                        xleft += 85;
                        j += 1;
                        // After ten boxes the row drops 50 pixels and xleft returns to the left
                        // edge.
                        if (j > 9)
                        {
                            ytop += 50;
                            xleft = 5;
                            j = 0;
                        }
                        cmd.Add(c);
                    }
                }
                // All inserts go to the database in one Exec call. GetRec then runs whether or not
                // seeding happened.
                DataAccess.Exec(cmd, App.DataName);
            }
            GetRec();
        }

        /// <summary>
        /// Once Wind.Assert returns true, every row for this id is deleted, so LoadAll rebuilds the
        /// default grid and drops all saved positions.
        /// </summary>
        private void Gr1_Click(object sender, EventArgs e)
        {
            if (Wind.Assert())
            {
                DataAccess.Exec("delete from layout where id=" + Id, App.DataName);
                LoadAll();
            }
        }

        /// <summary>
        /// The delete comes first in the same command list, followed by one insert per box. Each
        /// insert takes its ref from the label text, its typed value from the label Tag, and its
        /// geometry from the box. Flag is always written as 0.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<string> cmd = new List<string>();
            cmd.Add("delete from layout where id=" + Id);
            for (int i = 0; i < All.Controls.Count; i++)
            {
                string c = "insert into layout(id,ref,xcor,ycor,width,height,typed,flag) values(" +
                     Id + ",'" + All.Controls[i].Controls[0].Text.Replace("'", "''") + "'," + All.Controls[i].Left.ToString() + "," + All.Controls[i].Top.ToString() + "," + All.Controls[i].Width.ToString() + "," + All.Controls[i].Height.ToString() + "," + All.Controls[i].Controls[0].Tag.ToString() + ",0)";
                cmd.Add(c);
            }
            DataAccess.Exec(cmd, App.DataName);
            this.Cursor = Cursors.Default;
        }

    }
}
