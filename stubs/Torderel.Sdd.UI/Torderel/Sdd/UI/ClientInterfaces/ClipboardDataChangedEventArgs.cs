// Stand-in for the SDD editor's shared clipboard change.
using System;

namespace Torderel.Sdd.UI.ClientInterfaces
{
    public class ClipboardDataChangedEventArgs : EventArgs
    {
        public ClipboardDataChangedEventArgs(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
    }
}
