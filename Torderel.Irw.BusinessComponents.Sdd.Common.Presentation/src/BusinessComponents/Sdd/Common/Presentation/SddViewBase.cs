/*
 * Base of the Sdd views that sit in the SDD editor's pages and tabs: the view's controller, the
 * lock state of the page (a locked page shows its data read-only; derived views react in
 * OnIsLockedChanged) and the texts of the Sdd resource data.
 */
using System.Windows.Forms;
using Torderel.Framework.PresentationModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.Windows.Forms.ViewBinding;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    public class SddViewBase : UserControlBase
    {
        private bool isLocked;

        /// <summary>
        /// Must be set before GetPresentationText is called, since the texts come through its work
        /// item.
        /// </summary>
        public virtual ControllerBase Controller { get; set; }

        /// <summary>
        /// Whether the page is locked; a change calls OnIsLockedChanged.
        /// </summary>
        public bool IsLocked
        {
            get { return isLocked; }
            set
            {
                if (isLocked != value)
                {
                    isLocked = value;
                    OnIsLockedChanged();
                }
            }
        }

        protected virtual void OnIsLockedChanged()
        {
        }

        /// <summary>
        /// The text of a key of the Sdd resource data; empty when the work item has none.
        /// </summary>
        protected string GetPresentationText(string key)
        {
            IPresentation presentation = Controller.WorkItemBase.GetPresentation(key, "Irw.ApplicationComponents.Sdd.ResourceData");
            return presentation == null ? string.Empty : presentation.Text;
        }
    }
}
