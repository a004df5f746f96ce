using System.CodeDom.Compiler;
using System.ComponentModel.Design.Serialization;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;



using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;

    ///<summary>Beschreibung von AnlInventarSummenBilMoGList</summary>
    [GeneratedCode("Cockpit", "")]
    public partial interface IAnlInventarSummenBilMoGList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInventarSummenBilMoG>
    {
        IAnlInventarSummenBilMoG NewAnlInventarSummenBilMoG();
        ///<summary>Gibt eine tiefe Kopie des Typs AnlInventarSummenBilMoGList zurück</summary>
        /// <returns>AnlInventarSummenBilMoGList</returns>
        IAnlInventarSummenBilMoGList Clone();
        ///<summary>Gibt eine flache Kopie des Typs AnlInventarSummenBilMoGList zurück</summary>
        /// <returns>AnlInventarSummenBilMoGList</returns>
        IAnlInventarSummenBilMoGList Copy();
        bool Equals(IAnlInventarSummenBilMoGList obj);
    }
}
