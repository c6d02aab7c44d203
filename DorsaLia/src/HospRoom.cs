/*
 * Loads and saves one hospital room row in the rooms table of App.AlDataName. The loading
 * constructor fills the fields from the matching row. Save rebuilds the whole row, so Descx,
 * Build, Floor and Ext fields that are still null are written back as empty text through the ?? ""
 * guards. Save also always writes fixed values for chkin, status, arr and dep instead of keeping
 * what the row held.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Management;
using Word = Microsoft.Office.Interop.Word;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
namespace DorsaLia
{
    public class HospRoom
    {
        /// <summary>
        /// Utype, Uview, Beds and Section carry numbers as text and are parsed as long on save.
        /// Build, Floor and Ext are stored as quoted text.
        /// </summary>
        public string Ref, Descx, Utype, Uview,Build,Floor,Beds,Ext,Section;
        public string status="1";
        public HospRoom()
        {
        }
        public HospRoom(string rf)
        {
            // Column names are bracketed. Li[1] is the matched row and is read only when Li.Count
            // exceeds 1.
            List<List<string>> Li = DataAccess.ExecQuary("select [descx],[utype],[uview],[build],[floor],[beds],[ext],[section] from rooms where ref=" + Num(rf), App.AlDataName);
            if (Li.Count > 1)
            {
                this.Ref = rf;
                this.Descx = Li[1][0];
                this.Utype = Li[1][1];
                this.Uview = Li[1][2];
                this.Build = Li[1][3];
                this.Floor = Li[1][4];
                this.Beds = Li[1][5];
                this.Ext = Li[1][6];
                this.Section = Li[1][7];
            }
        }
        /// <summary>
        /// An empty Ref takes max(ref)+1, or 1 when the table is empty, and empty Beds defaults to
        /// 1. The row is deleted and reinserted with chkin and status reset to 0. Utype, Uview and
        /// Section must parse as long, or this throws before the row is deleted.
        /// </summary>
        public string Save()
        {
            if (Ref == "")
            {
                Ref = "1";
                string no = DataAccess.ExecVal("select max(ref) from rooms", App.AlDataName);
                // Example: max(ref) of 12 gives Ref "13".
                if (no != "")
                    Ref = (int.Parse(no) + 1).ToString();
            }
            if (Beds == "")
                Beds = "1";
            // arr and dep both get the date formed by appending App.TransName to "01/01/", parsed
            // in the current culture. Day and month are both 01, so their order does not matter,
            // but Parse throws if the result is not a date.
            DateTime d = DateTime.Parse("01/01/" + App.TransName);
            // The date is quoted for SQL in the App.DateFormat layout.
            string s1 = "'" + d.ToString(App.DateFormat) + "'";
            string s = "insert into rooms(ref,descx,utype,uview,build,floor,beds,[ext],chkin,[status],[section],[arr],[dep]) values(" + long.Parse(Ref).ToString() + ",'" + (this.Descx ?? "").Replace("'", "''") + "'," + long.Parse(this.Utype).ToString() + "," + long.Parse(this.Uview).ToString() + ",'" + (this.Build ?? "").Replace("'", "''") + "','" + (this.Floor ?? "").Replace("'", "''") + "'," + long.Parse(this.Beds).ToString() + ",'" + (this.Ext ?? "").Replace("'", "''") + "',0,0," + long.Parse(this.Section).ToString() + "," + s1 + "," + s1 + ")";
            // The insert text already parsed Ref with long.Parse, so by this point Num returns the
            // same digits for the delete.
            DataAccess.Exec("delete from rooms where ref=" + Num(Ref), App.AlDataName);
            DataAccess.Exec(s, App.AlDataName);
            return Ref;
        }
        private static string Num(string v)
        {
            long n;
            return long.TryParse(v, out n) ? n.ToString() : "null";
        }
    }
}
