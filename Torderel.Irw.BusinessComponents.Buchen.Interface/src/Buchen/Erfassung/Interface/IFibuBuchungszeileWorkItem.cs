/*
 * Extends the booking-line contract with ledger-specific entry: proposals, split entry, payment
 * and invoice booking circuits, batch close-down, reversal, returned debit notes and currency
 * differences. Proposal state is read through three GetVorschlagType variants and
 * GetVorschlagAufteilungModus, while the Is… flags report which circuit or split is currently
 * active. The two creation methods hand back a kernel error container for the caller to inspect.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Inherits focus setup, rate lookup, the cursor keys and Clear from IBuchungszeileWorkItem, so
    /// one implementation serves both contracts.
    /// </summary>
    public interface IFibuBuchungszeileWorkItem : IBuchungszeileWorkItem
    {
        bool BelegVorbelegt { get; }
        bool UmsatzVorbelegt { get; }
        VorschlagType GetVorschlagType();
        /// <summary>
        /// Overload that takes an explicit document key; the parameterless form and the split
        /// variant take none.
        /// </summary>
        VorschlagType GetVorschlagType(BelegKey belkey);
        VorschlagType GetVorschlagTypeInAufteilung();
        VorschlagAufteilungModus GetVorschlagAufteilungModus();
        bool IsBuchungsvorschlag { get; }
        bool IsAufteilungAktiv { get; }
        bool IsZahlungenBuchenAktiv { get; }
        bool IsRechnungenBuchenAktiv { get; }
        bool BereichsweiseAendernAktiv { get; set; }
        IMainBusinessContextManager mainBusinessContextManager { get; }
        void ClearUmsatzkontrolleData();
        void CloseAndCleanUpStapel();
        void OnBuchenBeenden();
        void ShowAusstiegDialog();
        void SetBelegLink(BelegLink belegLink);
        BelegLink Beleglink { get; }
        ErfassungsModus ErfassungsModus { get; }
		#region Batchzusammenfürung
		BuchungszeileSilentModus SilentModus { get; }
        #endregion
        bool HasElektrBeleg();
        bool StopVorschlagAutomatik { get; set; }
        void StartSkontopruefungWithoutDialog();

#region ZahlungenBuchen

        /// <summary>
        /// bAutomatischeSammelzahlung selects the automatic collective-payment path; the open-item
        /// payments and the invoice info supply the values for the prefilled payment booking.
        /// </summary>
        void VorbelegenZahlBuchung(ISiOposZahlungen refoposzahlungen, bool bAutomatischeSammelzahlung, RechnungsInfo rechnungsInfo);

#endregion
#region KLP
        void Schleppe(bool bClearBuchungszeile);
#endregion
#region Aufteilung

        /// <summary>
        /// Takes the split mode and returns an AufteilungParam; the current mode and whether a
        /// split was discarded are read back through Aufteilungsmodus and AufteilungVerworfen.
        /// </summary>
        AufteilungParam DoStartEndAufteilung(Aufteilungsmodus auftmodus);

#endregion
#region Zahlungen buchen
        void CallEndBuchkreis(Buchungskreis buchKreis);
        /// <summary>
        /// List counterpart of the single-invoice prefill above, taking a whole RechnungsInfoList
        /// and returning a bool.
        /// </summary>
        bool ProcessAutomatikSammelzahlung(RechnungsInfoList rechnungsInfoList);
        /// <summary>
        /// kontonummer is nullable, so callers may pass no account number at all.
        /// </summary>
        void HideOffeneVorschlaege(BelegAufteilungInfo aufteilungInfo, int? kontonummer);
        void OnBelegVorbelegtChanged();
        Aufteilungsmodus Aufteilungsmodus { get; }
        bool AufteilungVerworfen { get; }
#endregion

#region Generalumkehr

        /// <summary>
        /// Takes the key of the document to reverse and returns another BelegKey.
        /// </summary>
        BelegKey BucheGeneralumkehrbuchung(BelegKey belegKey);

#endregion

#region Rücklastschriften

        /// <summary>
        /// Failures come back inside the returned error container.
        /// </summary>
        Torderel.Irw.Kernel.ServiceResultErrorContainerBase CreateRuecklastschriftBuchungen(RuecklastschriftData ruecklastschriftData);

#endregion
	
        bool OposSucheForBuchungsvorschlag { get; }

#region Nicht-/Teilbezahlungen

        /// <summary>
        /// Takes a list of currency-difference records and, like the returned-debit method, reports
        /// failures in the returned error container.
        /// </summary>
        Torderel.Irw.Kernel.ServiceResultErrorContainerBase CreateWaehrungsdifferenzBuchungen(IList<Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.WaehrungsdiffData> wdd);

#endregion
	}
}
