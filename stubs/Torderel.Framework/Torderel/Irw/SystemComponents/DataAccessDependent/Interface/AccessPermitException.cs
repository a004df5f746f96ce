// Stand-in for the system component's AccessPermitException.
using System;
using System.Runtime.Serialization;

namespace Torderel.Irw.SystemComponents.DataAccessDependent.Interface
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
    }
}
