/*
 * Static data-access layer shared across the program. It builds connection strings for Access, SQL
 * Server, Oracle or ODBC, gets open connections through DataBase.ValidateAccess, and runs
 * statements as non-queries, scalars or lists of string rows. CurrentAccess chooses between two
 * sets of settings, the plain fields and the s-prefixed ones, while DbList and sDbList hold cached
 * connections. The shorter overloads pick a backend type ("Access" for the name "prndb", otherwise
 * DbType or sDbType) and forward to three-argument overloads, which switch on that type. The
 * "AccessRemote" type sends SQL over HTTP through GetResponse and splits a '!' and '#' delimited
 * reply into rows. Errors are caught and shown in a message box only when App.RaiseError is 1, so
 * a failing call returns an empty result.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DorsaLia
{
    public class DataAccess
    {
        /// <summary>
        /// DataApprev is prepended to the database name, both in Access file paths and in SQL
        /// Server database names.
        /// </summary>
        public static string DataApprev = "";
        public static string DbType = "Access";
        public static string Server, UserId, Password;

        /// <summary>
        /// The s-prefixed settings mirror the fields above and are read instead of them when
        /// CurrentAccess is non-zero.
        /// </summary>
        public static string sDataApprev = "";
        public static string sDbType = "Access";
        public static string sServer, sUserId, sPassword;
        /// <summary>
        /// URL is the host GetResponse sends requests to; URLLoc is prefixed to the remote database
        /// file name.
        /// </summary>
        public static string URL = "www.remote-data.example";
        public static string URLLoc = "";

        /// <summary>
        /// With CheckAlive at 0, GetResponse shows a progress form during each request; a non-zero
        /// CurrentAccess switches to the s-prefixed settings and sDbList.
        /// </summary>
        public static int CheckAlive = 0, CurrentAccess = 0;

        /// <summary>
        /// Connection caches that DataBase.ValidateAccess searches and fills; CloseAll closes and
        /// empties only DbList.
        /// </summary>
        public static List<DataBase> DbList = new List<DataBase>();
        public static List<DataBase> sDbList = new List<DataBase>();

        // Check if internet is available
        public static bool isConnectionAvailable()
        {
            // Desc receives the state flags from the Win32 call, but only the boolean result is
            // returned.
            Win32Api.InternetConnectionState_e Desc = 0;
            return Win32Api.InternetGetConnectedState(ref Desc, 0);
        }

        // Return the connection String
        public static string GetConnectionString(string DbName, string DbType)
        {
            // A name containing ".mdb" loses its last four characters and forces the Access type,
            // so "orders.mdb" becomes "orders"; this relies on the extension being at the end.
            if (DbName.Contains(".mdb"))
            {
                DbName = DbName.Substring(0, DbName.Length - 4);
                DbType = "Access";
            }

            string pass = "<db-password>"; // Password of data.mdb - Default
            string Login = "";

            // When data.accdb exists in the app folder, the ACE provider and the ".accdb"
            // extension are written to App globally and affect every later Access string.
            if (System.IO.File.Exists(App.Path + "data.accdb"))
            {
                App.Provider = "Microsoft.ACE.OLEDB.12.0";
                App.DbExt = ".accdb";
                pass = "<db-password>"; // Password of data.accdb
            }

            string con = "";

            // "prndb" always uses Jet 4.0 with no password. If prndb.mdb exists in the working
            // directory the bare name is used; otherwise the path under App.Path is used. ".mdb"
            // is appended unless the string already ends in an extension.
            if (DbName == "prndb")
            {
                if (System.IO.File.Exists(DbName + ".mdb"))
                {
                    con = "Provider=Microsoft.Jet.OLEDB.4.0;Password=;User ID=Admin;Data Source=" + DbName;
                }
                else
                {
                    con = "Provider=Microsoft.Jet.OLEDB.4.0;Password=;User ID=Admin;Data Source=" + App.Path + DbName;
                }

                if (!con.EndsWith(".mdb") & !con.EndsWith(".accdb")) con = con + ".mdb";
            }
            else
            {
                if (CurrentAccess == 0)
                {
                    switch (DbType)
                    {
                        // The Access path is App.Path + DataApprev + DbName + App.DbExt; for
                        // example "C:\app\", "x", "stock" and ".mdb" give "C:\app\xstock.mdb".
                        case "Access":
                            con = "Provider=" + App.Provider + ";Data Source="
                               + Login + App.Path + DataApprev + DbName + App.DbExt
                               + ";Persist Security Info=True;Jet OLEDB:Database Password=" + pass;
                            break;
                        case "SqlServer":
                            con = "Data Source=" + Server + ";Persist Security Info=True;User ID=" + UserId + ";Password="
                              + Password + ";database=" + DataApprev + DbName;
                            break;
                        // The Oracle string ignores DbName, so the Server entry alone selects the
                        // database. ODBC uses DbName as the DSN name. Any other type leaves con
                        // empty.
                        case "Oracle":
                            con = "Data Source=" + Server + ";Persist Security Info=True;User ID=" + UserId + ";Password="
                              + Password + ";Unicode=True";
                            break;
                        case "ODBC":
                            con = "Dsn=" + DbName + ";UID=" + UserId + ";PWD="
                               + Password + ";Unicode=True";
                            break;
                    }
                }
                else
                {
                    // In the secondary set, Access goes through Jet 4.0 with no password under
                    // App.sPath, and ".mdb" is added when no extension is present.
                    switch (sDbType)
                    {
                        case "Access":
                            con = "Provider=Microsoft.Jet.OLEDB.4.0;Password=;User ID=Admin;Data Source=" + App.sPath + sDataApprev + DbName;
                            if (!con.EndsWith(".mdb") & !con.EndsWith(".accdb")) con = con + ".mdb";
                            break;
                        case "SqlServer":
                            con = "Data Source=" + sServer + ";Persist Security Info=True;User ID=" + sUserId + ";Password="
                              + sPassword + ";database=" + sDataApprev + DbName;
                            break;
                        case "Oracle":
                            con = "Data Source=" + sServer + ";Persist Security Info=True;User ID=" + sUserId + ";Password="
                              + sPassword + ";Unicode=True";
                            break;
                        case "ODBC":
                            con = "Dsn=" + DbName + ";UID=" + sUserId + ";PWD="
                               + sPassword + ";Unicode=True";
                            break;

                    }
                }
            }
            return con;
        }

        // Close all DbList
        public static void CloseAll()
        {
            // Only Access and SqlServer entries are closed, but Clear afterwards removes entries
            // of every type from the list.
            for (int i = 0; i < DbList.Count; i++)
            {
                switch (DbList[i].DbType)
                {
                    case "Access":
                        {
                            var x1 = (OleDbConnection)DbList[i].Conn;
                            x1.Close();
                            break;
                        }
                    case "SqlServer":
                        {
                            var x1 = (SqlConnection)DbList[i].Conn;
                            x1.Close();
                            break;
                        }
                }

            }
            DbList.Clear();
        }

        // Close Specific dbList
        public static void Close(string Name)
        {
            // Closes the first entry whose name matches and then stops; the entry stays in DbList.
            for (int i = 0; i < DbList.Count; i++)
            {
                if (DbList[i].Name == Name)
                {
                    switch (DbList[i].DbType)
                    {
                        case "Access":
                            {
                                var x1 = (OleDbConnection)DbList[i].Conn;
                                x1.Close();
                                break;
                            }
                        case "SqlServer":
                            {
                                var x1 = (SqlConnection)DbList[i].Conn;
                                x1.Close();
                                break;
                            }
                    }
                    break;
                }
            }
        }

        // Validate a database connection and get the needed connection
        public static OleDbConnection GetAccessCon(string DbName)
        {
            // The connection from ValidateAccess is cast to OleDbConnection, so the resolved
            // connection must be an OLE DB one or the cast throws InvalidCastException.
            var b = new DataBase();
            if (CurrentAccess == 0) b = DataBase.ValidateAccess(DbName, DbList, DbType);
            else b = DataBase.ValidateAccess(DbName, sDbList, DbType);
            var f1 = (OleDbConnection)b.Conn;
            return f1;
        }

        // Responses as web response
        public static List<List<string>> GetResponse(string sql, string db, string rows)
        {
            conn a = null;

            // The progress form displays the SQL, and DoEvents lets it paint before the blocking
            // request.
            if (CheckAlive == 0)
            {
                a = new conn();
                a.label1.Text = sql;
                a.Show();
                Application.DoEvents();
            }

            // Packs one colon-separated payload of a fixed prefix, the SQL, URLLoc plus db, and
            // the row mode, then escapes it as the single "all" query parameter.
            string a1 = "remoteuser:<secret>:" + sql + ":" + URLLoc + db + ":" + rows;

            System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://" + URL + "/nmlkjihgfedcba.asp?all=" + Uri.EscapeDataString(a1));
            req.Credentials = System.Net.CredentialCache.DefaultCredentials;
            req.ContentType = "Text";
            var lst = new List<List<string>>();
            try
            {
                Application.DoEvents();
                System.Net.HttpWebResponse res = (System.Net.HttpWebResponse)req.GetResponse();

                // rows "0" marks a statement with no result, as Exec sends it, so the body is not
                // read and errors stay silent; ExecQuary sends "1" and ExecVal sends "2".
                if (rows != "0")
                {
                    System.IO.Stream s = res.GetResponseStream();
                    System.IO.StreamReader readStream = new System.IO.StreamReader(s, System.Text.Encoding.UTF8);
                    string str = readStream.ReadToEnd();
                    // Rows are separated by '!' and fields by '#', and empty row segments are
                    // skipped; for example "a#b!c#d!" yields [[a,b],[c,d]].
                    string[] Words1 = str.Split(char.Parse("!"));
                    for (int i = 0; i <= Words1.Length - 1; i++)
                    {
                        Application.DoEvents();
                        if (Words1[i] != "")
                        {
                            string[] Words2 = Words1[i].Split(char.Parse("#"));
                            var a0 = new List<string>();
                            for (int t = 0; t <= Words2.Length - 1; t++)
                            {
                                a0.Add(Words2[t]);
                            }
                            lst.Add(a0);
                        }
                        readStream.Close();
                    }
                    s.Close();
                }
                res.Close();
            }
            catch (System.Net.WebException EX1)
            {
                if (rows != "0") MessageBox.Show(EX1.Message);
            }

            // Closes the form opened above; both checks read CheckAlive, so its value must not
            // change during the call.
            if (CheckAlive == 0) a.Close();
            return lst;
        }

        // Execute a sql and not return any value
        public static void Exec(string Sql, string DbName, string MDbType)
        {
            // Validate if you are using access connection
            DataBase b = null;
            // AccessRemote uses no local connection and skips validation; for the other types b
            // carries the open connection from DbList.
            if (MDbType != "AccessRemote")
                b = DataBase.ValidateAccess(DbName, DbList, MDbType);

            switch (MDbType)
            {
                case "Access":
                    try
                    {
                        var cmd1 = new OleDbCommand(Sql, (OleDbConnection)b.Conn);
                        cmd1.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // With RaiseError at 1, the failing SQL is appended to the current
                        // clipboard text before the error is shown, so repeated failures build up
                        // there.
                        if (App.RaiseError == 1)
                        {
                            Clipboard.SetText((Clipboard.GetText() + "/n:::::" + Sql));
                            MessageBox.Show(ex.ToString());

                        }
                    }
                    break;


                case "SqlServer":
                    try
                    {
                        var cmd = new SqlCommand(Sql, (SqlConnection)b.Conn);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        if (App.RaiseError == 1) MessageBox.Show(ex.ToString());
                    }
                    break;
                case "AccessRemote":
                    // ".mdb" is appended to the name, and rows "0" tells GetResponse not to read a
                    // reply. Types not listed in this switch do nothing after validation.
                    GetResponse(Sql, DbName + ".mdb", "0");

                    break;
            }
        }

        // Execute with assumed Data type
        public static void Exec(string Sql, string DbName)
        {
            // Unlike the list overload, this one uses DbType even when CurrentAccess is non-zero.
            if (DbName == "prndb")
                Exec(Sql, DbName, "Access");
            else
                Exec(Sql, DbName, DbType);
        }

        // Execute multiple sql.
        public static void Exec(List<string> Lst, string DbName)
        {
            // Each statement runs on its own through the three-argument Exec; a failure is handled
            // there and the loop moves on.
            for (int i = 0; i < Lst.Count; i++)
            {
                if (DbName == "prndb")
                    Exec(Lst[i], DbName, "Access");
                else
                {
                    if (CurrentAccess == 0)
                        Exec(Lst[i], DbName, DbType);
                    else Exec(Lst[i], DbName, sDbType);
                }

            }
        }

        /// <summary>
        /// Returns the first column of the first row as text, or "" when there is no row, the value
        /// is null, or the statement fails.
        /// </summary>
        public static string ExecVal(string Sql, string DbName, string MDbType)
        {
            string Rval = "";

            DataBase b = null;
            if (MDbType != "AccessRemote")
                b = DataBase.ValidateAccess(DbName, DbList, MDbType);

            switch (MDbType)
            {
                case "Access":
                    try
                    {
                        var cmd1 = new OleDbCommand(Sql, (OleDbConnection)b.Conn);
                        var o = cmd1.ExecuteScalar();
                        if (o != null) Rval = o.ToString();
                    }
                    catch (Exception ex)
                    {
                        if (App.RaiseError == 1) MessageBox.Show(ex.ToString());
                    }
                    break;
                case "SqlServer":
                    try
                    {
                        var cmd = new SqlCommand(Sql, (SqlConnection)b.Conn);
                        var o = cmd.ExecuteScalar();
                        if (o != null) Rval = o.ToString();
                    }
                    catch (Exception ex)
                    {
                        if (App.RaiseError == 1) MessageBox.Show(ex.ToString());
                    }
                    break;
                case "AccessRemote":
                    // Row 0 of the remote reply is skipped, and the value is taken from lst[1][0]
                    // only when that row holds more than one field.
                    var lst = GetResponse(Sql, DbName + ".mdb", "2");
                    if (lst.Count > 1)
                    {
                        if (lst[1].Count > 1) Rval = lst[1][0];
                    }
                    break;
            }
            return Rval;
        }

        public static string ExecVal(string Sql, string DbName)
        {
            string Rval;
            // Type selection matches the list Exec: "Access" for prndb, otherwise DbType or
            // sDbType depending on CurrentAccess.
            if (DbName == "prndb")
                Rval = ExecVal(Sql, DbName, "Access");
            else
            {
                if (CurrentAccess == 0)
                    Rval = ExecVal(Sql, DbName, DbType);
                else Rval = ExecVal(Sql, DbName, sDbType);
            }
            return Rval;
        }

        // Return rows as lists of strings, the first row holding the column names and types
        public static List<List<string>> ExecQuary(string Sql, string DbName, string MDbType)
        {
            var lst1 = new List<string>();
            var lst = new List<List<string>>();

            DataBase b = null;
            if (MDbType != "AccessRemote")
                b = DataBase.ValidateAccess(DbName, DbList, MDbType);

            switch (MDbType)
            {
                case "Access":
                    try
                    {
                        var cmd1 = new OleDbCommand(Sql, (OleDbConnection)b.Conn);
                        var myReader = cmd1.ExecuteReader();
                        // The first Read yields two lists: a header of "name:type" built from the
                        // first row's values, then that row's data; later rows add data only, and
                        // no rows gives an empty result. For example, a column Qty holding 5 gives
                        // "Qty:System.Int32", while a database null gives "Qty:System.DBNull".
                        if (myReader.Read())
                        {
                            lst1 = new List<string>();
                            for (int i = 0; i <= myReader.FieldCount - 1; i++)
                            {
                                lst1.Add(myReader.GetName(i) + ":" + myReader[i].GetType().ToString());
                            }
                            lst.Add(lst1);

                            lst1 = new List<string>();
                            for (int i = 0; i <= myReader.FieldCount - 1; i++)
                            {
                                lst1.Add(myReader[i].ToString());
                            }
                            lst.Add(lst1);
                        }
                        while (myReader.Read())
                        {
                            lst1 = new List<string>();
                            for (int i = 0; i <= myReader.FieldCount - 1; i++)
                            {
                                if (myReader[i].GetType().ToString() == "DateTime")
                                    lst1.Add(App.AdjustDate(myReader[i].ToString()));
                                else lst1.Add(myReader[i].ToString());

                            }
                            lst.Add(lst1);
                        }
                        myReader.Close();

                    }
                    catch (Exception ex)
                    {
                        if (App.RaiseError == 1) MessageBox.Show(ex.ToString());
                    }
                    break;
                case "SqlServer":
                    try
                    {
                        var cmd = new SqlCommand(Sql, (SqlConnection)b.Conn);
                        var myReader = cmd.ExecuteReader();

                        if (myReader.Read())
                        {
                            lst1 = new List<string>();
                            for (int i = 0; i <= myReader.FieldCount - 1; i++)
                            {
                                lst1.Add(myReader.GetName(i) + ":" + myReader[i].GetType().ToString());
                            }
                            lst.Add(lst1);

                            lst1 = new List<string>();
                            for (int i = 0; i <= myReader.FieldCount - 1; i++)
                            {
                                lst1.Add(myReader[i].ToString());
                            }
                            lst.Add(lst1);
                        }
                        while (myReader.Read())
                        {
                            lst1 = new List<string>();
                            for (int i = 0; i <= myReader.FieldCount - 1; i++)
                            {
                                lst1.Add(myReader[i].ToString());

                            }
                            lst.Add(lst1);
                        }
                        myReader.Close();
                    }
                    catch (Exception ex)
                    {
                        if (App.RaiseError == 1) MessageBox.Show(ex.ToString());
                    }
                    break;
                case "AccessRemote":
                    // The remote reply is returned as GetResponse parsed it.
                    lst = GetResponse(Sql, DbName + ".mdb", "1");
                    break;
            }
            return lst;
        }

        // Validate with DbName with assumed data type
        public static List<List<string>> ExecQuary(string Sql, string DbName)
        {
            List<List<string>> lst;
            // Chooses the type the same way as the two-argument ExecVal.
            if (DbName == "prndb")
                lst = ExecQuary(Sql, DbName, "Access");
            else
            {
                if (CurrentAccess == 0)
                    lst = ExecQuary(Sql, DbName, DbType);
                else lst = ExecQuary(Sql, DbName, sDbType);
            }
            return lst;
        }

        // Parameterised forms: each '?' in Sql takes the next value of Args, in order.
        public static void Exec(string Sql, string DbName, object[] Args)
        {
            ParamRun(Sql, DbName, Args, false);
        }

        /// <summary>
        /// Runs through the query path and returns the first field of row 1, the first data row
        /// after the header, or "" when no rows come back.
        /// </summary>
        public static string ExecVal(string Sql, string DbName, object[] Args)
        {
            var res = ExecQuary(Sql, DbName, Args);
            return res.Count > 1 ? res[1][0] : "";
        }

        // Same shape as ExecQuary: row 0 holds "name:type" headers, the data rows follow.
        public static List<List<string>> ExecQuary(string Sql, string DbName, object[] Args)
        {
            return ParamRun(Sql, DbName, Args, true);
        }

        /// <summary>
        /// Shared body of the parameterised overloads. With query false it runs a non-query and
        /// returns an empty list; with true it returns the header followed by the data rows. The
        /// type is chosen like the list Exec.
        /// </summary>
        private static List<List<string>> ParamRun(string Sql, string DbName, object[] Args, bool query)
        {
            var lst = new List<List<string>>();
            string typ = DbName == "prndb" ? "Access" : (CurrentAccess == 0 ? DbType : sDbType);
            // The remote (HTTP) backend takes no parameters: each value goes into the statement as a literal
            // (a '?' inside a quoted string or a [name] is no marker, as in stubs/OleDb's SQLite).
            if (typ == "AccessRemote")
            {
                // Quoted strings, double-quoted names and bracketed names match first and are
                // copied unchanged; each bare '?' takes Args[n++] as a literal. For example, "a =
                // ? and [b?] = ?" with {"O'Neil", 3} becomes "a = 'O''Neil' and [b?] = 3". Args
                // needs at least as many items as there are markers.
                int n = 0;
                string s = System.Text.RegularExpressions.Regex.Replace(Sql, @"'(?:[^']|'')*'|""(?:[^""]|"""")*""|\[[^\]]*\]|\?", m => m.Value == "?" ? Literal(Args[n++]) : m.Value);
                if (query) return ExecQuary(s, DbName, typ);
                Exec(s, DbName, typ);
                return lst;
            }
            DataBase b = DataBase.ValidateAccess(DbName, DbList, typ);
            try
            {
                if (typ == "SqlServer")
                {
                    // SQL Server uses named parameters, so each '?' becomes @p0, @p1 and so on in
                    // order, and Args[i] binds to @pi with null sent as DBNull. For example, "x=?
                    // and y=?" becomes "x=@p0 and y=@p1".
                    int n = 0;
                    var sc = new SqlCommand(System.Text.RegularExpressions.Regex.Replace(Sql, @"\?", m => "@p" + n++), (SqlConnection)b.Conn);
                    for (int i = 0; i < Args.Length; i++) sc.Parameters.AddWithValue("@p" + i, Args[i] ?? DBNull.Value);
                    if (!query) { sc.ExecuteNonQuery(); return lst; }
                    var rd = sc.ExecuteReader();
                    while (rd.Read())
                    {
                        var row = new List<string>();
                        // The header is built when the first row is read, so a query that returns
                        // no rows gives an empty list.
                        if (lst.Count == 0) { for (int i = 0; i < rd.FieldCount; i++) row.Add(rd.GetName(i) + ":" + rd[i].GetType().ToString()); lst.Add(row); row = new List<string>(); }
                        for (int i = 0; i < rd.FieldCount; i++) row.Add(rd[i].ToString());
                        lst.Add(row);
                    }
                    rd.Close();
                }
                else
                {
                    // OLE DB binds parameters by position, so the SQL keeps its '?' markers and
                    // the @p names serve only as labels.
                    var oc = new OleDbCommand(Sql, (OleDbConnection)b.Conn);
                    for (int i = 0; i < Args.Length; i++) oc.Parameters.AddWithValue("@p" + i, Args[i] ?? DBNull.Value);
                    if (!query) { oc.ExecuteNonQuery(); return lst; }
                    var rd = oc.ExecuteReader();
                    while (rd.Read())
                    {
                        var row = new List<string>();
                        if (lst.Count == 0) { for (int i = 0; i < rd.FieldCount; i++) row.Add(rd.GetName(i) + ":" + rd[i].GetType().ToString()); lst.Add(row); row = new List<string>(); }
                        for (int i = 0; i < rd.FieldCount; i++) row.Add(rd[i].ToString());
                        lst.Add(row);
                    }
                    rd.Close();
                }
            }
            catch (Exception ex)
            {
                // An error leaves lst with whatever rows were added before it.
                if (App.RaiseError == 1) MessageBox.Show(ex.ToString());
            }
            return lst;
        }

        // A value as the remote backend's statements write it: text quoted, dates by App.PrepDate, numbers invariant.
        private static string Literal(object v)
        {
            // For example, null becomes "null", "it's" becomes "'it''s'" and 2.5 becomes "2.5"
            // whatever the current culture; dates depend on App.PrepDate.
            if (v == null || v is DBNull) return "null";
            if (v is DateTime) return App.PrepDate((DateTime)v);
            if (v is string) return "'" + ((string)v).Replace("'", "''") + "'";
            return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        // Returns database reader
        public static OleDbDataReader ExecReader(string Sql, string DbName, string DbType)
        {
            // Only "Access" produces a reader, and any other type returns null. The caller
            // receives an open reader and should close it; the connection stays cached in DbList.
            OleDbDataReader Rdr1 = null;

            DataBase b = DataBase.ValidateAccess(DbName, DbList, DbType);

            switch (DbType)
            {
                case "Access":
                    var cmd1 = new OleDbCommand(Sql, (OleDbConnection)b.Conn);
                    Rdr1 = cmd1.ExecuteReader();
                    break;
            }

            return Rdr1;
        }
    }
}
