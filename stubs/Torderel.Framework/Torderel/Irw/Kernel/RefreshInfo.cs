// Stand-in for the kernel's refresh information: whether a service call changed data that open
// views show; results of several calls are merged with Add.
using System;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class RefreshInfo
    {
        private bool changes;

        /// <summary>Whether a change was recorded in the movement or master data, or merged in by Add.</summary>
        public bool HasChanges()
        {
            return changes || !Bewegungsdaten.IsEmpty() || !Stammdaten.IsEmpty();
        }

        public int MdtId { get; set; }

        public int WjBegin { get; set; }

        // Members the Buchen/Fibu parts use: the refresh info of one client (this[context]) with the movement
        // data and master data that changed, and the data version the change was written under.
        public RefreshInfo this[Context context]
        {
            get
            {
                if (context != null)
                {
                    MdtId = context.MdtId;
                    WjBegin = context.WjBegin;
                }
                return this;
            }
        }

        public Torderel.Irw.SystemComponents.AppFrame.Interface.RefreshIteratorBewegungsdaten Bewegungsdaten { get; } = new Torderel.Irw.SystemComponents.AppFrame.Interface.RefreshIteratorBewegungsdaten();

        public Torderel.Irw.SystemComponents.AppFrame.Interface.RefreshNode Stammdaten { get; } = new Torderel.Irw.SystemComponents.AppFrame.Interface.RefreshNode();

        public TemporalDataVersion TemporalDataVersion { get; } = new TemporalDataVersion();

        public void Add(RefreshInfo other)
        {
            if (other == null)
            {
                return;
            }
            if (other.HasChanges())
            {
                changes = true;
                MdtId = other.MdtId;
                WjBegin = other.WjBegin;
            }
        }
    }
}
