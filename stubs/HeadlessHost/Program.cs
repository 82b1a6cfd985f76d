// The start on this machine, in place of the Android head's MainActivity.
using System;
using System.IO;

namespace HeadlessHost
{
    public static class Program
    {
        /// <summary>
        /// Usage: HeadlessHost [data folder]; the folder defaults to XHIBIT_DATA_DIR, else
        /// ./xhibit-data. Runs until stopped (Ctrl+C).
        /// </summary>
        public static void Main(string[] args)
        {
            var dataDirectory = args.Length > 0 ? args[0]
                : Environment.GetEnvironmentVariable("XHIBIT_DATA_DIR") ?? Path.Combine(Environment.CurrentDirectory, "xhibit-data");
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; Host.Stop(); };
            Host.Start(dataDirectory);
            Host.Loop.Run();
        }
    }
}
