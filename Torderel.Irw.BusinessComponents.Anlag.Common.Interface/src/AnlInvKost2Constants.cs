namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region class AnlInvKost2Constants definition
	/// <summary>
	/// The class provides functionality to retrieve string names and field numbers indexed at names and names indexed at the field numbers of the AnlInvKost2 class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", @"")]
	public partial struct AnlInvKost2Constants
	{
		/// <summary>
		/// the name of the type described by this constants class
		/// </summary>
		public const System.String TypeName = @"AnlInvKost2";
		#region property int constants

		/// <summary>
		/// Retrieves the property name of the given property index
		/// </summary>
		/// <param name="propertyIndex">property index</param>
		/// <returns>property name</returns>
		public static System.String NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
				case (int)PropertiesEnum.Woher:
					return Properties.Woher;
				case (int)PropertiesEnum.MdtId:
					return Properties.MdtId;
				case (int)PropertiesEnum.Bereich:
					return Properties.Bereich;
				case (int)PropertiesEnum.WjId:
					return Properties.WjId;
				case (int)PropertiesEnum.WgId:
					return Properties.WgId;
				case (int)PropertiesEnum.DatumVon:
					return Properties.DatumVon;
				case (int)PropertiesEnum.DatumBis:
					return Properties.DatumBis;
				case (int)PropertiesEnum.KostXNr:
					return Properties.KostXNr;
				case (int)PropertiesEnum.Anteil:
					return Properties.Anteil;
				case (int)PropertiesEnum.Prozentsatz:
					return Properties.Prozentsatz;
				case (int)PropertiesEnum.Bezeichnung:
					return Properties.Bezeichnung;
				default:
					return null;
			}
		}

		/// <summary>
		/// Retrieves the property index of the given property name
		/// </summary>
		/// <param name="propertyName">property name</param>
		/// <returns>property index</returns>
		public static int IndexFromName(System.String propertyName)
		{
			switch (propertyName)
			{
				case Properties.Woher:
					return PropertiesInt.Woher;
				case Properties.MdtId:
					return PropertiesInt.MdtId;
				case Properties.Bereich:
					return PropertiesInt.Bereich;
				case Properties.WjId:
					return PropertiesInt.WjId;
				case Properties.WgId:
					return PropertiesInt.WgId;
				case Properties.DatumVon:
					return PropertiesInt.DatumVon;
				case Properties.DatumBis:
					return PropertiesInt.DatumBis;
				case Properties.KostXNr:
					return PropertiesInt.KostXNr;
				case Properties.Anteil:
					return PropertiesInt.Anteil;
				case Properties.Prozentsatz:
					return PropertiesInt.Prozentsatz;
				case Properties.Bezeichnung:
					return PropertiesInt.Bezeichnung;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Nested type holding all property names of AnlInvKost2
		/// </summary>
		public struct Properties
		{
			/// <summary>The property name of the property "AnlInvKost2.Woher"</summary>
			public const System.String Woher = @"Woher";
			/// <summary>The property name of the property "AnlInvKost2.MdtId"</summary>
			public const System.String MdtId = @"MdtId";
			/// <summary>The property name of the property "AnlInvKost2.Bereich"</summary>
			public const System.String Bereich = @"Bereich";
			/// <summary>The property name of the property "AnlInvKost2.WjId"</summary>
			public const System.String WjId = @"WjId";
			/// <summary>The property name of the property "AnlInvKost2.WgId"</summary>
			public const System.String WgId = @"WgId";
			/// <summary>The property name of the property "AnlInvKost2.DatumVon"</summary>
			public const System.String DatumVon = @"DatumVon";
			/// <summary>The property name of the property "AnlInvKost2.DatumBis"</summary>
			public const System.String DatumBis = @"DatumBis";
			/// <summary>The property name of the property "AnlInvKost2.KostXNr"</summary>
			public const System.String KostXNr = @"KostXNr";
			/// <summary>The property name of the property "AnlInvKost2.Anteil"</summary>
			public const System.String Anteil = @"Anteil";
			/// <summary>The property name of the property "AnlInvKost2.Prozentsatz"</summary>
			public const System.String Prozentsatz = @"Prozentsatz";
			/// <summary>The property name of the property "AnlInvKost2.Bezeichnung"</summary>
			public const System.String Bezeichnung = @"Bezeichnung";
		}
		
		/// <summary>
		/// enum holding all property indices of AnlInvKost2
		/// </summary>
		public enum PropertiesEnum : int
		{
			Woher = 0,
			MdtId = 1,
			Bereich = 2,
			WjId = 3,
			WgId = 4,
			DatumVon = 5,
			DatumBis = 6,
			KostXNr = 7,
			Anteil = 8,
			Prozentsatz = 9,
			Bezeichnung = 10
		}

		/// <summary>
		/// Nested type holding all property indices of AnlInvKost2
		/// </summary>
		public struct PropertiesInt
		{
			/// <summary>The property index of the property "AnlInvKost2.Woher"</summary>
			public const int Woher = 0;
			/// <summary>The property index of the property "AnlInvKost2.MdtId"</summary>
			public const int MdtId = 1;
			/// <summary>The property index of the property "AnlInvKost2.Bereich"</summary>
			public const int Bereich = 2;
			/// <summary>The property index of the property "AnlInvKost2.WjId"</summary>
			public const int WjId = 3;
			/// <summary>The property index of the property "AnlInvKost2.WgId"</summary>
			public const int WgId = 4;
			/// <summary>The property index of the property "AnlInvKost2.DatumVon"</summary>
			public const int DatumVon = 5;
			/// <summary>The property index of the property "AnlInvKost2.DatumBis"</summary>
			public const int DatumBis = 6;
			/// <summary>The property index of the property "AnlInvKost2.KostXNr"</summary>
			public const int KostXNr = 7;
			/// <summary>The property index of the property "AnlInvKost2.Anteil"</summary>
			public const int Anteil = 8;
			/// <summary>The property index of the property "AnlInvKost2.Prozentsatz"</summary>
			public const int Prozentsatz = 9;
			/// <summary>The property index of the property "AnlInvKost2.Bezeichnung"</summary>
			public const int Bezeichnung = 10;
		}

		#endregion
	}

	#endregion
}
