// Stands in for the list PrimanotaGruppenUndAbstimmsummeList of the product outside the repository.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class PrimanotaGruppenUndAbstimmsummeList : List<IPrimanotaGruppenUndAbstimmsumme>, IPrimanotaGruppenUndAbstimmsummeList
    {
    }
}
