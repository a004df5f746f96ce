using System.CodeDom.Compiler;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit","")]
	public struct AnlInvDienstConstants
	{
        public const string TypeName = "AnlInvDienst";
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.MdtId:
                    return Properties.MdtId;
                case PropertiesInt.AendKzInv:
                    return Properties.AendKzInv;
                case PropertiesInt.Bereich:
                    return Properties.Bereich;
                case PropertiesInt.AendDatInv:
                    return Properties.AendDatInv;
                case PropertiesInt.WgId:
                    return Properties.WgId;
                case PropertiesInt.WjAnf:
                    return Properties.WjAnf;
                case PropertiesInt.WjEnd:
                    return Properties.WjEnd;
                case PropertiesInt.UserName:
                    return Properties.UserName;
                case PropertiesInt.InventarBez:
                    return Properties.InventarBez;
                case PropertiesInt.InventarNr:
                    return Properties.InventarNr;
                case PropertiesInt.BereichUrsprung:
                    return Properties.BereichUrsprung;
                case PropertiesInt.ZmsdNr:
                    return Properties.ZmsdNr;
                case PropertiesInt.BeraterNr:
                    return Properties.BeraterNr;
                case PropertiesInt.MandNr:
                    return Properties.MandNr;
                case PropertiesInt.UstObjekt:
                    return Properties.UstObjekt;
                case PropertiesInt.InventarZweck:
                    return Properties.InventarZweck;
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
                case Properties.AendKzInv:
                    return PropertiesInt.AendKzInv;
                case Properties.Bereich:
                    return PropertiesInt.Bereich;
                case Properties.AendDatInv:
                    return PropertiesInt.AendDatInv;
                case Properties.WgId:
                    return PropertiesInt.WgId;
                case Properties.WjAnf:
                    return PropertiesInt.WjAnf;
                case Properties.WjEnd:
                    return PropertiesInt.WjEnd;
                case Properties.UserName:
                    return PropertiesInt.UserName;
                case Properties.InventarBez:
                    return PropertiesInt.InventarBez;
                case Properties.InventarNr:
                    return PropertiesInt.InventarNr;
                case Properties.BereichUrsprung:
                    return PropertiesInt.BereichUrsprung;
                case Properties.ZmsdNr:
                    return PropertiesInt.ZmsdNr;
                case Properties.BeraterNr:
                    return PropertiesInt.BeraterNr;
                case Properties.MandNr:
                    return PropertiesInt.MandNr;
                case Properties.UstObjekt:
                    return PropertiesInt.UstObjekt;
                case Properties.InventarZweck:
                    return PropertiesInt.InventarZweck;
                default:
                    return -1;
            }
        }

        public struct Properties
		{
			public const string MdtId = "MdtId" ;
			public const string AendKzInv = "AendKzInv" ;
			public const string Bereich = "Bereich" ;
			public const string AendDatInv = "AendDatInv" ;
			public const string WgId = "WgId" ;
			public const string WjAnf = "WjAnf" ;
			public const string WjEnd = "WjEnd" ;
			public const string UserName = "UserName" ;
			public const string InventarBez = "InventarBez" ;
			public const string InventarNr = "InventarNr" ;
			public const string BereichUrsprung = "BereichUrsprung" ;
			public const string ZmsdNr = "ZmsdNr" ;
			public const string BeraterNr = "BeraterNr" ;
			public const string MandNr = "MandNr" ;
			public const string UstObjekt = "UstObjekt" ;
			public const string InventarZweck = "InventarZweck" ;
		}

		public enum PropertiesEnum
		{
			MdtId = 0,
			AendKzInv = 1,
			Bereich = 2,
			AendDatInv = 3,
			WgId = 4,
			WjAnf = 5,
			WjEnd = 6,
			UserName = 7,
			InventarBez = 8,
			InventarNr = 9,
			BereichUrsprung = 10,
			ZmsdNr = 11,
			BeraterNr = 12,
			MandNr = 13,
			UstObjekt = 14,
			InventarZweck = 15,
		}

		public struct PropertiesInt
		{
			public const int MdtId = 0;
			public const int AendKzInv = 1;
			public const int Bereich = 2;
			public const int AendDatInv = 3;
			public const int WgId = 4;
			public const int WjAnf = 5;
			public const int WjEnd = 6;
			public const int UserName = 7;
			public const int InventarBez = 8;
			public const int InventarNr = 9;
			public const int BereichUrsprung = 10;
			public const int ZmsdNr = 11;
			public const int BeraterNr = 12;
			public const int MandNr = 13;
			public const int UstObjekt = 14;
			public const int InventarZweck = 15;
		}
	}

}
