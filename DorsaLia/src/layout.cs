/*
 * Lets the user lay out a cafe floor of tables, seats, stairs, partitions and walls as picture
 * boxes on the All surface, and saves or reloads them per layout id and section through
 * DataAccess. With Play 0 (edit mode), the five buttons add items and the mouse handlers drag and
 * resize them. With Play 1 (status mode), items show their flag as a colour, and a click opens
 * management or, when Tx is set, picks that item. Every item is a PictureBox whose Tag holds its
 * type code and whose first child is a Label holding its number; Save_Click, GetRec, CheckNo and
 * rsize all rely on that shape. Down, Move, lMove and Up share Mouse, ox and oy as the drag state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace DorsaLia
{
    public partial class layout : Form
    {
        /// <summary>
        /// 1 while a mouse button is held on an item, 0 otherwise; Move also uses it to tell a drag
        /// step from a plain hover.
        /// </summary>
        public int Mouse = 0;
        /// <summary>
        /// Pointer position within the pressed control, set by Down; Move updates ox or oy as an
        /// edge is dragged, and 0 is read as "not set", which is what Up writes.
        /// </summary>
        public int ox,oy;
        /// <summary>
        /// Layout id; it reaches SQL only through IdValue.
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// Current section number as text, kept equal to Sec.Text by Secn_Click and Secp_Click; it
        /// is also written into the SQL text.
        /// </summary>
        public string Secd = "1";
        /// <summary>
        /// 0 is edit mode and 1 is status mode; GetRec reads it to decide which handlers to attach
        /// to each loaded item.
        /// </summary>
        public int Play = 0;
        /// <summary>
        /// Set only by the picking constructor; when it is non-null, a click on an item writes the
        /// item's number here and closes the form.
        /// </summary>
        public TextBox Tx;
        /// <summary>
        /// In status mode this enables the 5000 ms timer, which rebuilds the items from the
        /// database on each tick.
        /// </summary>
        public layout(string id,int play)
        {
            InitializeComponent();
            if(id!="")Id=id;
            Play=play;
            if (Play == 1) timer1.Enabled = true;
            Init();
            GetRec();
        }

        /// <summary>
        /// Picking constructor: it forces status mode but leaves the timer off, and Manage will
        /// write the chosen item into tx.
        /// </summary>
        public layout(string id, TextBox tx)
        {
            InitializeComponent();
            if (id != "") Id = id;
            Play = 1;
            Tx = tx;
            Init();
        }

        /// <summary>
        /// Called by both constructors after InitializeComponent, so the designer controls exist
        /// before they are shown, themed and wired.
        /// </summary>
        private void Init()
        {
            // panel1 is the colour key (Pink for Reserved, Crimson for Busy) for the flag colours
            // that GetRec uses in status mode.
            if(Play==1)panel1.Visible = true;
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Save.Enabled = true;
            // All five buttons share New, which picks the item type from the Name of the button
            // that raised the event.
            Table.Click += new EventHandler(New);
            Seat.Click += new EventHandler(New);
            Wall.Click += new EventHandler(New);
            Partion.Click += new EventHandler(New);
            Stairs.Click += new EventHandler(New);
            if (Play == 0)
            {
                if (App.Lang == 0) Head.Text = "مخطط المطعم";
                else Head.Text = "Cafe Planner";
            }
            else
            {
                if (App.Lang == 0) Head.Text = "حالة المطعم";
                else Head.Text = "Cafe Status";
            }
            GetRec();
        }

        /// <summary>
        /// Builds one empty item at (0,0) on All; its label starts with no text until Dets or lDets
        /// gives it a number.
        /// </summary>
        private void New(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            PictureBox f = new PictureBox();
            f.BackgroundImageLayout = ImageLayout.Stretch;
            switch (b.Name )
            {
                case "Table":
                f.Size = new Size(60, 60);
                f.BackgroundImage = Properties.Resources.table;
                // The Tag is the type code that Save_Click writes as typed, and GetRec maps it
                // back to this look.
                f.Tag = "1";
                break;
                case "Seat":
                f.Size = new Size(30,40);
                f.BackColor = Color.DarkKhaki;
                f.Tag = "2";
                break;
                case "Stairs":
                f.Size = new Size(30, 60);
                f.BackgroundImage =Properties.Resources.stairs;
                f.Tag = "3";
                break;
                case "Partion":
                f.Size = new Size(20, 60);
                f.BackgroundImage = Properties.Resources.partion;
                f.Tag = "4";
                break;
                case "Wall":
                f.Size = new Size(15, 60);
                f.BackColor = Color.Black;
                f.Tag = "5";
                break;
            }
            f.Cursor = Cursors.Hand;
            f.MouseMove += new MouseEventHandler(Move);
            f.MouseDown += new MouseEventHandler(Down);
            f.MouseUp += new MouseEventHandler(Up);
            f.DoubleClick += new EventHandler(Dets);
            f.Resize += new EventHandler(rsize);

            Label h = new Label();
            h.BackColor = Color.Transparent;
            h.ForeColor = Color.White;
            h.Size=new Size(40,40);
            h.MouseMove += new MouseEventHandler(lMove);
            h.MouseDown += new MouseEventHandler(Down);
            h.MouseUp += new MouseEventHandler(Up);
            h.DoubleClick += new EventHandler(lDets);
            h.TextAlign = ContentAlignment.MiddleCenter;
            // Centres the 40x40 label with integer division: on a 60x60 table it lands at (10,10),
            // and on a 15x60 wall at (-12,10), so it can hang past a narrow item's edges.
            h.Location = new Point((f.Width - h.Width) / 2, (f.Height - h.Height) / 2);
            f.Controls.Add(h);
            
            All.Controls.Add(f);
        }

        /// <summary>
        /// Runs after each resize to keep the label, child 0, centred on the item.
        /// </summary>
        private void rsize(object sender, EventArgs e)
        {
            PictureBox f = (PictureBox)sender;
            Label h = (Label)f.Controls[0];
            h.Location = new Point((f.Width - h.Width) / 2, (f.Height - h.Height) / 2);
        }

        /// <summary>
        /// laydets fills the shared TextBox while it is shown modally, so t.Text is read only after
        /// ShowDialog returns.
        /// </summary>
        private void Dets(object sender, EventArgs e)
        {
            PictureBox f = (PictureBox)sender;
            TextBox t = new TextBox();
            laydets d = new laydets(t);
            d.ShowDialog();
            // The & operator evaluates both sides, so CheckNo runs even when the text is empty.
            if (t.Text != "" & CheckNo(t.Text))
            {
                Label h = (Label)f.Controls[0];
                h.Text = t.Text;
            }
        }

        /// <summary>
        /// Same as Dets, but raised from the label, so the item is the label's parent.
        /// </summary>
        private void lDets(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            PictureBox f = (PictureBox)control.Parent;
            TextBox t = new TextBox();
            laydets d = new laydets(t);
            d.ShowDialog();
            if (t.Text != "" & CheckNo(t.Text))
            {
                f.Controls[0].Text = t.Text;
            }
        }

        /// <summary>
        /// Round-trips Id through long parsing, so only a plain integer reaches SQL: " 007" becomes
        /// "7", and a non-integer throws FormatException.
        /// </summary>
        private string IdValue()
        {
            return long.Parse(Id, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns false and shows a message, in the current language, on the first item whose
        /// label text equals no; an empty All returns true.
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
                        string m = "Number Exist";
                        if (App.Lang == 0) m = "هذا الرقم موجود";
                        MessageBox.Show(m);
                        break;
                    }
                }
            }
            return f;
        }

        /// <summary>
        /// The cursor set while hovering chooses the action during a drag: Hand moves the item,
        /// VSplit changes its width and HSplit changes its height.
        /// </summary>
        private void Move(object sender, MouseEventArgs e)
        {
            Control c = (Control)sender;
            // This block runs only when both X and Y differ from the stored point. Mouse is set to
            // 0 for its duration, so a MouseMove handled during the change sees no drag.
            if (Mouse == 1 & ox!=e.X & oy!=e.Y)
            {
               
                Mouse = 0;
                if (c.Cursor == Cursors.Hand)
                {
                    if (ox!=0 || oy !=0)
                    {
                        // The item moves by the pointer's offset from the press point, so that
                        // point stays under the cursor and ox/oy need no update: pressed at
                        // (10,10) with the pointer at (15,12) gives Left +5 and Top +2.
                        if (oy != 0) c.Top = c.Top + e.Y - oy;
                        if (ox != 0) c.Left = c.Left + e.X - ox;
                    }
                }

                if (c.Cursor == Cursors.VSplit)
                {
                    if (ox != 0 || oy != 0)
                    {
                        // Width 60, ox 59 and e.X 65 give width 66. ox then becomes 65 because the
                        // right edge has followed the pointer; the width never goes below 10.
                        if (ox != 0) c.Width = c.Width + e.X - ox;
                        if (c.Width < 10) c.Width = 10;
                        ox = e.X;
                    }
                }

                if (c.Cursor == Cursors.HSplit)
                {
                    if (ox != 0 || oy != 0)
                    {
                        if (oy != 0)c.Height = c.Height + e.Y - oy;
                        if (c.Height < 10) c.Height = 10;
                        oy = e.Y;
                    }
                }

              Mouse = 1;  

            }
            // Runs only when no drag is active. The edge cursor appears only on the last pixel
            // column or row, and HSplit wins at the corner because it is checked last.
            if (Mouse == 0)
            {
                c.Cursor = Cursors.Hand;
                if (e.X == c.Width-1)
                {
                    c.Cursor = Cursors.VSplit;
                }

                if (e.Y == c.Height - 1)
                {
                    c.Cursor = Cursors.HSplit;
                }
            }
        }

        /// <summary>
        /// Same drag logic as Move, but it acts on the label's parent item. Only differences of e.X
        /// and e.Y are used to move it, and these are the same in the label's coordinates as in the
        /// parent's.
        /// </summary>
        private void lMove(object sender, MouseEventArgs e)
        {
            Label l = (Label)sender;
            Control c=l.Parent;
            if (Mouse == 1 & ox != e.X & oy != e.Y)
            {

                Mouse = 0;
                if (c.Cursor == Cursors.Hand)
                {
                    if (ox != 0 || oy != 0)
                    {
                        if (oy != 0) c.Top = c.Top + e.Y - oy;
                        if (ox != 0) c.Left = c.Left + e.X - ox;
                    }
                }

                if (c.Cursor == Cursors.VSplit)
                {
                    if (ox != 0 || oy != 0)
                    {
                        if (ox != 0) c.Width = c.Width + e.X - ox;
                        if (c.Width < 10) c.Width = 10;
                        ox = e.X;
                    }
                }

                if (c.Cursor == Cursors.HSplit)
                {
                    if (ox != 0 || oy != 0)
                    {
                        if (oy != 0) c.Height = c.Height + e.Y - oy;
                        if (c.Height < 10) c.Height = 10;
                        oy = e.Y;
                    }
                }

                Mouse = 1;

            }
            if (Mouse == 0)
            {
                c.Cursor = Cursors.Hand;
                if (e.X == c.Width - 1)
                {
                    c.Cursor = Cursors.VSplit;
                }

                if (e.Y == c.Height - 1)
                {
                    c.Cursor = Cursors.HSplit;
                }
            }
        }

        /// <summary>
        /// Shared by items and labels; the stored point is relative to whichever of them was
        /// pressed.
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
        /// Replaces the whole current section: it deletes every row for this id and section, then
        /// inserts one row per item, with flag reset to 0. With no items, only the delete runs.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            List<string> c = new List<string>();
            c.Add("delete from layout where id="+IdValue()+" and secd="+Secd);
            for(int i=0;i<All.Controls.Count;i++)
            {
                string v = "insert into layout(id,ref,xcor,ycor,width,height,typed,flag,secd) values(";
                v = v + IdValue() + ",'";
                // Single quotes in the label text are doubled so the text stays inside its SQL
                // string literal.
                v = v + All.Controls[i].Controls[0].Text.Replace("'", "''")+"',";
                v = v + All.Controls[i].Left + ",";
                v = v + All.Controls[i].Top + ",";
                v = v + All.Controls[i].Width + ",";
                v = v + All.Controls[i].Height + ",";
                // The Tag type code is written as a bare number, unquoted.
                v = v + All.Controls[i].Tag  + ",";
                v = v + "0," + Secd + ")";
                c.Add(v);
            }
            DataAccess.Exec(c, App.DataName);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Disposing a control removes it from All.Controls, so this loop empties the surface
        /// before the rows are rebuilt.
        /// </summary>
        public void GetRec()
        {
            while (All.Controls.Count > 0) All.Controls[0].Dispose();
            List<List<string>> s = DataAccess.ExecQuary("select xcor,ycor,width,height,typed,ref,flag,packs from layout where secd=" + Secd + " and id=" + IdValue(), App.DataName);
            // Starts at 1, so s[0] is not read as an item; columns 0 to 6 are x, y, width, height,
            // type, number and flag.
            for (int i = 1; i < s.Count; i++)
            {
                PictureBox f = new PictureBox();
                f.BackgroundImageLayout = ImageLayout.Stretch;
                f.Tag = s[i][4];
                f.Size = new Size(int.Parse(s[i][2]), int.Parse(s[i][3]));
                f.Location = new Point(int.Parse(s[i][0]), int.Parse(s[i][1]));

                Label l = new Label();
                l.BackColor = Color.Transparent;
                l.ForeColor = Color.White;
                l.Size = new Size(40, 40);
                l.Text = s[i][5];
                l.TextAlign = ContentAlignment.MiddleCenter;
                l.Location = new Point((f.Width - l.Width) / 2, (f.Height - l.Height) / 2);
                // Counts invd rows whose userd equals this item's number, on the App.PrnName
                // database.
                string cor = DataAccess.ExecVal("select count(*) from invd where userd='" + l.Text.Replace("'", "''")+"'", App.PrnName);
                switch (s[i][4])
                {
                    case "1":
                    f.BackgroundImage = Properties.Resources.table;
                    break;
                    case "2":
                    f.BackColor = Color.DarkKhaki;
                    break;
                    case "3":
                    f.BackgroundImage =Properties.Resources.stairs;
                    break;
                    case "4":
                    f.BackgroundImage = Properties.Resources.partion;
                    break;
                    case "5":
                    f.BackColor = Color.Black;
                    break;
                }

                if (Play == 0)
                {
                    f.Cursor = Cursors.Hand;
                    f.MouseMove += new MouseEventHandler(Move);
                    f.MouseDown += new MouseEventHandler(Down);
                    f.MouseUp += new MouseEventHandler(Up);
                    f.DoubleClick += new EventHandler(Dets);
                    f.Resize += new EventHandler(rsize);

                    l.MouseMove += new MouseEventHandler(lMove);
                    l.MouseDown += new MouseEventHandler(Down);
                    l.MouseUp += new MouseEventHandler(Up);
                    l.DoubleClick += new EventHandler(lDets);
                }
                else
                {
                    // Flag 1 shows the label in Pink and flag 2 in Crimson, matching the Reserved
                    // and Busy swatches in panel1; other values keep the default transparent
                    // background.
                    switch (s[i][6]){
                        case "0":
                         l.BackColor = Color.Transparent;  
                         break;
                        case "1":
                         l.BackColor = Color.Pink;
                         break;
                        case "2":
                         l.BackColor = Color.Crimson;
                         break;
                    }

                    f.Click += new EventHandler(Manage);
                    l.Click += new EventHandler(lManage);
                }

                f.Controls.Add(l);
                All.Controls.Add(f);
            }
        }

        /// <summary>
        /// In picking mode, it sets the chosen number's flag to 2 (Busy) before closing. Otherwise,
        /// it shows tablemgr for the item and then reloads everything so the new state is drawn.
        /// </summary>
        private void Manage(object sender, EventArgs e)
        {
            PictureBox f = (PictureBox)sender;
            if (Tx != null)
            {
                Tx.Text = f.Controls[0].Text;
                DataAccess.Exec("update layout set flag=2 where id=" + IdValue() + " and ref='" + Tx.Text.Replace("'", "''") + "'", App.DataName);
                Close();
            }
            else
            {
                tablemgr t = new tablemgr(f);
                // The reload disposes the item the dialog reads, so the timer waits for it.
                timer1.Enabled = false;
                t.ShowDialog();
                timer1.Enabled = true;
                GetRec();
            }
        }

        /// <summary>
        /// Same as Manage, for a click on the label; the item is the label's parent.
        /// </summary>
        private void lManage(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            PictureBox f = (PictureBox)control.Parent;
            if (Tx != null)
            {
                Tx.Text = f.Controls[0].Text;
                DataAccess.Exec("update layout set flag=2 where id=" + IdValue() + " and ref='" + Tx.Text.Replace("'", "''") + "'", App.DataName);
                Close();
            }
            else
            {
                tablemgr t = new tablemgr(f);
                // The reload disposes the item the dialog reads, so the timer waits for it.
                timer1.Enabled = false;
                t.ShowDialog();
                timer1.Enabled = true;
                GetRec();
            }
        }

        /// <summary>
        /// Each tick discards the items and rebuilds them from the database, so any unsaved edits
        /// are dropped.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// No upper bound. Switching section reloads from the database, so unsaved items in the
        /// section being left are lost.
        /// </summary>
        private void Secn_Click(object sender, EventArgs e)
        {
            Sec.Text = (int.Parse(Sec.Text)+1).ToString();
            Secd = Sec.Text;
            GetRec();   
        }

        private void Secp_Click(object sender, EventArgs e)
        {
            // Section 1 is the lowest; at 1 this click does nothing.
            if (Sec.Text != "1")
            {
                Sec.Text = (int.Parse(Sec.Text) - 1).ToString();
                Secd = Sec.Text;
                GetRec();
            }
        }
    }
}
