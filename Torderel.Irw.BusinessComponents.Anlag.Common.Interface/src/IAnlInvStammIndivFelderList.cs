using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInvStammIndivFelderList: IExtendedMappedDataObjectList<IAnlInvStammIndivFelder>, IList<IAnlInvStammIndivFelder>
    {
        IAnlInvStammIndivFelder NewAnlInvStammIndivFelder();

        IAnlInvStammIndivFelderList Clone();
        IAnlInvStammIndivFelderList Copy();

        bool Equals(IAnlInvStammIndivFelderList obj);
    }
}
