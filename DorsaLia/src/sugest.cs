/*
 * Suggests how each subject's lectures in a term are split among teachers, then places those
 * lectures into a timetable grid. The constructor reads the term's subjects and the teachers'
 * capacities, splits each subject's required count greedily, and stores each subject's per-teacher
 * list on its grid1 Available cell. A double click copies one list into grid2 for editing, and
 * Go_Click writes the edited list back. button1_Click checks every subject's totals, then Process
 * turns the assignments into Lect objects that Allocate and PutToGrid place into Grid, with
 * leftovers listed in Grid4. Grid, Grid4, Rooms and Lects are public and never assigned in this
 * class, so they must be set on the instance before button1 is pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace DorsaLia
{
    public class sugest : Form
    {
        /// <summary>
        /// Grid holds the timetable that PutToGrid fills, and Grid4 receives the lectures that
        /// could not be placed.
        /// </summary>
        public DataGridView Grid, Grid4;
        /// <summary>
        /// Certificate and Semister are concatenated straight into SQL text, so the "0" defaults
        /// still give a valid query when the term lookup finds nothing.
        /// </summary>
        public string Semister = "0", Certificate = "0", Term;
        /// <summary>
        /// Rooms divides the lecture count in Allocate, and Lects is the number of Grid rows in
        /// each room's block.
        /// </summary>
        public int Rooms, Lects;

        public DataGridView grid1, grid2;
        private Panel panel1;
        public Button Go, button1;
        private Label label1;
        private Panel Cap;
        private LinkLabel Cls;
        private Panel panel6;
        public Label Head;
        private System.ComponentModel.IContainer components = null;

        public sugest(string term, List<string> teachers)
        {
            Term = term;
            InitializeComponent();
            // In WinForms a double click raises Click first, so the panel is hidden and then
            // reopened by gridclick.
            grid1.GotFocus += new System.EventHandler(gridfocus);
            grid1.DoubleClick += new System.EventHandler(gridclick);
            grid1.Click += new System.EventHandler(gridfocus);

            // Without braces the if covers only App.Rtl, so App.LoadTheme runs in either language.
            if (App.Lang == 0) App.Rtl(this);App.LoadTheme(this);
            int idx;

            // Both branches add columns in the same order, and the code below reads cells by
            // position. In grid2 only column 2 (Assign) is editable.
            if (App.Lang == 0)
            {
                idx = grid1.Columns.Add("", "المادة"); grid1.Columns[idx].Width = 160;
                idx = grid1.Columns.Add("", "المطلوب"); grid1.Columns[idx].Width = 70;
                idx = grid1.Columns.Add("", "المتوفر"); grid1.Columns[idx].Width = 70;
                idx = grid1.Columns.Add("", "المخصص"); grid1.Columns[idx].Width = 70;
                idx = grid2.Columns.Add("", "المدرس"); grid2.Columns[idx].Width = 120; grid2.Columns[idx].ReadOnly = true;
                idx = grid2.Columns.Add("", "المتاح"); grid2.Columns[idx].Width = 70; grid2.Columns[idx].ReadOnly = true;
                idx = grid2.Columns.Add("", "المخصص"); grid2.Columns[idx].Width = 70; grid2.Columns[idx].ReadOnly = false;
            }
            else
            {
                idx = grid1.Columns.Add("", "Subject"); grid1.Columns[idx].Width = 160;
                idx = grid1.Columns.Add("", "Rquired"); grid1.Columns[idx].Width = 70;
                idx = grid1.Columns.Add("", "Available"); grid1.Columns[idx].Width = 70;
                idx = grid1.Columns.Add("", "Assign"); grid1.Columns[idx].Width = 70;
                idx = grid2.Columns.Add("", "Teacher"); grid2.Columns[idx].Width = 120; grid2.Columns[idx].ReadOnly = true;
                idx = grid2.Columns.Add("", "Available"); grid2.Columns[idx].Width = 70; grid2.Columns[idx].ReadOnly = true;
                idx = grid2.Columns.Add("", "Assign"); grid2.Columns[idx].Width = 70; grid2.Columns[idx].ReadOnly = false;
            }
            // Row 0 of every query result is skipped, and data starts at index 1. If the term is
            // not found, Certificate and Semister stay "0".
            List<List<string>> sql = DataAccess.ExecQuary("select certificate,semister from terms where reference=" + Term, App.TransName);
            if (sql.Count > 1)
            {
                Certificate = sql[1][0];
                Semister = sql[1][1];
            }
            // This local string shadows the Rooms field, which is not set here. Allocate and
            // PutToGrid read the field.
            string Rooms = DataAccess.ExecVal("select rooms from semisters where certificate=" + Certificate + " and serial=" + Semister, App.SchoolName);
            // Each termsd row gives a subject reference and its lectures per room.
            sql = DataAccess.ExecQuary("select subject,lecture from termsd where reference=" + Term, App.TransName);
            for (int i = 1; i < sql.Count; i++)
            {
                idx = grid1.Rows.Add();
                grid1.Rows[idx].Tag = sql[i][0];
                // The subject reference is kept in the row Tag so that Process can copy it into
                // each Lect.
                grid1.Rows[idx].Cells[0].Value = DataAccess.ExecVal("select description from subjects where reference=" + sql[i][0], App.SchoolName);
                // Required lectures are rooms times lectures per room, e.g. 3 rooms × 4 = 12.
                int required = int.Parse(Rooms) * int.Parse(sql[i][1]);
                grid1.Rows[idx].Cells[1].Value = (int.Parse(Rooms) * int.Parse(sql[i][1])).ToString();
                // more is what is still to be split among teachers for this subject, and it starts
                // at the full requirement.
                int more = int.Parse(Rooms) * int.Parse(sql[i][1]);
                int assigned = 0;
                List<List<string>> teach = DataAccess.ExecQuary("select reference,lecture from teachsubj where subject=" + sql[i][0], App.SchoolName);
                int avail = 0;
                List<List<string>> Tlist = new List<List<string>>();
                // As with the terms query, j starts at 1 because row 0 of the result is skipped.
                for (int j = 1; j < teach.Count; j++)
                {
                    int today = 0;
                    // The teachers list is searched linearly, and the first matching reference is
                    // enough.
                    for (int k = 0; k < teachers.Count; k++)
                    {
                        if (teachers[k] == teach[j][0])
                        {
                            today = 1;
                            break;
                        }
                    }
                    // A teacher counts only if they appear in the teachers list passed in and
                    // their lecture capacity is not "0".
                    if (teach[j][1] != "0" & today ==1)
                    {
                        string r = "";
                        int Cu = 0;
                        int req = 0;
                        // Capacity already used by stored lectures for this teacher and subject is
                        // taken off. An empty result leaves the full capacity.
                        string xx = DataAccess.ExecVal("select count(*) from lects where teacher=" + teach[j][0] + " and subject=" + sql[i][0], App.TransName);
                        
                        if (xx == "") 
                        { 
                            // The free capacity is the full capacity here, e.g. a capacity of 5
                            // gives 5.
                            avail += int.Parse(teach[j][1]);req+=int.Parse(teach[j][1]); r = int.Parse(teach[j][1]).ToString(); Cu = int.Parse(teach[j][1]); 
                        }
                        else 
                        { 
                            // With a capacity of 5 and 2 stored lectures, the teacher has 3 free.
                            // req is declared inside the loop, so it holds only this teacher's
                            // free count.
                            avail = avail + int.Parse(teach[j][1]) - int.Parse(xx); 
                            req=req+ int.Parse(teach[j][1]) - int.Parse(xx);
                            r = (int.Parse(teach[j][1]) - int.Parse(xx)).ToString();
                            Cu = (int.Parse(teach[j][1]) - int.Parse(xx));
                        }
                        // Teachers are filled greedily in query order. Each takes at most what is
                        // still needed, so the first ones may cover the whole requirement and
                        // later ones get 0.
                        if (Cu > more) Cu = more;
                        // Example: required 12 and free counts 8 then 6 give Cu 8 and then 4,
                        // leaving more at 0.
                        more -= Cu;
                        // Each entry is teacher reference, free capacity, and assigned count.
                        // Go_Click and Process rely on this order.
                        List<string> x = new List<string>();
                        x.Add(teach[j][0]);
                        x.Add(req.ToString());
                        x.Add(Cu.ToString());
                        Tlist.Add(x);
                        assigned += Cu;
                    }
                }
                // avail adds up the free capacity of every qualifying teacher, so it can exceed
                // the requirement while the assigned total stays capped at it.
                grid1.Rows[idx].Cells[2].Value = avail.ToString();
                // Pink marks a subject whose total free capacity cannot cover what is required.
                if (avail < required) grid1.Rows[idx].Cells[2].Style.BackColor = Color.Pink;
                // The per-teacher list rides on the Available cell's Tag. Go_Click replaces it and
                // Process reads it.
                grid1.Rows[idx].Cells[2].Tag = Tlist;
                grid1.Rows[idx].Cells[3].Value = assigned.ToString();

           }
        
        }

        /// <summary>
        /// A double click opens the editing panel with the current subject's teachers. A click or
        /// focus on grid1 hides it again, discarding unsaved edits.
        /// </summary>
        private void gridclick(object sender, System.EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                // The Tag holds the list built in the constructor or the last list saved by
                // Go_Click. Each entry is teacher reference, free capacity and assigned count.
                List<List<string>> x = (List<List<string>>)grid1.CurrentRow.Cells[2].Tag;
                grid2.Rows.Clear();
                for (int k = 0; k < x.Count; k++)
                {
                    int idx = grid2.Rows.Add();
                    grid2.Rows[idx].Tag = x[k][0];
                    // Teacher names are looked up again each time the panel opens and are not
                    // stored in the list.
                    grid2.Rows[idx].Cells[0].Value = DataAccess.ExecVal("select description from teachers where reference=" + x[k][0], App.SchoolName);
                    grid2.Rows[idx].Cells[1].Value = x[k][1];
                    grid2.Rows[idx].Cells[2].Value = x[k][2];

                }
                panel1.Visible = true;
            }
        }
        private void gridfocus(object sender, System.EventArgs e)
        {
            panel1.Visible = false;
        }

        /// <summary>
        /// No teacher may be given more than their free capacity. Blank or "0" cells are skipped
        /// and count as no assignment.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            int inv = 0;
            for (int j = 0; j < grid2.Rows.Count; j++)
            {
                // Blank and "0" are let through without parsing because both mean that teacher
                // gets nothing.
                if (grid2.Rows[j].Cells[2].Value.ToString() != "" & grid2.Rows[j].Cells[2].Value.ToString() != "0")
                {
                    int val;
                    // The typed count must parse and must not exceed the free capacity in column
                    // 1. For example, 4 typed against 3 free is rejected.
                    if (!int.TryParse(grid2.Rows[j].Cells[2].Value.ToString(), out val) || val > int.Parse(grid2.Rows[j].Cells[1].Value.ToString()))
                    {
                        inv = 1;
                        // The first invalid row stops the check, and the panel stays open with
                        // nothing saved.
                        MessageBox.Show("Invalid Allocation");
                        break;
                    }
                }
            }
            if (inv == 0)
            {
                // The new list keeps the constructor's entry layout, so gridclick and Process can
                // read it the same way.
                List<List<string>> x = new List<List<string>>();
                int assigned = 0;
                for (int j = 0; j < grid2.Rows.Count; j++)
                {
                    List<string> y = new List<string>();
                    y.Add(grid2.Rows[j].Tag.ToString());
                    y.Add(grid2.Rows[j].Cells[1].Value.ToString());
                    // The assigned text is stored as typed, so it may be blank. Process reads a
                    // blank as 0.
                    y.Add(grid2.Rows[j].Cells[2].Value.ToString());
                    x.Add(y);
                    if (grid2.Rows[j].Cells[2].Value.ToString() != "" & grid2.Rows[j].Cells[2].Value.ToString() != "0")
                        assigned += int.Parse(grid2.Rows[j].Cells[2].Value.ToString());
                }
                // The edited list replaces the stored one for the current subject. The Assign cell
                // becomes the new total.
                grid1.CurrentRow.Cells[2].Tag = x;
                if (assigned == 0) grid1.CurrentRow.Cells[3].Value = "0";
                else
                    grid1.CurrentRow.Cells[3].Value = assigned.ToString();

                panel1.Visible = false;
            }
        }

        /// <summary>
        /// Every subject's assigned total must be nonzero and exactly equal to its required count
        /// before placement starts.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int inv = 0;
            for (int j = 0; j < grid1.Rows.Count; j++)
            {
                // The required count is the rooms-times-lectures value written by the constructor.
                int required = int.Parse(grid1.Rows[j].Cells[1].Value.ToString());
                // A total of "0" is rejected before the equality test. This means a subject whose
                // requirement is 0 can never pass.
                if (grid1.Rows[j].Cells[3].Value.ToString() == "0")
                {
                    inv = 1;
                    MessageBox.Show("Invalid Allocation");
                    break;
                }
                else if (int.Parse(grid1.Rows[j].Cells[3].Value.ToString()) != required)
                {
                    inv = 1;
                    MessageBox.Show("Invalid Allocation");
                    break;
                }

            }
            // Nothing is placed unless every row passes. A failure shows one message for the first
            // bad row.
            if (inv == 0) Process();
        }

        /// <summary>
        /// Each assigned unit becomes one Lect. Allocate runs once per subject, so each subject's
        /// lectures are spread over the rooms by themselves.
        /// </summary>
        private void Process()
        {
            for (int j = 0; j < grid1.Rows.Count; j++)
            {
                List<Lect> lll = new List<Lect>();
                // Each teacher's entries are expanded into consecutive Lects, so one teacher's
                // lectures stay next to each other in lll.
                List<List<string>> x = (List<List<string>>)grid1.Rows[j].Cells[2].Tag;
                for (int u = 0; u < x.Count; u++)
                {
                    // A blank assignment is treated as 0 lectures.
                    int assign = x[u][2] == "" ? 0 : int.Parse(x[u][2]);
                    for (int k = 0; k < assign; k++)
                    {
                        Lect L = new Lect();
                        L.Subject = grid1.Rows[j].Tag.ToString();
                        L.Sdesc = grid1.Rows[j].Cells[0].Value.ToString();
                        L.Teacher = x[u][0];
                        // The teacher description is fetched once for each lecture, not once for
                        // each teacher.
                        L.Tdesc = DataAccess.ExecVal("select description from teachers where reference=" + x[u][0], App.SchoolName);
                        lll.Add(L);
                    }
                }
                // Allocate restarts at room 0 for every subject, so each subject's lectures go to
                // the same rooms in order.
                Allocate(lll);
            }
            // The form closes only after every subject has been allocated.
            this.Close();
        }

        /// <summary>
        /// Lectures go to rooms in list order. For example, teacher A with 8 and teacher B with 4
        /// over 3 rooms gives a quota of 4: room 0 gets four of A's, room 1 the other four of A's,
        /// and room 2 all of B's.
        /// </summary>
        private void Allocate(List<Lect> Lcts)
        {
            // Integer division splits one subject's lectures evenly across rooms, e.g. 12 lectures
            // over 3 rooms gives 4 per room. With 10 lectures over 3 rooms the quota is 3, so the
            // loop returns after the 9th, and the 10th is neither placed nor listed in Grid4.
            int quota = Lcts.Count / Rooms;
            // Room is the index of the room block being filled.
            int Room = 0;
            // RL counts the lectures handled in the current room, placed or not.
            int RL = 0;
            for (int i = 0; i < Lcts.Count; i++)
            {
                // The room advances after every quota-th lecture whether or not the lecture was
                // placed.
                bool hh = PutToGrid(Room, Lcts[i]);
                if (!hh)
                {
                   
                    // A lecture with no free slot in its room's block is listed in Grid4 with a
                    // running number.
                    int idx=Grid4.Rows.Add();
                    Grid4.Rows[idx].Cells[0].Value=(idx+1).ToString();
                    // The Lect object itself is stored in the cell, not a text copy.
                    Grid4.Rows[idx].Cells[1].Value = Lcts[i];
                }
                RL++;
                // RL is at least 1 here, so a quota of 0 (fewer lectures than rooms) never matches
                // and every lecture goes to room 0.
                if (RL == quota)
                {
                    RL = 0;
                    Room++;
                    // Once the last room has taken its quota the method stops, even if lectures
                    // remain.
                    if (Room == Rooms) 
                        return;
                }

            }
        
        }

        /// <summary>
        /// Each room owns a block of Lects consecutive rows in Grid, starting at Lects * Room.
        /// Column 0 holds the period label and columns 1 and up are weekdays. The first empty cell
        /// where the teacher is free takes the lecture.
        /// </summary>
        private bool PutToGrid(int Room,Lect Lct)
        {
            // For example, with Lects 6 and Room 1 the block is rows 6 to 11.
            for (int rr = Lects * Room; rr < Lects * Room+Lects; rr++)
            {
                // Rows form the outer loop, so a room's first period is tried on every weekday
                // before its second period is.
                for (int k = 1; k < Grid.ColumnCount; k++)
                {
                    // A null cell is the only sign that a slot is free.
                    if (Grid.Rows[rr].Cells[k].Value == null)
                    {
                        int found = 0;
                        // The label text after its first character is the period number. It is
                        // compared with the lect column of the stored lectures.
                        string LN= Grid.Rows[rr].Cells[0].Value.ToString().Substring(1);
                        // A teacher already booked in the stored lectures for this weekday and
                        // period blocks the slot.
                        string s1 = DataAccess.ExecVal("select room from lects where teacher=" + Lct.Teacher+" and wday="+Grid.Columns[k].Tag+" and lect="+LN, App.TransName);
                        // A non-empty room value means the teacher already has a stored lecture at
                        // this weekday and period.
                        if (s1 != "") found = 1;
                        if (found == 0)
                        {
                            string N = Grid.Rows[rr].Cells[0].Value.ToString().Substring(1);
                           
                            // The same teacher in another room's row with the same period number
                            // and weekday also blocks the slot. This keeps new placements from
                            // clashing with each other.
                            for (int j = 0; j < Grid.Rows.Count; j++)
                            {
                                // Only filled cells in the same weekday column are compared.
                                if (Grid.Rows[j].Cells[k].Value != null)
                                {
                                    if (j != rr)
                                        if (Grid.Rows[j].Cells[0].Value.ToString().Substring(1) == N)
                                        {
                                            Lect x = (Lect)Grid.Rows[j].Cells[k].Value;
                                            if (x.Teacher == Lct.Teacher)
                                            {
                                                found = 1;
                                                break;
                                            }
                                        }
                                }
                            }
                        }
                        if (found == 0)
                        {
                            // The first slot that passes both checks takes the lecture, and the
                            // search ends.
                            Grid.Rows[rr].Cells[k].Value = Lct;
                            return true;
                        }

                    }
                }
            }
            // False means every slot in the room's block was filled or blocked for this teacher.
            return false;
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, and only if it was
        /// created.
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
        /// panel1 starts hidden and holds grid2 with its Go button. grid1 is read-only, so
        /// allocations can be edited only in grid2.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Go = new System.Windows.Forms.Button();
            this.grid2 = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.Honeydew;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeight = 30;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(30, 32);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PowderBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.Height = 30;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(392, 292);
            this.grid1.TabIndex = 146;
            this.grid1.Tag = "111";
            this.grid1.Text = "dataGridView1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Go);
            this.panel1.Controls.Add(this.grid2);
            this.panel1.Location = new System.Drawing.Point(30, 98);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(306, 226);
            this.panel1.TabIndex = 147;
            this.panel1.Visible = false;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.LightBlue;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.Black;
            this.Go.Location = new System.Drawing.Point(222, 191);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(72, 27);
            this.Go.TabIndex = 147;
            this.Go.Tag = "موافق";
            this.Go.Text = "Ok";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            this.grid2.BackgroundColor = System.Drawing.Color.Honeydew;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid2.ColumnHeadersHeight = 30;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle5;
            this.grid2.EnableHeadersVisualStyles = false;
            this.grid2.Location = new System.Drawing.Point(13, 10);
            this.grid2.Name = "grid2";
            this.grid2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.PowderBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid2.RowHeadersVisible = false;
            this.grid2.RowTemplate.Height = 30;
            this.grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid2.Size = new System.Drawing.Size(281, 175);
            this.grid2.TabIndex = 146;
            this.grid2.Tag = "111";
            this.grid2.Text = "dataGridView1";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightBlue;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(350, 348);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(72, 32);
            this.button1.TabIndex = 148;
            this.button1.Tag = "موافق";
            this.button1.Text = "Ok";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(32, 327);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(368, 20);
            this.label1.TabIndex = 384;
            this.label1.Tag = "أنقر مزدوجا علي أي سطر لتحديد المدرسين";
            this.label1.Text = "Double Click Any Row To Change Allocation";
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(449, 408);
            this.Cap.TabIndex = 421;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(419, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(28, 22);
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
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(132, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(194, 20);
            this.Head.TabIndex = 252;
            this.Head.Tag = "معلومات للإقتراح";
            this.Head.Text = "Suggestion Data";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sugest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.ClientSize = new System.Drawing.Size(449, 408);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "sugest";
            this.Tag = "مقترح جدول الحصص";
            this.Text = "Lecture Table Suggestion";
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
