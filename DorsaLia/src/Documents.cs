/*
 * Stores and retrieves files for one record pair (Id, Ref) in the docs table of the "pictures"
 * database, and lists them in Grid1 with a counter, date and description. The constructor sets up
 * the columns and then loads the rows. Save_Click reads a file from disk into the fileobj column
 * through SaveFile, inserting a row or updating the one with the same description, and then
 * reloads the grid. A double-click on a row sends its description to LoadFile, which writes the
 * stored bytes to a file under App.Path and opens it in Word when the name contains "docx".
 * Create_Click makes a new empty Word file under App.Path, which Save can then store.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.IO;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using System.Collections.Generic;

namespace DorsaLia
{
    public partial class Documents : Form
    {
        /// <summary>
        /// Spliced unquoted into every docs query in this form, so it must hold text the database
        /// reads as a value on its own.
        /// </summary>
        public string Id = "";
        public string Ref = "";
        public Documents(string id, string rf)
        {
            InitializeComponent();
            // Lang 0 selects the Arabic interface: the form is mirrored right-to-left and the
            // Arabic type names are loaded below.
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            Ref = rf;
            
            // The item order is Word, Excel, Other in both languages, because SaveFile turns the
            // selected index into the stored type number.
            if (App.Lang == 0)
            {
                Ctype.Items.Add("ورد");
                Ctype.Items.Add("إكسيل");
                Ctype.Items.Add("أخري");
            }
            else
            {
                Ctype.Items.Add("Word");
                Ctype.Items.Add("Excel");
                Ctype.Items.Add("Other");
            }

            Id = id;

            Ref = rf;
            // The columns have to exist before LoadAll fills Cells[0] to Cells[2], or those
            // indexes would fail.
            ShapGrid();
            // Word is the default, so Create makes a .docx unless the user picks another type.
            Ctype.SelectedIndex = 0;
            Grid1.DoubleClick += new System.EventHandler(gridclick);
            LoadAll();
        }
        private void gridclick(object sender, EventArgs e)
        {
            

            if (Grid1.CurrentRow != null)
            {
                // The row is skipped when its date cell is empty. The description in Cells[2] is
                // the key that LoadFile looks up, together with Id and Ref.
                if (Grid1.CurrentRow.Cells[1].Value != null)
                {
                    LoadFile(Grid1.CurrentRow.Cells[2].Value.ToString());
                }
            }
        }
        private void LoadAll()
        {
            // The grid is rebuilt from scratch on each call, so reloading after a save shows no
            // duplicate rows.
            Grid1.Rows.Clear();
            List<List<string>> ress = DataAccess.ExecQuary("select edate,descx,serial from docs where id=" + Id + " and ref=" + Ref, "pictures");
            // The loop starts at index 1, so the first list in the result is never shown. The
            // first column is the running counter 1, 2, 3 rather than the stored serial, which
            // goes into the row's Tag instead.
            for (int rec = 1; rec < ress.Count; rec++)
            {
                int n = new int();
                n = Grid1.Rows.Add();

                Grid1.Rows[n].Cells[0].Value = rec.ToString();
                Grid1.Rows[n].Cells[1].Value = ress[rec][0];
                Grid1.Rows[n].Cells[2].Value = ress[rec][1];
                Grid1.Rows[n].Tag = ress[rec][2];

            }
        }

        /// <summary>
        /// Adds three columns of widths 60, 90 and 260 (410 in total) to fit the 438-pixel grid.
        /// Only the header text depends on the language.
        /// </summary>
        private void ShapGrid()
        {
            int i;

            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "م");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "تاريخ");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "الوصف");
                Grid1.Columns[i].Width = 260;
            }
            else
            {
                i = Grid1.Columns.Add("", "Ser");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "Date");
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "Description");
                Grid1.Columns[i].Width = 260;
            }
        }
        private void Create_Click(object sender, EventArgs e)
        {
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    // Any name that contains "doc" is kept as typed. For example "report" becomes
                    // "report.docx", while "mydocs" stays unchanged.
                    if (!FileName.Text.Contains("doc"))
                        FileName.Text = FileName.Text + ".docx";
                    // The thread culture is set to en-US during the Word automation calls and
                    // restored after them.
                    CultureInfo ci = Thread.CurrentThread.CurrentCulture;
                    CultureInfo inv = CultureInfo.CreateSpecificCulture("en-US");
                    Thread.CurrentThread.CurrentCulture = inv;
                    Word.Application appw = new Word.Application();
                    Word.Document doc1;
                    object oMissing = System.Reflection.Missing.Value;
                    object objPassword = "badpassword";
                    object objReadOnly = true;
                    object objIsVisible = false;
                    object objReplace = 0, objWrap = 0;
                    // The new file is always placed in App.Path, so Save_Click later finds it
                    // there by its bare name.
                    object filename = App.Path +  @"\" + FileName.Text;

                    // The empty document is saved at once, so the file exists on disk before Word
                    // is shown to the user.
                    doc1 = appw.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                    doc1.SaveAs(ref filename, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                    appw.Visible = true;


                    Thread.CurrentThread.CurrentCulture = ci;
                    break;
                // Of the three types, only index 0 creates a file. Excel and Other leave the form
                // unchanged.
                case 1:
                    break;
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Doc files (*.docx)|*.docx|All files (*.*)|*.*";
            ofd.ShowDialog();
            // The chosen file's full path goes into the text box. Save_Click uses that rooted path
            // as it is, and SaveFile stores only the file name part.
            FileName.Text = ofd.FileName;
        }
        private void LoadFile(string fname)
        {

            // Any earlier copy at fname is removed before the stored bytes are written out.
            if (File.Exists(fname))
                File.Delete(fname);
            
            // The Access and SqlServer branches run the same steps. Access uses the positional ?
            // parameter and SQL Server uses the named @descx.
            switch (DataAccess.DbType)
            {
                case "Access":
                    System.Data.OleDb.OleDbConnection objConnection = new System.Data.OleDb.OleDbConnection();
                    objConnection.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                    objConnection.Open();
                    string strQuery = "select fileobj from docs where descx=? and id=" + Id + " and ref=" + Ref;
                    System.Data.OleDb.OleDbCommand cmd1 = new System.Data.OleDb.OleDbCommand(strQuery, objConnection);
                    cmd1.Parameters.AddWithValue("@descx", fname);
                    System.Data.OleDb.OleDbDataReader dr;
                    dr = cmd1.ExecuteReader();

                    byte[] Pic = null;
                    if (dr.Read())
                    {
                        if (dr[0] != null)
                        {
                            try
                            {
                                // GetBytes with a null buffer returns the field length, which
                                // sizes the array. The second call then copies the bytes in. Any
                                // failure from here to the file write is caught and ignored, and
                                // the file is then not written.
                                Pic = new byte[dr.GetBytes(0, 0, null, 0, int.MaxValue)];
                                dr.GetBytes(0, 0, Pic, 0, Pic.Length);
                                // FileMode.Create overwrites any file already at App.Path\fname.
                                FileStream fs = new FileStream(App.Path + @"\" + fname, FileMode.Create, FileAccess.Write);
                                fs.Write(Pic, 0, Pic.Length);
                                fs.Close();
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    dr.Close();
                    objConnection.Close();
                    break;
                case "SqlServer":
                    System.Data.SqlClient.SqlConnection objConnectionsql = new System.Data.SqlClient.SqlConnection();
                    objConnectionsql.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                    objConnectionsql.Open();
                    string strQuerysql = "select fileobj from docs where descx=@descx and id=" + Id + " and ref=" + Ref;
                    System.Data.SqlClient.SqlCommand cmd1sql = new System.Data.SqlClient.SqlCommand(strQuerysql, objConnectionsql);
                    cmd1sql.Parameters.AddWithValue("@descx", fname);
                    System.Data.SqlClient.SqlDataReader drsql;
                    drsql = cmd1sql.ExecuteReader();

                    if (drsql.Read())
                    {
                        if (drsql[0] != null)
                        {
                            try
                            {
                                Pic = new byte[drsql.GetBytes(0, 0, null, 0, int.MaxValue)];
                                drsql.GetBytes(0, 0, Pic, 0, Pic.Length);
                                FileStream fs = new FileStream(App.Path + @"\" + fname, FileMode.Create, FileAccess.Write);
                                fs.Write(Pic, 0, Pic.Length);
                                fs.Close();
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    drsql.Close();
                    objConnectionsql.Close();
                    break;
            }
            // The test uses the stored description, so only names containing "docx" are opened
            // automatically. Other types are written to disk only.
            if (fname.Contains("docx"))
            {
                CultureInfo ci = Thread.CurrentThread.CurrentCulture;
                CultureInfo inv = CultureInfo.CreateSpecificCulture("en-US");
                Thread.CurrentThread.CurrentCulture = inv;
                Word.Application appw = new Word.Application();
                Word.Document doc1;
                object oMissing = System.Reflection.Missing.Value;
                object objPassword = "badpassword";
                object objReadOnly = true;
                object objIsVisible = false;
                object objReplace = 0, objWrap = 0;
                object filename = App.Path + @"\" + fname;

                // A blank document is added first, and doc1 is then reassigned to the opened file.
                doc1 = appw.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);


                // By position, the third argument (ReadOnly) receives false and the fourth
                // (AddToRecentFiles) receives true, so the copy opens as editable.
                doc1 = appw.Documents.Open(ref filename, ref oMissing, ref objIsVisible, ref objReadOnly, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                appw.Visible = true;


                Thread.CurrentThread.CurrentCulture = ci;
            }
        }
        private void SaveFile(string fname)
        {

            byte[] fileBytes;
            // The type number is the index plus one: Word 1, Excel 2, Other 3. A path containing
            // "xls" is stored as 1 whatever is selected.
            string tp = (Ctype.SelectedIndex + 1).ToString();
            if (fname.Contains("xls"))
                tp = "1";
            // A browsed file is stored under its name alone, which LoadFile writes back under App.Path.
            string safeName = (Path.IsPathRooted(FileName.Text) ? Path.GetFileName(FileName.Text) : FileName.Text).Replace("'", "''");
            // Single quotes are doubled so the name stays inside the literal. For example
            // O'Neil.docx becomes O''Neil.docx. An empty result means no row exists yet for this
            // name, Id and Ref.
            string sr = DataAccess.ExecVal("select serial from docs where descx='" + safeName + "' and id=" + Id + " and ref=" + Ref, "pictures");
            string strQuery = "";
            // The insert stamps the current date in App.DateFormat. The update keeps the original
            // date and replaces only the bytes.
            if (sr == "")
                strQuery = "insert into docs(id,ref,descx,edate,[type],fileobj) values(" + Id + "," + Ref + ",'" + safeName + "'," + DateTime.Now.ToString(App.DateFormat) + "," + tp + ",?)";
            else
                strQuery = "update docs set fileobj=?,descx='" + safeName + "'  where serial=" + sr;
            switch (DataAccess.DbType)
            {
                case "Access":
                    System.Data.OleDb.OleDbConnection objConnection = new System.Data.OleDb.OleDbConnection();
                    objConnection.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                    objConnection.Open();


                    System.Data.OleDb.OleDbCommand cmd1 = new System.Data.OleDb.OleDbCommand(strQuery, objConnection);
                    // The whole file is read into memory and passed as a single binary parameter.
                    fileBytes = System.IO.File.ReadAllBytes(fname);
                    System.Data.OleDb.OleDbParameter p2 = new System.Data.OleDb.OleDbParameter("@fileobj", System.Data.OleDb.OleDbType.Binary, fileBytes.Length, System.Data.ParameterDirection.Input, false, 0, 0, null, System.Data.DataRowVersion.Current, fileBytes);
                    cmd1.Parameters.Add(p2);
                    int numOfRows;
                    numOfRows = cmd1.ExecuteNonQuery();
                    cmd1.Dispose();
                    objConnection.Close();
                    break;
                case "SqlServer":
                    // SQL Server needs a named parameter, so every ? in the query text is replaced
                    // with @fileobj.
                    strQuery = strQuery.Replace("?", "@fileobj");
                    System.Data.SqlClient.SqlConnection objConnectionsql = new System.Data.SqlClient.SqlConnection();
                    objConnectionsql.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                    objConnectionsql.Open();


                    System.Data.SqlClient.SqlCommand cmd1sql = new System.Data.SqlClient.SqlCommand(strQuery, objConnectionsql);
                    fileBytes = System.IO.File.ReadAllBytes(fname);
                    System.Data.SqlClient.SqlParameter psql = new System.Data.SqlClient.SqlParameter("@fileobj", System.Data.SqlDbType.Image, fileBytes.Length, System.Data.ParameterDirection.Input, false, 0, 0, null, System.Data.DataRowVersion.Current, fileBytes);
                    cmd1sql.Parameters.Add(psql);
                    int numOfRowssql;
                    numOfRowssql = cmd1sql.ExecuteNonQuery();
                    cmd1sql.Dispose();
                    objConnectionsql.Close();
                    break;
            }
            
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // A bare name is resolved under App.Path, which is where Create_Click writes new
            // files.
            string fpath = Path.IsPathRooted(FileName.Text) ? FileName.Text : App.Path + @"\" + FileName.Text;
            // Nothing is stored when the box is empty or the file is missing. The grid is still
            // reloaded.
            if (FileName.Text != "" && File.Exists(fpath))
                SaveFile(fpath);
            LoadAll();
            this.Cursor = Cursors.Default;
        }
    }
}
