/*
 * Loads and saves a row of the doctors table in App.AlDataName. On load it also looks up the
 * enterprise serial whose ref text equals the doctor's Ref.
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
    public class Doctor
    {
        /// <summary>
        /// speciality and Section hold numeric keys as text. Serial is filled only by the loading
        /// constructor, and Save never writes it back.
        /// </summary>
        public string Ref, Descx, speciality, phone,Section,Serial;
        public Doctor()
        {
            speciality = "0";
        }
        public Doctor(string rf)
        {
            // Li[1] holds the matched row, so nothing is set unless Li.Count exceeds 1, and Serial
            // is not looked up either.
            List<List<string>> Li = DataAccess.ExecQuary("select descx,speciality,phone,sec from doctors where ref=" + Num(rf), App.AlDataName);
            if (Li.Count > 1)
            {
                this.Ref = rf;
                this.Descx = Li[1][0];
                this.speciality = Li[1][1];
                this.phone = Li[1][2];
                this.Section = Li[1][3];
                // Unlike the numeric lookups, this matches enterprise.ref as a quoted,
                // quote-escaped string.
                Serial = DataAccess.ExecVal("select serial from enterprise where ref='" + (rf ?? "").Replace("'", "''") + "'", App.DataName);
            }
        }
        /// <summary>
        /// An empty Ref takes max(ref)+1, or 1 when the table is empty. Saving deletes and
        /// reinserts the row; speciality and Section must parse as long or this throws before the
        /// row is deleted.
        /// </summary>
        public string Save()
        {
            // An empty phone is stored as a single space rather than an empty string.
            if (phone.Length == 0)
                phone = " ";
            // Only an empty string starts new numbering; a null Ref skips this block. Example:
            // max(ref) of 7 gives Ref "8".
            if (Ref == "")
            {
                Ref = "1";
                string no = DataAccess.ExecVal("select max(ref) from doctors", App.AlDataName);
                if (no != "")
                    Ref = (int.Parse(no) + 1).ToString();
            }
            string s = "insert into doctors(ref,descx,speciality,phone,sec) values(" + long.Parse(Ref).ToString() + ",'" + (this.Descx ?? "").Replace("'", "''") + "'," + long.Parse(this.speciality).ToString() + ",'" + this.phone.Replace("'", "''") + "'," + long.Parse(this.Section).ToString() + ")";
            DataAccess.Exec("delete from doctors where ref=" + Num(Ref), App.AlDataName);
            DataAccess.Exec(s, App.AlDataName);
            return Ref;
        }
        /// <summary>
        /// Yields the digits of a valid long or the SQL word null, which makes the where clause
        /// match no row.
        /// </summary>
        private static string Num(string v)
        {
            long n;
            return long.TryParse(v, out n) ? n.ToString() : "null";
        }
    }
}
