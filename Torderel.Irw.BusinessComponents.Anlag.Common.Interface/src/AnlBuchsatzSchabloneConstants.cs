#pragma warning disable 1591

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
    using System.CodeDom.Compiler;


	#region View: AnlBuchsatzSchablone

	/// <summary>
	/// Names of the View 'AnlBuchsatzSchablone' and its columns
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	public struct AnlBuchsatzSchabloneConstants
	{
	
		/// <summary>
		/// Name of the View 'AnlBuchsatzSchablone'
		/// </summary>
		public const string TypeName = "AnlBuchsatzSchablone";
	
		/// <summary>
		/// List of Index Names of Columns
		/// </summary>
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string KontoNr = "KontoNr";
			public const string BsArt = "BsArt";
			public const string KontoNrSoll = "KontoNrSoll";
			public const string KontoNrHaben = "KontoNrHaben";
			public const string BuchTxt = "BuchTxt";
		}
	
		/// <summary>
		/// List of Index Numbers of Columns
		/// </summary>
		public enum PropertiesEnum : int
		{
			MdtId = 0,
			Bereich = 1,
			WjId = 2,
			KontoNr = 3,
			BsArt = 4,
			KontoNrSoll = 5,
			KontoNrHaben = 6,
			BuchTxt = 7,
		}
		
		/// <summary>
		/// List of Index Number of Columns as Int
		/// </summary>
		public struct PropertiesInt
		{
			public const int MdtId = 0;
			public const int Bereich = 1;
			public const int WjId = 2;
			public const int KontoNr = 3;
			public const int BsArt = 4;
			public const int KontoNrSoll = 5;
			public const int KontoNrHaben = 6;
			public const int BuchTxt = 7;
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
					return AnlBuchsatzSchabloneConstants.Properties.MdtId;
				case (int)PropertiesEnum.Bereich:
					return AnlBuchsatzSchabloneConstants.Properties.Bereich;
				case (int)PropertiesEnum.WjId:
					return AnlBuchsatzSchabloneConstants.Properties.WjId;
				case (int)PropertiesEnum.KontoNr:
					return AnlBuchsatzSchabloneConstants.Properties.KontoNr;
				case (int)PropertiesEnum.BsArt:
					return AnlBuchsatzSchabloneConstants.Properties.BsArt;
				case (int)PropertiesEnum.KontoNrSoll:
					return AnlBuchsatzSchabloneConstants.Properties.KontoNrSoll;
				case (int)PropertiesEnum.KontoNrHaben:
					return AnlBuchsatzSchabloneConstants.Properties.KontoNrHaben;
				case (int)PropertiesEnum.BuchTxt:
					return AnlBuchsatzSchabloneConstants.Properties.BuchTxt;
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
				case AnlBuchsatzSchabloneConstants.Properties.MdtId:
					return (int)PropertiesEnum.MdtId;
				case AnlBuchsatzSchabloneConstants.Properties.Bereich:
					return (int)PropertiesEnum.Bereich;
				case AnlBuchsatzSchabloneConstants.Properties.WjId:
					return (int)PropertiesEnum.WjId;
				case AnlBuchsatzSchabloneConstants.Properties.KontoNr:
					return (int)PropertiesEnum.KontoNr;
				case AnlBuchsatzSchabloneConstants.Properties.BsArt:
					return (int)PropertiesEnum.BsArt;
				case AnlBuchsatzSchabloneConstants.Properties.KontoNrSoll:
					return (int)PropertiesEnum.KontoNrSoll;
				case AnlBuchsatzSchabloneConstants.Properties.KontoNrHaben:
					return (int)PropertiesEnum.KontoNrHaben;
				case AnlBuchsatzSchabloneConstants.Properties.BuchTxt:
					return (int)PropertiesEnum.BuchTxt;
				default:
					return -1;
			}
		}
	}

	#endregion View
}
