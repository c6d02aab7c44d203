/*
 * Holds ten zero-initialised float totals from Start through End. Like MonthItemTrans it has
 * Start, End and Pinv through Rsinv, but it has Cashin, Cashout, Transin and Transout where that
 * class has Pnote through Rsnote.
 */
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using System.Management;

namespace DorsaLia {
    public class MonthTrans  {
        public float Start = 0;
        public float Pinv = 0;
        public float Rpinv = 0;
        public float Sinv = 0;
        public float Rsinv = 0;
        public float Cashin = 0;
        public float Cashout = 0;
        public float Transin = 0;
        public float Transout = 0;
        public float End = 0;

        public MonthTrans() {
        }
    }
}
