/*
 * Runs a borderless Windows Forms screen for planned courses. The constructor fills the lookup
 * combos and the list of saved plans. Choosing a plan in the list, or typing its reference into
 * Search, loads that plan through GetRec. Save checks that a course is chosen, then SaveRec
 * replaces the pcourses row and reloads the list. Course and room lookups are read from
 * App.DataName, while plan rows are read from and written to App.TransName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace DorsaLia
{
	public class PlanCourses : Form
	{
		private Panel Cap;

		private Button Search;

		private Button Delete;

		private Button New;

		private Button Print;

		private Button Save;

		private Panel panel1;

		private TextBox Hours;

		private Label label11;

		private TextBox Days;

		private Label label10;

		private ComboBox Cclient;

		private Label label9;

		private ComboBox Curr;

		private Label label6;

		private TextBox Price;

		private Label label8;

		private ComboBox Croom;

		private Label label5;

		private ComboBox Cteacher;

		private Label label4;

		private DateTimePicker Edate;

		private Label label3;

		private DateTimePicker Sdate;

		private DateTimePicker dateTimePicker1;

		private Label label15;

		private Label label2;

		private ComboBox Ccourses;

		private Label label14;

		private ComboBox comboBox1;

		private Label label1;

		private TextBox Reference;

		private Label label12;

		private TextBox Ref;

		private Label label7;

		public Label Head;

		private ListBox listBox1;

		private TextBox Fees;

		private Label label13;

		private Panel panel2;

		private Button button1;

		private LinkLabel Cls;

		private Button Dets;

		private IContainer components = null;

		public PlanCourses()
		{
			this.InitializeComponent();
			// Lang 0 is Arabic, which gets the right-to-left layout before the theme is applied.
			if (App.Lang == 0)
			{
				App.Rtl(this);
			}
			App.LoadTheme(this);
			// The combos must be filled before any plan is loaded, because GetRec selects teacher,
			// room, client, course and currency by key inside these lists.
			this.FillAll();
			this.LoadAll();
		}

		private void FillAll()
		{
			// The client list uses type code "5", the same code passed to newobj in button1_Click,
			// so a client added there shows up when this list is refilled.
			DataBase.FillType(this.Cclient, "5");
			this.Ccourses.Items.Clear();
			List<List<string>> list = DataAccess.ExecQuary("select ref,descx from courses", App.DataName);
			// Loops start at 1 to skip the header row returned by ExecQuary.
			for (int i = 1; i < list.Count; i++)
			{
				this.Ccourses.Items.Add(new Item(list[i][0], list[i][1], list[i][1]));
			}
			DataBase.FillType(this.Cteacher, "11");
			list = DataAccess.ExecQuary("select ref,descx from halld", App.DataName);
			for (int j = 1; j < list.Count; j++)
			{
				// Rooms show descx but key on ref, so SetComboSelection with a stored room ref can
				// find the entry.
				this.Croom.Items.Add(new Item(list[j][0], list[j][0], list[j][1]));
			}
			DataBase.FillCurr(this.Curr);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			base.Cursor = Cursors.WaitCursor;
			// ShowDialog is modal, so App.Choices is read only after the dialog has closed.
			newobj newobj = new newobj(5);
			newobj.Save.Enabled = true;
			newobj.ShowDialog();
			// App.Choices holds anything only if the dialog saved a client; the list is then
			// reloaded and the new client selected.
			if (App.Choices.Count > 0)
			{
				this.Cclient.Items.Clear();
				DataBase.FillType(this.Cclient, "5");
				// The first choice's Serial is used as the combo key, which selects the client
				// just created.
				DataBase.SetComboSelection(this.Cclient, App.Choices[0].Serial);
			}
			base.Cursor = Cursors.Default;
		}

		private void New_Click(object sender, EventArgs e)
		{
			this.Clear();
		}

		/// <summary>
		/// A blank Reference means the next Save takes a fresh number from GetMax instead of
		/// overwriting the last plan. Both dates go back to the current moment.
		/// </summary>
		private void Clear()
		{
			this.Reference.Text = "";
			this.Ccourses.SelectedIndex = -1;
			this.Sdate.Value = DateTime.Now;
			this.Edate.Value = DateTime.Now;
			this.Cteacher.SelectedIndex = -1;
			this.Croom.SelectedIndex = -1;
			this.Fees.Text = "";
			this.Curr.SelectedIndex = -1;
			this.Days.Text = "";
			this.Hours.Text = "";
			this.Price.Text = "";
			this.Cclient.SelectedIndex = -1;
		}

		private void Save_Click(object sender, EventArgs e)
		{
			// A course is required because its key goes unquoted into the insert.
			if (this.Ccourses.SelectedIndex != -1)
			{
				this.SaveRec();
			}
			else
			{
				string msg = "Course Should Be Selected";
				if (App.Lang == 0)
				{
					msg = "يجب تحديد الدورة";
				}
				MessageBox.Show(msg);
			}
		}

		private void GetRec(string rf)
		{
			// The form is cleared first, so a reference that does not parse or finds no row leaves
			// an empty form.
			this.Clear();
			long refNo;
			if (!long.TryParse(rf, out refNo))
			{
				return;
			}
			// The reference is parsed to a long before it goes into the query, so input from the
			// search box that is not a number never reaches the SQL.
			List<List<string>> list = DataAccess.ExecQuary("select course,sdate,edate,price,days,hourse,fees,teacher,room,client,curr,rate,flag from pcourses where ref=" + refNo.ToString(CultureInfo.InvariantCulture), App.TransName);
			// ExecQuary returns a header row first, so data begins at index 1 and Count > 1 means
			// a match; with no match the form stays cleared.
			if (list.Count > 1)
			{
				this.Reference.Text = rf;
				DataBase.SetComboSelection(this.Ccourses, list[1][0]);
				// DateTime.Parse throws if the stored text cannot be read in the current culture,
				// and that stops the load partway through.
				this.Sdate.Value = DateTime.Parse(list[1][1]);
				this.Edate.Value = DateTime.Parse(list[1][2]);
				// Indexes follow the column order of the select. Rate (11) and flag (12) are
				// fetched but not shown, and SaveRec takes a fresh rate from the currency combo
				// instead.
				this.Price.Text = list[1][3];
				this.Days.Text = list[1][4];
				this.Hours.Text = list[1][5];
				this.Fees.Text = list[1][6];
				DataBase.SetComboSelection(this.Cteacher, list[1][7]);
				DataBase.SetComboSelection(this.Croom, list[1][8]);
				DataBase.SetComboSelection(this.Cclient, list[1][9]);
				DataBase.SetComboSelection(this.Curr, list[1][10]);
			}
		}

		/// <summary>
		/// Turns a numeric field into an invariant-culture literal for the SQL text; text that does
		/// not parse as a number, such as "12,5", is stored as 0 instead of breaking the statement.
		/// </summary>
		private static string SqlNumber(string text)
		{
			// NumberStyles.Float allows a sign, a decimal point and an exponent, so "1e3" becomes
			// "1000" and "12.50" stays "12.50", while "12,5" falls through to "0".
			decimal value;
			if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
			{
				return value.ToString(CultureInfo.InvariantCulture);
			}
			return "0";
		}

		private void SaveRec()
		{
			// Empty numeric boxes are set to "0" on screen as well as in the insert, so the form
			// shows what was saved.
			if (this.Price.Text == "")
			{
				this.Price.Text = "0";
			}
			if (this.Days.Text == "")
			{
				this.Days.Text = "0";
			}
			if (this.Hours.Text == "")
			{
				this.Hours.Text = "0";
			}
			if (this.Fees.Text == "")
			{
				this.Fees.Text = "0";
			}
			long refNo;
			// A blank or non-numeric reference takes a new number from DataBase.GetMax, so a first
			// Save creates a record and later Saves overwrite it.
			if (!long.TryParse(this.Reference.Text, out refNo))
			{
				this.Reference.Text = DataBase.GetMax("pcourses");
			}
			// Delete then insert under the same ref makes Save an upsert: an edited plan replaces
			// its old row instead of adding a second one.
			DataAccess.Exec("delete from pcourses where ref=" + this.Reference.Text, App.TransName);
			// The statement is built in two concatenations of string arrays. This first one covers
			// ref, descx, course, the two dates and the four numeric fields, and ends with a
			// comma.
			string sql = "insert into pcourses(ref,descx,course,sdate,edate,price,days,hourse,fees,teacher,room,client,curr,rate,flag) values(";
			string[] parts = new string[21];
			parts[0] = sql;
			parts[1] = this.Reference.Text;
			parts[2] = ",'";
			// Single quotes are doubled so a course name containing an apostrophe stays inside the
			// SQL string literal.
			parts[3] = this.Ccourses.Text.Replace("'", "''");
			// descx is the course text, a space, then the short start date. LoadAll shows this
			// label in the plan list.
			parts[4] = " ";
			parts[5] = this.Sdate.Value.ToShortDateString();
			parts[6] = "',";
			parts[7] = DataBase.GetComboSelection(this.Ccourses);
			parts[8] = ",'";
			// Stored dates use App.DateFormat, while the descx label uses the short date of the
			// current culture; GetRec reads them back with DateTime.Parse, so the format must stay
			// parseable in the running culture.
			parts[9] = this.Sdate.Value.ToString(App.DateFormat);
			parts[10] = "','";
			parts[11] = this.Edate.Value.ToString(App.DateFormat);
			parts[12] = "',";
			parts[13] = SqlNumber(this.Price.Text);
			parts[14] = ",";
			parts[15] = SqlNumber(this.Days.Text);
			parts[16] = ",";
			parts[17] = SqlNumber(this.Hours.Text);
			parts[18] = ",";
			parts[19] = SqlNumber(this.Fees.Text);
			parts[20] = ",";
			sql = string.Concat(parts);
			// The second array continues the same statement with the teacher, room, client and
			// currency keys, then the currency rate.
			parts = new string[11];
			parts[0] = sql;
			parts[1] = DataBase.GetComboSelection(this.Cteacher);
			parts[2] = ",";
			parts[3] = DataBase.GetComboSelection(this.Croom);
			parts[4] = ",";
			parts[5] = DataBase.GetComboSelection(this.Cclient);
			parts[6] = ",";
			parts[7] = DataBase.GetComboSelection(this.Curr);
			parts[8] = ",";
			// The rate is taken at save time from the selected currency, so re-saving an old plan
			// stores the current rate.
			parts[9] = DataBase.GetCurrRate(this.Curr);
			// The trailing 0 fills the flag column; GetRec reads flag back but never uses it.
			parts[10] = ",0)";
			sql = string.Concat(parts);
			DataAccess.Exec(sql, App.TransName);
			// The list is reloaded so a new plan or a changed descx label appears at once.
			this.LoadAll();
		}

		private void LoadAll()
		{
			// Items are wrapped with ref as both key and Ref, so a selection hands GetRec the
			// plan's reference.
			this.listBox1.Items.Clear();
			List<List<string>> list = DataAccess.ExecQuary("select ref,descx from pcourses", App.TransName);
			for (int i = 1; i < list.Count; i++)
			{
				this.listBox1.Items.Add(new Item(list[i][0], list[i][0], list[i][1]));
			}
		}

		private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedItem can be null when the event fires with nothing selected, and then
			// nothing is loaded.
			if (this.listBox1.SelectedItem != null)
			{
				Item item = (Item)this.listBox1.SelectedItem;
				this.GetRec(item.Ref);
			}
		}

		private void Search_Click(object sender, EventArgs e)
		{
			// The input dialog writes its answer into this temporary TextBox. An empty result
			// skips the lookup, and GetRec ignores text that is not a number.
			TextBox textBox = new TextBox();
			new input(textBox).ShowDialog();
			if (textBox.Text != "")
			{
				this.GetRec(textBox.Text);
			}
		}

		private void Dets_Click(object sender, EventArgs e)
		{
			// The details window opens non-modal even when no plan is loaded, and then no course
			// is preselected.
			Challres challres = new Challres();
			if (this.Reference.Text != "")
			{
				// The plan reference is handed to the details view as its course selection, so
				// that view finds plans by pcourses ref.
				DataBase.SetComboSelection(challres.Ccourses, this.Reference.Text);
			}
			challres.Show();
		}

		protected override void Dispose(bool disposing)
		{
			// components is only disposed when disposing is true and the container exists. Base
			// disposal always runs after.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout with layout suspended: Cap holds the buttons, the plan list, panel1
		/// and the heading, and panel2 inside panel1 groups instructor, room and fees. Each
		/// captioned control keeps English text in Text and Arabic text in Tag.
		/// </summary>
		private void InitializeComponent()
		{
			this.Cap = new Panel();
			this.Dets = new Button();
			this.Cls = new LinkLabel();
			this.listBox1 = new ListBox();
			this.Search = new Button();
			this.Delete = new Button();
			this.New = new Button();
			this.Print = new Button();
			this.Save = new Button();
			this.panel1 = new Panel();
			this.button1 = new Button();
			this.panel2 = new Panel();
			this.Fees = new TextBox();
			this.label13 = new Label();
			this.Croom = new ComboBox();
			this.label5 = new Label();
			this.Cteacher = new ComboBox();
			this.label4 = new Label();
			this.Hours = new TextBox();
			this.label11 = new Label();
			this.Days = new TextBox();
			this.label10 = new Label();
			this.Cclient = new ComboBox();
			this.label9 = new Label();
			this.Curr = new ComboBox();
			this.label6 = new Label();
			this.Price = new TextBox();
			this.label8 = new Label();
			this.Edate = new DateTimePicker();
			this.label3 = new Label();
			this.Sdate = new DateTimePicker();
			this.dateTimePicker1 = new DateTimePicker();
			this.label15 = new Label();
			this.label2 = new Label();
			this.Ccourses = new ComboBox();
			this.label14 = new Label();
			this.comboBox1 = new ComboBox();
			this.label1 = new Label();
			this.Reference = new TextBox();
			this.label12 = new Label();
			this.Ref = new TextBox();
			this.label7 = new Label();
			this.Head = new Label();
			this.Cap.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			base.SuspendLayout();
			this.Cap.BackColor = Color.DarkGray;
			this.Cap.Controls.Add(this.Dets);
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.listBox1);
			this.Cap.Controls.Add(this.Search);
			this.Cap.Controls.Add(this.Delete);
			this.Cap.Controls.Add(this.New);
			this.Cap.Controls.Add(this.Print);
			this.Cap.Controls.Add(this.Save);
			this.Cap.Controls.Add(this.panel1);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Location = new Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new Size(861, 382);
			this.Cap.TabIndex = 2;
			this.Dets.BackColor = Color.SlateGray;
			this.Dets.BackgroundImageLayout = ImageLayout.Stretch;
			this.Dets.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Dets.FlatStyle = FlatStyle.Flat;
			this.Dets.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Dets.ForeColor = Color.White;
			this.Dets.Location = new Point(439, 301);
			this.Dets.Name = "Dets";
			this.Dets.Size = new Size(80, 46);
			this.Dets.TabIndex = 621;
			this.Dets.Tag = "تفاصيل";
			this.Dets.Text = "Details";
			this.Dets.UseVisualStyleBackColor = false;
			this.Dets.Click += new EventHandler(this.Dets_Click);
			this.Cls.BackColor = Color.Transparent;
			this.Cls.LinkColor = Color.White;
			this.Cls.Location = new Point(835, 3);
			this.Cls.Name = "Cls";
			this.Cls.Size = new Size(24, 19);
			this.Cls.TabIndex = 620;
			this.Cls.TabStop = true;
			this.Cls.Text = "X";
			this.Cls.TextAlign = ContentAlignment.MiddleCenter;
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new Point(525, 32);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new Size(300, 316);
			this.listBox1.TabIndex = 619;
			this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
			this.Search.BackColor = Color.SlateGray;
			this.Search.BackgroundImageLayout = ImageLayout.Stretch;
			this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Search.FlatStyle = FlatStyle.Flat;
			this.Search.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Search.ForeColor = Color.White;
			this.Search.Location = new Point(275, 301);
			this.Search.Name = "Search";
			this.Search.Size = new Size(80, 46);
			this.Search.TabIndex = 618;
			this.Search.Tag = "بحث";
			this.Search.Text = "Search";
			this.Search.UseVisualStyleBackColor = false;
			this.Search.Click += new EventHandler(this.Search_Click);
			this.Delete.BackColor = Color.SlateGray;
			this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
			this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Delete.FlatStyle = FlatStyle.Flat;
			this.Delete.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Delete.ForeColor = Color.White;
			this.Delete.Location = new Point(357, 301);
			this.Delete.Name = "Delete";
			this.Delete.Size = new Size(80, 46);
			this.Delete.TabIndex = 617;
			this.Delete.Tag = "حذف";
			this.Delete.Text = "Delete";
			this.Delete.UseVisualStyleBackColor = false;
			this.New.BackColor = Color.SlateGray;
			this.New.BackgroundImageLayout = ImageLayout.Stretch;
			this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.New.FlatStyle = FlatStyle.Flat;
			this.New.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.New.ForeColor = Color.White;
			this.New.Location = new Point(30, 301);
			this.New.Name = "New";
			this.New.Size = new Size(80, 46);
			this.New.TabIndex = 616;
			this.New.Tag = "جديد";
			this.New.Text = "New";
			this.New.UseVisualStyleBackColor = false;
			this.New.Click += new EventHandler(this.New_Click);
			this.Print.BackColor = Color.SlateGray;
			this.Print.BackgroundImageLayout = ImageLayout.Stretch;
			this.Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Print.FlatStyle = FlatStyle.Flat;
			this.Print.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Print.ForeColor = Color.White;
			this.Print.Location = new Point(193, 301);
			this.Print.Name = "Print";
			this.Print.Size = new Size(80, 46);
			this.Print.TabIndex = 615;
			this.Print.Tag = "طباعة";
			this.Print.Text = "Print";
			this.Print.UseVisualStyleBackColor = false;
			this.Save.BackColor = Color.SlateGray;
			this.Save.BackgroundImageLayout = ImageLayout.Stretch;
			this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Save.FlatStyle = FlatStyle.Flat;
			this.Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Save.ForeColor = Color.White;
			this.Save.Location = new Point(112, 301);
			this.Save.Name = "Save";
			this.Save.Size = new Size(80, 46);
			this.Save.TabIndex = 614;
			this.Save.Tag = "حغظ";
			this.Save.Text = "Save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new EventHandler(this.Save_Click);
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.Hours);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.Days);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.Cclient);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.Curr);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.Price);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.Edate);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.Sdate);
			this.panel1.Controls.Add(this.dateTimePicker1);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.Ccourses);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.comboBox1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.Reference);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.Ref);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Location = new Point(31, 30);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(480, 257);
			this.panel1.TabIndex = 425;
			this.button1.BackColor = Color.SlateGray;
			this.button1.BackgroundImageLayout = ImageLayout.Stretch;
			this.button1.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.button1.FlatStyle = FlatStyle.Flat;
			this.button1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.button1.ForeColor = Color.White;
			this.button1.Location = new Point(431, 222);
			this.button1.Name = "button1";
			this.button1.Size = new Size(37, 22);
			this.button1.TabIndex = 618;
			this.button1.Tag = "+";
			this.button1.Text = "+";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.panel2.BorderStyle = BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.Fees);
			this.panel2.Controls.Add(this.label13);
			this.panel2.Controls.Add(this.Croom);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.Cteacher);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Location = new Point(10, 94);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(457, 68);
			this.panel2.TabIndex = 494;
			this.Fees.Location = new Point(378, 13);
			this.Fees.Name = "Fees";
			this.Fees.Size = new Size(70, 20);
			this.Fees.TabIndex = 493;
			this.label13.BackColor = Color.Transparent;
			this.label13.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label13.ForeColor = Color.Navy;
			this.label13.Location = new Point(299, 14);
			this.label13.Name = "label13";
			this.label13.Size = new Size(73, 20);
			this.label13.TabIndex = 492;
			this.label13.Tag = "أتعاب";
			this.label13.Text = "Fees";
			this.Croom.FormattingEnabled = true;
			this.Croom.Location = new Point(126, 38);
			this.Croom.Name = "Croom";
			this.Croom.Size = new Size(165, 21);
			this.Croom.TabIndex = 481;
			this.label5.BackColor = Color.Transparent;
			this.label5.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label5.ForeColor = Color.Navy;
			this.label5.Location = new Point(18, 40);
			this.label5.Name = "label5";
			this.label5.Size = new Size(100, 20);
			this.label5.TabIndex = 480;
			this.label5.Tag = "الغرفة";
			this.label5.Text = "Room";
			this.Cteacher.FormattingEnabled = true;
			this.Cteacher.Location = new Point(126, 11);
			this.Cteacher.Name = "Cteacher";
			this.Cteacher.Size = new Size(165, 21);
			this.Cteacher.TabIndex = 479;
			this.label4.BackColor = Color.Transparent;
			this.label4.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label4.ForeColor = Color.Navy;
			this.label4.Location = new Point(18, 13);
			this.label4.Name = "label4";
			this.label4.Size = new Size(100, 20);
			this.label4.TabIndex = 478;
			this.label4.Tag = "المدرس";
			this.label4.Text = "Instructor";
			this.Hours.Location = new Point(397, 166);
			this.Hours.Name = "Hours";
			this.Hours.Size = new Size(70, 20);
			this.Hours.TabIndex = 491;
			this.label11.BackColor = Color.Transparent;
			this.label11.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label11.ForeColor = Color.Navy;
			this.label11.Location = new Point(284, 167);
			this.label11.Name = "label11";
			this.label11.Size = new Size(100, 20);
			this.label11.TabIndex = 490;
			this.label11.Tag = "ساعات";
			this.label11.Text = "Hours";
			this.Days.Location = new Point(117, 167);
			this.Days.Name = "Days";
			this.Days.Size = new Size(70, 20);
			this.Days.TabIndex = 489;
			this.label10.BackColor = Color.Transparent;
			this.label10.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label10.ForeColor = Color.Navy;
			this.label10.Location = new Point(8, 168);
			this.label10.Name = "label10";
			this.label10.Size = new Size(100, 20);
			this.label10.TabIndex = 488;
			this.label10.Tag = "أيام";
			this.label10.Text = "Days";
			this.Cclient.FormattingEnabled = true;
			this.Cclient.Location = new Point(117, 222);
			this.Cclient.Name = "Cclient";
			this.Cclient.Size = new Size(308, 21);
			this.Cclient.TabIndex = 487;
			this.label9.BackColor = Color.Transparent;
			this.label9.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label9.ForeColor = Color.Navy;
			this.label9.Location = new Point(8, 224);
			this.label9.Name = "label9";
			this.label9.Size = new Size(100, 20);
			this.label9.TabIndex = 486;
			this.label9.Tag = "الجهة";
			this.label9.Text = "Customer";
			this.Curr.FormattingEnabled = true;
			this.Curr.Location = new Point(338, 194);
			this.Curr.Name = "Curr";
			this.Curr.Size = new Size(130, 21);
			this.Curr.TabIndex = 485;
			this.label6.BackColor = Color.Transparent;
			this.label6.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label6.ForeColor = Color.Navy;
			this.label6.Location = new Point(244, 194);
			this.label6.Name = "label6";
			this.label6.Size = new Size(82, 20);
			this.label6.TabIndex = 484;
			this.label6.Tag = "العملة";
			this.label6.Text = "Currency";
			this.Price.Location = new Point(117, 195);
			this.Price.Name = "Price";
			this.Price.Size = new Size(70, 20);
			this.Price.TabIndex = 483;
			this.label8.BackColor = Color.Transparent;
			this.label8.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label8.ForeColor = Color.Navy;
			this.label8.Location = new Point(8, 196);
			this.label8.Name = "label8";
			this.label8.Size = new Size(100, 20);
			this.label8.TabIndex = 482;
			this.label8.Tag = "السعر";
			this.label8.Text = "Price";
			this.Edate.Location = new Point(338, 71);
			this.Edate.Name = "Edate";
			this.Edate.Size = new Size(130, 20);
			this.Edate.TabIndex = 477;
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label3.ForeColor = Color.Navy;
			this.label3.Location = new Point(253, 71);
			this.label3.Name = "label3";
			this.label3.Size = new Size(86, 20);
			this.label3.TabIndex = 476;
			this.label3.Tag = "ينتهي في";
			this.label3.Text = "End Date";
			this.Sdate.Location = new Point(117, 71);
			this.Sdate.Name = "Sdate";
			this.Sdate.Size = new Size(130, 20);
			this.Sdate.TabIndex = 474;
			this.dateTimePicker1.Location = new Point(117, 71);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new Size(130, 20);
			this.dateTimePicker1.TabIndex = 475;
			this.label15.BackColor = Color.Transparent;
			this.label15.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label15.ForeColor = Color.Navy;
			this.label15.Location = new Point(8, 71);
			this.label15.Name = "label15";
			this.label15.Size = new Size(100, 20);
			this.label15.TabIndex = 472;
			this.label15.Tag = "يبدأ في";
			this.label15.Text = "Start Date";
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label2.ForeColor = Color.Navy;
			this.label2.Location = new Point(8, 71);
			this.label2.Name = "label2";
			this.label2.Size = new Size(100, 20);
			this.label2.TabIndex = 473;
			this.label2.Tag = "يبدأ في";
			this.label2.Text = "Start Date";
			this.Ccourses.FormattingEnabled = true;
			this.Ccourses.Location = new Point(117, 38);
			this.Ccourses.Name = "Ccourses";
			this.Ccourses.Size = new Size(351, 21);
			this.Ccourses.TabIndex = 470;
			this.label14.BackColor = Color.Transparent;
			this.label14.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label14.ForeColor = Color.Navy;
			this.label14.Location = new Point(8, 41);
			this.label14.Name = "label14";
			this.label14.Size = new Size(100, 20);
			this.label14.TabIndex = 468;
			this.label14.Tag = "الدورة";
			this.label14.Text = "Course";
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new Point(116, 38);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new Size(351, 21);
			this.comboBox1.TabIndex = 471;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.Navy;
			this.label1.Location = new Point(8, 41);
			this.label1.Name = "label1";
			this.label1.Size = new Size(100, 20);
			this.label1.TabIndex = 469;
			this.label1.Tag = "الدورة";
			this.label1.Text = "Course";
			this.Reference.Location = new Point(117, 12);
			this.Reference.Name = "Reference";
			this.Reference.Size = new Size(70, 20);
			this.Reference.TabIndex = 466;
			this.label12.BackColor = Color.Transparent;
			this.label12.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label12.ForeColor = Color.Navy;
			this.label12.Location = new Point(8, 12);
			this.label12.Name = "label12";
			this.label12.Size = new Size(100, 20);
			this.label12.TabIndex = 464;
			this.label12.Tag = "رقم";
			this.label12.Text = "Reference";
			this.Ref.BorderStyle = BorderStyle.FixedSingle;
			this.Ref.Location = new Point(116, 12);
			this.Ref.Name = "Ref";
			this.Ref.Size = new Size(70, 20);
			this.Ref.TabIndex = 467;
			this.label7.BackColor = Color.Transparent;
			this.label7.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label7.ForeColor = Color.Navy;
			this.label7.Location = new Point(8, 12);
			this.label7.Name = "label7";
			this.label7.Size = new Size(100, 20);
			this.label7.TabIndex = 465;
			this.label7.Tag = "رقم";
			this.label7.Text = "Reference";
			this.Head.BackColor = Color.Transparent;
			this.Head.FlatStyle = FlatStyle.Flat;
			this.Head.Font = new Font("Simplified Arabic", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 178);
			this.Head.ForeColor = Color.White;
			this.Head.ImageAlign = ContentAlignment.MiddleRight;
			this.Head.Location = new Point(216, 2);
			this.Head.Name = "Head";
			this.Head.Size = new Size(139, 20);
			this.Head.TabIndex = 254;
			this.Head.Tag = "الدورات المخططة";
			this.Head.Text = "Planed Courses";
			this.Head.TextAlign = ContentAlignment.MiddleCenter;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(861, 383);
			base.Controls.Add(this.Cap);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "PlanCourses";
			this.Text = "PlanCourses";
			this.Cap.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
