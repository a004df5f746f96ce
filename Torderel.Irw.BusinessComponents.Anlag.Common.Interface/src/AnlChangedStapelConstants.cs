#pragma warning disable 1591

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
    using System.CodeDom.Compiler;


	#region View: AnlChangedStapel

	/// <summary>
	/// Names of the View 'AnlChangedStapel' and its columns
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	public struct AnlChangedStapelConstants
	{
	
		/// <summary>
		/// Name of the View 'AnlChangedStapel'
		/// </summary>
		public const string TypeName = "AnlChangedStapel";
	
		/// <summary>
		/// List of Index Names of Columns
		/// </summary>
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string WJ = "WJ";
			public const string Stapelidentifikator = "Stapelidentifikator";
		}
	
		/// <summary>
		/// List of Index Numbers of Columns
		/// </summary>
		public enum PropertiesEnum : int
		{
			MdtId = 0,
			WJ = 1,
			Stapelidentifikator = 2,
		}
		
		/// <summary>
		/// List of Index Number of Columns as Int
		/// </summary>
		public struct PropertiesInt
		{
			public const int MdtId = 0;
			public const int WJ = 1;
			public const int Stapelidentifikator = 2;
		}
	
		/// <summary>
		/// Returns the IndexName of a given Number
		/// </summary>
		/// <param name="propertyIndex"></param>
		public static string NameFromIndex(int propertyIndex)
		{
			switch(propertyIndex) 
			{
				case (int)PropertiesEnum.MdtId:
					return AnlChangedStapelConstants.Properties.MdtId;
				case (int)PropertiesEnum.WJ:
					return AnlChangedStapelConstants.Properties.WJ;
				case (int)PropertiesEnum.Stapelidentifikator:
					return AnlChangedStapelConstants.Properties.Stapelidentifikator;
				default:
					return null;
			}
		}
	
		/// <summary>
		/// Returns the IndexNumber of a given Name
		/// </summary>
		/// <param name="propertyName"></param>
		public static int IndexFromName(string propertyName)
		{
			switch(propertyName) 
			{
				case AnlChangedStapelConstants.Properties.MdtId:
					return (int)PropertiesEnum.MdtId;
				case AnlChangedStapelConstants.Properties.WJ:
					return (int)PropertiesEnum.WJ;
				case AnlChangedStapelConstants.Properties.Stapelidentifikator:
					return (int)PropertiesEnum.Stapelidentifikator;
				default:
					return -1;
			}
		}
	}

	#endregion View
}
