namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region class AnlInvestSollIstConstants definition
	/// <summary>
	/// The class provides functionality to retrieve string names and field numbers indexed at names and names indexed at the field numbers of the AnlInvestSollIst class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", @"")]
	public struct AnlInvestSollIstConstants
	{
		/// <summary>
		/// the name of the type described by this constants class
		/// </summary>
		public const System.String TypeName = @"AnlInvestSollIst";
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
				case (int)PropertiesEnum.MdtId:
					return Properties.MdtId;
				case (int)PropertiesEnum.Bereich:
					return Properties.Bereich;
				case (int)PropertiesEnum.WjId:
					return Properties.WjId;
				case (int)PropertiesEnum.InvestId:
					return Properties.InvestId;
				case (int)PropertiesEnum.BsArt:
					return Properties.BsArt;
				case (int)PropertiesEnum.Soll01:
					return Properties.Soll01;
				case (int)PropertiesEnum.Soll02:
					return Properties.Soll02;
				case (int)PropertiesEnum.Soll03:
					return Properties.Soll03;
				case (int)PropertiesEnum.Soll04:
					return Properties.Soll04;
				case (int)PropertiesEnum.Soll05:
					return Properties.Soll05;
				case (int)PropertiesEnum.Soll06:
					return Properties.Soll06;
				case (int)PropertiesEnum.Soll07:
					return Properties.Soll07;
				case (int)PropertiesEnum.Soll08:
					return Properties.Soll08;
				case (int)PropertiesEnum.Soll09:
					return Properties.Soll09;
				case (int)PropertiesEnum.Soll10:
					return Properties.Soll10;
				case (int)PropertiesEnum.Soll11:
					return Properties.Soll11;
				case (int)PropertiesEnum.Soll12:
					return Properties.Soll12;
				case (int)PropertiesEnum.Soll13:
					return Properties.Soll13;
				case (int)PropertiesEnum.Ist01:
					return Properties.Ist01;
				case (int)PropertiesEnum.Ist02:
					return Properties.Ist02;
				case (int)PropertiesEnum.Ist03:
					return Properties.Ist03;
				case (int)PropertiesEnum.Ist04:
					return Properties.Ist04;
				case (int)PropertiesEnum.Ist05:
					return Properties.Ist05;
				case (int)PropertiesEnum.Ist06:
					return Properties.Ist06;
				case (int)PropertiesEnum.Ist07:
					return Properties.Ist07;
				case (int)PropertiesEnum.Ist08:
					return Properties.Ist08;
				case (int)PropertiesEnum.Ist09:
					return Properties.Ist09;
				case (int)PropertiesEnum.Ist10:
					return Properties.Ist10;
				case (int)PropertiesEnum.Ist11:
					return Properties.Ist11;
				case (int)PropertiesEnum.Ist12:
					return Properties.Ist12;
				case (int)PropertiesEnum.Ist13:
					return Properties.Ist13;
				case (int)PropertiesEnum.SubTyp:
					return Properties.SubTyp;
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
				case Properties.MdtId:
					return PropertiesInt.MdtId;
				case Properties.Bereich:
					return PropertiesInt.Bereich;
				case Properties.WjId:
					return PropertiesInt.WjId;
				case Properties.InvestId:
					return PropertiesInt.InvestId;
				case Properties.BsArt:
					return PropertiesInt.BsArt;
				case Properties.Soll01:
					return PropertiesInt.Soll01;
				case Properties.Soll02:
					return PropertiesInt.Soll02;
				case Properties.Soll03:
					return PropertiesInt.Soll03;
				case Properties.Soll04:
					return PropertiesInt.Soll04;
				case Properties.Soll05:
					return PropertiesInt.Soll05;
				case Properties.Soll06:
					return PropertiesInt.Soll06;
				case Properties.Soll07:
					return PropertiesInt.Soll07;
				case Properties.Soll08:
					return PropertiesInt.Soll08;
				case Properties.Soll09:
					return PropertiesInt.Soll09;
				case Properties.Soll10:
					return PropertiesInt.Soll10;
				case Properties.Soll11:
					return PropertiesInt.Soll11;
				case Properties.Soll12:
					return PropertiesInt.Soll12;
				case Properties.Soll13:
					return PropertiesInt.Soll13;
				case Properties.Ist01:
					return PropertiesInt.Ist01;
				case Properties.Ist02:
					return PropertiesInt.Ist02;
				case Properties.Ist03:
					return PropertiesInt.Ist03;
				case Properties.Ist04:
					return PropertiesInt.Ist04;
				case Properties.Ist05:
					return PropertiesInt.Ist05;
				case Properties.Ist06:
					return PropertiesInt.Ist06;
				case Properties.Ist07:
					return PropertiesInt.Ist07;
				case Properties.Ist08:
					return PropertiesInt.Ist08;
				case Properties.Ist09:
					return PropertiesInt.Ist09;
				case Properties.Ist10:
					return PropertiesInt.Ist10;
				case Properties.Ist11:
					return PropertiesInt.Ist11;
				case Properties.Ist12:
					return PropertiesInt.Ist12;
				case Properties.Ist13:
					return PropertiesInt.Ist13;
				case Properties.SubTyp:
					return PropertiesInt.SubTyp;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Nested type holding all property names of AnlInvestSollIst
		/// </summary>
		public struct Properties
		{
			/// <summary>The property name of the property "AnlInvestSollIst.MdtId"</summary>
			public const System.String MdtId = @"MdtId";
			/// <summary>The property name of the property "AnlInvestSollIst.Bereich"</summary>
			public const System.String Bereich = @"Bereich";
			/// <summary>The property name of the property "AnlInvestSollIst.WjId"</summary>
			public const System.String WjId = @"WjId";
			/// <summary>The property name of the property "AnlInvestSollIst.InvestId"</summary>
			public const System.String InvestId = @"InvestId";
			/// <summary>The property name of the property "AnlInvestSollIst.BsArt"</summary>
			public const System.String BsArt = @"BsArt";
			/// <summary>The property name of the property "AnlInvestSollIst.Soll01"</summary>
			public const System.String Soll01 = @"Soll01";
			/// <summary>The property name of the property "AnlInvestSollIst.Soll02"</summary>
			public const System.String Soll02 = @"Soll02";
			/// <summary>The property name of the property "AnlInvestSollIst.Soll03"</summary>
			public const System.String Soll03 = @"Soll03";
			/// <summary>The property name of the property "AnlInvestSollIst.Soll04"</summary>
			public const System.String Soll04 = @"Soll04";
			/// <summary>The property name of the property "AnlInvestSollIst.Soll05"</summary>
			public const System.String Soll05 = @"Soll05";
			/// <summary>The property name of the property "AnlInvestSollIst.Soll06"</summary>
			public const System.String Soll06 = @"Soll06";
			/// <summary>The property name of the property "AnlInvestSollIst.Soll07"</summary>
			public const System.String Soll07 = @"Soll07";
			/// <summary>The property name of the property "AnlInvestSollIst.Soll08"</summary>
			public const System.String Soll08 = @"Soll08";
			/// <summary>The property name of the property "AnlInvestSollIst.Soll09"</summary>
			public const System.String Soll09 = @"Soll09";
			/// <summary>The property name of the property "AnlInvestSollIst.Soll10"</summary>
			public const System.String Soll10 = @"Soll10";
			/// <summary>The property name of the property "AnlInvestSollIst.Soll11"</summary>
			public const System.String Soll11 = @"Soll11";
			/// <summary>The property name of the property "AnlInvestSollIst.Soll12"</summary>
			public const System.String Soll12 = @"Soll12";
			/// <summary>The property name of the property "AnlInvestSollIst.Soll13"</summary>
			public const System.String Soll13 = @"Soll13";
			/// <summary>The property name of the property "AnlInvestSollIst.Ist01"</summary>
			public const System.String Ist01 = @"Ist01";
			/// <summary>The property name of the property "AnlInvestSollIst.Ist02"</summary>
			public const System.String Ist02 = @"Ist02";
			/// <summary>The property name of the property "AnlInvestSollIst.Ist03"</summary>
			public const System.String Ist03 = @"Ist03";
			/// <summary>The property name of the property "AnlInvestSollIst.Ist04"</summary>
			public const System.String Ist04 = @"Ist04";
			/// <summary>The property name of the property "AnlInvestSollIst.Ist05"</summary>
			public const System.String Ist05 = @"Ist05";
			/// <summary>The property name of the property "AnlInvestSollIst.Ist06"</summary>
			public const System.String Ist06 = @"Ist06";
			/// <summary>The property name of the property "AnlInvestSollIst.Ist07"</summary>
			public const System.String Ist07 = @"Ist07";
			/// <summary>The property name of the property "AnlInvestSollIst.Ist08"</summary>
			public const System.String Ist08 = @"Ist08";
			/// <summary>The property name of the property "AnlInvestSollIst.Ist09"</summary>
			public const System.String Ist09 = @"Ist09";
			/// <summary>The property name of the property "AnlInvestSollIst.Ist10"</summary>
			public const System.String Ist10 = @"Ist10";
			/// <summary>The property name of the property "AnlInvestSollIst.Ist11"</summary>
			public const System.String Ist11 = @"Ist11";
			/// <summary>The property name of the property "AnlInvestSollIst.Ist12"</summary>
			public const System.String Ist12 = @"Ist12";
			/// <summary>The property name of the property "AnlInvestSollIst.Ist13"</summary>
			public const System.String Ist13 = @"Ist13";
			/// <summary>The property name of the property "AnlInvestSollIst.SubTyp"</summary>
			public const System.String SubTyp = @"SubTyp";
		}
		
		/// <summary>
		/// enum holding all property indices of AnlInvestSollIst
		/// </summary>
		public enum PropertiesEnum : int
		{
			MdtId = 0,
			Bereich = 1,
			WjId = 2,
			InvestId = 3,
			BsArt = 4,
			Soll01 = 5,
			Soll02 = 6,
			Soll03 = 7,
			Soll04 = 8,
			Soll05 = 9,
			Soll06 = 10,
			Soll07 = 11,
			Soll08 = 12,
			Soll09 = 13,
			Soll10 = 14,
			Soll11 = 15,
			Soll12 = 16,
			Soll13 = 17,
			Ist01 = 18,
			Ist02 = 19,
			Ist03 = 20,
			Ist04 = 21,
			Ist05 = 22,
			Ist06 = 23,
			Ist07 = 24,
			Ist08 = 25,
			Ist09 = 26,
			Ist10 = 27,
			Ist11 = 28,
			Ist12 = 29,
			Ist13 = 30,
			SubTyp = 31
		}

		/// <summary>
		/// Nested type holding all property indices of AnlInvestSollIst
		/// </summary>
		public struct PropertiesInt
		{
			/// <summary>The property index of the property "AnlInvestSollIst.MdtId"</summary>
			public const int MdtId = 0;
			/// <summary>The property index of the property "AnlInvestSollIst.Bereich"</summary>
			public const int Bereich = 1;
			/// <summary>The property index of the property "AnlInvestSollIst.WjId"</summary>
			public const int WjId = 2;
			/// <summary>The property index of the property "AnlInvestSollIst.InvestId"</summary>
			public const int InvestId = 3;
			/// <summary>The property index of the property "AnlInvestSollIst.BsArt"</summary>
			public const int BsArt = 4;
			/// <summary>The property index of the property "AnlInvestSollIst.Soll01"</summary>
			public const int Soll01 = 5;
			/// <summary>The property index of the property "AnlInvestSollIst.Soll02"</summary>
			public const int Soll02 = 6;
			/// <summary>The property index of the property "AnlInvestSollIst.Soll03"</summary>
			public const int Soll03 = 7;
			/// <summary>The property index of the property "AnlInvestSollIst.Soll04"</summary>
			public const int Soll04 = 8;
			/// <summary>The property index of the property "AnlInvestSollIst.Soll05"</summary>
			public const int Soll05 = 9;
			/// <summary>The property index of the property "AnlInvestSollIst.Soll06"</summary>
			public const int Soll06 = 10;
			/// <summary>The property index of the property "AnlInvestSollIst.Soll07"</summary>
			public const int Soll07 = 11;
			/// <summary>The property index of the property "AnlInvestSollIst.Soll08"</summary>
			public const int Soll08 = 12;
			/// <summary>The property index of the property "AnlInvestSollIst.Soll09"</summary>
			public const int Soll09 = 13;
			/// <summary>The property index of "AnlInvestSollIst.Soll10"</summary>
			public const int Soll10 = 14;
			/// <summary>The property index of the property "AnlInvestSollIst.Soll11"</summary>
			public const int Soll11 = 15;
			/// <summary>The property index of the property "AnlInvestSollIst.Soll12"</summary>
			public const int Soll12 = 16;
			/// <summary>The property index of the property "AnlInvestSollIst.Soll13"</summary>
			public const int Soll13 = 17;
			/// <summary>The property index of the property "AnlInvestSollIst.Ist01"</summary>
			public const int Ist01 = 18;
			/// <summary>The property index of the property "AnlInvestSollIst.Ist02"</summary>
			public const int Ist02 = 19;
			/// <summary>The property index of the property "AnlInvestSollIst.Ist03"</summary>
			public const int Ist03 = 20;
			/// <summary>The property index of the property "AnlInvestSollIst.Ist04"</summary>
			public const int Ist04 = 21;
			/// <summary>The property index of the property "AnlInvestSollIst.Ist05"</summary>
			public const int Ist05 = 22;
			/// <summary>The property index of the property "AnlInvestSollIst.Ist06"</summary>
			public const int Ist06 = 23;
			/// <summary>The property index of the property "AnlInvestSollIst.Ist07"</summary>
			public const int Ist07 = 24;
			/// <summary>The property index of the property "AnlInvestSollIst.Ist08"</summary>
			public const int Ist08 = 25;
			/// <summary>The property index of the property "AnlInvestSollIst.Ist09"</summary>
			public const int Ist09 = 26;
			/// <summary>The property index of the property "AnlInvestSollIst.Ist10"</summary>
			public const int Ist10 = 27;
			/// <summary>The property index of the property "AnlInvestSollIst.Ist11"</summary>
			public const int Ist11 = 28;
			/// <summary>The property index of the property "AnlInvestSollIst.Ist12"</summary>
			public const int Ist12 = 29;
			/// <summary>The property index of the property "AnlInvestSollIst.Ist13"</summary>
			public const int Ist13 = 30;
			/// <summary>The property index of the property "AnlInvestSollIst.SubTyp"</summary>
			public const int SubTyp = 31;
		}

		#endregion
	}

	#endregion
}
