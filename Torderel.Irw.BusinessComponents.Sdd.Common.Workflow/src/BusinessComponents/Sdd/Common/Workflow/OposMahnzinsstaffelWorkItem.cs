/*
 * Shows the open-item dunning interest tier window and can reload interest rates on request. The
 * run loads the client data set into Data through MdtDatenServiceAgent. The Data setter stores the
 * open-item client data list and its first entry in State before a new workspace shows the smart
 * part. The refresh event reads interest rates from IvDataService into State and tells the user.
 * The close event closes the shell and terminates the work item.
 */
#region Using Directives
using System;
using Torderel.Framework;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
#endregion


namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
  [Torderel.Framework.WorkItemModel.WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.OposMahnzinsstaffelWorkItem")]
  public class OposMahnzinsstaffelWorkItem : Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SddPlugInWorkItem
  {
    #region Private members
    private IWorkspace workspace;
    private ISmartPart oposMahnzinsstaffelSmartPart;
    private IIvDataService ivDataService;
    private IMdtDatenServiceParams mdtDatenParams;
    private DataObjectSet data;
    #endregion

    public IMdtDatenService MdtDatenService
    {
      get{ return MdtDatenServiceAgent.MdtDatenService;}
    }

    /// <summary>
    /// The service is resolved from Services on first access and cached in ivDataService.
    /// </summary>
    public IIvDataService IvDataService
    {
      get { return ivDataService ?? (ivDataService = Services.Get<IIvDataService>(true)); }
    }
    #region Public properties
    /// <summary>
    /// The parameters are built once on first access, with the data group set to SddStamm.
    /// </summary>
    protected Torderel.Irw.BusinessComponents.Sdd.Common.Interface.IMdtDatenServiceParams MdtDatenParams
    {
      get
      {
        if(mdtDatenParams == null)
        {
          mdtDatenParams = MdtDatenService.GetServiceParams();
          mdtDatenParams.DataGroup = Torderel.Irw.BusinessComponents.Sdd.Common.Interface.MdtDataGroup.SddStamm;
        }
        return mdtDatenParams;
      }
    }

    protected DataObjectSet Data
    {
      get { return data; }
      // OnDataChanged runs only when a different set instance is assigned, so reloading the same
      // instance leaves State unchanged.
      set
      {
        if (data != value)
        {
          data = value;
          OnDataChanged();
        }
      }
    }

    public Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendatenList OposMandantendatenList
    {
      get
      {
        return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDatenList"] as Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendatenList; 
      }
      // Storing a non-empty list also makes its first entry the current one; a null or empty list
      // leaves the current entry as it was.
      set
      {
        this.State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDatenList"] = value;
        if(value != null && value.Count > 0)
        {
          CurrentOposMandantendaten = value[0];
        }
      }
    }

    public Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendaten CurrentOposMandantendaten
    {
      get
      {
        return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten"] as Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendaten; 
      }
      set
      {
        this.State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten"] = value;
      }
    }
    #endregion

    #region Private methods

    /// <summary>
    /// The shell is closed only for a shell workspace whose key differs from the main shell key,
    /// and the work item terminates in every case.
    /// </summary>
    protected void Close()
    {
      if (workspace is IShellWorkspace && workspace.Key != "Torderel.Irw.ShellWorkspace")
      {
        PresentationManager.CloseShell(workspace as IShellWorkspace);
      }
      Terminate();
    }

    public override void LoadBusinessData()
    {
      SetDataToState();
    }

    /// <summary>
    /// Called when RunStarted state is set.
    /// </summary>
    protected override void OnRunStarted()
    {
      base.OnRunStarted();
      RunOposMahnzinsstaffel();
    }

    private void RunOposMahnzinsstaffel()
    {
      Torderel.Framework.Diagnostics.Tracer.Information(Torderel.Framework.Diagnostics.TraceCategories.Default, "OposKontengruppenWorkItem: RunOposKontengruppen");
        // Data is loaded first, so State already holds the client data list when the smart part is
        // added.
        SetDataToState();

        workspace = WorkspaceManager.AddNewWorkspace(Guid.NewGuid().ToString(),
                                                    "Torderel.Framework.PresentationModel.Workspaces.SdiWorkspace",
																										this);

        // The workspace and the smart part both get fresh GUID keys, so each run builds new ones.
        oposMahnzinsstaffelSmartPart = 
          SmartPartManager.AddNewSmartPart(Guid.NewGuid().ToString(),
                                           "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OposMahnzinsstaffelSmartPart", 
                                           this);
        RegisterTerminatingResponsibleItems(workspace, oposMahnzinsstaffelSmartPart);
        workspace.Show(oposMahnzinsstaffelSmartPart);
    }

    private void SetDataToState()
    {
      // Unlike the account group work item, the set is read directly through MdtDatenServiceAgent.
      Data = MdtDatenServiceAgent.Get(this.Context).Value;
    }
    #endregion

    #region EventSubscriptions
    [Torderel.Framework.EventModel.EventSubscription("Torderel.Irw.BusinessComponents.Sdd.Common.RefreshMahnzinsstaffel")]
    public void OnRefreshMahnzinsstaffel(object source, EventArgs e)
    {
      // Einlesen der Zinsen
      Torderel.Irw.BusinessComponents.Sdd.Common.Interface.IIvDataAccessParams par = IvDataService.GetServiceParam();
      par.InstitutionsArt = InstitutionsArt.Bank_ExtendedWithPayment;
      State["Torderel.Irw.BusinessComponents.Sdd.Common.OposIvZinsList"] = IvDataService.GetZins(Context, par).Value;

      //Zinsen wurden neu eingelesen
      MessageManager.Show(this, "01367");
    }

    [Torderel.Framework.EventModel.EventSubscription("topic://Torderel.Irw.Sdd.Common.CloseMahnzinsstaffel")]
    public void OnCloseMahnzinsstaffel(object source, EventArgs e )
    {
      this.Close();
    }
    #endregion

    #region Private methods
    /// <summary>
    /// Only the open-item client data list is taken from the set, so no general client data entry
    /// is stored here; a null Data is ignored.
    /// </summary>
    private void OnDataChanged()
    {
      if (Data != null)
      {
        OposMandantendatenList = Data.DataObjectLists["OposMandantendaten"] as Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendatenList;
      }
    }
    #endregion
  }
}
