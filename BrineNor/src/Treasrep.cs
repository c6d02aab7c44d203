/*
 * Builds a treasury report screen: the user picks a report kind, a date range and optional
 * filters, and Go fills RepGrid and the total labels from Business or ChkDets. RepGo_Click checks
 * the current user's report rights before Go runs, and Go first collapses the Chop filter panel
 * that Options_Click expands. Filter buttons hold the chosen key in Tag and the shown name in
 * Text, and Go reads only the tags, using an empty string when a tag is null. Double-clicking a
 * row opens a treasury or chkpay form for that record, and printing passes Prep as a callback that
 * copies the grid and totals into a PrintReport.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorsaLia;
using printing;    
namespace BrineNor
{
    public partial class Treasrep:Form
        {
            
         /// <summary>
         /// Report kinds, nine items with serials "1" to "9"; the serial stored in Type.Tag picks
         /// the branch in RepGo_Click, Go, gridclick, RepPrint_Click and Prep.
         /// </summary>
         List<Item> Chos;
         /// <summary>
         /// Choice list for the Unit button, loaded once in the constructor from App.GetIds("54").
         /// </summary>
         List<Item> Ids;
         /// <summary>
         /// Choice list for the User button, loaded once from App.GetIds("13").
         /// </summary>
         List<Item> Users;
         /// <summary>
         /// Payment kinds for the Ptype filter, with serials "0", "1" and "2"; Go passes the chosen
         /// serial on to Business.GetPayments.
         /// </summary>
         List<Item> PTypes;
        public Treasrep()
        {
            InitializeComponent();
            // When App.Lang is 0 the form is mirrored right to left, and the same test below picks
            // the Arabic item captions.
            if(App.Lang==0)App.Rtl(this );
            App.LoadTheme(this);
            // Fills Sdate, Edate and Month from the current month; Go later parses Sdate.Text and
            // Edate.Text with DateTime.Parse.
            App.SetDates(Sdate, Edate, Month, DateTime.Now.Month);
            Chos = new List<Item>();
            PTypes=new List<Item>();
            Item X;
            if (App.Lang == 0)
            {
                X = new Item("1", "1", "أذون قبض");
                Chos.Add(X);
                X = new Item("2", "2", "أذون صرف");
                Chos.Add(X);
                X = new Item("3", "3", "مصروفات");
                Chos.Add(X);
                X = new Item("4", "4", "كشف حساب");
                Chos.Add(X);
                X = new Item("5", "5", "شيكات قبض عير مسددة");
                Chos.Add(X);
                X = new Item("6", "6", "شيكات قبض مسددة");
                Chos.Add(X);
                X = new Item("7", "7", "شيكات صرف عير مسددة");
                Chos.Add(X);
                X = new Item("8", "8", "شيكات صرف مسددة");
                Chos.Add(X);
                X = new Item("9", "9", "شيكات مرتدة");
                Chos.Add(X);
                // PTypes items are built only after all nine Chos items, in both language
                // branches.
                X = new Item("0", "0", "تقدي");
                PTypes.Add(X);

                X = new Item("1", "1", "شيك");
                PTypes.Add(X);
                X = new Item("2", "2", "إشعار");
                PTypes.Add(X);
            }
            else
            {
                X = new Item("1", "1", "Recieve Nots");
                Chos.Add(X);
                X = new Item("2", "2", "Pay Notes");
                Chos.Add(X);
                X = new Item("3", "3", "Expenses");
                Chos.Add(X);
                X = new Item("4", "4", "Statement");
                Chos.Add(X);
                X = new Item("5", "5", "Recieved Cheques Unpaid");
                Chos.Add(X);
                X = new Item("6", "6", "Recieved Cheques Paid");
                Chos.Add(X);
                X = new Item("7", "7", "Pay Cheques Unpaid");
                Chos.Add(X);
                X = new Item("8", "8", "Pay Cheques Paid");
                Chos.Add(X);
                X = new Item("9", "9", "Returned Cheques");
                Chos.Add(X);
                X = new Item("0", "0", "Cash");
                PTypes.Add(X);

                X = new Item("1", "1", "Cheques");
                PTypes.Add(X);
                X = new Item("2", "2", "settlements");
                PTypes.Add(X);
                
            }
           
            
            // Index 3 is the item with serial "4", so the statement report is the default and
            // Type.Tag is never null after construction.
            Type.Text = Chos[3].Descx;
            Type.Tag = Chos[3].Serial;
            Ids = App.GetIds("54");
            Users = App.GetIds("13");
            // A user whose Serial is not "99999" and with App.Adminf of 0 is locked to the cash
            // unit App.CurCashId; the button is disabled so the choice cannot change.
            if (App.CurUser != null)
                {
                    if (App.CurUser.Serial != "99999" & App.Adminf == 0)
                    {
                        Unit.Tag = App.CurCashId;
                        Unit.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + App.CurCashId, App.DataName);
                        Unit.Enabled = false;
                    }                
                }
           // In demo mode the whole filter panel is disabled, so only the date, month and type
           // controls stay usable.
           if (App.Demo == 1)  Chop.Enabled = false;
            // The handler is attached here rather than in the designer code.
            RepGrid.DoubleClick += gridclick;
            // Go treats null Proj and Phase tags as an empty project and phase filter.
            Proj.Tag= null;
            Phase.Tag = null;
        }

        /// <summary>
        /// Opens the record behind the current row, choosing the form by the report kind now in
        /// Type.Tag, so the grid's columns must still match that kind when the row is
        /// double-clicked.
        /// </summary>
        void gridclick(object sender, EventArgs e)
        {
            if (RepGrid.CurrentRow != null)
            {
                int vType =0;
                // A null tag leaves vType at 0, which falls to the default branch.
                if (Type.Tag != null) vType = int.Parse(Type.Tag.ToString());
                switch (vType)
                {
                    case 1:
                        treasury Y3 = new treasury();
                        Y3.Cash.Tag = RepGrid.CurrentRow.Tag;
                        Y3.Cash.Text= DataAccess.ExecVal("select descx from enterprise where serial=" + RepGrid.CurrentRow.Tag, App.DataName);
                        // Pchoose is called with the Recieve button before GetCashRec, so the
                        // treasury form is in receive mode before the record with the id from cell
                        // 0 is loaded.
                        Y3.Pchoose(Y3.Recieve , new EventArgs());
                        Y3.GetCashRec(RepGrid.CurrentRow.Cells[0].Value.ToString());
                        Y3.MdiParent = this.MdiParent;
                        Y3.Show();
                        break;

                    case 2:
                        treasury Y4 = new treasury();
                        Y4.Cash.Tag = RepGrid.CurrentRow.Tag;
                        Y4.Cash.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + RepGrid.CurrentRow.Tag, App.DataName);
                        Y4.Pchoose(Y4.Pay, new EventArgs());
                        Y4.GetCashRec(RepGrid.CurrentRow.Cells[0].Value.ToString());
                        Y4.MdiParent = MdiParent ;
                        Y4.Show();
                        break;


                    case 3: // مصروفات
                        break;

                    case 4: // كشف حساب
                        treasury Y6 = new treasury();
                        Y6.Cash.Tag = RepGrid.CurrentRow.Tag;
                        Y6.Cash.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + RepGrid.CurrentRow.Tag, App.DataName);
                        // In the statement grid a value in cell 1 marks a receipt; an empty cell 1
                        // opens the record in pay mode.
                        if(RepGrid.CurrentRow.Cells[1].Value!=null)Y6.Pchoose(Y6.Recieve , new EventArgs());
                        else Y6.Pchoose(Y6.Pay, new EventArgs());
                        // The statement keeps the record id in cell 3, not cell 0 as in reports 1
                        // and 2.
                        Y6.GetCashRec(RepGrid.CurrentRow.Cells[3].Value.ToString());
                        Y6.MdiParent = MdiParent ;
                        Y6.Show();
                        break;



                    default:
                        // Only report kinds above 4 (the cheque reports) open anything here; kind
                        // 3 has its own empty case.
                        int Tp = int.Parse(Type.Tag.ToString());

                        if (Tp > 4)
                        {
                            // Maps the report kind to the chkpay mode: 5 and 6 become 0, and 7, 8
                            // and 9 become 1.
                            if (Tp < 7) Tp = 0; else Tp = 1;
                            
                            if (RepGrid.CurrentRow.Cells[0].Value != null)
                            {

                                // A cheque form is opened only outside demo mode and only when
                                // cell 0 holds a value.
                                if (App.Demo == 0)
                                {
                                    chkpay xx = new chkpay(Tp);
                                    xx.GetRec(RepGrid.CurrentRow.Cells[0].Value.ToString());
                                    xx.Show();
                                }
                                
                               
                            }
                        }
                        break;

                }
            }

        }
        /// <summary>
        /// The Months dialog is given Sdate, Edate and Month so it can set the date range from a
        /// chosen month.
        /// </summary>
        private void Month_Click(object sender, EventArgs e)
        {
            Months Y = new Months(Sdate, Edate, Month);
            Y.ShowDialog();
        }

        /// <summary>
        /// The picker is given the Chos list and the Type button, whose Tag is what every later
        /// report branch reads.
        /// </summary>
        private void Type_Click(object sender, EventArgs e)
        {
            Choices Y = new Choices(Chos, Type);
            Y.ShowDialog ();
        }

        private void RepGo_Click(object sender, EventArgs e)
        {
            // The grid is emptied before the rights check, so a refused request leaves an empty
            // grid.
            RepGrid.Rows.Clear();
            string TExt = "غير مسموح";
            if (App.Lang == 1) TExt = "Not Allowd"; 
            
            int Tp = int.Parse (Type.Tag.ToString ());

            // Without a current user, or for the user with Serial "99999", Go runs with no rights
            // check.
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999")
                {
                    if (Tp == 1 & Program.CurRights.RepRight.Recievables == false)
                    {
                        MessageBox.Show(TExt);

                    }
                    else
                    {
                        if (Tp == 2 & Program.CurRights.RepRight.Payables == false)
                        {
                            MessageBox.Show(TExt);

                        }   
                        else
                        {
                            if (Tp == 3 & Program.CurRights.RepRight.Expenses == false)
                            {
                                MessageBox.Show(TExt);

                            }   
                            else
                            {
                                if (Tp == 4 & Program.CurRights.RepRight.Statement  == false)
                                {
                                    MessageBox.Show(TExt);

                                }   
                                else
                                {
                                    if (Tp == 5 & Program.CurRights.RepRight.RecievablesChecks == false)
                                    {
                                        MessageBox.Show(TExt);
                                    }

                                    else
                                    {
                                        // Kinds 5 and 6 both need the RecievablesChecks right, and
                                        // kinds 7 and 8 both need PayableChecks.
                                        if (Tp == 6 & Program.CurRights.RepRight.RecievablesChecks == false)
                                        {
                                            MessageBox.Show(TExt);

                                        }   
                                        else
                                        {
                                            if (Tp == 7 & Program.CurRights.RepRight.PayableChecks == false)
                                            {
                                                MessageBox.Show(TExt);

                                            }   
                                            else
                                            {
                                                if (Tp == 8 & Program.CurRights.RepRight.PayableChecks == false)
                                                {
                                                    MessageBox.Show(TExt);

                                                }   
                                                else
                                                {
                                                    // Reached only when no check above refused; kind 9
                                                    // has no check of its own and also ends here.
                                                    Go();
                                                }   
                                            }   
                                        }   
                                    }   
                                }   
                            }   
                        }   
                    }   
                }
                else
                {
                    Go();
                }
                Application.DoEvents();
            }
            else
            {
                Go();
            }
        }
        /// <summary>
        /// Runs the chosen report into RepGrid and writes the totals; callers reach it only through
        /// RepGo_Click's rights checks.
        /// </summary>
        void Go()
        {
            // Shrinks Chop 3 pixels per step with DoEvents between steps so the collapse is drawn;
            // from 108 the height goes 105, 102 and so on down to 3, then to 0 and stops.
            while (Chop.Height > 2)
            {
                Chop.Height -= 3;
                Application.DoEvents();
            }
            double ll = 0;
            DateTime V1 = DateTime.Parse(Sdate.Text);
            DateTime V2 = DateTime.Parse(Edate.Text);
            string cash = "";
            // Unit.Tag is used only when a current user with Serial "99999" is logged in; every
            // other case replaces it with App.CurCashId.
            if (Unit.Tag != null) cash = Unit.Tag.ToString();
            if (App.CurUser != null)
             {
                 if (App.CurUser.Serial != "99999") cash = App.CurCashId;
             }
            else cash = App.CurCashId;
            string Custo = "";
            if (Payee.Tag != null) Custo = Payee.Tag.ToString();
            string bank = "";
            if (Bank.Tag != null) bank = Bank.Tag.ToString();
            string user = "";
            if (User.Tag != null) user = User.Tag.ToString();
            string curr = "";
            if (Curr.Tag != null) curr = Curr.Tag.ToString();
            
            string pp = "";
            if (Ptype.Tag != null) pp = Ptype.Tag.ToString();
            string Proj1 = "";
            if (Proj.Tag != null) Proj1 = Proj.Tag.ToString();
            string Phase1 = "";
            if (Phase.Tag != null) Phase1 = Phase.Tag.ToString();
            // Each branch fills RepGrid, then sums one column; a cell that is null or not a number
            // throws inside its try and is skipped, so it adds nothing to the total.
            switch (Type.Tag.ToString())
            {
                    case "1":
                        Business.GetPayments(V1, V2, 1, Custo, user, curr, cash, pp, App.TransName, RepGrid, Proj1, Phase1);
                        // Payment grids keep the amount in column 3; for rows of 150 and 50 Total
                        // shows 200 in App.Format.
                        for (int i = 0; i < RepGrid.Rows.Count; i++) { try { ll += double.Parse(RepGrid.Rows[i].Cells[3].Value.ToString()); } catch (Exception ex) { } }
                        Total.Text = ll.ToString(App.Format);
                    break;

                    case "2":
                        Business.GetPayments(V1, V2, 2, Custo, user, curr, cash, pp, App.TransName, RepGrid, Proj1, Phase1);
                        for (int i = 0; i < RepGrid.Rows.Count; i++) { try { ll += double.Parse(RepGrid.Rows[i].Cells[3].Value.ToString()); } catch (Exception ex) { } }
                        Total.Text = ll.ToString(App.Format);
                    break;

                    case "3":
                        Business.GetExpenses(V1, V2, App.TransName, RepGrid ,cash);
                        for (int i = 0; i < RepGrid.Rows.Count; i++) { try { ll += double.Parse(RepGrid.Rows[i].Cells[2].Value.ToString()); } catch (Exception ex) { } }
                        Total.Text = ll.ToString(App.Format);
                    break;

                    case "4":

                    double invall = 0;
                    double repall = 0;
                    
	              	    // Only the statement sets Debit and Credit: column 1 sums into Debit,
	              	    // column 2 into Credit, and Total is their difference.
	              	    Business.GetCashStatement(V1, V2, curr, App.TransName, RepGrid,cash);
                        for (int i = 0; i < RepGrid.Rows.Count; i++)
                        { try { invall += double.Parse(RepGrid.Rows[i].Cells[1].Value.ToString()); } catch (Exception ex) { }
                          try { repall += double.Parse(RepGrid.Rows[i].Cells[2].Value.ToString()); } catch (Exception ex) { }
    
                        }
                        Debit.Text = invall.ToString(App.Format);
                        Credit.Text = repall.ToString(App.Format);
                        Total.Text = (invall-repall).ToString(App.Format );
                        // Bal takes column 0 of the last row; with an empty grid the index is -1,
                        // the exception is caught and Bal keeps its earlier text.
                        try { Bal.Text = RepGrid.Rows[RepGrid.Rows.Count -1].Cells[0].Value.ToString(); }
                        catch (Exception ex) { }
                        break;

                    case "5":
               		 case "6":
                           
	                   // With Check1 ticked the bank filter is replaced by "0" whatever Bank
	                   // holds.
	                   if (Check1.Checked) bank = "0";
                            // ChkDets gets the report kind minus 4, so kinds 5 and 6 pass 1 and 2,
                            // and kinds 7, 8 and 9 pass 3, 4 and 5.
                            int Tp = int.Parse(Type.Tag.ToString()) - 4;
                            string cash2 = "";
                             // The cheque reports read Unit.Tag directly, not the cash value
                             // chosen above from the user's rights.
                             if (Unit.Tag != null) cash2 = Unit.Tag.ToString();
                             
               		    ChkDets.ShowCheques(RepGrid, Tp, V1, V2, Custo, bank, cash2);
                        for (int i=0 ; i <RepGrid.Rows.Count ; i++) { try { ll += double.Parse(RepGrid.Rows[i].Cells[2].Value.ToString()); } catch (Exception ex) { } }
                        Total.Text = ll.ToString(App.Format);
                    break;
                    
                    case "7":
                   	 case "8":
                    case "9":
               		    if (Check1.Checked) bank = "0";
                        int Tp2 = int.Parse(Type.Tag.ToString()) - 4;
                        string cash3 = "";
                        if (Unit.Tag != null) cash3 = Unit.Tag.ToString();
               		    ChkDets.ShowCheques(RepGrid, Tp2, V1, V2, Custo, bank, cash3);
                        for (int i = 0; i < RepGrid.Rows.Count; i++) { try { ll += double.Parse(RepGrid.Rows[i].Cells[2].Value.ToString()); } catch (Exception ex) { } }
                        Total.Text = ll.ToString(App.Format);
                        break;
            }
        }

        /// <summary>
        /// Expands the filter panel that Go collapses.
        /// </summary>
        private void Options_Click(object sender, EventArgs e)
        {
            // Grows 2 pixels per step; from the collapsed height of 2 it passes 4, 6 and so on to
            // 106, then stops at 108.
            while (Chop.Height < 107)
            {
                Chop.Height += 2;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// The filter is cleared before the browser opens, so closing it with nothing chosen leaves
        /// no payee filter.
        /// </summary>
        private void Payee_Click(object sender, EventArgs e)
        {
            // keybro reports its choice through App.Choices; the first entry gives the name and
            // the serial.
            Payee.Tag = null;
            Payee.Text = "";
            keybro Y = new keybro("", "enterprise");
            Y.ShowDialog();
            if (App.Choices.Count > 0)
             {
                 Payee.Text = App.Choices[0].Descx;
                 Payee.Tag = App.Choices[0].Serial ;
             }

        }

        /// <summary>
        /// The Unit button is disabled for restricted users, so this picker is reached only by
        /// users allowed to change the unit.
        /// </summary>
        private void Unit_Click(object sender, EventArgs e)
        {
            Choices Y = new Choices(Ids, Unit);
            Y.ShowDialog();
        }

        private void User_Click(object sender, EventArgs e)
        {
            Choices Y = new Choices(Users, User);
            Y.ShowDialog();
        }

        /// <summary>
        /// The currency list is fetched from DataBase.GetCurr each time the picker opens.
        /// </summary>
        private void Curr_Click(object sender, EventArgs e)
        {
            Choices Y = new Choices(DataBase.GetCurr(), Curr);
            Y.ShowDialog();

        }

        private void Ptype_Click(object sender, EventArgs e)
        {
            Choices Y = new Choices(PTypes, Ptype);
            Y.ShowDialog();
        }

        /// <summary>
        /// Edits the text of Sdate that Go parses as the start date.
        /// </summary>
        private void Sdate_Click(object sender, EventArgs e)
        {
            Calender Y= new Calender(Sdate);
            Y.ShowDialog();
        }

        private void Edate_Click(object sender, EventArgs e)
        {
            Calender Y = new Calender(Edate);
            Y.ShowDialog();
        }



        /// <summary>
        /// Passes the grid to App.ShowExcel as it stands, so it exports whatever the last Go left
        /// in it.
        /// </summary>
        private void RepExcel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(RepGrid );
        }

        /// <summary>
        /// Picks the print layout file by report kind, with the "a" name for Arabic and the "e"
        /// name when App.Lang is 1; kinds 5 to 9 share the cheque layout.
        /// </summary>
        private void RepPrint_Click(object sender, EventArgs e)
        {
            string FileName = "";
            switch (Type.Tag.ToString())
            {
               case "1":
               case "2":
                    FileName = "acashnote.xml";
                    if (App.Lang == 1) FileName = "ecashnote.xml";
               break;

               case "4":
                    FileName = "acashstat.xml";
                    if (App.Lang == 1) FileName = "ecashstat.xml";
               break;
               
               case "3":
                    FileName = "aexpense.xml";
                    if (App.Lang == 1) FileName = "eexpense.xml";
               break;
               default:
                    FileName = "acheques.xml";
                    if (App.Lang == 1) FileName = "echeques.xml";
               break;
            }
            // prnt is given Prep as a callback that fills the PrintReport with the layout's
            // values.
            prnt Y = new prnt(FileName, Prep );
            Y.MdiParent = this.MdiParent;
            Y.Show();
        }

        /// <summary>
        /// Copies header fields, grid rows and footer totals into the print report, taking each
        /// null cell as an empty string.
        /// </summary>
        private void Prep(PrintReport pr)
        {
            string vals = Type.Text;
            pr.SetVal("RepHeader", "Name", Type.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);     
            pr.SetVal("RepHeader", "Company", App.Company);  
            pr.SetVal("RepHeader", "Title", App.Title);      
            
            switch (Type.Tag.ToString())
            {
                case "1":
                case "2":
                    // For receipts and payments the title also carries the unit name, and the six
                    // columns are copied in the order 0, 1, 3, 5, 2, 4, so those grids need at
                    // least six columns.
                    pr.SetVal("RepHeader", "Name", Type.Text + " " + Unit.Text);
                    for (int i = 0; i < RepGrid.Rows.Count; i++)
                    {
                        List<string> Sitems = new List<string>();
                        int m = 0;
                        if (RepGrid.Rows[i].Cells[m].Value != null) Sitems.Add(RepGrid.Rows[i].Cells[m].Value.ToString()); else Sitems.Add("");
                        m = 1;
                        if (RepGrid.Rows[i].Cells[m].Value != null) Sitems.Add(RepGrid.Rows[i].Cells[m].Value.ToString()); else Sitems.Add("");
                        m = 3;
                        if (RepGrid.Rows[i].Cells[m].Value != null) Sitems.Add(RepGrid.Rows[i].Cells[m].Value.ToString()); else Sitems.Add("");
                        m = 5;
                        if (RepGrid.Rows[i].Cells[m].Value != null) Sitems.Add(RepGrid.Rows[i].Cells[m].Value.ToString()); else Sitems.Add("");
                        m = 2;
                        if (RepGrid.Rows[i].Cells[m].Value != null) Sitems.Add(RepGrid.Rows[i].Cells[m].Value.ToString()); else Sitems.Add("");
                        m = 4;
                        if (RepGrid.Rows[i].Cells[m].Value != null) Sitems.Add(RepGrid.Rows[i].Cells[m].Value.ToString()); else Sitems.Add("");
                        pr.Dvalues.Add(Sitems);
                    }
                    break;
                // Other reports copy every column in grid order.
                default:
                    for (int i = 0; i < RepGrid.Rows.Count; i++)
                    {
                        List<string> Sitems = new List<string>();
                        for (int m = 0; m < RepGrid.Columns.Count; m++)
                        {
                            if (RepGrid.Rows[i].Cells[m].Value != null) Sitems.Add(RepGrid.Rows[i].Cells[m].Value.ToString()); else Sitems.Add("");
                        }
                        pr.Dvalues.Add(Sitems);
                    }
                    break;
            }
           // The footer uses Debit, Credit and Total as they stand; only the statement branch of
           // Go writes Debit and Credit.
           pr.SetVal("Footer", "Recieve", Debit.Text);
           pr.SetVal("Footer", "Pay", Credit.Text);
           pr.SetVal("Footer", "Bal", Total.Text );
           pr.SetVal("Footer", "Address1", App.Add1);
           pr.SetVal("Footer", "Address2", App.Add2);
           pr.SetVal("Footer", "Phone" , App.Phone );
        }

        /// <summary>
        /// Clears the bank filter first, so a cancelled browser leaves no bank filter.
        /// </summary>
        private void Bank_Click(object sender, EventArgs e)
        {
            Bank.Tag = null;
            Bank.Text = "";
            keybro Y = new keybro("6", "enterprise");
            Y.ShowDialog();
            if (App.Choices.Count > 0)
             {
                 Bank.Text = App.Choices[0].Descx;
                 Bank.Tag = App.Choices[0].Serial ;
             }

        }

        /// <summary>
        /// Only the tags are cleared before the dialog, so Go sees no project or phase filter
        /// unless a new one is picked.
        /// </summary>
        private void Proj_Click(object sender, EventArgs e)
        {
            Proj.Tag = null;
            Phase.Tag = null;
                prchoose Y = new prchoose();
                Y.ShowDialog();
                // The first choice is the project; a second choice, when present, is its phase.
                if (App.Choices.Count > 0)
                {
               
                    Proj.Tag = App.Choices[0].Serial;
                    Proj.Text = App.Choices[0].Descx;
                }
                if (App.Choices.Count > 1)
                {
                    Phase.Tag = App.Choices[1].Serial;
                    Phase.Text = App.Choices[1].Descx;
                }
                
        
        }

    
        }
}
