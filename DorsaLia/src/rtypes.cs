/*
 * Provides a borderless form for editing room types: a reference number, a description and a grid
 * of prices per category, each with a currency. The constructor builds the grid columns, fills the
 * category and currency lists that the grid's pickers use, and fills the sorted list of existing
 * types. Choosing a type or searching by number calls GetRec, which clears the form and reloads
 * the type and its rate rows. Saving replaces the whole record by deleting the type and its rates
 * and then inserting them again from the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DorsaLia
{
    public class rtypes : Form

    {
        private Panel Cap;
        private Button Search;
        private LinkLabel Cls;
        private Button Save;
        private Label Head;
        private Button New;
        private Label label8;
        private ComboBox listBox1;
        private Button Delete;
        private TextBox Ref;
        private TextBox Descx;
        private Label label1;
        private DataGridView grid1;
        private Button Cats;
        private Button Currencies;

        /// <summary>
        /// Lists for the category and currency pickers opened from the grid; LoadData rebuilds
        /// both, and they are reloaded after either edit dialog closes.
        /// </summary>
        public List<Item> Catgs;
        public List<Item> Currs;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Currencies = new System.Windows.Forms.Button();
            this.Cats = new System.Windows.Forms.Button();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.Search = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Save = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.New = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ComboBox();
            this.Delete = new System.Windows.Forms.Button();
            this.Ref = new System.Windows.Forms.TextBox();
            this.Descx = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Cap.Controls.Add(this.Currencies);
            this.Cap.Controls.Add(this.Cats);
            this.Cap.Controls.Add(this.grid1);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.label8);
            this.Cap.Controls.Add(this.listBox1);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Ref);
            this.Cap.Controls.Add(this.Descx);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(702, 347);
            this.Cap.TabIndex = 0;
            // 
            // Currencies
            // 
            this.Currencies.BackColor = System.Drawing.Color.MediumPurple;
            this.Currencies.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Currencies.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Currencies.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Currencies.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Currencies.ForeColor = System.Drawing.Color.White;
            this.Currencies.Location = new System.Drawing.Point(539, 270);
            this.Currencies.Name = "Currencies";
            this.Currencies.Size = new System.Drawing.Size(130, 46);
            this.Currencies.TabIndex = 587;
            this.Currencies.Tag = "العملات";
            this.Currencies.Text = "Currencies";
            this.Currencies.UseVisualStyleBackColor = false;
            this.Currencies.Click += new System.EventHandler(this.Currencies_Click);
            // 
            // Cats
            // 
            this.Cats.BackColor = System.Drawing.Color.MediumPurple;
            this.Cats.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cats.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Cats.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cats.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Cats.ForeColor = System.Drawing.Color.White;
            this.Cats.Location = new System.Drawing.Point(407, 270);
            this.Cats.Name = "Cats";
            this.Cats.Size = new System.Drawing.Size(130, 46);
            this.Cats.TabIndex = 586;
            this.Cats.Tag = "الفئات";
            this.Cats.Text = "Categories";
            this.Cats.UseVisualStyleBackColor = false;
            this.Cats.Click += new System.EventHandler(this.Cats_Click);
            // 
            // grid1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeight = 45;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new System.Drawing.Point(39, 99);
            this.grid1.MultiSelect = false;
            this.grid1.Name = "grid1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 40;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grid1.Size = new System.Drawing.Size(354, 166);
            this.grid1.TabIndex = 585;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.MediumPurple;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(221, 270);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 491;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(668, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 24);
            this.Cls.TabIndex = 484;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.MediumPurple;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(130, 270);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 490;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(257, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(144, 16);
            this.Head.TabIndex = 483;
            this.Head.Tag = "أنواع الغرف";
            this.Head.Text = "Room Types";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.MediumPurple;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(39, 270);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 489;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(40, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 16);
            this.label8.TabIndex = 487;
            this.label8.Tag = "الوصف";
            this.label8.Text = "Description";
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.listBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.listBox1.Location = new System.Drawing.Point(408, 31);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(261, 242);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 493;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.MediumPurple;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(310, 270);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 492;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Ref
            // 
            this.Ref.Location = new System.Drawing.Point(143, 46);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(66, 20);
            this.Ref.TabIndex = 486;
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(144, 73);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(169, 20);
            this.Descx.TabIndex = 488;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(40, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 16);
            this.label1.TabIndex = 485;
            this.label1.Tag = "رقم الوحدة";
            this.label1.Text = "Reference";
            // 
            // rtypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 347);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "rtypes";
            this.Text = "rtypes";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        public rtypes()

        {
            InitializeComponent();
            // Order matters: LoadData must run before any grid double-click, because gridclick
            // passes Catgs and Currs to the picker.
            App.LoadTheme(this);
            if (App.Lang == 0) App.Rtl(this);
            ShapGrid();
            grid1.DoubleClick += new EventHandler(gridclick);
            LoadData();
            LoadAll();
        }

		private void LoadData()
		{
			Catgs = new List<Item>();
			var arr = DataAccess.ExecQuary("select ref,descx from cats", App.AlDataName);
			// Index 0 of the query result is skipped here and in every other read loop in this
			// class.
			for (int i = 1; i < arr.Count; i++)
			{
				Item item = new Item(arr[i][0], arr[i][0], arr[i][1]);
				Catgs.Add(item);
			}

			Currs = new List<Item>();
			arr = DataAccess.ExecQuary("select code,descx from curr", App.DataName);
			for (int i = 1; i < arr.Count; i++)
			{
				Item item = new Item(arr[i][0], arr[i][0], arr[i][1]);
				Currs.Add(item);
			}
		}
		
        private void LoadAll()
        {
            listBox1.Items.Clear();
            var arr = DataAccess.ExecQuary("select ref,descx from utypes", App.AlDataName);
			for (int i = 1; i < arr.Count; i++)
            {
                Item item = new Item(arr[i][0], arr[i][0], arr[i][1]);
                listBox1.Items.Add(item);
            }

        }

        private void gridclick(object sender, EventArgs e)
        {
            // The picker reports its choice through the throwaway button: a non-null Tag means
            // something was chosen, with Tag holding the key and Text the label. The category key
            // is kept on the row's Tag, and the currency code on cell 2's Tag, because the cells
            // show descriptions.
            if (grid1.CurrentCell.ColumnIndex == 0)
            {
                Button t1 = new Button();
                var x = new Choices(Catgs, t1);
                x.ShowDialog();
                if (t1.Tag != null)
                {
                    grid1.CurrentRow.Tag = t1.Tag.ToString();
                    grid1.CurrentCell.Value = t1.Text;
                }
            }

            if (grid1.CurrentCell.ColumnIndex == 2)
            {
                Button t1 = new Button();
                var x = new Choices(Currs, t1);
                x.ShowDialog();
                if (t1.Tag != null)
                {
                    grid1.CurrentRow.Cells[2].Tag = t1.Tag.ToString();
                    grid1.CurrentCell.Value = t1.Text;
                }
            }

        }

        private void ShapGrid()
        {
            int n;
            if (App.Lang == 0)
            {
                n = grid1.Columns.Add("", "الفئة");
                grid1.Columns[n].Width = 150;
                n = grid1.Columns.Add("", "السعر");
                grid1.Columns[n].Width = 80;
                n = grid1.Columns.Add("", "العملة");
                grid1.Columns[n].Width = 100;
            }
            else
            {
                n = grid1.Columns.Add("", "Category");
                grid1.Columns[n].Width = 150;
                n = grid1.Columns.Add("", "Price");
                grid1.Columns[n].Width = 80;
                n = grid1.Columns.Add("", "Currency");
                grid1.Columns[n].Width = 100;
            }
        }

        private void GetRec(string rf)
        {
            Clear();
            long id;
            // Clear runs first, so a non-numeric reference leaves an empty form instead of the
            // previous record.
            if (!long.TryParse(rf, out id)) return;
            var arr = DataAccess.ExecQuary("select ref,descx from utypes where ref=" + rf, App.AlDataName);
			// A count above 1 means at least one row came back after the skipped index 0.
			if (arr.Count > 1)
			{
				Ref.Text = arr[1][0];
				Descx.Text = arr[1][1];
				arr = DataAccess.ExecQuary("select rcat,price,curr from rates where rtype=" + rf, App.AlDataName);
				for (int i = 1; i < arr.Count; i++)
				{
					int x = grid1.Rows.Add();
					grid1.Rows[x].Tag = arr[i][0];
					// Each rate row runs two extra lookups, so the visible cells show descriptions
					// while the keys stay in the Tags.
					grid1.Rows[x].Cells[0].Value = DataAccess.ExecVal("select descx from cats where ref=" + arr[i][0], App.AlDataName);
					grid1.Rows[x].Cells[1].Value = arr[i][1];
					grid1.Rows[x].Cells[2].Tag = arr[i][2];
					grid1.Rows[x].Cells[2].Value = DataAccess.ExecVal("select descx from curr where code=" + arr[i][2], App.DataName);
				}
			}
        }

        private void SaveRec()
        {
			long refNo;
			// A missing or non-numeric reference becomes a new number: 1 when the table is empty,
			// else max plus one, so a max of 7 gives 8.
			if (Ref.Text == "" || !long.TryParse(Ref.Text, out refNo))
			{
				Ref.Text = "1";
				string val = DataAccess.ExecVal("select max(ref) from utypes", App.AlDataName);
				if (val != "") Ref.Text = (int.Parse(val) + 1).ToString();
			}
      
			// The batch deletes the type and its rates before inserting, so saving an existing
			// reference replaces it rather than duplicating it.
			List<string> lst = new List<string>();
			lst.Add("delete from utypes where ref=" + Ref.Text);
			lst.Add("delete from rates where rtype=" + Ref.Text);
			string str = "insert into utypes(ref,descx) values(" + Ref.Text + ",'" + Descx.Text.Replace("'", "''") + "')";
			lst.Add(str);

			for (int i = 0; i < grid1.Rows.Count; i++)
			{
				// Rows with no chosen category or an empty price are left out of the saved rates.
				if (grid1.Rows[i].Tag == null || grid1.Rows[i].Cells[1].Value == null) continue;
				decimal price;
				// A price that parses is written as typed. One that does not parse is replaced
				// with 0. A row with no chosen currency gets code 1.
				if (!decimal.TryParse(grid1.Rows[i].Cells[1].Value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out price)) grid1.Rows[i].Cells[1].Value = "0";
				if (grid1.Rows[i].Cells[2].Tag == null) grid1.Rows[i].Cells[2].Tag = "1";
				str = "insert into rates(rtype,rcat,price,curr) values(" + Ref.Text + "," + grid1.Rows[i].Tag.ToString() + "," + grid1.Rows[i].Cells[1].Value.ToString() + "," + grid1.Rows[i].Cells[2].Tag.ToString() + ")";
				lst.Add(str);
			}

			DataAccess.Exec(lst, App.AlDataName);
			// The list is refreshed so a newly numbered type appears in it.
			LoadAll();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Clear()
        {
            Ref.Text = "";
            Descx.Text = "";
            grid1.Rows.Clear();
        }

        private void Cats_Click(object sender, EventArgs e)
        {
            List<Item> lstd = new List<Item>();
            Item rdata = new Item("cats", App.AlDataName, "الفئات");
            if (App.Lang == 1) rdata.Descx = "Categories";
            lstd.Add(rdata);
            dataenter dt = new dataenter(lstd);
            dt.ShowDialog();
            // The categories are reloaded after the dialog closes, so the grid picker reflects any
            // edits made there.
            LoadData();
        }

        private void Currencies_Click(object sender, EventArgs e)
        {
            Curr dt = new Curr();
            dt.ShowDialog();
            LoadData();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text == "")
            {
                string txt = "Enter Description";
                if (App.Lang == 0) txt = "يجب إدخال الوصف";
                MessageBox.Show(txt);
            }
            else
            {
                SaveRec();
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            long refNo;
            // Only a numeric reference is deleted. The rates go with the type, and the form is
            // cleared only after Wind.Assert() returns true.
            if (Ref.Text != "" && long.TryParse(Ref.Text, out refNo))
            {
                if (Wind.Assert())
                {
                    List<string> lst = new List<string>();
                    string str = "delete from utypes where ref=" + Ref.Text;
                    lst.Add(str);
                    str = "delete from rates where rtype=" + Ref.Text;
                    lst.Add(str);
                    DataAccess.Exec(lst, App.AlDataName);
                    Clear();
                }
            }
        }

        private void Search_Click(object sender, EventArgs e)
        {
			TextBox txt = new TextBox();
			input fm = new input(txt);
			fm.ShowDialog();
			// The input dialog writes its entry into the temporary text box; an empty entry does
			// nothing, and a non-numeric one only clears the form through GetRec.
			if (txt.Text != "") GetRec(txt.Text);
         }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem can be null when the selection is removed, so this check avoids casting
            // null.
            if (listBox1.SelectedItem != null)
            {
                Item eqp = (Item)listBox1.SelectedItem;
                GetRec(eqp.Ref);
            }
        }

    }
}
