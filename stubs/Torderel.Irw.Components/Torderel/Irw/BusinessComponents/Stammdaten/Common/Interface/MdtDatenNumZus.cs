// Stand-in for the product's generated MdtDatenNumZus data object, kept in memory.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class MdtDatenNumZus : MdtDatenObject<IMdtDatenNumZus>, IMdtDatenNumZus
    {
        public System.Guid? UnternehmenId
        {
            get { return GetValue<System.Guid?>("UnternehmenId"); }
            set { SetValue("UnternehmenId", value); }
        }

        public short? RLZDefault
        {
            get { return GetValue<short?>("RLZDefault"); }
            set { SetValue("RLZDefault", value); }
        }

        public IMdtDatenNumZus Copy()
        {
            return (IMdtDatenNumZus)CopyObject();
        }
        public int ObId { get; set; }
    }
}
