// Stand-in for the DMS type library's DvDMSClass coclass. No document organisation is installed on this machine,
// so GetTypeEnum reports none; documents created and saved through it are kept in memory for the process.
using System;
using System.Collections.Generic;

namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public class DvDMSClass : DvDMS
    {
        private static readonly List<DvDMSDokument> Store = new List<DvDMSDokument>();

        public EnumDMSType GetTypeEnum()
        {
            return EnumDMSType.dmsKeineDokumentenorganisation;
        }

        public object GetDokumentColl(DvDMSDokument criteria, DvBereich bereich, DvOrdner ordner, DvRegister register, DvFach fach, int flags)
        {
            DvDMSDokumentCollClass coll = new DvDMSDokumentCollClass();
            lock (Store)
            {
                foreach (DvDMSDokument dokument in Store)
                {
                    if (criteria == null || string.IsNullOrEmpty(criteria.UniqueDokID) || criteria.UniqueDokID == dokument.UniqueDokID)
                    {
                        coll.Add(dokument);
                    }
                }
            }
            return coll;
        }

        public object GetDokument(DvDMSDokument criteria, DvBereich bereich, DvOrdner ordner, DvRegister register, DvFach fach, int flags)
        {
            lock (Store)
            {
                return Store.Find(d => d.UniqueDokID == criteria.UniqueDokID);
            }
        }

        public void DokumentOeffnen(DvDMSDokument dokument)
        {
        }

        public object CreateDokument(DvDMSDokument dokument, DvBereich bereich, DvOrdner ordner, DvRegister register, DvFach fach, int flags)
        {
            DvDMSDokument created = new DvDMSDokumentClass();
            created.UniqueDokID = Guid.NewGuid().ToString("B").ToUpperInvariant();
            created.Dokumentbeschreibung = dokument.Dokumentbeschreibung;
            created.Vorlagentyp = dokument.Vorlagentyp;
            return created;
        }

        public object SaveDokument(DvDMSDokument dokument, DvBereich bereich, DvOrdner ordner, DvRegister register, DvFach fach, int flags, string file)
        {
            lock (Store)
            {
                Store.RemoveAll(d => d.UniqueDokID == dokument.UniqueDokID);
                Store.Add(dokument);
            }
            return dokument;
        }
    }
}
