// Stands in for the booking data object TmpAusziffernAuftragSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class TmpAusziffernAuftragSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ITmpAusziffernAuftrag
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Name { get { return "TmpAusziffernAuftrag"; } }
        }

        public static void Copy(ITmpAusziffernAuftrag target, ITmpAusziffernAuftrag source)
        {
            CopyProperties(target, source);
        }


    }
}
