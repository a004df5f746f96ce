// Stand-in for the framework's list of validation results. CreateNewValidationResult only creates a
// result; the callers add it (Add) where they want it.
using System.Collections.Generic;

namespace Torderel.Framework.Validation
{
    public class ValidationResultCollection : List<IValidationResult>, IValidationResultCollection
    {
        public IValidationResult CreateNewValidationResult()
        {
            return CreateNewValidationResult(null);
        }

        public IValidationResult CreateNewValidationResult(string messageId)
        {
            return new ValidationResult(messageId);
        }

        void IValidationResultCollection.AddRange(IEnumerable<IValidationResult> results)
        {
            AddRange(results);
        }
    }
}
