// Stand-in for KrExport.exe, the product's export tool. It reads the -Name:Value arguments it is started with
// and writes the export file -Zieldatei into the folder -Zieldatenpfad: a header line from the format, category,
// consultant, client and year arguments (once per file), then one line for what was asked: the booking batch
// -BuchungsstapelId, or the open-item opening balance (-OposAnfangsbestandErzeugen:Ja). Other words are ignored.
using System;
using System.Collections.Generic;
using System.IO;

namespace KrExport
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var opts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string arg in args)
            {
                int colon = arg.IndexOf(':');
                if (arg.StartsWith("-") && colon > 1)
                {
                    opts[arg.Substring(1, colon - 1)] = arg.Substring(colon + 1).Trim('"');
                }
            }
            string file;
            if (!opts.TryGetValue("Zieldatei", out file) || file.Length == 0)
            {
                Console.Error.WriteLine("KrExport: -Zieldatei fehlt");
                return 1;
            }
            string dir;
            if (!opts.TryGetValue("Zieldatenpfad", out dir) || dir.Length == 0)
            {
                dir = Environment.CurrentDirectory;
            }
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, file);
            if (!File.Exists(path))
            {
                File.WriteAllText(path, string.Join(";", "DTVF", Get(opts, "Formatversion"), Get(opts, "DatenkategorieId"), Get(opts, "Format"),
                    Get(opts, "Berater"), Get(opts, "Mandant"), Get(opts, "WJBeginn")) + Environment.NewLine);
            }
            string line = Get(opts, "OposAnfangsbestandErzeugen") == "Ja"
                ? "OposAnfangsbestand;" + Get(opts, "Datenpfad")
                : "Buchungsstapel;" + Get(opts, "BuchungsstapelId");
            File.AppendAllText(path, line + Environment.NewLine);
            return 0;
        }

        private static string Get(Dictionary<string, string> opts, string name)
        {
            string value;
            return opts.TryGetValue(name, out value) ? value : "";
        }
    }
}
