// Part of the stand-in for System.Data.OleDb (see OleDb.cs): does for the program's Jet SQL what
// the Jet engine did, on SQLite.
// - Dates are kept as ISO text 'yyyy-MM-dd HH:mm:ss', so comparisons and ORDER BY follow the dates:
//   #m/d/yyyy# literals become that text, and temporary triggers on every datetime/date column turn
//   other date text written there (dd/MM/yyyy in the user's culture, ToShortDateString) into it.
// - month(), day() and year() are functions over that text; date+n becomes jetadd(date, n), n days on.
// - DDL: the Jet types long, int, double, float, text(n), string, memo, datetime and autoincrement,
//   text columns ignoring case as in Jet, ALTER TABLE ... ADD of several columns.
// - limit, add and all, reserved in SQLite but column names here, are quoted.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        internal const string IsoFormat = "yyyy-MM-dd HH:mm:ss";
        private const string IsoGlob = "[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]";

        private static readonly Regex Quoted = new Regex(@"'(?:[^']|'')*'");
        private static readonly Regex DateLiteral = new Regex(@"#(\d{1,2})/(\d{1,2})/(\d{4})#");
        private static readonly Regex DatePlus = new Regex(@"(?<![\w.\]])(\[date\]|date)\s*\+\s*(\w+)", RegexOptions.IgnoreCase);
        private static readonly Regex Reserved = new Regex(@"(?<![\w\[.""])(?<!\balter\s+table\s+\S+\s+)(limit|all|add)(?![\w\]""])", RegexOptions.IgnoreCase);
        private static readonly Regex Ddl = new Regex(@"^\s*(create\s+table\s+(\S+?)\s*\()(.*)\)\s*$|^\s*(alter\s+table\s+(\S+)\s+add\s+)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex ColumnDef = new Regex(@"^\s*(\S+)\s+(\w+)\s*(\(\s*\d+\s*\))?(.*)$", RegexOptions.Singleline);

        static JetSql()
        {
            foreach (var t in new[] { typeof(JetDate), typeof(JetAdd), typeof(Month), typeof(Day), typeof(Year) })
                SqliteFunction.RegisterFunction(t);
        }

        internal static void Open(SqliteConnection c)
        {
            c.Open();
            DateTriggers(c, null);
        }

        // The SQLite text of one Jet statement (or several, where Jet's ALTER TABLE adds several columns).
        internal static string Rewrite(string sql)
        {
            Match d = Ddl.Match(sql);
            if (d.Success && d.Groups[1].Success)
                sql = d.Groups[1].Value + string.Join(",", Array.ConvertAll(Split(d.Groups[3].Value), c => Column(c, true))) + ")";
            else if (d.Success)
                sql = string.Join(";", Array.ConvertAll(Split(d.Groups[6].Value), c => d.Groups[4].Value + Column(c, false)));

            var sb = new StringBuilder();
            int last = 0;
            foreach (Match q in Quoted.Matches(sql))
            {
                sb.Append(Code(sql.Substring(last, q.Index - last))).Append(q.Value);
                last = q.Index + q.Length;
            }
            return sb.Append(Code(sql.Substring(last))).ToString();
        }

        // SQL outside quoted strings.
        private static string Code(string s)
        {
            s = DateLiteral.Replace(s, m => "'" + new DateTime(int.Parse(m.Groups[3].Value), int.Parse(m.Groups[1].Value),
                int.Parse(m.Groups[2].Value)).ToString(IsoFormat, CultureInfo.InvariantCulture) + "'");
            s = DatePlus.Replace(s, "jetadd($1,$2)");
            return Reserved.Replace(s, "[$1]");
        }

        // Column definitions split at the commas that are not inside a size, e.g. text(50).
        private static string[] Split(string defs)
        {
            return Regex.Split(defs, @",(?![^(]*\))");
        }

        private static string Column(string def, bool create)
        {
            Match m = ColumnDef.Match(def);
            if (!m.Success) return def;
            string type;
            switch (m.Groups[2].Value.ToLowerInvariant())
            {
                case "long": case "int": case "integer": type = "integer"; break;
                case "autoincrement": type = create ? "integer primary key autoincrement" : "integer"; break;
                case "double": case "float": type = "double"; break;
                case "datetime": case "date": type = "datetime"; break;
                case "text": case "nvarchar": type = m.Groups[2].Value + m.Groups[3].Value + " collate nocase"; break;
                case "string": type = "text collate nocase"; break;
                case "memo": type = "collate nocase"; break;
                default: return def;
            }
            return m.Groups[1].Value + " " + type + m.Groups[4].Value;
        }

        // A created or altered table gets the date triggers of its new columns.
        internal static void AfterDdl(SqliteConnection c, string sql)
        {
            Match d = Ddl.Match(sql);
            if (d.Success) DateTriggers(c, (d.Groups[2].Success ? d.Groups[2].Value : d.Groups[5].Value).Trim('[', ']'));
        }

        // Temporary (per connection, not kept in the file) triggers that store date text written into
        // a datetime/date column as ISO text; the text stays as it is when it is no date.
        private static void DateTriggers(SqliteConnection c, string table)
        {
            var sb = new StringBuilder();
            using (var cmd = new SqliteCommand("select m.name,p.name from sqlite_master m join pragma_table_info(m.name) p " +
                "where m.type='table' and lower(p.type) like 'date%'" + (table == null ? "" : " and m.name='" + table.Replace("'", "''") + "' collate nocase"), c))
            {
                using (var rd = cmd.ExecuteReader())
                    while (rd.Read())
                    {
                        string t = rd.GetString(0), col = rd.GetString(1), name = "\"jd_" + t + "_" + col;
                        string body = " on \"" + t + "\" when new.\"" + col + "\" not glob '" + IsoGlob + "' begin update \"" + t +
                            "\" set \"" + col + "\"=jetdate(\"" + col + "\") where rowid=new.rowid; end;";
                        sb.Append("create temp trigger if not exists " + name + "_i\" after insert" + body);
                        sb.Append("create temp trigger if not exists " + name + "_u\" after update of \"" + col + "\"" + body);
                    }
            }
            if (sb.Length == 0) return;
            using (var cmd = new SqliteCommand(sb.ToString(), c))
                cmd.ExecuteNonQuery();
        }

        internal static bool IsIso(string s, out DateTime d)
        {
            return DateTime.TryParseExact(s, IsoFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        // ISO text, or date text in the user's culture (day first under en_GB).
        private static bool ToDate(object v, out DateTime d)
        {
            d = DateTime.MinValue;
            var s = v as string;
            return s != null && (IsIso(s, out d) || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d));
        }

        [SqliteFunction(Name = "jetdate", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class JetDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime d;
                return ToDate(args[0], out d) ? d.ToString(IsoFormat, CultureInfo.InvariantCulture) : args[0];
            }
        }

        [SqliteFunction(Name = "jetadd", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class JetAdd : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime d;
                if (!ToDate(args[0], out d) || args[1] == null || args[1] is DBNull) return null;
                return d.AddDays(Convert.ToDouble(args[1], CultureInfo.InvariantCulture)).ToString(IsoFormat, CultureInfo.InvariantCulture);
            }
        }

        [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Month : SqliteFunction
        {
            public override object Invoke(object[] args) { DateTime d; return ToDate(args[0], out d) ? d.Month : null; }
        }

        [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Day : SqliteFunction
        {
            public override object Invoke(object[] args) { DateTime d; return ToDate(args[0], out d) ? d.Day : null; }
        }

        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Year : SqliteFunction
        {
            public override object Invoke(object[] args) { DateTime d; return ToDate(args[0], out d) ? d.Year : null; }
        }
    }
}
