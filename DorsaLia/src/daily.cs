/*
 * A journal-entry screen: each grid row is one debit or credit line against an account, and one
 * entry is saved, loaded, deleted and printed per unit chosen in Cunit. Calc converts every amount
 * by its row rate and keeps the debit, credit and net totals current, and CheckData uses the net
 * to refuse unbalanced entries. Save_Click turns the grid into a DailyRec with one Daily per row,
 * and GetRec does the reverse. A strip of ten reference buttons pages through stored references:
 * CurRef sets the lowest reference asked for, and LoadRefs fills the buttons from it. After a unit
 * change, save or delete, CurRef is reset to the highest reference minus nine.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DorsaLia
{
	public class daily : Form
	{
		private Button button2;

		private Button InvSearch;

		private Button Delete;

		private Button NewInv;

		private Button Print;

		private Panel Cap;

		private LinkLabel Cls;

		private Panel Capx;

		private Panel panel1;

		private Label label10;

		private Label Debit;

		private Label label6;

		private Label label9;

		private Label Credit;

		private Label Net;

		private Panel panel2;

		private Label label17;

		private TextBox Reference;

		private Label label1;

		private Button button1;

		private TextBox Edate;

		private Label label4;

		private TextBox Comment;

		private Button button3;

		public DataGridView Grid1;

		private Label Head;

		public Button Save;

		private Panel panel7;

		private Button Rf8;

		private Button Prevx;

		private Button Nextx;

		private Button Nxxt;

		private Button Prev;

		private Button Rf10;

		private Button Rf9;

		private Button Rf7;

		private Button Rf6;

		private Button Rf5;

		private Button Rf4;

		private Button Rf3;

		private Button Rf2;

		private Button Rf1;

		/// <summary>
		/// Lowest reference LoadRefs asks for. The strip shows the first ten distinct references at
		/// or above it, so with CurRef 48 it starts at 48 or the next reference above it.
		/// </summary>
		public int CurRef = 1;

		private ComboBox Curr;

		private ComboBox Center;

		private Label label2;

		private ComboBox Cunit;

		private IContainer components = null;

		public daily()
		{
			InitializeComponent();
			if (App.Lang == 0) App.Rtl(this);
			App.LoadTheme(this);
			// The columns must exist before anything else runs, because GetRec, Calc, Save_Click
			// and Prep all address cells by index 0 to 7.
			this.ShapGrid();
			this.Grid1.CellEndEdit += GridEdit;
			this.Grid1.DoubleClick += GridDblClick;
			Edate.Text = DateTime.Now.ToShortDateString();
			// Cunit is filled before the max(ref) query below reads its selection through
			// GetComboSelection.
			DataBase.FillType(Cunit, "56");
			// All ten reference buttons share one handler. The clicked button's own text is the
			// reference that gets loaded.
			this.Rf1.Click += rfclick;
			this.Rf2.Click += rfclick;
			this.Rf3.Click += rfclick;
			this.Rf4.Click += rfclick;
			this.Rf5.Click += rfclick;
			this.Rf6.Click += rfclick;
			this.Rf7.Click += rfclick;
			this.Rf8.Click += rfclick;
			this.Rf9.Click += rfclick;
			this.Rf10.Click += rfclick;
			string s = DataAccess.ExecVal("select max(ref) from daily where type=0 and id=" + DataBase.GetComboSelection(Cunit), App.TransName);
			// An empty result means the unit has no entries yet, and the strip stays blank. A
			// small maximum such as 5 gives a negative CurRef of -4, which still lists every
			// reference from the lowest up.
			if (s != "")
			{
				// Start the reference strip so that its ten buttons end at the highest reference.
				// With a max of 57, CurRef is 48 and the strip lists refs from 48 upward.
				CurRef = int.Parse(s) - 9;
				LoadRefs();
			}

			DataBase.FillCurr(Curr);
			DataBase.FillType(Center, "25");
			// The duplicate check runs when the reference box loses focus.
			Reference.LostFocus += Chk;
			// Setting the unit selection raises Cunit_SelectedIndexChanged, which clears the form
			// and reloads the strip for that unit.
			if (App.CurDailyId != "") DataBase.SetComboSelection(Cunit, App.CurDailyId); else Cunit.SelectedIndex = 0;
			// Only the user with serial "99999" may switch units; everyone else stays on the
			// preselected one.
			if (App.CurUser.Serial != "99999") Cunit.Enabled = false;
		}

		private void chkk(object sender, KeyPressEventArgs e)
		{
			int refNo;
			if (e.KeyChar == '\r' & int.TryParse(Reference.Text, out refNo))
			{
				string v = DataAccess.ExecVal("select ref from daily where ref=" + refNo.ToString(), App.TransName);
				string msg = "Number Already Exists";
				if (App.Lang == 0) msg = "رقم موجود من قبل";
				if (v != "") MessageBox.Show(msg);
			}
		}

		private void Chk(object sender, EventArgs e)
		{
			// A row count of 1 means the grid holds only its new-row placeholder. The duplicate
			// check runs only while no lines are entered, so it does not interrupt editing a
			// loaded entry.
			if (Grid1.Rows.Count == 1 & Reference.Text != "")
			{
				int refNo;
				string v = "";
				// A reference that is not a number skips the query, so v stays empty and no
				// message appears.
				if (int.TryParse(Reference.Text, out refNo)) v = DataAccess.ExecVal("select ref from daily where ref=" + refNo.ToString(), App.TransName);
				string msg = "Number Already Exists";
				if (App.Lang == 0) msg = "رقم موجود من قبل";
				if (v != "")
				{
					MessageBox.Show(msg);
					Reference.Focus();
				}
			}
		}

		private void rfclick(object sender, EventArgs e)
		{
			// The form is cleared even when the clicked button is blank, so a blank slot leaves an
			// empty form rather than the previous entry.
			Clear();
			Button r = (Button)sender;
			if (r.Text != "") GetRec(r.Text);
		}

		private void LoadRefs()
		{
			Rf1.Text = "";
			Rf2.Text = "";
			Rf3.Text = "";
			Rf4.Text = "";
			Rf5.Text = "";
			Rf6.Text = "";
			Rf7.Text = "";
			Rf8.Text = "";
			Rf9.Text = "";
			Rf10.Text = "";
			int j = 0;
			// Reads distinct references for the unit from CurRef upward in ascending order. The
			// reference buttons are blanked first so that unused slots stay empty.
			List<List<string>> q = DataAccess.ExecQuary("select distinct ref from daily where type=0 and id=" + DataBase.GetComboSelection(Cunit) + " and ref>=" + CurRef.ToString() + " order by ref", App.TransName);
			// Index 0 is skipped because the first data row of ExecQuary results is at index 1.
			// Save_Click reads tt[1] on the same basis.
			for (int i = 1; i < q.Count; i++)
			{
				// Rows with an empty value do not count toward the ten-button limit.
				if (q[i][0] != "")
				{
					j++;
					// At most ten buttons exist, so later rows are ignored.
					if (j > 10) return;
					switch (i)
					{
						case 1:
							Rf1.Text = q[i][0];
							break;
						case 2:
							Rf2.Text = q[i][0];
							break;
						case 3:
							Rf3.Text = q[i][0];
							break;
						case 4:
							Rf4.Text = q[i][0];
							break;
						case 5:
							Rf5.Text = q[i][0];
							break;
						case 6:
							Rf6.Text = q[i][0];
							break;
						case 7:
							Rf7.Text = q[i][0];
							break;
						case 8:
							Rf8.Text = q[i][0];
							break;
						case 9:
							Rf9.Text = q[i][0];
							break;
						case 10:
							Rf10.Text = q[i][0];
							break;
					}
				}
			}
		}

		private void GridEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Typing an account code resolves it to an item. The serial goes into the row Tag,
			// where Save_Click reads it, and the name goes into column 1.
			if (e.ColumnIndex == 0 & Grid1.CurrentCell.Value != null)
			{
				string s = Grid1.CurrentCell.Value.ToString();
				Item r = Item.GetByRef(s, 0);
				Grid1.CurrentRow.Tag = r.Serial;
				Grid1.CurrentRow.Cells[1].Value = r.Descx;
			}
			// Debit and credit are exclusive within a row: entering one blanks the other.
			if (e.ColumnIndex == 2)
			{
				if (Grid1.CurrentCell.Value != null) Grid1.CurrentRow.Cells[3].Value = "";
			}
			if (e.ColumnIndex == 3)
			{
				if (Grid1.CurrentCell.Value != null) Grid1.CurrentRow.Cells[2].Value = "";
			}
			// Totals are recomputed after an edit in any column, not only the amount columns.
			Calc();
		}

		private void GridDblClick(object sender, EventArgs e)
		{
			switch (Grid1.CurrentCell.ColumnIndex)
			{
				case 1:
					{
						// The dialog is modal, so App.Choices is read only after it closes.
						keybro k = new keybro("15", "enterprise");
						k.ShowDialog();
						// The browse dialog leaves its picks in App.Choices. Each pick is appended
						// as a new row rather than filling the current one.
						for (int j = 0; j < App.Choices.Count; j++)
						{
							int i = Grid1.Rows.Add();
							Grid1.Rows[i].Tag = App.Choices[j].Serial;
							Grid1.Rows[i].Cells[0].Value = App.Choices[j].Ref;
							Grid1.Rows[i].Cells[1].Value = App.Choices[j].Descx;
						}
					}
					break;
				case 5:
					{
						// The hidden Center combo is the picker's source. Only the description
						// text in the cell is used later, because Save_Click finds the cost center
						// by that text and not by the cell Tag.
						bigcombo k = new bigcombo(Center);
						k.ShowDialog();
						if (Center.SelectedItem != null)
						{
							Item r = (Item)Center.SelectedItem;
							Grid1.CurrentCell.Tag = r.Serial;
							Grid1.CurrentCell.Value = r.Descx;
							Calc();
						}
					}
					break;
				case 6:
					{
						// Works like the cost-center picker, using the hidden Curr combo.
						// Save_Click also finds the currency code again from the description text.
						bigcombo kk = new bigcombo(Curr);
						kk.ShowDialog();
						if (Curr.SelectedItem != null)
						{
							Item ro = (Item)Curr.SelectedItem;
							Grid1.CurrentCell.Tag = ro.Serial;
							Grid1.CurrentCell.Value = ro.Descx;
							// Picking a currency also copies its current rate into column 7, which
							// Calc uses as the multiplier.
							Grid1.CurrentRow.Cells[7].Value = DataAccess.ExecVal("select rate from curr where code=" + ro.Serial, App.DataName);
							Calc();
						}
					}
					break;
				default:
					{
						// Any other column opens the numeric pad on the grid. EndEdit commits its
						// value before the totals are recomputed.
						numbers numb = new numbers(Grid1);
						numb.ShowDialog();
						Grid1.EndEdit();
						Calc();
					}
					break;
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// The calendar is given Edate as its target. Save_Click later parses that text as the
			// entry date.
			Calender k = new Calender(Edate);
			k.ShowDialog();
		}

		/// <summary>
		/// Totals are in base currency: each amount is multiplied by the row's rate. For example, a
		/// debit of 100 at rate 3.5 adds 350 to the debit total. The rate defaults to 1 and is read
		/// only when a currency is set. An unparsable or missing rate leaves it at 1.
		/// </summary>
		public void Calc()
		{
			double hh = 0;
			double hg = 0;
			// The last grid row is the new-row placeholder and is excluded here, as in Save_Click
			// and Prep.
			for (int i = 0; i < Grid1.Rows.Count - 1; i++)
			{
				double r = 1;
				// The rate is read only when the currency cell holds a value. A debit of 100 with
				// rate 2 and no currency still adds 100.
				if (Grid1.Rows[i].Cells[6].Value != null)
				{
					try
					{
						r = double.Parse(Grid1.Rows[i].Cells[7].Value.ToString());
					}
					catch (Exception)
					{
					}
				}

				if (Grid1.Rows[i].Cells[2].Value != null)
				{
					if (Grid1.Rows[i].Cells[2].Value.ToString() != "")
					{
						// Amounts are parsed without the guard used for the rate, so an amount
						// cell that is not a number raises an exception from Calc.
						hh = hh + r * double.Parse(Grid1.Rows[i].Cells[2].Value.ToString());
					}
				}

				if (Grid1.Rows[i].Cells[3].Value != null)
				{
					if (Grid1.Rows[i].Cells[3].Value.ToString() != "")
					{
						hg = hg + r * double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
					}
				}
			}

			Debit.Text = hh.ToString(App.Format);
			Credit.Text = hg.ToString(App.Format);
			// Net is debit minus credit. CheckData treats an entry as balanced only when this text
			// is empty or exactly "0", so App.Format must render zero that way.
			Net.Text = (hh - hg).ToString(App.Format);
		}

		/// <summary>
		/// The column order fixes the indexes used throughout the form: 0 code, 1 account, 2 debit,
		/// 3 credit, 4 description, 5 cost center, 6 currency, 7 rate. Columns 5 and 6 are
		/// read-only and are filled only through the pickers.
		/// </summary>
		private void ShapGrid()
		{
			// Both branches add the same eight columns in the same order and differ only in header
			// text, so the column indexes hold in either language.
			int h;
			if (App.Lang == 0)
			{
				h = Grid1.Columns.Add("", "كود");
				Grid1.Columns[h].Width = 70;
				h = Grid1.Columns.Add("", "إسم الحساب");
				Grid1.Columns[h].Width = 180;
				h = Grid1.Columns.Add("", "مدين");
				Grid1.Columns[h].Width = 70;
				h = Grid1.Columns.Add("", "دائن");
				Grid1.Columns[h].Width = 70;
				h = Grid1.Columns.Add("", "البيان");
				Grid1.Columns[h].Width = 170;
				h = Grid1.Columns.Add("center", "مركز تكلفة");
				Grid1.Columns[h].Width = 120;
				Grid1.Columns[h].ReadOnly = true;
				h = Grid1.Columns.Add("curr", "عملة");
				Grid1.Columns[h].Width = 70;
				Grid1.Columns[h].ReadOnly = true;
				h = Grid1.Columns.Add("rate", "معامل");
				Grid1.Columns[h].Width = 70;

			}
			else
			{
				h = Grid1.Columns.Add("", "Code");
				Grid1.Columns[h].Width = 70;
				h = Grid1.Columns.Add("", "Account Name");
				Grid1.Columns[h].Width = 180;
				h = Grid1.Columns.Add("", "Debit");
				Grid1.Columns[h].Width = 70;
				h = Grid1.Columns.Add("", "Credit");
				Grid1.Columns[h].Width = 70;
				h = Grid1.Columns.Add("", "Description");
				Grid1.Columns[h].Width = 170;
				h = Grid1.Columns.Add("center", "Cost Center");
				Grid1.Columns[h].Width = 120;
				Grid1.Columns[h].ReadOnly = true;
				h = Grid1.Columns.Add("curr", "Currency");
				Grid1.Columns[h].Width = 70;
				Grid1.Columns[h].ReadOnly = true;
				h = Grid1.Columns.Add("rate", "Rate");
				Grid1.Columns[h].Width = 70;
			}
		}

		private void Clear()
		{
			Reference.Text = "";
			Edate.Text = DateTime.Now.ToShortDateString();
			Debit.Text = "";
			Credit.Text = "";
			Net.Text = "";
			Comment.Text = "";
			// Clearing the rows leaves only the new-row placeholder, so the row count returns to
			// 1, which is the state Chk tests for.
			Grid1.Rows.Clear();
		}

		private void button3_Click(object sender, EventArgs e)
		{
			// The text editor dialog is given the Comment box as its target.
			keytype numb = new keytype(Comment);
			numb.ShowDialog();
		}

		private void NewInv_Click(object sender, EventArgs e)
		{
			Clear();
		}

		private void Save_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// fg becomes 1 when saving is refused. With no App.CurUser the permission check is
			// skipped entirely.
			int fg = 0;
			if (App.CurUser != null)
			{
				// Serial "99999" bypasses the save permission. Other users need App.Updf to be
				// nonzero.
				if (App.CurUser.Serial != "99999" & App.Updf == 0)
				{
					string ms = "غير مسموح لك بالحفظ";
					if (App.Lang == 1) ms = "Not Allowed To Save";
					MessageBox.Show(ms);
					fg = 1;
				}
			}

			if (fg == 0)
			{
				if (CheckData())
				{
					DailyRec r = new DailyRec();
					// The reference is taken as typed and may be empty. The value r.Ref holds
					// after Save is written back to the box.
					r.Ref = Reference.Text;
					// The entry date is parsed with the current culture, so Edate must hold a date
					// that culture accepts.
					r.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
					r.Id = DataBase.GetComboSelection(Cunit);
					for (int i = 0; i < Grid1.Rows.Count - 1; i++)
					{
						Daily d = new Daily();
						// The header comment is copied onto every line.
						d.Commenet = Comment.Text;
						// Every line needs a Tag, set by account lookup or picking. The Tag
						// supplies the line's serial.
						d.Serial = Grid1.Rows[i].Tag.ToString();
						if (Grid1.Rows[i].Cells[2].Value != null)
						{
							if (Grid1.Rows[i].Cells[2].Value.ToString() != "")
							{
								d.Debit = Grid1.Rows[i].Cells[2].Value.ToString();
							}
						}

						if (Grid1.Rows[i].Cells[3].Value != null)
						{
							if (Grid1.Rows[i].Cells[3].Value.ToString() != "")
							{
								d.Credit = Grid1.Rows[i].Cells[3].Value.ToString();
							}
						}

						if (Grid1.Rows[i].Cells[4].Value != null) d.Descx = Grid1.Rows[i].Cells[4].Value.ToString();
						if (Grid1.Rows[i].Cells[5].Value != null)
						{
							// The grid stores only the cost center's description, so the serial
							// and code are looked up by that text. With several matches, the first
							// returned row is used.
							List<List<string>> tt = DataAccess.ExecQuary("select serial,code from enterprise where descx='" + Grid1.Rows[i].Cells[5].Value.ToString().Replace("'", "''") + "'", App.DataName);
							if (tt.Count > 1)
							{
								d.Center = tt[1][0];
								d.Centerd = tt[1][1];
							}
						}

						// A currency description with no match leaves d.Curr unset for that line.
						if (Grid1.Rows[i].Cells[6].Value != null)
						{
							string ss = DataAccess.ExecVal("select code from curr where descx='" + Grid1.Rows[i].Cells[6].Value.ToString().Replace("'", "''") + "'", App.DataName);
							if (ss != "") d.Curr = ss;
						}

						if (Grid1.Rows[i].Cells[7].Value != null)
						{
							// An empty or zero rate is not stored on the line.
							if (Grid1.Rows[i].Cells[7].Value.ToString() != "" & Grid1.Rows[i].Cells[7].Value.ToString() != "0")
							{
								d.Rate = Grid1.Rows[i].Cells[7].Value.ToString();
							}
						}

						r.Recs.Add(d);
					}

					r.Save();
					Reference.Text = r.Ref;
				}

				// After saving, the strip jumps to the last ten references of the unit.
				string lq = DataAccess.ExecVal("select max(ref) from daily where id=" + DataBase.GetComboSelection(Cunit), App.TransName);
				// This refresh runs whenever the permission check passes, whether or not CheckData
				// accepted the entry.
				if (lq != "")
				{
					CurRef = int.Parse(lq) - 9;
					LoadRefs();
				}
			}

			Cursor = Cursors.Default;
		}

		private bool CheckData()
		{
			bool xx = true;
			// The entry is rejected when unbalanced. All checks run, so the user may see several
			// messages.
			if (Net.Text != "" & Net.Text != "0")
			{
				// These messages are shown in English whatever App.Lang is.
				MessageBox.Show("Invalid Record Balance");
				xx = false;
			}

			// Fewer than two rows means only the placeholder row exists.
			if (Grid1.Rows.Count < 2)
			{
				MessageBox.Show("No Record Entered");
				xx = false;
			}

			// The loop stops at the first row without a Tag, so this message appears at most once.
			for (int i = 0; i < Grid1.Rows.Count - 1; i++)
			{
				if (Grid1.Rows[i].Tag == null)
				{
					MessageBox.Show("No Account Selected");
					xx = false;
					break;
				}
			}

			return xx;
		}

		private void GetRec(string rf)
		{
			Clear();
			DailyRec f = new DailyRec();
			// The entry is looked up by its reference together with the selected unit's id, so the
			// same reference in another unit is not loaded.
			f.GetRec(rf, DataBase.GetComboSelection(Cunit));
			// An empty Ref from GetRec means no entry with that reference exists for the unit, and
			// the form stays cleared.
			if (f.Ref != "")
			{
				Reference.Text = f.Ref;
				// The stored date is parsed and shown again in App.DateFormat, the same format
				// Save_Click writes.
				Edate.Text = DateTime.Parse(f.Date).ToString(App.DateFormat);
				Comment.Text = f.Commenet;
				for (int i = 0; i < f.Recs.Count; i++)
				{
					int h = Grid1.Rows.Add();
					Grid1.Rows[h].Tag = f.Recs[i].Serial;
					// The code and name are not stored on the line. They come from the item found
					// by the line's serial.
					Item ii = Item.GetBySerial(f.Recs[i].Serial);
					Grid1.Rows[h].Cells[0].Value = ii.Ref;
					Grid1.Rows[h].Cells[1].Value = ii.Descx;
					Grid1.Rows[h].Cells[2].Value = f.Recs[i].Debit;
					Grid1.Rows[h].Cells[3].Value = f.Recs[i].Credit;
					Grid1.Rows[h].Cells[4].Value = f.Recs[i].Descx;
					// "0" in Center or Curr marks a line with no cost center or currency. Those
					// cells stay null, so Calc uses rate 1 for them.
					if (f.Recs[i].Center != "0")
					{
						Grid1.Rows[h].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + f.Recs[i].Center, App.DataName);
					}

					if (f.Recs[i].Curr != "0")
					{
						Grid1.Rows[h].Cells[6].Value = DataAccess.ExecVal("select descx from curr where code=" + f.Recs[i].Curr, App.DataName);
					}

					// The rate is restored even on lines with no currency. Calc ignores it there
					// because the currency cell stays null.
					Grid1.Rows[h].Cells[7].Value = f.Recs[i].Rate;
				}

				Calc();
			}
		}

		private void InvSearch_Click(object sender, EventArgs e)
		{
			// A throwaway TextBox collects the number typed on the pad, and that text is the
			// reference to load.
			TextBox rr = new TextBox();
			numbers numb = new numbers(rr);
			numb.ShowDialog();
			if (rr.Text != "") GetRec(rr.Text);
		}

		private void Delete_Click(object sender, EventArgs e)
		{
			// Deletion needs a loaded reference and a true result from Wind.Assert(), and only
			// then checks the permission.
			if (Reference.Text != "" & Wind.Assert())
			{
				int fg = 0;
				if (App.CurUser != null)
				{
					// Serial "99999" bypasses the delete permission. Other users need App.Delf to
					// be nonzero.
					if (App.CurUser.Serial != "99999" & App.Delf == 0)
					{
						string ms = "غير مسموح لك بالحذف";
						if (App.Lang == 1) ms = "Not Allowed To Delete";
						MessageBox.Show(ms);
						fg = 1;
					}
				}

				if (fg == 0)
				{
					// Deletes by reference and unit, then clears the form and moves the strip to
					// the new highest reference.
					DailyRec.DelRec(Reference.Text, DataBase.GetComboSelection(Cunit));
					Clear();
					string lq = DataAccess.ExecVal("select max(ref) from daily where id=" + DataBase.GetComboSelection(Cunit), App.TransName);
					if (lq != "")
					{
						CurRef = int.Parse(lq) - 9;
						LoadRefs();
					}
				}
			}
		}

		private void Prevx_Click(object sender, EventArgs e)
		{
			// Jumps to the start. LoadRefs shows the first ten references at or above 1.
			CurRef = 1;
			LoadRefs();
		}

		private void Nextx_Click(object sender, EventArgs e)
		{
			// Jumps to the end: the strip shows the last ten references, computed in the same way
			// as after saving.
			string lq = DataAccess.ExecVal("select max(ref) from daily where id=" + DataBase.GetComboSelection(Cunit), App.TransName);
			if (lq != "")
			{
				CurRef = int.Parse(lq) - 9;
				LoadRefs();
			}
		}

		private void Prev_Click(object sender, EventArgs e)
		{
			if (Rf1.Text != "")
			{
				// Shifts the window back by one reference, not by a page. CurRef is clamped to 1
				// so it never drops below the lowest possible reference.
				CurRef = int.Parse(Rf1.Text) - 1;
				if (CurRef < 1) CurRef = 1;
				LoadRefs();
			}
		}

		private void Nxxt_Click(object sender, EventArgs e)
		{
			if (Rf10.Text != "")
			{
				// Moves the window forward by one reference from the first one shown, so with Rf1
				// at 48 the strip starts at 49. It is allowed only when Rf10 is filled, that is,
				// when the strip is full.
				CurRef = int.Parse(Rf1.Text) + 1;
				LoadRefs();
			}
		}

		private void Print_Click(object sender, EventArgs e)
		{
			// The report layout file depends on the language, and Prep fills it with this form's
			// data when the report asks for it.
			string fn = "adaily.xml";
			if (App.Lang == 1) fn = "edaily.xml";
			prnt r = new prnt(fn, new adddata(Prep));
			// The print preview opens inside the same MDI parent as this form.
			r.MdiParent = this.MdiParent;
			r.Show();
		}

		private void Prep(printing.PrintReport pr)
		{
			// Header values are read from the form as currently shown, not reloaded from the
			// database, so unsaved edits are printed too.
			pr.SetVal("RepHeader", "Reference", Reference.Text);
			pr.SetVal("RepHeader", "Date", Edate.Text);
			pr.SetVal("RepHeader", "Company", App.Company);
			pr.SetVal("RepHeader", "Title", App.Title);
			pr.SetVal("RepHeader", "Comment", Comment.Text);
			// Only the first six columns are printed. Currency and rate are left out, and amounts
			// print as entered, unconverted.
			for (int i = 0; i < Grid1.Rows.Count - 1; i++)
			{
				List<string> daa = new List<string>();
				if (Grid1.Rows[i].Cells[0].Value != null) daa.Add(Grid1.Rows[i].Cells[0].Value.ToString()); else daa.Add("");
				if (Grid1.Rows[i].Cells[1].Value != null) daa.Add(Grid1.Rows[i].Cells[1].Value.ToString()); else daa.Add("");
				if (Grid1.Rows[i].Cells[2].Value != null) daa.Add(Grid1.Rows[i].Cells[2].Value.ToString()); else daa.Add("");
				if (Grid1.Rows[i].Cells[3].Value != null) daa.Add(Grid1.Rows[i].Cells[3].Value.ToString()); else daa.Add("");
				if (Grid1.Rows[i].Cells[4].Value != null) daa.Add(Grid1.Rows[i].Cells[4].Value.ToString()); else daa.Add("");
				if (Grid1.Rows[i].Cells[5].Value != null) daa.Add(Grid1.Rows[i].Cells[5].Value.ToString()); else daa.Add("");
				pr.Dvalues.Add(daa);
			}

			// The footer amount is the converted debit total. For a balanced entry this equals the
			// credit total.
			pr.SetVal("Footer", "Amount", Debit.Text);
			pr.SetVal("Footer", "Address1", App.Add1);
			pr.SetVal("Footer", "Address2", App.Add2);
			pr.SetVal("Footer", "Phone", App.Phone);
		}

		private void Cunit_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The strip is blanked before anything is queried, so a unit with no entries shows no
			// stale references from the previous unit.
			Rf1.Text = "";
			Rf2.Text = "";
			Rf3.Text = "";
			Rf4.Text = "";
			Rf5.Text = "";
			Rf6.Text = "";
			Rf7.Text = "";
			Rf8.Text = "";
			Rf9.Text = "";
			Rf10.Text = "";
			Clear();
			// SelectedIndex is -1 while the combo has no selection, and then there is nothing to
			// query.
			if (Cunit.SelectedIndex != -1)
			{
				// This maximum counts only type 0 rows, the same filter LoadRefs uses.
				string lq = DataAccess.ExecVal("select max(ref) from daily where type=0 and id=" + DataBase.GetComboSelection(Cunit), App.TransName);
				if (lq != "")
				{
					CurRef = int.Parse(lq) - 9;
					LoadRefs();
				}
			}
		}

		/// <summary>
		/// Disposes the designer container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The Click handlers wired here are those of the action buttons, the
		/// paging arrows, the date and comment buttons, and Cunit's selection change. The ten
		/// reference buttons are wired in the constructor instead.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Grid1 = new System.Windows.Forms.DataGridView();
			this.button2 = new System.Windows.Forms.Button();
			this.InvSearch = new System.Windows.Forms.Button();
			this.Delete = new System.Windows.Forms.Button();
			this.NewInv = new System.Windows.Forms.Button();
			this.Print = new System.Windows.Forms.Button();
			this.Cap = new System.Windows.Forms.Panel();
			this.Curr = new System.Windows.Forms.ComboBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.Rf8 = new System.Windows.Forms.Button();
			this.Prevx = new System.Windows.Forms.Button();
			this.Nextx = new System.Windows.Forms.Button();
			this.Nxxt = new System.Windows.Forms.Button();
			this.Prev = new System.Windows.Forms.Button();
			this.Rf10 = new System.Windows.Forms.Button();
			this.Rf9 = new System.Windows.Forms.Button();
			this.Rf7 = new System.Windows.Forms.Button();
			this.Rf6 = new System.Windows.Forms.Button();
			this.Rf5 = new System.Windows.Forms.Button();
			this.Rf4 = new System.Windows.Forms.Button();
			this.Rf3 = new System.Windows.Forms.Button();
			this.Rf2 = new System.Windows.Forms.Button();
			this.Rf1 = new System.Windows.Forms.Button();
			this.Head = new System.Windows.Forms.Label();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Save = new System.Windows.Forms.Button();
			this.Capx = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.Debit = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.Credit = new System.Windows.Forms.Label();
			this.Net = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.button3 = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.Comment = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.Edate = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.Reference = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Center = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Cunit = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			this.Cap.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Grid1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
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
			this.Grid1.Location = new System.Drawing.Point(42, 102);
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
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowTemplate.Height = 40;
			this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid1.Size = new System.Drawing.Size(621, 250);
			this.Grid1.TabIndex = 437;
			this.Grid1.Tag = "";
			this.Grid1.Text = "dataGridView1";
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.SlateGray;
			this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.button2.ForeColor = System.Drawing.Color.White;
			this.button2.Location = new System.Drawing.Point(475, 403);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(83, 46);
			this.button2.TabIndex = 456;
			this.button2.Tag = "إدارة";
			this.button2.Text = "Admin";
			this.button2.UseVisualStyleBackColor = false;
			// 
			// InvSearch
			// 
			this.InvSearch.BackColor = System.Drawing.Color.SlateGray;
			this.InvSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.InvSearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.InvSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.InvSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.InvSearch.ForeColor = System.Drawing.Color.White;
			this.InvSearch.Location = new System.Drawing.Point(302, 403);
			this.InvSearch.Name = "InvSearch";
			this.InvSearch.Size = new System.Drawing.Size(83, 46);
			this.InvSearch.TabIndex = 455;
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
			this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Delete.ForeColor = System.Drawing.Color.White;
			this.Delete.Location = new System.Drawing.Point(388, 403);
			this.Delete.Name = "Delete";
			this.Delete.Size = new System.Drawing.Size(83, 46);
			this.Delete.TabIndex = 454;
			this.Delete.Tag = "حذف";
			this.Delete.Text = "Delete";
			this.Delete.UseVisualStyleBackColor = false;
			this.Delete.Click += new System.EventHandler(this.Delete_Click);
			// 
			// NewInv
			// 
			this.NewInv.BackColor = System.Drawing.Color.SlateGray;
			this.NewInv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.NewInv.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.NewInv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NewInv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.NewInv.ForeColor = System.Drawing.Color.White;
			this.NewInv.Location = new System.Drawing.Point(42, 403);
			this.NewInv.Name = "NewInv";
			this.NewInv.Size = new System.Drawing.Size(83, 46);
			this.NewInv.TabIndex = 453;
			this.NewInv.Tag = "جديد";
			this.NewInv.Text = "New";
			this.NewInv.UseVisualStyleBackColor = false;
			this.NewInv.Click += new System.EventHandler(this.NewInv_Click);
			// 
			// Print
			// 
			this.Print.BackColor = System.Drawing.Color.SlateGray;
			this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Print.ForeColor = System.Drawing.Color.White;
			this.Print.Location = new System.Drawing.Point(216, 403);
			this.Print.Name = "Print";
			this.Print.Size = new System.Drawing.Size(83, 46);
			this.Print.TabIndex = 452;
			this.Print.Tag = "طباعة";
			this.Print.Text = "Print";
			this.Print.UseVisualStyleBackColor = false;
			this.Print.Click += new System.EventHandler(this.Print_Click);
			// 
			// Cap
			// 
			this.Cap.Controls.Add(this.Curr);
			this.Cap.Controls.Add(this.panel7);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(705, 522);
			this.Cap.TabIndex = 448;
			// 
			// Curr
			// 
			this.Curr.FormattingEnabled = true;
			this.Curr.Location = new System.Drawing.Point(562, 20);
			this.Curr.Name = "Curr";
			this.Curr.Size = new System.Drawing.Size(92, 21);
			this.Curr.TabIndex = 458;
			this.Curr.Visible = false;
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.Black;
			this.panel7.Controls.Add(this.Rf8);
			this.panel7.Controls.Add(this.Prevx);
			this.panel7.Controls.Add(this.Nextx);
			this.panel7.Controls.Add(this.Nxxt);
			this.panel7.Controls.Add(this.Prev);
			this.panel7.Controls.Add(this.Rf10);
			this.panel7.Controls.Add(this.Rf9);
			this.panel7.Controls.Add(this.Rf7);
			this.panel7.Controls.Add(this.Rf6);
			this.panel7.Controls.Add(this.Rf5);
			this.panel7.Controls.Add(this.Rf4);
			this.panel7.Controls.Add(this.Rf3);
			this.panel7.Controls.Add(this.Rf2);
			this.panel7.Controls.Add(this.Rf1);
			this.panel7.Location = new System.Drawing.Point(11, 453);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(683, 41);
			this.panel7.TabIndex = 457;
			// 
			// Rf8
			// 
			this.Rf8.BackColor = System.Drawing.Color.Black;
			this.Rf8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Rf8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Rf8.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Rf8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Rf8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Rf8.ForeColor = System.Drawing.Color.White;
			this.Rf8.Location = new System.Drawing.Point(447, 10);
			this.Rf8.Name = "Rf8";
			this.Rf8.Size = new System.Drawing.Size(50, 25);
			this.Rf8.TabIndex = 469;
			this.Rf8.Tag = "";
			this.Rf8.UseVisualStyleBackColor = false;
			// 
			// Prevx
			// 
			this.Prevx.BackColor = System.Drawing.Color.SlateGray;
			this.Prevx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Prevx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Prevx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Prevx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Prevx.ForeColor = System.Drawing.Color.White;
			this.Prevx.Location = new System.Drawing.Point(5, 10);
			this.Prevx.Name = "Prevx";
			this.Prevx.Size = new System.Drawing.Size(35, 25);
			this.Prevx.TabIndex = 468;
			this.Prevx.Tag = "<<";
			this.Prevx.Text = "<<";
			this.Prevx.UseVisualStyleBackColor = false;
			this.Prevx.Click += new System.EventHandler(this.Prevx_Click);
			// 
			// Nextx
			// 
			this.Nextx.BackColor = System.Drawing.Color.SlateGray;
			this.Nextx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Nextx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Nextx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Nextx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Nextx.ForeColor = System.Drawing.Color.White;
			this.Nextx.Location = new System.Drawing.Point(643, 10);
			this.Nextx.Name = "Nextx";
			this.Nextx.Size = new System.Drawing.Size(35, 25);
			this.Nextx.TabIndex = 467;
			this.Nextx.Tag = ">>";
			this.Nextx.Text = ">>";
			this.Nextx.UseVisualStyleBackColor = false;
			this.Nextx.Click += new System.EventHandler(this.Nextx_Click);
			// 
			// Nxxt
			// 
			this.Nxxt.BackColor = System.Drawing.Color.SlateGray;
			this.Nxxt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Nxxt.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Nxxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Nxxt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Nxxt.ForeColor = System.Drawing.Color.White;
			this.Nxxt.Location = new System.Drawing.Point(609, 10);
			this.Nxxt.Name = "Nxxt";
			this.Nxxt.Size = new System.Drawing.Size(33, 25);
			this.Nxxt.TabIndex = 466;
			this.Nxxt.Tag = ">";
			this.Nxxt.Text = ">";
			this.Nxxt.UseVisualStyleBackColor = false;
			this.Nxxt.Click += new System.EventHandler(this.Nxxt_Click);
			// 
			// Prev
			// 
			this.Prev.BackColor = System.Drawing.Color.SlateGray;
			this.Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Prev.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Prev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Prev.ForeColor = System.Drawing.Color.White;
			this.Prev.Location = new System.Drawing.Point(41, 10);
			this.Prev.Name = "Prev";
			this.Prev.Size = new System.Drawing.Size(33, 25);
			this.Prev.TabIndex = 465;
			this.Prev.Tag = "<";
			this.Prev.Text = "<";
			this.Prev.UseVisualStyleBackColor = false;
			this.Prev.Click += new System.EventHandler(this.Prev_Click);
			// 
			// Rf10
			// 
			this.Rf10.BackColor = System.Drawing.Color.Black;
			this.Rf10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Rf10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Rf10.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Rf10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Rf10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Rf10.ForeColor = System.Drawing.Color.White;
			this.Rf10.Location = new System.Drawing.Point(551, 10);
			this.Rf10.Name = "Rf10";
			this.Rf10.Size = new System.Drawing.Size(50, 25);
			this.Rf10.TabIndex = 464;
			this.Rf10.Tag = "";
			this.Rf10.UseVisualStyleBackColor = false;
			// 
			// Rf9
			// 
			this.Rf9.BackColor = System.Drawing.Color.Black;
			this.Rf9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Rf9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Rf9.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Rf9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Rf9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Rf9.ForeColor = System.Drawing.Color.White;
			this.Rf9.Location = new System.Drawing.Point(499, 10);
			this.Rf9.Name = "Rf9";
			this.Rf9.Size = new System.Drawing.Size(50, 25);
			this.Rf9.TabIndex = 463;
			this.Rf9.Tag = "";
			this.Rf9.UseVisualStyleBackColor = false;
			// 
			// Rf7
			// 
			this.Rf7.BackColor = System.Drawing.Color.Black;
			this.Rf7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Rf7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Rf7.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Rf7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Rf7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Rf7.ForeColor = System.Drawing.Color.White;
			this.Rf7.Location = new System.Drawing.Point(395, 10);
			this.Rf7.Name = "Rf7";
			this.Rf7.Size = new System.Drawing.Size(50, 25);
			this.Rf7.TabIndex = 461;
			this.Rf7.Tag = "";
			this.Rf7.UseVisualStyleBackColor = false;
			// 
			// Rf6
			// 
			this.Rf6.BackColor = System.Drawing.Color.Black;
			this.Rf6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Rf6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Rf6.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Rf6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Rf6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Rf6.ForeColor = System.Drawing.Color.White;
			this.Rf6.Location = new System.Drawing.Point(343, 10);
			this.Rf6.Name = "Rf6";
			this.Rf6.Size = new System.Drawing.Size(50, 25);
			this.Rf6.TabIndex = 460;
			this.Rf6.Tag = "";
			this.Rf6.UseVisualStyleBackColor = false;
			// 
			// Rf5
			// 
			this.Rf5.BackColor = System.Drawing.Color.Black;
			this.Rf5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Rf5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Rf5.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Rf5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Rf5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Rf5.ForeColor = System.Drawing.Color.White;
			this.Rf5.Location = new System.Drawing.Point(291, 10);
			this.Rf5.Name = "Rf5";
			this.Rf5.Size = new System.Drawing.Size(50, 25);
			this.Rf5.TabIndex = 459;
			this.Rf5.Tag = "";
			this.Rf5.UseVisualStyleBackColor = false;
			// 
			// Rf4
			// 
			this.Rf4.BackColor = System.Drawing.Color.Black;
			this.Rf4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Rf4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Rf4.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Rf4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Rf4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Rf4.ForeColor = System.Drawing.Color.White;
			this.Rf4.Location = new System.Drawing.Point(239, 10);
			this.Rf4.Name = "Rf4";
			this.Rf4.Size = new System.Drawing.Size(50, 25);
			this.Rf4.TabIndex = 458;
			this.Rf4.Tag = "";
			this.Rf4.UseVisualStyleBackColor = false;
			// 
			// Rf3
			// 
			this.Rf3.BackColor = System.Drawing.Color.Black;
			this.Rf3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Rf3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Rf3.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Rf3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Rf3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Rf3.ForeColor = System.Drawing.Color.White;
			this.Rf3.Location = new System.Drawing.Point(187, 10);
			this.Rf3.Name = "Rf3";
			this.Rf3.Size = new System.Drawing.Size(50, 25);
			this.Rf3.TabIndex = 457;
			this.Rf3.Tag = "";
			this.Rf3.UseVisualStyleBackColor = false;
			// 
			// Rf2
			// 
			this.Rf2.BackColor = System.Drawing.Color.Black;
			this.Rf2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Rf2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Rf2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Rf2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Rf2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Rf2.ForeColor = System.Drawing.Color.White;
			this.Rf2.Location = new System.Drawing.Point(135, 10);
			this.Rf2.Name = "Rf2";
			this.Rf2.Size = new System.Drawing.Size(50, 25);
			this.Rf2.TabIndex = 456;
			this.Rf2.Tag = "";
			this.Rf2.UseVisualStyleBackColor = false;
			// 
			// Rf1
			// 
			this.Rf1.BackColor = System.Drawing.Color.Black;
			this.Rf1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Rf1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Rf1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Rf1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Rf1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Rf1.ForeColor = System.Drawing.Color.White;
			this.Rf1.Location = new System.Drawing.Point(83, 10);
			this.Rf1.Name = "Rf1";
			this.Rf1.Size = new System.Drawing.Size(50, 25);
			this.Rf1.TabIndex = 455;
			this.Rf1.Tag = "";
			this.Rf1.UseVisualStyleBackColor = false;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(260, 1);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(127, 16);
			this.Head.TabIndex = 279;
			this.Head.Tag = "قيود اليومية";
			this.Head.Text = "Daily Records";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(674, 1);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(27, 24);
			this.Cls.TabIndex = 278;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Save
			// 
			this.Save.BackColor = System.Drawing.Color.SlateGray;
			this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Save.ForeColor = System.Drawing.Color.White;
			this.Save.Location = new System.Drawing.Point(129, 403);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(83, 46);
			this.Save.TabIndex = 447;
			this.Save.Tag = "حغظ";
			this.Save.Text = "Save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new System.EventHandler(this.Save_Click);
			// 
			// Capx
			// 
			this.Capx.Location = new System.Drawing.Point(26, 24);
			this.Capx.Name = "Capx";
			this.Capx.Size = new System.Drawing.Size(591, 427);
			this.Capx.TabIndex = 451;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.Debit);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.Credit);
			this.panel1.Controls.Add(this.Net);
			this.panel1.Location = new System.Drawing.Point(42, 359);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(621, 35);
			this.panel1.TabIndex = 457;
			// 
			// label10
			// 
			this.label10.AutoEllipsis = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(4, 9);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(98, 20);
			this.label10.TabIndex = 380;
			this.label10.Tag = "إجمالي مدين";
			this.label10.Text = "Total Debit";
			// 
			// Debit
			// 
			this.Debit.BackColor = System.Drawing.Color.White;
			this.Debit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Debit.Location = new System.Drawing.Point(100, 9);
			this.Debit.Name = "Debit";
			this.Debit.Size = new System.Drawing.Size(82, 19);
			this.Debit.TabIndex = 378;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(455, 10);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(66, 20);
			this.label6.TabIndex = 379;
			this.label6.Tag = "صافي";
			this.label6.Text = "Net";
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(213, 11);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(106, 20);
			this.label9.TabIndex = 381;
			this.label9.Tag = "إجمالي دائن";
			this.label9.Text = "Total Credit";
			// 
			// Credit
			// 
			this.Credit.BackColor = System.Drawing.Color.White;
			this.Credit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Credit.Location = new System.Drawing.Point(332, 10);
			this.Credit.Name = "Credit";
			this.Credit.Size = new System.Drawing.Size(82, 19);
			this.Credit.TabIndex = 382;
			// 
			// Net
			// 
			this.Net.BackColor = System.Drawing.Color.White;
			this.Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Net.Location = new System.Drawing.Point(527, 8);
			this.Net.Name = "Net";
			this.Net.Size = new System.Drawing.Size(80, 19);
			this.Net.TabIndex = 383;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.Cunit);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.button3);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.Comment);
			this.panel2.Controls.Add(this.button1);
			this.panel2.Controls.Add(this.Edate);
			this.panel2.Controls.Add(this.label17);
			this.panel2.Controls.Add(this.Reference);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Location = new System.Drawing.Point(42, 31);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(618, 64);
			this.panel2.TabIndex = 458;
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.MidnightBlue;
			this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.button3.ForeColor = System.Drawing.Color.White;
			this.button3.Location = new System.Drawing.Point(579, 35);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(28, 22);
			this.button3.TabIndex = 444;
			this.button3.Tag = "";
			this.button3.UseVisualStyleBackColor = false;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(9, 37);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(92, 16);
			this.label4.TabIndex = 442;
			this.label4.Tag = "ملاحظات";
			this.label4.Text = "Comment";
			// 
			// Comment
			// 
			this.Comment.Location = new System.Drawing.Point(107, 37);
			this.Comment.Name = "Comment";
			this.Comment.Size = new System.Drawing.Size(463, 20);
			this.Comment.TabIndex = 443;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.MidnightBlue;
			this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.button1.ForeColor = System.Drawing.Color.White;
			this.button1.Location = new System.Drawing.Point(357, 8);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(28, 22);
			this.button1.TabIndex = 441;
			this.button1.Tag = "";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Edate
			// 
			this.Edate.Location = new System.Drawing.Point(277, 9);
			this.Edate.Name = "Edate";
			this.Edate.Size = new System.Drawing.Size(75, 20);
			this.Edate.TabIndex = 440;
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.label17.ForeColor = System.Drawing.Color.White;
			this.label17.Location = new System.Drawing.Point(9, 11);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(92, 16);
			this.label17.TabIndex = 373;
			this.label17.Tag = "رقم";
			this.label17.Text = "Reference";
			// 
			// Reference
			// 
			this.Reference.Location = new System.Drawing.Point(107, 11);
			this.Reference.Name = "Reference";
			this.Reference.Size = new System.Drawing.Size(96, 20);
			this.Reference.TabIndex = 374;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(214, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 16);
			this.label1.TabIndex = 375;
			this.label1.Tag = "تاريخ";
			this.label1.Text = "Date";
			// 
			// Center
			// 
			this.Center.FormattingEnabled = true;
			this.Center.Location = new System.Drawing.Point(306, 251);
			this.Center.Name = "Center";
			this.Center.Size = new System.Drawing.Size(92, 21);
			this.Center.TabIndex = 459;
			this.Center.Visible = false;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(400, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(66, 16);
			this.label2.TabIndex = 445;
			this.label2.Tag = "الوحدة";
			this.label2.Text = "Unit";
			// 
			// Cunit
			// 
			this.Cunit.FormattingEnabled = true;
			this.Cunit.Location = new System.Drawing.Point(472, 10);
			this.Cunit.Name = "Cunit";
			this.Cunit.Size = new System.Drawing.Size(140, 21);
			this.Cunit.TabIndex = 446;
			this.Cunit.SelectedIndexChanged += new System.EventHandler(this.Cunit_SelectedIndexChanged);
			// 
			// daily
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
			this.ClientSize = new System.Drawing.Size(705, 522);
			this.Controls.Add(this.Center);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.InvSearch);
			this.Controls.Add(this.Delete);
			this.Controls.Add(this.NewInv);
			this.Controls.Add(this.Print);
			this.Controls.Add(this.Save);
			this.Controls.Add(this.Grid1);
			this.Controls.Add(this.Cap);
			this.Controls.Add(this.Capx);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "daily";
			this.Text = "daily";
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			this.Cap.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
