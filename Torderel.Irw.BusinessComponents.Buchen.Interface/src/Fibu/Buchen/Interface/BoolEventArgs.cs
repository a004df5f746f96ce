/*
 * Event data that carries a single bool through BoolValue. It reads false until the sender or a
 * handler sets it.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public class BoolEventArgs : EventArgs
    {
        private bool boolvalue;

        public bool BoolValue
        {
            get
            {
                return boolvalue;
            }
            set
            {
                boolvalue = value;
            }
        }
    }
}
