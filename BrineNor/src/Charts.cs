/*
 * Builds chart series by running grouped SQL aggregates over the sales, fee, course and cleaning
 * tables, then converting the returned string values to floats. The methods share no state. The
 * row-based methods call DataAccess.ExecQuary on the App.TransName database, skip row 0 of the
 * result, and treat an empty or "0" sum as zero. GetTotalBusSubscription instead reads two single
 * counts through ExecVal on App.SchoolName. Monthly methods return labelled GraphPoints and the
 * other daily methods return plain float lists padded to twelve entries, while the two sales
 * methods place each value at its day position and trim trailing zeros.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorsaLia;

namespace BrineNor
{
    class Charts
    {
        /// <summary>
        /// Returns one point per month that has sinv rows, valued at the sum of amount*rate and
        /// labelled with the month as the query returns it. Months without rows are not inserted,
        /// so a point's position does not track its month.
        /// </summary>
        public static List<GraphPoint> GetMonthlySalesPoint()
        {
            List<GraphPoint> l = new List<GraphPoint>();
            List<List<string>> lst = DataAccess.ExecQuary("select month(date),sum(amount*rate) from sinv group by month(date) order by Month(date)", App.TransName);
            // Starts at index 1, so row 0 of the query result never becomes a point.
            for (int i = 1; i < lst.Count; i++)
            {
                float b = 0;
                // Empty and "0" sums both give 0 without calling float.Parse; any other text is
                // parsed and throws if it is not a number.
                if (lst[i][1] != "" & lst[i][1] != "0")
                    b = float.Parse(lst[i][1]);
                GraphPoint p = new GraphPoint(b, lst[i][0]);
                l.Add(p);
            }
            // Pads to twelve points with zero values, each labelled by the count at that moment:
            // with three data rows, the added points are labelled "3" through "11". A result with
            // twelve or more rows is left as is.
            while (l.Count < 12)
            {
                GraphPoint p = new GraphPoint(0, l.Count.ToString());
                l.Add(p);
            }
            return l;
        }

        public static List<GraphPoint> GetMonthlyIncomePoint()
        {
            List<GraphPoint> l = new List<GraphPoint>();
            // Sums amount*rate from feespay, grouped by the month of edate rather than date.
            List<List<string>> lst = DataAccess.ExecQuary("select month(edate),sum(amount*rate) from feespay group by month(edate) order by Month(edate)", App.TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                float b = 0;
                if (lst[i][1] != "" & lst[i][1] != "0")
                    b = float.Parse(lst[i][1]);
                GraphPoint p = new GraphPoint(b, lst[i][0]);
                l.Add(p);
            }
            while (l.Count < 12)
            {
                GraphPoint p = new GraphPoint(0, l.Count.ToString());
                l.Add(p);
            }
            return l;
        }

        public static List<GraphPoint> GetCoursesMonthlyIncomePoint()
        {
            List<GraphPoint> l = new List<GraphPoint>();
            // Course payments are summed on amount alone, with no rate factor.
            List<List<string>> lst = DataAccess.ExecQuary("select month(date),sum(amount) from coursepay group by month(date) order by Month(date)", App.TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                float b = 0;
                if (lst[i][1] != "" & lst[i][1] != "0")
                    b = float.Parse(lst[i][1]);
                GraphPoint p = new GraphPoint(b, lst[i][0]);
                l.Add(p);
            }
            while (l.Count < 12)
            {
                GraphPoint p = new GraphPoint(0, l.Count.ToString());
                l.Add(p);
            }
            return l;
        }

        /// <summary>
        /// Returns one value per day of the given month that has coursepay rows, in day order. Days
        /// without rows are skipped rather than zero-filled, so index i is not day i+1.
        /// </summary>
        public static List<float> GetCoursesDailyIncome(int Month)
        {
            List<float> l = new List<float>();
            // Month is an int, so it is concatenated into the SQL text as its decimal digits.
            List<List<string>> lst = DataAccess.ExecQuary("select day(date),sum(amount) from coursepay where month(date)=" + Month + " group by day(date) order by day(date)", App.TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                float b = 0;
                if (lst[i][1] != "" & lst[i][1] != "0")
                    b = float.Parse(lst[i][1]);
                l.Add(b);
            }
            // Pads to at least twelve values even though a month has more days; longer lists are
            // not cut.
            while (l.Count < 12)
            {
                l.Add(0);
            }
            return l;
        }

        public static List<float> GetCoursesDailyQty(int Month)
        {
            List<float> l = new List<float>();
            // Counts subscribe rows per day rather than summing amounts; each count becomes a
            // float.
            List<List<string>> lst = DataAccess.ExecQuary("select day(date),count(*) from subscribe where month(date)=" + Month + " group by day(date) order by day(date)", App.TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                float b = 0;
                if (lst[i][1] != "" & lst[i][1] != "0")
                    b = float.Parse(lst[i][1]);
                l.Add(b);
            }
            while (l.Count < 12)
            {
                l.Add(0);
            }
            return l;
        }

        public static List<GraphPoint> GetCleanMonthlyIncomePoint()
        {
            List<GraphPoint> l = new List<GraphPoint>();
            // Monthly series for the clean table, built the same way as the other monthly methods.
            List<List<string>> lst = DataAccess.ExecQuary("select month(date),sum(amount) from clean group by month(date) order by Month(date)", App.TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                float b = 0;
                if (lst[i][1] != "" & lst[i][1] != "0")
                    b = float.Parse(lst[i][1]);
                GraphPoint p = new GraphPoint(b, lst[i][0]);
                l.Add(p);
            }
            while (l.Count < 12)
            {
                GraphPoint p = new GraphPoint(0, l.Count.ToString());
                l.Add(p);
            }
            return l;
        }

        public static List<float> GetCleanDailyIncome(int Month)
        {
            List<float> l = new List<float>();
            List<List<string>> lst = DataAccess.ExecQuary("select day(date),sum(amount) from clean where month(date)=" + Month + " group by day(date) order by day(date)", App.TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                float b = 0;
                if (lst[i][1] != "" & lst[i][1] != "0")
                    b = float.Parse(lst[i][1]);
                l.Add(b);
            }
            while (l.Count < 12)
            {
                l.Add(0);
            }
            return l;
        }

        public static List<float> GetCleanDailyQty(int Month)
        {
            List<float> l = new List<float>();
            // Sums qty from cleand per day, so the values are quantities rather than money.
            List<List<string>> lst = DataAccess.ExecQuary("select day(date),sum(qty) from cleand where month(date)=" + Month + " group by day(date) order by day(date)", App.TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                float b = 0;
                if (lst[i][1] != "" & lst[i][1] != "0")
                    b = float.Parse(lst[i][1]);
                l.Add(b);
            }
            while (l.Count < 12)
            {
                l.Add(0);
            }
            return l;
        }

        //ايراد الاشتراكات اليومي
        public static List<float> GetDailyIncome(int Month)
        {
            List<float> l = new List<float>();
            // Uses edate and amount*rate from feespay, the daily counterpart of
            // GetMonthlyIncomePoint.
            List<List<string>> lst = DataAccess.ExecQuary("select day(edate),sum(amount*rate) from feespay where month(edate)=" + Month + " group by day(edate) order by day(edate)", App.TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                float b = 0;
                if (lst[i][1] != "" & lst[i][1] != "0")
                    b = float.Parse(lst[i][1]);
                l.Add(b);
            }
            while (l.Count < 12)
            {
                l.Add(0);
            }
            return l;
        }

        public static List<float> GetTotalBusSubscription()
        {
            List<float> l = new List<float>();
            // Index 0 of the result is the count of student rows with flag=0, and index 1 is the
            // row count of bfees.
            string s = DataAccess.ExecVal("select count(*) from student where flag=0", App.SchoolName);
            float b = 0;
            // The single value from ExecVal goes through the same empty-or-"0" check as the row
            // methods.
            if (s != "" & s != "0")
                b = float.Parse(s);
            l.Add(b);
            s = DataAccess.ExecVal("select count(*) from bfees", App.SchoolName);
            b = 0;
            if (s != "" & s != "0")
                b = float.Parse(s);
            l.Add(b);
            return l;
        }

        public static List<float> GetDailySalesValues(int Month)
        {
            List<float> l = new List<float>();
            // GetMonthDays returns text, and adding one makes the loop below run once per day: 30
            // gives d=31 and 30 zeros.
            int d = int.Parse(App.GetMonthDays(Month))+1;
            for (int i = 1; i < d; i++)
                l.Add(0);
            List<List<string>> lst = DataAccess.ExecQuary("select day(date),sum(amount*rate) from sinv where month(date)=" + Month.ToString() + " group by day(date) order by day(date)", App.TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                // Rows whose day is empty or 0 are skipped, which keeps j from becoming -1.
                if (lst[i][1] != "" & lst[i][1] != "0" & lst[i][0] != "" & lst[i][0] != "0")
                {
                    int j = int.Parse(lst[i][0]) - 1;
                    l[j] = float.Parse(lst[i][1]);
                }
            }
            // Trims trailing zero days so the series ends at the last day with sales: sales on
            // days 1 and 3 of a 30-day month give [x, 0, y]. Zeros between sales days stay.
            while (l[l.Count - 1] == 0)
            {
                l.RemoveAt(l.Count - 1);
                // Stops once the list is empty, because the loop condition would otherwise read
                // index -1.
                if (l.Count == 0) break;
            }
            return l;
        }
        /// <summary>
        /// Daily profit is sales (amount*rate from sinv) minus cost from sinvd, with both written
        /// to slot day-1 of a list sized to the month.
        /// </summary>
        public static List<float> GetDailyProfitValues(int Month)
        {
            List<float> l = new List<float>();
            int d = int.Parse(App.GetMonthDays(Month)) + 1;
            for (int i = 1; i < d; i++)
                l.Add(0);
            List<List<string>> lst = DataAccess.ExecQuary("select day(date),sum(amount*rate) from sinv where month(date)=" +
                Month.ToString() + " group by day(date) order by day(date)", App.TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                if (lst[i][1] != "" & lst[i][1] != "0" & lst[i][0] != "" & lst[i][0] != "0")
                {
                    int j = int.Parse(lst[i][0]) - 1;
                    l[j] = float.Parse(lst[i][1]);
                }
            }
            // Runs after the sales pass so that each cost is subtracted from that day's sales; a
            // day with cost but no sales ends negative.
            lst = DataAccess.ExecQuary("select day(date),sum(cost) from sinvd where month(date)=" +
                Month.ToString() + " group by day(date) order by day(date)", App.TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                if (lst[i][1] != "" & lst[i][1] != "0" & lst[i][0] != "" & lst[i][0] != "0")
                {
                    int j = int.Parse(lst[i][0]) - 1;
                    l[j] = l[j] - float.Parse(lst[i][1]);
                }
            }
            // Drops trailing days whose profit is exactly zero, including a day where sales and
            // cost cancel.
            while (l[l.Count - 1] == 0)
            {
                l.RemoveAt(l.Count - 1);
                if (l.Count == 0) break;
            }
            return l;
        }
    }
}
