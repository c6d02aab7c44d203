/*
 * This borderless form edits item prices for each price list. LoadPrices builds one column per row
 * of the priced table and tags each column with its serial. Choosing a group fills one row per
 * item and reads each cell from the prices table by item serial and column tag. Columns must exist
 * before a group is chosen, because the cell lookups read their tags. Save_Click then writes every
 * cell back, inserting or updating one prices row per item and list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
	public class Prices : Form
	{
		private IContainer components = null;
		private Panel Cap;
		public DataGridView Grid1;
		private LinkLabel Cls;
		private Label Head;
		public ComboBox Cgroup;
		private Label label1;
		private Button Priced;
		private Button Save;

		public Prices()
		{
			this.InitializeComponent();
			if (App.Lang == 0)
			{
				App.Rtl(this);
			}
			App.LoadTheme(this);
			this.LoadPrices();
			this.FillGroup();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
			this.Cap = new Panel();
			this.Grid1 = new DataGridView();
			this.Cls = new LinkLabel();
			this.Head = new Label();
			this.Cgroup = new ComboBox();
			this.label1 = new Label();
			this.Priced = new Button();
			this.Save = new Button();
			this.Cap.SuspendLayout();
			((ISupportInitialize)this.Grid1).BeginInit();
			this.SuspendLayout();
			this.Cap.BackColor = Color.DarkGray;
			this.Cap.Controls.Add(this.Save);
			this.Cap.Controls.Add(this.Priced);
			this.Cap.Controls.Add(this.Cgroup);
			this.Cap.Controls.Add(this.label1);
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.Grid1);
			this.Cap.Location = new Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new Size(600, 500);
			this.Cap.TabIndex = 0;
			this.Grid1.AllowUserToAddRows = false;
			alternatingStyle.BackColor = Color.Lavender;
			this.Grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
			this.Grid1.BackgroundColor = Color.Lavender;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = Color.FromArgb(43, 72, 72);
			headerStyle.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			headerStyle.ForeColor = Color.White;
			headerStyle.FormatProvider = new CultureInfo("ar-EG");
			headerStyle.SelectionBackColor = Color.LightSteelBlue;
			headerStyle.SelectionForeColor = SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			this.Grid1.ColumnHeadersDefaultCellStyle = headerStyle;
			this.Grid1.ColumnHeadersHeight = 45;
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = Color.Lavender;
			cellStyle.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cellStyle.ForeColor = SystemColors.ControlText;
			cellStyle.FormatProvider = new CultureInfo("ar-EG");
			cellStyle.SelectionBackColor = Color.LightSteelBlue;
			cellStyle.SelectionForeColor = SystemColors.HighlightText;
			cellStyle.WrapMode = DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = cellStyle;
			this.Grid1.EnableHeadersVisualStyles = false;
			this.Grid1.Location = new Point(24, 58);
			this.Grid1.MultiSelect = false;
			this.Grid1.Name = "Grid1";
			this.Grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
			rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			rowHeaderStyle.BackColor = Color.LightSlateGray;
			rowHeaderStyle.Font = new Font("Courier New", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
			rowHeaderStyle.ForeColor = SystemColors.WindowText;
			rowHeaderStyle.FormatProvider = new CultureInfo("ar-EG");
			rowHeaderStyle.SelectionBackColor = Color.LightSteelBlue;
			rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
			rowHeaderStyle.WrapMode = DataGridViewTriState.True;
			this.Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowTemplate.Height = 40;
			this.Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.Grid1.Size = new Size(542, 365);
			this.Grid1.TabIndex = 437;
			this.Grid1.Tag = "";
			this.Grid1.Text = "dataGridView1";
			this.Cls.BackColor = Color.Transparent;
			this.Cls.LinkColor = Color.White;
			this.Cls.Location = new Point(573, 1);
			this.Cls.Name = "Cls";
			this.Cls.Size = new Size(24, 19);
			this.Cls.TabIndex = 458;
			this.Cls.TabStop = true;
			this.Cls.Text = "X";
			this.Cls.TextAlign = ContentAlignment.MiddleCenter;
			this.Head.BackColor = Color.Transparent;
			this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Head.ForeColor = Color.White;
			this.Head.Location = new Point(234, 2);
			this.Head.Name = "Head";
			this.Head.Size = new Size(140, 16);
			this.Head.TabIndex = 457;
			this.Head.Tag = "أسعار أصناف";
			this.Head.Text = "Item Prices";
			this.Head.TextAlign = ContentAlignment.MiddleCenter;
			this.Cgroup.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Cgroup.FormattingEnabled = true;
			this.Cgroup.Location = new Point(131, 31);
			this.Cgroup.Name = "Cgroup";
			this.Cgroup.Size = new Size(210, 24);
			this.Cgroup.TabIndex = 460;
			this.Cgroup.SelectedIndexChanged += new EventHandler(this.Cgroup_SelectedIndexChanged);
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(30, 34);
			this.label1.Name = "label1";
			this.label1.Size = new Size(95, 16);
			this.label1.TabIndex = 459;
			this.label1.Tag = "المجموعة";
			this.label1.Text = "Group";
			this.Priced.BackColor = Color.MidnightBlue;
			this.Priced.BackgroundImageLayout = ImageLayout.Stretch;
			this.Priced.FlatAppearance.BorderColor = Color.White;
			this.Priced.FlatStyle = FlatStyle.Flat;
			this.Priced.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Priced.ForeColor = Color.White;
			this.Priced.Location = new Point(458, 24);
			this.Priced.Name = "Priced";
			this.Priced.Size = new Size(106, 32);
			this.Priced.TabIndex = 467;
			this.Priced.Tag = "الأسعار";
			this.Priced.Text = "Prices";
			this.Priced.UseVisualStyleBackColor = false;
			this.Priced.Click += new EventHandler(this.Priced_Click);
			this.Save.BackColor = Color.SlateGray;
			this.Save.BackgroundImageLayout = ImageLayout.Stretch;
			this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Save.FlatStyle = FlatStyle.Flat;
			this.Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Save.ForeColor = Color.White;
			this.Save.Location = new Point(483, 429);
			this.Save.Name = "Save";
			this.Save.Size = new Size(83, 46);
			this.Save.TabIndex = 468;
			this.Save.Tag = "حغظ";
			this.Save.Text = "Save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new EventHandler(this.Save_Click);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(600, 500);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "Prices";
			this.Text = "Prices";
			this.Cap.ResumeLayout(false);
			((ISupportInitialize)this.Grid1).EndInit();
			this.ResumeLayout(false);
		}
		private void LoadPrices()
		{
			this.Grid1.Columns.Clear();
			this.Grid1.Rows.Clear();
			int index;
			if (App.Lang == 0)
			{
				index = this.Grid1.Columns.Add("", "الصنف");
				this.Grid1.Columns[index].Width = 300;
			}
			else
			{
				index = this.Grid1.Columns.Add("", "Item");
				this.Grid1.Columns[index].Width = 300;
			}
			List<List<string>> list = DataAccess.ExecQuary("select serial,descx from priced order by serial", App.DataName);
			// Index 0 of each ExecQuary result is skipped, as in every result loop in this form.
			for (int i = 1; i < list.Count; i++)
			{
				index = this.Grid1.Columns.Add("", list[i][1]);
				this.Grid1.Columns[index].Width = 70;
				// The tag is used as serx when prices are read and saved.
				this.Grid1.Columns[index].Tag = list[i][0];
			}
		}
		private void FillGroup()
		{
			List<List<string>> list = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '" + DataItem.GetTypeCode("2") + "%' order by code", "Data");
			for (int i = 1; i < list.Count; i++)
			{
				Item item = new Item();
				item.Code = list[i][0];
				item.Ref = list[i][1];
				item.Descx = list[i][2];
				item.Type = list[i][3];
				item.Serial = list[i][4];
				this.Cgroup.Items.Add(item);
			}
		}
		private void Priced_Click(object sender, EventArgs e)
		{
			DorsaLia.data data = new DorsaLia.data("serial", "descx", "priced", App.DataName);
			data.ShowDialog();
			// Rebuilding the columns also clears the rows, so the grid stays empty until a group
			// is chosen again.
			this.LoadPrices();
		}
		private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Grid1.Enabled = true;
			this.Grid1.Rows.Clear();
			Item item = (Item)this.Cgroup.SelectedItem;
			// Doubling single quotes keeps the code inside the quoted LIKE pattern.
			string code = (item.Code ?? "").Replace("'", "''");
			List<List<string>> list = DataAccess.ExecQuary("select serial,descx from enterprise where type=2 and code like '" + code + "%'", App.DataName);
			for (int i = 1; i < list.Count; i++)
			{
				int index = this.Grid1.Rows.Add();
				this.Grid1.Rows[index].Tag = list[i][0];
				this.Grid1.Rows[index].Cells[0].Value = list[i][1];
				// Column 0 holds the item name, so price columns start at 1.
				for (int j = 1; j < this.Grid1.Columns.Count; j++)
				{
					this.Grid1.Rows[index].Cells[j].Value = DataAccess.ExecVal("select price from prices where serial=" + list[i][0] + " and serx=" + this.Grid1.Columns[j].Tag.ToString(), App.DataName);
				}
			}
		}
		/// <summary>
		/// The text is parsed with invariant culture and grouping allowed, so "1,200" gives "1200"
		/// and "12.5" gives "12.5". Anything unparsable, or null, becomes "0".
		/// </summary>
		private static string PriceText(object value)
		{
			decimal price;
			if (value != null && decimal.TryParse(value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out price))
			{
				return price.ToString(CultureInfo.InvariantCulture);
			}
			return "0";
		}
		private void Save_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			for (int i = 0; i < this.Grid1.Rows.Count; i++)
			{
				for (int j = 1; j < this.Grid1.Columns.Count; j++)
				{
					// Empty cells are set to "0" in the grid too, so after saving they show the
					// stored value.
					if (this.Grid1.Rows[i].Cells[j].Value == null)
					{
						this.Grid1.Rows[i].Cells[j].Value = "0";
					}
					string price = PriceText(this.Grid1.Rows[i].Cells[j].Value);
					string a = DataAccess.ExecVal("select price from prices where serial=" + this.Grid1.Rows[i].Tag.ToString() + " and serx=" + this.Grid1.Columns[j].Tag.ToString(), App.DataName);
					// An empty result means no prices row exists yet for this item and list, so
					// one is inserted.
					if (a == "")
					{
						DataAccess.Exec("insert into prices(serial,serx,price) values(" + this.Grid1.Rows[i].Tag.ToString() + "," + this.Grid1.Columns[j].Tag.ToString() + "," + price + ")", App.DataName);
					}
					else
					{
						DataAccess.Exec("update prices set price=" + price + " where serial=" + this.Grid1.Rows[i].Tag.ToString() + " and serx=" + this.Grid1.Columns[j].Tag.ToString(), App.DataName);
					}
				}
			}
			this.Cursor = Cursors.Default;
		}
	}
}
