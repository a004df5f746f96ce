using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInventarIndivFelderViewList: IExtendedMappedDataObjectList<IAnlInventarIndivFelderView>, IList<IAnlInventarIndivFelderView>
    {
        IAnlInventarIndivFelderView NewAnlInventarIndivFelderView();

        IAnlInventarIndivFelderViewList Clone();
        IAnlInventarIndivFelderViewList Copy();

        bool Equals(IAnlInventarIndivFelderViewList obj);
    }
}
