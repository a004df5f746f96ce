// Stand-in for the framework's validation result: a message id with its additional values.
using System.Collections.Generic;

namespace Torderel.Framework.Validation
{
    public interface IValidationResult
    {
        string MessageId { get; set; }

        IDictionary<string, object> AdditionalValues { get; }
    }
}
