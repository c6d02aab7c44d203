/*
 * Reads a report layout from XML into five lists of cells with one band height each, lets the
 * caller fill cell values by name or position and detail rows through Dvalues, writes the layout
 * back with Save, and paints it through a PrintDocument for preview or printing. A layout load
 * error is caught by the file constructor and kept, and Failed shows it when preview or print is
 * asked for. MakeDocument wires PrintPage, which is called once per page and draws each band with
 * DrawBand. The fields row and page carry the position from one PrintPage call to the next, and
 * BeginPrint resets them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace printing
{
    /// <summary>
    /// A report layout (an XML file) filled by the caller and drawn with System.Drawing.Printing.
    /// Sections, top to bottom: RepHeader (first page only), Header (every page), Details (one
    /// band of DetsHeight per row of Dvalues), Sumery (after the last row), Footer (bottom of
    /// every page). Sizes are in hundredths of an inch.
    /// </summary>
    public class PrintReport
    {
        /// <summary>
        /// This order drives Load and Save, and each name serves both as an XML element name and as
        /// the key for Section, Height and SetHeight.
        /// </summary>
        public static readonly string[] Sections = { "RepHeader", "Header", "Details", "Sumery", "Footer" };

        public List<PrintCell> RepHeader = new List<PrintCell>();
        public List<PrintCell> Header = new List<PrintCell>();
        public List<PrintCell> Details = new List<PrintCell>();
        public List<PrintCell> Sumery = new List<PrintCell>();
        public List<PrintCell> Footer = new List<PrintCell>();
        /// <summary>
        /// DetsHeight starts at 20, and Load keeps it when the Details element has no Height,
        /// because Load passes the current height as the default.
        /// </summary>
        public float RepHeight, HeadHeight, DetsHeight = 20, SumHeight, FootHeight;
        public bool Landscape;
        public int Lang;
        public string FileName = "";

        /// <summary>Detail rows, one string per Details cell, in layout order.</summary>
        public List<List<string>> Dvalues = new List<List<string>>();

        /// <summary>
        /// Set only when the file constructor's load throws; while non-null, preview and print stop
        /// at Failed.
        /// </summary>
        string error;
        /// <summary>
        /// row is the next Dvalues index to draw and page is the current page number used for
        /// {page}; both persist across PrintPage calls until BeginPrint resets them.
        /// </summary>
        int row, page;

        /// <summary>An empty layout; landscape is 1 for a landscape page, lang 0 draws right to left.</summary>
        public PrintReport(int landscape, int lang)
        {
            // Any value other than 1 gives portrait.
            Landscape = landscape == 1;
            Lang = lang;
        }

        /// <summary>Loads the layout file; lang 0 (Arabic) draws text right to left.</summary>
        public PrintReport(string layoutFile, int lang)
        {
            Lang = lang;
            FileName = layoutFile;
            // A bare name is read from the working folder, else from the program's folder.
            if (!File.Exists(layoutFile) && !Path.IsPathRooted(layoutFile))
            {
                // For example, "rep.xml" that is missing from the working folder but present
                // beside the executable is read from there; if neither exists, the name stays
                // unchanged and Load throws into error.
                string alt = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, layoutFile);
                if (File.Exists(alt)) layoutFile = alt;
            }
            try
            {
                Load(layoutFile);
            }
            catch (Exception ex)
            {
                error = layoutFile + ": " + ex.Message;
            }
        }

        /// <summary>
        /// Returns the live list, so edits through it change the layout; an unknown name gives
        /// null.
        /// </summary>
        public List<PrintCell> Section(string name)
        {
            switch (name)
            {
                case "RepHeader": return RepHeader;
                case "Header": return Header;
                case "Details": return Details;
                case "Sumery": return Sumery;
                case "Footer": return Footer;
            }
            return null;
        }

        public float Height(string name)
        {
            switch (name)
            {
                case "RepHeader": return RepHeight;
                case "Header": return HeadHeight;
                case "Details": return DetsHeight;
                case "Sumery": return SumHeight;
                case "Footer": return FootHeight;
            }
            return 0;
        }

        public void SetHeight(string name, float h)
        {
            switch (name)
            {
                case "RepHeader": RepHeight = h; break;
                case "Header": HeadHeight = h; break;
                case "Details": DetsHeight = h; break;
                case "Sumery": SumHeight = h; break;
                case "Footer": FootHeight = h; break;
            }
        }

        /// <summary>Sets the value of every cell of the section with that name; unknown names are ignored.</summary>
        public void SetVal(string section, string name, string value)
        {
            List<PrintCell> l = Section(section);
            if (l == null) return;
            // The match ignores case, and a name that matches no cell changes nothing; a value
            // stays until set again.
            foreach (PrintCell c in l)
                if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase))
                    c.Value = value;
        }

        /// <summary>Sets the value of the index-th cell of the section; an index outside it is ignored.</summary>
        public void SetVal(string section, int index, string value)
        {
            List<PrintCell> l = Section(section);
            if (l != null && index >= 0 && index < l.Count)
                l[index].Value = value;
        }

        static float F(XmlElement e, string att, float def)
        {
            float v;
            // A missing attribute reads as "", fails to parse and gives def; the invariant culture
            // makes "12.5" parse the same on any machine.
            return float.TryParse(e.GetAttribute(att), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : def;
        }

        static string S(float v)
        {
            // Invariant output, so that F reads it back on any culture.
            return v.ToString(CultureInfo.InvariantCulture);
        }

        public void Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlElement root = doc.DocumentElement;
            // Only "1" means landscape; a missing attribute gives portrait.
            Landscape = root.GetAttribute("Landscape") == "1";
            foreach (string sec in Sections)
            {
                List<PrintCell> l = Section(sec);
                // Clearing first makes a reload replace the cells; a missing section element
                // leaves its list empty but keeps its previous height.
                l.Clear();
                XmlElement se = root[sec];
                if (se == null) continue;
                SetHeight(sec, F(se, "Height", Height(sec)));
                // Finds Cell elements at any depth, in document order, and this order is the
                // position DrawBand pairs with each Dvalues row.
                foreach (XmlElement ce in se.GetElementsByTagName("Cell"))
                {
                    PrintCell c = new PrintCell();
                    c.Name = ce.GetAttribute("Name");
                    c.Text = ce.GetAttribute("Text");
                    c.Top = F(ce, "Top", 0);
                    c.Left = F(ce, "Left", 0);
                    c.Width = F(ce, "Width", 100);
                    c.Height = F(ce, "Height", 0);
                    // Kept as text; any value other than "1" or "2" prints as left.
                    c.Align = ce.HasAttribute("Align") ? ce.GetAttribute("Align") : "0";
                    c.Size = F(ce, "Size", 10);
                    c.Bold = ce.GetAttribute("Bold") == "1";
                    c.Border = ce.GetAttribute("Border") == "1";
                    l.Add(c);
                }
            }
        }

        public void Save(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = doc.CreateElement("Report");
            root.SetAttribute("Landscape", Landscape ? "1" : "0");
            doc.AppendChild(root);
            foreach (string sec in Sections)
            {
                XmlElement se = doc.CreateElement(sec);
                // Every section is written with its height even when empty, so a reload restores
                // all heights.
                se.SetAttribute("Height", S(Height(sec)));
                root.AppendChild(se);
                foreach (PrintCell c in Section(sec))
                {
                    XmlElement ce = doc.CreateElement("Cell");
                    ce.SetAttribute("Name", c.Name ?? "");
                    // Empty Text, zero Height and false Bold or Border are left out, and Load
                    // reads their absence back as the same values; Value is not saved.
                    if (!string.IsNullOrEmpty(c.Text)) ce.SetAttribute("Text", c.Text);
                    ce.SetAttribute("Top", S(c.Top));
                    ce.SetAttribute("Left", S(c.Left));
                    ce.SetAttribute("Width", S(c.Width));
                    if (c.Height > 0) ce.SetAttribute("Height", S(c.Height));
                    ce.SetAttribute("Align", c.Align ?? "0");
                    ce.SetAttribute("Size", S(c.Size));
                    if (c.Bold) ce.SetAttribute("Bold", "1");
                    if (c.Border) ce.SetAttribute("Border", "1");
                    se.AppendChild(ce);
                }
            }
            doc.Save(path);
        }

        PrintDocument MakeDocument()
        {
            PrintDocument d = new PrintDocument();
            d.DocumentName = Path.GetFileNameWithoutExtension(FileName);
            d.DefaultPageSettings.Landscape = Landscape;
            // Each printing run, such as a preview render followed by a print from the preview,
            // starts at the first row on page 1.
            d.BeginPrint += delegate { row = 0; page = 0; };
            d.PrintPage += PrintPage;
            return d;
        }

        bool Failed()
        {
            if (error == null) return false;
            // error is never cleared, so every later attempt shows the message again.
            MessageBox.Show(error);
            return true;
        }

        /// <summary>Opens the print preview, as an MDI child of mdiParent when one is given.</summary>
        public void ShowPrev(Form mdiParent)
        {
            if (Failed()) return;
            PrintPreviewDialog dlg = new PrintPreviewDialog();
            dlg.Document = MakeDocument();
            dlg.WindowState = FormWindowState.Maximized;
            // Only a form that is an MDI container is used as parent; any other form leaves the
            // dialog standalone.
            if (mdiParent != null && mdiParent.IsMdiContainer)
                dlg.MdiParent = mdiParent;
            try
            {
                dlg.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>Prints to the default printer.</summary>
        public void ShowPrint()
        {
            if (Failed()) return;
            try
            {
                PrintDocument d = MakeDocument();
                d.PrintController = new StandardPrintController();
                d.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // On a printer page Mono's libgdiplus draws text in points whatever the page unit, and
            // its clip hides text drawn into a cell: draw in points, scaled to hundredths of an inch.
            if (Type.GetType("Mono.Runtime") != null && !((PrintDocument)sender).PrintController.IsPreview)
            {
                // 0.72 converts hundredths of an inch to points (72 per inch): a Left of 100, one
                // inch, becomes 72 points.
                g.PageUnit = GraphicsUnit.Point;
                g.ScaleTransform(0.72f, 0.72f);
            }
            // Counted before drawing, so the first page is 1 and RepHeader appears only there.
            page++;
            // The footer sits FootHeight above the paper's bottom edge, and margins are ignored: a
            // portrait Letter page is 1100 high, so a FootHeight of 50 gives 1050.
            float bottom = e.PageBounds.Height - FootHeight;
            float y = 0;
            if (page == 1)
            {
                DrawBand(g, RepHeader, y, null);
                y += RepHeight;
            }
            DrawBand(g, Header, y, null);
            y += HeadHeight;
            // Each page takes at least one row (or the summary), so a band taller than the page
            // cannot make pages without end.
            bool fresh = true;
            // Continues from the row where the previous page stopped.
            while (row < Dvalues.Count)
            {
                // With bottom 1050, y starting at 100 and DetsHeight 20, rows are drawn at y = 100
                // through 1020; at 1040, 1040+20 > 1050, so the footer closes the page and that
                // row starts the next one.
                if (y + DetsHeight > bottom && !fresh)
                {
                    DrawBand(g, Footer, bottom, null);
                    e.HasMorePages = true;
                    return;
                }
                DrawBand(g, Details, y, Dvalues[row]);
                y += DetsHeight;
                row++;
                fresh = false;
            }
            // The summary must fit above the footer, or it moves to a new page after the Header;
            // with no rows on this page (fresh), it is drawn whatever its height.
            if (y + SumHeight > bottom && !fresh)
            {
                DrawBand(g, Footer, bottom, null);
                e.HasMorePages = true;
                return;
            }
            DrawBand(g, Sumery, y, null);
            DrawBand(g, Footer, bottom, null);
            // false ends the document after the summary and footer of the last page.
            e.HasMorePages = false;
        }

        /// <summary>Draws the cells of a band at top y; vals, when given, are the values by position.</summary>
        void DrawBand(Graphics g, List<PrintCell> cells, float y, List<string> vals)
        {
            for (int i = 0; i < cells.Count; i++)
            {
                PrintCell c = cells[i];
                // A detail cell takes the value at its own position, or "" when the row is
                // shorter; other bands print Value, or Text when Value is null.
                string t = vals != null ? (i < vals.Count ? vals[i] : "") : (c.Value ?? c.Text);
                if (t == null) t = "";
                // Applies to every band, so "Page {page}" on the third page prints "Page 3".
                t = t.Replace("{page}", page.ToString());
                // One font per cell, disposed after drawing; a Size of 0 or less falls back to 10
                // points.
                using (Font f = new Font("Tahoma", c.Size > 0 ? c.Size : 10, c.Bold ? FontStyle.Bold : FontStyle.Regular))
                using (StringFormat sf = new StringFormat())
                {
                    if (Lang == 0) sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                    // With the right-to-left flag, Near is the right edge, so swapping Near and
                    // Far keeps Align "0" at the cell's left edge and "2" at its right edge in
                    // both directions.
                    StringAlignment left = Lang == 0 ? StringAlignment.Far : StringAlignment.Near;
                    StringAlignment right = Lang == 0 ? StringAlignment.Near : StringAlignment.Far;
                    sf.Alignment = c.Align == "1" ? StringAlignment.Center : c.Align == "2" ? right : left;
                    sf.LineAlignment = StringAlignment.Center;
                    sf.Trimming = StringTrimming.EllipsisCharacter;
                    // A cell without a Height is a single line, cut with an ellipsis when too
                    // long.
                    if (c.Height <= 0) sf.FormatFlags |= StringFormatFlags.NoWrap;
                    // The box of a one-line cell is the font's line height in page units plus 4,
                    // and the text is centred vertically in it.
                    float h = c.Height > 0 ? c.Height : f.GetHeight(g) + 4;
                    // Top is measured from the band's top y, Left from the paper's left edge.
                    RectangleF r = new RectangleF(c.Left, y + c.Top, c.Width, h);
                    g.DrawString(t, f, Brushes.Black, r, sf);
                    if (c.Border) g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                }
            }
        }
    }
}
