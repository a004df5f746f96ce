/*
 * GetrennterBestandList: list of the data-stock service's data objects, written from its callers in this part.
 * Members that the callers only pass on are typed dynamic.
 */
using Torderel.Irw.Kernel;
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public class GetrennterBestandList : Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IGetrennterBestandList
    {
        public dynamic Add(params object[] args) { return null; }
        public dynamic Count { get; set; }
        public dynamic this[object key] { get { return null; } set { } }
    }
}
