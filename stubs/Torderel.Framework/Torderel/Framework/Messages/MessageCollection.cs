// Stand-in for the framework's message collection.
using System.Collections.Generic;

namespace Torderel.Framework.Messages
{
    public class MessageCollection : List<IMessageObject>, IMessageCollection
    {
    }
}
