/*
 * Serves as the base control for the area views: it holds the controller, looks up display texts
 * and images through the controller's work item, stretches itself and its host panel and form to
 * fit the content, and shows a wait cursor while saving.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Torderel.Irw.Windows.Forms.ViewBinding;
using Torderel.Framework.EventModel;
using Torderel.Irw.Kernel;
using Torderel.Framework.PresentationModel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    public class BereichViewBase : UserControlBase
    {
        private IContainer components = null;

        public BereichViewBase()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before GetPresentationText or GetPresentationImage is called, since both go
        /// through it to reach the work item.
        /// </summary>
        public virtual ControllerBase Controller
        {
            get;
            set;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns an empty string when the work item has no presentation for the key, so a label
        /// shows nothing rather than failing.
        /// </summary>
        protected string GetPresentationText(string key, string resourceDataHandlerKey)
        {
            IPresentation presentation = this.Controller.WorkItemBase.GetPresentation(key, resourceDataHandlerKey);
            if (presentation == null)
                return string.Empty;
            else
                return presentation.Text;
        }

        /// <summary>
        /// Returns null when no presentation exists, leaving callers to handle a missing image.
        /// </summary>
        protected Image GetPresentationImage(string key, string resourceDataHandlerKey)
        {
            IPresentation presentation = this.Controller.WorkItemBase.GetPresentation(key, resourceDataHandlerKey);
            if (presentation == null)
                return null;
            else
                return presentation.Image;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            // Acts only once the control sits inside a form; when it is removed or its parent is
            // not yet in a form, nothing changes.
            if (Parent == null || ParentForm == null)
                return;
            this.Dock = DockStyle.Fill;
            Panel panel = this.Parent as Panel;
            // A Panel host is set to grow and shrink with this control and to fill its own parent,
            // and the form then sizes itself to the content.
            if (panel != null)
            {
                panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                panel.AutoSize = true;
                panel.Dock = DockStyle.Fill;
            }
            ParentForm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ParentForm.AutoSize = true;
        }

        /// <summary>
        /// Is called before the RukData is saved.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="args">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.BeforeSaving")]
        public void OnBeforeSaving(object sender, EventArgs args)
        {
            // Shows the wait cursor over this control while the save topic is handled.
            Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Resets the cursor to the default cursor.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="args">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.AfterSaving")]
        public void OnAfterSaving(object sender, EventArgs args)
        {
            Cursor = Cursors.Default;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
