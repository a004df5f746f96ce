// Stand-in for the DMS type library's DvDMSDokumentCollClass coclass: a 1-based collection of documents.
using System.Collections.Generic;

namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public class DvDMSDokumentCollClass : DvDMSDokumentColl
    {
        private readonly List<DvDMSDokument> items = new List<DvDMSDokument>();

        public int Count
        {
            get { return items.Count; }
        }

        public DvDMSDokument Item(int index)
        {
            return items[index - 1];
        }

        internal void Add(DvDMSDokument dokument)
        {
            items.Add(dokument);
        }
    }
}
