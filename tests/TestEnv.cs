using System;
using System.Diagnostics;
using System.IO;
using DorsaLia;

namespace Tests
{
    /// <summary>
    /// Makes a data folder as start.sh does (sql/makedata.sh with the shipped SQL) and points the
    /// program at it.
    /// </summary>
    public static class TestEnv
    {
        public static string Bin => AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>A new data folder made from the shipped SQL; the path ends with '/'.</summary>
        public static string MakeDataFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "brinenor-" + Guid.NewGuid().ToString("N")) + "/";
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
    }
}
