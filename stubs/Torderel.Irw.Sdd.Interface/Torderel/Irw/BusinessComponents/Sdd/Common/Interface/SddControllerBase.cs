// Stand-in for the Sdd component's base of the controllers of its plug-in views (namespace as its users import it).
using System;
using System.ComponentModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    /// <summary>The base of controllers of SDD plug-in views: the editor's data manager and property notifications.</summary>
    public class SddControllerBase : ControllerBase, INotifyPropertyChanged
    {
        private ISddDataManager sddDataManager;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The data manager of the editor (from the work item's services).</summary>
        public ISddDataManager SddDataManager
        {
            get
            {
                if (sddDataManager == null && WorkItem != null)
                {
                    sddDataManager = WorkItem.Services.Get<ISddDataManager>();
                    if (sddDataManager != null)
                    {
                        OnSddDataManagerChanged(this, EventArgs.Empty);
                    }
                }
                return sddDataManager;
            }
        }

        protected virtual void OnSddDataManagerChanged(object sender, EventArgs e)
        {
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
