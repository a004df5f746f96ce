// Stand-in for the product's generated MdtDatenImBereich data object, kept in memory.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class MdtDatenImBereich : MdtDatenObject<IMdtDatenImBereich>, IMdtDatenImBereich
    {
        public short BereichsID
        {
            get { return GetValue<short>("BereichsID"); }
            set { SetValue("BereichsID", value); }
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

        public short? MonatAbschluss
        {
            get { return GetValue<short?>("MonatAbschluss"); }
            set { SetValue("MonatAbschluss", value); }
        }

        public char Abschlussart
        {
            get { return GetValue<char>("Abschlussart"); }
            set { SetValue("Abschlussart", value); }
        }

        public string SSFP
        {
            get { return GetValue<string>("SSFP"); }
            set { SetValue("SSFP", value); }
        }

        public string ZuordnungstabJahresabschl
        {
            get { return GetValue<string>("ZuordnungstabJahresabschl"); }
            set { SetValue("ZuordnungstabJahresabschl", value); }
        }

        public short? ZuordnungstabelleVersAnz
        {
            get { return GetValue<short?>("ZuordnungstabelleVersAnz"); }
            set { SetValue("ZuordnungstabelleVersAnz", value); }
        }

        public string BeschreibenderTextBilanz
        {
            get { return GetValue<string>("BeschreibenderTextBilanz"); }
            set { SetValue("BeschreibenderTextBilanz", value); }
        }

        public IMdtDatenImBereich Copy()
        {
            return (IMdtDatenImBereich)CopyObject();
        }
    }
}
