// Stands in for the maker's remote data server, which DataAccess.GetResponse asks when dbpath.txt
// holds a "www" line (and which Program.CheckAlive/SetUpdate and the licence screens ask for the
// stores "logs", "vedio" and "123"): it answers
//   GET /<any path>/nmlkjihgfedcba.asp?all=<user>:<password>:<sql>:<URLLoc><db>.mdb:<rows>
// by running the SQL on the file <db>.mdb of the data folder it is given (URLLoc a subfolder), through
// the same Jet SQL on SQLite files as the program's OLE DB replacement (stubs/OleDb, compiled in).
// The answer: rows ending in '!', each column ending in '#', the first row the columns' "name:type",
// as DataAccess.ExecQuary's Access branch gives them; no row, no answer. Rows "0" runs the statement
// and answers nothing. logs.mdb and vedio.mdb, the stores the program writes its log to, are made
// from sql/logs.sql and sql/vedio.sql when missing. The licence store "123" refuses every serial:
// it answers no row, whatever the folder holds.
// Usage: mono remotedata.exe <data folder> <port>; it listens on localhost only.
using System;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace remotedata
{
    static class Program
    {
        static void Main(string[] args)
        {
            string dir = Path.GetFullPath(args[0]).TrimEnd('/') + "/";
            foreach (string db in new[] { "logs", "vedio" })
                if (!File.Exists(dir + db + ".mdb"))
                    using (var c = new SqliteConnection("Data Source=" + dir + db + ".mdb"))
                    {
                        c.Open();
                        new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql", db + ".sql")), c).ExecuteNonQuery();
                    }
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + args[1] + "/");
            listener.Start();
            Console.WriteLine("listening on localhost:" + args[1] + " for " + dir);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                byte[] body = Encoding.UTF8.GetBytes(Answer(dir, ctx.Request.RawUrl));
                ctx.Response.ContentType = "text/plain; charset=utf-8";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        // user:password:sql:db:rows; the SQL may hold ':' itself.
        static string Answer(string dir, string url)
        {
            int at = url.IndexOf("nmlkjihgfedcba.asp?all=", StringComparison.OrdinalIgnoreCase);
            if (at < 0) return "";
            string all = Uri.UnescapeDataString(url.Substring(at + 23));
            string[] p = all.Split(':');
            if (p.Length < 5) return "";
            string rows = p[p.Length - 1], db = p[p.Length - 2].Replace('\\', '/');
            string sql = string.Join(":", p, 2, p.Length - 4);
            if (Path.GetFileNameWithoutExtension(db) == "123") return "";
            // App.PrepDate writes this server's date literals day first: #d/m/yyyy#.
            sql = Regex.Replace(sql, @"#(\d{1,2})/(\d{1,2})/(\d{4})#", "#$2/$1/$3#");
            var sb = new StringBuilder();
            var con = new OleDbConnection("Data Source=" + dir + db);
            try
            {
                con.Open();
                var cmd = new OleDbCommand(sql, con);
                if (rows == "0") { cmd.ExecuteNonQuery(); return ""; }
                var rd = cmd.ExecuteReader();
                for (int n = 0; rd.Read(); n++)
                {
                    if (n == 0)
                    {
                        for (int i = 0; i < rd.FieldCount; i++) sb.Append(rd.GetName(i) + ":" + rd[i].GetType() + "#");
                        sb.Append("!");
                    }
                    for (int i = 0; i < rd.FieldCount; i++) sb.Append(rd[i] + "#");
                    sb.Append("!");
                }
                rd.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(db + ": " + sql + ": " + e.Message);
            }
            finally
            {
                con.Close();
            }
            return sb.ToString();
        }
    }
}
