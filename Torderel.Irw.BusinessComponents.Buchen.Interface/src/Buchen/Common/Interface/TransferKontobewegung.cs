// The Transfer booking model that the Buchen/Fibu services hand around: one account movement with its extensions and
// clearing order.
using System;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Holds one account movement with its extensions, clearing order and additional fields; Copy
    /// duplicates the extensions and additional fields, while the movement and clearing order stay
    /// shared.
    /// </summary>
    [Serializable]
    public class TransferKontobewegung
    {
        public IKontobewegung kontobewegung;
        public List<TransferKontobewegErweiterung> kontobewegErweiterungen = new List<TransferKontobewegErweiterung>();
        public ITmpAusziffernAuftrag ausziffernauftrag;
        public TransferZusatzFelder zusatzFelder;

        public TransferKontobewegung Copy()
        {
            TransferKontobewegung copy = (TransferKontobewegung)MemberwiseClone();
            // Each extension goes through its own Copy, so the list holds fresh objects; null
            // entries and a null list stay null.
            copy.kontobewegErweiterungen = kontobewegErweiterungen == null ? null : kontobewegErweiterungen.ConvertAll(k => k == null ? null : k.Copy());
            copy.zusatzFelder = zusatzFelder == null ? null : zusatzFelder.Copy();
            return copy;
        }
    }
}
