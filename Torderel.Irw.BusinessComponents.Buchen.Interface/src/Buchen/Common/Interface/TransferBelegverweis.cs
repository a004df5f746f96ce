// The Transfer booking model that the Buchen/Fibu services hand around: one voucher link with the electronic
// documents it points to.
using System;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Holds one voucher link together with the electronic receipt, statement, invoice and payment
    /// records it points to, plus invoice and tax line lists; Copy gives an instance whose line
    /// lists can change independently.
    /// </summary>
    [Serializable]
    public class TransferBelegverweis
    {
        public IBelegVerweis belegVerweis;
        public IElektrKassenbeleg elektrKassenbeleg;
        public IElektrKontoauszug elektrKontoauszug;
        public IElektrRechnungsbeleg elektrRechnungsbeleg;
        public IElektrZahlsatz elektrZahlsatz;
        public List<IElektrRechnungsposition> elektrRechnungspositionen;
        public List<IElektrSteuerposition> elektrSteuerpositionen;

        public TransferBelegverweis Copy()
        {
            // MemberwiseClone copies references only, so the link and electronic records stay
            // shared with the original.
            TransferBelegverweis copy = (TransferBelegverweis)MemberwiseClone();
            // Each new list holds the same elements, so adding or removing lines on the copy
            // leaves the original's list untouched; a null list stays null.
            copy.elektrRechnungspositionen = elektrRechnungspositionen == null ? null : new List<IElektrRechnungsposition>(elektrRechnungspositionen);
            copy.elektrSteuerpositionen = elektrSteuerpositionen == null ? null : new List<IElektrSteuerposition>(elektrSteuerpositionen);
            return copy;
        }
    }
}
