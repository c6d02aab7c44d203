// Stands in for simpleupdate.exe, the maker's updater: there is no update server here, so it says
// that no update is available (English when rtl.txt is present, as the program chooses) and exits.
using System.IO;
using System.Windows.Forms;

namespace simpleupdate
{
    static class Program
    {
        static void Main()
        {
            string txt = "لا يوجد تحديث متاح هنا";
            if (File.Exists("rtl.txt")) txt = "No update is available here";
            MessageBox.Show(txt, "simpleupdate");
        }
    }
}
