// Part of the stand-in DVR client (see ARCHITECTURE.md), not of the DVR system and not a defect:
// `DVRClient.exe <data.xml>` loads the event manager from the data file, runs the event
// configurator in this process with the manager's running object name, then prints the final
// state, in the data file format, to standard output and exits with the configurator's exit code.
using System;
using System.IO;

namespace DVRClient
{
    static class Program
    {
        public const string ConfiguratorFileName = "Ralsavel.DVRClient.EventConfigurator.exe";

        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: DVRClient.exe <data.xml>");
                return 1;
            }
            string name = Host.Start(args[0]);
            string configurator = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfiguratorFileName);
            int exitCode = AppDomain.CurrentDomain.ExecuteAssembly(configurator, new[] { name });
            Host.Manager.Save(Console.Out);
            return exitCode;
        }
    }
}
