// Stand-in for the product's generated Adresse data object, kept in memory.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class Adresse : MdtDatenObject<IAdresse>, IAdresse
    {
        public System.Guid AdressatId
        {
            get { return GetValue<System.Guid>("AdressatId"); }
            set { SetValue("AdressatId", value); }
        }

        public IAdresse Copy()
        {
            return (IAdresse)CopyObject();
        }
    }
}
