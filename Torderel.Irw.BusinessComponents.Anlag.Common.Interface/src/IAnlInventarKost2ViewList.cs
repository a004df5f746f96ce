using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInventarKost2ViewList: IExtendedMappedDataObjectList<IAnlInventarKost2View>, IList<IAnlInventarKost2View>
    {
        IAnlInventarKost2View NewAnlInventarKost2View();

        IAnlInventarKost2ViewList Clone();
        IAnlInventarKost2ViewList Copy();

        bool Equals(IAnlInventarKost2ViewList obj);
    }
}
