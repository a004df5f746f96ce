// The Transfer booking model that the Buchen/Fibu services hand around: one voucher (Beleg) with its split records,
// additional fields, recurring-booking record and check results.
using System;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    [Serializable]
    public class TransferBeleg
    {
        public IBeleg beleg;
        public List<TransferSplittsatz> splittsaetze = new List<TransferSplittsatz>();
        public TransferZusatzFelder zusatzFelder;
        public IWiederkehrendeBuchung wiederkBuchung;
        public object ergebnisse;

        public int LfdNrImStapel { get; set; }

        /// <summary>Puts the standard extension into the voucher's additional fields (creating them when missing).</summary>
        public void AddStandardErweiterung(IStandardErweiterung standardErweiterung)
        {
            if (zusatzFelder == null)
            {
                zusatzFelder = new TransferZusatzFelder();
            }
            zusatzFelder.standardErweiterung = standardErweiterung;
        }

        public TransferBeleg Copy()
        {
            TransferBeleg copy = (TransferBeleg)MemberwiseClone();
            copy.splittsaetze = splittsaetze == null ? null : splittsaetze.ConvertAll(s => s == null ? null : s.Copy());
            copy.zusatzFelder = zusatzFelder == null ? null : zusatzFelder.Copy();
            return copy;
        }
    }
}
