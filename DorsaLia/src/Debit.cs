/*
 * A Windows form for entering one debit or credit note against the phases of a project. Type "1"
 * reads and writes the pdebit tables and Type "2" the pcredit tables, and Id scopes every query,
 * search, save and delete. The constructor builds the fixed grid columns and wires the handlers.
 * The user picks a type, a payee and a project, then double-clicks to add phase rows. Calc reworks
 * the row figures and the note totals after each grid edit and each change to a tax box.
 * Save_Click passes CheckData before SaveRec packs the form into a DebitCredit with one DCdets per
 * row. InvSearch and GetRec load a saved note back into the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DorsaLia
{
	/// <summary>
	/// Summary description for debit.
	/// </summary>
	public class debit : System.Windows.Forms.Form
	{
		/// <summary>
		/// Enterprise serial that DebitCredit, Searchd and Business.DeleteDebitCredit receive with
		/// every load, save, search and delete.
		/// </summary>
		public string Id;
		private System.Drawing.Image bimg;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Button New;
		private System.Windows.Forms.Button Search;
		private System.Windows.Forms.TextBox Pdescription;
		/// <summary>
		/// Besides the typed code, this box's Tag holds the payee serial that Pcode_TextChanged
		/// sets and that CheckData and SaveRec read.
		/// </summary>
		private System.Windows.Forms.TextBox Pcode;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button Type2;
		private System.Windows.Forms.Button Type1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.DateTimePicker Edate;
		private System.Windows.Forms.Label label11;
		/// <summary>
		/// Holds the reference of the note on screen; empty means a new note that has not been
		/// saved.
		/// </summary>
		private System.Windows.Forms.Label Reference;
		/// <summary>
		/// Each data row's Tag holds a phase serial, and Calc and SaveRec skip rows without one.
		/// </summary>
		private System.Windows.Forms.DataGridView Grid1;
		private System.Windows.Forms.Button InvSearch;
		private System.Windows.Forms.Button Delete;
		private System.Windows.Forms.Button NewInv;
		private System.Windows.Forms.Button Print;
		private System.Windows.Forms.Button Save;
		private System.Windows.Forms.LinkLabel Cls;
		public System.Windows.Forms.Label Head;
		private System.Windows.Forms.TextBox Stax;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox Dtax;
		private System.Windows.Forms.TextBox Atax;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox Total;
		private System.Windows.Forms.TextBox Amount;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		public System.Windows.Forms.TextBox Rate;
		public System.Windows.Forms.ComboBox Curr;
		private System.Windows.Forms.ComboBox Cproj;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Stamp;
		private System.Windows.Forms.TextBox Insure;
		/// <summary>
		/// Either "1" or "2", and only typeclick changes it. It picks the detail table in
		/// gridclick, the search table in InvSearch_Click, the payee type in Search_Click and
		/// New_Click, and the kind of note DebitCredit loads or saves.
		/// </summary>
		public string Type="1";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public debit(string id)
		{
			InitializeComponent();
			Id=id;
			// App.Lang 0 is also the case in which ShapGrid writes the Arabic column headers, so
			// layout direction and header language switch together.
			if(App.Lang==0)App.Rtl(this);
			App.LoadTheme(this);
			// Columns must exist before any row is added, because gridclick and GetRec write cells
			// by index.
			ShapGrid();
			
			// Both type buttons share one handler, which tells them apart by the sender's Name.
			Type1.Click+=new EventHandler(typeclick);
			Type2.Click+=new EventHandler(typeclick);
			// An empty id falls back to the enterprise serial of type 92, so every later query and
			// save for this form runs under that serial.
			if(Id=="")Id=DataAccess.ExecVal("select serial from enterprise where type=92",App.DataName);
			DataBase.LoadProj(Cproj);
			Grid1.CellEndEdit+=new DataGridViewCellEventHandler(gride);
			Grid1.DoubleClick+=new EventHandler(gridclick);
			// Enter in a tax box turns a rate into an amount. The following TextChanged handlers
			// then run Calc on the new figure.
			Stax.KeyPress+=new KeyPressEventHandler(calctx);
			Dtax.KeyPress+=new KeyPressEventHandler(calctx);
			Atax.KeyPress+=new KeyPressEventHandler(calctx);
			Stax.TextChanged+=new EventHandler(calcchg);
			Atax.TextChanged+=new EventHandler(calcchg);
			Dtax.TextChanged+=new EventHandler(calcchg);
			Stamp.TextChanged+=new EventHandler(calcchg);
			Insure.TextChanged+=new EventHandler(calcchg);
			// The Type1 button's image marks the selected type; it is stored so typeclick can move
			// it between the two buttons, and Type2 starts cleared because Type defaults to "1".
			bimg=Type1.BackgroundImage;
			Type2.BackgroundImage=null;
		}
		private void calcchg(object sender,EventArgs e)
		{
			Calc();
		}
		/// <summary>
		/// Returns 0 for any text double.TryParse rejects, so a stray character in a tax box counts
		/// as nothing instead of throwing.
		/// </summary>
		private static double Num(string s)
		{
			double v;
			if(!double.TryParse(s,out v))v=0;
			return v;
		}
		private void calctx(object sender,KeyPressEventArgs e)
		{
			// On Enter, the entered figure is taken as a rate and replaced by that rate times
			// Total, e.g. 0.14 with Total 1000 becomes 140. Text that cannot be parsed leaves the
			// box unchanged.
			if(e.KeyChar=='\r')
			{
			  try
			  {
					TextBox t=(TextBox)sender;
					if(t.Name!="Disc")
					{
						// The catch below swallows a parse failure of either Total or the entered
						// figure.
						double val=double.Parse(Total.Text);
						t.Text=(val*double.Parse(t.Text)).ToString(App.Format);
					}
					else t.Text=(double.Parse(Total.Text)*double.Parse(t.Text)).ToString(App.Format);
				}
			  catch(Exception){}
			}
		}
		private void gridclick(object sender,EventArgs e)
		{
			// Only a double-click in the description column with a project selected opens the
			// phase browser; each phase picked there adds one row.
			if(Grid1.CurrentCell.ColumnIndex==0 &Cproj.SelectedIndex!=-1)
			{
				ProjBro x=new ProjBro(DataBase.GetComboSelection(Cproj),"");
				// After the dialog closes, App.Choices holds the picked phases. If it is empty, no
				// rows are added, but Calc still runs.
				x.ShowDialog();
				for(int i=0;i<App.Choices.Count;i++)
				{
					// Rows.Add returns the index of the new row, which sits above the placeholder
					// row.
					int t=Grid1.Rows.Add();
					Grid1.Rows[t].Tag=App.Choices[i].Serial;
					Grid1.Rows[t].Cells[0].Value=App.Choices[i].Descx;
					double val=0;
					string ss="";
					// Previous quantity is the sum already recorded for this phase in debit notes
					// for a customer or credit notes for a contractor.
					if(Type=="1")ss=DataAccess.ExecVal("select sum(qty) from pdebitd where serial="+App.Choices[i].Serial,App.TransName);
					if(Type=="2")ss=DataAccess.ExecVal("select sum(qty) from pcreditd where serial="+App.Choices[i].Serial,App.TransName);
					// An empty result, with nothing recorded yet, leaves the previous quantity at
					// 0.
					if(ss!="")val=double.Parse(ss);
					double avail=0;
					ss=DataAccess.ExecVal("select cqty from phased where serial="+App.Choices[i].Serial,App.DataName);
					if(ss!="")avail=double.Parse(ss);
					// A zero previous quantity is shown as plain "0" and is left out of the
					// percentage, which also avoids dividing when the available quantity is zero.
					if(val==0)Grid1.Rows[t].Cells[1].Value=val.ToString();
					else Grid1.Rows[t].Cells[1].Value=val.ToString(App.Format);
					// The percentage is stored as a fraction, e.g. 40 recorded of 100 available
					// gives 0.4.
					if(val>0 & avail>0)Grid1.Rows[t].Cells[2].Value=(val/avail).ToString(App.Format);
					// The current quantity starts at what remains, the phase quantity less what
					// was recorded before, e.g. 100 less 40 gives 60.
					Grid1.Rows[t].Cells[3].Value=(avail-val).ToString();
					// The price is the phase's cprice, taken as text straight into the price
					// column.
					Grid1.Rows[t].Cells[5].Value=DataAccess.ExecVal("select cprice from phased where serial="+App.Choices[i].Serial,App.DataName);
				}
				Calc();
				
			}
		}
		/// <summary>
		/// Any finished cell edit recomputes everything. A change to quantity, price or paid
		/// percentage therefore shows up at once in value, net, Total and Amount.
		/// </summary>
		private void gride(object sender,DataGridViewCellEventArgs e)
		{
			Calc();
		}
		private void typeclick(object sender,EventArgs e)
		{
			Type1.BackgroundImage=null;Type2.BackgroundImage=null;
			Button x=(Button)sender;x.BackgroundImage=bimg;
			// The Names are compared, so renaming either button stops it from setting Type.
			if(x.Name=="Type1")Type="1";
			if(x.Name=="Type2")Type="2";
			// Switching type clears the form, because rows, payee and totals loaded for one type
			// do not belong to the other.
			Clear();
		}
		/// <summary>
		/// Calc, GetRec and SaveRec use the column positions fixed here by number, so the order of
		/// these columns must stay the same in both languages.
		/// </summary>
		private void ShapGrid()
		{
			// The column indexes are 0 description, 1 previous, 2 percent, 3 quantity, 4 total
			// quantity, 5 price, 6 value, 7 paid percent, 8 paid value, 9 net and 10 comments.
			int i;
			if(App.Lang==0)
			{
				i=Grid1.Columns.Add("","وصف");Grid1.Columns[i].Width=250;
				i=Grid1.Columns.Add("","سابق");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","نسبة");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","الكمية");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","المجموع");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","السعر");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","الإجمالي");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","م نسبة");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","م قيمة");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","صافي");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","ملاحظات");Grid1.Columns[i].Width=250;
			}
			else
			{
				i=Grid1.Columns.Add("","Description");Grid1.Columns[i].Width=250;
				i=Grid1.Columns.Add("","Previous");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","%");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","Qty");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","Total Qty");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","Price");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","Value");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","Paid %");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","Paid Value");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","Net");Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","Comments");Grid1.Columns[i].Width=250;
			}
		}
		private void Calc()
		{
			// Calc overwrites cells 4, 6 and 9 on each run and cell 8 whenever a paid percent is
			// set. Values typed into those cells do not survive the next edit.
			double sum=0;
			// The last grid row is skipped because it is the new-row placeholder, and rows with no
			// Tag are skipped because only rows holding a phase serial count.
			for(int i=0;i<Grid1.Rows.Count-1;i++)
			{
				if(Grid1.Rows[i].Tag!=null)
				{
					double tqty=0;
					// A cell holding text that is not a number makes double.Parse throw here. The
					// same holds for the quantity, price and paid percent cells.
					if(Grid1.Rows[i].Cells[1].Value!=null)
						if(Grid1.Rows[i].Cells[1].Value.ToString()!="")
							tqty=double.Parse(Grid1.Rows[i].Cells[1].Value.ToString());
					double qty=0;
					if(Grid1.Rows[i].Cells[3].Value!=null)
						if(Grid1.Rows[i].Cells[3].Value.ToString()!="")
							qty=double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
					
					// Total quantity is previous plus current, e.g. 40 previous and 10 current
					// give 50.
					Grid1.Rows[i].Cells[4].Value=(tqty+qty).ToString(App.Format);
					double price=0;
					if(Grid1.Rows[i].Cells[5].Value!=null)
						if(Grid1.Rows[i].Cells[5].Value.ToString()!="")
							price=double.Parse(Grid1.Rows[i].Cells[5].Value.ToString());
					// Value is current quantity times price, e.g. 10 at 25 gives 250; previous
					// quantity is not charged again.
					Grid1.Rows[i].Cells[6].Value=(qty*price).ToString(App.Format);
					double total=price*qty;
					double disc;
					// The paid percentage is a fraction, not a whole percent: 0.1 on a value of
					// 250 records 25 as paid and leaves 225 as net.
					if(Grid1.Rows[i].Cells[7].Value!=null)if(Grid1.Rows[i].Cells[7].Value.ToString()!="")
					{
						disc=double.Parse(Grid1.Rows[i].Cells[7].Value.ToString());
						// The paid value is stored as a double, not as formatted text like the
						// other computed cells.
						Grid1.Rows[i].Cells[8].Value=disc*total;
						total=total-total*disc;
					}
					// Blank percentage and paid cells are set to "0" after the net is worked out,
					// so SaveRec can call ToString on them without a null check.
					if(Grid1.Rows[i].Cells[2].Value==null)Grid1.Rows[i].Cells[2].Value="0";
					if(Grid1.Rows[i].Cells[2].Value.ToString()=="")Grid1.Rows[i].Cells[2].Value="0";
					
					if(Grid1.Rows[i].Cells[7].Value==null)Grid1.Rows[i].Cells[7].Value="0";
					if(Grid1.Rows[i].Cells[7].Value.ToString()=="")Grid1.Rows[i].Cells[7].Value="0";
					
					if(Grid1.Rows[i].Cells[8].Value==null)Grid1.Rows[i].Cells[8].Value="0";
					if(Grid1.Rows[i].Cells[8].Value.ToString()=="")Grid1.Rows[i].Cells[8].Value="0";
					Grid1.Rows[i].Cells[9].Value=total.ToString(App.Format);
					sum+=total;
				}
			}
			// Total holds the sum of row nets before taxes; Amount is Total plus sales tax and
			// added tax, minus deducted tax, stamp duties and insurance. For example 1000 + 140 +
			// 10 - 20 - 5 - 50 gives 1075.
			Total.Text=sum.ToString(App.Format);
			// Each empty tax box is set to "0" before parsing, so a blank entry counts as nothing
			// rather than failing.
			if(Stax.Text=="")Stax.Text="0";sum+=Num(Stax.Text);
			if(Atax.Text=="")Atax.Text="0";sum+=Num(Atax.Text);
			if(Dtax.Text=="")Dtax.Text="0";sum-=Num(Dtax.Text);
			if(Stamp.Text=="")Stamp.Text="0";sum-=Num(Stamp.Text);
			if(Insure.Text=="")Insure.Text="0";sum-=Num(Insure.Text);
			// Amount is the only figure that includes the tax boxes. Total stays the sum of row
			// nets.
			Amount.Text=sum.ToString(App.Format);
		}
		private void Clear()
		{
			// With the index at -1, Cproj_SelectedIndexChanged does nothing, and emptying Pcode
			// clears its Tag through Pcode_TextChanged. Currency, rate and Type are left as they
			// were.
			Cproj.SelectedIndex=-1;
			Pcode.Text="";
			Pdescription.Text="";
			Reference.Text="";
			Edate.Value=DateTime.Now;
			Grid1.Rows.Clear();
			Pcode.Text="";
			Total.Text="";
			Stax.Text="";
			Atax.Text="";
			Dtax.Text="";
			Stamp.Text="";
			Insure.Text="";
			Amount.Text="";
		}
		public void GetRec(string rf)
		{
			// Clear runs first so a reference that is not found leaves an empty form instead of
			// the previous note.
			Clear();
			// The three-argument DebitCredit loads an existing note, and a null Ref means no note
			// matched rf.
			DebitCredit dc=new DebitCredit(Id,Type,rf);
			if(dc.Ref!=null)
			{
				Reference.Text=rf;
				Edate.Value=DateTime.Parse(dc.Date);
				// Setting the code runs Pcode_TextChanged, which restores the payee serial in
				// Pcode.Tag for a later save.
				Pcode.Text=Item.GetBySerial(dc.Payee).Ref;
				DataBase.SetComboSelection(Cproj,dc.Proj);
				// The stored tax and total figures are shown as saved. Calc is not run here, so
				// they change only after the next edit.
				Stax.Text=dc.Stax;
				Dtax.Text=dc.Dtax;
				Atax.Text=dc.Atax;
				Stamp.Text=dc.Stamp;
				Insure.Text=dc.Insure;
				Total.Text=dc.Total;
				Amount.Text=dc.Amount;
				DataBase.SetComboSelection(Curr,dc.Curr);
				Rate.Text=dc.Rate;
				for(int i=0;i<dc.Details.Count;i++)
				{
					int t=Grid1.Rows.Add();
					DCdets D=dc.Details[i];
					Grid1.Rows[t].Tag=D.Phase;
					Grid1.Rows[t].Cells[0].Value=D.Descx;
					// Row cells are filled from the stored detail as they are, including computed
					// columns, so the grid matches what was saved.
					Grid1.Rows[t].Cells[1].Value=D.Tqty;
					Grid1.Rows[t].Cells[2].Value=D.Percent;
					Grid1.Rows[t].Cells[3].Value=D.Qty;
					Grid1.Rows[t].Cells[4].Value=D.TotQty ;
					Grid1.Rows[t].Cells[5].Value=D.Price;
					Grid1.Rows[t].Cells[6].Value=D.Storal ;
					Grid1.Rows[t].Cells[7].Value=D.Discp;
					Grid1.Rows[t].Cells[8].Value=D.Discv ;
					Grid1.Rows[t].Cells[9].Value=D.Total;
					Grid1.Rows[t].Cells[10].Value=D.Comment;
				}
			}
		}
		public void SaveRec()
		{
			// The two-argument DebitCredit starts a note in memory. The Ref taken from Reference
			// is empty for a new note.
			DebitCredit ff=new DebitCredit(Id,Type);
			ff.Ref=Reference.Text;
			ff.Date=Edate.Value.ToString(App.DateFormat);
			// CheckData has already made sure Pcode.Tag is set, so it must run before this method
			// is called.
			ff.Payee=Pcode.Tag.ToString();
			ff.Proj=DataBase.GetComboSelection(Cproj);
			ff.Total=Total.Text;
			ff.Stax=Stax.Text;
			ff.Dtax=Dtax.Text;
			ff.Atax=Atax.Text;
			ff.Stamp=Stamp.Text;
			ff.Insure=Insure.Text;
			ff.Amount=Amount.Text;
			ff.Curr=DataBase.GetComboSelection(Curr);
			ff.Rate=Rate.Text;
			DCdets dd;
			// Rows are read the same way as in Calc: the placeholder row and rows with no Tag are
			// not saved.
			for(int i=0;i<Grid1.Rows.Count-1;i++)
			{
				if(Grid1.Rows[i].Tag!=null)
				{
					dd=new DCdets();
					dd.Phase=Grid1.Rows[i].Tag.ToString();
					// Description, previous, quantity, total, price, value and net are read
					// without a null check, so each kept row needs those cells filled.
					dd.Descx=Grid1.Rows[i].Cells[0].Value.ToString();
					dd.Tqty=Grid1.Rows[i].Cells[1].Value.ToString();
					dd.Percent=Grid1.Rows[i].Cells[2].Value.ToString();
					dd.Qty=Grid1.Rows[i].Cells[3].Value.ToString();
					dd.TotQty =Grid1.Rows[i].Cells[4].Value.ToString();
					dd.Price=Grid1.Rows[i].Cells[5].Value.ToString();
					dd.Storal=Grid1.Rows[i].Cells[6].Value.ToString();
					dd.Discp=Grid1.Rows[i].Cells[7].Value.ToString();
					dd.Discv=Grid1.Rows[i].Cells[8].Value.ToString();
					dd.Total=Grid1.Rows[i].Cells[9].Value.ToString();
					// Comments are optional, so a row with no comment leaves dd.Comment unset.
					if(Grid1.Rows[i].Cells[10].Value!=null)dd.Comment=Grid1.Rows[i].Cells[10].Value.ToString();
					ff.Details.Add(dd);
				}
			}
			ff.Save();
			// The reference is read back from the saved note, so a new note shows the reference it
			// was given on save.
			Reference.Text=ff.Ref;
		}
		/// <summary>
		/// This runs on every keystroke in the code box, so the payee is looked up again for each
		/// partial code.
		/// </summary>
		private void Pcode_TextChanged(object sender, System.EventArgs e)
		{
			Pdescription.Text="";
			// Tag is cleared first so a code that finds no match leaves the payee unset, and
			// CheckData will then stop the save.
			Pcode.Tag=null;
			if(Pcode.Text!="")
			{
				Item i=Item.GetByRef(Pcode.Text,0);
				Pcode.Tag=i.Serial;
				Pdescription.Text=i.Descx;
			}
		}
		private void NewInv_Click(object sender,EventArgs e)
		{
			Clear();
		}
		private void Save_Click(object sender,EventArgs e)
		{
			// SaveRec runs only when CheckData passes, because it dereferences Pcode.Tag.
			if(CheckData())SaveRec();
		}
		private bool CheckData()
		{
			// retval starts true and each failed check sets it false, so one missing field is
			// enough to block the save.
			bool retval=true;string s;
			// Both checks run and each shows its own message, so the user sees every missing field
			// at once.
			if(Pcode.Tag==null){s="يجب تحديد العميل أو المقاول";
				if(App.Lang!=0)s="Payee Not Defined";
				MessageBox.Show(s);retval=false;}
			if(Cproj.SelectedIndex==-1){s="يجب تحديد المشروع";if(App.Lang!=0)s="Project Not Defined";MessageBox.Show(s);retval=false;}
			return retval;
		}
		private void InvSearch_Click(object sender, System.EventArgs e)
		{
			// The throwaway TextBox receives the reference picked in Searchd, and its table name
			// follows Type.
			TextBox v=new TextBox();string ss="pdebit";if(Type=="2")ss="pcredit";
			Searchd G=new Searchd(ss,Id,v);
			G.ShowDialog();
			// An empty text means the search dialog closed without a pick, and the form is left as
			// it is.
			if(v.Text!="")GetRec(v.Text);
		}
		private void Delete_Click(object sender, System.EventArgs e)
		{
			// Delete only acts on a loaded or saved note, which is shown by a non-empty reference.
			if(Reference.Text!="")
			{
				// After the delete, Clear empties the form, so Reference is blank and a second
				// Delete does nothing.
				Business.DeleteDebitCredit(Reference.Text,Id,Type,0);
				Clear();
			}
		}

		private void Search_Click(object sender, System.EventArgs e)
		{
            // Type 5 searches payees for a customer note and type 4 for a contractor note.
            int type = 5;if (Type == "2") type = 4;
            keybro x = new keybro(type.ToString(), "enterprise");
			x.ShowDialog();
			// Only the first choice is used. Setting the code runs Pcode_TextChanged, which looks
			// up the payee and sets its serial.
			if(App.Choices.Count>0)
			{
				Pcode.Text=App.Choices[0].Ref;
			}
		}

		private void New_Click(object sender, System.EventArgs e)
		{
			// The wait cursor covers the whole dialog and is reset after it closes.
			this.Cursor=Cursors.WaitCursor;
            // The same type mapping as Search_Click decides which kind of payee the new-entry
            // dialog creates.
            int t = 5; if (Type == "2") t = 4;
            newobj x = new newobj(t);
			// The new-entry dialog's Save button is enabled before showing, so a payee can be
			// created and then picked up through App.Choices.
			x.Save.Enabled=true;
			x.ShowDialog();
			if(App.Choices.Count>0)
			{
				Pcode.Text=App.Choices[0].Ref;
			}
			this.Cursor=Cursors.Default;
		}

		private void Cproj_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(Cproj.SelectedIndex!=-1)
			{
				// Picking a project fills the payee code from the project's record, which in turn
				// sets Pcode.Tag through Pcode_TextChanged.
				string sr=DataAccess.ExecVal("select payee from projectd where ref="+DataBase.GetComboSelection(Cproj),App.DataName);
				// sr goes into the second query unchanged, so an empty payee result makes that
				// query end with "serial=".
				Pcode.Text=DataAccess.ExecVal("select ref from enterprise where serial="+sr,App.DataName);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Stamp = new System.Windows.Forms.TextBox();
            this.Insure = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.TextBox();
            this.Rate = new System.Windows.Forms.TextBox();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Atax = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Dtax = new System.Windows.Forms.TextBox();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.Stax = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Cproj = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.New = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Type2 = new System.Windows.Forms.Button();
            this.Type1 = new System.Windows.Forms.Button();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Reference = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.InvSearch = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.NewInv = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.Stamp);
            this.Cap.Controls.Add(this.Insure);
            this.Cap.Controls.Add(this.label6);
            this.Cap.Controls.Add(this.Amount);
            this.Cap.Controls.Add(this.label14);
            this.Cap.Controls.Add(this.label15);
            this.Cap.Controls.Add(this.Total);
            this.Cap.Controls.Add(this.Rate);
            this.Cap.Controls.Add(this.Curr);
            this.Cap.Controls.Add(this.label13);
            this.Cap.Controls.Add(this.label8);
            this.Cap.Controls.Add(this.Atax);
            this.Cap.Controls.Add(this.label12);
            this.Cap.Controls.Add(this.Dtax);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label7);
            this.Cap.Controls.Add(this.Stax);
            this.Cap.Controls.Add(this.label11);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 600);
            this.Cap.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(294, 503);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.TabIndex = 454;
            this.label3.Tag = "دمغات";
            this.label3.Text = "Duties";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(37, 503);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.TabIndex = 453;
            this.label4.Tag = "تأمين";
            this.label4.Text = "Insurance";
            // 
            // Stamp
            // 
            this.Stamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stamp.Location = new System.Drawing.Point(388, 502);
            this.Stamp.Name = "Stamp";
            this.Stamp.Size = new System.Drawing.Size(109, 20);
            this.Stamp.TabIndex = 452;
            // 
            // Insure
            // 
            this.Insure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Insure.Location = new System.Drawing.Point(133, 503);
            this.Insure.Name = "Insure";
            this.Insure.Size = new System.Drawing.Size(109, 20);
            this.Insure.TabIndex = 451;
            // 
            // label6
            // 
            this.label6.AutoEllipsis = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(37, 450);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.TabIndex = 447;
            this.label6.Tag = "صافي";
            this.label6.Text = "S.Total";
            // 
            // Amount
            // 
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.Location = new System.Drawing.Point(662, 497);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(109, 20);
            this.Amount.TabIndex = 450;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(566, 498);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 20);
            this.label14.TabIndex = 446;
            this.label14.Tag = "إجمالي";
            this.label14.Text = "Total";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(294, 446);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 20);
            this.label15.TabIndex = 448;
            this.label15.Tag = "العملة";
            this.label15.Text = "Currency";
            // 
            // Total
            // 
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Location = new System.Drawing.Point(133, 449);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(109, 20);
            this.Total.TabIndex = 449;
            // 
            // Rate
            // 
            this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rate.Location = new System.Drawing.Point(503, 445);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(44, 20);
            this.Rate.TabIndex = 445;
            this.Rate.Text = "1";
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(388, 445);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(109, 21);
            this.Curr.TabIndex = 444;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(568, 472);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 20);
            this.label13.TabIndex = 338;
            this.label13.Tag = "ض إضافة";
            this.label13.Text = "A.Tax";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(294, 476);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 20);
            this.label8.TabIndex = 340;
            this.label8.Tag = "ض خصم";
            this.label8.Text = "D.Tax";
            // 
            // Atax
            // 
            this.Atax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Atax.Location = new System.Drawing.Point(661, 471);
            this.Atax.Name = "Atax";
            this.Atax.Size = new System.Drawing.Size(109, 20);
            this.Atax.TabIndex = 329;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(37, 476);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 20);
            this.label12.TabIndex = 339;
            this.label12.Tag = "ض مبيعات";
            this.label12.Text = "S.Tax";
            // 
            // Dtax
            // 
            this.Dtax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Dtax.Location = new System.Drawing.Point(388, 475);
            this.Dtax.Name = "Dtax";
            this.Dtax.Size = new System.Drawing.Size(109, 20);
            this.Dtax.TabIndex = 331;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(336, 5);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(172, 16);
            this.Head.TabIndex = 287;
            this.Head.Tag = "مستخلصات";
            this.Head.Text = "Debit / Credit";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(770, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 24);
            this.Cls.TabIndex = 286;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(226, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 16);
            this.label7.TabIndex = 441;
            this.label7.Tag = "تاريخ";
            this.label7.Text = "Date";
            // 
            // Stax
            // 
            this.Stax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stax.Location = new System.Drawing.Point(133, 476);
            this.Stax.Name = "Stax";
            this.Stax.Size = new System.Drawing.Size(109, 20);
            this.Stax.TabIndex = 330;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(449, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 16);
            this.label11.TabIndex = 443;
            this.label11.Tag = "رقم";
            this.label11.Text = "Reference";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Black;
            this.panel6.Controls.Add(this.Cproj);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.New);
            this.panel6.Controls.Add(this.Search);
            this.panel6.Controls.Add(this.Pdescription);
            this.panel6.Controls.Add(this.Pcode);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Location = new System.Drawing.Point(33, 75);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(737, 57);
            this.panel6.TabIndex = 198;
            // 
            // Cproj
            // 
            this.Cproj.FormattingEnabled = true;
            this.Cproj.Location = new System.Drawing.Point(120, 32);
            this.Cproj.Name = "Cproj";
            this.Cproj.Size = new System.Drawing.Size(422, 21);
            this.Cproj.TabIndex = 197;
            this.Cproj.SelectedIndexChanged += new System.EventHandler(this.Cproj_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(9, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 16);
            this.label2.TabIndex = 196;
            this.label2.Tag = "المشروع";
            this.label2.Text = "Project";
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.DimGray;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(644, 7);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 195;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.DimGray;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(556, 7);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 194;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new System.Drawing.Point(254, 8);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(288, 20);
            this.Pdescription.TabIndex = 3;
            // 
            // Pcode
            // 
            this.Pcode.Location = new System.Drawing.Point(120, 8);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(128, 20);
            this.Pcode.TabIndex = 2;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 16);
            this.label1.TabIndex = 0;
            this.label1.Tag = "الكود";
            this.label1.Text = "Code";
            // 
            // Type2
            // 
            this.Type2.BackColor = System.Drawing.Color.DarkGray;
            this.Type2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Type2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Type2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Type2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Type2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Type2.ForeColor = System.Drawing.Color.White;
            this.Type2.Location = new System.Drawing.Point(120, 30);
            this.Type2.Name = "Type2";
            this.Type2.Size = new System.Drawing.Size(85, 46);
            this.Type2.TabIndex = 201;
            this.Type2.Tag = "مقاول";
            this.Type2.Text = "Contractor";
            this.Type2.UseVisualStyleBackColor = false;
            // 
            // Type1
            // 
            this.Type1.BackColor = System.Drawing.Color.DarkGray;
            this.Type1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Type1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Type1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Type1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Type1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Type1.ForeColor = System.Drawing.Color.White;
            this.Type1.Location = new System.Drawing.Point(33, 30);
            this.Type1.Name = "Type1";
            this.Type1.Size = new System.Drawing.Size(85, 46);
            this.Type1.TabIndex = 200;
            this.Type1.Tag = "عميل";
            this.Type1.Text = "Customer";
            this.Type1.UseVisualStyleBackColor = false;
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(297, 46);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(125, 20);
            this.Edate.TabIndex = 442;
            // 
            // Reference
            // 
            this.Reference.BackColor = System.Drawing.Color.White;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reference.Location = new System.Drawing.Point(515, 45);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(102, 21);
            this.Reference.TabIndex = 444;
            this.Reference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Grid1.Location = new System.Drawing.Point(34, 134);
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
            this.Grid1.Size = new System.Drawing.Size(736, 299);
            this.Grid1.TabIndex = 445;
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
            this.InvSearch.Location = new System.Drawing.Point(599, 533);
            this.InvSearch.Name = "InvSearch";
            this.InvSearch.Size = new System.Drawing.Size(83, 46);
            this.InvSearch.TabIndex = 493;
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
            this.Delete.Location = new System.Drawing.Point(685, 532);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 492;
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
            this.NewInv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewInv.ForeColor = System.Drawing.Color.White;
            this.NewInv.Location = new System.Drawing.Point(341, 533);
            this.NewInv.Name = "NewInv";
            this.NewInv.Size = new System.Drawing.Size(83, 46);
            this.NewInv.TabIndex = 491;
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
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(513, 533);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 490;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SlateGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(427, 533);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 489;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // debit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(43, 72, 72);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.InvSearch);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.NewInv);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Type2);
            this.Controls.Add(this.Type1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "debit";
            this.Text = "debit";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
