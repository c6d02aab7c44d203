/*
 * Builds balance figures from the transaction tables: it totals amounts per account into a
 * caller-supplied list, reverses or reapplies adjustment quantities on the bal table, overwrites
 * balances, posts each day's point-of-sale takings as payment records, produces monthly figures
 * for an item or a payee, and maps table names to labels. Every query result is read from index 1
 * upward, so row 0 is never treated as data, and a count of 1 or less means no data came back.
 * UpdateCsBal reports progress on the Monitor it is handed and closes it when it finishes.
 * DeleteAdjust and UpdateAdjust apply opposite signs to the same iteme rows, so each undoes the
 * other's effect on bal. The TransferePos overloads delete the day's earlier generated rows before
 * writing new ones, so running them again for the same day replaces those rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class Business
    {
        /// <summary>
        /// Adds each account's total for Table into Bals, matching entries by Serial. Date is
        /// pasted straight after the table name, so for most cases it must open a where clause that
        /// " and ..." can follow. Sign "+" adds and any other value subtracts, except for exproc,
        /// which sets its own signs. Rows whose sum is "" or exactly "0" are skipped, so no zero
        /// entries are added; text such as "0.00" still passes. Mon is closed at the end, so each
        /// call needs its own Monitor.
        /// </summary>
        public static void UpdateCsBal(List<Bal> Bals, string Table, string Payee, string Sign, string Date,Monitor mon)
        {
            List<List<string>> qList;
            int f, k;
            Bal m;
            switch (Table )
            {
                case "cashin":
                case "cashout":
                    // Sums amount*rate per Payee value and leaves out ptype 5 rows.
                    qList = DataAccess.ExecQuary("select " + Payee + ",sum(amount*rate) from " + Table + Date + " and ptype<>5 group by " + Payee, App.TransName);
                    for (f = 1; f < qList.Count; f++)
                    {
                        // The count shown includes row 0. With 10 accounts the result has 11 rows,
                        // so the label runs from 1/11 to 10/11.
                        mon.label1.Text = "Processing " + Table + " "+f.ToString()+ "/" + qList.Count.ToString();
                        mon.Refresh();
                        if (qList[f][1] != "" & qList[f][1] != "0")
                        {
                            k = 0;
                            // Linear search by Serial text. The first match is updated and the
                            // loop breaks; k stays 0 when nothing matches.
                            for (int i = 0; i < Bals.Count; i++)
                            {
                                if (Bals[i].Serial == qList[f][0])
                                {
                                    k = 1;
                                    if(Sign =="+")
                                    Bals[i].CBal = Bals[i].CBal + double.Parse(qList[f][1]);
                                    else
                                        Bals[i].CBal = Bals[i].CBal - double.Parse(qList[f][1]);
                                    break;
                                }
                            }
                            // No existing entry, so a new Bal is appended, starting from whatever
                            // CBal a fresh Bal holds.
                            if (k == 0)
                            {
                                m = new Bal();
                                m.Serial = qList[f][0];
                                if (Sign == "+")
                                    m.CBal = m.CBal + double.Parse(qList[f][1]);
                                else
                                    m.CBal = m.CBal - double.Parse(qList[f][1]);
                                Bals.Add(m);
                            }
                        }
                    }
                    break;
                // exproc ignores Sign. Its typed=1 totals are subtracted and its typed=2 totals
                // are added, each in a separate pass over Bals.
                case "exproc":
                    qList = DataAccess.ExecQuary("select " + Payee + ",sum(amount*rate) from " + Table + Date + " and typed=1 group by " + Payee + " order by " + Payee, App.TransName);
                    for (f = 1; f < qList.Count; f++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + f.ToString() + "/" + qList.Count.ToString(); 
                        mon.Refresh();
                        if (qList[f][1] != "" & qList[f][1] != "0")
                        {
                            k = 0;
                            for (int i = 0; i < Bals.Count; i++)
                            {
                                if (Bals[i].Serial == qList[f][0])
                                {
                                    k = 1;
                                    Bals[i].CBal = Bals[i].CBal - double.Parse(qList[f][1]);
                                    break;
                                }
                            }
                            if (k == 0)
                            {
                                m = new Bal();
                                m.Serial = qList[f][0];
                                m.Store = qList[f][1];
                                m.CBal = m.CBal - double.Parse(qList[f][1]);
                                Bals.Add(m);
                            }
                        }
                    }
                    // Second pass, for typed=2. It can land on entries created by the typed=1
                    // pass, because that pass has already appended them to Bals.
                    qList = DataAccess.ExecQuary("select " + Payee + ",sum(amount*rate) from " + Table + Date + " and typed=2 group by " + Payee + " order by " + Payee, App.TransName);
                    for (f = 1; f < qList.Count; f++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + f.ToString() + "/" + qList.Count.ToString(); 
                        mon.Refresh();
                        if (qList[f][1] != "" & qList[f][1] != "0")
                        {
                            k = 0;
                            for (int i = 0; i < Bals.Count; i++)
                            {
                                if (Bals[i].Serial == qList[f][0])
                                {
                                    k = 1;
                                    Bals[i].CBal = Bals[i].CBal + double.Parse(qList[f][1]);
                                    break;
                                }
                            }
                            if (k == 0)
                            {
                                m = new Bal();
                                m.Serial = qList[f][0];
                                m.Store = qList[f][1];
                                m.CBal = m.CBal + double.Parse(qList[f][1]);
                                Bals.Add(m);
                            }
                        }
                    }
                    break;
                // Reads the papin table, not Table, limited to ret=1 rows. Table is used only in
                // the progress label.
                case "papinret":
                    qList = DataAccess.ExecQuary("select " + Payee + ",sum(amount*rate) from papin " + Date + " and ret=1 group by " + Payee + " order by " + Payee, App.TransName);
                    for (f = 1; f < qList.Count; f++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + f.ToString() + "/" + qList.Count.ToString(); 
                        mon.Refresh();
                        if (qList[f][1] != "" & qList[f][1] != "0")
                        {
                            k = 0;
                            for (int i = 0; i < Bals.Count; i++)
                            {
                                if (Bals[i].Serial == qList[f][0])
                                {
                                    k = 1;
                                    if(Sign =="+")  
                                        Bals[i].CBal = Bals[i].CBal + double.Parse(qList[f][1]);
                                    else
                                    Bals[i].CBal = Bals[i].CBal - double.Parse(qList[f][1]);
                                    break;
                                }
                            }
                            if (k == 0)
                            {
                                m = new Bal();
                                m.Serial = qList[f][0];
                                m.Store = qList[f][1];
                                if(Sign =="+")
                                m.CBal = m.CBal + double.Parse(qList[f][1]);
                                else
                                    m.CBal = m.CBal - double.Parse(qList[f][1]);
                                Bals.Add(m);
                            }
                        }
                    }
                    break;
                // Any other table name is summed with no extra filter, so here Date may also be
                // empty.
                default:
                    qList = DataAccess.ExecQuary("select " + Payee + ",sum(amount*rate) from " + Table + Date + " group by " + Payee + " order by " + Payee, App.TransName);
                    for (f = 1; f < qList.Count; f++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + f.ToString() + "/" + qList.Count.ToString();
                        mon.Refresh();
                        if (qList[f][1] != "" & qList[f][1] != "0")
                        {
                            k = 0;
                            for (int i = 0; i < Bals.Count; i++)
                            {
                                if (Bals[i].Serial == qList[f][0])
                                {
                                    k = 1;
                                    if (Sign == "+")
                                        Bals[i].CBal = Bals[i].CBal + double.Parse(qList[f][1]);
                                    else
                                        Bals[i].CBal = Bals[i].CBal - double.Parse(qList[f][1]);
                                    break;
                                }
                            }
                            if (k == 0)
                            {
                                m = new Bal();
                                m.Serial = qList[f][0];
                                m.Store = qList[f][1];
                                if (Sign == "+")
                                    m.CBal = m.CBal + double.Parse(qList[f][1]);
                                else
                                    m.CBal = m.CBal - double.Parse(qList[f][1]);
                                Bals.Add(m);
                            }
                        }
                    }
                    break;
            }
            mon.Close();
        }
        /// <summary>
        /// Reverses an adjustment's effect on bal and then deletes its iteme rows. If rf or id
        /// fails to parse, it becomes 0. The bal updates run before the delete, because the delete
        /// removes the quantities they need.
        /// </summary>
        public static void DeleteAdjust(string rf, string id, int opt)
        {
            string sign = "";
            List<string> q = new List<string>();
            long r, n;
            long.TryParse(rf, out r);
            long.TryParse(id, out n);
            // For each row, columns 0 to 5 are store, item, qty, type, prop and unit, as used
            // below.
            List<List<string>> qw = DataAccess.ExecQuary("select store,item,qty,type,prop,unit from iteme where ref=? and id=?", App.TransName, new object[] { r, n });
            for (int s = 1; s < qw.Count; s++)
            {
                // Type "1" adds and type "2" subtracts. Sign is not reset between rows, so a row
                // with any other type keeps the previous row's sign. Example: store 2, item 40,
                // qty 5, type 1 gives "update bal set bal=bal+5 where store=2 and serial=40".
                if (qw[s][3] == "1")
                    sign = "+";
                if (qw[s][3] == "2")
                    sign = "-";
                // When either UseProp or UseUnit is set, the update is also narrowed to the row's
                // prop and unit.
                if (App.UseProp == 0 & App.UseUnit == 0)
                    q.Add("update bal set bal=bal" + sign + qw[s][2] + " where store=" + qw[s][0] + " and serial=" + qw[s][1]);
                else
                    q.Add("update bal set bal=bal" + sign + qw[s][2] + " where store=" + qw[s][0] + " and serial=" + qw[s][1] + " and prop="+qw[s][4] + " and unit="+qw[s][5]);
            }
            // All bal updates are sent together as one list before the delete.
            DataAccess.Exec(q,App.TransName);
            DataAccess.Exec("delete from iteme where ref=? and id=?", App.TransName, new object[] { r, n });
            // Only opt 0 writes the log entry. Any other value deletes without logging.
            if(opt==0)
            LogAction.Add("62", "0", id, rf, "", "3");
        }
        /// <summary>
        /// Applies an adjustment's iteme rows to bal with the opposite signs to DeleteAdjust and
        /// leaves the rows in place. With the same example row, type 1 qty 5 produces bal=bal-5.
        /// </summary>
        public static void UpdateAdjust(string rf, string id)
        {
            string sign = "";
            List<string> q = new List<string>();
            long r, n;
            long.TryParse(rf, out r);
            long.TryParse(id, out n);
            List<List<string>> qw = DataAccess.ExecQuary("select store,item,qty,type,prop,unit from iteme where ref=? and id=?", App.TransName, new object[] { r, n });
            for (int s = 1; s < qw.Count; s++)
            {
                if (qw[s][3] == "1")
                    sign = "-";
                if (qw[s][3] == "2")
                    sign = "+";
                if (App.UseProp == 0 & App.UseUnit == 0)
                    q.Add("update bal set bal=bal" + sign + qw[s][2] + " where store=" + qw[s][0] + " and serial=" + qw[s][1]);
                else
                    q.Add("update bal set bal=bal" + sign + qw[s][2] + " where store=" + qw[s][0] + " and serial=" + qw[s][1] + " and prop=" + qw[s][4] + " and unit=" + qw[s][5]);

            }
            DataAccess.Exec(q,App.TransName);
        }
        /// <summary>
        /// Overwrites the balance for one serial in one store. An empty Bal skips the update
        /// entirely.
        /// </summary>
        public static void SetBal(string Serial, string Store, string Bal)
        {
            if (Bal != "")
            {
                DataAccess.Exec("update bal set bal=" + Bal + " where serial=" + Serial + " and store=" + Store, App.TransName);
            }
        }
        /// <summary>
        /// Overwrites the balance for the serial in every store row that carries it, with no
        /// empty-value check.
        /// </summary>
        public static void SetBal(string Serial, string Bal)
        {
            DataAccess.Exec("update bal set bal=" + Bal + " where serial=" + Serial, App.TransName);
        }
        /// <summary>
        /// Posts the day's point-of-sale takings, matched on day and month only, so every year in
        /// the transaction data is included. Cash sales become one payment per sinv id and
        /// currency. Card sales are posted only when both BankId and ExpenseId are given.
        /// </summary>
        public static void TransferePos(string BankId, string ExpenseId, DateTime Date, string CashId)
        {
            // When no CashId is passed, the first enterprise serial of type 54 is used, and "0" if
            // there is none.
            if (CashId == "")
            {
                    CashId = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
            }
            if (CashId == "")
                CashId = "0";
            string Dd = Date.Day.ToString();
            string Mm = Date.Month.ToString();
            string Res;
            // Groups type 1 sinv rows by id and currency. Column 2 is the summed amount, as text.
            List<List<string>> qList = DataAccess.ExecQuary("select id,curr,sum(amount) from sinv where type=1 and day(date)=" + Dd + " and month(date)=" + Mm + " group by id,curr", App.TransName);
            for (int s = 1; s < qList.Count; s++)
            {
                string cmn = "Pos Cash Value For";
                if (App.Lang == 0)
                    cmn = "مبيعات نقدية";
                // The comment is the key that finds this group's row on a later run. Day 5, month
                // 3, id 12 and currency 1 give "Pos Cash Value For 5-3/12-1".
                cmn = cmn+ " " + Dd + "-" + Mm + "/" + qList[s][0] + "-" + qList[s][1];
                // Sales with a nonzero payee are taken out of the total, so only sales with payee
                // 0 are posted. A total of 1000 with 300 such sales posts 700.
                string Qq = DataAccess.ExecVal("select sum(amount) from sinv where payee<>0 and type=1 and day(date)=" + Dd + " and month(date)=" + Mm + " and id=" + qList[s][0] + " and curr=" + qList[s][1], App.TransName);
                if (Qq != "" & Qq != "0")
                    qList[s][2] = ((double.Parse(qList[s][2]) - double.Parse(Qq)).ToString(App.Format));
                // The old row's ref is read before the row is deleted, so the new row can reuse it
                // and keep its number across reruns.
                Res = DataAccess.ExecVal("select ref from cashin where comment='" + cmn + "'",App.TransName);
                // The delete runs even when the new total is zero, so a zero total clears the
                // day's earlier row without writing a replacement.
                DataAccess.Exec("delete from cashin where comment='" + cmn + "'", App.TransName);
                if (qList[s][2] != "" & qList[s][2] != "0")
                {
                    Pay Pn = new Pay(2,App.TransName );
                    Pn.Id = CashId;
                    if(Res!="")
                   Pn.Ref= Res;
                    Pn.Comment = cmn;
                    // The payee is the item whose serial equals the sinv id of the group.
                    Item It = Item.GetBySerial(qList[s][0]);
                    Pn.Payee = It.Serial;
                    Pn.Pdescx = It.Descx;
                    Pn.Date = Date.ToString(App.DateFormat);
                    Pn.Ptype = "0";
                    Pn.Amount = qList[s][2];
                    if (qList[s][1] != "")
                        Pn.Curr = qList[s][1];

                    // A rate is looked up only for a currency other than "0". Otherwise the Pay
                    // keeps the rate it was created with.
                    if (Pn.Curr != "0")
                    {
                        Pn.Rate = DataAccess.ExecVal("select rate from curr where code="+Pn.Curr,App.DataName);
                    }
                    Pn.Save();
                }
            }
            if (BankId != "" & ExpenseId != "")
            {
                // Same grouping for type 2 sinv rows, with no payee subtraction.
                qList = DataAccess.ExecQuary("select id,curr,sum(amount) from sinv where type=2 and day(date)=" + Dd + " and month(date)=" + Mm + " group by id,curr", App.TransName);
                for (int s = 1; s < qList.Count; s++)
                {
                    string cmn = "Pos Visa Value For";
                    if (App.Lang == 0)
                        cmn = "مبيعات قيزا";
                    cmn = cmn + " " + Dd + "-" + Mm + "/" + qList[s][0] + "-" + qList[s][1];
                    string cmnexp = "Visa Expense For";
                    if (App.Lang == 0)
                        cmnexp = "مصروفات قيزا";
                    cmnexp = cmnexp + " " + Dd + "-" + Mm + "/" + qList[s][0] + "-" + qList[s][1];
                    // Card rows live in cashout and are found through the rf column. The ref for
                    // both the bank row and the expense row is captured before either is deleted.
                    string visaRef = DataAccess.ExecVal("select rf from cashout where comment='" + cmn + "'", App.TransName);
                    DataAccess.Exec("delete from cashout where comment='" + cmn + "'", App.TransName);
                    string expenseRef = DataAccess.ExecVal("select rf from cashout where comment='" + cmnexp + "'", App.TransName);
                    DataAccess.Exec("delete from cashout where comment='" + cmnexp + "'", App.TransName);					
                    if (qList[s][2] != "" & qList[s][2] != "0")
                    {

                        // The total is split 98/2. For 1000, 980 goes to the BankId payee and 20
                        // to the ExpenseId payee, both against CashId with Ptype "2".
                        string amo = (double.Parse(qList[s][2])*0.98).ToString(App.Format);
                        string amoe = (double.Parse(qList[s][2])*0.02).ToString(App.Format);
                        Pay Pn = new Pay(1,App.TransName );
                        Pn.Id = CashId;
                        if (visaRef != "")
                            Pn.Ref = visaRef;
                        Pn.Comment = cmn;
                        Item It = Item.GetBySerial(BankId);
                        Pn.Payee = It.Serial;
                        Pn.Pdescx = It.Descx;
                        Pn.Date = Date.ToString(App.DateFormat);
                        Pn.Ptype = "2";
                        Pn.Amount = amo;
                        if (qList[s][1] != "")
                            Pn.Curr = qList[s][1];

                        if (Pn.Curr != "0")
                        {
                            Pn.Rate = DataAccess.ExecVal("select rate from curr where code=" + Pn.Curr,App.DataName);
                        }
                        Pn.Save();
                        //expense
                        Pn =new Pay(1,App.TransName);
                        Pn.Id = CashId;
                        if (expenseRef != "")
                            Pn.Ref = expenseRef;
                        Pn.Comment = cmnexp;
                        Item Expense = Item.GetBySerial(ExpenseId);
                        Pn.Payee = Expense.Serial;
                        Pn.Pdescx = Expense.Descx;
                        Pn.Date = Date.ToString(App.DateFormat);
                        Pn.Ptype = "2";
                        Pn.Amount = amoe;
                        if (qList[s][1] != "")
                            Pn.Curr = qList[s][1];
                        if (Pn.Curr != "0")
                        {
                            Pn.Rate = DataAccess.ExecVal("select rate from curr where code=" + Pn.Curr,App.DataName);
                        }
                        Pn.Save();
                    }
                }
            }
        }
        /// <summary>
        /// Same posting as the overload above, limited to one point of sale through PosId. The cash
        /// comment also carries that enterprise's descx, so its keys differ from the other
        /// overload's. The card comments are built the same way, so either overload replaces the
        /// other's card rows for the same day, id and currency.
        /// </summary>
        public static void TransferePos(string BankId, string ExpenseId, DateTime Date, string CashId,string PosId)
        {
            if (CashId == "")
            {
                CashId = DataAccess.ExecVal("select serial from enterprise where type=54",App.DataName);
            }
            if (CashId == "")
                CashId = "0";
            string Dd = Date.Day.ToString();
            string Mm = Date.Month.ToString();
            string Res;
            List<List<string>> qList = DataAccess.ExecQuary("select id,curr,sum(amount) from sinv where type=1 and day(date)=" + Dd + " and month(date)=" + Mm + " and id="+PosId+" group by id,curr", App.TransName);
            for (int s = 1; s < qList.Count; s++)
            {
                string cmn = "Pos Cash Value For";
                if (App.Lang == 0)
                    cmn = "مبيعات نقدية";
                // The descx is appended before the date part. The lookup and delete below double
                // any quote in it so the comment stays inside the SQL string.
                cmn = cmn + " " +DataAccess.ExecVal("select descx from enterprise where serial="+PosId,App.DataName);
                cmn = cmn + " " + Dd + "-" + Mm + "/" + qList[s][0] + "-" + qList[s][1];
                // Filtering on qList[s][0] is the same as filtering on PosId, because the grouping
                // query already limits id to PosId.
                string Qq = DataAccess.ExecVal("select sum(amount) from sinv where payee<>0 and type=1 and day(date)=" + Dd + " and month(date)=" + Mm + " and id=" + qList[s][0] + " and curr=" + qList[s][1],App.TransName);
                if (Qq != "" & Qq != "0")
                    qList[s][2] =((double.Parse(qList[s][2]) - double.Parse(Qq)).ToString(App.Format));
                Res = DataAccess.ExecVal("select ref from cashin where comment='" + cmn.Replace("'", "''") + "'", App.TransName);
                DataAccess.Exec("delete from cashin where comment='" + cmn.Replace("'", "''") + "'", App.TransName);
                if (qList[s][2] != "" & qList[s][2] != "0")
                {
                    Pay Pn = new Pay(2, App.TransName);
                    Pn.Id = CashId;
                    if (Res != "")
                        Pn.Ref = Res;
                    Pn.Comment = cmn;
                    Item It = Item.GetBySerial(qList[s][0]);
                    Pn.Payee = It.Serial;
                    Pn.Pdescx = It.Descx;
                    Pn.Date = Date.ToString(App.DateFormat);
                    Pn.Ptype = "0";
                    Pn.Amount = qList[s][2];
                    if (qList[s][1] != "")
                        Pn.Curr = qList[s][1];

                    if (Pn.Curr != "0")
                    {
                        Pn.Rate = DataAccess.ExecVal("select rate from curr where code=" + Pn.Curr, App.DataName);
                    }
                    Pn.Save();
                }
            }
            if (BankId != "" & ExpenseId != "")
            {
                qList = DataAccess.ExecQuary("select id,curr,sum(amount) from sinv where type=2 and day(date)=" + Dd + " and month(date)=" + Mm + " and id=" + PosId + " group by id,curr", App.TransName);
                for (int s = 1; s < qList.Count; s++)
                {
                    string cmn = "Pos Visa Value For";
                    if (App.Lang == 0)
                        cmn = "مبيعات قيزا";
                    cmn = cmn + " " + Dd + "-" + Mm + "/" + qList[s][0] + "-" + qList[s][1];
                    string cmnexp = "Visa Expense For";
                    if (App.Lang == 0)
                        cmnexp = "مصروفات قيزا";

                    cmnexp = cmnexp + " " + Dd + "-" + Mm + "/" + qList[s][0] + "-" + qList[s][1];
                    // Unlike the cash comment, these comments are not quote-escaped. They hold
                    // only fixed text, numbers and the group's id and currency.
                    string visaRef = DataAccess.ExecVal("select rf from cashout where comment='" + cmn + "'", App.TransName);
                    DataAccess.Exec("delete from cashout where comment='" + cmn + "'", App.TransName);
                    string expenseRef = DataAccess.ExecVal("select rf from cashout where comment='" + cmnexp + "'", App.TransName);
                    DataAccess.Exec("delete from cashout where comment='" + cmnexp + "'", App.TransName);
                    if (qList[s][2] != "" & qList[s][2] != "0")
                    {

                        string amo = (double.Parse(qList[s][2]) * 0.98).ToString(App.Format);
                        string amoe = (double.Parse(qList[s][2]) * 0.02).ToString(App.Format);
                        Pay Pn = new Pay(1, App.TransName);
                        Pn.Id = CashId;
                        if (visaRef != "")
                            Pn.Ref = visaRef;
                        Pn.Comment = cmn;
                        Item It = Item.GetBySerial(BankId);
                        Pn.Payee = It.Serial;
                        Pn.Pdescx = It.Descx;
                        Pn.Date = Date.ToString(App.DateFormat);
                        Pn.Ptype = "2";
                        Pn.Amount = amo;
                        if (qList[s][1] != "")
                            Pn.Curr = qList[s][1];

                        if (Pn.Curr != "0")
                        {
                            Pn.Rate = DataAccess.ExecVal("select rate from curr where code=" + Pn.Curr, App.DataName);
                        }
                        Pn.Save();
                        //expense
                        Pn = new Pay(1, App.TransName);
                        Pn.Id = CashId;
                        if (expenseRef != "")
                            Pn.Ref = expenseRef;
                        Pn.Comment = cmnexp;
                        Item Expense = Item.GetBySerial(ExpenseId);
                        Pn.Payee = Expense.Serial;
                        Pn.Pdescx = Expense.Descx;
                        Pn.Date = Date.ToString(App.DateFormat);
                        Pn.Ptype = "2";
                        Pn.Amount = amoe;
                        if (qList[s][1] != "")
                            Pn.Curr = qList[s][1];
                        if (Pn.Curr != "0")
                        {
                            Pn.Rate = DataAccess.ExecVal("select rate from curr where code=" + Pn.Curr, App.DataName);
                        }
                        Pn.Save();
                    }
                }
            }
        }
        /// <summary>
        /// Returns 13 rows of four values: quantity in, cost in, quantity out, cost out. Row 0 is
        /// the opening and rows 1 to 12 are the calendar months, matched on month only. Sums that
        /// come back empty stay 0.
        /// </summary>
        public static List<List<double>> GetMonthCard(string item)
        {
            List<List<double>> d = new List<List<double>>();
            double prqty = 0, prcost = 0, sqty = 0, scost = 0,bqty=0,bcost=0;
            List<double> dd = new List<double>();
            // The opening is summed over every bal row for the item, so all stores are combined.
            // Cost is start*sprice.
            List<List<string>> qList = DataAccess.ExecQuary("select sum(start),sum(start*sprice) from bal where serial=" + item,App.TransName);
            if (qList.Count > 1)
            {
                if (qList[1][0] != "")
                    bqty = double.Parse(qList[1][0]);
                if (qList[1][1] != "")
                    bcost = double.Parse(qList[1][1]);
            }
            // Row 0 is the opening, with the four columns of the month rows: quantity and cost in,
            // nothing out.
            dd.Add(bqty);
            dd.Add(bcost);
            dd.Add(0);
            dd.Add(0);
            d.Add(dd);
            for (int i = 1; i < 13; i++)
            {
                prqty = 0;prcost = 0;sqty = 0;scost = 0;
                dd = new List<double>();
                // The incoming side is purchase detail valued at qty*price plus sales-return
                // detail at its stored cost.
                qList = DataAccess.ExecQuary("select sum(qty),sum(qty*price) from pinvd where item=" + item + " and month(date)=" + i.ToString(),App.TransName);
                if (qList.Count > 1)
                {
                    if (qList[1][0] != "")
                        prqty = double.Parse(qList[1][0]);
                    if (qList[1][1] != "")
                        prcost = double.Parse(qList[1][1]);
                }
                qList = DataAccess.ExecQuary("select sum(qty),sum(cost) from rsinvd where item=" + item + " and month(date)=" + i.ToString(), App.TransName);
                if (qList.Count > 1)
                {
                    if (qList[1][0] != "")
                        prqty += double.Parse(qList[1][0]);
                    if (qList[1][1] != "")
                        prcost += double.Parse(qList[1][1]);
                }
                dd.Add(prqty);
                dd.Add(prcost);
                // The outgoing side is sales detail at stored cost plus purchase-return detail
                // valued at qty*price.
                qList = DataAccess.ExecQuary("select sum(qty),sum(cost) from sinvd where item=" + item + " and month(date)=" + i.ToString(), App.TransName);
                if (qList.Count > 1)
                {
                    if (qList[1][0] != "")
                        sqty = double.Parse(qList[1][0]);
                    if (qList[1][1] != "")
                        scost = double.Parse(qList[1][1]);
                }
                qList = DataAccess.ExecQuary("select sum(qty),sum(qty*price) from rpinvd where item=" + item + " and month(date)=" + i.ToString(), App.TransName);
                if (qList.Count > 1)
                {
                    if (qList[1][0] != "")
                        sqty += double.Parse(qList[1][0]);
                    if (qList[1][1] != "")
                        scost += double.Parse(qList[1][1]);
                }
                dd.Add(sqty);
                dd.Add(scost);
                d.Add(dd);
            }
            return d;
        }
        /// <summary>
        /// Returns 13 rows of two values for a payee. Row 0 holds the opening and rows 1 to 12 hold
        /// each month's totals of amount*rate, matched on month only.
        /// </summary>
        public static List<List<double>> GetMonthState(string payee)
        {
            List<List<double>> d = new List<List<double>>();
            double b = 0;
            List<double> dd = new List<double>();
            // Only the first returned bal row is read, so other rows for the same serial are
            // ignored.
            List<List<string>> qList = DataAccess.ExecQuary("select start from bal where serial=" + payee,App.TransName);
            if (qList.Count > 1)
            {
                if (qList[1][0] != "")
                    b = double.Parse(qList[1][0]);
            }
            // A positive opening goes in column 0. Zero or a negative value goes in column 1 with
            // its sign kept, so -300 gives [0, -300].
            if (b > 0)
            {
                dd.Add(b);
                dd.Add(0);
            }
            else
            {
                dd.Add(0);
                dd.Add(b);
            }
            d.Add(dd);
            for (int i = 1; i < 13; i++)
            {
                double pn = 0, sl = 0;
                dd = new List<double>();
                // Column 0 adds pinv, cashin and rsinv. Each empty sum adds nothing.
                string RES = DataAccess.ExecVal("select sum(amount*rate) from pinv where payee=" + payee + " and month(date)=" + i.ToString(),App.TransName);
                if (RES != "")
                    pn = double.Parse(RES);
                RES = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + payee + " and month(date)=" + i.ToString(), App.TransName);
                if (RES != "")
                    pn +=double.Parse(RES);
                RES = DataAccess.ExecVal("select sum(amount*rate) from rsinv where payee=" + payee + " and month(date)=" + i.ToString(), App.TransName);
                if (RES != "")
                    pn += double.Parse(RES);
                dd.Add(pn);
                // Column 1 adds sinv, cashout and rpinv.
                RES = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + payee + " and month(date)=" + i.ToString(),App.TransName);
                if (RES != "")
                    sl = double.Parse(RES);
                RES = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + payee + " and month(date)=" + i.ToString(), App.TransName);
                if (RES != "")
                    sl += double.Parse(RES);
                RES = DataAccess.ExecVal("select sum(amount*rate) from rpinv where payee=" + payee + " and month(date)=" + i.ToString(), App.TransName);
                if (RES != "")
                    sl += double.Parse(RES);
                dd.Add(sl);
                d.Add(dd);
            }
            return d;
        }
        /// <summary>
        /// Maps a table name to its display label. Header and detail tables share a label, App.Lang
        /// 0 selects the alternate-language text, and any unlisted name returns "". Some English
        /// labels end in a space, which callers receive as part of the text.
        /// </summary>
        public static string GetTableDesc(string Table)
        {
            string Desc = "";
            switch (Table)
            {
                case "trans":
                    Desc = "Transfere ";
                    if (App.Lang == 0)
                        Desc = "تحويلات";
                    break;
                case "pnoted":
                    Desc = "Recieve Note";
                    if (App.Lang == 0)
                        Desc = "أذن إضافة";
                    break;
                case "rpnoted":
                    Desc = "Recieve Ret. Note";
                    if (App.Lang == 0)
                        Desc = "أذن مرتجع إضافة";
                    break;
                case "snoted":
                    Desc = "Delivery Note";
                    if (App.Lang == 0)
                        Desc = "أذن صرف";
                    break;
                case "rsnoted":
                    Desc = "Delivery Ret. Note";
                    if (App.Lang == 0)
                        Desc = "أذن مرتجع صرف";
                    break;
                case "pinv":
                case "pinvd":
                    Desc = "Purchase";
                    if (App.Lang == 0)
                        Desc = "مشتريات";
                    break;
                case "rpinv":
                case "rpinvd":
                    Desc = "Purchase Ret.";
                    if (App.Lang == 0)
                        Desc = "مرتجع مشتريات";
                    break;
                case "sinv":
                case "sinvd":
                    Desc = "Sales";
                    if (App.Lang == 0)
                        Desc = "مبيعات";
                    break;
                case "rsinv":
                case "rsinvd":
                    Desc = "Sales Ret.";
                    if (App.Lang == 0)
                        Desc = "مرتجع مبيعات";
                    break;
                case "cashin":
                    Desc = "Recievable ";
                    if (App.Lang == 0)
                        Desc = "مقبوضات ";
                    break;
                case "cashout":
                    Desc = "Payable ";
                    if (App.Lang == 0)
                        Desc = "مدفوعات ";
                    break;
            }
            return Desc;
        }
    }
}
