/*
 * Builds item movement cards: lists of Statement objects, each holding Stat entries read from the
 * purchase, sales, note, settlement, transfer, processing and production tables between two dates.
 * GetCards starts an empty list and passes it to GetCardss for the item itself. It then passes the
 * list to GetCardssb once for each bundle row that lists the item, sorts each statement, and adds
 * an empty one when nothing matched. GetCardssb and GetCardsp build store filters and labels, then
 * call UpdateCards or UpdateCardsp table by table with a type code and a debit flag, sharing one
 * Monitor window. UpdateCards reads one table and appends each row to the statement whose Serial
 * equals Payeex, creating it when absent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class Business
    {
        /// <summary>
        /// Adds to Cs the movements of item Payee, each quantity multiplied by Qty, filed under the
        /// statement for Payeex. Each table is read with a fixed type code and a debit flag: flag 1
        /// puts the scaled quantity in Debit, 0 in Credit. So purchases (0) land in Credit and
        /// sales (1) in Debit. For example, with Qty 3 a sold quantity of 2 becomes Debit 6.
        /// </summary>
        public static void GetCardssb(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Store,double Qty, List<Statement> Cs, string Payeex)
        {
            string storeFilter = "";
            string fromFilter = "";
            string toFilter = "";
            // The filters are SQL fragments appended straight to the where clause; transfers
            // filter on fromx or tox instead of store. With Store empty all three stay empty,
            // which also makes UpdateCards return from the transfer case without adding any rows.
            if (Store != "") storeFilter = " and store=" + Store;
            if (Store != "") fromFilter = " and fromx=" + Store;
            if (Store != "") toFilter = " and tox=" + Store;
            // Appended to the qty column name in the invoice queries, so the quantity read is
            // qty+bonus. Note, settlement, transfer, processing and production tables get an empty
            // string instead.
            string Bonus = "+bonus ";
            // UpdateCards treats "0" as no item condition, so an empty Payee reads rows for every
            // item.
            if (Payee == "") Payee = "0";
            string m;
            // Each label is Arabic unless App.Lang is 1, and gets a bundle suffix (Arabic only
            // when App.Lang is 0) so bundle movements stand apart from the item's own.
            m = "مشتريات";
            if (App.Lang == 1) m = "Purchase";
            if (App.Lang == 0) m += " بندل";else m += " Bundel";
            // One progress window is shared by every UpdateCards call below and closed after the
            // last one; UpdateCards writes its row counter into it.
            Monitor mon = new Monitor();
            mon.TopMost = true;
            UpdateCards(Cs, 1, Sdate, Edate, "pinvd", DbName, 0, m, Payee, storeFilter, Bonus, Qty, Payeex, mon);
            m = "مرتجع مشتريات";
            if (App.Lang == 1) m = "Purchase Ret.";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 2, Sdate, Edate, "rpinvd", DbName, 1, m, Payee, storeFilter, Bonus, Qty, Payeex, mon);
            m = "مبيعات";
            if (App.Lang == 1) m = "Sales";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 3, Sdate, Edate, "sinvd", DbName, 1, m, Payee, storeFilter, Bonus, Qty, Payeex, mon);
            m = "مرتجع مبيعات";
            if (App.Lang == 1) m = "Sales Ret.";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 4, Sdate, Edate, "rsinvd", DbName, 0, m, Payee, storeFilter, Bonus, Qty, Payeex, mon);
            m = "إضافة";
            if (App.Lang == 1) m = "Recieve";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 5, Sdate, Edate, "pnoted", DbName, 0, m, Payee, storeFilter, "", Qty, Payeex, mon);
            m = "مرتجع إضافة";
            if (App.Lang == 1) m = "Recieve Ret.";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 6, Sdate, Edate, "rpnoted", DbName, 1, m, Payee, storeFilter, "", Qty, Payeex, mon);
            m = "صرف";
            if (App.Lang == 1) m = "Deliver";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 7, Sdate, Edate, "snoted", DbName, 1, m, Payee, storeFilter, "", Qty, Payeex, mon);
            m = "مرتجع صرف";
            if (App.Lang == 1) m = "Deliver Ret.";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 8, Sdate, Edate, "rsnoted", DbName, 0, m, Payee, storeFilter, "", Qty, Payeex, mon);
            m = "تسوية";
            if (App.Lang == 1) m = "Settlment";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 9, Sdate, Edate, "iteme", DbName, 1, m, Payee, storeFilter, "", Qty, Payeex, mon);
            m = "تحويل";
            if (App.Lang == 1) m = "Transfere";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            // Transfers are read twice under type 10: the outgoing side filtered on fromx with
            // flag 1, and the incoming side filtered on tox with flag 0. UpdateCards tells the
            // sides apart by whether the filter text contains tox.
            UpdateCards(Cs, 10, Sdate, Edate, "trans", DbName, 1, m, Payee, fromFilter, "", Qty, Payeex, mon);
            m = "تحويل";
            if (App.Lang == 1) m = "Transfere";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 10, Sdate, Edate, "trans", DbName, 0, m, Payee, toFilter, "", Qty, Payeex, mon);
            m = "صادر تشغيل";
            if (App.Lang == 1) m = "Processing";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            // Processing uses types 11 to 14 over two tables. Types 11 and 12 read exprocq (flag
            // 1) and exprocd (flag 0) limited to typed=1. Types 13 and 14 read exprocd (flag 1)
            // and exprocq (flag 0) limited to typed=2. UpdateCards turns negative quantities in
            // these types into returns.
            UpdateCards(Cs, 11, Sdate, Edate, "exprocq", DbName, 1, m, Payee, storeFilter, "", Qty, Payeex, mon);
            m = "وارد تشغيل";
            if (App.Lang == 1) m = "Processing";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 12, Sdate, Edate, "exprocd", DbName, 0, m, Payee, storeFilter, "", Qty, Payeex, mon);
            m = "صادر تشغيل";
            if (App.Lang == 1) m = "Processing";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 13, Sdate, Edate, "exprocd", DbName, 1, m, Payee, storeFilter, "", Qty, Payeex, mon);
            m = "وارد تشغيل";
            if (App.Lang == 1) m = "Processing";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 14, Sdate, Edate, "exprocq", DbName, 0, m, Payee, storeFilter, "", Qty, Payeex, mon);
            m = "إنتاح";
            if (App.Lang == 1) m = "Production";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            // Production rows (proddx, flag 0) and rows taken for production (proddy, flag 1) are
            // both limited by UpdateCards to status=0.
            UpdateCards(Cs, 15, Sdate, Edate, "proddx", DbName, 0, m, Payee, storeFilter, "", Qty, Payeex, mon);
            m = "للإنتاج";
            if (App.Lang == 1) m = "For Production";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 16, Sdate, Edate, "proddy", DbName, 1, m, Payee, storeFilter, "", Qty, Payeex, mon);
            mon.Close();
        }
        /// <summary>
        /// Runs the same table-by-table sequence as GetCardssb for the prop and unit overload of
        /// GetCards, passing prop and unit on to UpdateCardsp. It covers fewer tables: invoices,
        /// settlements, unit conversions and both transfer sides. Labels carry no bundle suffix.
        /// </summary>
        public static void GetCardsp(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Store, double Qty, List<Statement> Cs, string Payeex,int prop,int unit)
        {
            string storeFilter = "";
            string fromFilter = "";
            string toFilter = "";
            if (Store != "") storeFilter = " and store=" + Store;
            if (Store != "") fromFilter = " and fromx=" + Store;
            if (Store != "") toFilter = " and tox=" + Store;
            string Bonus = "+bonus ";
            if (Payee == "") Payee = "0";
            string s;
            s = "مشتريات";
            if (App.Lang == 1) s = "Purchase";
            Monitor mon = new Monitor();
            mon.TopMost = true;
            UpdateCardsp(Cs, 1, Sdate, Edate, "pinvd", DbName, 0, s, Payee, storeFilter, Bonus, Qty, Payeex, mon,prop,unit);
            s = "مرتجع مشتريات";
            if (App.Lang == 1) s = "Purchase Ret.";
            UpdateCardsp(Cs, 2, Sdate, Edate, "rpinvd", DbName, 1, s, Payee, storeFilter, Bonus, Qty, Payeex, mon, prop, unit);
            s = "مبيعات";
            if (App.Lang == 1) s = "Sales";
            UpdateCardsp(Cs, 3, Sdate, Edate, "sinvd", DbName, 1, s, Payee, storeFilter, Bonus, Qty, Payeex, mon, prop, unit);
            s = "مرتجع مبيعات";
            if (App.Lang == 1) s = "Sales Ret.";
            UpdateCardsp(Cs, 4, Sdate, Edate, "rsinvd", DbName, 0, s, Payee, storeFilter, Bonus, Qty, Payeex, mon, prop, unit);
            s = "تسوية";
            if (App.Lang == 1) s = "Settlment";
            UpdateCardsp(Cs, 9, Sdate, Edate, "iteme", DbName, 1, s, Payee, storeFilter, "", Qty, Payeex, mon, prop, unit);
            s = "تحويل وحدات";
            if (App.Lang == 1) s = "Unit Convertion";
            // Unit conversions (itemc) share type code 9 with settlements.
            UpdateCardsp(Cs, 9, Sdate, Edate, "itemc", DbName, 1, s, Payee, storeFilter, "", Qty, Payeex, mon, prop, unit);
            s = "تحويل";
            if (App.Lang == 1) s = "Transfere";
            UpdateCardsp(Cs, 10, Sdate, Edate, "trans", DbName, 1, s, Payee, fromFilter, "", Qty, Payeex, mon, prop, unit);
            s = "تحويل";
            if (App.Lang == 1) s = "Transfere";
            UpdateCardsp(Cs, 10, Sdate, Edate, "trans", DbName, 0, s, Payee, toFilter, "", Qty, Payeex, mon, prop, unit);
            mon.Close();
        }

/// <summary>
/// Returns the statement list for item Payee: its own movements first, then the movements of each
/// bundle containing it, scaled by that bundle's qty and filed under Payee. For example, a bundel
/// row with serial 40 and qty 3 makes GetCardssb read item 40's rows and triple their quantities,
/// so selling 2 of item 40 adds Debit 6 to Payee's card.
/// </summary>
public static List<Statement> GetCards(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Store)
        {
            List<Statement> Cs = new List<Statement>();
            GetCardss(Sdate, Edate, DbName,Payee,Store,1,Cs,Payee);
            // An empty Payee queries item 0. Bundle rows come from App.DataName, while the
            // movements come from DbName.
            List<List<string>> T = DataAccess.ExecQuary("select serial,qty from bundel where item=" + (Payee == "" ? "0" : Payee), App.DataName);
            // Starts at 1 like each loop over ExecQuary results here, which treat row 0 as not
            // data.
            for (int i = 1; i < T.Count; i++)
            {
                GetCardssb(Sdate, Edate, DbName, T[i][0], Store, double.Parse(T[i][1]), Cs, Payee);
            }
            // Sorting happens once, after all tables and bundles are merged, because entries are
            // appended in table-by-table order.
            for (int i = 0; i < Cs.Count; i++)
            {
                Cs[i].Sort();
            }
            // With no movements, a non-empty Payee still gets one empty statement from Sdate. An
            // empty Payee returns an empty list.
            if (Cs.Count == 0 & Payee!="")
            {
                Cs.Add(new Statement(Payee, Sdate, Store));
            }
            return Cs;
        }
        /// <summary>
        /// Handles the prop and unit variant. It reads only the item's own movements through
        /// GetCardsp, with no bundle expansion, and seeds an empty statement built with prop and
        /// unit when nothing matched.
        /// </summary>
        public static List<Statement> GetCards(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Store,int prop,int unit)
        {
            List<Statement> Cs = new List<Statement>();
            GetCardsp(Sdate, Edate, DbName, Payee, Store, 1, Cs, Payee,prop,unit);
            for (int i = 0; i < Cs.Count; i++)
            {
                Cs[i].Sort();
            }
            if (Cs.Count == 0 & Payee != "")
            {
                Cs.Add(new Statement(Payee, Sdate, Store,prop,unit));
            }
            return Cs;
        }

        /// <summary>
        /// Reads one table between Sdate and Edate, multiplies each quantity by Qty, turns each row
        /// into a Stat and appends it to the statement in Cs whose Serial equals Payeex. Store here
        /// is a ready-made filter fragment, not a store number, and Payee is the item to filter on.
        /// iteme, itemc and trans have their own branches and return; every other table falls
        /// through to the common query below the switch.
        /// </summary>
        public static void UpdateCards(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate, string Table, string DbName, int Debit, string Desc, string Payee, string Store, string Bonus, double Qty, string Payeex,Monitor mon)
        {
            // Suffix added to the description of purchase rows whose lc column is "1".
            string foreignMark = " خارجية";
            if (App.Lang == 1) foreignMark = "Forign ";
            mon.Refresh();
            List<List<string>> T;
            string itemFilter="";
            // Payee "0" means no item condition, so every item in the date range is read.
            if (Payee != "0")
            {
               itemFilter=  " and item=" + Payee;
            }
            string lcColumn = "";
            // Only purchase invoices select lc, which lands at index 7 of each row.
            if (Table == "pinvd") lcColumn = ",lc";
            switch (Table)
            {
                // Settlements take the side from each row's type column rather than the Debit
                // argument: type "1" is a debit, anything else a credit.
                case "iteme":
                    T = DataAccess.ExecQuary("select ref,id,date,qty,item,type,store,prop from " + Table + " where date>=" + App.PrepDate(Sdate)
                        + " and date<=" + App.PrepDate(Edate) + itemFilter + Store, DbName);
                    for (int i = 1; i < T.Count; i++)
                    {
                        // Quantities are scaled before being parsed into the Stat; callers pass 1
                        // for the item's own movements.
                        T[i][3] = (double.Parse(T[i][3]) * Qty).ToString();
                        // T.Count includes the skipped row 0, so with 5 rows returned the counter
                        // ends at 4/5.
                        mon.label1.Text = "Processing " + i.ToString() + "/" + T.Count.ToString();
                        mon.Refresh();
                       Stat state = new Stat();
                       state.Date = DateTime.Parse(T[i][2]);
                        state.Ref = T[i][0];
                        state.Id = T[i][1];
                       if (T[i][5] == "1") state.Debit = double.Parse(T[i][3]); else state.Credit = double.Parse(T[i][3]);
                       state.Type = Type;
                       string propDesc = "";
                       // A non-zero prop adds its pdatad description after a space.
                       if (T[i][7] != "0") propDesc = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + T[i][7], App.DataName);
                       state.Desc = Desc + propDesc;
                      int found = 0;
                      for (int j = 0; j < Cs.Count; j++)
                      {
                          if (Cs[j].Serial == Payeex)
                          {
                              found = 1;
                              Cs[j].States.Add(state);
                              break;
                          }
                      }
                      if (found == 0)
                      {
                          Statement C;
                          // A row with no statement matching Payeex creates one. With a store
                          // filter it is keyed by Payeex and the row's store column; otherwise it
                          // is keyed by the row's item with no store.
                          if (Store != "") C=new Statement(Payeex, Sdate, T[i][6]);else C=new Statement(T[i][4], Sdate, "");
                          C.States.Add(state);
                          Cs.Add(C);
                      }
                    }
                    return;
                // Unit conversions are read in two passes. Rows whose source item (item, qtyf)
                // matches go to Debit, then rows whose target item (itemx, qtyt) matches go to
                // Credit. The Debit argument is not used.
                case "itemc":
                    T = DataAccess.ExecQuary("select ref,id,date,qtyf,item,store from " + Table + " where date>=" + App.PrepDate(Sdate)
                       + " and date<=" + App.PrepDate(Edate) + itemFilter + Store, DbName);
                    for (int i = 1; i < T.Count; i++)
                    {
                        T[i][3] = (double.Parse(T[i][3]) * Qty).ToString();
                        mon.label1.Text = "Processing " + i.ToString() + "/" + T.Count.ToString();
                        mon.Refresh();
                        Stat state = new Stat();
                        state.Date = DateTime.Parse(T[i][2]);
                        state.Ref = T[i][0];
                        state.Id = T[i][1];
                        state.Debit = double.Parse(T[i][3]);
                        state.Type = Type;
                        string propDesc = "";
                        state.Desc = Desc + propDesc;
                        int found = 0;
                        for (int j = 0; j < Cs.Count; j++)
                        {
                            if (Cs[j].Serial == Payeex)
                            {
                                found = 1;
                                Cs[j].States.Add(state);
                                break;
                            }
                        }
                        if (found == 0)
                        {
                            Statement C;
                            if (Store != "") C = new Statement(Payeex, Sdate, T[i][5]); else C = new Statement(T[i][4], Sdate, "");
                            C.States.Add(state);
                            Cs.Add(C);
                        }
                    }
                    // Turns " and item=5" into " and itemx=5" for the target-side pass; an empty
                    // filter stays empty.
                    itemFilter = itemFilter.Replace("item", "itemx");
                    T = DataAccess.ExecQuary("select ref,id,date,qtyt,itemx,store from " + Table + " where date>=" + App.PrepDate(Sdate)
                       + " and date<=" + App.PrepDate(Edate) + itemFilter + Store, DbName);
                    for (int i = 1; i < T.Count; i++)
                    {
                        T[i][3] = (double.Parse(T[i][3]) * Qty).ToString();
                        mon.label1.Text = "Processing " + i.ToString() + "/" + T.Count.ToString();
                        mon.Refresh();
                        Stat state = new Stat();
                        state.Date = DateTime.Parse(T[i][2]);
                        state.Ref = T[i][0];
                        state.Id = T[i][1];
                        state.Credit = double.Parse(T[i][3]);
                        state.Type = Type;
                        string propDesc = "";
                        state.Desc = Desc + propDesc;
                        int found = 0;
                        for (int j = 0; j < Cs.Count; j++)
                        {
                            if (Cs[j].Serial == Payeex)
                            {
                                found = 1;
                                Cs[j].States.Add(state);
                                break;
                            }
                        }
                        if (found == 0)
                        {
                            Statement C;
                            if (Store != "") C = new Statement(Payeex, Sdate, T[i][5]); else C = new Statement(T[i][4], Sdate, "");
                            C.States.Add(state);
                            Cs.Add(C);
                        }
                    }
                    return;
                // The filter text decides the side: containing tox means the incoming side (co 1,
                // column tox), otherwise the outgoing side (co 0, column fromx).
                case "trans":
                    if (Store != "")
                    {
                        int co = 0;
                        string Ser = ",fromx";
                        if (Store.Contains("tox"))
                        {
                            Ser = ",tox";
                            co = 1;
                        }
                        T = DataAccess.ExecQuary("select ref,id,date,qty,item" + Ser + ",prop from " + Table + " where date>=" + App.PrepDate(Sdate)
                            + " and date<=" + App.PrepDate(Edate) + itemFilter + Store, DbName);
                        for (int i = 1; i < T.Count; i++)
                        {
                            // An empty qty is treated as zero so the parse below does not throw.
                            if (T[i][3] == "") T[i][3] = "0";
                            T[i][3] = (double.Parse(T[i][3]) * Qty).ToString();
                            mon.label1.Text = "Processing " + i.ToString() + "/" + T.Count.ToString();
                            mon.Refresh();
                            Stat state = new Stat();
                            state.Date = DateTime.Parse(T[i][2]);
                            state.Ref = T[i][0];
                            state.Id = T[i][1];
                            if (Debit == 1) state.Debit = double.Parse(T[i][3]); else state.Credit = double.Parse(T[i][3]);
                            state.Type = Type;
                            string propDesc = "";
                            if (T[i][6] != "0")
                            {
                                state.Prop = T[i][6];
                                propDesc = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + T[i][6], App.DataName);
                            }
                            if (propDesc == "0") propDesc = "";
                            state.Desc = Desc + " " + propDesc;
                            string pay = "";
                            // The description names the other party: the destination tox for
                            // outgoing rows and the source fromx for incoming rows. It is read
                            // from App.TransName by ref and id and resolved through enterprise.
                            if (co == 0)
                            {
                                pay = DataAccess.ExecVal("select tox from trans where ref=" + T[i][0] + " and id=" + T[i][1], App.TransName);
                            }
                            else 
                            {
                                pay = DataAccess.ExecVal("select fromx from trans where ref=" + T[i][0] + " and id=" + T[i][1], App.TransName);
                            }
                            state.Desc += " " + DataAccess.ExecVal("select descx from enterprise where serial=" + pay, App.DataName);
                            int found = 0;
                            for (int j = 0; j < Cs.Count; j++)
                            {
                                if (Cs[j].Serial == Payeex)
                                {
                                    found = 1;
                                    Cs[j].States.Add(state);
                                    break;
                                }
                            }
                            if (found == 0)
                            {
                                Statement C;
                                // Inside this branch the filter is non-empty, so a new statement
                                // takes the row's item and its fromx or tox value.
                                if (Store != "") C = new Statement(T[i][4], Sdate, T[i][5]); else C = new Statement(Payeex, Sdate, "");
                                C.States.Add(state);
                                Cs.Add(C);
                            }

                        }
                    }
                    // Transfers end here whether or not a filter was given.
                    return;
            }
            // Adds extra conditions: production tables keep status=0 rows, processing types 11 and
            // 12 keep typed=1, and types 13 and 14 keep typed=2.
            string w = "";
            if (Table == "proddx" || Table == "proddy") w = " and status=0";
            if (Type == 11 || Type == 12) w = " and typed=1";
            if (Type == 13 || Type == 14) w = " and typed=2";
                         // Columns are read in a fixed order: ref, id, date, quantity (qty plus
                         // bonus for invoices), item, store, prop, and for purchases lc at index
                         // 7.
                         T = DataAccess.ExecQuary("select ref,id,date,qty" + Bonus + ",item,store,prop" + lcColumn + " from " + Table + " where date>=" + App.PrepDate(Sdate)
                             + " and date<=" + App.PrepDate(Edate) + itemFilter + Store + w, DbName);
                    for (int i = 1; i < T.Count; i++)
                    {
                        T[i][3] = (double.Parse(T[i][3]) * Qty).ToString();
                        mon.label1.Text = "Processing " + i.ToString() + "/" + T.Count.ToString();
                        mon.Refresh();
                    Stat state=new Stat();
                      state.Date=DateTime.Parse(T[i][2]);
                     state.Ref = T[i][0];
                        state.Id = T[i][1];
                        // Per-table extras are read from App.TransName by ref, id and item. Notes
                        // and invoices put the counterparty's enterprise name into the
                        // description; purchase invoices set Cost from total and sales invoices
                        // from cost. Other tables leave the description empty at this point.
                        switch (Table)
                        {
                            case "pnoted":
                            case "rpnoted":
                            case "snoted":
                            case "rsnoted":
                                string s = DataAccess.ExecVal("select payee from " + Table + " where ref=" + T[i][0] + " and id=" + T[i][1] + " and item=" + T[i][4], App.TransName);
                                state.Desc += " " + DataAccess.ExecVal("select descx from enterprise where serial=" + s, App.DataName);
                                break;
                            case "pinvd":
                            case "rpinvd":
                            state.Cost = DataAccess.ExecVal("select total from " + Table + " where ref=" + T[i][0] + " and id=" + T[i][1] 
                                    + " and item=" + T[i][4], App.TransName);
                                s = DataAccess.ExecVal("select payee from " + Table + " where ref=" + T[i][0] + " and id=" + T[i][1] + " and item=" + T[i][4], App.TransName);
                                state.Desc += " " + DataAccess.ExecVal("select descx from enterprise where serial=" + s, App.DataName);
                                break;
                            case "sinvd":
                            case "rsinvd":
                                state.Cost = DataAccess.ExecVal("select cost from " + Table + " where ref=" + T[i][0] + " and id=" + T[i][1]
                                    + " and item=" + T[i][4], App.TransName);
                                s = DataAccess.ExecVal("select payee from " + Table + " where ref=" + T[i][0] + " and id=" + T[i][1] + " and item=" + T[i][4], App.TransName);
                                state.Desc += " " + DataAccess.ExecVal("select descx from enterprise where serial=" + s, App.DataName);
                                break;

                        }
                       // Processing rows with a negative quantity are returns: the sign is
                       // stripped and the side flipped. With flag 1, a quantity of -4 becomes
                       // Credit 4 and the description gains a Return prefix. Other tables keep the
                       // sign as read.
                       if ((Type >= 11 & Type <= 14) &  T[i][3].StartsWith("-"))
                       {
                           T[i][3] = T[i][3].Substring(1);
                           if (Debit == 1) state.Credit = double.Parse(T[i][3]); else state.Debit = double.Parse(T[i][3]);
                           string returnLabel = "Return ";
                           if (App.Lang == 0) returnLabel = "مرتجع ";
                           state.Desc = returnLabel + state.Desc;
                       }
                       else
                       {
                           if (Debit == 1) state.Debit = double.Parse(T[i][3]); else state.Credit = double.Parse(T[i][3]);
                       }
                       state.Type = Type;
                       // A non-zero prop sets state.Prop and looks up its pdatad description.
                       string propDesc = "";
                       if (T[i][6] != "0")
                       {
                           state.Prop = T[i][6];
                           propDesc = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + T[i][6], App.DataName);
                       }
                       // Delivery notes whose snote header has flag "1" are reservations: the
                       // description is replaced by the reserve label, dropping the counterparty
                       // name set above.
                       if (Table == "snoted")
                       {
                           string r = DataAccess.ExecVal("select flag from snote where ref=" + T[i][0] + " and id=" + T[i][1], App.TransName);
                           if (r == "1")
                           {
                               if (App.Lang == 0) state.Desc = "حجز"; else state.Desc = "Reserve";
                           }
                       }
                       if (propDesc == "0") propDesc = "";
                       // The final text is the counterparty name or reserve label, then the table
                       // label, then the prop description.
                       state.Desc = state.Desc + " " + Desc + propDesc;
                       // Only purchase rows carry lc; a value of "1" adds the foreign suffix.
                       if (lcColumn != "")
                       {
                           state.Lc=T[i][7];
                           if (state.Lc == "1") state.Desc += foreignMark;
                       }
                       // Matches rows the same way as the special branches: by Payeex. A new
                       // statement is keyed by Payeex and store with a store filter, otherwise by
                       // the row's item.
                       int found = 0;
                       for (int j = 0; j < Cs.Count; j++)
                       {
                           if (Cs[j].Serial == Payeex)
                           {
                               found = 1;
                               Cs[j].States.Add(state);
                               break;
                           }
                       }
                       if (found == 0)
                       {
                           Statement C;
                           if (Store != "") C = new Statement(Payeex, Sdate, T[i][5]); else C = new Statement(T[i][4], Sdate, "");
                           C.States.Add(state);
                           Cs.Add(C);
                       }
                    }
        }
    }
}
