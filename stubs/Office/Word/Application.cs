// Stand-in for the host program Microsoft Word (Microsoft.Office.Interop.Word), not Word itself:
// it keeps the documents the code makes or opens. When the code shows Word (Visible = true), each new
// document that has not been saved is written as plain text (UTF-8) in the working folder:
// Document1.txt, Document2.txt, ... ; SaveAs writes the document's text to the file named.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        // New documents are named Document1, Document2, ... over the process, as in one running Word.
        internal static int DocCount;
        private bool visible;

        public Application() { Documents = new Documents(); }

        public Documents Documents { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                    foreach (Document d in Documents.List)
                        if (d.Path == null) d.Write(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), d.Name + ".txt"));
            }
        }
    }

    public class Documents
    {
        internal readonly List<Document> List = new List<Document>();

        /// <summary>A new empty document (the template and the other arguments are not used).</summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            Document d = new Document("Document" + (++Application.DocCount), null);
            List.Add(d);
            return d;
        }

        /// <summary>Opens a file as a document: its text is read as plain text (UTF-8). Only FileName is used.</summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string path = Document.HostPath(FileName);
            Document d = new Document(System.IO.Path.GetFileName(path), path);
            d.Content.Text = System.IO.File.ReadAllText(path);
            List.Add(d);
            return d;
        }
    }
}
