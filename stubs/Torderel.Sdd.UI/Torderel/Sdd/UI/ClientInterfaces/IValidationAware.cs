// Stand-in for the SDD editor's IValidationAware: a plug-in whose data the editor validates.
using System.Collections.Generic;

namespace Torderel.Sdd.UI.ClientInterfaces
{
    public interface IValidationAware
    {
        void NotifyState(ValidationProgress progress);

        IList<string> GetRuleSetsForTransientObject(object transientObject, string resolvedValidationKey);

        IList<TransientDataItemForValidation> GetTransientDataForValidation();

        void ReviewValidationMessages(TransientDataItemForValidation validatedObject, object messageObjectCollection);
    }
}
