// Stand-in for Windows' notepad.exe, and (built again as iexplore.exe by stubs/IExplore) for the browser: shows the
// file named by its argument by writing it to standard output; where TORDEREL_SHOWN_LOG names a file, adds the
// shown file's path to it as a line.
using System;
using System.IO;

namespace Notepad
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine(typeof(Program).Assembly.GetName().Name + ": Datei nicht gefunden");
                return 1;
            }
            Console.Write(File.ReadAllText(args[0]));
            Console.WriteLine();
            string log = Environment.GetEnvironmentVariable("TORDEREL_SHOWN_LOG");
            if (!string.IsNullOrEmpty(log))
                File.AppendAllText(log, args[0] + Environment.NewLine);
            return 0;
        }
    }
}
