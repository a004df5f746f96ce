using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInventarKontenListeList: IExtendedMappedDataObjectList<IAnlInventarKontenListe>, IList<IAnlInventarKontenListe>
    {
        IAnlInventarKontenListe NewAnlInventarKontenListe();

        IAnlInventarKontenListeList Clone();
        IAnlInventarKontenListeList Copy();

        bool Equals(IAnlInventarKontenListeList obj);
    }
}
