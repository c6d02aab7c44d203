/*
 * Builds a dues aging report in Grid1 from the invoices of every payee that has sinv rows between
 * 1 January of App.TransName and Edate, or of the one customer picked in Pcode. Go_Click creates a
 * CustAge for each payee, filters its invoices, writes one row per invoice, and appends a totals
 * row of amount-weighted averages. Each row keeps its payment list in its Tag, the invoice Id in
 * the Tag of cell 0 and the customer ref in the Tag of cell 9. The context-menu handlers read
 * these tags to open the invoice or statement, or to list payments in grid2. Print and Excel both
 * read Grid1, so Go must run first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.Management;

namespace DorsaLia
{
	public partial class ages:Form
	{	
		#region Defintions
		/// <summary>
		/// Context menu shown on a Grid1 double-click; the constructor adds its items in the UI
		/// language.
		/// </summary>
		ContextMenu ctm=new ContextMenu();
		/// <summary>
		/// Last mouse position over Grid1, kept by gridm so the menu opens where the pointer was.
		/// </summary>
		System.Drawing.Point ps=new System.Drawing.Point();
		#endregion
		#region Constructors
		/// <summary>
		/// ShapGrid must run before any row is added, because the handlers below address Grid1
		/// cells by index 0 to 10.
		/// </summary>
		public ages()
		{
			InitializeComponent();
			if (App.Lang==0)
				App.Rtl(this);
			App.LoadTheme(this);
			ShapGrid();
			Grid1.DoubleClick+=gridclick;
			Grid1.Click+=gridfocus;
			// "01/01/" reads the same in day-first and month-first cultures, so this is 1 January
			// of the year in App.TransName.
			Sdate.Value=DateTime.Parse("01/01/"+App.TransName);
			DataBase.FillType(csales,"13");
			MenuItem m;
			if (App.Lang==0)
			{
				// Order matters: Go_Click reads SelectedIndex, where 0 keeps unpaid invoices, 1
				// keeps paid ones and 2 applies no filter.
				Ctype.Items.Add("غير مسدد");
				Ctype.Items.Add("مسدد");
				Ctype.Items.Add("جميع");
				
				m=new MenuItem("فاتورة",ShowInv);
				ctm.MenuItems.Add(m);
				m=new MenuItem("كشف حساب",ShowStat);
				ctm.MenuItems.Add(m);
				m=new MenuItem("سدادات",ShowPay);
				ctm.MenuItems.Add(m);
			}
			else
			{
				Ctype.Items.Add("Unpaid");
				Ctype.Items.Add("Paid");
				Ctype.Items.Add("All");
				
				m=new MenuItem("Invoice",ShowInv);
				ctm.MenuItems.Add(m);
				m=new MenuItem("Statement",ShowStat);
				ctm.MenuItems.Add(m);
				m=new MenuItem("Pay",ShowPay);
				ctm.MenuItems.Add(m);
				
			}
			Grid1.MouseMove+=gridm;
			App.FillMonth(Cmonth);
		}

		/// <summary>
		/// Records the pointer so gridclick can place the menu there.
		/// </summary>
		private void gridm(object sender, MouseEventArgs e)

		{
			ps.X=e.X;
			ps.Y=e.Y;
		}
		
		
		/// <summary>
		/// Cell 0 holds the Ref as its Value and the invoice Id as its Tag. The totals row has no
		/// Tag, so the menu does nothing there.
		/// </summary>
		void ShowInv(object sender,EventArgs e)
		{
			if (Grid1.CurrentRow!=null && Grid1.CurrentRow.Cells[0].Tag!=null)
			{
				Trans n=new Trans(3,new System.Collections.Generic.List<Item>(),Grid1.CurrentRow.Cells[0].Tag.ToString(),"");
				n.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
				n.ShowDialog();
			}
		}
		
		void ShowStat(object sender,EventArgs e)
		{
			// Cell 9's Tag is the customer ref. The statement opens only for user serial "99999"
			// or when Adminf is 1, as a child of this form's MDI parent.
			if (Grid1.CurrentRow!=null && Grid1.CurrentRow.Cells[9].Tag!=null)
			{
				if (App.CurUser.Serial=="99999"||App.Adminf==1)
				{
					Cursor=Cursors.WaitCursor;
					state n=new state("5");
					n.Sdate.Value=DateTime.Parse("01/01/"+App.TransName);
					n.Payee.Text=Grid1.CurrentRow.Cells[9].Tag.ToString();
					n.Process();
					n.MdiParent=this.MdiParent;
					n.Show();
					Cursor=Cursors.Default;
				}
			}
		}
		
		/// <summary>
		/// The row Tag is the payment list stored by Go_Click. grid2 is cleared first so rows don't
		/// pile up between calls, and a plain Grid1 click hides it again.
		/// </summary>
		void ShowPay(object sender,EventArgs e)
		{
			if (Grid1.CurrentRow!=null)
			{
				if (Grid1.CurrentRow.Tag!=null)
				{
					grid2.Rows.Clear();
					List<CustPay> pays= (List<CustPay>)Grid1.CurrentRow.Tag;
					for (int i=0;i<pays.Count;i++)
					{
						int ix=grid2.Rows.Add();
						grid2.Rows[ix].Cells[0].Value=pays[i].Ref;
						grid2.Rows[ix].Cells[1].Value=pays[i].Date;
						grid2.Rows[ix].Cells[2].Value=pays[i].Days;
						grid2.Rows[ix].Cells[3].Value=pays[i].Amount;
					}
					grid2.Visible=true;
				}
			}
		}
		
		void gridfocus(object sender, EventArgs e)
		{
			grid2.Visible=false;
		}
		
		/// <summary>
		/// Opens the menu at the last position gridm recorded, relative to Grid1.
		/// </summary>
		void gridclick(object sender,EventArgs e)
		{
			ctm.Show(Grid1,ps);
		}

		/// <summary>
		/// Both languages add 11 columns in the same order: ref, date, credit, value, paid,
		/// remaining, days, average, days past credit, name, balance.
		/// </summary>
		void ShapGrid()
		{
			int i;
			if (App.Lang==0)
			{
				i=Grid1.Columns.Add("","رقم");
				Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","تاريخ");
				Grid1.Columns[i].Width=90;
				i=Grid1.Columns.Add("","الأجل");
				Grid1.Columns[i].Width=50;
				i=Grid1.Columns.Add("","قيمة");
				Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","مسدد");
				Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","متبقي");
				Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","عمر الدين");
				Grid1.Columns[i].Width=60;
				i=Grid1.Columns.Add("","متوسط السداد");
				Grid1.Columns[i].Width=50;
				i=Grid1.Columns.Add("","مدة الدين");
				Grid1.Columns[i].Width=60;
				i=Grid1.Columns.Add("","الإسم");
				Grid1.Columns[i].Width=180;
				Grid1.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
				i=Grid1.Columns.Add("","الرصيد");
				Grid1.Columns[i].Width=70;
				
				// This loop centres every column, so any column alignment that should differ must
				// be set after it.
				for (int k=0;k<Grid1.ColumnCount;k++)
				{
					Grid1.Columns[k].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;
				}
				Grid1.Columns[9].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
				// grid2 gets four columns that match ShowPay's cells 0 to 3.
				i=grid2.Columns.Add("","رقم");
				grid2.Columns[i].Width=70;
				i=grid2.Columns.Add("","تاريخ");
				grid2.Columns[i].Width=90;
				i=grid2.Columns.Add("","مدة");
				grid2.Columns[i].Width=50;
				i=grid2.Columns.Add("","قيمة");
				grid2.Columns[i].Width=60;
			}
			else
			{
				i=Grid1.Columns.Add("","Ref");
				Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","Date");
				Grid1.Columns[i].Width=90;
				i=Grid1.Columns.Add("","Credit");
				Grid1.Columns[i].Width=50;
				i=Grid1.Columns.Add("","Value");
				Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","Paid");
				Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","Age");
				Grid1.Columns[i].Width=70;
				i=Grid1.Columns.Add("","Stand");
				Grid1.Columns[i].Width=60;
				i=Grid1.Columns.Add("","Average");
				Grid1.Columns[i].Width=50;
				i=Grid1.Columns.Add("","Due Period");
				Grid1.Columns[i].Width=50;
				
				i=Grid1.Columns.Add("","Name");
				Grid1.Columns[i].Width=180;
				Grid1.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
				i=Grid1.Columns.Add("","Due");
				Grid1.Columns[i].Width=70;
				
				for (int k=0;k<Grid1.ColumnCount;k++)
				{
					Grid1.Columns[k].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;
				}
				Grid1.Columns[8].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
				i=grid2.Columns.Add("","Ref");
				grid2.Columns[i].Width=70;
				i=grid2.Columns.Add("","Date");
				grid2.Columns[i].Width=90;
				i=grid2.Columns.Add("","Credit");
				grid2.Columns[i].Width=50;
				i=grid2.Columns.Add("","Value");
				grid2.Columns[i].Width=60;
				
			}
		}
		#endregion
		#region Processing
		void Go_Click(object sender, EventArgs e)
		{
			// dat is the fixed start for the query and for CustAge; Sdate is applied later, per
			// invoice.
			Grid1.Rows.Clear();
			Cursor=Cursors.WaitCursor;
			DateTime dat=DateTime.Parse("01/01/"+App.TransName);

			int ncs=0;
			if (checkBox3.Checked)			ncs=1; // currency
			double gt=0;
			double taged=0;
			double last=0;
			double age=0;
			double bage=0;
			string slsm="0";
			int nb=0;
			int cs=0;
			int wx=0;
			int fx=0;
			int tx=0;
			// A From or To that is no whole number stops the report with a message, the cursor back.
			if ((Fx.Text!="" && !int.TryParse(Fx.Text,out fx)) || (Tx.Text!="" && !int.TryParse(Tx.Text,out tx)))
			{
				Cursor=Cursors.Default;
				MessageBox.Show(App.Lang==0?"بيانات غير صحيحة":"Invalid Data");
				return;
			}
			
			if (checkBox1.Checked)							nb=1; // purchases
			if (checkBox2.Checked)							wx=1; // cash
			
			// slsm stays "0" when no salesperson is chosen, which turns the salesperson filter
			// off.
			if (csales.SelectedItem!=null)
				slsm=DataBase.GetComboSelection(csales);
			// Pcode.Tag is set by Pcode_TextChanged; when it is null, every payee is processed.
			if (Pcode.Tag==null)
			{
				Monitor mn=new Monitor();
				mn.Show();mn.TopMost=true;
				var lists=DataAccess.ExecQuary("select distinct payee from sinv where date>="+App.PrepDate(dat)+" and date<="+App.PrepDate(Edate.Value),App.TransName);
				// Starts at index 1: row 0 of the query's list holds the column names.
				for (int i=1;i<lists.Count;i++)
				{
					mn.label1.Text="Processing "+i.ToString()+"/"+lists.Count.ToString();mn.Refresh();
					var cu=new CustAge(lists[i][0],dat,Edate.Value,nb,wx,ncs);
					for (int j=0;j<cu.Invs.Count;j++)
					{
						// Keeps the window painting during the long loop.
						Application.DoEvents();
						// The invoice month is compared with SelectedIndex+1, so the list is read
						// as months in order, starting at January.
						if (Cmonth.SelectedIndex!=-1 && Cmonth.SelectedIndex+1!=cu.Invs[j].Date.Month ) continue;
						if (slsm!="0" & slsm!=cu.Invs[j].Sales) continue;
						if (cu.Invs[j].Date<Sdate.Value) continue;
						// Example: Amount 100 and Paid 99.5 leave 0.5, so the invoice is dropped
						// under Unpaid but kept under Paid. A remainder of exactly 1 passes both
						// filters.
						if (Ctype.SelectedIndex==0 && cu.Invs[j].Amount-cu.Invs[j].Paid<1) continue;
						if (Ctype.SelectedIndex==1 && cu.Invs[j].Amount-cu.Invs[j].Paid>1) continue;
						// Users other than "99999" see only invoices whose Sales matches their own
						// serial.
						if (App.CurUser.Serial!="99999" & App.CurUser.Serial!=cu.Invs[j].Sales) continue;
						// Counts the steps of one day needed to pass the current time. An invoice
						// dated three days ago at midnight gives 4 when the count runs at 14:00; a
						// future date gives 0.
						int days=0;DateTime d=cu.Invs[j].Date;
						while(d<DateTime.Now)
						{
							d=d.AddDays(1);days++;
						}
						// The day range is applied only when From or To is filled in; an empty To
						// leaves the range open above From.
						if (fx+tx!=0)
						{
							// When a day range is active, invoices with nothing left to pay are
							// excluded.
							if (cu.Invs[j].Amount-cu.Invs[j].Paid<=0) continue;
							if (days<fx) continue;
							if (Tx.Text!="" && days>tx) continue;
						}
						// These tags are what ShowPay, ShowInv and ShowStat read back later.
						int l=Grid1.Rows.Add();
						Grid1.Rows[l].Tag=cu.Invs[j].Pays;
						Grid1.Rows[l].Cells[0].Value=cu.Invs[j].Ref;
						Grid1.Rows[l].Cells[0].Tag=cu.Invs[j].Id;

						Grid1.Rows[l].Cells[1].Value=cu.Invs[j].Date.ToShortDateString();
						Grid1.Rows[l].Cells[2].Value=cu.Invs[j].Credit;
						Grid1.Rows[l].Cells[3].Value=cu.Invs[j].Amount.ToString(App.Format);
						Grid1.Rows[l].Cells[4].Value=cu.Invs[j].Paid.ToString(App.Format);
						Grid1.Rows[l].Cells[5].Value=(cu.Invs[j].Amount-cu.Invs[j].Paid).ToString(App.Format);
						taged+=cu.Invs[j].Paid;
						last+=cu.Invs[j].Amount-cu.Invs[j].Paid;
						// Only outstanding invoices get day figures. Example: remaining 200, 40
						// days, credit 30 adds 2000 to age and 8000 to bage.
						if (cu.Invs[j].Amount-cu.Invs[j].Paid>0)
						{
							Grid1.Rows[l].Cells[6].Value=days.ToString();
							Grid1.Rows[l].Cells[8].Value=(days-cu.Invs[j].Credit).ToString();
							age+=(days-cu.Invs[j].Credit)*(cu.Invs[j].Amount-cu.Invs[j].Paid);
							bage+=(days)*(cu.Invs[j].Amount-cu.Invs[j].Paid);
						}
						string st=cu.Invs[j].Average.ToString(App.Format);
						// Puts a "0" in front when Average lies strictly between 0 and 1.
						if (cu.Invs[j].Average<1 & cu.Invs[j].Average>0)
							st="0"+st;
						Grid1.Rows[l].Cells[7].Value=st;
						Grid1.Rows[l].Cells[9].Value=cu.Name;
						Grid1.Rows[l].Cells[9].Tag=cu.Ref;
						Grid1.Rows[l].Cells[10].Value=Item.GetBal(cu.Serial);
						
						// gt weights each invoice's Average by its paid amount, for the totals-row
						// mean.
						gt+=cu.Invs[j].Average*cu.Invs[j].Paid;
					}
				}
				mn.Close();
			}
			else
			{
				{
					// Same processing for the one customer picked in Pcode. Month and salesperson
					// filters are not applied here; the user filter is.
					var cu=new CustAge(Pcode.Tag.ToString(),dat,Edate.Value,nb,wx,ncs);
					for (int j=0;j<cu.Invs.Count;j++)
					{
						Application.DoEvents();
						if (cu.Invs[j].Date<Sdate.Value) continue;
						if (App.CurUser.Serial!="99999" & App.CurUser.Serial!=cu.Invs[j].Sales) continue;
						if (Ctype.SelectedIndex==0 && cu.Invs[j].Amount-cu.Invs[j].Paid<1) continue;
						if (Ctype.SelectedIndex==1 && cu.Invs[j].Amount-cu.Invs[j].Paid>1) continue;
						int days=0;DateTime d=cu.Invs[j].Date;
						while(d<DateTime.Now)
						{
							d=d.AddDays(1);days++;
						}
						if (fx+tx!=0)
						{
							if (cu.Invs[j].Amount-cu.Invs[j].Paid<=0) continue;
							if (days<fx) continue;
							if (Tx.Text!="" && days>tx) continue;
						}

						int l=Grid1.Rows.Add();
						Grid1.Rows[l].Tag=cu.Invs[j].Pays;
						Grid1.Rows[l].Cells[0].Tag=cu.Invs[j].Id;
						Grid1.Rows[l].Cells[0].Value=cu.Invs[j].Ref;
						Grid1.Rows[l].Cells[1].Value=cu.Invs[j].Date.ToShortDateString();
						Grid1.Rows[l].Cells[2].Value=cu.Invs[j].Credit;
						Grid1.Rows[l].Cells[3].Value=cu.Invs[j].Amount.ToString(App.Format);
						Grid1.Rows[l].Cells[4].Value=cu.Invs[j].Paid.ToString(App.Format);
						Grid1.Rows[l].Cells[5].Value=(cu.Invs[j].Amount-cu.Invs[j].Paid).ToString(App.Format);
						taged+=cu.Invs[j].Paid;
						last+=cu.Invs[j].Amount-cu.Invs[j].Paid;
						if (cu.Invs[j].Amount-cu.Invs[j].Paid>0)
						{
							Grid1.Rows[l].Cells[6].Value=days.ToString();
							Grid1.Rows[l].Cells[8].Value=(days-cu.Invs[j].Credit).ToString();
							age+=(days-cu.Invs[j].Credit)*(cu.Invs[j].Amount-cu.Invs[j].Paid);
							bage+=(days)*(cu.Invs[j].Amount-cu.Invs[j].Paid);
						}
						string st=cu.Invs[j].Average.ToString(App.Format);
						if (cu.Invs[j].Average<1 & cu.Invs[j].Average>0)
							st="0"+st;
						// A negative average below -1 gets a zero after its sign, so "-5" becomes
						// "-05".
						if (st.StartsWith("-") & cu.Invs[j].Average<-1)
							st=st.Replace("-","-0");
						Grid1.Rows[l].Cells[7].Value=st;
						Grid1.Rows[l].Cells[9].Value=cu.Name;
						Grid1.Rows[l].Cells[9].Tag=cu.Ref;
						Grid1.Rows[l].Cells[10].Value=Item.GetBal(cu.Serial);
						
						gt+=cu.Invs[j].Average*cu.Invs[j].Paid;
					}
				}
			}
			// Totals row. Example: remainders 100 at 10 days and 300 at 30 days give bage 10000,
			// last 400, so cell 6 shows 25. With double arithmetic a zero divisor gives NaN or
			// Infinity rather than an exception.
			int jk=Grid1.Rows.Add();
			Grid1.Rows[jk].Cells[4].Value=taged.ToString(App.Format);
			Grid1.Rows[jk].Cells[5].Value=last.ToString(App.Format);
			Grid1.Rows[jk].Cells[6].Value=(bage/last).ToString(App.Format);
			Grid1.Rows[jk].Cells[7].Value=(gt/taged).ToString(App.Format);
			Grid1.Rows[jk].Cells[8].Value=(age/last).ToString(App.Format);
			
			
			Cursor=Cursors.Default;
		}
		
		/// <summary>
		/// Tag is cleared before the lookup, and Go_Click takes the single-customer branch whenever
		/// it holds a serial.
		/// </summary>
		void Pcode_TextChanged(object sender, EventArgs e)
		{
			Pcode.Tag=null;
			Item m=Item.GetByRef(Pcode.Text,0);
			Pcode.Tag=m.Serial;
			Pdescription.Text=m.Descx;
		}
		void Search_Click(object sender, EventArgs e)
		{
			keybro s=new keybro("5","enterprise");
			s.ShowDialog();
			// Setting Pcode.Text raises Pcode_TextChanged, which resolves the Tag and the
			// description.
			if (App.Choices.Count>0)
			{
				Pcode.Text=App.Choices[0].Ref;
			}
		}
		
		void Excell_Click(object sender, EventArgs e)
		{
			App.ShowExcel(Grid1);
		}
		
		/// <summary>
		/// The report template is chosen by language; prnt calls Prep to fill it.
		/// </summary>
		void Print_Click(object sender, EventArgs e)
		{
			string f="aage.xml";
			if (App.Lang==1) f="eage.xml";
			prnt n=new prnt(f,Prep);
			n.MdiParent=MdiParent;
			n.Show();
		}
		void Prep(printing.PrintReport pr)
		{
			pr.SetVal("RepHeader","RepHead",Ctype.Text);
			pr.SetVal("RepHeader","Payee",Pdescription.Text+ csales.Text);
			pr.SetVal("RepHeader","Sdate",Sdate.Text);
			pr.SetVal("RepHeader","Edate",Edate.Text);
			pr.SetVal("RepHeader","Company",App.Company);
			pr.SetVal("RepHeader","Title",App.Title);
			for (int i=0;i<Grid1.Rows.Count;i++)
			{
				List<string> val=new List<string>();
				// The last column, the balance, is left out; empty cells become "" so each row
				// keeps its column positions.
				for (int j=0;j<Grid1.Columns.Count-1;j++)
				{
					if (Grid1.Rows[i].Cells[j].Value!=null)
					    val.Add(Grid1.Rows[i].Cells[j].Value.ToString());
					else val.Add("");
				}
				pr.Dvalues.Add(val);
			}
			double tot=0;
			// Stops two rows before the end, which leaves out the totals row Go_Click appends
			// last. Cells that are empty or don't parse are skipped by the empty catch.
			for (int i=0;i<Grid1.Rows.Count-2;i++)
			{
				try
				{
					tot+=double.Parse(Grid1.Rows[i].Cells[5].Value.ToString());
				}
				catch (Exception)
				{
				}
			}
			pr.SetVal("Sumery","Total",tot.ToString(App.Format));
			pr.SetVal("Footer","Total",tot.ToString(App.Format));
			pr.SetVal("Footer","Address1",App.Add1);
			pr.SetVal("Footer","Address2",App.Add2);
			pr.SetVal("Footer","Phone",App.Phone);
		}
		#endregion
	}
}
