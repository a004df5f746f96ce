// Stand-in for the SDD editor's IValidationAware: a plug-in whose data the editor validates.
// (In PlugInInterfaces: the assignment work items see it only through that namespace.)
using System.Collections.Generic;
using Torderel.Sdd.UI.ClientInterfaces;

namespace Torderel.Sdd.UI.PlugInInterfaces
{
    public interface IValidationAware
    {
        void NotifyState(ValidationProgress progress);

        IList<string> GetRuleSetsForTransientObject(object transientObject, string resolvedValidationKey);

        IList<TransientDataItemForValidation> GetTransientDataForValidation();

        void ReviewValidationMessages(TransientDataItemForValidation validatedObject, object messageObjectCollection);
    }
}
