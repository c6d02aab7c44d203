/*
 * Builds per-payee statements from transaction tables. Each method queries one table for rows
 * dated from Sdate to Edate, optionally narrowed to one payee and by a currency condition. Each
 * result row becomes a Stat line, which is appended to the Statement in Cs whose Serial equals the
 * row's payee; a new Statement is created when none matches. UpdateStatementsd takes full amounts
 * from the pinv, rpinv, sinv and rsinv line tables and from the monyt, ppayin, ppayout and other
 * tables, while UpdateStatementsdtax and UpdateStatementsddisc add only the staxv or discv part of
 * those four tables. Cs is shared and only grows, so successive calls for different tables merge
 * into one statement per payee, and each call closes the Monitor it is given.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace DorsaLia
{
    public partial class Business
    {
        /// <summary>
        /// Fills Cs with Stat lines taken from Table in DbName. Debit chooses whether the amount is
        /// recorded as debit (1) or credit (any other value), except in monyt, which sets both
        /// sides itself. Type and Desc are copied onto every line, and Curr is either empty or a
        /// SQL condition appended to each WHERE clause.
        /// </summary>
        public static void UpdateStatementsd(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate, string Table, string DbName, int Debit, string Desc, string Payee, string Curr, Monitor mon)
        {
            List<List<string>> rows;
            // Suffix for rows whose lc column is "1": the English text when App.Lang is 1, the
            // Arabic word otherwise.
            string fo = " خارجية";
            if (App.Lang == 1) fo = "Forign ";
            // Payee "0" means all payees; any other value is inserted into the SQL as-is, for
            // example Payee "42" gives " and payee=42".
            string payeeFilter = "";
            if (Payee != "0")
            {
                payeeFilter = " and payee=" + Payee;
            }
            // Only pinv asks for the extra lc column and a second amount; with an empty Curr that
            // amount is rate-converted (total*rate), otherwise the raw total is read.
            string lc = "";
            if (Table == "pinv")
            {
                if (Curr == "") lc = ",lc,total*rate"; else lc = ",lc,total";
            }


            switch (Table)
            {
                case "pinv":
                case "rpinv":
                case "sinv":
                case "rsinv":
                    // Switches to the line-level table (pinv becomes pinvd), so the rows carry
                    // item, qty and price. From here on Table no longer equals the header table
                    // name.
                    Table = Table + "d";
                    // Without a currency condition amounts are converted with total*rate. With
                    // one, Curr narrows the rows and the stored total is kept as is.
                    if (Curr == "") {
                        rows = DataAccess.ExecQuary("select ref,id,date,total*rate,payee,item,qty,price " + lc + " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + payeeFilter, DbName);
                    }
                    else {
                        rows = DataAccess.ExecQuary("select ref,id,date,total,payee,item,qty,price " + lc + " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + payeeFilter + Curr, DbName);                         
                    }
                    // Starts at index 1, so the first row of the result is never turned into a
                    // Stat. The progress text counts that row too: a result of 5 rows last shows
                    // "Processing 4/5".
                    for (int i = 1; i < rows.Count; i++)
                    {
                        mon.label1.Text = "Processing " + i + "/" + rows.Count;
                        mon.Refresh();
                        Stat state = new Stat();
                        state.Date = DateTime.Parse(rows[i][2]);
                        state.Ref = rows[i][0];
                        state.Id = rows[i][1];
                        state.Item = rows[i][5];
                        state.Qty = rows[i][6];
                        state.Price = rows[i][7];
                        if (lc != "") state.Desc = Desc; else state.Desc = Desc;
                        if (Table == "sinv")
                        {
                            string txt = DataAccess.ExecVal("select count(*) from sinvd where item=9999991 and ref=" + rows[i][0] + " and id=" + rows[i][1], App.TransName);
                            if (txt != "" & txt != "0")
                            {
                                if (App.Lang == 0) state.Desc = "فاتورة صيانة";else state.Desc = "Mentainance Invoice";
                            }
                        }
                        // A value that will not parse as a double is swallowed, leaving the amount
                        // as Stat's default, and the line is still added to the statement.
                        try
                        {
                            if (Debit == 1) state.Debit = double.Parse(rows[i][3]); else state.Credit = double.Parse(rows[i][3]);
                        }
                        catch (Exception ex)
                        {
                        }
                        // In the line-table query the lc column sits at index 8, after ref, id,
                        // date, amount, payee, item, qty and price. Only "1" marks the line with
                        // the foreign suffix.
                        if (lc != "")
                        {
                            state.Lc = rows[i][8];
                            if (state.Lc == "1") state.Desc = state.Desc + fo;
                            if (Debit == 1) state.Debit = double.Parse(rows[i][3]); else state.Credit = double.Parse(rows[i][3]);
                        }
                        state.Type = Type;
                        // Linear search for the statement whose Serial equals the payee at index
                        // 4. With serials "12" and "40" in Cs, a row for payee "40" joins the
                        // second statement, and one for "77" starts a new statement at the end.
                        int f = 0, k;
                        for (k = 0; k < Cs.Count; k++)
                        {
                            if (Cs[k].Serial == rows[i][4])
                            {
                                f = 1;
                                Cs[k].States.Add(state);
                                break;
                            }
                        }
                        if (f == 0)
                        {
                            Statement C;
                            // A new statement opens at Sdate. The currency is passed to the
                            // constructor only when a condition was given.
                            if (Curr == "") C = new Statement(rows[i][4], Sdate, ""); else C = new Statement(rows[i][4], Sdate, "", Curr);
                            C.States.Add(state);
                            Cs.Add(C);
                        }
                    }
                    break;
                // Makes two passes over the same table. The first groups rows by payee and records
                // amounts as credit. The second groups by payeex and records them as debit, so a
                // row with payee 5 and payeex 9 credits statement 5 and debits statement 9.
                case "monyt":
                    if (Curr == "")
                    {
                        rows = DataAccess.ExecQuary("select ref,id,date,amount*rate,payee,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + payeeFilter, DbName);
                    }
                    else { rows = DataAccess.ExecQuary("select ref,id,date,amount,payee,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + payeeFilter + Curr, DbName); }
                    for (int i = 1; i < rows.Count; i++)
                    {
                        mon.label1.Text = "Processing " + i + "/" + rows.Count;
                        mon.Refresh();
                        Stat state = new Stat();
                        state.Date = DateTime.Parse(rows[i][2]);
                        state.Ref = rows[i][0];
                        state.Id = rows[i][1];
                        try
                        {
                            // The Debit parameter is not consulted in this case; this pass always
                            // writes Credit.
                            state.Credit = double.Parse(rows[i][3]);
                        }
                        catch (Exception ex)
                        {
                        }
                        state.Type = Type;
                        // The row's comment column (index 5) follows Desc after a space.
                        state.Desc = Desc + " " + rows[i][5];
                        int f = 0, k;
                        for (k = 0; k < Cs.Count; k++)
                        {
                            if (Cs[k].Serial == rows[i][4])
                            {
                                f = 1;
                                Cs[k].States.Add(state);
                                break;
                            }
                        }
                        if (f == 0)
                        {
                            Statement C;
                            if (Curr == "") C = new Statement(rows[i][4], Sdate, ""); else  C = new Statement(rows[i][4], Sdate, "", Curr);
                            C.States.Add(state);
                            Cs.Add(C);
                        }
                    }
                    // The payee filter is rebuilt against payeex, so with a specific Payee the
                    // second pass only picks rows where that payee is on the payeex side.
                    if (Payee != "0")
                    {
                        payeeFilter = " and payeex=" + Payee;
                    }
                    if (Curr == "")
                    {
                        rows = DataAccess.ExecQuary("select ref,id,date,amount*rate,payeex,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + payeeFilter, DbName);
                    }
                    else { rows = DataAccess.ExecQuary("select ref,id,date,amount,payeex,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + payeeFilter + Curr, DbName); }
                    for (int i = 1; i < rows.Count; i++)
                    {
                        mon.label1.Text = "Processing " + i + "/" + rows.Count;
                        mon.Refresh();
                        Stat state = new Stat();
                        state.Date = DateTime.Parse(rows[i][2]);
                        state.Ref = rows[i][0];
                        state.Id = rows[i][1];
                        try
                        {
                            // The second pass always writes Debit, mirroring the credit of the
                            // first pass.
                            state.Debit = double.Parse(rows[i][3]);
                        }
                        catch (Exception ex)
                        {
                        }
                        state.Type = Type;
                        state.Desc = Desc + " " + rows[i][5];
                        int f = 0, k;
                        for (k = 0; k < Cs.Count; k++)
                        {
                            if (Cs[k].Serial == rows[i][4])
                            {
                                f = 1;
                                Cs[k].States.Add(state);
                                break;
                            }
                        }
                        if (f == 0)
                        {
                            Statement C;
                            if (Curr == "") C = new Statement(rows[i][4], Sdate, ""); else C = new Statement(rows[i][4], Sdate, "", Curr);
                            C.States.Add(state);
                            Cs.Add(C);
                        }
                    }
                    break;
                // These tables are queried without ref and id, so the column positions shift: date
                // at 0, amount at 1 and payee at 2.
                case "ppayin":
                case "ppayout":
                    if (Curr == "") {
                        rows = DataAccess.ExecQuary("select date,amount*rate,payee" + lc + " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + payeeFilter, DbName);
                    }
                    else { 
                        rows = DataAccess.ExecQuary("select date,amount,payee" + lc + " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + payeeFilter + Curr, DbName); }
                    for (int i = 1; i < rows.Count; i++)
                    {
                        mon.label1.Text = "Processing " + i + "/" + rows.Count;
                        mon.Refresh();
                        Stat state = new Stat();
                        state.Date = DateTime.Parse(rows[i][0]);
                        // Ref and Id are set to empty strings because the query does not fetch
                        // them.
                        state.Ref = "";
                        state.Id = "";
                        state.Desc = Desc;
                        try
                        {
                            if (Debit == 1) state.Debit = double.Parse(rows[i][1]); else state.Credit = double.Parse(rows[i][1]);
                        }
                        catch (Exception ex)
                        {
                        }
                        state.Type = Type;
                        int f = 0, k;
                        for (k = 0; k < Cs.Count; k++)
                        {
                            if (Cs[k].Serial == rows[i][2])
                            {
                                f = 1;
                                Cs[k].States.Add(state);
                                break;
                            }
                        }
                        if (f == 0)
                        {
                            Statement C = null;
                            if (Curr == "") C = new Statement(rows[i][2], Sdate, ""); else C = new Statement(rows[i][2], Sdate, "", Curr);
                            C.States.Add(state);
                            Cs.Add(C);
                        }
                    }
                    break;
                default:
                    // Column layout here is ref, id, date, amount, payee, then comment as the last
                    // column.
                    string ptypeFilter = "";
                    int d = 0;
                    // For Cashin and Cashout, rows with ptype 5 are left out, and d=1 keeps their
                    // comments from being blanked below.
                    if (Table == "Cashin" || Table == "Cashout") { d = 1; ptypeFilter = " and ptype<>5"; }
                    if (Curr == "") {
                        rows = DataAccess.ExecQuary("select ref,id,date,amount*rate,payee" + lc + ",comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + payeeFilter + ptypeFilter, DbName);
                    }
                    else { 
                        rows = DataAccess.ExecQuary("select ref,id,date,amount,payee" + lc + ",comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + payeeFilter + ptypeFilter + Curr, DbName); }
                    for (int i = 1; i < rows.Count; i++)
                    {
                        mon.label1.Text = "Processing " + i + "/" + rows.Count;
                        mon.Refresh();
                        Stat state = new Stat();
                        state.Date = DateTime.Parse(rows[i][2]);
                        state.Ref = rows[i][0];
                        state.Id = rows[i][1];
                        // When a concord.txt file exists in the working directory, the last column
                        // (the comment) of every non-cash row is cleared. The description then
                        // becomes Desc plus a trailing space, e.g. "Expense ".
                        if (File.Exists("concord.txt") & d == 0) rows[i][rows[i].Count - 1] = "";
                        // lc is only set for pinv, which the first case handles, so rows here take
                        // their description from Desc plus the comment at index 5.
                        if (lc != "")
                        {
                            if (rows[i][5] == "1") state.Desc = Desc + " " + rows[i][6];
                        }
                        else state.Desc = Desc + " " + rows[i][5];
                        if (Table == "sinv")
                        {
                            string txt = DataAccess.ExecVal("select count(*) from sinvd where item=9999991 and ref=" + rows[i][0] + " and id=" + rows[i][1], App.TransName);
                            if (txt != "" & txt != "0")
                            {
                                if (App.Lang == 0) state.Desc = "فاتورة صيانة"; else state.Desc = "Mentainance Invoice";
                            }
                        }
                        try
                        {
                            // For exproc, each row's typed value is looked up by ref and id; "1"
                            // reverses the side. With Debit=1, typed "1" and amount 250, the line
                            // gets Credit=250 instead of Debit.
                            if (Table == "exproc")
                            {
                                string tt = DataAccess.ExecVal("select typed from " + Table + " where ref=" + state.Ref + " and id=" + state.Id, DbName);
                                if (tt == "1")
                                {
                                    if (Debit == 1) state.Credit = double.Parse(rows[i][3]); else state.Debit = double.Parse(rows[i][3]);
                                }
                                else
                                {
                                    if (Debit == 1) state.Debit = double.Parse(rows[i][3]); else state.Credit = double.Parse(rows[i][3]);
                                }
                            }
                            else
                            {
                                if (Debit == 1) state.Debit = double.Parse(rows[i][3]); else state.Credit = double.Parse(rows[i][3]);
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                        if (lc != "")
                        {
                            if (rows[i][5] == "1")
                            {
                                state.Lc = rows[i][5];
                                if (state.Lc == "1") state.Desc = state.Desc + fo;
                                if (Debit == 1) state.Debit = double.Parse(rows[i][6]); else state.Credit = double.Parse(rows[i][6]);
                            }
                        }
                        state.Type = Type;
                        int f = 0, k;
                        // Same grouping by payee serial at index 4 as in the other cases.
                        for (k = 0; k < Cs.Count; k++)
                        {
                            if (Cs[k].Serial == rows[i][4])
                            {
                                f = 1;
                                Cs[k].States.Add(state);
                                break;
                            }
                        }
                        if (f == 0)
                        {
                            Statement C;
                            if (Curr == "") C = new Statement(rows[i][4], Sdate, ""); else C = new Statement(rows[i][4], Sdate, "", Curr);
                            C.States.Add(state);
                            Cs.Add(C);
                        }
                    }
                    break;
            }
            // The monitor is closed at the end of every call that completes, so a caller needs an
            // open Monitor for each call.
            mon.Close();
        }
        /// <summary>
        /// Adds one line per invoice header whose tax value staxv is nonzero. Only the pinv, rpinv,
        /// sinv and rsinv tables produce lines; any other Table leaves Cs unchanged and just closes
        /// the monitor.
        /// </summary>
        public static void UpdateStatementsdtax(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate, string Table, string DbName, int Debit, string Desc, string Payee, string Curr, Monitor mon)
        {
            List<List<string>> rows;
            string fo = " خارجية";
            if (App.Lang == 1) fo = "Forign ";
            string payeeFilter = "";
            if (Payee != "0")
            {
                payeeFilter = " and payee=" + Payee;
            }
            string lc = "";
            if (Table == "pinv")
            {
                if (Curr == "") lc = ",lc,total*rate"; else lc = ",lc,total";
            }
            // Prefix for the description: "Tax" unless App.Lang is 0, which uses the Arabic word.
            string tax = "Tax";
            if (App.Lang == 0) tax = "ضريبة";
            switch (Table)
            {
                case "pinv":
                case "rpinv":
                case "sinv":
                case "rsinv":
                    // Unlike UpdateStatementsd, there is no rate-converted branch: staxv is read
                    // as stored and Curr is appended whether or not it is empty. Columns are ref,
                    // id, date, staxv and payee, followed by lc and total for pinv.
                    rows = DataAccess.ExecQuary("select ref,id,date,staxv,payee " + lc + " from " + Table + " where staxv<>0 and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + payeeFilter + Curr, DbName);
                    for (int i = 1; i < rows.Count; i++)
                    {
                        mon.label1.Text = "Processing " + i + "/" + rows.Count;
                        mon.Refresh();
                        Stat state = new Stat();
                        state.Date = DateTime.Parse(rows[i][2]);
                        state.Ref = rows[i][0];
                        state.Id = rows[i][1];
                        // pinv lines keep Desc alone, and the other three tables get the tax
                        // prefix, e.g. "Tax Sales".
                        if (lc != "")  state.Desc = Desc; else state.Desc = tax + " " +Desc;
                        // Here Table still holds the header name, so sinv rows are checked. A
                        // nonzero count of sinvd lines with item 9999991 for the same ref and id
                        // in App.TransName replaces the description with the maintenance-invoice
                        // label.
                        if (Table == "sinv")
                        {
                            string txt = DataAccess.ExecVal("select count(*) from sinvd where item=9999991 and ref=" + rows[i][0] + " and id=" + rows[i][1], App.TransName);
                            if (txt != "" & txt != "0")
                            {
                                if (App.Lang == 0) state.Desc = "فاتورة صيانة"; else state.Desc = "Mentainance Invoice";
                            }
                        }
                        try
                        {
                            if (Debit == 1) state.Debit = double.Parse(rows[i][3]); else state.Credit = double.Parse(rows[i][3]);
                        }
                        catch (Exception ex)
                        {
                        }
                        // The pinv lc flag is at index 5. The amount is set again from index 3, so
                        // it stays the tax value; only the foreign suffix is added.
                        if (lc != "")
                        {
                            state.Lc = rows[i][5];
                            if (state.Lc == "1") state.Desc = state.Desc + fo;
                            if (Debit == 1) state.Debit = double.Parse(rows[i][3]); else state.Credit = double.Parse(rows[i][3]);
                        }
                        state.Type = Type;
                        int f = 0, k;
                        for (k = 0; k < Cs.Count; k++)
                        {
                            if (Cs[k].Serial == rows[i][4])
                            {
                                f = 1;
                                Cs[k].States.Add(state);
                                break;
                            }
                        }
                        if (f == 0)
                        {
                            Statement C;
                            if (Curr == "") C = new Statement(rows[i][4], Sdate, ""); else C = new Statement(rows[i][4], Sdate, "", Curr);
                            C.States.Add(state);
                            Cs.Add(C);
                        }
                    }
                    break;

            }
            // Tables outside the four invoice ones fall through the switch, so only the monitor is
            // closed.
            mon.Close();
        }
        /// <summary>
        /// Same flow as UpdateStatementsdtax, but it takes the discount value discv and only rows
        /// where it is nonzero. Other tables add nothing.
        /// </summary>
        public static void UpdateStatementsddisc(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate, string Table, string DbName, int Debit, string Desc, string Payee, string Curr, Monitor mon)
        {
            List<List<string>> rows;
            string fo = " خارجية";
            if (App.Lang == 1) fo = "Forign ";
            string payeeFilter = "";
            if (Payee != "0")
            {
                payeeFilter = " and payee=" + Payee;
            }
            string lc = "";
            if (Table == "pinv")
            {
                if (Curr == "") lc = ",lc,total*rate"; else lc = ",lc,total";
            }
            // Prefix for the description: "Discount" unless App.Lang is 0, which uses the Arabic
            // word.
            string discount = "Discount";
            if (App.Lang == 0) discount = "خصم";
            switch (Table)
            {
                case "pinv":
                case "rpinv":
                case "sinv":
                case "rsinv":
                    // discv is read as stored with Curr always appended. Columns are ref, id,
                    // date, discv and payee, plus lc and total for pinv.
                    rows = DataAccess.ExecQuary("select ref,id,date,discv,payee " + lc + " from " + Table + " where discv<>0 and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + payeeFilter + Curr, DbName);
                    for (int i = 1; i < rows.Count; i++)
                    {
                        mon.label1.Text = "Processing " + i + "/" + rows.Count;
                        mon.Refresh();
                        Stat state = new Stat();
                        state.Date = DateTime.Parse(rows[i][2]);
                        state.Ref = rows[i][0];
                        state.Id = rows[i][1];
                        // pinv lines keep Desc unchanged, while the rest are prefixed, e.g.
                        // "Discount Purchase Return".
                        if (lc != "") state.Desc = Desc; else state.Desc = discount + " " + Desc;
                        if (Table == "sinv")
                        {
                            // sinv rows with a sinvd line for item 9999991 under the same ref and
                            // id are relabelled as maintenance invoices, replacing the discount
                            // prefix.
                            string txt = DataAccess.ExecVal("select count(*) from sinvd where item=9999991 and ref=" + rows[i][0] + " and id=" + rows[i][1], App.TransName);
                            if (txt != "" & txt != "0")
                            {
                                if (App.Lang == 0) state.Desc = "فاتورة صيانة"; else state.Desc = "Mentainance Invoice";
                            }
                        }
                        try
                        {
                            if (Debit == 1) state.Debit = double.Parse(rows[i][3]); else state.Credit = double.Parse(rows[i][3]);
                        }
                        catch (Exception ex)
                        {
                        }
                        // The lc flag at index 5 adds the foreign suffix. The amount is set again
                        // from index 3, the discount value, so the figure is unchanged.
                        if (lc != "")
                        {
                            state.Lc = rows[i][5];
                            if (state.Lc == "1") state.Desc = state.Desc + fo;
                            if (Debit == 1) state.Debit = double.Parse(rows[i][3]); else state.Credit = double.Parse(rows[i][3]);
                        }
                        state.Type = Type;
                        // Each discount line goes to the statement whose Serial matches the payee
                        // at index 4, and a new statement opening at Sdate is created otherwise.
                        int f = 0, k;
                        for (k = 0; k < Cs.Count; k++)
                        {
                            if (Cs[k].Serial == rows[i][4])
                            {
                                f = 1;
                                Cs[k].States.Add(state);
                                break;
                            }
                        }
                        if (f == 0)
                        {
                            Statement C;
                            if (Curr == "") C = new Statement(rows[i][4], Sdate, ""); else C = new Statement(rows[i][4], Sdate, "", Curr);
                            C.States.Add(state);
                            Cs.Add(C);
                        }
                    }
                    break;

            }
            // Closes the monitor after processing, or right away for a table the switch does not
            // handle.
            mon.Close();
        }
    }
}
