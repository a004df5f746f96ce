// Stand-in for the product's generated Zessionstexte data object, kept in memory.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class Zessionstexte : MdtDatenObject<IZessionstexte>, IZessionstexte
    {
        public string ZessionHinweis
        {
            get { return GetValue<string>("ZessionHinweis"); }
            set { SetValue("ZessionHinweis", value); }
        }

        public string ZessionText1
        {
            get { return GetValue<string>("ZessionText1"); }
            set { SetValue("ZessionText1", value); }
        }

        public string ZessionText2
        {
            get { return GetValue<string>("ZessionText2"); }
            set { SetValue("ZessionText2", value); }
        }

        public IZessionstexte Copy()
        {
            return (IZessionstexte)CopyObject();
        }
    }
}
