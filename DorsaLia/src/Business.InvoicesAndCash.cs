/*
 * Keeps stock and money balances in step with posted documents and builds cash reports from the
 * same tables. UpdateExproc and DeleteExproc read an exproc header and its two line tables and
 * queue balance statements from Item.GetUpdateBal with opposite signs; the delete also removes the
 * rows. UpdateInvoice does the same for four invoice kinds, also recording prices, bundle
 * components, order progress and line cost, and may call UpdateCost after its batch has run.
 * GetCashBalAt and GetCashStatement total the opening balance, cash vouchers and type-54 cheques
 * before a day, and the statement then walks each day to a running balance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class Business
    {
        /// <summary>
        /// Posts an exproc document: it reads the header matching Ref, Id and Type and every
        /// exprocq and exprocd row with the same keys, turns each into a statement from
        /// Item.GetUpdateBal, and runs them together in one DataAccess.Exec call on the transaction
        /// database. DeleteExproc queues the same statements with every sign reversed. When nothing
        /// matches, the batch is empty.
        /// </summary>
        public static void UpdateExproc(string Ref, string Id, int Type)
        {
            // Ref and Id pass through SqlNumber before being concatenated into the SQL text; Type
            // is an int and is appended as it is.
            Ref = SqlNumber(Ref);
            Id = SqlNumber(Id);
            string Table = "exproc";
            string TableD = "exprocd";
            string TableQ = "exprocq";
            // Collects every statement so the whole posting is sent in a single Exec call at the
            // end.
            List<string> Qurry = new List<string>();
            List<List<string>> Outlet;
            int i;
            Outlet = DataAccess.ExecQuary("select payee,amount*rate,typed from " + Table + " where ref=" + Ref + " and id=" + Id + " and typed=" + Type, App.TransName);
            // Index 0 of each result is skipped throughout, so data start at index 1 and Count > 1
            // means at least one header row matched; only that first row is used.
            if (Outlet.Count > 1)
            {
                // A payee of "0" is skipped, so no money balance change is queued for it.
                if (Outlet[1][0] != "0")
                {
                    // typed 1 takes amount times rate off the payee; any other typed value adds
                    // it.
                    if (Outlet[1][2] == "1")
                        Qurry.Add(Item.GetUpdateBal(Outlet[1][0], Outlet[1][1], "-"));
                    else
                        Qurry.Add(Item.GetUpdateBal(Outlet[1][0], Outlet[1][1], "+"));
                }
            }

            Outlet = DataAccess.ExecQuary("select item,qty,store,typed from " + TableQ + " where ref=" + Ref + " and id=" + Id + " and typed=" + Type, App.TransName);
            // Each exprocq line moves qty of the item in its store: typed 1 subtracts, anything
            // else adds.
            for (i = 1; i < Outlet.Count; i++)
            {
                if (Outlet[i][3] == "1")
                    Qurry.Add(Item.GetUpdateBal(Outlet[i][0], Outlet[i][2], Outlet[i][1], "-"));
                else
                    Qurry.Add(Item.GetUpdateBal(Outlet[i][0], Outlet[i][2], Outlet[i][1], "+"));
            }
            Outlet = DataAccess.ExecQuary("select item,qty,store,typed from " + TableD + " where ref=" + Ref + " and id=" + Id + " and typed=" + Type, App.TransName);
            // exprocd uses the opposite sign to exprocq for the same typed value. Example: with
            // typed 1, 5 units in exprocq lower that store's balance by 5 while 5 units in exprocd
            // raise it by 5.
            for (i = 1; i < Outlet.Count; i++)
            {
                if (Outlet[i][3] == "1")
                    Qurry.Add(Item.GetUpdateBal(Outlet[i][0], Outlet[i][2], Outlet[i][1], "+"));
                else
                    Qurry.Add(Item.GetUpdateBal(Outlet[i][0], Outlet[i][2], Outlet[i][1], "-"));
            }
            DataAccess.Exec(Qurry, App.TransName);

        }

        /// <summary>
        /// Reverses the balance changes UpdateExproc makes for this document and removes it. All
        /// rows are read before the batch runs, which is why the three deletes can share one Exec
        /// call with the reversing statements.
        /// </summary>
        public static void DeleteExproc(string Ref, string Id, int Type, int opt)
        {
            Ref = SqlNumber(Ref);
            Id = SqlNumber(Id);
            string Table = "exproc";
            string TableD = "exprocd";
            string TableQ = "exprocq";
            List<string> Qurry = new List<string>();
            List<List<string>> Outlet;
            int i;
            Outlet = DataAccess.ExecQuary("select payee,amount*rate,typed from " + Table + " where ref=" + Ref + " and id=" + Id + " and typed=" + Type, App.TransName);
            if (Outlet.Count > 1)
            {
                if (Outlet[1][0] != "0")
                {
                    // Opposite of UpdateExproc: typed 1 adds the amount back to the payee, other
                    // values subtract it.
                    if (Outlet[1][2] == "1")
                        Qurry.Add(Item.GetUpdateBal(Outlet[1][0], Outlet[1][1], "+"));
                    else
                        Qurry.Add(Item.GetUpdateBal(Outlet[1][0], Outlet[1][1], "-"));
                }
            }
            Outlet = DataAccess.ExecQuary("select item,qty,store,typed from " + TableQ + " where ref=" + Ref + " and id=" + Id + " and typed=" + Type, App.TransName);
            for (i = 1; i < Outlet.Count; i++)
            {
                // exprocq lines with typed 1 are added back here, other kinds subtracted.
                if (Outlet[i][3] == "1")
                    Qurry.Add(Item.GetUpdateBal(Outlet[i][0], Outlet[i][2], Outlet[i][1], "+"));
                else
                    Qurry.Add(Item.GetUpdateBal(Outlet[i][0], Outlet[i][2], Outlet[i][1], "-"));
            }
            Outlet = DataAccess.ExecQuary("select item,qty,store,typed from " + TableD + " where ref=" + Ref + " and id=" + Id + " and typed=" + Type, App.TransName);
            for (i = 1; i < Outlet.Count; i++)
            {
                // exprocd lines with typed 1 are subtracted here, other kinds added.
                if (Outlet[i][3] == "1")
                    Qurry.Add(Item.GetUpdateBal(Outlet[i][0], Outlet[i][2], Outlet[i][1], "-"));
                else
                    Qurry.Add(Item.GetUpdateBal(Outlet[i][0], Outlet[i][2], Outlet[i][1], "+"));
            }
            // All three tables are cleared with the same ref, id and typed keys the reads used.
            Qurry.Add("delete from exproc where ref=" + Ref + " and id=" + Id + " and typed=" + Type);
            Qurry.Add("delete from exprocd where ref=" + Ref + " and id=" + Id + " and typed=" + Type);
            Qurry.Add("delete from exprocq where ref=" + Ref + " and id=" + Id + " and typed=" + Type);
            DataAccess.Exec(Qurry, App.TransName);
            // Only opt 0 records the deletion through LogAction.Add, and only after Exec has
            // returned; any other opt skips the log.
            if (opt == 0)
                LogAction.Add("67", Type.ToString(), Id, Ref, "", "3");
        }

        /// <summary>
        /// Posts an invoice: Type picks the header, line and order tables and the two signs, the
        /// header queues the payee's money change, and each line queues stock, balance value, cost
        /// and order progress statements. Most statements run in one batch at the end, but the
        /// invprice and item price writes run at once on the data database while the lines are
        /// being read.
        /// </summary>
        public static void UpdateInvoice(string Ref, string Id, int Type, string usemonth)
        {
            Ref = SqlNumber(Ref);
            Id = SqlNumber(Id);
            string umonth = "";
            // usemonth "0" or "" means no month filter; otherwise month(date) is matched on every
            // read and on the in-loop cost update.
            if (usemonth != "0" & usemonth != "")
                umonth = " and month(date)=" + SqlNumber(usemonth);
            string Table = "pinv";
            string TableD = "pinvd";
            string TableOrd = "porderd";
            // These defaults serve Type 1 (pinv): cash sign "-", store sign "+". Any Type other
            // than 2, 3 or 4 keeps them too.
            string SignCash = "-";
            string SignStore = "+";
            switch (Type)
            {
                // Type 2 (rpinv) flips both signs and keeps porderd as the order table.
                case 2:
                    SignCash = "+";
                    SignStore = "-";
                    Table = "rpinv";
                    TableD = "rpinvd";
                    break;
                // Type 3 (sinv) flips both signs like Type 2 and is the only case that switches to
                // sorderd.
                case 3:
                    SignCash = "+";
                    SignStore = "-";
                    Table = "sinv";
                    TableD = "sinvd";
                    TableOrd = "sorderd";
                    break;
                // Type 4 (rsinv) keeps the Type 1 signs and porderd; only the invoice tables
                // change.
                case 4:
                    Table = "rsinv";
                    TableD = "rsinvd";
                    break;
            }

            List<string> Qurry = new List<string>();
            string bln = "";
            List<List<string>> Outlet;
            int i;
            string res;
            // Unlike exproc, the header read has no typed filter; the invoice kind is given by the
            // table Type selected.
            Outlet = DataAccess.ExecQuary("select payee,amount*rate from " + Table + " where ref=" + Ref + " and id=" + Id + umonth, App.TransName);
            if (Outlet.Count > 1)
            {
                if (Outlet[1][0] != "0")
                {
                    // bln holds the payee id and is used below as the serial key into invprice.
                    // When the payee is "0" or no header exists, bln stays "" and the invprice
                    // statements are skipped.
                    bln = Outlet[1][0];
                    Qurry.Add(Item.GetUpdateBal(Outlet[1][0], Outlet[1][1], SignCash));
                }
            }
            // qty+bonus is the quantity used for stock, bundle components and order progress, so
            // bonus units move stock like paid ones. Columns: 0 item, 1 quantity, 2 store, 3
            // ordref, 4 date, 5 prop, 6 unit, 7 price.
            Outlet = DataAccess.ExecQuary("select item,qty+bonus,store,ordref,date,prop,unit,price from " + TableD + " where ref=" + Ref + " and id=" + Id + umonth, App.TransName);
            List<List<string>> tfirst;
            int c;
            string av;
            for (i = 1; i < Outlet.Count; i++)
            {
                // Only lines with a non-empty, non-zero price touch the price tables.
                if (Outlet[i][7] != "" & Outlet[i][7] != "0")
                {
                    if (bln != "")
                    {
                        // Looks for an invprice row keyed by this item and the header payee; an
                        // empty result means none exists yet.
                        res = DataAccess.ExecVal("select serial from invprice where item=" + Outlet[i][0] + " and serial=" + bln, App.DataName);
                        // A new row stores the line price as both pprice and sprice.
                        if (res == "")
                            DataAccess.Exec("insert into invprice(serial,item,pprice,sprice) values(" + bln + "," + Outlet[i][0] + "," + Outlet[i][7] + "," + Outlet[i][7] + ")", App.DataName);
                        else
                        {
                            // An existing row gets only one column: sprice for sinvd lines, pprice
                            // for lines of every other table.
                            res = "pprice";
                            if (TableD == "sinvd")
                                res = "sprice";
                            DataAccess.Exec("update invprice set " + res + "=" + Outlet[i][7] + " where serial=" + bln + " and item=" + Outlet[i][0], App.DataName);
                        }
                    }
                    // Purchase invoice lines also overwrite the item's pprice, whether or not the
                    // header had a payee.
                    if (TableD == "pinvd")
                        DataAccess.Exec("update item set pprice=" + Outlet[i][7] + " where serial=" + Outlet[i][0], App.DataName);
                }
                // An item with rows in bundel is handled as a bundle: stock moves on its
                // components instead of on the item, and no balance value or cost is set for it
                // here.
                tfirst = DataAccess.ExecQuary("select item,qty from bundel where serial=" + Outlet[i][0], App.DataName);
                if (tfirst.Count > 1)
                {
                    for (c = 1; c < tfirst.Count; c++)
                    {
                        av = "0";
                        try
                        {
                            // Component quantity is line quantity times the component's qty; for
                            // example 3 bundles of a component with qty 2 move 6 units. If either
                            // value fails to parse, av stays "0".
                            av = (double.Parse(Outlet[i][1]) * double.Parse(tfirst[c][1])).ToString();
                        }
                        catch (Exception)
                        {
                        }
                        Qurry.Add(Item.GetUpdateBal(tfirst[c][0], Outlet[i][2], av, SignStore));
                    }
                }
                else
                {
                    // When either UseProp or UseUnit is on, the overload that also takes prop and
                    // unit is used.
                    if (App.UseProp == 1 || App.UseUnit == 1)
                        Qurry.Add(Item.GetUpdateBal(Outlet[i][0], Outlet[i][5], Outlet[i][6], Outlet[i][2], Outlet[i][1], SignStore));
                    else
                        Qurry.Add(Item.GetUpdateBal(Outlet[i][0], Outlet[i][2], Outlet[i][1], SignStore));

                    av = "0";
                    // The price comes from GetCurPrice at the line date and falls back to
                    // GetAvPrice when that returns "0"; with UseProp on, prop is passed to both.
                    if (App.UseProp == 0)
                    {
                        av = Item.GetCurPrice(Outlet[i][0], Outlet[i][4]);
                        if (av == "0")
                            av = Item.GetAvPrice(Outlet[i][0]);
                    }
                    else
                    {
                        av = Item.GetCurPrice(Outlet[i][0], Outlet[i][4], Outlet[i][5]);
                        if (av == "0")
                            av = Item.GetAvPrice(Outlet[i][0], Outlet[i][5]);
                    }
                    if (av != "" & av != "0")
                    {
                        // Revalues bal rows by serial only, so every row with this item serial
                        // gets balv = bal * av; it is queued after this line's balance change.
                        Qurry.Add("update bal set balv=bal*" + av + " where serial=" + Outlet[i][0]);
                        if (Type == 3 || Type == 4)
                        {
                            // For sales and sales returns, this sets cost on this invoice's lines
                            // of this item.
                            Qurry.Add("update " + TableD + " set cost=qty*" + av + " where item=" + Outlet[i][0] + " and ref=" + Ref + " and id=" + Id + umonth);
                        }
                    }
                }
                // A non-zero ordref links the line to an order, whose done count for this item
                // rises by the line quantity, bonus included.
                if (Outlet[i][3] != "0")
                {
                    Qurry.Add("update " + TableOrd + " set done=done+" + Outlet[i][1] + " where item=" + Outlet[i][0] + " and ref=" + Outlet[i][3]);
                }
            }
            // Runs everything queued above in one call on the transaction database.
            DataAccess.Exec(Qurry, App.TransName);
            // Update Cost
            if (App.PriceUpdate == 0)
            {
                // With PriceUpdate 0, sales and sales returns have cost recomputed by UpdateCost
                // after the batch has run; it has no month filter and may overwrite the cost set
                // inside the loop.
                if (Type == 3)
                    Business.UpdateCost("sinvd", Ref, Id);
                if (Type == 4)
                    Business.UpdateCost("rsinvd", Ref, Id);
            }
        }

        /// <summary>
        /// Sets cost = qty * price on each line of Table with this ref and id; for example qty 4 at
        /// price 2.5 gives 10. The price is picked per line: GetCurPrice at the line date, then
        /// GetAvPrice if that gave "0", then GetPPrice if the result is still empty or "0". Only an
        /// empty final value skips the update, so a "0" from GetPPrice writes a cost of zero. Each
        /// update matches item, ref and id, so an item on several lines is written once per line.
        /// </summary>
        public static void UpdateCost(string Table, string Ref, string Id)
        {
            Ref = SqlNumber(Ref);
            Id = SqlNumber(Id);
            List<List<string>> Outlet;
            int i;
            string value;
            Outlet = DataAccess.ExecQuary("select item,date,ref,id from " + Table + " where ref=" + Ref + " and id=" + Id, App.TransName);
            for (i = 1; i < Outlet.Count; i++)
            {
                value = Item.GetCurPrice(Outlet[i][0], Outlet[i][1]);
                if (value == "0")
                    value = Item.GetAvPrice(Outlet[i][0]);
                if (value == "" || value == "0")
                    value = Item.GetPPrice(Outlet[i][0], "");
                if (value != "")
                    DataAccess.Exec("update " + Table + " set cost=qty*" + value + " where item=" + Outlet[i][0] + " and ref=" + Ref + " and id=" + Id, App.TransName);
            }
        }

        /// <summary>
        /// Opens a non-modal list window of the rows in table for one enterprise record, found by
        /// its descx text. payee 0 treats the record as an item and lists rows where item matches,
        /// showing each row's payee name; any other payee lists rows where payee matches, showing
        /// the item name. Rows come ordered by date.
        /// </summary>
        public static void ShowItemDets(string item, string table, int payee)
        {
            listfrm dt = new listfrm(0, 1);
            int p;
            // App.Lang 0 gives Arabic headers, any other value English; both branches add the same
            // five columns in the same order, which the cells below fill by index.
            if (App.Lang == 0)
            {
                p = dt.grid1.Columns.Add("", "كمية");
                dt.grid1.Columns[p].Width = 70;
                p = dt.grid1.Columns.Add("", "قيمة");
                dt.grid1.Columns[p].Width = 70;
                p = dt.grid1.Columns.Add("", "رقم");
                dt.grid1.Columns[p].Width = 70;
                p = dt.grid1.Columns.Add("", "تاريخ");
                dt.grid1.Columns[p].Width = 90;
                p = dt.grid1.Columns.Add("", "الإسم");
                dt.grid1.Columns[p].Width = 170;

            }
            else
            {
                p = dt.grid1.Columns.Add("", "Qty");
                dt.grid1.Columns[p].Width = 70;
                p = dt.grid1.Columns.Add("", "Value");
                dt.grid1.Columns[p].Width = 70;
                p = dt.grid1.Columns.Add("", "Ref.");
                dt.grid1.Columns[p].Width = 70;
                p = dt.grid1.Columns.Add("", "Date");
                dt.grid1.Columns[p].Width = 90;
                p = dt.grid1.Columns.Add("", "Name");
                dt.grid1.Columns[p].Width = 170;
            }
            dt.Head.Text = item;
            // Single quotes are doubled because the description sits inside a quoted SQL string;
            // null is passed on unchanged.
            string safeItem = item == null ? item : item.Replace("'", "''");
            string itemid = DataAccess.ExecVal("select serial from enterprise where descx='" + safeItem + "'", App.DataName);
            List<List<string>> Outlet;
            if (payee == 0)
                Outlet = DataAccess.ExecQuary("select qty,total,ref,date,payee from " + table + " where item=" + itemid + " order by date", App.TransName);
            else
                Outlet = DataAccess.ExecQuary("select qty,total,ref,date,item from " + table + " where payee=" + itemid + " order by date", App.TransName);
            for (int i = 1; i < Outlet.Count; i++)
            {
                p = dt.grid1.Rows.Add();
                dt.grid1.Rows[p].Cells[0].Value = Outlet[i][0];
                dt.grid1.Rows[p].Cells[1].Value = Outlet[i][1];
                dt.grid1.Rows[p].Cells[2].Value = Outlet[i][2];
                dt.grid1.Rows[p].Cells[3].Value = Outlet[i][3];
                // Column 4 of the result holds a payee or an item serial depending on the branch
                // above; either way it is resolved to a name with one extra query per row.
                dt.grid1.Rows[p].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Outlet[i][4], App.DataName);
            }
            dt.Show();
        }

        /// <summary>
        /// Returns the cash balance just before dt: opening balance plus cash receipts minus cash
        /// payments plus cheques received minus cheques paid, counting only entries dated strictly
        /// earlier than dt. Example: start 1000, receipts 500, payments 200 and a 300 cheque in
        /// from a type 54 payee give 1600. An empty Id covers all accounts; otherwise Id filters id
        /// in cashin and cashout, payee in the cheque tables and serial in bal.
        /// </summary>
        public static double GetCashBalAt(DateTime dt, string cur, string Id)
        {
            double bln = 0;
            string sid = "";
            if (Id != "")
                sid = " and id=" + SqlNumber(Id);
            string pid = "";
            if (Id != "")
                pid = " and payee=" + SqlNumber(Id);
            // start bal
            string tmpd="";
            string curc = "";
            if (cur != "")
                curc = " and curr=" + SqlNumber(cur);
            // The opening balance counts only for currency "1" or no currency filter; any other
            // currency starts from zero.
            if (cur == "1" || cur == "")
            {
                // Without Id, start is summed over every bal row with typed 54; with an Id, only
                // that serial's start is read.
                if(Id=="")
                    tmpd = DataAccess.ExecVal("select sum(start) from bal where typed=54", App.TransName);
                else
                    tmpd = DataAccess.ExecVal("select start from bal where serial=" + SqlNumber(Id), App.TransName);
                // An empty result adds nothing; any other text is parsed as a double.
                if (tmpd != "")
                    bln = bln + double.Parse(tmpd);
            }
            // cash in
            tmpd = DataAccess.ExecVal("select sum(amount*rate) from cashin where ptype=0 and date<" + App.PrepDate(dt) + sid + curc, App.TransName);
            // Receipts count only with ptype 0, summed as amount*rate.
            if (tmpd != "")
                bln = bln + double.Parse(tmpd);
            // cash out
            tmpd = DataAccess.ExecVal("select sum(amount*rate) from cashout where ptype=0 and date<" + App.PrepDate(dt) + sid + curc, App.TransName);
            // Payments follow the same ptype 0 and amount*rate rule and are subtracted.
            if (tmpd != "")
                bln = bln - double.Parse(tmpd);
            // cheq in
            List<List<string>> PayIn, PayOut;

            // Cheques are summed per payee so each payee's enterprise type is looked up once; only
            // payees of type 54 change the balance, and these tables have no ptype filter.
            PayIn = DataAccess.ExecQuary("select payee,sum(amount*rate) from ppayin where date<" + App.PrepDate(dt) + pid + curc + " group by payee", App.TransName);
            for (int i = 1; i < PayIn.Count; i++)
            {
                if (PayIn[i][1] != "")
                {
                    tmpd = DataAccess.ExecVal("select type from enterprise where serial=" + PayIn[i][0], App.DataName);
                    if (tmpd == "54")
                        bln = bln + double.Parse(PayIn[i][1]);
                }
            }
            // cheq OUT
            PayOut = DataAccess.ExecQuary("select payee,sum(amount*rate) from ppayout where date<" + App.PrepDate(dt) + pid + curc + " group by payee", App.TransName);
            // Paid cheques follow the same type 54 rule and are subtracted.
            for (int i = 1; i < PayOut.Count; i++)
            {
                if (PayOut[i][1] != "")
                {
                    tmpd = DataAccess.ExecVal("select type from enterprise where serial=" + PayOut[i][0], App.DataName);
                    if (tmpd == "54")
                        bln = bln - double.Parse(PayOut[i][1]);
                }
            }
            return bln;
        }


        /// <summary>
        /// Rebuilds Grid with one row per enterprise record of type 7, showing its ref, description
        /// and the total cashout amount paid to it between Sdate and Edate. Each row's Tag holds
        /// the record's serial. The records come from the data database, the totals from DbName; a
        /// non-empty Id narrows the totals to that id. The sum is of amount alone, not amount*rate.
        /// </summary>
        public static void GetExpenses(DateTime Sdate, DateTime Edate, string DbName, DataGridView Grid, string Id)
        {
            // Columns are cleared first so repeated calls on the same grid do not add a second set
            // of columns.
            Grid.Columns.Clear();
            int cx;
            if (App.Lang == 0)
            {
                cx = Grid.Columns.Add("", "كود");
                Grid.Columns[cx].Width = 70;
                cx = Grid.Columns.Add("", "وصف");
                Grid.Columns[cx].Width = 200;
                cx = Grid.Columns.Add("", "قيمة");
                Grid.Columns[cx].Width = 90;
            }
            else
            {
                cx = Grid.Columns.Add("", "Code");
                Grid.Columns[cx].Width = 70;
                cx = Grid.Columns.Add("", "Description");
                Grid.Columns[cx].Width = 200;
                cx = Grid.Columns.Add("", "Value");
                Grid.Columns[cx].Width = 90;
            }


            string sid = "";
            if (Id != "")
                sid = " and id=" + SqlNumber(Id);
            List<List<string>> Outlet;

            Outlet = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=7", App.DataName);

            for (int i = 1; i < Outlet.Count; i++)
            {
                cx = Grid.Rows.Add();
                Grid.Rows[cx].Tag = Outlet[i][0];
                Grid.Rows[cx].Cells[0].Value = Outlet[i][1];
                Grid.Rows[cx].Cells[1].Value = Outlet[i][2];
                // One summing query per record, run against DbName.
                Grid.Rows[cx].Cells[2].Value = DataAccess.ExecVal("select sum(amount) from cashout where payee=" + Outlet[i][0] + " and " + App.PrepGdate(Sdate, Edate) + sid, DbName);
            }
        }
        /// <summary>
        /// Fills Grid1 with a running cash statement from Sdate to Edate: an opening row with the
        /// balance before Sdate, computed by the same steps as GetCashBalAt, then one row per
        /// receipt, cheque and payment, day by day, with column 0 holding the balance after each
        /// row. Within a day the order is cash receipts, cheques in, cheques out, cash payments, so
        /// mid-day figures depend on that order but the day's closing figure does not. Example:
        /// opening 1000, a 200 receipt then a 50 cheque out show 1200 and 1150.
        /// </summary>
        public static void GetCashStatement(DateTime Sdate, DateTime Edate, string cur, string DbName, DataGridView Grid1, string Id)
        {
            Grid1.Columns.Clear();
            int cx;
            if (App.Lang == 0)
            {
                cx = Grid1.Columns.Add("", "رصيد");
                Grid1.Columns[cx].Width = 70;
                cx = Grid1.Columns.Add("", "قبض");
                Grid1.Columns[cx].Width = 70;
                cx = Grid1.Columns.Add("", "صرف");
                Grid1.Columns[cx].Width = 70;
                cx = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[cx].Width = 70;
                cx = Grid1.Columns.Add("", "تاريخ");
                Grid1.Columns[cx].Width = 90;
                cx = Grid1.Columns.Add("", "الإسم");
                Grid1.Columns[cx].Width = 170;
                cx = Grid1.Columns.Add("", "ملاحظات");
                Grid1.Columns[cx].Width = 170;
            }
            else
            {
                cx = Grid1.Columns.Add("", "Balance");
                Grid1.Columns[cx].Width = 70;
                cx = Grid1.Columns.Add("", "Recieve");
                Grid1.Columns[cx].Width = 70;
                cx = Grid1.Columns.Add("", "Pay");
                Grid1.Columns[cx].Width = 70;
                cx = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[cx].Width = 70;
                cx = Grid1.Columns.Add("", "Date");
                Grid1.Columns[cx].Width = 90;
                cx = Grid1.Columns.Add("", "Name");
                Grid1.Columns[cx].Width = 170;
                cx = Grid1.Columns.Add("", "Comment");
                Grid1.Columns[cx].Width = 170;
            }


            // Id filters id on the cash voucher tables and payee on the cheque tables, as in
            // GetCashBalAt.
            string sid = "";
            if (Id != "")
                sid = " and id=" + SqlNumber(Id);
            string pid = "";
            if (Id != "")
                pid = " and payee=" + SqlNumber(Id);

            double blc = 0;
            int i;
            // start bal
            string tmpd = "";
            string curc = "";
            if (cur != "")
                curc = " and curr=" + SqlNumber(cur);
            // Only currency "1" or no currency filter takes an opening figure from bal.
            if (cur == "1" || cur == "")
            {
                if (Id == "")
                    tmpd = DataAccess.ExecVal("select sum(start) from bal where typed=54", App.TransName);
                else
                    tmpd = DataAccess.ExecVal("select start from bal where serial=" + SqlNumber(Id), App.TransName);
                if (tmpd != "")
                    blc = blc + double.Parse(tmpd);
            }
            // cash in
            tmpd = DataAccess.ExecVal("select sum(amount*rate) from cashin where ptype=0 and date<" + App.PrepDate(Sdate) + sid + curc, App.TransName);
            if (tmpd != "")
                blc = blc + double.Parse(tmpd);
            // cash out
            tmpd = DataAccess.ExecVal("select sum(amount*rate) from cashout where ptype=0 and date<" + App.PrepDate(Sdate) + sid + curc, App.TransName);
            if (tmpd != "")
                blc = blc - double.Parse(tmpd);
            // cheq in
            List<List<string>> PayIn, PayOut;

            // Cheques before Sdate count only for payees whose enterprise type is 54.
            PayIn = DataAccess.ExecQuary("select payee,sum(amount*rate) from ppayin where date<" + App.PrepDate(Sdate) + pid + curc + " group by payee", App.TransName);
            for (i = 1; i < PayIn.Count; i++)
            {
                if (PayIn[i][1] != "")
                {
                    tmpd = DataAccess.ExecVal("select type from enterprise where serial=" + PayIn[i][0], App.DataName);
                    if (tmpd == "54")
                        blc = blc + double.Parse(PayIn[i][1]);
                }
            }
            // cheq OUT
            PayOut = DataAccess.ExecQuary("select payee,sum(amount*rate) from ppayout where date<" + App.PrepDate(Sdate) + pid + curc + " group by payee", App.TransName);
            for (i = 1; i < PayOut.Count; i++)
            {
                if (PayOut[i][1] != "")
                {
                    tmpd = DataAccess.ExecVal("select type from enterprise where serial=" + PayOut[i][0], App.DataName);
                    if (tmpd == "54")
                        blc = blc - double.Parse(PayOut[i][1]);
                }
            }

            // The opening row has only a balance and a label in the name column, and no Tag.
            int p = Grid1.Rows.Add();
            string nameb = "رصيد إقتتاح";
            if (App.Lang == 1)
                nameb = "Start Balance";
            Grid1.Rows[p].Cells[0].Value = blc.ToString(App.Format);
            Grid1.Rows[p].Cells[5].Value = nameb;

            List<List<string>> Outlet;
            string dt;
            // Steps one day at a time with both ends included, so each day costs four queries plus
            // one lookup per cash row and per cheque.
            for (DateTime tmpDate = Sdate; tmpDate <= Edate; tmpDate = tmpDate.AddDays(1))
            {
                // get Cash IN
                dt = App.PrepDate(tmpDate);
                Outlet = DataAccess.ExecQuary("select id,ref,date,amount*rate,payee,comment from cashin where ptype=0 and date=" + dt + sid + curc, App.TransName);
                for (i = 1; i < Outlet.Count; i++)
                {
                    p = Grid1.Rows.Add();
                    // Cash rows carry the voucher id in Tag; cheque rows get none.
                    Grid1.Rows[p].Tag = Outlet[i][0];
                    blc = blc + double.Parse(Outlet[i][3]);
                    Grid1.Rows[p].Cells[0].Value = blc.ToString(App.Format);
                    Grid1.Rows[p].Cells[1].Value = Outlet[i][3];
                    Grid1.Rows[p].Cells[3].Value = Outlet[i][1];
                    // Substring(0, 10) keeps the first ten characters of the date text, so the
                    // date column must come back at least ten characters long.
                    Grid1.Rows[p].Cells[4].Value = Outlet[i][2].Substring(0, 10);
                    Grid1.Rows[p].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Outlet[i][4], App.DataName);
                    Grid1.Rows[p].Cells[6].Value = Outlet[i][5];

                }
                // Like the opening balance, these cheque queries add only the payee filter when
                // Id is given.
                PayIn = DataAccess.ExecQuary("select chkno,date,amount*rate,payee from ppayin where  date=" + dt + pid + curc, App.TransName);

                // Every cheque of the day is read, and one type lookup per cheque decides whether
                // it enters; cheques for payees of other types are left out and leave the balance
                // unchanged.
                for (i = 1; i < PayIn.Count; i++)
                {
                    tmpd = DataAccess.ExecVal("select type from enterprise where serial=" + PayIn[i][3], App.DataName);
                    if (tmpd == "54")
                    {
                        p = Grid1.Rows.Add();
                        blc = blc + double.Parse(PayIn[i][2]);
                        Grid1.Rows[p].Cells[0].Value = blc.ToString(App.Format);
                        Grid1.Rows[p].Cells[1].Value = PayIn[i][2];
                        Grid1.Rows[p].Cells[4].Value = PayIn[i][1].Substring(0, 10);
                        // Cheque rows show no ref or name; their label goes in the comment column.
                        nameb = "تحصيل شيك";
                        if (App.Lang == 1)
                            nameb = "Paid Cheque";
                        Grid1.Rows[p].Cells[6].Value = nameb;
                    }
                }

                PayIn = DataAccess.ExecQuary("select chkno,date,amount*rate,payee from ppayout where date=" + dt + pid + curc, App.TransName);

                for (i = 1; i < PayIn.Count; i++)
                {
                    tmpd = DataAccess.ExecVal("select type from enterprise where serial=" + PayIn[i][3], App.DataName);
                    if (tmpd == "54")
                    {
                        p = Grid1.Rows.Add();
                        blc = blc - double.Parse(PayIn[i][2]);
                        Grid1.Rows[p].Cells[0].Value = blc.ToString(App.Format);
                        Grid1.Rows[p].Cells[2].Value = PayIn[i][2];
                        Grid1.Rows[p].Cells[4].Value = PayIn[i][1].Substring(0, 10);
                        nameb = "سداد شيك";
                        if (App.Lang == 1)
                            nameb = "Paid Cheque";
                        Grid1.Rows[p].Cells[6].Value = nameb;
                    }
                }

                // Cash payments come last in each day and lower the running balance.
                Outlet = DataAccess.ExecQuary("select id,ref,date,amount*rate,payee,comment from cashout where ptype=0 and date=" + dt + sid + curc, App.TransName);
                for (i = 1; i < Outlet.Count; i++)
                {
                    p = Grid1.Rows.Add();
                    Grid1.Rows[p].Tag = Outlet[i][0];
                    blc = blc - double.Parse(Outlet[i][3]);
                    Grid1.Rows[p].Cells[0].Value = blc.ToString(App.Format);
                    Grid1.Rows[p].Cells[2].Value = Outlet[i][3];
                    Grid1.Rows[p].Cells[3].Value = Outlet[i][1];
                    Grid1.Rows[p].Cells[4].Value = Outlet[i][2].Substring(0, 10);
                    Grid1.Rows[p].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Outlet[i][4], App.DataName);
                    Grid1.Rows[p].Cells[6].Value = Outlet[i][5];
                }
            }

        }
    }
}
