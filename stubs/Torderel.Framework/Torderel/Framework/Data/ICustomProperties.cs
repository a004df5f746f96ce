// Stand-in for the framework's Torderel.Framework.Data.ICustomProperties (moved here from Framework.Dataelements: the parts qualify it with Torderel.Framework.Data): a list or object that
// carries extra properties (type converters, list extensions) in a bag.
using System.Collections.Generic;

namespace Torderel.Framework.Data
{
    public interface ICustomProperties
    {
        IDictionary<string, object> CustomProperties { get; }
    }
}
