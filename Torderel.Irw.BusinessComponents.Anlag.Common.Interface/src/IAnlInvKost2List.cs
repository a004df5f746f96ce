using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInvKost2List: IExtendedMappedDataObjectList<IAnlInvKost2>, IList<IAnlInvKost2>
    {
        IAnlInvKost2 NewAnlInvKost2();

        IAnlInvKost2List Clone();
        IAnlInvKost2List Copy();

        bool Equals(IAnlInvKost2List obj);
    }
}
