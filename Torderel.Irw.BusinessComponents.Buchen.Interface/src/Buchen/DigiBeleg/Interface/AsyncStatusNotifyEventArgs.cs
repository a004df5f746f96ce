/*
 * Event data carrying one ASYNC_STATUS_NOTIFY_TYPES value, read and written through Notify_Type
 * without checks. It holds that type's default until it is set.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.Interface
{
    public class AsyncStatusNotifyEventArgs : EventArgs
    {
        private ASYNC_STATUS_NOTIFY_TYPES type;

        public ASYNC_STATUS_NOTIFY_TYPES Notify_Type
        {
            get
            {
                return type;
            }
            set
            {
                this.type = value;
            }
        }
    }
}
