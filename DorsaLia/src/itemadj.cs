/*
 * A stock adjustment form that lists items with a code, name and quantity, plus a property column
 * when App.UseProp is 1, and loads, saves, deletes and prints one adjustment at a time. Id is
 * shared by every database call here: it comes from the constructor or, failing that, from the
 * enterprise row of type 62, and it is passed to Adjust, Searchd and Business.DeleteAdjust.
 * Records load through GetRec, triggered by Reference losing focus or by a search. Saving copies
 * the header fields and every grid row except the trailing new-row placeholder into an Adjust.
 * Printing reads whatever the form currently shows.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Globalization;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Data.SqlTypes;
using printing;
using System.IO.Compression;

namespace DorsaLia
{
    public class itemadj : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label7;
        private Button button1;
        private TextBox Edate;
        private Label label11;
        private TextBox Reference;
        private DataGridView Grid1;
        private Button InvSearch;
        private Button Delete;
        private Button New;
        private Button Save;
        private ComboBox Store;
        private Button button5;
        private Label label1;
        private Label label2;
        private ComboBox Ctype;
        public Label Head;
        public ComboBox Cunit;
        public ComboBox Cprop;
        private Button Print;
        private Button Repl;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Button click handlers are wired here, while the grid's CellEndEdit and DoubleClick and
        /// the Reference LostFocus handler are attached in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Capx = new System.Windows.Forms.Panel();
            this.Repl = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Cunit = new System.Windows.Forms.ComboBox();
            this.Cprop = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Edate = new System.Windows.Forms.TextBox();
            this.Reference = new System.Windows.Forms.TextBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.InvSearch = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Store = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(581, 435);
            this.Cap.TabIndex = 217;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(220, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(127, 22);
            this.Head.TabIndex = 362;
            this.Head.Tag = "تسويات";
            this.Head.Text = "Settlements";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(552, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(25, 24);
            this.Cls.TabIndex = 361;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.Repl);
            this.Capx.Controls.Add(this.Print);
            this.Capx.Controls.Add(this.Cunit);
            this.Capx.Controls.Add(this.Cprop);
            this.Capx.Controls.Add(this.label7);
            this.Capx.Controls.Add(this.label2);
            this.Capx.Controls.Add(this.label11);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Location = new System.Drawing.Point(32, 29);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(519, 373);
            this.Capx.TabIndex = 220;
            // 
            // Repl
            // 
            this.Repl.BackColor = System.Drawing.Color.SlateGray;
            this.Repl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Repl.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Repl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Repl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Repl.ForeColor = System.Drawing.Color.White;
            this.Repl.Location = new System.Drawing.Point(446, 319);
            this.Repl.Name = "Repl";
            this.Repl.Size = new System.Drawing.Size(61, 46);
            this.Repl.TabIndex = 468;
            this.Repl.Tag = "عكس";
            this.Repl.Text = "Change";
            this.Repl.UseVisualStyleBackColor = false;
            this.Repl.Click += new System.EventHandler(this.Repl_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.Transparent;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.Black;
            this.Print.Location = new System.Drawing.Point(270, 319);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 467;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Cunit
            // 
            this.Cunit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cunit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cunit.FormattingEnabled = true;
            this.Cunit.Location = new System.Drawing.Point(9, 314);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new System.Drawing.Size(150, 21);
            this.Cunit.Sorted = true;
            this.Cunit.TabIndex = 466;
            this.Cunit.Visible = false;
            // 
            // Cprop
            // 
            this.Cprop.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cprop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cprop.FormattingEnabled = true;
            this.Cprop.Location = new System.Drawing.Point(34, 313);
            this.Cprop.Name = "Cprop";
            this.Cprop.Size = new System.Drawing.Size(150, 21);
            this.Cprop.Sorted = true;
            this.Cprop.TabIndex = 465;
            this.Cprop.Visible = false;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(325, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 16);
            this.label7.TabIndex = 443;
            this.label7.Tag = "تاريخ";
            this.label7.Text = "Date";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(325, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 16);
            this.label2.TabIndex = 464;
            this.label2.Tag = "النوع";
            this.label2.Text = "Type";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(9, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 16);
            this.label11.TabIndex = 444;
            this.label11.Tag = "رقم";
            this.label11.Text = "Reference";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(9, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 16);
            this.label1.TabIndex = 463;
            this.label1.Tag = "المحزن";
            this.label1.Text = "Store";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.MidnightBlue;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(509, 41);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 22);
            this.button1.TabIndex = 442;
            this.button1.Tag = "";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(412, 42);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(92, 20);
            this.Edate.TabIndex = 441;
            // 
            // Reference
            // 
            this.Reference.BackColor = System.Drawing.Color.White;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reference.Location = new System.Drawing.Point(117, 42);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(102, 21);
            this.Reference.TabIndex = 445;
            // 
            // Grid1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(43, 72, 72);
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
            this.Grid1.Location = new System.Drawing.Point(41, 98);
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
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(498, 239);
            this.Grid1.TabIndex = 446;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // InvSearch
            // 
            this.InvSearch.BackColor = System.Drawing.Color.SlateGray;
            this.InvSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.InvSearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.InvSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InvSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InvSearch.ForeColor = System.Drawing.Color.White;
            this.InvSearch.Location = new System.Drawing.Point(216, 348);
            this.InvSearch.Name = "InvSearch";
            this.InvSearch.Size = new System.Drawing.Size(83, 46);
            this.InvSearch.TabIndex = 450;
            this.InvSearch.Tag = "بحث";
            this.InvSearch.Text = "Search";
            this.InvSearch.UseVisualStyleBackColor = false;
            this.InvSearch.Click += new System.EventHandler(this.InvSearch_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.SlateGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(389, 348);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 449;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.SlateGray;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(44, 348);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 448;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(130, 348);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 447;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Store
            // 
            this.Store.FormattingEnabled = true;
            this.Store.Location = new System.Drawing.Point(117, 70);
            this.Store.Name = "Store";
            this.Store.Size = new System.Drawing.Size(195, 21);
            this.Store.TabIndex = 462;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.MidnightBlue;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(318, 70);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(28, 22);
            this.button5.TabIndex = 461;
            this.button5.Tag = "";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(412, 70);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(127, 21);
            this.Ctype.TabIndex = 465;
            // 
            // itemadj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(43, 72, 72);
            this.ClientSize = new System.Drawing.Size(581, 435);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.Store);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.InvSearch);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "itemadj";
            this.Text = "itemadj";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts as "0" and is replaced by the constructor argument when that is non-empty; a "0"
        /// or empty value is then looked up, so itemadj("", list) ends with the enterprise serial.
        /// </summary>
        public string Id = "0";
        public itemadj(string id, List<Item> Items)
        {
            if(id!="") Id = id;
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Columns must exist before any row is added, because the pre-fill loop and later code
            // index cells 0 to 3 by position.
            ShapGrid();

            for (int i = 0; i < Items.Count; i++)
            {
                int n = Grid1.Rows.Add();
                Grid1.Rows[n].Tag = Items[i].Serial;
                // Column 0 receives the Item's Qty field and column 2 a quantity of "1", while the
                // row Tag carries the item serial that Save later reads.
                Grid1.Rows[n].Cells[0].Value = Items[i].Qty;
                Grid1.Rows[n].Cells[1].Value = Items[i].Descx;
                Grid1.Rows[n].Cells[2].Value = "1";
            }
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid1.DoubleClick += new EventHandler(GridDblClick);

            Edate.Text = DateTime.Now.ToShortDateString();
            DataBase.FillType(Store, "1");
            if (App.Lang == 0)
            {
                Ctype.Items.Add("عجز");
                Ctype.Items.Add("زيادة");
            }
            else
            {
                Ctype.Items.Add("Decrease");
                Ctype.Items.Add("Increase");
            }
            // The stored type is SelectedIndex + 1, so index 0 saves as type "1" and index 1 as
            // type "2".
            Ctype.SelectedIndex = 0;
            if(Id == "" || Id == "0") Id = DataAccess.ExecVal("select serial from enterprise where type=62", App.DataName);

            //fill property combo
            List<List<string>> record = DataAccess.ExecQuary("select ref,descx from pdatad order by descx", App.DataName);
            // Row 0 of each ExecQuary result is skipped, so only rows from index 1 become combo
            // items.
            for (int i = 1; i < record.Count; i++)
            {
                Item item = new Item(record[i][0], record[i][0], record[i][1]);
                Cprop.Items.Add(item);
            }
            //fill unit combo
            record = DataAccess.ExecQuary("select ref,descx from udatad order by descx", App.DataName);
            for (int i = 1; i < record.Count; i++)
            {
                Item item = new Item(record[i][0], record[i][0], record[i][1]);
                Cunit.Items.Add(item);
            }

            // Leaving the Reference box loads the record with that reference, so typing a number
            // and tabbing out acts as a lookup.
            Reference.LostFocus += new EventHandler(getref);

        }

        /// <summary>
        /// GetRec starts with Clear, which empties Reference; writing rf back keeps the typed value
        /// when no record matches, because GetRec only sets Reference on a hit.
        /// </summary>
        void getref(object sender,EventArgs e)
        {
            if(Reference.Text!="")
		    {
			    string rf = Reference.Text;
			    this.GetRec(rf);
			    Reference.Text= rf;
		    }
        }
        /// <summary>
        /// Only an edit to the code column is handled. Example with UseProp 1 and code "012345678":
        /// the length 9 is over 5 and "012" parses to 12, so ref "12" is searched in Cprop. If it
        /// is found, the code becomes "345678" and the property cell is filled. The item is then
        /// looked up by that code, and its serial, name and a quantity of "1" are written, which
        /// resets any quantity already entered.
        /// </summary>
        void GridEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                string cd = Grid1.CurrentCell.Value.ToString();
                int pref;
                if (App.UseProp == 1 & cd.Length > 5 && int.TryParse(cd.Substring(0, 3), out pref))
                {
                    // The prefix is used only when the first three characters are digits and
                    // SetComboSelection finds that ref in Cprop; otherwise the whole code is kept.
                    string ref1 = pref.ToString();
                    // Clearing first means that a ref SetComboSelection cannot find leaves
                    // SelectedItem null instead of the previous choice, so the prefix is not
                    // stripped.
                    Cprop.SelectedIndex = -1;
                    DataBase.SetComboSelection(Cprop, ref1);
                    Item item = (Item)Cprop.SelectedItem;
                    if (item != null)
                    {
                        cd = cd.Substring(3);
                        Grid1.CurrentRow.Cells["prop"].Tag = item.Serial; 
                        Grid1.CurrentRow.Cells["prop"].Value = item.Descx;
                        Grid1.CurrentCell.Value = cd;
                    }
                }
                Item item1 = Item.GetByRef(cd, 0);
                Grid1.CurrentRow.Tag = item1.Serial;
                Grid1.CurrentRow.Cells[1].Value= item1.Descx;
                Grid1.CurrentRow.Cells[2].Value = "1";
            }
        }
        /// <summary>
        /// A double-click on the name column appends one new row for each entry in App.Choices
        /// rather than replacing the current row. A double-click on column 3 picks a property, and
        /// any other column opens the numeric entry dialog on the grid.
        /// </summary>
        void GridDblClick(object sender, EventArgs e)
        {
            if (Grid1.CurrentCell.ColumnIndex == 1)
            {
                keybro k = new keybro("2", "enterprise");
                k.ShowDialog();
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    int n = Grid1.Rows.Add();
                    Grid1.Rows[n].Tag = App.Choices[i].Serial;
                    Grid1.Rows[n].Cells[0].Value = App.Choices[i].Ref;
                    Grid1.Rows[n].Cells[1].Value = App.Choices[i].Descx;
                    Grid1.Rows[n].Cells[2].Value = "1";
                }

            }
            else if (Grid1.CurrentCell.ColumnIndex == 3)
            {
                // After the reset, a picker closed without a choice leaves the index at -1, so the
                // row's property stays untouched.
                Cprop.SelectedIndex = -1;
                bigcombo bg = new bigcombo(Cprop);
                bg.ShowDialog();
                if (Cprop.SelectedIndex != -1)
                {
                    Item item1 = (Item)Cprop.SelectedItem;
                    Grid1.CurrentRow.Cells["prop"].Tag = item1.Serial;
                    Grid1.CurrentRow.Cells["prop"].Value = item1.Descx;
                }
            }
            else
            {
                numbers n = new numbers(Grid1);
                n.ShowDialog();
                // Commits whatever the dialog left pending in the current cell.
                Grid1.EndEdit();
            }

        }

        /// <summary>
        /// The column order of ref, descx, qty and then prop is fixed, because other methods reach
        /// cells both by index and by these names. Only the header text depends on App.Lang.
        /// </summary>
        void ShapGrid()
        {
            int n;
            if (App.Lang == 0)
            {
                n = Grid1.Columns.Add("ref", "كود");
                Grid1.Columns[n].Width = 90;
                n = Grid1.Columns.Add("descx", "إسم");
                Grid1.Columns[n].Width = 200;
                n = Grid1.Columns.Add("qty", "كمية");
                Grid1.Columns[n].Width = 60;
                if (App.UseProp == 1)
                {
                    n = Grid1.Columns.Add("prop", "خاصية");
                    Grid1.Columns[n].Width = 100;
                }
            }
            else
            {
                n = Grid1.Columns.Add("ref", "Ref");
                Grid1.Columns[n].Width = 90;
                n = Grid1.Columns.Add("descx", "Name");
                Grid1.Columns[n].Width = 200;
                n = Grid1.Columns.Add("qty", "Qty");
                Grid1.Columns[n].Width = 60;
                if (App.UseProp == 1)
                {
                    n = Grid1.Columns.Add("prop", "Property");
                    Grid1.Columns[n].Width = 100;
                }
            }
        }
        void Clear()
        {
            Reference.Text = "";
            Edate.Text = DateTime.Now.ToShortDateString();
            // An unselected store makes Save refuse the form until a store is chosen again.
            Store.SelectedIndex = -1;
            Ctype.SelectedIndex = 0;
            Grid1.Rows.Clear();
        }
        /// <summary>
        /// The form is cleared first, so a reference with no record leaves an empty form. A type of
        /// "2" selects index 1. A property value that parses as a number, such as "7", shows the
        /// descx from the pdatad row with ref 7, while the raw value stays in the cell Tag for
        /// Save.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            Adjust adj = new Adjust();
            adj.GetTrans(rf,this.Id);
            if (adj.Ref != "" & adj.Ref != null)
            {
                Reference.Text = adj.Ref;
                if (adj.Type != "") Ctype.SelectedIndex = int.Parse(adj.Type) - 1;
                Edate.Text = App.AdjustDate(adj.Date);
                DataBase.SetComboSelection(Store, adj.Store);

                for (int i = 0; i < adj.Items.Count; i++)
                {
                    int n = Grid1.Rows.Add();
                    Grid1.Rows[n].Tag= adj.Items[i].Item;
                    Item item = Item.GetBySerial(adj.Items[i].Item);
                    Grid1.Rows[n].Cells[0].Value = item.Ref;
                    Grid1.Rows[n].Cells[1].Value = item.Descx;
                    Grid1.Rows[n].Cells[2].Value = adj.Items[i].Qty;
                    if (App.UseProp == 1)
                    {
                        Grid1.Rows[n].Cells[3].Tag = adj.Items[i].Prop;
                        long propRef;
                        if (long.TryParse(Convert.ToString(adj.Items[i].Prop), out propRef))
                            Grid1.Rows[n].Cells[3].Value = DataAccess.ExecVal("select descx from pdatad where ref=" + propRef, App.DataName);
                    }
                }
            }
        }
        void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// The hidden TextBox is read back after the dialog closes, and only a non-empty value
        /// loads a record.
        /// </summary>
        void InvSearch_Click(object sender, EventArgs e)
        {
            TextBox Outvalue = new TextBox();
            Searchd sch = new Searchd("iteme",Id, Outvalue,1);
            sch.ShowDialog();
            if (Outvalue.Text != "") GetRec(Outvalue.Text);

        }

        void button5_Click(object sender, EventArgs e)
        {
            bigcombo bg = new bigcombo(this.Store);
            bg.ShowDialog();
        }

        void button1_Click(object sender, EventArgs e)
        {
            Calender cln = new Calender(Edate);
            cln.ShowDialog();
        }

        /// <summary>
        /// Nothing happens unless a reference is shown and Wind.Assert() returns true. After the
        /// delete the form is cleared.
        /// </summary>
        void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" )
            {
                if (Wind.Assert())
                {
                    Business.DeleteAdjust(Reference.Text, this.Id, 0);
                    this.Clear();
                }
            }
        }
        /// <summary>
        /// Rows.Count below 2 means the grid holds only its new-row placeholder, so there are no
        /// items to save. Edate is parsed with the current culture and rewritten in App.DateFormat,
        /// so unparsable text throws here. Afterwards Reference shows the Ref that the Adjust holds
        /// after Save.
        /// </summary>
        void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Store.SelectedIndex == -1 || Grid1.Rows.Count<2)
            {
                MessageBox.Show("Incomplete Data");
            }
            else
            {
                // Guards the SelectedIndex + 1 conversion below, so a missing type is saved as
                // type "1".
                if (Ctype.SelectedIndex == -1) Ctype.SelectedIndex = 0;
                Adjust adj = new Adjust();
                adj.Id = this.Id;
                adj.Ref = Reference.Text;
                adj.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
                adj.Store = DataBase.GetComboSelection(Store);
                adj.Type=(Ctype.SelectedIndex+1).ToString();

                // Stopping at Count - 1 skips the grid's trailing new-row placeholder.
                for (int i = 0; i < Grid1.Rows.Count-1; i++)
                {
                    AdjustDets dt = new AdjustDets();
                    // Every real row must carry an item serial in its Tag and values in the name
                    // and qty cells. With a property column, a property cell without a Tag
                    // keeps property 0.
                    dt.Item = (Grid1.Rows[i].Tag).ToString();
                    dt.Descx = (Grid1.Rows[i].Cells[1].Value).ToString();
                    dt.Qty = (Grid1.Rows[i].Cells[2].Value).ToString();
                    if (App.UseProp == 1 && Grid1.Rows[i].Cells[3].Tag != null) dt.Prop = Grid1.Rows[i].Cells[3].Tag.ToString();
                    adj.Items.Add(dt);
                }
                adj.Save();
                Reference.Text = adj.Ref;
           }
            this.Cursor = Cursors.Default;
        }
  
        /// <summary>
        /// The report template is adjust.xml, and Prep is called back to fill it from the form's
        /// current contents, so unsaved edits are printed as shown.
        /// </summary>
        void Print_Click(object sender, EventArgs e)
        {
            string rep = "adjust.xml";
            prnt prn = new prnt(rep, new adddata(Prep));
            prn.MdiParent = this.MdiParent;
            prn.Show();
        }
        private void Prep(PrintReport pr)
        {
            string head = "Adjust Note";
            if (App.Lang == 0)
            {
                head = "أذن تسوية";
            }
            pr.SetVal("RepHeader", "Store", Store.Text);
            pr.SetVal("RepHeader", "RepHead", head);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Type", Ctype.Text);
            pr.SetVal("RepHeader", "Company",App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            string q = "";
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                List<string> row = new List<string>();

                // Only the code, name and quantity cells are printed, so the property column never
                // reaches the report.
                row.Add(Grid1.Rows[i].Cells["ref"].Value.ToString());
                row.Add(Grid1.Rows[i].Cells["descx"].Value.ToString());
                row.Add(Grid1.Rows[i].Cells["qty"].Value.ToString());
                pr.Dvalues.Add(row);
                }

            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);

        }

        /// <summary>
        /// Swaps types 1 and 2 on every iteme row in App.TransName, using 3 as a holding value,
        /// which is why the three statements must run in this order. Trace: a type 1 row becomes 3,
        /// is skipped by the second update and ends as 2, while a type 2 row becomes 1. A row
        /// already at type 3 ends as 2.
        /// </summary>
        void Repl_Click(object sender, EventArgs e)
        {
            if (Wind.Assert())
            {
                this.Cursor = Cursors.WaitCursor;
                DataAccess.Exec("update iteme set [type]=3 where [type]=1", App.TransName);
                DataAccess.Exec("update iteme set [type]=1 where [type]=2", App.TransName);
                DataAccess.Exec("update iteme set [type]=2 where [type]=3", App.TransName);
                this.Cursor = Cursors.Default;
            }
        }
    }

}
