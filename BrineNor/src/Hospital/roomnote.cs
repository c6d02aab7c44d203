/*
 * Runs a borderless WinForms screen for notes that charge consumables or medicine to the patient
 * in an occupied room. The radio pair sets Id and refills the section or store list. Typing a room
 * looks up the active check-in and keeps its refs in Room.Tag and Description.Tag. Double-clicking
 * the grid adds picked items priced from the item table, and Calc totals them into Amount. Save
 * turns the header and rows into an Invoice after CheckData passes, Search loads one back through
 * GetRec, and Delete removes one by reference and Id.
 */
using DorsaLia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace BrineNor.hospital
{
	public class roomnote : Form
	{
		private IContainer components = null;
		private LinkLabel Cls;
		private Button New;
		private Button Save;
		private Label Head;
		private Button Print;
		private Button Search;
		private Button Delete;
		private Panel panel2;
		public RadioButton radioButton1;
		public RadioButton radioButton2;
		private Panel Cap;
		private Label label20;
		private TextBox Rate;
		public ComboBox Curr;
		private Label Description;
		private Label label5;
		public TextBox Amount;
		private Label label2;
		public TextBox Room;
		private Label label1;
		private Label label3;
		private TextBox Reference;
		private DateTimePicker Edate;
		private DataGridView Grid1;
		private Label label4;
		public ComboBox Cstore;
		/// <summary>
		/// Note kind passed to GetTrans and DeleteInvoice as well as saved, so loading and deleting
		/// only find notes of the kind the radio buttons currently select.
		/// </summary>
		public string Id = "2";
		/// <summary>
		/// Fixed value given to every Invoice constructor here and to DeleteInvoice.
		/// </summary>
		public int Type = 3;
		public roomnote()
		{
			// InitializeComponent must run first so the controls exist. ShapGrid then adds the
			// five columns that every Cells[0..4] index relies on. The direct Radio call fills
			// Cstore for the already checked radioButton1, because the designer checks it before
			// the handler is attached.
			this.InitializeComponent();
			// When App.Lang is 0 the form goes through App.Rtl. The same value picks the Arabic
			// headers in ShapGrid and the Arabic labels in Radio.
			if (App.Lang == 0)
			{
				App.Rtl(this);
			}
			App.LoadTheme(this);
			this.ShapGrid();
			this.radioButton1.CheckedChanged += new EventHandler(this.Radio);
			this.radioButton2.CheckedChanged += new EventHandler(this.Radio);
			this.Radio(this.radioButton1, EventArgs.Empty);
			this.Grid1.DoubleClick += new EventHandler(this.gridclick);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Each label and button keeps Arabic text in Tag beside its English Text. The grid is
		/// read-only with no new-row line, so rows only come from gridclick or GetRec.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.label20 = new Label();
			this.Rate = new TextBox();
			this.Curr = new ComboBox();
			this.Description = new Label();
			this.label5 = new Label();
			this.Amount = new TextBox();
			this.label2 = new Label();
			this.Room = new TextBox();
			this.label1 = new Label();
			this.label3 = new Label();
			this.Reference = new TextBox();
			this.Edate = new DateTimePicker();
			this.New = new Button();
			this.Save = new Button();
			this.Print = new Button();
			this.Search = new Button();
			this.Delete = new Button();
			this.panel2 = new Panel();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.Cap = new Panel();
			this.Cls = new LinkLabel();
			this.Head = new Label();
			this.label4 = new Label();
			this.Grid1 = new DataGridView();
			this.Cstore = new ComboBox();
			this.panel2.SuspendLayout();
			this.Cap.SuspendLayout();
			((ISupportInitialize)this.Grid1).BeginInit();
			base.SuspendLayout();
			this.label20.BackColor = Color.Transparent;
			this.label20.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label20.ForeColor = Color.White;
			this.label20.Location = new Point(251, 426);
			this.label20.Name = "label20";
			this.label20.Size = new Size(73, 20);
			this.label20.TabIndex = 624;
			this.label20.Tag = "العملة";
			this.label20.Text = "Currency";
			this.Rate.Location = new Point(397, 426);
			this.Rate.Name = "Rate";
			this.Rate.Size = new Size(37, 20);
			this.Rate.TabIndex = 623;
			this.Rate.Text = "1";
			this.Curr.BackColor = Color.LightSteelBlue;
			this.Curr.FlatStyle = FlatStyle.Flat;
			this.Curr.FormattingEnabled = true;
			this.Curr.Location = new Point(329, 425);
			this.Curr.Name = "Curr";
			this.Curr.Size = new Size(65, 21);
			this.Curr.TabIndex = 622;
			this.Description.BorderStyle = BorderStyle.FixedSingle;
			this.Description.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Description.ForeColor = Color.White;
			this.Description.Location = new Point(214, 142);
			this.Description.Name = "Description";
			this.Description.Size = new Size(337, 20);
			this.Description.TabIndex = 621;
			this.label5.BackColor = Color.Transparent;
			this.label5.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label5.ForeColor = Color.White;
			this.label5.Location = new Point(35, 431);
			this.label5.Name = "label5";
			this.label5.Size = new Size(97, 16);
			this.label5.TabIndex = 617;
			this.label5.Tag = "القيمة";
			this.label5.Text = "Total";
			this.Amount.Location = new Point(135, 429);
			this.Amount.Name = "Amount";
			this.Amount.Size = new Size(74, 20);
			this.Amount.TabIndex = 618;
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(29, 142);
			this.label2.Name = "label2";
			this.label2.Size = new Size(97, 16);
			this.label2.TabIndex = 615;
			this.label2.Tag = "الغرفة";
			this.label2.Text = "Room";
			this.label2.Click += new EventHandler(this.label2_Click);
			this.Room.Location = new Point(129, 140);
			this.Room.Name = "Room";
			this.Room.Size = new Size(74, 20);
			this.Room.TabIndex = 616;
			this.Room.TextChanged += new EventHandler(this.Room_TextChanged);
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(29, 112);
			this.label1.Name = "label1";
			this.label1.Size = new Size(97, 16);
			this.label1.TabIndex = 611;
			this.label1.Tag = "رقم";
			this.label1.Text = "Reference";
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label3.ForeColor = Color.White;
			this.label3.Location = new Point(352, 112);
			this.label3.Name = "label3";
			this.label3.Size = new Size(80, 16);
			this.label3.TabIndex = 612;
			this.label3.Tag = "بتاريخ";
			this.label3.Text = "Entry";
			this.Reference.Location = new Point(129, 110);
			this.Reference.Name = "Reference";
			this.Reference.Size = new Size(74, 20);
			this.Reference.TabIndex = 614;
			this.Reference.TextChanged += new EventHandler(this.Reference_TextChanged);
			this.Edate.Format = DateTimePickerFormat.Short;
			this.Edate.Location = new Point(448, 110);
			this.Edate.Name = "Edate";
			this.Edate.Size = new Size(103, 20);
			this.Edate.TabIndex = 613;
			this.New.BackColor = Color.Transparent;
			this.New.BackgroundImageLayout = ImageLayout.Stretch;
			this.New.FlatAppearance.BorderColor = Color.White;
			this.New.FlatStyle = FlatStyle.Flat;
			this.New.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.New.ForeColor = Color.White;
			this.New.Location = new Point(147, 465);
			this.New.Margin = new Padding(0);
			this.New.Name = "New";
			this.New.Size = new Size(83, 46);
			this.New.TabIndex = 630;
			this.New.Tag = "جديد";
			this.New.Text = "New";
			this.New.UseVisualStyleBackColor = false;
			this.New.Click += new EventHandler(this.New_Click);
			this.Save.BackColor = Color.Transparent;
			this.Save.BackgroundImageLayout = ImageLayout.Stretch;
			this.Save.FlatAppearance.BorderColor = Color.White;
			this.Save.FlatStyle = FlatStyle.Flat;
			this.Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.Save.ForeColor = Color.White;
			this.Save.Location = new Point(231, 465);
			this.Save.Name = "Save";
			this.Save.Size = new Size(83, 46);
			this.Save.TabIndex = 631;
			this.Save.Tag = "حفظ";
			this.Save.Text = "Save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new EventHandler(this.Save_Click);
			this.Print.BackColor = Color.Transparent;
			this.Print.BackgroundImageLayout = ImageLayout.Stretch;
			this.Print.FlatAppearance.BorderColor = Color.White;
			this.Print.FlatStyle = FlatStyle.Flat;
			this.Print.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.Print.ForeColor = Color.White;
			this.Print.Location = new Point(315, 465);
			this.Print.Name = "Print";
			this.Print.Size = new Size(83, 46);
			this.Print.TabIndex = 632;
			this.Print.Tag = "طباهة";
			this.Print.Text = "Print";
			this.Print.UseVisualStyleBackColor = false;
			this.Search.BackColor = Color.Transparent;
			this.Search.BackgroundImageLayout = ImageLayout.Stretch;
			this.Search.FlatAppearance.BorderColor = Color.White;
			this.Search.FlatStyle = FlatStyle.Flat;
			this.Search.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.Search.ForeColor = Color.White;
			this.Search.Location = new Point(399, 465);
			this.Search.Name = "Search";
			this.Search.Size = new Size(83, 46);
			this.Search.TabIndex = 633;
			this.Search.Tag = "طباهة";
			this.Search.Text = "Search";
			this.Search.UseVisualStyleBackColor = false;
			this.Search.Click += new EventHandler(this.Search_Click);
			this.Delete.BackColor = Color.Transparent;
			this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
			this.Delete.FlatAppearance.BorderColor = Color.White;
			this.Delete.FlatStyle = FlatStyle.Flat;
			this.Delete.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.Delete.ForeColor = Color.White;
			this.Delete.Location = new Point(483, 465);
			this.Delete.Name = "Delete";
			this.Delete.Size = new Size(83, 46);
			this.Delete.TabIndex = 634;
			this.Delete.Tag = "حذف";
			this.Delete.Text = "Delete";
			this.Delete.UseVisualStyleBackColor = false;
			this.Delete.Click += new EventHandler(this.Delete_Click);
			this.panel2.BackColor = Color.Transparent;
			this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel2.Controls.Add(this.radioButton1);
			this.panel2.Controls.Add(this.radioButton2);
			this.panel2.Location = new Point(114, 31);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(268, 38);
			this.panel2.TabIndex = 628;
			this.radioButton1.AutoSize = true;
			this.radioButton1.BackColor = Color.Transparent;
			this.radioButton1.Checked = true;
			this.radioButton1.Font = new Font("Courier New", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radioButton1.ForeColor = Color.White;
			this.radioButton1.Location = new Point(30, 10);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(102, 18);
			this.radioButton1.TabIndex = 344;
			this.radioButton1.TabStop = true;
			this.radioButton1.Tag = "مستهلكات";
			this.radioButton1.Text = "Consumables";
			this.radioButton1.UseVisualStyleBackColor = false;
			this.radioButton2.AutoSize = true;
			this.radioButton2.BackColor = Color.Transparent;
			this.radioButton2.Font = new Font("Courier New", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radioButton2.ForeColor = Color.White;
			this.radioButton2.Location = new Point(155, 10);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(81, 18);
			this.radioButton2.TabIndex = 345;
			this.radioButton2.TabStop = true;
			this.radioButton2.Tag = "أدوية";
			this.radioButton2.Text = "Medicine";
			this.radioButton2.UseVisualStyleBackColor = false;
			this.Cap.BackColor = Color.Transparent;
			this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.label4);
			this.Cap.Controls.Add(this.label3);
			this.Cap.Controls.Add(this.label1);
			this.Cap.Controls.Add(this.label2);
			this.Cap.Controls.Add(this.Description);
			this.Cap.Location = new Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new Size(597, 541);
			this.Cap.TabIndex = 625;
			this.Cls.BackColor = Color.Transparent;
			this.Cls.LinkColor = Color.White;
			this.Cls.Location = new Point(564, 2);
			this.Cls.Name = "Cls";
			this.Cls.Size = new Size(29, 23);
			this.Cls.TabIndex = 284;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = ContentAlignment.MiddleCenter;
			this.Head.BackColor = Color.Transparent;
			this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Head.ForeColor = Color.White;
			this.Head.Location = new Point(234, 3);
			this.Head.Name = "Head";
			this.Head.Size = new Size(144, 16);
			this.Head.TabIndex = 12;
			this.Head.Tag = "أذون صرف";
			this.Head.Text = "Delivery Notes";
			this.Head.TextAlign = ContentAlignment.MiddleCenter;
			this.label4.BackColor = Color.Transparent;
			this.label4.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label4.ForeColor = Color.White;
			this.label4.Location = new Point(29, 81);
			this.label4.Name = "label4";
			this.label4.Size = new Size(97, 16);
			this.label4.TabIndex = 636;
			this.label4.Tag = "رقم";
			this.label4.Text = "Section";
			this.Grid1.AllowUserToAddRows = false;
			this.Grid1.BackgroundColor = Color.Honeydew;
			this.Grid1.BorderStyle = BorderStyle.Fixed3D;
			this.Grid1.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(43, 72, 72);
			dataGridViewCellStyle1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle1.ForeColor = Color.White;
			dataGridViewCellStyle1.FormatProvider = new CultureInfo("ar-EG");
			dataGridViewCellStyle1.Padding = new Padding(1);
			dataGridViewCellStyle1.SelectionBackColor = Color.LightSteelBlue;
			dataGridViewCellStyle1.SelectionForeColor = Color.Black;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid1.ColumnHeadersHeight = 40;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.Lavender;
			dataGridViewCellStyle2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = Color.Navy;
			dataGridViewCellStyle2.FormatProvider = new CultureInfo("ar-EG");
			dataGridViewCellStyle2.SelectionBackColor = Color.Navy;
			dataGridViewCellStyle2.SelectionForeColor = Color.Lavender;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
			this.Grid1.EnableHeadersVisualStyles = false;
			this.Grid1.GridColor = Color.LightSteelBlue;
			this.Grid1.Location = new Point(32, 171);
			this.Grid1.Margin = new Padding(4);
			this.Grid1.MultiSelect = false;
			this.Grid1.Name = "Grid1";
			this.Grid1.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = Color.LightSteelBlue;
			dataGridViewCellStyle3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.FormatProvider = new CultureInfo("ar-EG");
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowHeadersWidth = 30;
			this.Grid1.RowTemplate.Height = 40;
			this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.Grid1.Size = new Size(531, 244);
			this.Grid1.TabIndex = 635;
			this.Grid1.Tag = "";
			this.Grid1.Text = "dataGridView1";
			this.Cstore.BackColor = Color.LightSteelBlue;
			this.Cstore.FlatStyle = FlatStyle.Flat;
			this.Cstore.FormattingEnabled = true;
			this.Cstore.Location = new Point(129, 81);
			this.Cstore.Name = "Cstore";
			this.Cstore.Size = new Size(221, 21);
			this.Cstore.TabIndex = 637;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(43, 72, 72);
			base.ClientSize = new Size(597, 541);
			base.Controls.Add(this.Cstore);
			base.Controls.Add(this.New);
			base.Controls.Add(this.Save);
			base.Controls.Add(this.Print);
			base.Controls.Add(this.Search);
			base.Controls.Add(this.Delete);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.label20);
			base.Controls.Add(this.Rate);
			base.Controls.Add(this.Curr);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.Amount);
			base.Controls.Add(this.Room);
			base.Controls.Add(this.Reference);
			base.Controls.Add(this.Edate);
			base.Controls.Add(this.Grid1);
			base.Controls.Add(this.Cap);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "roomnote";
			this.Text = "roomnote";
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.Cap.ResumeLayout(false);
			((ISupportInitialize)this.Grid1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		private void gridclick(object sender, EventArgs e)
		{
			// An empty grid has no current cell: the first items are picked the same way.
			if (this.Grid1.CurrentCell == null || this.Grid1.CurrentCell.ColumnIndex == 1)
			{
				// The picker is modal, and its result is read from App.Choices once it closes.
				// With no choices no rows are added, but Calc still runs.
				new bro("2", "enterprise").ShowDialog();
				for (int i = 0; i < App.Choices.Count; i++)
				{
					// Rows are appended to the existing ones, so picking an item again adds a
					// second row for it, starting at quantity 1.
					int index = this.Grid1.Rows.Add();
					this.Grid1.Rows[index].Tag = App.Choices[i].Serial;
					this.Grid1.Rows[index].Cells[0].Value = App.Choices[i].Ref;
					this.Grid1.Rows[index].Cells[1].Value = App.Choices[i].Descx;
					this.Grid1.Rows[index].Cells[3].Value = "1";
					// The price comes from the item's selling price, and the row's Tag keeps the
					// serial that SaveRec later stores as the item.
					this.Grid1.Rows[index].Cells[2].Value = DataAccess.ExecVal("select sprice from item where serial=" + roomnote.SqlNumber(App.Choices[i].Serial), App.DataName);
				}
				this.Calc();
			}
		}
		private void Clear()
		{
			// Emptying Room fires Room_TextChanged, which clears Description.Tag. Description.Text
			// and Room.Tag stay as they were unless a leave=0 row has an empty unit.
			this.Reference.Text = "";
			this.Room.Text = "";
			this.Cstore.SelectedIndex = -1;
			this.Grid1.Rows.Clear();
			this.Amount.Text = "";
		}
		private void SaveRec()
		{
			base.Cursor = Cursors.WaitCursor;
			if (this.CheckData())
			{
				// Type and Id together pick the kind of note; Id is "2" for consumables and "3"
				// for medicine, set by Radio.
				Invoice invoice = new Invoice(this.Type, App.TransName, "");
				// Columns map by position: 1 description, 2 price, 3 quantity, 4 total. The code
				// in column 0 is not stored, and GetRec rebuilds it from the enterprise table.
				for (int i = 0; i < this.Grid1.Rows.Count; i++)
				{
					ItemDets item = new ItemDets
					{
						Item = this.Grid1.Rows[i].Tag.ToString(),
						Descx = this.Grid1.Rows[i].Cells[1].Value.ToString(),
						Price = this.Grid1.Rows[i].Cells[2].Value.ToString(),
						Qty = this.Grid1.Rows[i].Cells[3].Value.ToString(),
						Total = this.Grid1.Rows[i].Cells[4].Value.ToString()
					};
					invoice.Items.Add(item);
				}
				// Edate's text is parsed in the current culture and rewritten in App.DateFormat.
				invoice.Date = DateTime.Parse(this.Edate.Text).ToString(App.DateFormat);
				invoice.Ref = this.Reference.Text;
				invoice.Id = this.Id;
				// Description.Tag holds the patient ref found by the room lookup; it is null when
				// no occupied room was matched.
				invoice.Payee = this.Description.Tag.ToString();
				invoice.Store = DorsaLia.DataBase.GetComboSelection(this.Cstore);
				// Total and Amount both receive the Amount text, which Calc wrote using
				// App.Format.
				invoice.Total = this.Amount.Text;
				invoice.Amount = this.Amount.Text;
				invoice.Code = this.Room.Text;
				// Room.Tag holds the check-in ref from roomchkin and is stored as the branch, so
				// it must be set by a room lookup or a loaded record before saving.
				invoice.Branch = this.Room.Tag.ToString();
				invoice.Save("", "");
				// Shows the reference that Save leaves on the invoice, which may be a new one for
				// a fresh note.
				this.Reference.Text = invoice.Ref;
			}
			base.Cursor = Cursors.Default;
		}
		public void GetRec(string rf)
		{
			// The form is cleared first, so a reference that finds nothing leaves an empty form.
			this.Clear();
			Invoice invoice = new Invoice(this.Type, App.TransName, "");
			invoice.GetTrans(rf, this.Id);
			// A null or empty Ref after GetTrans means nothing matched, and the cleared form is
			// left as is.
			if (invoice.Ref != "" & ! (invoice.Ref == null))
			{
				this.Reference.Text = invoice.Ref;
				this.Edate.Text = DateTime.Parse(invoice.Date).ToString(App.DateFormat);
				// Setting Room.Text fires the room lookup, which may overwrite Room.Tag and the
				// description. The next lines therefore run afterwards so the saved check-in and
				// patient refs win.
				this.Room.Text = invoice.Code;
				this.Room.Tag = invoice.Branch;
				this.Description.Tag = invoice.Payee;
				// The patient name is read again from the patient table by the stored payee ref
				// rather than taken from the room.
				this.Description.Text = DataAccess.ExecVal("select description from patient where ref=" + roomnote.SqlNumber(invoice.Payee), App.AlDataName);
				DataBase.SetComboSelection(this.Cstore, invoice.Store);
				for (int i = 0; i < invoice.Items.Count; i++)
				{
					int index = this.Grid1.Rows.Add();
					this.Grid1.Rows[index].Tag = invoice.Items[i].Item;
					this.Grid1.Rows[index].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + roomnote.SqlNumber(invoice.Items[i].Item), App.DataName);
					this.Grid1.Rows[index].Cells[1].Value = invoice.Items[i].Descx;
					this.Grid1.Rows[index].Cells[2].Value = invoice.Items[i].Price;
					this.Grid1.Rows[index].Cells[3].Value = invoice.Items[i].Qty;
					this.Grid1.Rows[index].Cells[4].Value = invoice.Items[i].Total;
				}
				// The saved total is shown as stored rather than recomputed by Calc.
				this.Amount.Text = invoice.Total;
			}
		}
		private bool CheckData()
		{
			bool result = true;
			// A null Description.Tag means the last room lookup found no active check-in.
			if (this.Room.Text == "" || this.Description.Tag == null)
			{
				MessageBox.Show("Choose Room");
				result = false;
			}
			// Both checks run, so with no room and no rows the user sees two messages.
			if (this.Grid1.Rows.Count == 0)
			{
				MessageBox.Show("No Items Entered");
				result = false;
			}
			else
			{
				if (this.Grid1.Rows[0].Cells[0] == null)
				{
					MessageBox.Show("No Items Entered");
					result = false;
				}
			}
			return result;
		}
		private void Calc()
		{
			double total = 0d;
			for (int i = 0; i < this.Grid1.Rows.Count; i++)
			{
				// A row whose price or quantity is missing or not a number throws and is skipped.
				// Its Total cell keeps its old value and it adds nothing to the sum.
				try
				{
					// Line total is price times quantity, e.g. 12.5 * 3 gives 37.5 in the Total
					// column and adds 37.5 to the running sum.
					double lineTotal = double.Parse(this.Grid1.Rows[i].Cells[2].Value.ToString()) * double.Parse(this.Grid1.Rows[i].Cells[3].Value.ToString());
					this.Grid1.Rows[i].Cells[4].Value = lineTotal;
					total += lineTotal;
				}
				catch (Exception)
				{
				}
				// Written on each pass, so with no rows the Amount box is left unchanged rather
				// than set to zero.
				this.Amount.Text = total.ToString(App.Format);
			}
		}
		/// <summary>
		/// Fires for both radio buttons, once for the one cleared and once for the one set, and
		/// each call refills the section or store list.
		/// </summary>
		private void Radio(object sender, EventArgs e)
		{
			if (this.radioButton1.Checked)
			{
				this.Id = "2";
				if (App.Lang == 0)
				{
					this.label4.Text = "القسم";
				}
				else
				{
					this.label4.Text = "Section";
				}
				// The list is emptied before refilling so switching kinds never mixes sections and
				// stores, and any earlier selection is lost.
				this.Cstore.Items.Clear();
				// Consumables list their sections with type "2" and medicine lists its stores with
				// type "27".
				DataBase.FillType(this.Cstore, "2");
				return;
			}
			this.Id = "3";
			if (App.Lang == 0)
			{
				this.label4.Text = "المخزن";
			}
			else
			{
				this.label4.Text = "Store";
			}
			this.Cstore.Items.Clear();
			DataBase.FillType(this.Cstore, "27");
		}
		private void ShapGrid()
		{
			// The order code, description, price, quantity, total fixes the indices 0 to 4 used by
			// gridclick, SaveRec, GetRec and Calc.
			if (App.Lang == 0)
			{
				int col = this.Grid1.Columns.Add("", "كود");
				this.Grid1.Columns[col].Width = 70;
				col = this.Grid1.Columns.Add("", "وصف");
				this.Grid1.Columns[col].Width = 220;
				col = this.Grid1.Columns.Add("", "سعر");
				this.Grid1.Columns[col].Width = 70;
				col = this.Grid1.Columns.Add("", "كمية");
				this.Grid1.Columns[col].Width = 70;
				col = this.Grid1.Columns.Add("", "إجمالي");
				this.Grid1.Columns[col].Width = 90;
				return;
			}
			int column = this.Grid1.Columns.Add("", "Code");
			this.Grid1.Columns[column].Width = 70;
			column = this.Grid1.Columns.Add("", "Description");
			this.Grid1.Columns[column].Width = 220;
			column = this.Grid1.Columns.Add("", "Price");
			this.Grid1.Columns[column].Width = 70;
			column = this.Grid1.Columns.Add("", "Qty");
			this.Grid1.Columns[column].Width = 70;
			column = this.Grid1.Columns.Add("", "Total");
			this.Grid1.Columns[column].Width = 90;
		}
		private void Room_TextChanged(object sender, EventArgs e)
		{
			// Cleared first so every edit unlinks the patient until a match sets it again.
			this.Description.Tag = null;
			// Matches only rooms with leave=0, so an empty room or one whose patient has left
			// finds no row and keeps the previous Room.Tag and Description text, while the patient
			// link is cleared.
			List<List<string>> list = DataAccess.ExecQuary("select descx,ref,patient from roomchkin where leave=0 and unit='" + this.Room.Text.Replace("'", "''") + "'", App.AlDataName);
			// Row 0 of the result is taken as a header, so data starts at index 1, and with
			// several matches only the first is used.
			if (list.Count > 1)
			{
				this.Description.Text = list[1][0];
				this.Room.Tag = list[1][1];
				this.Description.Tag = list[1][2];
			}
		}
		private void New_Click(object sender, EventArgs e)
		{
			this.Clear();
		}
		private void Save_Click(object sender, EventArgs e)
		{
			this.SaveRec();
		}
		private void Search_Click(object sender, EventArgs e)
		{
			// A throwaway TextBox carries the entered reference out of the modal dialog. Empty
			// text after it closes means nothing is loaded.
			TextBox textBox = new TextBox();
			new input(textBox).ShowDialog();
			if (textBox.Text != "")
			{
				this.GetRec(textBox.Text);
			}
		}
		private void Delete_Click(object sender, EventArgs e)
		{
			if (this.Reference.Text != "")
			{
				// Deletes by the reference in the box together with the current Id, so the radio
				// choice must match the note that was loaded.
				Business.DeleteInvoice(this.Reference.Text, this.Id, this.Type, 0, "0");
				// After the delete call the form is emptied, so the removed note is no longer
				// shown.
				this.Clear();
			}
		}
		private void Reference_TextChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Parses the value as a whole number and prints it back in invariant culture before it
		/// goes into SQL, so anything that is not an integer throws here rather than reaching the
		/// query text.
		/// </summary>
		private static string SqlNumber(object value)
		{
			// For example, "42" gives "42", while "4.2" or "12abc" throw a FormatException from
			// long.Parse.
			return long.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
		}
		private void label2_Click(object sender, EventArgs e)
		{
		}
	}
}
