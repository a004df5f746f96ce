// The Transfer booking model that the Buchen/Fibu services hand around: one booking record (Belegsatz) with its
// account movements and the VAT, claim and Nabu movements.
using System;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    [Serializable]
    public class TransferBelegsatz
    {
        public IBelegsatz belegsatz;
        public List<TransferKontobewegung> kontobewegungen = new List<TransferKontobewegung>();
        public INabuBewegung nabubewegung;
        public List<IUstvaBewegung> ustvaBewegungen;
        public List<IAnspBewegung> anspBewegungen;

        public TransferBelegsatz Copy()
        {
            TransferBelegsatz copy = (TransferBelegsatz)MemberwiseClone();
            copy.kontobewegungen = kontobewegungen == null ? null : kontobewegungen.ConvertAll(k => k == null ? null : k.Copy());
            copy.ustvaBewegungen = ustvaBewegungen == null ? null : new List<IUstvaBewegung>(ustvaBewegungen);
            copy.anspBewegungen = anspBewegungen == null ? null : new List<IAnspBewegung>(anspBewegungen);
            return copy;
        }
    }
}
