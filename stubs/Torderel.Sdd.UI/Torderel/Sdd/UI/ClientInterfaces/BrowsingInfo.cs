// Stand-in for the SDD client's browsing request (Torderel.Sdd.UI.ClientInterfaces, outside the repository): what to
// browse and, after ShowBrowsing, what the user chose.
using System;

namespace Torderel.Sdd.UI.ClientInterfaces
{
    public class BrowsingInfo
    {
        public string BrowsingType { get; set; }

        public bool Multiselect { get; set; }

        public Guid Identifier { get; set; }

        public bool ShowDetails { get; set; }

        public BrowsingInfoResult Result { get; set; }

        public object[] Ids { get; set; }
    }
}
