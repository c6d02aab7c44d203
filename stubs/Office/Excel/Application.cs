// Stand-in for the host program Microsoft Excel (Microsoft.Office.Interop.Excel), not Excel itself:
// it keeps what the code writes into its workbooks, and when the code shows Excel (Visible = true)
// it writes each workbook's sheet as a CSV file (UTF-8) in the working folder: Book1.csv, Book2.csv, ...
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }

    public class Application
    {
        // Workbook names count up over the process, as Excel's do within one running instance.
        internal static int BookCount;
        private bool visible;

        public Application() { Workbooks = new Workbooks(); }

        public Workbooks Workbooks { get; private set; }

        /// <summary>Showing Excel writes every workbook to the working folder.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                    foreach (Workbook wb in Workbooks.List) wb.Write();
            }
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> List = new List<Workbook>();

        public Workbook Add(object Template = null)
        {
            Workbook wb = new Workbook("Book" + (++Application.BookCount));
            List.Add(wb);
            return wb;
        }
    }
}
