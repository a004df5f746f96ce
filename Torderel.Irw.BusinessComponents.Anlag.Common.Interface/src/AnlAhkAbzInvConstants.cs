namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{	
	using System.CodeDom.Compiler;
	
	using Torderel.Framework.Data;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	#region Cockpit Code
	/// <summary>
	/// AHK / Abzugsbeträge der einzelnen Jahre
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	public struct AnlAhkAbzInvConstants
	{
		public const string TypeName = "AnlAhkAbzInv";

		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string WgId = "WgId";
			public const string AhkAbzId = "AhkAbzId";
			public const string F_AhkAbzugAbLj = "F_AhkAbzugAbLj";
			public const string AhkAbzugVmstSum = "AhkAbzugVmstSum";
			public const string AhkAbzugNiagSum = "AhkAbzugNiagSum";
			public const string AhkAbzugNiag = "AhkAbzugNiag";
			public const string AhkAbzugErstSum = "AhkAbzugErstSum";
			public const string AhkAbzugAbLj = "AhkAbzugAbLj";
			public const string AhkAbzugErst = "AhkAbzugErst";
			public const string AhkAbzugVmst = "AhkAbzugVmst";
		}

		public struct PropertiesInt
		{
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			public const int MdtId = (int)AnlAhkAbzInvConstants.PropertiesEnum.MdtId;
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			public const int Bereich = (int)AnlAhkAbzInvConstants.PropertiesEnum.Bereich;
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			public const int WjId = (int)AnlAhkAbzInvConstants.PropertiesEnum.WjId;
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			public const int WgId = (int)AnlAhkAbzInvConstants.PropertiesEnum.WgId;
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			public const int AhkAbzId = (int)AnlAhkAbzInvConstants.PropertiesEnum.AhkAbzId;
			public const int F_AhkAbzugAbLj = (int)AnlAhkAbzInvConstants.PropertiesEnum.F_AhkAbzugAbLj;
			public const int AhkAbzugVmstSum = (int)AnlAhkAbzInvConstants.PropertiesEnum.AhkAbzugVmstSum;
			public const int AhkAbzugNiagSum = (int)AnlAhkAbzInvConstants.PropertiesEnum.AhkAbzugNiagSum;
			public const int AhkAbzugNiag = (int)AnlAhkAbzInvConstants.PropertiesEnum.AhkAbzugNiag;
			public const int AhkAbzugErstSum = (int)AnlAhkAbzInvConstants.PropertiesEnum.AhkAbzugErstSum;
			public const int AhkAbzugAbLj = (int)AnlAhkAbzInvConstants.PropertiesEnum.AhkAbzugAbLj;
			public const int AhkAbzugErst = (int)AnlAhkAbzInvConstants.PropertiesEnum.AhkAbzugErst;
			public const int AhkAbzugVmst = (int)AnlAhkAbzInvConstants.PropertiesEnum.AhkAbzugVmst;
		}
		public enum PropertiesEnum
		{
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			MdtId = 0,
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			Bereich = 1,
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			WjId = 2,
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			WgId = 3,
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			AhkAbzId = 4,
			F_AhkAbzugAbLj = 5,
			AhkAbzugVmstSum = 6,
			AhkAbzugNiagSum = 7,
			AhkAbzugNiag = 8,
			AhkAbzugErstSum = 9,
			AhkAbzugAbLj = 10,
			AhkAbzugErst = 11,
			AhkAbzugVmst = 12,
		}

		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
				case PropertiesInt.MdtId: return Properties.MdtId;
				case PropertiesInt.Bereich: return Properties.Bereich;
				case PropertiesInt.WjId: return Properties.WjId;
				case PropertiesInt.WgId: return Properties.WgId;
				case PropertiesInt.AhkAbzId: return Properties.AhkAbzId;
				case PropertiesInt.F_AhkAbzugAbLj: return Properties.F_AhkAbzugAbLj;
				case PropertiesInt.AhkAbzugVmstSum: return Properties.AhkAbzugVmstSum;
				case PropertiesInt.AhkAbzugNiagSum: return Properties.AhkAbzugNiagSum;
				case PropertiesInt.AhkAbzugNiag: return Properties.AhkAbzugNiag;
				case PropertiesInt.AhkAbzugErstSum: return Properties.AhkAbzugErstSum;
				case PropertiesInt.AhkAbzugAbLj: return Properties.AhkAbzugAbLj;
				case PropertiesInt.AhkAbzugErst: return Properties.AhkAbzugErst;
				case PropertiesInt.AhkAbzugVmst: return Properties.AhkAbzugVmst;
			}
			return null;
		}
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
				case Properties.MdtId: return PropertiesInt.MdtId;
				case Properties.Bereich: return PropertiesInt.Bereich;
				case Properties.WjId: return PropertiesInt.WjId;
				case Properties.WgId: return PropertiesInt.WgId;
				case Properties.AhkAbzId: return PropertiesInt.AhkAbzId;
				case Properties.F_AhkAbzugAbLj: return PropertiesInt.F_AhkAbzugAbLj;
				case Properties.AhkAbzugVmstSum: return PropertiesInt.AhkAbzugVmstSum;
				case Properties.AhkAbzugNiagSum: return PropertiesInt.AhkAbzugNiagSum;
				case Properties.AhkAbzugNiag: return PropertiesInt.AhkAbzugNiag;
				case Properties.AhkAbzugErstSum: return PropertiesInt.AhkAbzugErstSum;
				case Properties.AhkAbzugAbLj: return PropertiesInt.AhkAbzugAbLj;
				case Properties.AhkAbzugErst: return PropertiesInt.AhkAbzugErst;
				case Properties.AhkAbzugVmst: return PropertiesInt.AhkAbzugVmst;
			}

			return -1;
		}
	}
	#endregion
}
