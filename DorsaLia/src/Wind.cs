/*
 * Shows Windows Forms message boxes: yes/no confirmations that return false only when No is
 * clicked, and an invalid-data notice, with default texts switched to Arabic when App.Lang is 0.
 */
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using System.Data.SqlTypes;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;

namespace DorsaLia
{
    public class Wind
    {

        public static bool Assert()
        {
            string txt = "Are You Sure";
            // Language code 0 selects the Arabic prompt; any other value keeps English.
            if (App.Lang == 0) txt = "هل أنت متأكد";

            bool chk = true;
            DialogResult msg = MessageBox.Show(txt, "", MessageBoxButtons.YesNo);
            if (msg.ToString() == "No") chk = false;
            return chk;
        }

        /// <summary>
        /// Caller-supplied text is shown as given, unaffected by App.Lang.
        /// </summary>
        public static bool Assert(string txt)
        {

            bool chk = true;
            DialogResult msg = MessageBox.Show(txt, "", MessageBoxButtons.YesNo);
            if (msg.ToString() == "No") chk = false;
            return chk;
        }

        public static void Invalid()
        {
            string txt = "Invalid Data";
            if (App.Lang == 0) txt = "خطأ بالبيانات";
            MessageBox.Show(txt);
        }

    }
}
