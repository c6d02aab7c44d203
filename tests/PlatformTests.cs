using System;
using DorsaLia;
using Xunit;

namespace Tests
{
    public class PlatformTests
    {
        static void Run(string type, string method)
        {
            typeof(BrineNor.MainWin).Assembly.GetType(type).GetMethod(method).Invoke(null, null);
        }

        /// <summary>
        /// Program.Main behind its 2017 edition check, with TransName as Main leaves it: the Windows
        /// calls answer from this machine (stubs/win32, stubs/Management) and the licence stays refused.
        /// The remote logs of CheckAlive go to this machine, where nothing listens on that port.
        /// </summary>
        [Fact]
        public void StartBehindUpdateCheck()
        {
            TestEnv.UseDataFolder(TestEnv.MakeDataFolder());
            DataAccess.URL = "127.0.0.1:9";
            App.Demo = 1;
            Win32Api.SetDateFormat();
            App.ComputerName = Win32Api.GetCompName();
            Run("BrineNor.Program", "CheckAlive");
            App.ChkSec();
            App.ChkGadSec();
            Run("BrineNor.Apps", "InitApp");
            Assert.Equal(Environment.MachineName, App.ComputerName);
            Assert.Equal(1, App.Demo);
        }
    }
}
