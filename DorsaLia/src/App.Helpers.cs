/*
 * Static helpers and global state that the program's forms share, kept in one partial class. Query
 * helpers read rows through DataAccess.ExecQuary and skip row 0, taking data from index 1 on. The
 * results fill combo boxes and item lists, or drive bulk updates that fill in missing prices,
 * costs and payer types while a Monitor window shows progress. Other helpers look up help text in
 * the XML loaded by LoadHelp, spell amounts as words, and handle small UI chores such as pasting
 * clipboard rows into a grid. Throughout, Lang 1 selects English wording and any other value the
 * Arabic text.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Printing;
using System.Xml;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;

namespace DorsaLia
{
    public partial class App
    {
        public static Form Uses;
        /// <summary>
        /// ShowCurHelp writes into this form's CurLabel and shows it; while it is null, help
        /// requests are ignored.
        /// </summary>
        public static Help CurHelp;
        /// <summary>
        /// Company through Phone are filled by LoadCompany from the first five lines of Company.txt
        /// and stay null if that file is absent.
        /// </summary>
        public static string Company;
        public static string Title;
        public static string Add1;
        public static string Add2;
        public static string Phone;
        public static string Processor;
        public static string ProcessorId;
        public static string ComputerName;
        public static string LicenseTxt;
        public static Item CurUser;
        public static List<Item> Choices;
        public static EventHandler WarnCheck;
        public static EventHandler ShowIt;
        public static EventHandler ChkStart;
        public static EventHandler ShowTreas;
        public static string SCurGuid = "", SCurNum = "", PCurGuid = "", PCurNum = "";
        public static string GSCurGuid = "", GSCurNum = "", GPCurGuid = "", GPCurNum = "";
        public static string CurVol = "";
        /// <summary>
        /// Because this field is named Path, the bare name Path inside App means this string, so
        /// file-system calls here must write System.IO.Path in full, as BackUpPath does.
        /// </summary>
        public static string Path, sPath;
        public static Form Parent;

        /// <summary>
        /// GetOption indexes this list with CurApplication and searches every option of every
        /// module of that entry.
        /// </summary>
        public static List<RefApp> Applications;
        public static List<Module> Modules;
        public static List<string> DataOptions;
        public static List<string> TransOptions;
        public static List<string> ReportOptions;
        public static int ox,oy;

        public static List<Mitem> ShortMenu;
        public static List<Mitem> CMenu;
        public static Procedure ShowMenu;
        public static Procedure HideMenu;
        /// <summary>
        /// Filled by LoadHelp from help.xml and walked by GetHelpNode; it shares its name with the
        /// Help type used by CurHelp, so inside App the bare name refers to this XmlDocument.
        /// </summary>
        public static XmlDocument Help;
        public static string SessionId;
        public static Bitmap Back;

        /// <summary>
        /// Handler for a grid's RowsAdded event that numbers the row headers from 1. It rewrites
        /// every header on each event, so inserting a row in the middle renumbers all the rows
        /// after it.
        /// </summary>
        public static void Gser(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView d = (DataGridView)sender;
            for (int i = 0; i < d.Rows.Count; i++)
            {
                d.Rows[i].HeaderCell.Value= (i+1).ToString();
            }
        }
        /// <summary>
        /// Copies start prices from the previous year's data into the current one. The previous
        /// database name is TransName minus one, so TransName must parse as an int: "12" reads from
        /// "11", and a non-numeric name throws FormatException before any work starts.
        /// </summary>
        public static void UpdateStartPrice()
        {
            Monitor m = new Monitor();
            m.Show();
            m.TopMost = true;
            string lastYear =(int.Parse( TransName)-1).ToString();
            // Each distinct serial/prop pair in bal with typed=2 gets one price lookup; index 0 of
            // the result is skipped, as in every loop over ExecQuary results here.
            List<List<string>> lst = DataAccess.ExecQuary("select distinct serial,prop from bal where typed=2", TransName);
            for (int e = 1; e <lst.Count; e++)
            {
                // The price comes from last year's pinvd line for the same item and prop. If that
                // is empty or zero, it falls back to last year's bal sprice for the serial,
                // ignoring prop.
                string val = DataAccess.ExecVal("select price from pinvd where item=" + lst[e][0] + " and prop=" + lst[e][1], lastYear);
                if (val == "" || val == "0") val = DataAccess.ExecVal("select sprice from bal where serial=" + lst[e][0],lastYear);
                // Only a non-empty, non-zero price is written, so rows with no usable price keep
                // their current sprice.
                if (val != "" & val != "0") DataAccess.Exec("update bal set sprice=" + val + " where serial=" + lst[e][0] + " and prop=" + lst[e][1], TransName);
                m.label1.Text = e.ToString() + "/" + lst.Count.ToString();
                // Lets the Monitor label repaint and the UI respond between the database round
                // trips.
                Application.DoEvents();
            }
            m.Close();
        }
        /// <summary>
        /// Returns true without prompting when Pass is empty. Otherwise it shows a modal input box
        /// bound to a new TextBox and compares the typed text exactly, case-sensitively, with Pass.
        /// On a mismatch it shows an error message and returns false.
        /// </summary>
        public static bool CheckPass(string Pass)
        {
            bool passed = true;
            if (Pass != "")
            {
                string s = "أدخل كلمة السر";
                if (Lang == 1) s = "Enter Password";
                TextBox t = new TextBox();
                input p = new input(t, s);
                p.ShowDialog();
                if (t.Text != Pass)
                {
                    passed = false;
                    s = "خطأ";
                    if (Lang == 1) s = "Invalid";
                    MessageBox.Show(s);
                }
            }
            return passed;
        }
        public static void LoadPasswords()
        {
            // Reads only the first data row of the passwords table; if the table is empty, the
            // Passwords fields keep their previous values.
            List<List<string>> rs = DataAccess.ExecQuary("select invprint,invlimit,inv45d from passwords", UserName);
            if (rs.Count > 1)
            {
                Passwords.InvPrint = rs[1][0];
                Passwords.InvLimit = rs[1][1];
                Passwords.Inv45d = rs[1][2];
            }
        }

        // Folder at the root of the program's drive (C:\CairoBackup\ on Windows, /CairoBackup/ here) that
        // BackFrm writes backups into and GetBackUpStatus looks in.
        public static string BackUpPath()
        {
            return System.IO.Path.GetPathRoot(System.Windows.Forms.Application.StartupPath) + "CairoBackup\\";
        }

        /// <summary>
        /// Reports the most recent Access backup found in BackUpPath. It returns an empty string
        /// for any other DbType, and a not-found message in the current language when nothing
        /// matches.
        /// </summary>
        public static string GetBackUpStatus()
        {
 
            string s = "";
            if (DataAccess.DbType == "Access")
            {
                s = "NO Backup Found";
                if (Lang == 0) s = "لا توجد نسخة إحتياطي";
                DateTime dt = DateTime.Now;
                string path = BackUpPath();
                int i = 0;
                // Checks eight dates, today back to seven days ago. The i>7 test comes after the
                // file check, so the eighth day (i=8) is still looked at before the loop ends.
                while (true)
                {
                    i++;
                    // The expected file name is TransName, an underscore, the day number without
                    // padding, then GetlMonthDesc of the month, with an .mdb extension; for day 5
                    // that is TransName + "_5" + the month text.
                    string n = TransName + "_" + dt.Day.ToString() + GetlMonthDesc(dt.Month);
                    string pathname = path + n + ".mdb";
                    if (File.Exists(pathname))
                    {
                        s = " آحر إحتياطي " + dt.ToShortDateString();
                        if (Lang == 1) s = "Last Backup " + dt.ToShortDateString();
                        break;
                    }
                    if (i>7)break;
                    dt = dt.AddDays(-1);
                 }
            }
            return s;

        }
        /// <summary>
        /// Builds Items from enterprise rows filtered by type. Type is either a single type value
        /// or two or three values joined by ':'; each part runs its own query and the results are
        /// appended in that order. For "3:5" the type-3 rows come first, then the type-5 rows. The
        /// first two parts are ordered by serial, the third is not.
        /// </summary>
        public static List<Item> GetIds(string Type)
        {
            List<Item> lst = new List<Item>();
            if (Type.Contains(":"))
            {
                // A Type with a ':' must have at least two parts, because t[1] is read
                // unconditionally.
                string[] t = Type.Split(char.Parse(":"));
                List<List<string>> rs = DataAccess.ExecQuary("select serial,descx,type from enterprise where type=" + t[0] + " order by serial", DataName);
                for (int i = 1; i < rs.Count; i++)
                {
                    Item ifo = new Item(rs[i][0], rs[i][0], rs[i][1]);
                    ifo.Type = rs[i][2];
                    lst.Add(ifo);
                }
                rs = DataAccess.ExecQuary("select serial,descx,type from enterprise where type=" + t[1] + " order by serial", DataName);
                for (int i = 1; i < rs.Count; i++)
                {
                    Item ifo = new Item(rs[i][0], rs[i][0], rs[i][1]);
                    ifo.Type = rs[i][2];
                    lst.Add(ifo);
                }
                if (t.Length > 2)
                {
                    rs = DataAccess.ExecQuary("select serial,descx,type from enterprise where type=" + t[2], DataName);
                    for (int i = 1; i < rs.Count; i++)
                    {
                        Item ifo = new Item(rs[i][0], rs[i][0], rs[i][1]);
                        ifo.Type = rs[i][2];
                        lst.Add(ifo);
                    }
                }
            }
            else
            {
                List<List<string>> rs = DataAccess.ExecQuary("select serial,descx,type from enterprise where type=" + Type, DataName);
                for (int i = 1; i < rs.Count; i++)
                {
                    Item ifo = new Item(rs[i][0], rs[i][0], rs[i][1]);
                    ifo.Type = rs[i][2];
                    lst.Add(ifo);
                }
            }
            return lst;

        }

        /// <summary>
        /// Same item shape as GetIds, but from any table with ref and descx columns in the named
        /// database and with no type filter.
        /// </summary>
        public static List<Item> GetIdsr(string table,string dbname)
        {
            List<Item> lst = new List<Item>();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from " + table, dbname);
            for (int i = 1; i < rs.Count; i++)
            {
                lst.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            }
            return lst;
        }

        /// <summary>
        /// Any exception raised while updating the help form is swallowed, so a broken or disposed
        /// CurHelp fails silently.
        /// </summary>
        public static void ShowCurHelp(string sb)
        {

            if (CurHelp  != null)
            {
                try
                {
                    CurHelp .CurLabel.Text = sb;
                    CurHelp.Visible =true;
                }
                catch (Exception ) { }
            }
        }
        /// <summary>
        /// Loads help.xml from the current working directory. A load error is swallowed and Help
        /// stays an empty document.
        /// </summary>
        public static void LoadHelp()
        {
            Help = new XmlDocument();
            try
            {
                Help.Load("help.xml");

            }
            catch (Exception ) { }

        }

        /// <summary>
        /// Lets the user pick an image for the PictureBox. If the dialog is cancelled, FileName
        /// keeps the "*.Jpg" pattern, Image.FromFile throws, and the catch leaves the picture
        /// unchanged.
        /// </summary>
        public static void LoadPic(PictureBox p)
        {
            OpenFileDialog o = new OpenFileDialog();
            o.DefaultExt ="*.Jpg";
            o.FileName ="*.Jpg";
            try
            {
                o.ShowDialog();
                p.Image =Image.FromFile(o.FileName);
            }
            catch (Exception ) { }
 
        }

        /// <summary>
        /// Finds the first root child whose Id attribute equals Id. The name comes from Aname when
        /// Lang is 0, otherwise from Name. The help text joins the Value attributes of the children
        /// of the element's first child when Lang is 1, and of its second child otherwise, with "-"
        /// between them, so Values "a" and "b" give "a-b". When nothing matches, an empty HelpNode
        /// is returned.
        /// </summary>
        public static HelpNode GetHelpNode(string Id)
        {
            HelpNode node = new HelpNode();
            for (int i = 0; i < Help.DocumentElement.ChildNodes.Count; i++)
            {
                if (Help.DocumentElement.ChildNodes[i].Attributes["Id"].Value.ToString() == Id)
                {
                    if (Lang == 0) node.Name = Help.DocumentElement.ChildNodes[i].Attributes["Aname"].Value.ToString();
                    else node.Name = Help.DocumentElement.ChildNodes[i].Attributes["Name"].Value.ToString(); if (Lang == 1)
                    {
                        for (int c = 0; c < Help.DocumentElement.ChildNodes[i].ChildNodes[0].ChildNodes.Count; c++)
                        {
                            if (c == 0) node.help = Help.DocumentElement.ChildNodes[i].ChildNodes[0].ChildNodes[c].Attributes["Value"].Value.ToString();
                            else node.help = node.help + "-" + Help.DocumentElement.ChildNodes[i].ChildNodes[0].ChildNodes[c].Attributes["Value"].Value.ToString();
                        }
                     }
                    else
                    {
                        for (int c = 0; c < Help.DocumentElement.ChildNodes[i].ChildNodes[1].ChildNodes.Count; c++)
                        {
                            if (c == 0) node.help = Help.DocumentElement.ChildNodes[i].ChildNodes[1].ChildNodes[c].Attributes["Value"].Value.ToString();
                            else node.help = node.help + "-" + Help.DocumentElement.ChildNodes[i].ChildNodes[1].ChildNodes[c].Attributes["Value"].Value.ToString();
                        }

                    }
                    break;
                }
            }
            return node;
        }

        /// <summary>
        /// Fills gaps in stored data, in two phases over the TransName database. First it sets cost
        /// on sales and sales-return lines that have none. Then it copies each payee's enterprise
        /// type into the pay or type column of invoice and cash headers where that column is empty.
        /// Rows that already hold a value are never overwritten.
        /// </summary>
        public static void UpdateFast()
        {
            Monitor m = new Monitor();
            m.Show();
            m.TopMost = true;
            List<List<string>> lst = DataAccess.ExecQuary("select item,date,ref,id,cost from sinvd order by date", TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                // A cost counts as missing when it is empty or "0". Sales lines also need a
                // non-empty item and date, but the return loop below has no such check.
                if (lst[i][4] == "" || lst[i][4] == "0")
                {
                    if (lst[i][0] != "" & lst[i][1] != "")
                    {
                        m.label1.Text = "Processing Invoices " + i.ToString() + "/" + lst.Count.ToString();
                        m.Refresh();
                        // Price fallback chain: the current price for the item on the line's date;
                        // if that is "0", the average price; if still empty or "0", GetPPrice. Any
                        // non-empty result, even "0", is written.
                        string val = Item.GetCurPrice(lst[i][0], lst[i][1]);
                        if (val == "0") val = Item.GetAvPrice(lst[i][0]);
                        if (val == "" || val == "0") val = Item.GetPPrice(lst[i][0],"");
                        // The database computes cost as qty times the price. The row is located by
                        // item plus ref and id, because the select did not return a separate key.
                        if (val != "") DataAccess.Exec("update sinvd set cost=qty*" + val + " where item=" + lst[i][0] + " and ref=" + lst[i][2] + " and id=" + lst[i][3], TransName);
                    }
                }
            }
            lst = DataAccess.ExecQuary("select item,date,ref,id,cost from rsinvd order by date", TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                if (lst[i][4] == "" || lst[i][4] == "0")
                {
                    m.label1.Text = "Processing Invoices Ret. " + i.ToString() + "/" + lst.Count.ToString();
                    m.Refresh();
                    string val = Item.GetCurPrice(lst[i][0], lst[i][1]);
                    if (val == "0") val = Item.GetAvPrice(lst[i][0]);
                    if (val == "" || val == "0") val = Item.GetPPrice(lst[i][0],"");
                    if (val != "") DataAccess.Exec("update rsinvd set cost=qty*" + val + " where item=" + lst[i][0] + " and ref=" + lst[i][2] + " and id=" + lst[i][3], TransName);
                }
            }
            // The next four loops differ only in the table name: pinv, rpinv, sinv and rsinv. Each
            // gets the payee's type from enterprise in DataName and stores it in pay.
            string table = "pinv";
            lst = DataAccess.ExecQuary("select ref,id,payee,pay from " + table, TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                if (lst[i][3] == "")
                {
                    m.label1.Text = "Processing Invoices " + i.ToString() + "/" + lst.Count.ToString();
                    m.Refresh();
                    string val = DataAccess.ExecVal("select type from enterprise where serial=" + lst[i][2], DataName);
                    if (val != "") DataAccess.Exec("update " + table + " set pay=" + val + " where ref=" + lst[i][0] + " and id=" + lst[i][1], TransName);
                }
            }
            table = "rpinv";
            lst = DataAccess.ExecQuary("select ref,id,payee,pay from " + table, TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                if (lst[i][3] == "")
                {
                    m.label1.Text = "Processing Invoices " + i.ToString() + "/" + lst.Count.ToString();
                    m.Refresh();
                    string val = DataAccess.ExecVal("select type from enterprise where serial=" + lst[i][2], DataName);
                    if (val != "") DataAccess.Exec("update " + table + " set pay=" + val + " where ref=" + lst[i][0] + " and id=" + lst[i][1], TransName);
                }
            }
            table = "sinv";
            lst = DataAccess.ExecQuary("select ref,id,payee,pay from " + table, TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                if (lst[i][3] == "")
                {
                    m.label1.Text = "Processing Invoices " + i.ToString() + "/" + lst.Count.ToString();
                    m.Refresh();
                    string val = DataAccess.ExecVal("select type from enterprise where serial=" + lst[i][2], DataName);
                    if (val != "") DataAccess.Exec("update " + table + " set pay=" + val + " where ref=" + lst[i][0] + " and id=" + lst[i][1], TransName);
                }
            }
            table = "rsinv";
            lst = DataAccess.ExecQuary("select ref,id,payee,pay from " + table, TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                if (lst[i][3] == "")
                {
                    m.label1.Text = "Processing Invoices " + i.ToString() + "/" + lst.Count.ToString();
                    m.Refresh();
                    string val = DataAccess.ExecVal("select type from enterprise where serial=" + lst[i][2], DataName);
                    if (val != "") DataAccess.Exec("update " + table + " set pay=" + val + " where ref=" + lst[i][0] + " and id=" + lst[i][1], TransName);
                }
            }
            table = "cashin";
            lst = DataAccess.ExecQuary("select ref,id,payee,type from " + table, TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                if (lst[i][3] == "")
                {
                    m.label1.Text = "Processing Cashin " + i.ToString() + "/" + lst.Count.ToString();
                    m.Refresh();
                    string val = DataAccess.ExecVal("select type from enterprise where serial=" + lst[i][2], DataName);
                    // For cash tables the target column is type, written in brackets so it is read
                    // as a column name in the update statement.
                    if (val != "") DataAccess.Exec("update " + table + " set [type]=" + val + " where ref=" + lst[i][0] + " and id=" + lst[i][1], TransName);
                }
            }
            table = "cashout";
            lst = DataAccess.ExecQuary("select ref,id,payee,type from " + table, TransName);
            for (int i = 1; i < lst.Count; i++)
            {
                if (lst[i][3] == "")
                {
                    m.label1.Text = "Processing Cashout " + i.ToString() + "/" + lst.Count.ToString();
                    m.Refresh();
                    string val = DataAccess.ExecVal("select type from enterprise where serial=" + lst[i][2], DataName);
                    if (val != "") DataAccess.Exec("update " + table + " set [type]=" + val + " where ref=" + lst[i][0] + " and id=" + lst[i][1], TransName);
                }
            }

            m.Close();

        }

        /// <summary>
        /// Click handler that opens a modal Calender for the clicked button; only a Button can be
        /// the sender, or the cast throws.
        /// </summary>
        public static void Cal(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            Calender c = new Calender(b);
            c.ShowDialog();
        }
        /// <summary>
        /// Returns dd reparsed with the current culture and rewritten in DateFormat. If parsing
        /// fails, it returns today's date in DateFormat instead of an error.
        /// </summary>
        public static string GetDate(string dd)
        {

            string s = DateTime.Now.ToString(DateFormat);
            try
            {
                s = DateTime.Parse(dd).ToString(DateFormat);
            }
            catch (Exception ) { }
            return s;
        }
        /// <summary>
        /// Spells a digit string as words, prefixed with the language's "only" word. It splits the
        /// string into groups of three from the right, for up to nine digits. A string longer than
        /// nine digits makes no group, so only the prefix comes back.
        /// </summary>
        public static string FakatAll(string Num)
        {
            string s = "";
            List<string> lst = new List<string>();
            if (Num.Length <= 3)
            {
                lst.Add(Num);
            }
            else
            {
                // For four to six digits, lst[0] holds the last three digits and lst[1] the
                // leading ones; for seven to nine, the groups are stored high to low. For example
                // "12500" becomes ["500","12"] and is spelled "Twelve Thousand Five Hundred".
                if (Num.Length > 3 & Num.Length < 7)
                {
                    lst.Add(Num.Substring(Num.Length-3) );
                    lst.Add(Num.Substring(0, Num.Length - 3));
                }
                if (Num.Length > 6 & Num.Length <=9)
                {
                    lst.Add(Num.Substring(0,  Num.Length - 6));
                    lst.Add(Num.Substring(Num.Length-6, 3));
                    lst.Add(Num.Substring(Num.Length - 3, 3));
                }
            }
            string thousand = " ألف ";
            string million = " مليون ";
            if (Lang == 1)
            {
                thousand = " Thousand ";
                million = " Million ";
            }
            switch (lst.Count)
            {
                case 1:
                    s = Fakat(lst[0]);
                    break;
                case 2:
                    // Group order differs between cases: with two groups the thousands part is
                    // lst[1], while with three the millions part is lst[0].
                    s = Fakat(lst[1]) + thousand + Fakat(lst[0]);
                    break;
                case 3:
                    s = Fakat(lst[0]) + million + Fakat(lst[1]) + thousand + Fakat(lst[2]);
                    break;
            }
            if (Lang == 0) s = "فقط " + s ;
            else  s = "Only " + s ;
            return s;
        }
        /// <summary>
        /// Spells one group of up to three digits by walking from the rightmost digit: place 1 is
        /// units, 2 tens, 3 hundreds. A zero digit gives no word and adds no separator. In English
        /// the tens come before the units ("Ten Two"); in Arabic the units come first with the
        /// conjunction between. The Replace calls then turn teen pairs into single words: "12" goes
        /// "Two", then "Ten Two", then "Twelve".
        /// </summary>
        static string Fakat(string Num)
        {
            string s = "";
            int l = Num.Length;
            string sand = " و ";
            if (Lang == 1) sand = " ";
            int place = 1;
            for (int i = l; i >0; i--)
            {
                switch (place)
                {
                    case 1:
                    case 2:
                        if (s != "")
                        {
                            string tx = Fakat(Num.Substring(i-1, 1), place);
                            if (tx != "")
                                s = Lang == 0 ? s + sand + tx : tx + sand + s;
                        }
                        else
                            s = Fakat(Num.Substring(i-1, 1), place);
                        break;
                    case 3:
                        // Hundreds are always put in front of what is already built, in both
                        // languages.
                        if (s != "") s = Fakat(Num.Substring(i-1, 1) , place) + sand + s;
                        else s = Fakat(Num.Substring(i-1, 1), place);
                        break;
                }
                place++;
            }
            s = s.Replace("إثنين و عشرة", "إثنا عشر");
            s = s.Replace("إثنين عشرة", "إثنا عشر");
            s = s.Replace("واحد و عشرة", "إحدى عشر");
            s = s.Replace("و عشرة", "عشرة");
            s = s.Replace("Ten One", "Eleven");
            s = s.Replace("Ten Two", "Twelve");
            s = s.Replace("Ten Three", "Thirteen");
            s = s.Replace("Ten Four", "Fourteen");
            s = s.Replace("Ten Five", "Fifteen");
            s = s.Replace("Ten Six", "Sixteen");
            s = s.Replace("Ten Seven", "Seventeen");
            s = s.Replace("Ten Eight", "Eighteen");
            s = s.Replace("Ten Nine", "Nineteen");
            return s;
        }
        /// <summary>
        /// Maps one digit to its word for the place given by Id: 1 units, 2 tens, 3 hundreds. "0",
        /// any non-digit and any other Id give an empty string, which callers treat as nothing to
        /// add.
        /// </summary>
        static string Fakat(string Num, int Id)
        {
            string s = "";
            switch (Id)
            {
                case 1:
                    switch (Num)
                    {
                        case "1":
                            if (Lang == 0) s = "واحد";
                            else s = "One";
                            break;
                        case "2":
                            if (Lang == 0) s = "إثنين";
                            else s = "Two";
                            break;
                        case "3":
                            if (Lang == 0) s = "ثلاثة";
                            else s = "Three";
                            break;
                        case "4":
                            if (Lang == 0) s = "أربعة";
                            else s = "Four";
                            break;
                        case "5":
                            if (Lang == 0) s = "خمسة";
                            else s = "Five";
                            break;
                        case "6":
                            if (Lang == 0) s = "ستة";
                            else s = "Six";
                            break;
                        case "7":
                            if (Lang == 0) s = "سبعة";
                            else s = "Seven";
                            break;
                        case "8":
                            if (Lang == 0) s = "ثمانية";
                            else s = "Eight";
                            break;
                        case "9":
                            if (Lang == 0) s = "تسعة";
                            else s = "Nine";
                            break;
                    }
                    break;
                case 2:
                    switch (Num)
                    {
                        case "1":
                            if (Lang == 0) s = "عشرة";
                            else s = "Ten";
                            break;
                        case "2":
                            if (Lang == 0) s = "عشرون";
                            else s = "Twenty";
                            break;
                        case "3":
                            if (Lang == 0) s = "ثلاثون";
                            else s = "Thirty";
                            break;
                        case "4":
                            if (Lang == 0) s = "أربعون";
                            else s = "Fourty";
                            break;
                        case "5":
                            if (Lang == 0) s = "خمسون";
                            else s = "Fifty";
                            break;
                        case "6":
                            if (Lang == 0) s = "ستون";
                            else s = "Sixty";
                            break;
                        case "7":
                            if (Lang == 0) s = "سبعون";
                            else s = "Seventy";
                            break;
                        case "8":
                            if (Lang == 0) s = "ثمانون";
                            else s = "Eighty";
                            break;
                        case "9":
                            if (Lang == 0) s = "تسعون";
                            else s = "Ninty";
                            break;
                    }
                    break;
                case 3:
                    switch (Num)
                    {
                        case "1":
                            if (Lang == 0) s = "مائة";
                            else s = "Hundred";
                            break;
                        case "2":
                            if (Lang == 0) s = "مائتان";
                            else s = "Two Hundred";
                            break;
                        case "3":
                            if (Lang == 0) s = "ثلاثمائة";
                            else s = "Three Hundred";
                            break;
                        case "4":
                            if (Lang == 0) s = "أربعمائة";
                            else s = "Four Hundred";
                            break;
                        case "5":
                            if (Lang == 0) s = "خمسمائة";
                            else s = "Five Hundred";
                            break;
                        case "6":
                            if (Lang == 0) s = "ستمائة";
                            else s = "Six Hundred";
                            break;
                        case "7":
                            if (Lang == 0) s = "سبعمائة";
                            else s = "Seven Hundred";
                            break;
                        case "8":
                            if (Lang == 0) s = "ثمانمائة";
                            else s = "Eight Hundred";
                            break;
                        case "9":
                            if (Lang == 0) s = "تسعمائة";
                            else s = "Nine Hundred";
                            break;
                    }
                    break;
            }


            return s;
        }
        /// <summary>
        /// Returns the last option in the current application whose Type equals type, because the
        /// loop has no break. If nothing matches, it returns a new, empty Mitem.
        /// </summary>
        public static Mitem GetOption(string type)
        {
            Mitem m = new Mitem();
            for (int i = 0; i < Applications[CurApplication].Modules.Count; i++)
            {
                for (int j = 0; j < Applications[CurApplication].Modules[i].Options.Count; j++)
                {
                    if (Applications[CurApplication].Modules[i].Options[j].Type == type)
                    {
                        m = Applications[CurApplication].Modules[i].Options[j];
                    }
                }
            }
            return m;
        }
        /// <summary>
        /// Unlike the single-argument overload, this returns the first option matching both type
        /// and stype. The found flag ends the outer loop too.
        /// </summary>
        public static Mitem GetOption(string type,string stype)
        {
            Mitem m = new Mitem();
            int found = 0;
            for (int i = 0; i < Applications[CurApplication].Modules.Count; i++)
            {
                for (int j = 0; j < Applications[CurApplication].Modules[i].Options.Count; j++)
                {
                    if (Applications[CurApplication].Modules[i].Options[j].Type == type & Applications[CurApplication].Modules[i].Options[j].Stype == stype)
                    {
                        m = Applications[CurApplication].Modules[i].Options[j];
                        found = 1;
                        break;
                    }
                }
                if (found == 1) break;
            }
            return m;
        }

        /// <summary>
        /// Asks WMI for every Win32_Printer and calls SetDefaultPrinter on each one whose name
        /// matches exactly. An unknown name changes nothing.
        /// </summary>
        public static void SetDefaultPrinter(string PrinterName)
        {
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
            ManagementObjectCollection moc = mos.Get();
            foreach (ManagementObject mo in moc)
            {
                if (mo["name"].ToString() == PrinterName)
                {
                    mo.InvokeMethod("SetDefaultPrinter", new object[] { PrinterName });
                }
            }
        }
        /// <summary>
        /// Maps an English day name, as given by DayOfWeek.ToString(), to its Arabic name; any
        /// other text is returned unchanged.
        /// </summary>
        public static string GetArabicDay(string dd)
        {
            switch (dd)
            {
                case "Saturday" :
                    dd = "السبت";
                    break;
                case "Sunday" :
                    dd = "الأحد";
                    break;
                case "Monday" :
                    dd = "الإثنين";
                    break;
                case "Tuesday" :
                    dd = "الثلاثاء";
                    break;
                case "Wednesday" :
                    dd = "الأربعاء";
                    break;
                case "Thursday" :
                    dd = "الخميس";
                    break;
                case "Friday" :
                    dd = "الجمعة";
                    break;

            }
            return dd;
        }
        /// <summary>
        /// Numbers days from Sunday as "1" to Saturday as "7", one more than the DayOfWeek enum;
        /// unrecognised text is returned unchanged.
        /// </summary>
        public static string GetWeekDay(string dd)
        {
            switch (dd)
            {
                case "Saturday":
                    dd = "7";
                    break;
                case "Sunday":
                    dd = "1";
                    break;
                case "Monday":
                    dd = "2";
                    break;
                case "Tuesday":
                    dd = "3";
                    break;
                case "Wednesday":
                    dd = "4";
                    break;
                case "Thursday":
                    dd = "5";
                    break;
                case "Friday":
                    dd = "6";
                    break;
            }
            return dd;

        }
        /// <summary>
        /// Keeps only the first 10 characters, so a 19-character date-time string is cut to its
        /// date part; null and shorter strings come back as they are.
        /// </summary>
        public static string AdjustDate(string dd)
        {
            if (dd != null)
            {
                if (dd.Length > 10) dd = dd.Substring(0, 10);
            }
            return dd;
        }
        /// <summary>
        /// Fills a grid combo column from serial and description. Sorted is set before the items
        /// are added, so they are ordered by each Item's ToString.
        /// </summary>
        public static void FillCombo(DataGridViewComboBoxColumn comb,string Table,string DbName)
        {
            comb.Items.Clear();
            comb.Sorted = true;
            List<List<string>> rs = DataAccess.ExecQuary("select serial,description from " + Table, DbName);
            for (int i = 1; i < rs.Count; i++)
            {
                comb.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            }
        }
        /// <summary>
        /// Like the grid version but reads reference and description.
        /// </summary>
        public static void FillCombo(ComboBox comb, string Table, string DbName)
        {
            comb.Items.Clear();
            comb.Sorted = true;
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from " + Table, DbName);
            for (int i = 1; i < rs.Count; i++)
            {
                comb.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            }
        }
        /// <summary>
        /// where is appended straight after the table name, so it must start with a space, for
        /// example " where x=1".
        /// </summary>
        public static void FillCombo(ComboBox comb, string Table, string DbName,string where)
        {
            comb.Items.Clear();
            comb.Sorted = true;
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from " + Table +where, DbName);
            for (int i = 1; i < rs.Count; i++)
            {
                comb.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            }
        }
        /// <summary>
        /// Uses the ref and descx column names found in the newer tables.
        /// </summary>
        public static void FillCombox(ComboBox comb, string Table, string DbName)
        {
            comb.Items.Clear();
            comb.Sorted = true;
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from " + Table, DbName);
            for (int i = 1; i < rs.Count; i++)
            {
                comb.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            }
        }
        
        public static void FillCombox(ComboBox comb, string Table, string DbName, string where)
        {
            comb.Items.Clear();
            comb.Sorted = true;
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from " + Table + where, DbName);
            for (int i = 1; i < rs.Count; i++)
            {
                comb.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            }
        }

        /// <summary>
        /// Reads Company.txt from the working directory. The file must have at least five lines or
        /// indexing throws; lines after the fifth are ignored.
        /// </summary>
        public static void LoadCompany()
        {
            if (File.Exists("Company.txt"))
            {
                string[] sa = File.ReadAllLines("Company.txt");
                Company = sa[0];
                Title = sa[1];
                Add1 =sa[2];
                Add2 =sa[3];
                Phone =sa[4];
            }
        }
        /// <summary>
        /// Pumps the Windows message queue Count times; how long this takes depends on pending
        /// messages, not on any time span.
        /// </summary>
        public static void Wait(int Count)
        {

            for (int t = 0; t < Count; t++)
            {
                System.Windows.Forms.Application.DoEvents();
            }

        }

        /// <summary>
        /// Pastes tab-separated clipboard text into the grid as new rows, starting at the current
        /// cell's column.
        /// </summary>
        public static void GetClipboardData(DataGridView grd)
        {
            string s = Clipboard.GetText();
            // Splitting on both '\r' and '\n' leaves an empty entry between the two characters of
            // each CRLF; the lines[i] != "" test below skips it.
            string[] lines = s.Split(char.Parse("\r"), char.Parse("\n"));
            int r = 0;
            if (grd.CurrentCell == null)
            {
                // An empty grid gets one row so that a current cell exists; the pasted lines are
                // still added after it as new rows.
                grd.Rows.Add();
                grd.CurrentCell = grd.Rows[0].Cells[0];
            }
            r = grd.CurrentCell.RowIndex;
            int c = grd.CurrentCell.ColumnIndex;
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i] != "")
                {
                    // Rows.Add replaces the row index taken from the current cell, so pasted data
                    // always lands in fresh rows at the end and never overwrites existing rows.
                    r = grd.Rows.Add();
                    int x = c;
                    string[] vals = lines[i].Split(char.Parse("\t"));
                    for (int k = 0; k < vals.Length; k++)
                    {
                        // Values past the last column are dropped.
                        if (x == grd.ColumnCount)
                        {
                            break;
                        }
                        // An empty field leaves the cell null rather than an empty string.
                        grd.Rows[r].Cells[x].Value = null;
                        if (vals[k] != "") grd.Rows[r].Cells[x].Value = vals[k];
                        x++;
                    }
                }
            }
        }
    }
    }
