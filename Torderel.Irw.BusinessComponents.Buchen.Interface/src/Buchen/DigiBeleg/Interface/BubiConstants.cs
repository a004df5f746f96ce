/*
 * Numeric codes for status notifications and document view fields. Each member has an explicit
 * value, so the numbers stay fixed if the members are reordered.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.Interface
{
	// Add und Remove Ereignisse dürfen nur Werte aus Aufzählung verwenden
	public enum ASYNC_STATUS_NOTIFY_TYPES
	{
		BUBI_nfyBelegChanged = 1,

		BUBI_nfyUserCmdFelderUebernehmen = 2,

		BUBI_nfyEndOfBelegListe = 3,

		BUBI_nfyMoveNextComplete = 4,

		BUBI_nfyUserCmdBelegIDUebernehmen = 5,

		BUBI_nfyBelegstapelBuchenBeendet = 6,

		BUBI_nfyBelegstapelBuchenGestartet = 7,

		/// <summary>
		/// This value lies outside the series 1 to 7 used by the other notifications.
		/// </summary>
		DIGIBELEG_nfyDetailViewIsTearingDown = 999
	}

	/// <summary>
	/// Field codes run without gaps from 1 to 20; the comma after the last member is allowed in C#.
	/// </summary>
	public enum BUBI_BELEGVIEW_FIELD_TYPES
	{
		BUBI_fldBelegLink			= 1,
		BUBI_fldBelegID             = 2,
		BUBI_fldDocID               = 3,
		BUBI_fldKurzbeschreibung    = 4,
		BUBI_fldGebuchtKennzeichen  = 5,
		BUBI_fldWKZ                 = 6,
		BUBI_fldBetrag              = 7,
		BUBI_fldSHKz                = 8,
		BUBI_fldBUSchl              = 9,
		BUBI_fldGegenkonto          = 10,
		BUBI_fldBelegfeld1          = 11,
		BUBI_fldBelegfeld2          = 12,
		BUBI_fldDatum               = 13,
		BUBI_fldKonto               = 14,
		BUBI_fldKOST1               = 15,
		BUBI_fldKOST2               = 16,
		BUBI_fldKostmenge           = 17,
		BUBI_fldSkonto              = 18,
		BUBI_fldBuchungstext        = 19,
		BUBI_fldZIDNachricht		= 20,
	}
}
