using System.CodeDom.Compiler;
using System.ComponentModel.Design.Serialization;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;



using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;

    ///<summary>Beschreibung von AnlInventarSummenList</summary>
    [GeneratedCode("Cockpit", "")]
    public partial interface IAnlInventarSummenList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInventarSummen>
    {
        IAnlInventarSummen NewAnlInventarSummen();
        ///<summary>Gibt eine tiefe Kopie des Typs AnlInventarSummenList zurück</summary>
        /// <returns>AnlInventarSummenList</returns>
        IAnlInventarSummenList Clone();
        ///<summary>Gibt eine flache Kopie des Typs AnlInventarSummenList zurück</summary>
        /// <returns>AnlInventarSummenList</returns>
        IAnlInventarSummenList Copy();
        bool Equals(IAnlInventarSummenList obj);
    }
}
