/*
 * Exposes discount checking as a service. Each public operation guards its arguments, builds a
 * fresh Skontopruefung business object from the injected dependencies and forwards the call to it.
 * The dependencies arrive through the properties marked ServiceDependency and are read only when a
 * business object is built, so they must be set before any operation runs. Exceptions raised
 * inside an operation are written to the server trace. BerechneSkonto then reports them as error
 * 88889 and GetZahlungsbedingungsinfo rethrows them; the other operations do not rethrow, so their
 * caller gets whatever result object existed at the moment of failure.
 */
using System;
using BComBuchenCommonInterface = Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using BComBuchenCommonBusiness = Torderel.Irw.BusinessComponents.Buchen.Common.Business;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Validation;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using SystemComponentsInterfaceData = Torderel.Irw.SystemComponents.Data.Interface;
using DataObjects = Torderel.Framework.Data.Daly.DataObjects;

using BComStammdatenCommonInterface = Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using BComCommonBuchenInterface = Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using BComFibuCommonInterface = Torderel.Irw.BusinessComponents.Fibu.Common.Interface;
using BComSddCommonInterface = Torderel.Irw.BusinessComponents.Sdd.Common.Interface;

using BusinessComponentsKonten = Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using BusinessComponentsBuchenErfassung = Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using KwOpos = Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
	/// <summary>
	/// Implementierung des ISkontopruefungService
	/// </summary>
	[Service(typeof(BComBuchenCommonInterface.ISkontopruefungService), AddOnDemand = true)]
	public class SkontopruefungService : ServiceBase, BComBuchenCommonInterface.ISkontopruefungService
	{
		#region services

		/// <summary>
		/// The backing fields for the injected services are not checked for null here. They are
		/// handed on unchanged to every business object built by CreateBusinessObject.
		/// </summary>
		private SystemComponentsInterfaceData.IDataAccessService dataAccessService;
		[ServiceDependency(Type = typeof(SystemComponentsInterfaceData.IDataAccessService))]
		public SystemComponentsInterfaceData.IDataAccessService DataAccessService
		{
			get { return dataAccessService; }
			set { dataAccessService = value; }
		}

		private SystemComponentsInterfaceData.IExtendedSqlStatementService statementService;
		[ServiceDependency(Type = typeof(SystemComponentsInterfaceData.IExtendedSqlStatementService))]
		public SystemComponentsInterfaceData.IExtendedSqlStatementService StatementService
		{
			get { return statementService; }
			set { statementService = value; }
		}

		private BComSddCommonInterface.IMdtDatenService mdtDatenService;
		[ServiceDependency(Type = typeof(BComSddCommonInterface.IMdtDatenService))]
		public BComSddCommonInterface.IMdtDatenService MdtDatenService
		{
			get { return mdtDatenService; }
			set { mdtDatenService = value; }
		}

		private BComStammdatenCommonInterface.IGeschaeftspartnerVerwaltungService geschaeftspartnerVerwaltungsService;
		[ServiceDependency(Type = typeof(BComStammdatenCommonInterface.IGeschaeftspartnerVerwaltungService))]
		public BComStammdatenCommonInterface.IGeschaeftspartnerVerwaltungService GeschaeftspartnerVerwaltungsService
		{
			get { return geschaeftspartnerVerwaltungsService; }
			set { geschaeftspartnerVerwaltungsService = value; }
		}

		private KwOpos.IOposStammdatenService oposStammdatenService;
		[ServiceDependency(Type = typeof(KwOpos.IOposStammdatenService))]
		public KwOpos.IOposStammdatenService OposStammdatenService
		{
			get { return oposStammdatenService; }
			set { oposStammdatenService = value; }
		}

		private BusinessComponentsKonten.IKontoInformationService kontoInfoService;
		[ServiceDependency(Type = typeof(BusinessComponentsKonten.IKontoInformationService))]
		public BusinessComponentsKonten.IKontoInformationService KontoInfoService
		{
			get { return kontoInfoService; }
			set { kontoInfoService = value; }
		}

		private ICurrencyCalculatorService currCalcService;
		[ServiceDependency(Type = typeof(ICurrencyCalculatorService))]
		public ICurrencyCalculatorService CurrCalcService
		{
			get { return currCalcService; }
			set { currCalcService = value; }
		}

		private IValidationManager validationManager;
		[ServiceDependency(Type = typeof(IValidationManager))]
		public IValidationManager ValidationManager
		{
			get { return validationManager; }
			set { validationManager = value; }
		}

		private BComCommonBuchenInterface.IBuchungsstammdatenService buchungsstammdatenService;
		[ServiceDependency(Type = typeof(BComCommonBuchenInterface.IBuchungsstammdatenService))]
		public BComCommonBuchenInterface.IBuchungsstammdatenService BuchungsstammdatenService
		{
			get { return buchungsstammdatenService; }
			set { buchungsstammdatenService = value; }
		}

		private BComCommonBuchenInterface.IBuchungsbewegungsdatenService buchungsbewegungsdatenService;
		[ServiceDependency(Type = typeof(BComCommonBuchenInterface.IBuchungsbewegungsdatenService))]
		public BComCommonBuchenInterface.IBuchungsbewegungsdatenService BuchungsbewegungsdatenService
		{
			get { return buchungsbewegungsdatenService; }
			set { buchungsbewegungsdatenService = value; }
		}

		#endregion 
		
		#region geschäftsvorfälle

		/// <summary>
		/// Berechnet die Soll-Skonti auf die angegebenen Rechnungen/OPos für den aktuell angemeldeten Mandanten
		/// in der Basiswährung des Kontexts.
		/// </summary>
		/// <param name="context"><see cref="Context"/> für den Aufruf</param>
		/// <param name="param"><see cref="SkontopruefungParams"/></param>
		/// <returns><see cref="ISiSkontopruefungList"/></returns>
		public Torderel.Irw.Kernel.ServiceResultValueErrorContainerBase<BComCommonBuchenInterface.ISiSkontopruefungList> BerechneSkonto(Context context, BComBuchenCommonInterface.SkontopruefungParams param)
		{
			// The container is created up front with the validation manager. If anything below
			// throws, the caller receives this fresh container with the error 88889 instead of null.
			Kernel.ServiceResultValueErrorContainerBase<BComCommonBuchenInterface.ISiSkontopruefungList> returnvalue = new Torderel.Irw.Kernel.ServiceResultValueErrorContainerBase<BComCommonBuchenInterface.ISiSkontopruefungList>(this.ValidationManager);

			try
			{
				Guard.ArgumentNotNull(context, "context");
				Guard.ArgumentNotNull(param, "param");

				Skontopruefung skontopruefung = this.CreateBusinessObject(context);
				// The calculation always runs in the context's base currency. The container
				// returned by the business object replaces the initial one entirely.
				returnvalue = skontopruefung.BerechneSkonto(param, context.Basiswaehrung);
			}
			catch (Exception e)
			{
				ServerTrace(TraceCategories.Default, e);
				IValidationResult valRes = returnvalue.ErrorContainer.CreateNewValidationResult("88889");
				valRes.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BComCommonBuchenInterface.BuchenSeverity.Error);
				valRes.AdditionalValues.Add("ErrorTokenConstants.Exception", e.Message);
				valRes.AdditionalValues.Add("ErrorTokenConstants.StackTrace", e.StackTrace);
				returnvalue.ErrorContainer.Add(valRes);
			}

			return returnvalue;
		}

		/// <summary>
		/// Ermittelt für den aktuell angemeldeten Mandanten für die angegebene OP-Posten-Auswahl
		/// das Skontosammelkonto.
		/// </summary>
		/// <param name="context"><see cref="Context"/> für den Aufruf</param>
		/// <param name="param"><see cref="SkontosammelkontoParams"/></param>
		/// <returns><see cref="ServiceResultValueBase"/> mit Kontonummer des Skontosammelkontos</returns>
		public Torderel.Irw.Kernel.ServiceResultValueBase<int> GetSkontosammelkonto(Context context, BComBuchenCommonInterface.SkontosammelkontoParams param)
		{
			// Value is assigned only after the lookup succeeds. On an exception this object is
			// returned exactly as constructed.
			Kernel.ServiceResultValueBase<int> returnvalue = new Torderel.Irw.Kernel.ServiceResultValueBase<int>();

			try
			{
				Guard.ArgumentNotNull(context, "context");
				Guard.ArgumentNotNull(param, "param");

				Skontopruefung skontopruefung = this.CreateBusinessObject(context);
				returnvalue.Value = skontopruefung.GetSkontosammelkonto(param);
			}
			catch (Exception e)
			{
				ServerTrace(TraceCategories.Default, e);
			}

			return returnvalue;
		}

		/// <summary>
		/// Ermittelt für den angegebenen Mandanten Informationen aus der Zahlungsbedingungsdatei.
		/// </summary>
		/// <param name="context">Aktueller Kontext</param>
		/// <param name="param">Eingabeparameter</param>
		/// <returns><see cref="DataObjects.DataObjectSet"/> mit den Zahlungsbedingungsinformationen</returns>
		public Torderel.Irw.Kernel.ServiceResultValueBase<DataObjects.DataObjectSet> GetZahlungsbedingungsinfo(Context context, BComBuchenCommonInterface.ZahlbedInfoParams param)
		{
			Kernel.ServiceResultValueBase<DataObjects.DataObjectSet> returnvalue = new Torderel.Irw.Kernel.ServiceResultValueBase<Torderel.Framework.Data.Daly.DataObjects.DataObjectSet>();

			try
			{
				Guard.ArgumentNotNull(context, "context");
				Guard.ArgumentNotNull(param, "param");

				Skontopruefung skontopruefung = this.CreateBusinessObject(context);
				// The business object's result object replaces the one created above, so on
				// success nothing from the initial instance is kept.
				returnvalue = skontopruefung.GetZahlungsbedingungsinfo(param);
			}
			catch (Exception e)
			{
				// The result holds no error container, so a failed read reaches the caller as the
				// exception.
				ServerTrace(TraceCategories.Default, e);
				throw;
			}

			return returnvalue;
		}

		/// <summary>
		/// Setzt die Felder auf Initialwert
		/// </summary>
		/// <param name="context"><see cref="Context"/>-Parameter</param>
		/// <param name="data">Ausgabe-DataContainer</param>
		public void ClearSiSkontopruefung(Context context, ref BComCommonBuchenInterface.SiSkontopruefung data)
		{
			try
			{
				// No argument is guarded in this operation. The data container is reset in place
				// through the ref parameter; if an exception occurs, it is traced and data keeps
				// whatever state it has at that point.
				Skontopruefung skontopruefung = this.CreateBusinessObject(context);
				skontopruefung.ClearSiSkontopruefung(ref data);
			}
			catch (Exception e)
			{
				ServerTrace(TraceCategories.Default, e);
			}
		}

		#endregion

		#region Helper

		private Skontopruefung CreateBusinessObject(Context context)
		{
			// A new business object is built per call, so no state carries over between calls. The
			// argument order must match the Skontopruefung constructor.
			Skontopruefung returnvalue = new Skontopruefung(context, dataAccessService, statementService, mdtDatenService, geschaeftspartnerVerwaltungsService, oposStammdatenService, kontoInfoService, currCalcService, validationManager, buchungsstammdatenService, buchungsbewegungsdatenService);
			return returnvalue;
		}

		#endregion
	}
}
