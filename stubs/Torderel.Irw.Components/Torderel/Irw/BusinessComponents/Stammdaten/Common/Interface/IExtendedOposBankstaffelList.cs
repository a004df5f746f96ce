// Stand-in for the product's IExtendedOposBankstaffelList contract.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IExtendedOposBankstaffelList : IList<IExtendedOposBankstaffel>
    {
        IExtendedOposBankstaffel NewExtendedOposBankstaffel();

        IExtendedOposBankstaffelList Copy();
    }
}
