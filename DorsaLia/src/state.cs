/*
 * Windows Forms screen that shows one account's statement or one item's stock card for a date
 * range, plus a per-month summary. The constructor turns the type text into Sys and Typex, and
 * ShapGrid picks the layout. A payee is chosen by typing a code into Payee, by picking from
 * Cpayee, or through the search dialog. Cpayee_SelectedIndexChanged then leaves the payee serial
 * in Payee.Tag. Go_Click checks access and calls Process, which fills grid1, the totals labels and
 * Bal.Tag, then calls ProcessMonthly to fill grid2. Printing (Prep) and Adj_Click read the labels
 * that the last Process run left, so they reflect that run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;


namespace DorsaLia
    {
    /// <summary>
    /// Screen that shows either an account statement or an item stock card for a date range, with a
    /// monthly summary grid behind the detail grid. Sys "2" selects the stock card layout; any
    /// other value selects the statement layout.
    /// </summary>
    public class state : Form
        {
        /// <summary>
        /// Re-entry guard shared by the two payee handlers. It is 1 only while
        /// Cpayee_SelectedIndexChanged runs.
        /// </summary>
        public int ChkFlag = 0;
        /// <summary>
        /// Type text that later steps compare as a string and also parse with int.Parse, so it must
        /// stay numeric.
        /// </summary>
        public string Typex;
        /// <summary>
        /// Parsed form of the constructor's type. The value "2" selects the stock card layout in
        /// ShapGrid and gridclick.
        /// </summary>
        public string Sys;
        public ComboBox Cstore;
        public Label label6;
        private Button Excel;
        private Label label1;
        private Button Print;
        private Button Go;
        private Panel panel1;
        private Label label5;
        private Label label4;
        private Label label3;
        public ComboBox Cmonth;
        public TextBox Payee;
        private CheckBox checkBox1;
        public Label label7;
        private Label label8;
        private Label Debit;
        private Label Credit;
        /// <summary>
        /// Besides the closing balance text, its Tag holds the serial of the payee the last Process
        /// run used.
        /// </summary>
        private Label Bal;
        public Label label10;
        private Label Start;
        private Label label12;
        public DateTimePicker Edate;
        public DateTimePicker Sdate;
        private Panel panel2;
        private Panel panel3;
        private Panel Capx;
        /// <summary>
        /// Holds Item objects from the code lookup and from the search dialog. The selected entry
        /// decides the layout in Process.
        /// </summary>
        public ComboBox Cpayee;
        private Button button1;
        private Label label15;
        public ComboBox Curr;
        /// <summary>
        /// Detail grid with one row per document plus an opening row. Document rows carry type and
        /// id tags for gridclick.
        /// </summary>
        private DataGridView grid1;
        /// <summary>
        /// Monthly summary grid. It has the same location and size as grid1, and checkBox1 decides
        /// which one is in front.
        /// </summary>
        private DataGridView grid2;
        public Label Head;
        private LinkLabel Cls;
        private Panel Cap;
        private Button Adj;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters here: controls must exist before theming and filling, and Sys must be set
        /// before ShapGrid reads it.
        /// </summary>
        public state( string type)
            {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Fills the store picker using DataBase.FillType with the argument "1".
            DataBase.FillType(Cstore, "1");
            App.FillMonth(Cmonth);
             // Sys is the type normalised through int.Parse, so "02" becomes "2". Typex keeps the
             // raw text until ShapGrid copies Sys over it for statements. A non-numeric type
             // throws here.
             Sys = int.Parse(type).ToString();
            Typex = type;
            ShapGrid();
            // Double-clicking a detail row opens the document behind it (see gridclick).
            grid1.DoubleClick += new EventHandler(gridclick);
            DataBase.FillCurr(Curr);
            // An App.Store value of "0" means no store is preselected.
            if (App.Store != "0") DataBase.SetComboSelection(Cstore, App.Store);
            // Users other than serial 99999 or an admin stay fixed to the store preselected from
            // App.Store.
            if (App.CurUser.Serial != "99999" & App.Adminf != 1) Cstore.Enabled = false; 
            // The start date is built from App.TransName as a year. If TransName is not a year the
            // parse throws and the form fails to open.
            Sdate.Value = DateTime.Parse("01/01/" + App.TransName);

            }

         /// <summary>
         /// Opens the source document of the double-clicked row, chosen by the row's type tag and
         /// loaded by the row's reference text.
         /// </summary>
         private void gridclick(object sender, EventArgs e)
            {         

            Cursor = Cursors.WaitCursor;

       // Only rows filled from documents carry a Tag. The opening-balance row has none, so
       // double-clicking it does nothing.
       if (grid1.CurrentRow != null && grid1.CurrentRow.Tag != null)
                {
                    // Only serial 99999 or admins can open source documents. Everyone else gets no
                    // response to the double-click.
                    if (App.CurUser.Serial == "99999" || App.Adminf == 1)
                        {
                            // Row Tag holds the document type that Process copied from the
                            // statement entry.
                            int Type = int.Parse(grid1.CurrentRow.Tag.ToString());
                            // Cells[0].Tag holds the document id, and each opened form receives
                            // it.
                            string id = grid1.CurrentRow.Cells[0].Tag.ToString();
                            // Cells[1].Tag must parse as an integer. The card branch of Process
                            // stores "0" for an empty value to allow this.
                            int lc = int.Parse(grid1.CurrentRow.Cells[1].Tag.ToString());
                            string GrRef="";
                            // The reference sits in column 4 on statements and column 3 on stock
                            // cards, matching the column order that Process fills.
                            if(int.Parse(Typex)!=2)  GrRef= grid1.CurrentRow.Cells[4].Value.ToString();
                            else GrRef = grid1.CurrentRow.Cells[3].Value.ToString();
                            // Types 1–4 open a Trans form, and 9 opens monytrans. Any other type
                            // matches no case and nothing opens.
                            switch (Type)
                            {
                                case 1:
                                case 2:
                                case 3:
                                case 4:
                                    // Trans gets the row's type, an empty item list, the id and an
                                    // empty string, then loads by reference.
                                    Trans frm = new Trans(Type,new List<Item>(),id,"");
                                    frm.GetRec(GrRef);
                                    formgen.Show(frm);
                                    break;
                                case 5:
                                case 6:
                                    // On the stock card, types 5 and 6 open notes kinds 1 and 2.
                                    if (Sys == "2")
                                    {
                                        // Types 5–8 map to notes kinds 1–4 by subtracting 4. For
                                        // example, type 6 opens notes kind "2".
                                        notes frm2 = new notes((Type - 4).ToString(),new List<Item>(),id,0);
                                        frm2.GetRec(GrRef);
                                        formgen.Show(frm2);
                                    }

                                    else
                                    {
                                        if (Typex != "2")
                                        {
                                            // Statements open a payments form, with type 5 giving
                                            // kind 1 and type 6 giving kind 2.
                                            payments frm4 = new payments(id, Type - 4);
                                            frm4.GetRec(GrRef);
                                            formgen.Show(frm4);
                                        }
                                        else
                                        {
                                            notes frm2 = new notes((Type - 4).ToString(), new List<Item>(),id,0);
                                            formgen.Show(frm2);
                                        }

                                    }

                                    break;
                                case 7:
                                case 8:
                                    // On statements, types 7 and 8 open nothing.
                                    if (Sys != "2")
                                    {
                                      
                                    }
                                    else
                                    {
                                        notes frm2 = new notes((Type - 4).ToString(), new List<Item>(),id,0);
                                        frm2.GetRec(GrRef);
                                        formgen.Show(frm2);
                                    }
                                    break;
                                case 9:
                                    // Money transactions are opened by id, then loaded by the
                                    // reference text.
                                    monytrans frm3 = new monytrans(id);
                                    frm3.GetRec(GrRef);
                                    formgen.Show(frm3);
                                    break;



                            }
 
                        }
                }
            // The cursor is reset only on the normal path. An exception in the handler leaves the
            // wait cursor showing.
            Cursor = Cursors.Default;
               
            } 

        /// <summary>
        /// Switches the heading and filter controls. The card shows the store picker, and the
        /// statement shows the currency picker instead.
        /// </summary>
        private void ShapGrid()
            {
            if (Sys == "2")
                {
                if (App.Lang == 0) Head.Text = "كارت صنف"; else Head.Text = "Item Card";
                Cstore.Visible = true;
                label6.Visible = true;
                label15.Visible = false;
                Curr.Visible = false;

                }
            else
                {
                if (App.Lang == 0) Head.Text = "كشف حساب"; else Head.Text = "Statement";
                Cstore.Visible = false;
                label6.Visible = false;
                label15.Visible = true;
                Curr.Visible = true;
                // English texts are set first and replaced just below when App.Lang is 0. The card
                // keeps the designer texts of these labels.
                label8.Text = "Debit";
                label7.Text = "Credit";
                if (App.Lang == 0) { label8.Text = "مدين"; label7.Text = "دائن"; }
                // Statements set Typex to the normalised Sys, so later string comparisons against
                // Typex see the parsed form.
                Typex = Sys;
                }
            
            }
        /// <summary>
        /// Sets the range to the whole chosen month in the year currently in Sdate. For example,
        /// index 1 with a 2024 start date gives 1 Feb to 29 Feb 2024, because DaysInMonth accounts
        /// for leap years.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
            {    
            // With no month selected, SelectedIndex is −1, so M is 0 and the DateTime constructor
            // throws. The catch swallows it and the dates stay unchanged.
            try
                {
                   int  M = Cmonth.SelectedIndex + 1;
                    int Y = Sdate.Value.Year;
                    Sdate.Value = new DateTime(Y, M, 1);
                    Edate.Value = new DateTime(Y, M, DateTime.DaysInMonth(Y,M));
                }  
            
                catch (Exception) {}

            }

        /// <summary>
        /// Resolves a typed code to an item and makes it the selected payee, or leaves no payee
        /// when the code fails to resolve or the type is refused.
        /// </summary>
        private void Payee_TextChanged(object sender, EventArgs e)
            {
            // ChkFlag is 1 while Cpayee_SelectedIndexChanged writes Payee.Text. This keeps that
            // write from triggering this lookup again and clearing the combo.
            if (ChkFlag == 0)
                {
                // The previous choice is cleared before the lookup. An unknown or partly typed
                // code therefore leaves Payee.Tag null.
                Cpayee.Text = "";
                Payee.Tag = null;
                if (Payee.Text != "")
                    {
                    // Runs on every keystroke, so each partial code is looked up as it is typed.
                    Item itemx = Item.GetByRef(Payee.Text,0);
                    // The item's type is stashed in Price. Cpayee_SelectedIndexChanged reads
                    // Price, not Type, to check whether the type is allowed.
                    itemx.Price = itemx.Type;
                    // A null Type is treated as not found. Nothing is selected and Payee.Tag stays
                    // null.
                    if (itemx.Type != null)
                        {
                        // Users other than serial 99999 may only pick items whose type matches
                        // this screen's type. On a mismatch Payee.Tag stays null, so Go and Adjust
                        // have nothing to act on.
                        if (Typex != "" & int.Parse (Typex)!=int.Parse(itemx.Type) && App.CurUser.Serial!="99999") 
                            {
                            MessageBox.Show("Type Not Allowd");
                            return;
                            }
                        Payee.Tag = itemx ;


                        // S turns to 1 when an existing combo entry was selected instead of a new
                        // one appended.
                        int S = 0;
                        for(int i=0;i<Cpayee.Items.Count;i++)
                            {
                            Item it=(Item )Cpayee.Items[i];
                            // This is a reference comparison. An item fetched again by GetByRef is
                            // a new object, so it usually gets appended as a duplicate instead of
                            // matched.
                            if (it== itemx)
                                {
                                Cpayee.SelectedIndex=i;
                                S = 1;
                                break;
                                }
                            } 
                        if (S == 0)
                            {
                            Cpayee.Items.Add(itemx);
                            // Selecting the new last entry fires Cpayee_SelectedIndexChanged,
                            // which replaces Payee.Tag with the item's serial.
                            Cpayee.SelectedIndex = Cpayee.Items.Count - 1;
                            }

                        }
                    }
                }
            }

        /// <summary>
        /// Rebuilds both grids for the selected payee. Payee.Tag must hold the serial and Cpayee
        /// must have a selected item, otherwise the itx.Type read throws.
        /// </summary>
        public void Process()
            {
            // The cursor goes back to default at the end of the method only if nothing throws on
            // the way.
            Cursor = Cursors.WaitCursor;
            double tdebit = 0;
            double tcredit = 0;
            // Text for the opening-balance row, with the English text used when App.Lang is 1.
            string ST = "رصيد إفتتاح";
            if (App.Lang == 1) ST = "Start Balance";
            string cu="";
            // With no currency chosen, cu stays empty and is passed to GetStatements as it is.
            if (Curr.SelectedIndex != -1) cu = DataBase.GetComboSelection(Curr);
            // With no payee, neither grid1 nor the totals are touched. ProcessMonthly still runs
            // and clears grid2.
            if (Payee.Tag != null)
                {
                string payeeid = Payee.Tag.ToString() ;
                // Bal.Tag names the payee whose balance Bal shows; Adjust writes it for that payee only.
                Bal.Tag = payeeid;
                // The layout here follows the selected combo item's Type, while ProcessMonthly,
                // gridclick and Print choose by Typex.
                Item itx = (Item)Cpayee.SelectedItem;
                // Type "2" payees are stock items and get the card, filtered by store when one is
                // chosen. All others get a statement filtered by currency.
                if (itx.Type == "2")
                    {
             
                    string st = "";
                    // With no store chosen, st stays empty and is passed to GetCards as it is.
                    if (Cstore.SelectedItem != null) st = DataBase.GetComboSelection(Cstore);
                    Business.ShapCardGrid(grid1, grid2);
                    List<Statement> cardlist = Business.GetCards(Sdate.Value, Edate.Value, App.TransName, payeeid, st);

                    // Only the first returned entry is shown, since x stays 0.
                    if (cardlist.Count > 0)
                        {
                        int x = 0;
                       

                        // The opening row has no row Tag, so gridclick ignores it. Column 0 holds
                        // the starting balance, and column 6 holds the label.
                        int r = grid1.Rows.Add();
                        grid1.Rows[r].Cells[0].Value = cardlist[x].Start.ToString(App.Format);
                        grid1.Rows[r].Cells[6].Value = ST;
                        // The footer Start label is taken before the loop overwrites Start with
                        // running values.
                        Start.Text = cardlist[x].Start.ToString(App.Format);
                        for (int i = 0; i < cardlist[x].States.Count; i++)
                            {
                            // The stock balance moves as Start plus credit minus debit. For
                            // example, 10 + 5 in − 2 out gives 13. Start is overwritten in place,
                            // so after the loop it holds the closing balance.
                            cardlist[x].Start =cardlist[x].Start + cardlist[x].States[i].Credit - cardlist[x].States[i].Debit;
                            r = grid1.Rows.Add();
                            grid1.Rows[r].Tag = cardlist[x].States[i].Type; ;
                            grid1.Rows[r].Cells[0].Tag = cardlist[x].States[i].Id;
                            // An empty Lc becomes "0" so that gridclick's int.Parse on
                            // Cells[1].Tag succeeds. The statement branch does no such
                            // replacement.
                            if (cardlist[x].States[i].Lc == "") cardlist[x].States[i].Lc = "0";
                             grid1.Rows[r].Cells[1].Tag = cardlist[x].States[i].Lc;
                             grid1.Rows[r].Cells[0].Value = cardlist[x].Start.ToString(App.Format);
                            // Zero amounts leave their cell blank. On the card, credit (in) goes
                            // to column 1 and debit (out) to column 2.
                            if (cardlist[x].States[i].Credit > 0) grid1.Rows[r].Cells[1].Value = cardlist[x].States[i].Credit.ToString(App.Format);
                            if (cardlist[x].States[i].Debit > 0) grid1.Rows[r].Cells[2].Value = cardlist[x].States[i].Debit.ToString(App.Format);
                            grid1.Rows[r].Cells[3].Value = cardlist[x].States[i].Ref;
                            grid1.Rows[r].Cells[4].Value = cardlist[x].States[i].Date.ToShortDateString();
                            // The cost column is filled only for serial 99999.
                            if (App.CurUser.Serial == "99999") grid1.Rows[r].Cells[5].Value = cardlist[x].States[i].Cost;

                            grid1.Rows[r].Cells[6].Value = cardlist[x].States[i].Desc;
                            tdebit = tdebit + cardlist[x].States[i].Debit;
                            tcredit = tcredit + cardlist[x].States[i].Credit;
                            }
                        // On the card the totals are not crossed: each label shows its own sum.
                        Debit.Text = tdebit.ToString (App.Format);
                        Credit.Text = tcredit.ToString(App.Format);
                        // After the loop, Start holds the closing stock, so Bal shows it.
                        Bal.Text = cardlist[x].Start.ToString(App.Format);
                        }
                    }
                else
                    {
                    // The statement layout puts the balance in columns 0 and 1 by sign, debit in
                    // column 2, credit in column 3, reference in column 4, date in column 5 and
                    // description in column 6.
                    Business.ShapStatGrid(grid1, grid2,0);
                    List<Statement> statelist = Business.GetStatements(Sdate.Value, Edate.Value, App.TransName, payeeid, cu);

                    if (statelist.Count > 0)
                        {
                        int x = 0;
                 

                        // The opening row again has no row Tag, so it cannot be opened.
                        int r = grid1.Rows.Add();
                        // A positive or zero balance goes in column 0 and a negative one in column
                        // 1 as a positive amount. For example, −150 shows 150 in column 1.
                        if (statelist[x].Start >= 0) grid1.Rows[r].Cells[0].Value = statelist[x].Start.ToString(App.Format);
                        else grid1.Rows[r].Cells[1].Value = (-statelist[x].Start).ToString(App.Format);

                        grid1.Rows[r].Cells[6].Value = ST;
                        Start.Text = statelist[x].Start.ToString(App.Format);
                        for (int i = 0; i < statelist[x].States.Count; i++)
                            {
                            // The account balance runs as debit minus credit, the opposite sign of
                            // the stock card.
                            statelist[x].Start =statelist[x].Start + statelist[x].States[i].Debit - statelist[x].States[i].Credit;
                            r = grid1.Rows.Add();
                            grid1.Rows[r].Tag = statelist[x].States[i].Type; ;
                            grid1.Rows[r].Cells[0].Tag = statelist[x].States[i].Id;
                            // Lc is copied as it is here, with no empty-to-"0" change.
                            grid1.Rows[r].Cells[1].Tag = statelist[x].States[i].Lc;

                            // Each row shows the running balance by sign. For example, start 100,
                            // debit 50, credit 200 gives −50, shown as 50 in column 1.
                            if (statelist[x].Start >= 0) grid1.Rows[r].Cells[0].Value = statelist[x].Start.ToString(App.Format);
                            else grid1.Rows[r].Cells[1].Value = (-statelist[x].Start).ToString(App.Format);
                            if (statelist[x].States[i].Debit > 0) grid1.Rows[r].Cells[2].Value = statelist[x].States[i].Debit.ToString(App.Format); ;
                            if (statelist[x].States[i].Credit > 0) grid1.Rows[r].Cells[3].Value = statelist[x].States[i].Credit.ToString(App.Format); ;
                            grid1.Rows[r].Cells[4].Value = statelist[x].States[i].Ref;
                            grid1.Rows[r].Cells[5].Value = statelist[x].States[i].Date.ToShortDateString();
                            grid1.Rows[r].Cells[6].Value = statelist[x].States[i].Desc;
                            tdebit = tdebit + statelist[x].States[i].Debit;
                            tcredit = tcredit + statelist[x].States[i].Credit;
                            }
                        // The label captions are set again on each run, in the current language.
                        if (App.Lang == 0) { label8.Text = "مدين"; label7.Text = "دائن"; }
                        else { label8.Text = "Debit"; label7.Text = "Credit"; }
                        // The totals are deliberately crossed: the Debit label shows total credit
                        // and the Credit label shows total debit. Prep crosses them back when
                        // printing.
                        Debit.Text = tcredit.ToString(App.Format);
                        Credit.Text = tdebit.ToString(App.Format);
                        // Bal keeps the sign of the closing balance, unlike the grid, which shows
                        // its absolute value.
                        Bal.Text = statelist[x].Start.ToString(App.Format);

                        }
                    }
                }

            // Runs even when no payee is set, so grid2 is always cleared.
            ProcessMonthly();

            Cursor = Cursors.Default;
            
            }

        /// <summary>
        /// Runs Process directly for admins, serial 99999, or when no payee is set. Everyone else
        /// first goes through the private-account check.
        /// </summary>
        public void Go_Click(object sender, EventArgs e)
            {
            // With no payee picked (Payee.Tag null) Process has nothing to show, as for an admin.
            if( App.Adminf == 1 || App.CurUser.Serial=="99999" || Payee.Tag == null) Process();
            else
                {
                // For non-admins, an enterprise whose sprice is "1" is a private account and is
                // not shown. Payee.Tag goes into the SQL as is.
                string val=DataAccess.ExecVal("select sprice from enterprise where serial=" + Payee.Tag.ToString(), App.DataName);
                // Any value other than "1", including an empty result, lets the statement run.
                if (val != "1")
                    {
                    Process();
                    }
                else
                    {
                    string st = "Private Account";
                    if (App.Lang == 0) st = "حساب خاص";
                    MessageBox.Show(st );
                    }
                }
             
            }
        
        /// <summary>
        /// The grids overlap exactly, so bringing one to the front swaps the view without moving
        /// anything.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
            {
            if (checkBox1.Checked) grid2.BringToFront();
            else grid1.BringToFront();
            }

        /// <summary>
        /// Validates the chosen item's type, shows the matching filter, and copies its code and
        /// serial into Payee.
        /// </summary>
        private void Cpayee_SelectedIndexChanged(object sender, EventArgs e)
            {
            // If anything below throws, ChkFlag stays 1 and later typing in Payee no longer
            // triggers the lookup.
            ChkFlag = 1;
            Item itx = (Item )Cpayee.SelectedItem;
            // Price holds the type string that Payee_TextChanged stored. Items added from keybro
            // may not have it set, in which case int.Parse throws.
            if (Typex != "" &  int.Parse(Typex)!=int.Parse(itx.Price ) && App.CurUser.Serial!="99999")
                {
                MessageBox.Show("Type Not Allowd");
                }
            else
                {
                // Both "2" and "02" are accepted, because for cards Typex keeps the raw
                // constructor text.
                if (Typex == "2" || Typex =="02")
                    {
                    Cstore.Visible = true;
                    label6.Visible = true;
                    }
                else
                    {
                    Cstore.Visible = false;
                    label6.Visible = false;
                    }
                // This write raises Payee.TextChanged, which ChkFlag makes a no-op.
                Payee.Text = itx.Ref;
                // From here on Payee.Tag holds the serial string rather than the Item. Process
                // relies on this through ToString().
                Payee.Tag = itx.Serial;
                }
            ChkFlag = 0;
            }
        /// <summary>
        /// Opens the search dialog modally, then appends whatever it left in App.Choices.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
            {
           
            // keybro receives Typex and "enterprise". Results are read only after ShowDialog
            // returns.
            keybro frm = new keybro(Typex, "enterprise");
            frm.ShowDialog();
       
            // Every choice from the search dialog is appended, and the last one is selected. That
            // selection fires Cpayee_SelectedIndexChanged.
            for (int i = 0; i <App.Choices.Count ; i++)
                {
                Cpayee.Items.Add(App.Choices[i]);
                }
            // If the dialog adds nothing, the existing last entry is selected again. If that index
            // is already selected, no selection event fires.
            if (Cpayee.Items.Count > 0) Cpayee.SelectedIndex = Cpayee.Items.Count - 1;
            }
        /// <summary>
        /// Clears grid2 first so an earlier payee's months never linger, then fills it by layout.
        /// </summary>
        public void ProcessMonthly()
            {
            grid2.Rows.Clear();
            if (Payee.Tag != null)
                {
                // int.Parse makes "02" and "2" both count as the card layout.
                if (int.Parse(Typex)!=2) DoMonthlyStat();
                else DoMonthlyCard();
                }
            }
        /// <summary>
        /// Fills one row per month from GetMonthCard, with the values of each month and two running
        /// totals.
        /// </summary>
        private void DoMonthlyCard()
            {
            // Requires Payee.Tag, which ProcessMonthly checks for null before calling.
            List<List<double>> chr=Business.GetMonthCard(Payee.Tag.ToString());
            double cnt = 0;
            double nt = 0;
            for (int i = 0; i < chr.Count; i++)
                {
                int r = grid2.Rows.Add();
                // The row label comes from App.GetlMonthDesc using the zero-based list index.
                grid2.Rows[r].Cells[0].Value = App.GetlMonthDesc(i);
                // The column count comes from row 0, so every month row must be at least that
                // long.
                for (int c = 0; c < chr[0].Count; c++)
                    {
                    // The format "#######.##" renders zero as empty text and drops trailing zeros.
                    // For example, 12.50 shows as 12.5.
                    grid2.Rows[r].Cells[c + 1].Value = chr[i][c].ToString("#######.##");
                    }
                // cnt accumulates column 0 minus column 2, and nt accumulates column 1 minus
                // column 3, giving running totals per month. Zero totals are left blank.
                cnt = cnt + chr[i][0] - chr[i][2];
                // For example, month values [10,100,4,40] add 6 to cnt and 60 to nt. The cnt cell
                // uses plain ToString, while the nt cell uses the two-decimal format.
                nt = nt + chr[i][1] - chr[i][3];
                if (cnt != 0) grid2.Rows[r].Cells[5].Value = cnt.ToString();
                if (nt != 0) grid2.Rows[r].Cells[6].Value = nt.ToString("#######.##");
                }
            }
        /// <summary>
        /// Fills one row per month from GetMonthState with both amounts and a running balance split
        /// by sign.
        /// </summary>
        private void DoMonthlyStat()
            {
            List<List<double>> chr = Business.GetMonthState(Payee.Tag.ToString());
            double debit  = 0;
            double credit  = 0;
            for (int i = 0; i < chr.Count; i++)
                {
                int r = grid2.Rows.Add();
                grid2.Rows[r].Cells[0].Value = App.GetlMonthDesc(i);
                // List column 1 goes to grid column 1, and list column 0 goes to grid column 2.
                grid2.Rows[r].Cells[1].Value = chr[i][1].ToString(App.Format);
                grid2.Rows[r].Cells[2].Value = chr[i][0].ToString(App.Format);
                 // The running value is column 1 minus column 0, carried across months. Positive
                 // values go in column 3 and everything else in column 4.
                 credit  =credit  + chr[i][1] - chr[i][0];
                // For example, months [300,500] then [400,100] run to 200 (column 3), then 200 +
                // 100 − 400 = −100 (column 4). A zero result also lands in column 4.
                if (credit  >0 ) grid2.Rows[r].Cells[3].Value = credit.ToString(App.Format);
                else grid2.Rows[r].Cells[4].Value = credit.ToString(App.Format); 
                }
            }

        /// <summary>
        /// Picks the report template by language and by layout, then opens the print form with Prep
        /// as its data callback.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
            {
            string nm = "astat.xml";
            if (App.Lang == 1) nm = "estat.xml";
            if (int.Parse(Typex) == 2)
                {
                nm = "acard.xml";
                if (App.Lang == 1) nm = "ecard.xml";
                }
            prnt pr = new prnt(nm, new adddata(Prep) );
            // The print form joins this form's MDI parent.
            pr.MdiParent = MdiParent;
            pr.Show();
            }
        /// <summary>
        /// Fills the report header, the detail rows and the totals from the current screen state,
        /// so it prints the last Process result.
        /// </summary>
        void Prep(printing.PrintReport pr)
            {
            string pyname = Payee.Text + " " + Cpayee.Text;
            pr.SetVal("RepHeader", "Payee", pyname);
            pr.SetVal("RepHeader", "Sdate", Sdate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Edate", Edate.Value.ToShortDateString());
            // Currency text is written even on the card, where the picker is hidden.
            pr.SetVal("RepHeader", "Currency", Curr.Text );

            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);

            // Every grid1 row is copied as strings, including the opening row, and null cells
            // become empty strings.
            for (int i = 0; i < grid1.Rows.Count; i++)
                {
                List<string> rw = new List<string>();
                for (int c = 0; c < grid1.Columns.Count; c++)
                    {
                    if (grid1.Rows[i].Cells[c].Value != null) rw.Add(grid1.Rows[i].Cells[c].Value.ToString());
                    else rw.Add("");
                    // Stock cards drop column 5 (cost) from each printed row, so the printed
                    // columns line up with the card report layout.
                    if (c == 5 & int.Parse(Typex) == 2) rw.RemoveAt(rw.Count - 1);
                    }
                // For example, a seven-column card row becomes six printed values once the cost
                // value is removed.
                pr.Dvalues.Add(rw);
                }
            // Debit and Credit are read from the opposite labels to undo the swap made on screen
            // in Process.
            pr.SetVal("Sumery", "Debit", Credit.Text );
            pr.SetVal("Sumery", "Credit", Debit.Text );
            pr.SetVal("Sumery", "Balance", Bal.Text );

            pr.SetVal("Footer", "Debit", Credit.Text);
            pr.SetVal("Footer", "Credit", Debit.Text);
            pr.SetVal("Footer", "Balance", Bal.Text);
            // Company address lines and phone come from App for the footer.
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);


            }

        private void Excel_Click(object sender, EventArgs e)
            {
            // Exports the detail grid only. The monthly grid is not included.
            App.ShowExcel(grid1);
            }

        /// <summary>
        /// Rewrites the stored balance row for the payee that was last processed, using the
        /// on-screen closing balance.
        /// </summary>
        private void Adj_Click(object sender, EventArgs e)
            {
            // Payee.Tag must equal Bal.Tag, which Process set. A payee picked but not yet
            // processed cannot be adjusted.
            if (Payee.Tag != null && Payee.Tag.Equals(Bal.Tag))
                {
                // A zero balance shows as empty text; it is written as 0.
                App.CheckNull(Bal);
                int T = int.Parse(Typex);

                if (T == 2)
                    {
                    // On the card, nothing is written unless a store is chosen.
                    if (Cstore.SelectedIndex != -1)
                        {
                        string st = DataBase.GetComboSelection(Cstore);
                        List<List<string>>   ll =DataAccess.ExecQuary("select start,code,pid,typed from bal where serial=" + Payee.Tag.ToString() + " and store=" + st,App.TransName);
                        // The row count must be above 2, and row 1 is treated as the data row.
                        // This implies the query result puts a header in row 0.
                        if (ll.Count > 2)
                            {
                            // Only a non-empty, non-zero stored opening balance is reset. The
                            // existing row is replaced with the same start and code and with the
                            // on-screen closing balance as bal.
                            if (ll[1][0] != "" & ll[1][0]!="0" )
                                {
                                // The delete runs before the insert so that only the rebuilt row
                                // remains for this serial and store.
                                DataAccess.Exec("delete from bal where serial=" + Payee.Tag.ToString() + " and store=" + st, App.TransName);
                                // Bal.Text is written unquoted, so App.Format must produce a plain
                                // number that SQL accepts.
                                DataAccess.Exec("insert into bal(serial,code,pid,typed,start,bal,store) values(" + Payee.Tag.ToString() + ",'" + ll[1][1].Replace("'", "''") + "','" + ll[1][2].Replace("'", "''") + "'," + ll[1][3] + "," + ll[1][0] + "," + Bal.Text  + "," + st + ")", App.TransName);
                                }
                            }
                        }
                    }
                else
                    {
                    // The statement branch ignores stores: the delete removes every row for the
                    // serial, and the new row is written with store 0.
                    List<List<string>> ll = DataAccess.ExecQuary("select start,code,pid,typed from bal where serial=" + Payee.Tag.ToString(), App.TransName);
                    if (ll.Count > 2)
                        {
                        // As on the card, an empty or "0" stored start leaves the table unchanged.
                        if (ll[1][0] != "" & ll[1][0]!="0")
                            {
                            DataAccess.Exec("delete from bal where serial=" + Payee.Tag.ToString(), App.TransName);
                            DataAccess.Exec("insert into bal(serial,code,pid,typed,start,bal,store) values(" + Payee.Tag.ToString() + ",'" + ll[1][1].Replace("'", "''") + "','" + ll[1][2].Replace("'", "''") + "'," + ll[1][3] + "," + ll[1][0] + "," + Bal.Text + ",0)", App.TransName);
                            }
                        }
                    }
                
                }
            }

        /// <summary>
        /// Disposes designer components, then the form.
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
        /// Builds and places the controls. grid1 and grid2 share one rectangle, and the Tag texts
        /// hold the alternate-language captions.
        /// </summary>
        private void InitializeComponent()
            {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.Cstore = new ComboBox();
            this.label6 = new Label();
            this.Excel = new Button();
            this.label1 = new Label();
            this.Print = new Button();
            this.Go = new Button();
            this.panel1 = new Panel();
            this.checkBox1 = new CheckBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.Cmonth = new ComboBox();
            this.Edate = new DateTimePicker();
            this.Sdate = new DateTimePicker();
            this.Payee = new TextBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.Debit = new Label();
            this.Credit = new Label();
            this.Bal = new Label();
            this.label10 = new Label();
            this.Start = new Label();
            this.label12 = new Label();
            this.panel2 = new Panel();
            this.label15 = new Label();
            this.Curr = new ComboBox();
            this.button1 = new Button();
            this.Cpayee = new ComboBox();
            this.panel3 = new Panel();
            this.Capx = new Panel();
            this.grid1 = new DataGridView();
            this.grid2 = new DataGridView();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Cap = new Panel();
            this.Adj = new Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cstore
            // 
            this.Cstore.BackColor = Color.Silver;
            this.Cstore.FlatStyle = FlatStyle.Flat;
            this.Cstore.FormattingEnabled = true;
            this.Cstore.Location = new Point(63, 40);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new Size(145, 21);
            this.Cstore.TabIndex = 161;
            this.Cstore.Visible = false;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(6, 42);
            this.label6.Name = "label6";
            this.label6.Size = new Size(58, 16);
            this.label6.TabIndex = 159;
            this.label6.Tag = "المخزن";
            this.label6.Text = "Store";
            this.label6.Visible = false;
            // 
            // Excel
            // 
            this.Excel.BackColor = Color.LightSteelBlue;
            this.Excel.BackgroundImageLayout = ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Excel.FlatStyle = FlatStyle.Flat;
            this.Excel.ForeColor = Color.Black;
            this.Excel.Location = new Point(638, 48);
            this.Excel.Name = "Excel";
            this.Excel.Size = new Size(83, 46);
            this.Excel.TabIndex = 163;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "Excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new EventHandler(this.Excel_Click);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 17);
            this.label1.TabIndex = 155;
            this.label1.Tag = "كود";
            this.label1.Text = "Code";
            // 
            // Print
            // 
            this.Print.BackColor = Color.LightSteelBlue;
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.ForeColor = Color.Black;
            this.Print.Location = new Point(552, 48);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 162;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new EventHandler(this.Print_Click);
            // 
            // Go
            // 
            this.Go.BackColor = Color.LightSteelBlue;
            this.Go.BackgroundImageLayout = ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.ForeColor = Color.Black;
            this.Go.Location = new Point(466, 48);
            this.Go.Name = "Go";
            this.Go.Size = new Size(83, 46);
            this.Go.TabIndex = 160;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.LightSlateGray;
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Cmonth);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Location = new Point(42, 110);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(680, 32);
            this.panel1.TabIndex = 157;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = Color.Transparent;
            this.checkBox1.ForeColor = Color.White;
            this.checkBox1.Location = new Point(592, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(64, 17);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Tag = "شهري";
            this.checkBox1.Text = "Monthly";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(209, 7);
            this.label5.Name = "label5";
            this.label5.Size = new Size(44, 18);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "To";
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(9, 7);
            this.label4.Name = "label4";
            this.label4.Size = new Size(44, 17);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "From";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(424, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(58, 18);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "Month";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new Point(490, 6);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new Size(89, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Location = new Point(253, 6);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(112, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Location = new Point(54, 6);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(126, 20);
            this.Sdate.TabIndex = 3;
            // 
            // Payee
            // 
            this.Payee.Location = new Point(60, 9);
            this.Payee.Name = "Payee";
            this.Payee.Size = new Size(81, 20);
            this.Payee.TabIndex = 154;
            this.Payee.TextChanged += new EventHandler(this.Payee_TextChanged);
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(167, 10);
            this.label7.Name = "label7";
            this.label7.Size = new Size(64, 16);
            this.label7.TabIndex = 166;
            this.label7.Tag = "منصرف";
            this.label7.Text = "Deliver";
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(338, 11);
            this.label8.Name = "label8";
            this.label8.Size = new Size(64, 17);
            this.label8.TabIndex = 165;
            this.label8.Tag = "وارد";
            this.label8.Text = "Recieve";
            // 
            // Debit
            // 
            this.Debit.BackColor = Color.White;
            this.Debit.BorderStyle = BorderStyle.FixedSingle;
            this.Debit.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Debit.ForeColor = Color.Navy;
            this.Debit.Location = new Point(241, 8);
            this.Debit.Name = "Debit";
            this.Debit.Size = new Size(91, 23);
            this.Debit.TabIndex = 167;
            this.Debit.Tag = "";
            this.Debit.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Credit
            // 
            this.Credit.BackColor = Color.White;
            this.Credit.BorderStyle = BorderStyle.FixedSingle;
            this.Credit.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Credit.ForeColor = Color.Navy;
            this.Credit.Location = new Point(412, 7);
            this.Credit.Name = "Credit";
            this.Credit.Size = new Size(91, 23);
            this.Credit.TabIndex = 168;
            this.Credit.Tag = "";
            this.Credit.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Bal
            // 
            this.Bal.BackColor = Color.White;
            this.Bal.BorderStyle = BorderStyle.FixedSingle;
            this.Bal.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Bal.ForeColor = Color.Navy;
            this.Bal.Location = new Point(580, 6);
            this.Bal.Name = "Bal";
            this.Bal.Size = new Size(91, 23);
            this.Bal.TabIndex = 170;
            this.Bal.Tag = "";
            this.Bal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(508, 10);
            this.label10.Name = "label10";
            this.label10.Size = new Size(66, 16);
            this.label10.TabIndex = 169;
            this.label10.Tag = "رصيد";
            this.label10.Text = "Balance";
            // 
            // Start
            // 
            this.Start.BackColor = Color.White;
            this.Start.BorderStyle = BorderStyle.FixedSingle;
            this.Start.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Start.ForeColor = Color.Navy;
            this.Start.Location = new Point(79, 8);
            this.Start.Name = "Start";
            this.Start.Size = new Size(82, 23);
            this.Start.TabIndex = 172;
            this.Start.Tag = "";
            this.Start.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(7, 12);
            this.label12.Name = "label12";
            this.label12.Size = new Size(64, 17);
            this.label12.TabIndex = 171;
            this.label12.Tag = "إفتتاح";
            this.label12.Text = "Start";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.LightSlateGray;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Controls.Add(this.Adj);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.Curr);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.Cpayee);
            this.panel2.Controls.Add(this.Cstore);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.Payee);
            this.panel2.Location = new Point(41, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(390, 76);
            this.panel2.TabIndex = 173;
            // 
            // label15
            // 
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = Color.White;
            this.label15.Location = new Point(10, 40);
            this.label15.Name = "label15";
            this.label15.Size = new Size(72, 20);
            this.label15.TabIndex = 448;
            this.label15.Tag = "العملة";
            this.label15.Text = "Currency";
            this.label15.Visible = false;
            // 
            // Curr
            // 
            this.Curr.BackColor = Color.LightSteelBlue;
            this.Curr.FlatStyle = FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(88, 40);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(121, 21);
            this.Curr.TabIndex = 447;
            this.Curr.Visible = false;
            // 
            // button1
            // 
            this.button1.BackColor = Color.LightSteelBlue;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(312, 36);
            this.button1.Name = "button1";
            this.button1.Size = new Size(68, 33);
            this.button1.TabIndex = 162;
            this.button1.Tag = "بحث";
            this.button1.Text = "Search";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Cpayee
            // 
            this.Cpayee.FormattingEnabled = true;
            this.Cpayee.Location = new Point(147, 9);
            this.Cpayee.Name = "Cpayee";
            this.Cpayee.Size = new Size(234, 21);
            this.Cpayee.TabIndex = 156;
            this.Cpayee.SelectedIndexChanged += new EventHandler(this.Cpayee_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.SlateGray;
            this.panel3.Controls.Add(this.Start);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.Bal);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.Credit);
            this.panel3.Controls.Add(this.Debit);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new Point(42, 481);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(680, 37);
            this.panel3.TabIndex = 174;
            // 
            // Capx
            // 
            this.Capx.Location = new Point(28, 24);
            this.Capx.Name = "Capx";
            this.Capx.Size = new Size(708, 504);
            this.Capx.TabIndex = 353;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.LightYellow;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = Color.Lavender;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.LightYellow;
            dataGridViewCellStyle3.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.Location = new Point(43, 148);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.SteelBlue;
            dataGridViewCellStyle4.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = Color.Lavender;
            dataGridViewCellStyle5.SelectionBackColor = Color.SteelBlue;
            this.grid1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid1.RowTemplate.Height = 40;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(680, 327);
            this.grid1.TabIndex = 358;
            this.grid1.Tag = "";
            this.grid1.Text = "dataGridView1";
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            dataGridViewCellStyle6.BackColor = Color.LightYellow;
            this.grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grid2.BackgroundColor = Color.Lavender;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            dataGridViewCellStyle7.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = Color.White;
            dataGridViewCellStyle7.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle7.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid2.ColumnHeadersHeight = 40;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = Color.LightYellow;
            dataGridViewCellStyle8.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle8;
            this.grid2.EnableHeadersVisualStyles = false;
            this.grid2.Location = new Point(42, 148);
            this.grid2.Name = "grid2";
            this.grid2.ReadOnly = true;
            this.grid2.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = Color.SteelBlue;
            dataGridViewCellStyle9.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle9.ForeColor = Color.White;
            dataGridViewCellStyle9.FormatProvider = new CultureInfo("ar-EG");
            dataGridViewCellStyle9.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grid2.RowHeadersVisible = false;
            dataGridViewCellStyle10.BackColor = Color.Lavender;
            dataGridViewCellStyle10.SelectionBackColor = Color.SteelBlue;
            this.grid2.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.grid2.RowTemplate.Height = 40;
            this.grid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid2.Size = new Size(680, 327);
            this.grid2.TabIndex = 359;
            this.grid2.Tag = "";
            this.grid2.Text = "dataGridView1";
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(304, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(168, 20);
            this.Head.TabIndex = 12;
            this.Head.Tag = "كشف حساب";
            this.Head.Text = "Financial Statement";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(737, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(23, 21);
            this.Cls.TabIndex = 355;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.Transparent;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(764, 556);
            this.Cap.TabIndex = 351;
            // 
            // Adj
            // 
            this.Adj.BackColor = Color.LightSteelBlue;
            this.Adj.BackgroundImageLayout = ImageLayout.Stretch;
            this.Adj.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Adj.FlatStyle = FlatStyle.Flat;
            this.Adj.Location = new Point(239, 36);
            this.Adj.Name = "Adj";
            this.Adj.Size = new Size(68, 33);
            this.Adj.TabIndex = 449;
            this.Adj.Tag = "ضبط";
            this.Adj.Text = "Adjust";
            this.Adj.UseVisualStyleBackColor = false;
            this.Adj.Click += new EventHandler(this.Adj_Click);
            // 
            // state
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.ClientSize = new Size(764, 556);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.grid2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Excel);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "state";
            this.Tag = "كشف حساب";
            this.Text = "Statement";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

            }
        }
    }
