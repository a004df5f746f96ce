// Stands in for the booking data object OposMahnstufeninfoSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class OposMahnstufeninfoSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IOposMahnstufeninfo
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Name { get { return "OposMahnstufeninfo"; } }
        }

        public static void Copy(IOposMahnstufeninfo target, IOposMahnstufeninfo source)
        {
            CopyProperties(target, source);
        }

        public dynamic BuchungsjahrBeginn { get; set; }
        public dynamic OpBewegungID { get; set; }
    }
}
