/*
 * A borderless form that lists and edits the item rows stored in projitems for one key made of
 * Ref, Id and Serx. The constructor builds the grid columns, fills the project combo from
 * projdata, selects the given project and phase, then loads the stored rows through GetRec.
 * Save_Click sends a delete for the key, followed by one insert per complete grid row, to
 * DataAccess.Exec. Picking a project refills the phase combo from projdatad.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public class ProjItems : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label Head;
		private System.Windows.Forms.LinkLabel Cls;
		public System.Windows.Forms.DataGridView Grid1;
		private System.Windows.Forms.Button Save;
		private System.Windows.Forms.Label Stand;
		private System.Windows.Forms.Label label13;
		public System.Windows.Forms.ComboBox Cphase;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.ComboBox Cproj;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// These key values are joined unquoted into every query here, so each must be text the
		/// database reads as a literal.
		/// </summary>
		private string Ref, Id, Serx;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Grid1 = new System.Windows.Forms.DataGridView();
			this.Save = new System.Windows.Forms.Button();
			this.Stand = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.Cphase = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.Cproj = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panel1.Controls.Add(this.Cphase);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.Cproj);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.Stand);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.Save);
			this.panel1.Controls.Add(this.Grid1);
			this.panel1.Controls.Add(this.Cls);
			this.panel1.Controls.Add(this.Head);
	
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(700, 600);
			this.panel1.TabIndex = 0;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(265, 1);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(133, 21);
			this.Head.TabIndex = 13;
            this.Head.Tag = "قائمة أصناف";
			this.Head.Text = "Product List";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(667, 1);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(30, 30);
			this.Cls.TabIndex = 284;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Grid1
			// 
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
			this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
			this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle13.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
			this.Grid1.ColumnHeadersHeight = 45;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle14.BackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle14.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = dataGridViewCellStyle14;
			this.Grid1.EnableHeadersVisualStyles = false;
			this.Grid1.Location = new System.Drawing.Point(31, 60);
			this.Grid1.MultiSelect = false;
			this.Grid1.Name = "Grid1";
			this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.BackColor = System.Drawing.Color.LightSlateGray;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle15.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowTemplate.Height = 40;
			this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid1.Size = new System.Drawing.Size(639, 454);
			this.Grid1.TabIndex = 470;
			this.Grid1.Tag = "";
			this.Grid1.Text = "dataGridView1";
			// 
			// Save
			// 
			this.Save.BackColor = System.Drawing.Color.Transparent;
			this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Save.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
			this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Save.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Save.ForeColor = System.Drawing.Color.White;
			this.Save.Location = new System.Drawing.Point(31, 520);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(83, 46);
			this.Save.TabIndex = 471;
            this.Save.Tag = "حفظ";
			this.Save.Text = "Save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new System.EventHandler(this.Save_Click);
			// 
			// Stand
			// 
			this.Stand.BackColor = System.Drawing.Color.White;
			this.Stand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Stand.ForeColor = System.Drawing.Color.Black;
			this.Stand.Location = new System.Drawing.Point(553, 520);
			this.Stand.Name = "Stand";
			this.Stand.Size = new System.Drawing.Size(115, 19);
			this.Stand.TabIndex = 473;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.ForeColor = System.Drawing.Color.White;
			this.label13.Location = new System.Drawing.Point(415, 521);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(129, 16);
			this.label13.TabIndex = 472;
            this.label13.Tag = "القيمة المتبقية";
			this.label13.Text = "Total";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cphase
			// 
			this.Cphase.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Cphase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cphase.FormattingEnabled = true;
			this.Cphase.Location = new System.Drawing.Point(408, 34);
			this.Cphase.Name = "Cphase";
			this.Cphase.Size = new System.Drawing.Size(262, 21);
			this.Cphase.TabIndex = 474;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(336, 36);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(66, 16);
			this.label6.TabIndex = 475;
            this.label6.Tag = "البند";
			this.label6.Text = "Item";
			// 
			// Cproj
			// 
			this.Cproj.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Cproj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cproj.FormattingEnabled = true;
			this.Cproj.Location = new System.Drawing.Point(120, 33);
			this.Cproj.Name = "Cproj";
			this.Cproj.Size = new System.Drawing.Size(210, 21);
			this.Cproj.TabIndex = 476;
			this.Cproj.SelectedIndexChanged += new System.EventHandler(this.Cproj_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = new System.Drawing.Point(27, 36);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(87, 16);
			this.label7.TabIndex = 477;
            this.label7.Tag = "المشروع";
			this.label7.Text = "Project";
			// 
			// ProjItems
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(700, 600);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "ProjItems";
			this.Text = "ProjItems";
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        public ProjItems(string rf, string id, string ser)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
			App.LoadTheme(this);
			ShapGrid();
			Ref = rf;
			Id = id;
			Serx = ser;

			
            System.Collections.Generic.List<System.Collections.Generic.List<string>> dt = DataAccess.ExecQuary("select ref,descx from projdata", App.TransName);
			// Reading starts at result index 1, as in each result loop in this form; index 0 is
			// never read.
			for (int i = 1; i < dt.Count; i++)
			{
				Item aux = new Item(dt[i][0], dt[i][0], dt[i][1]);
				Cproj.Items.Add(aux);
			}
			DataBase.SetComboSelection(Cproj, Ref);

			// Cphase is filled only by Cproj_SelectedIndexChanged, so its selection is set after
			// Cproj's.
			DataBase.SetComboSelection(Cphase, Serx);
			GetRec();
		}
		/// <summary>
		/// Adds six columns whose positions 0 to 5 (code, description, quantity, price, value,
		/// comments) are the cell indexes GetRec and Save_Click use. App.Lang 0 picks the Arabic
		/// headers.
		/// </summary>
		private void ShapGrid()
		{
			int ix;
            if (App.Lang == 0)
            {
                ix = Grid1.Columns.Add("", "كود");
                Grid1.Columns[ix].Width = 90;
                ix = Grid1.Columns.Add("", "إسم الصنف");
                Grid1.Columns[ix].Width = 300;
                ix = Grid1.Columns.Add("", "الكمية");
                Grid1.Columns[ix].Width = 70;
                ix = Grid1.Columns.Add("", "السعر");
                Grid1.Columns[ix].Width = 80;
                ix = Grid1.Columns.Add("", "القيمة");
                Grid1.Columns[ix].Width = 90;
                ix = Grid1.Columns.Add("", "ملاحظات");
                Grid1.Columns[ix].Width = 290;
            }
            else
            {
                ix = Grid1.Columns.Add("", "Code");
                Grid1.Columns[ix].Width = 90;
                ix = Grid1.Columns.Add("", "Item Description");
                Grid1.Columns[ix].Width = 300;
                ix = Grid1.Columns.Add("", "Qty");
                Grid1.Columns[ix].Width = 70;
                ix = Grid1.Columns.Add("", "Price");
                Grid1.Columns[ix].Width = 80;
                ix = Grid1.Columns.Add("", "Value");
                Grid1.Columns[ix].Width = 90;
                ix = Grid1.Columns.Add("", "Comments");
                Grid1.Columns[ix].Width = 290;
            }
        }
		private void GetRec()
		{
			// The six selected columns fill grid cells 0 to 5 in the same order.
			System.Collections.Generic.List<System.Collections.Generic.List<string>> dt = DataAccess.ExecQuary("select item,descx,qty,price,total,comment from projitems where ref=" + Ref + " and id=" + Id + " and serx="+ Serx, App.TransName);
			for (int i = 1; i < dt.Count; i++)
			{
				int n = Grid1.Rows.Add();
				// Save_Click writes the Tag back as the item column in place of cell 0, so a
				// loaded row keeps its stored item even if the code cell is edited.
				Grid1.Rows[n].Tag = dt[i][0];
				Item aux = Item.GetBySerial(dt[i][0]);
				// When the lookup gives a non-empty description, the item's own Ref and Descx are
				// shown; otherwise the stored item and descx are shown.
				if (aux.Descx != "")
				{
					Grid1.Rows[n].Cells[0].Value = aux.Ref;
					Grid1.Rows[n].Cells[1].Value = aux.Descx;
				}
				else
				{
					Grid1.Rows[n].Cells[0].Value = dt[i][0];
					Grid1.Rows[n].Cells[1].Value = dt[i][1];
				}
				Grid1.Rows[n].Cells[2].Value = dt[i][2];
				Grid1.Rows[n].Cells[3].Value = dt[i][3];
				Grid1.Rows[n].Cells[4].Value = dt[i][4];
				Grid1.Rows[n].Cells[5].Value = dt[i][5];
			}

		}
		/// <summary>
		/// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil.
		/// </summary>
		private static string SqlText(object v)
		{
			return v.ToString().Replace("'", "''");
		}
		/// <summary>
		/// Returns the text unchanged when it parses as an invariant-culture float, else the
		/// literal NULL. For example "12.5" stays "12.5", but "12,5" gives "NULL", because Float
		/// style allows no group separator.
		/// </summary>
		private static string SqlNum(object v)
		{
			double d;
			string s = v.ToString();
			return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s : "NULL";
		}
		//----------------------------------------------------------------
		private void Save_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
            System.Collections.Generic.List<string> comms = new System.Collections.Generic.List<string>();
			int i;
			string svcomm;
			// Deleting first makes the inserts replace the stored rows for this key rather than
			// add to them.
			comms.Add("delete from projitems where ref=" + Ref + " and id=" + Id + " and serx=" + Serx);
			for (i = 0; i < Grid1.Rows.Count; i++)
			{
				// Only rows with both a description and a value are saved, so the empty new-row
				// line is skipped.
				if ((Grid1.Rows[i].Cells[1].Value != null) & (Grid1.Rows[i].Cells[4].Value != null))
				{
					// Missing cells are filled in the grid itself: the code becomes the 1-based
					// row position, quantity and price become 1, and the comment becomes empty.
					if (Grid1.Rows[i].Cells[0].Value == null)
						Grid1.Rows[i].Cells[0].Value = (i+1).ToString();
					if (Grid1.Rows[i].Cells[2].Value == null)
						Grid1.Rows[i].Cells[2].Value = "1";
					if (Grid1.Rows[i].Cells[3].Value == null)
						Grid1.Rows[i].Cells[3].Value = "1";
					if (Grid1.Rows[i].Cells[5].Value == null)
						Grid1.Rows[i].Cells[5].Value = "";
					// The value cell is stored as entered and is not recomputed from quantity and
					// price. A non-numeric item, quantity, price or value becomes NULL.
					svcomm = "insert into projitems(ref,id,serx,item,descx,qty,price,total,comment) values("
						+ Ref +","+ Id + "," + Serx + "," 
						+ SqlNum(Grid1.Rows[i].Tag ?? Grid1.Rows[i].Cells[0].Value) + ",'" + SqlText(Grid1.Rows[i].Cells[1].Value) + "'," 
						+ SqlNum(Grid1.Rows[i].Cells[2].Value) + "," + SqlNum(Grid1.Rows[i].Cells[3].Value) + "," + SqlNum(Grid1.Rows[i].Cells[4].Value) + ",'"
						+ SqlText(Grid1.Rows[i].Cells[5].Value) + "')";
					comms.Add(svcomm);
				}
			}
			DataAccess.Exec(comms, App.TransName);
			this.Cursor = Cursors.Default;
		}
		#region selctions
		private void Cproj_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            System.Collections.Generic.List<System.Collections.Generic.List<string>> dt = DataAccess.ExecQuary("select serx,descx from projdatad where ref=" + DataBase.GetComboSelection(Cproj), App.TransName);
			// Clearing first keeps phases from an earlier project out of the list.
			Cphase.Items.Clear();
			for (int i = 1; i < dt.Count; i++)
			{
				Item aux = new Item(dt[i][0], dt[i][0], dt[i][1]);
				Cphase.Items.Add(aux);
			}
		}
		#endregion
	}
}
