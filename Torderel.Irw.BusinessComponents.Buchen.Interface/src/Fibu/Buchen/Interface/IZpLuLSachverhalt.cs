/*
 * Enumerations whose numbers are fixed explicitly and do not follow declaration order, so stored
 * or passed ints map correctly only through these values.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
	/// <summary>
	/// In Deutschland Möglichkeiten der Zahlung an Leistungsempfänger.
	/// </summary>
	public enum SachverhaltModus
	{
		LuLSachverhalt = 0,
		SteuerlicherSachverhaltPauschal = 1,
		SteuerlicherSachverhaltSollIst = 2,
		LuLSachverhaltVollerStSatz = 3,
		LuLSachverhaltAvFunktion = 4,
		LULSachverhaltAM = 5,
		SkontoSachverhalt = 6
	}

	/// <summary>
	/// In Deutschland Leistung und Lieferung Nachweis.
	/// </summary>
	public enum LuLSachverhaltDE
	{
		Nr1 = 1,
		Nr2 = 2,
		Nr3 = 3,
		Nr4 = 4,
		Nr5 = 5,
		SonstigeDE = 7,
		/// <summary>
		/// Value 6 is unused here, so Nr6 is 8 and Nr10 is 12; deriving a number from the name's
		/// position gives wrong values.
		/// </summary>
		Nr6 = 8,
		Nr7 = 9,
		Nr8 = 10,
		Nr9 = 11,
		Nr10 = 12,
		AM1 = 101,
		AM2 = 102
	}

	/// <summary>
	/// In Oesterreich Leistung und Lieferung Nachweis.
	/// </summary>
	public enum LuLSachverhaltAT
	{
		/// <summary>
		/// These values run out of declaration order: Abs1 is 4 while Abs1b is 2, and 1 is unused.
		/// </summary>
		Abs1 = 4,
		Abs1a = 6,
		Abs1b = 2,
		Abs1c = 5,
		Abs1d = 3,
		SonstigeAT = 7,
		Abs1e = 8,
		Abs1eMobilfunk = 12
	}

	/// <summary>
	/// In Deutschland Bestimmung des Steuersatzes.
	/// </summary>
	public enum StSachverhalt
	{
		AV_30_090 = 1,
		AV_30_050 = 2,
		AM_80_090 = 3,
		AM_80_050 = 4,
		AM_71_501 = 5,
		AM_69_463 = 6,
		AM_71_502 = 7,
		AV_30_580 = 8,
		AV_30_581 = 9,
		AV_54_580 = 10,
		AV_54_581 = 11,
		AV_30_582 = 12,
		AV_30_583 = 13,
		AV_54_582 = 14,
		AV_54_583 = 15,
		AV_12_003 = 16
	}

	/// <summary>
	/// Gibt an welche SHKennzeichen angezeigt werden sollen.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlSerializerAssembly]
	public enum SHKennzeichen
	{
		Alle = 0,
		NurSoll = 1,
		NurHaben = 2,
		Beide = 3,
		HabenHaben = 4,
		SoIst = 5
	}

}
