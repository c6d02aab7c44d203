/*
 * Builds the accounting views of a Windows Forms app: it seeds a default account tree once, and
 * fills DataGridView controls with a fixed-asset list, a journal listing, one account's ledger
 * with a running balance, and balance tables per account. Every grid view sets its columns through
 * a Shap method before rows are written, because the rows are then filled by cell position. Each
 * query is built as SQL text, run through DataAccess, and read from index 1 on, since index 0 of a
 * result holds the header row. The balance views all hand a list of accounts to DisplayBal, which
 * gets start, period and closing debit/credit pairs from GetBal or GetBald depending on App.Std.
 * Account codes, the Centerd filter, currency and id values go through SqlText or SqlNumber before
 * they are concatenated into SQL.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System;
using System.Drawing.Printing;
using System.Management;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Excel;

namespace DorsaLia
{
    /// <summary>
    /// Holds only static methods and keeps no state between calls; each method reads its settings
    /// from App and its data from the database named in its arguments or by App.DataName and
    /// App.TransName.
    /// </summary>
    public class Ledger
    {        
        // App.Lang's values, and the kinds of ShowBalance (all accounts, parents only, details only).
        enum lang { Arabic = 0, English = 1 }
        /// <summary>
        /// ShowBalance(int Type, ...) compares Type against these members cast to int, so balAll is
        /// 0, balParent 1 and balDetail 2; reordering them changes which report a caller's number
        /// selects.
        /// </summary>
        public enum reports { balAll, balParent, balDetail }
        /// <summary>
        /// Seeds the default account tree in App.DataName. Every account is written by Item.SaveNew
        /// with the same group type, an empty fourth argument and the table name enterprise; only
        /// the code string and the name change from call to call.
        /// </summary>
        public static void LoadDefaultTree()
        {
            // The count of type 15 rows in enterprise decides whether seeding runs: an empty
            // result or 0 lets it run, while any other count, even 1, skips all of the calls
            // below.
            string res = DataAccess.ExecVal("select count(*) from enterprise where type=15", App.DataName);
            // code is reassigned before each SaveNew; its length grows by four characters per tree
            // level, 8 for the top groups, then 12, 16 and 20 below them.
            string code = "";
            
            //if the Default Tree doesn't load before     
            if (res == "" || res == "0")
            {
                
                //مجموعة الأصول
                
                code = "00010009";
                // Each name starts as the Arabic text and is replaced by the English one only when
                // App.Lang equals lang.English (1); any other Lang value keeps Arabic.
                string accname = "الأصول";
                if (App.Lang == (int)lang.English)
                    accname = "Assets";
                // enterprise.Group.ToString() gives the enum member's name, the same expression
                // ShowBalance and ShowBalanceLevel pass to DataItem.GetTypeCode to choose the
                // accounts they list.
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);
                
                //حساب الأصول الثابتة
                
                code = "000100090001";
                accname = "الأصول الثابتة";
                if (App.Lang == (int)lang.English)
                    accname = "Fixed Assets";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);               
                
                //حساب الأراضي والعقارات
                code = "0001000900010001";
                accname = "أراضي وعقارات";
                if (App.Lang == (int)lang.English)
                    accname = "Lands & Building";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);
                
                //حساب السيارات
                code = "0001000900010001";
                accname = "سيارات";
                if(App.Lang == (int)lang.English)
                    accname = "Cars";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);
                
                //حساب الآلات والمعدات
                code = "0001000900010001";
                accname = "آلات ومعدات";
                if(App.Lang == (int)lang.English)
                    accname = "Equipments & Machines";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);
                
                //حساب الأثاث والمفروشات
                code = "0001000900010001";
                accname = "أثاث ومفروشات";
                if(App.Lang == (int)lang.English)
                    accname = "Furnature";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);
                
                
                //حساب الأصول المتداولة
                code = "000100090001";
                accname = "الأصول المتداولة";
                if (App.Lang == (int)lang.English)
                    accname = "Current Assets";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                   
                
                //حساب الخزينة
                code = "0001000900010002";
                accname = "الخزينة";
                if(App.Lang == (int)lang.English)
                    accname = "Treasury";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                    
                
                //حساب البنوك
                code = "0001000900010002";
                accname = "البنوك";
                if (App.Lang == (int)lang.English)
                    accname = "Bank Accounts";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);               
                
                //حساب المدينون
                code = "0001000900010002";
                accname = "المدينون";
                if(App.Lang == (int)lang.English)
                    accname ="Debitors";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                 
                
                //حساب العملاء
                code = "00010009000100020003";
                // A twenty-character code, the longest in this tree; it has the length
                // ShowBalanceLevel selects for level 3 (8 + 3*4 = 20).
                accname = "العملاء";
                if(App.Lang == (int)lang.English)
                    accname ="Customers";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                    
                
                //حساب أرصدة مدينة أخري
                code = "00010009000100020003";
                accname = "أرصدة مدينة أخري";
                if(App.Lang == (int)lang.English)
                    accname = "Other Debitors";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);
                
                //مجموعة الخصوم
                code = "00010009";
                // The four top groups, assets, liabilities, income and expenses, all pass the same
                // eight-character code; the accounts under them pass twelve or more characters.
                accname = "الخصوم";
                if (App.Lang == (int)lang.English)
                    accname ="Liabilites";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);
                
                //حساب رأس المال
                code = "000100090002";
                accname = "رأس المال";
                if (App.Lang == (int)lang.English)
                    accname = "Fund";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);               
                
                //حساب الدائنون
                code = "000100090002";
                accname = "دائنون";
                if (App.Lang == (int)lang.English)
                    accname ="Creditors";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                    
                
                //حساب الموردين
                code = "0001000900020002";
                accname = "الموردين";
                if (App.Lang == (int)lang.English)
                    accname ="Suppliers";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                    
                
                //حساب أرصدة دائنة أخري
                code = "0001000900020002";
                accname = "أرصدة دائنة أخري";
                if(App.Lang == (int)lang.English)
                    accname = "Other Creditors";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);
                
                //مجموعة الإيرادات
                code = "00010009";
                accname = "الإيرادات";                
                if(App.Lang == (int)lang.English)
                    accname = "Income";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);
                
                //حساب المبيعات
                code = "000100090003";
                accname = "المبيعات";
                if (App.Lang == (int)lang.English)
                    accname ="Sales";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                   
                
                //حساب مردودات المشتريات
                code = "000100090003";
                accname = "مردودات المشتريات";
                if(App.Lang == (int)lang.English)
                    accname = "Purchase Returns";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                
                
                //حساب إيرادات أخري
                code = "000100090003";
                accname = "إيرادات أخري";
                if (App.Lang == (int)lang.English)
                    accname = "Other Income";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                
                
                //مجموعة المصروفات
                code = "00010009";
                accname = "المصروفات";
                if (App.Lang == (int)lang.English)
                    accname = "Expenses";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);
                
                //حساب المشتريات
                code = "000100090004";
                accname = "المشتريات";
                if (App.Lang == (int)lang.English)
                    accname ="Purchases";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                    
                
                //حساب مردودات المبيعات
                code = "000100090004";
                accname = "مردودات المبيعات";
                if (App.Lang == (int)lang.English)
                    accname ="Sales Returns";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                    
                
                //حساب المصروفات العمومية
                code = "000100090004";
                accname = "مصروفات عمومية";
                if(App.Lang == (int)lang.English)
                    accname = "General Expenses";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                                
                
                //حساب المصروفات الإدارية
                code = "0001000900040003";
                accname = "مصروفات إدارية";
                if(App.Lang == (int)lang.English)
                    accname = "Office Expenses";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                    
                
                //حساب المصروفات البيعية
                code = "0001000900040003";
                accname = "مصروفات بيعية";
                if(App.Lang == (int)lang.English)
                    accname = "Sales Expenses";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                    
                
                //حساب مصروفات أخري
                code = "0001000900040003";
                accname = "مصروفات أخري";
                if(App.Lang == (int)lang.English)
                    accname = "Other Expenses";
                Item.SaveNew(code, accname, enterprise.Group.ToString(), "", "enterprise", App.DataName);                   
              
            }            
        }



        /// <summary>
        /// Lists every type 24 enterprise row with its price, date, Dep value and the amounts the
        /// Asset constructor computes as of Sdate.
        /// </summary>
        public static void ShowAssets(DataGridView Grid1, DateTime Sdate)
        {
            // Shaping first fixes the eight columns that cell indexes 0 to 7 below write to; the
            // rows are then cleared so a second call starts empty.
            ShapAssets(Grid1);
            DateTime std1 = Sdate;
            //clear all grid rows
            Grid1.Rows.Clear();
            //get list of the assets
            List<List<string>> AssetsList = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=24", App.DataName);
            //define the total balances
            double CTValue = 0;
            double CTYear = 0;
            double CTTotal = 0;
            double CTPrice = 0;
            //loop for each asset    
            for (int i = 1; i < AssetsList.Count; i++)
            {
                // An exception from the Asset constructor or from parsing leaves that row in the
                // grid with only the cells filled before the failure, and the loop moves on to the
                // next asset.
                try
                {
                    //get row index
                    int n = Grid1.Rows.Add();
                    //initialize Tag property with the asset serial
                    Grid1.Rows[n].Tag = AssetsList[i][0];
                    //initialize the cells with asset ref and name
                    Grid1.Rows[n].Cells[0].Value = AssetsList[i][1];
                    Grid1.Rows[n].Cells[1].Value = AssetsList[i][2];
                    //Get the asset data by Asset constructor
                    Asset CurrAsset = new Asset(AssetsList[i][0], std1);
                    //add to total balances
                    CTValue += CurrAsset.CurValue;
                    CTYear += CurrAsset.CurYear;
                    // The total adds PrevYears and CurYear, so PrevYears 300 and CurYear 100 add
                    // 400.
                    CTTotal += (CurrAsset.PrevYears + CurrAsset.CurYear);
                    // Price is a string parsed with the current culture, so its decimal separator
                    // must match the machine's or the row stops here.
                    CTPrice += double.Parse(CurrAsset.Price);
                    //initialize the cells with asset data
                    Grid1.Rows[n].Cells[2].Value = CurrAsset.Price;
                    // Keeps the first ten characters of the stored date; a Date string shorter
                    // than ten characters throws and is caught below.
                    Grid1.Rows[n].Cells[3].Value = CurrAsset.Date.Substring(0, 10);
                    Grid1.Rows[n].Cells[4].Value = CurrAsset.Dep;
                    // The three computed amounts are formatted with App.Format, while Price and
                    // Dep are shown as they are stored.
                    Grid1.Rows[n].Cells[5].Value = CurrAsset.PrevYears.ToString(App.Format);
                    Grid1.Rows[n].Cells[6].Value = CurrAsset.CurYear.ToString(App.Format);
                    Grid1.Rows[n].Cells[7].Value = CurrAsset.CurValue.ToString(App.Format);
                }
                catch (Exception) { }                
            }            
        }

        
        /// <summary>
        /// Rebuilds the asset grid's columns from scratch: Arabic headers when App.Lang is 0,
        /// English for any other value, with the same order and widths either way.
        /// </summary>
        public static void ShapAssets(DataGridView Grid)
        {
            Grid.Columns.Clear();
            int n;
            if (App.Lang == (int)lang.Arabic)
            {
                n = Grid.Columns.Add("", "كود"); Grid.Columns[n].Width = 80;
                n = Grid.Columns.Add("", "اللإسم"); Grid.Columns[n].Width = 200;
                n = Grid.Columns.Add("", "سعر شراء"); Grid.Columns[n].Width = 80;
                n = Grid.Columns.Add("", "تاريخ شراء"); Grid.Columns[n].Width = 80;
                n = Grid.Columns.Add("", "نسبة الإهلاك"); Grid.Columns[n].Width = 80;
                n = Grid.Columns.Add("", "أعوام سابقة"); Grid.Columns[n].Width = 80;
                n = Grid.Columns.Add("", "عام حالي"); Grid.Columns[n].Width = 80;
                n = Grid.Columns.Add("", "القيمة الحالية"); Grid.Columns[n].Width = 80;
            }
            else
            {
                n = Grid.Columns.Add("", "Ref"); Grid.Columns[n].Width = 80;
                n = Grid.Columns.Add("", "Name"); Grid.Columns[n].Width = 200;
                n = Grid.Columns.Add("", "P.Price"); Grid.Columns[n].Width = 80;
                n = Grid.Columns.Add("", "P.Date"); Grid.Columns[n].Width = 80;
                n = Grid.Columns.Add("", "Dep %"); Grid.Columns[n].Width = 80;
                n = Grid.Columns.Add("", "Prev.Years"); Grid.Columns[n].Width = 80;                
                n = Grid.Columns.Add("", "Curr.Year"); Grid.Columns[n].Width = 80;
                n = Grid.Columns.Add("", "Current Value"); Grid.Columns[n].Width = 80;
            }
        }

       
        /// <summary>
        /// Fills Grid with journal rows from the daily table of DbName between Sdate and Edate,
        /// optionally narrowed to one currency, one Centerd prefix or one id.
        /// </summary>
        public static void ShowDaily(DateTime Sdate, DateTime Edate, string Cur, string Centerd, DataGridView Grid,string DbName, string id)
        {
            ShapDaily(Grid);
            string sql;
            // cc is an extra condition appended to every query below; the trailing % makes it a
            // prefix match, so a Centerd of 12 also takes rows whose centerd is 123.
            string cc = "";
            if (Centerd != "")
                cc =" and centerd like '" + SqlText(Centerd) + "%'";
            List<List<string>> DailyList;            
            // With no currency the amounts are multiplied by rate; with one, only rows of that
            // curr are read and debit and credit stay unconverted.
            if (Cur == "")
            {
                // App.PrepGdate supplies the date condition for the Sdate to Edate range, and cc
                // follows it.
                sql = "select id,ref,serial,date,debit*rate,credit*rate,descx from daily where " + App.PrepGdate(Sdate, Edate) + cc;
                DailyList = DataAccess.ExecQuary(sql, DbName);
            }
            else
            {
                sql = "select id,ref,serial,date,debit,credit,descx from daily where curr=" + SqlNumber(Cur)+ " and " + App.PrepGdate(Sdate, Edate) + cc;
                DailyList = DataAccess.ExecQuary(sql, DbName);
            }
            // A given id replaces the list fetched just above with that id's rows; with no id the
            // list is fetched again only when no currency was given, so a currency's list stays.
            if (id != "")
            {
                // With an id the amounts are always multiplied by rate and no curr condition
                // applies, even when Cur was given.
                sql = "select id,ref,serial,date,debit*rate,credit*rate,descx from daily where id=" + SqlNumber(id) + " and " + App.PrepGdate(Sdate, Edate) + cc;
                DailyList = DataAccess.ExecQuary(sql, DbName);
            }
            else if (Cur == "")
            {
                sql = "select id,ref,serial,date,debit*rate,credit*rate,descx from daily where " + App.PrepGdate(Sdate, Edate) + cc;
                DailyList = DataAccess.ExecQuary(sql, DbName);
            }

            // Starts at 1 to skip the header row at index 0.
            for (int i = 1; i < DailyList.Count; i++)
            {
                int n = Grid.Rows.Add();
                // The Tag keeps the id, which no cell shows; the first cell shows ref.
                Grid.Rows[n].Tag = DailyList[i][0];
                Grid.Rows[n].Cells[0].Value = DailyList[i][1];
                // Each row costs one Item lookup by serial, used to show the account's Ref and
                // Descx in place of the raw serial.
                Item I = Item.GetBySerial(DailyList[i][2]);
                Grid.Rows[n].Cells[1].Value = I.Ref;
                Grid.Rows[n].Cells[2].Value = I.Descx;
                Grid.Rows[n].Cells[3].Value = App.AdjustDate(DailyList[i][3]);
                Grid.Rows[n].Cells[4].Value = DailyList[i][4];
                Grid.Rows[n].Cells[5].Value = DailyList[i][5];
                Grid.Rows[n].Cells[6].Value = DailyList[i][6];
            }
        }

        /// <summary>
        /// Seven columns in the order ShowDaily writes them: ref, account code, account name, date,
        /// debit, credit, description; Arabic headers only when App.Lang is 0.
        /// </summary>
        public static void ShapDaily(DataGridView Dagrid)
        { 
            Dagrid.Columns.Clear();
            int n;
            if (App.Lang == (int)lang.Arabic)
            {
                n = Dagrid.Columns.Add("", "رقم"); Dagrid.Columns[n].Width = 70;
                n = Dagrid.Columns.Add("", "كود"); Dagrid.Columns[n].Width = 70;
                n = Dagrid.Columns.Add("", "إسم الحساب"); Dagrid.Columns[n].Width = 180;
                n = Dagrid.Columns.Add("", "تاريخ"); Dagrid.Columns[n].Width = 90;
                n = Dagrid.Columns.Add("", "مدين"); Dagrid.Columns[n].Width = 70;
                n = Dagrid.Columns.Add("", "دائن"); Dagrid.Columns[n].Width = 70;
                n = Dagrid.Columns.Add("", "بيان"); Dagrid.Columns[n].Width = 170;
            }
            else
            {
                n = Dagrid.Columns.Add("", "Ref"); Dagrid.Columns[n].Width = 70;
                n = Dagrid.Columns.Add("", "Code"); Dagrid.Columns[n].Width = 70;
                n = Dagrid.Columns.Add("", "Account Name"); Dagrid.Columns[n].Width = 180;
                n = Dagrid.Columns.Add("", "Date"); Dagrid.Columns[n].Width = 90;
                n = Dagrid.Columns.Add("", "Debit"); Dagrid.Columns[n].Width = 70;
                n = Dagrid.Columns.Add("", "Credit"); Dagrid.Columns[n].Width = 70;
                n = Dagrid.Columns.Add("", "Description"); Dagrid.Columns[n].Width = 170;
            }

            
        }


        /// <summary>
        /// Shows one account's ledger: a first row with the opening balance as of Sdate, then each
        /// movement between Sdate and Edate with the balance after it.
        /// </summary>
        public static void ShowLedger(string Serial, DateTime Sdate, DateTime Edate, string Cur, string Centerd, DataGridView Grid, string DbName, string id)
        {
            
            // D.Code selects the daily rows; Serial itself is only used to read the stored start
            // value from bal.
            DataItem D = DataItem.GetBySerial(Serial);
            ShapLedger(Grid);
            // bal holds the opening balance and then each movement in turn; it's the state the two
            // halves of this method share.
            double bal = 0;
            
            //Get Beginning balance
            string cc = "";
            if (Centerd != "")
                cc = " and centerd like '" + SqlText(Centerd) + "%'";
            string start = DataAccess.ExecVal("select start from bal where serial=" + SqlNumber(Serial), DbName);
            // An empty start result leaves the opening base at 0.
            if (start != "") bal = double.Parse(start);
            string sql;
            if (Cur == "")
            {
                // Movements dated before Sdate are netted into one signed sum, debit minus credit,
                // which is added to the stored start.
                sql = "select sum(debit*rate-credit*rate) from daily where code='" + SqlText(D.Code) + "' and " + App.PrepGdates(Sdate, "<")+cc;
              start = DataAccess.ExecVal(sql, DbName);
            }
            else
            {               
                sql = "select sum(debit-credit) from daily where code='" + SqlText(D.Code) + "' and " + App.PrepGdates(Sdate, "<") +" and curr=" + SqlNumber(Cur) + cc;
                start = DataAccess.ExecVal(sql, DbName);
            }

            // A given id replaces the sum computed just above with that id's sum before it is added
            // to the balance; with no id the sum is computed again only when no currency was
            // given, so a currency's sum stays.
            if (id != "")
            {
                // This sum takes debit and credit without rate and without a curr condition,
                // whatever Cur is.
                sql = "select sum(debit-credit) from daily where code='" + SqlText(D.Code) + "' and " + App.PrepGdates(Sdate, "<") + " and id=" + SqlNumber(id) + cc;
                start = DataAccess.ExecVal(sql, DbName);
            }
            else if (Cur == "")
            {
                sql = "select sum(debit*rate-credit*rate) from daily where code='" + SqlText(D.Code) + "' and " + App.PrepGdates(Sdate, "<")+cc;
                start = DataAccess.ExecVal(sql, DbName);
            }
            // Example: a stored start of 500 and earlier movements netting -200 give an opening
            // bal of 300.
            if (start != "") bal += double.Parse(start);
            int n = Grid.Rows.Add();
            if (bal == 0) Grid.Rows[n].Cells[0].Value = "0";
            // A balance of zero or more shows in the debit columns 0 and 2; below zero its
            // negation shows in the credit columns 1 and 3, so -40 appears as 40 in both.
            if (bal >= 0)
            {
                Grid.Rows[n].Cells[0].Value = bal.ToString(App.Format);
                Grid.Rows[n].Cells[2].Value = bal.ToString(App.Format);
            }
            else
            {
                Grid.Rows[n].Cells[1].Value = (-bal).ToString(App.Format);
                Grid.Rows[n].Cells[3].Value = (-bal).ToString(App.Format);
            }
            // English text unless App.Lang is Arabic, the reverse of LoadDefaultTree's default.
            string descx = "Start Balance";
            if (App.Lang == (int)lang.Arabic) descx = "رصيد إفتتاح";
            Grid.Rows[n].Cells[6].Value = descx;

            List<List<string>> TransList = new List<List<string>>();
            if (Cur == "")
            {
                sql = "select debit*rate,credit*rate,id,ref,date,descx from daily where code='" + SqlText(D.Code) + "' and " + App.PrepGdate(Sdate, Edate) + cc+" order by date,ref";
                TransList = DataAccess.ExecQuary(sql, DbName);
            }
            else
            {
                sql = "select debit,credit,id,ref,date,descx from daily where code='" + SqlText(D.Code) + "' and curr=" + SqlNumber(Cur) + " and " + App.PrepGdate(Sdate, Edate) + cc + " order by date,ref";
                TransList = DataAccess.ExecQuary(sql, DbName);
            }
            // A given id replaces the list fetched just above with that id's rows; with no id the
            // list is fetched again only when no currency was given, so a currency's list stays.
            // The rows are ordered by date and then ref, and that order decides the running
            // balance at each row.
            if (id != "")
            {
                // As with the opening sum, the id query reads debit and credit without rate and
                // drops the curr condition.
                sql = "select debit,credit,id,ref,date,descx from daily where code='" + SqlText(D.Code) + "' and id=" + SqlNumber(id) + " and " + App.PrepGdate(Sdate, Edate) + cc + " order by date,ref";
                TransList = DataAccess.ExecQuary(sql, DbName);
            }
            else if (Cur == "")
            {
                sql = "select debit*rate,credit*rate,id,ref,date,descx from daily where code='" + SqlText(D.Code) + "' and " + App.PrepGdate(Sdate, Edate)+cc+" order by date,ref";
                TransList = DataAccess.ExecQuary(sql, DbName);

            }

            // Each movement changes bal by debit minus credit in list order: from 300, a row with
            // debit 0 and credit 450 leaves -150, shown as 150 under Credit Bal.
            for (int i = 1; i < TransList.Count; i++)
            {
                // Both amounts are parsed with the current culture; a value double.Parse can't
                // read throws and stops the filling, leaving the rows already added.
                bal += double.Parse(TransList[i][0]) - double.Parse(TransList[i][1]);
                n = Grid.Rows.Add();
                if (bal >= 0)
                    Grid.Rows[n].Cells[0].Value = bal.ToString(App.Format);
                else
                    Grid.Rows[n].Cells[1].Value = (-bal).ToString(App.Format);
                // Only an amount whose text is exactly "0" is left blank; any other spelling of
                // zero would still show.
                if (TransList[i][0] != "0") 
                    Grid.Rows[n].Cells[2].Value = TransList[i][0];
                if (TransList[i][1] != "0") 
                    Grid.Rows[n].Cells[3].Value = TransList[i][1];
                // The Tag keeps the journal id; the opening row gets none.
                Grid.Rows[n].Tag = TransList[i][2];
                Grid.Rows[n].Cells[4].Value = TransList[i][3];                
                Grid.Rows[n].Cells[5].Value = App.AdjustDate(TransList[i][4]);
                Grid.Rows[n].Cells[6].Value = TransList[i][5];
            }
            
        }


        /// <summary>
        /// Column order matches ShowLedger's cell indexes: balance debit and credit, movement debit
        /// and credit, ref, date, description.
        /// </summary>
        public static void ShapLedger(DataGridView grid1)
        {
            grid1.Columns.Clear();
            int n;
            if (App.Lang == (int)lang.Arabic)
            {
                n = grid1.Columns.Add("", "مدين"); grid1.Columns[n].Width = 70;
                n = grid1.Columns.Add("", "دائن"); grid1.Columns[n].Width = 70;
                n = grid1.Columns.Add("", "ح مدينة"); grid1.Columns[n].Width = 80;
                n = grid1.Columns.Add("", "ح دائنة"); grid1.Columns[n].Width = 80;
                n = grid1.Columns.Add("", "رقم"); grid1.Columns[n].Width = 60;
                n = grid1.Columns.Add("", "تاريخ"); grid1.Columns[n].Width = 90;
                n = grid1.Columns.Add("", "وصف"); grid1.Columns[n].Width = 180;
            }
            else
            {
                n = grid1.Columns.Add("", "Debit Bal"); grid1.Columns[n].Width = 70;
                n = grid1.Columns.Add("", "Credit Bal"); grid1.Columns[n].Width = 70;
                n = grid1.Columns.Add("", "Debit"); grid1.Columns[n].Width = 80;
                n = grid1.Columns.Add("", "Credit"); grid1.Columns[n].Width = 80;
                n = grid1.Columns.Add("", "Ref"); grid1.Columns[n].Width = 60;
                n = grid1.Columns.Add("", "Date"); grid1.Columns[n].Width = 90;
                n = grid1.Columns.Add("", "Description"); grid1.Columns[n].Width = 180;
            }
            
        }

        /// <summary>
        /// Shows balances only for group-type accounts whose code length equals one tree level.
        /// </summary>
        public static void ShowBalanceLevel(int level, DateTime Sdate, DateTime Edate, string Cur, string Centerd, DataGridView Grid, string DbName, string id)
        {
            string cc = "";
            if (Centerd != "")
                cc = " and centerd like '" + SqlText(Centerd) + "%'";
            //Get Level Length
            int levellen = 8 + level*4;
            //Clear all rows
            Grid.Rows.Clear();
            //Get the List Of Accounts that have the Level length
            List<List<string>> Accs = new List<List<string>>();
            // Level 0 keeps 8-character codes and each level adds 4, so level 2 keeps codes of
            // exactly 16 characters; the query returns every group-type account and the length
            // filter runs in the loop.
            List<List<string>> AccsTemp = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and code like '" + DataItem.GetTypeCode(enterprise.Group.ToString()) + "%'", App.DataName);            
            // Starting at 1 drops the header row, so Accs holds data rows only, as DisplayBal,
            // which reads from index 0, requires.
            for(int i=1;i<AccsTemp.Count;i++)
            {
                if(AccsTemp[i][1].Length == levellen)
                    Accs.Add(AccsTemp[i]);
            }
            //Display All Accounts 
            if (Accs.Count > 0)
            {
                //Display All Accounts                
                DisplayBal(Accs, Sdate, Edate, Cur, cc, Grid,DbName,id);
            }
        }

        /// <summary>
        /// Chooses the accounts by Type and hands them to DisplayBal; a Type that matches no case
        /// leaves Accs empty and the grid untouched.
        /// </summary>
        public static void ShowBalance(int Type, DateTime Sdate, DateTime Edate, string Cur, string Centerd, DataGridView Grid, string DbName, string id)
        {
            List<List<string>> Accs = new List<List<string>>();
            List<List<string>> Parents;
            string cc = "";
            if (Centerd != "")
                cc = " and centerd like '" + SqlText(Centerd) + "%'";
            switch (Type)
            {
                #region
                case (int)reports.balAll: //All accounts
                    // This list keeps its header row at index 0, which is removed below before
                    // display.
                    Accs = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and code like '" + DataItem.GetTypeCode(enterprise.Group.ToString()) + "%' order by code", App.DataName);
                    break;
                case (int)reports.balParent: //Parents Accounts Only               
                    #region
                    Parents = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and code like '" + DataItem.GetTypeCode(enterprise.Group.ToString()) + "%' order by code", App.DataName);
                    for (int i = 1; i < Parents.Count; i++)
                    {
                        // An account counts as a parent when at least one other type 15 account's
                        // code starts with its code: with accounts 1000 and 10001000, 1000 is a
                        // parent. For N accounts this runs N count queries.
                        string count = DataAccess.ExecVal("select count(*) from enterprise where type=15 and code<>'" + SqlText(Parents[i][1]) + "' and code like '" + SqlText(Parents[i][1]) + "%'", App.DataName);

                        // Any result other than the text "0", an empty one included, keeps the
                        // account as a parent.
                        if (count != "0")
                            Accs.Add(Parents[i]);
                    }
                    break;
                #endregion
                case (int)reports.balDetail: //Detail Accounts Only
                    #region
                    Parents = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and code like '" + DataItem.GetTypeCode(enterprise.Group.ToString()) + "%' order by code", App.DataName);
                    for (int i = 1; i < Parents.Count; i++)
                    {
                        string count = DataAccess.ExecVal("select count(*) from enterprise where type=15 and code<>'" + SqlText(Parents[i][1]) + "' and code like '" + SqlText(Parents[i][1]) + "%'", App.DataName);
                        // Only an exact "0" marks a detail account, so every account falls into
                        // exactly one of the two lists.
                        if (count == "0")
                            Accs.Add(Parents[i]);
                    }
                    break;
                #endregion
                #endregion
            }

            if (Accs.Count > 0)
            {
                //Remove first item (the header row, which only the all-accounts list has)
                if (Type == (int)reports.balAll)
                    Accs.RemoveAt(0);
                //Display All Accounts                
                DisplayBal(Accs, Sdate, Edate, Cur, cc, Grid, DbName, id);
            }
        }

        /// <summary>
        /// Shows balances for the account named by Serial and every account whose code starts with
        /// its code, read from DbName in code order.
        /// </summary>
        public static void ShowBalance(string Serial, DateTime Sdate, DateTime Edate, string Cur, string Centerd, DataGridView Grid, string DbName, string id)
        {
            //Get Parent
            DataItem D = DataItem.GetBySerial(Serial);
            string cc = "";
            if (Centerd != "")
                cc = " and centerd like '" + SqlText(Centerd) + "%'";
            List<List<string>> Accs = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and code like '" + SqlText(D.Code) + "%' order by code",DbName);
            // More than one row is needed because index 0 is removed before display.
            if (Accs.Count > 1)
            {
                //Remove first item (the Parent)
                Accs.RemoveAt(0);
                //Display All Accounts                
                DisplayBal(Accs, Sdate, Edate, Cur, cc, Grid, DbName, id);
            }
        }


        /// <summary>
        /// Writes one row per entry of Accs, reading each entry as serial, code, ref, descx, and
        /// fills start, period and closing debit/credit columns from the three pairs GetBal or
        /// GetBald returns.
        /// </summary>
        public static void DisplayBal(List<List<string>> Accs, DateTime Sdate, DateTime Edate, string Cur, string cc, DataGridView Grid, string DbName, string id)
        {
            // std1 and std2 are only used on the App.Std == 1 path.
            string std1 = App.PrepStd(Sdate);
            string std2 = App.PrepStd(Edate);
            ShapBal(Grid);
            double BBal = 0;
            double BCred = 0;
            double TBal = 0;
            double TCred = 0;
            double CBal = 0;
            double CCred = 0;
            // Starts at 0, so callers must already have removed any header row.
            for (int i = 0; i < Accs.Count; i++)
            {
                int n = Grid.Rows.Add();
                Grid.Rows[n].Tag = Accs[i][0];
                Grid.Rows[n].Cells[0].Value = Accs[i][2];
                Grid.Rows[n].Cells[1].Value = Accs[i][3];
                List<List<double>> BTC = new List<List<double>>();
                // The App.Std == 1 path compares the daily std column and takes no cc, so the
                // Centerd filter applies only on the GetBald path, which compares the date column.
                if(App.Std ==1)
                    BTC = GetBal(Accs[i][1], std1, std2,id);
                else
                    BTC = GetBald(Accs[i][1], App.PrepDate(Sdate), App.PrepDate(Edate),cc,id);
                // Pair 0 is the start, pair 1 the period and pair 2 the closing; in each pair
                // index 0 is debit and index 1 credit.
                Grid.Rows[n].Cells[2].Value = BTC[0][0].ToString(App.Format);
                Grid.Rows[n].Cells[3].Value = BTC[0][1].ToString(App.Format);
                BBal += BTC[0][0];
                BCred += BTC[0][1];
                Grid.Rows[n].Cells[4].Value = BTC[1][0].ToString(App.Format);
                Grid.Rows[n].Cells[5].Value = BTC[1][1].ToString(App.Format);
                TBal += BTC[1][0];
                TCred += BTC[1][1];
                Grid.Rows[n].Cells[6].Value = BTC[2][0].ToString(App.Format);
                Grid.Rows[n].Cells[7].Value = BTC[2][1].ToString(App.Format);
                CBal += BTC[2][0];
                CCred += BTC[2][1];
            }
            
        }
        /// <summary>
        /// Returns three [debit, credit] pairs for Code and every code starting with it, filtered
        /// on the std column: before std1, from std1 to std2, and their per-side sum.
        /// </summary>
        public static List<List<double>> GetBal(string Code, string std1, string std2, string id)
        {
            
            List<List<double>> lis = new List<List<double>>();
            double BBal = 0;
            double BCred = 0;
            double TBal = 0;
            double TCred = 0;
            double CBal = 0;
            double CCred = 0;

            //Start BAL And CRED
            List<List<string>> DailyList = DataAccess.ExecQuary("select start,code from bal where code like '" + SqlText(Code) + "%'", App.TransName);
            // Start values of all matching codes are read row by row from bal in App.TransName;
            // row 0 is the header.
            for (int i = 1; i < DailyList.Count; i++)
            {
                // With no id every start value is counted; with an id, only when a daily row for
                // that code matches it.
                if (id == "" || DataAccess.ExecVal("select serial from daily where id=" + SqlNumber(id) + " and code='" + SqlText(DailyList[i][1]) + "'", App.TransName) != "")
                {
                    double BC = double.Parse(DailyList[i][0]);
                    // A positive start is added to the debit side and any other value to the
                    // credit side turned positive, as in GetBald: -250 adds 250 to BCred.
                    if (BC > 0)
                        BBal += BC;
                    else
                        BCred -= BC;
                }
            }
            List<List<string>> Temp;
            if (id != "")
            {
                // Movements before std1 are added to the start sides, debits to BBal and credits
                // to BCred, without netting one against the other.
                Temp = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code like '" + SqlText(Code) + "%' and std<" + std1 + " and id=" + SqlNumber(id), App.TransName);
            }
            else
            {
                Temp = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code like '" + SqlText(Code) + "%' and std<" + std1, App.TransName);
            }
            // An empty or "0" sum leaves the totals unchanged; Count > 1 means a data row follows
            // the header.
            if (Temp.Count > 1)
            {
                if (Temp[1][0] != "" & Temp[1][0] != "0")
                    BBal += double.Parse(Temp[1][0]);
                if (Temp[1][1] != "" & Temp[1][1] != "0")
                    BCred += double.Parse(Temp[1][1]);
            }

            //Transactions

            if (id != "")
            {
                // Period movements run from std1 to std2 with both ends included.
                Temp = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code like '" + SqlText(Code) + "%' and std>=" + std1 + " and std<=" + std2 + " and id=" + SqlNumber(id), App.TransName);
            }
            else
            {
                Temp = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code like '" + SqlText(Code) + "%' and std>=" + std1 + " and std<=" + std2 , App.TransName);
            }
            if (Temp.Count > 1)
            {
                if (Temp[1][0] != "" & Temp[1][0] != "0")
                    TBal = double.Parse(Temp[1][0]);
                if (Temp[1][1] != "" & Temp[1][1] != "0")
                    TCred = double.Parse(Temp[1][1]);
            }



            //TOTALS
            CBal = BBal + TBal;
            // Closing adds start and period per side: start 300/100 and period 50/20 give 350/120;
            // the two sides are never netted.
            CCred = BCred + TCred;
            // The pairs are added in the order start, period, closing, which is the order
            // DisplayBal's cell indexes expect.
            List<double> row = new List<double>();
            row.Add(BBal);
            row.Add(BCred);
            lis.Add(row);
            row = new List<double>();
            row.Add(TBal);
            row.Add(TCred);
            lis.Add(row);
            row = new List<double>();
            row.Add(CBal);
            row.Add(CCred);
            lis.Add(row);
            return lis;
        }

        /// <summary>
        /// Gives the same three pairs as GetBal, but filtered on the date column with the Sdate and
        /// Edate strings given, and with cc appended to both movement sums.
        /// </summary>
        public static List<List<double>> GetBald(string Code, string Sdate, string Edate, string cc, string id)
        {

            List<List<double>> lis = new List<List<double>>();
            double BBal = 0;
            double BCred = 0;
            double TBal = 0;
            double TCred = 0;
            double CBal = 0;
            double CCred = 0;

            //Start BAL And CRED
            string start = DataAccess.ExecVal("select sum(start) from bal where code like '" + SqlText(Code) + "%'", App.TransName);
            // Here the start values are summed first and only the net is split: starts of 300 and
            // -100 give BBal 200, where GetBal gives 300 and 100. The id does not narrow this
            // start.
            if (start != "" & start != "0")
            {
                double BC = double.Parse(start);
                if (BC > 0)
                    BBal = BC;
                else
                    BCred = -BC;
            }
            List<List<string>> Temp;

            
            if (id != "")
            {
                // cc is appended right after the date condition, so it must begin with " and ", as
                // the Show methods build it.
                Temp = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where id=" + SqlNumber(id) + " and code like '" + SqlText(Code) + "%' and date<" + Sdate + cc, App.TransName);
                            
            }
            else
            {
                // Sdate is concatenated unescaped, so it must already be in the form the database
                // compares dates in; DisplayBal passes App.PrepDate's result.
                Temp = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code like '" + SqlText(Code) + "%' and date<" + Sdate + cc, App.TransName);            
            }
            if (Temp.Count > 1)
            {
                if (Temp[1][0] != "" & Temp[1][0] != "0")
                    BBal += double.Parse(Temp[1][0]);
                if (Temp[1][1] != "" & Temp[1][1] != "0")
                    BCred += double.Parse(Temp[1][1]);
            }

            //Transactions
            if (id != "")
            {
                // Period bounds are inclusive at both ends, as in GetBal.
                Temp = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where id=" + SqlNumber(id) + " and code like '" + SqlText(Code) + "%' and date>=" + Sdate + " and date<=" + Edate + cc, App.TransName);              
            }
            else
            {
                Temp = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code like '" + SqlText(Code) + "%' and date>=" + Sdate + " and date<=" + Edate + cc, App.TransName);
            }
            if (Temp.Count > 1)
            {
                if (Temp[1][0] != "" & Temp[1][0] != "0")
                    TBal = double.Parse(Temp[1][0]);
                if (Temp[1][1] != "" & Temp[1][1] != "0")
                    TCred = double.Parse(Temp[1][1]);
            }



            //TOTALS
            CBal = BBal + TBal;
            CCred = BCred + TCred;
            List<double> row = new List<double>();
            row.Add(BBal);
            row.Add(BCred);
            lis.Add(row);
            row = new List<double>();
            row.Add(TBal);
            row.Add(TCred);
            lis.Add(row);
            row = new List<double>();
            row.Add(CBal);
            row.Add(CCred);
            lis.Add(row);
            return lis;
        }

        /// <summary>
        /// Eight columns: code, name, then start, period and closing as debit/credit pairs,
        /// matching DisplayBal's cell indexes 0 to 7.
        /// </summary>
        public static void ShapBal(DataGridView grid1)
        {
            grid1.Columns.Clear();
            int n;
            if (App.Lang == (int)lang.Arabic)
            {
                n = grid1.Columns.Add("", "كود"); grid1.Columns[n].Width = 70;
                n = grid1.Columns.Add("", "إسم"); grid1.Columns[n].Width = 180;
                n = grid1.Columns.Add("", "أ مدين"); grid1.Columns[n].Width = 70;
                n = grid1.Columns.Add("", "أ دائن"); grid1.Columns[n].Width = 70;
                n = grid1.Columns.Add("", "ح مدينة"); grid1.Columns[n].Width = 80;
                n = grid1.Columns.Add("", "ح دائنة"); grid1.Columns[n].Width = 80;
                n = grid1.Columns.Add("", "ر مدينة"); grid1.Columns[n].Width = 80;
                n = grid1.Columns.Add("", "ر دائنة"); grid1.Columns[n].Width = 80;
            }
            else
            {
                n = grid1.Columns.Add("", "Code"); grid1.Columns[n].Width = 60;
                n = grid1.Columns.Add("", "Description"); grid1.Columns[n].Width = 180;
                n = grid1.Columns.Add("", "S. Debit"); grid1.Columns[n].Width = 70;
                n = grid1.Columns.Add("", "S. Credit"); grid1.Columns[n].Width = 70;
                n = grid1.Columns.Add("", "T. Debit"); grid1.Columns[n].Width = 80;
                n = grid1.Columns.Add("", "T. Credit"); grid1.Columns[n].Width = 80;
                n = grid1.Columns.Add("", "B. Debit"); grid1.Columns[n].Width = 80;
                n = grid1.Columns.Add("", "B. Credit"); grid1.Columns[n].Width = 80;
            }
            
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal: it's becomes
        /// it''s. Null is returned as null, which string concatenation then turns into nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
                return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Reparses the value as a decimal with the invariant culture and writes it back, so only a
        /// number reaches the SQL: " 12 " becomes "12" and 1e3 becomes 1000. Null or empty comes
        /// back unchanged, and text that isn't a number, such as 1,000, throws FormatException to
        /// the caller.
        /// </summary>
        private static string SqlNumber(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }
}
