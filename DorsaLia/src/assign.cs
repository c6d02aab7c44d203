/*
 * Lets a user place students in a numbered room for a chosen certificate and semester, and stores
 * those placements in the database named by DbName. Choosing a certificate fills the semester
 * list, choosing a semester builds the room list from its stored room count, and choosing a room
 * loads that room's placements into the three-column grid through getrec. Rows arrive in three
 * ways: typed student numbers that gridc completes from the student table, picks from the choose
 * dialog opened from the name column, or loaded rows; Ctrl+D removes one. Save sends a delete of
 * the room followed by one insert per row as a single batch. Field is a separate holder for a
 * name, value and type code, with a static lookup over parallel name and value lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
namespace DorsaLia
{
    public class assign : Form
    {
        private System.Windows.Forms.DataGridView grid1;
        private ComboBox Semister;
        private ComboBox Certificate;
        private  Button Save;
        private ComboBox Rooms;
        private  Label label1;
        private  Label label4;
        private  Label label2; 
        private Button Print;
        private Button Excel;
        private Button New;
        public Label Head;
        private Panel Cap;
        private LinkLabel Cls;
        private Panel panel6;
        private Panel Capx;
        /// <summary>
        /// Filter reads this as the table to look in, and nothing in this form assigns it, so a
        /// caller must set it before Filter is used.
        /// </summary>
        public string Table;

            
        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, not from the finalizer
        /// path.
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
        /// Creates and lays out the controls and wires the three combo boxes, Save and New; the
        /// grid, Print and Excel handlers are attached later in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
          System.Windows.Forms.DataGridViewCellStyle gridchestyle = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle rowheadstyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.Semister = new System.Windows.Forms.ComboBox();
            this.Certificate = new System.Windows.Forms.ComboBox();
            this.Save = new System.Windows.Forms.Button();
            this.Rooms = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Capx = new System.Windows.Forms.Panel();

            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            gridchestyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridchestyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            gridchestyle.Font = new System.Drawing.Font("Tahoma", 8F);
            gridchestyle.ForeColor = System.Drawing.Color.White;
            gridchestyle.FormatProvider = ((System.IFormatProvider)(new System.Globalization.CultureInfo("ar-EG")));
            gridchestyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            gridchestyle.SelectionForeColor = System.Drawing.Color.Black;
            gridchestyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = gridchestyle;
            this.grid1.ColumnHeadersHeight = 30;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.FormatProvider = ((System.IFormatProvider)(new System.Globalization.CultureInfo("ar-EG")));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(39, 130);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            rowheadstyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowheadstyle.BackColor = System.Drawing.Color.PowderBlue;
            rowheadstyle.Font = new System.Drawing.Font("Tahoma", 8F);
            rowheadstyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowheadstyle.FormatProvider = ((System.IFormatProvider)(new System.Globalization.CultureInfo("ar-EG")));
            rowheadstyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowheadstyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowheadstyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = rowheadstyle;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.Height = 30;
            this.grid1.Size = new System.Drawing.Size(356, 388);
            this.grid1.TabIndex = 185;
            this.grid1.Tag = "111";
            this.grid1.Text = "dataGridView1";
          
            // 
            // Semister
            // 
            this.Semister.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Semister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Semister.FormattingEnabled = true;
            this.Semister.Location = new System.Drawing.Point(176, 68);
            this.Semister.Name = "Semister";
            this.Semister.Size = new System.Drawing.Size(202, 21);
            this.Semister.TabIndex = 189;
            this.Semister.SelectedIndexChanged +=new EventHandler(this.Semister_SelectedIndexChanged);
            // 
            // Certificate
            // 
            this.Certificate.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Certificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Certificate.FormattingEnabled = true;
            this.Certificate.Location = new System.Drawing.Point(176, 39);
            this.Certificate.Name = "Certificate";
            this.Certificate.Size = new System.Drawing.Size(203, 21);
            this.Certificate.TabIndex = 188;
            this.Certificate.SelectedIndexChanged += new EventHandler(Certificate_SelectedIndexChanged);
            // 
            // Save
            // 
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(142, 524);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 195;
            this.Save.Tag = "حقظ";
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.button1_Click);
            // 
            // Rooms
            // 
            this.Rooms.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Rooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rooms.FormattingEnabled = true;
            this.Rooms.Location = new System.Drawing.Point(176,98);
            this.Rooms.Name = "Rooms";
            this.Rooms.Size = new System.Drawing.Size(44, 21);
            this.Rooms.TabIndex = 196;
            this.Rooms.SelectedIndexChanged += new EventHandler(Rooms_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(15, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 195;
            this.label1.Tag = "الغرفة";
            this.label1.Text = "Room";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(15, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 16);
            this.label4.TabIndex = 194;
            this.label4.Tag = "الصف";
            this.label4.Text = "Grade";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(15, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 16);
            this.label2.TabIndex = 193;
            this.label2.Tag = "الشهادة";
            this.label2.Text = "Certificate";
            // 
            // Print
            // 
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(227, 524);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 201;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            // 
            // Excel
            // 
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(312, 524);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 200;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "Excel";
            // 
            // New
            // 
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(57, 524);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 202;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(143, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(139, 20);
            this.Head.TabIndex = 252;
            this.Head.Tag = "تسكين الطلبة";
            this.Head.Text = "Students Hosting";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(438, 605);
            this.Cap.TabIndex = 408;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(407, 3);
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
            // Capx
            // 
            this.Capx.Controls.Add(this.label2);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Controls.Add(this.label4);
            this.Capx.Location = new System.Drawing.Point(29, 26);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(378, 554);
            this.Capx.TabIndex = 406;

            

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.ClientSize = new System.Drawing.Size(438, 605);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Excel);
            this.Controls.Add(this.Rooms);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Semister);
            this.Controls.Add(this.Certificate);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "assign";
            this.Tag = "تسكين الطلبة";
            this.Text = "Students Hosting";
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.ResumeLayout(false);
 
        }
        /// <summary>
        /// InitializeComponent never creates this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Placements are read and written here, while students, certificates and semesters come
        /// from App.SchoolName; the field is set when the form is constructed, before the
        /// constructor body runs.
        /// </summary>
        public string DbName = App.TransName;

        
        /// <summary>
        /// InitializeComponent must come first because FillCombo and ShapGrid use the controls it
        /// creates, and the columns must exist before the grid handlers below can index cells.
        /// </summary>
        public assign()
        {
            InitializeComponent();
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            ShapGrid();
            grid1.Click += new EventHandler(grid1click);
            grid1.KeyPress += new KeyPressEventHandler(gridk);
            grid1.CellEndEdit += new DataGridViewCellEventHandler(gridc);
            App.LoadTheme(this);
            // Language 0 is the Arabic setting throughout this form, and only then is the layout
            // passed to App.Rtl.
            if (App.Lang == 0) App.Rtl(this);
            Print.Click += new EventHandler(Print_Click);
            Excel.Click += new EventHandler(Excel_Click);
        }

        /// <summary>
        /// Called after each cell edit, but it acts only on the number column and writes the name
        /// and type into the row that was edited.
        /// </summary>
        private void gridc(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 & grid1.CurrentCell.Value != null)
            {
                long number;
                // Blank or non-numeric text is ignored, and only the parsed number, not the typed
                // text, goes into the query; typing 1205 queries reference=1205.
                if (grid1.CurrentCell.Value.ToString() != "" && long.TryParse(grid1.CurrentCell.Value.ToString(), out number))
                {
                    List<List<string>> Q = new List<List<string>>();
                    Q = DataAccess.ExecQuary("select description,mtype from student where reference="+ number.ToString(), App.SchoolName);
                    // Row 0 of the result is the header row, so a count above 1 means the student
                    // number exists. An unknown number leaves the name and type cells unchanged.
                    if (Q.Count > 1)
                    {
                        grid1.Rows[e.RowIndex].Cells[1].Value = Q[1][0];
                        // Only "1" gives the male label, and any other stored value gives the
                        // female label; Parse and getrec instead leave values other than "0" and
                        // "1" blank.
                        if (Q[1][1] == "1")
                        {
                            if (App.Lang == 0) grid1.Rows[e.RowIndex].Cells[2].Value = "ذكر";
                            else grid1.Rows[e.RowIndex].Cells[2].Value = "Male";
                        }
                        else
                        {
                            if (App.Lang == 0) grid1.Rows[e.RowIndex].Cells[2].Value = "أنثي";
                            else grid1.Rows[e.RowIndex].Cells[2].Value = "Female";
                        }
                    }
                }
            }

        }

        private void gridk(object sender, KeyPressEventArgs e)
        {
            // Character 4 is Ctrl+D, which removes the current row. The new-row placeholder is
            // not a row to remove, so Ctrl+D there does nothing.
            if (e.KeyChar == ((char)4) && grid1.CurrentRow != null && !grid1.CurrentRow.IsNewRow)
            {
                grid1.Rows.Remove(grid1.CurrentRow);
            }
        }

        private void grid1click(object sender, EventArgs e)
        {
            // Clicking the name column, which is a button column, opens the picker list instead of
            // editing.
            if (grid1.CurrentCell.ColumnIndex == 1) List();
        }

        /// <summary>
        /// Maps a stored mtype of "0" or "1" to the label for the current language. Any other value
        /// gives an empty string.
        /// </summary>
        public string Parse(string val)
        {
            string ret = "";
            if (val == "0" & App.Lang == 0) ret = "أنثي";
            if (val == "1" & App.Lang == 0) ret = "ذكر";
            if (val == "0" & App.Lang == 1) ret = "Female";
            if (val == "1" & App.Lang == 1) ret = "Male";

            return ret;
        }


        /// <summary>
        /// Column order is fixed: 0 number, 1 name (button), 2 type. Saving, loading and lookup all
        /// index cells by these positions.
        /// </summary>
        public void ShapGrid()
        {
            int c;
            // A button column has no text editor, so names come from the picker or from the lookup
            // in gridc rather than from typing.
            DataGridViewButtonColumn ccm = new DataGridViewButtonColumn();
            ccm.FlatStyle = FlatStyle.Flat;
            if (App.Lang == 0)
            {
                // Columns.Add returns the new column's index, which is used to set its width; a
                // second call of ShapGrid would append three more columns after these.
                c = grid1.Columns.Add("", "رقم الطالب"); grid1.Columns[c].Width = 70;
                ccm.HeaderText = "إسم الطالب";
                 c = grid1.Columns.Add(ccm); grid1.Columns[c].Width = 180;
                 c = grid1.Columns.Add("", "النوع"); grid1.Columns[c].Width = 60;
           }
            else
            {
                c = grid1.Columns.Add("", "Number"); grid1.Columns[c].Width = 70;
            ccm.HeaderText = "Student Name";
            c = grid1.Columns.Add(ccm); grid1.Columns[c].Width = 180;
                c = grid1.Columns.Add("", "Type"); grid1.Columns[c].Width = 60;

            }
        }

        /// <summary>
        /// Shows one message per missing selection, then returns false if any is missing.
        /// </summary>
        bool Check()

        {
            int Ok = 0;
            if (Certificate.SelectedItem == null) { MessageBox.Show("Certificate Not  Defined"); Ok = 1; }
            if (Semister.SelectedItem == null) { MessageBox.Show("semister Should Be Defined"); Ok = 1; }
            if (Rooms.SelectedItem == null) { MessageBox.Show("Room Should Be Defined"); Ok = 1; }

            if (Ok == 1) return false;
            else return true;
        }
        /// <summary>
        /// Runs only when Check passes, then builds the whole batch in memory before anything is
        /// sent to DataAccess.Exec.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Check())
            {
                Cursor = Cursors.WaitCursor;
                string x = DataBase.GetComboSelection(Certificate);
                string y = DataBase.GetComboSelection(Semister);
                long room;
                // Check only proves that an item is selected, so the room text must also parse
                // because it is written into the SQL unquoted; "3" becomes room=3.
                if (!long.TryParse(Rooms.Text, out room))
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("Room Should Be Defined");
                    return;
                }
                string l = room.ToString();
                List<string> Q = new List<string>();
                // If the two selections give 2 and 5 and the room is 3, this reads delete from
                // assign where certificate=2 and semister=5 and room=3.
                Q.Add("delete from assign where certificate=" + x + " and semister=" + y + " and room=" + l);
                // The last grid row is the new-row placeholder and is skipped. Any row whose
                // number does not parse stops the save before anything is executed, so the delete
                // is never sent alone.
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    long reference;
                    if (grid1.Rows[i].Cells[0].Value == null || !long.TryParse(grid1.Rows[i].Cells[0].Value.ToString(), out reference))
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show("Student Number Should Be Numeric");
                        return;
                    }
                    // Gender is stored as 1 for the male label in either language and 0 for
                    // anything else, including an empty cell.
                    string Z = "0";
                    if (Convert.ToString(grid1.Rows[i].Cells[2].Value) == "ذكر") Z = "1";
                    if (Convert.ToString(grid1.Rows[i].Cells[2].Value) == "Male") Z = "1";
                    // Every row is written with the same certificate, semester and room as the
                    // delete above, so a save replaces the whole placement of that room. Student
                    // names have single quotes doubled; numeric parts are only written after they
                    // parse as long.
                    Q.Add("insert into assign(certificate,semister,room,reference,description,mtype) values(" + x + "," + y + "," + l + "," + reference.ToString() + ",'" + Convert.ToString(grid1.Rows[i].Cells[1].Value).Replace("'", "''") + "'," + Z + ")");
                }
                // The delete and all inserts go in one call. An empty grid still sends the delete,
                // which clears the room.
                DataAccess.Exec(Q, DbName);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces the grid with the saved placements for the selected certificate, semester and
        /// room, so unsaved rows are lost; it does nothing while either combo has no items.
        /// </summary>
        public void getrec()

        {

            if (Certificate.Items.Count > 0 & Semister.Items.Count > 0)
            {
                // An empty room box defaults to room 1, and an unselected semester defaults to the
                // first entry, so switching certificate or semester shows a room without an
                // explicit choice.
                if (Rooms.Text == "") Rooms.Text = "1";
                if (Semister.SelectedItem == null) Semister.SelectedIndex = 0;
                long room;
                // A non-numeric room leaves the grid as it is and sends no query.
                if (!long.TryParse(Rooms.Text, out room)) return;
                List<List<string>> Q = new List<List<string>>();
                Q = DataAccess.ExecQuary("select reference,description,mtype from assign where certificate=" + DataBase.GetComboSelection(Certificate) + " and semister=" + DataBase.GetComboSelection(Semister) + " and room=" + room.ToString(), DbName);
           
                int i, z;
                // The grid is cleared only after the query has returned, so the old rows are
                // replaced all at once.
                grid1.Rows.Clear();
                // Query results carry a header row at index 0, so data starts at 1. Two rows
                // returned means one student placed.
                for (z = 1; z < Q.Count; z++)
                {
                    i = grid1.Rows.Add();
                    grid1.Rows[i].Cells[0].Value = Q[z][0];
                    grid1.Rows[i].Cells[1].Value = Q[z][1];
                    // An mtype other than "0" or "1" leaves the type cell empty, and Save then
                    // stores that row as 0.
                    if (Q[z][2] == "0" & App.Lang == 0) grid1.Rows[i].Cells[2].Value = "أنثي";
                    if (Q[z][2] == "1" & App.Lang == 0) grid1.Rows[i].Cells[2].Value = "ذكر";
                    if (Q[z][2] == "0" & App.Lang == 1) grid1.Rows[i].Cells[2].Value = "Female";
                    if (Q[z][2] == "1" & App.Lang == 1) grid1.Rows[i].Cells[2].Value = "Male";

                }

               
            }
        }

        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing certificate clears the grid, semesters and rooms so nothing from the
            // previous certificate can be saved under the new one.
            grid1.Rows.Clear();
            Semister.Items.Clear();
            Rooms.Text = "";
            Rooms.Items.Clear();
            // Semester items keep serial, description and room count. The room count is read later
            // when the rooms list is built.
            List<List<string>> ALL = DataAccess.ExecQuary("Select serial,description,rooms from semisters where certificate=" + DataBase.GetComboSelection(Certificate), App.SchoolName);
            for (int i = 1; i < ALL.Count; i++)
            {
                Item A = new Item();
                A.Ref = ALL[i][2];
                A.Descx = ALL[i][1];
                A.Serial = ALL[i][0];
                Semister.Items.Add(A);
            }
            

         

        }

        /// <summary>
        /// Returns true when the student is not already in the table named by Table, and also when
        /// the number does not parse, so unparsable input is never filtered out.
        /// </summary>
        public Boolean Filter(string reference)
        {
            Boolean A = true;

           long number;
           if (!long.TryParse(reference, out number)) return A;
           string x=DataAccess.ExecVal("select reference from " + Table + " where reference=" + number.ToString(), DbName);
           // Filter returns false only when the returned text equals the input; for example,
           // "1205" found in Table comes back as "1205".
           if (x == reference) A = false;
          

           return A;
        }

        /// <summary>
        /// The picker fills Help through the shared list reference while the dialog is open. Each
        /// entry is number, name, type. Numbers already in the grid are skipped so the same student
        /// is not added twice; the placeholder row is left out of the scan.
        /// </summary>
        void List()
        {
            List<List<string>> Help = new List<List<string>>();

            choose Q = new choose(DataBase.GetComboSelection(Certificate), DataBase.GetComboSelection(Semister));
            Q.Selection = Help;
            // ShowDialog blocks until the picker closes, so Help is read only after the choice is
            // final.
            Q.ShowDialog();
            int i, f, l;
            l = 0;
            for (i = 0; i < Help.Count; i++)
            {
                int found = 0;
                for (f = 0; f < grid1.Rows.Count - 1; f++)
                {
                    // The comparison is exact text on column 0, and rows added earlier in this
                    // loop are scanned too, so a number that appears twice in Help is added once.
                    if (Convert.ToString(grid1.Rows[f].Cells[0].Value) == Help[i][0])
                    {
                        found = 1; ;
                        break;
                    }
                }

                if (found == 0)
                {
                    l = grid1.Rows.Add();
                    grid1.Rows[l].Cells[0].Value = Help[i][0];
                    grid1.Rows[l].Cells[1].Value = Help[i][1];
                    // The type text is copied as the picker gives it, and Save stores 1 only for
                    // the two male labels.
                    grid1.Rows[l].Cells[2].Value = Help[i][2];

                }


            }
        }

        private void Semister_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rooms and grid are cleared first so an old room's students are not shown under the
            // new semester.
            Rooms.Items.Clear();
            grid1.Rows.Clear();
            Rooms.Text = "";
            if (Semister.SelectedItem != null)
            {
                Item A = (Item)Semister.SelectedItem;
                int roomz = 0;
                // The semester's rooms value is the room count. "3" lists rooms 1 to 3; empty
                // gives no rooms, and a non-numeric value throws.
                if (A.Ref != "") roomz = Int32.Parse(A.Ref);
               
                // Adding items selects none of them, so the grid stays empty until a room is
                // picked and Rooms_SelectedIndexChanged calls getrec.
                for (int i = 1; i <= roomz; i++)Rooms.Items.Add(i.ToString()); 
               
               
               
                }

            
        }

        private void Rooms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a room is the step that loads its placements into the grid.
            getrec();
        }

        private void Word_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            

            Cursor = Cursors.Default;
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The wait cursor brackets App.ShowExcel, which receives the grid control itself
            // rather than a query result.
            App.ShowExcel(grid1);

            Cursor = Cursors.Default;
        }

        private void Print_Click(object sender, EventArgs e)
        {
           

        }

        private void New_Click(object sender, EventArgs e)
        {
            // Clearing the certificate does not clear the grid here; the grid is only cleared by
            // the certificate and semester change handlers.
            Certificate.SelectedIndex =-1;
            Semister.Text = "";
            
        }

      }

    /// <summary>
    /// Stores a name, a value and a type code; within this class Type is only stored, never read.
    /// </summary>
    public class Field

    {


        public string Name;
        public string Value;
        public string Type;
        /// <summary>
        /// Without a type, a field defaults to "N".
        /// </summary>
        public Field(string name, string value)
        {
            Name = name;
            Value = value;
            Type = "N";
        }
        public Field(string name, string value,string type)
        {
            Name = name;
            Value = value;
            Type = type;
        }


        /// <summary>
        /// Returns the value at the same index as the first matching name, or an empty string when
        /// the name is absent. Vals must be at least as long as names.
        /// </summary>
        public  static string GetValue(string name, List<string> names, List<string> Vals)
        {

            // The first match wins: names [a, b, b] with Vals [1, 2, 3] and name b give 2, and an
            // absent name gives an empty string.
            string retvalue = "";

            for (int i = 0; i < names.Count; i++)
            {

                if (names[i] == name)
                {
                    retvalue = Vals[i];
                    break;

                }
            }

            return retvalue;

        }
    }
}
