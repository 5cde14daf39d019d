// Part of the stand-in DVR client (see the README), not of the DVR system:
// `DVRClient.exe <data.xml>` loads the event manager from the data file, runs the event
// configurator in this process with the manager's running object name, then prints the final
// state, in the data file format, to standard output and exits with the configurator's exit code.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace DVRClient
{
    static class Program
    {
        public const string ConfiguratorFileName = "Ralsavel.DVRClient.EventConfigurator.exe";

        [DllImport("ntdll.dll")]
        static extern void SetParentProcessId(int processId);

        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: DVRClient.exe <data.xml>");
                return 1;
            }
            string name = Host.Start(args[0]);
            // The configurator closes when its parent process (the client, here this process)
            // exits, but Mono's WaitForExit returns at once for a process that isn't the caller's
            // child. A keeper child stands for the client instead: cat ends when its stdin pipe
            // closes, at the latest when this process ends, however it ends.
            using (var keeper = Process.Start(new ProcessStartInfo("cat") { UseShellExecute = false, RedirectStandardInput = true }))
            {
                SetParentProcessId(keeper.Id);
                string configurator = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfiguratorFileName);
                int exitCode = AppDomain.CurrentDomain.ExecuteAssembly(configurator, new[] { name });
                Host.Manager.Save(Console.Out);
                return exitCode;
            }
        }
    }
}
