// Stand-in for the product's generated AdressatIRW data object, kept in memory.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class AdressatIRW : MdtDatenObject<IAdressatIRW>, IAdressatIRW
    {
        public System.Guid AdressatId
        {
            get { return GetValue<System.Guid>("AdressatId"); }
            set { SetValue("AdressatId", value); }
        }

        public string NameBetrKurz
        {
            get { return GetValue<string>("NameBetrKurz"); }
            set { SetValue("NameBetrKurz", value); }
        }

        public IAdressatIRW Copy()
        {
            return (IAdressatIRW)CopyObject();
        }
    }
}
