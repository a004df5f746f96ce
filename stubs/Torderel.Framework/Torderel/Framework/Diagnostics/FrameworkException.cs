// Stand-in for the framework's FrameworkException: the base of the framework's and the parts' exceptions.
using System;
using System.Runtime.Serialization;

namespace Torderel.Framework.Diagnostics
{
    [Serializable]
    public class FrameworkException : Exception
    {
        public FrameworkException()
        {
        }

        public FrameworkException(string message) : base(message)
        {
        }

        public FrameworkException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected FrameworkException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
