using System.CodeDom.Compiler;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit","")]
    public struct AnlInventarKontenListeConstants
    {
        public const string TypeName = "AnlInventarKontenListe";
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.KontoNr:
                    return Properties.KontoNr;
                case PropertiesInt.KBez:
                    return Properties.KBez;
                default:
                    return null;
            }
        }

        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case Properties.KontoNr:
                    return PropertiesInt.KontoNr;
                case Properties.KBez:
                    return PropertiesInt.KBez;
                default:
                    return -1;
            }
        }

        public struct Properties
        {
            public const string KontoNr = "KontoNr";
            public const string KBez = "KBez";
        }

        public enum PropertiesEnum
        {
            KontoNr = 0,
            KBez = 1,
        }

        public struct PropertiesInt
        {
            public const int KontoNr = 0;
            public const int KBez = 1;
        }
    }
}
