/*
 * Static helpers that send SQL through DataAccess to fill WinForms combo boxes, list boxes and
 * tree views, work out next reference numbers, record login sessions, gather budget and actual
 * figures, and keep named database connections in lists. Each query is built by joining the
 * arguments into the SQL text and is sent to a database chosen by name: App.DataName for master
 * tables, App.TransName for transactions and App.UserName for logins. Results come back as lists
 * of string rows, and every fill loop starts at index 1, so row 0 of each result is skipped.
 * Selections are written and read through the Serial of the Item objects the fill methods add.
 * RegisterLogin must run before RegisterLogout, because it sets the App.SessionId that the logout
 * update matches on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Management;


namespace DorsaLia
{
    /// <summary>
    /// Instances describe one named database and its open connection, and ValidateAccess stores
    /// them in lists. All other members are static and share no state of their own beyond the App
    /// and DataAccess values they read.
    /// </summary>
    public class DataBase
    {
        /// <summary>
        /// Key used by ValidateAccess to find a cached entry; the match is an exact, case-sensitive
        /// string comparison.
        /// </summary>
        public string Name;
        /// <summary>
        /// Holds an OleDbConnection when DbType is "Access" and a SqlConnection when it is
        /// "SqlServer". It stays null for any other DbType, and ValidateAccess casts it according
        /// to DbType.
        /// </summary>
        public object Conn;
        /// <summary>
        /// Chooses which connection class ValidateAccess creates and casts to; a new instance
        /// starts as "Access" until it is overwritten.
        /// </summary>
        public string DbType = "Access";

        /// <summary>
        /// Loads two caller-named columns of a table from App.DataName into the combo box,
        /// replacing its earlier items. The dbname argument is not used by the query.
        /// </summary>
        public static void FillData(string serial,string descx,string table,string dbname,ComboBox comb)
        {
            comb.Items.Clear();
            // The column and table names are pasted into the SQL as they are, so they must be
            // valid column names or expressions for that table.
            List<List<string>> table1 = DataAccess.ExecQuary("select " + serial + "," + descx + " from " + table, App.DataName);          
            for (int i = 1; i < table1.Count; i++)
            {
                // The first column goes in as both the first and the second constructor argument,
                // and the second column as the third.
                Item item1 = new Item(table1[i][0], table1[i][0], table1[i][1]);
                comb.Items.Add(item1);
            }

        }
        /// <summary>
        /// Returns one more than the largest ref in the table as a string, read from App.TransName.
        /// For example, a maximum of 41 gives "42".
        /// </summary>
        public static string GetMax(string table)
        {
            string sQuery = DataAccess.ExecVal("select max(ref) from " + table , App.TransName);
            // An empty result, as when there is no maximum to read, starts numbering at "1". Any
            // other text must parse as an int, or int.Parse throws.
            if (sQuery == "")
                sQuery = "1";
            else
                sQuery = (int.Parse(sQuery) + 1).ToString();
            return sQuery;
        }
        /// <summary>
        /// Same as the one-argument GetMax, but the maximum is taken only over rows whose id equals
        /// the given value. The id is inserted unquoted, so it must be numeric text.
        /// </summary>
        public static string GetMax(string table,string id)
        {
            string sQuery = DataAccess.ExecVal("select max(ref) from " + table + " where id=" + id, App.TransName);
            if (sQuery == "")
                sQuery = "1";
            else
                sQuery = (int.Parse(sQuery) + 1).ToString();
            return sQuery;
        }

        /// <summary>
        /// ListBox version of FillData, identical apart from the control type: it clears the list,
        /// skips row 0 and adds one Item per row.
        /// </summary>
        public static void FillData(string serial, string descx, string table, string dbname, ListBox comb)
        {
            comb.Items.Clear();
            List<List<string>> table1 = DataAccess.ExecQuary("select " + serial + "," + descx + " from " + table, App.DataName);
            for (int i = 1; i < table1.Count; i++)
            {
                Item item1 = new Item(table1[i][0], table1[i][0], table1[i][1]);
                comb.Items.Add(item1);
            }
 
        }
        /// <summary>
        /// Opens a session row for App.CurUser in the login table of App.UserName and keeps its
        /// number in App.SessionId for RegisterLogout.
        /// </summary>
        public static void RegisterLogin()
        {
          
            // Starting value used when the user has no earlier session. If the max query returns a
            // number n, the session becomes n+1, so a user whose last sesid was 7 gets "8".
            App.SessionId = "1";          
            string sQuery=DataAccess.ExecVal("select max(sesid) from login where serial=" + App.CurUser.Serial, App.UserName);
            if (sQuery != "")
                App.SessionId = (int.Parse(sQuery) + 1).ToString();

            // Saves the date in App.DateFormat and the short time string as quoted text.
            // RegisterLogout matches this row by the sesid and serial written here.
            string   sCommand = "insert into login(serial,sesid,sdate,stime) values(" + App.CurUser.Serial
                   +"," + App.SessionId + ",'" + DateTime.Now.ToString(App.DateFormat) + "','" + DateTime.Now.ToShortTimeString() + "')";
            DataAccess.Exec(sCommand, App.UserName);
        }
        /// <summary>
        /// Stamps the end date and time on the row that RegisterLogin opened for the same
        /// App.SessionId and user serial.
        /// </summary>
        public static void RegisterLogout()
        {
            // Any exception, including a null App.CurUser, is caught and discarded, so logout
            // never throws to its caller.
            try
            {


                string sCommand = "update login set edate='" + DateTime.Now.ToString(App.DateFormat)
                       + "',etime='" + DateTime.Now.ToShortTimeString() + "' where sesid=" + App.SessionId + " and serial=" + App.CurUser.Serial ;
                DataAccess.Exec(sCommand, App.UserName);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Builds a root node for the enterprise code that DataItem.GetTypeCode gives for the type,
        /// loads its whole subtree and adds it to the tree view.
        /// </summary>
        public static void FillTree(TreeView Tree1,string type)
        {
            string code;
             code = DataItem.GetTypeCode(type);
            
            // The root's text is the descx of the enterprise row whose code matches. The root's
            // DataItem holds only Code and Description; Reference, Type and Serial are left unset.
            string descx=DataAccess.ExecVal("select descx from enterprise where code='"+code+"'",App.DataName);
            TreeNode node1 = new TreeNode();
            DataItem item1 = new DataItem(); item1.Description = descx; item1.Code = code;
            node1.Tag = item1; node1.Text = descx;
            // The subtree is loaded before the node is added to the tree, so the view receives the
            // finished branch in a single Add.
            LoadNodes(node1);
            Tree1.Nodes.Add(node1);
            
        }
        /// <summary>
        /// Recursively replaces the children of a node with the enterprise rows whose pid equals
        /// the node's code, ordered by code. Tr.Tag must be a DataItem, or the cast throws. These
        /// queries use the database name "Data" rather than App.DataName. The pid links must form a
        /// tree, because the recursion has no depth limit.
        /// </summary>
        public static void LoadNodes(TreeNode Tr)
        {
            Tr.Nodes.Clear();
            DataItem item1 = (DataItem)Tr.Tag;
            List<List<string>> table1 = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where pid='" + item1.Code + "' order by code" , "Data");
            for (int i = 1; i < table1.Count; i++)
            {
                TreeNode Tr1= new TreeNode();
                DataItem item2 = new DataItem();
                // Columns are read by position in the order of the select list: code, ref, descx,
                // type, serial.
                item2.Code = table1[i][0];item2.Reference=table1[i][1];item2.Description = table1[i][2];item2.Type = table1[i][3];
                // Pads a one-character type to two characters, so "5" becomes "05", while longer
                // values are kept as they are.
                if (item2.Type.Length == 1)
                    item2.Type = "0" + item2.Type;
                item2.Serial = table1[i][4];
                Tr1.Tag=item2;
                Tr1.Text = item2.Description;
                // One count query per child decides whether it has children of its own. Only when
                // the count is not "0" does the method recurse, so leaf nodes get no child query.
                string sQuery = DataAccess.ExecVal("select count(*) from enterprise where pid='" + item2.Code + "'", "Data");
                if (sQuery != "0")
                {
                    LoadNodes(Tr1);
                }
                Tr.Nodes.Add(Tr1);
            }
            // Every node filled here, including each parent that recursion reaches, is left
            // expanded.
            Tr.Expand();
        }
        /// <summary>
        /// Replaces the combo items with one Item per row of projectd, built from ref and descx.
        /// </summary>
        public static void LoadProj(ComboBox Cproj)
        {
            Cproj.Items.Clear();
            List<List<string>> table1 = DataAccess.ExecQuary("select ref,descx from projectd", App.DataName);
            for (int i = 1; i < table1.Count; i++)
            {
                Item item1 = new Item(table1[i][0], table1[i][0], table1[i][1]);
                Cproj.Items.Add(item1);
            }
        }
        /// <summary>
        /// Fills the combo with the rows of projects for one project ref, using serial and descx.
        /// Ref is inserted unquoted and must be numeric text.
        /// </summary>
        public static void LoadPhase(ComboBox Cphase,string Ref)
        {
            Cphase.Items.Clear();
            List<List<string>> table1 = DataAccess.ExecQuary("select serial,descx from projects where ref=" + Ref, App.DataName);
            for (int i = 1; i < table1.Count; i++)
            {
                Item item1 = new Item(table1[i][0], table1[i][0], table1[i][1]);
                Cphase.Items.Add(item1);
            }
        }

        /// <summary>
        /// Clears the combo and fills it with ref and descx from any table in the named database.
        /// Setting Sorted makes the combo order items by their display text, not by query order.
        /// </summary>
        public static void FillCombo(ComboBox comb, string Table, string DbName)
        {
            comb.Items.Clear(); comb.Sorted = true;
            List<List<string>> table1 = DataAccess.ExecQuary("select ref,descx from " + Table, DbName);
            for (int i = 1; i < table1.Count; i++)
            {
                Item item1 = new Item(table1[i][0], table1[i][0], table1[i][1]);
                comb.Items.Add(item1);
            }
        }
        /// <summary>
        /// Adds type-0 enterprise groups under a code prefix chosen by the numeric type, without
        /// clearing the combo first. The type must parse as an int, or int.Parse throws.
        /// </summary>
        public static void FillItemGroups(string type, ComboBox Cgrp)
        {
            string code="0001";
            // Each case picks an eight-character prefix. Type 3 and any unlisted type keep "0001",
            // so for them the like filter matches every code that begins with "0001".
            switch ( int.Parse(type))
            {
                case 1: code = "00010001"; break;
                case 2: code = "00010002"; break;
                case 4: code = "00010003"; break;
                case 5: code = "00010004"; break;
                case 15: code = "00010009"; break;
                case 3: break;
            }
            // With type 4, for example, the filter is like '00010003%', which matches that code
            // and every longer code that starts with it.
            List<List<string>> table1 = DataAccess.ExecQuary("select code,descx from enterprise where type=0 and code like '" + code + "%' order by code", App.DataName);
            for (int i = 1; i < table1.Count; i++)
            {
                // The first constructor argument is an empty string here, and Serial is set to "0"
                // afterwards, so SetComboSelection matches these items only by the value "0".
                Item item1 = new Item("", table1[i][0], table1[i][1]);
                item1.Total="0";item1.Qty="0";item1.Price="0";item1.Serial="0";
                Cgrp.Items.Add(item1);
            }
        }
        /// <summary>
        /// Returns the item groups under a code prefix as a list, using a wider type-to-prefix
        /// table than FillItemGroups (it also maps 6, 7 and 8).
        /// </summary>
        public static List<Item> GetItemGroups(string type)
        {
            List<Item> list1 = new List<Item>();

            string code = "0001";
            switch (int.Parse(type))
            {
                case 1: code = "00010001"; break;
                case 2: code = "00010002"; break;
                case 4: code = "00010003"; break;
                case 5: code = "00010004"; break;
                case 6: code = "00010005"; break;
                case 7: code = "00010006"; break;
                case 8: code = "00010015"; break;
                case 15: code = "00010009"; break;
            }
            List<List<string>> table1 = new List<List<string>>(); 
            // The branch test compares the raw string, so only the exact text "15" drops the
            // type=0 filter and returns every row under the prefix. Any other text, even one that
            // parses to 15, keeps the filter.
            if (type == "15")
            {
                table1 = DataAccess.ExecQuary("select code,descx from enterprise where code like '" + code + "%' order by code", App.DataName);
                for (int i = 1; i < table1.Count; i++)
                {
                    Item item1 = new Item(table1[i][0], table1[i][0], table1[i][1]);
                    item1.Total = "0"; item1.Qty = "0"; item1.Price = "0";
                    list1.Add(item1);
                }
            }
            else
            {
                table1 = DataAccess.ExecQuary("select code,descx from enterprise where type=0 and code like '" + code + "%' order by code", App.DataName);
                for (int i = 1; i < table1.Count; i++)
                {
                    Item item1 = new Item(table1[i][0], table1[i][0], table1[i][1]);
                    item1.Total = "0"; item1.Qty = "0"; item1.Price = "0";
                    list1.Add(item1);
                }
            }         
            return list1;
        }

        /// <summary>
        /// Returns four figures for a ledger serial and month, in this order: the month budget, the
        /// cumulative budget up to that month, the month actual and the cumulative actual. Empty
        /// results count as 0.
        /// </summary>
        public static List<double> GetLedgerBudget(string serial, int month)
        {
            double mBalance = 0, mTBalance = 0, mActual = 0, mTActual = 0;
            string budg = "m" + month.ToString();
            string tbudg = "m1";
            // Builds the sum of month columns: for month 5, tbudg becomes "m1+m2+m3+m4+m5"; for
            // month 1 it stays "m1".
            for (int i = 2; i <= month; i++)
                tbudg = tbudg + "+m" + i.ToString();
            List<double> list1 = new List<double>();
              
            string val = DataAccess.ExecVal("select " + budg + " from forecost where serial=" + serial , App.TransName);
            int year;
            // When forecost has no value or a zero, the budget falls back to last year's cashout
            // total for that payee. That figure is read from the database whose name is
            // App.TransName minus one, so App.TransName must be numeric text.
            if (val == "" || val == "0")
            {                
                year = int.Parse(App.TransName) - 1;
                val = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + serial + " and month(date)=" + month.ToString() , year.ToString());             
            }
            if (val != "")
                mBalance = double.Parse(val);
            list1.Add(mBalance);

            val = DataAccess.ExecVal("select " + tbudg + " from forecost where serial=" + serial , App.TransName);
            if (val == "" || val == "0")
            {
                year = int.Parse(App.TransName) - 1;
                val = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + serial + " and month(date)<=" + month.ToString() , year.ToString());
            }
            if (val != "")
                mTBalance = double.Parse(val);
            list1.Add(mTBalance);
            
            // Actuals come from the daily table of the current database, adding debit and credit
            // and then converting with the rate.
            val = DataAccess.ExecVal("select sum((debit+credit)*rate) from daily where serial=" + serial + " and month(date)=" + month.ToString() , App.TransName);
            if (val != "")
                mActual = double.Parse(val);
            list1.Add(mActual);
            val = DataAccess.ExecVal("select sum((debit+credit)*rate) from daily where serial=" + serial + " and month(date)<=" + month.ToString(), App.TransName);
            if (val != "")
                mTActual = double.Parse(val);
            list1.Add(mTActual);

            return list1;
        }
        /// <summary>
        /// Returns the same four figures as GetLedgerBudget in the same order, with the same
        /// fallback to last year's cashout. The actual figures also come from cashout, in the
        /// current transaction database, not from daily.
        /// </summary>
        public static List<double> GetExpenseBudget(string serial, int month)
        {
            double mBalance = 0, mTBalance = 0, mActual = 0, mTActual = 0;
            string budg = "m" + month.ToString();
            string tbudg = "m1";
            for (int i = 2; i <= month; i++)
                tbudg = tbudg + "+m" + i.ToString();
            List<double> list1 = new List<double>();
             
            string val = DataAccess.ExecVal("select " + budg + " from forecost where serial=" + serial , App.TransName);
            int year;
            if (val == "" || val == "0")
            {
                year = int.Parse(App.TransName) - 1;
                val = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + serial + " and month(date)=" + month.ToString() , year.ToString());
            }
            if (val!="")
                mBalance = double.Parse(val);
            list1.Add(mBalance);
            // Reuses the cumulative column sum built above, so for month 3 it selects m1+m2+m3
            // from forecost.
            val = DataAccess.ExecVal("select " + tbudg + " from forecost where serial=" + serial , App.TransName);
            if (val == "" || val == "0")
            {
                year = int.Parse(App.TransName) - 1;
                val = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + serial + " and month(date)<=" + month.ToString() , year.ToString());
            }
            if (val != "")
                mTBalance = double.Parse(val);
            list1.Add(mTBalance);

            val = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + serial + " and month(date)=" + month.ToString() , App.TransName);
            if (val != "")
                mActual = double.Parse(val);
            list1.Add(mActual);
            val = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + serial + " and month(date)<=" + month.ToString() , App.TransName);
            if (val != "")
                mTActual = double.Parse(val);
            list1.Add(mTActual);

            return list1;
        }
        /// <summary>
        /// Returns the four budget and actual figures for an item, split by Type (1 reads the pinvd
        /// table, 3 reads sinvd) and by vType (0 sums quantities, any other value sums total*rate).
        /// Payee and Branch narrow every query when they are not empty.
        /// </summary>
        public static List<double> GetPurSalBudget(string serial, int month , int Type, int vType, string Payee, string Branch)
        {
            double mBalance = 0, mTBalance = 0, mActual = 0, mTActual = 0;
            string budg = "m" + month.ToString();
            string tbudg = "m1";
            for (int i = 2; i <= month; i++)
                tbudg = tbudg + "+m" + i.ToString();
            List<double> list1 = new List<double>();

            // Each non-empty filter adds an unquoted equality, so Payee "12" and Branch "3" give "
            // and payee=12 and branch=3", appended to both the forecost and the invoice queries.
            string cond=""; if (Payee != "") cond = " and payee=" + Payee; if (Branch != "") cond += " and branch=" + Branch;
            string val = DataAccess.ExecVal("select " + budg + " from forecost where serial=" + serial + " and stype=" + Type.ToString() + " and vtype=" + vType.ToString() + cond, App.TransName);
            int year;
            // Fallback to last year's invoices, as in the other budget methods. Only Type 1 and
            // Type 3 have fallback queries.
            if (val == "" || val == "0")
            {
                year = int.Parse(App.TransName) - 1;   
                switch(Type)
                { 
                    case 1:
                        if (vType == 0)
                        {
                            val = DataAccess.ExecVal("select sum(qty) from pinvd where item=" + serial + cond + " and month(date)=" + month.ToString() , year.ToString());
                        }
                        else
                        {
                            val = DataAccess.ExecVal("select sum(total*rate) from pinvd where item=" + serial + cond + " and month(date)=" + month.ToString() , year.ToString());
                        }    
                        break;
                    case 3:
                        if (vType == 0)
                        {
                            val = DataAccess.ExecVal("select sum(qty) from sinvd where item=" + serial + cond + " and month(date)=" + month.ToString() , year.ToString());
                        }
                        else
                        {
                            val = DataAccess.ExecVal("select sum(total*rate) from sinvd where item=" + serial + cond + " and month(date)=" + month.ToString() , year.ToString());
                        }
                        break;
                }
 
            }
            if (val != "")
                mBalance = double.Parse(val);
            list1.Add(mBalance);
            // The cumulative budget repeats the same lookup with the m1+...+mN column sum and the
            // same fallback, using month(date)<= for last year's invoices.
            val = DataAccess.ExecVal("select " + tbudg + " from forecost where serial=" + serial + " and stype=" + Type.ToString() + " and vtype=" + vType.ToString() + cond, App.TransName);
            if (val == "" || val == "0")
            {
                year = int.Parse(App.TransName) - 1;                
                switch (Type)
                {
                    case 1:
                        if (vType == 0)
                        {
                            val = DataAccess.ExecVal("select sum(qty) from pinvd where item=" + serial + cond + " and month(date)<=" + month.ToString(), year.ToString());
                        }
                        else
                        {
                            val = DataAccess.ExecVal("select sum(total*rate) from pinvd where item=" + serial + cond + " and month(date)<=" + month.ToString(), year.ToString());
                        }
                        break;
                    case 3:
                        if (vType == 0)
                        {
                            val = DataAccess.ExecVal("select sum(qty) from sinvd where item=" + serial + cond + " and month(date)<=" + month.ToString(), year.ToString());
                        }
                        else
                        {
                            val = DataAccess.ExecVal("select sum(total*rate) from sinvd where item=" + serial + cond + " and month(date)<=" + month.ToString(), year.ToString());
                        }
                        break;
                }
            }
            if (val != "")
                mTBalance = double.Parse(val);
            list1.Add(mTBalance);

            // The month actual is read from the current transaction database through the same Type
            // and vType choice.
            switch (Type)
            {
                case 1:
                    if (vType == 0)
                    {
                        val = DataAccess.ExecVal("select sum(qty) from pinvd where item=" + serial + cond + " and month(date)=" + month.ToString() , App.TransName);
                    }
                    else
                    {
                        val = DataAccess.ExecVal("select sum(total*rate) from pinvd where item=" + serial + cond + " and month(date)=" + month.ToString() , App.TransName);
                    }
                    break;
                case 3:
                    if (vType == 0)
                    {
                        val = DataAccess.ExecVal("select sum(qty) from sinvd where item=" + serial + cond + " and month(date)=" + month.ToString() , App.TransName);
                    }
                    else
                    {
                        val = DataAccess.ExecVal("select sum(total*rate) from sinvd where item=" + serial + cond + " and month(date)=" + month.ToString() , App.TransName);
                    }
                    break;
            }


             
            if (val != "")
                mActual = double.Parse(val);
            list1.Add(mActual);
            // The cumulative actual uses month(date)<= to cover every month from the start of the
            // year up to the given month.
            switch (Type)
            {
                case 1:
                    if (vType == 0)
                    {
                        val = DataAccess.ExecVal("select sum(qty) from pinvd where item=" + serial + cond + " and month(date)<=" + month.ToString() , App.TransName);
                    }
                    else
                    {
                        val = DataAccess.ExecVal("select sum(total*rate) from pinvd where item=" + serial + cond + " and month(date)<=" + month.ToString() , App.TransName);
                    }
                    break;
                case 3:
                    if (vType == 0)
                    {
                        val = DataAccess.ExecVal("select sum(qty) from sinvd where item=" + serial + cond + " and month(date)<=" + month.ToString() , App.TransName);
                    }
                    else
                    {
                        val = DataAccess.ExecVal("select sum(total*rate) from sinvd where item=" + serial + cond + " and month(date)<=" + month.ToString() , App.TransName);
                    }
                    break;
            }
            
            
            if (val != "")
                mTActual = double.Parse(val);
            list1.Add(mTActual);

            return list1;
        }
        /// <summary>
        /// Returns the Serial of the selected Item, or "0" when nothing is selected. The selected
        /// object must be an Item, or the cast throws.
        /// </summary>
        public static string GetComboSelection(ComboBox comb)
        {
            string serial = "0";
            if (comb.SelectedItem != null)
            {
                Item item1 = (Item)comb.SelectedItem;
                serial = item1.Serial;
            }
            return serial;
        }
       
        /// <summary>
        /// Lists invoices whose paid amount is below their amount for one payee, oldest first, with
        /// ref, date, amount, curr and rate. InvType 1 reads pinv and 2 reads sinv. Any other value
        /// returns an empty list.
        /// </summary>
        public static List<List<string>> GetUnpaidInvoice(int InvType,string Payee)
        {
            List<List<string>> list1= new List<List<string>>();
            switch (InvType)      
            {
                case 1:
                    list1 = DataAccess.ExecQuary("select ref,date,amount,curr,rate from pinv where payee=" + Payee + " and paid<amount order by date" , App.TransName);
                    break;
                case 2:
                    list1 = DataAccess.ExecQuary("select ref,date,amount,curr,rate from sinv where payee=" + Payee + " and paid<amount order by date" , App.TransName);
                    break;
            }
            return list1;
        }

        /// <summary>
        /// Selects the first item whose Serial equals val. If nothing matches, the current
        /// selection is left unchanged. Every item in the combo must be an Item, or the cast
        /// throws.
        /// </summary>
        public static void SetComboSelection(ComboBox comb, string val)
        {
            for (int i = 0; i < comb.Items.Count; i++)
            {
                Item item1 = (Item)comb.Items[i];
                if (item1.Serial == val)
                {
                    comb.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// ListBox version of SetComboSelection, with the same first-match rule and the same
        /// behaviour when nothing matches.
        /// </summary>
        public static void SetComboSelection(ListBox comb, string val)
        {
            for (int i = 0; i < comb.Items.Count; i++)
            {
                Item item1 = (Item)comb.Items[i];
                if (item1.Serial == val)
                {
                    comb.SelectedIndex = i;
                    break;
                }
            }
        }
        /// <summary>
        /// Looks up the rate of the selected currency code in curr, using "0" as the code when
        /// nothing is selected.
        /// </summary>
        public static string GetCurrRate(ComboBox comb)
        {
            string serial = "0";
            if (comb.SelectedItem != null)
            {
                Item item1 = (Item)comb.SelectedItem;
                serial = item1.Serial;
            }
            serial = DataAccess.ExecVal("select rate from curr where code=" + serial, App.DataName);
            // A missing or zero rate is returned as "1", so amounts multiplied by it stay
            // unchanged.
            if (serial == "" || serial == "0")
                serial = "1";
            return serial;
        }

        /// <summary>
        /// Appends enterprise rows of one type ordered by serial, without clearing the combo first.
        /// Here the three constructor arguments are serial, ref and descx, and Code is also filled.
        /// </summary>
        public static void FillType(ComboBox comb, string type)
        {          
            List<List<string>> table1 = DataAccess.ExecQuary("select serial,ref,descx,code from enterprise where type=" + type + " order by serial" , App.DataName);
            for (int i = 1; i < table1.Count; i++)
            {
                Item item1 = new Item(table1[i][0], table1[i][1], table1[i][2]);
                item1.Code = table1[i][3];
                comb.Items.Add(item1);
            }
        }
        /// <summary>
        /// ListBox version of FillType. It appends without clearing and does not set Code.
        /// </summary>
        public static void FillType(ListBox comb, string type)
        {
            List<List<string>> table1 = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + type + " order by serial" , App.DataName);
            for (int i = 1; i < table1.Count; i++)
            {
                Item item1 = new Item(table1[i][0], table1[i][1], table1[i][2]);
                comb.Items.Add(item1);
            }
        }
        /// <summary>
        /// Fills the item list of a grid combo column from ref and descx. It does not clear the
        /// column, so calling it twice adds the rows twice.
        /// </summary>
        public static void FillCombo(DataGridViewComboBoxColumn comb, string Table, string DbName)
        {
            List<List<string>> table1 = DataAccess.ExecQuary("select ref,descx from " + Table, DbName);
            for (int i = 1; i < table1.Count; i++)
            {
                Item item1 = new Item(table1[i][0], table1[i][0], table1[i][1]);
                comb.Items.Add(item1);
            }
        }
        /// <summary>
        /// Where is pasted straight after the table name, so it must begin with a space and include
        /// the keyword, as in " where active=1". This overload does not clear the combo.
        /// </summary>
        public static void FillCombo(ComboBox comb, string Table, string DbName,string Where)
        {
            List<List<string>> table1 = DataAccess.ExecQuary("select ref,descx from " + Table + Where, DbName);
            for (int i = 1; i < table1.Count; i++)
            {
                Item item1 = new Item(table1[i][0], table1[i][0], table1[i][1]);
                comb.Items.Add(item1);
            }
        }
        /// <summary>
        /// Appends one Item per currency from curr, using code and descx, without clearing the
        /// combo first.
        /// </summary>
        public static void FillCurr(ComboBox comb)
        {
            List<List<string>> table1 = DataAccess.ExecQuary("select code,descx from curr", App.DataName);
            for (int i = 1; i < table1.Count; i++)
            {
                Item item1 = new Item(table1[i][0], table1[i][0], table1[i][1]);
                comb.Items.Add(item1);
            }


        }
        /// <summary>
        /// Returns the currencies as Items built the same way as in FillCurr, for callers that need
        /// a list rather than a control.
        /// </summary>
        public static List<Item> GetCurr()
        {
            List<Item> list1 = new List<Item>();
            List<List<string>> table1 = DataAccess.ExecQuary("select code,descx from curr", App.DataName);
            for (int i = 1; i < table1.Count; i++)
            {
                Item item1 = new Item(table1[i][0], table1[i][0], table1[i][1]);
                list1.Add(item1);
            }
            return list1;


        }




        /// <summary>
        /// Returns the DataBase entry for DbName, creating it, opening its connection and adding it
        /// to a list on first use. When DataAccess.CurrentAccess is 0, the caller's DbList and
        /// DbTYpe are used. Otherwise the shared DataAccess.sDbList and DataAccess.sDbType are
        /// used, and both arguments are ignored.
        /// </summary>
        public static DataBase ValidateAccess(string DbName, List<DataBase> DbList, string DbTYpe)
        {
            DataBase dBase = null;

            if (DataAccess.CurrentAccess == 0)
            {
                for (int i = 0; i < DbList.Count; i++)
                {
                    if (DbList[i].Name == DbName)
                    {
                        dBase = DbList[i]; break;
                    }
                }
                // Only a cached SqlServer entry whose connection is Closed is reopened here.
                // Cached Access entries are returned in whatever state they are in.
                if (dBase != null)
                    switch (dBase.DbType)
                    {
                        case "SqlServer":
                            SqlConnection conn = (SqlConnection)dBase.Conn;
                            if (conn.State == ConnectionState.Closed)
                            {
                                // Open failures are caught and discarded, so the returned entry
                                // can still hold a connection that is not open.
                                try { conn.Open(); }
                                catch (Exception ex) { } 
                            }
                            break;
                    }

                if (dBase == null)
                {
                    dBase = new DataBase();
                    dBase.Name = DbName;
                    dBase.DbType = DbTYpe;
                    // An unknown DbTYpe matches no case, so the entry keeps a null Conn, but it is
                    // still added to the list below.
                    switch (DbTYpe)
                    {
                        case "Access":
                            dBase.Conn = new OleDbConnection(DataAccess.GetConnectionString(dBase.Name, dBase.DbType));
                            OleDbConnection conn = (OleDbConnection)dBase.Conn;
                            try { conn.Open(); }
                            catch (Exception ex) { }
                            break;
                        case "SqlServer":
                            dBase.Conn = new SqlConnection(DataAccess.GetConnectionString(dBase.Name, dBase.DbType));
                            SqlConnection conn1 = (SqlConnection)dBase.Conn;
                            try { conn1.Open(); }
                            catch (Exception ex) { }
                            break;
                    }
                    // The entry is stored even if opening failed, so later calls with the same
                    // name return this instance instead of creating a new one.
                    DbList.Add(dBase);
                }
            }
            else
            {
                // In this mode a cached entry is returned without any check on its connection
                // state.
                for (int i = 0; i < DataAccess.sDbList.Count; i++)
                {
                    if (DataAccess.sDbList[i].Name == DbName)
                    {
                        dBase = DataAccess.sDbList[i]; break;
                    }
                }
                if (dBase == null)
                {
                    dBase = new DataBase();
                    dBase.Name = DbName;
                    dBase.DbType = DataAccess.sDbType;
                    switch (dBase.DbType)
                    {
                        case "Access":
                            dBase.Conn = new OleDbConnection(DataAccess.GetConnectionString(dBase.Name, dBase.DbType));
                            OleDbConnection conn = (OleDbConnection)dBase.Conn;
                            try { conn.Open(); }
                            catch (Exception ex) { }
                            break;
                        case "SqlServer":
                            dBase.Conn = new SqlConnection(DataAccess.GetConnectionString(dBase.Name, dBase.DbType));
                            SqlConnection conn1 = (SqlConnection)dBase.Conn;
                            try { conn1.Open(); }
                            catch (Exception ex) { }
                            break;
                    }
                    // New entries go to the shared DataAccess.sDbList, so every caller in this
                    // mode shares one connection per name.
                    DataAccess.sDbList.Add(dBase);
                }
            }

            return dBase;
        }
    }
}
