/*
 * Builds two printable reports and keeps payee balances in step with payments. For a stock item,
 * ProcessItemCard sums signed quantities dated before the start date into an opening figure. It
 * then clears the card table in the App.PrnName database and refills it with one row per movement:
 * ProcessCard copies quantities, and ProcessCardCount writes one unit per row. ProcessPayeeState
 * does the same for a payee, using signed amounts and the stat table. DeletePayment and
 * UpdatePayment read a payment's payee and converted amount, then add or subtract it on that
 * payee's bal row (creating the row if it is missing) in one batch. SqlLiteral doubles quotes in
 * text placed inside SQL string literals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace DorsaLia
{
    public partial class Business
    {
        /// <summary>
        /// Returns the item's opening quantity before Sdate and, as a side effect, replaces the
        /// contents of card with the movements the report should list. Callers must read card only
        /// after this returns, because every call empties it first.
        /// </summary>
        public static double ProcessItemCard(string item, string store, DateTime Sdate, DateTime Edate, string DbName)
        {
            // Each source table adds or subtracts by its direction: bal start plus pinvd, minus
            // rpinvd, minus sinvd, plus rsinvd, and the same pattern for the note tables. For
            // example, start 10, pinvd 5 and sinvd 3 give 12. Sdate is passed as the cut-off, so
            // these sums only see rows dated strictly before the start.
            double CurrentBalance = 0;
            CurrentBalance = GetTransQty(item, "bal", Sdate, store, "", DbName);
            CurrentBalance += GetTransQty(item, "pinvd", Sdate, store, "", DbName);
            CurrentBalance -= GetTransQty(item, "rpinvd", Sdate, store, "", DbName);
            CurrentBalance -= GetTransQty(item, "sinvd", Sdate, store, "", DbName);
            CurrentBalance += GetTransQty(item, "rsinvd", Sdate, store, "", DbName);
            CurrentBalance += GetTransQty(item, "pnoted", Sdate, store, "", DbName);
            CurrentBalance -= GetTransQty(item, "rpnoted", Sdate, store, "", DbName);
            CurrentBalance -= GetTransQty(item, "snoted", Sdate, store, "", DbName);
            CurrentBalance += GetTransQty(item, "rsnoted", Sdate, store, "", DbName);
            // The same iteme table is read twice with state 1 and 2, which become type filters in
            // GetTransQty. Type 1 rows raise the balance and type 2 rows lower it.
            CurrentBalance += GetTransQty(item, "iteme", Sdate, store, "1", DbName);
            CurrentBalance -= GetTransQty(item, "iteme", Sdate, store, "2", DbName);
            CurrentBalance += GetTransQty(item, "trans", Sdate, store, "", DbName);
            // These three tables are counted, not summed: every matching row moves the balance by
            // exactly one unit.
            CurrentBalance -= GetTransCount(item, "rmad", Sdate, store, "", DbName);
            CurrentBalance -= GetTransCount(item, "mnotesdy", Sdate, store, "", DbName);
            CurrentBalance += GetTransCount(item, "mnotesdx", Sdate, store, "2", DbName);
            CurrentBalance += GetTransQty(item, "proddx", Sdate, store, "", DbName);
            CurrentBalance -= GetTransQty(item, "proddy", Sdate, store, "", DbName);
            // The exproc pair is included only when a file named exproc.txt exists in the
            // process's current directory.
            if (File.Exists("exproc.txt"))
            {
                CurrentBalance -= GetTransQty(item, "exproc", Sdate, store, "", DbName);
                CurrentBalance += GetTransQty(item, "exprocd", Sdate, store, "", DbName);
            }
            // card is shared by all calls and never keyed by item, so it must be emptied before
            // the inserts below. Otherwise rows from a previous report would mix with this one.
            DataAccess.Exec("delete from card", App.PrnName);
            // Only these tables write rows to card. proddx, proddy and the exproc pair feed the
            // opening figure only. "[add]" and "sub" are column names in card, and the brackets
            // quote the add name in SQL.
            ProcessCard(item, "pinvd", Sdate, Edate, store, "[add]", "", DbName);
            ProcessCard(item, "rpinvd", Sdate, Edate, store, "sub", "", DbName);
            ProcessCard(item, "sinvd", Sdate, Edate, store, "sub", "", DbName);
            ProcessCard(item, "rsinvd", Sdate, Edate, store, "[add]", "", DbName);
            ProcessCard(item, "pnoted", Sdate, Edate, store, "[add]", "1", DbName);
            ProcessCard(item, "rpnoted", Sdate, Edate, store, "sub", "1", DbName);
            ProcessCard(item, "snoted", Sdate, Edate, store, "sub", "1", DbName);
            ProcessCard(item, "rsnoted", Sdate, Edate, store, "[add]", "1", DbName);
            ProcessCard(item, "iteme", Sdate, Edate, store, "[add]", "1", DbName);
            ProcessCard(item, "iteme", Sdate, Edate, store, "sub", "2", DbName);
            // For trans the field argument is ignored, because ProcessCard's trans case picks the
            // add and sub columns itself.
            ProcessCard(item, "trans", Sdate, Edate, store, "", "2", DbName);
            ProcessCardCount(item, "rmad", Sdate, Edate, store, "sub", "", DbName);
            ProcessCardCount(item, "mnotesdy", Sdate, Edate, store, "sub", "", DbName);
            ProcessCardCount(item, "mnotesdx", Sdate, Edate, store, "[add]", "2", DbName);

            // Only the opening figure is returned; the period rows are read from card by whatever
            // prints it.
            return CurrentBalance;
        }
        /// <summary>
        /// Counts the rows of Table for the item up to and including Edate, so each row counts as
        /// one unit. The state argument builds a filter string that the query below does not use.
        /// </summary>
        public static double GetTransCount(string item, string Table, DateTime Edate, string store, string state, string DbName)
        {
            double Result = 0;
            string storeFilter = "";
            string stateFilter = "";
            if (state != "")
                stateFilter = " and state=" + state;
            if (store != "")
                storeFilter = " and store=" + store;
            // ExecVal returns the single value as text. An empty result is treated as zero rather
            // than passed to Convert.
            string temp = DataAccess.ExecVal("select count(*) from " + Table + " where item=" + item + storeFilter + " and " + App.PrepGdates(Edate, "<="), DbName);

            if (temp != "")
                Result = Convert.ToDouble(temp);
            return Result;
        }
        /// <summary>
        /// Writes one card row per source row, with value 1 in the column named by field. The rows
        /// are always inserted into the App.PrnName database.
        /// </summary>
        public static void ProcessCardCount(string item, string Table, DateTime Sdate, DateTime Edate, string store, string field, string state, string DbName)
        {
            string storeFilter = "";
            string stateFilter = "";
            if (state != "")
                stateFilter = " and state=" + state;
            if (store != "")
                storeFilter = " and store=" + store;
            // Only an upper date bound is applied; Sdate is not used, so rows from before the
            // period are listed too.
            List<List<string>> Temp = DataAccess.ExecQuary("select ref,date from " + Table + " where item=" + item + storeFilter + " and " + App.PrepGdates(Edate, "<="), DbName);
            // Row 0 of the ExecQuary result is not treated as data; every loop in this file starts
            // at 1.
            for (int i = 1; i < Temp.Count; i++)
            {
                // ref is inserted unquoted, as it comes back from the query, and the date text is
                // quoted and escaped. id is always 0 for these rows.
                string s = "insert into card(" + field + ",ref,[date],comment,id) values(1," + Temp[i][0] + ",'" + SqlLiteral(Temp[i][1]) + "','',0)";
                DataAccess.Exec(s, App.PrnName);
            }
        }
        /// <summary>
        /// Copies the period's movements from Table into card, choosing the query shape by table
        /// name and by whether type is empty. The comment column gets the table's description from
        /// GetTableDesc.
        /// </summary>
        public static void ProcessCard(string item, string Table, DateTime Sdate, DateTime Edate, string store, string field, string type, string DbName)
        {
            string CurrTableName = GetTableDesc(Table);
            string storeFilter = "";
            if (store != "")
                storeFilter = " and store=" + store;
            List<List<string>> Temp = new List<List<string>>();
            switch (Table)
            {
                // Transfers store two store columns. Rows whose destination (tox) is the store
                // become additions, and rows whose source (fromx) is the store become
                // subtractions. This case then returns without reaching the generic branches.
                case "trans":
                    {
                        if (store != "")
                            storeFilter = " and tox=" + store;
                        // This query is bounded only by date <= Edate, unlike the Sdate..Edate
                        // range used for the other tables.
                        Temp = DataAccess.ExecQuary("select qty,ref,date,id from " + Table + " where item=" + item + storeFilter + " and " + App.PrepGdates(Edate, "<="), DbName);
                        for (int i = 1; i < Temp.Count; i++)
                        {
                            string s = "insert into card([add],ref,[date],comment,id) values(" + Temp[i][0] + "," + Temp[i][1] + ",'" + SqlLiteral(Temp[i][2]) + "','" + SqlLiteral(CurrTableName) + "'," + Temp[i][3] + ")";
                            DataAccess.Exec(s, App.PrnName);
                        }
                        // With no store, both queries match every transfer, so each one is written
                        // once as add and once as sub. For example, a transfer of 5 shows as +5
                        // and -5, a net of zero.
                        if (store != "")
                            storeFilter = " and fromx=" + store;
                        Temp = DataAccess.ExecQuary("select qty,ref,date,id from " + Table + " where item=" + item + storeFilter + " and " + App.PrepGdates(Edate, "<="), DbName);
                        for (int i = 1; i < Temp.Count; i++)
                        {
                            string s = "insert into card(sub,ref,[date],comment,id) values(" + Temp[i][0] + "," + Temp[i][1] + ",'" + SqlLiteral(Temp[i][2]) + "','" + SqlLiteral(CurrTableName) + "'," + Temp[i][3] + ")";
                            DataAccess.Exec(s, App.PrnName);
                        }
                        return;
                    }
            }
            // An empty type, used for the invoice tables, selects qty and bonus together with the
            // id and payee columns. Any other value takes the qty-only query below.
            if (type == "")
            {
                Temp = DataAccess.ExecQuary("select qty,bonus,ref,date,id,payee from " + Table + " where item=" + item + storeFilter + " and " + App.PrepGdate(Sdate, Edate), DbName);
                for (int i = 1; i < Temp.Count; i++)
                {
                    // The card shows qty plus bonus as one quantity. For example, qty 10 and bonus
                    // 2 write 12. An empty column counts as zero.
                    double QtyComp = 0;
                    if (Temp[i][0] != "")
                        QtyComp += Convert.ToDouble(Temp[i][0]);
                    if (Temp[i][1] != "")
                        QtyComp += Convert.ToDouble(Temp[i][1]);
                    // The comment joins the table description with two enterprise descx lookups,
                    // keyed by the row's id and payee columns. A lookup that finds nothing adds an
                    // empty piece.
                    string Desc = CurrTableName + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + Temp[i][4], App.DataName) + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + Temp[i][5], App.DataName);
                    // The description and date go in quoted and escaped. The numeric parts are
                    // inserted as text, and idx is always 0.
                    string s = "insert into card(idx," + field + ",ref,[date],comment,id) values(0," + QtyComp.ToString() + "," + Temp[i][2] + ",'" + SqlLiteral(Temp[i][3]) + "','" + SqlLiteral(Desc) + "'," + Temp[i][4] + ")";
                    DataAccess.Exec(s, App.PrnName);
                }
            }
            else
            {
                // The date range here comes from PrepGdate with both bounds. The type value only
                // picks this branch; it is not added to the query.
                Temp = DataAccess.ExecQuary("select qty,ref,date,id from " + Table + " where item=" + item + storeFilter + " and " + App.PrepGdate(Sdate, Edate), DbName);
                for (int i = 1; i < Temp.Count; i++)
                {
                    string s = "insert into card(" + field + ",ref,[date],comment,id) values(" + Temp[i][0] + "," + Temp[i][1] + ",'" + SqlLiteral(Temp[i][2]) + "','" + SqlLiteral(CurrTableName) + "'," + Temp[i][3] + ")";
                    DataAccess.Exec(s, App.PrnName);
                }
            }
        }
        /// <summary>
        /// Returns the signed total quantity of the item in Table dated strictly before Edate,
        /// optionally for one store. Zero is returned when there are no rows or the sum is empty.
        /// </summary>
        public static double GetTransQty(string item, string Table, DateTime Edate, string store, string type, string DbName)
        {
            double Result = 0;
            string storeFilter = "";
            if (store != "")
                storeFilter = " and store=" + store;
            List<List<string>> Temp = new List<List<string>>();
            switch (Table)
            {
                // The bal case reads the stored start quantity instead of summing movements.
                case "bal":
                    {
                        string x = "";
                        // Without a store, the starts of all the item's bal rows are summed. With
                        // a store, that one row's start is read.
                        if (store == "")
                            x = DataAccess.ExecVal("select sum(start) from bal where serial=" + item, DbName);
                        else
                            x = DataAccess.ExecVal("select start from bal where serial=" + item + " and store=" + store, DbName);
                        if (x != "")
                            Result = Convert.ToDouble(x);
                        return Result;
                    }
                // Incoming transfers (tox) add and outgoing ones (fromx) subtract. With no store
                // filter the two sums cancel out, so the result is zero.
                case "trans":
                    {
                        if (store != "")
                            storeFilter = " and tox=" + store;
                        // The strict "<" here is the opposite of the inclusive "<=" in ProcessCard
                        // for trans rows. A transfer dated exactly on the start date is therefore
                        // left out of the opening figure and listed on the card.
                        Temp = DataAccess.ExecQuary("select sum(qty) from " + Table + " where item=" + item + storeFilter + " and " + App.PrepGdates(Edate, "<"), DbName);
                        if (Temp.Count > 1)
                        {
                            if (Temp[1][0] != "")
                                Result = Result + Convert.ToDouble(Temp[1][0]);
                        }
                        if (store != "")
                            storeFilter = " and fromx=" + store;
                        Temp = DataAccess.ExecQuary("select sum(qty) from " + Table + " where item=" + item + storeFilter + " and " + App.PrepGdates(Edate, "<"), DbName);
                        if (Temp.Count > 1)
                        {
                            if (Temp[1][0] != "")
                                Result = Result - Convert.ToDouble(Temp[1][0]);
                        }
                        return Result;
                    }
                // The note tables are summed on qty only, with no bonus column.
                case "pnoted":
                case "rpnoted":
                case "snoted":
                case "rsnoted":
                    {
                        if (type == "")
                        {
                            Temp = DataAccess.ExecQuary("select sum(qty) from " + Table + " where item=" + item + storeFilter + " and " + App.PrepGdates(Edate, "<"), DbName);
                            if (Temp.Count > 1)
                            {
                                if (Temp[1][0] != "")
                                    Result = Result + Convert.ToDouble(Temp[1][0]);
                            }
                        }
                        else
                        {
                            // A non-empty type adds an equality filter on the type column,
                            // inserted unquoted.
                            Temp = DataAccess.ExecQuary("select sum(qty) from " + Table + " where type=" + type + " and item=" + item + storeFilter + " and " + App.PrepGdates(Edate, "<"), DbName);
                            if (Temp.Count > 1)
                            {
                                if (Temp[1][0] != "")
                                    Result = Result + Convert.ToDouble(Temp[1][0]);
                            }
                        }
                        return Result;
                    }
                // All other tables, such as the invoice detail tables, add bonus to qty when no
                // type is given. For example, sums of 40 and 4 return 44.
                default:
                    {
                        if (type == "")
                        {
                            Temp = DataAccess.ExecQuary("select sum(qty),sum(bonus) from " + Table + " where item=" + item + storeFilter + " and " + App.PrepGdates(Edate, "<"), DbName);
                            if (Temp.Count > 1)
                            {
                                if (Temp[1][0] != "")
                                    Result = Result + Convert.ToDouble(Temp[1][0]);
                                if (Temp[1][1] != "")
                                    Result = Result + Convert.ToDouble(Temp[1][1]);
                            }
                        }
                        else
                        {
                            // With a type filter, only qty is summed and bonus is left out.
                            Temp = DataAccess.ExecQuary("select sum(qty) from " + Table + " where type=" + type + " and item=" + item + storeFilter + " and " + App.PrepGdates(Edate, "<"), DbName);
                            if (Temp.Count > 1)
                            {
                                if (Temp[1][0] != "")
                                    Result = Result + Convert.ToDouble(Temp[1][0]);
                            }
                        }
                        return Result;
                    }
            }
        }

        /// <summary>
        /// Returns a payee's opening balance before Sdate and refills stat with the period's
        /// statement lines. The optional Cur restricts both to one currency.
        /// </summary>
        public static double ProcessPayeeState(string payee, DateTime Sdate, DateTime Edate, string Cur, string DbName)
        {
            double CurrentBalance = 0;
            // Purchases and cash received lower the balance, while sales, purchase returns and
            // cash paid raise it. For example, start 100, sinv 50 and cashin 30 give 120.
            CurrentBalance = GetTransValue(payee, "bal", Sdate, Cur, DbName);
            CurrentBalance -= GetTransValue(payee, "pinv", Sdate, Cur, DbName);
            CurrentBalance += GetTransValue(payee, "rpinv", Sdate, Cur, DbName);
            CurrentBalance += GetTransValue(payee, "sinv", Sdate, Cur, DbName);
            CurrentBalance -= GetTransValue(payee, "rsinv", Sdate, Cur, DbName);
            CurrentBalance -= GetTransValue(payee, "cashin", Sdate, Cur, DbName);
            CurrentBalance += GetTransValue(payee, "cashout", Sdate, Cur, DbName);
            if (File.Exists("exproc.txt"))
            {
                CurrentBalance += GetTransValue(payee, "exproc", Sdate, Cur, DbName);
            }
            // stat is shared and unkeyed, so it is emptied before any ProcessState call writes to
            // it.
            DataAccess.Exec("delete from stat", App.PrnName);
            ProcessState(payee, "pinv", Sdate, Edate, "credit", Cur, DbName);
            ProcessState(payee, "rpinv", Sdate, Edate, "debit", Cur, DbName);
            ProcessState(payee, "sinv", Sdate, Edate, "debit", Cur, DbName);
            ProcessState(payee, "rsinv", Sdate, Edate, "credit", Cur, DbName);
            ProcessState(payee, "cashin", Sdate, Edate, "credit", Cur, DbName);
            ProcessState(payee, "cashout", Sdate, Edate, "debit", Cur, DbName);
            // monyt and papin rows appear on the statement but are not part of the returned
            // opening figure.
            ProcessState(payee, "monyt", Sdate, Edate, "debit", Cur, DbName);
            ProcessState(payee, "papin", Sdate, Edate, "debit", Cur, DbName);
            return CurrentBalance;
        }
        /// <summary>
        /// Writes statement lines for the payee from Table into stat, putting each amount in the
        /// column named by field. monyt ignores field and chooses credit or debit by which payee
        /// column matches.
        /// </summary>
        public static void ProcessState(string payee, string Table, DateTime Sdate, DateTime Edate, string field, string Cur, string DbName)
        {
            string CurrTableName = GetTableDesc(Table);
            // curr is compared unquoted. With no currency, amounts are multiplied by rate instead,
            // so different currencies add up on a common scale.
            string curFilter = "";
            if (Cur != "")
                curFilter = " and curr=" + Cur;
            List<List<string>> Temp = new List<List<string>>();
            switch (Table)
            {
                // A monyt row can name the payee in payee or in payeex. Matches on payee are
                // written as credit, and matches on payeex (the second pass) as debit.
                case "monyt":
                    // amount*rate converts to the common scale when no currency is chosen.
                    // Otherwise the raw amount is used, filtered to that currency.
                    if (Cur == "")
                        Temp = DataAccess.ExecQuary("select amount*rate,ref,date,id from " + Table + " where payee=" + payee + " and " + App.PrepGdate(Sdate, Edate), DbName);
                    else
                        Temp = DataAccess.ExecQuary("select amount,ref,date,id from " + Table + " where payee=" + payee + " and " + App.PrepGdate(Sdate, Edate) + curFilter, DbName);
                    for (int i = 1; i < Temp.Count; i++)
                    {
                        double amount = 0;
                        if (Temp[i][0] != "")
                            amount = amount + Convert.ToDouble(Temp[i][0]);
                        // The description comes from the enterprise row whose serial equals the
                        // row's id column. A missing row leaves only the table name.
                        string Desc = CurrTableName + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + Temp[i][3], App.DataName);
                        string s = "insert into stat(idx,credit,ref,[date],comment,id) values(0," + amount.ToString() + "," + Temp[i][1] + ",'" + SqlLiteral(Temp[i][2]) + "','" + SqlLiteral(Desc) + "'," + Temp[i][3] + ")";
                        DataAccess.Exec(s, App.PrnName);
                    }
                    if (Cur == "")
                        Temp = DataAccess.ExecQuary("select amount*rate,ref,date,id from " + Table + " where payeex=" + payee + " and " + App.PrepGdate(Sdate, Edate), DbName);
                    else
                        Temp = DataAccess.ExecQuary("select amount,ref,date,id from " + Table + " where payeex=" + payee + " and " + App.PrepGdate(Sdate, Edate) + curFilter, DbName);
                    for (int i = 1; i < Temp.Count; i++)
                    {
                        double amount = 0;
                        if (Temp[i][0] != "")
                            amount = amount + Convert.ToDouble(Temp[i][0]);
                        string Desc = CurrTableName + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + Temp[i][3] + curFilter, App.DataName);
                        string s = "insert into stat(idx,debit,ref,[date],comment,id) values(0," + amount.ToString() + "," + Temp[i][1] + ",'" + SqlLiteral(Temp[i][2]) + "','" + SqlLiteral(Desc) + "'," + Temp[i][3] + ")";
                        DataAccess.Exec(s, App.PrnName);
                    }
                    return;
                // Cash rows with ptype 5 are excluded, matching the same filter in GetTransValue.
                case "cashin":
                case "cashout":
                    if (Cur == "")
                        Temp = DataAccess.ExecQuary("select amount*rate,ref,date,id from " + Table + " where ptype<>5 and payee=" + payee + " and " + App.PrepGdate(Sdate, Edate), DbName);
                    else
                        Temp = DataAccess.ExecQuary("select amount,ref,date,id from " + Table + " where ptype<>5 and payee=" + payee + " and " + App.PrepGdate(Sdate, Edate) + curFilter, DbName);
                    for (int i = 1; i < Temp.Count; i++)
                    {
                        double amount = 0;
                        if (Temp[i][0] != "")
                            amount = amount + Convert.ToDouble(Temp[i][0]);
                        string Desc = CurrTableName + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + Temp[i][3], App.DataName);
                        string s = "insert into stat(idx," + field + ",ref,[date],comment,id) values(0," + amount.ToString() + "," + Temp[i][1] + ",'" + SqlLiteral(Temp[i][2]) + "','" + SqlLiteral(Desc) + "'," + Temp[i][3] + ")";
                        DataAccess.Exec(s, App.PrnName);
                    }
                    return;
                // Only papin rows with ret=1 appear on the statement.
                case "papin":
                    if (Cur == "")
                        Temp = DataAccess.ExecQuary("select amount*rate,ref,date,id from " + Table + " where ret=1 and payee=" + payee + " and " + App.PrepGdate(Sdate, Edate), DbName);
                    else
                        Temp = DataAccess.ExecQuary("select amount,ref,date,id from " + Table + " where ret=1 and payee=" + payee + " and " + App.PrepGdate(Sdate, Edate) + curFilter, DbName);
                    for (int i = 1; i < Temp.Count; i++)
                    {
                        double amount = 0;
                        if (Temp[i][0] != "")
                            amount = amount + Convert.ToDouble(Temp[i][0]);
                        string Desc = CurrTableName + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + Temp[i][3], App.DataName);
                        string s = "insert into stat(idx," + field + ",ref,[date],comment,id) values(0," + amount.ToString() + "," + Temp[i][1] + ",'" + SqlLiteral(Temp[i][2]) + "','" + SqlLiteral(Desc) + "'," + Temp[i][3] + ")";
                        DataAccess.Exec(s, App.PrnName);
                    }
                    return;
            }
            // The generic path covers the invoice tables: all rows for the payee in the range,
            // each written to the given column.
            if (Cur == "")
                Temp = DataAccess.ExecQuary("select amount*rate,ref,date,id from " + Table + " where payee=" + payee + " and " + App.PrepGdate(Sdate, Edate), DbName);
            else
                Temp = DataAccess.ExecQuary("select amount,ref,date,id from " + Table + " where payee=" + payee + " and " + App.PrepGdate(Sdate, Edate) + curFilter, DbName);
            for (int i = 1; i < Temp.Count; i++)
            {
                double amount = 0;
                if (Temp[i][0] != "")
                    amount = amount + Convert.ToDouble(Temp[i][0]);
                string Desc = CurrTableName + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + Temp[i][3] , App.DataName);
                string s = "insert into stat(idx," + field + ",ref,[date],comment,id) values(0," + amount.ToString() + "," + Temp[i][1] + ",'" + SqlLiteral(Temp[i][2]) + "','" + SqlLiteral(Desc) + "'," + Temp[i][3] + ")";
                DataAccess.Exec(s, App.PrnName);
            }
        }
        /// <summary>
        /// Returns the payee's total in Table dated strictly before Edate. Amounts are converted by
        /// rate unless a currency is given, in which case only that currency's raw amounts are
        /// summed.
        /// </summary>
        public static double GetTransValue(string payee, string Table, DateTime Edate, string Cur, string DbName)
        {
            double Result = 0;
            string curFilter = "";
            if (Cur != "")
                curFilter = " and curr=" + Cur;
            List<List<string>> Temp = new List<List<string>>();
            switch (Table)
            {
                // The bal case reads the start column for the payee's serial. Cur is not applied
                // here.
                case "bal":
                    {
                        string x = DataAccess.ExecVal("select start from bal where serial=" + payee, DbName);
                        if (x != "")
                            Result = Convert.ToDouble(x);
                        return Result;
                    }
                case "cashin":
                case "cashout":
                    // Like ProcessState, cash rows with ptype 5 are left out of the total.
                    if (Cur == "")
                        Temp = DataAccess.ExecQuary("select sum(amount*rate) from " + Table + " where ptype<>5 and payee=" + payee + " and " + App.PrepGdates(Edate, "<"), DbName);
                    else
                        Temp = DataAccess.ExecQuary("select sum(amount) from " + Table + " where ptype<>5 and payee=" + payee + " and " + App.PrepGdates(Edate, "<") + curFilter, DbName);
                    if (Temp.Count > 1)
                    {
                        if (Temp[1][0] != "")
                            Result = Result + Convert.ToDouble(Temp[1][0]);
                    }
                    return Result;
                // The default sums amount (or amount*rate) for every row naming the payee before
                // the date.
                default:
                    {
                        if (Cur == "")
                            Temp = DataAccess.ExecQuary("select sum(amount*rate) from " + Table + " where payee=" + payee + " and " + App.PrepGdates(Edate, "<"), DbName);
                        else
                            Temp = DataAccess.ExecQuary("select sum(amount) from " + Table + " where payee=" + payee + " and " + App.PrepGdates(Edate, "<") + curFilter, DbName);
                        if (Temp.Count > 1)
                        {
                            if (Temp[1][0] != "")
                                Result = Result + Convert.ToDouble(Temp[1][0]);
                        }
                        return Result;
                    }
            }
        }

        /// <summary>
        /// Removes one payment and undoes its effect on the payee's bal row. The balance change and
        /// the three deletes are sent to App.TransName as one list of commands.
        /// </summary>
        public static void DeletePayment(string Ref, string Id, int Type, int opt)
        {
            string Table = "cashin";
            string Table2 = "papin";
            string Table3 = "invpayi";
            // Type 1 or 4 selects the outgoing tables (cashout, papout, invpayo). Every other
            // value selects the incoming ones.
            if (Type == 1 || Type == 4)
            {
                Table = "cashout";
                Table2 = "papout";
                Table3 = "invpayo";
            }
            List<string> Comm = new List<string>();
            string qrys = "";
            // The payment's converted value, amount*rate, is what is backed out of the balance.
            List<List<string>> Temp = DataAccess.ExecQuary("select payee,amount*rate from " + Table + " where ref=" + Ref + " and id=" + Id, App.TransName);
            // If no payment matches ref and id, the command list stays empty. Exec is still
            // called, and the log entry is still written when opt is 0.
            if (Temp.Count > 1)
            {
                string Count = DataAccess.ExecVal("select count(*) from bal where serial=" + Temp[1][0], App.TransName);
                // Both comparisons are evaluated with &. A count of 0 or an empty result leads to
                // creating a bal row instead.
                if (Count != "" & Count != "0")
                {
                    // Deleting an outgoing payment lowers bal and deleting an incoming one raises
                    // it. For example, cashout amount 100 at rate 1.5 gives bal-150.
                    if (Type == 1 || Type == 4) qrys = "update bal set bal=bal-" + Temp[1][1] + " where serial=" + Temp[1][0];
                    else qrys = "update bal set bal=bal+" + Temp[1][1] + " where serial=" + Temp[1][0];
                    Comm.Add(qrys);
                }
                else
                {
                    // When the payee has no bal row yet, one is created with typed from its
                    // enterprise type and start 0. Its bal is the same signed change.
                    string pId = DataAccess.ExecVal("select type from enterprise where serial=" + Temp[1][0], App.DataName);
                    if (Type == 1 || Type == 4)
                        qrys = "insert into bal(serial,typed,bal,start) values(" + Temp[1][0] + "," + pId + ",-" + Temp[1][1] + ",0)";
                    else
                        qrys = "insert into bal(serial,typed,bal,start) values(" + Temp[1][0] + "," + pId + "," + Temp[1][1] + ",0)";
                    Comm.Add(qrys);
                }
                // The payment row, its paper row and the invoice links referring to it (pay/payid)
                // are removed in the same batch as the balance change.
                Comm.Add("delete from " + Table + " where ref=" + Ref + " and id=" + Id);
                Comm.Add("delete from " + Table2 + " where ref=" + Ref + " and id=" + Id);
                Comm.Add("delete from " + Table3 + " where pay=" + Ref + " and payid=" + Id);
            }
            DataAccess.Exec(Comm, App.TransName);
            // opt 0 records action "54" with the type, id and ref. Any other opt skips the log.
            if (opt == 0) LogAction.Add("54", Type.ToString(), Id, Ref, "", "3");
        }
        /// <summary>
        /// Posts a payment's converted amount to the payee's bal row. The direction is the reverse
        /// of DeletePayment: cashout raises bal and cashin lowers it, so running one after the
        /// other nets to zero.
        /// </summary>
        public static void UpdatePayment(string Ref, string Id, int Type)
        {
            string Table = "cashin";
            // diag is placed directly before the amount text, both in the update expression and in
            // the inserted value.
            string diag = "-";
            if (Type == 1 || Type == 4)
            {
                Table = "cashout";
                diag = "+";
            }
            List<string> Comm = new List<string>();
            string qrys = "";
            List<List<string>> Temp = DataAccess.ExecQuary("select payee,amount*rate from " + Table + " where ref=" + Ref + " and id=" + Id, App.TransName);
            // Nothing is changed when the payment is not found, and Exec then receives an empty
            // list.
            if (Temp.Count > 1)
            {
                string Count = DataAccess.ExecVal("select count(*) from bal where serial=" + Temp[1][0], App.TransName);
                if (Count != "" & Count != "0")
                {
                    qrys = "update bal set bal=bal" + diag + Temp[1][1] + " where serial=" + Temp[1][0];
                    Comm.Add(qrys);
                }
                else
                {
                    // A new bal row copies type, code and pid from the enterprise row. That row
                    // must exist, because account[1] is read without a check.
                    List<List<string>> account = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + Temp[1][0], App.DataName);
                    // code and pid are quoted and escaped. start is 0 and bal is the signed
                    // amount.
                    qrys = "insert into bal(serial,typed,code,pid,bal,start) values(" + Temp[1][0] + "," + account[1][0] + ",'" + SqlLiteral(account[1][1]) + "','" + SqlLiteral(account[1][2]) + "'," + diag + Temp[1][1] + ",0)";
                    Comm.Add(qrys);
                }
            }
            // All commands are executed on App.TransName.
            DataAccess.Exec(Comm, App.TransName);
        }

        /// <summary>
        /// Doubles every single quote so text can sit inside a SQL string literal. For example, a'b
        /// becomes a''b. null is returned unchanged, and numeric values elsewhere in this file are
        /// concatenated without it.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

    }
}
