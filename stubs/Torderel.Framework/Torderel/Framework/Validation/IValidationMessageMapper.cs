// Stands in for the interface IValidationMessageMapper of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Validation
{
    public interface IValidationMessageMapper
    {
        Torderel.Framework.Messages.IMessageObject ConvertToMessageObject(IValidationResult validationResult);

        /// <summary>One message object per validation result (Sdd).</summary>
        Torderel.Framework.Messages.IMessageCollection ConvertToMessageCollection(IValidationResultCollection results);
    }
}
