/*
 * Loads a text export and shows its transfer, cash, money-transfer and invoice records in a
 * bilingual preview form. Button2Click picks the file, and Process splits it into tables and hands
 * each one to ProcessTable, which adds one summary entry per record kind to listBox1. Clicking an
 * entry runs Choose, which rebuilds Grid1 from the parsed records and looks up party names in the
 * enterprise table. Each invoice kind takes two tables. The header table fills a shared field, and
 * the detail table attaches item lines and only then adds the list entry, so the header table must
 * come first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Management;
using System.Media;
using System.IO;
using System.Net.Sockets;
using System.Drawing.Imaging;

namespace DorsaLia
{
	public class ioprev : Form
	{
		/// <summary>
		/// Designer container. Nothing in InitializeComponent assigns it, so it stays null and
		/// Dispose skips it.
		/// </summary>
		private IContainer components = null;
		
		/// <summary>
		/// Invoice headers per kind, null until their header table is read. Choose reads these
		/// fields rather than the list stored in the entry, so a later table of the same kind
		/// replaces what that entry shows.
		/// </summary>
		public List<Invoice> Pinvs;
		public List<Invoice> Rpinvs;
		public List<Invoice> Sinvs;
		public List<Invoice> Rsinvs;
		
		private Panel Cap;
		private LinkLabel Cls;
		private Label label4;
		private Panel Capx;
		private Button button2;
		private Label label3;
		private ListBox listBox1;
		public DataGridView Grid1;
		/// <summary>
		/// Path read by Process. It is public, so code outside the form can set it and call Process
		/// without the Browse button.
		/// </summary>
		public TextBox Fname;

		
		
		/// <summary>
		/// Right-to-left layout is applied only for Lang 0, the setting that selects the Arabic
		/// captions throughout, and before the theme. The list click handler is attached here, not
		/// in InitializeComponent.
		/// </summary>
		public ioprev()
		{
			InitializeComponent();
			if(App.Lang == 0) App.Rtl(this);
			App.LoadTheme(this);
			listBox1.Click += new System.EventHandler(Choose);
		}
		
		/// <summary>
		/// Turns a record field into a numeric SQL literal for the enterprise lookups: the trimmed
		/// text must parse as a long, otherwise the result is NULL. Example: " 42 " gives 42, while
		/// "12a" or null gives NULL. Only a parsed integer reaches the query text, and serial=NULL
		/// matches no row in standard SQL.
		/// </summary>
		static string SqlNum(object v)
		{
			long n;
			if(v != null && long.TryParse(v.ToString().Trim(), out n)) return n.ToString();
			return "NULL";
		}
		
		/// <summary>
		/// Rebuilds Grid1 for the selected entry: the columns depend on the type key, then each
		/// record becomes text rows, item rows where the kind has them, and a separator row.
		/// Clearing the columns first also removes the old rows, because a DataGridView cannot hold
		/// rows without columns.
		/// </summary>
		void Choose(object sender, EventArgs e)
		{
			Grid1.Columns.Clear();
			if(listBox1.SelectedItem != null)
			{
				listitem li = (listitem)listBox1.SelectedItem;
				string id = li.Name.Substring(1,6);
				int c = 0;
				
				// li.Type is the key ProcessTable gave the entry. A key matched by no case leaves
				// the grid with no columns.
				switch(li.Type)
				{
					case "trans":
					
						// Cast to the list type ProcessTable builds for the "trans" key; a list of
						// any other type would throw InvalidCastException.
						List<Transfere> tr = (List<Transfere>)li.Text;
						if(App.Lang == 0)
						{
							c = Grid1.Columns.Add("","كود"); Grid1.Columns[c].Width = 80;
							c = Grid1.Columns.Add("","وصف"); Grid1.Columns[c].Width = 300;
							c = Grid1.Columns.Add("","كمية"); Grid1.Columns[c].Width = 80;
						}
						else
						{
							c = Grid1.Columns.Add("","Code"); Grid1.Columns[c].Width = 80;
							c = Grid1.Columns.Add("","Description"); Grid1.Columns[c].Width = 300;
							c = Grid1.Columns.Add("","Qty"); Grid1.Columns[c].Width = 80;
						}
						
						
						// Per transfer: Ref, Date, From and To rows go in the Description column
						// (index 1), then one row per item with code, description and quantity,
						// then the separator. Example: a transfer with 2 items takes 4 + 2 + 1 = 7
						// rows.
						for(int s = 0;s<tr.Count;s++)
						{
							c = Grid1.Rows.Add();
								string gg = " Ref "; if(App.Lang == 0) gg = " رقم "; gg +=tr[s].Ref;
								Grid1.Rows[c].Cells[1].Value = gg;
							
							c = Grid1.Rows.Add();
								gg = " Date "; if(App.Lang == 0) gg = " تاريخ "; gg += tr[s].Date;
								Grid1.Rows[c].Cells[1].Value = gg;
							
							c = Grid1.Rows.Add();
								// Fromx holds an enterprise serial, and the lookup replaces it
								// with the enterprise name. A non-numeric value becomes NULL
								// through SqlNum.
								gg = " From "; if(App.Lang == 0) gg = " من "; gg += DataAccess.ExecVal("select descx from enterprise where serial="+SqlNum(tr[s].Fromx), App.DataName);
								Grid1.Rows[c].Cells[1].Value = gg;
							
								c = Grid1.Rows.Add();
									gg = " To "; if(App.Lang == 0) gg = " إلي "; gg += DataAccess.ExecVal("select descx from enterprise where serial="+SqlNum(tr[s].Tox), App.DataName);
									Grid1.Rows[c].Cells[1].Value = gg;
							
									for(int n = 0;n<tr[s].Items.Count;n++)
									{
										c = Grid1.Rows.Add();
										
										// Item lines store serials: GetBySerial supplies the shown
										// code and description, while the quantity comes straight
										// from the file.
										Item item = Item.GetBySerial(tr[s].Items[n].Item);
										Grid1.Rows[c].Cells[0].Value = item.Ref;
										Grid1.Rows[c].Cells[1].Value = item.Descx;
										Grid1.Rows[c].Cells[2].Value = tr[s].Items[n].Qty;
									}
							
							//sep
							c = Grid1.Rows.Add();
							// The blank black row marks the boundary between records.
							Grid1.Rows[c].DefaultCellStyle.BackColor = Color.Black;
						}
						break;
						
					// Cash in and cash out share one single-column layout, so every line goes to
					// Cells[0]. Four text rows plus the separator make 5 rows per payment.
					case "cashin":
					case "cashout":
					
						List<Pay> py = (List<Pay>)li.Text; 
						if(App.Lang == 0) 
						{
							c = Grid1.Columns.Add("","وصف"); Grid1.Columns[c].Width = 300;
						}
						else
						{
							c = Grid1.Columns.Add("","Name"); Grid1.Columns[c].Width = 300;
						}
						
						for(int s = 0;s<py.Count;s++)
						{
							c = Grid1.Rows.Add();
								string gg = " Ref "; if(App.Lang == 0) gg = " رقم "; gg +=py[s].Ref;
								Grid1.Rows[c].Cells[0].Value = gg;
							
							c = Grid1.Rows.Add();
								gg = " Date "; if(App.Lang == 0) gg = " تاريخ "; gg +=py[s].Date;
								Grid1.Rows[c].Cells[0].Value = gg;
							
							c = Grid1.Rows.Add();
								// The value under the Code label is the enterprise name looked up
								// from Payee, not a code.
								gg = " Code "; if(App.Lang == 0) gg = " كود "; gg += DataAccess.ExecVal("select descx from enterprise where serial="+SqlNum(py[s].Payee), App.DataName);
								Grid1.Rows[c].Cells[0].Value = gg;
							
							c = Grid1.Rows.Add();
								gg = " Amount "; if(App.Lang == 0) gg = " قيمة "; gg += py[s].Amount;
								Grid1.Rows[c].Cells[0].Value = gg;
								
							c = Grid1.Rows.Add();
							Grid1.Rows[c].DefaultCellStyle.BackColor = Color.Black;
						}
						
						break;
					// Money transfers resolve both Payee and Payeex to enterprise names, giving 5
					// text rows plus the separator per record.
					case "monyt":
					
						List<MonyTrans> mt = (List<MonyTrans>)li.Text;
						if(App.Lang == 0) 
						{
							c = Grid1.Columns.Add("","وصف"); Grid1.Columns[c].Width = 300;
						}
						else
						{
							c = Grid1.Columns.Add("","Name"); Grid1.Columns[c].Width = 300;
						}
						
						for(int s = 0;s<mt.Count;s++)
						{
							c = Grid1.Rows.Add();
								string gg = " Ref "; if(App.Lang == 0) gg = " رقم "; gg +=mt[s].Ref;
								Grid1.Rows[c].Cells[0].Value = gg;
							
							c = Grid1.Rows.Add();
								gg = " Date "; if(App.Lang == 0) gg = " تاريخ "; gg +=mt[s].Date;
								Grid1.Rows[c].Cells[0].Value = gg;
							
							c = Grid1.Rows.Add();
								gg = " From "; if(App.Lang == 0) gg = " من "; gg += DataAccess.ExecVal("select descx from enterprise where serial="+SqlNum(mt[s].Payee), App.DataName);
								Grid1.Rows[c].Cells[0].Value = gg;
							
							c = Grid1.Rows.Add();
								gg = " To "; if(App.Lang == 0) gg = " إلي "; gg += DataAccess.ExecVal("select descx from enterprise where serial="+SqlNum(mt[s].Payeex), App.DataName);
								Grid1.Rows[c].Cells[0].Value = gg;
								
							c = Grid1.Rows.Add();
								gg = " Amount "; if(App.Lang == 0) gg = " قيمة "; gg += mt[s].Amount;
								Grid1.Rows[c].Cells[0].Value = gg;
								
							c = Grid1.Rows.Add();
							Grid1.Rows[c].DefaultCellStyle.BackColor = Color.Black;
						}
						break;
					
					// The four invoice kinds share one five-column layout. Their records come from
					// the matching field, not from li.Text.
					case "pinv":
					case "rpinv":
					case "sinv":
					case "rsinv":
					
						// Every key reaching this case replaces the empty list with a field. That
						// field is non-null here because ProcessTable adds the entry only after
						// filling it.
						List<Invoice> ii = new List<Invoice>();
						if(li.Type == "pinv") ii = Pinvs;
						if(li.Type == "rpinv") ii = Rpinvs;
						if(li.Type == "sinv") ii = Sinvs;
						if(li.Type == "rsinv") ii = Rsinvs;
						
						if(App.Lang == 0) 
						{
							c = Grid1.Columns.Add("","كود"); Grid1.Columns[c].Width = 80; 
							c = Grid1.Columns.Add("","وصف"); Grid1.Columns[c].Width = 300;
							c = Grid1.Columns.Add("","كمية"); Grid1.Columns[c].Width = 60; 
							c = Grid1.Columns.Add("","سعر"); Grid1.Columns[c].Width = 70;
							c = Grid1.Columns.Add("","إجمالي"); Grid1.Columns[c].Width = 80; 
						}
						else
						{
							c = Grid1.Columns.Add("","Code"); Grid1.Columns[c].Width = 80; 
							c = Grid1.Columns.Add("","Description"); Grid1.Columns[c].Width = 300;
							c = Grid1.Columns.Add("","Qty"); Grid1.Columns[c].Width = 60; 
							c = Grid1.Columns.Add("","Price"); Grid1.Columns[c].Width = 70;
							c = Grid1.Columns.Add("","Total"); Grid1.Columns[c].Width = 80; 
						}
						
						// Header rows (Ref, Date, party name, Amount) go in the Description
						// column, and item rows fill Code, Description, Qty, Price and Total.
						// Example: an invoice with 3 lines uses 4 + 3 + 1 = 8 rows.
						for(int s = 0;s<ii.Count;s++)
						{
							c = Grid1.Rows.Add();
								string gg = " Ref "; if(App.Lang == 0) gg = " رقم "; gg +=ii[s].Ref;
								Grid1.Rows[c].Cells[1].Value = gg;
							
							c = Grid1.Rows.Add();
								gg = " Date "; if(App.Lang == 0) gg = " تاريخ "; gg +=ii[s].Date;
								Grid1.Rows[c].Cells[1].Value = gg;
							
							c = Grid1.Rows.Add();
								gg = " Code "; if(App.Lang == 0) gg = " كود "; gg += DataAccess.ExecVal("select descx from enterprise where serial="+SqlNum(ii[s].Payee), App.DataName);
								Grid1.Rows[c].Cells[1].Value = gg;
							
							c = Grid1.Rows.Add();
								gg = " Amount "; if(App.Lang == 0) gg = " قيمة "; gg += ii[s].Amount;
								Grid1.Rows[c].Cells[1].Value = gg;
								
								for(int n = 0;n<ii[s].Items.Count;n++)
								{
									c = Grid1.Rows.Add();
									
									Item item = Item.GetBySerial(ii[s].Items[n].Item);
									Grid1.Rows[c].Cells[0].Value = item.Ref;
									Grid1.Rows[c].Cells[1].Value = item.Descx;
									Grid1.Rows[c].Cells[2].Value = ii[s].Items[n].Qty;
									Grid1.Rows[c].Cells[3].Value = ii[s].Items[n].Price;
									Grid1.Rows[c].Cells[4].Value = ii[s].Items[n].Total;
								}
							
							//sep
							c = Grid1.Rows.Add();
							Grid1.Rows[c].DefaultCellStyle.BackColor = Color.Black;
						}
						
						break;
				}
			}
		}
		
		/// <summary>
		/// The preset FileName also serves as the *.txt pattern the dialog starts with. The dialog
		/// result is not checked, so Process runs with whatever FileName holds afterwards. A path
		/// it cannot read leaves the list and grid empty.
		/// </summary>
		void Button2Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.DefaultExt = "*.txt";
			ofd.FileName = "*.txt";
			ofd.ShowDialog();
			Fname.Text = ofd.FileName;
			Process();
		}
		
		/// <summary>
		/// Clears the list and grid, reads the whole file, and passes every non-empty '|' piece to
		/// ProcessTable in file order. Any exception, whether from reading or from a malformed
		/// table, ends the loop with no message: entries from earlier tables stay and later tables
		/// are skipped.
		/// </summary>
		public void Process()
		{
			listBox1.Items.Clear();
			Grid1.Columns.Clear();
			
			try
			{
				string ff = File.ReadAllText(Fname.Text);
				if(ff!="")
				{
					// File order matters because each detail table (pinvd, rpinvd, sinvd, rsinvd)
					// attaches to the list its header table built.
					string[] tables = ff.Split('|');
					for(int i = 0; i<tables.Length;i++)
						if(tables[i]!="") ProcessTable(tables[i]);
				}
			}
			catch (Exception)
			{}
		}
		
		void ProcessTable(string txt)
		{
			
			string[] info = txt.Split('!');
			string type = info[0];
			// The table-level id is stored only on transfers; the other kinds read Id from their
			// own id fields.
			string id = info[1];
			DateTime date = DateTime.Parse(info[2]);
			DateTime time = DateTime.Parse(info[3]);
			
			string[] rows = info[4].Split('#');
			
			switch(type)
			{
				case "trans":
				
					// Rows of one transfer share a ref and must be consecutive. The first ref seen
					// opens a transfer, each change of ref closes it and opens another, and every
					// row adds one item line to the open transfer. Example: refs 4, 4, 5 give two
					// transfers, ref 4 with 2 items and ref 5 with 1.
					List<Transfere> trns = new List<Transfere>();
					// Ref "0" marks that no ref has been read yet.
					Transfere tr = new Transfere();tr.Ref = "0";
					
					for(int r = 0;r<rows.Length;r++)
					{
						string[] cols = rows[r].Split('$');
						for(int co = 0;co<cols.Length;co++)
						{
							string[] keyvalue = cols[co].Split('@');
							string[] key = keyvalue[0].Split(':');
							
							if(key[0]=="ref")
							{
								//check if the first
								if(tr.Ref == "0") {tr = new Transfere();tr.Id = id;tr.Ref = keyvalue[1];}
								if(tr.Ref != keyvalue[1]) {trns.Add(tr);tr = new Transfere(); tr.Id = id;tr.Ref = keyvalue[1];}
								// Stops this scan at the first ref field; the second pass below
								// reads the remaining fields.
								break;
							}
						}
						
						TransItemDets tid = new TransItemDets();
						// Header fields from later rows overwrite earlier ones, so the last row of
						// a group decides Fromx, Tox and Date.
						for(int co = 0;co<cols.Length;co++)
						{
							string[] keyvalue = cols[co].Split('@');
							string[] key = keyvalue[0].Split(':');
							
							switch(key[0])
							{
								case "fromx" : tr.Fromx = keyvalue[1];break;
								case "tox" : tr.Tox = keyvalue[1];break;
								case "date" : tr.Date = keyvalue[1];break;
								case "item" : tid.Item = keyvalue[1];break;
								case "qty" : tid.Qty = keyvalue[1];break;
							}
						}
						tr.Items.Add(tid);
					}
					// Adds the last open transfer, which no change of ref closed.
					trns.Add(tr);
					
					string tt = "Transfere"; if(App.Lang == 0) tt = " تحويلات";
					// The entry label shows the record count, and the entry carries the list for
					// Choose.
					this.listBox1.Items.Add(new listitem("trans",tt+" : "+trns.Count,trns));
					
					break;
					
				case "cashin":
				
					List<Pay> cii = new List<Pay>();
					
					// Each '#' piece, empty or not, becomes one Pay, so the count shown equals the
					// number of pieces.
					for(int r = 0;r<rows.Length;r++)
					{
						string[] cols = rows[r].Split('$');
						Pay ci = new Pay(1,"");
						for(int co = 0;co<cols.Length;co++)
						{
							string[] keyvalue = cols[co].Split('@');
							string[] key = keyvalue[0].Split(':');
							
							switch(key[0])
							{
								case		 "ref" : ci.Ref = keyvalue[1];break;
								case		 "id" : ci.Id = keyvalue[1];break;
								case		 "date" : ci.Date = keyvalue[1];break;
								case		 "payee" : ci.Payee = keyvalue[1];break;
								case		 "amount" : ci.Amount = keyvalue[1];break;
							}
						}
						cii.Add(ci);
					}
					
					tt = "Recieve"; if(App.Lang == 0) tt = " قبض";
					this.listBox1.Items.Add(new listitem("cashin",tt+" : "+cii.Count,cii));
					
					break;
					
				// Parsed exactly like cashin; only the type key and the label differ.
				case "cashout":
				
					List<Pay> coo = new List<Pay>();
					
					for(int r = 0;r<rows.Length;r++)
					{
						string[] cols = rows[r].Split('$');
						Pay co = new Pay(1,"");
						for(int c = 0;c<cols.Length;c++)
						{
							string[] keyvalue = cols[c].Split('@');
							string[] key = keyvalue[0].Split(':');
							
							switch(key[0])
							{
								case		 "ref" : co.Ref = keyvalue[1];break;
								case		 "id" : co.Id = keyvalue[1];break;
								case		 "date" : co.Date = keyvalue[1];break;
								case		 "payee" : co.Payee = keyvalue[1];break;
								case		 "amount" : co.Amount = keyvalue[1];break;
							}
						}
						coo.Add(co);
					}
					
					tt = "Pay"; if(App.Lang == 0) tt = " صرف";
					this.listBox1.Items.Add(new listitem("cashout",tt+" : "+coo.Count,coo));
					
					break;
					
				// Same row parsing as the cash tables, plus payeex for the receiving party.
				case "monyt":
				
					List<MonyTrans> mtt = new List<MonyTrans>();
					
					for(int r = 0;r<rows.Length;r++)
					{
						string[] cols = rows[r].Split('$');
						MonyTrans mt = new MonyTrans("");
						for(int co = 0;co<cols.Length;co++)
						{
							string[] keyvalue = cols[co].Split('@');
							string[] key = keyvalue[0].Split(':');
							
							switch(key[0])
							{
								case		 "ref" : mt.Ref = keyvalue[1];break;
								case		 "id" : mt.Id = keyvalue[1];break;
								case		 "date" : mt.Date = keyvalue[1];break;
								case		 "payee" : mt.Payee = keyvalue[1];break;
								case		 "payeex" : mt.Payeex = keyvalue[1];break;
								case		 "amount" : mt.Amount = keyvalue[1];break;
							}
						}
						mtt.Add(mt);
					}
					
					tt = "Mony Transfere "; if(App.Lang == 0) tt = " تحويل مالي";
					this.listBox1.Items.Add(new listitem("monyt",tt+" : "+mtt.Count,mtt));
					
					break;
					
				// The header table only builds Pinvs, skipping empty rows, and adds no list entry.
				// The entry appears when the pinvd table is read, so headers without a detail
				// table never show.
				case "pinv":
				
					Pinvs = new List<Invoice>();
					
					for(int r = 0;r<rows.Length;r++)
					{
						if(rows[r]!="")
						{
							Invoice ii = new Invoice(1,"","");
							string[] cols = rows[r].Split('$');
							for(int c = 0;c<cols.Length;c++)
							{
								string[] keyvalue = cols[c].Split('@');
								string[] key = keyvalue[0].Split(':');
								
								switch(key[0])
								{
									case		 "ref" : ii.Ref = keyvalue[1];break;
									case		 "id" : ii.Id = keyvalue[1];break;
									case		 "payee" : ii.Payee = keyvalue[1];break;
									case		 "store" : ii.Store = keyvalue[1];break;
									case		 "date" : ii.Date = keyvalue[1];break;
									case		 "amount" : ii.Amount = keyvalue[1];break;
									case		 "discv" : ii.Discv = keyvalue[1];break;
								}
							}
							Pinvs.Add(ii);
						}
					}
					
					break;
					
				// Each detail row goes to the first header with equal Ref and Id, and a row
				// matching none is dropped. Pinvs must already exist: a pinvd table before its
				// pinv table throws, and Process stops there.
				case "pinvd":
				
					for(int r = 0;r<rows.Length;r++)
					{
						string[] cols = rows[r].Split('$');
						ItemDets id2 = new ItemDets();
						for(int co = 0;co<cols.Length;co++)
						{
							string[] keyvalue = cols[co].Split('@');
							string[] key = keyvalue[0].Split(':');
							
							switch(key[0])
							{
								case		 "ref" : id2.Ref = keyvalue[1];break;
								case		 "id" : id2.Id = keyvalue[1];break;
								case		 "item" : id2.Item = keyvalue[1];break;
								case		 "qty" : id2.Qty = keyvalue[1];break;
								case		 "price" : id2.Price = keyvalue[1];break;
								case		 "total" : id2.Total = keyvalue[1];break;
							}
						}
						
						for(int st = 0;st<Pinvs.Count;st++)
						{
							if(Pinvs[st].Ref == id2.Ref && Pinvs[st].Id == id2.Id)
							{
								Pinvs[st].Items.Add(id2);
								break;
							}
						}
					}
					
					// The label counts invoice headers, not item lines.
					tt = "Purchase"; if(App.Lang == 0) tt = " مشتريات";
					this.listBox1.Items.Add(new listitem("pinv",tt+" : "+Pinvs.Count,Pinvs));
					
					break;
					
					
				// Same header pattern as pinv, filling Rpinvs.
				case "rpinv":
				
					Rpinvs = new List<Invoice>();
					
					for(int r = 0;r<rows.Length;r++)
					{
						if(rows[r]!="")
						{
							Invoice ii = new Invoice(1,"","");
							string[] cols = rows[r].Split('$');
							for(int c = 0;c<cols.Length;c++)
							{
								string[] keyvalue = cols[c].Split('@');
								string[] key = keyvalue[0].Split(':');
								
								switch(key[0])
								{
									case		 "ref" : ii.Ref = keyvalue[1];break;
									case		 "id" : ii.Id = keyvalue[1];break;
									case		 "payee" : ii.Payee = keyvalue[1];break;
									case		 "store" : ii.Store = keyvalue[1];break;
									case		 "date" : ii.Date = keyvalue[1];break;
									case		 "amount" : ii.Amount = keyvalue[1];break;
									case		 "discv" : ii.Discv = keyvalue[1];break;
								}
							}
							Rpinvs.Add(ii);
						}
					}
					
					break;
					
				// Same detail matching as pinvd, against Rpinvs; it also throws if no rpinv table
				// came first.
				case "rpinvd":
				
					for(int r = 0;r<rows.Length;r++)
					{
						string[] cols = rows[r].Split('$');
						ItemDets id2 = new ItemDets();
						for(int co = 0;co<cols.Length;co++)
						{
							string[] keyvalue = cols[co].Split('@');
							string[] key = keyvalue[0].Split(':');
							
							switch(key[0])
							{
								case		 "ref" : id2.Ref = keyvalue[1];break;
								case		 "id" : id2.Id = keyvalue[1];break;
								case		 "item" : id2.Item = keyvalue[1];break;
								case		 "qty" : id2.Qty = keyvalue[1];break;
								case		 "price" : id2.Price = keyvalue[1];break;
								case		 "total" : id2.Total = keyvalue[1];break;
							}
						}
						
						for(int st = 0;st<Rpinvs.Count;st++)
						{
							if(Rpinvs[st].Ref == id2.Ref && Rpinvs[st].Id == id2.Id)
							{
								Rpinvs[st].Items.Add(id2);
								break;
							}
						}
					}
					
					tt = "Purchase Ret "; if(App.Lang == 0) tt = " مرتجع مشتريات";
					this.listBox1.Items.Add(new listitem("rpinv",tt+" : "+Rpinvs.Count,Rpinvs));
					
					break;
					
				// Same header pattern as pinv, filling Sinvs.
				case "sinv":
				
					Sinvs = new List<Invoice>();
					
					for(int r = 0;r<rows.Length;r++)
					{
						if(rows[r]!="")
						{
							Invoice ii = new Invoice(1,"","");
							string[] cols = rows[r].Split('$');
							for(int c = 0;c<cols.Length;c++)
							{
								string[] keyvalue = cols[c].Split('@');
								string[] key = keyvalue[0].Split(':');
								
								switch(key[0])
								{
									case		 "ref" : ii.Ref = keyvalue[1];break;
									case		 "id" : ii.Id = keyvalue[1];break;
									case		 "payee" : ii.Payee = keyvalue[1];break;
									case		 "store" : ii.Store = keyvalue[1];break;
									case		 "date" : ii.Date = keyvalue[1];break;
									case		 "amount" : ii.Amount = keyvalue[1];break;
									case		 "discv" : ii.Discv = keyvalue[1];break;
								}
							}
							Sinvs.Add(ii);
						}
					}
					
					break;
				// Same detail matching as pinvd, against Sinvs.
				case "sinvd":
				
					
					for(int r = 0;r<rows.Length;r++)
					{
						string[] cols = rows[r].Split('$');
						ItemDets id2 = new ItemDets();
						for(int co = 0;co<cols.Length;co++)
						{
							string[] keyvalue = cols[co].Split('@');
							string[] key = keyvalue[0].Split(':');
							
							switch(key[0])
							{
								case		 "ref" : id2.Ref = keyvalue[1];break;
								case		 "id" : id2.Id = keyvalue[1];break;
								case		 "item" : id2.Item = keyvalue[1];break;
								case		 "qty" : id2.Qty = keyvalue[1];break;
								case		 "price" : id2.Price = keyvalue[1];break;
								case		 "total" : id2.Total = keyvalue[1];break;
							}
						}
						
						for(int st = 0;st<Sinvs.Count;st++)
						{
							if(Sinvs[st].Ref == id2.Ref && Sinvs[st].Id == id2.Id)
							{
								Sinvs[st].Items.Add(id2);
								break;
							}
						}
					}
					
					tt = "Sales"; if(App.Lang == 0) tt = "  مبيعات";
					this.listBox1.Items.Add(new listitem("sinv",tt+" : "+Sinvs.Count,Sinvs));
					
					break;
					
				// Same header pattern as pinv, filling Rsinvs.
				case "rsinv":
				
					Rsinvs = new List<Invoice>();
					
					for(int r = 0;r<rows.Length;r++)
					{
						if(rows[r]!="")
						{
							Invoice ii = new Invoice(1,"","");
							string[] cols = rows[r].Split('$');
							for(int c = 0;c<cols.Length;c++)
							{
								string[] keyvalue = cols[c].Split('@');
								string[] key = keyvalue[0].Split(':');
								
								switch(key[0])
								{
									case		 "ref" : ii.Ref = keyvalue[1];break;
									case		 "id" : ii.Id = keyvalue[1];break;
									case		 "payee" : ii.Payee = keyvalue[1];break;
									case		 "store" : ii.Store = keyvalue[1];break;
									case		 "date" : ii.Date = keyvalue[1];break;
									case		 "amount" : ii.Amount = keyvalue[1];break;
									case		 "discv" : ii.Discv = keyvalue[1];break;
								}
							}
							Rsinvs.Add(ii);
						}
					}
					
					break;
				// Same detail matching as pinvd, against Rsinvs.
				case "rsinvd":
				
					for(int r = 0;r<rows.Length;r++)
					{
						string[] cols = rows[r].Split('$');
						ItemDets id2 = new ItemDets();
						for(int co = 0;co<cols.Length;co++)
						{
							string[] keyvalue = cols[co].Split('@');
							string[] key = keyvalue[0].Split(':');
							
							switch(key[0])
							{
								case		 "ref" : id2.Ref = keyvalue[1];break;
								case		 "id" : id2.Id = keyvalue[1];break;
								case		 "item" : id2.Item = keyvalue[1];break;
								case		 "qty" : id2.Qty = keyvalue[1];break;
								case		 "price" : id2.Price = keyvalue[1];break;
								case		 "total" : id2.Total = keyvalue[1];break;
							}
						}
						
						for(int st = 0;st<Rsinvs.Count;st++)
						{
							if(Rsinvs[st].Ref == id2.Ref && Rsinvs[st].Id == id2.Id)
							{
								Rsinvs[st].Items.Add(id2);
								break;
							}
						}
					}
					
					tt = "Sales Ret"; if(App.Lang == 0) tt = " مرتجع مبيعات";
					this.listBox1.Items.Add(new listitem("rsinv",tt+" : "+Rsinvs.Count,Rsinvs));
					
					break;
			}
			
			
		}
		
		
		/// <summary>
		/// Disposes the designer container when it exists, then lets Form dispose its child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Cap fills the borderless form with the title label, the close link and the inner Capx
		/// panel, which holds the file box, Browse button, list and grid. Tag holds the Arabic
		/// caption beside each English Text.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Cap = new System.Windows.Forms.Panel();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.label4 = new System.Windows.Forms.Label();
			this.Capx = new System.Windows.Forms.Panel();
			this.Grid1 = new System.Windows.Forms.DataGridView();
			this.button2 = new System.Windows.Forms.Button();
			this.Fname = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.Cap.SuspendLayout();
			this.Capx.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			this.SuspendLayout();
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.DimGray;
			this.Cap.Controls.Add(this.Cls);
			this.Cap.Controls.Add(this.label4);
			this.Cap.Controls.Add(this.Capx);
			this.Cap.Location = new System.Drawing.Point(0, 0);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(850, 495);
			this.Cap.TabIndex = 451;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(820, 0);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(25, 22);
			this.Cls.TabIndex = 461;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(0, 1);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(802, 23);
			this.label4.TabIndex = 460;
			this.label4.Tag = "إستعراض بيانات";
			this.label4.Text = "Data Preview";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Capx
			// 
			this.Capx.BackColor = System.Drawing.Color.Gray;
			this.Capx.Controls.Add(this.Grid1);
			this.Capx.Controls.Add(this.button2);
			this.Capx.Controls.Add(this.Fname);
			this.Capx.Controls.Add(this.label3);
			this.Capx.Controls.Add(this.listBox1);
			this.Capx.Location = new System.Drawing.Point(28, 28);
			this.Capx.Name = "Capx";
			this.Capx.Size = new System.Drawing.Size(796, 443);
			this.Capx.TabIndex = 452;
			// 
			// Grid1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightCyan;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.Grid1.ColumnHeadersHeight = 40;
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
			this.Grid1.Location = new System.Drawing.Point(214, 47);
			this.Grid1.MultiSelect = false;
			this.Grid1.Name = "Grid1";
			this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.Teal;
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
			this.Grid1.Size = new System.Drawing.Size(576, 386);
			this.Grid1.TabIndex = 459;
			this.Grid1.Tag = "";
			this.Grid1.Text = "dataGridView1";
			// 
			// button2
			// 
			this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.Location = new System.Drawing.Point(366, 15);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 26);
			this.button2.TabIndex = 456;
			this.button2.Tag = "إستعراض";
			this.button2.Text = "Browse";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// Fname
			// 
			this.Fname.Location = new System.Drawing.Point(111, 18);
			this.Fname.Name = "Fname";
			this.Fname.Size = new System.Drawing.Size(248, 20);
			this.Fname.TabIndex = 455;
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(27, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 16);
			this.label3.TabIndex = 454;
			this.label3.Tag = "الملف";
			this.label3.Text = "File Name";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(8, 46);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(203, 381);
			this.listBox1.TabIndex = 452;
			// 
			// ioprev
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(850, 495);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "ioprev";
			this.Text = "ioprev";
			this.Cap.ResumeLayout(false);
			this.Capx.ResumeLayout(false);
			this.Capx.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
