// Stand-in for the framework's validation message mapper: a validation result becomes a message
// object with the result's message id, its additional values and the result as context.
using System.Collections.Generic;
using Torderel.Framework.Messages;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.Validation
{
    [Service(typeof(IValidationMessageMapper), AddOnDemand = true)]
    public class ValidationMessageMapper : IValidationMessageMapper
    {
        public IMessageObject ConvertToMessageObject(IValidationResult validationResult)
        {
            return Convert(validationResult);
        }

        public IMessageCollection ConvertToMessageCollection(IValidationResultCollection results)
        {
            var messages = new MessageCollection();
            if (results != null)
            {
                foreach (IValidationResult result in results)
                {
                    messages.Add(Convert(result));
                }
            }
            return messages;
        }

        private static IMessageObject Convert(IValidationResult result)
        {
            var message = new MessageObject(result.MessageId, string.Empty) { Severity = "Error", Context = result };
            foreach (KeyValuePair<string, object> value in result.AdditionalValues)
            {
                message.AdditionalData[value.Key] = value.Value;
            }
            return message;
        }
    }
}
