/*
 * Defines the service that builds and converts the containers used in booking entry. Its calls
 * fall into groups: default-object factories, per-type Smart conversions, completion of a
 * TransferStapel from the booking parameters, conversion of a TransferStapel into an
 * ExtendedDataObjectSet in several variants, and conversion into an IBuchenContainer. Nearly every
 * call wraps its value in a ServiceResultValueBase, so callers must check the result before using
 * the value. Only the two container methods return the object directly.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.Kernel.Kernel.MappedObjects;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    public interface IBuchenContainerService
    {
        /// <summary>
        /// Returns the container directly, so unlike most members there is no result object to
        /// check.
        /// </summary>
        IBuchenContainer CreateBuchenContainer();

        /// <summary>
        /// Each GetDefault…Smart call returns a default object of one type inside a result. The
        /// list covers batch, document, document record, extensions, additional attribute,
        /// reference, the electronic receipt types and Opos input.
        /// </summary>
        ServiceResultValueBase<IStapel> GetDefaultStapelSmart();

        ServiceResultValueBase<IBeleg> GetDefaultBelegSmart();

        ServiceResultValueBase<IBelegsatz> GetDefaultBelegsatzSmart();

        ServiceResultValueBase<IStandardErweiterung> GetDefaultStandardErweiterungSmart();

        ServiceResultValueBase<IZusatzattributOhneTyp> GetDefaultZusatzattributOhneTypSmart();

        ServiceResultValueBase<IBelegVerweis> GetDefaultBelegVerweisSmart();

        ServiceResultValueBase<IElektrKassenbeleg> GetDefaultElektrKassenbelegSmart();

        ServiceResultValueBase<IElektrKontoauszug> GetDefaultElektrKontoauszugSmart();

        ServiceResultValueBase<IElektrRechnungsbeleg> GetDefaultElektrRechnungsbelegSmart();

        ServiceResultValueBase<IElektrRechnungsposition> GetDefaultElektrRechnungspositionSmart();

        ServiceResultValueBase<IElektrSteuerposition> GetDefaultElektrSteuerpositionSmart();

        ServiceResultValueBase<IElektrZahlsatz> GetDefaultElektrZahlsatzSmart();

        ServiceResultValueBase<IZabilErweiterung> GetDefaultZabilErweiterung();

        ServiceResultValueBase<IOposEingabe> GetDefaultOposEingabeSmart();

        /// <param name="stapel">Stapel</param>
        /// <returns>Stapel</returns>
        ServiceResultValueBase<IStapel> ConvToStapelSmart(IStapel stapel);

        /// <param name="beleg">Beleg</param>
        /// <returns>Beleg</returns>
        ServiceResultValueBase<IBeleg> ConvToBelegSmart(IBeleg beleg);

        /// <param name="belegsatz">Belegsatz</param>
        /// <returns>Belegsatz</returns>
        ServiceResultValueBase<IBelegsatz> ConvToBelegsatzSmart(IBelegsatz belegsatz);

        /// <summary>
        /// Each ConvTo…Smart call takes an object of one type and returns the same interface type
        /// inside a result. Continue with the returned value rather than the argument, because the
        /// signature does not say the argument is changed in place.
        /// </summary>
        ServiceResultValueBase<IStandardErweiterung> ConvToStandardErweiterungSmart(IStandardErweiterung standerw);

        /// <param name="zattrot">Zusatzattribut ohne Typ</param>
        /// <returns>Zusatzattribut ohne Typ</returns>
        ServiceResultValueBase<IZusatzattributOhneTyp> ConvToZusatzattributOhneTypSmart(IZusatzattributOhneTyp zattrot);

        /// <param name="belegverw">Beleg Verweis</param>
        /// <returns>Beleg Verweis</returns>
        ServiceResultValueBase<IBelegVerweis> ConvToBelegVerweisSmart(IBelegVerweis belegverw);

        /// <param name="ekassbeleg">Elektronischer Kassenbeleg</param>
        /// <returns>Elektronischer Kassenbeleg</returns>
        ServiceResultValueBase<IElektrKassenbeleg> ConvToElektrKassenbelegSmart(IElektrKassenbeleg ekassbeleg);

        /// <param name="ektoauszug">Elektronischer KOntoauszug</param>
        /// <returns>Elektronischer Kontoauszug</returns>
        ServiceResultValueBase<IElektrKontoauszug> ConvToElektrKontoauszugSmart(IElektrKontoauszug ektoauszug);

        /// <param name="erechbeleg">Elektronischer Rechnungsbeleg</param>
        /// <returns>Elektronischer Rechnungsbeleg</returns>
        ServiceResultValueBase<IElektrRechnungsbeleg> ConvToElektrRechnungsbelegSmart(IElektrRechnungsbeleg erechbeleg);

        /// <param name="erechnpos">Elektronische Rechnungsposition</param>
        /// <returns>Elektronische Rechnungsposition</returns>
        ServiceResultValueBase<IElektrRechnungsposition> ConvToElektrRechnungspositionSmart(IElektrRechnungsposition erechnpos);

        /// <param name="esteuerpos">Elektronische Steuerposition</param>
        /// <returns>Elektronische Steuerposition</returns>
        ServiceResultValueBase<IElektrSteuerposition> ConvToElektrSteuerpositionSmart(IElektrSteuerposition esteuerpos);

        /// <param name="ezahlsatz">Elektronischer Zahlsatz</param>
        /// <returns>Elektronischer Zahlsatz</returns>
        ServiceResultValueBase<IElektrZahlsatz> ConvToElektrZahlsatzSmart(IElektrZahlsatz ezahlsatz);

        /// <summary>
        /// Paired with GetDefaultZabilErweiterung; a new element type would follow this same
        /// pairing of a default factory and a ConvTo method.
        /// </summary>
        ServiceResultValueBase<IZabilErweiterung> ConvToZabilErweiterungSmart(IZabilErweiterung zabilerw);

        /// <param name="oposeing">Opos Eingabe</param>
        /// <returns>Opos Eingabe</returns>
        ServiceResultValueBase<IOposEingabe> ConvToOposEingabeSmart(IOposEingabe oposeing);

		/// <summary>
		/// Holt den Stapel aus Cache, wenn nicht vorhanden, wird er gelesen
		/// </summary>
		/// <param name="stapelInfo">Stapelinformationen die zum Holen des Stapels benutzt werden</param>
		/// <returns>Der gelesene Stapel</returns>
		ServiceResultValueBase<IStapel> GetStapelFromStapelInfo(StapelInfo stapelInfo);

		/// <summary>
		/// Holt sich die entsprechenden Infos aus der TransferStapel, die zum Lesen des Stapels benötigt werden.
		/// </summary>
		/// <param name="context">Der Context.</param>
		/// <param name="buchenParameter">Parameter des BUSI.</param>
		/// <param name="transferStapel">Der zu füllende TransferStapel.</param>
		/// <returns>Der ergänze TransferStapel.</returns>
		ServiceResultValueBase<TransferStapel> CompleteStapelInfo(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel);

		/// <summary>
		/// Takes the same arguments as CompleteStapelInfo and returns the TransferStapel inside a
		/// result. Use the returned object, because the interface does not promise the passed one
		/// is filled in place.
		/// </summary>
		ServiceResultValueBase<TransferStapel> CompleteTransferStapel(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel);

		/// <summary>
		/// The Convert…ToExtendedDataObjectSet variants each take a TransferStapel; the plain,
		/// Opos, Nabu and Mittelbew variants differ by data area.
		/// </summary>
		ServiceResultValueBase<ExtendedDataObjectSet> ConvertToExtendedDataObjectSet(TransferStapel tfstapel);

		ServiceResultValueBase<ExtendedDataObjectSet> ConvertOposToExtendedDataObjectSet(TransferStapel tfstapel);

		ServiceResultValueBase<ExtendedDataObjectSet> ConvertNabuToExtendedDataObjectSet(TransferStapel tfstapel);
		
		/// <summary>
		/// cachemode selects the caches to include: CacheAll, CacheOhneOpos without the Opos cache,
		/// or CacheOhneErgebnisse without the Opos result caches.
		/// </summary>
		ServiceResultValueBase<ExtendedDataObjectSet> ConvertToExtendedDataObjectSetForCache(TransferStapel tfstapel, CachingMode cachemode);

        ServiceResultValueBase<ExtendedDataObjectSet> ConvertMittelbewToExtendedDataObjectSet(TransferStapel tfstapel);
        
        /// <summary>
        /// Takes an existing container as well as the batch and returns a container without a
        /// result wrapper. Keep the returned reference, because the signature does not say whether
        /// the passed container is filled or replaced.
        /// </summary>
        IBuchenContainer ConvertToBuchenContainer( TransferStapel stapel, IBuchenContainer buchenContainer );
    }
}
