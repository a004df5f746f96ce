// The Transfer booking model that the Buchen/Fibu services hand around: the additional records of a voucher part
// (open-item entry, standard extension, untyped additional attributes).
using System;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    [Serializable]
    public class TransferZusatzFelder
    {
        public IOposEingabe oposEingabe;
        public IStandardErweiterung standardErweiterung;
        public List<IZusatzattributOhneTyp> zusatzattributeOhneTyp;

        /// <summary>Adds an untyped additional attribute (creating the list when missing).</summary>
        public void Add(IZusatzattributOhneTyp zusatzattribut)
        {
            if (zusatzattributeOhneTyp == null)
            {
                zusatzattributeOhneTyp = new List<IZusatzattributOhneTyp>();
            }
            zusatzattributeOhneTyp.Add(zusatzattribut);
        }

        public TransferZusatzFelder Copy()
        {
            TransferZusatzFelder copy = (TransferZusatzFelder)MemberwiseClone();
            copy.zusatzattributeOhneTyp = zusatzattributeOhneTyp == null ? null : new List<IZusatzattributOhneTyp>(zusatzattributeOhneTyp);
            return copy;
        }
    }
}
