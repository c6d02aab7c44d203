/*
 * Records a check done on a machine for a patient as a chkrec row in the TransName database,
 * looking up machines, checks, patients and rooms in the AlDataName database. Picking a machine
 * loads its checks, and picking a check lists that date's open reservations and fills the price.
 * Picking a reservation, a matched patient or a room fills the patient fields. The text handlers
 * chain: setting Pat looks up the name into Description, which then refreshes the name-match list.
 * Every query result is read from index 1 on, so a result holds data only when its Count is above
 * 1.
 */
#pragma warning disable 1591

namespace BrineNor
{
	namespace Hospital
	{
		
		public partial class chkrec : global::System.Windows.Forms.Form
		{
			
			/// <summary>
			/// Reference of the reservation picked in comboBox1; empty means the record closes no
			/// reservation. Clear empties it so a new record does not flag the previous
			/// reservation.
			/// </summary>
			public string Res = "";
			
			/// <summary>
			/// The designer controls must exist before the theme, the layout direction and the
			/// combo lists are applied to them. Language 0 switches the form to right-to-left.
			/// </summary>
			public chkrec()
			{
				this.InitializeComponent();
				DorsaLia.App.LoadTheme(this);
				if (DorsaLia.App.Lang == 0) DorsaLia.App.Rtl(this);
				DorsaLia.DataBase.FillType(Cmac, "10");
				DorsaLia.DataBase.FillType(Cplace, "5");
				DorsaLia.DataBase.FillCombo(Cdoctors, "doctors", DorsaLia.App.AlDataName);
				listBox1.DoubleClick += new System.EventHandler(this.listk);
				
			}
			
			/// <summary>
			/// Doubles single quotes so text fits inside a quoted SQL literal, e.g. O'Neil becomes
			/// O''Neil.
			/// </summary>
			static string Esc(string s)
			{
				return s.Replace("'", "''");
			}
			
			/// <summary>
			/// True when the text parses as a 64-bit integer under the current culture; used before
			/// numbers go unquoted into SQL.
			/// </summary>
			static bool IsNum(string s)
			{
				long n;
				return long.TryParse(s, out n);
			}
			
			/// <summary>
			/// Accepts an optional sign, surrounding spaces and a '.' decimal point under invariant
			/// culture, so "12.5" passes while "12,5" and "1,000" fail.
			/// </summary>
			static bool IsDec(string s)
			{
				decimal d;
				return decimal.TryParse(s, System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out d);
			}
			
			/// <summary>
			/// Copies the double-clicked patient's Ref into Pat, which fires Pat_TextChanged and
			/// reloads the name.
			/// </summary>
			void listk(object sender, System.EventArgs e)
			{
				if (this.listBox1.SelectedItem != null) {
					DorsaLia.Item it = ((DorsaLia.Item)(listBox1.SelectedItem));
					this.Pat.Text = it.Ref;
				}
			}
			
			void New_Click(object sender, System.EventArgs e)
			{
				this.Clear();
			}
			
			void Cmac_SelectedIndexChanged(object sender, System.EventArgs e)
			{
				// Emptied first so checks from the previously selected machine do not remain.
				this.Ccheck.Items.Clear();
				DorsaLia.Item machine = ((DorsaLia.Item)(this.Cmac.SelectedItem));
				System.Collections.Generic.List<System.Collections.Generic.List<string>> data = DorsaLia.DataAccess.ExecQuary(("select ref,descx from macchk where serial=" + machine.Serial), DorsaLia.App.AlDataName);
				for (int i = 1; i <= data.Count-1; i++) {
					DorsaLia.Item it = new DorsaLia.Item(data[i][0], data[i][0], data[i][1]);
					Ccheck.Items.Add(it);
				}
			}
			
			/// <summary>
			/// Prefix search: typing "Sa" lists patients whose name starts with "Sa"; emptied text
			/// leaves the list empty without a query.
			/// </summary>
			void Description_TextChanged(object sender, System.EventArgs e)
			{
				listBox1.Items.Clear();
				if (Description.Text != "") {
					System.Collections.Generic.List<System.Collections.Generic.List<string>> pats = DorsaLia.DataAccess.ExecQuary(("select ref,descx from patient where descx like \'" + (Esc(Description.Text) + "%\'")), DorsaLia.App.AlDataName);
					for (int r = 1; r <= pats.Count-1; r++) {
						DorsaLia.Item pitem = new DorsaLia.Item(pats[r][0], pats[r][0], pats[r][1]);
						listBox1.Items.Add(pitem);
					}
				}
			}
			
			/// <summary>
			/// Lists open reservations (flag 0) for the selected machine and check on the date in
			/// Edate. Edate has no change handler, so a new date takes effect only on the next
			/// call. Nothing is listed unless both machine and check are selected.
			/// </summary>
			public void GetRes()
			{
				comboBox1.Text = "";
				comboBox1.Items.Clear();
				if ((Cmac.SelectedItem != null) 
							& (this.Ccheck.SelectedItem != null)) {
					string machine = DorsaLia.DataBase.GetComboSelection(this.Cmac);
					string check = DorsaLia.DataBase.GetComboSelection(this.Ccheck);
					System.Collections.Generic.List<System.Collections.Generic.List<string>> res = DorsaLia.DataAccess.ExecQuary(("select patient,serial,descx from chkres where flag=0 and mac=" + (machine 
									+ (" and chk=" + (check + (" and edate=" + DorsaLia.App.PrepDate(Edate.Value)))))), DorsaLia.App.TransName);
					for (int r = 1; r <= res.Count-1; r++) {
						DorsaLia.Item pitem = new DorsaLia.Item(res[r][0], res[r][1], res[r][2]);
						comboBox1.Items.Add(pitem);
					}
				}
			}
			
			/// <summary>
			/// The reservation list is refreshed before the price lookup, and the price from macchk
			/// overwrites whatever Amount held.
			/// </summary>
			void Ccheck_SelectedIndexChanged(object sender, System.EventArgs e)
			{
				this.GetRes();
				Amount.Text = DorsaLia.DataAccess.ExecVal(("select price from macchk where serial=" + (DorsaLia.DataBase.GetComboSelection(this.Cmac) + (" and ref=" + DorsaLia.DataBase.GetComboSelection(this.Ccheck)))), DorsaLia.App.AlDataName);
			}
			
			/// <summary>
			/// The picker returns its selection through the shared App.Choices list; only the first
			/// choice is used.
			/// </summary>
			void Payee_Click(object sender, System.EventArgs e)
			{
				DorsaLia.brox chooses = new DorsaLia.brox("patient", DorsaLia.App.AlDataName);
				chooses.ShowDialog();
				if (DorsaLia.App.Choices.Count > 0) Pat.Text = DorsaLia.App.Choices[0].Ref;
			}
			
			/// <summary>
			/// Skips empty, zero and non-numeric text, so only a parsed number reaches the unquoted
			/// ref= query. Setting Description then refreshes the name list.
			/// </summary>
			void Pat_TextChanged(object sender, System.EventArgs e)
			{
				if ((Pat.Text != "") 
							& (Pat.Text != "0") 
							& IsNum(Pat.Text)) {
					Description.Text = DorsaLia.DataAccess.ExecVal(("select descx from patient where ref=" + Pat.Text), DorsaLia.App.AlDataName);
				}
			}
			
			/// <summary>
			/// Resets the record fields but keeps the machine, check, amount, rate, company and
			/// doctor, so the next entry can reuse them. Clearing Room runs Room_TextChanged, which
			/// resets Room.Tag.
			/// </summary>
			void Clear()
			{
				this.Res = "";
				Ref.Text = "";
				Room.Text = "";
				Pat.Text = "";
				Edate.Value = System.DateTime.Now;
				Description.Text = "";
				if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
				Description.Focus();
			}
			
			void Search_Click(object sender, System.EventArgs e)
			{
				// The input dialog writes into this throwaway TextBox; empty text means no search.
				System.Windows.Forms.TextBox tx = new System.Windows.Forms.TextBox();
				DorsaLia.input inp = new DorsaLia.input(tx);
				inp.ShowDialog();
				if (tx.Text != "") this.GetRec(tx.Text);
			}
			
			void GetRec(string rf)
			{
				// Clearing first means a non-numeric or unknown reference leaves an empty form.
				this.Clear();
				if (!IsNum(rf)) return;
				System.Collections.Generic.List<System.Collections.Generic.List<string>> data = DorsaLia.DataAccess.ExecQuary(("select mac,chk,edate,patient,payee,amount,curr,rate,room,chkin from chkrec where ref=" + rf), DorsaLia.App.TransName);
				if (data.Count > 1) {
					Ref.Text = rf;
					// Columns are read by their position in the select list: column 4, payee, goes
					// to Cplace and column 9, chkin, to Room.Tag.
					DorsaLia.DataBase.SetComboSelection(Cmac, data[1][0]);
					DorsaLia.DataBase.SetComboSelection(Ccheck, data[1][1]);
					Edate.Value = System.DateTime.Parse(data[1][2]);
					Room.Text = data[1][8];
					// Set after Room.Text, because that change runs Room_TextChanged, which resets
					// Room.Tag and may fill it from roomchkin.
					Room.Tag = data[1][9];
					// Set after Room so the patient lookup's name overwrites the one
					// Room_TextChanged wrote into Description.
					Pat.Text = data[1][3];
					DorsaLia.DataBase.SetComboSelection(Cplace, data[1][4]);
					// Assigned after the machine and check so any price lookup their selection
					// triggers is overwritten by the stored amount.
					Amount.Text = data[1][5];
					DorsaLia.DataBase.SetComboSelection(Curr, data[1][6]);
					Rate.Text = data[1][7];
				}
			}
			
			void Save_Click(object sender, System.EventArgs e)
			{
				// Requires a patient, an amount, a machine and a check; number formats are checked
				// later in SaveRec.
				if ((Pat.Text != "") 
							& (Amount.Text != "") 
							& (Cmac.SelectedIndex != -1) 
							& (Ccheck.SelectedIndex != -1)) this.SaveRec(); else System.Windows.Forms.MessageBox.Show("Invalid Data");
			}
			
			public void SaveRec()
			{
				string sql;
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				// A new record takes max(ref)+1, e.g. 41 gives 42; an empty or 0 result gives 1.
				if (Ref.Text == "") {
					Ref.Text = "1";
					string mx = DorsaLia.DataAccess.ExecVal("select max(ref) from chkrec", DorsaLia.App.TransName);
					if ((mx != "") 
								& (mx != "0")) Ref.Text = ((System.Int32.Parse(mx) + 1) - 0).ToString();
				}
				// Runs after the number is assigned, so on failure Ref keeps it and the next save
				// uses it without another max query.
				if (!IsNum(Ref.Text) || !IsNum(Pat.Text) || !IsDec(Amount.Text) || !IsDec(Rate.Text)) {
					this.Cursor = System.Windows.Forms.Cursors.Default;
					System.Windows.Forms.MessageBox.Show("Invalid Data");
					return;
				}
				// A record tied to no room check-in stores 0 as chkin.
				if (Room.Tag == null) Room.Tag = "0";
				// Delete then insert replaces any record with the same reference, so saving a
				// loaded record updates it.
				DorsaLia.DataAccess.Exec(("delete from chkrec where ref=" + Ref.Text), DorsaLia.App.TransName);
				sql = ("insert into chkrec(ref,id,mac,chk,patient,descx,payee,edate,amount,curr,rate,room,chkin) values(" + (Ref.Text + (",0" + (("," + (DorsaLia.DataBase.GetComboSelection(Cmac) + (("," + (DorsaLia.DataBase.GetComboSelection(Ccheck) + (("," + (Pat.Text + (",\'" + (Esc(Description.Text) + ("\'," + (DorsaLia.DataBase.GetComboSelection(Cplace) + (",\'" + (Edate.Value.ToString(DorsaLia.App.DateFormat) + ("\'," + (Amount.Text + ("," + (DorsaLia.DataBase.GetComboSelection(Curr) + ("," + (Rate.Text + (",\'" + (Esc(Room.Text) + ("\'," + (Room.Tag + ")"))))))))))))))))))))))))))));
				DorsaLia.DataAccess.Exec(sql, DorsaLia.App.TransName);
				// Flag 1 drops the reservation from GetRes, which filters on flag 0, and the list
				// is then rebuilt.
				if (this.Res != "") {
					sql = ("update chkres set flag=1 where serial=" + Res);
					DorsaLia.DataAccess.Exec(sql, DorsaLia.App.TransName);
					this.GetRes();
				}
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			
			void Delete_Click(object sender, System.EventArgs e)
			{
				// && short-circuits, so Wind.Assert() runs only for a numeric reference and the
				// row is deleted only when it returns true.
				if ((Ref.Text != "") 
							&& IsNum(Ref.Text) 
							&& DorsaLia.Wind.Assert()) {
					DorsaLia.DataAccess.Exec(("delete from chkrec where ref=" + Ref.Text), DorsaLia.App.TransName);
					this.Clear();
				}
			}
			
			void Room_TextChanged(object sender, System.EventArgs e)
			{
				// Cleared first so a room with no open row (leave=0) keeps no patient or check-in
				// from an earlier match.
				this.Description.Tag = null;
				this.Room.Tag = null;
				// Runs on every keystroke; Room.Tag keeps the check-in ref that SaveRec stores as
				// chkin, Description.Tag the patient.
				System.Collections.Generic.List<System.Collections.Generic.List<string>> res = DorsaLia.DataAccess.ExecQuary(("select descx,ref,patient from roomchkin where leave=0 and unit=\'" + (Esc(this.Room.Text) + "\'")), DorsaLia.App.AlDataName);
				if (res.Count > 1) {
					this.Description.Text = res[1][0];
					Room.Tag = res[1][1];
					this.Description.Tag = res[1][2];
				}
			}
			
			void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
			{
				DorsaLia.Item it = ((DorsaLia.Item)(comboBox1.SelectedItem));
				if (it == null) return;
				// The patient is loaded from the item's Serial while Res takes its Ref for SaveRec
				// to flag. Setting Pat fires its own name lookup before Description is set here.
				DorsaLia.Patient pt = new DorsaLia.Patient(it.Serial);
				Pat.Text = pt.Ref;
				Description.Text = pt.Descx;
				Res = it.Ref;
				DorsaLia.DataBase.SetComboSelection(Cdoctors, pt.Doctor);
				DorsaLia.DataBase.SetComboSelection(Cplace, pt.Company);
			}
			
			
		}
	}
}

#pragma warning restore 1591
