using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInventarSofortAbgangViewList: IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView>, IList<IAnlInventarSofortAbgangView>
    {
        IAnlInventarSofortAbgangView NewAnlInventarSofortAbgangView();

        IAnlInventarSofortAbgangViewList Clone();
        IAnlInventarSofortAbgangViewList Copy();

        bool Equals(IAnlInventarSofortAbgangViewList obj);
    }
}
