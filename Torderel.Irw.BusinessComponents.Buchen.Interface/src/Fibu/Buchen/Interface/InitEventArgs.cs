/*
 * Event data with one flag, BIsInitGeldkonto, stored and returned unchanged; it reads false until
 * set.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public class InitEventArgs : EventArgs
    {
        private bool bIsInitGeldkonto;

        public bool BIsInitGeldkonto
        {
            get
            {
                return bIsInitGeldkonto;
            }
            set
            {
                this.bIsInitGeldkonto = value;
            }
        }
    }
}
