// Stand-in for the framework's list of validation results (the error container of service results).
using System.Collections.Generic;

namespace Torderel.Framework.Validation
{
    public interface IValidationResultCollection : IList<IValidationResult>
    {
        IValidationResult CreateNewValidationResult();

        IValidationResult CreateNewValidationResult(string messageId);

        void AddRange(IEnumerable<IValidationResult> results);
    }
}
