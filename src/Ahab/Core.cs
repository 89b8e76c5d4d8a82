using System;
using System.Collections.Generic;
using System.IO;

namespace Ahab.Env
{
    public static class Core
    {
        public static string DataPath, Workstation;
        public static Dictionary<string, string> Settings = new Dictionary<string, string>();

        // The data folder: the first argument, else Data.
        public static void GetStartUpOptions()
        {
            string[] args = Environment.GetCommandLineArgs();
            DataPath = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
        }

        // The data folder must exist.
        public static void TestCoreEngine()
        {
            if (!Directory.Exists(DataPath))
            {
                throw new DirectoryNotFoundException("No data folder: " + DataPath);
            }
        }

        // Read the key=value lines of Core.settings.
        public static void GetCoreSettings()
        {
            foreach (string line in File.ReadAllLines(Path.Combine(DataPath, "Core.settings")))
            {
                string[] pair = line.Split('=');
                Settings[pair[0]] = pair[1];
            }
        }

        // The Workstation setting, else the machine's name.
        public static void GetWorkstation()
        {
            Workstation = Settings.ContainsKey("Workstation") ? Settings["Workstation"] : Environment.MachineName;
        }
    }
}
