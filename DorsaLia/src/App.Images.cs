/*
 * Stores and loads pictures in a database table keyed by a reference value, on either an Access
 * (OleDb) or SQL Server backend chosen by DataAccess.DbType, and adds a few small helpers: adding
 * columns to a table, counting days between dates, a text format for nested string lists, and
 * filling empty control text with zero. Image bytes pass through temporary JPEG files on disk:
 * SaveImage saves the PictureBox image to a file and sends its bytes as a parameter, and the
 * ReadImage overloads write stored bytes to a file and load that file into a control. SaveImage
 * and DeleteImage use ExecReference to run a command that has one reference parameter, and
 * SaveImage first uses it to choose between insert and update. Table, column and name text are
 * built into the SQL strings, while the reference value and picture bytes go in as parameters.
 * Exceptions in the read paths are caught and dropped, so a failed read shows no error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
namespace DorsaLia
{
    public partial class App
    {
        /// <summary>
        /// Adds one column to Table for each entry of Fields, using the entry's Name as the column
        /// name and its Value as the type text after it, with one statement per field run through
        /// DataAccess.Exec on DbName; the Monitor form is labeled with the table name before the
        /// loop and closed after it.
        /// </summary>
        public static void AlterTable(string Table, List<DorsaLia.Field> Fields, string DbName)
        {
            Monitor Wait = new Monitor();
            Wait.TopMost = true;
            Wait.label1.Text = "Update Database " + Table;
            Wait.Refresh();
            for (var i = 0; i < Fields.Count; i++)
            {
                // For example, a field with Name qty and Value int on table T gives "alter table T
                // add qty int".
                DataAccess.Exec("alter table " + Table + " add " + Fields[i].Name + " " + Fields[i].Value, DbName);
            }

            Wait.Close();
        }
        /// <summary>
        /// Writes the image shown in p into the picture column of the row whose Field equals Value,
        /// inserting the row when none matches and updating it otherwise; a non-empty name is also
        /// written to the name column. When p has no image the command is built but never run, so
        /// nothing changes.
        /// </summary>
        static public void SaveImage(string DbName, string Table, string Field, string Value, PictureBox p, string name)
        {
            byte[] img;
            string imgloc = "xxxx.jpg";

            // Removes any leftover temp file, so if the JPEG save below fails the read that
            // follows finds no file instead of an earlier image's bytes.
            File.Delete(imgloc);

            string fd;
            string cmd;

            // ExecuteScalar gives null when no row matches, and Convert.ToString of null is an
            // empty string, so an empty fd selects the insert commands below.
            fd = Convert.ToString(ExecReference(DbName, "select " + Field + " from " + Table + " where " + Field + "=@reference", Value, true));

            cmd = "";
            // Doubling single quotes keeps the name inside its quoted literal, so it's becomes
            // it''s.
            string safeName = (name ?? "").Replace("'", "''");
            // SQL Server takes the named marker; the Access path binds ? markers by position.
            string reference = DataAccess.DbType == "SqlServer" ? "@reference" : "?";

            // Only an exactly empty name leaves out the name column; a null name takes the else
            // branch and stores an empty name.
            if (name == "")
            {
                if (fd == "")
                    cmd = "insert into " + Table + "(" + Field + ",picture) values(" + reference + ",?)";
                else
                    cmd = "update " + Table + " set picture=?  where " + Field + "=" + reference;
            }
            else
            {
                if (fd == "")
                    cmd = "insert into " + Table + "(" + Field + ",picture,name) values(" + reference + ",?,'" + safeName + "')";
                else
                    cmd = "update " + Table + " set picture=?,name='" + safeName + "'  where " + Field + "=" + reference;

            }



            // A DbType matching neither case runs no command.
            switch (DataAccess.DbType)
            {
                case "Access":

                    System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection();
                    cnn.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                    cnn.Open();
                    System.Data.OleDb.OleDbCommand sql = new System.Data.OleDb.OleDbCommand(cmd, cnn);

                    if (p.Image != null)
                    {
                        try
                        {
                            // A failed save is dropped here, and the read that follows then throws
                            // because the file was deleted at the start.
                            p.Image.Save(imgloc, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        catch (Exception er)
                        { }
                        img = File.ReadAllBytes(imgloc);
                        // The parameter is typed as long binary and sized to the image bytes;
                        // OleDb binds it by its position, not its name.
                        System.Data.OleDb.OleDbParameter prm = new System.Data.OleDb.OleDbParameter("@Picture",
                            System.Data.OleDb.OleDbType.LongVarBinary, img.Length, System.Data.ParameterDirection.Input,
                            false, System.Convert.ToByte(0), System.Convert.ToByte(0), null,
                            System.Data.DataRowVersion.Current, img);
                        // The insert text has the reference marker before the picture marker and
                        // the update text has them the other way round, so the reference is added
                        // before or after prm to match.
                        if (fd == "")
                            sql.Parameters.AddWithValue("@reference", Value);
                        sql.Parameters.Add(prm);
                        if (fd != "")
                            sql.Parameters.AddWithValue("@reference", Value);
                        sql.ExecuteNonQuery();
                        // The temp file is removed only after the command has run without
                        // throwing.
                        File.Delete(imgloc);
                    }
                    sql.Dispose();
                    cnn.Close();
                    break;


                case "SqlServer":

                    // Turns the picture marker into a named parameter; the reference marker is
                    // already @reference from when the command was built. The replace changes
                    // every ? in the command text.
                    cmd = cmd.Replace("?", "@picture");

                    System.Data.SqlClient.SqlConnection cnns = new System.Data.SqlClient.SqlConnection();
                    cnns.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                    cnns.Open();
                    System.Data.SqlClient.SqlCommand sqls = new System.Data.SqlClient.SqlCommand(cmd, cnns);
                    if (p.Image != null)
                    {
                        try
                        {
                            p.Image.Save(imgloc, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }

                        catch (Exception er)
                        { }
                        img = File.ReadAllBytes(imgloc);
                        // SqlClient infers the parameter type from the byte array.
                        System.Data.SqlClient.SqlParameter prm = new System.Data.SqlClient.SqlParameter("@Picture", img);
                        sqls.Parameters.Add(prm);
                        // Named parameters are matched by name, so their order here does not
                        // matter, unlike the Access path.
                        sqls.Parameters.AddWithValue("@reference", Value);
                        sqls.ExecuteNonQuery();
                        File.Delete(imgloc);
                    }
                    sqls.Dispose();
                    cnns.Close();
                    break;
            }

        }

        /// <summary>
        /// Reads from database pictures, table pictures, key column reference; a PictureBox
        /// argument picks the overload that loads into the box itself.
        /// </summary>
        static public void ReadImage(string Value, PictureBox p)
        {
            ReadImage("pictures", "pictures", "reference", Value, p, "");
        }

        /// <summary>
        /// Same defaults, for any other control, which gets the image as its background.
        /// </summary>
        static public void ReadImage(string Value, Control p)
        {
            ReadImage("pictures", "pictures", "reference", Value, p, "");
        }

        /// <summary>
        /// Deletes every row whose Field equals Value; no matching row deletes nothing.
        /// </summary>
        static public void DeleteImage(string DbName, string Table, string Field, string Value)
        {
            ExecReference(DbName, "delete from " + Table + " where " + Field + "=@reference", Value, false);
        }

        private static object ExecReference(string DbName, string cmd, string Value, bool query)
        {
            switch (DataAccess.DbType)
            {
                case "Access":
                    // The marker is rewritten to ? because OleDb binds parameters by position.
                    using (System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection(DataAccess.GetConnectionString(DbName, DataAccess.DbType)))
                    using (System.Data.OleDb.OleDbCommand sql = new System.Data.OleDb.OleDbCommand(cmd.Replace("@reference", "?"), cnn))
                    {
                        sql.Parameters.AddWithValue("@reference", Value);
                        cnn.Open();
                        return query ? sql.ExecuteScalar() : sql.ExecuteNonQuery();
                    }

                case "SqlServer":
                    using (System.Data.SqlClient.SqlConnection cnns = new System.Data.SqlClient.SqlConnection(DataAccess.GetConnectionString(DbName, DataAccess.DbType)))
                    using (System.Data.SqlClient.SqlCommand sqls = new System.Data.SqlClient.SqlCommand(cmd, cnns))
                    {
                        sqls.Parameters.AddWithValue("@reference", Value);
                        cnns.Open();
                        return query ? sqls.ExecuteScalar() : sqls.ExecuteNonQuery();
                    }
            }
            return null;
        }

        /// <summary>
        /// Reads the picture column of the first row whose Field equals Value, copies its bytes to
        /// test.jpg in the startup folder and loads that file into p. No matching row or a null
        /// picture leaves p unchanged. The Access path also sets the box's background to the loaded
        /// image; the SQL Server path does not.
        /// </summary>
        static public void ReadImage(string DbName, string Table, string Field, string Value, PictureBox p, string term)
        {
            try
            {
                // The same file path is used and overwritten on every read.
                string fil = System.IO.Path.Combine(Application.StartupPath, "test.jpg");


                switch (DataAccess.DbType)
                {
                    case "Access":

                        System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection();
                        cnn.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                        cnn.Open();

                        string cmd = "select picture from " + Table + " where " + Field + "=?";

                        System.Data.OleDb.OleDbCommand sql = new System.Data.OleDb.OleDbCommand(cmd, cnn);
                        sql.Parameters.AddWithValue("@reference", Value);
                        System.Data.OleDb.OleDbDataReader res = sql.ExecuteReader();

                        if (res.Read())
                        {
                            // DBNull.ToString() returns an empty string, so a row with a null
                            // picture is skipped.
                            if (res[0].ToString() != "")
                            {
                                try
                                {
                                    byte[] mybyte = null;
                                    // GetBytes with a null buffer returns the field's total
                                    // length, which sizes the array; for example a 20,000-byte
                                    // picture gives a 20,000-element array, filled by the second
                                    // call.
                                    mybyte = new byte[res.GetBytes(0, 0, mybyte, 0, System.Int32.MaxValue)];

                                    // basic - means nothing has been read into buffer
                                    res.GetBytes(0, 0, mybyte, 0, mybyte.Length);

                                    FileStream fs = new FileStream(fil, FileMode.Create, FileAccess.Write);
                                    fs.Write(mybyte, 0, mybyte.Length);
                                    fs.Close();
                                    // Load reads the image from the file just written.
                                    p.Load(fil);
                                    p.BackgroundImage = p.Image;
                                }
                                catch (Exception er)
                                { }
                            }
                        }
                        res.Close();
                        cnn.Close();

                        break;

                    case "SqlServer":

                        System.Data.SqlClient.SqlConnection cnns = new System.Data.SqlClient.SqlConnection();
                        cnns.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                        cnns.Open();

                        string cmds = "select picture from " + Table + " where " + Field + "=@reference";

                        System.Data.SqlClient.SqlCommand sqls = new System.Data.SqlClient.SqlCommand(cmds, cnns);
                        sqls.Parameters.AddWithValue("@reference", Value);
                        System.Data.SqlClient.SqlDataReader ress = sqls.ExecuteReader();

                        if (ress.Read())
                        {
                            if (ress[0].ToString() != "")
                            {
                                try
                                {
                                    byte[] mybyte = null;
                                    mybyte = new byte[ress.GetBytes(0, 0, mybyte, 0, System.Int32.MaxValue)];

                                    // basic - means nothing has been read into buffer
                                    ress.GetBytes(0, 0, mybyte, 0, mybyte.Length);

                                    FileStream fs = new FileStream(fil, FileMode.Create, FileAccess.Write);
                                    fs.Write(mybyte, 0, mybyte.Length);
                                    fs.Close();
                                    p.Load(fil);
                                }
                                catch (Exception er)
                                { }
                            }
                        }
                        ress.Close();
                        cnns.Close();

                        break;
                }
            }
            catch (Exception er)
            {

            }
        }

        /// <summary>
        /// Shows the picture of the first row whose Field equals Value as p's background image,
        /// using the same temp-file steps as the PictureBox overload.
        /// </summary>
        static public void ReadImage(string DbName, string Table, string Field, string Value, Control p, string term)
        {
            try
            {
                // Cleared first, so no matching row, a null picture or a failed load leaves the
                // background empty instead of showing an earlier image.
                p.BackgroundImage = null;
                string fil = System.IO.Path.Combine(Application.StartupPath, "test.jpg");


                switch (DataAccess.DbType)
                {
                    case "Access":

                        System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection();
                        cnn.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                        cnn.Open();

                        string cmd = "select picture from " + Table + " where " + Field + "=?";

                        System.Data.OleDb.OleDbCommand sql = new System.Data.OleDb.OleDbCommand(cmd, cnn);
                        sql.Parameters.AddWithValue("@reference", Value);
                        System.Data.OleDb.OleDbDataReader res = sql.ExecuteReader();

                        if (res.Read())
                        {
                            if (res[0].ToString() != "")
                            {
                                try
                                {
                                    byte[] mybyte = null;
                                    mybyte = new byte[res.GetBytes(0, 0, mybyte, 0, System.Int32.MaxValue)];

                                    // basic - means nothing has been read into buffer
                                    res.GetBytes(0, 0, mybyte, 0, mybyte.Length);

                                    FileStream fs = new FileStream(fil, FileMode.Create, FileAccess.Write);
                                    fs.Write(mybyte, 0, mybyte.Length);
                                    fs.Close();
                                    // The extra PictureBox only decodes the file into an Image to
                                    // assign as the background.
                                    PictureBox xp = new PictureBox();
                                    xp.Load(fil);
                                    // Only the Access path sets stretched layout; the SQL Server
                                    // path keeps the control's current layout.
                                    p.BackgroundImageLayout = ImageLayout.Stretch;
                                    p.BackgroundImage = xp.Image;
                                }
                                catch (Exception er)
                                { }
                            }
                        }
                        res.Close();
                        cnn.Close();

                        break;

                    case "SqlServer":

                        System.Data.SqlClient.SqlConnection cnns = new System.Data.SqlClient.SqlConnection();
                        cnns.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                        cnns.Open();

                        string cmds = "select picture from " + Table + " where " + Field + "=@reference";

                        System.Data.SqlClient.SqlCommand sqls = new System.Data.SqlClient.SqlCommand(cmds, cnns);
                        sqls.Parameters.AddWithValue("@reference", Value);
                        System.Data.SqlClient.SqlDataReader ress = sqls.ExecuteReader();

                        if (ress.Read())
                        {
                            if (ress[0].ToString() != "")
                            {
                                try
                                {
                                    byte[] mybyte = null;
                                    mybyte = new byte[ress.GetBytes(0, 0, mybyte, 0, System.Int32.MaxValue)];

                                    // basic - means nothing has been read into buffer
                                    ress.GetBytes(0, 0, mybyte, 0, mybyte.Length);

                                    FileStream fs = new FileStream(fil, FileMode.Create, FileAccess.Write);
                                    fs.Write(mybyte, 0, mybyte.Length);
                                    fs.Close();
                                    PictureBox xp = new PictureBox();
                                    xp.Load(fil);
                                    p.BackgroundImage = xp.Image;
                                }
                                catch (Exception er)
                                { }
                            }
                        }
                        ress.Close();
                        cnns.Close();

                        break;
                }


            }
            catch (Exception e)
            { 
            }
        }

        /// <summary>
        /// Counts days by stepping the earlier date one day at a time until its year, month and day
        /// reach the later one, then returns that count less one, negated first when sd is after
        /// ed. Time of day is ignored because only Year, Month and Day are compared.
        /// </summary>
        public static int DateDiff(DateTime sd, DateTime ed)
        {
            int d = 0;
            int switchf = 0;
            // Reverse order is decided by year, then month, then day within the same month.
            if (sd.Year > ed.Year)
                switchf = 1;
            if (sd.Year == ed.Year & (sd.Month > ed.Month | (sd.Month == ed.Month & sd.Day > ed.Day)))
                switchf = 1;
            // Forward case: sd is on or before ed, so sd moves ahead toward ed.
            if (switchf == 0)
            {
                while (true)
                {
                    if (sd.Year > ed.Year)
                        break;
                    if (sd.Year == ed.Year & sd.Month > ed.Month)
                        break;
                    // Within the same month, reaching the end day stops the count, so equal dates
                    // count 0.
                    if (sd.Year == ed.Year & sd.Month == ed.Month & sd.Day >= ed.Day)
                        break;
                    d++;
                    // For example, Jan 31 to Feb 2 steps to Feb 1, then to Feb 2, giving a count
                    // of 2.
                    sd = sd.AddDays(1);
                }
            }
            else
            {
                // Reverse case: ed moves ahead toward sd, counting the steps.
                while (true)
                {
                    if (ed.Year < sd.Year | (ed.Year == sd.Year & ed.Month <= sd.Month))
                    {
                        if (sd.Year == ed.Year & ed.Month > sd.Month)
                            break;
                        // For example, sd Jan 5 and ed Jan 1 stop after four steps, when ed
                        // reaches Jan 5.
                        if (sd.Year == ed.Year & sd.Month == ed.Month & ed.Day >= sd.Day)
                            break;
                        d = d + 1;
                        ed = ed.AddDays(1);
                    }
                    else
                        break;
                }
                // Negates the reverse count, so Jan 5 back to Jan 1 gives -4 here.
                d = -d;
            }
            // Jan 1 to Jan 5 returns 3, equal dates return -1, and Jan 5 to Jan 1 returns -5.
            return d-1;
        }

        /// <summary>
        /// Writes lst as text, with items joined by ":" and inner lists joined by ";", so
        /// [[a,b],[c]] becomes "a:b;c". Items must not contain ":" or ";" to come back unchanged
        /// through ReadList.
        /// </summary>
        public static void SaveList(List<List<string>> lst, string Fname)
        {
            string str = "";
            for (int i = 0; i < lst.Count; i++)
            {
                for (int j = 0; j < lst[i].Count; j++)
                {
                    str += lst[i][j];
                    // A separator goes only between items, never after the last one.
                    if (lst[i].Count - 1 > j)
                        str += ":";
                }
                if (lst.Count - 1 > i)
                    str += ";";
                
            }
         
            // Replaces any existing file content; an empty lst writes an empty file.
            System.IO.File.WriteAllText(Fname, str);
        }

        
        /// <summary>
        /// Parses the format written by SaveList, splitting on ";" into inner lists and each part
        /// on ":" into items, so "a:b;c" gives [[a,b],[c]]. An empty file gives one inner list
        /// holding one empty string, and separators next to each other give empty items.
        /// </summary>
        public static List<List<string>> ReadList(string Fname)
        {
           List<List<string>> lst = new List<List<string>>();
            string s = File.ReadAllText(Fname);

            string[] NumSets = s.Split(char.Parse(";"));
            foreach (string SetStr in NumSets)
            {
                string[] itms = SetStr.Split(char.Parse(":"));
                List<string> vls = new List<string>();
                for (int i = 0; i < itms.Length; i++)
                {
                    vls.Add(itms[i]);
                }

                lst.Add(vls);
            }
            return lst;
        }
        /// <summary>
        /// Replaces only an exactly empty Text with "0"; whitespace text is left as it is.
        /// </summary>
        public static void CheckNull(Control Crtl)
        {
            if (Crtl.Text == "")
                Crtl.Text = "0";

        }

       
    }
}
