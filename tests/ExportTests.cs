using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorsaLia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Excel and Word buttons of the report windows (and Ctrl+E on grids) hand their grid to
    /// App.ShowExcel / App.ShowWord; the Office stand-ins write what they receive to the working folder.
    /// </summary>
    public class ExportTests
    {
        static DataGridView Grid()
        {
            var g = new DataGridView { AllowUserToAddRows = false };
            g.Columns.Add("item", "Item");
            g.Columns.Add("qty", "Qty");
            g.Rows.Add("Tea, green", "5");
            g.Rows.Add("Rice", null);
            return g;
        }

        static string[] NewFile(string pattern, string[] before)
        {
            string f = Directory.GetFiles(".", pattern).Except(before).Single();
            string[] lines = File.ReadAllLines(f);
            File.Delete(f);
            return lines;
        }

        [Fact]
        public void ExcelGetsTheHeadersThenOneRowPerGridRow()
        {
            string[] before = Directory.GetFiles(".", "Book*.csv");
            App.ShowExcel(Grid());
            Assert.Equal(new[] { "Item,Qty", "\"Tea, green\",5", "Rice," }, NewFile("Book*.csv", before));
        }

        [Fact]
        public void WordGetsTheGridAsOneTable()
        {
            string[] before = Directory.GetFiles(".", "Document*.txt");
            App.ShowWord(Grid());
            Assert.Equal(new[] { "Item\tQty", "Tea, green\t5", "Rice\t" }, NewFile("Document*.txt", before));
        }
    }
}
