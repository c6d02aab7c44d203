/*
 * Answers availability questions for one unit type from the rooms, reservations and room tables.
 * Each method first checks unit through the local Num, which throws FormatException on non-numeric
 * text. The dates in the SQL are formatted by App.PrepDate. GetAvailable returns a count,
 * GetFirstAvailable a date passed through App.AdjustDate, and GetAvailableUnits a list of room
 * refs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace DorsaLia
{
    public class Util
    {
        private static string Num(string s)
        {
            decimal d;
            if (s == null || !decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new FormatException("Invalid numeric value: " + s);
            return s;
        }

        /// <summary>
        /// Counts rooms of this type whose dep is on or before arr, then subtracts reservations of
        /// this type whose dep is after arr. An empty result counts as 0. For example, 5 such rooms
        /// and 2 such reservations give 3, and the result can fall below zero.
        /// </summary>
        public static int GetAvailable(string unit, DateTime arr, DateTime dep)
        {
            int count = 0;
            unit = Num(unit);
            string sql = "select count(*) from rooms where utype=" + unit + " and dep<=" + App.PrepDate(arr);
            string s = DataAccess.ExecVal(sql, App.AlDataName);
            if (s != "")
                count = int.Parse(s);
            sql = "select count(*) from reservations where rtype=" + unit + " and dep>" + App.PrepDate(arr);
            s = DataAccess.ExecVal(sql, App.AlDataName);
            if (s != "")
                count -= int.Parse(s);
            return count;
        }
        public static string GetFirstAvailable(string unit, DateTime arr, DateTime dep)
        {
            string s, s1;
            string date = "";

            unit = Num(unit);
            string sql = "select min(dep) from rooms where utype=" + unit + " and dep<=" + App.PrepDate(arr);
            s = DataAccess.ExecVal(sql, App.AlDataName);
            sql = "select max(dep) from reservations where rtype=" + unit + " and dep<=" + App.PrepDate(arr);
            s1 = DataAccess.ExecVal(sql, App.AlDataName);
            // If only one query returns a date, both comparisons use that one; otherwise the
            // earlier of the two is kept.
            if (s == "")
                s = s1;
            if (s1 == "")
                s1 = s;
            // If either string fails to parse, for example when both queries return nothing, the
            // catch leaves date as "" and that is what goes to AdjustDate.
            try
            {
                if (DateTime.Parse(s) < DateTime.Parse(s1))
                    date = s;
                else
                    date = s1;
            }
            catch (Exception)
            {
            }
            return App.AdjustDate(date);
        }
        public static List<string> GetAvailableUnits(string unit, DateTime arr, DateTime dep)
        {
            List<string> l = new List<string>();
            // Reads the room table, not rooms, through App.DataName rather than AlDataName. Rows
            // are filtered by the status code that hotel.ParseStatusDesc returns for "VA", and
            // results are read from index 1.
            string sql = "select ref from room where utype=" + Num(unit) + " and status=" + hotel.ParseStatusDesc("VA");
            List<List<string>> li = DataAccess.ExecQuary(sql, App.DataName);
            for (int i = 1; i < li.Count; i++)
                l.Add(li[i][0]);
            return l;
        }
    }
}
