/*
 * The property positions of AnlInventarSofortAbgangView as int constants named <Property>Ordinal, which the
 * smart object (AnlInventarSofortAbgangViewSmart.datasmart.cs) switches on; the values are those of PropertiesInt.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	public partial struct AnlInventarSofortAbgangViewConstants
	{
		/// <summary>Position of MdtId.</summary>
		public const int MdtIdOrdinal = PropertiesInt.MdtId;
		/// <summary>Position of Bereich.</summary>
		public const int BereichOrdinal = PropertiesInt.Bereich;
		/// <summary>Position of WjId.</summary>
		public const int WjIdOrdinal = PropertiesInt.WjId;
		/// <summary>Position of WgId.</summary>
		public const int WgIdOrdinal = PropertiesInt.WgId;
		/// <summary>Position of Status.</summary>
		public const int StatusOrdinal = PropertiesInt.Status;
		/// <summary>Position of InventarNr.</summary>
		public const int InventarNrOrdinal = PropertiesInt.InventarNr;
		/// <summary>Position of InventarBez.</summary>
		public const int InventarBezOrdinal = PropertiesInt.InventarBez;
		/// <summary>Position of AhkBetragWjEnd.</summary>
		public const int AhkBetragWjEndOrdinal = PropertiesInt.AhkBetragWjEnd;
		/// <summary>Position of AhkDatum.</summary>
		public const int AhkDatumOrdinal = PropertiesInt.AhkDatum;
		/// <summary>Position of GesNd.</summary>
		public const int GesNdOrdinal = PropertiesInt.GesNd;
		/// <summary>Position of AfAArt.</summary>
		public const int AfAArtOrdinal = PropertiesInt.AfAArt;
		/// <summary>Position of KstNr.</summary>
		public const int KstNrOrdinal = PropertiesInt.KstNr;
		/// <summary>Position of KtrNr.</summary>
		public const int KtrNrOrdinal = PropertiesInt.KtrNr;
		/// <summary>Position of KontoNr.</summary>
		public const int KontoNrOrdinal = PropertiesInt.KontoNr;
		/// <summary>Position of StWertWjEnd.</summary>
		public const int StWertWjEndOrdinal = PropertiesInt.StWertWjEnd;
		/// <summary>Position of FilialNr.</summary>
		public const int FilialNrOrdinal = PropertiesInt.FilialNr;
	}
}
