using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DorsaLia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Print and preview go through prnt, as the document screens call it (the invoice screen:
    /// prnt("etrans.xml", Prep)). The printer is CUPS's PDF queue (stubs/cups/printer.sh): queue Q
    /// writes each job as a PDF file into ~/Q.
    /// </summary>
    public class PrintTests
    {
        static void Invoice(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "Reference", "INV-4711");
            pr.SetVal("RepHeader", "Payee", "Green Grocer");
            pr.Dvalues.Add(new List<string> { "T-1", "Green tea", "12.50", "4", "50.00" });
            pr.SetVal("Sumery", "Amount", "57.50");
        }

        /// <summary>The PDF files in ~/queue, where that cups-pdf queue writes (~ from /etc/passwd, as cups-pdf takes it).</summary>
        public static string[] Pdfs(string queue)
        {
            string home = File.ReadLines("/etc/passwd").Select(l => l.Split(':')).First(a => a[0] == Environment.UserName)[5];
            string dir = Path.Combine(home, queue);
            return Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf") : new string[0];
        }

        /// <summary>The text of a new PDF in ~/queue that holds text, waiting at most a minute.</summary>
        public static string Printed(string queue, string[] before, string text)
        {
            for (int i = 0; i < 120; i++, Thread.Sleep(500))
            {
                foreach (string f in Pdfs(queue).Except(before))
                {
                    var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + f + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                    string t = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    if (!t.Contains(text)) continue;
                    File.Delete(f);
                    return t;
                }
            }
            throw new TimeoutException("no PDF with " + text + " in ~/" + queue);
        }

        /// <summary>Runs the job; a message box that it shows (an error) is closed and fails the test.</summary>
        public static void NoMessage(System.Action job)
        {
            bool box = false;
            using (var t = new System.Windows.Forms.Timer { Interval = 1000 })
            {
                t.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { box = true; f.Close(); } };
                t.Start();
                job();
                Application.DoEvents();
            }
            Assert.False(box, "the job showed a message box");
        }

        [Fact]
        public void PrintWritesTheFilledInvoiceToTheDefaultPrinter()
        {
            App.Lang = 1;
            string def = new PrinterSettings().PrinterName;
            string[] before = Pdfs(def);
            NoMessage(() => new prnt("etrans.xml", Invoice).Print(1));
            string t = Printed(def, before, "INV-4711");
            Assert.Contains("Green Grocer", t);
            Assert.Matches(@"T-1 +Green tea +12\.50 +4 +50\.00", t);
            Assert.Matches(@"Net Amount : +57\.50", t);
        }

        [Fact]
        public void PreviewOpensOnTheFilledInvoiceAndCloses()
        {
            App.Lang = 1;
            NoMessage(() => new prnt("etrans.xml", Invoice).Prev());
            var dlg = Application.OpenForms.OfType<PrintPreviewDialog>().Single();
            Assert.True(dlg.Visible);
            Assert.Equal("etrans", dlg.Document.DocumentName);
            dlg.Close();
            Application.DoEvents();
            Assert.Empty(Application.OpenForms.OfType<PrintPreviewDialog>());
        }

        /// <summary>
        /// Delivery's invoice copies go to the printers that dprinters.txt names (the Printers
        /// dialog), each made the default printer through App.SetDefaultPrinter (Win32_Printer).
        /// </summary>
        [Fact]
        public void DeliveryPrintsEachCopyOnItsPrinter()
        {
            TestEnv.UseDataFolder(TestEnv.MakeDataFolder());
            App.Lang = 1;
            App.Demo = 0;
            DataAccess.Exec("insert into enterprise(serial,descx,type) values(1,'Counter',53)", App.DataName);
            DataAccess.Exec("insert into enterprise(serial,descx,type) values(2,'Kitchen',57)", App.DataName);
            DataAccess.Exec("insert into sinv(id,ref,[time],shift) values(1,4712,'10:31',2)", App.TransName);
            string def = new PrinterSettings().PrinterName;
            string[] second = Pdfs("PDF2"), first = Pdfs(def);
            File.WriteAllText("dprinters.txt", "PDF2;" + def + ";;;;");
            try
            {
                var d = new Delivery();
                d.Show();
                d.InvRef.Text = "4712";
                NoMessage(() => ((Button)d.Controls.Find("InvPrint", true)[0]).PerformClick());
                d.Close();
                Assert.Contains("10:31", Printed("PDF2", second, "4712"));
                Assert.Contains("10:31", Printed(def, first, "4712"));
            }
            finally
            {
                File.Delete("dprinters.txt");
                App.Demo = 1;
            }
        }
    }
}
