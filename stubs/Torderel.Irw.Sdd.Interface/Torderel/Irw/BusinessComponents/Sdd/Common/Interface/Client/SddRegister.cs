// Stand-in for the central client register (the SDD's clients by central number, ZmsdNr): one register for the SDD
// synchronisation service's NewSddMdt and the context business service (part 005's IContextBusinessSddService), kept in
// a file (SddRegister.xml beside this assembly; File names another) and read from it on each use, so that every run of
// the program finds the clients registered before.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    public static class SddRegister
    {
        /// <summary>Numbers from here on are those of application-specific clients.</summary>
        public const int AnwSpezFirst = 1000000000;

        private static readonly object Lock = new object();

        /// <summary>The register's file.</summary>
        public static string File = Path.Combine(Path.GetDirectoryName(typeof(SddRegister).Assembly.Location), "SddRegister.xml");

        /// <summary>The clients registered: central number, (consultant, client, name, SDD id); none while the file is missing.</summary>
        public static Dictionary<int, Tuple<int, int, string, Guid>> Read()
        {
            lock (Lock)
            {
                return !System.IO.File.Exists(File) ? new Dictionary<int, Tuple<int, int, string, Guid>>() : XDocument.Load(File).Root.Elements("Mdt")
                    .ToDictionary(e => (int)e.Attribute("ZmsdNr"), e => Tuple.Create((int)e.Attribute("BerNr"), (int)e.Attribute("MandNr"), (string)e.Attribute("Name"), (Guid)e.Attribute("SddId")));
            }
        }

        /// <summary>Registers consultant/client under the number, its one number (the client's others go), and gives its SDD id: the one the number has, else sddId, else a new one.</summary>
        public static Guid Register(int zmsdNr, int bnr, int mnr, string name, Guid sddId)
        {
            lock (Lock)
            {
                var clients = Read();
                Tuple<int, int, string, Guid> old;
                sddId = clients.TryGetValue(zmsdNr, out old) ? old.Item4 : sddId == Guid.Empty ? Guid.NewGuid() : sddId;
                foreach (int other in clients.Where(c => c.Key != zmsdNr && c.Value.Item1 == bnr && c.Value.Item2 == mnr).Select(c => c.Key).ToList())
                    clients.Remove(other);
                clients[zmsdNr] = Tuple.Create(bnr, mnr, name ?? string.Empty, sddId);
                new XDocument(new XElement("SddRegister", clients.Select(c => new XElement("Mdt", new XAttribute("ZmsdNr", c.Key), new XAttribute("BerNr", c.Value.Item1),
                    new XAttribute("MandNr", c.Value.Item2), new XAttribute("Name", c.Value.Item3), new XAttribute("SddId", c.Value.Item4))))).Save(File);
                return sddId;
            }
        }

        /// <summary>The next free number: after the highest of an application-specific client (from AnwSpezFirst on), else of the others (from 1 on).</summary>
        public static int NextNumber(bool anwSpez)
        {
            return Read().Keys.Where(k => k >= AnwSpezFirst == anwSpez).DefaultIfEmpty(anwSpez ? AnwSpezFirst - 1 : 0).Max() + 1;
        }
    }
}
