using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DorsaLia;
using Xunit;
using static Tests.TestEnv;

namespace Tests
{
    /// <summary>
    /// The remote backend (a "www" line in dbpath.txt: every query an HTTP GET) through the
    /// stand-in data server stubs/remote (remotedata.exe), started here on a data folder.
    /// </summary>
    public class RemoteTests
    {
        /// <summary>Starts the program with a dbpath.txt line that points at a server on the data folder of a first start.</summary>
        static Process Serve(int allUse)
        {
            Start(0, 1, allUse);
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var p = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, "remotedata.exe") + "\" \"" + Data + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.StartsWith("listening", p.StandardOutput.ReadLine());
            // The program reads youtube.txt from App.Path, the program's folder in remote mode: no browser opens.
            File.WriteAllText(Path.Combine(Application.StartupPath, "youtube.txt"), "\\youtube");
            DbPath = "localhost:" + port + "/www";
            Start(0, 1, allUse, Data);
            return p;
        }

        static void End(Process p)
        {
            Stop();
            p.Kill();
            p.WaitForExit();
            DbPath = null;
            DataAccess.DbType = "Access";
            DataAccess.URL = "www.remote-data.example";
            File.Delete(Path.Combine(Application.StartupPath, "youtube.txt"));
        }

        /// <summary>What sqlite3 prints for sql on the file.</summary>
        static string Sqlite(string file, string sql)
        {
            var p = Process.Start(new ProcessStartInfo("sqlite3", "\"" + file + "\" \"" + sql + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string s = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return s;
        }

        /// <summary>
        /// Behind the start's checks, a dbpath.txt line localhost:port/www opens the main window on
        /// the server's data folder; the start's log lands in its "vedio" store, and a receipt
        /// voucher saved on the treasury screen is a row of the server's year file and reloads.
        /// </summary>
        [Fact]
        public void TheRemoteBackendKeepsTheDataOnTheServer()
        {
            var server = Serve(1);
            try
            {
                Assert.Equal("AccessRemote", DataAccess.DbType);
                Assert.True(DataAccess.isConnectionAvailable());
                Assert.True(Win.Visible);
                Assert.Equal("1", Sqlite(Data + "vedio.mdb", "select count(*) from medo"));
                var f = Menu(2);
                Click(f, "Recieve");
                Dialogs(() => Click(f, "button22"),
                    c => { var cc = Get<ComboBox>(c, "Cchoose"); cc.SelectedItem = cc.Items.Cast<Item>().First(i => i.Serial == "5"); },
                    n => { Get<TextBox>(n, "Description").Text = "Green Grocer"; Click(n, "Save"); Click(n, "Close"); });
                string code = Get<TextBox>(f, "Pcode").Text;
                Click(f, "NewCash");
                Get<TextBox>(f, "Pcode").Text = code;
                Get<TextBox>(f, "Amount").Text = "150";
                Get<TextBox>(f, "Chkno").Text = "C-1";
                Get<TextBox>(f, "Ddate").Text = DateTime.Now.ToShortDateString();
                Assert.Empty(Dialogs(() => Click(f, "CashSave")));
                Assert.Equal("150.0", Sqlite(Data + App.TransName + ".mdb", "select amount from cashin where ref=1"));
                // Started again on the server: the cheque falls due today (the main window's warning), and the voucher reloads.
                Start(0, 1, 1, Data);
                Assert.Equal("P Cheque[150]\r", Get<Button>(Win, "WarnLabel").Text);
                f = Menu(2);
                Click(f, "Recieve");
                Click(f, "Rf1");
                Assert.Equal(new[] { "1", "150", "Green Grocer", "C-1" }, new[] { "Reference", "Amount", "Pdescription", "Chkno" }.Select(n => Get<Control>(f, n).Text));
            }
            finally { End(server); }
        }

        /// <summary>
        /// The screens' parameterised statements run on the server: Data > Stores Data refuses a
        /// second store of the same name, and a currency saved on Data > Currencies is a row of the
        /// server's data file (its quote and rate as typed) and shows when the screen reopens.
        /// </summary>
        [Fact]
        public void TheParameterisedStatementsRunOnTheServer()
        {
            var server = Serve(1);
            try
            {
                var f = Menu(6, "991");
                Get<TextBox>(f, "Descx").Text = "Remote depot";
                Assert.Empty(Dialogs(() => Click(f, "Save")));
                Click(f, "New");
                Get<TextBox>(f, "Descx").Text = "Remote depot";
                Assert.Equal(new[] { "Name Already Exists" }, Dialogs(() => Click(f, "Save")));
                Assert.Equal("1", Sqlite(Data + "data.mdb", "select count(*) from enterprise where descx='Remote depot'"));
                f = Menu(6, "1000");
                Get<DataGridView>(f, "Grid1").Rows.Add(null, "Pa'anga", "2.75");
                Assert.Empty(Dialogs(() => Click(f, "Save")));
                Assert.Equal("1|Pa'anga|2.75", Sqlite(Data + "data.mdb", "select code,descx,rate from curr"));
                f.Close();
                f = Menu(6, "1000");
                Assert.Equal(new object[] { "1", "Pa'anga", "2.75" }, Get<DataGridView>(f, "Grid1").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            }
            finally { End(server); }
        }

        /// <summary>The licence screen's serial goes to the server's "123" store, which refuses it even where its file holds the serial.</summary>
        [Fact]
        public void TheLicenceStoreRefusesEverySerial()
        {
            var server = Serve(0);
            try
            {
                Sqlite(Data + "123.mdb", "create table serials (serial text, id long, qty long, system long, repeated long, bin text); insert into serials values ('7', 1, 5, 1, 0, '')");
                Form f = Opened(() => Click(Win, "Lisence"));
                Get<TextBox>(f, "Serial").Text = "7";
                Get<TextBox>(f, "Idx").Text = "1";
                Assert.Contains("Invalid Serial or Id", Dialogs(() => Click(f, "Activate")));
                Assert.Equal(1, App.Demo);
                Assert.Equal("5", Sqlite(Data + "123.mdb", "select qty from serials"));
            }
            finally { End(server); }
        }
    }
}
