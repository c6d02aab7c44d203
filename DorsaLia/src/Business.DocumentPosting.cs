/*
 * Posts and reverses the balance and stock effects of stored business documents: debit and credit
 * notes, work orders, money transfers, orders, offers, production notes, invoices, notes and store
 * transfers. Most methods read the document's rows from the transactions database and turn each
 * into SQL text. That text covers bal table changes, stock changes built by Item.GetUpdateBal, and
 * deletes; it is collected in a list and sent to DataAccess.Exec at the end. Each UpdateX here is
 * paired with a DeleteX that applies the opposite sign, so a delete undoes what the update posted.
 * Query results are read from index 1 on, and row 0 is never used as data.
 */
using System;
using System.Collections.Generic;

namespace DorsaLia
{
    public partial class Business
    {
        /// <summary>
        /// Posts a debit or credit note's value to its payee's balance. Type "2" selects pcredit
        /// and subtracts; any other value selects pdebit and adds. The amount is amount*rate from
        /// the first matching row, so amount 100 at rate 2 posts bal+200 for a debit or bal-200 for
        /// a credit. If no row matches, nothing is queued and Exec gets an empty list.
        /// </summary>
        public static void UpdateDebitCredit(string Ref, string Id, string Type)
        {
            string table = "pdebit"; string sign = "+";
            if (Type == "2") { table = "pcredit"; sign = "-"; }
            List<string> sqlsAll = new List<string>();
            List<List<string>> data;
            // Column 0 is the payee's serial, used as the key in both bal and enterprise; column 1
            // is amount times rate.
            List<List<string>> list = DataAccess.ExecQuary("select payee,amount*rate from " + table + " where ref=" + Ref + " and id=" + Id,App.TransName);
            if (list.Count > 1)
            {
                // A count other than empty or "0" means the payee already has a bal row to adjust.
                // Otherwise a new row is inserted whose bal is the signed amount and whose start
                // is 0.
                string c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[1][0],App.TransName);
                if (c != "" & c != "0")
                {
                    sqlsAll.Add("update bal set bal=bal" + sign + list[1][1] + " where serial=" + list[1][0]);
                }
                else
                {
                    // The account's type, code and pid come from enterprise in the data database
                    // (App.DataName), not the transactions database. typed is written unquoted,
                    // and code and pid are quoted.
                    data = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + list[1][0],App.DataName);
                    sqlsAll.Add("insert into bal(serial,typed,code,pid,bal,start) values(" + list[1][0] + "," + data[1][0] + ",'" + data[1][1] + "','" + data[1][2] + "'," + sign + list[1][1] + ",0)");
                }
            }
            // All queued statements go to the transactions database in one call.
            DataAccess.Exec(sqlsAll,App.TransName);
        }

        /// <summary>
        /// Reverses UpdateDebitCredit and removes the document. The signs are swapped (debit
        /// subtracts, credit adds) so the balance change undoes the posting, then the document
        /// table and its detail table (the same name plus "d") are deleted. The balance step is
        /// skipped when no row matches, but both deletes are queued regardless. The amount is read
        /// before the batch runs, so the row still exists when it is read.
        /// </summary>
        public static void DeleteDebitCredit(string Ref, string Id, string Type, int opt)
        {

            string table = "pdebit";
            string tableb = "pdebitd";
            string sign = "-";
            if (Type == "2")
            {
                table = "pcredit";
                tableb = "pcreditd";
                sign = "+";
            }

            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select payee,amount*rate from " + table + " where ref=" + Ref + " and id=" + Id,App.TransName);
            if (list.Count > 1)
            {
                string c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[1][0],App.TransName);
                if (c != "" & c != "0")
                {
                    sqlsAll.Add("update bal set bal=bal" + sign + list[1][1] + " where serial=" + list[1][0]);
                }
                else
                {
                    List<List<string>> account = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + list[1][0],App.DataName);
                    sqlsAll.Add("insert into bal(serial,typed,code,pid,bal,start) values(" + list[1][0] + "," + account[1][0] + ",'" + account[1][1] + "','" + account[1][2] + "'," + sign + list[1][1] + ",0)");
                }


            }

            sqlsAll.Add("delete from " + table + " where ref=" + Ref + " and id=" + Id);
            sqlsAll.Add("delete from " + tableb + " where ref=" + Ref + " and id=" + Id);

            DataAccess.Exec(sqlsAll,App.TransName);


        }

        /// <summary>
        /// Removes a work order and its related rows after subtracting its amount*rate from the
        /// payee's balance. A payee of "0" skips the balance step, but the rows are still deleted.
        /// The deletes are queued only when the work order row is found, while the log entry at the
        /// end is written whenever opt is 0.
        /// </summary>
        public static void DeleteWorkOrder(string Ref, string Id, int opt)
        {
            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select payee,amount*rate from workord where ref=" + Ref + " and id=" + Id,App.TransName);
            if (list.Count > 1)
            {
                if (list[1][0] != "0")
                {
                    string c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[1][0],App.TransName);
                    if (c != "" & c != "0")
                    {
                        sqlsAll.Add("update bal set bal=bal-" + list[1][1] + " where serial=" + list[1][0]);
                    }
                    else
                    {
                        string type = DataAccess.ExecVal("select type from enterprise where serial=" + list[1][0],App.DataName);
                        // A row created here gets only serial, typed, bal and start, without code
                        // or pid. For example, amount 50 at rate 1 inserts bal -50.
                        sqlsAll.Add("insert into bal(serial,typed,bal,start) values(" + list[1][0] + "," + type + ",-" + list[1][1] + ",0)");
                    }
                }
                sqlsAll.Add("delete from workord where ref=" + Ref + " and id=" + Id);
                sqlsAll.Add("delete from equips where ref=" + Ref + " and id=" + Id);
                sqlsAll.Add("delete from dwork where ref=" + Ref + " and id=" + Id);
                sqlsAll.Add("delete from monyr where ref=" + Ref + " and id=" + Id);

                // DeleteNote runs its own Exec at once with note type "3" and opt 1. The snote
                // rows with the same ref and id are therefore removed, and their stock reversed,
                // before this method's batch runs, and no separate note log entry is written.
                DeleteNote(Ref, Id, "3", 1);


                
            }

            DataAccess.Exec(sqlsAll,App.TransName);
            // LogAction is called only when opt is 0; nested callers pass 1 to suppress it.
            if (opt == 0) LogAction.Add("952", "0", Id, Ref, "", "3");

        }

        /// <summary>
        /// Posts a work order's amount*rate to the payee's balance by adding it, the opposite of
        /// DeleteWorkOrder. A payee of "0" posts nothing, and an existing bal row is updated rather
        /// than duplicated.
        /// </summary>
        public static void UpdateWorkOrder(string Ref, string Id)
        {
            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select payee,amount*rate from workord where ref=" + Ref + " and id=" + Id,App.TransName);
            if (list.Count > 1)
            {
                if (list[1][0] != "0")
                {
                    string c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[1][0],App.TransName);
                    if (c != "" & c != "0")
                    {
                        sqlsAll.Add("update bal set bal=bal+" + list[1][1] + " where serial=" + list[1][0]);
                    }
                    else
                    {
                        List<List<string>> account = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + list[1][0],App.DataName);
                        sqlsAll.Add("insert into bal(serial,typed,code,pid,bal,start) values(" + list[1][0] + "," + account[1][0] + ",'" + account[1][1] + "','" + account[1][2] + "'," + list[1][1] + ",0)");
                    }
                }
            }


            DataAccess.Exec(sqlsAll,App.TransName);
        }

        /// <summary>
        /// Posts a money transfer between two accounts: amount*rate is taken from payee's balance
        /// and added to payeex's. For example, amount 40 at rate 1.5 gives payee bal-60 and payeex
        /// bal+60. Each side either updates an existing bal row or inserts one. The payee insert
        /// copies type, code and pid; the payeex insert copies only type and code. ref is quoted as
        /// text in these queries.
        /// </summary>
        public static void UpdateMony(string Ref, string Id, int Type)
        {
            string table = "monyt";
            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select payee,payeex,amount*rate from " + table + " where ref='" + Ref + "' and id=" + Id,App.TransName);
            if (list.Count > 1)
            {
                string c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[1][0],App.TransName);
                if (c != "" & c != "0")
                {
                    sqlsAll.Add("update bal set bal=bal-" + list[1][2] + " where serial=" + list[1][0]);
                }
                else
                {
                    List<List<string>> account = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + list[1][0],App.DataName);
                    sqlsAll.Add("insert into bal(serial,typed,code,pid,bal,start) values(" + list[1][0] + "," + account[1][0] + ",'" + account[1][1] + "','" + account[1][2] + "',-" + list[1][2] + ",0)");
                }

                // The same existence check is repeated for payeex, reusing c.
                c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[1][1],App.TransName);
                if (c != "" & c != "0")
                {
                    sqlsAll.Add("update bal set bal=bal+" + list[1][2] + " where serial=" + list[1][1]);
                }
                else
                {
                    List<List<string>> account = DataAccess.ExecQuary("select type,code from enterprise where serial=" + list[1][1],App.DataName);
                    sqlsAll.Add("insert into bal(serial,typed,code,bal,start) values(" + list[1][1] + "," + account[1][0] + ",'" + account[1][1] + "'," + list[1][2] + ",0)");
                }
            }


            DataAccess.Exec(sqlsAll,App.TransName);
        }

        /// <summary>
        /// Reverses UpdateMony and deletes the transfer: payee gets the amount back and payeex
        /// loses it. Only updates are queued, so an account with no bal row is not given one. If
        /// the transfer row is not found, nothing is queued and nothing is deleted.
        /// </summary>
        public static void DeleteMony(string Ref, string Id)
        {
            string table = "monyt";
            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select payee,payeex,amount*rate from " + table + " where ref='" + Ref + "' and id=" + Id,App.TransName);
            if (list.Count > 1)
            {
                sqlsAll.Add("update bal set bal=bal+" + list[1][2] + " where serial=" + list[1][0]);
                sqlsAll.Add("update bal set bal=bal-" + list[1][2] + " where serial=" + list[1][1]);
                sqlsAll.Add("delete from " + table + " where ref='" + Ref + "' and id=" + Id);
            }


            DataAccess.Exec(sqlsAll,App.TransName);
        }

        /// <summary>
        /// Lists the ref/id pairs of a payee's order lines that still have open quantity,
        /// qty-done-cqty &gt; 0. Purchase tables are used for Type 2 or lower and sales tables
        /// above 2. For example, qty 10, done 4 and cqty 0 leaves 6 open. DISTINCT collapses
        /// several open lines of one document into one pair. Row 0 is removed, so the returned list
        /// has its data from index 0.
        /// </summary>
        public static List<List<string>> GetOrders(string Payee, int Type)
        {
            string table = "porderd";
            if (Type > 2) table = "sorderd";
            List<List<string>> data = DataAccess.ExecQuary("select distinct ref,id from " + table + " where payee=" + Payee + " and qty-done-cqty>0", App.TransName);
            if (data.Count > 0) data.RemoveAt(0);
            return data;
        }

        /// <summary>
        /// Same shape as GetOrders but over the note tables, with no open-quantity filter, so every
        /// note of the payee is listed.
        /// </summary>
        public static List<List<string>> GetNotes(string Payee, int Type)
        {
            string table = "pnote";
            if (Type > 2) table = "snote";
            List<List<string>> data = DataAccess.ExecQuary("select distinct ref,id from " + table + " where payee=" + Payee, App.TransName);
            if (data.Count > 0) data.RemoveAt(0);
            return data;
        }

        /// <summary>
        /// Same as GetOrders, over the offer detail tables.
        /// </summary>
        public static List<List<string>> GetOffers(string Payee, int Type)
        {
            string table = "pofferd";
            if (Type > 2) table = "sofferd";
            List<List<string>> data = DataAccess.ExecQuary("select distinct ref,id from " + table + " where payee=" + Payee + " and qty-done-cqty>0", App.TransName);
            if (data.Count > 0) data.RemoveAt(0);
            return data;
        }

        /// <summary>
        /// Builds Item objects for an order's lines. Each item is fetched by serial with
        /// Item.GetBySerial, then Qty is overwritten with the open quantity qty-cqty-done and Price
        /// with the line price, both as text. Lines with nothing open are still returned, with Qty
        /// 0.
        /// </summary>
        public static List<Item> LoadOrders(string rf, string id, int Type)
        {
            List<Item> list = new List<Item>();
            string table = "porderd";
            if (Type > 2) table = "sorderd";
            List<List<string>> data = DataAccess.ExecQuary("select item,qty-cqty-done,price from " + table + " where ref=" + rf + " and id=" + id, App.TransName);
            for (int f = 1; f < data.Count; f++)
            {
                Item item = Item.GetBySerial(data[f][0]);
                item.Qty = data[f][1];
                item.Price = data[f][2];
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Like LoadOrders for note lines, except that Qty is the plain qty column with no cqty or
        /// done subtracted.
        /// </summary>
        public static List<Item> LoadNotes(string rf, string id, int Type)
        {
            List<Item> list = new List<Item>();
            string table = "pnoted";
            if (Type > 2) table = "snoted";
            List<List<string>> data = DataAccess.ExecQuary("select item,qty,price from " + table + " where ref=" + rf + " and id=" + id, App.TransName);
            for (int f = 1; f < data.Count; f++)
            {
                Item item = Item.GetBySerial(data[f][0]);
                item.Qty = data[f][1];
                item.Price = data[f][2];
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Like LoadOrders for offer lines; Qty is again the open quantity.
        /// </summary>
        public static List<Item> LoadOffers(string rf, string id, int Type)
        {
            List<Item> list = new List<Item>();
            string table = "pofferd";
            if (Type > 2) table = "sofferd";
            List<List<string>> data = DataAccess.ExecQuary("select item,qty-cqty-done,price from " + table + " where ref=" + rf + " and id=" + id, App.TransName);
            for (int f = 1; f < data.Count; f++)
            {
                Item item = Item.GetBySerial(data[f][0]);
                item.Qty = data[f][1];
                item.Price = data[f][2];
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Cancels whatever is still open on every line of an order by setting cqty to qty-done.
        /// That makes qty-done-cqty 0, so GetOrders no longer lists the order; for example, qty 10
        /// and done 4 give cqty 6. Runs directly, not batched.
        /// </summary>
        public static void CancelOrder(string Ref, string Id, int Type)
        {
            string table = "porderd";
            if (Type > 2) table = "sorderd";
            DataAccess.Exec("update " + table + " set cqty=qty-done where ref=" + Ref + " and id=" + Id, App.TransName);

        }
        /// <summary>
        /// Deletes an order and its lines. If the order carries a payment reference, DeletePayment
        /// runs first with opt 1. The two deletes are separate Exec calls, and no balance or stock
        /// row is changed here. A log entry is written only when opt is 0.
        /// </summary>
        public static void DeleteOrder(string Ref, string Id, int Type, int opt)
        {
            string table = "porder";
            string tableb = "porderd";
            if (Type > 2)
            {
                table = "sorder";
                tableb = "sorderd";
            }

            List<List<string>> data = DataAccess.ExecQuary("select payee,amount*rate,pay,payid from " + table + " where ref=" + Ref + " and id=" + Id,App.TransName);
            {
                // Count > 1 means the order row exists; both pay and payid must be non-empty for
                // the payment to be removed.
                if (data.Count > 1)
                    if (data[1][2] != "" & data[1][3] != "") DeletePayment(data[1][2], data[1][3], Type, 1);
            }

            DataAccess.Exec("delete from " + table + " where ref=" + Ref + " and id=" + Id,App.TransName);
            DataAccess.Exec("delete from " + tableb + " where ref=" + Ref + " and id=" + Id,App.TransName);
            if (opt == 0) LogAction.Add("57", Type.ToString(), Id, Ref, "", "3");

        }

        /// <summary>
        /// Same as DeleteOrder, over the offer tables, with its own log code.
        /// </summary>
        public static void DeleteOffer(string Ref, string Id, int Type, int opt)
        {
            string table = "poffer";
            string tableb = "pofferd";
            if (Type > 2)
            {
                table = "soffer";
                tableb = "sofferd";
            }

            List<List<string>> data = DataAccess.ExecQuary("select payee,amount*rate,pay,payid from " + table + " where ref=" + Ref + " and id=" + Id,App.TransName);
            {
                if (data.Count > 1)
                    if (data[1][2] != "" & data[1][3] != "") DeletePayment(data[1][2], data[1][3], Type, 1);
            }

            DataAccess.Exec("delete from " + table + " where ref=" + Ref + " and id=" + Id,App.TransName);
            DataAccess.Exec("delete from " + tableb + " where ref=" + Ref + " and id=" + Id,App.TransName);
            if (opt == 0) LogAction.Add("99", Type.ToString(), Id, Ref, "", "3");

        }

        /// <summary>
        /// Deletes a production note after reversing the stock effect of its status-0 lines: proddx
        /// quantities are taken out of their store and proddy quantities put back, the reverse of
        /// UpdateProdNote's signs. Then prod, proddx, proddy, operf and operfd rows for the ref and
        /// id are all deleted in the same batch.
        /// </summary>
        public static void DeleteProdNote(string Ref, string Id, int opt)
        {
            List<string> sqlsAll = new List<string>();
            // status=0 limits the stock reversal to those lines; the deletes below remove every
            // line regardless of status.
            List<List<string>> data = DataAccess.ExecQuary("select item,qty,store from proddx where status=0 and ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < data.Count; f++)
            {
                sqlsAll.Add(Item.GetUpdateBal(data[f][0], data[f][2], data[f][1], "-"));
            }
            data = DataAccess.ExecQuary("select item,qty,store from proddy where status=0 and ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < data.Count; f++)
            {
                sqlsAll.Add(Item.GetUpdateBal(data[f][0], data[f][2], data[f][1], "+"));
            }

            sqlsAll.Add("delete from prod where ref=" + Ref + " and id=" + Id);
            sqlsAll.Add("delete from proddx where ref=" + Ref + " and id=" + Id);
            sqlsAll.Add("delete from proddy where ref=" + Ref + " and id=" + Id);
            sqlsAll.Add("delete from operf where ref=" + Ref + " and id=" + Id);
            sqlsAll.Add("delete from operfd where ref=" + Ref + " and id=" + Id);

            DataAccess.Exec(sqlsAll,App.TransName);
            if (opt == 0) LogAction.Add("51", "0", Id, Ref, "", "3");

        }

        /// <summary>
        /// Posts a production note's stock. proddx lines with a nonzero store are added to that
        /// store, and every proddy line is subtracted from its store. GetUpdateBal takes item,
        /// store, qty and sign in that order and returns the statement that is queued.
        /// </summary>
        public static void UpdateProdNote(string Ref, string Id)
        {
            List<string> sqlsAll = new List<string>();
            List<List<string>> data = DataAccess.ExecQuary("select item,qty,store from proddx where store<>0 and ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < data.Count; f++)
            {
                sqlsAll.Add(Item.GetUpdateBal(data[f][0], data[f][2], data[f][1], "+"));
            }
            data = DataAccess.ExecQuary("select item,qty,store from proddy where ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < data.Count; f++)
            {
                sqlsAll.Add(Item.GetUpdateBal(data[f][0], data[f][2], data[f][1], "-"));
            }

            DataAccess.Exec(sqlsAll,App.TransName);
        }

        /// <summary>
        /// Deletes an invoice, reversing the payee's balance, removing any linked payment,
        /// restoring stock and giving delivered quantity back to the source order line. Type 1 and
        /// any unlisted code use pinv with sign "+", 2 uses rpinv "-", 3 uses sinv "-" with sales
        /// orders, and 4 uses rsinv "+". osign, the stock sign, is always the opposite of sign. A
        /// usemonth other than empty or "0" limits every query and delete to rows whose date falls
        /// in that month.
        /// </summary>
        public static void DeleteInvoice(string Ref, string Id, int Type, int opt, string usemonth)
        {
            string monthFilter = "";
            // For example, usemonth "5" appends " and month(date)=5" to each statement.
            if (usemonth != "0" & usemonth != "") monthFilter = " and month(date)=" + usemonth;

            string table = "pinv";
            string tableb = "pinvd";
            string orderTable = "porderd";
            string sign = "+";
            string osign = "-";

            switch (Type)
            {
                case 2:
                    sign = "-"; osign = "+";
                    table = "rpinv";
                    tableb = "rpinvd";
                    break;
                case 3:
                    sign = "-"; osign = "+";
                    table = "sinv";
                    tableb = "sinvd";
                    // Only type 3 switches the order table to sorderd; type 4 keeps porderd.
                    orderTable = "sorderd";
                    break;
                case 4:
                    table = "rsinv";
                    tableb = "rsinvd";
                    break;
            }
            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select payee,amount*rate,pay,payid from " + table + " where ref=" + Ref + " and id=" + Id + monthFilter,App.TransName);
            if (list.Count > 1)
            {
                // A payee of "0" skips the payment and balance steps, but the invoice row is still
                // deleted.
                if (list[1][0] != "0")
                {
                    // DeletePayment runs its own statements immediately, before this method's
                    // batch, with opt 1.
                    if (list[1][2] != "" & list[1][3] != "") DeletePayment(list[1][2], list[1][3], Type, 1);

                    string c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[1][0],App.TransName);
                    if (c != "" & c != "0")
                    {
                        // For example, a sales invoice (type 3) with amount 500 at rate 1 queues
                        // bal=bal-500 for the payee.
                        sqlsAll.Add("update bal set bal=bal" + sign + list[1][1] + " where serial=" + list[1][0]);
                    }
                    else
                    {
                        string type = DataAccess.ExecVal("select type from enterprise where serial=" + list[1][0],App.DataName);
                        sqlsAll.Add("insert into bal(serial,typed,bal,start) values(" + list[1][0] + "," + type + "," + sign + list[1][1] + ",0)");

                    }

                    if (list[1][2] != "") DeletePayment(list[1][2], list[1][3], Type, 1);
                }

                sqlsAll.Add("delete from " + table + " where ref=" + Ref + " and id=" + Id + monthFilter);
            }

            // Lines are read before the batch runs, so they still exist at this point. Stock moves
            // by qty+bonus: qty 3 with bonus 1 returns 4 units to the store for a sales invoice,
            // whose osign is "+".
            List<List<string>> lines = DataAccess.ExecQuary("select item,qty+bonus,store,ordref,prop,unit from " + tableb + " where ref=" + Ref + " and id=" + Id + monthFilter,App.TransName);
            for (int f = 1; f < lines.Count; f++)
            {
                // When App.UseProp or App.UseUnit is 1, the overload that also takes the line's
                // prop and unit is used.
                if (App.UseProp == 1 || App.UseUnit == 1)
                    sqlsAll.Add(Item.GetUpdateBal(lines[f][0], lines[f][4], lines[f][5], lines[f][2], lines[f][1], osign));
                else
                    sqlsAll.Add(Item.GetUpdateBal(lines[f][0], lines[f][2], lines[f][1], osign));
                // A nonzero ordref ties the line to an order. done is reduced by qty only,
                // excluding bonus, on rows matching the item and the order's ref, with no id
                // condition.
                if (lines[f][3] != "0")
                {
                    sqlsAll.Add("update " + orderTable + " set done=done-" + lines[f][1] + " where item=" + lines[f][0] + " and ref=" + lines[f][3]);
                }
                // This delete is queued inside the loop, once per line, so an invoice with no
                // lines gets no detail delete.
                sqlsAll.Add("delete from " + tableb + " where ref=" + Ref + " and id=" + Id + monthFilter);
            }


            DataAccess.Exec(sqlsAll,App.TransName);
            // Logs with the invoice type only when opt is 0.
            if (opt == 0) LogAction.Add("53", Type.ToString(), Id, Ref, "", "3");
        }

        /// <summary>
        /// Deletes a store transfer after undoing it. Each line's quantity is added back to the
        /// source store (fromx) and taken from the destination (tox), the reverse of
        /// UpdateTransfere. Prop and unit are passed when either feature is on, and everything runs
        /// in one batch.
        /// </summary>
        public static void DeleteTransfere(string Ref, string Id, int opt)
        {

            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select item,qty,fromx,tox,prop,unit from trans where ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < list.Count; f++)
            {
                if (App.UseProp == 1 || App.UseUnit == 1)
                {
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][4], list[f][5], list[f][2], list[f][1], "+"));
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][4], list[f][5], list[f][3], list[f][1], "-"));
                }
                else
                {
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][2], list[f][1], "+"));
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][3], list[f][1], "-"));
                }

            }
            sqlsAll.Add("delete from trans where ref=" + Ref + " and id=" + Id);

            DataAccess.Exec(sqlsAll,App.TransName);
            if (opt == 0) LogAction.Add("75", "0", Id, Ref, "", "3");
        }

        /// <summary>
        /// Deletes a note after undoing its stock. Type "1" and any unlisted code use pnote with
        /// "-", "2" uses rpnote "+", "3" uses snote "+" and "4" uses rsnote "-", the opposite of
        /// UpdateNote. Each line's quantity is reversed in its store, then the note and its lines
        /// are deleted in the same batch.
        /// </summary>
        public static void DeleteNote(string Ref, string Id, string Type, int opt)
        {
            string table = "pnote";
            string tableb = "pnoted";
            string sign = "-";
            switch (Type)
            {
                case "2":
                    sign = "+";
                    table = "rpnote";
                    tableb = "rpnoted";
                    break;
                case "3":
                    sign = "+";
                    table = "snote";
                    tableb = "snoted";
                    break;
                case "4":
                    sign = "-";
                    table = "rsnote";
                    tableb = "rsnoted";
                    break;
            }


            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select item,qty,store,payee,prop,unit from " + tableb + " where ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < list.Count; f++)
            {
                if (App.UseProp == 1 || App.UseUnit == 1)
                {
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][4], list[f][5], list[f][2], list[f][1], sign));
                }
                else
                {
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][2], list[f][1], sign));
                }
            }

            sqlsAll.Add("delete from " + table + " where ref=" + Ref + " and id=" + Id);
            sqlsAll.Add("delete from " + tableb + " where ref=" + Ref + " and id=" + Id);

            DataAccess.Exec(sqlsAll,App.TransName);
            // The Type text is logged as given, only when opt is 0.
            if (opt == 0) LogAction.Add("52", Type.ToString(), Id, Ref, "", "3");
        }

        /// <summary>
        /// Posts a note's lines to stock: pnoted and rsnoted add to the store, while rpnoted and
        /// snoted subtract. Any code other than "2" to "4" uses pnoted. Only stock is changed here;
        /// no balance row is touched.
        /// </summary>
        public static void UpdateNote(string Ref, string Id, string Type)
        {

            string tableb = "pnoted";
            string sign = "+";
            switch (Type)
            {
                case "2":
                    sign = "-";
                    tableb = "rpnoted";
                    break;
                case "3":
                    sign = "-";
                    tableb = "snoted";
                    break;
                case "4":
                    sign = "+";
                    tableb = "rsnoted";
                    break;
            }

            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select item,qty,store,payee,prop,unit from " + tableb + " where ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < list.Count; f++)
            {
                if (App.UseProp == 1 || App.UseUnit == 1)
                {
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][4], list[f][5], list[f][2], list[f][1], sign));
                }
                else
                {
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][2], list[f][1], sign));
                }
            }
            DataAccess.Exec(sqlsAll,App.TransName);
        }

        /// <summary>
        /// Posts a store transfer: each line's quantity leaves fromx and enters tox. Prop and unit
        /// are passed when App.UseProp or App.UseUnit is 1.
        /// </summary>
        public static void UpdateTransfere(string Ref, string Id)
        {

            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select item,qty,fromx,tox,prop,unit from trans where ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < list.Count; f++)
            {
                if (App.UseProp == 1 || App.UseUnit == 1)
                {
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][4], list[f][5], list[f][2], list[f][1], "-"));
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][4], list[f][5], list[f][3], list[f][1], "+"));
                }
                else
                {
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][2], list[f][1], "-"));
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][3], list[f][1], "+"));
                }

            }
            DataAccess.Exec(sqlsAll,App.TransName);
        }


    }
}
