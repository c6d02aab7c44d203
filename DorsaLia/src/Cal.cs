/*
 * Builds a dashboard of money totals for one date by running one scalar SQL sum of amount*rate per
 * period against ten transaction tables. Process fills each list with three strings: index 0 is
 * the daily total, index 1 the monthly total, and index 2 the cumulative total up to the date.
 * Both constructors call Process, so creating an instance runs all 30 queries through
 * DataAccess.ExecVal on App.TransName. Calling Process again refreshes the same instance by
 * replacing each list.
 */
using System;
using System.Collections.Generic;

namespace DorsaLia
{
    public class Cal
    {
        /// <summary>
        /// Totals from sinv in the slot order daily, monthly, cumulative. Each is a whole number as
        /// a string, or empty when the query gives an empty result or the sum is zero.
        /// </summary>
        public List<string> Sales;

        /// <summary>
        /// Same three-slot layout, summed from rsinv.
        /// </summary>
        public List<string> SalesRet;

        /// <summary>
        /// Same three-slot layout, summed from pinv.
        /// </summary>
        public List<string> Pur;

        /// <summary>
        /// Same three-slot layout, summed from rpinv.
        /// </summary>
        public List<string> PurRet;

        /// <summary>
        /// Same three-slot layout, summed from cashin.
        /// </summary>
        public List<string> CashIn;

        /// <summary>
        /// Same three-slot layout, summed from cashout.
        /// </summary>
        public List<string> CashOut;

        /// <summary>
        /// Sums from papin, filtered on the table's stored day and month columns like the lists
        /// above.
        /// </summary>
        public List<string> ChkIn;

        public List<string> ChkOut;

        /// <summary>
        /// Also sums from papin, but filtered through Day(date) and Month(date). Its cumulative
        /// slot uses a month-and-day number instead of App.Std and the std or date columns.
        /// </summary>
        public List<string> DChkIn;

        /// <summary>
        /// Counterpart of DChkIn, summed from papout.
        /// </summary>
        public List<string> DChkOut;

        /// <summary>
        /// Takes its snapshot at the current moment, so the database must be reachable when the
        /// object is constructed.
        /// </summary>
        public Cal() : this(DateTime.Now) { }
        
        public Cal(DateTime Date) {
            // All lists are filled before the constructor returns, so callers can read them right
            // away.
            Process(Date);
        }

        public void Process(DateTime Date) {

            // Day and Month are unpadded numbers spliced into the SQL as numeric literals; March 7
            // gives "7" and "3". No year is filtered, so the daily query matches that day and
            // month in any year stored in the table.
            string Day = Date.Day.ToString();
            string Month = Date.Month.ToString();
            // Std and fDate are used only by the cumulative queries of the first eight lists.
            // App.Std decides which of the two is used.
            string Std = App.PrepStd(Date);
            string fDate = App.PrepDate(Date);
            // Sales
            Sales = new List<string>();
            // Daily
            string value = DataAccess.ExecVal("select sum(amount*rate) from sinv where day=" + Day + " and month=" + Month, App.TransName);
            // An empty result is stored unchanged. Otherwise it is parsed and reformatted with
            // only # placeholders, which rounds to a whole number with no separators, so "1234.6"
            // becomes "1235" and "-12.4" becomes "-12". A sum of exactly zero also becomes an
            // empty string, because # placeholders print nothing for zero.
            if (value != "") value = double.Parse(value).ToString("######");
            // Slot 0, the daily total.
            Sales.Add(value);
            // Month
            value = DataAccess.ExecVal("select sum(amount*rate) from sinv where Month=" + Month, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            // Slot 1 filters on the month alone, so rows from that month in every year of the
            // table are summed.
            Sales.Add(value);
            // Annually
            if (App.Std == 1) value = DataAccess.ExecVal("select sum(amount*rate) from sinv where std<=" + Std, App.TransName);
            else value = DataAccess.ExecVal("select sum(amount*rate) from sinv where date<=" + fDate, App.TransName);
            // When App.Std is 1, rows are compared on the std column with PrepStd's text;
            // otherwise on the date column with PrepDate's text. The query has no lower bound in
            // either case, so the slot is a running total up to and including the date.
            if (value != "") value = double.Parse(value).ToString("######");
            // Slot 2, the cumulative total.
            Sales.Add(value);

            // SalesRet
            SalesRet = new List<string>();
            // Daily
            value = DataAccess.ExecVal("select sum(amount*rate) from rsinv where day=" + Day + " and month=" + Month, App.TransName);
            // If ExecVal returns text that double.Parse rejects, Process throws here or at any
            // similar step. Lists already rebuilt keep their new values, and later lists keep
            // their previous contents, or stay null on first construction.
            if (value != "") value = double.Parse(value).ToString("######");
            SalesRet.Add(value);
            // Month
            value = DataAccess.ExecVal("select sum(amount*rate) from rsinv where Month=" + Month, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            SalesRet.Add(value);
            // Annually
            if (App.Std == 1) value = DataAccess.ExecVal("select sum(amount*rate) from rsinv where std<=" + Std, App.TransName);
            else value = DataAccess.ExecVal("select sum(amount*rate) from rsinv where date<=" + fDate, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            SalesRet.Add(value);

            // Purchase
            Pur = new List<string>();
            // Daily
            value = DataAccess.ExecVal("select sum(amount*rate) from pinv where day=" + Day + " and month=" + Month, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            // Purchase slots use the same daily, monthly and cumulative order as sales, so readers
            // can index every list the same way.
            Pur.Add(value);
            // Month
            value = DataAccess.ExecVal("select sum(amount*rate) from pinv where Month=" + Month, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            Pur.Add(value);
            // Annually
            if (App.Std == 1) value = DataAccess.ExecVal("select sum(amount*rate) from pinv where std<=" + Std, App.TransName);
            else value = DataAccess.ExecVal("select sum(amount*rate) from pinv where date<=" + fDate, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            Pur.Add(value);

            // PurRet
            PurRet = new List<string>();
            // Daily
            value = DataAccess.ExecVal("select sum(amount*rate) from rpinv where day=" + Day + " and month=" + Month, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            PurRet.Add(value);
            // Month
            value = DataAccess.ExecVal("select sum(amount*rate) from rpinv where Month=" + Month, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            PurRet.Add(value);
            // Annually
            if (App.Std == 1) value = DataAccess.ExecVal("select sum(amount*rate) from rpinv where std<=" + Std, App.TransName);
            else value = DataAccess.ExecVal("select sum(amount*rate) from rpinv where date<=" + fDate, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            PurRet.Add(value);

            // CashIn
            CashIn = new List<string>();
            // Daily
            value = DataAccess.ExecVal("select sum(amount*rate) from cashin where day=" + Day + " and month=" + Month, App.TransName);
            // The cash lists repeat the same three queries, summed from cashin here and from
            // cashout below.
            if (value != "") value = double.Parse(value).ToString("######");
            CashIn.Add(value);
            // Month
            value = DataAccess.ExecVal("select sum(amount*rate) from cashin where Month=" + Month, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            CashIn.Add(value);
            // Annually
            if (App.Std == 1) value = DataAccess.ExecVal("select sum(amount*rate) from cashin where std<=" + Std, App.TransName);
            else value = DataAccess.ExecVal("select sum(amount*rate) from cashin where date<=" + fDate, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            CashIn.Add(value);

            // CashOut
            CashOut = new List<string>();
            // Daily
            value = DataAccess.ExecVal("select sum(amount*rate) from cashout where day=" + Day + " and month=" + Month, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            CashOut.Add(value);
            // Month
            value = DataAccess.ExecVal("select sum(amount*rate) from cashout where Month=" + Month, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            CashOut.Add(value);
            // Annually
            if (App.Std == 1) value = DataAccess.ExecVal("select sum(amount*rate) from cashout where std<=" + Std, App.TransName);
            else value = DataAccess.ExecVal("select sum(amount*rate) from cashout where date<=" + fDate, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            CashOut.Add(value);

            // ChkIn
            ChkIn = new List<string>();
            // Daily
            value = DataAccess.ExecVal("select sum(amount*rate) from papin where day=" + Day + " and month=" + Month, App.TransName);
            // These filter on papin's stored day and month columns. DChkIn further down sums the
            // same table through Day(date) and Month(date).
            if (value != "") value = double.Parse(value).ToString("######");
            ChkIn.Add(value);
            // Month
            value = DataAccess.ExecVal("select sum(amount*rate) from papin where Month=" + Month, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            ChkIn.Add(value);
            // Annually
            if (App.Std == 1) value = DataAccess.ExecVal("select sum(amount*rate) from papin where std<=" + Std, App.TransName);
            else value = DataAccess.ExecVal("select sum(amount*rate) from papin where date<=" + fDate, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            ChkIn.Add(value);

            // ChkOut
            ChkOut = new List<string>();
            // Daily
            value = DataAccess.ExecVal("select sum(amount*rate) from papout where day=" + Day + " and month=" + Month, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            ChkOut.Add(value);
            // Month
            value = DataAccess.ExecVal("select sum(amount*rate) from papout where Month=" + Month, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            ChkOut.Add(value);
            // Annually
            if (App.Std == 1) value = DataAccess.ExecVal("select sum(amount*rate) from papout where std<=" + Std, App.TransName);
            else value = DataAccess.ExecVal("select sum(amount*rate) from papout where date<=" + fDate, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            // ChkOut ends with its cumulative slot chosen by App.Std, like every list before
            // DChkIn.
            ChkOut.Add(value);

            // DateIn
            DChkIn = new List<string>();
            // Daily
            value = DataAccess.ExecVal("select sum(amount*rate) from papin where day(date)=" + Day + " and month(date)=" + Month, App.TransName);
            // This list reads the same papin table as ChkIn but filters on the cheque's due date
            // (day(date), month(date)) instead of the voucher's stored day and month columns.
            if (value != "") value = double.Parse(value).ToString("######");
            // Slot 0 of DChkIn, which, like the daily slots above, ignores the year.
            DChkIn.Add(value);
            // Month
            value = DataAccess.ExecVal("select sum(amount*rate) from papin where Month(date)=" + Month, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            // Slot 1 of DChkIn, summing every row whose date falls in the given month of any year.
            DChkIn.Add(value);
            // Annually
            value = DataAccess.ExecVal("select sum(amount*rate) from papin where Month(date)*100+Day(date)<=" + (Date.Month * 100 + Date.Day), App.TransName);
            // Both sides use the month times 100 plus the day, so March 7 gives 307 and
            // December 25 gives 1225. The number built from each row's date is compared against
            // the one built from the given date.
            if (value != "") value = double.Parse(value).ToString("######");
            // This slot ignores App.Std and the year. A row dated February 10 of any year (210)
            // counts toward a March 7 snapshot (307), but a row dated March 8 (308) does not.
            DChkIn.Add(value);

            // DateOut
            DChkOut = new List<string>();
            // Daily
            value = DataAccess.ExecVal("select sum(amount*rate) from papout where day(date)=" + Day + " and month(date)=" + Month, App.TransName);
            // Mirrors DChkIn for papout, again keyed on the due date.
            if (value != "") value = double.Parse(value).ToString("######");
            // Slot 0 of DChkOut, filtered on Day(date) and Month(date) of papout.
            DChkOut.Add(value);
            // Month
            value = DataAccess.ExecVal("select sum(amount*rate) from papout where Month(date)=" + Month, App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            // Slot 1 of DChkOut, again matching the month in any year.
            DChkOut.Add(value);
            // Annually
            value = DataAccess.ExecVal("select sum(amount*rate) from papout where Month(date)*100+Day(date)<=" + (Date.Month * 100 + Date.Day), App.TransName);
            if (value != "") value = double.Parse(value).ToString("######");
            // Slot 2 of DChkOut, using the same month times 100 plus day comparison as DChkIn, so
            // it ignores the year as well.
            DChkOut.Add(value);
        }
    }
}
