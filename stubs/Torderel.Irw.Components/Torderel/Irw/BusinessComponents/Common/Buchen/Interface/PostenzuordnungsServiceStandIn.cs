// A plain stand-in of IPostenzuordnungsService that does not assign bank statements to open items (the product's service
// is outside the repository): it hands back the proposal set it is given (the params' ExtendedZahlungsvorschlaege).
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.Kernel.Kernel.MappedObjects;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IPostenzuordnungsService), AddOnDemand = true)]
    public class PostenzuordnungsServiceStandIn : IPostenzuordnungsService
    {
        /// <summary>(context, KbbPostenzuordnungsParams): the params' proposal set, unchanged.</summary>
        public dynamic GetBuchungsvorschlaege(dynamic a1 = null, dynamic a2 = null)
        {
            KbbPostenzuordnungsParams p = a2;
            return new ServiceResultValueBase<ExtendedDataObjectSet>(p.ExtendedZahlungsvorschlaege);
        }
    }
}
