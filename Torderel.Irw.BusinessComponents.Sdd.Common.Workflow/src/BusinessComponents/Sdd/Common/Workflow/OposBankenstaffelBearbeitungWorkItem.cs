/*
 * Edits one open-item bank tier entry in its own window, either as a copy of an existing entry or
 * as a new entry prefilled for a list. Both Run overloads put the working entry and its target
 * list into State and then start the run. OnRunStarted loads the bank connections and general
 * client data, and opens the window only when at least one bank exists. While the user edits, the
 * validating event merges the working entry into a throwaway copy of the list and checks it
 * against the validation rules. Only the accept event writes the entry into the real list, and
 * terminating closes the workspace.
 */
#region Using Directives

using System;
using System.Linq;
using Torderel.Framework;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Messages;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.Validation;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;

#endregion

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
  /// <summary>
  /// savedOriginal carries state from Run to the accept and merge steps: a non-null value means an
  /// existing entry is being edited, and null means a new entry is being inserted.
  /// </summary>
  [Torderel.Framework.WorkItemModel.WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.OposBankenstaffelBearbeitungWorkItem")]
  public class OposBankenstaffelBearbeitungWorkItem : WorkItemBase, IOposBankenstaffelBearbeitungWorkItem
  {
    #region R and P

    public IMdtDatenService MdtDatenService
    {
      get { return MdtDatenServiceAgent.MdtDatenService; }
    }

    /// <summary>
    /// Each service accessor resolves its service from Services on first access and caches it in
    /// the backing field, so later calls reuse that instance.
    /// </summary>
    public IMdtDatenServiceAgent MdtDatenServiceAgent
    {
      get { return mdtDatenServiceAgent ?? (mdtDatenServiceAgent = Services.Get<IMdtDatenServiceAgent>(true)); }
    }

    public IValidationManager ValidationManager
    {
      get { return validationManager ?? (validationManager = Services.Get<IValidationManager>(true)); }
    }

    public IValidationMessageMapper ValidationMessageMapper
    {
      get { return validationMessageMapper ?? (validationMessageMapper = Services.Get<IValidationMessageMapper>(true)); }
    }

    public IMessageManager MessageManager
    {
      get { return messageManager ?? (messageManager = Services.Get<IMessageManager>(true)); }
    }

    private Torderel.Framework.Dataelements.IDataelementManager DataelementManager
    {
      get { return dataelementManager ?? (dataelementManager = Services.Get<Torderel.Framework.Dataelements.IDataelementManager>(true)); }
    }

    #endregion

    private IShellWorkspace workspace;
    private ISmartPart oposNewBankenstaffelSmartPart;

    private IMdtDatenServiceAgent mdtDatenServiceAgent;
    private IValidationManager validationManager;
    private IValidationMessageMapper validationMessageMapper;
    private IMessageManager messageManager;
    private Torderel.Framework.Dataelements.IDataelementManager dataelementManager; 
    /// <summary>
    /// This is the entry the user opened for editing, or null when a new entry is being created. It
    /// stays unchanged until accept either copies the working entry into it or deletes it.
    /// </summary>
    private IExtendedOposBankstaffel savedOriginal; 
 
    #region Properties 

    public IAllgemeineMdtDatenList AllgemeineMdtDatenList
    {
      get { return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDatenList"] as IAllgemeineMdtDatenList; }
      // Assigning the list also picks the current general client data entry through
      // OnAllgemeineMdtDatenListChanged.
      set
      {
        this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDatenList"] = value;
        OnAllgemeineMdtDatenListChanged();
      }
    }

    public IAllgemeineMdtDaten AllgemeineMdtDatenCurrent
    {
      get { return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] as IAllgemeineMdtDaten; }
      set { this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] = value; }
    }

    public IExtendedBankVerbindungRechnungswList ExtendedBankList
    {
      get { return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBankList"] as IExtendedBankVerbindungRechnungswList; }
      set { this.State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBankList"] = value; }
    }

    public IExtendedOposBankstaffelList OposBankstaffelList
    {
      get { return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.OposBankstaffelList"] as IExtendedOposBankstaffelList; }
      set
      {
        // A null assignment is ignored, so the previous list stays in State. A non-null list first
        // gets a StandardTypeConverter for the current Context attached, and only then is stored.
        if (value != null)
        {
          StandardTypeConverter.AttachConverterToList(value as Torderel.Framework.Data.ICustomProperties,
            new StandardTypeConverter(Context));
          this.State["Torderel.Irw.BusinessComponents.Sdd.Common.OposBankstaffelList"] = value;
        }
      }
    }

    public IExtendedOposBankstaffel OposBankstaffel
    {
      get { return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.OposBankstaffel"] as IExtendedOposBankstaffel; }
      set { this.State["Torderel.Irw.BusinessComponents.Sdd.Common.OposBankstaffel"] = value; }
    }

    public override WorkItemBase TopLevelWorkItem
    {
      get { return null; }
    } 
 
    #endregion

    #region Logic 
 
    /// <summary>
    /// Both OposBankstaffel and OposBankstaffelList must already be set by one of the Run
    /// overloads; otherwise the work item terminates without opening a window.
    /// </summary>
    private void RunOposNewBankenstaffel() 
    { 
      Tracer.Information(TraceCategories.Default, "OposNewBankenstaffelWorkItem: RunOposNewBankenstaffel"); 
      if (OposBankstaffel != null && OposBankstaffelList != null) 
      { 
        // This must run before the count check below, because it fills ExtendedBankList.
        LoadExtendedBankList(); 
        Interface.KotonummerDEPatcher.ModifyProjectInventory(Context, DataelementManager); 
        // With an empty bank list no window is opened; message 10452 is shown and the work item
        // terminates.
        if (ExtendedBankList.Count > 0) 
        { 
          workspace = 
            WorkspaceManager.AddNewWorkspace(Guid.NewGuid().ToString(), typeof(ISdiWorkspace), this) as 
            IShellWorkspace; 
 
          // The smart part is created only once per work item, while each call adds a new
          // workspace with a GUID key.
          if (oposNewBankenstaffelSmartPart == null) 
          { 
            oposNewBankenstaffelSmartPart = 
              SmartPartManager.AddNewSmartPart( 
                "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OposBankenstaffelBearbeitungSmartPart", 
                "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OposBankenstaffelBearbeitungSmartPart", 
                this); 
          } 
          RegisterTerminatingResponsibleItems(workspace, oposNewBankenstaffelSmartPart); 
          workspace.Show(oposNewBankenstaffelSmartPart); 
        } 
        else 
        { 
          MessageManager.Show("10452"); 
          Terminate(); 
        } 
      } 
      else 
      { 
        Terminate(); 
      } 
    } 
 
    /// <summary> 
    /// LoadExtendedBankList. 
    /// </summary> 
    private void LoadExtendedBankList() 
    { 
      // Reads the bank connections with both filter options set in one request. It then takes the
      // general client data list from the data set returned by the agent, and assigning that list
      // also sets AllgemeineMdtDatenCurrent.
      var par = MdtDatenService.GetServiceParams(); 
      par.ExtendedBankOptions = ExtendedBankOptions.FilterLikeHb | ExtendedBankOptions.FilterRwBankverbindung; 
      ExtendedBankList = MdtDatenService.GetData<IExtendedBankVerbindungRechnungswList>(Context, par).Value; 
      AllgemeineMdtDatenList = 
        MdtDatenServiceAgent.Get(this.Context).Value.DataObjectLists["AllgemeineMdtDaten"] as 
        IAllgemeineMdtDatenList; 
    } 
 
    /// <summary> 
    /// Run. 
    /// </summary> 
    /// <param name="bankstaffelToEdit">An OPOS bankstaffel.</param> 
    public void Run(IExtendedOposBankstaffel bankstaffelToEdit) 
    { 
      // The working entry is a copy that lives in a separate one-item list, so edits never touch
      // bankstaffelToEdit before accept. The original is kept in savedOriginal, and its owning
      // list becomes the target list.
      savedOriginal = bankstaffelToEdit; 
      var old = bankstaffelToEdit as DataObject; 
      var newData = NewExtendedOposBankstaffel(); 
      ((DataObject)newData).CopyFrom(old); 
      OposBankstaffel = newData; 
      OposBankstaffelList = old.DataObjectList as IExtendedOposBankstaffelList; 
      Run(); 
    } 
 
    /// <summary> 
    /// Run. 
    /// </summary> 
    /// <param name="list">An OPOS bankstaffel list.</param> 
    public void Run(IExtendedOposBankstaffelList list) 
    { 
      // Clearing savedOriginal marks this run as an insertion, so accept and merge always add a
      // new entry.
      savedOriginal = null; 
      OposBankstaffelList = list; 
      OposBankstaffel = NewExtendedOposBankstaffel(); 
      int von, bis; 
      // FindGap derives the account range from the entries already in the list; the remaining
      // fields get fixed defaults.
      OposBankenstaffelGapHelper.FindGap(list, Context, out von, out bis); 
      OposBankstaffel.KontoVon = von; 
      OposBankstaffel.KontoBis = bis; 
      OposBankstaffel.MdtBankNr = 1; 
      OposBankstaffel.DatumVon = Context.WjBegin; 
      OposBankstaffel.DatumBis = 99991231; 
      OposBankstaffel.InsVersion = 0; 
      Run(); 
    } 
 
    /// <summary> 
    /// NewExtendedOposBankstaffel. 
    /// </summary> 
    /// <returns></returns> 
    private IExtendedOposBankstaffel NewExtendedOposBankstaffel() 
    { 
      // The entry is created in its own fresh list with the standard list extensions for Context
      // attached, not in OposBankstaffelList. Creating or editing it therefore leaves the edited
      // list as it was.
      IExtendedOposBankstaffelList list = new ExtendedOposBankstaffelList(); 
      StandardListManager.AttachStandardListExtensions(list as Torderel.Framework.Data.ICustomProperties, Context); 
      IExtendedOposBankstaffel newDataObject = list.NewExtendedOposBankstaffel(); 
      list.Add(newDataObject); 
      return newDataObject; 
    } 
 
    /// <summary> 
    /// Called when the WorkItem is updated. 
    /// </summary> 
    protected override void OnUpdateUseCaseOnActivated() 
    { 
    } 
 
    /// <summary> 
    /// Called when RunStarted state is set. 
    /// </summary> 
    protected override void OnRunStarted() 
    { 
      base.OnRunStarted(); 
      // The base handling runs first, then the window is built.
      RunOposNewBankenstaffel(); 
    } 
 
    private void OnAllgemeineMdtDatenListChanged() 
    { 
      // The first entry becomes the current one; with an empty list the previous current value
      // stays.
      if (AllgemeineMdtDatenList.Count > 0) 
      { 
        AllgemeineMdtDatenCurrent = AllgemeineMdtDatenList[0]; 
      } 
    } 
 
    #endregion 
 
    #region EventHandlers 

    [Torderel.Framework.EventModel.EventSubscription("topic://Torderel.Irw.Sdd.Common.AcceptBankstaffel")]
    public void OnAcceptBankstaffel(object source, EventArgs e)
    {
      // A changed KontoVon is treated as a different entry: the original is deleted and the edited
      // data is added as a new entry. For example, an original with KontoVon 1000 edited to 2000
      // deletes the 1000 entry and adds a 2000 entry. Keeping 1000 instead copies the edits into
      // the existing original.
      if (savedOriginal != null && savedOriginal.KontoVon != OposBankstaffel.KontoVon)
      {
        ((DataObject)savedOriginal).Delete();
        savedOriginal = null;
      }
      if (savedOriginal == null)
      {
        var newdata = OposBankstaffelList.NewExtendedOposBankstaffel();
        ((DataObject)newdata).CopyFrom((IDataObject)OposBankstaffel);
        OposBankstaffelList.Add(newdata);
      }
      else
      {
        ((DataObject)savedOriginal).CopyFrom((IDataObject)OposBankstaffel);
      }
      // Terminating ends the work item, and OnTerminated closes its workspace.
      Terminate();
    }

    /// <summary>
    /// Applies the accept rule to any list, here the validation copy. Because the copy holds other
    /// objects, the original is found by matching savedOriginal.KontoVon rather than by reference,
    /// and only the first match counts. Returns the entry that now holds the edited data.
    /// </summary>
    private IExtendedOposBankstaffel MergeBankstaffel(IExtendedOposBankstaffelList list)
    {
      IExtendedOposBankstaffel old = null;
      if (savedOriginal != null)
      {
        foreach (var kontengruppe in list.Where(b=>b.KontoVon == savedOriginal.KontoVon))
        {
          old = kontengruppe;
          break;
        }
      }

      if (old != null && old.KontoVon != OposBankstaffel.KontoVon)
      {
        ((DataObject)old).Delete();
        old = null;
      }

      IExtendedOposBankstaffel result;

      if (old == null)
      {
        result = list.NewExtendedOposBankstaffel();
        ((DataObject)result).CopyFrom((IDataObject)OposBankstaffel);
        list.Add(result);
      }
      else
      {
        ((DataObject)old).CopyFrom((IDataObject)OposBankstaffel);
        result = old;
      }

      return result;
    }
 
    /// <summary> 
    /// Handles an error while validation. 
    /// </summary> 
    /// <param name="source"></param> 
    /// <param name="e"></param> 
    [Torderel.Framework.EventModel.EventSubscription("topic://Torderel.Irw.Sdd.Common.BankstaffelValidationErrors")] 
    public void OnBankstaffelValidationErrors(object source, Interface.EventArgsValidationError e) 
    { 
      // A missing argument is rejected before any messages are read.
      if (e == null) 
      { 
        throw new ArgumentNullException("e"); 
      } 
 
      if (e.MessageCollection != null && e.MessageCollection.Count > 0) 
      { 
        MessageManager.Show(this, e.MessageCollection); 
      } 
    } 
 
    /// <summary> 
    /// Handles the event created while entering the data. 
    /// </summary> 
    /// <param name="source"></param> 
    /// <param name="e"></param> 
    [Torderel.Framework.EventModel.EventSubscription("topic://Torderel.Irw.Sdd.Common.BankstaffelValidating")] 
    public void OnBankstaffelValidating(object source, Interface.EventArgsConfirm e) 
    { 
      if (e == null) 
      { 
        throw new ArgumentNullException("e"); 
      } 
 
      // Create a clone of the list only for validation purposes 
      var copy = OposBankstaffelList.Copy(); 

      // Merge the copy with the data from OposBankstaffel
      var newBankstaffel = MergeBankstaffel(copy);

      // Validating the merged entry from the copy checks the data as it would be after accept,
      // while OposBankstaffelList itself stays unchanged.
      ValidationParameters p = new ValidationParameters("DefaultOposBankstaffelValidationRules", false, ValidateSubTypes.All); 
      IValidationResultCollection validationResults = ValidationManager.Validate(newBankstaffel, p); 
 
      // On errors the mapped messages are shown and the confirm is cancelled. The first inner
      // message of the first message is then shown again by its id.
      if (validationResults.Count > 0) 
      { 
        IMessageCollection messages = ValidationMessageMapper.ConvertToMessageCollection(validationResults); 
        if (messages != null && messages.Count > 0) 
        { 
          MessageManager.Show(messages); 
          e.Cancel = true; 
          var m = messages[0]; 
          if (m.Messages.Count > 0) 
          { 
            MessageManager.Show(m.Messages[0].MessageId); 
          } 
        } 
      } 
      // Handled is set in every case, with or without errors.
      e.Handled = true; 
    }
 
    /// <summary> 
    /// OnTerminated. 
    /// </summary> 
    /// <see cref="Torderel.Framework.WorkItemModel.WorkItem.Terminate"/> 
    protected override void OnTerminated() 
    { 
      // workspace stays null when the run terminated before opening a window, so only a workspace
      // that was opened gets closed.
      if (workspace != null) 
      { 
        CloseShellWorkspace(workspace); 
      } 
      base.OnTerminated(); 
    } 
 
    #endregion 
  } 
} 
