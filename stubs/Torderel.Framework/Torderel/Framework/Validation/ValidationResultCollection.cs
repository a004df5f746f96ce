// Stand-in for the framework's list of validation results. CreateNewValidationResult creates a
// result and adds it to the list.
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
            var result = new ValidationResult(messageId);
            Add(result);
            return result;
        }

        void IValidationResultCollection.AddRange(IEnumerable<IValidationResult> results)
        {
            AddRange(results);
        }
    }
}
