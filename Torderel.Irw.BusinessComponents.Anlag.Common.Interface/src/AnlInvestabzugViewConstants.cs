namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region class AnlInvestabzugViewConstants definition
	/// <summary>
	/// The class provides functionality to retrieve string names and field numbers indexed at names and names indexed at the field numbers of the AnlInvestabzugView class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", @"")]
	public struct AnlInvestabzugViewConstants
	{
		/// <summary>
		/// the name of the type described by this constants class
		/// </summary>
		public const System.String TypeName = @"AnlInvestabzugView";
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
				case (int)PropertiesEnum.Status:
					return Properties.Status;
				case (int)PropertiesEnum.InvestBez:
					return Properties.InvestBez;
				case (int)PropertiesEnum.InvestAnfDat:
					return Properties.InvestAnfDat;
				case (int)PropertiesEnum.InvestEndDat:
					return Properties.InvestEndDat;
				case (int)PropertiesEnum.GeplAhkWjBeg:
					return Properties.GeplAhkWjBeg;
				case (int)PropertiesEnum.GeplAhkWjEnd:
					return Properties.GeplAhkWjEnd;
				case (int)PropertiesEnum.InvestWjBeg:
					return Properties.InvestWjBeg;
				case (int)PropertiesEnum.InvestWjEnd:
					return Properties.InvestWjEnd;
				case (int)PropertiesEnum.InvestAuflAkt:
					return Properties.InvestAuflAkt;
				case (int)PropertiesEnum.InvestUebAkt:
					return Properties.InvestUebAkt;
				case (int)PropertiesEnum.Inventar:
					return Properties.Inventar;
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
				case Properties.Status:
					return PropertiesInt.Status;
				case Properties.InvestBez:
					return PropertiesInt.InvestBez;
				case Properties.InvestAnfDat:
					return PropertiesInt.InvestAnfDat;
				case Properties.InvestEndDat:
					return PropertiesInt.InvestEndDat;
				case Properties.GeplAhkWjBeg:
					return PropertiesInt.GeplAhkWjBeg;
				case Properties.GeplAhkWjEnd:
					return PropertiesInt.GeplAhkWjEnd;
				case Properties.InvestWjBeg:
					return PropertiesInt.InvestWjBeg;
				case Properties.InvestWjEnd:
					return PropertiesInt.InvestWjEnd;
				case Properties.InvestAuflAkt:
					return PropertiesInt.InvestAuflAkt;
				case Properties.InvestUebAkt:
					return PropertiesInt.InvestUebAkt;
				case Properties.Inventar:
					return PropertiesInt.Inventar;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Nested type holding all property names of AnlInvestabzugView
		/// </summary>
		public struct Properties
		{
			/// <summary>The property name of the property "AnlInvestabzugView.MdtId"</summary>
			public const System.String MdtId = @"MdtId";
			/// <summary>The property name of the property "AnlInvestabzugView.Bereich"</summary>
			public const System.String Bereich = @"Bereich";
			/// <summary>The property name of the property "AnlInvestabzugView.WjId"</summary>
			public const System.String WjId = @"WjId";
			/// <summary>The property name of the property "AnlInvestabzugView.InvestId"</summary>
			public const System.String InvestId = @"InvestId";
			/// <summary>The property name of the property "AnlInvestabzugView.Status"</summary>
			public const System.String Status = @"Status";
			/// <summary>The property name of the property "AnlInvestabzugView.InvestBez"</summary>
			public const System.String InvestBez = @"InvestBez";
			/// <summary>The property name of the property "AnlInvestabzugView.InvestAnfDat"</summary>
			public const System.String InvestAnfDat = @"InvestAnfDat";
			/// <summary>The property name of the property "AnlInvestabzugView.InvestEndDat"</summary>
			public const System.String InvestEndDat = @"InvestEndDat";
			/// <summary>The property name of the property "AnlInvestabzugView.GeplAhkWjBeg"</summary>
			public const System.String GeplAhkWjBeg = @"GeplAhkWjBeg";
			/// <summary>The property name of the property "AnlInvestabzugView.GeplAhkWjEnd"</summary>
			public const System.String GeplAhkWjEnd = @"GeplAhkWjEnd";
			/// <summary>The property name of the property "AnlInvestabzugView.InvestWjBeg"</summary>
			public const System.String InvestWjBeg = @"InvestWjBeg";
			/// <summary>The property name of the property "AnlInvestabzugView.InvestWjEnd"</summary>
			public const System.String InvestWjEnd = @"InvestWjEnd";
			/// <summary>The property name of the property "AnlInvestabzugView.InvestAuflAkt"</summary>
			public const System.String InvestAuflAkt = @"InvestAuflAkt";
			/// <summary>The property name of the property "AnlInvestabzugView.InvestUebAkt"</summary>
			public const System.String InvestUebAkt = @"InvestUebAkt";
			/// <summary>The property name of the property "AnlInvestabzugView.Inventar"</summary>
			public const System.String Inventar = @"Inventar";
		}
		
		/// <summary>
		/// enum holding all property indices of AnlInvestabzugView
		/// </summary>
		public enum PropertiesEnum : int
		{
			MdtId = 0,
			Bereich = 1,
			WjId = 2,
			InvestId = 3,
			Status = 4,
			InvestBez = 5,
			InvestAnfDat = 6,
			InvestEndDat = 7,
			GeplAhkWjBeg = 8,
			GeplAhkWjEnd = 9,
			InvestWjBeg = 10,
			InvestWjEnd = 11,
			InvestAuflAkt = 12,
			InvestUebAkt = 13,
			Inventar = 14
		}

		/// <summary>
		/// Nested type holding all property indices of AnlInvestabzugView
		/// </summary>
		public struct PropertiesInt
		{
			/// <summary>The property index of the property "AnlInvestabzugView.MdtId"</summary>
			public const int MdtId = 0;
			/// <summary>The property index of the property "AnlInvestabzugView.Bereich"</summary>
			public const int Bereich = 1;
			/// <summary>The property index of the property "AnlInvestabzugView.WjId"</summary>
			public const int WjId = 2;
			/// <summary>The property index of the property "AnlInvestabzugView.InvestId"</summary>
			public const int InvestId = 3;
			/// <summary>The property index of the property "AnlInvestabzugView.Status"</summary>
			public const int Status = 4;
			/// <summary>The property index of the property "AnlInvestabzugView.InvestBez"</summary>
			public const int InvestBez = 5;
			/// <summary>The property index of the property "AnlInvestabzugView.InvestAnfDat"</summary>
			public const int InvestAnfDat = 6;
			/// <summary>The property index of the property "AnlInvestabzugView.InvestEndDat"</summary>
			public const int InvestEndDat = 7;
			/// <summary>The property index of the property "AnlInvestabzugView.GeplAhkWjBeg"</summary>
			public const int GeplAhkWjBeg = 8;
			/// <summary>The property index of the property "AnlInvestabzugView.GeplAhkWjEnd"</summary>
			public const int GeplAhkWjEnd = 9;
			/// <summary>The property index of the property "AnlInvestabzugView.InvestWjBeg"</summary>
			public const int InvestWjBeg = 10;
			/// <summary>The property index of the property "AnlInvestabzugView.InvestWjEnd"</summary>
			public const int InvestWjEnd = 11;
			/// <summary>The property index of the property "AnlInvestabzugView.InvestAuflAkt"</summary>
			public const int InvestAuflAkt = 12;
			/// <summary>The property index of the property "AnlInvestabzugView.InvestUebAkt"</summary>
			public const int InvestUebAkt = 13;
			/// <summary>The property index of the property "AnlInvestabzugView.Inventar"</summary>
			public const int Inventar = 14;
		}

		#endregion
	}

	#endregion
}
