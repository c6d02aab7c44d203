/*
 * Creates the Access table layout for the hotel data and converts room status values between
 * numeric ids and display labels. AlterDbase runs the table creation only when DataAccess.DbType
 * is "Access". FillStatus, GetStatus, ParseStatusCode and ParseStatusDesc all use the same seven
 * ids, "0" to "6", and App.Lang picks the label set: 0 selects the Arabic labels and any other
 * value selects the short English codes. Labels turned back into ids must be read under the same
 * App.Lang they were produced with, because each label set is matched only against its own
 * strings. FolioDet holds one folio line as plain strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;




namespace DorsaLia
{
    // خصائص و دوال المنشأة
    public class hotel
    {
        // تعديل هيكل الجداول
        public static void AlterDbase()
        {
            // The comparison is exact and case-sensitive, so any other DbType value, including
            // null, leaves the schema untouched.
            if (DataAccess.DbType == "Access")
                AlterAccess();
        }
                
        /// <summary>
        /// Issues one plain CREATE TABLE per table against App.AlDataName. No statement checks
        /// whether the table already exists, so what happens on a database that already has them
        /// depends on how DataAccess.Exec treats the resulting error.
        /// </summary>
        public static void AlterAccess()
        {
            // utypes, views and the four lookup tables at the end share one shape: a long ref plus
            // a 150-character descx.
            DataAccess.Exec("create table utypes(ref long,descx text(150))", App.AlDataName);
            DataAccess.Exec("create table views(ref long,descx text(150))", App.AlDataName);
            // Room status is stored as a long here, while the status helpers below exchange it as
            // the strings "0" to "6". Callers convert between the two.
            DataAccess.Exec("create table rooms(ref long,descx text(150),utype long,uview long,build text(50),floor text(50),status long,keep long,arr datetime,dep datetime,sdate datetime,beds long,ext text(10),chkin long,comment text(250),section long)", App.AlDataName);
            DataAccess.Exec("create table services(ref long,descx text(150),price double)", App.AlDataName);
            // serial is an autoincrement column, so Access assigns it and inserts should leave it
            // out. The column list continues on the next source line through string concatenation.
            DataAccess.Exec("create table reservations(ref long,arr datetime,dep datetime,qty long,family text(50),fname text(150),name text(50),price double,statusd long,cdate datetime,edate datetime,nights long,utype long,nationald long,adults long,childs long,company long,agent long,foliod long,gtype long,sourced long,serial autoincrement,total double,restype long,package long,amount double,[unit] text(50),filled long" +
                ",gcode text(50),curr long,rate double,breakfast double,lunch double,dinner double,stay double,stype long,rtype long,block long,comments text(150),segmentid text(50),guest long )", App.AlDataName);
            // rcharge and rallow are created with identical column lists. A column added to one of
            // them is not added to the other unless it is written in both.
            DataAccess.Exec("create table rcharge(ref long,[unit] text(50),descx text(150),service long,total double,tax double,amount double,voucher long,edate datetime" +
                ",chkin long,comments text(150),guest long,curr long,rate double,flag long)", App.AlDataName);
            DataAccess.Exec("create table rallow(ref long,[unit] text(50),descx text(150),service long,total double,tax double,amount double,voucher long,edate datetime" +
                ",chkin long,comments text(150),guest long,curr long,rate double,flag long)", App.AlDataName);
            // Moves an amount from one unit and check-in (funit, fchkin) to another (tunit,
            // tchkin), with its currency and rate.
            DataAccess.Exec("create table ptrans(ref long,edate datetime,funit text(50),fchkin long,tunit text(50),tchkin long" +
                ",amount double,curr long,rate double,comments text(150),flag long)", App.AlDataName);
            DataAccess.Exec("create table paid(ref long,edate datetime,amount double,descx text(150),[unit] text(50),chkin long" +
                ",comments text(150),typed long,quest long,curr long,rate double,flag long)", App.AlDataName);
            // Unlike the other tables, nights has no ref column. Each row holds counters plus
            // revenue for one edate.
            DataAccess.Exec("create table nights(edate datetime,id long,house long,ooo long,hu long,compd long,vac long,av long,tpax long" +
                ",hupax long,cpax long,stayo long,unexp long,noshow long,cancel long,arr long,dep long,revenue double,status long,ctime text(50))", App.AlDataName);
            DataAccess.Exec("create table guest(ref long,family text(50),fname text(150),name text(50),id long,bdate datetime" +
                ",phone text(100),address text(250),agent long,company long,gtype long,profession long,nationality long,rtype long,segment text(50))", App.AlDataName);
            DataAccess.Exec("create table extends(ref long,[unit] text(50),odep datetime,ndep datetime)", App.AlDataName);
            DataAccess.Exec("create table deposit(ref long,edate datetime,guest long,descx text(150),comments text(250),chkin long"
                + ",amount double,typed long,[unit] text(50),paidin long)", App.AlDataName);
            // Repeats most reservation columns and adds resref, leave, voucher and timed. Like
            // reservations, it has an autoincrement serial column.
            DataAccess.Exec("create table chkin(ref long,arr datetime,dep datetime,qty long,family text(50),fname text(150),name text(50),price double,statusd long,cdate datetime,edate datetime,nights long,utype long,nationald long,adults long,childs long,company long,agent long,foliod long,gtype long,sourced long,serial autoincrement,total double,restype long,package long,amount double,[unit] text(50),resref long" +
                ",leave long,gcode text(50),voucher long,curr long,rate double,timed text(50),breakfast double,lunch double,dinner double,rtype long,stay double,comments text(250),segmentd text(50),guest long,stype long)", App.AlDataName);

            // Detail rows for services. Here serial is a plain long, not autoincrement, so its
            // value must be supplied by the code that inserts the row.
            DataAccess.Exec("create table chkind(ref long,arr datetime,dep datetime" +
                ",service long,qty long,price double,total double,gcode text(50),serial long)", App.AlDataName);

            DataAccess.Exec("create table rment(ref long,descx text(150))", App.AlDataName);
            DataAccess.Exec("create table nationals(ref long,descx text(150))", App.AlDataName);
            DataAccess.Exec("create table company(ref long,descx text(150))", App.AlDataName);
            DataAccess.Exec("create table agent(ref long,descx text(150))", App.AlDataName);
        }

        // تعبئة القائمة بحالات الغرفة
        public static void FillStatus(System.Windows.Forms.ComboBox comb)
        {
            // Appends the seven statuses in id order and never clears the box first. If the box
            // starts empty and is unsorted, each item's index equals its id; a second call gives
            // fourteen entries.
            Item i;

            // Each Item gets the id string in both of its first two arguments and the label in the
            // third.
            if (App.Lang == 0)
            {
                i = new Item("0", "0", "مشعولة");
                comb.Items.Add(i);
                i = new Item("1", "1", "خالية");
                comb.Items.Add(i);
                i = new Item("2", "2", "مجاملة");
                comb.Items.Add(i);
                i = new Item("3", "3", "خارج العمل");
                comb.Items.Add(i);
                i = new Item("4", "4", "مد إقائمة");
                comb.Items.Add(i);
                i = new Item("5", "5", "إشعالية عمل مؤقت");
                comb.Items.Add(i);
                i = new Item("6", "6", "إشعالية عمل دائم");
                comb.Items.Add(i);
            }
            else
            {
                i = new Item("0", "0", "OCC");
                comb.Items.Add(i);
                i = new Item("1", "1", "VA");
                comb.Items.Add(i);
                i = new Item("2", "2", "CO");
                comb.Items.Add(i);
                i = new Item("3", "3", "OOO");
                comb.Items.Add(i);
                i = new Item("4", "4", "SO");
                comb.Items.Add(i);
                i = new Item("5", "5", "HUT");
                comb.Items.Add(i);
                i = new Item("6", "6", "HUP");
                comb.Items.Add(i);
            }
        }

        // الحصول على قائمة حالات الغرفة
        public static List<Item> GetStatus()
        {
            // Builds the same seven Items as FillStatus, in the same order, but as a new list for
            // callers that do not bind a ComboBox directly.
            List<Item> i = new List<Item>();
            
            Item j;

            if (App.Lang == 0)
            {
                j = new Item("0", "0", "مشعولة");
                i.Add(j);
                j = new Item("1", "1", "خالية");
                i.Add(j);
                j = new Item("2", "2", "مجاملة");
                i.Add(j);
                j = new Item("3", "3", "خارج العمل");
                i.Add(j);
                j = new Item("4", "4", "مد إقائمة");
                i.Add(j);
                j = new Item("5", "5", "إشعالية عمل مؤقت");
                i.Add(j);
                j = new Item("6", "6", "إشعالية عمل دائم");
                i.Add(j);
            }
            else
            {
                j = new Item("0", "0", "OCC");
                i.Add(j);
                j = new Item("1", "1", "VA");
                i.Add(j);
                j = new Item("2", "2", "CO");
                i.Add(j);
                j = new Item("3", "3", "OOO");
                i.Add(j);
                j = new Item("4", "4", "SO");
                i.Add(j);
                j = new Item("5", "5", "HUT");
                i.Add(j);
                j = new Item("6", "6", "HUP");
                i.Add(j);
            }

            return i;
        }

        // قراءة الترميز بمعرف حالة الغرفة
        public static string ParseStatusCode(string status)
        {
            // Unknown ids, null and values outside "0" to "6" fall through every case and return
            // the empty string, not an exception.
            string statustxt = "";
            if (App.Lang == 0)
            {
                // For example, with App.Lang 0, "2" returns the third Arabic label; with App.Lang
                // 1, "3" returns "OOO".
                switch (status)
                {
                    case "0":
                        statustxt = "مشعولة";
                        break;
                    case "1":
                        statustxt = "خالية";
                        break;
                    case "2":
                        statustxt = "مجاملة";
                        break;
                    case "3":
                        statustxt = "خارج العمل";
                        break;
                    case "4":
                        statustxt = "مد إقائمة";
                        break;
                    case "5":
                        statustxt = "إشعالية عمل مؤقت";
                        break;
                    case "6":
                        statustxt = "إشعالية عمل دائم";
                        break;
                }
            }
            else
            {
                switch (status)
                {
                    case "0":
                        statustxt = "OCC";
                        break;
                    case "1":
                        statustxt = "VA";
                        break;
                    case "2":
                        statustxt = "CO";
                        break;
                    case "3":
                        statustxt = "OOO";
                        break;
                    case "4":
                        statustxt = "SO";
                        break;
                    case "5":
                        statustxt = "HUT";
                        break;
                    case "6":
                        statustxt = "HUP";
                        break;

                }
            }
            return statustxt;
        }

        // قراءة معرف حالة الغرفة بالترميز
        public static string ParseStatusDesc(string status)
        {
            // The reverse of ParseStatusCode: the label must match exactly, including spacing and
            // spelling, or the result is the empty string.
            string statustxt = "";
            if (App.Lang == 0)
            {
                switch (status)
                {
                    case "مشعولة":
                        statustxt = "0";
                        break;
                    case "خالية":
                        statustxt = "1";
                        break;
                    case "مجاملة":
                        statustxt = "2";
                        break;
                    case "خارج العمل":
                        statustxt = "3";
                        break;
                    case "مد إقائمة":
                        statustxt = "4";
                        break;
                    case "إشعالية عمل مؤقت":
                        statustxt = "5";
                        break;
                    case "إشعالية عمل دائم":
                        statustxt = "6";
                        break;
                }
            }
            else
            {
                // With App.Lang 1, "OOO" gives "3", but with App.Lang 0 the same "OOO" matches no
                // case and gives "".
                switch (status)
                {
                    case "OCC":
                        statustxt = "0";
                        break;
                    case "VA":
                        statustxt = "1";
                        break;
                    case "CO":
                        statustxt = "2";
                        break;
                    case "OOO":
                        statustxt = "3";
                        break;
                    case "SO":
                        statustxt = "4";
                        break;
                    case "HUT":
                        statustxt = "5";
                        break;
                    case "HUP":
                        statustxt = "6";
                        break;
                    
                }
            }
            // An empty result means the label was not recognised, so callers that convert it to a
            // number must handle the empty string.
            return statustxt;

        }
    }

    /// <summary>
    /// One folio line. Every field is a string, so dates and amounts arrive already formatted, and
    /// any arithmetic on Due or Paid means parsing them first.
    /// </summary>
    public class FolioDet
    {
        public string Edate;
        public string Reference;
        public string Description;
        public string Due;
        public string Paid;
        public string Type;
        public string Unit;
      
    }
}
