// Stands in for the validation side of the product's ISddDataManager (it is the SDD editor's
// IValidationAware): the stand-in ISddDataManager can't name the editor's types (this project
// references it), so these reach the data manager's IValidationAware members.
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Sdd.UI.ClientInterfaces;

namespace Torderel.Sdd.UI.PlugInInterfaces
{
    public static class SddDataManagerValidation
    {
        public static IList<TransientDataItemForValidation> GetTransientDataForValidation(this ISddDataManager dataManager)
        {
            return ((IValidationAware)dataManager).GetTransientDataForValidation();
        }

        public static IList<string> GetRuleSetsForTransientObject(this ISddDataManager dataManager, object transientObject, string resolvedValidationKey)
        {
            return ((IValidationAware)dataManager).GetRuleSetsForTransientObject(transientObject, resolvedValidationKey);
        }

        public static void ReviewValidationMessages(this ISddDataManager dataManager, TransientDataItemForValidation validatedObject, object messageObjectCollection)
        {
            ((IValidationAware)dataManager).ReviewValidationMessages(validatedObject, messageObjectCollection);
        }
    }
}
