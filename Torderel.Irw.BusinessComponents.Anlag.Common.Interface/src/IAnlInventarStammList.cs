using System.CodeDom.Compiler;
using System.ComponentModel.Design.Serialization;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;



using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;

    ///<summary>Beschreibung von AnlInventarStammList</summary>
    [GeneratedCode("Cockpit", "")]
    public partial interface IAnlInventarStammList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInventarStamm>
    {
        IAnlInventarStamm NewAnlInventarStamm();
        ///<summary>Gibt eine tiefe Kopie des Typs AnlInventarStammList zurück</summary>
        /// <returns>AnlInventarStammList</returns>
        IAnlInventarStammList Clone();
        ///<summary>Gibt eine flache Kopie des Typs AnlInventarStammList zurück</summary>
        /// <returns>AnlInventarStammList</returns>
        IAnlInventarStammList Copy();
        bool Equals(IAnlInventarStammList obj);
    }
}
