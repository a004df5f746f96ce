namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{	
	using System.CodeDom.Compiler;
	
	using Torderel.Framework.Data;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	#region Cockpit Code
	[GeneratedCode("Cockpit", "")]
	public struct AnlAhkAbzBewConstants
	{
		public const string TypeName = "AnlAhkAbzBew";

		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WgId = "WgId";
			public const string BewegDatum = "BewegDatum";
			public const string BewegArtNr = "BewegArtNr";
			public const string IntNrBeweg = "IntNrBeweg";
			public const string AhkAbzId = "AhkAbzId";
			public const string F_AhkAbzugNiag = "F_AhkAbzugNiag";
			public const string F_AhkAbzugErmit = "F_AhkAbzugErmit";
			public const string F_AhkAbzugErst = "F_AhkAbzugErst";
			public const string F_AhkAbzugVmst = "F_AhkAbzugVmst";
			public const string AhkAbzugErst = "AhkAbzugErst";
			public const string AhkAbzugNiag = "AhkAbzugNiag";
			public const string AhkAbzugVmst = "AhkAbzugVmst";
			public const string AABilMoGGewinn = "AABilMoGGewinn";
			public const string AABilMoGErtrag = "AABilMoGErtrag";
		}

		public struct PropertiesInt
		{
			public const int MdtId = 0;
			public const int Bereich = 1;
			public const int WgId = 2;
			public const int BewegDatum = 3;
			public const int BewegArtNr = 4;
			public const int IntNrBeweg = 5;
			public const int AhkAbzId = 6;
			public const int F_AhkAbzugNiag = 7;
			public const int F_AhkAbzugErmit = 8;
			public const int F_AhkAbzugErst = 9;
			public const int F_AhkAbzugVmst = 10;
			public const int AhkAbzugErst = 11;
			public const int AhkAbzugNiag = 12;
			public const int AhkAbzugVmst = 13;
			public const int AABilMoGGewinn = 14;
			public const int AABilMoGErtrag = 15;
		}
		public enum PropertiesEnum
		{
			MdtId = 0,
			Bereich = 1,
			WgId = 2,
			BewegDatum = 3,
			BewegArtNr = 4,
			IntNrBeweg = 5,
			AhkAbzId = 6,
			F_AhkAbzugNiag = 7,
			F_AhkAbzugErmit = 8,
			F_AhkAbzugErst = 9,
			F_AhkAbzugVmst = 10,
			AhkAbzugErst = 11,
			AhkAbzugNiag = 12,
			AhkAbzugVmst = 13,
			AABilMoGGewinn = 14,
			AABilMoGErtrag = 15,
		}

		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
				case PropertiesInt.MdtId: return Properties.MdtId;
				case PropertiesInt.Bereich: return Properties.Bereich;
				case PropertiesInt.WgId: return Properties.WgId;
				case PropertiesInt.BewegDatum: return Properties.BewegDatum;
				case PropertiesInt.BewegArtNr: return Properties.BewegArtNr;
				case PropertiesInt.IntNrBeweg: return Properties.IntNrBeweg;
				case PropertiesInt.AhkAbzId: return Properties.AhkAbzId;
				case PropertiesInt.F_AhkAbzugNiag: return Properties.F_AhkAbzugNiag;
				case PropertiesInt.F_AhkAbzugErmit: return Properties.F_AhkAbzugErmit;
				case PropertiesInt.F_AhkAbzugErst: return Properties.F_AhkAbzugErst;
				case PropertiesInt.F_AhkAbzugVmst: return Properties.F_AhkAbzugVmst;
				case PropertiesInt.AhkAbzugErst: return Properties.AhkAbzugErst;
				case PropertiesInt.AhkAbzugNiag: return Properties.AhkAbzugNiag;
				case PropertiesInt.AhkAbzugVmst: return Properties.AhkAbzugVmst;
				case PropertiesInt.AABilMoGGewinn: return Properties.AABilMoGGewinn;
				case PropertiesInt.AABilMoGErtrag: return Properties.AABilMoGErtrag;
			}
			return null;
		}
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
				case Properties.MdtId: return PropertiesInt.MdtId;
				case Properties.Bereich: return PropertiesInt.Bereich;
				case Properties.WgId: return PropertiesInt.WgId;
				case Properties.BewegDatum: return PropertiesInt.BewegDatum;
				case Properties.BewegArtNr: return PropertiesInt.BewegArtNr;
				case Properties.IntNrBeweg: return PropertiesInt.IntNrBeweg;
				case Properties.AhkAbzId: return PropertiesInt.AhkAbzId;
				case Properties.F_AhkAbzugNiag: return PropertiesInt.F_AhkAbzugNiag;
				case Properties.F_AhkAbzugErmit: return PropertiesInt.F_AhkAbzugErmit;
				case Properties.F_AhkAbzugErst: return PropertiesInt.F_AhkAbzugErst;
				case Properties.F_AhkAbzugVmst: return PropertiesInt.F_AhkAbzugVmst;
				case Properties.AhkAbzugErst: return PropertiesInt.AhkAbzugErst;
				case Properties.AhkAbzugNiag: return PropertiesInt.AhkAbzugNiag;
				case Properties.AhkAbzugVmst: return PropertiesInt.AhkAbzugVmst;
				case Properties.AABilMoGGewinn: return PropertiesInt.AABilMoGGewinn;
				case Properties.AABilMoGErtrag: return PropertiesInt.AABilMoGErtrag;
			}

			return -1;
		}
	}
	#endregion
}
