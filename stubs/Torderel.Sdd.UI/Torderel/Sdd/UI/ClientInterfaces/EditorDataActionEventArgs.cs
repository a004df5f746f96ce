// Stand-in for the SDD client's EditorDataActionEventArgs (Torderel.Sdd.UI.ClientInterfaces, outside the repository):
// a data action the SDD editor broadcasts (e.g. Torderel.Sdd.CallbackActionCodes.ObjectSaved) for one object.
using System;

namespace Torderel.Sdd.UI.ClientInterfaces
{
    public class EditorDataActionEventArgs : EventArgs
    {
        public string ActionCode { get; set; }

        public Guid ObjectGuid { get; set; }
    }
}
