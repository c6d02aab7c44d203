// Stands in for System.Data.OleDb with the Jet/ACE provider (Access .mdb/.accdb files), which Mono
// does not implement. Compiled into DorsaLia, where these types win over System.Data's (CS0436);
// public, because DataAccess's public GetAccessCon and ExecReader return them.
// Each database file is an SQLite file under the same name, opened through Mono.Data.Sqlite; the
// Jet SQL the program writes is turned into SQLite SQL by JetSql before it runs.
// Only the members that the program calls are here.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Binary = 128, LongVarBinary = 205 }

    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Conn;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        // The file is the Data Source of the connection string; provider and password are ignored.
        // A missing file fails to open, as with Jet.
        public void Open()
        {
            Match m = Regex.Match(ConnectionString ?? "", @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            string path = m.Groups[1].Value.Trim().Replace('\\', '/'), dir = IO.Path.GetDirectoryName(path);
            // Windows file names ignore case: the name "Data" opens data.mdb.
            if (!IO.File.Exists(path) && IO.Directory.Exists(dir))
                foreach (string f in IO.Directory.GetFiles(dir))
                    if (string.Equals(IO.Path.GetFileName(f), IO.Path.GetFileName(path), StringComparison.OrdinalIgnoreCase)) path = f;
            var c = new SqliteConnection("Data Source=" + path + ";FailIfMissing=True");
            JetSql.Open(c);
            Conn = c;
        }

        public void Close()
        {
            if (Conn != null) Conn.Close();
            Conn = null;
        }

        public void Dispose() { Close(); }
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType dbType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }

    // '?' markers take the parameters in the order they were added; their names are not used.
    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public new OleDbParameter Add(OleDbParameter p) { base.Add(p); return p; }

        public OleDbParameter AddWithValue(string name, object value)
        {
            return Add(new OleDbParameter(name, 0, 0, ParameterDirection.Input, true, 0, 0, null, DataRowVersion.Current, value));
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbCommand(string sql, OleDbConnection connection)
        {
            CommandText = sql;
            Connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        private SqliteCommand Make()
        {
            if (Connection == null || Connection.Conn == null) throw new InvalidOperationException("The connection is not open.");
            var cmd = new SqliteCommand(JetSql.Rewrite(CommandText), Connection.Conn);
            foreach (var p in Parameters)
            {
                object v = p.Value ?? DBNull.Value;
                if (v is DateTime) v = ((DateTime)v).ToString(JetSql.IsoFormat, CultureInfo.InvariantCulture);
                cmd.Parameters.Add(new SqliteParameter { Value = v });
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (var cmd = Make())
            {
                int n = cmd.ExecuteNonQuery();
                JetSql.AfterDdl(Connection.Conn, CommandText);
                return n;
            }
        }

        // The first column of the first row; null when there is no row.
        public object ExecuteScalar()
        {
            using (var rd = ExecuteReader())
                return rd.Read() ? rd[0] : null;
        }

        public OleDbDataReader ExecuteReader()
        {
            var cmd = Make();
            return new OleDbDataReader(cmd, cmd.ExecuteReader());
        }

        public void Dispose() { }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteCommand cmd;
        private readonly SqliteDataReader rd;

        internal OleDbDataReader(SqliteCommand cmd, SqliteDataReader rd)
        {
            this.cmd = cmd;
            this.rd = rd;
        }

        public int FieldCount { get { return rd.FieldCount; } }
        public bool Read() { return rd.Read(); }
        public string GetName(int i) { return rd.GetName(i); }

        // Date columns, and date text that a function or an expression gives, read as DateTime,
        // as Jet's date values do.
        public object this[int i]
        {
            get
            {
                object v;
                try { v = rd.GetValue(i); }
                catch (FormatException) { v = rd.GetString(i); }
                DateTime d;
                if (v is string && JetSql.IsIso((string)v, out d)) return d;
                return v;
            }
        }

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferOffset, int length)
        {
            var b = this[i] as byte[];
            if (b == null) return rd.GetBytes(i, fieldOffset, buffer, bufferOffset, length);
            if (buffer == null) return b.Length;
            int n = (int)Math.Max(0, Math.Min(length, b.Length - fieldOffset));
            Array.Copy(b, fieldOffset, buffer, bufferOffset, n);
            return n;
        }

        public void Close()
        {
            rd.Close();
            cmd.Dispose();
        }

        public void Dispose() { Close(); }
    }
}
