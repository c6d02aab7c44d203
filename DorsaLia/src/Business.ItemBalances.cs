/*
 * Turns stored stock movements into per-item statements and balance rows, working on database
 * tables through DataAccess with a Monitor window showing progress. UpdateCardsp reads one
 * movement table for a date range and appends the rows, as debit or credit entries, to statements
 * in a caller-owned list. UpdateItemsBals rebuilds the item rows of the bal table in order: it
 * normalises prop and unit, removes duplicate keys, resets bal to start and drops empty rows. It
 * then totals the movement tables into a list of Bal objects and writes them back through
 * UpdateItemBalAll. GetItemBalAll totals a similar table list but only returns the figures without
 * writing them.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DorsaLia
{
    public partial class Business
    {
        /// <summary>
        /// Appends one table's movements between Sdate and Edate to the statements in Cs, which the
        /// caller owns and may already fill. Every row's quantity is scaled by Qty before it is
        /// stored. Rows join the first statement whose Serial equals Payeex, or a new statement is
        /// added. Store is spliced into the SQL as a ready-made condition fragment. Payee is the
        /// item serial to filter on, and "0" means no filter.
        /// </summary>
        public static void UpdateCardsp(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate, string Table, string DbName, int Debit, string Desc, string Payee, string Store, string Bonus, double Qty, string Payeex, Monitor mon, int prop, int unit)
        {
            // Suffix added to descriptions of rows whose lc column is "1"; it switches to the
            // English text when App.Lang is 1.
            string Lc = " خارجية";
            if (App.Lang == 1)
                Lc = "Forign ";
            mon.Refresh();

            List<List<string>> Statments;
            string Itemx = "";
            // Payee "0" means no item filter; any other value is put into the query unquoted.
            if (Payee != "0")
            {
                Itemx = " and item=" + Payee;
            }

            string Wherex = "";
            // Only pinvd also selects its lc column, which becomes index 7 in the default branch
            // below.
            if (Table == "pinvd")
                Wherex = ",lc";


            switch (Table)
            {
                case "iteme":
                    // The prop and unit arguments always filter the query, so each call covers a
                    // single property and unit pair.
                    Statments = DataAccess.ExecQuary("select ref,id,date,qty,item,type,store,prop from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + Itemx + Store +" and prop="+prop+" and unit="+unit , DbName);
                    // 0  1 2     3   4   5    6      7

                    for (int j = 1; j < Statments.Count; j++)
                    {
                        // As with every ExecQuary result here, the loop starts at index 1, so row
                        // 0 is never read as data. The scaled quantity is written back as text,
                        // for example qty "3" with Qty 2 becomes "6".
                        Statments[j][3] = (double.Parse(Statments[j][3]) * Qty).ToString();

                        mon.label1.Text = "Processing " + j.ToString() + "/" + Statments.Count.ToString();
                        mon.Refresh();
                        Stat Trans = new Stat();
                        Trans.Date = DateTime.Parse(Statments[j][2]);
                        Trans.Ref = Statments[j][0];
                        Trans.Id = Statments[j][1];
                        // For iteme the row's own type column picks the side, with "1" meaning
                        // debit, and the Debit argument is ignored.
                        if (Statments[j][5] == "1")
                            Trans.Debit = double.Parse(Statments[j][3]);
                        else
                            Trans.Credit = double.Parse(Statments[j][3]);
                        Trans.Type = Type;

                        string Propp = "";
                        // A prop of "0" adds no description; otherwise the text from pdatad is
                        // appended after a space.
                        if (Statments[j][7] != "0")
                            Propp = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + Statments[j][7] ,App.DataName);
                        Trans.Desc = Desc + Propp;

                        // Matching is on Payeex, not on the row's item, so all rows of one call go
                        // to the same statement once it exists.
                        int found = 0;
                        int i = 0;
                        for (i = 0; i < Cs.Count; i++)
                        {
                            if (Cs[i].Serial == Payeex)
                            {
                                found = 1;
                                Cs[i].States.Add(Trans);
                                break;
                            }
                        }
                        if (found == 0)
                        {
                            Statement x;
                            // With a store filter the new statement gets Payeex, the row's store
                            // and prop/unit; without one it is keyed by the row's item column and
                            // an empty store.
                            if (Store != "")
                                x = new Statement(Payeex, Sdate, Statments[j][6], prop, unit);
                            else
                                x = new Statement(Statments[j][4], Sdate, "");
                            x.States.Add(Trans);
                            Cs.Add(x);
                        }
                    }
                    break;
                case "trans":
                    // Transfers are only read when a store fragment is given; with an empty Store
                    // this call adds nothing.
                    if (Store != "")
                    {
                        string stx = ",fromx";
                        // The store column is chosen from the fragment's text: a fragment
                        // containing "tox" selects tox, anything else fromx, and that column lands
                        // at index 5.
                        if(Store.Contains("tox"))
                            stx = ",tox";
                        Statments = DataAccess.ExecQuary("select ref,id,date,qty,item" + stx + ",prop from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + Itemx + Store + " and prop=" + prop + " and unit=" + unit , DbName);
                        // 0  1 2     3   4   5

                        for (int j = 1; j < Statments.Count; j++)
                        {
                            Statments[j][3] = (double.Parse(Statments[j][3]) * Qty).ToString();

                            mon.label1.Text = "Processing " + j.ToString() + "/" + Statments.Count.ToString();
                            mon.Refresh();
                            Stat Trans = new Stat();
                            Trans.Date = DateTime.Parse(Statments[j][2]);
                            Trans.Ref = Statments[j][0];
                            Trans.Id = Statments[j][1];
                            // For transfers and the default tables the side comes from the Debit
                            // argument, with 1 meaning debit for every row of the call.
                            if (Debit == 1)
                                Trans.Debit = double.Parse(Statments[j][3]);
                            else
                                Trans.Credit = double.Parse(Statments[j][3]);
                            Trans.Type = Type;
                            string Propp = "";
                            if (Propp != "0")
                            {
                                // Column 6 is prop for transfers and is kept on the entry as well
                                // as used for the pdatad description.
                                Trans.Prop = Statments[j][6];
                                Propp = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + Statments[j][6] , App.DataName);
                            }
                            if (Propp == "0")
                                Propp = "";
                            Trans.Desc = Desc + " " + Propp;

                            int found = 0;
                            int i = 0;
                            for (i = 0; i < Cs.Count; i++)
                            {
                                if (Cs[i].Serial == Payeex)
                                {
                                    found = 1;
                                    Cs[i].States.Add(Trans);
                                    break;
                                }
                            }
                            if (found == 0)
                            {
                                Statement x;
                                // A new transfer statement takes its serial from the row's item
                                // column and its store from the selected fromx or tox column.
                                if (Store != "")
                                    x = new Statement(Statments[j][4], Sdate, Statments[j][5], prop, unit);
                                else
                                    x = new Statement(Payeex, Sdate, "");
                                x.States.Add(Trans);
                                Cs.Add(x);
                            }
                        }
                    }
                    break;
                default:

                    // Production tables only count rows whose status is 0.
                    string Expired = "";
                    if (Table == "proddx" || Table == "proddy")
                        Expired = " and status=0";
                
                    // Bonus is spliced into the select list right after qty. The indexes read
                    // below (item 4, store 5, prop 6, lc 7) hold only if that fragment adds no
                    // separate column.
                    Statments = DataAccess.ExecQuary("select ref,id,date,qty" + Bonus + ",item,store,prop" + Wherex + " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + Itemx + Store + Expired + " and prop=" + prop + " and unit=" + unit , DbName);
                    // 0  1 2     3   4   5    6  7
               
                    for (int j = 1; j < Statments.Count; j++)
                    {
                        Statments[j][3] = (double.Parse(Statments[j][3]) * Qty).ToString();

                        mon.label1.Text = "Processing " + j.ToString() + "/" + Statments.Count.ToString();
                        mon.Refresh();
                        Stat Trans = new Stat();
                        Trans.Date = DateTime.Parse(Statments[j][2]);
                        Trans.Ref = Statments[j][0];
                        Trans.Id = Statments[j][1];
                        // Purchase tables take the line total as cost, and sales tables take their
                        // cost column; the lookup is by ref, id and item in App.TransName. Other
                        // tables leave Cost unset.
                        switch (Table)
                        {
                            case "pinvd":
                            case "rpinvd":
                                Trans.Cost = DataAccess.ExecVal("select total from " + Table + " where ref=" + Statments[j][0] + " and id=" + Statments[j][1] + " and item=" + Statments[j][4],App.TransName);
                                break;
                            case "sinvd":
                            case "rsinvd":
                                Trans.Cost = DataAccess.ExecVal("select cost from " + Table + " where ref=" + Statments[j][0] + " and id=" + Statments[j][1] + " and item=" + Statments[j][4],App.TransName);
                                break;
                        }
                     
                        if (Debit == 1)
                            Trans.Debit = double.Parse(Statments[j][3]);
                        else
                            Trans.Credit = double.Parse(Statments[j][3]);
                        Trans.Type = Type;

                        string Propp = "";
                        if (Propp != "0")
                        {
                            Trans.Prop = Statments[j][6];
                            Propp = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + Statments[j][6] ,App.DataName);
                        }
                        if (Propp == "0")
                            Propp = "";
                        Trans.Desc = Desc + Propp;
                        // Only when lc was selected, that is for pinvd, is the flag stored, and a
                        // value of "1" appends the Lc suffix.
                        if (Wherex != "")
                        {
                            Trans.Lc = Statments[j][7];
                            if (Trans.Lc == "1")
                                Trans.Desc = Trans.Desc + Lc;
                        }
                        int found = 0;
                        int i = 0;
                        for (i = 0; i < Cs.Count; i++)
                        {
                            if (Cs[i].Serial == Payeex)
                            {
                                found = 1;
                                Cs[i].States.Add(Trans);
                                break;
                            }
                        }
                        if (found == 0)
                        {
                            Statement x;
                            // Same choice as for iteme: with a store filter the statement gets
                            // Payeex and the row's store, otherwise the row's item and an empty
                            // store.
                            if (Store != "")
                                x = new Statement(Payeex, Sdate, Statments[j][5], prop, unit);
                            else
                                x = new Statement(Statments[j][4], Sdate, "");
                            x.States.Add(Trans);
                            Cs.Add(x);
                        }
                    }
                    break;
            }
        }
    
        public  static void DeleteItemDuplcatesp()
        {
            // Merges item rows (typed=2) of bal that share serial, prop, unit, store and start
            // into one row. The candidate list is read once, then each row's key is counted again
            // live. For example, three equal rows: the first pass deletes all three and inserts
            // one, and the next two passes see a count of 1 and do nothing.
            List<List<string>> Vals = DataAccess.ExecQuary("select serial,prop,unit,store,start,code,pid,sprice from bal where typed=2", App.TransName);
            for (int i = 1; i < Vals.Count; i++)
            {
                string Cnt = DataAccess.ExecVal("select count(*) from bal where serial=" + Vals[i][0] + " and prop=" + Vals[i][1] + " and unit=" + Vals[i][2] + " and store=" + Vals[i][3] + " and start=" + Vals[i][4],App.TransName);
                // An empty count result skips the row.
                if (Cnt != "")
                {
                    if (double.Parse(Cnt) > 1)
                    {
                        // Empty unit and sprice become 0 so the unquoted insert values stay
                        // numeric.
                        if (Vals[i][2] == "")
                            Vals[i][2] = "0";
                        if (Vals[i][7] == "")
                            Vals[i][7] = "0";
                        // The delete removes every copy, including the one being read, so the
                        // insert below restores exactly one row with this row's code, pid and
                        // sprice.
                        DataAccess.Exec("delete from bal where serial=" + Vals[i][0] + " and prop=" + Vals[i][1] + " and unit=" + Vals[i][2] + " and store=" + Vals[i][3] + " and start=" + Vals[i][4],App.TransName);
                        string Exp = "insert into bal(serial,prop,unit,store,start,code,pid,sprice,typed) values(" + Vals[i][0] + "," + Vals[i][1] + "," + Vals[i][2] + "," + Vals[i][3] + "," + Vals[i][4] + ",'" + SqlText(Vals[i][5]) + "','" + SqlText(Vals[i][6]) + "'," + Vals[i][7] + ",2)";
                        DataAccess.Exec(Exp, App.TransName);
                    }
                }
            }
        }
        /// <summary>
        /// Same merge as DeleteItemDuplcatesp but keyed only on serial, store and start, for data
        /// without properties. Empty sprice is set to 0 before the reinsert.
        /// </summary>
        public static void DeleteItemDuplcates()
        {
            List<List<string>> Vals = DataAccess.ExecQuary("select serial,store,start,code,pid,sprice from bal where typed=2", App.TransName);
            for (int i = 1; i < Vals.Count; i++)
            {
                string Cnt = DataAccess.ExecVal("select count(*) from bal where serial=" + Vals[i][0] + " and store=" + Vals[i][1] + " and start=" + Vals[i][2],App.TransName);
                if (Cnt != "")
                {
                    if (double.Parse(Cnt) > 1)
                    {
                        if (Vals[i][5] == "")
                            Vals[i][5] = "0";
                        DataAccess.Exec("delete from bal where serial=" + Vals[i][0] + " and store=" + Vals[i][1] + " and start=" + Vals[i][2],App.TransName);
                        string Exp = "insert into bal(serial,store,start,code,pid,sprice,typed) values(" + Vals[i][0] + "," + Vals[i][1] + "," + Vals[i][2] + ",'" + SqlText(Vals[i][3]) + "','" + SqlText(Vals[i][4]) + "'," + Vals[i][5] + ",2)";
                        DataAccess.Exec(Exp, App.TransName);
                    }
                }
            }
        }
        /// <summary>
        /// Merges non-item rows (typed other than 2) sharing serial and start, reinserting one row
        /// that keeps the original typed value.
        /// </summary>
        public static void DeleteCsDuplcates()
        {
            List<List<string>> Vals = DataAccess.ExecQuary("select serial,start,code,pid,typed from bal where typed<>2", App.TransName);
            for (int i = 1; i < Vals.Count; i++)
            {
                string Cnt = DataAccess.ExecVal("select count(*) from bal where serial=" + Vals[i][0] + " and start=" + Vals[i][1] ,App.TransName);
                if (Cnt != "")
                {
                    if (double.Parse(Cnt) > 1)
                    {
                        DataAccess.Exec("delete from bal where serial=" + Vals[i][0] + " and start=" + Vals[i][1], App.TransName);
                        string Exp = "insert into bal(serial,start,code,pid,typed) values(" + Vals[i][0] + "," + Vals[i][1] + ",'" + SqlText(Vals[i][2]) + "','" + SqlText(Vals[i][3]) + "'," + Vals[i][4] + ")";
                        DataAccess.Exec(Exp, App.TransName);
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds item balances in bal as of Edate. The steps depend on order: deduplication must
        /// come before bal is reset so each key has one row, and the totals must be gathered before
        /// UpdateItemBalAll adds each row's start and writes them.
        /// </summary>
        public static void UpdateItemsBals(DateTime Edate)
        {
            string PropCnt = DataAccess.ExecVal("select count(*) from pdata",App.DataName );
            string UnitCnt = DataAccess.ExecVal("select count(*) from udata",App.DataName);
            // When the pdata and udata counts are each empty or "0", in any of the four
            // combinations, all item rows are set to prop 0 and unit 0 so their keys match.
            if (PropCnt == "" & UnitCnt =="")
                DataAccess.Exec("update bal set prop=0,unit=0 where typed=2", App.TransName);
            if (PropCnt == "0" & UnitCnt =="0")
                DataAccess.Exec("update bal set prop=0,unit=0 where typed=2", App.TransName);
            if (PropCnt == "0" & UnitCnt == "")
                DataAccess.Exec("update bal set prop=0,unit=0 where typed=2", App.TransName);
            if (PropCnt == "" & UnitCnt == "0")
                DataAccess.Exec("update bal set prop=0,unit=0 where typed=2", App.TransName);
            
            // Any non-empty property count, including "0", selects the merge that also keys on
            // prop and unit.
            if (PropCnt!="")
                DeleteItemDuplcatesp();
            else
                DeleteItemDuplcates();

            // Resetting bal to start means keys with no movement keep their opening figure, since
            // UpdateItemBalAll only touches keys present in Bals. Rows with zero start and zero
            // bal are then removed.
            DataAccess.Exec("update bal set bal=start where typed=2",App.TransName );
            DataAccess.Exec("delete from bal where typed=2 and start=0 and bal=0",App.TransName);

            // The same cut-off condition is passed to every table call, so all movements up to and
            // including Edate count.
            string Wherex = " where date<=" + App.PrepDate(Edate);
            List<Bal> Bals = new List<Bal>();
            Monitor mon = new Monitor();

            mon.Show();
            mon.TopMost = true;

            // Each call pairs a table with a column name and a sign string, and all of them share
            // the Bals list. Documents and their returns are listed in pairs with opposite signs,
            // for example pinvd "+" and rpinvd "-", and transfers are read twice, as tox "+" and
            // fromx "-".
            UpdateItemBal(Bals, "pinvd", "store", "+", Wherex, mon);
            UpdateItemBal(Bals, "rpinvd", "store", "-", Wherex, mon);

            UpdateItemBal(Bals, "sinvd", "store", "-", Wherex, mon);
            UpdateItemBal(Bals, "rsinvd", "store", "+", Wherex, mon);

            UpdateItemBal(Bals, "pnoted", "store", "+", Wherex, mon);
            UpdateItemBal(Bals, "rpnoted", "store", "-", Wherex, mon);

            UpdateItemBal(Bals, "snoted", "store", "-", Wherex, mon);
            UpdateItemBal(Bals, "rnoted", "store", "+", Wherex, mon);

            UpdateItemBal(Bals, "trans", "tox", "+", Wherex, mon);
            UpdateItemBal(Bals, "trans", "fromx", "-", Wherex, mon);

            UpdateItemBal(Bals, "iteme", "from", "", Wherex, mon);
            UpdateItemBal(Bals, "itemc", "", "", Wherex, mon);

            UpdateItemBal(Bals, "expired", "store", "-", Wherex, mon);
            UpdateItemBal(Bals, "proddx", "store", "+", Wherex, mon);
            UpdateItemBal(Bals, "proddy", "store", "-", Wherex, mon);

            UpdateItemBal(Bals, "rmad", "store", "", Wherex, mon);

            UpdateItemBal(Bals, "mnotesdy", "store", "-", Wherex, mon);
            UpdateItemBal(Bals, "mnotesdx", "store", "+", Wherex, mon);

            UpdateItemBal(Bals, "exprocd", "store", "+", Wherex, mon);
            UpdateItemBal(Bals, "exprocq", "store", "-", Wherex, mon);

            // After the write-back some keys may end at zero, so the empty-row cleanup runs again.
            UpdateItemBalAll(Bals);
            DataAccess.Exec("delete from bal where typed=2 and start=0 and bal=0",App.TransName);
            mon.Close();
        }
        /// <summary>
        /// Gathers the same kind of totals as UpdateItemsBals up to Edate but writes nothing to
        /// bal, returning the Bal list with start added and value filled in. Its table list differs
        /// slightly: itemc uses "from", and exproc/exprocd are used instead of exprocd/exprocq.
        /// </summary>
        public static List<Bal> GetItemBalAll(DateTime Edate)
        {
            string Wherex = " where date<=" + App.PrepDate(Edate);
            List<Bal> Bals = new List<Bal>();
            Monitor mon = new Monitor();

            mon.Show();
            mon.TopMost = true;

            UpdateItemBal(Bals, "pinvd", "store", "+", Wherex, mon);
            UpdateItemBal(Bals, "rpinvd", "store", "-", Wherex, mon);

            UpdateItemBal(Bals, "sinvd", "store", "-", Wherex, mon);
            UpdateItemBal(Bals, "rsinvd", "store", "+", Wherex, mon);

            UpdateItemBal(Bals, "pnoted", "store", "+", Wherex, mon);
            UpdateItemBal(Bals, "rpnoted", "store", "-", Wherex, mon);

            UpdateItemBal(Bals, "snoted", "store", "-", Wherex, mon);
            UpdateItemBal(Bals, "rnoted", "store", "+", Wherex, mon);

            UpdateItemBal(Bals, "trans", "tox", "+", Wherex, mon);
            UpdateItemBal(Bals, "trans", "fromx", "-", Wherex, mon);

            UpdateItemBal(Bals, "iteme", "from", "", Wherex, mon);
            UpdateItemBal(Bals, "itemc", "from", "", Wherex, mon);

            UpdateItemBal(Bals, "expired", "store", "-", Wherex, mon);
            UpdateItemBal(Bals, "proddx", "store", "+", Wherex, mon);
            UpdateItemBal(Bals, "proddy", "store", "-", Wherex, mon);

            UpdateItemBal(Bals, "rmad", "store", "", Wherex, mon);

            UpdateItemBal(Bals, "mnotesdy", "store", "-", Wherex, mon);
            UpdateItemBal(Bals, "mnotesdx", "store", "+", Wherex, mon);


            // exproc is read with tox and "-", exprocd with from and "+".
            UpdateItemBal(Bals, "exproc", "tox", "-", Wherex, mon);
            UpdateItemBal(Bals, "exprocd", "from", "+", Wherex, mon);



            
            for (int i = 0; i < Bals.Count; i++)
            {

                mon.label1.Text = "Updateing " + i.ToString() + "/" + Bals.Count.ToString();
                mon.Refresh();

                // The opening figure is looked up by serial, store, prop and unit; empty or "0"
                // adds nothing.
                string BalPrv = DataAccess.ExecVal("select start from bal where serial=" + Bals[i].Serial + " and store=" + Bals[i].Store +" and prop=" + Bals[i].Prop + " and unit=" + Bals[i].Unit , App.TransName);
                if (BalPrv != "" & BalPrv != "0")
                    Bals[i].CBal = Bals[i].CBal + double.Parse(BalPrv);

                
                
                if (Bals[i].CBal != 0)
                {
                    // Value is only set when the balance is non-zero and the average price is
                    // neither empty nor "0". For example, a balance of 15 at price 2 gives Balv
                    // "30".
                    string Price = Item.GetAvPrice(Bals[i].Serial);
                    if (Price != "" & Price != "0")
                    {
                        Bals[i].Balv = (Bals[i].CBal * double.Parse(Price)).ToString();
                    }
                }   
            }
            mon.Close();
            return Bals;
        }
        /// <summary>
        /// Writes each Bal into bal, adding the row's stored start to the accumulated movement
        /// first, so CBal ends as start plus movement. An existing key is updated, and a missing
        /// one is inserted with start 0.
        /// </summary>
        public static void UpdateItemBalAll(List<Bal> Bals)
        {
                Monitor mon = new Monitor();

                mon.Show();
                mon.TopMost = true;
                for (int i = 0; i < Bals.Count; i++)
                {

                    mon.label1.Text = "Updateing " + i.ToString() + "/" + Bals.Count.ToString();
                    mon.Refresh();

                    // The start read here is the one that UpdateItemsBals has just deduplicated,
                    // so at most one row is expected per key.
                    string BalPrv = DataAccess.ExecVal("select start from bal where serial=" + Bals[i].Serial + " and store=" + Bals[i].Store + " and prop=" + Bals[i].Prop + " and unit=" + Bals[i].Unit, App.TransName);
                    if (BalPrv != "" & BalPrv != "0")
                        Bals[i].CBal = Bals[i].CBal + double.Parse(BalPrv);

                    string Balv = "";
                    if (Bals[i].CBal != 0)
                    {
                        string Price = Item.GetAvPrice(Bals[i].Serial);
                        if (Price != "" & Price != "0")
                        {
                            Balv = ",balv=" + (Bals[i].CBal * double.Parse(Price)).ToString();
                        }
                    }
                
                    // Entries with store "0" are skipped entirely.
                    if (Bals[i].Store != "0")
                    {
                        // A zero balance is written as "0" without formatting; non-zero balances
                        // use App.Format, with an empty result falling back to "0".
                        string aBal = "0";
                        if (Bals[i].CBal != 0)
                            aBal = Bals[i].CBal.ToString(App.Format);
                        if (aBal == "")
                            aBal = "0";
                        // Existence is tested by reading back the serial; only an exact match
                        // counts as an existing row to update.
                        string Cnt = DataAccess.ExecVal("select serial from bal where serial=" + Bals[i].Serial + " and store=" + Bals[i].Store + " and prop=" + Bals[i].Prop + " and unit=" + Bals[i].Unit, App.TransName);
                        if (Cnt == Bals[i].Serial)
                        {
                            string stat = "update bal set bal=" + aBal + Balv + " where serial=" + Bals[i].Serial + " and store=" + Bals[i].Store + " and prop=" + Bals[i].Prop + " and unit=" + Bals[i].Unit;
                            DataAccess.Exec(stat, App.TransName);
                        }
                        else
                        {
                            // New rows copy code, pid and type from the enterprise record, and
                            // nothing is inserted when no such record exists. The computed value
                            // is not part of the insert.
                            List<List<string>> Itemx = DataAccess.ExecQuary("select code,pid,type from enterprise where serial=" + Bals[i].Serial, App.DataName);
                            if (Itemx.Count > 1)
                            {
                                string Exp = "insert into bal(serial,code,pid,typed,store,start,bal,prop,unit) values(" + Bals[i].Serial + ",'" + SqlText(Itemx[1][0]) + "','" + SqlText(Itemx[1][1]) + "'," + Itemx[1][2] + "," + Bals[i].Store + ",0," + aBal + "," + Bals[i].Prop + "," + Bals[i].Unit + ")";
                                DataAccess.Exec(Exp, App.TransName);
                            }
                        }
                    }
                }
                mon.Close();
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal, and turns null into
        /// an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
