/*
 * Serves as a server-side front for BuchenContainerBusinessObject. Every public result-returning
 * method creates a result object, makes one business-object call inside a try block, traces any
 * exception with ServerTrace and returns the result, so a failure shows only in the trace and in a
 * Value that was never assigned. Default records, the StapelInfo lookup and the conversions into
 * ExtendedDataObjectSet go through static members. The ConvTo…Smart copies and the two Complete…
 * methods go through a new business object built per call from the data access and statement
 * services. Those services arrive through property setters, while the validation manager arrives
 * through the constructor and is handed to every container CreateBuchenContainer makes.
 */
using System;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.Kernel.Kernel.MappedObjects;
using Torderel.Irw.SystemComponents.Data.Interface;

using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
	/// <summary>
	/// Implementierung des IBuchenContainerServices
	/// </summary>
	[Service( typeof( IBuchenContainerService ), AddOnDemand = true )]
	public class BuchenContainerService : ServiceBase, IBuchenContainerService
	{
		#region Referenzen
        /// <summary>
        /// Passed by CreateBusinessObject into each business object it builds. Only the
        /// DataAccessService setter assigns it, so it must be set before any ConvTo…Smart or
        /// Complete… call, or the business object receives whatever the field still holds.
        /// </summary>
        private IDataAccessService dataAccessService;
		/// <summary>
		/// Passed alongside the data access service into every business object that
		/// CreateBusinessObject builds. Like that field, it is filled only through its property
		/// setter.
		/// </summary>
		private IExtendedSqlStatementService statementService;
        /// <summary>
        /// Fixed at construction and never reassigned. Every container from CreateBuchenContainer
        /// receives this same instance, so all containers from one service share one validation
        /// manager.
        /// </summary>
        private IValidationManager validationManager;
		private IFibuBuchenDataService fibuBuchenDataService;
		#endregion

		#region PlugIn-Verhalten
        /// <summary>
        /// Konstruktor
        /// </summary>
		/// <param name="validationManager">Validation Manager, der an die erzeugten Buchenbehälter weitergegeben wird.</param>
        public BuchenContainerService( [ServiceDependency] IValidationManager validationManager )
		{
            // The constructor takes only this dependency. The two services the business object
            // needs come later through the setters, so the object exists before it can serve any
            // call that builds a business object.
            this.validationManager = validationManager;
		}

		/// <summary>
		/// Referenz auf den DataAccessService
		/// </summary>
        [ServiceDependency( Type = typeof( IDataAccessService ) )]
        public IDataAccessService DataAccessService
		{
			set
			{
				// Whatever is stored here is read at the moment a business object is built, not
				// captured earlier. Replacing the value therefore affects every later ConvTo…Smart
				// and Complete… call.
				this.dataAccessService = value;
			}

			get
			{
				return this.dataAccessService;
			}
		}

		/// <summary>
		/// Datenbankstatement-Service
		/// </summary>
		[ServiceDependency( Type = typeof( IExtendedSqlStatementService ) )]
		public IExtendedSqlStatementService StatementService
		{
			set
			{
				// As with the data access service, the current value is read each time
				// CreateBusinessObject runs. A new value applies to the next call, while calls
				// already running keep the business object they built.
				this.statementService = value;
			}

			get
			{
				return this.statementService;
			}
		}

		/// <summary>
		/// Referenz auf den FibuBuchenDataService
		/// </summary>
		[ServiceDependency( Type = typeof( IFibuBuchenDataService ) )]
		public IFibuBuchenDataService FibuBuchenDataService
		{
			set
			{
				this.fibuBuchenDataService = value;
			}

			get
			{
				return this.fibuBuchenDataService;
			}
		}
		#endregion

		#region Implementierung der Methoden von 'IBuchenContainerService'
		/// <summary>
		/// Erzeugt einen Buchenbehälter
		/// </summary>
		/// <returns>Buchenbehälter</returns>
		public IBuchenContainer CreateBuchenContainer()
		{
            // A fresh container is built on every call, so callers never share container state;
            // only the validation manager passed in is common to them. No try/catch surrounds
            // this, so a constructor failure reaches the caller directly.
            return new BuchenContainer( this.validationManager );
		}

		#region Neue Daten anlegen
		#region ...Smart
	    /// <summary>
	    /// Default-Stapel ermitteln
	    /// </summary>
        /// <returns>Datenobjekt-Set mit Stapelinformationen</returns>
        public ServiceResultValueBase<IStapel> GetDefaultStapelSmart()
        {
            // The result object is created before the try block so that it can be returned in both
            // paths. When the static call throws, the assignment inside the try never runs, and
            // the caller gets this object with Value exactly as construction left it.
            var serviceResult = new ServiceResultValueBase<IStapel>();
			try
			{
                // The default comes from a static member and needs none of the injected services.
                // This call therefore works even before the DataAccessService or StatementService
                // setters have run.
                serviceResult.Value = BuchenContainerBusinessObject.GetDefaultStapel();
			}
            catch( Exception ex )
			{
                // The exception is traced under the default category and not rethrown, so the
                // caller's only failure signal is the missing Value. To surface errors
                // differently, a change here must be repeated in every wrapper of this class.
                ServerTrace( TraceCategories.Default, ex );
			}

			// The return sits outside try and catch, so both the success path and the failure path
			// reach it. The same result instance that was created at the top is always the one
			// handed back.
			return serviceResult;
		}

        /// <summary>
        /// Default-Beleg ermitteln
        /// </summary>
        /// <returns>Datenobjekt-Set mit Belegdaten</returns>
		public ServiceResultValueBase<IBeleg> GetDefaultBelegSmart()
        {
            var serviceResult = new ServiceResultValueBase<IBeleg>();
			try
			{
                // This follows the same static, dependency-free path as the batch default, so a
                // missing data access service never affects it.
                serviceResult.Value = BuchenContainerBusinessObject.GetDefaultBeleg();
			}
            catch( Exception ex )
			{
                ServerTrace( TraceCategories.Default, ex );
			}

			return serviceResult;
		}

        /// <summary>
        /// Default-Belegsatz ermitteln
        /// </summary>
        /// <returns>Datenobjekt-Set mit Belegsatzdaten</returns>
        public ServiceResultValueBase<IBelegsatz> GetDefaultBelegsatzSmart()
        {
            var serviceResult = new ServiceResultValueBase<IBelegsatz>();
            try
            {
                // A failure of this default is traced, and the result comes back without a Value
                // instead of raising an exception.
                serviceResult.Value = BuchenContainerBusinessObject.GetDefaultBelegsatz();
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Default-Standarderweiterung ermitteln
        /// </summary>
        /// <returns>Datenobjekt-Set mit Standarderweiterungsdaten</returns>
        public ServiceResultValueBase<IStandardErweiterung> GetDefaultStandardErweiterungSmart()
        {
            var serviceResult = new ServiceResultValueBase<IStandardErweiterung>();
            try
            {
                // The resulting type matches the rows that AddZusatzfelder puts into the
                // StandardErweiterung list, when its transfer data carries a standard extension.
                serviceResult.Value = BuchenContainerBusinessObject.GetDefaultStandardErweiterung();
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Default-Zusatzattribut ohne Typ ermitteln
        /// </summary>
        /// <returns>Datenobjekt-Set mit Zusatzattributdaten ohne Typ</returns>
        public ServiceResultValueBase<IZusatzattributOhneTyp> GetDefaultZusatzattributOhneTypSmart()
        {
            var serviceResult = new ServiceResultValueBase<IZusatzattributOhneTyp>();
            try
            {
                // This record type is also what AddZusatzattributOhneTyp copies, one row for each
                // non-null entry of a transfer's attribute collection.
                serviceResult.Value = BuchenContainerBusinessObject.GetDefaultZusatzattributOhneTyp();
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Default-Belegverweis ermitteln
        /// </summary>
        /// <returns>Datenobjekt-Set mit Belegverweisdaten</returns>
        public ServiceResultValueBase<IBelegVerweis> GetDefaultBelegVerweisSmart()
        {
            var serviceResult = new ServiceResultValueBase<IBelegVerweis>();
            try
            {
                // A record of this type is the one entry that AddBelegverweis requires before it
                // converts anything else from a transfer reference.
                serviceResult.Value = BuchenContainerBusinessObject.GetDefaultBelegVerweis();
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Default-Elektronischen Kassenbeleg ermitteln
        /// </summary>
        /// <returns>Datenobjekt-Set mit Elektronischen Kassenbeleg</returns>
        public ServiceResultValueBase<IElektrKassenbeleg> GetDefaultElektrKassenbelegSmart()
        {
            var serviceResult = new ServiceResultValueBase<IElektrKassenbeleg>();
            try
            {
                // This default matches the optional cash receipt that AddBelegverweis copies only
                // when the transfer reference carries one.
                serviceResult.Value = BuchenContainerBusinessObject.GetDefaultElektrKassenbeleg();
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Default-ElektrKontoauszug ermitteln
        /// </summary>
        /// <returns>Datenobjekt-Set mit ElektrKontoauszug</returns>
        public ServiceResultValueBase<IElektrKontoauszug> GetDefaultElektrKontoauszugSmart()
        {
            var serviceResult = new ServiceResultValueBase<IElektrKontoauszug>();
            try
            {
                // This pairs with the optional bank statement branch in AddBelegverweis. Like
                // every default here, it is fetched statically and with no arguments.
                serviceResult.Value = BuchenContainerBusinessObject.GetDefaultElektrKontoauszug();
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Default-ElektrRechnungsbleg ermitteln
        /// </summary>
        /// <returns>Datenobjekt-Set mit ElektrRechnungsbleg</returns>
        public ServiceResultValueBase<IElektrRechnungsbeleg> GetDefaultElektrRechnungsbelegSmart()
        {
            var serviceResult = new ServiceResultValueBase<IElektrRechnungsbeleg>();
            try
            {
                // The invoice default corresponds to the single optional invoice record that a
                // transfer reference may carry.
                serviceResult.Value = BuchenContainerBusinessObject.GetDefaultElektrRechnungsbeleg();
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Default-ElektrRechnungsposition ermitteln
        /// </summary>
        /// <returns>Datenobjekt-Set mit ElektrRechnungsposition</returns>
        public ServiceResultValueBase<IElektrRechnungsposition> GetDefaultElektrRechnungspositionSmart()
        {
            var serviceResult = new ServiceResultValueBase<IElektrRechnungsposition>();
            try
            {
                // Transfer references hold invoice positions as a collection, so AddBelegverweis
                // may add several rows of this type for one reference.
                serviceResult.Value = BuchenContainerBusinessObject.GetDefaultElektrRechnungsposition();
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Default-ElektrSteuerposition ermitteln
        /// </summary>
        /// <returns>Datenobjekt-Set mit ElektrSteuerposition</returns>
        public ServiceResultValueBase<IElektrSteuerposition> GetDefaultElektrSteuerpositionSmart()
        {
            var serviceResult = new ServiceResultValueBase<IElektrSteuerposition>();
            try
            {
                // Tax positions are likewise a collection on the transfer reference, each copied
                // into its own row.
                serviceResult.Value = BuchenContainerBusinessObject.GetDefaultElektrSteuerposition();
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Default-ElektrZahlsatz ermitteln
        /// </summary>
        /// <returns>Datenobjekt-Set mit ElektrZahlsatz</returns>
        public ServiceResultValueBase<IElektrZahlsatz> GetDefaultElektrZahlsatzSmart()
        {
            var serviceResult = new ServiceResultValueBase<IElektrZahlsatz>();
            try
            {
                // This default pairs with the optional payment record branch in AddBelegverweis.
                serviceResult.Value = BuchenContainerBusinessObject.GetDefaultElektrZahlsatz();
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Default-ZabilErweiterung ermitteln
        /// </summary>
        /// <returns>Datenobjekt-Set mit ZabilErweiterung</returns>
        public ServiceResultValueBase<IZabilErweiterung> GetDefaultZabilErweiterung()
        {
            var serviceResult = new ServiceResultValueBase<IZabilErweiterung>();
            try
            {
                // This is the only default getter here whose name lacks the Smart suffix, but its
                // body follows the same trace-and-return pattern as the others.
                serviceResult.Value = BuchenContainerBusinessObject.GetDefaultZabilErweiterung();
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Default-OposEingabe ermitteln
        /// </summary>
        /// <returns>Datenobjekt-Set mit OposEingabe</returns>
        public ServiceResultValueBase<IOposEingabe> GetDefaultOposEingabeSmart()
        {
            var serviceResult = new ServiceResultValueBase<IOposEingabe>();
            try
            {
                // The open-item input record matches the one AddZusatzfelder copies first from
                // transfer additional fields.
                serviceResult.Value = BuchenContainerBusinessObject.GetDefaultOposEingabe();
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }
		#endregion
		#endregion

		#region Converten
		#region ...Smart

		/// <summary>
        /// Erstellt einen DTO anhand der Feldwerte von <i>Stapel</i>.
		/// </summary>
        /// <param name="stapel">Feldwerte des Stapels</param>
		/// <returns>Serivce-Ergebnis mit Stapel</returns>
        public ServiceResultValueBase<IStapel> ConvToStapelSmart( IStapel stapel )
        {
            // The business object is built inside the try block. A failure while constructing it
            // is traced the same way as a failure during the conversion.
            var serviceResult = new ServiceResultValueBase<IStapel>();
			try
			{
                // This is an instance call, unlike the default getters, so it relies on the data
                // access and statement services already held by this service. A new business
                // object is made for this single call and then dropped, so nothing carries over
                // between conversions.
                serviceResult.Value = this.CreateBusinessObject().ConvToStapelSmart( stapel );

			}
            catch ( Exception ex )
			{
                // A conversion error is traced and the input record is not echoed back; Value
                // remains unassigned.
                ServerTrace( TraceCategories.Default, ex );
			}

			return serviceResult;
		}

		/// <summary>
		/// Erstellt einen DTO anhand der Feldwerte von <i>Beleg</i>.
		/// </summary>
		/// <param name="beleg">Feldwerte des Belegs</param>
		/// <returns>Serivce-Ergebnis mit Beleg</returns>
		public ServiceResultValueBase<IBeleg> ConvToBelegSmart( IBeleg beleg )
		{
            var serviceResult = new ServiceResultValueBase<IBeleg>();
			try
			{
                // Each conversion builds its own business object, so two ConvTo…Smart calls in a
                // row use two separate instances.
                serviceResult.Value = this.CreateBusinessObject().ConvToBelegSmart( beleg );

			}
            catch ( Exception ex )
			{
                ServerTrace( TraceCategories.Default, ex );
			}

			return serviceResult;
		}

        /// <summary>
        /// Erstellt einen DTO anhand der Feldwerte von <i>Belegsatz</i>.
        /// </summary>
        /// <param name="belegsatz">Feldwerte des Belegsatzes</param>
        /// <returns>Serivce-Ergebnis mit Belegsatz</returns>
        public ServiceResultValueBase<IBelegsatz> ConvToBelegsatzSmart( IBelegsatz belegsatz )
        {
            var serviceResult = new ServiceResultValueBase<IBelegsatz>();
            try
            {
                // This follows the same per-call business object path; the argument is handed
                // through unchanged.
                serviceResult.Value = this.CreateBusinessObject().ConvToBelegsatzSmart( belegsatz );

            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Erstellt einen DTO anhand der Feldwerte von <i>StandardErweiterung</i>.
        /// </summary>
        /// <param name="standerw">Feldwerte der StandardErweiterung</param>
        /// <returns>Serivce-Ergebnis mit StandardErweiterung</returns>
        public ServiceResultValueBase<IStandardErweiterung> ConvToStandardErweiterungSmart( IStandardErweiterung standerw )
        {
            var serviceResult = new ServiceResultValueBase<IStandardErweiterung>();
            try
            {
                // The argument goes to the business object without a null check here, so any
                // handling of a null argument rests on the business object.
                serviceResult.Value = this.CreateBusinessObject().ConvToStandardErweiterungSmart( standerw );

            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Erstellt einen DTO anhand der Feldwerte von <i>ZusatzattributOhneTyp</i>.
        /// </summary>
        /// <param name="zattrot">Feldwerte der ZusatzattributOhneTyp</param>
        /// <returns>Serivce-Ergebnis mit ZusatzattributOhneTyp</returns>
        public ServiceResultValueBase<IZusatzattributOhneTyp> ConvToZusatzattributOhneTypSmart( IZusatzattributOhneTyp zattrot )
        {
            var serviceResult = new ServiceResultValueBase<IZusatzattributOhneTyp>();
            try
            {
                // A single untyped additional attribute is converted per call. A caller with a
                // collection has to call once per element.
                serviceResult.Value = this.CreateBusinessObject().ConvToZusatzattributOhneTypSmart( zattrot );

            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Erstellt einen DTO anhand der Feldwerte von <i>BelegVerweis</i>.
        /// </summary>
        /// <param name="belegverw">Feldwerte des BelegVerweises</param>
        /// <returns>Serivce-Ergebnis mit BelegVerweis</returns>
        public ServiceResultValueBase<IBelegVerweis> ConvToBelegVerweisSmart( IBelegVerweis belegverw )
        {
            var serviceResult = new ServiceResultValueBase<IBelegVerweis>();
            try
            {
                // This conversion shares the dependency rule of the other instance calls: both
                // injected services must be set before it runs.
                serviceResult.Value = this.CreateBusinessObject().ConvToBelegVerweisSmart( belegverw );

            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Erstellt einen DTO anhand der Feldwerte von <i>ElektrKassenbeleg</i>.
        /// </summary>
        /// <param name="ekassbeleg">Feldwerte des Kassenbelege</param>
        /// <returns>Serivce-Ergebnis mit ElektrKassenbeleg</returns>
        public ServiceResultValueBase<IElektrKassenbeleg> ConvToElektrKassenbelegSmart( IElektrKassenbeleg ekassbeleg )
        {
            var serviceResult = new ServiceResultValueBase<IElektrKassenbeleg>();
            try
            {
                // The cash receipt record is passed through as given. Any exception is traced and
                // leaves Value unset.
                serviceResult.Value = this.CreateBusinessObject().ConvToElektrKassenbelegSmart( ekassbeleg );

            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Erstellt einen DTO anhand der Feldwerte von <i>ElektrKontoauszug</i>.
        /// </summary>
        /// <param name="ektoauszug">Feldwerte des Kontoauszuges</param>
        /// <returns>Serivce-Ergebnis mit ElektrKontoauszug</returns>
        public ServiceResultValueBase<IElektrKontoauszug> ConvToElektrKontoauszugSmart( IElektrKontoauszug ektoauszug )
        {
            var serviceResult = new ServiceResultValueBase<IElektrKontoauszug>();
            try
            {
                // This is the same per-call pattern for bank statement records.
                serviceResult.Value = this.CreateBusinessObject().ConvToElektrKontoauszugSmart( ektoauszug );

            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Erstellt einen DTO anhand der Feldwerte von <i>ElektrRechnungsbleg</i>.
        /// </summary>
        /// <param name="erechbeleg">Feldwerte des Rechnungsbeleges</param>
        /// <returns>Serivce-Ergebnis mit ElektrRechnungsbleg</returns>
        public ServiceResultValueBase<IElektrRechnungsbeleg> ConvToElektrRechnungsbelegSmart( IElektrRechnungsbeleg erechbeleg )
        {
            var serviceResult = new ServiceResultValueBase<IElektrRechnungsbeleg>();
            try
            {
                // This is the same per-call pattern for invoice records.
                serviceResult.Value = this.CreateBusinessObject().ConvToElektrRechnungsbelegSmart( erechbeleg );

            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Erstellt einen DTO anhand der Feldwerte von <i>ElektrRechnungsposition</i>.
        /// </summary>
        /// <param name="erechnpos">Feldwerte der Rechnungsposition</param>
        /// <returns>Serivce-Ergebnis mit ElektrRechnungsposition</returns>
        public ServiceResultValueBase<IElektrRechnungsposition> ConvToElektrRechnungspositionSmart( IElektrRechnungsposition erechnpos )
        {
            var serviceResult = new ServiceResultValueBase<IElektrRechnungsposition>();
            try
            {
                // One invoice position is converted per call, matching how AddBelegverweis
                // iterates positions one by one.
                serviceResult.Value = this.CreateBusinessObject().ConvToElektrRechnungspositionSmart( erechnpos );

            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Erstellt einen DTO anhand der Feldwerte von <i>ElektrSteuerposition</i>.
        /// </summary>
        /// <param name="esteuerpos">Feldwerte der Steuerposition</param>
        /// <returns>Serivce-Ergebnis mit ElektrSteuerposition</returns>
        public ServiceResultValueBase<IElektrSteuerposition> ConvToElektrSteuerpositionSmart( IElektrSteuerposition esteuerpos )
        {
            var serviceResult = new ServiceResultValueBase<IElektrSteuerposition>();
            try
            {
                // One tax position is converted per call.
                serviceResult.Value = this.CreateBusinessObject().ConvToElektrSteuerpositionSmart( esteuerpos );

            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Erstellt einen DTO anhand der Feldwerte von <i>ElektrZahlsatz</i>.
        /// </summary>
        /// <param name="ezahlsatz">Feldwerte des Zahlsatzes</param>
        /// <returns>Serivce-Ergebnis mit ElektrZahlsatz</returns>
        public ServiceResultValueBase<IElektrZahlsatz> ConvToElektrZahlsatzSmart( IElektrZahlsatz ezahlsatz )
        {
            var serviceResult = new ServiceResultValueBase<IElektrZahlsatz>();
            try
            {
                // The payment record is handed through without checks in this layer.
                serviceResult.Value = this.CreateBusinessObject().ConvToElektrZahlsatzSmart( ezahlsatz );

            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Erstellt einen DTO anhand der Feldwerte von <i>ZabilErweiterung</i>.
        /// </summary>
        /// <param name="zabilerw">Feldwerte der ZabilErweiterung</param>
        /// <returns>Serivce-Ergebnis mit ZabilErweiterung</returns>
        public ServiceResultValueBase<IZabilErweiterung> ConvToZabilErweiterungSmart( IZabilErweiterung zabilerw )
        {
            var serviceResult = new ServiceResultValueBase<IZabilErweiterung>();
            try
            {
                // Its getter counterpart lacks the Smart suffix, but this conversion is named like
                // the others.
                serviceResult.Value = this.CreateBusinessObject().ConvToZabilErweiterungSmart( zabilerw );

            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Erstellt einen DTO anhand der Feldwerte von <i>OposEingabe</i>.
        /// </summary>
        /// <param name="oposeing">Feldwerte der OposEingabe</param>
        /// <returns>Serivce-Ergebnis mit OposEingabe</returns>
        public ServiceResultValueBase<IOposEingabe> ConvToOposEingabeSmart( IOposEingabe oposeing )
        {
            var serviceResult = new ServiceResultValueBase<IOposEingabe>();
            try
            {
                // This is the last of the per-call conversions; it follows the same
                // trace-and-return rules.
                serviceResult.Value = this.CreateBusinessObject().ConvToOposEingabeSmart( oposeing );

            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }
		#endregion

        #region Stapel - Transferobjekt abgleichen
		/// <summary>
        /// Sucht den Stapel passend zu der StapelInfo.
		/// </summary>
        /// <param name="stapelInfo">StapelInfo</param>
		/// <returns>Result mit <c>IStapel</c></returns>
        public  ServiceResultValueBase<IStapel> GetStapelFromStapelInfo( StapelInfo stapelInfo )
        {
            var serviceResult = new ServiceResultValueBase<IStapel>();
            try
            {
                // The lookup is static and receives none of the injected services. Whatever source
                // it reads is reached by the business object itself, and a failed lookup returns a
                // result without a Value.
                serviceResult.Value = BuchenContainerBusinessObject.GetStapelFromStapelInfo( stapelInfo );
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }
            return serviceResult;
        }

        /// <summary>
        /// Ergänzt die fehlenden Stapel-Informationen ausgehend von Info.
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="buchenParameter">Buchenparameter</param>
        /// <param name="transferStapel">Transferstapel</param>
        /// <returns>Result mit TransferStapel</returns>
        public ServiceResultValueBase<TransferStapel> CompleteStapelInfo( Context context, BuchenParameter buchenParameter, TransferStapel transferStapel )
        {
            var serviceResult = new ServiceResultValueBase<TransferStapel>();
            try
            {
                // Context and parameters go to a new business object together with the transfer
                // batch. Because the business object is discarded afterwards, any state it builds
                // while completing exists only for this call.
                serviceResult.Value = this.CreateBusinessObject().CompleteStapelInfo( context, buchenParameter, transferStapel );
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }
            return serviceResult;
        }

        /// <summary>
        /// Ergänzt die fehlenden Stapel-Informationen ausgehend vom Stapel.
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="buchenParameter">Buchenparameter</param>
        /// <param name="transferStapel">Transferstapel</param>
        /// <returns>Result mit TransferStapel</returns>
        public ServiceResultValueBase<TransferStapel> CompleteTransferStapel( Context context, BuchenParameter buchenParameter, TransferStapel transferStapel )
        {
            var serviceResult = new ServiceResultValueBase<TransferStapel>();
            try
            {
                // This has the same signature and per-call business object as CompleteStapelInfo,
                // but it invokes the business object's own CompleteTransferStapel. Callers choose
                // between the two by which side of the batch, the info or the batch itself, is
                // already filled.
                serviceResult.Value = this.CreateBusinessObject().CompleteTransferStapel( context, buchenParameter, transferStapel );
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }
            return serviceResult;
        }
        #endregion

        #region Konverter zu ExtendedSet
        /// <summary>
        /// Konvertiert die Transferdaten in ein DataObjectSet.
        /// </summary>
        /// <param name="tfstapel">Transferstapel</param>
        /// <returns>Datenobjekt-Set</returns>
        public ServiceResultValueBase<ExtendedDataObjectSet> ConvertToExtendedDataObjectSet( TransferStapel tfstapel )
        {
            var serviceResult = new ServiceResultValueBase<ExtendedDataObjectSet>();
            try
            {
                // This is a static conversion, so it runs without the injected services. An
                // exception anywhere inside it yields a result with no set, not a partial one.
                serviceResult.Value = BuchenContainerBusinessObject.ConvertToExtendedDOS( tfstapel );
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }
            return serviceResult;
        }

        /// <summary>
        /// Konvertiert die Transferdaten in ein OposDataObjectSet.
        /// </summary>
        /// <param name="tfstapel">Transferstapel</param>
        /// <returns>Datenobjekt-Set</returns>
        public ServiceResultValueBase<ExtendedDataObjectSet> ConvertOposToExtendedDataObjectSet( TransferStapel tfstapel )
        {
            var serviceResult = new ServiceResultValueBase<ExtendedDataObjectSet>();
            try
            {
                // This open-item conversion takes the same transfer batch as the general
                // conversion but calls its own static member. All five conversions return the same
                // ExtendedDataObjectSet type, so the caller must know which one it asked for.
                serviceResult.Value = BuchenContainerBusinessObject.ConvertOposToExtendedDOS( tfstapel );
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }
            return serviceResult;
        }

        /// <summary>
        /// Konvertiert die Transferdaten in die zugehörigen ExtendedDataObject-Sets.
        /// </summary>
        /// <param name="tfstapel">Transferstapel</param>
        /// <returns>Datenobjekt-Set</returns>
        public ServiceResultValueBase<ExtendedDataObjectSet> ConvertNabuToExtendedDataObjectSet( TransferStapel tfstapel )
        {
            var serviceResult = new ServiceResultValueBase<ExtendedDataObjectSet>();
            try
            {
                // This is a static conversion like the others, with the same trace-and-return
                // handling on failure.
                serviceResult.Value = BuchenContainerBusinessObject.ConvertNabuToExtendedDOS( tfstapel );
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }
            return serviceResult;
        }


        /// <summary>
        /// Konvertiert die Transferdaten in ein JournalEntriesCacheDataObjectSet.
        /// </summary>
        /// <param name="tfstapel">Transferstapel</param>
        /// <param name="cachemode">CachingModus</param>
        /// <returns>Datenobjekt-Set</returns>
        public ServiceResultValueBase<ExtendedDataObjectSet> ConvertToExtendedDataObjectSetForCache( TransferStapel tfstapel, CachingMode cachemode )
        {
            var serviceResult = new ServiceResultValueBase<ExtendedDataObjectSet>();
            try
            {
                // The caching mode is forwarded unchanged. Only the business object decides how it
                // shapes the resulting set, and this wrapper adds no validation of the mode.
                serviceResult.Value = BuchenContainerBusinessObject.ConvertToExtendedDOSForCache( tfstapel, cachemode );
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }

            return serviceResult;
        }

        /// <summary>
        /// Konvertiert die Stapeldaten in ein MittelbewirtschafteteKontenDataObjects-Set.
        /// </summary>
        /// <param name="tfstapel">Transferstapel</param>
        /// <returns>Datenobjekt-Set</returns>
        public ServiceResultValueBase<ExtendedDataObjectSet> ConvertMittelbewToExtendedDataObjectSet( TransferStapel tfstapel )
        {
            var serviceResult = new ServiceResultValueBase<ExtendedDataObjectSet>();
            try
            {
                // The conversion for budget-managed accounts is also static and independent of the
                // injected services.
                serviceResult.Value = BuchenContainerBusinessObject.ConvertMittelbewToExtendedDOS( tfstapel );
            }
            catch ( Exception ex )
            {
                ServerTrace( TraceCategories.Default, ex );
            }
            return serviceResult;
        }
        #endregion
        #endregion

        #region Konvertierungen
		/// <summary>
		/// Die Konvertierung eines Transferobjekts in einen Buchenbehälter wird nicht unterstützt.
		/// </summary>
        /// <param name="stapel">Transferstapel</param>
        /// <param name="buchenContainer">Buchenbehälter</param>
		/// <returns>Löst immer eine <c>NotSupportedException</c> aus</returns>
        public IBuchenContainer ConvertToBuchenContainer( TransferStapel stapel, IBuchenContainer buchenContainer )
        {
            // This method, unlike the others, has no try/catch, so the exception reaches the
            // caller instead of being traced.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Fügt dem Behälter im Custom-Part der <c>ExtendedDataObjectSet/ExtendedDataObjectSet</c> einen Beleg hinzu
        /// </summary>
        /// <param name="buchenContainer">Behälter, in den der Beleg übernommen werden soll</param>
        /// <param name="beleg">Zu übernehmender Beleg</param>
        private void AddBeleg( IBuchenContainer buchenContainer, IBeleg beleg )
        {
            // A null beleg is rejected before any list is fetched, so nothing is added to the
            // container in that case. The container argument itself is not checked here.
            Guard.ArgumentNotNull( beleg, "beleg" );

            // The string passed here names the container list to use; the generic type fixes how
            // its result is typed.
            var belegList = this.GetList<BelegList>( buchenContainer, "Beleg" );

		    // A new row is created from the list first and filled afterwards; the source beleg is
		    // never added itself.
		    var newBeleg = belegList.NewBeleg();
		    var newBelegDataObject = newBeleg as DataObject;
            // The copy runs between BeginInit and EndInit on the new data object, and only after
            // EndInit is the row appended to the list. The cast assumes the new row is a
            // DataObject.
            newBelegDataObject.BeginInit();
            BelegSmart.Copy( newBeleg, beleg );
            newBelegDataObject.EndInit();

            belegList.Add( newBeleg );
        }

        /// <summary>
        /// Fügt dem Behälter im Custom-Part der <c>ExtendedDataObjectSet/ExtendedDataObjectSet</c> einen Belegsatz hinzu
        /// </summary>
        /// <param name="buchenContainer">Behälter, in den der Belegsatz übernommen werden soll</param>
        /// <param name="belegsatz">Zu übernehmender Belegsatz</param>
        private void AddBelegsatz( IBuchenContainer buchenContainer, IBelegsatz belegsatz )
        {
            // The null check mirrors AddBeleg: a missing belegsatz stops the method before any
            // list is touched.
            Guard.ArgumentNotNull( belegsatz, "belegsatz" );

            var belegsatzList = this.GetList<BelegsatzList>( buchenContainer, "Belegsatz" );

            var newBelegsatz = belegsatzList.NewBelegsatz();
            var newBelegsatzDataObject = newBelegsatz as DataObject;
            newBelegsatzDataObject.BeginInit();
            // As with the beleg, fields are copied into the fresh row inside the init bracket, and
            // the row joins the list only afterwards.
            BelegsatzSmart.Copy( newBelegsatz, belegsatz );
            newBelegsatzDataObject.EndInit();

            belegsatzList.Add( newBelegsatz );
        }

		/// <summary>
        /// Fügt dem Behälter im Custom-Part der <c>ExtendedDataObjectSet/ExtendedDataObjectSet</c> die Zusatzfelder hinzu.
		/// </summary>
        /// <param name="buchenContainer">Behälter, in den die Zusatzfelder übernommen werden sollen</param>
        /// <param name="transferZusatzFelder">Transfer-Zusatzfelder</param>
		private void AddZusatzfelder( IBuchenContainer buchenContainer, TransferZusatzFelder transferZusatzFelder )
		{
			// With no additional fields, the container stays unchanged and no list is requested at
			// all.
			if( transferZusatzFelder == null )
			{
				return;
			}

			//---------------------------------------------------------------
			//	OposZusatzfelder konvertieren
			//---------------------------------------------------------------
			var oposZusatzfelder = transferZusatzFelder.oposEingabe;
			// Each of the three parts below is optional and handled independently. For example, a
			// transfer with only a standard extension adds exactly one StandardErweiterung row and
			// touches neither the open-item nor the attribute lists.
			if( oposZusatzfelder != null )
			{
                var oposEingabeList = this.GetList<OposEingabeList>( buchenContainer, "OposEingabe" );
                var newOposZusatzfeld = oposEingabeList.NewOposEingabe();
			    // Unlike AddBeleg, this copy is not wrapped in BeginInit and EndInit.
			    OposEingabeSmart.Copy( newOposZusatzfeld, oposZusatzfelder );
                oposEingabeList.Add( newOposZusatzfeld );
			}

			//---------------------------------------------------------------
			//	Standarderweiterungen konvertieren
			//---------------------------------------------------------------
			var standardErweiterung = transferZusatzFelder.standardErweiterung;
			// The standard extension is a single record, so at most one row is added per call.
			if( standardErweiterung != null )
			{
                var standardErweiterungList = this.GetList<StandardErweiterungList>( buchenContainer, "StandardErweiterung" );
                var newStandardErweiterung = standardErweiterungList.NewStandardErweiterung();
			    StandardErweiterungSmart.Copy( newStandardErweiterung, standardErweiterung );
                standardErweiterungList.Add( newStandardErweiterung );
			}

			//---------------------------------------------------------------
			//	Zusatzattribute konvertieren
			//---------------------------------------------------------------
			var zusatzattributeOhneTyp = transferZusatzFelder.zusatzattributeOhneTyp;
			// A null collection skips attributes entirely, while an empty one loops zero times;
			// both leave the attribute list unchanged.
			if( zusatzattributeOhneTyp != null )
			{
				foreach( var zusatzattributOhneTyp in zusatzattributeOhneTyp )
				{
					// Each element is handed on one by one and null elements are skipped there.
					// For example, a collection [a, null, b] adds two rows, for a and b, in that
					// order.
					this.AddZusatzattributOhneTyp( buchenContainer, zusatzattributOhneTyp );
				}
			}
		}

        /// <summary>
        /// Fügt dem Behälter im Custom-Part der <c>ExtendedDataObjectSet/ExtendedDataObjectSet</c> einen Zusatzattribut ohne Typ hinzu
        /// </summary>
        /// <param name="buchenContainer">Behälter, in den der Zusatzattribut ohne Typ übernommen werden soll</param>
        /// <param name="zusatzattributOhneTyp">Zu übernehmender Zusatzattribut ohne Typ</param>
        private void AddZusatzattributOhneTyp( IBuchenContainer buchenContainer, IZusatzattributOhneTyp zusatzattributOhneTyp )
        {
            // Skipping a null attribute silently lets a collection with gaps pass through. The
            // list is requested only when there is something to add.
            if ( zusatzattributOhneTyp != null )
            {
                var zusatzattributOhneTypList = this.GetList<ZusatzattributOhneTypList>( buchenContainer, "ZusatzattributOhneTyp" );
                var newzusatzattributOhneTyp = zusatzattributOhneTypList.NewZusatzattributOhneTyp();
                ZusatzattributOhneTypSmart.Copy( newzusatzattributOhneTyp, zusatzattributOhneTyp );
                zusatzattributOhneTypList.Add( newzusatzattributOhneTyp );
            }
        }

        /// <summary>
        /// Fügt dem Behälter im Custom-Part der <c>ExtendedDataObjectSet/ExtendedDataObjectSet</c> einen Belegverweis hinzu
        /// </summary>
        /// <param name="buchenContainer">Behälter, in den der Belegverweis übernommen werden soll</param>
        /// <param name="belegverweis">Zu übernehmender Belegverweis</param>
        private void AddBelegverweis( IBuchenContainer buchenContainer, TransferBelegverweis belegverweis )
        {
            // Both null checks come before the guard on the container. A missing reference, or a
            // reference without its core record, therefore returns quietly even when the container
            // is null.
            if ( belegverweis == null )
            {
                return;
            }

            // The core reference record is required for all the rest. Without it, none of the
            // attached electronic documents are converted, even if they are present.
            if ( belegverweis.belegVerweis== null )
            {
                return;
            }

            // This is reached only when there is real content to add, and it ensures a container
            // is present before any of its lists is requested.
            Guard.ArgumentNotNull( buchenContainer, "buchenContainer" );

			//---------------------------------------------------------------
			//	Belegverweise konvertieren
			//---------------------------------------------------------------
            var belegVerweisList = this.GetList<BelegVerweisList>( buchenContainer, "BelegVerweis" );
            // The core reference is always added before its optional attachments, so a container
            // holding attachments from this path also holds their reference.
            var belegVerweis = belegVerweisList.NewBelegVerweis();
            BelegVerweisSmart.Copy( belegVerweis, belegverweis.belegVerweis );
            belegVerweisList.Add( belegVerweis );

			//---------------------------------------------------------------
            //	Elekt. Kassenbelege konvertieren, sofern vorhanden
			//---------------------------------------------------------------
            if ( belegverweis.elektrKassenbeleg != null)
			{
                // Each optional single record below gets its own list request and exactly one row
                // when present; absent ones leave their list untouched.
                var elektrKassenbelegList = this.GetList<ElektrKassenbelegList>( buchenContainer, "ElektrKassenbeleg" );
                var elektrKassenbeleg = elektrKassenbelegList.NewElektrKassenbeleg();
                ElektrKassenbelegSmart.Copy( elektrKassenbeleg, belegverweis.elektrKassenbeleg );
                elektrKassenbelegList.Add( elektrKassenbeleg );
			}

			//---------------------------------------------------------------
            //	Elekt. Kontoauszuege konvertieren, sofern vorhanden
			//---------------------------------------------------------------
            if ( belegverweis.elektrKontoauszug != null )
			{
                // The bank statement is handled the same way: one row when present, no list
                // request when absent.
                var elektrKontoauszugList = this.GetList<ElektrKontoauszugList>( buchenContainer, "ElektrKontoauszug" );
                var elektrKontoauszug = elektrKontoauszugList.NewElektrKontoauszug();
                ElektrKontoauszugSmart.Copy( elektrKontoauszug, belegverweis.elektrKontoauszug );
                elektrKontoauszugList.Add( elektrKontoauszug );
			}

			//---------------------------------------------------------------
            //	Elekt. Zahlsaetze konvertieren, sofern vorhanden
			//---------------------------------------------------------------
            if ( belegverweis.elektrZahlsatz != null)
			{
                // The payment record follows the same pattern of one row, only when the reference
                // carries it.
                var elektrZahlsatzList = this.GetList<ElektrZahlsatzList>( buchenContainer, "ElektrZahlsatz" );
                var elektrZahlsatz = elektrZahlsatzList.NewElektrZahlsatz();
                ElektrZahlsatzSmart.Copy( elektrZahlsatz, belegverweis.elektrZahlsatz );
                elektrZahlsatzList.Add( elektrZahlsatz );
			}

			//---------------------------------------------------------------
            //	Elekt. Rechnungsbelege konvertieren, sofern vorhanden
			//---------------------------------------------------------------
            if ( belegverweis.elektrRechnungsbeleg != null)
			{
                // The invoice record is a single optional row, added before its positions.
                var elektrRechnungsbelegList = this.GetList<ElektrRechnungsbelegList>( buchenContainer, "ElektrRechnungsbeleg" );
                var elektrRechnungsbeleg = elektrRechnungsbelegList.NewElektrRechnungsbeleg();
                ElektrRechnungsbelegSmart.Copy( elektrRechnungsbeleg, belegverweis.elektrRechnungsbeleg );
                elektrRechnungsbelegList.Add( elektrRechnungsbeleg );
			}

			//---------------------------------------------------------------
            //	Elekt. Rechnungspositionen konvertieren, sofern vorhanden
			//---------------------------------------------------------------
            if ( belegverweis.elektrRechnungspositionen != null)
			{
                // The list is fetched once and reused for all positions. For example, three
                // invoice positions add three rows to this one list, in the order the collection
                // yields them.
                var elektrRechnungspositionList = this.GetList<ElektrRechnungspositionList>( buchenContainer, "ElektrRechnungsposition" );
                // Elements are copied without a null check, unlike the untyped attributes in
                // AddZusatzfelder.
                foreach ( var elektrRechnungsposition in belegverweis.elektrRechnungspositionen )
				{
                    var newElektrRechnungsposition = elektrRechnungspositionList.NewElektrRechnungsposition();
                    ElektrRechnungspositionSmart.Copy( newElektrRechnungsposition, elektrRechnungsposition );
                    elektrRechnungspositionList.Add( newElektrRechnungsposition );
				}
			}

			//---------------------------------------------------------------
            //	Elekt. Steuerpositionen konvertieren, sofern vorhanden
			//---------------------------------------------------------------
            if ( belegverweis.elektrSteuerpositionen != null )
			{
                // A null positions collection skips this block. With an empty collection the list
                // is still fetched, but nothing is added.
                var elektrSteuerpositionList = this.GetList<ElektrSteuerpositionList>( buchenContainer, "ElektrSteuerposition" );

                // Each tax position gets its own new row and copy. For example, two positions
                // yield two rows; none are merged or removed as duplicates.
                foreach ( var elektrSteuerposition in belegverweis.elektrSteuerpositionen )
				{
                    var newElektrSteuerposition = elektrSteuerpositionList.NewElektrSteuerposition();
                    ElektrSteuerpositionSmart.Copy( newElektrSteuerposition, elektrSteuerposition );
                    elektrSteuerpositionList.Add( newElektrSteuerposition );
				}
			}
        }

        /// <summary>
        /// Fügt dem Behälter im Custom-Part der <c>ExtendedDataObjectSet/ExtendedDataObjectSet</c> eine Kontobewegung hinzu
        /// </summary>
        /// <param name="buchenContainer">Behälter, in den die Kontobewegung übernommen werden soll</param>
        /// <param name="kontobewegung">Zu übernehmende Kontobewegung</param>
        private void AddKontobewegung( IBuchenContainer buchenContainer, IKontobewegung kontobewegung )
        {
            // This method has no null guard on the transfer record, unlike AddBeleg, so a null
            // kontobewegung goes on to the copy.
            var kontobewegungList = this.GetList<KontobewegungList>( buchenContainer, "Kontobewegung" );

            var newKontobewegung = kontobewegungList.NewKontobewegung();
            var newKontobewegungDataObject = newKontobewegung as DataObject;
            // The copy happens inside the init bracket, and the row is appended only after
            // EndInit, the same order as for beleg and belegsatz.
            newKontobewegungDataObject.BeginInit();
            KontobewegungSmart.Copy( newKontobewegung, kontobewegung );
            newKontobewegungDataObject.EndInit();

            kontobewegungList.Add( newKontobewegung );
        }

        /// <summary>
        /// Fügt dem Behälter im Custom-Part der <c>ExtendedDataObjectSet/ExtendedDataObjectSet</c> eine KontobewegErweiterung hinzu
        /// </summary>
        /// <param name="buchenContainer">Behälter, in den die KontobewegErweiterung übernommen werden soll</param>
        /// <param name="kontobewegErweiterung">Zu übernehmende KontobewegErweiterung</param>
        private void AddKontobewegErweiterung( IBuchenContainer buchenContainer, IKontobewegErweiterung kontobewegErweiterung )
        {
            var kontobewegungErweiterungList = this.GetList<KontobewegErweiterungList>( buchenContainer, "KontobewegErweiterung" );

            var newKontobewegungErweiterung = kontobewegungErweiterungList.NewKontobewegErweiterung();
            var newKontobewegungErweiterungDataObject = newKontobewegungErweiterung as DataObject;
            newKontobewegungErweiterungDataObject.BeginInit();
            KontobewegErweiterungSmart.Copy( newKontobewegungErweiterung, kontobewegErweiterung );
            newKontobewegungErweiterungDataObject.EndInit();

            kontobewegungErweiterungList.Add( newKontobewegungErweiterung );
        }

        /// <summary>
        /// Fügt dem Behälter im Custom-Part der <c>ExtendedDataObjectSet/ExtendedDataObjectSet</c> eine OposBewegung hinzu
        /// </summary>
        /// <param name="buchenContainer">Behälter, in den die OPos-Bewegung übernommen werden soll</param>
        /// <param name="oposBewegung">Zu übernehmende OPos-Bewegung</param>
        private void AddOposbewegung( IBuchenContainer buchenContainer, IOposBewegung oposBewegung )
        {
            var oposbewegungList = this.GetList<OposBewegungList>( buchenContainer, "OposBewegung" );

            var newOposbewegung = oposbewegungList.NewOposBewegung();
            var newOposbewegungDataObject = newOposbewegung as DataObject;
            newOposbewegungDataObject.BeginInit();
            OposBewegungSmart.Copy( newOposbewegung, oposBewegung );
            newOposbewegungDataObject.EndInit();

            oposbewegungList.Add( newOposbewegung );
        }

        /// <summary>
        /// Fügt dem Behälter im Custom-Part der <c>ExtendedDataObjectSet/ExtendedDataObjectSet</c> eine Mahnstufeninfo hinzu
        /// </summary>
        /// <param name="buchenContainer">Behälter, in den die Mahnstufeninfo übernommen werden soll</param>
        /// <param name="oposMahnstufeninfo">Zu übernehmende Mahnstufeninfo</param>
        private void AddOposMahnstufenInfo( IBuchenContainer buchenContainer, IOposMahnstufeninfo oposMahnstufeninfo )
        {
            // This guard is the only check here; the record is copied without an init bracket, in
            // the same way as the additional-field rows.
            Guard.ArgumentNotNull( oposMahnstufeninfo, "oposMahnstufeninfo" );
            var oposMahnstufeninfoList = this.GetList<OposMahnstufeninfoList>( buchenContainer, "OposMahnstufeninfo" );

            var newOposMahnstufeninfo = oposMahnstufeninfoList.NewOposMahnstufeninfo();
            OposMahnstufeninfoSmart.Copy( newOposMahnstufeninfo, oposMahnstufeninfo );
            oposMahnstufeninfoList.Add( newOposMahnstufeninfo );
        }

		/// <summary>
        /// Fügt dem Behälter im Custom-Part der <c>ExtendedDataObjectSet/ExtendedDataObjectSet</c> eine UStVAbewegung hinzu
		/// </summary>
        /// <param name="buchenContainer">Behälter, in den die UStVAbewegung übernommen werden soll</param>
        /// <param name="ustvaBewegung">Zu übernehmende UStVAbewegung</param>
        private void AddUstvaBewegung( IBuchenContainer buchenContainer, IUstvaBewegung ustvaBewegung )
		{            
            // This follows the Kontobewegung pattern: no null guard, the copy inside BeginInit and
            // EndInit, then the append.
            var ustvabewegungList = this.GetList<UstvaBewegungList>( buchenContainer, "UstvaBewegung" );

            var newUstvabewegung = ustvabewegungList.NewUstvaBewegung();
            var newUstvabewegungDataObject = newUstvabewegung as DataObject;
            newUstvabewegungDataObject.BeginInit();
            UstvaBewegungSmart.Copy( newUstvabewegung, ustvaBewegung );
            newUstvabewegungDataObject.EndInit();

            ustvabewegungList.Add( newUstvabewegung );
        }

        /// <summary>
        /// Fügt dem Behälter im Custom-Part der <c>ExtendedDataObjectSet/ExtendedDataObjectSet</c> eine ANSPBewegung hinzu
        /// </summary>
        /// <param name="buchenContainer">Behälter, in den die ANSPBewegung übernommen werden soll</param>
        /// <param name="anspBewegung">Zu übernehmende ANSPBewegung</param>
        private void AddAnspBewegung( IBuchenContainer buchenContainer, IAnspBewegung anspBewegung )
		{
            // The same new-row, init-bracketed copy and append sequence applies to this movement
            // type.
            var anspbewegungList = this.GetList<AnspBewegungList>( buchenContainer, "AnspBewegung" );

            var newAnspbewegung = anspbewegungList.NewAnspBewegung();
            var newAnspDataObject = newAnspbewegung as DataObject;
            newAnspDataObject.BeginInit();
            AnspBewegungSmart.Copy( newAnspbewegung, anspBewegung );
            newAnspDataObject.EndInit();

            anspbewegungList.Add( newAnspbewegung );
		}

		/// <summary>
		/// Ermittelt eine Behälterliste anhand deren Typbezeichnung. Wird nicht
		/// unterstützt.
		/// </summary>
		/// <typeparam name="TList">genaue Listen-Klasse</typeparam>
		/// <param name="buchenContainer">Buchenbehälter</param>
		/// <param name="typeName">Bezeichnung der Liste</param>
		/// <returns>Löst immer eine <c>NotSupportedException</c> aus</returns>
		private TList GetList<TList>( IBuchenContainer buchenContainer, string typeName )
            where TList : class, new()
		{
            throw new NotSupportedException();
		}
		#endregion

		/// <summary>
        /// Erzeugt ein BusinessObject.
        /// </summary>
        /// <returns>BuchenContainerBusinessObject</returns>
		private BuchenContainerBusinessObject CreateBusinessObject()
		{
			// Both services are read from their fields at this moment. The business object lives
			// for one public call only, so nothing is cached or shared between calls through it.
			return new BuchenContainerBusinessObject( this.dataAccessService, this.statementService );
		}
	}
		#endregion
}
