// Stand-in for the host program Microsoft Word (Microsoft.Office.Interop.Word), not Word itself:
// a document keeps its text and its tables and writes them as plain text, a table's cells separated
// by tabs and its rows by line ends (as Word's plain-text format does).
using System;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdTableDirection { wdTableDirectionRtl = 0, wdTableDirectionLtr = 1 }

    public class Document
    {
        internal readonly string Name;
        // The file the document was opened from or saved to; null for a new document.
        internal string Path;

        internal Document(string name, string path)
        {
            Name = name;
            Path = path;
            Content = new Range();
            Tables = new Tables();
        }

        public Range Content { get; private set; }
        public Tables Tables { get; private set; }

        /// <summary>Saves the document's text to FileName. Only FileName is used.</summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            Path = HostPath(FileName);
            Write(Path);
        }

        internal void Write(string file)
        {
            StringBuilder sb = new StringBuilder(Content.Text ?? "");
            foreach (Table t in Tables.List)
            {
                if (sb.Length > 0 && sb[sb.Length - 1] != '\n') sb.Append("\r\n");
                t.AppendText(sb);
            }
            File.WriteAllText(file, sb.ToString(), new UTF8Encoding(true));
        }

        // A path written with backslashes (as Windows code writes it) names the same file here.
        internal static string HostPath(object fileName)
        {
            string s = Convert.ToString(fileName);
            return System.IO.Path.DirectorySeparatorChar == '/' ? s.Replace('\\', '/') : s;
        }
    }

    /// <summary>A stretch of a document, or the inside of a table cell: its text.</summary>
    public class Range
    {
        internal Range() { }

        public string Text { get; set; }
    }
}
