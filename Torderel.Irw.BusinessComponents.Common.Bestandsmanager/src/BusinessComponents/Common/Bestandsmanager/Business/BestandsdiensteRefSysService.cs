/*
 * Switches off reference-system use for each entry by setting NutzungReferenzsystem to 0 in the
 * first general client data record and writing it back. Each entry is handled under an exclusive
 * access permit. Lock failures and write errors are collected in the returned result while the
 * loop continues. The instance flag read by DeactivateOK() tells whether at least one write
 * succeeded during the latest call.
 */
using System;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.DataAccessDependent.Interface;
using Torderel.Framework.Data;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
	[Service(typeof(IBestandsdiensteRefSysService), AddOnDemand = true)]
	public class BestandsdiensteRefSysService : BestandsdiensteService, IBestandsdiensteRefSysService
	{
		#region Private Fields

		/// <summary>
		/// Reset to false at the start of each SetOffRefSys call and set true after any successful
		/// write; a later failure in the same call does not reset it.
		/// </summary>
		private bool bDeactivateOK = false;

		#endregion

		#region Public Properties

		[ServiceDependency]
		public IMdtDatenService MdtDatenService { get; set; }

		#endregion

		#region Construction

		[InjectionConstructor]
		public BestandsdiensteRefSysService([ServiceDependency] IConnectionManager connectionManager)
		{
			this.connectionManager = connectionManager;
		}

		#endregion

		#region Private Properties

		[ServiceDependency]
		private IConnectionManager connectionManager { get; set; }

		#endregion

		#region Private Methods

		private void DeactivateOK(bool value)
		{
			this.bDeactivateOK = value;
		}

		#endregion

		#region IBestandsdiensteRefSysService Members

		public ServiceResultBestandsdienste<Boolean> SetOffRefSys(DatabaseInfo dbInfoNull, OrdnungsbegriffCollection obCol, ProgressHandler progressHandler)
		{
			// Write errors and lock errors from all entries are added to this one result.
			ServiceResultBestandsdienste<Boolean> serviceResult = new ServiceResultBestandsdienste<Boolean>(this.ValidationManager, true);

			IMdtDatenServiceParams parms = this.MdtDatenService.GetServiceParams();
			// The same params object, with UseContextDates set, serves every read and write in the
			// loop.
			parms.UseContextDates = true;

			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(obCol, "obCol");

			DeactivateOK(false);

			foreach (Ordnungsbegriff ob in obCol)
			{
				Torderel.Framework.Diagnostics.Guard.ArgumentNotNullOrEmptyString(ob.Datapath, "ob.Datapath");

				string obName = ob.GetOBName(Ordnungsbegriff.PresentationMode.RefSysName);

				progressHandler.SetProgress("Deaktiviere Referenzsystem " + obName);

				ContextServiceMdtCreateParams parameters  = new ContextServiceMdtCreateParams(ob.Bnr, ob.Mnr, ob.Wj, false);

				parameters.DontCallKtnMixer    = true;
				parameters.DontCallRefsysMixer = true;

				Context myContext = this.ContextService.CreateContextBmj(new DatabaseInfo(ob.Datapath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}"), ob.Bnr, ob.Mnr, ob.Wj, parameters);

				try
				{
					// The permit covers both the read and the write and is released when the using
					// block ends. An AccessPermitException adds a lock error for this entry, and
					// the loop continues with the next one.
					using (IAccessPermit accessPermit = this.AccessManager.GetNewAccessPermit(ob.AsContext(), "Torderel.Irw.SystemComponents.BestandsdiensteBmj.Excl"))
					{
						IAllgemeineMdtDatenList allgMdtDatenList = this.MdtDatenService.GetData<IAllgemeineMdtDatenList>(myContext, parms).Value;

						// Entries without general data records are skipped with no error and do
						// not set the flag.
						if (allgMdtDatenList != null && allgMdtDatenList.Count > 0)
						{
							allgMdtDatenList[0].NutzungReferenzsystem = 0;

							ServiceResultErrorContainerRefreshInfoBase serviceResult2 = this.MdtDatenService.Write(myContext, parms, allgMdtDatenList as DataObjectList);

							// Any error leaves the flag unchanged; a clean write sets it true for
							// the rest of the call.
							if (serviceResult2.ErrorContainer.Count > 0)
							{
								serviceResult.Add(serviceResult2);
							}
							else
							{
								this.DeactivateOK(true);
							}
						}
					}
				}
				catch (AccessPermitException ex)
				{
					ErrorHelper.AddLockError(serviceResult.ErrorContainer, ex, ob, this.MetaDataService);
				}
			}

			return serviceResult;
		}

		/// <summary>
		/// Reports the outcome of the latest SetOffRefSys call on this instance.
		/// </summary>
		public bool DeactivateOK()
		{
			return (this.bDeactivateOK);
		}

		#endregion
	}
}
