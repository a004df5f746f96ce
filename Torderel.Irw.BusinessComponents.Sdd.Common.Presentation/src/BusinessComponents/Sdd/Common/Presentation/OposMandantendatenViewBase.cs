/*
 * Base of the OPOS client-settings view and its tab pages: each page gets its own
 * OposMandatendatenController (the data is shared through the work item's state), follows the
 * controller's property changes, and binds its data once it is loaded (InitializeControls, then
 * OnLoaded, where the pages call BindData). A locked page shows its data read-only; derived views
 * react in OnIsLockedChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Irw.Windows.Forms.ViewBinding;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    public class OposMandantendatenViewBase : UserControlBase
    {
        private OposMandatendatenController controller;
        private bool isLocked;
        private bool loaded;
        private readonly Dictionary<Control, KeyValuePair<object, string>> registeredBindings = new Dictionary<Control, KeyValuePair<object, string>>();

        [CreateNew]
        public OposMandatendatenController Controller
        {
            get { return controller; }
            set
            {
                if (controller != null)
                {
                    controller.PropertyChanged -= OnControllerPropertyChanged;
                }
                controller = value;
                if (controller != null)
                {
                    controller.PropertyChanged += OnControllerPropertyChanged;
                }
            }
        }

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

        /// <summary>The data object and field that a control shows (registered by the views for their own bindings).</summary>
        public IDictionary<Control, KeyValuePair<object, string>> RegisteredBindings
        {
            get { return registeredBindings; }
        }

        public virtual void InitializeControls()
        {
        }

        protected virtual void BindData()
        {
        }

        protected virtual void OnIsLockedChanged()
        {
        }

        protected virtual void OnLoaded(EventArgs e)
        {
        }

        /// <summary>
        /// A change of the controller's data objects rebinds the page.
        /// </summary>
        protected virtual void OnControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (loaded && e != null && (e.PropertyName == "OposMandantendaten" || e.PropertyName == "AllgemeineMdtDaten"))
            {
                BindData();
            }
        }

        protected void RegisterBinding(object dataObject, string fieldName, Control control)
        {
            registeredBindings[control] = new KeyValuePair<object, string>(dataObject, fieldName);
        }

        protected string GetPresentationText(string key)
        {
            IPresentation presentation = Controller.WorkItemBase.GetPresentation(key, "Irw.ApplicationComponents.Sdd.ResourceData");
            return presentation == null ? string.Empty : presentation.Text;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!loaded && Controller != null)
            {
                loaded = true;
                InitializeControls();
                OnLoaded(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Controller = null;
                registeredBindings.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
