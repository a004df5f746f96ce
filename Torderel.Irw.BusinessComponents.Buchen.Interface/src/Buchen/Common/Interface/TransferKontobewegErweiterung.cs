// The Transfer booking model that the Buchen/Fibu services hand around: one extension of an account movement with its
// open-item movement and dunning-level infos.
using System;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    [Serializable]
    public class TransferKontobewegErweiterung
    {
        public IKontobewegErweiterung kontobewegEweiterung;
        public IOposBewegung oposBewegung;
        public List<IOposMahnstufeninfo> oposMahnstufeninfos;
        public TransferZusatzFelder zusatzFelder;

        public TransferKontobewegErweiterung Copy()
        {
            TransferKontobewegErweiterung copy = (TransferKontobewegErweiterung)MemberwiseClone();
            copy.oposMahnstufeninfos = oposMahnstufeninfos == null ? null : new List<IOposMahnstufeninfo>(oposMahnstufeninfos);
            copy.zusatzFelder = zusatzFelder == null ? null : zusatzFelder.Copy();
            return copy;
        }
    }
}
