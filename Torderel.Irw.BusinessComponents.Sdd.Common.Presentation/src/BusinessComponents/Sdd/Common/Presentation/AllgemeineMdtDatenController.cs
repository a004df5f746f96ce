/*
 * Controller for a client's general master data: it mirrors three work-item state entries, exposes
 * flags derived from the SKR, national law, VAT type and product derivative for binding, and
 * reacts to edits of the data object. An SklTracker combines the account lengths required by the
 * chart of accounts and the industry solution; whenever its minimum changes, the G/L account
 * number length is raised to at least that value. A new tracker, new extenders and a fresh
 * PropertyChanged subscription are set up each time the data object is replaced, and edits then
 * flow through OnDataObjectPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Torderel.Arbeitsplatz.IEO.InstalledEnvironmentManager.Services;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Dataelements;
using Torderel.Framework.EventModel;
using Torderel.Framework.Extenders;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Fibu.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	public class AllgemeineMdtDatenController : SddBasedataControllerBase
	{

		internal IContextService ContextService => contextService ??
		                                           (contextService = this.WorkItem.Services.Get<IContextService>(true));

		internal IDataelementManager DataelementManager =>
			dataelementManager ?? (dataelementManager = this.WorkItem.Services.Get<IDataelementManager>(true));

		/// <summary>
		/// Requested with false, unlike the other services, and IsTaxConsultingBusiness treats a
		/// null result as a tax consulting business.
		/// </summary>
		internal IInstalledEnvironmentManager InstalledEnvironmentManager =>
			installedEnvironmentManager ??
			(installedEnvironmentManager = this.WorkItem.Services.Get<IInstalledEnvironmentManager>(false));

		[State("Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten")]
		public IAllgemeineMdtDaten AllgemeineMdtDaten
		{
			get
			{
				// Stored in the base DataObject, so assigning this property replaces the tracker
				// and extenders in OnDataObjectChanged.
				return DataObject as IAllgemeineMdtDaten;
			}
			private set
			{
				DataObject = value;
			}
		}

		[State("Torderel.Irw.BusinessComponents.Sdd.Common.UstStammdaten")]
		public IUStStammdaten UStStammdaten
		{
			get;
			private set;
		}

		[State("Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereichList")]
		public IMdtDatenImBereichList MdtDatenImBereichList
		{
			get;
			private set;
		}

		public IAllgemeineMdtDatenList History
		{
			get
			{
				// Read from the work-item state on every access and not cached; it is null when
				// the entry is missing or of another type.
				return this.WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDatenHistory"] as IAllgemeineMdtDatenList;
			}
		}

		/// <summary>
		/// This and the following flags assume AllgemeineMdtDaten is set.
		/// </summary>
		public bool IsSkr14
		{
			get
			{
				return this.AllgemeineMdtDaten.Skr == "14";
			}
		}

		public bool IsNatRechtAT
		{
			get
			{
				return this.AllgemeineMdtDaten.NationalesRecht == DeConst02118Natrecht.OEsterreich;
			}
		}

		public bool IsNotNatRechtAT
		{
			get
			{
				return !this.IsNatRechtAT;
			}
		}

		public bool IsNotNatRechtATAndNotAnlagPro
		{
			get
			{
				return !this.IsNatRechtAT && !this.IsAnlagPro;
			}
		}

		public bool IsNatRechtATAndNotAnlagPro
		{
			get
			{
				return this.IsNatRechtAT && !this.IsAnlagPro;
			}
		}

		public bool IsPauschalierer
		{
			get
			{
				// True only for SKR "14" together with the flat-rate VAT type 'P'.
				return this.AllgemeineMdtDaten.Skr == "14" && this.AllgemeineMdtDaten.UStBesteuerungsart == DeConst10085Ustbesteuerart.Pauschalierung;
			}
		}

		public bool IsAnlagPro
		{
			get
			{
				// Read from the Context's derivative, not from the master data, so a data-object
				// change alone does not refresh it.
				return this.Context.Derivat == DeConst10150Irwderivat.Anlag_Pro;
			}
		}

		public bool IsNotAnlagPro
		{
			get
			{
				return !this.IsAnlagPro;
			}
		}

		public bool IsDueZMPossible
		{
			get
			{
				if (this.AllgemeineMdtDaten.ZMZeitraum.HasValue)
					return true;
				else
					return false;
			}
		}

		public AllgemeineMdtDatenSkrExtender SkrExtender
		{
			get;
			private set;
		}

		public bool IsTaxConsultingBusiness
		{
			get
			{
				if (this.InstalledEnvironmentManager == null)
					return true;
				else
				{
					var installedEnvironment = InstalledEnvironmentManager.GetInstalledEnvironment();
					return installedEnvironment.IsTaxConsultingBusiness;
				}
			}
		}
		public ClassOfBusinessExtender ClassOfBusinessExtender
		{
			get;
			private set;
		}

		internal SklTracker SklTracker
		{
			get;
			set;
		}

		public bool ShowKommunalExtensions
		{
			set
			{
				bool? current = this.showKommunalExtensions;
				bool neu = value;
				// Notifies when the value differs or nothing was set before: null to false
				// notifies, false to false does not.
				if (!(current == neu && current != null))
				{
					this.showKommunalExtensions = value;
					this.NotifyPropertyChanged("ShowKommunalExtensions");
				}
			}
		}

		private IContextService contextService;
		private IDataelementManager dataelementManager;
		private IInstalledEnvironmentManager installedEnvironmentManager;
		private bool? showKommunalExtensions;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The data object is unsubscribed before the base Dispose clears the DataObject
				// reference.
				INotifyPropertyChanged notifyPropertyChanged = null;
				notifyPropertyChanged = this.DataObject as INotifyPropertyChanged;
				if (notifyPropertyChanged != null)
					notifyPropertyChanged.PropertyChanged -= OnDataObjectPropertyChanged;
				if (SklTracker != null)
				{
					SklTracker.Dispose();
					SklTracker = null;
				}
				SkrExtender = null;
				contextService = null;
				dataelementManager = null;
				UStStammdaten = null;
				MdtDatenImBereichList = null;
			}
			base.Dispose(disposing);
		}

		protected override void OnDataObjectChanged()
		{
			// The previous tracker is disposed before the new object is examined; if the new value
			// is not an IDataObject, no tracker exists afterwards.
			if (this.SklTracker != null)
			{
				this.SklTracker.Dispose();
				this.SklTracker = null;
			}
			base.OnDataObjectChanged();
			IDataObject dataObject = DataObject as IDataObject;
			if (dataObject == null)
				return;
			// The tracker starts from the value at index 9 of the data container, taken from the
			// original row version when one exists, so a length that was edited but not yet saved
			// is ignored.
			SklTracker = new SklTracker((short)(dataObject.DataContainer.HasVersion(DataRowVersion.Original)
				                                   ? dataObject.DataContainer[9, DataRowVersion.Original]
				                                   : dataObject.DataContainer[9]));
			SklTracker.MinValueChanged += (source, e) =>
			{
				// Only ever raises the length: with a current length of 4 and a new minimum of 6
				// the result is 6, while a minimum of 3 leaves 4.
				AllgemeineMdtDaten.LaengeSachKtoNr = Math.Max(AllgemeineMdtDaten.LaengeSachKtoNr, SklTracker.CurrentMinSkl);
			};

			// The handler is removed before it is added, so assigning the same object again does
			// not subscribe it twice.
			var extendable = (IExtendable)dataObject;
			((INotifyPropertyChanged)dataObject).PropertyChanged -= this.OnDataObjectPropertyChanged;
			((INotifyPropertyChanged)dataObject).PropertyChanged += this.OnDataObjectPropertyChanged;
			SkrExtender = extendable.GetActiveExtenders<AllgemeineMdtDatenSkrExtender>().FirstOrDefault();
			ClassOfBusinessExtender = extendable.GetActiveExtenders<ClassOfBusinessExtender>().FirstOrDefault();
			this.NotifyPropertyChanged("IsSkr14");
			this.NotifyPropertyChanged("IsNatRechtAT");
			this.NotifyPropertyChanged("IsNotNatRechtAT");
			this.NotifyPropertyChanged("IsNotNatRechtATAndNotAnlagPro");
			this.NotifyPropertyChanged("IsNatRechtATAndNotAnlagPro");
		}

		[StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten", ThreadOption.UserInterface)]
		[StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.UstStammdaten", ThreadOption.UserInterface)]
		[StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereichList", ThreadOption.UserInterface)]
		public void OnStateChanged(object source, StateChangedEventArgs e)
		{
			// Each state key updates its own property; AllgemeineMdtDaten goes through DataObject
			// and therefore rebuilds tracker and extenders.
			switch (e.Key)
			{
				case "Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten":
					AllgemeineMdtDaten = e.NewValue as IAllgemeineMdtDaten;
					break;
				case "Torderel.Irw.BusinessComponents.Sdd.Common.UstStammdaten":
					UStStammdaten = e.NewValue as IUStStammdaten;
					break;
				case "Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereichList":
					MdtDatenImBereichList = e.NewValue as IMdtDatenImBereichList;
					break;
			}
		}

		private void OnDataObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "Skr":
					// Without an SKR extender the case ends here, skipping the office-account
					// check and the SKR 14 defaults below.
					if (this.SkrExtender != null)
					{
						var skr = this.SkrExtender.GetSkr(AllgemeineMdtDaten.Skr);
						if (skr != null)
						{
							// The constraint is keyed "Skr", so a later SKR replaces the earlier
							// account length, and an unknown SKR removes it.
							SklTracker.AddNewSklConstraint("Skr", skr.AccountLength);
						}
						else
							SklTracker.RemoveSklConstraint("Skr");
					}
					else
						break;

					// Office account functions or labels only stay enabled while the client's SKR
					// matches the office SKR; otherwise message 90204 is shown and both are reset
					// to 0.
					if (this.AllgemeineMdtDaten.NutzungKtoFktKanz != 0 || this.AllgemeineMdtDaten.NutzungKanzKtoBeschrift != 0)
					{
						if (!this.SddPlausiChecker.IsMandantSkrEqualToKanzleiSkr())
						{
							this.MessageManager.Show(this.WorkItem, "90204", new object[] { string.Empty, string.Empty });
							AllgemeineMdtDaten.NutzungKtoFktKanz = 0;
							AllgemeineMdtDaten.NutzungKanzKtoBeschrift = 0;
						}
					}

					if (this.IsSkr14)
					{
						// SKR 14 always turns individual account functions on.
						AllgemeineMdtDaten.NutzungKtoFktIndiv = 1;
					}

					if (this.AllgemeineMdtDaten.UStBesteuerungsart == DeConst10085Ustbesteuerart.Pauschalierung && !this.IsSkr14)
					{
						AllgemeineMdtDaten.UStBesteuerungsart = null;
					}

					this.NotifyPropertyChanged("IsSkr14");
					break;

				case "BranchenLoesungsId":
					if (this.ClassOfBusinessExtender != null)
					{
						if (AllgemeineMdtDaten.BranchenLoesungsId != null)
						{
							// Looks among the classes of business valid for the fiscal-year start
							// and current SKR for one with the chosen industry solution; the
							// constraint is removed whenever no such match can be found.
							var clob =
								this.ClassOfBusinessExtender.GetValidClassesOfBusiness(this.Context.WjBegin, this.AllgemeineMdtDaten.Skr)
									.FirstOrDefault(c => c.BranchenLoesungsId == this.AllgemeineMdtDaten.BranchenLoesungsId);
							if (clob != null)
								SklTracker.AddNewSklConstraint("BranchenLoesungsId", clob.SachkontenLaenge);
							else
								SklTracker.RemoveSklConstraint("BranchenLoesungsId");

						}
						else
							SklTracker.RemoveSklConstraint("BranchenLoesungsId");
					}
					else
						SklTracker.RemoveSklConstraint("BranchenLoesungsId");

					break;

				case "LaengeSachKtoNr":

					// The personal account length is always one more than the G/L length, e.g. 4
					// gives 5.
					AllgemeineMdtDaten.LaengePersKtoNr = (short)(AllgemeineMdtDaten.LaengeSachKtoNr + 1);
					break;

				case "NationalesRecht":
					// Copied into the Context before the derived flags are refreshed, so the
					// Context keeps the same national law as the data object.
					Context.NationalesRecht = AllgemeineMdtDaten.NationalesRecht;
					this.NotifyPropertyChanged("IsNotNatRechtATAndNotAnlagPro");
					this.NotifyPropertyChanged("IsNatRechtATAndNotAnlagPro");
					break;

				case "UStBesteuerungsart":
					this.NotifyPropertyChanged("IsPauschalierer");
					break;

				case "ZMZeitraum":
					// Monthly recapitulative statement periods outside Austria only trigger
					// message 10448; the value is kept.
					if (AllgemeineMdtDaten.ZMZeitraum == DeConst100025Datumquartal.Monatlich && !this.IsNatRechtAT)
					{
						this.MessageManager.Show(this.WorkItem, "10448", new object[0]);
					}
					this.NotifyPropertyChanged("IsDueZMPossible");
					break;
				case "NutzungSKRFolgejahr":
					if (SkrExtender != null)
					{
						// The SKR extender's list is refreshed whenever the following-year SKR
						// usage changes.
						this.SkrExtender.RefreshList();
					}
					break;
				default:
					break;
			}
		}
	}
}
