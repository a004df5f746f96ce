using System.CodeDom.Compiler;
using System.ComponentModel.Design.Serialization;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;



using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;

    ///<summary>Beschreibung von AnlInventarSummenKonsTempList</summary>
    [GeneratedCode("Cockpit", "")]
    public partial interface IAnlInventarSummenKonsTempList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInventarSummenKonsTemp>
    {
        IAnlInventarSummenKonsTemp NewAnlInventarSummenKonsTemp();
        ///<summary>Gibt eine tiefe Kopie des Typs AnlInventarSummenKonsTempList zurück</summary>
        /// <returns>AnlInventarSummenKonsTempList</returns>
        IAnlInventarSummenKonsTempList Clone();
        ///<summary>Gibt eine flache Kopie des Typs AnlInventarSummenKonsTempList zurück</summary>
        /// <returns>AnlInventarSummenKonsTempList</returns>
        IAnlInventarSummenKonsTempList Copy();
        bool Equals(IAnlInventarSummenKonsTempList obj);
    }
}
