// Stand-in for the KontenZuordnungen component's KontenUeberleitungInformationList.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.KontenZuordnungen.Interface
{
    public class KontenUeberleitungInformationList : List<KontenUeberleitungInformation>, IKontenUeberleitungInformationList
    {
    }
}
