// Stands in for the parameters of the product's business-partner service (IGeschaeftspartnerParams, outside the
// repository): the account filters (KontenParams.Filter), further filter values by name, data group and list type.
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class GeschaeftspartnerParams : IGeschaeftspartnerParams
    {
        public dynamic BrowseOptions { get; set; }
        public dynamic DataGroup { get; set; }
        public dynamic FilterParams { get; set; } = new Dictionary<string, object>();
        public dynamic KontenParams { get; set; } = new KontenParams();
        public dynamic ListType { get; set; }
        public dynamic NewObjectOptions { get; set; }
        public dynamic RefreshInfo { get; set; }
    }
}
