// Stand-in for Torderel.Framework.IBearbeitungssperrenList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
using System.Collections.Generic;

namespace Torderel.Framework
{
    public interface IBearbeitungssperrenList : IList<IBearbeitungssperren>
    {
    }
}
