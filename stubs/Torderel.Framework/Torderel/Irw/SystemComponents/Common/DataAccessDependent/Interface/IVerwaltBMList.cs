// Stand-in for Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IVerwaltBMList (the product's kernel): the clients of a data path.
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IVerwaltBMList : IEnumerable<IVerwaltBM>
    {
        int Count { get; }
        /// <summary>The entry at the index (the Bestandsmanager reads its ObId and the HasValue/Value of its ZmsdNr and SddId).</summary>
        IVerwaltBM this[int index] { get; }
    }
}
