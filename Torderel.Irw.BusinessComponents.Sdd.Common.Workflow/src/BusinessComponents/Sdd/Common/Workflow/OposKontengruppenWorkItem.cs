/*
 * Shows the open-item account group window as a singleton work item. Starting the run loads the
 * client data set into Data through the data manager's agent. The Data setter then stores the
 * open-item client data list, its first entry and the first general client data entry in State for
 * the window. The window lives in a new workspace with a GUID key, and the close event closes that
 * shell and terminates the work item.
 */
#region Using Directives
using System;
using Torderel.Framework;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.ServiceModel;
#endregion

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
  [Torderel.Framework.WorkItemModel.WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.OposKontengruppenWorkItem", Singleton = true)]
  public class OposKontengruppenWorkItem : Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SddPlugInWorkItem
  {
    #region Private members
    private IWorkspace workspace;
    private ISmartPart oposKontengruppenSmartPart;
    private Torderel.Irw.BusinessComponents.Sdd.Common.Interface.IMdtDatenServiceParams mdtDatenParams;
    private DataObjectSet data;
    #endregion
    #region Public properties
    [ServiceDependency]
    public Torderel.Irw.BusinessComponents.Sdd.Common.Interface.IMdtDatenService MdtDatenService { get; set; }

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
      // OnDataChanged runs only when a different set instance is assigned. Assigning the same
      // instance again, even when it comes back from the agent, refreshes nothing.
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
      set
      {
        this.State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDatenList"] = value;
        // Storing a non-empty list also makes its first entry the current one; a null or empty
        // list leaves CurrentOposMandantendaten as it was.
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

    public Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDaten AllgemeineMdtDaten
    {
      get
      {
        return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] as Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDaten; 
      }
      set
      {
        this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] = value;
      }
    }
    #endregion

    #region Private methods

    /// <summary>
    /// The shell is closed only when the workspace is a shell workspace whose key differs from the
    /// main shell key, and the work item terminates in every case.
    /// </summary>
    protected void Close()
    {
      if (workspace is IShellWorkspace && workspace.Key != "Torderel.Irw.ShellWorkspace")
      {
        PresentationManager.CloseShell(workspace as IShellWorkspace);
      }
      Terminate();
    }

    /// <summary>
    /// Reloads Data the same way as a run start; the State entries change only when a new set
    /// instance is returned.
    /// </summary>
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
      RunOposKontengruppen();
    }

    private void RunOposKontengruppen()
    {
      Torderel.Framework.Diagnostics.Tracer.Information(Torderel.Framework.Diagnostics.TraceCategories.Default, "OposKontengruppenWorkItem: RunOposKontengruppen");
        // Data is loaded before the smart part is added, so State is already filled when the
        // window is built.
        SetDataToState();

        workspace = WorkspaceManager.AddNewWorkspace(Guid.NewGuid().ToString(),
                                                    "Torderel.Framework.PresentationModel.Workspaces.SdiWorkspace",
																										this);

        // The smart part gets a fresh GUID key, just like the workspace, so every run builds new
        // ones.
        oposKontengruppenSmartPart = 
          SmartPartManager.AddNewSmartPart(Guid.NewGuid().ToString(),
                                           "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OposKontengruppenSmartPart", 
                                           this);
        RegisterTerminatingResponsibleItems(workspace, oposKontengruppenSmartPart);
        workspace.Show(oposKontengruppenSmartPart);
    }

    private void SetDataToState()
    {
        // The set comes from the data manager's agent, and assigning it goes through the Data
        // setter and its change check.
        Data = this.SddDataManager.MdtDatenServiceAgent.Get(this.Context).Value;
    }
    #endregion

    #region EventSubscriptions
    [Torderel.Framework.EventModel.EventSubscription("topic://Torderel.Irw.Sdd.Common.CloseKontogruppen")]
    public void OnCloseKontengruppen(object source, EventArgs e )
    {
      Close();
    }
    #endregion

    #region Private methods
    /// <summary>
    /// Does nothing when Data is null. A list that isn't of the expected type ends up as null
    /// through the as cast. The general client data entry is replaced only when its list has
    /// entries.
    /// </summary>
    private void OnDataChanged()
    {
      if (Data == null)
        return;
      OposMandantendatenList = Data.DataObjectLists["OposMandantendaten"] as Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendatenList;
      Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDatenList allgemeineMdtDatenList = Data.DataObjectLists["AllgemeineMdtDaten"] as Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDatenList;
      if (allgemeineMdtDatenList != null && allgemeineMdtDatenList.Count > 0)
      {
        AllgemeineMdtDaten = allgemeineMdtDatenList[0];
      }
    }
    #endregion
  }
}
