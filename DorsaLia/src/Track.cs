/*
 * Lets the user keep, for each transaction type, an ordered chain of jobs with an optional person
 * per job, stored in the track table. The constructor builds the three grid columns, fills the
 * type list and the hidden job list, and hooks the grid's double-click. Choosing a type reloads
 * that type's rows from track. Double-clicking adds job rows and assigns persons through bigcombo
 * dialogs. Each row's Tag holds its job serial and the person cell's Tag holds the person serial,
 * and Save reads these Tags back to rewrite the whole chain.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Printing;
using Excel =  Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using System.Globalization;
using System.Management;
using System.Security.Cryptography;

namespace DorsaLia
{
    public class Track : Form
    {
        private Panel Cap;
        /// <summary>
        /// Each entry carries the pair of codes that Save and the loader use as the serial and
        /// subser keys of track, so the selected entry decides which chain is shown and rewritten.
        /// </summary>
        private ComboBox Ctype;
        private Label label32;
        private System.Windows.Forms.DataGridView Grid1;
        public Label Head;
        private LinkLabel Cls;
        private Button Save;
        /// <summary>
        /// Hidden list of jobs; its SelectedItem is read after the job dialog closes and becomes
        /// the new row's job.
        /// </summary>
        private ComboBox Cjob;
        /// <summary>
        /// Hidden list refilled on every person pick with only the persons who hold the clicked
        /// row's job; its SelectedItem is read after the dialog closes.
        /// </summary>
        private ComboBox Cperson;
        private System.ComponentModel.IContainer components = null;
        public Track()
        {
            InitializeComponent();
            App.LoadTheme(this);
            // Language 0 gets the right-to-left layout here and the Arabic texts in ShapGrid and
            // FillTypes.
            if (App.Lang == 0) App.Rtl(this);
            // Grid columns must exist before any row is added, so ShapGrid runs ahead of anything
            // that fills the grid.
            ShapGrid();
            FillTypes();
            // Cjob stays hidden and is only the list source for the job picker opened from the
            // grid.
            DataBase.FillType(Cjob, "21");
            // The double-click handler is attached here rather than in InitializeComponent, and
            // the grid is read-only, so rows change only through gridclick and the loader.
            Grid1.DoubleClick += gridclick;

        }


        /// <summary>
        /// Double-clicking the job column appends a new job row. Any row that already has a job
        /// then gets its person chosen.
        /// </summary>
        private void gridclick(object sender, System.EventArgs e)
        {
            DorsaLia.bigcombo bigCombo1;
            Item item;
            // Only a double-click in column 1 opens the job picker; a double-click in any other
            // column goes straight to the person step for the current row.
            if (Grid1.CurrentCell.ColumnIndex == 1)
            {
                bigCombo1 = new bigcombo(Cjob);
                bigCombo1.ShowDialog();

                // If the dialog leaves nothing selected, no row is added and the grid is
                // unchanged.
                if (Cjob.SelectedItem != null)
                {
                    item = (Item)Cjob.SelectedItem;
                    // The new row keeps the job serial in its Tag, which Save writes as the job.
                    // Adding a row does not move the current cell, so the person step below
                    // applies to the row that was clicked.
                    int n = Grid1.Rows.Add();
                    Grid1.Rows[n].Tag = item.Serial;
                    Grid1.Rows[n].Cells[0].Value = item.Ref;
                    Grid1.Rows[n].Cells[1].Value = item.Descx;
                }
            }

            // A row without a job Tag, such as the grid's empty bottom row, skips the person step,
            // because persons are filtered by that job.
            if (Grid1.CurrentRow.Tag != null)
            {
                // Cleared first so persons found for an earlier row's job are not offered again.
                Cperson.Items.Clear();
                // Only persons holding the clicked row's job are offered. Row 0 of the result is
                // skipped here as in every ExecQuary loop in this file.
                List<List<string>> lines2 = DataAccess.ExecQuary("select serial,descx from person where job=" + Grid1.CurrentRow.Tag.ToString(), App.UserName);

                for (int i = 1; i < lines2.Count; i++)
                {
                    // The person serial is passed as both of the first two values, so either code
                    // of the item gives the serial.
                    Item item2 = new Item(lines2[i][0], lines2[i][0], lines2[i][1]);
                    Cperson.Items.Add(item2);
                }

                DorsaLia.bigcombo bigCombo4 = new bigcombo(Cperson);
                bigCombo4.ShowDialog();

                // Closing the dialog without a choice leaves the person cell and its Tag as they
                // were.
                if (Cperson.SelectedItem != null)
                {
                    item = (Item)Cperson.SelectedItem;
                    Grid1.CurrentRow.Cells[2].Value = item.Descx;
                    // The person serial lives in the cell Tag, and the cell Value is display text
                    // only. Save reads the Tag.
                    Grid1.CurrentRow.Cells[2].Tag = item.Serial;
                }

            }

        }

        /// <summary>
        /// Each entry carries two codes. Save and the loader use them as serial and subser in
        /// track. Entries sharing the second code, such as 92 for contracts and work orders, differ
        /// only by the first, so the pair must stay unique. Both language lists must keep the same
        /// codes.
        /// </summary>
        private void FillTypes()
        {
            Item item;
            // Both branches add the same sixteen code pairs in the same order, so a given index
            // means the same type in either language.
            if (App.Lang == 0)
            {
                item = new Item("1", "99", "عروض شراء");
                Ctype.Items.Add(item);

                item = new Item("1", "57", "أوامر شراء");
                Ctype.Items.Add(item);

                item = new Item("1", "53", "فواتير شراء");
                Ctype.Items.Add(item);

                item = new Item("3", "99", "عروض بيع");
                Ctype.Items.Add(item);

                item = new Item("3", "57", "أوامر بيع");
                Ctype.Items.Add(item);

                item = new Item("3", "53", "فواتير بيع");
                Ctype.Items.Add(item);

                item = new Item("1", "54", "أذون قبض خزينة");
                Ctype.Items.Add(item);

                item = new Item("2", "54", "أذون صرف خزينة");
                Ctype.Items.Add(item);

                item = new Item("1", "94", "تحويلات مالية");
                Ctype.Items.Add(item);

                item = new Item("1", "52", "أذون إضافة أصناف");
                Ctype.Items.Add(item);

                item = new Item("3", "52", "أذون صرف أصناف");
                Ctype.Items.Add(item);

                item = new Item("1", "75", "تحويلات مخزنية");
                Ctype.Items.Add(item);

                item = new Item("1", "51", "أذون إنتاج");
                Ctype.Items.Add(item);

                item = new Item("1", "92", "مستخلصات موردين");
                Ctype.Items.Add(item);

                item = new Item("3", "92", "مستخلصات عملاء");
                Ctype.Items.Add(item);

                item = new Item("2", "92", "أوامر شغل");
                Ctype.Items.Add(item);

            }
            else
            {
                item = new Item("1", "99", "Purchase Offers");
                Ctype.Items.Add(item);

                item = new Item("1", "57", "Purchase Orders");
                Ctype.Items.Add(item);

                item = new Item("1", "53", "Purchase Invoices");
                Ctype.Items.Add(item);

                item = new Item("3", "99", "Sales Offer");
                Ctype.Items.Add(item);

                item = new Item("3", "57", "Sales Orders");
                Ctype.Items.Add(item);

                item = new Item("3", "53", "Sales Invoices");
                Ctype.Items.Add(item);

                item = new Item("1", "54", "Treasury Recieve");
                Ctype.Items.Add(item);

                item = new Item("2", "54", "Treasury Deliver");
                Ctype.Items.Add(item);

                item = new Item("1", "94", "Mony Transfere");
                Ctype.Items.Add(item);

                item = new Item("1", "52", "Item Recieve Notes");
                Ctype.Items.Add(item);

                item = new Item("3", "52", "Item Deliver Notes");
                Ctype.Items.Add(item);

                item = new Item("1", "75", "Item Transfere");
                Ctype.Items.Add(item);

                item = new Item("1", "51", "Production Notes");
                Ctype.Items.Add(item);

                item = new Item("1", "92", "Contract Credits");
                Ctype.Items.Add(item);

                item = new Item("3", "92", "Contract Debits");
                Ctype.Items.Add(item);

                item = new Item("2", "92", "Work Orders");
                Ctype.Items.Add(item);

            }
        }

        /// <summary>
        /// Column positions are fixed by use elsewhere: 0 is the job ref, 1 the job description and
        /// 2 the person. Headers differ by language but the order must not.
        /// </summary>
        private void ShapGrid()
        {
            int n;
            if (App.Lang == 0)
            {
                // The columns get empty names and are only reached by index, which is why their
                // order matters.
                n = Grid1.Columns.Add("", "م");
                Grid1.Columns[n].Width = 60;

                n = Grid1.Columns.Add("", "وظيفة");
                Grid1.Columns[n].Width = 170;

                n = Grid1.Columns.Add("", "موظف");
                Grid1.Columns[n].Width = 170;
            }
            else
            {
                n = Grid1.Columns.Add("", "Ser");
                Grid1.Columns[n].Width = 60;

                n = Grid1.Columns.Add("", "Job");
                Grid1.Columns[n].Width = 170;

                n = Grid1.Columns.Add("", "Person");
                Grid1.Columns[n].Width = 170;
            }

        }

        /// <summary>
        /// Replaces the whole chain for the selected type. Old rows are deleted and the grid is
        /// reinserted in on-screen order, all in one Exec batch.
        /// </summary>
        private void Save_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Item item = (Item)Ctype.SelectedItem;
            // With no type selected the handler resets the cursor and returns before building
            // anything, so nothing is deleted.
            if (item == null) { this.Cursor = Cursors.Default; return; }
            List<string> lst = new List<string>();
            string prejob = "0";

            // The delete goes first in the batch, so the inserts below replace the stored chain.
            // An empty grid still sends the delete, which clears the chain for this type.
            lst.Add("delete from track where serial=" + item.Ref + " and subser=" + item.Serial);

            // The last grid row is left out.
            for (int r = 0; r < Grid1.Rows.Count - 1; r++)
            {
                // A row with no chosen person is saved with person 0. The loader reads 0 back as
                // empty.
                string person = "0";
                if (Grid1.Rows[r].Cells[2].Tag != null) person = Grid1.Rows[r].Cells[2].Tag.ToString();

                // ser is 1-based grid order. lastjob is the job serial of the row before, and 0
                // for the first. For jobs 5 then 8 this writes (1,5,last 0) and (2,8,last 5).
                // Single quotes in the description are doubled for the SQL literal.
                string sql = "insert into track(serial,subser,ser,job,descx,lastjob,person) values("
                        + item.Ref + "," + item.Serial + "," + (r + 1).ToString() + "," + Grid1.Rows[r].Tag.ToString() + ",'" + Grid1.Rows[r].Cells[1].Value.ToString().Replace("'", "''") + "'," + prejob + "," + person + ")";
                
                lst.Add(sql);
                // prejob is updated only after the row's insert is built, so each insert links to
                // the row before it and not to itself.
                prejob = Grid1.Rows[r].Tag.ToString();
            }

            // Writes to the App.UserName database, the same one the loader reads track from.
            DataAccess.Exec(lst, App.UserName);

            this.Cursor = Cursors.Default;
        }

        private void Ctype_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The grid is cleared even when nothing is selected, so it never shows another type's
            // chain.
            Grid1.Rows.Clear();
            if (Ctype.SelectedItem != null)
            {
                Item item = (Item)Ctype.SelectedItem;

                // Ordering by ser rebuilds rows in the order Save wrote them. That keeps lastjob
                // consistent on the next save.
                List<List<string>> Lines = DataAccess.ExecQuary("select ser,job,descx,person from track where serial=" + item.Ref + " and subser=" + item.Serial + " order by ser", App.UserName);

                for (int i = 1; i < Lines.Count; i++)
                {
                    int n = Grid1.Rows.Add();
                    // The job serial goes into the row Tag, which is where Save and the person
                    // picker in gridclick read it from.
                    Grid1.Rows[n].Tag = Lines[i][1];
                    // The ref comes from enterprise in the App.DataName database, while track
                    // and the person name come from the App.UserName one.
                    Grid1.Rows[n].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + Lines[i][1], App.DataName);
                    // The description is the text saved in track, not one re-read from the job
                    // list, so it shows what was stored at the last save.
                    Grid1.Rows[n].Cells[1].Value = Lines[i][2];

                    // A person of "0" or empty means none was chosen, so the person cell is left
                    // without a Tag.
                    if (Lines[i][3] != "0" & Lines[i][3] != "")
                    {
                        Grid1.Rows[n].Cells[2].Tag = Lines[i][3];
                        Grid1.Rows[n].Cells[2].Value = DataAccess.ExecVal("select descx from person where serial=" + Lines[i][3], App.UserName);
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer's component container when disposing, then lets the base form
        /// dispose its controls.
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
        /// Designer layout: every control sits on the Cap panel, and Cjob and Cperson sit
        /// overlapped and hidden because they serve only as list sources for the dialogs. Several
        /// controls carry an Arabic caption in Tag beside the English Text.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cjob = new System.Windows.Forms.ComboBox();
            this.Save = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.label32 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Cperson);
            this.Cap.Controls.Add(this.Cjob);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Grid1);
            this.Cap.Controls.Add(this.label32);
            this.Cap.Controls.Add(this.Ctype);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(487, 382);
            this.Cap.TabIndex = 0;
            // 
            // Cjob
            // 
            this.Cjob.FormattingEnabled = true;
            this.Cjob.Location = new System.Drawing.Point(114, 181);
            this.Cjob.Name = "Cjob";
            this.Cjob.Size = new System.Drawing.Size(189, 21);
            this.Cjob.TabIndex = 472;
            this.Cjob.Visible = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(351, 306);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(103, 46);
            this.Save.TabIndex = 471;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(459, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(25, 21);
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
            this.Head.Location = new System.Drawing.Point(152, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(139, 20);
            this.Head.TabIndex = 469;
            this.Head.Tag = "مسار الحركات";
            this.Head.Text = "Transaction Track";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.Grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle9;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(28, 70);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(428, 234);
            this.Grid1.TabIndex = 468;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(26, 44);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(89, 20);
            this.label32.TabIndex = 336;
            this.label32.Tag = "الوحدة";
            this.label32.Text = "Unit";
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(125, 43);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(213, 21);
            this.Ctype.TabIndex = 0;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // Cperson
            // 
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(149, 181);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(189, 21);
            this.Cperson.TabIndex = 473;
            this.Cperson.Visible = false;
            // 
            // Track
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 382);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Track";
            this.Text = "Track";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
