/*
 * The property positions of AnlInvKost2 as int constants named after the property, which the data object
 * (AnlInvKost2.cs) reads and writes by; the values are those of PropertiesInt.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	public partial struct AnlInvKost2Constants
	{
		/// <summary>Position of Woher.</summary>
		public const int Woher = PropertiesInt.Woher;
		/// <summary>Position of MdtId.</summary>
		public const int MdtId = PropertiesInt.MdtId;
		/// <summary>Position of Bereich.</summary>
		public const int Bereich = PropertiesInt.Bereich;
		/// <summary>Position of WjId.</summary>
		public const int WjId = PropertiesInt.WjId;
		/// <summary>Position of WgId.</summary>
		public const int WgId = PropertiesInt.WgId;
		/// <summary>Position of DatumVon.</summary>
		public const int DatumVon = PropertiesInt.DatumVon;
		/// <summary>Position of DatumBis.</summary>
		public const int DatumBis = PropertiesInt.DatumBis;
		/// <summary>Position of KostXNr.</summary>
		public const int KostXNr = PropertiesInt.KostXNr;
		/// <summary>Position of Anteil.</summary>
		public const int Anteil = PropertiesInt.Anteil;
		/// <summary>Position of Prozentsatz.</summary>
		public const int Prozentsatz = PropertiesInt.Prozentsatz;
		/// <summary>Position of Bezeichnung.</summary>
		public const int Bezeichnung = PropertiesInt.Bezeichnung;
	}
}
