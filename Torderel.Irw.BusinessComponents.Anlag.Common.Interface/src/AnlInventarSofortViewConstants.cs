using System.CodeDom.Compiler;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit","")]
	public struct AnlInventarSofortViewConstants
	{
        public const string TypeName = "AnlInventarSofortView";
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
                case PropertiesInt.Status:
                    return Properties.Status;
                case PropertiesInt.InventarNr:
                    return Properties.InventarNr;
                case PropertiesInt.InventarBez:
                    return Properties.InventarBez;
                case PropertiesInt.AhkBetragWjEnd:
                    return Properties.AhkBetragWjEnd;
                case PropertiesInt.AhkDatum:
                    return Properties.AhkDatum;
                case PropertiesInt.GesNd:
                    return Properties.GesNd;
                case PropertiesInt.AfAArt:
                    return Properties.AfAArt;
                case PropertiesInt.KstNr:
                    return Properties.KstNr;
                case PropertiesInt.KtrNr:
                    return Properties.KtrNr;
                case PropertiesInt.KontoNr:
                    return Properties.KontoNr;
                case PropertiesInt.StWertWjEnd:
                    return Properties.StWertWjEnd;
                case PropertiesInt.FilialNr:
                    return Properties.FilialNr;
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
                case Properties.Status:
                    return PropertiesInt.Status;
                case Properties.InventarNr:
                    return PropertiesInt.InventarNr;
                case Properties.InventarBez:
                    return PropertiesInt.InventarBez;
                case Properties.AhkBetragWjEnd:
                    return PropertiesInt.AhkBetragWjEnd;
                case Properties.AhkDatum:
                    return PropertiesInt.AhkDatum;
                case Properties.GesNd:
                    return PropertiesInt.GesNd;
                case Properties.AfAArt:
                    return PropertiesInt.AfAArt;
                case Properties.KstNr:
                    return PropertiesInt.KstNr;
                case Properties.KtrNr:
                    return PropertiesInt.KtrNr;
                case Properties.KontoNr:
                    return PropertiesInt.KontoNr;
                case Properties.StWertWjEnd:
                    return PropertiesInt.StWertWjEnd;
                case Properties.FilialNr:
                    return PropertiesInt.FilialNr;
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
			public const string Status = "Status" ;
			public const string InventarNr = "InventarNr" ;
			public const string InventarBez = "InventarBez" ;
			public const string AhkBetragWjEnd = "AhkBetragWjEnd" ;
			public const string AhkDatum = "AhkDatum" ;
			public const string GesNd = "GesNd" ;
			public const string AfAArt = "AfAArt" ;
			public const string KstNr = "KstNr" ;
			public const string KtrNr = "KtrNr" ;
			public const string KontoNr = "KontoNr" ;
			public const string StWertWjEnd = "StWertWjEnd" ;
			public const string FilialNr = "FilialNr" ;
		}

		public enum PropertiesEnum
		{
			MdtId = 0,
			Bereich = 1,
			WjId = 2,
			WgId = 3,
			Status = 4,
			InventarNr = 5,
			InventarBez = 6,
			AhkBetragWjEnd = 7,
			AhkDatum = 8,
			GesNd = 9,
			AfAArt = 10,
			KstNr = 11,
			KtrNr = 12,
			KontoNr = 13,
			StWertWjEnd = 14,
			FilialNr = 15,
		}

		public struct PropertiesInt
		{
			public const int MdtId = 0;
			public const int Bereich = 1;
			public const int WjId = 2;
			public const int WgId = 3;
			public const int Status = 4;
			public const int InventarNr = 5;
			public const int InventarBez = 6;
			public const int AhkBetragWjEnd = 7;
			public const int AhkDatum = 8;
			public const int GesNd = 9;
			public const int AfAArt = 10;
			public const int KstNr = 11;
			public const int KtrNr = 12;
			public const int KontoNr = 13;
			public const int StWertWjEnd = 14;
			public const int FilialNr = 15;
		}
	}

}
