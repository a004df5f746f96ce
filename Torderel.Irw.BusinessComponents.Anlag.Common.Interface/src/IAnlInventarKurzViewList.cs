using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInventarKurzViewList: IExtendedMappedDataObjectList<IAnlInventarKurzView>, IList<IAnlInventarKurzView>
    {
        IAnlInventarKurzView NewAnlInventarKurzView();

        IAnlInventarKurzViewList Clone();
        IAnlInventarKurzViewList Copy();

        bool Equals(IAnlInventarKurzViewList obj);
    }
}
