// Stand-in for the framework's severity query on a message collection: does it hold a message of the
// given severity ("Error", "Warning", ...), with includeSubMessages also among the messages' own messages.
using System;

namespace Torderel.Framework.Messages
{
    public static class MessageCollectionExtensions
    {
        public static bool ContainsSeverity(this IMessageCollection messages, string severity, bool includeSubMessages)
        {
            if (messages == null)
            {
                return false;
            }
            foreach (IMessageObject message in messages)
            {
                if (string.Equals(message.Severity, severity, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                if (includeSubMessages && message.Messages != null && message.Messages.ContainsSeverity(severity, true))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
