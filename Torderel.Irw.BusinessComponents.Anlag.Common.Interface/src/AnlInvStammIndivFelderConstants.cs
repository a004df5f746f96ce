namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public struct AnlInvStammIndivFelderConstants
	{
		public const string TypeName = "AnlInvStammIndivFelder";
		/// <summary>Returns name of a property according to index or null.</summary>
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex) {
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.MdtId:
					return AnlInvStammIndivFelderConstants.Properties.MdtId;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.Bereich:
					return AnlInvStammIndivFelderConstants.Properties.Bereich;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.WjId:
					return AnlInvStammIndivFelderConstants.Properties.WjId;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.WgId:
					return AnlInvStammIndivFelderConstants.Properties.WgId;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld01:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld01;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld02:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld02;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld03:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld03;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld04:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld04;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld05:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld05;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld06:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld06;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld07:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld07;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld08:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld08;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld09:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld09;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld10:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld10;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld11:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld11;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld12:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld12;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld13:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld13;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld14:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld14;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld15:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld15;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld16:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld16;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld17:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld17;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld18:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld18;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld19:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld19;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld20:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld20;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld21:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld21;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld22:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld22;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld23:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld23;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld24:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld24;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld25:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld25;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld26:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld26;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld27:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld27;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld28:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld28;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld29:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld29;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld30:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld30;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld31:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld31;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld32:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld32;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld33:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld33;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld34:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld34;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld35:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld35;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld36:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld36;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld37:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld37;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld38:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld38;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld39:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld39;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld40:
					return AnlInvStammIndivFelderConstants.Properties.IndivFeld40;
				case (int)AnlInvStammIndivFelderConstants.PropertiesInt.Flags:
					return AnlInvStammIndivFelderConstants.Properties.Flags;
				default:
					return null;
			}
		}
		/// <summary>Returns unique index of a property according to its name or -1.</summary>
		public static Int32 IndexFromName(string propertyName)
		{
			switch (propertyName) {
				case AnlInvStammIndivFelderConstants.Properties.MdtId:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.MdtId;
				case AnlInvStammIndivFelderConstants.Properties.Bereich:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.Bereich;
				case AnlInvStammIndivFelderConstants.Properties.WjId:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.WjId;
				case AnlInvStammIndivFelderConstants.Properties.WgId:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.WgId;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld01:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld01;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld02:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld02;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld03:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld03;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld04:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld04;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld05:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld05;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld06:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld06;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld07:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld07;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld08:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld08;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld09:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld09;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld10:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld10;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld11:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld11;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld12:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld12;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld13:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld13;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld14:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld14;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld15:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld15;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld16:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld16;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld17:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld17;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld18:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld18;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld19:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld19;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld20:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld20;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld21:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld21;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld22:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld22;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld23:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld23;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld24:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld24;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld25:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld25;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld26:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld26;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld27:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld27;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld28:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld28;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld29:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld29;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld30:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld30;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld31:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld31;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld32:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld32;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld33:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld33;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld34:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld34;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld35:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld35;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld36:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld36;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld37:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld37;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld38:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld38;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld39:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld39;
				case AnlInvStammIndivFelderConstants.Properties.IndivFeld40:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.IndivFeld40;
				case AnlInvStammIndivFelderConstants.Properties.Flags:
					return (int)AnlInvStammIndivFelderConstants.PropertiesInt.Flags;
				default:
					return -1; // Unknown name
			}
		}
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string WgId = "WgId";
			public const string IndivFeld01 = "IndivFeld01";
			public const string IndivFeld02 = "IndivFeld02";
			public const string IndivFeld03 = "IndivFeld03";
			public const string IndivFeld04 = "IndivFeld04";
			public const string IndivFeld05 = "IndivFeld05";
			public const string IndivFeld06 = "IndivFeld06";
			public const string IndivFeld07 = "IndivFeld07";
			public const string IndivFeld08 = "IndivFeld08";
			public const string IndivFeld09 = "IndivFeld09";
			public const string IndivFeld10 = "IndivFeld10";
			public const string IndivFeld11 = "IndivFeld11";
			public const string IndivFeld12 = "IndivFeld12";
			public const string IndivFeld13 = "IndivFeld13";
			public const string IndivFeld14 = "IndivFeld14";
			public const string IndivFeld15 = "IndivFeld15";
			public const string IndivFeld16 = "IndivFeld16";
			public const string IndivFeld17 = "IndivFeld17";
			public const string IndivFeld18 = "IndivFeld18";
			public const string IndivFeld19 = "IndivFeld19";
			public const string IndivFeld20 = "IndivFeld20";
			public const string IndivFeld21 = "IndivFeld21";
			public const string IndivFeld22 = "IndivFeld22";
			public const string IndivFeld23 = "IndivFeld23";
			public const string IndivFeld24 = "IndivFeld24";
			public const string IndivFeld25 = "IndivFeld25";
			public const string IndivFeld26 = "IndivFeld26";
			public const string IndivFeld27 = "IndivFeld27";
			public const string IndivFeld28 = "IndivFeld28";
			public const string IndivFeld29 = "IndivFeld29";
			public const string IndivFeld30 = "IndivFeld30";
			public const string IndivFeld31 = "IndivFeld31";
			public const string IndivFeld32 = "IndivFeld32";
			public const string IndivFeld33 = "IndivFeld33";
			public const string IndivFeld34 = "IndivFeld34";
			public const string IndivFeld35 = "IndivFeld35";
			public const string IndivFeld36 = "IndivFeld36";
			public const string IndivFeld37 = "IndivFeld37";
			public const string IndivFeld38 = "IndivFeld38";
			public const string IndivFeld39 = "IndivFeld39";
			public const string IndivFeld40 = "IndivFeld40";
			public const string Flags = "Flags";
		}
		public enum PropertiesEnum
		{
			MdtId = PropertiesInt.MdtId,
			Bereich = PropertiesInt.Bereich,
			WjId = PropertiesInt.WjId,
			WgId = PropertiesInt.WgId,
			IndivFeld01 = PropertiesInt.IndivFeld01,
			IndivFeld02 = PropertiesInt.IndivFeld02,
			IndivFeld03 = PropertiesInt.IndivFeld03,
			IndivFeld04 = PropertiesInt.IndivFeld04,
			IndivFeld05 = PropertiesInt.IndivFeld05,
			IndivFeld06 = PropertiesInt.IndivFeld06,
			IndivFeld07 = PropertiesInt.IndivFeld07,
			IndivFeld08 = PropertiesInt.IndivFeld08,
			IndivFeld09 = PropertiesInt.IndivFeld09,
			IndivFeld10 = PropertiesInt.IndivFeld10,
			IndivFeld11 = PropertiesInt.IndivFeld11,
			IndivFeld12 = PropertiesInt.IndivFeld12,
			IndivFeld13 = PropertiesInt.IndivFeld13,
			IndivFeld14 = PropertiesInt.IndivFeld14,
			IndivFeld15 = PropertiesInt.IndivFeld15,
			IndivFeld16 = PropertiesInt.IndivFeld16,
			IndivFeld17 = PropertiesInt.IndivFeld17,
			IndivFeld18 = PropertiesInt.IndivFeld18,
			IndivFeld19 = PropertiesInt.IndivFeld19,
			IndivFeld20 = PropertiesInt.IndivFeld20,
			IndivFeld21 = PropertiesInt.IndivFeld21,
			IndivFeld22 = PropertiesInt.IndivFeld22,
			IndivFeld23 = PropertiesInt.IndivFeld23,
			IndivFeld24 = PropertiesInt.IndivFeld24,
			IndivFeld25 = PropertiesInt.IndivFeld25,
			IndivFeld26 = PropertiesInt.IndivFeld26,
			IndivFeld27 = PropertiesInt.IndivFeld27,
			IndivFeld28 = PropertiesInt.IndivFeld28,
			IndivFeld29 = PropertiesInt.IndivFeld29,
			IndivFeld30 = PropertiesInt.IndivFeld30,
			IndivFeld31 = PropertiesInt.IndivFeld31,
			IndivFeld32 = PropertiesInt.IndivFeld32,
			IndivFeld33 = PropertiesInt.IndivFeld33,
			IndivFeld34 = PropertiesInt.IndivFeld34,
			IndivFeld35 = PropertiesInt.IndivFeld35,
			IndivFeld36 = PropertiesInt.IndivFeld36,
			IndivFeld37 = PropertiesInt.IndivFeld37,
			IndivFeld38 = PropertiesInt.IndivFeld38,
			IndivFeld39 = PropertiesInt.IndivFeld39,
			IndivFeld40 = PropertiesInt.IndivFeld40,
			Flags = PropertiesInt.Flags,
		}
		public struct PropertiesInt
		{
			public const Int32 MdtId = 0;
			public const Int32 Bereich = 1;
			public const Int32 WjId = 2;
			public const Int32 WgId = 3;
			public const Int32 IndivFeld01 = 4;
			public const Int32 IndivFeld02 = 5;
			public const Int32 IndivFeld03 = 6;
			public const Int32 IndivFeld04 = 7;
			public const Int32 IndivFeld05 = 8;
			public const Int32 IndivFeld06 = 9;
			public const Int32 IndivFeld07 = 10;
			public const Int32 IndivFeld08 = 11;
			public const Int32 IndivFeld09 = 12;
			public const Int32 IndivFeld10 = 13;
			public const Int32 IndivFeld11 = 14;
			public const Int32 IndivFeld12 = 15;
			public const Int32 IndivFeld13 = 16;
			public const Int32 IndivFeld14 = 17;
			public const Int32 IndivFeld15 = 18;
			public const Int32 IndivFeld16 = 19;
			public const Int32 IndivFeld17 = 20;
			public const Int32 IndivFeld18 = 21;
			public const Int32 IndivFeld19 = 22;
			public const Int32 IndivFeld20 = 23;
			public const Int32 IndivFeld21 = 24;
			public const Int32 IndivFeld22 = 25;
			public const Int32 IndivFeld23 = 26;
			public const Int32 IndivFeld24 = 27;
			public const Int32 IndivFeld25 = 28;
			public const Int32 IndivFeld26 = 29;
			public const Int32 IndivFeld27 = 30;
			public const Int32 IndivFeld28 = 31;
			public const Int32 IndivFeld29 = 32;
			public const Int32 IndivFeld30 = 33;
			public const Int32 IndivFeld31 = 34;
			public const Int32 IndivFeld32 = 35;
			public const Int32 IndivFeld33 = 36;
			public const Int32 IndivFeld34 = 37;
			public const Int32 IndivFeld35 = 38;
			public const Int32 IndivFeld36 = 39;
			public const Int32 IndivFeld37 = 40;
			public const Int32 IndivFeld38 = 41;
			public const Int32 IndivFeld39 = 42;
			public const Int32 IndivFeld40 = 43;
			public const Int32 Flags = 44;
		}
	}
}
