/*
 * Builds an ageing view of one party's invoices over a date range and reports how quickly each was
 * settled. The constructor reads the party's type and hands off to GetCage or GetSage. Each of
 * those fills Invs with CustInv rows and collects money movements as Paid entries in a Paids pool.
 * It then sorts the pool by date, lets an opening balance absorb the earliest amounts, and spreads
 * the remainder over Invs in list order as CustPay shares. A final pass turns each share's date
 * into Days and each invoice's shares into an amount-weighted Average.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// One share of a payment, return or offset applied to an invoice; Days is how long after the
    /// invoice date it landed.
    /// </summary>
    public class CustPay
    {
        public string Ref;
        public DateTime Date;
        public double Amount;
        /// <summary>
        /// Stays 0 until the average pass of GetCage or GetSage counts the days between the invoice
        /// date and this share's date.
        /// </summary>
        public int Days = 0;
        /// <summary>
        /// Copied from Paid.Type. The loaders set 1 for receipts, payments, transfers and
        /// offsetting invoices, and 2 for returns.
        /// </summary>
        public int Type = 0;

        public CustPay() { }
    }

    /// <summary>
    /// An invoice being aged; Paid sums the shares in Pays and Average is their amount-weighted
    /// days.
    /// </summary>
    public class CustInv
    {
        public string Ref;
        public string Id;
        public string Sales;
        public DateTime Date;
        public double Amount;
        /// <summary>
        /// Parsed from the credit column, and forced to 0 for the receipts GetSage loads as
        /// invoices; allocation and averaging never read it.
        /// </summary>
        public int Credit;
        /// <summary>
        /// Set to the sum of Days times Amount over Pays, divided by Amount. Unpaid amounts count
        /// as zero days.
        /// </summary>
        public double Average;
        /// <summary>
        /// Running total of shares added during allocation; an invoice stays open to further money
        /// while Paid is below Amount.
        /// </summary>
        public double Paid = 0;
        public List<CustPay> Pays;

        public CustInv() {
            // Created here so the loaders can Add shares without a null check.
            Pays = new List<CustPay>();
        }

        /// <summary>
        /// Swaps the header fields of two invoices in place; Pays, Paid and Average are not
        /// swapped, so call this only before payments are applied.
        /// </summary>
        public static void Replace(CustInv x, CustInv y) {
            // c only holds x's header values during the three-way swap; its Pays list is never
            // used.
            CustInv c = new CustInv();
            c.Amount = x.Amount;
            c.Credit = x.Credit;
            c.Date = x.Date;
            c.Id = x.Id;
            c.Ref = x.Ref;
            c.Sales = x.Sales;

            x.Amount = y.Amount;
            x.Credit = y.Credit;
            x.Date = y.Date;
            x.Id = y.Id;
            x.Ref = y.Ref;
            x.Sales = y.Sales;

            y.Amount = c.Amount;
            y.Credit = c.Credit;
            y.Date = c.Date;
            y.Id = c.Id;
            y.Ref = c.Ref;
            y.Sales = c.Sales;
        }

        /// <summary>
        /// Orders by date; pairs sharing the same date are never swapped with each other.
        /// </summary>
        public static void Sort(List<CustInv> invs){
            // For each position i, any later invoice with an earlier date is swapped into i, so
            // after the inner loop i holds the earliest remaining date. Example dates 3,1,2: i=0
            // swaps with the 1 giving 1,3,2; i=1 swaps 3 with 2 giving 1,2,3. Starting j at i only
            // compares an item with itself.
            for (int i = 0; i < invs.Count; i++)
                {
                    for (int j = i; j < invs.Count; j++)
                    {
                        if (invs[i].Date != invs[j].Date)
                        {
                            if (invs[i].Date > invs[j].Date) Replace(invs[i], invs[j]);
                        }
                    }
                }
        }
    }

    /// <summary>
    /// One money movement before it is split across invoices; each CustPay cut from it copies its
    /// Ref, Date and Type.
    /// </summary>
    public class Paid
    {
        /// <summary>
        /// Can be reduced by a same-day netting in GetSage; allocation treats any non-zero value as
        /// money to spread.
        /// </summary>
        public double Amount;
        public string Ref;
        public DateTime Date;
        public int Type;

        public Paid() { }
    }

    /// <summary>
    /// Pool of money applied to invoices oldest first.
    /// </summary>
    public class Paids
    {
        /// <summary>
        /// Filled directly by GetCage or GetSage and then put in date order by Sort before
        /// allocation reads it.
        /// </summary>
        public List<Paid> paids;

        public Paids() {
            paids = new List<Paid>();
        }

        /// <summary>
        /// Swaps field contents rather than list positions, so the same Paid objects remain in
        /// paids.
        /// </summary>
        public void Replace(Paid x, Paid y) {
            Paid c = new Paid();
            c.Amount = x.Amount;
            c.Ref = x.Ref;
            c.Date = x.Date;
            c.Type = x.Type;

            x.Amount = y.Amount;
            x.Ref = y.Ref;
            x.Date = y.Date;
            x.Type = y.Type;

            y.Amount = c.Amount;
            y.Ref = c.Ref;
            y.Date = c.Date;
            y.Type = c.Type;
        }

        /// <summary>
        /// Selection-style sort by date, swapping contents so the Paid objects stay in the list.
        /// </summary>
        public void Sort() {
            // Dates 5,2,4: i=0 swaps 5 and 2 giving 2,5,4; i=1 swaps 5 and 4 giving 2,4,5. Entries
            // with equal dates are not compared as smaller, so their relative order is whatever
            // the swaps leave.
            for (int i = 0; i < paids.Count; i++)
            {
                for (int j = i + 1; j < paids.Count; j++)
                {
                    if (paids[j].Date < paids[i].Date)
                    {
                        Replace(paids[j], paids[i]);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Ages one party's invoices: type 4 parties use purchase-side data (GetSage), type 5
    /// sales-side (GetCage); other types leave Invs empty.
    /// </summary>
    public class CustAge
    {
        /// <summary>
        /// Checked by Number before being joined into the text of every query this class runs.
        /// </summary>
        public string Serial;
        public string Ref;
        public string Name;
        /// <summary>
        /// Stays null when the enterprise query returns no data row, and then neither loader runs.
        /// </summary>
        public string Type;
        /// <summary>
        /// Created empty here and filled in place by whichever loader runs; Pays and Average of
        /// each entry are set by that loader.
        /// </summary>
        public List<CustInv> Invs;

        /// <summary>
        /// Pur adds offsetting invoices of the other side as payments, cah limits to type 0
        /// invoices and unlinked receipts, curr 0 converts amounts by rate.
        /// </summary>
        public CustAge(string serial, DateTime Sdate, DateTime Edate, int Pur, int cah,int curr) {
            // Number throws when serial does not parse as a number in the invariant culture, so
            // construction fails before any query is built from it.
            Serial = Number(serial);
            Invs = new List<CustInv>();
            // Only the row at index 1 is read, matching the loops below that start reading at 1.
            // Further matching rows are ignored.
            List<List<string>> L = DataAccess.ExecQuary("select ref,descx,type from enterprise where serial=" + Serial, App.DataName);
            if (L.Count > 1)
            {
                Ref = L[1][0];
                Name = L[1][1];
                Type = L[1][2];
            }


            // The two tests are exclusive because Type holds one value; any other value leaves
            // Invs empty with no query run.
            if (Type == "4") GetSage(Invs, Sdate, Edate, curr);
            if (Type == "5") GetCage(Invs, Sdate, Edate, Pur, cah, curr);
        }

        /// <summary>
        /// Returns its input untouched. The double.Parse call exists only to throw on text that is
        /// not a number, for example "12" passes and "12x" throws.
        /// </summary>
        private static string Number(string value)
        {
            double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
            return value;
        }

        /// <summary>
        /// Customer ageing: invoices in query order, then payments applied first to the opening
        /// balance, then oldest unpaid invoice first.
        /// </summary>
        public void GetCage(List<CustInv> Invs, DateTime Sdate, DateTime Edate, int Pur, int cah,int curr) {
            // Serial is a public field and GetCage is public, so it is checked again here in case
            // it changed after construction.
            Number(Serial);
            string ztype = "";
            // ztype is appended only to the invoice query; receipts are narrowed separately
            // through the inv column below.
            if (cah == 1) ztype = " and type=0";
            List<List<string>> L = new List<List<string>>();
            int i;
            // With curr 0 each amount is multiplied by rate inside SQL; any other curr value takes
            // the stored amount. The same split repeats for every query pair in both loaders.
            if (curr == 0) L = DataAccess.ExecQuary("select ref,amount*rate,date,credit,id,sales from sinv where payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + ztype + " order by date,ref", App.TransName);
            else L = DataAccess.ExecQuary("select ref,amount,date,credit,id,sales from sinv where payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + ztype + " order by date,ref", App.TransName);
            for (i = 1; i < L.Count; i++)
            {
                // Rows lacking amount or date are skipped rather than parsed.
                if (L[i][1] != "" & L[i][2] != "")
                {
                    CustInv inv = new CustInv();
                    inv.Ref = L[i][0];
                    // Only amount and date are checked for emptiness above. Credit must still
                    // parse as an integer or int.Parse throws.
                    inv.Amount = double.Parse(L[i][1]);
                    inv.Date = DateTime.Parse(L[i][2]);
                    inv.Credit = int.Parse(L[i][3]);
                    inv.Id = L[i][4];
                    inv.Sales = L[i][5];
                    Invs.Add(inv);
                }
            }


            // Get Paids
            Paids Ps = new Paids();
            // Amount of the opening balance still to be covered; money goes to invoices only once
            // this reaches 0.
            double start = 0;
            // Opening balance is settled by the earliest payments before any invoice in the range.
            string tstart = DataAccess.ExecVal("select start from bal where serial=" + Serial, App.TransName);
            // An empty or "0" value from bal leaves start at 0, so every payment goes straight to
            // invoices.
            if (tstart != "" & tstart != "0") start = double.Parse(tstart);

            // Receipts with ptype 5 are excluded; the inv column is read only to apply the cah
            // filter.
            if (curr == 0) L = DataAccess.ExecQuary("select ref,amount*rate,date,inv from cashin where ptype<>5 and payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date", App.TransName);
            else L = DataAccess.ExecQuary("select ref,amount,date,inv from cashin where ptype<>5 and payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date", App.TransName);
            i = 1;
            for (; i < L.Count; i++) {
                if (L[i][1] != "" & L[i][2] != "") {
                    // With cah set, receipts linked to an invoice are left out.
                    if(cah == 1 & L[i][3] != "0"){} else {
                        Paid p = new Paid();
                        p.Ref = L[i][0];
                        p.Amount = double.Parse(L[i][1]);
                        p.Date = DateTime.Parse(L[i][2]);
                        p.Type = 1;
                        Ps.paids.Add(p);
                    }
                    // Hands control to the Windows Forms message loop between rows. It runs for
                    // every row with amount and date, including rows the cah filter drops.
                    Application.DoEvents();
                }
            }
            // Transfers where this party is payee enter the pool as type 1 and are not narrowed by
            // cah.
            if (curr == 0) L = DataAccess.ExecQuary("select ref,amount*rate,date from monyt where payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date", App.TransName);
            else L = DataAccess.ExecQuary("select ref,amount,date from monyt where payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date", App.TransName);
            i = 1;
            for (; i < L.Count; i++)
            {
                if (L[i][1] != "" & L[i][2] != "")
                {
                    Paid p = new Paid();
                    p.Ref = L[i][0];
                    p.Amount = double.Parse(L[i][1]);
                    p.Date = DateTime.Parse(L[i][2]);
                    p.Type = 1;
                    Ps.paids.Add(p);
                }
            }
            //return it
            if (curr == 0) L = DataAccess.ExecQuary("select ref,amount*rate,date from rsinv where payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date", App.TransName);
            else L = DataAccess.ExecQuary("select ref,amount,date from rsinv where payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date", App.TransName);
            i = 1;
            for (; i < L.Count; i++)
            {
                if (L[i][1] != "" & L[i][2] != "")
                {
                    Paid p = new Paid();
                    p.Ref = L[i][0];
                    p.Amount = double.Parse(L[i][1]);
                    p.Date = DateTime.Parse(L[i][2]);
                    // Type 2 marks returns, so each share cut from them can be told apart from
                    // type 1 money.
                    p.Type = 2;
                    Ps.paids.Add(p);
                }
            }
            //Purchase
            if (Pur == 1)
            {
                // Purchase invoices count as payment on their due date, date plus credit days,
                // filtered on that due date too.
                if (curr == 0) L = DataAccess.ExecQuary("select ref,amount*rate,date+credit from pinv where payee=" + Serial + " and date+credit>=" + App.PrepDate(Sdate) + " and date+credit<=" + App.PrepDate(Edate) + " order by date", App.TransName);
                else L = DataAccess.ExecQuary("select ref,amount,date+credit from pinv where payee=" + Serial + " and date+credit>=" + App.PrepDate(Sdate) + " and date+credit<=" + App.PrepDate(Edate) + " order by date", App.TransName);
                 // Only runs when Pur is 1; these rows keep type 1 and are sorted among the
                 // receipts by their due date.
                 i = 1;
                for (; i < L.Count; i++)
                {
                    if (L[i][1] != "" & L[i][2] != "")
                    {
                        Paid p = new Paid();
                        p.Ref = L[i][0];
                        p.Amount = double.Parse(L[i][1]);
                        p.Date = DateTime.Parse(L[i][2]);
                        p.Type = 1;
                        Ps.paids.Add(p);
                    }
                }
            }
            //Sort Paid Dates
            Ps.Sort();
            //Now calc
            double Total = 0;
            // Each pooled amount passes two stages in date order: it first reduces start, then any
            // remainder is spread over Invs.
            for (i = 0; i < Ps.paids.Count; i++)
            {
                Total = Total + Ps.paids[i].Amount;
                double paid = Ps.paids[i].Amount;
                // Example: start 100, payment 250 leaves 150 for invoices; payment 60 leaves start
                // 40 and nothing applied.
                if (start != 0)
                {
                    // A negative start is raised to zero by the first payment. For example, start
                    // -50 and payment 100 takes this branch: paid becomes 150 and start becomes 0.
                    if (start < paid)
                    {
                        paid = paid - start;
                        start = 0;
                    }
                    else
                    {
                        start = start - paid;
                        paid = 0;
                    }
                }
                // Whatever is left after the last open invoice is dropped; Total is summed but not
                // returned.
                if (start == 0 & paid != 0)
                {
                    // The scan restarts at index 0 for each payment and skips invoices already
                    // covered. Example: invoices of 100 and 200 with a payment of 250 give 100 to
                    // the first; the remaining 150 goes to the second and the loop breaks.
                    for (int j = 0; j < Invs.Count; j++)
                    {
                        if (Invs[j].Paid < Invs[j].Amount)
                        {
                            // Always positive here because of the check above, so each share is at
                            // most what the invoice still lacks.
                            double rem = Invs[j].Amount - Invs[j].Paid;
                            // Part of the payment closes this invoice and the rest moves to the
                            // next; otherwise it all lands here and the loop stops.
                            if (paid > rem)
                            {
                                paid = paid - rem;
                                CustPay cp = new CustPay();
                                cp.Ref = Ps.paids[i].Ref;
                                cp.Amount = rem;
                                cp.Date = Ps.paids[i].Date;
                                cp.Type = Ps.paids[i].Type;
                                Invs[j].Pays.Add(cp);
                                Invs[j].Paid = Invs[j].Paid + rem;
                            }
                            else
                            {
                                CustPay cp = new CustPay();
                                cp.Ref = Ps.paids[i].Ref;
                                cp.Amount = paid;
                                cp.Date = Ps.paids[i].Date;
                                cp.Type = Ps.paids[i].Type;
                                Invs[j].Pays.Add(cp);
                                Invs[j].Paid = Invs[j].Paid + paid;
                                paid = 0;
                                break;
                            }
                        }
                    }
                }
            }
            //Calc Average
            for (i = 0; i < Invs.Count; i++)
            {
                // Reset per invoice. Each term is one share's amount times its day count.
                double Summ = 0;
                for (int j = 0; j < Invs[i].Pays.Count; j++)
                {
                    // Every share is measured from the invoice date, not from the previous share.
                    DateTime d = Invs[i].Date;
                    int days = 0;
                    // Counts whole days forward; a payment dated before the invoice gives 0.
                    for (; d < Invs[i].Pays[j].Date; )
                    {
                        days = days + 1;
                        d = d.AddDays(1);
                    }
                    // Written back on the share so Days can be read per payment as well as through
                    // Average.
                    Invs[i].Pays[j].Days = days;
                    Summ = Summ + (days * Invs[i].Pays[j].Amount);
                }
                // Example: 600 paid at 10 days and 400 at 30 on an invoice of 1000 gives
                // (6000+12000)/1000 = 18. An amount of zero gives NaN or infinity, and an unpaid
                // part adds nothing.
                Invs[i].Average = Summ / Invs[i].Amount;
            }
        }

        /// <summary>
        /// Supplier ageing; lc=1 invoices use total instead of amount, and ptype 2 receipts act as
        /// credit-free invoices.
        /// </summary>
        public void GetSage(List<CustInv> Invs, DateTime Sdate, DateTime Edate,int curr) {
            // Same check as in GetCage, guarding Serial before it is joined into the queries
            // below.
            Number(Serial);
            //Purchase Invoices
            List<List<string>> L = new List<List<string>>();
            int i;
            // Purchase invoices with lc 0 take their value from amount; the lc 1 query below takes
            // it from total.
            if (curr == 0) L = DataAccess.ExecQuary("select ref,amount*rate,date,credit,id,sales from pinv where lc=0 and payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date,ref", App.TransName);
            else L = DataAccess.ExecQuary("select ref,amount,date,credit,id,sales from pinv where lc=0 and payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date,ref", App.TransName);
            // Rows are parsed without the empty-field test GetCage uses, so an empty amount, date
            // or credit throws here.
            for (i = 1; i < L.Count; i++)
            {
                CustInv inv = new CustInv();
                inv.Ref = L[i][0];
                inv.Amount = double.Parse(L[i][1]);
                inv.Date = DateTime.Parse(L[i][2]);
                inv.Credit = int.Parse(L[i][3]);
                inv.Id = L[i][4];
                inv.Sales = L[i][5];
                Invs.Add(inv);
            }
            if (curr == 0) L = DataAccess.ExecQuary("select ref,total*rate,date,credit,id,sales from pinv where lc=1 and payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date,ref", App.TransName);
            else L = DataAccess.ExecQuary("select ref,total,date,credit,id,sales from pinv where lc=1 and payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date,ref", App.TransName);
            for (i = 1; i < L.Count; i++)
            {
                CustInv inv = new CustInv();
                inv.Ref = L[i][0];
                inv.Amount = double.Parse(L[i][1]);
                inv.Date = DateTime.Parse(L[i][2]);
                inv.Credit = int.Parse(L[i][3]);
                inv.Id = L[i][4];
                inv.Sales = L[i][5];
                Invs.Add(inv);
            }
            // These receipts become invoices to be settled, with only five columns, so Id and
            // Sales come from indexes 3 and 4.
            if (curr == 0) L = DataAccess.ExecQuary("select ref,amount*rate,date,id,sales from cashin where ptype=2 and payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date,ref", App.TransName);
            else  L = DataAccess.ExecQuary("select ref,amount,date,id,sales from cashin where ptype=2 and payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date,ref", App.TransName);
            for (i = 1; i < L.Count; i++)
            {
                CustInv inv = new CustInv();
                inv.Ref = L[i][0];
                inv.Amount = double.Parse(L[i][1]);
                inv.Date = DateTime.Parse(L[i][2]);
                // No credit column is selected for these rows, so the field is set to zero.
                inv.Credit = 0;
                inv.Id = L[i][3];
                inv.Sales = L[i][4];
                Invs.Add(inv);
            }
            //Now sort them
            CustInv.Sort(Invs);
            //Get paid
            Paids Ps = new Paids();
            // Invs from all three queries were put in one date order just above, so allocation
            // walks them oldest first.
            double start = 0;
            // Same opening-balance lookup as GetCage: empty or "0" means nothing to cover first.
            string tstart = DataAccess.ExecVal("select start from bal where serial=" + Serial, App.TransName);
            if (tstart != "" & tstart != "0") start = double.Parse(tstart);
            //from payments
            if (curr == 0) L = DataAccess.ExecQuary("select ref,amount*rate,date from cashout where ptype<>5 and payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date", App.TransName);
            else L = DataAccess.ExecQuary("select ref,amount,date from cashout where ptype<>5 and payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date", App.TransName);
            // Payments with ptype 5 are left out; everything else in cashout for this party
            // becomes type 1 money.
            for (i = 1; i < L.Count; i++)
            {
                Paid p = new Paid();
                p.Ref = L[i][0];
                p.Amount = double.Parse(L[i][1]);
                p.Date = DateTime.Parse(L[i][2]);
                p.Type = 1;
                Ps.paids.Add(p);
            }
            // Transfers are matched on payeex here, where GetCage matches monyt on payee.
            if (curr == 0) L = DataAccess.ExecQuary("select ref,amount*rate,date from monyt where payeex=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date", App.TransName);
            else L = DataAccess.ExecQuary("select ref,amount,date from monyt where payeex=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date", App.TransName);
            for (i = 1; i < L.Count; i++)
            {
                Paid p = new Paid();
                p.Ref = L[i][0];
                p.Amount = double.Parse(L[i][1]);
                p.Date = DateTime.Parse(L[i][2]);
                p.Type = 1;
                // A monyt row on the same date with this party as payee is netted off this
                // transfer.
                string km = DataAccess.ExecVal("select amount from monyt where payee=" + Serial + " and date=" + App.PrepDate(DateTime.Parse(L[i][2])), App.TransName);
                // Example: a transfer of 500 with a same-day row of 200 enters the pool as 300.
                // Only the single value ExecVal returns is subtracted.
                if (km != "" & km != "0") p.Amount = p.Amount - double.Parse(km);
                Ps.paids.Add(p);
            }
            //From Returns
            if (curr == 0) L = DataAccess.ExecQuary("select ref,amount*rate,date from rpinv where payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date", App.TransName);
            else L = DataAccess.ExecQuary("select ref,amount,date from rpinv where payee=" + Serial + " and " + App.PrepGdate(Sdate, Edate) + " order by date", App.TransName);
            // Purchase returns enter as type 2, the same tag GetCage gives sales returns.
            for (i = 1; i < L.Count; i++)
            {
                Paid p = new Paid();
                p.Ref = L[i][0];
                p.Amount = double.Parse(L[i][1]);
                p.Date = DateTime.Parse(L[i][2]);
                p.Type = 2;
                Ps.paids.Add(p);
            }
            //sales
            if (curr == 0) L = DataAccess.ExecQuary("select ref,amount*rate,date+credit from sinv where payee=" + Serial + " and date+credit>=" + App.PrepDate(Sdate) + " and date+credit<=" + App.PrepDate(Edate) + " order by date", App.TransName);
            else L = DataAccess.ExecQuary("select ref,amount,date+credit from sinv where payee=" + Serial + " and date+credit>=" + App.PrepDate(Sdate) + " and date+credit<=" + App.PrepDate(Edate) + " order by date", App.TransName);
            // Sales invoices offset this party's purchases on their due date. The filter and the
            // stored Date both use date plus credit.
            for (i = 1; i < L.Count; i++)
            {
                Paid p = new Paid();
                p.Ref = L[i][0];
                p.Amount = double.Parse(L[i][1]);
                p.Date = DateTime.Parse(L[i][2]);
                p.Type = 1;
                Ps.paids.Add(p);
            }
            //Sort Paid
            Ps.Sort();
            //Now calc
            double Total = 0;
            // Same two-stage allocation as GetCage: the opening balance is covered first, then
            // invoices in sorted order.
            for (i = 0; i < Ps.paids.Count; i++)
            {
                Total = Total + Ps.paids[i].Amount;
                double paid = Ps.paids[i].Amount;
                if (start != 0)
                {
                    if (start < paid)
                    {
                        paid = paid - start;
                        start = 0;
                    }
                    else
                    {
                        start = start - paid;
                        paid = 0;
                    }
                }
                if (start == 0 & paid != 0)
                {
                    for (int j = 0; j < Invs.Count; j++)
                    {
                        if (Invs[j].Paid < Invs[j].Amount)
                        {
                            double rem = Invs[j].Amount - Invs[j].Paid;
                            if (paid > rem)
                            {
                                paid = paid - rem;
                                CustPay cp = new CustPay();
                                cp.Ref = Ps.paids[i].Ref;
                                cp.Amount = rem;
                                cp.Date = Ps.paids[i].Date;
                                cp.Type = Ps.paids[i].Type;
                                Invs[j].Pays.Add(cp);
                                Invs[j].Paid = Invs[j].Paid + rem;
                            }
                            else
                            {
                                CustPay cp = new CustPay();
                                cp.Ref = Ps.paids[i].Ref;
                                cp.Amount = paid;
                                cp.Date = Ps.paids[i].Date;
                                cp.Type = Ps.paids[i].Type;
                                Invs[j].Pays.Add(cp);
                                Invs[j].Paid = Invs[j].Paid + paid;
                                paid = 0;
                                break;
                            }
                        }
                    }
                }
            }
            //Calc Average
            for (i = 0; i < Invs.Count; i++)
            {
                // Days can be negative here, so a share paid before its invoice lowers the
                // weighted sum.
                double Summ = 0;
                for (int j = 0; j < Invs[i].Pays.Count; j++)
                {
                    DateTime d = Invs[i].Date;
                    int days = 0;
                    
                    // Unlike GetCage, a payment before the invoice date counts negative days,
                    // pulling the Average down.
                    if(d > Invs[i].Pays[j].Date){
                        // Example: invoice dated the 10th, share dated the 7th. Stepping back
                        // gives -1, -2, -3 and stops at the 7th. The forward loop then does
                        // nothing, so Days is -3.
                        for (; d > Invs[i].Pays[j].Date; )
                        {
                            days = days - 1;
                            d = d.AddDays(-1);
                        }
                    }
                    for (; d < Invs[i].Pays[j].Date; )
                    {
                        days = days + 1;
                        d = d.AddDays(1);
                    }
                    Invs[i].Pays[j].Days = days;
                    Summ = Summ + (days * Invs[i].Pays[j].Amount);
                }
                // A zero Amount makes this division give NaN or infinity, as in GetCage.
                Invs[i].Average = Summ / Invs[i].Amount;
            }
        }
    }
}
