/*
 * A course is picked from a list loaded from pcourses, and its room bookings from hallres are
 * shown in a four-column grid. Each grid row keeps its room ref in the row Tag and shows the room
 * name looked up in halld. Double-clicking the grid hands the whole grid to a GetHall dialog. Save
 * builds one insert per valid row, using the selected course's teacher and the room's price. It
 * then deletes the course's old bookings and runs the inserts, all passed through Num first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DorsaLia
{
    /// <summary>
    /// Lists a course's room bookings and rewrites them all on save; the grid's column order (date,
    /// room, from, to) is relied on by both load and save.
    /// </summary>
    public class Challres : System.Windows.Forms.Form
    {
        System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Save;
        public System.Windows.Forms.ComboBox Ccourses;
        public System.Windows.Forms.Label Head;
        System.Windows.Forms.LinkLabel Cls;
        /// <summary>
        /// Filled from halld in the constructor but created with Visible false, so it is never
        /// shown on this form.
        /// </summary>
        public System.Windows.Forms.ComboBox Croom;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// grid1.ReadOnly is set true here, so the grid as a whole stays read-only even though
        /// ShapGrid leaves the From and To columns without ReadOnly.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Cap = new System.Windows.Forms.Panel();
            Cls = new System.Windows.Forms.LinkLabel();
            Head = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            Croom = new System.Windows.Forms.ComboBox();
            Save = new System.Windows.Forms.Button();
            Ccourses = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            grid1 = new System.Windows.Forms.DataGridView();
            Cap.SuspendLayout();
            panel1.SuspendLayout();
            (grid1 as System.ComponentModel.ISupportInitialize).BeginInit();
            SuspendLayout();
            Cap.BackColor = System.Drawing.Color.DarkGray;
            Cap.Controls.Add(Cls);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(panel1);
            Cap.Location = new System.Drawing.Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(484, 420);
            Cap.TabIndex = 0;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.White;
            Cls.Location = new System.Drawing.Point(455, 0);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(27, 25);
            Cls.TabIndex = 641;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            Head.ForeColor = System.Drawing.Color.White;
            Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            Head.Location = new System.Drawing.Point(158, 0);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(139, 20);
            Head.TabIndex = 255;
            Head.Tag = "تفاصيل دورة";
            Head.Text = "Course Details";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            panel1.Controls.Add(Croom);
            panel1.Controls.Add(Save);
            panel1.Controls.Add(Ccourses);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(grid1);
            panel1.Location = new System.Drawing.Point(27, 24);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(425, 372);
            panel1.TabIndex = 0;
            Croom.FormattingEnabled = true;
            Croom.Location = new System.Drawing.Point(43, 300);
            Croom.Name = "Croom";
            Croom.Size = new System.Drawing.Size(258, 21);
            Croom.TabIndex = 628;
            Croom.Visible = false;
            Save.BackColor = System.Drawing.Color.SlateGray;
            Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Save.ForeColor = System.Drawing.Color.White;
            Save.Location = new System.Drawing.Point(333, 322);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.TabIndex = 627;
            Save.Tag = "حغظ";
            Save.Text = "Save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new System.EventHandler(Save_Click);
            Ccourses.FormattingEnabled = true;
            Ccourses.Location = new System.Drawing.Point(78, 9);
            Ccourses.Name = "Ccourses";
            Ccourses.Size = new System.Drawing.Size(338, 21);
            Ccourses.TabIndex = 626;
            Ccourses.SelectedIndexChanged += new System.EventHandler(Ccourses_SelectedIndexChanged);
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.Navy;
            label1.Location = new System.Drawing.Point(7, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(66, 20);
            label1.TabIndex = 625;
            label1.Tag = "الدورة";
            label1.Text = "Course";
            grid1.BackgroundColor = System.Drawing.Color.Honeydew;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grid1.DefaultCellStyle = dataGridViewCellStyle2;
            grid1.EnableHeadersVisualStyles = false;
            grid1.Location = new System.Drawing.Point(9, 41);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PowderBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            grid1.RowTemplate.Height = 40;
            grid1.Size = new System.Drawing.Size(407, 280);
            grid1.TabIndex = 624;
            grid1.Tag = "";
            grid1.Text = "dataGridView1";
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(484, 420);
            Controls.Add(Cap);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "Challres";
            Text = "Challres";
            Cap.ResumeLayout(false);
            panel1.ResumeLayout(false);
            (grid1 as System.ComponentModel.ISupportInitialize).EndInit();
            ResumeLayout(false);
        }

        System.ComponentModel.IContainer components = null;
        public Challres()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Ccourses.Items.Clear();
            List<List<string>> res = new List<List<string>>();
            res = DorsaLia.DataAccess.ExecQuary("select ref,descx,price,sdate,edate,teacher from pcourses", App.TransName);
            // Row 0 of the query result is skipped, as in the booking load, so data rows start at
            // index 1.
            for (int i = 1; i < res.Count; i++)
            {
                DorsaLia.Item item = new Item(res[i][0], res[i][4], res[i][1]);
                // Price receives the price column and Qty receives sdate, the start date, not a
                // quantity.
                item.Price = res[i][2];
                item.Qty = res[i][3];
                // Limit carries the teacher column, which Save_Click writes into every booking of
                // this course.
                item.Limit = res[i][5];
                Ccourses.Items.Add(item);
            }
            DorsaLia.DataBase.FillData("ref", "descx", "halld", App.DataName, Croom);
            grid1.DoubleClick += gridclick;
            // Adding items leaves SelectedIndex at -1, so no bookings load here; the columns must
            // exist before any selection, because the load writes Cells[0] to Cells[3].
            ShapGrid();
        }
        private void gridclick(object sender,EventArgs e)
        {
            // Apart from the course load, this is the only place the grid is passed on, so rows
            // added or changed after loading reach Save_Click through this dialog.
            DorsaLia.GetHall h = new GetHall(grid1);
            h.ShowDialog();
        }
        /// <summary>
        /// Cells are read by position elsewhere, so reordering these columns breaks load and save;
        /// the room column shows the name only, while the room ref lives in the row Tag.
        /// </summary>
        private void ShapGrid()
        {
            int indx;
            if (App.Lang == 0)
            {
                // With no columns yet, Add returns 0, 1, 2 and 3 in turn, matching the cell
                // indexes that load and save use.
                indx = grid1.Columns.Add("", "التاريخ");
                grid1.Columns[indx].Width = 100;
                grid1.Columns[indx].ReadOnly = true;
                indx = grid1.Columns.Add("", "الغرفة");
                grid1.Columns[indx].Width = 130;
                grid1.Columns[indx].ReadOnly = true;
                indx = grid1.Columns.Add("", "من");
                grid1.Columns[indx].Width = 70;
                indx = grid1.Columns.Add("", "إلي");
                grid1.Columns[indx].Width = 70;
            }
            else
            {
                indx = grid1.Columns.Add("", "Date");
                grid1.Columns[indx].Width = 100;
                grid1.Columns[indx].ReadOnly = true;
                indx = grid1.Columns.Add("", "Room");
                grid1.Columns[indx].Width = 130;
                grid1.Columns[indx].ReadOnly = true;
                indx = grid1.Columns.Add("", "From");
                grid1.Columns[indx].Width = 70;
                indx = grid1.Columns.Add("", "To");
                grid1.Columns[indx].Width = 70;
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // The finally block restores the cursor even when Num or the database calls throw.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
            // With no course chosen, only a message is shown and nothing is written.
            if (Ccourses.SelectedIndex == -1)
            {
                string str = "يجب تحديد الدورة";
                if (App.Lang == 1) str = "Course Not Defined";
                System.Windows.Forms.MessageBox.Show(str);
            }
            else
            {
                DorsaLia.Item item = (Item)Ccourses.SelectedItem;
                // Num throws on a non-numeric serial or teacher, e.g. an empty teacher, before
                // anything is deleted, and the exception leaves this method.
                string course = Num(item.Serial);
                string teacher = Num(item.Limit);
                // Saving replaces the course's bookings, so rows that are skipped below are
                // dropped, and an empty grid leaves the course with none.
                int serial = 1;
                string maxser = DorsaLia.DataBase.GetMax("hallres");
                List<string> cmds = new List<string>();
                // New refs continue from the table maximum, e.g. max "17" gives 18, 19, ...; an
                // empty or "0" maximum starts at 1.
                if (maxser != "" & maxser != "0")
                    serial = int.Parse(maxser) + 1;
                // Every grid row is visited; rows without a date or room ref are skipped below.
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // A row needs both a date and a room ref in its Tag to be saved.
                    if (grid1.Rows[i].Cells[0].Value != null & grid1.Rows[i].Tag != null)
                    {
                        // A date that fails to parse in the current culture is stored as the
                        // current time.
                        DateTime d = DateTime.Now;
                        try
                        {
                            d = DateTime.Parse(grid1.Rows[i].Cells[0].Value.ToString());
                        }
                        catch (Exception)
                        { 
                        }
                        // Empty hours are saved as 0 and also written back into the grid.
                        if (grid1.Rows[i].Cells[2].Value == null) grid1.Rows[i].Cells[2].Value = "0";
                        if (grid1.Rows[i].Cells[3].Value == null) grid1.Rows[i].Cells[3].Value = "0";
                        // The ref comes from the Tag; the room name in Cells[1] is never read on
                        // save.
                        string room = Num(grid1.Rows[i].Tag);
                        string shour = Num(grid1.Rows[i].Cells[2].Value);
                        string ehour = Num(grid1.Rows[i].Cells[3].Value);
                        // The amount is the room's rate as stored, not scaled by hours: rate 50
                        // from 9 to 12 is stored as 50.
                        string price = DataAccess.ExecVal("select price from halld where ref="+room,App.DataName);
                        // A room ref with no halld row yields an empty price, which is stored as
                        // 0.
                        if (price == "") price = "0";
                        price = Num(price);
                        // curr is fixed at 0 and rate at 1, and the date is quoted in
                        // App.DateFormat. For example, serial 18, teacher 3, room 7, 9 to 12,
                        // price 50 and course 4 give values(18,'<date>',3,7,9,12,50,0,1,4).
                        string cmd = "insert into hallres(ref,[date],teacher,room,shour,ehour,amount,curr,rate,course) values(";
                                cmd +=serial + ",'"
                                + d.ToString(App.DateFormat) + "'," + teacher + "," + room + "," + shour +
                                "," + ehour + "," + price + ",0,1,"
                                + course + ")";
                        // Serial advances only for rows that are saved, so skipped rows leave no
                        // gaps in the refs.
                        serial++;
                        cmds.Add(cmd);
                    }
                }
                // The delete runs only after every insert has been built, so a parse failure above
                // leaves the old bookings untouched. The inserts then go as one list.
                DorsaLia.DataAccess.Exec("delete from hallres where course=" + course, App.TransName);
                DorsaLia.DataAccess.Exec(cmds, App.TransName);
            }
            }
            finally
            {
            this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Normalises to an invariant decimal string: " 12.50 " gives "12.50" and "1e2" gives
        /// "100"; "1,5" throws FormatException, and a null value throws.
        /// </summary>
        private static string Num(object value)
        {
            return decimal.Parse(value.ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        private void Ccourses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so switching courses never mixes rows, and a null selection leaves the
            // grid empty.
            grid1.Rows.Clear();
            if (Ccourses.SelectedItem != null)
            {
                DorsaLia.Item item = (Item)Ccourses.SelectedItem;
                List<List<string>> res = new List<List<string>>();
                // The selected columns map in order to cells 0 to 3, with the room ref also kept
                // as the Tag.
                res = DorsaLia.DataAccess.ExecQuary("select date,room,shour,ehour from hallres where course=" + Num(item.Serial), App.TransName);
                for (int i = 1; i < res.Count; i++)
                {
                    int indx = grid1.Rows.Add();
                    // The room ref kept here is what Save_Click writes back as the room.
                    grid1.Rows[indx].Tag = res[i][1];
                    grid1.Rows[indx].Cells[0].Value = App.AdjustDate(res[i][0]);
                    // This runs one halld lookup per booking, only to display the name.
                    grid1.Rows[indx].Cells[1].Value=DorsaLia.DataAccess.ExecVal("select descx from halld where ref="+Num(res[i][1]),App.DataName);
                    // Hours are kept as the query returns them; on save, Num keeps their decimal
                    // scale, so "9.0" is written as 9.0.
                    grid1.Rows[indx].Cells[2].Value = res[i][2];
                    grid1.Rows[indx].Cells[3].Value = res[i][3];
                }
            }
        }
    }
}
