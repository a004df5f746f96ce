// The Transfer booking model that the Buchen/Fibu services hand around: one split record of a voucher with its
// booking records, voucher links and ZABIL extension.
using System;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    [Serializable]
    public class TransferSplittsatz
    {
        public List<TransferBelegsatz> belegsaetze = new List<TransferBelegsatz>();
        public List<TransferBelegverweis> belegVerweise = new List<TransferBelegverweis>();
        public IZabilErweiterung zabilErweiterung;
        public TransferZusatzFelder zusatzFelder;

        /// <summary>Set when the split record's ZABIL extension was deleted (rather than never present).</summary>
        public bool IsZabilErweiterungDeleted { get; set; }

        public TransferSplittsatz Copy()
        {
            TransferSplittsatz copy = (TransferSplittsatz)MemberwiseClone();
            copy.belegsaetze = belegsaetze == null ? null : belegsaetze.ConvertAll(b => b == null ? null : b.Copy());
            copy.belegVerweise = belegVerweise == null ? null : belegVerweise.ConvertAll(b => b == null ? null : b.Copy());
            copy.zusatzFelder = zusatzFelder == null ? null : zusatzFelder.Copy();
            return copy;
        }
    }
}
