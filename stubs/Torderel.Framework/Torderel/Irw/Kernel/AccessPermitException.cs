// Stand-in for the kernel's AccessPermitException.
using System;
using System.Runtime.Serialization;

namespace Torderel.Irw.Kernel
{
    /// <summary>Thrown when an access permit (lock) is held by someone else; the message names the holder.</summary>
    [Serializable]
    public class AccessPermitException : Exception
    {
        public AccessPermitException()
        {
        }

        public AccessPermitException(string message) : base(message)
        {
        }

        public AccessPermitException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected AccessPermitException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        /// <summary>The message object of the lock conflict; AdditionalData["ConnectionId"] names the holder.</summary>
        public AccessPermitMessageObject MessageObject { get; set; }
    }
}
