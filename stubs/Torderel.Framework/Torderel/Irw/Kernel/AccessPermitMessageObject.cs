// Stand-in for the message object an access permit (lock) conflict carries: additional data about
// the holder of the lock, e.g. "ConnectionId".
using System;
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class AccessPermitMessageObject
    {
        private readonly Dictionary<string, object> additionalData = new Dictionary<string, object>();

        public IDictionary<string, object> AdditionalData
        {
            get { return additionalData; }
        }
    }
}
