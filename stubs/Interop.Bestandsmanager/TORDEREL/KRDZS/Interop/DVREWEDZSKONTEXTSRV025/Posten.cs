// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.Posten (the KRDZS context COM server): one item of a job with its entries.
using System.Collections.Generic;

namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public class Posten
    {
        internal readonly List<DynEntry> Entries = new List<DynEntry>();

        public int PostenType { get; set; }

        public void AddDynEntry(ref DynEntry entry)
        {
            entry = new DynEntry();
            Entries.Add(entry);
        }

        internal string GetEntry(int id)
        {
            foreach (DynEntry entry in Entries)
                if (entry.Id == id)
                    return entry.Value;
            return null;
        }
    }
}
