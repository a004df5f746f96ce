/*
 * Controller of the year-end host tab view (JahresabschlussStammdatenHostTabView): the tabs hold
 * the views of the child work items, so the host view needs only the work item (for its texts and
 * the tab workspace) and the editor's data manager of SddControllerBase.
 */
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresabschlussStammdaten
{
    public class JahresabschlussStammdatenHostController : SddControllerBase
    {
        [InjectionConstructor]
        public JahresabschlussStammdatenHostController([ServiceDependency] UIWorkItem workItem)
        {
            this.WorkItem = workItem;
        }
    }
}
