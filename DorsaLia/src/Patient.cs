/*
 * Read-only view of one patient row from App.AlDataName, filled only by its constructor.
 */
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
    public class Patient
    {
        /// <summary>
        /// Doctor and Company hold the doctor and place column values as text. All fields stay null
        /// when Li has no row at index 1.
        /// </summary>
        public string Ref, Descx,Doctor,Company;
        public Patient(string rf)
        {
            List<List<string>> Li = DataAccess.ExecQuary("select descx,doctor,place from patient where ref=" + Num(rf), App.AlDataName);
            if (Li.Count > 1)
            {
                this.Ref = rf;
                this.Descx = Li[1][0];
                this.Doctor = Li[1][1];
                this.Company = Li[1][2];
            }
        }
        private static string Num(string v)
        {
            long n;
            return long.TryParse(v, out n) ? n.ToString() : "null";
        }
    }
}
