// Stand-in for the framework's validation result.
using System.Collections.Generic;

namespace Torderel.Framework.Validation
{
    public class ValidationResult : IValidationResult
    {
        private readonly Dictionary<string, object> additionalValues = new Dictionary<string, object>();

        public ValidationResult() { }

        public string ValidationItemName { get; set; }

        public object ParentItem { get; set; }

        public ValidationResult(string messageId)
        {
            MessageId = messageId;
        }

        public string MessageId { get; set; }

        public IDictionary<string, object> AdditionalValues
        {
            get { return additionalValues; }
        }

        public override string ToString()
        {
            return MessageId;
        }
    }
}
