/*
 * Hosts a list browser in a deck workspace and shows the controller's bank list in its grid, with
 * BLZ and account-number search, an add-new link and a context menu. Setup runs in a fixed order:
 * the builder sets Controller, which subscribes to PropertyChanged; the injection method
 * InitializeListBrowser then creates the browser, configures the grid and menu, and binds the
 * data; OnLoad finally shows the browser. Grid selections are written to the controller's
 * SelectedBank, and a confirmed browser result opens the bank's details. When the list is
 * replaced, the grid is rebound and keeps its row position where possible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torderel.Framework.Collections;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.CommandBars;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Forms;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using Torderel.Irw.Kernel;
using Torderel.Irw.Windows.Forms.ViewBinding;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	using System;
	using System.ComponentModel;
	
	[SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BankenSmartPart")]
	public class BankenListeView : UserControlBase, ISmartPartInfoProvider, ISmartPart, IWindow, IKeyedObject, IBuilderAware
	{
		#region private fields

		/// <summary>
		/// Set by the builder in OnBuiltUp and returned unchanged by Key.
		/// </summary>
		private string key;
		private BankenListeController controller;
		private ISmartPartManager smartPartManager;
		/// <summary>
		/// Created in InitializeListBrowser and set to null again in Dispose; OnLoad and the event
		/// handlers assume it exists.
		/// </summary>
		private IListBrowserSmartPart listBrowser;

		#endregion

		#region Controls

		private System.ComponentModel.IContainer components = null;
		private SmartPartInfo smartPartInfo;
		private SmartPartInfoProvider infoProvider;
		private DeckWorkspace deckWorkspace1;

		#endregion

		#region c'tor

		public BankenListeView()
		{
			Tracer.Information(TraceCategories.Default, "BankenView: ctor");
			this.InitializeComponent();
		}

		/// <summary>
		/// The builder calls this after injection, so Controller and WorkItem are already set; it
		/// must run before OnLoad, which shows listBrowser.
		/// </summary>
		[InjectionMethod]
		public void InitializeListBrowser()
		{
			var title = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.BankList", "Irw.ApplicationComponents.Sdd.ResourceData");
			// Every info item gets the localized title, which replaces the designer placeholder
			// "BankenView".
			foreach (ISmartPartInfo smartPartInfo in this.infoProvider.Items)
			{
				smartPartInfo.Title = title;
			}
			// A fresh GUID as the key gives each view its own browser instance.
			this.listBrowser = this.SmartPartManager.AddNewSmartPart<IListBrowserSmartPart>(Guid.NewGuid().ToString(), this.WorkItem);
			this.listBrowser.NewListBrowserResult += new EventHandler<DataEventArgs<ListBrowserResult>>(OnNewListBrowserResult);
			// Selection tracking, grid settings and the context menu are wired only when the grid
			// is an ExtendedGrid.
			if (this.listBrowser.PlatformGrid is ExtendedGrid grid)
			{
				this.SettingsContextKey = "UserBeraterMandant";
				grid.DefaultSettingsLoadingOptions = DefaultSettingsLoadingOption.Settings;
				// When Skr is 14 the key becomes "<full type name>_SKR14_grid", and for any other
				// value "<full type name>_grid", so the two keep separate stored grid settings.
				grid.Key = GetType().FullName + (this.Controller.WorkItemBase.Context.Skr == 14 ? "_SKR14_grid" : "_grid");
				grid.AutoFitStyle = AutoFitStyle.None;
				grid.DefaultSettingsContextKey = "Torderel";
				grid.SelectionChanged += OnSelectionChanged;				
				InitializeContextMenu(grid);
            }
			// This runs even when no list has arrived yet; binding then happens later through
			// OnControllerPropertyChanged.
			ConfigureListBrowser();
		}

		/// <summary>
		/// Configures the list browser.
		/// </summary>
		private void ConfigureListBrowser()
		{
			// Nothing is bound while there is no list; the method runs again on every list change.
			if (this.Controller != null && this.Controller.ExtendedBankList != null)
			{
				if (this.listBrowser.PlatformGrid is ExtendedGrid grid)
				{
					// BeginUpdate and EndUpdate bracket all binding changes, so the grid updates
					// once at the end.
					grid.BeginUpdate();
					
					// Bind data
					this.listBrowser.DataSource = this.Controller.ExtendedBankList;
					this.listBrowser.SetSearchColumnKeys(new[] {"BLZ", "Bankkontonr"});
					this.listBrowser.FormattedSearchPrompt = "BLZ oder Konto-Nr. eingeben";
					var addNewBankLinkCaption = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.BankNewCaption",
						"Irw.ApplicationComponents.Sdd.ResourceData");
					listBrowser.AddNewLinkCaption =  addNewBankLinkCaption;
					
					// Removing the handler before adding it keeps exactly one subscription, even
					// though this method runs on every list change.
					this.listBrowser.AddNew -= this.OnAddNewBank;
					this.listBrowser.AddNew += this.OnAddNewBank;

					grid.DataSourceChangedOption = DataSourceChangedOptions.Header;
					grid.EndUpdate();
				}
			}
		}

		#endregion

		#region IDispose

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.RefreshSmartPartInfo = null;
				if (this.controller != null)
				{
					// Detaching here stops the controller from calling back into a disposed view.
					this.controller.PropertyChanged -= OnControllerPropertyChanged;
					this.controller = null;
				}
				if (this.listBrowser != null)
				{
					this.listBrowser.AddNew -= OnAddNewBank;
					this.listBrowser.NewListBrowserResult -= OnNewListBrowserResult;
					if (this.listBrowser.PlatformGrid is ExtendedGrid grid)
					{
						grid.SelectionChanged -= this.OnSelectionChanged;						
                    }
					this.listBrowser = null;
				}
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		#region helper

		protected String GetPresentationText(String presentationKey, String resourceDataHandlerKey)
		{
			// Returns an empty string when no presentation is found, so callers never receive
			// null.
			String functionText = String.Empty;
			IPresentation presentation = this.Controller.WorkItemBase.GetPresentation(presentationKey, resourceDataHandlerKey);
			if (presentation != null)
			{
				functionText = presentation.Text;
			}
			return functionText;
		}
		
		#endregion

		#region ISmartPartInfoProvider

		public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
		}

		public event EventHandler RefreshSmartPartInfo;
		
		private void FireRefreshSmartPartInfo()
		{
			EventHandler handler = RefreshSmartPartInfo;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		#endregion
		
		#region ISmartPart

		public ISmartPartManager SmartPartManager
        {
            // Resolved from the work item's services on first access and cached.
            get { return smartPartManager ?? (smartPartManager = WorkItem.Services.Get<ISmartPartManager>(true)); }
        }

        public bool IsAdapter => false;

        public object PlatformObject => this;

        public string Key => key;

        void IBuilderAware.OnBuiltUp(string id)
		{
			this.key = id;
		}

		void IBuilderAware.OnTearingDown()
		{
		}

		#endregion
		#region overrides

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Depends on InitializeListBrowser having already created listBrowser.
			this.deckWorkspace1.Show(this.listBrowser);
		}

		private void OnNewListBrowserResult(Object sender, DataEventArgs<ListBrowserResult> e)
		{
			if (e.Data.UserAction == DialogEventActions.Ok)
			{
				// Only an Ok result opens details. The selection is cast to an object array and
				// only its first element is used; an element that is not a bank is passed on as
				// null.
				this.Controller.ShowBankDetails(((Object[])e.Data.GetSelection())[0] as IExtendedBankVerbindungRechnungsw);
			}
		}

		#endregion
		#region group controller events

		private void OnControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName.Equals("ExtendedBankList"))
			{
				// If the grid's data source is not a BindingSource, nothing is rebound and the
				// position is left alone.
				var parentBindingSource = ((ExtendedGrid)this.listBrowser.PlatformGrid).DataSource as BindingSource;
				if (parentBindingSource != null)
				{
					// The position is saved before ConfigureListBrowser replaces the data source,
					// then restored.
					var currentPosition = parentBindingSource.Position;
						// we don't want anything to change when updating the list
						ConfigureListBrowser();
						// Example: position 5 with 3 rows after rebinding moves to position 2, the
						// last row; with 0 rows it becomes -1.
						if (parentBindingSource.Count > currentPosition)
						{
						    parentBindingSource.Position = currentPosition;
						}
						else
						{
						    parentBindingSource.Position = parentBindingSource.Count - 1;
						}					
				}
			}
		}

		#endregion
		#region grid events

		private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			GridSelection selection = ((ExtendedGrid)this.listBrowser.PlatformGrid).Selection;
			// An empty selection keeps the previous SelectedBank, and with several selected rows
			// only the first is used.
			if (selection.Rows.Count > 0)
			{
				this.Controller.SelectedBank = selection.Rows[0].BindedObject as IExtendedBankVerbindungRechnungsw;
			}
		}

		#endregion
		#region CommandBar events

		private void OnAddNewBank(object sender, EventArgs e)
		{
			// The AppStarting cursor shows while the add-new event is handled, then the default
			// cursor is restored.
			this.Cursor = System.Windows.Forms.Cursors.AppStarting;
			this.Controller.NotifyAddNewBank();
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
		#endregion

		#region CommandBar managment

		/// <summary>
		/// adds a context menu to the grid
		/// </summary>
		/// <param name="grid">ExtendedGrid</param>
		private void InitializeContextMenu(ExtendedGrid grid)
		{
			grid.OwnerWorkItem = this.Controller.WorkItem;
			ICommandBarHost host = grid.CommandBarHost;
			ICommandBarControlTemplate contextMenuClearing = host.AddNewControlTemplate("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.GridContextMenu", "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.GridContextMenu", CommandBarControlTemplateStyle.CommandBarPopup);

			ICommandBarControlTemplate menuOpenBank = host.AddNewControlTemplate("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EditBank", "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EditBank", CommandBarControlTemplateStyle.Text);
			menuOpenBank.Text = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.EditBank", "Irw.ApplicationComponents.Sdd.ResourceData");

			var context = this.Controller.WorkItemBase.Context;
			ICommandBarControlTemplate menuOpenBankZusatzangabenRw = null;
			ICommandBarControlTemplate menuOpenElektBankbuchen = null;
			// The extra-data and electronic-posting entries are added only when Derivat is not 50
			// and the user is not locked; otherwise the menu has just edit and delete.
			if (context.Derivat != DeConst10150Irwderivat.Anlag_Pro && !this.Controller.IsZusatzangabenRwNukoLocked)
			{
				menuOpenBankZusatzangabenRw = host.AddNewControlTemplate("Torderel.Irw.Fibu.Stammdaten.Banken.ZusatzangabenRechnungswesen", "Torderel.Irw.Fibu.Stammdaten.Banken.ZusatzangabenRechnungswesen", CommandBarControlTemplateStyle.Text);
				menuOpenBankZusatzangabenRw.Text = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.BankZATitle", "Irw.ApplicationComponents.Sdd.ResourceData");

				menuOpenElektBankbuchen = host.AddNewControlTemplate("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OpenElektonischesBankbuchen", "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OpenElektonischesBankbuchen", CommandBarControlTemplateStyle.Text);
				// BeginGroup starts a new group in the menu before this entry, and the same is
				// done for the delete entry.
				menuOpenElektBankbuchen.BeginGroup = true;
				menuOpenElektBankbuchen.Text = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.BankZALnkEBankbuchen", "Irw.ApplicationComponents.Sdd.ResourceData");				
            }

			ICommandBarControlTemplate menuDeleteAbandonedBank = host.AddNewControlTemplate("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.DeleteAbandonedBank", "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.DeleteAbandonedBank", CommandBarControlTemplateStyle.Text);
			menuDeleteAbandonedBank.BeginGroup = true;
			menuDeleteAbandonedBank.Text = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.DeleteAbandonedBank", "Irw.ApplicationComponents.Sdd.ResourceData");

			// add keys to actionsource and to action
            this.AddActions(menuOpenBank);
            if (menuOpenBankZusatzangabenRw != null)
            {
                this.AddActions(menuOpenBankZusatzangabenRw);
            }
            if (menuOpenElektBankbuchen != null)
            {
                this.AddActions(menuOpenElektBankbuchen);
            }
			this.AddActions(menuDeleteAbandonedBank);

			// add commandbars to context menu
			contextMenuClearing.AddControlTemplate(menuOpenBank);
            if (menuOpenBankZusatzangabenRw != null)
            {
                contextMenuClearing.AddControlTemplate(menuOpenBankZusatzangabenRw);
            }
            if (menuOpenElektBankbuchen != null)
            {
                contextMenuClearing.AddControlTemplate(menuOpenElektBankbuchen);
            }
			contextMenuClearing.AddControlTemplate(menuDeleteAbandonedBank);
			// This key must match the key of the popup template created at the start of this
			// method.
			grid.BodyContextMenuKey = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.GridContextMenu";
		}

		/// <summary>
		/// Add the action and actionsourcekeys to the menuItem
		/// </summary>
		/// <param name="menuItem">ICommandBarControlTemplate</param>
		private void AddActions(ICommandBarControlTemplate menuItem)
		{
			// Both checks make the method repeatable: an existing source or action with the same
			// key is reused instead of being added twice.
			if (this.ActionSourceHost.GetActionSource(menuItem.Key) == null)
			{
				this.ActionSourceHost.AddNewActionSource(menuItem.Key);
			}
			if (this.ActionManager.GetAction(menuItem.Key) == null)
			{
				this.ActionManager.AddNewAction(menuItem.Key);
			}
		}

        #endregion

        #region public properties

        /// <summary>
        /// The setter subscribes to the controller's PropertyChanged, and Dispose removes that
        /// subscription.
        /// </summary>
        [CreateNew]
		public BankenListeController Controller
		{
			get
			{
				return this.controller;
			}
			set
			{
				this.controller = value;
				this.controller.PropertyChanged += OnControllerPropertyChanged;
			}
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// The title set here is replaced by the localized text in InitializeListBrowser, and
		/// deckWorkspace1 fills the control to host the list browser.
		/// </summary>
		private void InitializeComponent()
		{
			this.smartPartInfo = new SmartPartInfo();
			this.infoProvider = new SmartPartInfoProvider();
			this.deckWorkspace1 = new DeckWorkspace();
			this.SuspendLayout();
			// 
			// smartPartInfo
			// 
			this.smartPartInfo.Description = "";
			this.smartPartInfo.Title = "BankenView";
			this.infoProvider.Items.Add(this.smartPartInfo);
			// 
			// deckWorkspace1
			// 
			this.deckWorkspace1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deckWorkspace1.Location = new System.Drawing.Point(0, 0);
			this.deckWorkspace1.Name = "deckWorkspace1";
			this.deckWorkspace1.Size = new System.Drawing.Size(619, 352);
			this.deckWorkspace1.TabIndex = 0;
			this.deckWorkspace1.Text = "deckWorkspace1";
			this.deckWorkspace1.WorkItem = null;
			this.deckWorkspace1.WorkspaceManager = null;
			// 
			// BankenView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.deckWorkspace1);
			this.Name = "BankenView";
			this.Size = new System.Drawing.Size(619, 352);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
