/*
 * Exposes the disposition insert and delete operations as a service registered on demand for
 * IBelegerweiterungsdatenService. Its two dependencies arrive through the ServiceDependency
 * properties, and each call builds a fresh BelegerweiterungsdatenBO from them to do the work. Any
 * exception is traced and not rethrown, so callers always get a result object, which stays empty
 * when the operation failed.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
	using System;
	using Torderel.Framework.Diagnostics;
	using Torderel.Framework.PlugInModel;
	using Torderel.Framework.ServiceModel;
	using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
	using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
	using Torderel.Irw.Kernel;
	using Torderel.Irw.SystemComponents.Data.Interface;

	/// <summary>
	/// Klasse für Buchungsbeleg-Erweiterungen
	/// </summary>
	[Service(typeof(IBelegerweiterungsdatenService), AddOnDemand = true)]
	public class BelegerweiterungsdatenService :
		ServiceBase,
		IBelegerweiterungsdatenService
	{
		/// <summary>
		/// Set through the DataAccessService property and handed to every new BO.
		/// </summary>
		private IDataAccessService dataAccessService;
		private IExtendedSqlStatementService statementService;

		/// <summary>
		/// Property for the dependency to the DataAccessService
		/// </summary>
		[ServiceDependency(Type = typeof(IDataAccessService))]
		public IDataAccessService DataAccessService
		{
			get { return this.dataAccessService; }
			set { this.dataAccessService = value; }
		}

		/// <summary>
		/// Property for the dependency to the ExtendedSqlStatementService
		/// </summary>
		[ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
		public IExtendedSqlStatementService StatementService
		{
			get { return this.statementService; }
			set { this.statementService = value; }
		}

		/// <summary>
		/// Kostenstellen-/Dispoinformationen eintragen.
		/// </summary>
		/// <param name="context">Transaktionskontext.</param>
		/// <param name="param">Parameterobjekt.</param>
		/// <returns>Liste mit neu berechneten Refresh-Infos.</returns>
		public ServiceResultRefreshInfoBase InsertKostDispoinfos(
			Context context,
			StandarderweiterungsParams param)
		{
			// Created before the try so it can be returned empty when the guards or the BO throw.
			ServiceResultRefreshInfoBase refreshInfos = new ServiceResultRefreshInfoBase();

			try
			{
				Guard.ArgumentNotNull(context, "context");
				Guard.ArgumentNotNull(param, "param");

				BelegerweiterungsdatenBO bo = this.CreateBusinessObject();
				refreshInfos = bo.InsertKostDispoinfos(context, param);
			}
			catch (Exception ex)
			{
				// The exception is traced and swallowed, including a BuchenException for an
				// unknown Dispo-Key; the caller sees only the empty refresh info.
				this.ServerTrace(TraceCategories.Default, ex);
			}

			return refreshInfos;
		}

		/// <summary>
		/// Kostenstellen-/Dispoinformationen löschen.
		/// </summary>
		/// <param name="context">Transaktionskontext.</param>
		/// <param name="param">Parameterobjekt.</param>
		/// <returns>Liste mit neu berechneten Refresh-Infos.</returns>
		public ServiceResultRefreshInfoBase DeleteKostDispoinfos(
			Context context,
			StandarderweiterungsParams param)
		{
			// As on insert, this empty result is what the caller receives on any failure.
			ServiceResultRefreshInfoBase refreshInfos = new ServiceResultRefreshInfoBase();

			try
			{
				Guard.ArgumentNotNull(context, "context");
				Guard.ArgumentNotNull(param, "param");

				BelegerweiterungsdatenBO bo = this.CreateBusinessObject();
				refreshInfos = bo.DeleteKostDispoinfos(context, param);
			}
			catch (Exception ex)
			{
				// Traced and swallowed like on insert; no exception reaches the caller.
				this.ServerTrace(TraceCategories.Default, ex);
			}

			return refreshInfos;
		}

		/// <summary>
		/// BelegerweiterungsdatenBO erstellen.
		/// </summary>
		/// <returns>Neue BO.</returns>
		private BelegerweiterungsdatenBO CreateBusinessObject()
		{
			// A new BO per call keeps no state between calls; the BO constructor checks both
			// dependencies with Guard.ArgumentNotNull, and anything it throws is caught and traced
			// by the calling method.
			return new BelegerweiterungsdatenBO(
				this.dataAccessService,
				this.statementService);
		}
	}
}
