/*
 * Static helpers on the partial App class. They turn dates into SQL literal text for the active
 * database type, fill combo boxes with month, quarter, group and account-type choices, and read
 * and write the database location files. They also record activation entries in certificate text
 * files and the enterprise table, mirror controls for right-to-left display, and handle grid
 * keystrokes. Much of the behaviour depends on shared static state: Lang picks Arabic (0) or
 * English text, DataAccess.CurrentAccess chooses between the primary and the s-prefixed secondary
 * connection settings, and App.Std picks the date column. The GetPath overloads set
 * DataAccess.DbType/sDbType and Path, and PrepDate reads those types, so they must be set before
 * dates are formatted. Query results come back as lists of string rows, and every loop here skips
 * row 0 and treats index 1 as the first data row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Security;
using System.Management;
using System.Security.Cryptography;
using System.Linq;

namespace DorsaLia
{
    public partial class App
    {
        /// <summary>
        /// Fixed lookup from a serial number to a SysId, done by a switch. Several serials share
        /// one result; for example 1, 2, 11, 12 and 52 all give 1. Any serial without a case, such
        /// as 26 or 28 to 32, keeps the initial 0. That is the same value that 16, 17 and 18 return
        /// on purpose, so a caller cannot tell an unlisted serial from those three.
        /// </summary>
        public static int GetSysId( int Serial)
        {
            // Default result for every serial that no case matches.
            int SysId = 0;
            switch (Serial)
            {
                case 1:
                case 2:
                    SysId = 1;
                    break;
                case 3:
                    SysId = 8;
                    break;
                case 4:
                    SysId = 2;
                    break;
                case 5:
                    SysId = 3;
                    break;
                case 6:
                case 7:
                case 8:
                    SysId = 4;
                    break;

                case 9:
                case 10:
                    SysId = 7;
                    break;
                case 11:
                case 12:
                    SysId = 1;
                    break;
                case 13:
                    SysId = 6;
                    break;
                case 14:
                    SysId = 3;
                    break;

                case 15:
                    SysId = 5;
                    break;
                case 16:
                case 17:
                case 18:
                    SysId = 0;
                    break;
                case 19:
                case 20:
                    SysId = 3;
                    break;
                case 21:
                    SysId = 6;
                    break;
                case 22:
                    SysId = 3;
                    break;

                case 23:
                case 24:
                case 25:
                    SysId = 5;
                    break;
                case 27:
                    SysId = 6;
                    break;
                case 33:
                    SysId = 10;
                    break;
                case 51:
                    SysId = 7;
                    break;
                case 52:
                    SysId = 1;
                    break;
                case 53:
                    SysId = 23;
                    break;
                case 54:
                    SysId = 4;
                    break;
                case 55:
                    SysId = 3;
                    break;
                case 56:
                    SysId = 5;
                    break;
                case 57:
                    SysId = 23;
                    break;
                case 58:
                    SysId = 9;
                    break;
                case 59:
                    SysId = 3;
                    break;
                case 60:
                    SysId = 3;
                    break;
                case 61:
                    SysId = 123;
                    break;
                case 62:
                case 63:
                    SysId = 1;
                    break;
                case 64:
                    SysId = 4;
                    break;
                case 65:
                    SysId = 1;
                    break;
                case 68:
                case 69:
                case 70:
                    SysId = 6;
                    break;
                case 72:
                    SysId = 9;
                    break;
                case 73:
                    SysId = 9;
                    break;
                case 74:
                    SysId = 4;
                    break;
                case 75:
                    SysId = 1;
                    break;
                case 76:
                    SysId = 6;
                    break;
                case 77:
                    SysId = 3;
                    break;
                case 80:
                    SysId = 6;
                    break;
                case 82:
                    SysId = 9;
                    break;

                case 83:
                    SysId = 4;
                    break;
                case 84:
                case 85:
                    SysId = 2;
                    break;
                case 86:
                    SysId = 9;
                    break;
                case 87:
                    SysId = 7;
                    break;
                case 88:
                    SysId = 10;
                    break;
                case 96:
                    SysId = 69;
                    break;
                case 101:
                    SysId = 123;
                    break;
                case 102:
                    SysId = 23;
                    break;
                case 103:
                    SysId = 1;
                    break;
                case 104:
                    SysId = 23;
                    break;
                case 105:
                    SysId = 3;
                    break;
                case 106:
                case 107:
                    SysId = 4;
                    break;
                case 108:
                    SysId = 11;
                    break;
                case 109:
                    SysId = 5;
                    break;
                case 110:
                case 111:
                    SysId = 1;
                    break;

                case 112:
                case 113:
                    SysId = 34;
                    break;
                case 114:
                case 115:
                    SysId = 5;
                    break;
                case 116:SysId = 3;break;
                case 117:
                    SysId = 6;break;
                case 118:
                    SysId = 5;
                    break;
                case 119:
                    SysId = 6;
                    break;
                case 120:
                case 121:
                    SysId = 9;
                    break;
                case 122:
                    SysId = 7;
                    break;
                case 123:
                    SysId = 123;
                    break;

                case 125:
                    SysId = 6;
                    break;
                case 126:
                    SysId = 3;
                    break;
                case 127:
                    SysId = 6;
                    break;
                case 128:
                    SysId = 7;
                    break;
                case 129:
                    SysId = 3;
                    break;
                case 130:
                case 131:
                case 132:
                    SysId = 7;
                    break;
                case 133:
                    SysId = 4;
                    break;
                case 134:
                    SysId = 5;
                    break;
                case 135:
                    SysId = 8;
                    break;
                case 136:
                    SysId = 10;
                    break;
                case 137:
                    SysId = 7;
                    break;
                case 138:
                    SysId = 2;
                    break;
                case 140:
                    SysId = 8;
                    break;
                case 141:
                case 145:
                    SysId = 5;
                    break;

                case 146:
                    SysId = 9;
                    break;

                case 147:
                    SysId = 23;
                    break;
                case 148:
                    SysId = 4;
                    break;
                case 149:
                    SysId = 3;
                    break;

                case 150:
                    SysId = 1;
                    break;

            }
            return SysId;
        }

        /// <summary>
        /// Finds the position of the first list entry whose text before the first ':' equals Name
        /// exactly (case-sensitive). For example, "B" in ["A:x", "B:y"] gives 1. An entry with no
        /// ':' is compared whole.
        /// </summary>
        public static int GetIndex(string Name,List<string> lst)
        {
            int m = 0;
            // m is declared outside the loop so its final value survives. It equals lst.Count only
            // when the loop ran to the end without a break.
            for ( m = 0; m < lst.Count; m++)
            {
                string s = lst[m];
                string Nx = s.Split(':')[0];
                if(Nx==Name)
                {
                    break;
                }
            }

            // A miss is mapped to 0, so "not found" returns the same value as a match on the first
            // entry. An empty list also returns 0.
            if (m == lst.Count) m = 0;
            return m;
        }

        /// <summary>
        /// Builds a quoted month-day key with both parts padded to two digits; month 3 and day 5
        /// give '0305'. The year is dropped, so the key compares the same for any year.
        /// </summary>
        public static string PrepStd(DateTime dd)
        {
            string m = dd.Month.ToString();
            if (m.Length == 1) m = "0" + m;
            string d = dd.Day.ToString();
            if (d.Length == 1) d = "0" + d;

            return "'" + m + d + "'";

        }
        /// <summary>
        /// Returns a range condition with a leading space, ready to append after WHERE or AND. With
        /// App.Std == 1 it compares the std column against the year-less keys from PrepStd.
        /// Otherwise it compares the date column against PrepDate literals, whose format follows
        /// the active database type.
        /// </summary>
        public static string PrepGdate(DateTime Sdate,DateTime Edate)
        {
            string acc = "";
            if(App.Std==1)
            acc = " std>=" + PrepStd(Sdate) + " and std<=" + PrepStd(Edate);
            else
            acc = " date>=" + PrepDate(Sdate) + " and date<=" + PrepDate(Edate);
            return acc;
        }

        /// <summary>
        /// Single-sided form of PrepGdate. Sign is inserted verbatim between the column name and
        /// the literal (for example "&gt;=" or "&lt;"), so the caller decides the comparison.
        /// </summary>
        public static string PrepGdates(DateTime Sdate, string Sign)
        {
            string acc = "";
            if (App.Std == 1)
                acc =  " std" + Sign + PrepStd(Sdate);
            else
                acc = " date" + Sign + PrepDate(Sdate);
            return acc;
        }
      
        /// <summary>
        /// Formats a date as a literal for the database type selected by DataAccess.CurrentAccess:
        /// 0 reads DbType, anything else reads sDbType. Access gives #M/D/Y#, AccessRemote gives
        /// #D/M/Y#, SqlServer gives 'M/D/Y', and ODBC and Oracle give 'D/M/Y'. Numbers are not
        /// padded, so day 5 of month 3 in year Y gives #3/5/Y# for Access. A type matching none of
        /// the five names returns an empty string.
        /// </summary>
        public static  string PrepDate(DateTime dd)
        {
            string d = "";


            // The five ifs are independent rather than else-if, but the type names are distinct,
            // so at most one branch sets d.
            if (DataAccess.CurrentAccess == 0)
            {
                if (DataAccess.DbType == "Access")
                {

                    d = "#" + dd.Month.ToString() + "/" + dd.Day.ToString() + "/" + dd.Year.ToString() + "#";

                }
                if (DataAccess.DbType == "AccessRemote")
                {

                    d = "#" + dd.Day.ToString() + "/" + dd.Month.ToString() + "/" + dd.Year.ToString() + "#";

                }
                if (DataAccess.DbType == "SqlServer")
                {


                    d = "'" + dd.Month.ToString() + "/" + dd.Day.ToString() + "/" + dd.Year.ToString() + "'";

                }
                if (DataAccess.DbType == "ODBC")
                {
                    d = "'" + dd.Day.ToString() + "/" + dd.Month.ToString() + "/" + dd.Year.ToString() + "'";
                }
                if (DataAccess.DbType == "Oracle")
                {
                    d = "'" + dd.Day.ToString() + "/" + dd.Month.ToString() + "/" + dd.Year.ToString() + "'";
                }
            }
            else
            {
                // Same mapping as the primary branch, driven by the secondary connection's type.
                if (DataAccess.sDbType == "Access")
                {

                    d = "#" + dd.Month.ToString() + "/" + dd.Day.ToString() + "/" + dd.Year.ToString() + "#";

                }
                if (DataAccess.sDbType == "AccessRemote")
                {

                    d = "#" + dd.Day.ToString() + "/" + dd.Month.ToString() + "/" + dd.Year.ToString() + "#";

                }
                if (DataAccess.sDbType == "SqlServer")
                {


                    d = "'" + dd.Month.ToString() + "/" + dd.Day.ToString() + "/" + dd.Year.ToString() + "'";

                }
                if (DataAccess.sDbType == "ODBC")
                {
                    d = "'" + dd.Day.ToString() + "/" + dd.Month.ToString() + "/" + dd.Year.ToString() + "'";
                }
                if (DataAccess.sDbType == "Oracle")
                {
                    d = "'" + dd.Day.ToString() + "/" + dd.Month.ToString() + "/" + dd.Year.ToString() + "'";
                }

            }
            return d;
        }
      
        #region Processors

        /// <summary>
        /// Adds one Item per itemtypes row to the combo box, passing ref as both the first and
        /// second Item argument and descx as the third. Existing items are not cleared, so calling
        /// it twice duplicates the list.
        /// </summary>
        public static  void  FillClassItems(ComboBox comb)
        {
            List<List<string>> l = DataAccess.ExecQuary("select ref,descx from itemtypes", UserName);
            // Starts at 1 because row 0 of the query result is not a data row here.
            for (int k = 1; k < l.Count; k++)
            {
                comb.Items.Add(new Item(l[k][0],l[k][0],l[k][1]));
            }
        }

        /// <summary>
        /// Returns the enterprise group records (type = 0) whose code starts with the prefix for
        /// the given type string. "1", "2", "4" and "5" map to fixed prefixes. Any other value,
        /// including "3", keeps "0001", which matches every group under that root.
        /// </summary>
        public static List<Item> GetItemGroups(string type)
        {
            string prefix = "0001";
            List<Item> groups = new List<Item>();

            switch (type)
            {
                case "1":
                    prefix = "00010001";
                    break;
                case "2":
                    prefix = "00010002";
                    break;
                case "4":
                    prefix = "00010003";
                    break;
                case "5":
                    prefix = "00010004";
                    break;
            }
            // prefix comes only from the fixed switch values, so the LIKE pattern is always one
            // of the literals above.
            List<List<string>> l = DataAccess.ExecQuary("select code,descx from enterprise where type=0 and code like '" + prefix + "%' order by code", DataName);
            // Row 0 is skipped like every result in this class.
            for (int k = 1; k < l.Count; k++)
            {
                // The row whose code equals the prefix is the parent group itself. It is left out
                // so only codes below it are returned.
                if(l[k][0]!=prefix)
                {
                    Item item = new Item(l[k][0], l[k][0], l[k][1]);
                    // Total, Qty and Price start as the text "0" and Type is set to the requested
                    // type, so callers can accumulate into the items.
                    item.Total = "0";
                    item.Qty = "0";
                    item.Price = "0";
                    item.Type = type;
                    groups.Add(item);
                }
            }
            return groups;
        }
        
        /// <summary>
        /// Adds six fixed account-type choices. Each Item has a short code, the matching enterprise
        /// prefix used by GetItemGroups, and a caption. Lang 0 gives Arabic captions and any other
        /// Lang gives English; the codes and prefixes are the same in both.
        /// </summary>
        public static  void FillBroItems(ComboBox comb)
        {
            if (Lang == 0)
            {

                comb.Items.Add(new Item ("02", "00010002", "أصناف"));

                comb.Items.Add(new Item("04", "00010003", "موردين"));

                comb.Items.Add(new Item("05", "00010004", "عملاء"));

                comb.Items.Add(new Item("06", "00010005", "بنوك"));

                comb.Items.Add(new Item("07", "00010006", "بنود صرف"));

                comb.Items.Add(new Item("15", "00010009", "الحسابات"));
            }

            else
            {
                comb.Items.Add(new Item("02", "00010002", "Products"));

                comb.Items.Add(new Item("04", "00010003", "Suppliers"));

                comb.Items.Add(new Item("05", "00010004", "Customers"));

                comb.Items.Add(new Item("06", "00010005", "Banks"));

                comb.Items.Add(new Item("07", "00010006", "Expenses"));

                comb.Items.Add(new Item("15", "00010009", "Ledger Accounts"));

            }
        }

        /// <summary>
        /// Records an activation entry. It prepends "guid:num!" to acccertificate.txt, using the P
        /// pair when Type is 0 and the S pair otherwise. It then inserts or updates the enterprise
        /// row whose profile is ProcessorId so that its status holds Type.
        /// </summary>
        public static void SecEnable(int Type)
        {
            // Relative path, so the file is resolved against the process working directory, not
            // Path.
            string ftg = "acccertificate.txt";
            string cert = "";
            if(System.IO.File.Exists(ftg))
            {
                cert=System.IO.File.ReadAllText(ftg);
            }

            if(Type==0)
            {
                // New entries go in front and each ends with '!', so the file is a '!'-separated
                // list of guid:num pairs. SecDisable splits it the same way.
                cert = PCurGuid + ":" + PCurNum + "!" + cert;
            }
            else
            {
                cert = SCurGuid + ":" + SCurNum + "!" + cert;
            }
            System.IO.File.WriteAllText(ftg, cert);
            // DbType is switched to Dbt only for the lookup and the write below. Afterwards it is
            // set to "AccessRemote" rather than restored to its earlier value.
            DataAccess.DbType=Dbt;
            // Single quotes are doubled so the processor id can sit inside the SQL string
            // literals. A null id concatenates as empty text.
            string procId = ProcessorId == null ? null : ProcessorId.Replace("'", "''");
            string val = DataAccess.ExecVal("select descx from enterprise where profile='" + procId + "'", DataName);
            // An empty descx result is treated as "no row for this processor". The id is then
            // stored as both descx and profile with ref '1'.
            if(val=="")
            {
                DataAccess.Exec("insert into enterprise(status,ref,descx,profile) values(" + Type.ToString() + ",'1','" + procId + "','" + procId + "')", DataName);
            }
            else
            {
                DataAccess.Exec("update enterprise set status=" + Type.ToString() + " where profile='" + procId + "'", DataName);
            }
            DataAccess.DbType = "AccessRemote";
        }


        /// <summary>
        /// Writes an activation entry for the G-prefixed pairs. Type 0 prepends the GP pair to
        /// allcertificate.txt. Any other Type reads allcertificate.txt but writes the GS pair plus
        /// that content to finalcertificate.txt, replacing whatever finalcertificate.txt held.
        /// </summary>
        public static void GadSecEnable(int Type)
        {
            string ftg = "allcertificate.txt";
            string cert = "";
            if (System.IO.File.Exists(ftg))
            {
                cert = System.IO.File.ReadAllText(ftg);
            }

            if (Type == 0)
            {
                cert = GPCurGuid + ":" + GPCurNum + "!" + cert;
            }
            else
            {
                // Changing ftg after the read means the source stays allcertificate.txt while the
                // destination becomes finalcertificate.txt.
                ftg = "finalcertificate.txt";
                cert = GSCurGuid + ":" + GSCurNum + "!" + cert;
            }
            System.IO.File.WriteAllText(ftg, cert);
        }


        /// <summary>
        /// Rewrites the certificate list under Path, keeping only entries that match neither the
        /// current P pair nor the current S pair. If the file does not exist, an empty file is
        /// written.
        /// </summary>
        public static void SecDisable()
        {
            string ftg = Path+"\\acccertificate.txt";
            string cert = "";
            if (System.IO.File.Exists(ftg))
            {
                string guids = System.IO.File.ReadAllText(ftg);
                string[] strs = guids.Split('!');
                for (int Num = 0; Num < strs.Length; Num++)
                {
                    string[] rrs = strs[Num].Split(':');
                    // An entry is kept when its guid or its number differs from the P pair, and
                    // likewise from the S pair. Only an exact guid-and-number match to either pair
                    // is dropped.
                    if ((rrs[0] != PCurGuid || rrs[1] != PCurNum) && (rrs[0] != SCurGuid || rrs[1] != SCurNum))
                    {
                        // Kept entries are re-joined with a trailing '!' each, the same layout
                        // SecEnable writes.
                        cert = cert + strs[Num] + "!";
                    }
                }
            }
            System.IO.File.WriteAllText(ftg, cert);
        }

        #endregion

        #region Functions
        /// <summary>
        /// Recursively switches a control tree to right-to-left. It mirrors each child's horizontal
        /// position, swaps fonts, and, when Lang is 0, replaces captions with the text stored in
        /// Tag. A Tag of "111" marks a control whose caption and position must not change. On a
        /// parent, that tag also stops recursion into its children.
        /// </summary>
        public static void Rtl(Control frm)
        {
            // Layout is suspended so the many Left and Font changes below do not trigger a
            // relayout each; ResumeLayout at the end applies them at once.
            frm.SuspendLayout();
            // GetType() == typeof(Form) is an exact type test, so a derived form only gets
            // RightToLeftLayout here if its Name is "frmmain". The cast assumes such a control
            // really is a Form.
            if (frm.GetType() == typeof(Form) || frm.Name == "frmmain")
            {
                Form frx = (Form)frm;


                frx.RightToLeft = RightToLeft.Yes;
                frx.RightToLeftLayout = true;

            }

            if (frm.GetType() == typeof(TreeView))
            {
                TreeView frx = (TreeView)frm;


                frx.RightToLeftLayout = true;

            }

            // Tag holds the Arabic caption. It is only applied when Lang is 0, and other Lang
            // values leave Text unchanged.
            if (frm.Tag != null)
            {
                switch (Lang)
                {
                    case 0:
                        if (frm.Tag.ToString() != "111")
                            frm.Text = frm.Tag.ToString();
                        break;
                }
            }
            for (int i = 0; i < frm.Controls.Count; i++)
            {

                // The child is converted first, while its own Left is still in its old
                // coordinates. The parent then repositions the child as a whole afterwards.
                if (frm.Tag == null)
                {
                    if (frm.Controls.Count > 0) Rtl(frm.Controls[i]);
                }
                else
                {

                    // Non-short-circuit & is used, but both operands are plain comparisons, so the
                    // result is the same as &&.
                    if (frm.Tag.ToString() != "111"&frm.Controls.Count>0) Rtl(frm.Controls[i]);
                }

                    // Some controls reject a RightToLeft change. The exception is swallowed so one
                    // control does not stop the rest of the tree.
                    try
                    {
                        frm.Controls[i].RightToLeft = RightToLeft.Yes;
                    }
                    catch 
                    {

                    }

                // Exact type tests again: only plain Label, TreeView, LinkLabel and Button get the
                // Arabic font. Subclasses and every other control get the Default font.
                if (frm.Controls[i].GetType() == typeof(Label) || frm.Controls[i].GetType()==typeof(TreeView) || frm.Controls[i].GetType() == typeof(LinkLabel) || frm.Controls[i].GetType() == typeof(Button))
                {
                    frm.Controls[i].Font = Arabic;
                }
                else
                {
                    frm.Controls[i].Font = Default;

                }

                try
                {
                    frm.Controls[i].RightToLeft = RightToLeft.Yes;
                }
                catch
                {

                }
                // Mirrors the child across the parent's width: new Left = parent width - child
                // width - old Left. For example, a 100-wide child at Left 20 in a 400-wide parent
                // moves to 280. Calling Rtl twice on the same tree mirrors it back.
                if (frm.Controls[i].Tag == null)
                    frm.Controls[i].Left = frm.Width - frm.Controls[i].Width - frm.Controls[i].Left;
                else
                {
                    if (frm.Controls[i].Tag.ToString() != "111")
                        frm.Controls[i].Left = frm.Width - frm.Controls[i].Width - frm.Controls[i].Left;

                }

                if (frm.Controls[i].Tag != null)
                {
                    switch (Lang)
                    {
                        case 0:
                            if (frm.Controls[i].Tag.ToString() != "111")
                                frm.Controls[i].Text = frm.Controls[i].Tag.ToString();
                            break;
                    }
                }
            }
            frm.ResumeLayout();
        }


        /// <summary>
        /// Reads dbpath.txt from the working directory and configures the primary data source. With
        /// more than one line it shows the ChooseLoc dialog instead. Otherwise the first line is a
        /// remote URL (contains "www", optionally "+" followed by a remote folder), a SQL Server
        /// spec "server;user[;password]", or else a plain folder that becomes Path.
        /// </summary>
        public static void GetPath()
        {
            try
            {
                // Path defaults to the startup folder first, so it keeps that value when the file
                // is missing, empty or holds a remote or SQL Server spec.
                Path = Application.StartupPath + "\\";
             string[] strs=   System.IO.File.ReadAllLines("dbpath.txt");

             if(strs.Length>1)
             {
                 ChooseLoc fx = new ChooseLoc();
                 fx.ShowDialog();
             }
             else
             {

                 string d = strs[0];
                 int look = 0;
                 // Only the first '+' split part is the URL and the second becomes URLLoc with a
                 // trailing backslash; any further parts are ignored.
                 if(d.Contains("www"))
                 {
                     if (d.Contains("+"))
                     {
                         string[] s = d.Split('+');
                         DataAccess.URL = s[0];
                         if (s[1] != null) DataAccess.URLLoc = s[1] + "\\";
                     }
                     else DataAccess.URL = d;
                     DataAccess.DbType = "AccessRemote";
                     look = 1;



                 }


                 // This check runs even after the remote branch, so a line containing both "www"
                 // and ';' ends up as SqlServer. It also sets the shared DateFormat to
                 // month-first.
                 if (d.Contains(";"))
                 {
                     DataAccess.DbType = "SqlServer";
                     DateFormat = "MM/dd/yyyy";

                     look = 1;
                     string[] s = d.Split(';');
                     DataAccess.Server = s[0];
                     DataAccess.UserId = s[1];
                     // The password is optional. A spec with no ';' at all never reaches this
                     // branch.
                     if (s.Length > 2) DataAccess.Password = s[2];
                 }

                 // look stays 0 only when neither "www" nor ';' was found, so the whole line is
                 // taken as the database folder.
                 if (look == 0)
                 {
                     Path = d;
                 }
             }
                 
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Same parsing as GetPath() but for a string passed in, and without the multi-line dialog.
        /// DataAccess.CurrentAccess 0 fills the primary settings (Path, DbType, Server, UserId,
        /// Password). Any other value fills the s-prefixed secondary ones.
        /// </summary>
        public static void GetPath(string app)
        {
            try
            {
                if (DataAccess.CurrentAccess == 0)
                {
                    Path = Application.StartupPath + "\\";
                    int look = 0;
                    if (app.Contains("www"))
                    {
                        if (app.Contains("+"))
                        {
                            string[] s = app.Split('+');
                            // URL and URLLoc have no secondary copies, so the remote address set
                            // here is shared by both connections.
                            DataAccess.URL = s[0];
                            if (s[1] != null) DataAccess.URLLoc = s[1] + "\\";
                        }
                        else DataAccess.URL = app;
                        DataAccess.DbType = "AccessRemote";
                        look = 1;



                    }


                    if (app.Contains(";"))
                    {
                        DataAccess.DbType = "SqlServer";
                        // DateFormat is likewise shared, so a SQL Server secondary also changes
                        // the date format used for the primary.
                        DateFormat = "MM/dd/yyyy";

                        look = 1;
                        string[] s = app.Split(';');
                        DataAccess.Server = s[0];
                        DataAccess.UserId = s[1];
                        if (s.Length > 2) DataAccess.Password = s[2];
                    }

                    if (look == 0)
                    {
                        Path = app;
                    }
                }
                else
                {
                    sPath = Application.StartupPath + "\\";
                    int look = 0;
                    // Secondary branch: same rules as above, writing sPath and the s-prefixed
                    // DataAccess fields.
                    if (app.Contains("www"))
                    {
                        if (app.Contains("+"))
                        {
                            string[] s = app.Split('+');
                            DataAccess.URL = s[0];
                            if (s[1] != null) DataAccess.URLLoc = s[1] + "\\";
                        }
                        else DataAccess.URL = app;
                        DataAccess.sDbType = "AccessRemote";
                        look = 1;



                    }


                    if (app.Contains(";"))
                    {
                        DataAccess.sDbType = "SqlServer";
                        DateFormat = "MM/dd/yyyy";

                        look = 1;
                        string[] s = app.Split(';');
                        DataAccess.sServer = s[0];
                        DataAccess.sUserId = s[1];
                        if (s.Length > 2) DataAccess.sPassword = s[2];

                    }

                    if (look == 0)
                    {
                        sPath = app;
                    }
                }

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Lets the user pick a folder and saves it as the single line of dbpath.txt. A single line
        /// makes GetPath() treat it as the database folder.
        /// </summary>
        public static void SetPath()
        {
            FolderBrowserDialog fld = new FolderBrowserDialog();
            fld.SelectedPath = Application.StartupPath;
            fld.ShowDialog();
            // A backslash is always appended, so an empty selection produces just "\\", which
            // SetDbPath replaces with the startup folder.
            string text = fld.SelectedPath + "\\";
            SetDbPath(text);
        }

        /// <summary>
        /// The Path parameter shadows the static Path field, so the field is not changed here. A
        /// lone "\\" means no folder was given and is replaced with the startup folder. Write
        /// failures are ignored.
        /// </summary>
        public static  void SetDbPath(string Path)
        {
            if (Path == "\\") Path = Application.StartupPath + "\\";
             try
             {
                 System.IO.File.WriteAllText("dbpath.txt", Path);
             }
             catch
             {

             }
        }

        /// <summary>
        /// Same as SetDbPath but writes trpath.txt.
        /// </summary>
        public static void SetTrPath(string Path)
        {
            if (Path == "\\") Path = Application.StartupPath + "\\";
            try
            {
                System.IO.File.WriteAllText("trpath.txt", Path);
            }
            catch
            {

            }
        }
        #endregion 

        #region Months

        /// <summary>
        /// Sets the three buttons to the first day, last day and name of month m in the year held
        /// in App.TransName. The date texts are day/month/year without padding; for m = 4 they read
        /// "1/4/Y" and "30/4/Y". DateTime.DaysInMonth handles leap Februaries.
        /// </summary>
        public static  void SetDates(Button Sd,Button Ed,Button Month,int m)
        {

            // TransName must be a whole number; anything else makes int.Parse throw. An m outside
            // 1 to 12 makes DaysInMonth throw.
            int trans = int.Parse(App.TransName);

            Sd.Text = "1/" + m.ToString()+"/"+ trans.ToString();
            Ed.Text = DateTime.DaysInMonth(trans, m).ToString() + "/" + m.ToString() + "/" +trans.ToString();

            
            Month.Text = GetlMonthDesc(m);
        }

        /// <summary>
        /// Same as the other overload but takes the year as text instead of reading App.TransName.
        /// </summary>
        public static void SetDates(Button Sd, Button Ed, Button Month, int m,string Year)
        {

            int trans = int.Parse(Year);
            Sd.Text = "1/" + m.ToString() + "/" + trans.ToString();
            Ed.Text = DateTime.DaysInMonth(trans, m).ToString() + "/" + m.ToString() + "/" + trans.ToString();

            Month.Text = GetlMonthDesc(m);
        }
       /// <summary>
       /// Replaces the combo items with the 12 month names in the current language. It then selects
       /// the current month: items are zero-based, so month 1 is index 0.
       /// </summary>
       public static void FillMonth(ComboBox comb)
        {
            comb.Items.Clear();
            if (Lang == 0)
            {
                comb.Items.Add("يناير");
                comb.Items.Add("فبراير");
                comb.Items.Add("مارس");
                comb.Items.Add("أبريل");
                comb.Items.Add("مايو");
                comb.Items.Add("يونيو");
                comb.Items.Add("يوليو");
                comb.Items.Add("أغسطس");
                comb.Items.Add("سبتمبر");
                comb.Items.Add("أكتوبر");
                comb.Items.Add("نوفمبر");
                comb.Items.Add("ديسمبر");
            }
            else
            {
                comb.Items.Add("Jan.");
                comb.Items.Add("Feb.");
                comb.Items.Add("Mar.");
                comb.Items.Add("Apr.");
                comb.Items.Add("May");
                comb.Items.Add("Jun.");
                comb.Items.Add("Jul.");
                comb.Items.Add("Aug.");
                comb.Items.Add("Seb.");
                comb.Items.Add("Oct.");
                comb.Items.Add("Nov.");
                comb.Items.Add("Dec.");
            }
            comb.SelectedIndex = DateTime.Now.Month - 1;
        }
       /// <summary>
       /// Returns the day count of a month as text; a Month outside 1 to 12 returns "". February is
       /// judged by the current system year, not by any year the caller works in.
       /// </summary>
       public static string GetMonthDays(int Month)
       {
           string days = "";
           switch (Month)
           {
               case 1:
                   days = "31";
                   break;
               case 2:
                   //+------------------------+
                   //|Calculates Leap Year Date|
                   //+-------------------------+  
                   double year = Convert.ToDouble(DateTime.Now.Year);
                   // The year divided by 4 is compared with the same quotient rounded to a whole
                   // number. They are equal only when the year divides by four exactly, and then
                   // February gets "29".
                   double yearByFour = year/ 4;
                   int roundedByFour = Convert.ToInt16(year / 4);
                   days = "28";

                   if ((yearByFour == roundedByFour) == true)
                   {
                       days = "29";
                   }

                   break;
               case 3:
                   days = "31";
                   break;
               case 4:
                   days = "30";
                   break;
               case 5:
                   days = "31";
                   break;
               case 6:
                   days = "30";
                   break;
               case 7:
                   days = "31";
                   break;
               case 8:
                   days = "31";
                   break;
               case 9:
                   days = "30";
                   break;
               case 10:
                   days = "31";
                   break;
               case 11:
                   days = "30";
                   break;
               case 12:
                   days = "31";
                   break;


           }

           return days;

       }
        /// <summary>
        /// Returns the month caption in the current language. 0 gives the opening-period caption
        /// ("Start" in English), 1 to 12 give month names, and any other value gives "".
        /// </summary>
        public static string GetlMonthDesc(int Month)
        {
            string cn = "";
            if (Lang == 0)
            {
                switch (Month)
                {
                    case 0:
                        cn = "أفتتاح";
                        break;
                    case 1:
                        cn = "يناير";
                        break;
                    case 2:
                        cn = "فبراير";
                        break;
                    case 3:
                        cn = "مارس";
                        break;
                    case 4:
                        cn = "أبريل";
                        break;
                    case 5:
                        cn = "مايو";
                        break;
                    case 6:
                        cn = "يونيو";
                        break;
                    case 7:
                        cn = "يوليو";
                        break;
                    case 8:
                        cn = "أغسطس";
                        break;
                    case 9:
                        cn = "سبتمبر";
                        break;
                    case 10:
                        cn = "أكتوبر";
                        break;
                    case 11:
                        cn = "نوفمبر";
                        break;
                    case 12:
                        cn = "ديسمبر";
                        break;
                }
            }
            else
            {
                switch (Month)
                {
                    case 0:
                        cn = "Start";
                        break;
                    case 1:
                        cn = "Jan.";
                        break;
                    case 2:
                        cn = "Feb.";
                        break;
                    case 3:
                        cn = "Mar.";
                        break;
                    case 4:
                        cn = "Apr.";
                        break;
                    case 5:
                        cn = "May";
                        break;
                    case 6:
                        cn = "Jun.";
                        break;
                    case 7:
                        cn = "Jul.";
                        break;
                    case 8:
                        cn = "Aug.";
                        break;
                    case 9:
                        cn = "Seb.";
                        break;
                    case 10:
                        cn = "Oct.";
                        break;
                    case 11:
                        cn = "Nov.";
                        break;
                    case 12:
                        cn = "Dec.";
                        break;
                }
            }

            return cn;
        }
        #endregion

        #region Quarts
        /// <summary>
        /// Returns the caption of quarter 1 to 4 in the current language; any other value returns
        /// "".
        /// </summary>
        public static string GetQuartDesc(int Quart)
        {
            string cn = "";
            if (Lang == 0)
            {
                switch (Quart)
                {
                    case 1:
                        cn = "الربع الأول";
                        break;

                    case 2:
                        cn = "الربع الثاني";
                        break;

                    case 3:
                        cn = "الربع الثالث";
                        break;

                    case 4:
                        cn = "الربع الرابع";
                        break;
                    
                }
            }
            else
            {
                switch (Quart)
                {
                    case 1:
                        cn = "Quarter 1";
                        break;

                    case 2:
                        cn = "Quarter 2";
                        break;

                    case 3:
                        cn = "Quarter 3";
                        break;

                    case 4:
                        cn = "Quarter 4";
                        break;
                }
            }

            return cn;
        }
        /// <summary>
        /// Fills seven period choices in order: quarters 1 to 4 at indexes 0 to 3, the two halves
        /// at 4 and 5, and the full year at 6. Callers that read SelectedIndex depend on this
        /// order. No item is selected afterwards.
        /// </summary>
        public static void FillQuart(ComboBox comb)
        {
            comb.Items.Clear();
            if (Lang == 0)
            {
                comb.Items.Add("الربع الأول");
                comb.Items.Add("الربع الثاني");
                comb.Items.Add("الربع الثالث");
                comb.Items.Add("الربع الرابع");
                comb.Items.Add("النصف الأول");
                comb.Items.Add("النصف الثاني");
                comb.Items.Add("السنة");
            }
            else
            {
                comb.Items.Add("First Quarter");
                comb.Items.Add("Second  Quarter");
                comb.Items.Add("Third  Quarter");
                comb.Items.Add("Fourth  Quarter");
                comb.Items.Add("First Half");
                comb.Items.Add("Second Have");
                comb.Items.Add("Full Year");
            }

        }
        #endregion

        #region Click
        /// <summary>
        /// Click handler that closes the form containing the clicked control, then hides the
        /// current help window.
        /// </summary>
        public static void Cls(object sender, System.EventArgs e)
        {
            Control sx = (Control)sender;
            Form frm = sx.FindForm();
            frm.Close();


            chkhelp();
        }

        static void chkhelp()
        {
            // CurHelp may be null when no help window was opened, so it is checked first.
            if(CurHelp!=null)CurHelp.Visible=false;
        }

        #endregion

        #region Tools
        public static void GridMouse(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// KeyPress handler for grids. Each control character triggers an action: 5 exports to
        /// Excel, 7 opens a chart, Tab inserts a row, 18 deletes a row, 6 toggles auto-sizing and 4
        /// opens the matching record. The checks are separate ifs, but a keystroke carries one
        /// character, so at most one runs.
        /// </summary>
        public static void GridKey(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 5)
            {
            

                DataGridView grd = ((DataGridView)sender);
                ShowExcel(grd);
             }
            if (e.KeyChar == 7)
            {


                DataGridView grd = ((DataGridView)sender);

                // A chart is only offered when the grid has rows.
                if(grd.Rows.Count>0)
                {
                    ChartFrm frm =new ChartFrm(grd);
                    frm.ShowDialog();
                }

               
            }
            // Inserts an empty row above the current one with the template height. With no current
            // row, CurrentRow is null and the exception is swallowed, so nothing happens.
            if (e.KeyChar == '\t')
            {
                try
                {

                    DataGridView grd = ((DataGridView)sender);
                    DataGridViewRow row = new DataGridViewRow();
                    row.Height = grd.RowTemplate.Height;
                    grd.Rows.Insert(grd.CurrentRow.Index,row);
                }
                catch (Exception)
                {
                }
            }

               
            // Removes the current row. Failures, such as no current row or a row that cannot be
            // removed, are ignored.
            if (e.KeyChar == 18)
            {
                try
                {

                    DataGridView grd = ((DataGridView)sender);
                    grd.Rows.RemoveAt(grd.CurrentRow.Index);
                }
                catch (Exception)
                {
                }
            }

            // Toggles column and row auto-sizing independently between AllCells and None. If only
            // one of them was AllCells, the two modes swap rather than align.
            if (e.KeyChar == 6)
            {
                try
                {
                    DataGridView grd = ((DataGridView)sender);

                    if (grd.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.AllCells)
                    {
                        grd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    }
                    else
                    {
                        grd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    }

                    if (grd.AutoSizeRowsMode == DataGridViewAutoSizeRowsMode.AllCells)
                    {
                        grd.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                    }
                    else
                    {
                        grd.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                    }

                    grd.Refresh();
                }
                catch (Exception)
                {
                }

          
            }
            // Opens the enterprise record named by the current cell, but only when AllUse is 1 and
            // the logged-in user's Serial is "99999". The cell text is first matched against ref
            // and, if no row is found, against descx.
            if (e.KeyChar == 4)
            {
                DataGridView grd = ((DataGridView)sender);
                if (grd.CurrentCell != null && grd.CurrentCell.Value != null && App.AllUse == 1 && CurUser != null)
                {
                    if(App.CurUser.Serial=="99999")
                    {

                        // Quotes are doubled so the cell text can sit inside the SQL literal.
                        string Cur = grd.CurrentCell.Value.ToString().Replace("'", "''");
                        List<List<string>> acc = DataAccess.ExecQuary("select ref,type,serial from enterprise where ref='" + Cur + "'", DataName);
                        // Count > 1 means at least one data row after row 0. Only the first match
                        // is opened.
                        if (acc.Count>1)
                        {
                            // The DataTree is built from the record's type, loaded by its ref, and
                            // shown as an MDI child of App.Parent.
                            DataTree dttree = new DataTree(DataItem.GetTypeCode(acc[1][1]), acc[1][1]);
                            dttree.GetRec(acc[1][0]);
                            dttree.MdiParent = App.Parent;
                            dttree.Show();



                        }
                        else
                        {
                            acc = DataAccess.ExecQuary("select ref,type,serial from enterprise where descx='" + Cur + "'", DataName);
                            if (acc.Count>1)
                            {
                                DataTree dttree = new DataTree(DataItem.GetTypeCode(acc[1][1]), acc[1][1]);
                                dttree.GetRec(acc[1][0]);
                                dttree.MdiParent = App.Parent;
                                dttree.Show();
                            }
                        }
                    }

                }
            }
          

        }
        /// <summary>
        /// RowsAdded handler that writes a 1-based number into the row header, so RowIndex 0 shows
        /// "1". Only the row at e.RowIndex is numbered, and existing headers are not renumbered
        /// after rows are inserted or removed.
        /// </summary>
        public static void GridSer(Object sender, DataGridViewRowsAddedEventArgs e)
        {
                DataGridView grd = ((DataGridView)sender);

            grd.Rows[e.RowIndex].HeaderCell.Value = (e.RowIndex + 1).ToString();
        }


        #endregion

  

    }
}
