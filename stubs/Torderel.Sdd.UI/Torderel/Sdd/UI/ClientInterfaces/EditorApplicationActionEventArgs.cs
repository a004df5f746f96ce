// Stand-in for the SDD client's EditorApplicationActionEventArgs (Torderel.Sdd.UI.ClientInterfaces, outside the
// repository): an application action an SDD editor instance broadcasts, with the data it submitted.
using System;
using System.Collections.Generic;

namespace Torderel.Sdd.UI.ClientInterfaces
{
    public class EditorApplicationActionEventArgs : EventArgs
    {
        public string ActionCode { get; set; }

        public Guid InstanceId { get; set; }

        public IDictionary<string, string> CustomData { get; set; }
    }
}
