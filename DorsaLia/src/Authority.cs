/*
 * Loads and saves a row of the Authority table in App.AlDataName, keyed by Ref. On save it also
 * writes the name to the enterprise record whose serial equals Ref in App.DataName. A record is
 * replaced by deleting it and then inserting it again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Management;
using Word = Microsoft.Office.Interop.Word;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
namespace DorsaLia
{
    public class Authority
    {
        /// <summary>
        /// Discount is kept as text and must parse as an invariant-culture float when saved, for
        /// example "12.5".
        /// </summary>
        public string Ref, Descx,Discount,phone;
        public Authority()
        {
            Discount = "0";
        }
        public Authority(string rf)
        {
            // Values are read from Li[1], so a match needs Li.Count above 1. With no match every
            // field stays null, Discount included, because this constructor does not set the "0"
            // default.
            List<List<string>> Li = DataAccess.ExecQuary("select descx,disc,phone from Authority where ref=" + Num(rf), App.AlDataName);
            if (Li.Count > 1)
            {
                this.Ref = rf;
                this.Descx = Li[1][0];
                this.Discount = Li[1][1];
                this.phone = Li[1][2];
            }
        }
        public string Save()
        {
            if (string.IsNullOrEmpty(Ref))
            {
                // A new record takes its Ref from Item.SaveNew. The update below then relies on
                // that Ref being numeric.
                Ref = Item.SaveNew(DataItem.GetTypeCode("5"), this.Descx, "5", "", "enterprise", App.DataName);
            }
            DataAccess.Exec("update enterprise set descx='" + (Descx ?? "").Replace("'", "''") + "' where serial=" + Num(Ref), App.DataName);
            // The insert text is built before the delete, so a Ref or Discount that fails to parse
            // throws while the old row still exists. Discount is written in the round-trip "R"
            // format.
            string s = "insert into Authority(ref,descx,disc,phone) values(" + long.Parse(Ref).ToString() + ",'" + (this.Descx ?? "").Replace("'", "''") + "'," + double.Parse(this.Discount, NumberStyles.Float, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture) + ",'" + (this.phone ?? "").Replace("'", "''") + "')";
            DataAccess.Exec("delete from Authority where ref=" + Num(Ref), App.AlDataName);
            DataAccess.Exec(s, App.AlDataName);
            return Ref;
        }
        /// <summary>
        /// Returns the digits of a valid long or the SQL word null, so a non-numeric key matches no
        /// row.
        /// </summary>
        private static string Num(string v)
        {
            long n;
            return long.TryParse(v, out n) ? n.ToString() : "null";
        }
    }
}
