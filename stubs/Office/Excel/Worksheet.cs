// Stand-in for the host program Microsoft Excel (Microsoft.Office.Interop.Excel), not Excel itself:
// a sheet keeps the values written into its cells and gives them back as CSV text.
using System;
using System.Collections.Generic;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        internal Worksheet() { Cells = new Range(); }

        /// <summary>
        /// Kept only; the CSV ignores it, unlike Excel, which shows the sheet right to left.
        /// </summary>
        public bool DisplayRightToLeft { get; set; }
        public Range Cells { get; private set; }

        internal string ToCsv()
        {
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= Cells.Rows; r++)
            {
                for (int c = 1; c <= Cells.Columns; c++)
                {
                    if (c > 1) sb.Append(',');
                    object v = Cells[r, c];
                    string s = v == null ? "" : Convert.ToString(v);
                    if (s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0) s = "\"" + s.Replace("\"", "\"\"") + "\"";
                    sb.Append(s);
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }
    }

    /// <summary>The cells of a sheet, addressed [row, column] from 1.</summary>
    public class Range
    {
        private readonly Dictionary<long, object> values = new Dictionary<long, object>();

        internal int Rows, Columns;

        /// <summary>
        /// The getter gives the stored value itself, or null, unlike Excel, where Cells[row,
        /// column] gives a Range that holds the value.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                object v;
                return values.TryGetValue(Key(RowIndex, ColumnIndex), out v) ? v : null;
            }
            set
            {
                int r = Convert.ToInt32(RowIndex), c = Convert.ToInt32(ColumnIndex);
                if (r < 1 || c < 1) throw new ArgumentOutOfRangeException("RowIndex");
                values[Key(r, c)] = value;
                Rows = Math.Max(Rows, r);
                Columns = Math.Max(Columns, c);
            }
        }

        private static long Key(object r, object c) { return Convert.ToInt64(r) * 100000 + Convert.ToInt64(c); }
    }
}
