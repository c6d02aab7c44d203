/*
 * Builds and runs SQL for the sery table, where each row links one serial number to a ref, id and
 * type. Serial renders one row as an insert column list and a matching value list, and InvSerial
 * groups all rows of one ref, id and type. Save calls Delete for that key, then inserts every
 * serial, and types 2, 3 and 4 also set the flag on the type 1 row with the same serial. GetTrens
 * reads the rows back into Serials.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DorsaLia
{
    /// <summary>
    /// Serial class for full management of serials,ref,id
    /// </summary>
    public class Serial
    {
        public string Ref;
        public string Id;
        public string SerNo;
        public string Type;
        public string Date;
        public string Item;
        public string Price;
        public string Rate = "1";
        public string Supp;
        public string Flag = "0";

        /// <summary>
        /// The column order here must match the order of the values built in Values, or fields land
        /// in the wrong columns.
        /// </summary>
        public static string Fields()
        {
            return "ref,id,serial,type,[date],item,price,rate,supp,flag";
        }

        /// <summary>
        /// Only SerNo and Date are quoted, so every other field must already hold text that is a
        /// valid SQL number, and Rate and Flag go in as 1 and 0 unless overwritten.
        /// </summary>
        public string Values()
        {
            return Ref + "," + Id + ",'" + Literal(SerNo) + "'," + Type + ",'" + Literal(Date) + "'," +
                    this.Item + "," + Price + "," + Rate + "," + Supp + "," + Flag;
        }

        /// <summary>
        /// Null becomes an empty string and each single quote is doubled, so a'b becomes a''b
        /// inside the quoted literal.
        /// </summary>
        private static string Literal(string text)
        {
            return (text ?? "").Replace("'", "''");
        }
    }

    /// <summary>
    /// InvSerial class for full management of Serials Associated with an invoice
    /// </summary>
    public class InvSerial
    {
        public string Ref;
        public string Id;
        public string Date;
        public string Supp;
        public string Type;
        public List<Serial> Serials;

        public InvSerial()
        {
            Serials = new List<Serial>();
        }

        public static void Delete(string rf, string id, string type)
        {
            string where = "";
            // An empty id widens both the lookup and the delete to every row with this ref and
            // type.
            if (id != "") where = " and id=" + id;

            // Saving type 2 or 3 sets flag 1 on the matching serial, so before those rows go, the
            // flag is reset to 0 on every row holding that serial. Row 0 of each result is skipped
            // here and below, so data rows start at index 1.
            if (type == "3" || type == "2")
            {
                List<List<string>> MyRow;
                MyRow = DataAccess.ExecQuary("select serial from sery where ref=" + rf + " and type=" + type + where, App.TransName);

                for (int i = 1; i < MyRow.Count; i++)
                {
                    DataAccess.Exec("update sery set flag=0 where serial='" + Literal(MyRow[i][0]) + "'", App.TransName);
                }
            }
            DataAccess.Exec("delete from sery where ref=" + rf + " and type=" + type + where, App.TransName);
        }

        public void Save()
        {
            // Deleting first makes Save replace the stored rows for this key instead of adding to
            // them.
            Delete(Ref, Id,Type);

            List<string> Comms = new List<string>();

            for (int i = 0; i < Serials.Count; i++)
            {
                Serials[i].Ref = Ref;
                Serials[i].Id = Id;
                Serials[i].Date = Date;
                Serials[i].Supp = Supp;
                Serials[i].Type = Type;
                string qry;

                qry = "insert into sery(" + Serial.Fields() + ") values(" + Serials[i].Values() + ")";
                // Each flag update is queued before its insert, and nothing runs until the whole
                // list reaches Exec after the loop.
                if ((Type == "2" || Type == "3"))
                {
                    Comms.Add("update sery set flag=1 where serial='" + Literal(Serials[i].SerNo) + "' and type=1");
                }

                if (Type=="4")
                {
                    Comms.Add("update sery set flag=0 where serial='" + Literal(Serials[i].SerNo) + "' and type=1");
                }

                Comms.Add(qry);
            }

            DataAccess.Exec(Comms, App.TransName);
        }

        private static string Literal(string text)
        {
            return (text ?? "").Replace("'", "''");
        }

        public void GetTrens(string rf, string id, string type)
        {
            List<List<string>> MyRow;
            MyRow = DataAccess.ExecQuary("select item,serial,price,rate,supp,flag,date from sery where ref=" + rf + " and id=" + id + " and type=" + type, App.TransName);

            // Header fields are set from the first data row only, and Serials is appended to, not
            // cleared.
            if (MyRow.Count > 1)
            {
                Ref = rf;
                Id = id;
                Type = type;
                Date = MyRow[1][6];
                Supp = MyRow[1][4];
            }

            for (int i = 1; i < MyRow.Count; i++)
            {
                Serial x = new Serial();

                x.Item = MyRow[i][0];
                x.SerNo = MyRow[i][1];
                x.Price = MyRow[i][2];
                x.Rate = MyRow[i][3];
                x.Supp = MyRow[i][4];
                x.Flag = MyRow[i][5];
                Serials.Add(x);
            }
        }
    }
}
