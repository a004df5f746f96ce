namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region class AnlInvestabzugConstants definition
	/// <summary>
	/// The class provides functionality to retrieve string names and field numbers indexed at names and names indexed at the field numbers of the AnlInvestabzug class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", @"")]
	public struct AnlInvestabzugConstants
	{
		/// <summary>
		/// the name of the type described by this constants class
		/// </summary>
		public const System.String TypeName = @"AnlInvestabzug";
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
				case (int)PropertiesEnum.FlagStatus:
					return Properties.FlagStatus;
				case (int)PropertiesEnum.InvestJahr:
					return Properties.InvestJahr;
				case (int)PropertiesEnum.InvestBez:
					return Properties.InvestBez;
				case (int)PropertiesEnum.InvestAnfDat:
					return Properties.InvestAnfDat;
				case (int)PropertiesEnum.InvestEndDat:
					return Properties.InvestEndDat;
				case (int)PropertiesEnum.GeplAhk:
					return Properties.GeplAhk;
				case (int)PropertiesEnum.GeplAhkSumme:
					return Properties.GeplAhkSumme;
				case (int)PropertiesEnum.GeplAhkWjBeg:
					return Properties.GeplAhkWjBeg;
				case (int)PropertiesEnum.GeplAhkWjEnd:
					return Properties.GeplAhkWjEnd;
				case (int)PropertiesEnum.GeplAhkErhAkt:
					return Properties.GeplAhkErhAkt;
				case (int)PropertiesEnum.GeplAhkErh2:
					return Properties.GeplAhkErh2;
				case (int)PropertiesEnum.GeplAhkErh3:
					return Properties.GeplAhkErh3;
				case (int)PropertiesEnum.GeplAhkAuflAkt:
					return Properties.GeplAhkAuflAkt;
				case (int)PropertiesEnum.GeplAhkAufl2:
					return Properties.GeplAhkAufl2;
				case (int)PropertiesEnum.GeplAhkAufl3:
					return Properties.GeplAhkAufl3;
				case (int)PropertiesEnum.GeplAhkAufl4:
					return Properties.GeplAhkAufl4;
				case (int)PropertiesEnum.GeplAhkUebAkt:
					return Properties.GeplAhkUebAkt;
				case (int)PropertiesEnum.GeplAhkUeb2:
					return Properties.GeplAhkUeb2;
				case (int)PropertiesEnum.GeplAhkUeb3:
					return Properties.GeplAhkUeb3;
				case (int)PropertiesEnum.GeplAhkUeb4:
					return Properties.GeplAhkUeb4;
				case (int)PropertiesEnum.GeplAhkErhDat2:
					return Properties.GeplAhkErhDat2;
				case (int)PropertiesEnum.GeplAhkErhDat3:
					return Properties.GeplAhkErhDat3;
				case (int)PropertiesEnum.GeplAhkAuflDat2:
					return Properties.GeplAhkAuflDat2;
				case (int)PropertiesEnum.GeplAhkAuflDat3:
					return Properties.GeplAhkAuflDat3;
				case (int)PropertiesEnum.GeplAhkAuflDat4:
					return Properties.GeplAhkAuflDat4;
				case (int)PropertiesEnum.GeplAhkUebDat2:
					return Properties.GeplAhkUebDat2;
				case (int)PropertiesEnum.GeplAhkUebDat3:
					return Properties.GeplAhkUebDat3;
				case (int)PropertiesEnum.GeplAhkUebDat4:
					return Properties.GeplAhkUebDat4;
				case (int)PropertiesEnum.FlagInvest1:
					return Properties.FlagInvest1;
				case (int)PropertiesEnum.FlagInvest2:
					return Properties.FlagInvest2;
				case (int)PropertiesEnum.FlagInvest3:
					return Properties.FlagInvest3;
				case (int)PropertiesEnum.InvestProz1:
					return Properties.InvestProz1;
				case (int)PropertiesEnum.InvestProz2:
					return Properties.InvestProz2;
				case (int)PropertiesEnum.InvestProz3:
					return Properties.InvestProz3;
				case (int)PropertiesEnum.InvestProzGes:
					return Properties.InvestProzGes;
				case (int)PropertiesEnum.Invest:
					return Properties.Invest;
				case (int)PropertiesEnum.InvestSumme:
					return Properties.InvestSumme;
				case (int)PropertiesEnum.InvestWjBeg:
					return Properties.InvestWjBeg;
				case (int)PropertiesEnum.InvestWjEnd:
					return Properties.InvestWjEnd;
				case (int)PropertiesEnum.InvestErhAkt:
					return Properties.InvestErhAkt;
				case (int)PropertiesEnum.InvestErh2:
					return Properties.InvestErh2;
				case (int)PropertiesEnum.InvestErh3:
					return Properties.InvestErh3;
				case (int)PropertiesEnum.InvestAuflAkt:
					return Properties.InvestAuflAkt;
				case (int)PropertiesEnum.InvestAufl2:
					return Properties.InvestAufl2;
				case (int)PropertiesEnum.InvestAufl3:
					return Properties.InvestAufl3;
				case (int)PropertiesEnum.InvestAufl4:
					return Properties.InvestAufl4;
				case (int)PropertiesEnum.InvestUebAkt:
					return Properties.InvestUebAkt;
				case (int)PropertiesEnum.InvestUeb2:
					return Properties.InvestUeb2;
				case (int)PropertiesEnum.InvestUeb3:
					return Properties.InvestUeb3;
				case (int)PropertiesEnum.InvestUeb4:
					return Properties.InvestUeb4;
				case (int)PropertiesEnum.InvestRueckJahr:
					return Properties.InvestRueckJahr;
				case (int)PropertiesEnum.InvestGuid:
					return Properties.InvestGuid;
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
				case Properties.FlagStatus:
					return PropertiesInt.FlagStatus;
				case Properties.InvestJahr:
					return PropertiesInt.InvestJahr;
				case Properties.InvestBez:
					return PropertiesInt.InvestBez;
				case Properties.InvestAnfDat:
					return PropertiesInt.InvestAnfDat;
				case Properties.InvestEndDat:
					return PropertiesInt.InvestEndDat;
				case Properties.GeplAhk:
					return PropertiesInt.GeplAhk;
				case Properties.GeplAhkSumme:
					return PropertiesInt.GeplAhkSumme;
				case Properties.GeplAhkWjBeg:
					return PropertiesInt.GeplAhkWjBeg;
				case Properties.GeplAhkWjEnd:
					return PropertiesInt.GeplAhkWjEnd;
				case Properties.GeplAhkErhAkt:
					return PropertiesInt.GeplAhkErhAkt;
				case Properties.GeplAhkErh2:
					return PropertiesInt.GeplAhkErh2;
				case Properties.GeplAhkErh3:
					return PropertiesInt.GeplAhkErh3;
				case Properties.GeplAhkAuflAkt:
					return PropertiesInt.GeplAhkAuflAkt;
				case Properties.GeplAhkAufl2:
					return PropertiesInt.GeplAhkAufl2;
				case Properties.GeplAhkAufl3:
					return PropertiesInt.GeplAhkAufl3;
				case Properties.GeplAhkAufl4:
					return PropertiesInt.GeplAhkAufl4;
				case Properties.GeplAhkUebAkt:
					return PropertiesInt.GeplAhkUebAkt;
				case Properties.GeplAhkUeb2:
					return PropertiesInt.GeplAhkUeb2;
				case Properties.GeplAhkUeb3:
					return PropertiesInt.GeplAhkUeb3;
				case Properties.GeplAhkUeb4:
					return PropertiesInt.GeplAhkUeb4;
				case Properties.GeplAhkErhDat2:
					return PropertiesInt.GeplAhkErhDat2;
				case Properties.GeplAhkErhDat3:
					return PropertiesInt.GeplAhkErhDat3;
				case Properties.GeplAhkAuflDat2:
					return PropertiesInt.GeplAhkAuflDat2;
				case Properties.GeplAhkAuflDat3:
					return PropertiesInt.GeplAhkAuflDat3;
				case Properties.GeplAhkAuflDat4:
					return PropertiesInt.GeplAhkAuflDat4;
				case Properties.GeplAhkUebDat2:
					return PropertiesInt.GeplAhkUebDat2;
				case Properties.GeplAhkUebDat3:
					return PropertiesInt.GeplAhkUebDat3;
				case Properties.GeplAhkUebDat4:
					return PropertiesInt.GeplAhkUebDat4;
				case Properties.FlagInvest1:
					return PropertiesInt.FlagInvest1;
				case Properties.FlagInvest2:
					return PropertiesInt.FlagInvest2;
				case Properties.FlagInvest3:
					return PropertiesInt.FlagInvest3;
				case Properties.InvestProz1:
					return PropertiesInt.InvestProz1;
				case Properties.InvestProz2:
					return PropertiesInt.InvestProz2;
				case Properties.InvestProz3:
					return PropertiesInt.InvestProz3;
				case Properties.InvestProzGes:
					return PropertiesInt.InvestProzGes;
				case Properties.Invest:
					return PropertiesInt.Invest;
				case Properties.InvestSumme:
					return PropertiesInt.InvestSumme;
				case Properties.InvestWjBeg:
					return PropertiesInt.InvestWjBeg;
				case Properties.InvestWjEnd:
					return PropertiesInt.InvestWjEnd;
				case Properties.InvestErhAkt:
					return PropertiesInt.InvestErhAkt;
				case Properties.InvestErh2:
					return PropertiesInt.InvestErh2;
				case Properties.InvestErh3:
					return PropertiesInt.InvestErh3;
				case Properties.InvestAuflAkt:
					return PropertiesInt.InvestAuflAkt;
				case Properties.InvestAufl2:
					return PropertiesInt.InvestAufl2;
				case Properties.InvestAufl3:
					return PropertiesInt.InvestAufl3;
				case Properties.InvestAufl4:
					return PropertiesInt.InvestAufl4;
				case Properties.InvestUebAkt:
					return PropertiesInt.InvestUebAkt;
				case Properties.InvestUeb2:
					return PropertiesInt.InvestUeb2;
				case Properties.InvestUeb3:
					return PropertiesInt.InvestUeb3;
				case Properties.InvestUeb4:
					return PropertiesInt.InvestUeb4;
				case Properties.InvestRueckJahr:
					return PropertiesInt.InvestRueckJahr;
				case Properties.InvestGuid:
					return PropertiesInt.InvestGuid;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Nested type holding all property names of AnlInvestabzug
		/// </summary>
		public struct Properties
		{
			/// <summary>The property name of the property "AnlInvestabzug.MdtId"</summary>
			public const System.String MdtId = @"MdtId";
			/// <summary>The property name of the property "AnlInvestabzug.Bereich"</summary>
			public const System.String Bereich = @"Bereich";
			/// <summary>The property name of the property "AnlInvestabzug.WjId"</summary>
			public const System.String WjId = @"WjId";
			/// <summary>The property name of the property "AnlInvestabzug.InvestId"</summary>
			public const System.String InvestId = @"InvestId";
			/// <summary>The property name of the property "AnlInvestabzug.FlagStatus"</summary>
			public const System.String FlagStatus = @"FlagStatus";
			/// <summary>The property name of the property "AnlInvestabzug.InvestJahr"</summary>
			public const System.String InvestJahr = @"InvestJahr";
			/// <summary>The property name of the property "AnlInvestabzug.InvestBez"</summary>
			public const System.String InvestBez = @"InvestBez";
			/// <summary>The property name of the property "AnlInvestabzug.InvestAnfDat"</summary>
			public const System.String InvestAnfDat = @"InvestAnfDat";
			/// <summary>The property name of the property "AnlInvestabzug.InvestEndDat"</summary>
			public const System.String InvestEndDat = @"InvestEndDat";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhk"</summary>
			public const System.String GeplAhk = @"GeplAhk";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkSumme"</summary>
			public const System.String GeplAhkSumme = @"GeplAhkSumme";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkWjBeg"</summary>
			public const System.String GeplAhkWjBeg = @"GeplAhkWjBeg";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkWjEnd"</summary>
			public const System.String GeplAhkWjEnd = @"GeplAhkWjEnd";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkErhAkt"</summary>
			public const System.String GeplAhkErhAkt = @"GeplAhkErhAkt";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkErh2"</summary>
			public const System.String GeplAhkErh2 = @"GeplAhkErh2";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkErh3"</summary>
			public const System.String GeplAhkErh3 = @"GeplAhkErh3";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkAuflAkt"</summary>
			public const System.String GeplAhkAuflAkt = @"GeplAhkAuflAkt";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkAufl2"</summary>
			public const System.String GeplAhkAufl2 = @"GeplAhkAufl2";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkAufl3"</summary>
			public const System.String GeplAhkAufl3 = @"GeplAhkAufl3";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkAufl4"</summary>
			public const System.String GeplAhkAufl4 = @"GeplAhkAufl4";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkUebAkt"</summary>
			public const System.String GeplAhkUebAkt = @"GeplAhkUebAkt";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkUeb2"</summary>
			public const System.String GeplAhkUeb2 = @"GeplAhkUeb2";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkUeb3"</summary>
			public const System.String GeplAhkUeb3 = @"GeplAhkUeb3";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkUeb4"</summary>
			public const System.String GeplAhkUeb4 = @"GeplAhkUeb4";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkErhDat2"</summary>
			public const System.String GeplAhkErhDat2 = @"GeplAhkErhDat2";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkErhDat3"</summary>
			public const System.String GeplAhkErhDat3 = @"GeplAhkErhDat3";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkAuflDat2"</summary>
			public const System.String GeplAhkAuflDat2 = @"GeplAhkAuflDat2";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkAuflDat3"</summary>
			public const System.String GeplAhkAuflDat3 = @"GeplAhkAuflDat3";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkAuflDat4"</summary>
			public const System.String GeplAhkAuflDat4 = @"GeplAhkAuflDat4";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkUebDat2"</summary>
			public const System.String GeplAhkUebDat2 = @"GeplAhkUebDat2";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkUebDat3"</summary>
			public const System.String GeplAhkUebDat3 = @"GeplAhkUebDat3";
			/// <summary>The property name of the property "AnlInvestabzug.GeplAhkUebDat4"</summary>
			public const System.String GeplAhkUebDat4 = @"GeplAhkUebDat4";
			/// <summary>The property name of the property "AnlInvestabzug.FlagInvest1"</summary>
			public const System.String FlagInvest1 = @"FlagInvest1";
			/// <summary>The property name of the property "AnlInvestabzug.FlagInvest2"</summary>
			public const System.String FlagInvest2 = @"FlagInvest2";
			/// <summary>The property name of the property "AnlInvestabzug.FlagInvest3"</summary>
			public const System.String FlagInvest3 = @"FlagInvest3";
			/// <summary>The property name of the property "AnlInvestabzug.InvestProz1"</summary>
			public const System.String InvestProz1 = @"InvestProz1";
			/// <summary>The property name of the property "AnlInvestabzug.InvestProz2"</summary>
			public const System.String InvestProz2 = @"InvestProz2";
			/// <summary>The property name of the property "AnlInvestabzug.InvestProz3"</summary>
			public const System.String InvestProz3 = @"InvestProz3";
			/// <summary>The property name of the property "AnlInvestabzug.InvestProzGes"</summary>
			public const System.String InvestProzGes = @"InvestProzGes";
			/// <summary>The property name of the property "AnlInvestabzug.Invest"</summary>
			public const System.String Invest = @"Invest";
			/// <summary>The property name of the property "AnlInvestabzug.InvestSumme"</summary>
			public const System.String InvestSumme = @"InvestSumme";
			/// <summary>The property name of the property "AnlInvestabzug.InvestWjBeg"</summary>
			public const System.String InvestWjBeg = @"InvestWjBeg";
			/// <summary>The property name of the property "AnlInvestabzug.InvestWjEnd"</summary>
			public const System.String InvestWjEnd = @"InvestWjEnd";
			/// <summary>The property name of the property "AnlInvestabzug.InvestErhAkt"</summary>
			public const System.String InvestErhAkt = @"InvestErhAkt";
			/// <summary>The property name of the property "AnlInvestabzug.InvestErh2"</summary>
			public const System.String InvestErh2 = @"InvestErh2";
			/// <summary>The property name of the property "AnlInvestabzug.InvestErh3"</summary>
			public const System.String InvestErh3 = @"InvestErh3";
			/// <summary>The property name of the property "AnlInvestabzug.InvestAuflAkt"</summary>
			public const System.String InvestAuflAkt = @"InvestAuflAkt";
			/// <summary>The property name of the property "AnlInvestabzug.InvestAufl2"</summary>
			public const System.String InvestAufl2 = @"InvestAufl2";
			/// <summary>The property name of the property "AnlInvestabzug.InvestAufl3"</summary>
			public const System.String InvestAufl3 = @"InvestAufl3";
			/// <summary>The property name of the property "AnlInvestabzug.InvestAufl4"</summary>
			public const System.String InvestAufl4 = @"InvestAufl4";
			/// <summary>The property name of the property "AnlInvestabzug.InvestUebAkt"</summary>
			public const System.String InvestUebAkt = @"InvestUebAkt";
			/// <summary>The property name of the property "AnlInvestabzug.InvestUeb2"</summary>
			public const System.String InvestUeb2 = @"InvestUeb2";
			/// <summary>The property name of the property "AnlInvestabzug.InvestUeb3"</summary>
			public const System.String InvestUeb3 = @"InvestUeb3";
			/// <summary>The property name of the property "AnlInvestabzug.InvestUeb4"</summary>
			public const System.String InvestUeb4 = @"InvestUeb4";
			/// <summary>The property name of the property "AnlInvestabzug.InvestRueckJahr"</summary>
			public const System.String InvestRueckJahr = @"InvestRueckJahr";
			/// <summary>The property name of the property "AnlInvestabzug.InvestGuid"</summary>
			public const System.String InvestGuid = @"InvestGuid";
		}
		
		/// <summary>
		/// enum holding all property indices of AnlInvestabzug
		/// </summary>
		public enum PropertiesEnum : int
		{
			MdtId = 0,
			Bereich = 1,
			WjId = 2,
			InvestId = 3,
			FlagStatus = 4,
			InvestJahr = 5,
			InvestBez = 6,
			InvestAnfDat = 7,
			InvestEndDat = 8,
			GeplAhk = 9,
			GeplAhkSumme = 10,
			GeplAhkWjBeg = 11,
			GeplAhkWjEnd = 12,
			GeplAhkErhAkt = 13,
			GeplAhkErh2 = 14,
			GeplAhkErh3 = 15,
			GeplAhkAuflAkt = 16,
			GeplAhkAufl2 = 17,
			GeplAhkAufl3 = 18,
			GeplAhkAufl4 = 19,
			GeplAhkUebAkt = 20,
			GeplAhkUeb2 = 21,
			GeplAhkUeb3 = 22,
			GeplAhkUeb4 = 23,
			GeplAhkErhDat2 = 24,
			GeplAhkErhDat3 = 25,
			GeplAhkAuflDat2 = 26,
			GeplAhkAuflDat3 = 27,
			GeplAhkAuflDat4 = 28,
			GeplAhkUebDat2 = 29,
			GeplAhkUebDat3 = 30,
			GeplAhkUebDat4 = 31,
			FlagInvest1 = 32,
			FlagInvest2 = 33,
			FlagInvest3 = 34,
			InvestProz1 = 35,
			InvestProz2 = 36,
			InvestProz3 = 37,
			InvestProzGes = 38,
			Invest = 39,
			InvestSumme = 40,
			InvestWjBeg = 41,
			InvestWjEnd = 42,
			InvestErhAkt = 43,
			InvestErh2 = 44,
			InvestErh3 = 45,
			InvestAuflAkt = 46,
			InvestAufl2 = 47,
			InvestAufl3 = 48,
			InvestAufl4 = 49,
			InvestUebAkt = 50,
			InvestUeb2 = 51,
			InvestUeb3 = 52,
			InvestUeb4 = 53,
			InvestRueckJahr = 54,
			InvestGuid = 55
		}

		/// <summary>
		/// Nested type holding all property indices of AnlInvestabzug
		/// </summary>
		public struct PropertiesInt
		{
			/// <summary>The property index of the property "AnlInvestabzug.MdtId"</summary>
			public const int MdtId = 0;
			/// <summary>The property index of the property "AnlInvestabzug.Bereich"</summary>
			public const int Bereich = 1;
			/// <summary>The property index of the property "AnlInvestabzug.WjId"</summary>
			public const int WjId = 2;
			/// <summary>The property index of the property "AnlInvestabzug.InvestId"</summary>
			public const int InvestId = 3;
			/// <summary>The property index of the property "AnlInvestabzug.FlagStatus"</summary>
			public const int FlagStatus = 4;
			/// <summary>The property index of the property "AnlInvestabzug.InvestJahr"</summary>
			public const int InvestJahr = 5;
			/// <summary>The property index of the property "AnlInvestabzug.InvestBez"</summary>
			public const int InvestBez = 6;
			/// <summary>The property index of the property "AnlInvestabzug.InvestAnfDat"</summary>
			public const int InvestAnfDat = 7;
			/// <summary>The property index of the property "AnlInvestabzug.InvestEndDat"</summary>
			public const int InvestEndDat = 8;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhk"</summary>
			public const int GeplAhk = 9;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkSumme"</summary>
			public const int GeplAhkSumme = 10;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkWjBeg"</summary>
			public const int GeplAhkWjBeg = 11;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkWjEnd"</summary>
			public const int GeplAhkWjEnd = 12;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkErhAkt"</summary>
			public const int GeplAhkErhAkt = 13;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkErh2"</summary>
			public const int GeplAhkErh2 = 14;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkErh3"</summary>
			public const int GeplAhkErh3 = 15;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkAuflAkt"</summary>
			public const int GeplAhkAuflAkt = 16;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkAufl2"</summary>
			public const int GeplAhkAufl2 = 17;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkAufl3"</summary>
			public const int GeplAhkAufl3 = 18;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkAufl4"</summary>
			public const int GeplAhkAufl4 = 19;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkUebAkt"</summary>
			public const int GeplAhkUebAkt = 20;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkUeb2"</summary>
			public const int GeplAhkUeb2 = 21;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkUeb3"</summary>
			public const int GeplAhkUeb3 = 22;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkUeb4"</summary>
			public const int GeplAhkUeb4 = 23;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkErhDat2"</summary>
			public const int GeplAhkErhDat2 = 24;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkErhDat3"</summary>
			public const int GeplAhkErhDat3 = 25;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkAuflDat2"</summary>
			public const int GeplAhkAuflDat2 = 26;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkAuflDat3"</summary>
			public const int GeplAhkAuflDat3 = 27;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkAuflDat4"</summary>
			public const int GeplAhkAuflDat4 = 28;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkUebDat2"</summary>
			public const int GeplAhkUebDat2 = 29;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkUebDat3"</summary>
			public const int GeplAhkUebDat3 = 30;
			/// <summary>The property index of the property "AnlInvestabzug.GeplAhkUebDat4"</summary>
			public const int GeplAhkUebDat4 = 31;
			/// <summary>The property index of the property "AnlInvestabzug.FlagInvest1"</summary>
			public const int FlagInvest1 = 32;
			/// <summary>The property index of the property "AnlInvestabzug.FlagInvest2"</summary>
			public const int FlagInvest2 = 33;
			/// <summary>The property index of the property "AnlInvestabzug.FlagInvest3"</summary>
			public const int FlagInvest3 = 34;
			/// <summary>The property index of the property "AnlInvestabzug.InvestProz1"</summary>
			public const int InvestProz1 = 35;
			/// <summary>The property index of the property "AnlInvestabzug.InvestProz2"</summary>
			public const int InvestProz2 = 36;
			/// <summary>The property index of the property "AnlInvestabzug.InvestProz3"</summary>
			public const int InvestProz3 = 37;
			/// <summary>The property index of the property "AnlInvestabzug.InvestProzGes"</summary>
			public const int InvestProzGes = 38;
			/// <summary>The property index of the property "AnlInvestabzug.Invest"</summary>
			public const int Invest = 39;
			/// <summary>The property index of the property "AnlInvestabzug.InvestSumme"</summary>
			public const int InvestSumme = 40;
			/// <summary>The property index of the property "AnlInvestabzug.InvestWjBeg"</summary>
			public const int InvestWjBeg = 41;
			/// <summary>The property index of the property "AnlInvestabzug.InvestWjEnd"</summary>
			public const int InvestWjEnd = 42;
			/// <summary>The property index of the property "AnlInvestabzug.InvestErhAkt"</summary>
			public const int InvestErhAkt = 43;
			/// <summary>The property index of the property "AnlInvestabzug.InvestErh2"</summary>
			public const int InvestErh2 = 44;
			/// <summary>The property index of the property "AnlInvestabzug.InvestErh3"</summary>
			public const int InvestErh3 = 45;
			/// <summary>The property index of the property "AnlInvestabzug.InvestAuflAkt"</summary>
			public const int InvestAuflAkt = 46;
			/// <summary>The property index of the property "AnlInvestabzug.InvestAufl2"</summary>
			public const int InvestAufl2 = 47;
			/// <summary>The property index of the property "AnlInvestabzug.InvestAufl3"</summary>
			public const int InvestAufl3 = 48;
			/// <summary>The property index of the property "AnlInvestabzug.InvestAufl4"</summary>
			public const int InvestAufl4 = 49;
			/// <summary>The property index of the property "AnlInvestabzug.InvestUebAkt"</summary>
			public const int InvestUebAkt = 50;
			/// <summary>The property index of the property "AnlInvestabzug.InvestUeb2"</summary>
			public const int InvestUeb2 = 51;
			/// <summary>The property index of the property "AnlInvestabzug.InvestUeb3"</summary>
			public const int InvestUeb3 = 52;
			/// <summary>The property index of the property "AnlInvestabzug.InvestUeb4"</summary>
			public const int InvestUeb4 = 53;
			/// <summary>The property index of the property "AnlInvestabzug.InvestRueckJahr"</summary>
			public const int InvestRueckJahr = 54;
			/// <summary>The property index of the property "AnlInvestabzug.InvestGuid"</summary>
			public const int InvestGuid = 55;
		}

		#endregion
	}

	#endregion
}
