// Stands in for the booking components' BuchenException: the exception the booking services throw for a
// broken booking run (unknown machine type, COM error text, ...).
using System;
using System.Runtime.Serialization;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class BuchenException : Exception
    {
        public BuchenException()
        {
        }

        public BuchenException(string message)
            : base(message)
        {
        }

        public BuchenException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected BuchenException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
