/*
 * Checks a booking batch with a newly built FibuBuchungsmaschine and then, depending on client
 * settings, looks in the database for customer or supplier bookings that match a voucher of the
 * checked batch. Check first lets the machine's Pruefen fill the output batch and the result
 * container. It then reads the duplicate-check flags that apply to the machine type and runs
 * PruefeDoppelteBuchung on the output batch, which adds warnings to that same container. For each
 * match, IsBuchungInFremdwaehrung reloads the lines of the stored voucher to choose between the
 * base-currency message and the foreign-currency message. Any exception inside Check is traced,
 * and the container gathered so far is still returned.
 */
#region Using
using System;
using System.Globalization;
using Torderel.Framework;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Framework.PlugInModel;

#endregion

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
	/// <summary>
	/// Implementiert den Check Service für die Fibu.
	/// </summary>
	[Service( typeof( Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IFibuCheckService ) , AddOnDemand = true)]
	public class FibuCheckService : ServiceBase, Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IFibuCheckService, IExtenderCheckService
	{
		#region Properties

		/// <summary>
		/// Zugriff auf den Service IBUSchluesselService (Datasource)
		/// </summary>
		[ServiceDependency( Type= typeof( IBUSchluesselService ) )]
		public IBUSchluesselService BUSchluesselService { get; set; }
		/// <summary>
		/// Service zum Ermitteln von FinReInfos.
		/// </summary>
		[ServiceDependency( Type= typeof( IFinReInfoService ) )]
		public IFinReInfoService FinReInfoService { get; set; }

		#region Services
      
		/// <summary>
		/// Backing fields set by the framework through the ServiceDependency properties below;
		/// CreateFibuBuchungsmaschine and PruefeDoppelteBuchung read them at call time, so they
		/// must be injected before Check runs.
		/// </summary>
		private IDataAccessService dataAccessService;
		private IExtendedSqlStatementService statementService;
		private Torderel.Irw.SystemComponents.AppFrame.Interface.IExtendedTypeCatalogService extendedTypeCatalogService;
		private IComBuchungsmodulService comBumoService;
		private IBuchenPropertiesService buchenPropertiesService;
		private IBuchungssatzService buchungssatzService;
		private IBuchenDataCachingService cachingService;
		/// <summary>
		/// Zugriff auf den ValidationManager
		/// </summary>
		private Torderel.Framework.Validation.IValidationManager validationManager;

		/// <summary>
		/// Holt den <see cref="Torderel.Framework.Validation.IValidationManager" />
		/// </summary>
		/// <value>Referenz auf den ValidationManager</value>
		[Torderel.Framework.ServiceModel.ServiceDependency]
		public Torderel.Framework.Validation.IValidationManager ValidationManager
		{
			get
			{
				return this.validationManager;
			}

			set
			{
				this.validationManager = value;
			}
		}

		/// <summary>
		/// Zugriff auf die Dataaccess  (PlugIn)
		/// </summary>
		/// <value>Die Dataaccess</value>
		[Torderel.Framework.ServiceModel.ServiceDependency( Type = typeof(Torderel.Irw.SystemComponents.Data.Interface.IDataAccessService) )]
		public IDataAccessService DataAccessService
		{
			get { return this.dataAccessService; }
			set { this.dataAccessService = value; }
		}
		///<summary>
		///Hole Statementservice
		///</summary>
		///<value>IStatementService</value>
		[ServiceDependency(Type=typeof(IExtendedSqlStatementService))]
		public IExtendedSqlStatementService StatementService
		{
			get { return this.statementService; }
			set { this.statementService = value; }
		}

		/// <summary>
		/// Zugriff auf den IExtendedTypeCatalogService (AppFrame)
		/// </summary>
		/// <value>Der IExtendedTypeCatalogService</value>
		[ServiceDependency( Type = typeof( Torderel.Irw.SystemComponents.AppFrame.Interface.IExtendedTypeCatalogService ) )]
		public Torderel.Irw.SystemComponents.AppFrame.Interface.IExtendedTypeCatalogService ExtendedTypeCatalogService
		{
			get { return this.extendedTypeCatalogService; }
			set { this.extendedTypeCatalogService = value; }
		}

		///<summary>
		///Zugriff auf den IComBuchungsmodulService
		///</summary>
		///<value>Der IComBuchungsmodulService</value>
		[ServiceDependency( Type = typeof( IComBuchungsmodulService ) )]
		public IComBuchungsmodulService ComBumoService
		{
			get { return this.comBumoService; }
			set { this.comBumoService = value; }
		}

		///<summary>
		///Zugriff auf den IBuchenPropertiesService 
		///</summary>
		///<value>Der IBuchenPropertiesService</value>
		[ServiceDependency( Type = typeof( IBuchenPropertiesService ) )]
		public IBuchenPropertiesService BuchenPropertiesService
		{
			get { return this.buchenPropertiesService; }
			set { this.buchenPropertiesService = value; }
		}
		///<summary>
		///Zugriff auf den IBuchungssatzService 
		///</summary>
		///<value>Der IBuchungssatzService</value>
		[ServiceDependency( Type = typeof(IBuchungssatzService))]
		public IBuchungssatzService BuchungssatzService
		{
			get { return this.buchungssatzService; }
			set { this.buchungssatzService = value; }
		}

		///<summary>
		///Zugriff auf den IBuchenDataCachingService
		///</summary>
		///<value>Der IBuchenDataCachingService</value>
		[ServiceDependency( Type = typeof( IBuchenDataCachingService ) )]
		public IBuchenDataCachingService CachingService
		{
			get { return this.cachingService; }
			set { this.cachingService = value; }
		}


		#endregion
		
		#endregion

		#region Public-Methoden

		/// <summary>
		/// Feldprüfung eines Buchungsdatensatzes. Es findet keine Prüfung statt, der Aufruf wird nur protokolliert.
		/// </summary>
		/// <param name="context">Der ServerContext.</param>
		/// <param name="buchenParameter">Die übergebenen Buchungsparameter.</param>
		/// <param name="field">Der zu prüfende Feldname.</param>
		/// <param name="buchenContainer">Die Buchungszeile in der das zu prüfende Feld liegt.</param>
		/// <returns>Ein leerer Container für Fehlermeldungen</returns>
		public ServiceResultErrorContainerBase CheckValue(Context context, BuchenParameter buchenParameter, string field, IBuchenContainer buchenContainer)
		{
			// No field is checked; the caller always gets an empty container and only a trace line
			// is written.
			ServiceResultErrorContainerBase errorContainerBase = new ServiceResultErrorContainerBase( ValidationManager );
			Torderel.Framework.Diagnostics.Tracer.Information( TraceCategories.Default,  "FibuCheckService.CheckValue: Checked Value of Field {0}", field);

			return errorContainerBase;
		}


		/// <summary>
		/// Prüft Buchungssätze anhand von Plausibilisierungs- und DB-Prüfungen.
		/// </summary>
		/// <param name="context">Der ServerContext.</param>
		/// <param name="buchenParameter">Die übergebenen Buchungsparameter.</param>
		/// <param name="transferStapelInp">Eingabe-Transferstapel</param>
		/// <param name="transferStapelOut">Ausgabe-Transferstapel</param>
		/// <returns>Container mit Fehlermeldungen der Prüfung</returns>
		public ServiceResultErrorContainerBase Check(Context context, BuchenParameter buchenParameter, TransferStapel transferStapelInp, TransferStapel transferStapelOut)
		{
			// transferStapelOut is not guarded: it is passed to Pruefen as given and is later read
			// by PruefeDoppelteBuchung, which skips a null batch.
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull( buchenParameter, "buchenParameter" );
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull( transferStapelInp, "transferStapelInp" );

			// Created before the try so that a failure in creating the machine still returns a
			// container rather than null.
			ServiceResultErrorContainerBase errorContainerBase = new ServiceResultErrorContainerBase( ValidationManager );
			try
			{
				// A fresh machine is built on every call from the injected services, so no check
				// state carries over between calls.
				FibuBuchungsmaschine buchungsmaschine = CreateFibuBuchungsmaschine();
				ThrowExceptionIf( buchungsmaschine == null, "FibuBuchungsmaschine not created" );
				// The machine's container replaces the empty one, and the duplicate-check warnings
				// are added to it, so both kinds of result reach the caller together.
				errorContainerBase = buchungsmaschine.Pruefen( context, buchenParameter, transferStapelInp, transferStapelOut );

				bool UschlGData = false;
				// Batches of category 22 never get the duplicate check below, whatever the
				// settings.
				if( transferStapelInp != null && transferStapelInp.buchungsstapel != null && transferStapelInp.buchungsstapel.Stapelkategorie == 22 )
				{
					UschlGData = true;
				}

				// The duplicate check is skipped when the requested result scope is Umfang2.
				if( buchenParameter.Vv2PrfErgUmfang != Pruefergebnisumfang.Umfang2 && !UschlGData )
				{
					bool checkDebitor = false;
					bool checkKreditor = false;
					// Batch booking and batch correction use the nullable STAPELV flags, and a
					// flag without a value leaves that check off; every other machine type uses
					// the BUCHSATZ flags directly.
					if( buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.BatchBuchen ||
						buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.Stapelberichtigung )
					{
						if ( buchenPropertiesService.Get( context ).Value.BeraterMandantProperties.STAPELV_PruefDoppBuch_Debitoren.HasValue )
						{
							checkDebitor = buchenPropertiesService.Get( context ).Value.BeraterMandantProperties.STAPELV_PruefDoppBuch_Debitoren.Value;
						}
						if ( buchenPropertiesService.Get( context ).Value.BeraterMandantProperties.STAPELV_PruefDoppBuch_Kreditoren.HasValue )
						{
							checkKreditor = buchenPropertiesService.Get( context ).Value.BeraterMandantProperties.STAPELV_PruefDoppBuch_Kreditoren.Value;
						}
					}
					else
					{
						checkDebitor = buchenPropertiesService.Get( context ).Value.BeraterMandantProperties.BUCHSATZ_PruefDoppBuch_Debitoren;
						checkKreditor = buchenPropertiesService.Get( context ).Value.BeraterMandantProperties.BUCHSATZ_PruefDoppBuch_Kreditoren;
					}
					// The database search runs only if at least one account kind is enabled; which
					// kind is enabled is decided again per voucher inside PruefeDoppelteBuchung.
					if ( checkKreditor || checkDebitor )
					{
						// Runs on the output batch as filled by Pruefen, not on the input batch.
						PruefeDoppelteBuchung( context, transferStapelOut, checkDebitor, checkKreditor, errorContainerBase.ErrorContainer );
					}
				}

				Torderel.Framework.Diagnostics.Tracer.Information( Torderel.Irw.BusinessComponents.Fibu.Buchen.Business.TraceCategories.Default, "FibuCheckService.Check: Checked" );
			}
			catch (Exception e)
			{
				// The exception is traced and not rethrown, so the caller sees only the messages
				// added before the failure.
				ServerTrace(TraceCategories.Default, e);
			}
   
			return errorContainerBase;
		}

		/// <summary>
		/// Veraltete Prüfung über Erweiterungsbuchungssätze; wird nicht mehr unterstützt.
		/// </summary>
		/// <param name="context">Der ServerContext.</param>
		/// <param name="buchenParameter">Die übergebenen Buchungsparameter.</param>
		/// <param name="buchenContainerInp">Eingabe-Erweiterungsbuchungssatz</param>
		/// <param name="buchenContainerOut">Ausgabe-Erweiterungsbuchungssatz</param>
		/// <returns>Kehrt nicht zurück, es wird immer eine NotSupportedException geworfen.</returns>
		public ServiceResultErrorContainerBase Check(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainerInp, IBuchenContainer buchenContainerOut)
		{
			// Always throws; only the TransferStapel overload of Check performs checks.
			throw new System.NotSupportedException("old method used");
		}
		#endregion

		#region private

		/// <summary>
		/// Prefixes the text with the class name so that a BuchenException raised here can be told
		/// apart from one raised by the generator.
		/// </summary>
		private static void ThrowExceptionIf( bool condition , string fehlertext )
		{
			if (condition)
			{
				throw new Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BuchenException("FibuCheckService: " + fehlertext ); 
			}
		}

		private FibuBuchungsmaschine CreateFibuBuchungsmaschine()
		{
			// The machine receives the data access, validation, module, caching, BU key and
			// FinReInfo services; statement and type catalog services are not passed in.
			return new FibuBuchungsmaschine( DataAccessService, ValidationManager, ComBumoService, CachingService, BUSchluesselService, FinReInfoService );
		}

		/// <summary>
		/// Prüft, ob zu einem Beleg auf ein Debitoren- oder Kreditorenkonto bereits eine gleiche Buchung existiert.
		/// Falls ja, wird ein Prüfergebnis 02090 gemeldet, bzw. 90661 falls die vorhandene Buchung in Fremdwährung ist.
		/// </summary>
		private void PruefeDoppelteBuchung( Context context, TransferStapel transferStapelInp, bool bCheckDebitor, bool bCheckKreditor , Torderel.Framework.Validation.IValidationResultCollection errorContainer )
		{
			// A null batch, a missing voucher list or an empty voucher list produces no messages.
			if (transferStapelInp != null && transferStapelInp.belege != null && transferStapelInp.belege.Count > 0)
			{
				foreach (TransferBeleg trbel in transferStapelInp.belege)
				{

					IBeleg             beleg   = trbel.beleg;
					// Only the first line of the first split set is examined, so further splits of
					// a voucher are never searched for duplicates; an empty split or line list
					// throws here, and Check traces that exception.
					IBelegsatz         belegS = trbel.splittsaetze[0].belegsaetze[0].belegsatz;
					
					bool vorzeichenwechsel = false;
					IBuchungssatzParams bsp = buchungssatzService.CreateParams();
					bsp.Belegnummer = belegS.Belegnummer;
					// bei 0-Belegen keine Prüfung
					if ( BelegnummerConverter.ToUIFormat(belegS.Belegnummer) == "0")
						continue;
					bsp.Belegdatum = beleg.Belegdatum;
					bsp.EBKennzeichen = beleg.EBKennzeichen;
					// The account is tried first and the counter account second, so when both are
					// customer or supplier accounts the counter account decides the search.
					if (belegS.Kontonummer > 0)
					{
						BuchungssatzDebKredReturn dkr = buchungssatzService.IsDebKred(context, belegS.Kontonummer).Value;
						if ( dkr.Success )
						{
							bsp.KontoNummer = belegS.Kontonummer;
							bsp.SollHabenKennz = belegS.SollHabenKennz;
							// The flag is true only if the account is of a kind whose check is
							// enabled; for example a customer account with only the supplier check
							// on gives false and no search.
							vorzeichenwechsel = (dkr.Debitor && bCheckDebitor != false || ( dkr.Kreditor && bCheckKreditor != false));
						}
					}
					if ( belegS.Gegenkontonummer > 0 )
					{
						BuchungssatzDebKredReturn dkr = buchungssatzService.IsDebKred(context, belegS.Gegenkontonummer).Value;
						if ( dkr.Success )
						{
							bsp.KontoNummer = belegS.Gegenkontonummer;
							// The side is mirrored for the counter account: a voucher line posted
							// 'S' on its account means a search for 'H' bookings on the counter
							// account, and the reverse.
							bsp.SollHabenKennz = (char)((belegS.SollHabenKennz == 'S')? 'H' : 'S' );
							// This assignment overwrites the result from the account, so an
							// enabled customer account followed by a supplier counter account with
							// the supplier check off ends with no search.
							vorzeichenwechsel = (dkr.Debitor && bCheckDebitor != false || ( dkr.Kreditor && bCheckKreditor != false));
						}
					}

					if ( vorzeichenwechsel )
					{
						// The search matches voucher number, voucher date, EB flag, account, side
						// and base-currency amount, as set on bsp above.
						bsp.Umsatz = belegS.UmsatzInBasiswaehrung;

						IBuchungssatzList buchungssatzlist = buchungssatzService.GetBuchungen( context, bsp );
						if ( buchungssatzlist != null )
						{
							foreach ( IBuchungssatz buchungssatz in buchungssatzlist )
							{
								// The voucher under check may already be stored, for example
								// during batch correction; a booking with the same voucher and
								// batch identifiers is therefore not reported as its own
								// duplicate.
								bool istPrueflingsbelegInDB = buchungssatz.Belegidentifikator == beleg.Belegidentifikator
									&& buchungssatz.Stapelidentifikator == beleg.Stapelidentifikator;
								if ( ! istPrueflingsbelegInDB )
								{
									string eingegWaehrung = null;
									decimal eingegUmsatz = 0;
									// The ref values start empty and are filled only if the stored
									// voucher has a line with Folgebuchungstyp 1.
									bool istBuchungInFremdwaehrung = IsBuchungInFremdwaehrung( context, buchungssatz, ref eingegWaehrung, ref eingegUmsatz );
									
									string messageId = "02090";
									if ( istBuchungInFremdwaehrung )
										messageId = "90661";	// bei Fremdwährung

									// Fehler
									IValidationResult messages = errorContainer.CreateNewValidationResult( messageId );
									messages.AdditionalValues.Add( Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator, beleg.Stapelidentifikator );
									messages.AdditionalValues.Add( Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator, beleg.Belegidentifikator );
									// Reported as a warning severity, even though it goes into the
									// error container.
									messages.AdditionalValues.Add( Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BuchenSeverity.Warning );

									messages.AdditionalValues.Add( ErrorTokenConstants.Kontonummer, KontonummerConverter.ConvertKontonummer( buchungssatz.Kontonummer, context.LaengeSachKtoNr ) );
									// Formatted with group separators and two decimals in the
									// current culture; for example 1234.5 becomes 1,234.50 under
									// an English culture.
									messages.AdditionalValues.Add( ErrorTokenConstants.Umsatz, buchungssatz.Umsatz.ToString( "#,###,###,###,###,##0.00", CultureInfo.CurrentCulture ) );
									messages.AdditionalValues.Add( ErrorTokenConstants.Basiswaehrung, context.Basiswaehrung );
									messages.AdditionalValues.Add( ErrorTokenConstants.SollHabenKz, SollHabenKurzConverter.ConvertFrom( buchungssatz.SollHabenKennz ) );
									messages.AdditionalValues.Add( ErrorTokenConstants.Belegnummer, BelegnummerConverter.ToUIFormat( buchungssatz.Belegnummer ) );
									messages.AdditionalValues.Add( ErrorTokenConstants.Belegdatum, buchungssatz.Belegdatum.ToShortDateString() );
									// A booking without Stapelnummer shows an empty Vorlauf token
									// instead of null.
									messages.AdditionalValues.Add( ErrorTokenConstants.Vorlauf, buchungssatz.Stapelnummer ?? String.Empty );
									// The invariant culture keeps the booking number free of
									// culture-specific separators.
									messages.AdditionalValues.Add( ErrorTokenConstants.Buchungssatznummer, buchungssatz.Primanotazaehler.ToString(CultureInfo.InvariantCulture) );

									if ( istBuchungInFremdwaehrung )
									{
										// Only the foreign-currency message carries the entered
										// currency and amount tokens.
										messages.AdditionalValues.Add( ErrorTokenConstants.EingegWaehrung, eingegWaehrung );
										messages.AdditionalValues.Add( ErrorTokenConstants.EingegUmsatz, eingegUmsatz.ToString( "#,###,###,###,###,##0.00", CultureInfo.CurrentCulture ) );
									}

									errorContainer.Add( messages );
									// Stops after the first match, so each voucher produces at
									// most one duplicate warning, however many matching bookings
									// exist.
									break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Bestimmt, ob ein Buchungssatz in Fremdwährung vorliegt. Dann sind Eingabebetrag und Eingabewährung gesetzt.
		/// </summary>
		/// <param name="context">Server-Context</param>
		/// <param name="buchungssatz">Buchungssatzdatum</param>
		/// <param name="eingegWaehrung">wenn zurückgegeben als true, dann enthhät der Buchungssatz als Zusatzinfo um Fremdwährungsbetrag und -Währung</param>
		/// <param name="eingegUmsatz">wenn zurückgegeben als true, dann enthhät der Buchungssatz als Zusatzinfo um Fremdwährungsbetrag und -Währung</param>
		/// <returns>true = Buchungssatz liegt in Fremdwährung vor</returns>
		private bool IsBuchungInFremdwaehrung( Context context, IBuchungssatz buchungssatz, ref String eingegWaehrung, ref decimal eingegUmsatz )
		{
			// Loads all lines of the stored voucher through its batch and voucher identifiers,
			// because the booking row returned by the search does not carry the entered currency
			// used here.
			bool retVal = false;
			IBuchungssatzParams bsp = BuchungssatzService.CreateParams();
			bsp.Stapelidentifikator = buchungssatz.Stapelidentifikator;
			bsp.Belegidentifikator = buchungssatz.Belegidentifikator;
			IBelegsatzList belegsatzList = BuchungssatzService.GetBelegsatzList( context, bsp ).Value;
			foreach ( IBelegsatz satz in belegsatzList )
			{
				// Only the first line with Folgebuchungstyp 1 is used; later lines of that type
				// are ignored.
				if ( satz.Folgebuchungstyp == 1 )
				{
					eingegWaehrung = satz.Waehrung;
					eingegUmsatz = satz.Umsatz;
					break;
				}
			}
			// No such line leaves the currency null and gives false; a line in the context's base
			// currency also gives false, although the ref values have been filled.
			if ( eingegWaehrung != null && eingegWaehrung != context.Basiswaehrung )
				retVal = true;
			return retVal;
		}
		#endregion
	}
}
