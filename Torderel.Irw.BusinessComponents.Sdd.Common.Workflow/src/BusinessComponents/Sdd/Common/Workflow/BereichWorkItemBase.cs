/*
 * Base for section-based work items that show their content in their own single-document
 * workspace. Services are fetched lazily and cached; the section manager is reused from Services,
 * or created and initialized with the Context. Subclasses supply the workspace key, which the
 * Workspace property uses to create the workspace on first access. Subclasses may also override
 * the empty access check that OnRunStarted calls, where a denied permit shows a message and
 * terminates the work item. Activation marks the action host active and refreshes action routes
 * and status.
 */
using System;
using System.Globalization;
using Torderel.Framework;
using Torderel.Framework.ActionModel;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Messages;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
	public abstract class BereichWorkItemBase : WorkItemBase
	{

		#region Properties

		#region private Fields

		// Referenz der UIWorkspace
		private IShellWorkspace workspace;

		#endregion

		#region protected Fields

		// WorkItemManager
		private IWorkItemManager workItemManager;
		/// <summary>
		/// WorkItemManager for sub-WorkItems
		/// </summary>
		public IWorkItemManager WorkItemManager
		{
			get
			{
				return workItemManager ?? (workItemManager = Services.Get<IWorkItemManager>(true));
			}
		}

		// SectionManager
		private ISectionManager sectionManager;
		/// <summary>
		/// the SectionManager providing the sections
		/// </summary>
		public ISectionManager SectionManager
		{
			get
			{
				if (sectionManager == null)
				{
					// A section manager already registered in Services is reused; otherwise a new
					// one is added to Services and initialized with this Context.
					if (Services.Contains<ISectionManager>())
						sectionManager = Services.Get<ISectionManager>();
					else
					{
						sectionManager = Services.AddNew<SectionManager, ISectionManager>();
						sectionManager.Initialize(Context);
					}
				}
				return sectionManager;
			}
		}

		private IDataelementManager dataelementManager;
		/// <summary>
		/// Dataelementmanager für Zugriff auf Bereiche und Abschnitte
		/// </summary>
		public IDataelementManager DataelementManager
		{
			get { return dataelementManager ?? (dataelementManager = Services.Get<IDataelementManager>(true)); }
		}

		private IActionSourceHost actionSourceHost;
		/// <summary>
		/// Action source host of the WorkItem
		/// </summary>
		public IActionSourceHost ActionSourceHost
		{
			get { return actionSourceHost ?? (actionSourceHost = Services.Get<IActionSourceHost>(true)); }
		}

		protected IBereichList Bereiche
		{
			get { return State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichList"] as IBereichList; }
			set { State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichList"] = value; }
		}

		public int BereichCount
		{
			get
			{
				// Returns 0 until a subclass sets the count; a stored value is unboxed as int.
				if (State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichCount"] == null)
				{
					return 0;
				}
				return (int)State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichCount"];
			}
			protected set { State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichCount"] = value; }
		}

		#endregion

		#region public Fields

		// Rechnungslegungszweckdataelement
		private ISingleValueEnumerationDataelement rechnungslegungszweckDataelement;
		/// <summary>
		/// Dataelement für Rechnungslegungszweck
		/// </summary>
		public ISingleValueEnumerationDataelement RechnungslegungszweckDataelement
		{
			get
			{
				// Looked up once from the project inventory by its number and cached.
				return rechnungslegungszweckDataelement ?? (rechnungslegungszweckDataelement = DataelementManager.GetProjectInventory("Torderel.Irw.ProjectInventory").GetDataelement<ISingleValueEnumerationDataelement>(DeConst10010Rechlegzweck.DeId));
			}
		}

		#endregion

		#endregion

		#region Initialization

		protected override IMessageManager CreateMessageManager()
		{
			return Services.Get<IMessageManager>(true);
		}

		public string GetRechnungslegungszweckCaption(short reZweck)
		{
			// The code is formatted with the invariant culture, so the lookup key does not depend
			// on the user's locale. For example, reZweck 3 looks up "3" and returns its
			// MeaningValue.
			return RechnungslegungszweckDataelement.GetSingleValue(reZweck.ToString(CultureInfo.InvariantCulture)).MeaningValue;
		}

		#endregion

		#region IDisposable

		protected override void Dispose(bool disposing)
		{
			// Only the manager reference is dropped, and only on a disposing call before the work
			// item is disposed.
			if (disposing && !IsDisposed)
			{
				workItemManager = null;
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Events

		#region LoadView

		protected virtual void LoadBereiche()
		{
			// Stores a copy from the section manager in State rather than the manager's own list.
			Bereiche = SectionManager.BereichList.Copy();
		}
		
		#endregion

		#region OnInitialized

		protected override void OnInitialized()
		{
		}

		#endregion

		#region OnUpdateUseCaseOnActivated

		protected override void OnUpdateUseCaseOnActivated()
		{
		}

		#endregion

		#region OnVerifyAccessPermit

		/// <summary>
		/// Empty here. An override that throws AccessPermitException makes OnRunStarted show
		/// message 10521 and terminate.
		/// </summary>
		protected override void OnVerifyAccessPermit()
		{
		}

		#endregion

		#endregion

		#region Workspaces

		protected IShellWorkspace Workspace
		{
			get
			{
				if (workspace == null)
				{
					CreateWorkspace();
				}

				return workspace;
			}
		}

		private void CreateWorkspace()
		{
			if (workspace == null)
			{
				// Created as an SDI workspace under the subclass's WorkspaceKey and kept until
				// Close clears it.
				this.workspace = CreateSdiWorkspace(WorkspaceKey);
			}
		}

		#endregion

		#region Terminating

		protected void Close()
		{
			// Reading Workspace creates the workspace if none exists, so this check passes
			// whenever creation succeeds. Clearing the field afterwards means a later access
			// creates a new workspace.
			if (Workspace != null)
			{
				CloseShellWorkspace(Workspace);
				workspace = null;
			}
			Terminate();
		}

		#endregion

		#region Action Methods

		protected override void OnRunStarted()
		{
			try
			{
				base.OnRunStarted();
				OnVerifyAccessPermit();
			}
			catch (AccessPermitException e)
			{
				// Elements 1 and 2 of the parsed permit information fill the message placeholders.
				var selected = e.ParseAccessPermitInformation();
				MessageManager.Show(this, "10521", selected[1], selected[2]);
				Terminate();
			}
		}

		protected override void OnActivated()
		{
			// The host is marked active and the action routes are refreshed before status is
			// queried, so status is evaluated on this work item's current routes before base
			// activation runs.
			ActionSourceHost.IsActive = true;
			ActionManager.UpdateActionStatusRoutes(this);
			ActionManager.UpdateActionTargetRoutes(this);
			ActionManager.QueryStatus(this);

			base.OnActivated();
		}

		protected abstract string WorkspaceKey { get; }
		#endregion

		#region TopLevelWorkItem

		public override WorkItemBase TopLevelWorkItem
		{
			get
			{
				// Returns null instead of a parent work item.
				return null;
			}
		}

		#endregion
	}
}
