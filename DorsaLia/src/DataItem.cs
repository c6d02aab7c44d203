/*
 * Represents a row of the enterprise table, which holds entities keyed by a numeric serial and by
 * a code whose prefixes group them, as the LIKE queries show. Static lookups build DataItem
 * instances by serial, code, reference or code prefix, and return an empty item instead of null
 * when nothing matches. Save appends a row at the next free serial. Delete removes an entity from
 * both the data and the transaction databases once no child code or transaction refers to it.
 * Update copies enterprise fields into bal. GetTypeCode, GetTypeItem and GetTypes turn type
 * numbers into the eight-digit codes of the group rows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    public class DataItem
    {
        public string Serial;
        public string Description;
        public string Code;
        public string Reference;
        public string Type = "0";
        /// <summary>
        /// Delete treats any enterprise row whose pid starts with this item's Code as a child that
        /// blocks deletion.
        /// </summary>
        public string Pid;
        public string Edate;
        /// <summary>
        /// Optional detail object; Save persists it only when its runtime type is exactly ItemData.
        /// </summary>
        public object Dets;

        public DataItem()
        {

        }

        public DataItem(string serial, string description)
        {
            this.Serial = serial;
            this.Description = description;
        }

        /// <summary>
        /// Returns the text unchanged when it parses as an invariant-culture decimal, and throws
        /// FormatException otherwise, null included.
        /// </summary>
        private static string Num(string value)
        {
            decimal d;
            if (value == null || !decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new FormatException("Invalid numeric value: " + value);
            return value;
        }

        /// <summary>
        /// Lets list controls display the Description, which is null on an item found by no lookup.
        /// </summary>
        public override string ToString()
        {
            return this.Description;
        }


        /// <summary>
        /// Returns true only when the delete statements were issued, and does nothing unless
        /// Wind.Assert() returns true. The item is refused when any enterprise row's pid starts
        /// with Code. Otherwise the check depends on type: type "2" is refused when a pinvd or
        /// sinvd line names it as item, and every other type is refused when a pinv, sinv, cashin
        /// or cashout row names it as payee.
        /// </summary>
        public bool Delete()
        {
            bool All = false;
            if (Wind.Assert())
            {
                bool Can = true;
                string str = DataAccess.ExecVal("select code from enterprise where pid like '" + SqlText.Escape(Code) + "%'", App.DataName);
                // Only a result other than "" and "0" counts as a child; the reference checks
                // below treat any non-empty result as a use.
                if (str != "" & str != "0")
                {
                    Can = false;
                }
                else
                    switch(Type) {
                    
                        case "2":      //Item
                        
                            str = DataAccess.ExecVal("select ref from pinvd where item=" + Num(this.Serial), App.TransName);
                            if (str != "") Can = false;

                            str = DataAccess.ExecVal("select ref from sinvd where item=" + Num(this.Serial), App.TransName);
                            if (str != "") Can = false;
                        break;
                        default:
                            str = DataAccess.ExecVal("select ref from pinv where payee=" + Num(this.Serial), App.TransName);
                            if (str != "") Can = false;

                            str = DataAccess.ExecVal("select ref from sinv where payee=" + Num(this.Serial), App.TransName);
                            if (str != "") Can = false;

                            str = DataAccess.ExecVal("select ref from cashin where payee=" + Num(this.Serial), App.TransName);
                            if (str != "") Can = false;

                            str = DataAccess.ExecVal("select ref from cashout where payee=" + Num(this.Serial), App.TransName);
                            if (str != "") Can = false;
                            
                            
                        break;
                    }

                // The bal row is removed from the transaction database, then the serial's rows
                // from each data-database table, one Exec call at a time.
                if(Can)
                {
                    All = true;
                    DataAccess.Exec("delete from bal where serial=" + Num(Serial), App.TransName);
                    DataAccess.Exec("delete from enterprise where serial=" + Num(Serial), App.DataName);
                    DataAccess.Exec("delete from item where serial=" + Num(Serial), App.DataName);
                    DataAccess.Exec("delete from supp where serial=" + Num(Serial), App.DataName);
                    DataAccess.Exec("delete from suppb where serial=" + Num(Serial), App.DataName);
                    DataAccess.Exec("delete from cust where serial=" + Num(Serial), App.DataName);
                    DataAccess.Exec("delete from custbb where serial=" + Num(Serial), App.DataName);
                    
                    
                }
                else
                {

                    // Message shown on refusal; App.Lang 0 selects the Arabic text.
                    string msg = "Record Can't Be Deleted";
                    if(App.Lang==0)
                        msg = "لا بمكن حذف هذا السجل";

                    MessageBox.Show(msg);
                }

            }

            return All;
            
        }

        /// <summary>
        /// Saves the item at Serial, which is compared with sr, the next free serial (max serial +
        /// 1). If Serial is higher, Item.SaveNew writes "Deleted" placeholder rows while sr counts
        /// up to Serial, and n = 1 then skips the item's own insert, so that insert happens only
        /// when Serial equals sr. Example: with max serial 10, sr is "11"; Serial "11" saves the
        /// item, Serial "13" writes two placeholders and nothing else, and Serial "9" does nothing.
        /// </summary>
        public void Save()
        {
            int n = 0;
            string sr;
            sr = DataAccess.ExecVal("select max(serial)+1 from enterprise", App.DataName);

            if (this.Serial != "" & this.Serial!=sr)
                n = 1;

            if (int.Parse(sr) <= int.Parse(this.Serial))
            {
                while (int.Parse(sr) < int.Parse(this.Serial))
                {
                    Item.SaveNew("0", "Deleted", "0", "0", "enterprise", App.DataName);
                    sr = (int.Parse(sr) + 1).ToString();
                }
                if (n == 0)
                {
                    Item.SaveNew(this.Pid, this.Description, this.Type, this.Reference, "enterprise", App.DataName);
                    // Edate goes in through a separate update after the insert, and only when it
                    // is non-empty.
                    if (this.Serial != "" & this.Edate != null & this.Edate != "")
                        DataAccess.Exec("update enterprise set edate='" + SqlText.Escape(this.Edate) + "' where serial=" + this.Serial, App.DataName);

                    if (this.Dets != null)
                    {
                        // The check is GetType() equality, so an object of a class derived from
                        // ItemData is not saved here.
                        if (this.Dets.GetType() == typeof(ItemData))
                        {
                            ItemData It = (ItemData)this.Dets;
                            It.Save();
                        }
                    }
                }

            }
        }
        

        /// <summary>
        /// Copies the pid, code and type of the enterprise row into every bal row with the same
        /// serial in the transaction database, writing type into typed. Nothing happens when the
        /// serial has no enterprise row.
        /// </summary>
        public static  void Update(string serial)
        {
            List<List<string>> str = DataAccess.ExecQuary("select pid,code,type from enterprise where serial=" + Num(serial), App.DataName);
            if (str.Count > 1)
            {
                // Num checks the type before the update is sent, so a non-numeric enterprise type
                // throws and bal is left untouched.
                DataAccess.Exec("update bal set pid='" + SqlText.Escape(str[1][0]) + "',code='" + SqlText.Escape(str[1][1]) + "',typed=" + Num(str[1][2]) + " where serial=" + Num(serial), App.TransName);
            }

        }


        /// <summary>
        /// Always returns an object: when no row matches it is a fresh DataItem with Type "0" and
        /// every other field, Serial included, null.
        /// </summary>
        public static DataItem GetBySerial(string serial)
        {
            DataItem itm = new DataItem();
            List<List<string>> str = DataAccess.ExecQuary("select ref,code,descx,type,pid from enterprise where serial=" + Num(serial), App.DataName);
            if (str.Count > 1)
            {
                itm.Reference = str[1][0];
                itm.Serial = serial;
                itm.Code = str[1][1];
                itm.Description = str[1][2];
                itm.Type = str[1][3];
                itm.Pid = str[1][4];
            }


            return itm;

        }

        /// <summary>
        /// Matches the exact code and takes the first data row when several match. Serial comes
        /// from the row, so it stays null when nothing is found.
        /// </summary>
        public static DataItem GetByCode(string code)
        {
            DataItem itm = new DataItem();
            List<List<string>> str = DataAccess.ExecQuary("select ref,code,descx,type,pid,serial from enterprise where code='" + SqlText.Escape(code) + "'", App.DataName);
            if (str.Count > 1)
            {
                itm.Reference = str[1][0];
                itm.Serial = str[1][5];
                itm.Code = str[1][1];
                itm.Description = str[1][2];
                itm.Type = str[1][3];
                itm.Pid = str[1][4];
            }


            return itm;
        }


        /// <summary>
        /// Tries enterprise.ref first. Failing that, it looks rf up as a code in the codes table,
        /// takes the serial it maps to and loads that enterprise row, whose own ref becomes
        /// Reference. Pid is read on neither path, and an empty item is returned when both fail.
        /// </summary>
        public static DataItem GetByRef(string rf)
        {
            DataItem itm = new DataItem();
            List<List<string>> str = DataAccess.ExecQuary("select serial,code,descx,type from enterprise where ref='" + SqlText.Escape(rf) + "'", App.DataName);
            if (str.Count > 1)
            {
                itm.Reference = rf;
                itm.Serial = str[1][0];
                itm.Code = str[1][1];
                itm.Description = str[1][2];
                itm.Type = str[1][3];
            }
            else
            {
                string Serial = DataAccess.ExecVal("select serial from codes where code='" + SqlText.Escape(rf) + "'", App.DataName);
                if (Serial != "")
                {
                    str = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where serial=" + Num(Serial), App.DataName);
                    if (str.Count > 1)
                    {
                        itm.Reference = str[1][4];
                        itm.Serial = str[1][0];
                        itm.Code = str[1][1];
                        itm.Description = str[1][2];
                        itm.Type = str[1][3];
                    }

                }
            }
            return itm;
        }

        /// <summary>
        /// Returns the enterprise rows of non-zero type whose code starts with the given prefix,
        /// the prefix row itself included. For example, "00010008" (GetTypeCode("24")) returns that
        /// row and every code beneath it, in query order. Pid is not filled.
        /// </summary>
        public static List<DataItem> GetGroupItems(string code)
        {
            List<DataItem> All = new List<DataItem>();
            DataItem itm = new DataItem();
            List<List<string>> str = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where type<>0 and code like '" + SqlText.Escape(code) + "%'", App.DataName);
            for(int i =1; i< str.Count;i++)
            {
                itm = new DataItem();
                itm.Reference = str[i][4];
                itm.Serial = str[i][0];
                itm.Code = str[i][1];
                itm.Description = str[i][2];
                itm.Type = str[i][3];
                All.Add(itm);
            }

            return All;
        }

        /// <summary>
        /// Works like GetGroupItems, but matches the prefix against the profile column instead of
        /// code.
        /// </summary>
        public static List<DataItem> GetClassItems(string code)
        {
            List<DataItem> All = new List<DataItem>();
            DataItem itm = new DataItem();
            List<List<string>> str = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where type<>0 and profile like '" + SqlText.Escape(code) + "%'", App.DataName);
            for (int i = 1; i < str.Count; i++)
            {
                itm = new DataItem();
                itm.Reference = str[i][4];
                itm.Serial = str[i][0];
                itm.Code = str[i][1];
                itm.Description = str[i][2];
                itm.Type = str[i][3];
                All.Add(itm);
            }

            return All;
        }

        /// <summary>
        /// Maps a type number to "0001" followed by a four-digit suffix: "24" gives "00010008" and
        /// "4" gives "00010003". Types 8 and 22 both give "00010015", and an unlisted number
        /// returns plain "0001". int.Parse accepts zero-padded text such as "08" from GetTypes and
        /// throws on non-numeric text.
        /// </summary>
        public static string GetTypeCode(string type)
        {
            int i = int.Parse(type);
            string code = "0001";

            if (i == 1)
                code = code + "0001";
            if (i == 2)
                code = code + "0002";

            if (i == 4)
                code = code + "0003";

            if (i == 5)
                code = code + "0004";

            if (i == 6)
                code = code + "0005";

            if (i == 7)
                code = code + "0006";

            if (i == 8)
                code = code + "0015";

            if (i == 13)
                code = code + "0007";
            if (i == 24)
                code = code + "0008";
            if (i == 15)
                code = code + "0009";
            if (i == 9)
                code = code + "0010";
            if (i == 10)
                code = code + "0011";
            if (i == 11)
                code = code + "0012";
            if (i == 12)
                code = code + "0013";
            if (i == 14)
                code = code + "0014";
            if (i == 22)
                code = code + "0015";
            if (i == 33)
                code = code + "0017";

            if (i == 3)
                code = code + "0018";

            if (i == 25)
                code = code + "0019";

            if (i == 26)
                code = code + "0020";

            if (i == 41)
                code = code + "0041";

            if (i == 42)
                code = code + "0042";


           return  code;

        }

        /// <summary>
        /// Builds the same kind of code for a smaller set of types and loads that row through
        /// GetByCode. Types above 50 use "0002". Types missing here, such as 3, 9, 10, 14 or 22,
        /// fall back to "0001", unlike in GetTypeCode.
        /// </summary>
        public static DataItem GetTypeItem(int type)
        {
            string code = "0001";

            if (type == 1)
                code = code + "0001";
            if (type == 2)
                code = code + "0002";

            if (type == 4)
                code = code + "0003";
            if (type == 5)
                code = code + "0004";

            if (type == 6)
                code = code + "0005";
            if (type == 7)
                code = code + "0006";
            if (type == 8)
                code = code + "0015";


            if (type == 11)
                code = code + "0012";
            if (type == 12)
                code = code + "0013";

            if (type == 13)
                code = code + "0007";

            if (type == 24)
                code = code + "0008";
            if (type == 15)
                code = code + "0009";

            if (type>50)
                code = "0002";
            
            return DataItem.GetByCode(code);
        }

        /// <summary>
        /// Returns ten fixed group entries in display order, in Arabic when App.Lang is 0 and in
        /// English otherwise. Each Code equals GetTypeCode of its Type; for example, Type "13"
        /// pairs with "00010007". Income takes its code from GetTypeCode("8"), which is "00010015".
        /// Serial, Reference and Pid are left null.
        /// </summary>
        public static List<DataItem> GetTypes()
        {
            List<DataItem> All = new List<DataItem>();
            DataItem itm;
            if (App.Lang == 0)
            {
                itm = new DataItem();
                itm.Code = "00010001";
                itm.Description = "المخازن";
                itm.Type = "01";
                All.Add(itm);

                itm = new DataItem();
                itm.Code = "00010002";
                itm.Description = "الأصناف";
                itm.Type = "02";
                All.Add(itm);

                itm = new DataItem();
                itm.Code = "00010003";
                itm.Description = "الموردين";
                itm.Type = "04";
                All.Add(itm);


                itm = new DataItem();
                itm.Code = "00010004";
                itm.Description = "العملاء";
                itm.Type = "05";
                All.Add(itm);

                itm = new DataItem();
                itm.Code = "00010005";
                itm.Description = "البنوك";
                itm.Type = "06";
                All.Add(itm);

                itm = new DataItem();
                itm.Code = DataItem.GetTypeCode("8");
                itm.Description = "بنود الايرادات";
                itm.Type = "08";
                All.Add(itm);


                itm = new DataItem();
                itm.Code = "00010006";
                itm.Description = "بنود المصروفات";
                itm.Type = "07";
                All.Add(itm);

                itm = new DataItem();
                itm.Code = "00010007";
                itm.Description = "الموظفين";
                itm.Type = "13";
                All.Add(itm);

                itm = new DataItem();
                itm.Code = "00010008";
                itm.Description = "الأصول";
                itm.Type = "24";
                All.Add(itm);

                itm = new DataItem();
                itm.Code = "00010009";
                itm.Description = "دليل الحسابات";
                itm.Type = "15";
                All.Add(itm);

                

            }
            else
            {
                itm = new DataItem();
                itm.Code = "00010001";
                itm.Description = "Stores";
                itm.Type = "01";
                All.Add(itm);

                itm = new DataItem();
                itm.Code = "00010002";
                itm.Description = "Products";
                itm.Type = "02";
                All.Add(itm);

                itm = new DataItem();
                itm.Code = "00010003";
                itm.Description = "Suppliers";
                itm.Type = "04";
                All.Add(itm);


                itm = new DataItem();
                itm.Code = "00010004";
                itm.Description = "Customers";
                itm.Type = "05";
                All.Add(itm);

                itm = new DataItem();
                itm.Code = "00010005";
                itm.Description = "Banks";
                itm.Type = "06";
                All.Add(itm);

                itm = new DataItem();
                itm.Code = DataItem.GetTypeCode("8");
                itm.Description = "Income";
                itm.Type = "08";
                All.Add(itm);


                itm = new DataItem();
                itm.Code = "00010006";
                itm.Description = "Expenses";
                itm.Type = "07";
                All.Add(itm);

                itm = new DataItem();
                itm.Code = "00010007";
                itm.Description = "Employee";
                itm.Type = "13";
                All.Add(itm);

                itm = new DataItem();
                itm.Code = "00010008";
                itm.Description = "Assets";
                itm.Type = "24";
                All.Add(itm);

                itm = new DataItem();
                itm.Code = "00010009";
                itm.Description = "Chart Of Account";
                itm.Type = "15";
                All.Add(itm);
            }

            return All;
        }
    }

}
