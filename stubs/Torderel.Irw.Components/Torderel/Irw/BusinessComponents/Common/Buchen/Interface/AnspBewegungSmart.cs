// Stands in for the booking data object AnspBewegungSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class AnspBewegungSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IAnspBewegung
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Name { get { return "AnspBewegung"; } }
        }

        public static void Copy(IAnspBewegung target, IAnspBewegung source)
        {
            CopyProperties(target, source);
        }


    }
}
