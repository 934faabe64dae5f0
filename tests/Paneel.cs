using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace PCconfig_MD748.Tests
{
    /// <summary>
    /// The panel stand-in (stubs/panel) on a pseudo-terminal of its own, with the registry value
    /// COM pointing at it while the test runs.
    /// </summary>
    public class Paneel : IDisposable
    {
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        static int teller;
        public readonly string Map;
        readonly string vorigeCom;

        public Paneel()
        {
            string bin = Path.Combine(Root, "tests/bin/paneel");
            if (!File.Exists(Path.Combine(bin, "panel.exe")))
                Run("mcs", "-out:" + bin + "/panel.exe " + Root + "/stubs/panel/Panel.cs", Directory.CreateDirectory(bin).FullName);
            Map = Path.Combine(bin, Process.GetCurrentProcess().Id + "-" + (++teller));
            if (Directory.Exists(Map)) Directory.Delete(Map, true);
            Directory.CreateDirectory(Map);
            File.Copy(Path.Combine(bin, "panel.exe"), Path.Combine(Map, "panel.exe"));
            File.Copy(Path.Combine(Root, "tests/bin/ptyshim.so"), Path.Combine(Map, "ptyshim.so"));
            Run("sh", Root + "/stubs/panel/start-panel.sh " + Map, Map);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Weldenix\\pc_md780\\Settings"))
            {
                vorigeCom = (string)key.GetValue("COM");
                key.SetValue("COM", Poort);
            }
        }

        public string Poort
        {
            get { return Path.Combine(Map, "ttyPANEL"); }
        }

        /// <summary>Sets the reading of a zone (1-8) in percent, as a user edits the file.</summary>
        public void Lezing(int zone, double procent)
        {
            string pad = Path.Combine(Map, "readings.txt");
            var regels = File.Exists(pad) ? File.ReadAllLines(pad).Where(r => !r.StartsWith(zone + " ")).ToList() : new System.Collections.Generic.List<string>();
            regels.Add(zone + " " + procent.ToString("0.0", CultureInfo.InvariantCulture));
            File.WriteAllLines(pad, regels);
        }

        /// <summary>The lines of the stand-in's state file.</summary>
        public string[] Staat
        {
            get { return File.ReadAllLines(Path.Combine(Map, "panel-state.txt")); }
        }

        /// <summary>The stand-in's trace: a line per frame it received.</summary>
        public string Spoor
        {
            get { return File.ReadAllText(Path.Combine(Map, "panel.log")); }
        }

        /// <summary>Stops (true) or resumes (false) the stand-in: a stopped panel answers nothing.</summary>
        public void Stil(bool stil)
        {
            Run("pkill", (stil ? "-STOP" : "-CONT") + " -f " + Map + "/panel.exe", Map);
        }

        static void Run(string programma, string args, string map)
        {
            ProcessStartInfo info = new ProcessStartInfo(programma, args) { UseShellExecute = false, WorkingDirectory = map };
            using (Process p = Process.Start(info))
            {
                p.WaitForExit();
            }
        }

        public void Dispose()
        {
            Stil(false);
            Run("sh", Root + "/stubs/panel/stop-panel.sh " + Map, Map);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Weldenix\\pc_md780\\Settings"))
            {
                if (vorigeCom != null) key.SetValue("COM", vorigeCom);
            }
        }
    }
}
