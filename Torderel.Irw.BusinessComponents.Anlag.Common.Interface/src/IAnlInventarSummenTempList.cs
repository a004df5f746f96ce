using System.CodeDom.Compiler;
using System.ComponentModel.Design.Serialization;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;



using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;

    ///<summary>Beschreibung von AnlInventarSummenTempList</summary>
    [GeneratedCode("Cockpit", "")]
    public partial interface IAnlInventarSummenTempList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInventarSummenTemp>
    {
        IAnlInventarSummenTemp NewAnlInventarSummenTemp();
        ///<summary>Gibt eine tiefe Kopie des Typs AnlInventarSummenTempList zurück</summary>
        /// <returns>AnlInventarSummenTempList</returns>
        IAnlInventarSummenTempList Clone();
        ///<summary>Gibt eine flache Kopie des Typs AnlInventarSummenTempList zurück</summary>
        /// <returns>AnlInventarSummenTempList</returns>
        IAnlInventarSummenTempList Copy();
        bool Equals(IAnlInventarSummenTempList obj);
    }
}
