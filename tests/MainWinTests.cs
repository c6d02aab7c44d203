using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrineNor;
using DorsaLia;
using Xunit;
using static Tests.TestEnv;

namespace Tests
{
    /// <summary>The main window behind the start's checks: first run, the side menu of each application, log-in.</summary>
    public class MainWinTests
    {
        /// <summary>An empty data folder opens the chooser; its choice sets up the data and the menu.</summary>
        [Fact]
        public void FirstRunChoosesTheApplication()
        {
            string data = MakeDataFolder();
            Start(0, 1, 0, data, Chooser(7, 1));
            // The Windows calls answered from this machine, and the licence stayed refused.
            Assert.Equal(System.Environment.MachineName, App.ComputerName);
            Assert.Equal(1, App.Demo);
            Assert.Equal("7", File.ReadAllText(data + "CurApp.txt"));
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "rtl.txt")));
            Assert.Equal("Show Room", DataAccess.ExecVal("select descx from enterprise where pid='00010001'", App.DataName));
            // The program restarts: the main window opens with the hotel menu.
            Start(0, 1, 0, data);
            Assert.Equal(7, App.CurApplication);
            Assert.Equal(Program.MyApp.Mods.Take(6).Select(m => m.Cap), Enumerable.Range(1, Program.MyApp.Mods.Count).Take(6).Select(i => Get<Button>(Win, "MC" + i).Text));
            Stop();
        }
    
        /// <summary>Every application of the chooser: its main window loads and MC1–MC6 open their screen or sub-menu.</summary>
        [Fact]
        public void EveryApplicationOpensItsModules()
        {
            var failed = new System.Collections.Generic.List<string>();
            foreach (int lang in new[] { 1, 0 })
            foreach (int app in new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 17, 18, 20, 21, 22, 23, 24, 25, 99 })
            {
                Start(app, lang, lang);
                for (int mc = 1; mc <= System.Math.Min(6, Program.MyApp.Mods.Count); mc++)
                {
                    try
                    {
                        Form f = Menu(mc);
                        if (f == null && !Get<Panel>(Win, "SubMenu").Visible) failed.Add(app + "/MC" + mc + ": nothing opened");
                    }
                    catch (System.Exception e) { failed.Add(app + "/MC" + mc + ": " + e); Errors.Clear(); }
                }
            }
            Stop();
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }
    
        /// <summary>Tries each pin in the log-on dialog; said gets what it answered to each ("in" when it let the user in).</summary>
        static System.Action<Form> Logon(System.Collections.Generic.List<string> said, params string[] pins)
        {
            return f =>
            {
                foreach (string pin in pins)
                {
                    if (f.IsDisposed || !f.Visible) break;
                    Get<TextBox>(f, "Pin").Text = pin;
                    Click(f, "Go");
                    said.Add(App.CurUser != null ? "in" : Get<Label>(f, "Msg").Text);
                }
            };
        }

        /// <summary>Sets the administrator's pin through MC9's password screen; returns what it said.</summary>
        static string ChangePin(string old, string pin)
        {
            Form f = Opened(() => Click(Win, "MC9"));
            Get<TextBox>(f, "Old").Text = old;
            Get<TextBox>(f, "New1").Text = pin;
            Get<TextBox>(f, "New2").Text = pin;
            Click(f, "Save");
            return Get<Label>(f, "Msg").Text;
        }

        /// <summary>With a pin set for the administrator, the start asks for it; a wrong pin is refused.</summary>
        [Fact]
        public void LogonTakesTheRightPinOnly()
        {
            Start(0);
            ChangePin("", "4711");
            string data = Data;
            var said = new System.Collections.Generic.List<string>();
            // Three wrong pins end the program.
            Start(0, 1, 0, data, Logon(said, "1", "2", "3"));
            Assert.Equal(new[] { "Wrong password", "Wrong password", "Wrong password" }, said);
            Assert.Null(App.CurUser);
            Assert.True(Win.IsDisposed);
            said.Clear();
            Start(0, 1, 0, data, Logon(said, "1234", "4711"));
            Assert.Equal(new[] { "Wrong password", "in" }, said);
            Assert.Equal("99999", App.CurUser.Serial);
            Assert.True(Win.Visible);
            Stop();
        }

        /// <summary>MC9 changes the pin that the next log-in asks for, after checking the old one.</summary>
        [Fact]
        public void PasswordChangeNeedsTheOldPin()
        {
            Start(0);
            Assert.Equal("Password changed", ChangePin("", "4711"));
            Assert.Equal("Wrong old password", ChangePin("1234", "5"));
            Assert.Equal("Password changed", ChangePin("4711", "0815"));
            string data = Data;
            var said = new System.Collections.Generic.List<string>();
            Start(0, 1, 0, data, Logon(said, "4711", "0815"));
            Assert.Equal(new[] { "Wrong password", "in" }, said);
            Assert.NotNull(App.CurUser);
            Stop();
        }
    }
}
