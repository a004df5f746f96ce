// Stand-in for the product's generated Bereich data object, kept in memory.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class Bereich : MdtDatenObject<IBereich>, IBereich
    {
        public short BereichsID
        {
            get { return GetValue<short>("BereichsID"); }
            set { SetValue("BereichsID", value); }
        }

        public string BezBereichFrei
        {
            get { return GetValue<string>("BezBereichFrei"); }
            set { SetValue("BezBereichFrei", value); }
        }

        public int DatumVon
        {
            get { return GetValue<int>("DatumVon"); }
            set { SetValue("DatumVon", value); }
        }

        public int DatumBis
        {
            get { return GetValue<int>("DatumBis"); }
            set { SetValue("DatumBis", value); }
        }

        public byte? Rechnungslegungszweck
        {
            get { return GetValue<byte?>("Rechnungslegungszweck"); }
            set { SetValue("Rechnungslegungszweck", value); }
        }

        public byte? RLZQuelle
        {
            get { return GetValue<byte?>("RLZQuelle"); }
            set { SetValue("RLZQuelle", value); }
        }

        public IBereich Copy()
        {
            return (IBereich)CopyObject();
        }
    }
}
