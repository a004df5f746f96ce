using System.CodeDom.Compiler;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit","")]
	public struct AnlInventarKost2ViewConstants
	{
        public const string TypeName = "AnlInventarKost2View";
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
                case PropertiesInt.DatumVonBis:
                    return Properties.DatumVonBis;
                case PropertiesInt.DatumVon:
                    return Properties.DatumVon;
                case PropertiesInt.DatumBis:
                    return Properties.DatumBis;
                case PropertiesInt.KostXNr:
                    return Properties.KostXNr;
                case PropertiesInt.Bezeichnung:
                    return Properties.Bezeichnung;
                case PropertiesInt.Anteil:
                    return Properties.Anteil;
                case PropertiesInt.Prozentsatz:
                    return Properties.Prozentsatz;
                case PropertiesInt.Woher:
                    return Properties.Woher;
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
                case Properties.DatumVonBis:
                    return PropertiesInt.DatumVonBis;
                case Properties.DatumVon:
                    return PropertiesInt.DatumVon;
                case Properties.DatumBis:
                    return PropertiesInt.DatumBis;
                case Properties.KostXNr:
                    return PropertiesInt.KostXNr;
                case Properties.Bezeichnung:
                    return PropertiesInt.Bezeichnung;
                case Properties.Anteil:
                    return PropertiesInt.Anteil;
                case Properties.Prozentsatz:
                    return PropertiesInt.Prozentsatz;
                case Properties.Woher:
                    return PropertiesInt.Woher;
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
			public const string DatumVonBis = "DatumVonBis" ;
			public const string DatumVon = "DatumVon" ;
			public const string DatumBis = "DatumBis" ;
			public const string KostXNr = "KostXNr" ;
			public const string Bezeichnung = "Bezeichnung" ;
			public const string Anteil = "Anteil" ;
			public const string Prozentsatz = "Prozentsatz" ;
			public const string Woher = "Woher" ;
		}

		public enum PropertiesEnum
		{
			MdtId = 0,
			Bereich = 1,
			WjId = 2,
			WgId = 3,
			DatumVonBis = 4,
			DatumVon = 5,
			DatumBis = 6,
			KostXNr = 7,
			Bezeichnung = 8,
			Anteil = 9,
			Prozentsatz = 10,
			Woher = 11,
		}

		public struct PropertiesInt
		{
			public const int MdtId = 0;
			public const int Bereich = 1;
			public const int WjId = 2;
			public const int WgId = 3;
			public const int DatumVonBis = 4;
			public const int DatumVon = 5;
			public const int DatumBis = 6;
			public const int KostXNr = 7;
			public const int Bezeichnung = 8;
			public const int Anteil = 9;
			public const int Prozentsatz = 10;
			public const int Woher = 11;
		}
	}

}
