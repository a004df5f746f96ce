/*
 * Carries the edited open-item bank tier, the client's bank connections and general client data
 * between the dialog view and the rest of the work item through state-keyed properties. When OK is
 * pressed, the view calls OnBankstaffelValidating. Subscribers to the validating topic can veto by
 * setting Cancel, and only without a veto does the view call AcceptBankstaffel to publish
 * acceptance. Validation failures are published on their own topic, and if no subscriber marks
 * them handled, the first message is shown through the lazily fetched message manager.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
#region Usings

using System;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.Messages;
using Torderel.Framework.StateModel;
using Torderel.Framework.Validation;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
#endregion

	/// <summary>
	/// The controller capsules PresentationModel.
	/// </summary>
	public class OposBankenstaffelBearbeitungController : ControllerBase
	{
		#region Events

		/// <summary>
		/// Raised by the View when Ok has been clicked.
		/// </summary>
		[EventPublication("topic://Torderel.Irw.Sdd.Common.BankstaffelValidating")]
		public event EventHandler BankstaffelValidating;

		[EventPublication("topic://Torderel.Irw.Sdd.Common.AcceptBankstaffel")]
		public event EventHandler BankstaffelAccepted;

		[EventPublication("topic://Torderel.Irw.Sdd.Common.BankstaffelValidationErrors")]
		public event EventHandler BankstaffelValidationErrors;

		#endregion

		#region member

		/// <summary>
		/// The tier being edited; the view binds KontoVon, KontoBis and MdtBankNr to it.
		/// </summary>
		private IExtendedOposBankstaffel oposBankstaffel;
		private IExtendedOposBankstaffelList oposBankstaffelList;
		private IAllgemeineMdtDaten allgemeineMdtDaten;
		private IExtendedBankVerbindungRechnungswList extendedBankVerbindungRechnungswList;
		private IMessageManager messageManager;
		private IValidationManager validationManager;
		private IValidationMessageMapper validationMessageMapper;

		#endregion

		/// <summary>
		/// The current IMessageManager
		/// </summary>
		public IMessageManager MessageManager
		{
			get
			{
				// Fetched from the work item's services on first use and cached, so later reads
				// return the same instance.
				return this.messageManager ??
					   (this.messageManager = this.WorkItem.Services.Get<IMessageManager>(true));
			}
		}

		/// <summary>
		/// Resolved lazily and cached in the same way as MessageManager.
		/// </summary>
		public IValidationManager ValidationManager
		{
			get
			{
				return this.validationManager ??
					   (this.validationManager = this.WorkItem.Services.Get<IValidationManager>(true));
			}
		}

		public IValidationMessageMapper ValidationMessageMapper
		{
			get
			{
				return this.validationMessageMapper ??
					   (this.validationMessageMapper = this.WorkItem.Services.Get<IValidationMessageMapper>(true));
			}
		}

		#region State properties

		/// <summary>
		/// Gets or sets a the OposBankstaffel.
		/// </summary>
		/// <value>
		/// The Bankstaffel.
		/// </value>
		[State("Torderel.Irw.BusinessComponents.Sdd.Common.OposBankstaffel")]
		public IExtendedOposBankstaffel OposBankstaffel
		{
			get { return this.oposBankstaffel; }
			set { this.oposBankstaffel = value; }
		}

		[State("Torderel.Irw.BusinessComponents.Sdd.Common.OposBankstaffelList")]
		public IExtendedOposBankstaffelList OposBankstaffelList
		{
			get { return this.oposBankstaffelList; }
			set { this.oposBankstaffelList = value; }
		}

		/// <summary>
		/// Data source of the bank combo box in the view; each entry's BankNrRW becomes the tier's
		/// MdtBankNr when picked.
		/// </summary>
		[State("Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBankList")]
		public IExtendedBankVerbindungRechnungswList ExtendedBankVerbindungRechnungswList
		{
			get { return this.extendedBankVerbindungRechnungswList; }
			set { this.extendedBankVerbindungRechnungswList = value; }
		}

		/// <summary>
		/// Its LaengePersKtoNr decides how many characters an account bound must have before the
		/// view pads and parses it.
		/// </summary>
		[State("Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten")]
		public IAllgemeineMdtDaten AllgemeineMdtDaten
		{
			get { return this.allgemeineMdtDaten; }
			set { this.allgemeineMdtDaten = value; }
		}

		#endregion

		#region internal Aktion

		internal void AcceptBankstaffel()
		{
			// Copying the delegate to a local means a subscriber detaching between the null check
			// and the call cannot cause a NullReferenceException.
			var handler = BankstaffelAccepted;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		internal bool OnBankstaffelValidating()
		{
			// Subscribers veto by setting Cancel on this shared argument; if none does, the method
			// returns true.
			var e = new EventArgsConfirm();
			var handler = BankstaffelValidating;
			if (handler != null)
			{
				handler(this, e);
			}
			return !e.Cancel;
		}

		internal bool BankstaffelValidationErrorsOccured(IMessageCollection messageCollection)
		{
			// A subscriber that sets Handled suppresses the fallback message. Otherwise only the
			// first message of the first entry is shown, and a null or empty collection shows
			// nothing.
			var e = new EventArgsValidationError(messageCollection);
			var handler = BankstaffelValidationErrors;
			if (handler != null)
			{
				handler(this, e);
			}

			if (!e.Handled && null != messageCollection && messageCollection.Count > 0
					&& messageCollection[0].Messages.Count > 0)
			{
				// Take the first message of the first object
				this.MessageManager.Show(messageCollection[0].Messages[0].MessageId);
			}
			// True only when a subscriber took over displaying the errors.
			return e.Handled;
		}


		#endregion
	}
}
