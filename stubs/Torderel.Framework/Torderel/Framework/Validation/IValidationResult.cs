// Stand-in for the framework's validation result: a message id with its additional values.
using System.Collections.Generic;

namespace Torderel.Framework.Validation
{
    public interface IValidationResult
    {
        string MessageId { get; set; }

        IDictionary<string, object> AdditionalValues { get; }

        /// <summary>The validated property (Sdd).</summary>
        string ValidationItemName { get; set; }

        /// <summary>The object that holds the validated item (Sdd).</summary>
        object ParentItem { get; set; }
    }
}
