using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInventarKost1ViewList: IExtendedMappedDataObjectList<IAnlInventarKost1View>, IList<IAnlInventarKost1View>
    {
        IAnlInventarKost1View NewAnlInventarKost1View();

        IAnlInventarKost1ViewList Clone();
        IAnlInventarKost1ViewList Copy();

        bool Equals(IAnlInventarKost1ViewList obj);
    }
}
