// Stand-in for the host program Microsoft Excel (Microsoft.Office.Interop.Excel), not Excel itself:
// a workbook (one sheet, as the worksheet template gives) writes its sheet as Name.csv in the working folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        internal readonly string Name;

        internal Workbook(string name)
        {
            Name = name;
            Sheets = new Sheets();
            Sheets.List.Add(new Worksheet());
        }

        public Sheets Sheets { get; private set; }

        internal void Write()
        {
            string file = Path.Combine(Directory.GetCurrentDirectory(), Name + ".csv");
            File.WriteAllText(file, Sheets.List[0].ToCsv(), new UTF8Encoding(true));
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();

        /// <summary>1-based, as in Excel.</summary>
        public object this[object Index] { get { return List[Convert.ToInt32(Index) - 1]; } }
    }
}
