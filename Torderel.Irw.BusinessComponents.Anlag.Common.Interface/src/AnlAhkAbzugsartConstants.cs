namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{	
	using System.CodeDom.Compiler;
	
	using Torderel.Framework.Data;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	#region Cockpit Code
	[GeneratedCode("Cockpit", "")]
	public struct AnlAhkAbzugsartConstants
	{
		public const string TypeName = "AnlAhkAbzugsart";

		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string AhkAbzId = "AhkAbzId";
			public const string Text = "Text";
			public const string BsArt = "BsArt";
			public const string AhkAbzGuid = "AhkAbzGuid";
		}

		public struct PropertiesInt
		{
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			public const int MdtId = (int)AnlAhkAbzugsartConstants.PropertiesEnum.MdtId;
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			public const int AhkAbzId = (int)AnlAhkAbzugsartConstants.PropertiesEnum.AhkAbzId;
			public const int Text = (int)AnlAhkAbzugsartConstants.PropertiesEnum.Text;
			public const int BsArt = (int)AnlAhkAbzugsartConstants.PropertiesEnum.BsArt;
			public const int AhkAbzGuid = (int)AnlAhkAbzugsartConstants.PropertiesEnum.AhkAbzGuid;
		}
		public enum PropertiesEnum
		{
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			MdtId = 0,
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			AhkAbzId = 1,
			Text = 2,
			BsArt = 3,
			AhkAbzGuid = 4,
		}

		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
				case PropertiesInt.MdtId: return Properties.MdtId;
				case PropertiesInt.AhkAbzId: return Properties.AhkAbzId;
				case PropertiesInt.Text: return Properties.Text;
				case PropertiesInt.BsArt: return Properties.BsArt;
				case PropertiesInt.AhkAbzGuid: return Properties.AhkAbzGuid;
			}
			return null;
		}
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
				case Properties.MdtId: return PropertiesInt.MdtId;
				case Properties.AhkAbzId: return PropertiesInt.AhkAbzId;
				case Properties.Text: return PropertiesInt.Text;
				case Properties.BsArt: return PropertiesInt.BsArt;
				case Properties.AhkAbzGuid: return PropertiesInt.AhkAbzGuid;
			}

			return -1;
		}
	}
	#endregion
}
