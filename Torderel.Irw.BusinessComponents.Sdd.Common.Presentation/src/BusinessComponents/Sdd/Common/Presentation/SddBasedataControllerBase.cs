/*
 * Base controller for master-data screens: it resolves its services from the WorkItem on first use
 * and caches them in fields, holds the data object being edited, and relays the shared SDD
 * validating topic as its own Validating event. Setting DataObject runs OnDataObjectChanged, which
 * derived controllers override to rewire themselves to the new object. The cached business context
 * is dropped whenever the SDD data manager changes, and Dispose clears every cached reference.
 */
using System;

using Torderel.Framework.EventModel;
using Torderel.Framework.Messages;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Framework.Validation;
using Torderel.Irw.SystemComponents.Common.Interface;
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	public class SddBasedataControllerBase : SddControllerBase
	{

		#region Events

		public event EventHandler Validating;

		#endregion

		#region Fields

		/// <summary>
		/// Zero means "not yet read"; InstalledDerivate fills it on first access.
		/// </summary>
		private int installedDerivate;
		private IBusinessContext businessContext;
		private object dataObject;
		private IBusinessContextService businessContextService;
		private IEnvironmentService environmentService;
		private IValidationManager validationManager;
		private IValidationMessageMapper validationMessageMapper;
		private IMessageManager messageManager;

		#endregion

		#region Properties

		/// <summary>
		/// Each service property asks WorkItem.Services only while its backing field is null and
		/// then keeps the instance until Dispose clears it.
		/// </summary>
		public IBusinessContextService BusinessContextService => businessContextService
		                                                         ?? (businessContextService = WorkItem.Services.Get<IBusinessContextService>(true));

		public IEnvironmentService EnvironmentService => environmentService
		                                                 ?? (environmentService = WorkItem.Services.Get<IEnvironmentService>(true));

		public IValidationManager ValidationManager => validationManager ??
		                                               (validationManager = WorkItem.Services.Get<IValidationManager>(true));


		public IValidationMessageMapper ValidationMessageMapper => validationMessageMapper ??
		                                                           (validationMessageMapper = WorkItem.Services.Get<IValidationMessageMapper>(true));

		public IMessageManager MessageManager => messageManager ??
		                                         (messageManager = WorkItem.Services.Get<IMessageManager>(true));

		public Context Context => this.WorkItemBase.Context;

		/// <summary>
		/// Built from the current Context and cached; OnSddDataManagerChanged resets the field, so
		/// the next read builds it again.
		/// </summary>
		public IBusinessContext BusinessContext => businessContext ??
		                                           (businessContext = BusinessContextService.GetBusinessContextFromContext(this.Context));

		[State("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.TypeHard")]
		public bool ValidationTypeHard
		{
			get;
			set;
		}

		/// <summary>
		/// The setter always calls OnDataObjectChanged, even when the same instance is assigned
		/// again.
		/// </summary>
		public object DataObject
		{
			get
			{
				return this.dataObject;
			}
			set
			{
				this.dataObject = value;
				this.OnDataObjectChanged();
			}
		}

		public ISddPlausiChecker SddPlausiChecker
		{
			get
			{
				return base.SddDataManager.SddPlausiChecker;
			}
		}

		public int InstalledDerivate
		{
			get
			{
				// A derivative of 0 is never cached, so if the service returns 0 it is asked again
				// on every read. The cast requires the environment service to also implement
				// ISpecificEnvironmentService.
				if (this.installedDerivate == 0)
					this.installedDerivate = ((ISpecificEnvironmentService)this.EnvironmentService).GetInstalledDerivat();
				return this.installedDerivate;
			}
		}


		#endregion

		#region Methods

		protected void NotifyValidating()
		{
			// The handler is copied to a local first, so a subscriber removed between the null
			// check and the call cannot cause a null invocation.
			EventHandler eventHandler = this.Validating;
			if (eventHandler != null)
				eventHandler(this, EventArgs.Empty);
		}

		#endregion

		#region Override

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.Validating = null;
				this.dataObject = null;
				this.businessContextService = null;
				this.environmentService = null;
				this.validationManager = null;
				this.validationMessageMapper = null;
				this.messageManager = null;
				this.businessContext = null;
				this.WorkItem = null;
			}
			base.Dispose(disposing);
		}

		protected virtual void OnDataObjectChanged()
		{
			NotifyPropertyChanged("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.Extender.SddControllerBase.DataObject");
		}

		/// <summary>
		/// Runs on the UI thread, so Validating subscribers may touch controls directly.
		/// </summary>
		[EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.SddValidating", Thread = ThreadOption.UserInterface)]
		public void OnSddValidating(object source, EventArgs e)
		{
			this.NotifyValidating();
		}

		protected override void OnSddDataManagerChanged(object sender, EventArgs e)
		{
			this.businessContext = null;
		}

		#endregion
	}
}
