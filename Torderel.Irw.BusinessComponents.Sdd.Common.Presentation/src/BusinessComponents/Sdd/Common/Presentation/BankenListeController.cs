/*
 * Holds the bank list and the selected bank for the list view, and raises the work-item events
 * that open a bank's details or start adding a bank. The list arrives through a state-changed
 * subscription that assigns ExtendedBankList, whose setter raises PropertyChanged so the view can
 * rebind. The selected bank is kept in the work item's shared state, not in a field.
 * IsZusatzangabenRwNukoLocked checks the current thread principal's role, and the view uses it to
 * decide which menu entries to offer.
 */
using System;
using System.ComponentModel;
using System.Threading;
using Torderel.Framework.EventModel;
using Torderel.Framework.StateModel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	using System;
	using System.ComponentModel;
	
	public class BankenListeController : ControllerBase, INotifyPropertyChanged
	{
		#region Events

		[EventPublication("topic://Torderel.Irw.Sdd.Common.ShowBankDetails", PublicationScope.WorkItem)]
		public event EventHandler<DataEventArgs<IExtendedBankVerbindungRechnungsw>> BankDetailsRequested;
		
		[EventPublication("topic://Torderel.Irw.Sdd.Common.AddNewBank", PublicationScope.WorkItem)]
		public event EventHandler AddNewBank;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		#endregion
		
		#region Eventhandling

		public void ShowBankDetails(IExtendedBankVerbindungRechnungsw extendedBank)
		{
			// The delegate is copied to a local first, so a subscriber that detaches between the
			// null check and the call cannot cause a null invocation.
			EventHandler<DataEventArgs<IExtendedBankVerbindungRechnungsw>> handler = this.BankDetailsRequested;
			if (handler != null)
			{
				handler(this, new DataEventArgs<IExtendedBankVerbindungRechnungsw>(extendedBank));
			}
		}

		internal void NotifyAddNewBank()
		{
			EventHandler handler = this.AddNewBank;
			if (handler != null)
			{
				// Unlike ShowBankDetails, the sender passed here is the WorkItem, not the
				// controller.
				handler(this.WorkItem, EventArgs.Empty);
			}
		}

		[StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBankList", ThreadOption.UserInterface)]
		public void OnExtendedBanlListStateChanged(object source, StateChangedEventArgs e)
		{
			// The "as" cast turns a new value of any other type into null, which clears the list,
			// and the setter still raises PropertyChanged.
			this.ExtendedBankList = e.NewValue as IExtendedBankVerbindungRechnungswList;
		}

		#endregion
		#region Properties

		#region SystemComponents

		private IEnvironmentService environmentService;
		private IEnvironmentService EnvironmentService
		{
			// The service is resolved on first use and cached in the field for later calls.
			get { return this.environmentService ?? (this.environmentService = this.WorkItem.Services.Get<IEnvironmentService>(true)); }
		}

		#endregion

		private IExtendedBankVerbindungRechnungswList extendedBankList;
		[State("Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBankList")]
		public IExtendedBankVerbindungRechnungswList ExtendedBankList
		{
			get
			{
				return this.extendedBankList;
			}
			set
			{
				this.extendedBankList = value;
				NotifyPropertyChanged("ExtendedBankList");
			}
		}
		
		public IExtendedBankVerbindungRechnungsw SelectedBank
		{
			// The selection is read from and written to WorkItem.State under this key, so other
			// components sharing the work item see the same bank; a stored value of another type
			// reads as null.
			get { return this.WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBank"] as IExtendedBankVerbindungRechnungsw; }
			set { this.WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBank"] = value; }
		}

		internal bool IsZusatzangabenRwNukoLocked
		{
			get
			{
				var currentPrincipal = Thread.CurrentPrincipal as NukoPrincipal;
				// Without a principal of this type the entries count as locked, so the view leaves
				// them out rather than showing them.
				if (currentPrincipal == null)
				    return true;
				var context = this.WorkItemBase.Context;
				var descriptor = new ConsultantClientDescriptor("06F2", context.Consult, context.Client);
				// Locked means the principal lacks the role for the component id, checked against
				// a descriptor built from the context's Consult and Client.
				return !currentPrincipal.IsInRole(((ISpecificEnvironmentService)this.EnvironmentService).GetComponentIdDerivat(), descriptor);
			}
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Release all allocated resources on Dispose of this object.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Clearing the events drops every subscriber reference held by this controller
				// before the base class disposes.
				this.PropertyChanged = null;
				this.AddNewBank = null;
				this.BankDetailsRequested = null;
				this.extendedBankList = null;
			}
			base.Dispose(disposing);
		}

		#endregion

		#region INotifyPropertyChanged Members

		void NotifyPropertyChanged(String propertyName)
		{
			PropertyChangedEventHandler changed = this.PropertyChanged;
			if (changed != null)
			{
				changed(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
