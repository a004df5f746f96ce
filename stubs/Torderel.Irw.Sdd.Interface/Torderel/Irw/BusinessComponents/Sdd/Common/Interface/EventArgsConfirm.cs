// Stand-in for the product's EventArgsConfirm: a confirmation the subscriber may cancel.
using System;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public class EventArgsConfirm : EventArgs
    {
        public bool Cancel { get; set; }

        public bool Handled { get; set; }
    }
}
