// Stand-in for the product's EventArgsValidationError: the messages of a failed validation.
using System;
using Torderel.Framework.Messages;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public class EventArgsValidationError : EventArgs
    {
        public EventArgsValidationError(IMessageCollection messageCollection)
        {
            MessageCollection = messageCollection;
        }

        public IMessageCollection MessageCollection { get; private set; }

        public bool Handled { get; set; }
    }
}
