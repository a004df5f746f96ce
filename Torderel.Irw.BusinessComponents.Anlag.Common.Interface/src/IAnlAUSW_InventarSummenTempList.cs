using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    [GeneratedCode("Cockpit", "")]
    public interface IAnlAUSW_InventarSummenTempList: IExtendedMappedDataObjectList<IAnlAUSW_InventarSummenTemp> { 
        new IAnlAUSW_InventarSummenTempList Clone();
        IAnlAUSW_InventarSummenTempList Copy();
        bool Equals(IAnlAUSW_InventarSummenTempList obj);
        IAnlAUSW_InventarSummenTemp NewAnlAUSW_InventarSummenTemp();
    }
}
