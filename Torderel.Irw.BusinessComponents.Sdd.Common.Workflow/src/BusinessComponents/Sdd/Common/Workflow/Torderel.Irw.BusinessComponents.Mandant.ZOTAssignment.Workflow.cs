/*
 * Lets the user set a new assignment value on selected client sections and save it. Run stores the
 * optional value in State. The run then loads the business data and shows the smart part in a new
 * SDI workspace. The OK event writes the value to each chosen section, resets the extenders,
 * validates, saves when dirty, publishes a refresh and closes.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
  using Torderel.Framework.Data.Daly.DataObjects;
  using Torderel.Framework.EventModel;
  using Torderel.Framework.Extenders;
  using Torderel.Framework.Messages;
  using Torderel.Framework.PresentationModel.SmartParts;
  using Torderel.Framework.WorkItemModel;
  using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
  using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
  using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
  using Torderel.Irw.Kernel;
  using System;
  using System.Collections.Generic;
  using System.Linq;

  [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.ZOTAssignmentWorkItem")]
  public class ZotAssignmentWorkItem : AssignmentWorkItem, IZotAssignmentWorkItem
  {
    /// <summary>
    /// Kept in State under a fixed key so the smart part sharing this work item can reach it; null
    /// until it is set.
    /// </summary>
    public string NewZOT
    {
      get { return State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.NewZOT"] as string; }
      set { State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.NewZOT"] = value; }
    }

    /// <summary>
    /// A null or empty argument keeps any value already in State.
    /// </summary>
    public void Run(string zot)
    {
      if (!string.IsNullOrEmpty(zot))
      {
        NewZOT = zot;
      }

      Run();
    }

    private void RunZOTAssignmentWorkItem()
    {
      LoadBusinessData();
      ShellWorkspace = CreateSdiWorkspace(GetType().FullName);
      ISmartPart smartPart = SmartPartManager.AddNewSmartPart(Guid.NewGuid().ToString(), "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.ZOTAssignmentSmartPart", this);
      ShellWorkspace.Show(smartPart);
    }

    protected override void OnRunStarted()
    {
      base.OnRunStarted();
      RunZOTAssignmentWorkItem();
    }
    
    [EventSubscription("topic://Torderel.Irw.Sdd.Common.AssignmentOk")]
    public void OnOkClicked(object source, DataEventArgs<List<short>> e)
    {
      if (e == null)
      {
        throw new ArgumentNullException("e");
      }

      // IDs with no matching section are skipped; each section that is found gets NewZOT, which
      // may be null.
      foreach (IMdtDatenImBereich mdtDatenImBereich in
          (from id in e.Data
           select FindMdtDatenImBereichByID(id) into section
           where section != null
           select section))
      {
        mdtDatenImBereich.ZuordnungstabJahresabschl = NewZOT;
      }

      // Without changes, the workspace closes with OK and nothing is validated or saved.
      if (MdtDatenImBereichList.HasChanged)
      {
        foreach (var mdtAbschlextender in MdtDatenImBereichList.GetActiveExtenders<JahresabschlussZOTExtender>())
        {
          mdtAbschlextender.ResetZOTs();
        }

        var messages = Validate();
        if ((messages.Count > 0) && (messages.ContainsSeverity("Error", false)))
        {
          MessageManager.Show(this, messages, "ModalListMessageListener");
        }

        // When this check finds errors, the workspace stays open and nothing is saved.
        if (!messages.ContainsSeverity("Error", true))
        {
          if (SddDataManager.IsDirty())
          {
            SddDataManager.ShouldSave = true;
            SddDataManager.Save();
            // Marks the master data and its assignment part as changed and publishes that, then
            // asks for the command status again.
            RefreshInfo refreshInfo = new RefreshInfo();
            refreshInfo.Stammdaten.SetChanged();
            refreshInfo.Stammdaten.ZotZuordnung.SetChanged();
            BestandRefreshManager.PublishRefreshInfo(this, refreshInfo);
            ActionManager.QueryStatus();
          }


          WorkItemResult = WorkItemResult.OK;
          CloseShellWorkspace(ShellWorkspace);
          Terminate();
        }
      }
      else
      {
        WorkItemResult = WorkItemResult.OK;
        CloseShellWorkspace(ShellWorkspace);
        Terminate();
      }
    }
  }
}
