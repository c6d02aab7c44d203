/*
 * Lets the user choose a product by its code, then edit and store the production phases recorded
 * for it, each with a time and a cost, under one formula and production line. Resolving the code
 * puts the product serial in Itemd.Tag, which reloads the formula and line combos and then fills
 * the grid from iphase. Choosing a line fills the hidden Cphase list, which the double-click
 * picker uses to stamp a row with its phase code and line. Save collects one delete and then one
 * insert per grid row, and passes them together to DataAccess.Exec. Grid1.Tag carries GetRec's
 * line filter to Save, so a save should follow a load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

using System.Windows.Forms;
using System.Drawing;

namespace DorsaLia
{
	 public class bor :Form
	 {
		  private IContainer components = null;
		  private ComboBox Formula;
		  private Label label1;
		  private TextBox Description;
		  private Label label7;
		  public TextBox Itemd;
		  private Label label14;
		  private ComboBox Cprod;
		  private Label label2;
		  private Button Save;
		  private DataGridView Grid1;
		  private Panel panel1;
		  private Panel Cap;
		  private LinkLabel Cls;
		  private Label Head;
		  private Panel Capx;
		  private Button Psearch;
		  /// <summary>
		  /// Never made visible; it only holds the list handed to the bigcombo picker, and each
		  /// entry carries its line serial in Ref.
		  /// </summary>
		  private ComboBox Cphase;
		  protected override void Dispose(bool disposing)
		  {
			   if (disposing && (components != null)) {
					components.Dispose();
			   }
			   base.Dispose(disposing);
		  }
		  private void InitializeComponent()
		  {
				System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
				System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
				System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
				System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bor));
				this.Formula = new System.Windows.Forms.ComboBox();
				this.label1 = new System.Windows.Forms.Label();
				this.Description = new System.Windows.Forms.TextBox();
				this.label7 = new System.Windows.Forms.Label();
				this.Itemd = new System.Windows.Forms.TextBox();
				this.label14 = new System.Windows.Forms.Label();
				this.Cprod = new System.Windows.Forms.ComboBox();
				this.label2 = new System.Windows.Forms.Label();
				this.Save = new System.Windows.Forms.Button();
				this.Grid1 = new System.Windows.Forms.DataGridView();
				this.panel1 = new System.Windows.Forms.Panel();
				this.Psearch = new System.Windows.Forms.Button();
				this.Cap = new System.Windows.Forms.Panel();
				this.Cls = new System.Windows.Forms.LinkLabel();
				this.Head = new System.Windows.Forms.Label();
				this.Capx = new System.Windows.Forms.Panel();
				this.Cphase = new System.Windows.Forms.ComboBox();
				((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
				this.panel1.SuspendLayout();
				this.Cap.SuspendLayout();
				this.SuspendLayout();
				// 
				// Formula
				// 
				this.Formula.FormattingEnabled = true;
				this.Formula.Location = new System.Drawing.Point(255, 15);
				this.Formula.Name = "Formula";
				this.Formula.Size = new System.Drawing.Size(148, 21);
				this.Formula.TabIndex = 329;
				this.Formula.SelectedIndexChanged += new System.EventHandler(this.Formula_SelectedIndexChanged);
				// 
				// label1
				// 
				this.label1.BackColor = System.Drawing.Color.Transparent;
				this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label1.ForeColor = System.Drawing.Color.White;
				this.label1.Location = new System.Drawing.Point(176, 19);
				this.label1.Name = "label1";
				this.label1.Size = new System.Drawing.Size(73, 16);
				this.label1.TabIndex = 328;
				this.label1.Tag = "التركيبة";
				this.label1.Text = "Formula";
				// 
				// Description
				// 
				this.Description.Location = new System.Drawing.Point(94, 46);
				this.Description.Name = "Description";
				this.Description.Size = new System.Drawing.Size(309, 20);
				this.Description.TabIndex = 326;
				// 
				// label7
				// 
				this.label7.BackColor = System.Drawing.Color.Transparent;
				this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label7.ForeColor = System.Drawing.Color.White;
				this.label7.Location = new System.Drawing.Point(15, 48);
				this.label7.Name = "label7";
				this.label7.Size = new System.Drawing.Size(73, 16);
				this.label7.TabIndex = 325;
				this.label7.Tag = "وصف";
				this.label7.Text = "Desc.";
				// 
				// Itemd
				// 
				this.Itemd.Location = new System.Drawing.Point(94, 17);
				this.Itemd.Name = "Itemd";
				this.Itemd.Size = new System.Drawing.Size(70, 20);
				this.Itemd.TabIndex = 323;
				this.Itemd.TextChanged += new System.EventHandler(this.Itemd_TextChanged);
				// 
				// label14
				// 
				this.label14.BackColor = System.Drawing.Color.Transparent;
				this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label14.ForeColor = System.Drawing.Color.White;
				this.label14.Location = new System.Drawing.Point(15, 19);
				this.label14.Name = "label14";
				this.label14.Size = new System.Drawing.Size(56, 16);
				this.label14.TabIndex = 324;
				this.label14.Tag = "كود";
				this.label14.Text = "Code";
				// 
				// Cprod
				// 
				this.Cprod.FormattingEnabled = true;
				this.Cprod.Location = new System.Drawing.Point(123, 74);
				this.Cprod.Name = "Cprod";
				this.Cprod.Size = new System.Drawing.Size(280, 21);
				this.Cprod.TabIndex = 332;
				this.Cprod.SelectedIndexChanged += new System.EventHandler(this.Cprod_SelectedIndexChanged);
				// 
				// label2
				// 
				this.label2.BackColor = System.Drawing.Color.Transparent;
				this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label2.ForeColor = System.Drawing.Color.White;
				this.label2.Location = new System.Drawing.Point(15, 78);
				this.label2.Name = "label2";
				this.label2.Size = new System.Drawing.Size(102, 16);
				this.label2.TabIndex = 331;
				this.label2.Tag = "خط اللإنتاج";
				this.label2.Text = "Prod. Line";
				// 
				// Save
				// 
				this.Save.BackColor = System.Drawing.Color.MediumPurple;
				this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
				this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Save.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
				this.Save.ForeColor = System.Drawing.Color.Black;
				this.Save.Location = new System.Drawing.Point(483, 6);
				this.Save.Name = "Save";
				this.Save.Size = new System.Drawing.Size(83, 44);
				this.Save.TabIndex = 386;
				this.Save.Tag = "حفظ";
				this.Save.Text = "Save";
				this.Save.UseVisualStyleBackColor = false;
				this.Save.Click += new System.EventHandler(this.Save_Click);
				// 
				// Grid1
				// 
				this.Grid1.AllowUserToDeleteRows = false;
				this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
				dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
				dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
				dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
				dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
				dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
				dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
				dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
				dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
				this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
				this.Grid1.ColumnHeadersHeight = 40;
				dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
				dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
				dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
				dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
				dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
				dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gainsboro;
				dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
				dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
				this.Grid1.DefaultCellStyle = dataGridViewCellStyle4;
				this.Grid1.EnableHeadersVisualStyles = false;
				this.Grid1.GridColor = System.Drawing.Color.Peru;
				this.Grid1.Location = new System.Drawing.Point(34, 142);
				this.Grid1.Name = "Grid1";
				dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
				dataGridViewCellStyle5.BackColor = System.Drawing.Color.SlateGray;
				dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
				dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
				dataGridViewCellStyle5.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
				dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.SteelBlue;
				dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
				dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
				this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
				this.Grid1.RowHeadersWidth = 30;
				dataGridViewCellStyle6.BackColor = System.Drawing.Color.Lavender;
				dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
				dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.SteelBlue;
				this.Grid1.RowsDefaultCellStyle = dataGridViewCellStyle6;
				this.Grid1.RowTemplate.Height = 40;
				this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
				this.Grid1.Size = new System.Drawing.Size(581, 375);
				this.Grid1.TabIndex = 387;
				this.Grid1.Tag = "";
				this.Grid1.Text = "dataGridView1";
				// 
				// panel1
				// 
				this.panel1.BackColor = System.Drawing.Color.LightSlateGray;
				this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.panel1.Controls.Add(this.Cphase);
				this.panel1.Controls.Add(this.Psearch);
				this.panel1.Controls.Add(this.Cprod);
				this.panel1.Controls.Add(this.Save);
				this.panel1.Controls.Add(this.label2);
				this.panel1.Controls.Add(this.Formula);
				this.panel1.Controls.Add(this.label1);
				this.panel1.Controls.Add(this.Description);
				this.panel1.Controls.Add(this.label7);
				this.panel1.Controls.Add(this.Itemd);
				this.panel1.Controls.Add(this.label14);
				this.panel1.Location = new System.Drawing.Point(33, 32);
				this.panel1.Name = "panel1";
				this.panel1.Size = new System.Drawing.Size(582, 104);
				this.panel1.TabIndex = 388;
				// 
				// Psearch
				// 
				this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
				this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.Psearch.ForeColor = System.Drawing.Color.White;
				this.Psearch.Location = new System.Drawing.Point(409, 44);
				this.Psearch.Name = "Psearch";
				this.Psearch.Size = new System.Drawing.Size(50, 23);
				this.Psearch.TabIndex = 591;
				this.Psearch.Tag = "بحث";
				this.Psearch.Text = "Search";
				this.Psearch.UseVisualStyleBackColor = true;
				this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
				// 
				// Cap
				// 
				this.Cap.BackColor = System.Drawing.Color.Transparent;
				this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Cap.Controls.Add(this.Cls);
				this.Cap.Controls.Add(this.Head);
				this.Cap.Location = new System.Drawing.Point(0, 0);
				this.Cap.Name = "Cap";
				this.Cap.Size = new System.Drawing.Size(649, 552);
				this.Cap.TabIndex = 456;
				// 
				// Cls
				// 
				this.Cls.BackColor = System.Drawing.Color.Transparent;
				this.Cls.LinkColor = System.Drawing.Color.White;
				this.Cls.Location = new System.Drawing.Point(617, 3);
				this.Cls.Name = "Cls";
				this.Cls.Size = new System.Drawing.Size(28, 24);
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
				this.Head.Location = new System.Drawing.Point(244, 2);
				this.Head.Name = "Head";
				this.Head.Size = new System.Drawing.Size(144, 23);
				this.Head.TabIndex = 12;
				this.Head.Tag = "مصادر الإنتاج";
				this.Head.Text = "Bill Of Resources";
				this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// Capx
				// 
				this.Capx.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Capx.BackgroundImage")));
				this.Capx.Location = new System.Drawing.Point(27, 26);
				this.Capx.Name = "Capx";
				this.Capx.Size = new System.Drawing.Size(594, 496);
				this.Capx.TabIndex = 457;
				// 
				// Cphase
				// 
				this.Cphase.FormattingEnabled = true;
				this.Cphase.Location = new System.Drawing.Point(329, 74);
				this.Cphase.Name = "Cphase";
				this.Cphase.Size = new System.Drawing.Size(237, 21);
				this.Cphase.TabIndex = 592;
				this.Cphase.Visible = false;
				// 
				// bor
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
				this.ClientSize = new System.Drawing.Size(649, 552);
				this.Controls.Add(this.panel1);
				this.Controls.Add(this.Grid1);
				this.Controls.Add(this.Cap);
				this.Controls.Add(this.Capx);
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
				this.Name = "bor";
				this.Tag = "مراحل إنتاج";
				this.Text = "Bill Of Resources";
				((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
				this.panel1.ResumeLayout(false);
				this.panel1.PerformLayout();
				this.Cap.ResumeLayout(false);
				this.ResumeLayout(false);

		  }
		  public bor() 
		  {
				InitializeComponent();
				if (App.Lang == 0) App.Rtl(this);
				App.LoadTheme(this);
				// ShapGrid has to run before any rows are added, because every other method
				// addresses cells 0 to 3 by index. loadformula runs here with Itemd.Tag still
				// null, so only the production-line combo is filled.
				ShapGrid();
				Itemd.KeyDown += new KeyEventHandler(itemkey);
				loadformula();
				Grid1.DoubleClick += new EventHandler(gridclick);
		  }

		  private void gridclick(object sender, EventArgs e)
		  {
				// The picker fills Cphase's selection. Its Ref is the production line serial set
				// in Cprod_SelectedIndexChanged, and it goes into the row Tag that Save_Click
				// needs before it will write the row.
				bigcombo win = new bigcombo(Cphase);
				win.ShowDialog();
				if (Cphase.SelectedItem != null) {
					 Item IT = (Item)Cphase.SelectedItem;
					 // This writes into whichever cell was double-clicked, so clicking the time or
					 // cost cell overwrites that value with the phase name.
					 Grid1.CurrentCell.Value = IT.Descx;
					 Grid1.CurrentRow.Cells[0].Value = IT.Serial;
					 Grid1.CurrentRow.Tag = IT.Ref;
				}
		  }
		  /// <summary>
		  /// Pressing Insert in the code box opens a browse dialog; setting Itemd.Text to the first
		  /// choice fires Itemd_TextChanged, which resolves and loads that product.
		  /// </summary>
		  private void itemkey(object sender, KeyEventArgs e)
		  {
				if (e.KeyData == Keys.Insert) {
					 bro win = new bro("2", "enterpirse");
					 win.ShowDialog();
					 if (App.Choices.Count > 0) {
						  Itemd.Text = App.Choices[0].Ref;
					 }
				}
		  }
		  /// <summary>
		  /// The column order is fixed at code 0, name 1, time 2 and cost 3. Only the name column
		  /// is read-only, since its text comes from the picker. Headers are Arabic when App.Lang
		  /// is 0 and English otherwise.
		  /// </summary>
		  private void ShapGrid()
		  {
				int col;
				if (App.Lang == 0) {
					 col = Grid1.Columns.Add("", "كود");
					 Grid1.Columns[col].Width = 100;
					 col = Grid1.Columns.Add("", "إسم");
					 Grid1.Columns[col].Width = 220;
					 Grid1.Columns[col].ReadOnly = true;
					 col = Grid1.Columns.Add("", "وقت");
					 Grid1.Columns[col].Width = 70;
					 col = Grid1.Columns.Add("", "تكلفة");
					 Grid1.Columns[col].Width = 70;
				} else {
					 col = Grid1.Columns.Add("", "Code");
					 Grid1.Columns[col].Width = 100;
					 col = Grid1.Columns.Add("", "Name");
					 Grid1.Columns[col].Width = 220;
					 Grid1.Columns[col].ReadOnly = true;
					 col = Grid1.Columns.Add("", "Time");
					 Grid1.Columns[col].Width = 70;
					 col = Grid1.Columns.Add("", "Cost");
					 Grid1.Columns[col].Width = 70;
				}
		  }
		  /// <summary>
		  /// Nulling the Tag makes Save return early until a code resolves again; the Formula and
		  /// Cprod selections are left as they are.
		  /// </summary>
		  private void Clear()
		  {
				Description.Text = "";
				Grid1.Rows.Clear();
				Itemd.Tag = null;
		  }
		  /// <summary>
		  /// Every keystroke clears the grid and looks the product up again. The Tag stays null,
		  /// and Save does nothing, until the code matches a product with a non-empty description.
		  /// </summary>
		  private void Itemd_TextChanged(object sender, EventArgs e)
		  {
				Clear();
				if (Itemd.Text != "") {
					 Item T = Item.GetByRef(this.Itemd.Text, 0);
					 if (T.Descx != "") {
						  Itemd.Tag = T.Serial;
						  Description.Text = T.Descx;
						  // Reloading both combos clears their items, so their selections are
						  // dropped. GetRec then loads formula 0's phases across all lines.
						  loadformula();
						  GetRec();
					 }
				}
		  }
		  /// <summary>
		  /// The formula list is filled only when a product is resolved. The line list is reloaded
		  /// every time from enterprise rows of type 9.
		  /// </summary>
		  private void loadformula()
		  {
				Formula.Items.Clear();
				if (Itemd.Tag != null) {
					 List<List<string>> Fetch = DataAccess.ExecQuary("select serial,descx from irown where item=" + Itemd.Tag.ToString(), App.DataName);
					 // Index 0 is skipped; the query result's first row is treated as column
					 // headers.
					 for (int i = 1; i < Fetch.Count; i++) {
						  Item I = new Item(Fetch[i][0], "", Fetch[i][1]);
						  Formula.Items.Add(I);
					 }
				}
				Cprod.Items.Clear();
				List<List<string>> Prod = DataAccess.ExecQuary("select serial,descx from enterprise where type=9", App.DataName);
				for (int i = 1; i < Prod.Count; i++) {
					 Item I = new Item(Prod[i][0], "", Prod[i][1]);
					 Cprod.Items.Add(I);
				}
		  }

		  private void GetRec()
		  {
				// Without a formula selected, formula 0's phases are loaded, matching what Save
				// writes; without a line selected, phases from all lines are loaded together.
				Grid1.Rows.Clear();
				string formure = " and ref=0";
				if (Formula.SelectedItem != null) {
					 Item F = (Item)Formula.SelectedItem;
					 formure = " and ref=" + F.Serial;
				}
				string line = "";
				if (Cprod.SelectedItem != null) {
					 Item F = (Item)Cprod.SelectedItem;
					 line = " and line=" + F.Serial;
				}
				Grid1.Tag = line;

				List<List<string>> Fetch = DataAccess.ExecQuary("select serx,descx,time,cost,line from iphase where serial=" + Itemd.Tag.ToString() + formure + line + " order by row", App.DataName);
				for (int i = 1; i < Fetch.Count; i++) {
					 int r = Grid1.Rows.Add();
					 // Storing each row's line column as its Tag lets loaded rows be saved again
					 // without going through the picker.
					 Grid1.Rows[r].Tag = Fetch[i][4];
					 Grid1.Rows[r].Cells[0].Value = Fetch[i][0];
					 Grid1.Rows[r].Cells[1].Value = Fetch[i][1];
					 Grid1.Rows[r].Cells[2].Value = Fetch[i][2];
					 Grid1.Rows[r].Cells[3].Value = Fetch[i][3];
				}
		  }
		  private void Save_Click(object sender, EventArgs e)
		  {
				if (Itemd.Tag == null) return;
				this.Cursor = Cursors.WaitCursor;
				List<string> Comd = new List<string>();
				string itm = Itemd.Tag.ToString();
				// The default "0" matches the ref=0 filter that GetRec uses when no formula is
				// selected.
				string form = "0";
				if (Formula.SelectedItem != null) {
					 Item Frmla = (Item)Formula.SelectedItem;
					 form = Frmla.Serial;
				}
				string line = "0";
				// Only the selected formula's phases (or formula 0 when none is picked) are
				// deleted, on the line GetRec loaded (Grid1.Tag), or across every line when it
				// loaded them all; the inserts below then store the grid rows in their place.
				Comd.Add("delete from iphase where serial=" + itm + " and ref=" + form + Grid1.Tag);
				for (int i = 0; i < Grid1.Rows.Count; i++) {
					 // A row with no line tag (a code typed without the phase picker) or no code
					 // is skipped, and the rows after it are still written. The new-row
					 // placeholder at the bottom has no tag, so it is skipped too.
					 if (Grid1.Rows[i].Tag == null) continue;
					 if (Grid1.Rows[i].Cells[0].Value == null) continue;
					 if (Grid1.Rows[i].Cells[0].Value.ToString() == "") continue;
					 // Blank time or cost is stored as 1, not 0, and the default is also written
					 // back into the grid cell.
					 if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "1";
					 if (Grid1.Rows[i].Cells[2].Value.ToString() == "") Grid1.Rows[i].Cells[2].Value = "1";
					 if (Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "1";
					 if (Grid1.Rows[i].Cells[3].Value.ToString() == "") Grid1.Rows[i].Cells[3].Value = "1";
					 // Each row is inserted with its own line. When all lines were loaded, every
					 // row goes back under the line it was read from.
					 line = Grid1.Rows[i].Tag.ToString();
					 string ser, time, cost;
					 // If any code, time or cost is not a number, the whole save is dropped:
					 // nothing is deleted or inserted, because the command list has not run yet.
					 if (!NumberLiteral(Grid1.Rows[i].Cells[0].Value, out ser) ||
						 !NumberLiteral(Grid1.Rows[i].Cells[2].Value, out time) ||
						 !NumberLiteral(Grid1.Rows[i].Cells[3].Value, out cost)) {
						  this.Cursor = Cursors.Default;
						  return;
					 }
					 // Doubling single quotes keeps a phase name such as O'Neil from ending the
					 // SQL string literal.
					 string desc = Convert.ToString(Grid1.Rows[i].Cells[1].Value).Replace("'", "''");
					 // The row number is the grid position plus one, so the order shown here is
					 // the order GetRec reads back through "order by row".
					 string comm = "insert into iphase(serial,ref,descx,[time],cost,serx,line,row) values(" + itm + "," + form + ",'" + desc + "'," + time + "," + cost + "," + ser + "," + line + "," + (i + 1).ToString() + ")";
					 Comd.Add(comm);
				}
				// The delete is first in the list, so it runs before the inserts. An empty grid
				// therefore leaves only the delete, which removes every stored phase for this
				// product, formula and line filter.
				DataAccess.Exec(Comd, App.DataName);
				this.Cursor = Cursors.Default;
		  }

		  /// <summary>
		  /// Parses with the invariant culture and writes the number back out the same way, so a
		  /// value like "2.5" becomes the SQL literal 2.5 whatever the user's culture. Null becomes
		  /// an empty string and fails.
		  /// </summary>
		  private static bool NumberLiteral(object value, out string literal)
		  {
				decimal number;
				if (decimal.TryParse(Convert.ToString(value).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number)) {
					 literal = number.ToString(CultureInfo.InvariantCulture);
					 return true;
				}
				literal = null;
				return false;
		  }

		  /// <summary>
		  /// Works like the Insert key in the code box, but opens the keybro dialog; the chosen Ref
		  /// is passed through Itemd.Text and the lookup that follows.
		  /// </summary>
		  private void Psearch_Click(object sender, EventArgs e)
		  {
				keybro KB = new keybro("2", "Enterprise");
				KB.ShowDialog();
				if (App.Choices.Count > 0) {
					 Itemd.Text = App.Choices[0].Ref;
				}
		  }

		  /// <summary>
		  /// The selected line's serial, held in month, is passed as the second Item argument, and
		  /// gridclick later copies it into the row Tag as Ref. This handler does not call GetRec,
		  /// so the grid and Grid1.Tag keep the line filter from the last load, and Save deletes by
		  /// that older filter.
		  /// </summary>
		  private void Cprod_SelectedIndexChanged(object sender, EventArgs e)
		  {
				Cphase.Items.Clear();
				string month = DataBase.GetComboSelection(Cprod);
				List<List<string>> CurFetch = DataAccess.ExecQuary("select serx,descx from prodlined where serial=" + month, App.DataName);
				for (int i = 1; i < CurFetch.Count; i++) {
					 Item item = new Item(CurFetch[i][0], month, CurFetch[i][1]);
					 Cphase.Items.Add(item);
				}
		  }

		  /// <summary>
		  /// The check guards GetRec, which reads Itemd.Tag without checking it; with no product
		  /// resolved, a formula change does nothing.
		  /// </summary>
		  private void Formula_SelectedIndexChanged(object sender, EventArgs e)
		  {
				if (Itemd.Tag != null)
					 GetRec();
		  }
	 }
}
