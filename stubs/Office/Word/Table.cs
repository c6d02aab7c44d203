// Stand-in for the host program Microsoft Word (Microsoft.Office.Interop.Word), not Word itself:
// the tables of a document, their cells addressed (row, column) from 1.
using System;
using System.Collections.Generic;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public class Tables
    {
        internal readonly List<Table> List = new List<Table>();

        /// <summary>Adds a table of NumRows x NumColumns empty cells (where Range is does not matter here).</summary>
        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            Table t = new Table(NumRows, NumColumns);
            List.Add(t);
            return t;
        }
    }

    public class Table
    {
        private readonly Cell[,] cells;

        internal Table(int rows, int columns)
        {
            cells = new Cell[rows, columns];
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < columns; c++)
                    cells[r, c] = new Cell();
            TableDirection = WdTableDirection.wdTableDirectionLtr;
        }

        public WdTableDirection TableDirection { get; set; }

        public Cell Cell(int Row, int Column) { return cells[Row - 1, Column - 1]; }

        internal void AppendText(StringBuilder sb)
        {
            for (int r = 0; r < cells.GetLength(0); r++)
            {
                for (int c = 0; c < cells.GetLength(1); c++)
                {
                    if (c > 0) sb.Append('\t');
                    sb.Append(cells[r, c].Range.Text);
                }
                sb.Append("\r\n");
            }
        }
    }

    public class Cell
    {
        internal Cell() { Range = new Range(); }

        public Range Range { get; private set; }
    }
}
