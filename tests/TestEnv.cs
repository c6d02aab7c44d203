using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrineNor;
using DorsaLia;
using Xunit;
using Action = System.Action;

namespace Tests
{
    /// <summary>
    /// Makes a data folder as start.sh does (sql/makedata.sh with the shipped SQL), starts the
    /// program behind its update check as Program.Main does, and works its windows as a user does.
    /// </summary>
    public static class TestEnv
    {
        public static string Bin => AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>The main window of the last Start, its working folder and its data folder.</summary>
        public static MainWin Win;
        public static string Work, Data;
        /// <summary>Exceptions that event handlers threw inside the message loop.</summary>
        public static List<Exception> Errors = new List<Exception>();
        static readonly Dictionary<string, string> Seeded = new Dictionary<string, string>();
        static string copy;
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        static TestEnv()
        {
            Application.ThreadException += (s, e) => Errors.Add(e.Exception);
        }

        /// <summary>A new data folder made from the shipped SQL; the path ends with '/'.</summary>
        public static string MakeDataFolder()
        {
            string dir = Temp();
            var p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Bin, "sql", "makedata.sh") + "\" \"" + dir + "\"") { UseShellExecute = false });
            p.WaitForExit();
            if (p.ExitCode != 0) throw new Exception("makedata.sh failed: " + p.ExitCode);
            return dir;
        }

        /// <summary>Points App.Path at the folder and drops the connections to the previous one.</summary>
        public static string UseDataFolder(string dir)
        {
            DataAccess.CloseAll();
            App.Path = dir;
            return dir;
        }

        static string Temp()
        {
            string dir = Path.Combine(Path.GetTempPath(), "brinenor-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Starts application app in language lang (1 English, 0 Arabic) on a copy of a data folder
        /// that the first-run chooser set up for it, or on the given folder as it is, and shows the
        /// main window. allUse is what a full licence would set. Dialogs that open on the way go to
        /// the handlers (see Dialogs).
        /// </summary>
        public static MainWin Start(int app, int lang = 1, int allUse = 0, string data = null, params Action<Form>[] dialogs)
        {
            Stop(data);
            Data = data ?? (copy = Copy(Seed(app, lang)));
            Dialogs(() => Main(lang, allUse));
            return Show(dialogs);
        }

        /// <summary>Shows the main window; dialogs go to the windows that open as it loads (log-on).</summary>
        static MainWin Show(Action<Form>[] dialogs)
        {
            // A refused log-on ends the program in MainWin_Load (Application.Exit): the window is gone.
            Dialogs(() => { Win = new MainWin(); try { Win.Show(); } catch (ObjectDisposedException) { } Application.DoEvents(); }, dialogs);
            return Win;
        }

        /// <summary>A data folder for app and lang, set up once through the first-run chooser.</summary>
        static string Seed(int app, int lang)
        {
            string key = app + "-" + lang;
            if (!Seeded.ContainsKey(key))
            {
                Stop();
                Data = MakeDataFolder();
                Main(lang, 0);
                Dialogs(() => new MainWin().Dispose(), Chooser(app, lang));
                Seeded[key] = Data;
                Stop();
            }
            return Seeded[key];
        }

        /// <summary>Picks app in the first-run chooser and presses Start in lang; the program then restarts.</summary>
        public static Action<Form> Chooser(int app, int lang)
        {
            return f =>
            {
                var grid = Get<DataGridView>(f, lang == 1 ? "EGrid" : "AGrid");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                    .First(c => c.Value is Item && ((Item)c.Value).Serial == app.ToString());
                // Application.Restart refuses to start a new process from the test's app domain, which
                // has no entry assembly: the next Start is the restarted program.
                Assert.Null(Assembly.GetEntryAssembly());
                try { Click(Get<Control>(f, lang == 1 ? "English" : "Arabic")); }
                catch (TargetInvocationException e) when (e.InnerException is NotSupportedException) { }
                f.Close();
            };
        }

        static string Copy(string from)
        {
            string dir = Temp();
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, dir + Path.GetFileName(f));
            return dir;
        }

        /// <summary>
        /// Program.Main behind its 2017 edition check, in a new working folder holding dbpath.txt
        /// (Data), rtl.txt for English and the shipped layouts.
        /// </summary>
        static void Main(int lang, int allUse)
        {
            Work = Temp();
            Environment.CurrentDirectory = Work;
            File.WriteAllText("dbpath.txt", DbPath ?? Data);
            if (lang == 1) File.WriteAllText("rtl.txt", "rtl");
            foreach (string f in Directory.GetFiles(Bin, "*.xml").Concat(Directory.GetFiles(Bin, "simpleupdate.exe")))
                File.Copy(f, Work + Path.GetFileName(f));
            // The video pages open on the first start only (youtube.txt); no test opens a browser.
            File.WriteAllText(Data + "youtube.txt", "\\youtube");
            // The state that Main and MainWin leave behind them, back as a new process has it.
            App.Lang = 0; App.CurApplication = 0; App.CurUser = null; App.TransName = DateTime.Now.Year.ToString();
            App.Demo = 1; App.AllUse = 0; App.Adminf = App.Delf = App.Updf = 0; App.CurStoreId = "0";
            App.UseProp = App.UseUnit = 0; App.DiscFlag = App.SalesTax = App.BonusFlag = 0;
            DataAccess.DbType = "Access"; DataAccess.DataApprev = "";
            Program.spflag = 0; Program.CurRights = new UserRights();

            Program.SetAll();
            App.LoadHelp();
            Win32Api.SetDateFormat();
            if (File.Exists("rtl.txt")) App.Lang = 1;
            App.GetPath();
            Assert.True(DataAccess.DbType != "Access" || File.Exists(App.Path + "\\" + App.TransName + ".mdb"));
            if (File.Exists(App.Path + "\\CurApp.txt")) App.CurApplication = int.Parse(File.ReadAllText(App.Path + "\\CurApp.txt"));
            App.CurTheme = Theme.GetTheme(App.CurThemeName);
            // Here Main stops on any date after 2017 (int.Parse(App.TransName) > Program.Issue).
            App.ComputerName = Win32Api.GetCompName();
            Program.CheckAlive();
            App.ShowTreas = Program.Treasury;
            App.ChkSec();
            App.ChkGadSec();
            if (allUse == 1) { App.Demo = 0; App.AllUse = 1; }
            Program.MyApp = Apps.InitApp();
        }

        /// <summary>Closes every window, drops the connections and the folders of the last start (but keep).</summary>
        public static void Stop(string keep = null)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Application.DoEvents();
            DataAccess.CloseAll();
            Win = null;
            Environment.CurrentDirectory = Bin;
            File.Delete(Path.Combine(Application.StartupPath, "rtl.txt"));
            foreach (string d in new[] { Work, copy })
                if (d != null && d != keep && Directory.Exists(d)) Directory.Delete(d, true);
            if (copy != keep) copy = null;
            Work = Data = null;
            Errors.Clear();
        }

        /// <summary>
        /// Runs job; each modal window that opens meanwhile goes to the next handler in turn (one
        /// that is left open is closed, as is any when no handler is left). Returns the texts of the
        /// message boxes shown. An exception of an event handler fails the test. A handler may call
        /// Dialogs for the windows that its own clicks open: windows open before it are not its.
        /// </summary>
        public static List<string> Dialogs(Action job, params Action<Form>[] handlers)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var busy = new HashSet<Form>();
            int next = 0;
            using (var t = new Timer { Interval = 200 })
            {
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        if (seen.Add(f))
                        {
                            var box = f.GetType().GetField("msgbox_text", Any);
                            if (box != null) texts.Add((string)box.GetValue(f));
                            busy.Add(f);
                            if (next < handlers.Length) handlers[next++](f);
                            busy.Remove(f);
                        }
                        // A handler that opened another window waits for it; a window left open is closed.
                        if (!busy.Contains(f) && !f.IsDisposed && f.Visible) f.Close();
                    }
                };
                t.Start();
                job();
                Application.DoEvents();
            }
            if (Errors.Count > 0) throw new Exception("an event handler threw", Errors[0]);
            return texts;
        }

        /// <summary>A handler that types text into the program's input or number dialog and presses OK.</summary>
        public static Action<Form> Input(string text) => f => { Get<TextBox>(f, "textBox1").Text = text; Click(f, "button1"); };

        /// <summary>Raises a control's event as the user's mouse or keys do (On + name, e.g. Raise(g, "KeyPress", ...)).</summary>
        public static void Raise(Control c, string name, EventArgs e)
        {
            c.GetType().GetMethod("On" + name, Any, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>Double-clicks a control, or a cell of a grid, as a user does.</summary>
        public static void DoubleClick(Control c, DataGridViewCell cell = null)
        {
            if (cell != null) ((DataGridView)c).CurrentCell = cell;
            Raise(c, "DoubleClick", EventArgs.Empty);
        }

        /// <summary>
        /// Types text into a grid cell as a user does: the edit ends and the grid's CellEndEdit runs.
        /// Mono moves the current cell on when the first edit of the new row ends, before the grid's
        /// handler reads it, so there the edit is made once more.
        /// </summary>
        public static void Type(DataGridView g, int row, int col, string text)
        {
            bool added = g.Rows[row].IsNewRow;
            g.CurrentCell = g[col, row];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.EndEdit();
            Application.DoEvents();
            if (added) Type(g, row, col, text);
        }

        /// <summary>A handler that answers a message box with r.</summary>
        public static Action<Form> Answer(DialogResult r) => f => f.DialogResult = r;

        /// <summary>The control named name in form (at any depth).</summary>
        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks c as a user does: it must be shown and enabled.</summary>
        public static void Click(Control c)
        {
            Assert.True(c.Visible && c.Enabled, c.Name + " is hidden or disabled");
            typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Clicks the control named name in form.</summary>
        public static void Click(Control form, string name) => Click(Get<Control>(form, name));

        /// <summary>The window that job opens (a new MDI child or other window), or null.</summary>
        public static Form Opened(Action job)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            job();
            return Application.OpenForms.Cast<Form>().Except(before).LastOrDefault();
        }

        /// <summary>
        /// Clicks side button MCmc of the main window and, when it opened the sub-menu, the entry
        /// whose Tag is sub. Returns the window that opened.
        /// </summary>
        public static Form Menu(int mc, string sub = null, params Action<Form>[] dialogs)
        {
            Form opened = null;
            Dialogs(() => opened = Opened(() =>
            {
                Click(Win, "MC" + mc);
                if (sub != null)
                    Click(Get<Control>(Win, "SubMenu").Controls.Cast<Control>().First(c => c.Visible && (c.Tag ?? "").ToString() == sub));
            }), dialogs);
            return opened;
        }

        /// <summary>The value of a field of o (private ones too).</summary>
        public static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>
        /// Start again on the same data folder (a restart), with the files that the program wrote
        /// into its working folder (sal.txt, users.txt, ...) carried into the new one. Once the data
        /// holds a record the user added, Main's CheckAlive reports to the maker's server, which is
        /// refused here, and shows the error in a message box: Main runs under Dialogs, which closes
        /// it. Returns the main window; dialogs go to the windows that open as it loads (log-on).
        /// </summary>
        public static MainWin Restart(int lang = 1, int allUse = 0, params Action<Form>[] dialogs)
        {
            string data = Data;
            var kept = Directory.GetFiles(Work, "*.txt").Where(f => f != Work + "dbpath.txt" && f != Work + "rtl.txt").ToDictionary(Path.GetFileName, File.ReadAllBytes);
            Stop(data);
            Data = data;
            Dialogs(() => Main(lang, allUse));
            foreach (var f in kept) File.WriteAllBytes(Work + f.Key, f.Value);
            return Show(dialogs);
        }

        /// <summary>The dbpath.txt line that Main writes (a "www" line: the remote server); null: Data.</summary>
        public static string DbPath;
    }
}
