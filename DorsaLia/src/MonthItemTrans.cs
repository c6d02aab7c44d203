/*
 * Holds ten float figures from Start through End, with eight other fields between them. All of
 * them begin at zero, and nothing in this class derives End from the others.
 */
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using System.Management;

namespace DorsaLia {
    public class MonthItemTrans  {
        public float Start = 0;
        public float Pinv = 0;
        public float Rpinv = 0;
        public float Sinv = 0;
        public float Rsinv = 0;
        public float Pnote = 0;
        public float Rpnote = 0;
        public float Snote = 0;
        public float Rsnote = 0;
        public float End = 0;

        public MonthItemTrans() {
        }
    }
}
