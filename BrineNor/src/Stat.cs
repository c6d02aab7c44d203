/*
 * Shows a running-balance report in RepGrid: an account statement, or, when Type is "2", a card
 * for an item in one store. The constructor sets which controls show and their defaults from App
 * state. The user picks a payee through Pcode or the Payee dialog and a period through Sdate,
 * Edate and Month. RepGo_Click checks rights by entity type and then calls ProcessStat or
 * ProcessCard; if no payee is set but a Group is chosen, it calls DoTrans, which lists every
 * matching account. Double-click, print, Excel and Adjust all read back what those methods wrote
 * into RepGrid and the total labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace BrineNor
{
	/// <summary>
	/// Description of statement
	/// </summary>
	public partial class Stat : Form
	{
		/// <summary>
		/// Filled from GetIds("13") and offered by User_Click as the user filter in statement mode.
		/// </summary>
		private List<DorsaLia.Item> Users;
		/// <summary>
		/// Built from the ref and descx rows of pdatad; User_Click offers these instead of Users
		/// when Type is "2".
		/// </summary>
		private List<DorsaLia.Item> Props;
        /// <summary>
        /// Loaded only when the form is built with type "2", so it stays null otherwise;
        /// Store_Click hands it to the Choices picker as it is.
        /// </summary>
        private List<DorsaLia.Item> Stores;
		/// <summary>
		/// Entity type of the chosen payee, parsed from enterprise.type in RepGo_Click or from the
		/// choice's Price in Payee_Click. RepPrint_Click uses the value 2 to pick the card layout,
		/// and Prep uses it to drop a column.
		/// </summary>
		public int CurType;
        /// <summary>
        /// "2" selects card mode. The constructor sets it, and Pcode_TextChanged overwrites it with
        /// the type of the record it finds, so the next Go can switch between ProcessCard and
        /// ProcessStat.
        /// </summary>
        private string Type = "";
		
		public Stat(string type)
		{
			// Controls must exist before any of the setup below touches them.
			InitializeComponent();
			 // Lang 0 gets the right-to-left layout and the Arabic texts chosen below; any other
			 // value keeps the designer's English texts.
			 if(DorsaLia.App.Lang==0)
				DorsaLia.App.Rtl(this);
            DorsaLia.App.LoadTheme(this);
			 // Fills Sdate, Edate and Month with the current month. ProcessStat, ProcessCard and
			 // DoTrans parse those button texts with DateTime.Parse, so they must always hold
			 // dates.
			 DorsaLia.App.SetDates(Sdate,Edate,Month,DateTime.Now.Month);
			Type=type;
            // Card mode shows the store picker, hides the detail checkbox and renames the labels
            // for item quantities in and out.
            if (type == "2")
            {
                label3.Visible = true;
                Store.Visible = true;
                Check1.Visible = false;
                if (DorsaLia.App.Lang == 0)
                {
                    label2.Text = "الصنف";
                    label6.Text = "خاصية";
                    label8.Text = "إضافة";
                    label14.Text = "صرف";
                    Head.Text = "كارت صنف";
                    label1.Visible = false;
                    Cheques.Visible = false;
                }
                else
                {
                    label2.Text = "Item";
                    label6.Text = "Property";
                    label8.Text = "Recieve";
                    label14.Text = "Deliver";
                    Head.Text = "Item Card";
                }
                // Store starts on the first entry of the list, so at least one store must exist at
                // this point.
                Stores = DorsaLia.App.GetIds("1");
                Store.Text = Stores[0].Descx;
                Store.Tag= Stores[0].Serial;
            }
			// `&` evaluates both sides. The currency picker appears only in statement mode when
			// AllUse is 1.
			if(Type!="2"& DorsaLia.App.AllUse==1){label7.Visible=true;Curr.Visible=true;}
            // A null User.Tag means no user filter in ProcessStat.
            User.Tag = null;
            if (DorsaLia.App.CurUser != null)
            {
                // Any signed-in user other than serial 99999 is tied to their own store and to
                // themselves as the user filter, and neither picker can be changed.
                if (DorsaLia.App.CurUser.Serial != "99999")
                {
                     Store.Tag = DorsaLia.App.CurStoreId;
                     Store.Text = DorsaLia.DataAccess.ExecVal("select descx from enterprise where serial=" + DorsaLia.App.CurStoreId, DorsaLia.App.DataName);
                     // An empty description means the store lookup found nothing. The picker then
                     // stays enabled and, in card mode, falls back to the first loaded store.
                     if (Store.Text != "")
                     {
                         Store.Enabled = false;
                     }
                     else
                     {
                         if (Stores != null)
                         {
                             Store.Tag = Stores[0].Serial;
                             Store.Text = Stores[0].Descx;
                         }
                     }
                    // With User.Tag set, ProcessStat takes the per-user overload unless Adminf is
                    // 1.
                    User.Tag = DorsaLia.App.CurUser.Serial;
                    User.Text = DorsaLia.DataAccess.ExecVal("select descx from enterprise where serial=" + DorsaLia.App.CurUser.Serial, DorsaLia.App.DataName);
                    User.Enabled = false;
                    
                }
            } 
            if (DorsaLia.App.AllUse == 1) { label6.Visible = true; User.Visible = true; }
			Users=DorsaLia.App.GetIds("13");
			Props=new List<DorsaLia.Item>();
			// The loop starts at index 1 because row 0 of an ExecQuary result is skipped
			// throughout this form. Elsewhere in the form, Count > 1 is the test for at least one
			// data row.
			List<List<string>> L=DorsaLia.DataAccess.ExecQuary("select ref,descx from pdatad",DorsaLia.App.DataName);
			for(int i=1; i<L.Count;i++)
			{
				DorsaLia.Item m=new DorsaLia.Item(L[i][0],L[i][1],L[i][1]);
				Props.Add(m);
			}
			
			// Double-click is wired here, not in the designer, so gridclick is attached once per
			// form instance.
			RepGrid.DoubleClick += new EventHandler(gridclick);
            if (DorsaLia.App.AllUse == 1) Check1.Visible = true;
            // Null tags mean nothing is selected. RepGo_Click uses Payee.Tag to choose the
            // single-account path, and Group.Tag to choose DoTrans when there is no payee.
            Payee.Tag = null;
            Group.Tag = null;
            
        }
        /// <summary>
        /// Handles a double-click on a report row. For user 99999 with UseProp 1, clicking row 0
        /// (the opening-balance row) while a payee is set opens BalDets for that payee. It then
        /// tries to open the row's source document through ShowDets.
        /// </summary>
        private void gridclick(object sender,EventArgs e)
        {
            if (DorsaLia.App.CurUser != null)
            {
                if (DorsaLia.App.CurUser.Serial == "99999" & DorsaLia.App.UseProp == 1)
                {
                    if (RepGrid.CurrentRow.Index == 0 & Payee.Tag != null)
                    {
                       DorsaLia.BalDets m = new DorsaLia.BalDets(Payee.Tag.ToString());
                       m.MdiParent = MdiParent;
                       m.Show();

                    }
                }
            }
            this.Cursor = Cursors.WaitCursor;
             // Movement rows carry their document type in Tag; opening and group header rows do
             // not.
             if (RepGrid.CurrentRow.Tag != null )
            {
                // `&` binds tighter than `||`. So user 99999 always passes, and other users pass
                // only when Adminf is 1.
                if (DorsaLia.App.CurUser.Serial == "99999" || DorsaLia.App.Adminf == 1 & RepGrid.CurrentRow.Tag != null )
                    ShowDets();
            }
            else {
                // With a null row Tag, ShowDets returns at its first check.
                if (DorsaLia.App.Demo == 0)
                    ShowDets();
            }
           
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Opens the form for the document behind the current row. The row Tag holds the document
        /// type, Cells[0].Tag the document id, and the Ref column the record to load. The type
        /// number picks which form opens.
        /// </summary>
        private void ShowDets()
        {
            int more = 0;
            // DoTrans layouts put Code and Name in front of the columns ProcessStat and
            // ProcessCard use. With a group, every column index shifts by 2. For example, Ref
            // moves from 4 to 6 in a statement.
            if (Group.Tag != null) more = 2;
            if (RepGrid.CurrentRow.Tag == null) return;
            int m = int.Parse(RepGrid.CurrentRow.Tag.ToString());
            // Type 1 documents open only for user 99999.
            if (m == 1 & DorsaLia.App.CurUser.Serial != "99999")
            {
                Application.DoEvents();
                return;
            }
            // Document id stored by ProcessStat, ProcessCard or DoTrans when the row was built.
            string num = RepGrid.CurrentRow.Cells[0].Tag.ToString();
            string st;
            // Ref is column 3 in the card layout and column 4 in the statement layout, before the
            // group shift.
            if (Type == "2")
                st = RepGrid.CurrentRow.Cells[3+more].Value.ToString();
            else
                st = RepGrid.CurrentRow.Cells[4+more].Value.ToString();
            switch (m)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    // A description equal to the Arabic or English maintenance invoice text opens
                    // minv instead of the transaction form.
                    string ms="";
                    if(Type=="2")
                    {ms= RepGrid.CurrentRow.Cells[4+more].Value.ToString();}
                    else{
                   if (RepGrid.CurrentRow.Cells[6+more].Value != null) ms = RepGrid.CurrentRow.Cells[6+more].Value.ToString(); }
                    if (ms != "فاتورة صيانة" & ms!="Mentainance Invoice")
                    {
                    	

                        // The file check is relative to the working directory. When the file
                        // exists, Transx is used and its Edate is filled from the row's date
                        // column; otherwise Trans opens.
                        if (File.Exists("concord.txt"))
                        {
                           DorsaLia.Transx ms1 = new DorsaLia.Transx(m, new List<DorsaLia.Item>(), num, "");
						if (Type == "2")
                        {ms1.Edate.Text=RepGrid.CurrentRow.Cells[4+more].Value.ToString();}
                        else{
                        	// This statement branch reads the date from column 5 plus the group
                        	// offset.
                        	ms1.Edate.Text=RepGrid.CurrentRow.Cells[5+more].Value.ToString();}
                          ms1.GetRec(st);
                          ms1.MdiParent = MdiParent;
                          DorsaLia.formgen.Show(ms1);
                          
                        }
                        else
                        {
                            DorsaLia.Trans ms1 = new DorsaLia.Trans(m, new List<DorsaLia.Item>(), num, "");
                            ms1.GetRec(st);
                            ms1.MdiParent = MdiParent;
                            DorsaLia.formgen.Show(ms1);
                        }
                    }
                    else
                    {
                        DorsaLia.minv l = new DorsaLia.minv(m,0, num);
                        l.GetRec(st);
                        DorsaLia.formgen.Show(l);
                    }
                    break;

                case 5:
                case 6:
                    // Card mode opens notes with kind (m-4), so type 5 gives "1" and type 6 gives
                    // "2".
                    if (Type == "2")
                    {
                        DorsaLia.notes p = new DorsaLia.notes((m-4).ToString(), new List<DorsaLia.Item>(), num,0);
                      
                        p.GetRec(st);
                       DorsaLia.formgen.Show(p);
                    }
                    else{
                    	     // Statement mode opens the treasury form. Its Cash field gets the
                    	     // row's id and the descx that enterprise holds for that serial.
                    	     treasury ch = new treasury();
                    ch.Cash.Tag = RepGrid.CurrentRow.Cells[0].Tag;
                    ch.Cash.Text = DorsaLia.DataAccess.ExecVal("select descx from enterprise where serial=" + RepGrid.CurrentRow.Cells[0].Tag.ToString(), DorsaLia.App.DataName);
                    // Type 6 selects Recieve and type 5 selects Pay. This matches ProcessStat,
                    // which looks type 6 up in cashin and type 5 in cashout.
                    if (m-4== 2) ch.Pchoose(ch.Recieve, new EventArgs()); else ch.Pchoose(ch.Pay, new EventArgs());
                    ch.GetCashRec(st);
                    ch.MdiParent = MdiParent;
                    ch.Show();
                    }
                    break;

                case 7:
                case 8:
                     // Types 7 and 8 open something only in card mode, as notes "3" and "4". A
                     // statement row of these types does nothing.
                     if (Type != "2")
                     {
                         break;
                     }
                     else{
                    DorsaLia.notes p = new DorsaLia.notes((m - 4).ToString(), new List<DorsaLia.Item>(), num, 0);
                    p.GetRec(st);
                    DorsaLia.formgen.Show(p); 
                     }
                    break;

                case 9:
                    DorsaLia.monytrans o = new DorsaLia.monytrans(num);
                    o.GetRec(st);
                    DorsaLia.formgen.Show(o); 
                    break;

                case 10:
                    DorsaLia.transfere q = new DorsaLia.transfere(new List<DorsaLia.Item>(), num);
                    q.GetRec(st);
                    DorsaLia.formgen.Show(q);
                    break;
                 
            }
            // Any type outside 1 to 10 falls through the switch, and only this message pump runs.
            Application.DoEvents();
        }
        /// <summary>
        /// Clears the current payee and opens the keybro lookup, filtered with "2" in card mode.
        /// The result is read from the shared App.Choices list after the dialog closes.
        /// </summary>
        private void Payee_Click(object sender, EventArgs e)
        {
            Payee.Tag = null;
            Payee.Text = "";
            DorsaLia.keybro m = new DorsaLia.keybro("", "enterprise");
            if (Type == "2") m = new DorsaLia.keybro("2", "enterprise");
            m.ShowDialog();
            if (DorsaLia.App.Choices.Count > 0) 
            { 
            	// Writing Pcode raises Pcode_TextChanged. That handler looks the code up and fills
            	// Payee.Tag, Payee.Text and Type.
            	Pcode.Text=DorsaLia.App.Choices[0].Ref; 
            	// The choice's Price field holds the entity type here, and int.Parse requires it
            	// to be numeric.
            	CurType=int.Parse(DorsaLia.App.Choices[0].Price);
            }
        }
        /// <summary>
        /// Opens the user or property picker with User as its target. Card mode offers Props, and
        /// only when at least one exists; statement mode offers Users.
        /// </summary>
        private void User_Click(object sender, EventArgs e)
        {
            if (Type == "2")
            {
                    if (Props.Count > 0)
                    {
                       DorsaLia.bigcombo m = new DorsaLia.bigcombo(Props, User);
                       m.ShowDialog();
                    }
            }
            else
            {
                DorsaLia.Choices m = new DorsaLia.Choices(Users, User);
                m.ShowDialog();
            }
        }
        /// <summary>
        /// Runs the report. With a payee, it checks that entity type's report right and the
        /// private-account flag, then fills the grid. With no payee, it runs the group listing only
        /// if a group was picked.
        /// </summary>
        private void RepGo_Click(object sender, EventArgs e)
        {
            if (Payee.Tag != null)
            {
                // Read fresh from enterprise, so CurType follows the stored record rather than the
                // Payee dialog. int.Parse needs a numeric type.
                string types = DorsaLia.DataAccess.ExecVal("select type from enterprise where serial=" + Payee.Tag.ToString(), DorsaLia.App.DataName);
            CurType= int.Parse(types);
            bool allowed = true;
            // Types 2, 4, 5 and 6 each map to one report right. User 99999 skips every check, and
            // other types are not checked.
            if (CurType == 2 & DorsaLia.App.CurUser != null)
            {
                if (DorsaLia.App.CurUser.Serial != "99999" & !Program.CurRights.RepRight.ProductCard)
                    allowed = false;
            }
            if (CurType == 4 & DorsaLia.App.CurUser != null)
            {
                if (DorsaLia.App.CurUser.Serial != "99999" & !Program.CurRights.RepRight.SupplierStatement) allowed = false;
            }
            if (CurType == 5 & DorsaLia.App.CurUser != null)
            {
                if (DorsaLia.App.CurUser.Serial != "99999" & !Program.CurRights.RepRight.CustomerStatement) allowed = false;
            }
            if (CurType == 6 & DorsaLia.App.CurUser != null)
            {
                if (DorsaLia.App.CurUser.Serial != "99999" & !Program.CurRights.RepRight.BankStatement) allowed = false;
            }
            if (allowed)
            {
            Cursor = Cursors.WaitCursor;
            
            // User 99999 also bypasses the private-account check. Which report runs depends on
            // Type, not on CurType.
            if (DorsaLia.App.CurUser.Serial == "99999")
            {
                 if (Type == "2") ProcessCard();
                else ProcessStat();
            }
            else {
            string privat = DorsaLia.DataAccess.ExecVal("select sprice from enterprise where serial=" + Payee.Tag.ToString(), DorsaLia.App.DataName);
            // An sprice of "1" marks the account as private for everyone except user 99999.
            if (privat != "1")
            {
            if (Type == "2") ProcessCard();
                else ProcessStat();
            }   
            else
            {
                string msg2 = "Private Account";
                if (DorsaLia.App.Lang == 0) msg2 = "حساب خاص";
                MessageBox.Show(msg2);
            }
            
            }
            }
            else
            {
                string msg = "Not Allowd";
                if (DorsaLia.App.Lang == 0) msg = "غير مسموح";
                MessageBox.Show(msg);
            }
            // The cursor is reset on both the allowed and refused paths.
            Cursor = Cursors.Default;
            
            }
            else
            {
                if(Group.Tag !=null)
                    DoTrans();
                
            }
        }
        /// <summary>
        /// Fills RepGrid with one account's statement for the chosen period: an opening row, then
        /// one row per movement, each showing the running balance. It then totals debit and credit
        /// and shows the open cheque amounts for the account's type. ShapStatGrid lays out the
        /// columns; detailed mode adds item, quantity and price in columns 7 to 9.
        /// </summary>
        public void ProcessStat()
        {
           Bal.Text = "";
             Credit.Text = "";
            Debit.Text = "";
            Net.Text = "";
              string stob = "رصيد إفتتاح";
            if (DorsaLia.App.Lang == 1) stob = "Start Balance";
            int detailed = 0;
            if (Check1.Checked) detailed = 1;
            DorsaLia.Business.ShapStatGrid(RepGrid,RepGridx,detailed);
            List<DorsaLia.Statement> L;
            DateTime s = DateTime.Parse(Sdate.Text);
            DateTime e = DateTime.Parse(Edate.Text);
            string pay = Payee.Tag.ToString();
            string cur = "";
            if (Curr.Tag != null) cur = Curr.Tag.ToString();
             string us = "";
            if (User.Tag != null) us = User.Tag.ToString();
            // The per-user overload applies only when a user is set and Adminf is not 1. The
            // detailed query is available only on the unfiltered path.
            if (us == "" || DorsaLia.App.Adminf==1)
            {
				if (Check1.Checked) L = DorsaLia.Business.GetStatementsd(s, e, DorsaLia.App.TransName, pay, cur);
	            else L = DorsaLia.Business.GetStatements(s, e, DorsaLia.App.TransName, pay, cur);
            }else L=DorsaLia.Business.GetStatements(s, e, DorsaLia.App.TransName, pay, cur,us);
            // Only L[0] is shown; the query is for one payee.
            if (L.Count > 0)
            {
                int i = 0;
                int k = RepGrid.Rows.Add();
                // A positive or zero balance goes in column 0 and a negative one in column 1 as
                // its absolute value. For example, -250 shows as 250 in column 1. Bal takes the
                // same absolute text.
                if (L[i].Start >= 0)
                {
                    RepGrid.Rows[k].Cells[0].Value = L[i].Start.ToString(DorsaLia.App.Format);
                    
                        Bal.Text = L[i].Start.ToString(DorsaLia.App.Format);
                }
                else
                {
                    RepGrid.Rows[k].Cells[1].Value = (-L[i].Start).ToString(DorsaLia.App.Format);
                    Bal.Text = (-L[i].Start).ToString(DorsaLia.App.Format);
                }
                RepGrid.Rows[k].Cells[6].Value = stob;
                for (int j = 0; j < L[i].States.Count; j++)
                {
                    // The running balance is Start plus Debit minus Credit. Starting at 100, a
                    // debit of 50 gives 150 in column 0. A later credit of 200 gives -50, shown as
                    // 50 in column 1.
                    L[i].Start = L[i].Start + L[i].States[j].Debit - L[i].States[j].Credit;
                    k = RepGrid.Rows.Add();
                   
                    string tp="";
                    // Types 6 and 5 are looked up in cashin and cashout by id and ref. ptype 0, 1
                    // or 2 appends a cash, cheque or settlement word to the description; any other
                    // value, or an empty one, adds nothing.
                    if (L[i].States[j].Type == 6)
                        tp = DorsaLia.DataAccess.ExecVal("select ptype from cashin where id=" + L[i].States[j].Id + " and ref=" + L[i].States[j].Ref, DorsaLia.App.TransName);
                    if (L[i].States[j].Type == 5)
                        tp = DorsaLia.DataAccess.ExecVal("select ptype from cashout where id=" + L[i].States[j].Id + " and ref=" + L[i].States[j].Ref, DorsaLia.App.TransName);
                    switch(tp)
                    {
                        case "0":
                            if(DorsaLia.App.Lang==0)
                            L[i].States[j].Desc += " نقدي"; 
                            else
                                L[i].States[j].Desc += " Cash";
                            break;
                        case "1":
                             if(DorsaLia.App.Lang==0)
                                L[i].States[j].Desc += " شيك";
                             else
                                L[i].States[j].Desc += " Cheque";
                            break;
                        case "2":
                            if(DorsaLia.App.Lang==0)
                                  L[i].States[j].Desc+=" إشعار"; 
                            else
                                L[i].States[j].Desc+=" Settlement";
                            break;
                    }
                    // These two tags are what gridclick and ShowDets later read to open the
                    // document.
                    RepGrid.Rows[k].Tag = L[i].States[j].Type;
                    RepGrid.Rows[k].Cells[0].Tag = L[i].States[j].Id;
                    if (L[i].Start >= 0)
                    RepGrid.Rows[k].Cells[0].Value = L[i].Start.ToString(DorsaLia.App.Format);
                    else
                    RepGrid.Rows[k].Cells[1].Value = (-L[i].Start).ToString(DorsaLia.App.Format);
                    if (L[i].States[j].Debit >0) RepGrid.Rows[k].Cells[2].Value = L[i].States[j].Debit.ToString(DorsaLia.App.Format);
                    if (L[i].States[j].Credit >0) RepGrid.Rows[k].Cells[3].Value = L[i].States[j].Credit.ToString(DorsaLia.App.Format);
                    RepGrid.Rows[k].Cells[4].Value = L[i].States[j].Ref;
                    RepGrid.Rows[k].Cells[5].Value = L[i].States[j].Date.ToShortDateString();
                    RepGrid.Rows[k].Cells[6].Value = L[i].States[j].Desc;
                    // Item details are filled only in detailed mode and only when the movement
                    // names an item.
                    if (Check1.Checked & L[i].States[j].Item!="")
                    {
                        RepGrid.Rows[k].Cells[7].Value = DorsaLia.DataAccess.ExecVal("select descx from enterprise where serial=" + L[i].States[j].Item, DorsaLia.App.DataName);
                        RepGrid.Rows[k].Cells[8].Value = L[i].States[j].Qty;
                        RepGrid.Rows[k].Cells[9].Value = L[i].States[j].Price;
                    }
                    Bal.Text = L[i].Start.ToString(DorsaLia.App.Format);
                    if (Bal.Text == "") Bal.Text = "0";
                }
            }
            double det = 0;
            double cre = 0;
            // Sums columns 2 and 3 over every row. Empty cells throw on the null Value and are
            // skipped by the catch, so the opening row adds 0. The sums parse the texts the loop
            // above formatted.
            for (int i = 0; i < RepGrid.Rows.Count; i++)
            {
                try
                {
                    det += double.Parse(RepGrid.Rows[i].Cells[2].Value.ToString());
                }
                catch (Exception ex) { }
                 try
                {
                    cre += double.Parse(RepGrid.Rows[i].Cells[3].Value.ToString());
                }
                 catch (Exception ex) { }
            }
            Debit.Text = det.ToString(DorsaLia.App.Format);
            Credit.Text = cre.ToString(DorsaLia.App.Format);
            Net.Text = (det - cre).ToString(DorsaLia.App.Format);
            string p = DorsaLia.DataAccess.ExecVal("select type from enterprise where serial=" + Payee.Tag.ToString(), DorsaLia.App.DataName);
            // Customers (type 5) sum unpaid incoming papers, and suppliers (type 4) sum unpaid
            // outgoing ones. Banks (type 6) show outgoing and incoming sums as "out:in". A paper
            // counts while payed is less than amount.
            switch (p)
            {
                case "5":
                    Cheques.Text = DorsaLia.DataAccess.ExecVal("select sum(amount*rate) from papin where payed<amount and payee=" + Payee.Tag.ToString(), DorsaLia.App.TransName);
                    break;
                case "4":
                    Cheques.Text = DorsaLia.DataAccess.ExecVal("select sum(amount*rate) from papout where payed<amount and payee=" + Payee.Tag.ToString(), DorsaLia.App.TransName);
                    break;
                case "6":
                    string my = DorsaLia.DataAccess.ExecVal("select sum(amount*rate) from papout where payed<amount and bank=" + Payee.Tag.ToString(), DorsaLia.App.TransName);
                    string mr = DorsaLia.DataAccess.ExecVal("select sum(amount*rate) from papin where payed<amount and bank=" + Payee.Tag.ToString(), DorsaLia.App.TransName);
                    Cheques.Text = my + ":" + mr;
                    break;
            }
        }
        /// <summary>
        /// Fills RepGrid with one item's card in one store: an opening quantity, then each movement
        /// with the running quantity. It can optionally express quantities in packs. The layout
        /// comes from ShapCardGrid, and only L[0] is shown.
        /// </summary>
        public void ProcessCard()
        {
             string stob = "رصيد إفتتاح";
            if (DorsaLia.App.Lang == 1) stob = "Start Balance";
            string store = "";
            if (Store.Tag != null) store = Store.Tag.ToString();
            DateTime s = DateTime.Parse(Sdate.Text);
            DateTime e = DateTime.Parse(Edate.Text);
            
            DorsaLia.Business.ShapCardGrid(RepGrid,RepGridx);
            List<DorsaLia.Statement> L;
            L = DorsaLia.Business.GetCards(s, e, DorsaLia.App.TransName, Payee.Tag.ToString(), store);
            if (L.Count > 0)
            {
                // By Pack divides every non-zero quantity by the item's basic value, whenever that
                // value is neither empty nor "0". With basic 12, a debit of 24 becomes 2 and a
                // start of 30 becomes 2.5.
                if (Check2.Checked)
                {
                    string t= DorsaLia.DataAccess.ExecVal("select basic from item where serial=" + Payee.Tag.ToString(), DorsaLia.App.DataName);
                    if (t != "" & t != "0")
                    {
                        double pack = double.Parse(t);
                        for (int n = 0; n < L.Count; n++)
                        {
                            if (L[n].Start != 0)
                                L[n].Start = L[n].Start / pack;
                            for (int j = 0; j < L[n].States.Count; j++)
                            {
                                if (L[n].States[j].Debit != 0)
                                    L[n].States[j].Debit = L[n].States[j].Debit / pack;
                                if (L[n].States[j].Credit != 0)
                                    L[n].States[j].Credit = L[n].States[j].Credit / pack;
                            }
                        }
                    }
                    
                }
                int i = 0;
                int k = RepGrid.Rows.Add();
               
                Bal.Text = L[i].Start.ToString(DorsaLia.App.Format);
                RepGrid.Rows[k].Cells[0].Value = L[i].Start.ToString(DorsaLia.App.Format);
                RepGrid.Rows[k].Cells[5].Value = stob;
                for (int j = 0; j < L[i].States.Count; j++)
                {
                    // The sign is the reverse of ProcessStat: credit adds and debit subtracts.
                    // Starting at 10, a credit of 5 gives 15 and a following debit of 3 gives 12.
                    L[i].Start = L[i].Start + L[i].States[j].Credit - L[i].States[j].Debit;
                    k = RepGrid.Rows.Add();

                    // Any movement whose description contains the Arabic marker text is shaded
                    // pink.
                    if (L[i].States[j].Desc.Contains("حجز"))
                    {RepGrid.Rows[k].DefaultCellStyle.BackColor = Color.Pink; }


                    RepGrid.Rows[k].Tag = L[i].States[j].Type;
                    RepGrid.Rows[k].Cells[0].Tag = L[i].States[j].Id;
                    RepGrid.Rows[k].Cells[0].Value = L[i].Start.ToString(DorsaLia.App.Format);
                    // Credit goes in column 1, next to the receive heading, and debit in column 2.
                    if (L[i].States[j].Credit >0) RepGrid.Rows[k].Cells[1].Value = L[i].States[j].Credit.ToString(DorsaLia.App.Format);
                    if (L[i].States[j].Debit >0) RepGrid.Rows[k].Cells[2].Value = L[i].States[j].Debit.ToString(DorsaLia.App.Format);
                    RepGrid.Rows[k].Cells[3].Value = L[i].States[j].Ref;
                    RepGrid.Rows[k].Cells[4].Value = L[i].States[j].Date.ToShortDateString();
                    RepGrid.Rows[k].Cells[5].Value = L[i].States[j].Desc;
                    Bal.Text = L[i].Start.ToString(DorsaLia.App.Format);
                }
            }
            double det = 0;
            double cre = 0;
            // The Debit label receives the column 1 sum (credits) and the Credit label the column
            // 2 sum. In card mode those labels sit beside the receive and deliver captions, and
            // Net is received minus delivered.
            for(int i=0;i<RepGrid.Rows.Count;i++)
            {
                try
                {
                    det += double.Parse(RepGrid.Rows[i].Cells[1].Value.ToString());
                }
                catch (Exception ex) { }
                try
                {
                    cre += double.Parse(RepGrid.Rows[i].Cells[2].Value.ToString());
                }
                catch (Exception ex) { }
            }
            Debit.Text = det.ToString(DorsaLia.App.Format);
            Credit.Text = cre.ToString(DorsaLia.App.Format);
            Net.Text = (det - cre).ToString(DorsaLia.App.Format);
        }
   
        /// <summary>
        /// The Months dialog is given all three buttons and rewrites the period they show.
        /// </summary>
        private void Month_Click(object sender, EventArgs e)
        {
            DorsaLia.Months m = new DorsaLia.Months(Sdate, Edate, Month);
            m.ShowDialog();
        }
        private void Sdate_Click(object sender, EventArgs e)
        {
            // The calendar writes its pick into Sdate's text, which the report methods parse as
            // the period start.
            DorsaLia.Calender m = new DorsaLia.Calender(Sdate);
            m.ShowDialog();
        }
        private void Edate_Click(object sender, EventArgs e)
        {
            // Same for Edate, the period end.
            DorsaLia.Calender m = new DorsaLia.Calender(Edate);
            m.ShowDialog();
        }

        /// <summary>
        /// ProcessStat passes Curr.Tag as the currency filter. An empty tag means no filter.
        /// </summary>
        private void Curr_Click(object sender, EventArgs e)
        {
            DorsaLia.Choices m = new DorsaLia.Choices(DorsaLia.DataBase.GetCurr(), Curr);
            m.ShowDialog();
        }
         /// <summary>
         /// Stores is null outside card mode, but the Store button is hidden there.
         /// </summary>
         private void Store_Click(object sender, EventArgs e)
        {
            DorsaLia.Choices m = new DorsaLia.Choices(Stores, Store);
            m.ShowDialog();
        }

        /// <summary>
        /// Exports whatever RepGrid holds now, so a report must be run first.
        /// </summary>
        private void RepExcel_Click(object sender, EventArgs e)
        {
            DorsaLia.App.ShowExcel(RepGrid);
        }
        /// <summary>
        /// Picks the print layout. The prefix a or e follows Lang, Detailed adds the d suffix, and
        /// CurType 2 forces the card layout over both. Prep fills the layout.
        /// </summary>
        private void RepPrint_Click(object sender, EventArgs e)
        {
            string file = "astat.xml";
            if (DorsaLia.App.Lang == 1) file = "estat.xml";
            if (Check1.Checked)
            {
                file = "astatd.xml";
                if (DorsaLia.App.Lang == 1) file = "estatd.xml";
            }
            if (CurType == 2)
            {
                file = "acard.xml";
                if (DorsaLia.App.Lang == 1) file = "ecard.xml";
            }
            DorsaLia.prnt m = new DorsaLia.prnt(file, new DorsaLia.adddata(Prep));
            m.MdiParent = MdiParent;
            m.Show();
        }
        /// <summary>
        /// Needs a payee; otherwise it does nothing. ShowStat opens with that payee and the
        /// "Checks" mode.
        /// </summary>
        private void Cheques_Click(object sender, EventArgs e)
        {
            if (Payee.Tag == null) return;
            string tr = Payee.Tag.ToString();
            DorsaLia.ShowStat m = new DorsaLia.ShowStat(tr,"Checks");
            m.ShowDialog();
        }
        /// <summary>
        /// Callback for prnt. It sets the header fields, copies every RepGrid cell as text (null
        /// becomes ""), then fills the summary and footer.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            string pay = Payee.Text;
            pr.SetVal("RepHeader", "Payee", pay);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Currency", Curr.Text);
            pr.SetVal("RepHeader", "Company", DorsaLia.App.Company);
            pr.SetVal("RepHeader", "Title", DorsaLia.App.Title);
            for (int i = 0; i < RepGrid.Rows.Count; i++)
            {
                List<string> L = new List<string>();
                for (int j = 0; j < RepGrid.Columns.Count; j++)
                {
                    if (RepGrid.Rows[i].Cells[j].Value != null)
                        L.Add(RepGrid.Rows[i].Cells[j].Value.ToString());
                    else L.Add("");
                    // For CurType 2 the value just added at column 5 is removed again, so each
                    // printed card row has one fewer field.
                    if(j==5& CurType==2)
                    {
                        L.RemoveAt(L.Count-1);
                    }
                }
                pr.Dvalues.Add(L);
            }
            // The report's Debit fields receive the Credit label's text and its Credit fields the
            // Debit label's text. The same holds in the footer.
            pr.SetVal("Sumery", "Debit", Credit.Text);
            pr.SetVal("Sumery", "Credit", Debit.Text);
            pr.SetVal("Sumery", "Balance", Bal.Text);
            pr.SetVal("Sumery", "Net", Net.Text);
            pr.SetVal("Footer", "Debit", Credit.Text);
            pr.SetVal("Footer", "Credit", Debit.Text);
            pr.SetVal("Footer", "Balance", Bal.Text);
            pr.SetVal("Footer", "Net", Net.Text);
            pr.SetVal("Footer", "Address1", DorsaLia.App.Add1);
            pr.SetVal("Footer", "Address2", DorsaLia.App.Add2);
            pr.SetVal("Footer", "Phone", DorsaLia.App.Phone);


        }

        /// <summary>
        /// Stores Bal.Text as the payee's balance in the bal table, per store in card mode and
        /// without a store otherwise. Nothing happens without a payee, and card mode also needs a
        /// store. Bal.Text is concatenated into the SQL as a number, so it must hold the last
        /// report's balance.
        /// </summary>
        private void Adj_Click(object sender, EventArgs e)
        {
            if (Payee.Tag != null)
            {
                // Type must be numeric here. Pcode_TextChanged may have replaced it with the found
                // record's type.
                int it = int.Parse(Type);
                if (it == 2)
                {
                    if (Store.Tag != null)
                    {
                        string star = Store.Tag.ToString();
                        List<List<string>> L = DorsaLia.DataAccess.ExecQuary("select start,code,pid,typed from bal where serial=" + Payee.Tag.ToString() + " and store=" + star, DorsaLia.App.TransName);
                        // More than two result rows means row 0 plus at least two data rows for
                        // the key. Example: two duplicate rows collapse into one rebuilt from the
                        // first row's code, pid, typed and start. If that start is empty or "0",
                        // nothing is written.
                        if (L.Count > 2)
                        {
                            if (L[1][0] != "" & L[1][0] != "0")
                            {
                                DorsaLia.DataAccess.Exec("delete from bal where serial=" + Payee.Tag.ToString() + " and store=" + star, DorsaLia.App.TransName);
                                DorsaLia.DataAccess.Exec("insert into bal(serial,code,pid,typed,start,bal,store) values(" +
                                    Payee.Tag.ToString() + ",'" + L[1][1].Replace("'", "''") + "','" + L[1][2].Replace("'", "''") + "'," + L[1][3] + "," + L[1][0] +
                                    "," + Bal.Text + "," + star + ")", DorsaLia.App.TransName);
                            }
                        }
                        else
                            DorsaLia.DataAccess.Exec("update bal set bal=" + Bal.Text + " where serial=" + Payee.Tag.ToString()+" and store="+star, DorsaLia.App.TransName);

                    }
                    // Card mode never reaches the statement path below.
                    return;
                }
                // The same logic without the store condition; the rebuilt row gets store 0.
                List<List<string>> LL = DorsaLia.DataAccess.ExecQuary("select start,code,pid,typed from bal where serial=" + Payee.Tag.ToString(), DorsaLia.App.TransName);
                if (LL.Count > 2)
                {
                    if (LL[1][0] != "" & LL[1][0] != "0")
                    {
                        DorsaLia.DataAccess.Exec("delete from bal where serial=" + Payee.Tag.ToString(), DorsaLia.App.TransName);
                        DorsaLia.DataAccess.Exec("insert into bal(serial,code,pid,typed,start,bal,store) values(" +
                            Payee.Tag.ToString() + ",'" + LL[1][1].Replace("'", "''") + "','" + LL[1][2].Replace("'", "''") + "'," + LL[1][3] + "," + LL[1][0] +
                            "," + Bal.Text + ",0)", DorsaLia.App.TransName);
                    }
                }
                else
                    DorsaLia.DataAccess.Exec("update bal set bal=" + Bal.Text + " where serial=" + Payee.Tag.ToString(), DorsaLia.App.TransName);
            }
        }

        /// <summary>
        /// Each edit clears the payee and then looks the code up by ref, doubling quotes. The first
        /// match sets Payee.Tag, Payee.Text and Type. No match leaves Payee.Tag null, so Go falls
        /// to the group path.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
         Payee.Text="";
         Payee.Tag=null;
            if (Pcode.Text!="")
            {
            	List<List<string>> L=DorsaLia.DataAccess.ExecQuary("select serial,descx,type from enterprise where ref='"+Pcode.Text.Replace("'", "''")+"'",DorsaLia.App.DataName);
            	if(L.Count>1)
            	{
            		Payee.Tag=L[1][0];
            		Payee.Text=L[1][1];
            		Type=L[1][2];
            	}
            }
        }

        /// <summary>
        /// Picks a group for DoTrans. Demo mode shows the license text, and only user 99999 can
        /// choose. The enterprise dialog is filtered by Type, or by "5" when Type is empty, and the
        /// whole chosen Item is kept in Group.Tag.
        /// </summary>
        private void Group_Click(object sender, EventArgs e)
        {
            if (DorsaLia.App.Demo == 1) MessageBox.Show(DorsaLia.App.LicenseTxt);
            else
            {
                if (DorsaLia.App.CurUser.Serial == "99999")
                {
                    Group.Tag = null;
                    Group.Text = "";
                    string m = "5";
                    if (Type != "") m = Type;
                    DorsaLia.enterprise s = new DorsaLia.enterprise(m);
                    s.ShowDialog();
                    if (DorsaLia.App.Choices.Count > 0)
                    {
                        Group.Text = DorsaLia.App.Choices[0].Descx;
                        Group.Tag = DorsaLia.App.Choices[0];
                     }
                }
            }
        }
        /// <summary>
        /// Lists every account or item belonging to the chosen group for the period. Each gets a
        /// shaded header row (ref, name, opening balance), followed by its movements two columns to
        /// the right of the single-account layout. It reads App.Choices[0], not Group.Tag, so a
        /// picker that changes App.Choices before Go changes what is listed.
        /// </summary>
        public void DoTrans()
        {
            DorsaLia.Item et = DorsaLia.App.Choices[0];
            string ss = et.Code;
            DateTime s = DateTime.Parse(Sdate.Text);
            DateTime e = DateTime.Parse(Edate.Text);
            if (et.Type == "2")
            {
                ShapCard();
                string stob = "رصيد إفتتاح";
            if (DorsaLia.App.Lang == 1) stob = "Start Balance";
                // Empty payee and store arguments request every item in every store. Matches need
                // the same type and a Code that starts with the group code, ordinal. Group "01"
                // matches "0105" but not "1001".
                List<DorsaLia.Statement> L=  DorsaLia.Business.GetCards(s, e, DorsaLia.App.TransName, "", "");
                for (int i = 0; i < L.Count; i++)
            	{
            		if (L[i].Type == et.Type & L[i].Code.StartsWith(ss, StringComparison.Ordinal))
            		{
            			int k = RepGrid.Rows.Add();
            			RepGrid.Rows[k].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                        RepGrid.Rows[k].Cells[0].Value = L[i].Ref;
                        RepGrid.Rows[k].Cells[1].Value = L[i].Descx;
                        RepGrid.Rows[k].Cells[2].Value = L[i].Start.ToString(DorsaLia.App.Format);
                        RepGrid.Rows[k].Cells[7].Value = stob;
                        for (int j = 0; j < L[i].States.Count; j++)
                        {
                            // Same running sum as ProcessCard: credit adds and debit subtracts,
                            // shown in column 2.
                            L[i].Start = L[i].Start + L[i].States[j].Credit - L[i].States[j].Debit;
                            k = RepGrid.Rows.Add();
                            RepGrid.Rows[k].Tag = L[i].States[j].Type;
                            RepGrid.Rows[k].Cells[0].Tag = L[i].States[j].Id;
                            RepGrid.Rows[k].Cells[2].Value = L[i].Start.ToString(DorsaLia.App.Format);
                            if (L[i].States[j].Credit >0) RepGrid.Rows[k].Cells[3].Value = L[i].States[j].Credit.ToString(DorsaLia.App.Format);
                            if (L[i].States[j].Debit >0) RepGrid.Rows[k].Cells[4].Value = L[i].States[j].Debit.ToString(DorsaLia.App.Format);
                            RepGrid.Rows[k].Cells[5].Value = L[i].States[j].Ref;
                            RepGrid.Rows[k].Cells[6].Value = L[i].States[j].Date.ToShortDateString();
                            RepGrid.Rows[k].Cells[7].Value = L[i].States[j].Desc;
                        }
            		}
            	}
            }
            else
            {
               
                ShapStat();
                 string stob = "رصيد إفتتاح";
            if (DorsaLia.App.Lang == 1) stob = "Start Balance";
                // Statements for all accounts. Only those whose Pid equals the group code exactly
                // are kept.
                List<DorsaLia.Statement> L = DorsaLia.Business.GetStatements(s, e, DorsaLia.App.TransName, "", "");
                for (int i = 0; i < L.Count; i++)
               {
                   // A failure inside one account drops the rest of that account's rows and moves
                   // on to the next.
                   try
                   {
                        if (ss == L[i].Pid)
                   		{
                   			int k = RepGrid.Rows.Add();
                   			RepGrid.Rows[k].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                            RepGrid.Rows[k].Cells[0].Value = L[i].Ref;
                            RepGrid.Rows[k].Cells[1].Value = L[i].Descx;
                            // A negative balance goes to column 3 as its absolute value, as in
                            // ProcessStat, but shifted by 2.
                            if (L[i].Start >= 0) 
							   RepGrid.Rows[k].Cells[2].Value = L[i].Start.ToString(DorsaLia.App.Format);
							else RepGrid.Rows[k].Cells[3].Value = (-L[i].Start).ToString(DorsaLia.App.Format);
                            RepGrid.Rows[k].Cells[8].Value = stob;
                            for (int j = 0; j < L[i].States.Count; j++)
                            {
                                L[i].Start = L[i].Start + L[i].States[j].Debit - L[i].States[j].Credit;
                                k = RepGrid.Rows.Add();
                                RepGrid.Rows[k].Tag = L[i].States[j].Type;
                                RepGrid.Rows[k].Cells[0].Tag = L[i].States[j].Id;
                                if (L[i].Start >= 0)
                                RepGrid.Rows[k].Cells[2].Value = L[i].Start.ToString(DorsaLia.App.Format);
							    else RepGrid.Rows[k].Cells[3].Value = (-L[i].Start).ToString(DorsaLia.App.Format);
                                
                                if (L[i].States[j].Debit >0) RepGrid.Rows[k].Cells[4].Value = L[i].States[j].Debit.ToString(DorsaLia.App.Format);
                                if (L[i].States[j].Credit >0) RepGrid.Rows[k].Cells[5].Value = L[i].States[j].Credit.ToString(DorsaLia.App.Format);
                                RepGrid.Rows[k].Cells[6].Value = L[i].States[j].Ref;
                                RepGrid.Rows[k].Cells[7].Value = L[i].States[j].Date.ToShortDateString();
                                RepGrid.Rows[k].Cells[8].Value = L[i].States[j].Desc;
                            }
                   		}
                   }
                   catch (Exception et1) { } 
               }
            }
            
        }
        /// <summary>
        /// Builds the nine-column group statement layout used by DoTrans: code, name, debit and
        /// credit balance, debit and credit amounts, ref, date, description. ShowDets reads Ref at
        /// 6 and Date at 7 because of this order.
        /// </summary>
        public void ShapStat()
        {
            RepGrid.Columns.Clear();
            int i;
            if (DorsaLia.App.Lang == 0)
            {
                i = RepGrid.Columns.Add("", "كود"); RepGrid.Columns[i].Width = 70;
                i = RepGrid.Columns.Add("", "إسم"); RepGrid.Columns[i].Width = 220;
                i = RepGrid.Columns.Add("", "مدين"); RepGrid.Columns[i].Width = 70;
                i = RepGrid.Columns.Add("", "دائن"); RepGrid.Columns[i].Width = 70;
                i = RepGrid.Columns.Add("", "ح مدينة"); RepGrid.Columns[i].Width = 80;
                i = RepGrid.Columns.Add("", "ح دائنة"); RepGrid.Columns[i].Width = 80;
                i = RepGrid.Columns.Add("", "رقم"); RepGrid.Columns[i].Width = 60;
                i = RepGrid.Columns.Add("", "تاريخ"); RepGrid.Columns[i].Width = 90;
                i = RepGrid.Columns.Add("", "وصف"); RepGrid.Columns[i].Width = 180;

            }
            else
            {
                i = RepGrid.Columns.Add("", "Code"); RepGrid.Columns[i].Width = 70;
                i = RepGrid.Columns.Add("", "Name"); RepGrid.Columns[i].Width = 220;
                i = RepGrid.Columns.Add("", "Debit Bal"); RepGrid.Columns[i].Width = 70;
                i = RepGrid.Columns.Add("", "Credit Bal"); RepGrid.Columns[i].Width = 70;
                i = RepGrid.Columns.Add("", "Debit"); RepGrid.Columns[i].Width = 80;
                i = RepGrid.Columns.Add("", "Credit"); RepGrid.Columns[i].Width = 80;
                i = RepGrid.Columns.Add("", "Ref"); RepGrid.Columns[i].Width = 60;
                i = RepGrid.Columns.Add("", "Date"); RepGrid.Columns[i].Width = 90;
                i = RepGrid.Columns.Add("", "Description"); RepGrid.Columns[i].Width = 180;
            }
        }
        /// <summary>
        /// Builds the eight-column group card layout: code, name, balance, receive, deliver, ref,
        /// date, description. ShowDets reads Ref at 5 and Date at 6 from it.
        /// </summary>
        public void ShapCard()
        {
            RepGrid.Columns.Clear();
            int i;
            if (DorsaLia.App.Lang == 0)
            {
                i = RepGrid.Columns.Add("", "كود"); RepGrid.Columns[i].Width = 70;
                i = RepGrid.Columns.Add("", "إسم"); RepGrid.Columns[i].Width = 220;
                i = RepGrid.Columns.Add("", "رصيد"); RepGrid.Columns[i].Width = 70;
                i = RepGrid.Columns.Add("", "إضافة"); RepGrid.Columns[i].Width = 80;
                i = RepGrid.Columns.Add("", "صرف"); RepGrid.Columns[i].Width = 80;
                i = RepGrid.Columns.Add("", "رقم"); RepGrid.Columns[i].Width = 60;
                i = RepGrid.Columns.Add("", "تاريخ"); RepGrid.Columns[i].Width = 90;
                i = RepGrid.Columns.Add("", "وصف"); RepGrid.Columns[i].Width = 280;
            }
            else
            {
                i = RepGrid.Columns.Add("", "Code"); RepGrid.Columns[i].Width = 70;
                i = RepGrid.Columns.Add("", "Name"); RepGrid.Columns[i].Width = 220;
                i = RepGrid.Columns.Add("", "Balance"); RepGrid.Columns[i].Width = 70;
                i = RepGrid.Columns.Add("", "Recieve"); RepGrid.Columns[i].Width = 80;
                i = RepGrid.Columns.Add("", "Delever"); RepGrid.Columns[i].Width = 80;
                i = RepGrid.Columns.Add("", "Ref"); RepGrid.Columns[i].Width = 60;
                i = RepGrid.Columns.Add("", "Date"); RepGrid.Columns[i].Width = 90;
                i = RepGrid.Columns.Add("", "Description"); RepGrid.Columns[i].Width = 280;
            }
        }

    }
}
