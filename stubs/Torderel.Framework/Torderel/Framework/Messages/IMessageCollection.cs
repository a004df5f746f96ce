// Stand-in for the framework's IMessageCollection.
using System.Collections.Generic;

namespace Torderel.Framework.Messages
{
    public interface IMessageCollection : IList<IMessageObject>
    {
    }
}
