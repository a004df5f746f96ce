using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInventarSofortViewList: IExtendedMappedDataObjectList<IAnlInventarSofortView>, IList<IAnlInventarSofortView>
    {
        IAnlInventarSofortView NewAnlInventarSofortView();

        IAnlInventarSofortViewList Clone();
        IAnlInventarSofortViewList Copy();

        bool Equals(IAnlInventarSofortViewList obj);
    }
}
