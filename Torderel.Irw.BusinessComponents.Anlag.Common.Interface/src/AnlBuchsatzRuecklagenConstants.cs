#pragma warning disable 1591

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
    using System.CodeDom.Compiler;


	#region View: AnlBuchsatzRuecklagen

	/// <summary>
	/// Names of the View 'AnlBuchsatzRuecklagen' and its columns
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	public struct AnlBuchsatzRuecklagenConstants
	{
	
		/// <summary>
		/// Name of the View 'AnlBuchsatzRuecklagen'
		/// </summary>
		public const string TypeName = "AnlBuchsatzRuecklagen";
	
		/// <summary>
		/// List of Index Names of Columns
		/// </summary>
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string BsArt = "BsArt";
			public const string KontoNrSoll = "KontoNrSoll";
			public const string KontoNrHaben = "KontoNrHaben";
			public const string BuchTxt = "BuchTxt";
			public const string BuchTxtTyp = "BuchTxtTyp";
		}
	
		/// <summary>
		/// List of Index Numbers of Columns
		/// </summary>
		public enum PropertiesEnum : int
		{
			MdtId = 0,
			Bereich = 1,
			WjId = 2,
			BsArt = 3,
			KontoNrSoll = 4,
			KontoNrHaben = 5,
			BuchTxt = 6,
			BuchTxtTyp = 7,
		}
		
		/// <summary>
		/// List of Index Number of Columns as Int
		/// </summary>
		public struct PropertiesInt
		{
			public const int MdtId = 0;
			public const int Bereich = 1;
			public const int WjId = 2;
			public const int BsArt = 3;
			public const int KontoNrSoll = 4;
			public const int KontoNrHaben = 5;
			public const int BuchTxt = 6;
			public const int BuchTxtTyp = 7;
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
					return AnlBuchsatzRuecklagenConstants.Properties.MdtId;
				case (int)PropertiesEnum.Bereich:
					return AnlBuchsatzRuecklagenConstants.Properties.Bereich;
				case (int)PropertiesEnum.WjId:
					return AnlBuchsatzRuecklagenConstants.Properties.WjId;
				case (int)PropertiesEnum.BsArt:
					return AnlBuchsatzRuecklagenConstants.Properties.BsArt;
				case (int)PropertiesEnum.KontoNrSoll:
					return AnlBuchsatzRuecklagenConstants.Properties.KontoNrSoll;
				case (int)PropertiesEnum.KontoNrHaben:
					return AnlBuchsatzRuecklagenConstants.Properties.KontoNrHaben;
				case (int)PropertiesEnum.BuchTxt:
					return AnlBuchsatzRuecklagenConstants.Properties.BuchTxt;
				case (int)PropertiesEnum.BuchTxtTyp:
					return AnlBuchsatzRuecklagenConstants.Properties.BuchTxtTyp;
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
				case AnlBuchsatzRuecklagenConstants.Properties.MdtId:
					return (int)PropertiesEnum.MdtId;
				case AnlBuchsatzRuecklagenConstants.Properties.Bereich:
					return (int)PropertiesEnum.Bereich;
				case AnlBuchsatzRuecklagenConstants.Properties.WjId:
					return (int)PropertiesEnum.WjId;
				case AnlBuchsatzRuecklagenConstants.Properties.BsArt:
					return (int)PropertiesEnum.BsArt;
				case AnlBuchsatzRuecklagenConstants.Properties.KontoNrSoll:
					return (int)PropertiesEnum.KontoNrSoll;
				case AnlBuchsatzRuecklagenConstants.Properties.KontoNrHaben:
					return (int)PropertiesEnum.KontoNrHaben;
				case AnlBuchsatzRuecklagenConstants.Properties.BuchTxt:
					return (int)PropertiesEnum.BuchTxt;
				case AnlBuchsatzRuecklagenConstants.Properties.BuchTxtTyp:
					return (int)PropertiesEnum.BuchTxtTyp;
				default:
					return -1;
			}
		}
	}

	#endregion View
}
