/*
 * Thrown by the compression classes of the data-stock services (no valid compression program,
 * dictionary missing, or the native compression reporting an error).
 */
using System;
using System.Runtime.Serialization;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    [Serializable]
    public class CompressionBestandsdiensteIrwException : Exception
    {
        public CompressionBestandsdiensteIrwException()
        {
        }

        public CompressionBestandsdiensteIrwException(string message)
            : base(message)
        {
        }

        public CompressionBestandsdiensteIrwException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected CompressionBestandsdiensteIrwException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
