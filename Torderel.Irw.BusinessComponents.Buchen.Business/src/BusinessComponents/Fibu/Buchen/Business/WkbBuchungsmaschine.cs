/*
 * Keeps a data-access service and an SQL statement service, both given once at construction and
 * required to be non-null, and offers one entry point that checks its two booking data sets and
 * creates a WkbBuchenData container. The static fill helpers work only on the object they receive.
 * They change it in place, set a default just for fields that report no value, and return the same
 * instance. They share no state with each other or with the instance fields, so they can run in
 * any order. CheckNotNull turns a null argument into an ArgumentOutOfRangeException.
 */
using System;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
	/// <summary>
	/// Diese Klasse ist für die Bereitstellung der Zielstrukturen im Rahmen der Restidentifikation zuständig.
	/// </summary>
	/// <remarks>
	/// Aktuell ist das ausschließlich der <see cref="WkbBuchenData"/>-Container.
	/// </remarks>
	public class WkbBuchungsmaschine
	{
		/// <summary>
		/// Assigned only in the constructor after its null check, so it is never null on a
		/// constructed instance.
		/// </summary>
		private IDataAccessService dataAccessService;
		/// <summary>
		/// Also assigned only after a passed null check, so it is non-null for the whole lifetime
		/// of the instance.
		/// </summary>
		private IExtendedSqlStatementService selectionService;

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="dataAccessService">Der DataAccessService muss immer existieren.</param>
		/// <param name="selectionService">Der SelectionService wird derzeit noch nicht verwendet.</param>
		public WkbBuchungsmaschine(IDataAccessService dataAccessService, IExtendedSqlStatementService selectionService)
		{
			// Both checks run before the trace call and the field assignments, so a null argument
			// stops construction before any state is set.
			Guard.ArgumentNotNull(dataAccessService, "dataAccesssService");
			Guard.ArgumentNotNull(selectionService, "selectionService");

			Tracer.Information(TraceCategories.Default, "FibuBuchungsmaschine.FibuBuchungsmaschine: Called with valid parameters.");

			this.dataAccessService = dataAccessService;
			this.selectionService = selectionService;
		}

		public IWkbBuchenData PrepareWkbContainer(Context context, IBuchenData wkbdat, IBuchenData oposdat, bool korrektur)
		{
			// wkbdat is checked before oposdat, so when both are null the reported argument is
			// wkbdat; context is not checked here.
			Guard.ArgumentNotNull(wkbdat, "WkbBuchungsmaschine.PrepareWkbContainer: wkbdat");
			Guard.ArgumentNotNull(oposdat, "WkbBuchungsmaschine.PrepareWkbContainer: oposdat");

            WkbBuchenData wkbBuchenData = new WkbBuchenData();

            throw new NotSupportedException("PrepareWkbContainer");
		}

		#region Belegdaten im IR-Ziel

		private IBelegList prepareBelegList(Context context, IBuchenData wkbdat, bool korrektur)
		{
            throw new NotSupportedException("prepareBelegList");
		}

		private IBelegsatzList prepareBelegsatzList(Context context, IBuchenData wkbdat, bool korrektur)
		{
            throw new NotSupportedException("prepareBelegsatzList");
		}

		private IStandardErweiterungList prepareStandardErweiterungList(Context context, IBuchenData wkbdat, bool korrektur)
		{
            throw new NotSupportedException("prepareStandardErweiterungList");
		}
		#endregion

		#region Fibu-Wiederkehrende-Buchungen im IR-Ziel

		/// <summary>
		/// Fibu Wiederkehrende Buchung Liste
		/// </summary>
		/// <param name="context">Kontext</param>
		/// <param name="wkbdat">WkbDaten for prepare</param>
		/// <param name="korrektur">Is this a correction task?</param>
		/// <returns>Fibu Wiederkehrende Buchung Liste</returns>
		private IWiederkehrendeBuchungList prepareWiederkehrendeBuchungList(Context context, IBuchenData wkbdat, bool korrektur)
		{
            throw new NotSupportedException("prepareWiederkehrendeBuchungList");
		}
		#endregion

        #region OPOS-Ziel
        private IOposEingabeList prepareOposEingabeList(Context context, IBuchenData oposdat, bool korrektur)
        {
            throw new NotSupportedException("prepareOposEingabeList");
        }


        /// <summary>
        /// Zusatzattribute ohne Typen aufbereiten
        /// </summary>
        /// <param name="context">Kontext</param>
        /// <param name="wkbdat">WkbDaten for prepare</param>
        /// <param name="korrektur">Is this a correction task?</param>
        /// <returns>Liste aller Zusatzattribute ohne Typen</returns>
        private IZusatzattributOhneTypList prepareZusatzattributOhneTypList(Context context, IBuchenData wkbdat, bool korrektur)
        {
            throw new NotSupportedException("prepareZusatzattributOhneTypList");
        }


        private static void fillOposEingabeList(IBuchenData wkbdat, IOposEingabeList oposEingabeList)
        {
            throw new NotSupportedException("fillOposEingabeList");
        }


        private static void fillZusatzattributOhneTypList(IBuchenData wkbdat, IZusatzattributOhneTypList zusatzattributOhneTypList)
        {
            throw new NotSupportedException("fillZusatzattributOhneTypList");
        }


        #endregion
        #region Belegdaten-Ziel-IR

        #region Fill

        /// <summary>
        /// Works on the passed voucher in place and returns the same reference. A field is
        /// defaulted only when HasPropertyValue reports no value, so a value that was set
        /// explicitly, even 0 or an empty string, stays as it is.
        /// </summary>
        private static IBeleg FillEmptyFieldsBeleg(IBeleg beleg)
		{
			// A missing date gets DateTimeHelper.BlankDate rather than the DateTime default, so
			// every filled voucher carries the same placeholder date.
			if (beleg.HasPropertyValue("Belegdatum") == false)
				beleg.Belegdatum = DateTimeHelper.BlankDate;
			if (beleg.HasPropertyValue("EBKennzeichen") == false)
				beleg.EBKennzeichen = 0;
			if (beleg.HasPropertyValue("Umrechnungskurs") == false)
				beleg.Umrechnungskurs = 0;
			if (beleg.HasPropertyValue("WaehrungPreis") == false)
				beleg.WaehrungPreis = "";

			//Set Herkunftskennzeichen fix to WK
			beleg.Herkunftskennzeichen = "WK";

			return beleg;

		}

		/// <summary>
		/// Fills a voucher line in place with the same rule as FillEmptyFieldsBeleg: only fields
		/// without a value get a default. Counters and types start at 1, amounts, account numbers,
		/// tax rates and keys at 0, and the flag characters get fixed letters. The same instance is
		/// returned.
		/// </summary>
		private static IBelegsatz FillEmptyFieldsBelegsatz(IBelegsatz belegsatz)
		{
			// The four counter and type fields default to 1, not 0. A line with no values at all
			// therefore ends up with Folgebuchungszaehler 1, Folgebuchungstyp 1, Splittsatzzaehler
			// 1 and Splittsatztyp 1.
			if (belegsatz.HasPropertyValue("Folgebuchungszaehler") == false)
				belegsatz.Folgebuchungszaehler = 1;
			if (belegsatz.HasPropertyValue("Folgebuchungstyp") == false)
				belegsatz.Folgebuchungstyp = 1;
			if (belegsatz.HasPropertyValue("Splittsatzzaehler") == false)
				belegsatz.Splittsatzzaehler = 1;
			if (belegsatz.HasPropertyValue("Splittsatztyp") == false)
				belegsatz.Splittsatztyp = 1;
			// The gross/net flag defaults to 'B' and the debit/credit flag to 'S' when neither was
			// set.
			if (belegsatz.HasPropertyValue("BruttoNettoKennz") == false)
				belegsatz.BruttoNettoKennz = 'B';
			if (belegsatz.HasPropertyValue("SollHabenKennz") == false)
				belegsatz.SollHabenKennz = 'S';
			if (belegsatz.HasPropertyValue("Umsatz") == false)
				belegsatz.Umsatz = 0;
			if (belegsatz.HasPropertyValue("UmsatzInBasiswaehrung") == false)
				belegsatz.UmsatzInBasiswaehrung = 0;
			if (belegsatz.HasPropertyValue("Waehrung") == false)
				belegsatz.Waehrung = String.Empty;
			if (belegsatz.HasPropertyValue("Kontonummer") == false)
				belegsatz.Kontonummer = 0;
			if (belegsatz.HasPropertyValue("KontoUmsatzNetto") == false)
				belegsatz.KontoUmsatzNetto = 0;
			if (belegsatz.HasPropertyValue("KontoUmsatzSteuer") == false)
				belegsatz.KontoUmsatzSteuer = 0;
			if (belegsatz.HasPropertyValue("KontoKennzSteuersatz") == false)
				belegsatz.KontoKennzSteuersatz = 0;
			if (belegsatz.HasPropertyValue("KontoSteuersatz") == false)
				belegsatz.KontoSteuersatz = 0;
			if (belegsatz.HasPropertyValue("Gegenkontonummer") == false)
				belegsatz.Gegenkontonummer = 0;
			if (belegsatz.HasPropertyValue("GegenkontoUmsatzNetto") == false)
				belegsatz.GegenkontoUmsatzNetto = 0;
			if (belegsatz.HasPropertyValue("GegenkontoUmsatzSteuer") == false)
				belegsatz.GegenkontoUmsatzSteuer = 0;
			if (belegsatz.HasPropertyValue("GegenkontoKennzSteuersatz") == false)
				belegsatz.GegenkontoKennzSteuersatz = 0;
			if (belegsatz.HasPropertyValue("GegenkontoSteuersatz") == false)
				belegsatz.GegenkontoSteuersatz = 0;
			if (belegsatz.HasPropertyValue("BuSchluessel") == false)
				belegsatz.BuSchluessel = 0;
			if (belegsatz.HasPropertyValue("BuSchluesselGeneriert") == false)
				belegsatz.BuSchluesselGeneriert = 0;
			if (belegsatz.HasPropertyValue("KennzAufhebungAutomatik") == false)
				belegsatz.KennzAufhebungAutomatik = 0;
			if (belegsatz.HasPropertyValue("KennzAufzuteilendeVorsteuer") == false)
				belegsatz.KennzAufzuteilendeVorsteuer = 0;
			if (belegsatz.HasPropertyValue("KennzGeneralumkehr") == false)
				belegsatz.KennzGeneralumkehr = 0;
			if (belegsatz.HasPropertyValue("Umsatzsteuerschluesselnummer") == false)
				belegsatz.Umsatzsteuerschluesselnummer = 0;
			if (belegsatz.HasPropertyValue("UschlHauptfunktionstyp") == false)
				belegsatz.UschlHauptfunktionstyp = 0;
			if (belegsatz.HasPropertyValue("UschlHauptfunktionsnummer") == false)
				belegsatz.UschlHauptfunktionsnummer = 0;
			if (belegsatz.HasPropertyValue("UschlFunktionsergaenzung") == false)
				belegsatz.UschlFunktionsergaenzung = 0;
			if (belegsatz.HasPropertyValue("UschlFunktErgZeitunabh") == false)
				belegsatz.UschlFunktErgZeitunabh = 0;
			if (belegsatz.HasPropertyValue("LuLSachverhalt") == false)
				belegsatz.LuLSachverhalt = 0;
			if (belegsatz.HasPropertyValue("LuLFunktionsergaenzung") == false)
				belegsatz.LuLFunktionsergaenzung = 0;
			// This check looks at the string itself, not at HasPropertyValue, so both null and ""
			// trigger it. The default is the text "0" passed through
			// BelegnummerConverter.ToDBFormat instead of a raw literal.
			if (String.IsNullOrEmpty(belegsatz.Belegnummer))
				belegsatz.Belegnummer = BelegnummerConverter.ToDBFormat("0");
			// Belegnummer2 is replaced only when null. An existing empty string is kept, unlike
			// Belegnummer above, which is also replaced when empty.
			if (belegsatz.Belegnummer2 == null)
				belegsatz.Belegnummer2 = string.Empty;
			if (belegsatz.HasPropertyValue("Skonto") == false)
				belegsatz.Skonto = 0;
			// Text, EuLand and EuUstidZiffernteil follow the same null-only rule, so each ends up
			// as a non-null string.
			if (belegsatz.Text == null)
				belegsatz.Text = String.Empty;
			// Uses the same BlankDate placeholder as the voucher date, so both dates carry one
			// consistent empty value.
			if (belegsatz.HasPropertyValue("LieferUndLeistungsdatum") == false)
				belegsatz.LieferUndLeistungsdatum = DateTimeHelper.BlankDate;
			if (belegsatz.HasPropertyValue("EuInformationsart") == false)
				belegsatz.EuInformationsart = 0;
			if (belegsatz.EuLand == null)
				belegsatz.EuLand = String.Empty;
			if (belegsatz.HasPropertyValue("EuSteuersatz") == false)
				belegsatz.EuSteuersatz = 0;
			if (belegsatz.EuUstidZiffernteil == null)
				belegsatz.EuUstidZiffernteil = String.Empty;
			// The two taxation-type flags get different defaults: '-' for VersteuerungsartAbw and
			// 'S' for VersteuerungsartMpd.
			if (belegsatz.HasPropertyValue("VersteuerungsartAbw") == false)
				belegsatz.VersteuerungsartAbw = '-';
			if (belegsatz.HasPropertyValue("VersteuerungsartMpd") == false)
				belegsatz.VersteuerungsartMpd = 'S';
			if (belegsatz.HasPropertyValue("UmsatzNetto") == false)
				belegsatz.UmsatzNetto = 0;
			if (belegsatz.HasPropertyValue("Klassifikator") == false)
				belegsatz.Klassifikator = 0;

			// Callers get back the object they passed in, now with every listed field set.
			return belegsatz;
		}

		#endregion
		#endregion

		#region HelperMethods

		/// <summary>
		/// The single string goes to the ArgumentOutOfRangeException constructor, which takes it as
		/// the parameter name. For example, fehlertext "beleg" gives "&gt;&gt; beleg &lt;&lt;" as
		/// that name.
		/// </summary>
		private static void CheckNotNull(object pruefobject, string fehlertext)
		{
			if (pruefobject == null)
			{
				throw new ArgumentOutOfRangeException(">> " + fehlertext + " <<");
			}
		}

		#endregion
	}
}
