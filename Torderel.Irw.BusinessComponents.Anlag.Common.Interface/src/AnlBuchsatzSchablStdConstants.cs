#pragma warning disable 1591

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
    using System.CodeDom.Compiler;


	#region View: AnlBuchsatzSchablStd

	/// <summary>
	/// Names of the View 'AnlBuchsatzSchablStd' and its columns
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	public struct AnlBuchsatzSchablStdConstants
	{
	
		/// <summary>
		/// Name of the View 'AnlBuchsatzSchablStd'
		/// </summary>
		public const string TypeName = "AnlBuchsatzSchablStd";
	
		/// <summary>
		/// List of Index Names of Columns
		/// </summary>
		public struct Properties
		{
			public const string SkrNr = "SkrNr";
			public const string Bereich = "Bereich";
			public const string KontoNr = "KontoNr";
			public const string BsArt = "BsArt";
			public const string KontoNrSoll = "KontoNrSoll";
			public const string KontoNrHaben = "KontoNrHaben";
			public const string BuchTxt = "BuchTxt";
			public const string Jahr = "Jahr";
		}
	
		/// <summary>
		/// List of Index Numbers of Columns
		/// </summary>
		public enum PropertiesEnum : int
		{
			SkrNr = 0,
			Bereich = 1,
			KontoNr = 2,
			BsArt = 3,
			KontoNrSoll = 4,
			KontoNrHaben = 5,
			BuchTxt = 6,
			Jahr = 7,
		}
		
		/// <summary>
		/// List of Index Number of Columns as Int
		/// </summary>
		public struct PropertiesInt
		{
			public const int SkrNr = 0;
			public const int Bereich = 1;
			public const int KontoNr = 2;
			public const int BsArt = 3;
			public const int KontoNrSoll = 4;
			public const int KontoNrHaben = 5;
			public const int BuchTxt = 6;
			public const int Jahr = 7;
		}
	
		/// <summary>
		/// Returns the IndexName of a given Number
		/// </summary>
		/// <param name="propertyIndex"></param>
		public static string NameFromIndex(int propertyIndex)
		{
			switch(propertyIndex) 
			{
				case (int)PropertiesEnum.SkrNr:
					return AnlBuchsatzSchablStdConstants.Properties.SkrNr;
				case (int)PropertiesEnum.Bereich:
					return AnlBuchsatzSchablStdConstants.Properties.Bereich;
				case (int)PropertiesEnum.KontoNr:
					return AnlBuchsatzSchablStdConstants.Properties.KontoNr;
				case (int)PropertiesEnum.BsArt:
					return AnlBuchsatzSchablStdConstants.Properties.BsArt;
				case (int)PropertiesEnum.KontoNrSoll:
					return AnlBuchsatzSchablStdConstants.Properties.KontoNrSoll;
				case (int)PropertiesEnum.KontoNrHaben:
					return AnlBuchsatzSchablStdConstants.Properties.KontoNrHaben;
				case (int)PropertiesEnum.BuchTxt:
					return AnlBuchsatzSchablStdConstants.Properties.BuchTxt;
				case (int)PropertiesEnum.Jahr:
					return AnlBuchsatzSchablStdConstants.Properties.Jahr;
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
				case AnlBuchsatzSchablStdConstants.Properties.SkrNr:
					return (int)PropertiesEnum.SkrNr;
				case AnlBuchsatzSchablStdConstants.Properties.Bereich:
					return (int)PropertiesEnum.Bereich;
				case AnlBuchsatzSchablStdConstants.Properties.KontoNr:
					return (int)PropertiesEnum.KontoNr;
				case AnlBuchsatzSchablStdConstants.Properties.BsArt:
					return (int)PropertiesEnum.BsArt;
				case AnlBuchsatzSchablStdConstants.Properties.KontoNrSoll:
					return (int)PropertiesEnum.KontoNrSoll;
				case AnlBuchsatzSchablStdConstants.Properties.KontoNrHaben:
					return (int)PropertiesEnum.KontoNrHaben;
				case AnlBuchsatzSchablStdConstants.Properties.BuchTxt:
					return (int)PropertiesEnum.BuchTxt;
				case AnlBuchsatzSchablStdConstants.Properties.Jahr:
					return (int)PropertiesEnum.Jahr;
				default:
					return -1;
			}
		}
	}

	#endregion View
}
