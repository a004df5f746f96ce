using System.CodeDom.Compiler;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit","")]
	public struct AnlInventarIndivFelderViewConstants
	{
        public const string TypeName = "AnlInventarIndivFelderView";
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
                case PropertiesInt.IndivFeld01:
                    return Properties.IndivFeld01;
                case PropertiesInt.IndivFeld02:
                    return Properties.IndivFeld02;
                case PropertiesInt.IndivFeld03:
                    return Properties.IndivFeld03;
                case PropertiesInt.IndivFeld04:
                    return Properties.IndivFeld04;
                case PropertiesInt.IndivFeld05:
                    return Properties.IndivFeld05;
                case PropertiesInt.IndivFeld06:
                    return Properties.IndivFeld06;
                case PropertiesInt.IndivFeld07:
                    return Properties.IndivFeld07;
                case PropertiesInt.IndivFeld08:
                    return Properties.IndivFeld08;
                case PropertiesInt.IndivFeld09:
                    return Properties.IndivFeld09;
                case PropertiesInt.IndivFeld10:
                    return Properties.IndivFeld10;
                case PropertiesInt.IndivFeld11:
                    return Properties.IndivFeld11;
                case PropertiesInt.IndivFeld12:
                    return Properties.IndivFeld12;
                case PropertiesInt.IndivFeld13:
                    return Properties.IndivFeld13;
                case PropertiesInt.IndivFeld14:
                    return Properties.IndivFeld14;
                case PropertiesInt.IndivFeld15:
                    return Properties.IndivFeld15;
                case PropertiesInt.IndivFeld16:
                    return Properties.IndivFeld16;
                case PropertiesInt.IndivFeld17:
                    return Properties.IndivFeld17;
                case PropertiesInt.IndivFeld18:
                    return Properties.IndivFeld18;
                case PropertiesInt.IndivFeld19:
                    return Properties.IndivFeld19;
                case PropertiesInt.IndivFeld20:
                    return Properties.IndivFeld20;
                case PropertiesInt.IndivFeld21:
                    return Properties.IndivFeld21;
                case PropertiesInt.IndivFeld22:
                    return Properties.IndivFeld22;
                case PropertiesInt.IndivFeld23:
                    return Properties.IndivFeld23;
                case PropertiesInt.IndivFeld24:
                    return Properties.IndivFeld24;
                case PropertiesInt.IndivFeld25:
                    return Properties.IndivFeld25;
                case PropertiesInt.IndivFeld26:
                    return Properties.IndivFeld26;
                case PropertiesInt.IndivFeld27:
                    return Properties.IndivFeld27;
                case PropertiesInt.IndivFeld28:
                    return Properties.IndivFeld28;
                case PropertiesInt.IndivFeld29:
                    return Properties.IndivFeld29;
                case PropertiesInt.IndivFeld30:
                    return Properties.IndivFeld30;
                case PropertiesInt.IndivFeld31:
                    return Properties.IndivFeld31;
                case PropertiesInt.IndivFeld32:
                    return Properties.IndivFeld32;
                case PropertiesInt.IndivFeld33:
                    return Properties.IndivFeld33;
                case PropertiesInt.IndivFeld34:
                    return Properties.IndivFeld34;
                case PropertiesInt.IndivFeld35:
                    return Properties.IndivFeld35;
                case PropertiesInt.IndivFeld36:
                    return Properties.IndivFeld36;
                case PropertiesInt.IndivFeld37:
                    return Properties.IndivFeld37;
                case PropertiesInt.IndivFeld38:
                    return Properties.IndivFeld38;
                case PropertiesInt.IndivFeld39:
                    return Properties.IndivFeld39;
                case PropertiesInt.IndivFeld40:
                    return Properties.IndivFeld40;
                case PropertiesInt.AhkDatum:
                    return Properties.AhkDatum;
                case PropertiesInt.AhkBetragWjBeg:
                    return Properties.AhkBetragWjBeg;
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
                case Properties.IndivFeld01:
                    return PropertiesInt.IndivFeld01;
                case Properties.IndivFeld02:
                    return PropertiesInt.IndivFeld02;
                case Properties.IndivFeld03:
                    return PropertiesInt.IndivFeld03;
                case Properties.IndivFeld04:
                    return PropertiesInt.IndivFeld04;
                case Properties.IndivFeld05:
                    return PropertiesInt.IndivFeld05;
                case Properties.IndivFeld06:
                    return PropertiesInt.IndivFeld06;
                case Properties.IndivFeld07:
                    return PropertiesInt.IndivFeld07;
                case Properties.IndivFeld08:
                    return PropertiesInt.IndivFeld08;
                case Properties.IndivFeld09:
                    return PropertiesInt.IndivFeld09;
                case Properties.IndivFeld10:
                    return PropertiesInt.IndivFeld10;
                case Properties.IndivFeld11:
                    return PropertiesInt.IndivFeld11;
                case Properties.IndivFeld12:
                    return PropertiesInt.IndivFeld12;
                case Properties.IndivFeld13:
                    return PropertiesInt.IndivFeld13;
                case Properties.IndivFeld14:
                    return PropertiesInt.IndivFeld14;
                case Properties.IndivFeld15:
                    return PropertiesInt.IndivFeld15;
                case Properties.IndivFeld16:
                    return PropertiesInt.IndivFeld16;
                case Properties.IndivFeld17:
                    return PropertiesInt.IndivFeld17;
                case Properties.IndivFeld18:
                    return PropertiesInt.IndivFeld18;
                case Properties.IndivFeld19:
                    return PropertiesInt.IndivFeld19;
                case Properties.IndivFeld20:
                    return PropertiesInt.IndivFeld20;
                case Properties.IndivFeld21:
                    return PropertiesInt.IndivFeld21;
                case Properties.IndivFeld22:
                    return PropertiesInt.IndivFeld22;
                case Properties.IndivFeld23:
                    return PropertiesInt.IndivFeld23;
                case Properties.IndivFeld24:
                    return PropertiesInt.IndivFeld24;
                case Properties.IndivFeld25:
                    return PropertiesInt.IndivFeld25;
                case Properties.IndivFeld26:
                    return PropertiesInt.IndivFeld26;
                case Properties.IndivFeld27:
                    return PropertiesInt.IndivFeld27;
                case Properties.IndivFeld28:
                    return PropertiesInt.IndivFeld28;
                case Properties.IndivFeld29:
                    return PropertiesInt.IndivFeld29;
                case Properties.IndivFeld30:
                    return PropertiesInt.IndivFeld30;
                case Properties.IndivFeld31:
                    return PropertiesInt.IndivFeld31;
                case Properties.IndivFeld32:
                    return PropertiesInt.IndivFeld32;
                case Properties.IndivFeld33:
                    return PropertiesInt.IndivFeld33;
                case Properties.IndivFeld34:
                    return PropertiesInt.IndivFeld34;
                case Properties.IndivFeld35:
                    return PropertiesInt.IndivFeld35;
                case Properties.IndivFeld36:
                    return PropertiesInt.IndivFeld36;
                case Properties.IndivFeld37:
                    return PropertiesInt.IndivFeld37;
                case Properties.IndivFeld38:
                    return PropertiesInt.IndivFeld38;
                case Properties.IndivFeld39:
                    return PropertiesInt.IndivFeld39;
                case Properties.IndivFeld40:
                    return PropertiesInt.IndivFeld40;
                case Properties.AhkDatum:
                    return PropertiesInt.AhkDatum;
                case Properties.AhkBetragWjBeg:
                    return PropertiesInt.AhkBetragWjBeg;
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
			public const string IndivFeld01 = "IndivFeld01" ;
			public const string IndivFeld02 = "IndivFeld02" ;
			public const string IndivFeld03 = "IndivFeld03" ;
			public const string IndivFeld04 = "IndivFeld04" ;
			public const string IndivFeld05 = "IndivFeld05" ;
			public const string IndivFeld06 = "IndivFeld06" ;
			public const string IndivFeld07 = "IndivFeld07" ;
			public const string IndivFeld08 = "IndivFeld08" ;
			public const string IndivFeld09 = "IndivFeld09" ;
			public const string IndivFeld10 = "IndivFeld10" ;
			public const string IndivFeld11 = "IndivFeld11" ;
			public const string IndivFeld12 = "IndivFeld12" ;
			public const string IndivFeld13 = "IndivFeld13" ;
			public const string IndivFeld14 = "IndivFeld14" ;
			public const string IndivFeld15 = "IndivFeld15" ;
			public const string IndivFeld16 = "IndivFeld16" ;
			public const string IndivFeld17 = "IndivFeld17" ;
			public const string IndivFeld18 = "IndivFeld18" ;
			public const string IndivFeld19 = "IndivFeld19" ;
			public const string IndivFeld20 = "IndivFeld20" ;
			public const string IndivFeld21 = "IndivFeld21" ;
			public const string IndivFeld22 = "IndivFeld22" ;
			public const string IndivFeld23 = "IndivFeld23" ;
			public const string IndivFeld24 = "IndivFeld24" ;
			public const string IndivFeld25 = "IndivFeld25" ;
			public const string IndivFeld26 = "IndivFeld26" ;
			public const string IndivFeld27 = "IndivFeld27" ;
			public const string IndivFeld28 = "IndivFeld28" ;
			public const string IndivFeld29 = "IndivFeld29" ;
			public const string IndivFeld30 = "IndivFeld30" ;
			public const string IndivFeld31 = "IndivFeld31" ;
			public const string IndivFeld32 = "IndivFeld32" ;
			public const string IndivFeld33 = "IndivFeld33" ;
			public const string IndivFeld34 = "IndivFeld34" ;
			public const string IndivFeld35 = "IndivFeld35" ;
			public const string IndivFeld36 = "IndivFeld36" ;
			public const string IndivFeld37 = "IndivFeld37" ;
			public const string IndivFeld38 = "IndivFeld38" ;
			public const string IndivFeld39 = "IndivFeld39" ;
			public const string IndivFeld40 = "IndivFeld40" ;
			public const string AhkDatum = "AhkDatum" ;
			public const string AhkBetragWjBeg = "AhkBetragWjBeg" ;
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
			IndivFeld01 = 7,
			IndivFeld02 = 8,
			IndivFeld03 = 9,
			IndivFeld04 = 10,
			IndivFeld05 = 11,
			IndivFeld06 = 12,
			IndivFeld07 = 13,
			IndivFeld08 = 14,
			IndivFeld09 = 15,
			IndivFeld10 = 16,
			IndivFeld11 = 17,
			IndivFeld12 = 18,
			IndivFeld13 = 19,
			IndivFeld14 = 20,
			IndivFeld15 = 21,
			IndivFeld16 = 22,
			IndivFeld17 = 23,
			IndivFeld18 = 24,
			IndivFeld19 = 25,
			IndivFeld20 = 26,
			IndivFeld21 = 27,
			IndivFeld22 = 28,
			IndivFeld23 = 29,
			IndivFeld24 = 30,
			IndivFeld25 = 31,
			IndivFeld26 = 32,
			IndivFeld27 = 33,
			IndivFeld28 = 34,
			IndivFeld29 = 35,
			IndivFeld30 = 36,
			IndivFeld31 = 37,
			IndivFeld32 = 38,
			IndivFeld33 = 39,
			IndivFeld34 = 40,
			IndivFeld35 = 41,
			IndivFeld36 = 42,
			IndivFeld37 = 43,
			IndivFeld38 = 44,
			IndivFeld39 = 45,
			IndivFeld40 = 46,
			AhkDatum = 47,
			AhkBetragWjBeg = 48,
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
			public const int IndivFeld01 = 7;
			public const int IndivFeld02 = 8;
			public const int IndivFeld03 = 9;
			public const int IndivFeld04 = 10;
			public const int IndivFeld05 = 11;
			public const int IndivFeld06 = 12;
			public const int IndivFeld07 = 13;
			public const int IndivFeld08 = 14;
			public const int IndivFeld09 = 15;
			public const int IndivFeld10 = 16;
			public const int IndivFeld11 = 17;
			public const int IndivFeld12 = 18;
			public const int IndivFeld13 = 19;
			public const int IndivFeld14 = 20;
			public const int IndivFeld15 = 21;
			public const int IndivFeld16 = 22;
			public const int IndivFeld17 = 23;
			public const int IndivFeld18 = 24;
			public const int IndivFeld19 = 25;
			public const int IndivFeld20 = 26;
			public const int IndivFeld21 = 27;
			public const int IndivFeld22 = 28;
			public const int IndivFeld23 = 29;
			public const int IndivFeld24 = 30;
			public const int IndivFeld25 = 31;
			public const int IndivFeld26 = 32;
			public const int IndivFeld27 = 33;
			public const int IndivFeld28 = 34;
			public const int IndivFeld29 = 35;
			public const int IndivFeld30 = 36;
			public const int IndivFeld31 = 37;
			public const int IndivFeld32 = 38;
			public const int IndivFeld33 = 39;
			public const int IndivFeld34 = 40;
			public const int IndivFeld35 = 41;
			public const int IndivFeld36 = 42;
			public const int IndivFeld37 = 43;
			public const int IndivFeld38 = 44;
			public const int IndivFeld39 = 45;
			public const int IndivFeld40 = 46;
			public const int AhkDatum = 47;
			public const int AhkBetragWjBeg = 48;
		}
	}

}
