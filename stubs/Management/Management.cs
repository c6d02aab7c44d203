// Stands in for System.Management (WMI), which Mono does not implement: the two queries the code
// makes, answered from this machine. DorsaLia compiles this file in (see README).
// "Select * From Win32_processor" gives one processor whose ProcessorID comes from /proc/cpuinfo;
// "SELECT * FROM Win32_Printer" gives the printers that System.Drawing.Printing lists (CUPS), and their
// SetDefaultPrinter makes the next print go to that printer.
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;

namespace System.Management
{
    internal class ManagementObjectSearcher
    {
        string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            var list = new ManagementObjectCollection();
            string q = query.ToLowerInvariant();
            if (q.EndsWith("win32_processor"))
            {
                var mo = new ManagementObject();
                mo["ProcessorID"] = ProcessorId();
                list.Add(mo);
            }
            else if (q.EndsWith("win32_printer"))
            {
                foreach (string p in PrinterSettings.InstalledPrinters)
                {
                    var mo = new ManagementObject();
                    mo["Name"] = p;
                    list.Add(mo);
                }
            }
            else throw new NotSupportedException(query);
            return list;
        }

        /// <summary>
        /// 16 hex digits from the first processor of /proc/cpuinfo: on ARM its main id register
        /// (implementer, variant, architecture, part, revision); on x86 the CPUID signature (family,
        /// model, stepping); else its Serial line.
        /// </summary>
        static string ProcessorId()
        {
            var f = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
            {
                int i = line.IndexOf(':');
                if (i > 0 && !f.ContainsKey(line.Substring(0, i).Trim()))
                    f[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
            Func<string, long> n = k => f.ContainsKey(k) ? Convert.ToInt64(f[k], f[k].StartsWith("0x") ? 16 : 10) : 0;
            long id;
            if (f.ContainsKey("CPU implementer"))
                id = n("CPU implementer") << 24 | n("CPU variant") << 20 | 0xFL << 16 | n("CPU part") << 4 | n("CPU revision");
            else if (f.ContainsKey("cpu family"))
            {
                long fam = n("cpu family"), model = n("model");
                id = (fam > 15 ? fam - 15 : 0) << 20 | (model >> 4) << 16 | Math.Min(fam, 15) << 8 | (model & 15) << 4 | n("stepping");
            }
            else if (f.ContainsKey("Serial"))
                return f["Serial"].ToUpperInvariant().PadLeft(16, '0');
            else id = 0;
            return id.ToString("X16");
        }
    }

    internal class ManagementObjectCollection : List<ManagementObject>
    {
    }

    internal class ManagementObject
    {
        Dictionary<string, object> props = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string name]
        {
            get { return props[name]; }
            set { props[name] = value; }
        }

        /// <summary>
        /// Win32_Printer.SetDefaultPrinter: CUPS takes LPDEST as this process's default printer, and
        /// reading InstalledPrinters makes System.Drawing.Printing load the new default for the next
        /// PrintDocument. Returns 0, WMI's success.
        /// </summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            if (methodName != "SetDefaultPrinter") throw new NotSupportedException(methodName);
            Environment.SetEnvironmentVariable("LPDEST", (string)props["Name"]);
            var refresh = PrinterSettings.InstalledPrinters;
            return 0u;
        }
    }
}
