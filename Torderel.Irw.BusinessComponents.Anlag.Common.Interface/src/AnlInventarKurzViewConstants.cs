using System.CodeDom.Compiler;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit","")]
	public struct AnlInventarKurzViewConstants
	{
        public const string TypeName = "AnlInventarKurzView";
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.MdtId:
                    return Properties.MdtId;
                case PropertiesInt.Bereich:
                    return Properties.Bereich;
                case PropertiesInt.WjId:
                    return Properties.WjId;
                case PropertiesInt.WgId:
                    return Properties.WgId;
                case PropertiesInt.KontoNr:
                    return Properties.KontoNr;
                case PropertiesInt.InventarNr:
                    return Properties.InventarNr;
                case PropertiesInt.InventarBez:
                    return Properties.InventarBez;
                default:
                    return null;
            }
        }

        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case Properties.MdtId:
                    return PropertiesInt.MdtId;
                case Properties.Bereich:
                    return PropertiesInt.Bereich;
                case Properties.WjId:
                    return PropertiesInt.WjId;
                case Properties.WgId:
                    return PropertiesInt.WgId;
                case Properties.KontoNr:
                    return PropertiesInt.KontoNr;
                case Properties.InventarNr:
                    return PropertiesInt.InventarNr;
                case Properties.InventarBez:
                    return PropertiesInt.InventarBez;
                default:
                    return -1;
            }
        }

        public struct Properties
		{
			public const string MdtId = "MdtId" ;
			public const string Bereich = "Bereich" ;
			public const string WjId = "WjId" ;
			public const string WgId = "WgId" ;
			public const string KontoNr = "KontoNr" ;
			public const string InventarNr = "InventarNr" ;
			public const string InventarBez = "InventarBez" ;
		}

		public enum PropertiesEnum
		{
			MdtId = 0,
			Bereich = 1,
			WjId = 2,
			WgId = 3,
			KontoNr = 4,
			InventarNr = 5,
			InventarBez = 6,
		}

		public struct PropertiesInt
		{
			public const int MdtId = 0;
			public const int Bereich = 1;
			public const int WjId = 2;
			public const int WgId = 3;
			public const int KontoNr = 4;
			public const int InventarNr = 5;
			public const int InventarBez = 6;
		}
	}

}
