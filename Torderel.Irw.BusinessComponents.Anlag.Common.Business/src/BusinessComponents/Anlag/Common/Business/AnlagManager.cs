/*
 * Tracks the module's open UI work items and acts on them as a group. Register adds an item to
 * workItemList and hooks its Terminated event. The handler first calls MdtFreigeben, which
 * releases the Mdt only when no other relevant item is left, and then removes the item from the
 * list. The CloseAll variants close the other items one at a time, guarded by the shared
 * closeViews flag. CheckForEditingStatusLocked ties these parts together: it closes the other
 * items, takes a permit from accessPermitList, saves the release data and frees the permit again.
 * CheckOpenAnlagBestand runs a data conversion for one MdtId, guarded by a marker row that the
 * conversion writes at its end.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
  using Torderel.Framework.Diagnostics;
  using Torderel.Framework.Messages;
  using Torderel.Framework.ObjectBuilder;
  using Torderel.Framework.PlugInModel;
  using Torderel.Framework.PresentationModel;
  using Torderel.Framework.ServiceModel;
  using Torderel.Framework.WorkItemModel;
  using Torderel.Irw.ApplicationComponents.Anlag.GlobalShares;
  using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
  using Torderel.Irw.Kernel;
  using Torderel.Irw.SystemComponents.AppFrame.Interface;
  using Torderel.Irw.SystemComponents.Data.Interface;
  using Torderel.Irw.SystemComponents.DataAccessDependent.Interface;
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Data;
  using System.Globalization;
  using Torderel.Framework.Data.StatementManager;

  [Service(typeof(IAnlagManager), AddOnDemand = true)]
  public class AnlagManager : ServiceBase, IAnlagManager
  {



    #region Private
    /// <summary>
    /// Liste aller WorkItems
    /// </summary>
    private List<UIWorkItem> workItemList;
    /// <summary>
    /// Gibt an, ob die Views geschlossen werden sollen
    /// </summary>
    private bool closeViews;
    /// <summary>
    /// IConnect-Factory
    /// </summary>
    private IConnectFactoryManager connectFactoryManager;
    /// <summary>
    /// Shows the resource-keyed messages raised by the lock checks and by the conversion.
    /// </summary>
    private IMessageManager messageManager;
    /// <summary>
    /// Verwaltung der Zugriffsberechtigungen
    /// </summary>
    private IUseCaseLockingManager useCaseLockingManager;
    /// <summary>
    /// Answers whether a fiscal year (WJ) is locked and stores release data; it is used only by the
    /// editing-status checks below.
    /// </summary>
    private IEditingStatusDataService editingStatusDataService;

    /// <summary>
    /// Zugriffs-Manager (DB)
    /// </summary>
    private readonly IAccessManager accessManager;
    /// <summary>
    /// Verbindung zur Moduleigenen Datenbank
    /// </summary>
    private IDataAccessService dataAccessService;
    /// <summary>
    /// Runs the raw SQL existence and lookup queries in CheckAbschaffungNKF; every reader it
    /// returns is disposed by a using block.
    /// </summary>
    private ISqlDataAccessService sqlDataAccessService;
    /// <summary>
    /// Builds the typed select statements that dataAccessService reads into lists in
    /// CheckAbschaffungNKF.
    /// </summary>
    private IExtendedSqlStatementService extendedSqlStatementService;

    #endregion

    #region Properties
    /// <summary>
    /// Gibt verschiedene Zugriffsberechtigungsobjekte an
    /// </summary>
    private Dictionary<eAnlagWorkItemLock, IAccessPermit> accessPermitList = new Dictionary<eAnlagWorkItemLock, IAccessPermit>();

    /// <summary>
    /// Gibt an, ob die Views geschlossen werden sollen
    /// </summary>
    public bool CloseViews
    {
      // CloseAll and CloseAllOhneInvAuswahl read this flag before each work item, so it must be
      // true before they are called or they return false at once; CheckForEditingStatusLocked sets
      // it to true itself.
      get { return this.closeViews; }
      set { this.closeViews = value; }
    }
    #endregion

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="AnlagManager"/> class.
    /// </summary>
    /// <param name="connectFactoryManager">The connect factory manager.</param>
    /// <param name="messageManager">The message manager.</param>
    /// <param name="useCaseLockingManager">The use case locking manager.</param>
    /// <param name="editingStatusDataService">editing status data service.</param>
    /// <param name="accessManager"></param>
    [InjectionConstructor]
    public AnlagManager(
      [ServiceDependency] IConnectFactoryManager connectFactoryManager,
      [ServiceDependency] IMessageManager messageManager,
      [ServiceDependency] IUseCaseLockingManager useCaseLockingManager,
      [ServiceDependency] IEditingStatusDataService editingStatusDataService,
      [ServiceDependency] IAccessManager accessManager,
      [ServiceDependency] ISqlDataAccessService sqlDataAccessService,
      [ServiceDependency] IDataAccessService dataAccessService,
      [ServiceDependency] IExtendedSqlStatementService extendedSqlStatementService)
    {
      // Args
      Guard.ArgumentNotNull(connectFactoryManager, "connectFactoryManager");
      Guard.ArgumentNotNull(messageManager, "messageManager");
      Guard.ArgumentNotNull(useCaseLockingManager, "useCaseLockingManager");
      Guard.ArgumentNotNull(editingStatusDataService, "editingStatusDataService");
      Guard.ArgumentNotNull(accessManager, "accessManager");
      Guard.ArgumentNotNull(sqlDataAccessService, "sqlDataAccessService");
      Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
      Guard.ArgumentNotNull(extendedSqlStatementService, "extendedSqlStatementService");

      // Init
      this.connectFactoryManager = connectFactoryManager;
      this.messageManager = messageManager;
      this.useCaseLockingManager = useCaseLockingManager;
      // Starts empty; only Register adds entries and only workItem_Terminated removes them, so the
      // list holds exactly the registered items that have not yet terminated.
      this.workItemList = new List<UIWorkItem>();
      this.editingStatusDataService = editingStatusDataService;

      this.accessManager = accessManager;
      this.sqlDataAccessService = sqlDataAccessService;
      this.dataAccessService = dataAccessService;
      this.extendedSqlStatementService = extendedSqlStatementService;
    }

    #endregion

    #region Methoden
    /// <summary>
    /// Registriert den Manager für ein WorkItem
    /// </summary>
    /// <param name="workItem">UI-WorkItem</param>
    public void Register(UIWorkItem workItem)
    {
      Guard.ArgumentNotNull(workItem, "workItem");

      // No duplicate check: an item registered twice is listed twice and gets two Terminated
      // handlers, so both entries are removed one per handler call when it terminates.
      this.workItemList.Add(workItem);
      // This subscription keeps the list in step with open items; without it a closed item would
      // stay listed and keep counting in ItemsExist, the close loops and MdtFreigeben.
      workItem.Terminated += new EventHandler(this.workItem_Terminated);
    }

    /// <summary>
    /// Prüft, ob Outlookitems existieren
    /// </summary>
    /// <param name="workItemSender"></param>
    /// <returns></returns>
    public bool ItemsExist(UIWorkItem workItemSender)
    {
      bool result = false;

      // Stops at the first listed item that is not the sender. For example, list [A, B] with
      // sender A gives true, while list [A] or an empty list gives false.
      foreach (UIWorkItem workItem in workItemList)
      {
        if (workItem != workItemSender)
        {
          result = true;
          break;
        }
      }
      return result;
    }

    /// <summary>
    /// Prüft, ob Outlookitems existieren (ohne Inventarauswahl)
    /// </summary>
    /// <param name="workItemSender"></param>
    /// <returns></returns>
    public bool ItemsExistOhneInvAuswahl(UIWorkItem workItemSender)
    {
      bool result = false;

      // Uses the same test as ItemsExist, but some items do not count as open: the
      // InventarBrowsingWorkItem always, and the SoforterfassungWorkItem only when the sender is
      // the WerteUebergabeWorkItem.
      foreach (Torderel.Framework.PresentationModel.UIWorkItem workItem in workItemList)
      {
        if (workItem != workItemSender)
        {
          WorkItemBase wiBase = workItem as WorkItemBase;
          // Items that are not WorkItemBase always count as open. The sender's key is read only
          // when the listed item is the SoforterfassungWorkItem, because the && short-circuits.
          // Example: list [Browsing, Soforterfassung, sender WerteUebergabe] gives false; with any
          // other sender the Soforterfassung item counts and the result is true.
          if (wiBase == null
              || (wiBase.WorkItemAttributeKey != "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventarBrowsingWorkItem"
                  && !(wiBase.WorkItemAttributeKey == "Torderel.Irw.BusinessComponents.Anlag.Buchen.SoforterfassungWorkItem"
                      && ((WorkItemBase)workItemSender).WorkItemAttributeKey == "Torderel.Irw.BusinessComponents.Anlag.WerteUebergabe.WerteUebergabeWorkItem")))
          {
            result = true;
            break;
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Prüft, ob ein bestimmtes Item in der Liste vorhanden ist
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public bool ItemExists(String key)
    {
      foreach (UIWorkItem workItem in workItemList)
      {
        // Compares with string ==, which is ordinal and case-sensitive; the first match ends the
        // scan.
        if ((workItem as WorkItemBase).WorkItemAttributeKey == key)
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Gibt eine Liste der Workitem-Namen der im Anlag offenen WorkItems zurück. 
    /// </summary>
    /// <param name="workItemSender"></param>
    /// <param name="callerKey"></param>
    /// <returns></returns>
    public ReadOnlyCollection<string> GetWorkItemText(UIWorkItem workItemSender, string callerKey)
    {
      List<string> texts = new List<string>();

      // Applies the same filter as ItemsExistOhneInvAuswahl, but takes the caller's key as a
      // string instead of reading it from the sender.
      foreach (UIWorkItem workItem in this.workItemList)
      {
        if (workItem != workItemSender)
        {
          WorkItemBase wiBase = workItem as WorkItemBase;
          if (wiBase == null
              || (wiBase.WorkItemAttributeKey != "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventarBrowsingWorkItem"
                  && !(wiBase.WorkItemAttributeKey == "Torderel.Irw.BusinessComponents.Anlag.Buchen.SoforterfassungWorkItem" 
                  && callerKey == "Torderel.Irw.BusinessComponents.Anlag.WerteUebergabe.WerteUebergabeWorkItem")))
          {
            // Items whose DisplayText is null or empty are counted by the filter but add no line
            // to the result.
            string text = (workItem as IAnlagWorkItem).DisplayText;
            if (!string.IsNullOrEmpty(text))
            {
              texts.Add(text);
            }
          }
        }
      }
      // Wraps a list built for this call, so callers cannot change workItemList through the
      // result.
      return new ReadOnlyCollection<string>(texts);
    }

    /// <summary>
    /// Schließt alle WorkItems bis auf das des Parameters
    /// </summary>
    /// <param name="workItemSender">eigenes WorkItem</param>
    /// <returns>alle zugeordneten WorkItems geschlossen</returns>
    public bool CloseAll(UIWorkItem workItemSender)
    {
      // Each pass closes at most one other item and then starts the enumeration again. If closing
      // terminates that item, workItem_Terminated removes it from workItemList, and a List<T>
      // enumerator fails once its list changes.
      do
      {
        foreach (UIWorkItem workItem in workItemList)
        {
          // Checked before every item, so clearing closeViews while the loop runs makes the next
          // step return false with the remaining items still open.
          if (!closeViews)
          {
            return false;
          }
          if (workItem != workItemSender)
          {
            // A refused SaveClose ends the whole operation with false; items closed on earlier
            // passes stay closed.
            if (!(workItem as IAnlagWorkItem).SaveClose())
            {
              return false;
            }
            break;
          }
          // Exit when only the sender is left. Trace with list [S, A, B] and sender S: pass 1
          // skips S and closes A; pass 2 skips S and closes B; pass 3 finds Count 1 with S at
          // index 0 and returns true.
          if (workItemList.Count == 1 && workItemList[0] == workItemSender)
          {
            return true;
          }
        }
      }
      while (workItemList.Count != 0);
      // Reached when the list empties, for instance when the sender was never registered and every
      // listed item was closed.
      return true;
    }

    /// <summary>
    /// Schließt alle WorkItems (ohne Inventarbrowsing) bis auf das des Parameters
    /// </summary>
    /// <param name="workItemSender">eigenes WorkItem</param>
    /// <returns>alle zugeordneten WorkItems geschlossen</returns>
    public bool CloseAllOhneInvAuswahl(UIWorkItem workItemSender)
    {
      short ignoreWorkitemsCounter;
      do
      {
        // The counter is rebuilt from zero on every pass, because the set of listed items changes
        // after each close.
        ignoreWorkitemsCounter = 0;
        foreach (Torderel.Framework.PresentationModel.UIWorkItem workItem in workItemList)
        {
          if (!this.closeViews)
          {
            return false;
          }
          // Items that are not WorkItemBase are neither closed nor counted here.
          WorkItemBase wiBase = workItem as WorkItemBase;
          if (wiBase != null)
          {
            if (wiBase.WorkItemAttributeKey == "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventarBrowsingWorkItem")
            {
              // Browsing items are kept open and counted, so the loop condition accepts them as
              // remaining.
              ignoreWorkitemsCounter++;
            }
            else if (wiBase.WorkItemAttributeKey == "Torderel.Irw.BusinessComponents.Anlag.Buchen.SoforterfassungWorkItem"
                && ((WorkItemBase)workItemSender).WorkItemAttributeKey == "Torderel.Irw.BusinessComponents.Anlag.WerteUebergabe.WerteUebergabeWorkItem")
            {
              // Under the same sender rule as ItemsExistOhneInvAuswahl, the
              // SoforterfassungWorkItem is kept open and counted.
              ignoreWorkitemsCounter++;
            }
            else if (workItem != workItemSender)
            {
              if (!(workItem as IAnlagWorkItem).SaveClose())
              {
                return false;
              }
              // Leaves the foreach after one close for the same reason as in CloseAll: the
              // enumeration must restart on the list as it now stands.
              break;
            }
            else
            {
              // The sender stays open and is counted as remaining.
              ignoreWorkitemsCounter++;
            }
          }
        }
      }
      while (workItemList.Count > ignoreWorkitemsCounter);
      return true;
    }

    /// <summary>
    /// 1:es:Wegen der Mutlimonitorfähigkeit kann es mehr als bei einem LokalInventar-Workitems geben.
    /// 2:es:Das ReportSetUp-WorkItem kann auch mehrfach aufgerufen werden.
    /// Deswegen wird ein MDT nur freigegeben, wenn das WorkItem das letzte eines Typen ist.
    /// </summary>
    /// <param name="workItemSender"></param>
    public void MdtFreigeben(UIWorkItem workItemSender)
    {
      // Set only when another instance is found that should keep the Mdt held; the loop breaks as
      // soon as it becomes true, so the reset at the top of each iteration never clears a real
      // finding.
      bool existsAnderesAnlagWorkItem = false;
      // CPM 147470: Abfrage, ob mehrere Inventare bzw. Reports noch geöffnet sind
      bool existsInvWorkItem = false;
      bool existsReportSetUpWorkItem = false;

      //aktueller WorkItem-Key
      WorkItemBase wiCurrent = (workItemSender as WorkItemBase);
      // A sender that is not a WorkItemBase releases nothing.
      if (wiCurrent == null)
        return;

      string currentWorkItemKey = wiCurrent.WorkItemAttributeKey;

      // workItem_Terminated calls this method before it removes the sender, so the sender is still
      // listed and counts as one occurrence of its own key.
      foreach (WorkItem wItem in workItemList)
      {
        existsAnderesAnlagWorkItem = false;
        // Blocking items: any listed item whose key starts with the module prefix (compared
        // case-insensitively) and differs from the sender's key. The InventarBearbeitenWorkItem
        // key never blocks.
        WorkItemBase wiBase = (wItem as WorkItemBase);
        // anderes Anlag WorkItem geöffnet? --> es gibt Outlook-WorkItems, die häufiger vorkommen dürfen
        if (wiBase != null && wiBase.WorkItemAttributeKey.StartsWith("Torderel.Irw.BusinessComponents.Anlag", StringComparison.OrdinalIgnoreCase)
            && wiBase.WorkItemAttributeKey != "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventarBearbeitenWorkItem"
            && wiBase.WorkItemAttributeKey != currentWorkItemKey)
        {
          existsAnderesAnlagWorkItem = true;
          break; // Schleife verlassen, weil mindestens 1 weiteres WorkItem offen
        }

        //WorkItems überprüfen, von denen es mehrere geben kann
        //Inventar
        if (wiBase != null && wiBase.WorkItemAttributeKey == "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventarBearbeitenEngineWorkItem"
            && currentWorkItemKey == "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventarBearbeitenEngineWorkItem")
        {
          // The first InventarBearbeitenEngineWorkItem seen is normally the sender itself, so only
          // a second one means another instance is open. With two such windows the release is
          // skipped; with one, the flag is set, the loop ends and the Mdt is released.
          if (existsInvWorkItem)
          {
            existsAnderesAnlagWorkItem = true;
            break; // Schleife verlassen, weil mindestens 1 weiteres WorkItem offen (aktuelles Workitem war auch Inventarworkitem)
          }
          existsInvWorkItem = true;
        }

        //Report
        if (wiBase != null && wiBase.WorkItemAttributeKey == "Torderel.Irw.BusinessComponents.Anlag.ReportSetUp.ReportSetUpWorkItem"
            && currentWorkItemKey == "Torderel.Irw.BusinessComponents.Anlag.ReportSetUp.ReportSetUpWorkItem")
        {
          // Follows the same two-occurrence rule for the ReportSetUpWorkItem. Other keys equal to
          // the sender's key never block the release.
          if (existsReportSetUpWorkItem)
          {
            existsAnderesAnlagWorkItem = true;
            break; // Schleife verlassen, weil mindestens 1 weiteres WorkItem offen (aktuelles Workitem war auch Reportworkitem)
          }
          existsReportSetUpWorkItem = true;
        }
      }

      if (!existsAnderesAnlagWorkItem)
      {
        // Created without a context and disposed right after the single MdtFreigeben call.
        using (IConnectFactoryBusinessObject ws = this.connectFactoryManager.CreateBusinessObject(null))
          ws.MdtFreigeben();
      }
    }

    /// <summary>
    /// Wird aufgerufen, wenn ein WorkItem geschlossen wird
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void workItem_Terminated(object sender, EventArgs e)
    {
      UIWorkItem workItem = sender as UIWorkItem;

      // Must run before Remove: MdtFreigeben relies on the sender still being listed when it
      // counts the multi-instance keys.
      this.MdtFreigeben(workItem);

      this.workItemList.Remove(workItem);
    }

    /// <summary>
    /// Legt eine Sperre auf eine überschreibende Anwendung (z.B. zur Synchronisation von Ausertungen im Anlag)
    /// </summary>
    /// <param name="context"></param>
    /// <param name="type"></param>
    public void CreateWorkItemLock(Context context, eAnlagWorkItemLock type)
    {
      // This instance holds at most one permit per lock type; a second request throws before the
      // access manager is asked.
      if (this.accessPermitList.ContainsKey(type))
      {
        throw new AccessPermitException(string.Format(CultureInfo.CurrentCulture, "The type id {0} locally locked", type));
      }
      string perm;

      // Maps each lock type to its permission key string; an enum value without a case throws
      // NotImplementedException, so a new lock type needs a case here.
      switch (type)
      {
        case eAnlagWorkItemLock.InventareBerechnen: perm = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventar.Berechnen"; break;
        case eAnlagWorkItemLock.InventarDienste: perm = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventar.Dienste"; break;
        case eAnlagWorkItemLock.InventarUmsetzen: perm = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventar.Umsetzen"; break;
        case eAnlagWorkItemLock.InventarPauschaleAfaVerteilung: perm = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventar.PauschAfaVert"; break;
        case eAnlagWorkItemLock.InventarBrowsingWrite: perm = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventarbrowsing.Write"; break;
        case eAnlagWorkItemLock.StammdatenWrite: perm = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Stammdaten.Write"; break;
        case eAnlagWorkItemLock.StammdatenEditingStatus: perm = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Stammdaten.EditingStatus"; break;
        default:
          throw new NotImplementedException(string.Format(CultureInfo.CurrentCulture, "eAnlagWorkItemLock {0} nicht implementiert!", type));
      }

      IAccessPermit ap = this.accessManager.GetNewAccessPermit(context, perm);
      // A null permit is not recorded. The method then returns normally, and a later
      // ReleaseWorkItemLock for that type does nothing.
      if (ap != null)
        this.accessPermitList.Add(type, ap);
    }

    /// <summary>
    /// Legt eine Sperre auf eine überschreibende Anwendung (z.B. zur Synchronisation von Ausertungen im Anlag) frei
    /// </summary>
    /// <param name="type"></param>
    public void ReleaseWorkItemLock(eAnlagWorkItemLock type)
    {
      // Releasing a type that is not held is a no-op.
      if (this.accessPermitList.ContainsKey(type))
      {
        // Disposes the permit before removing it; if Dispose throws, the entry stays in the
        // dictionary and CreateWorkItemLock for that type keeps throwing.
        this.accessPermitList[type].Dispose();
        this.accessPermitList.Remove(type);
      }
    }

    /// <summary>
    /// prüft ob WJ für das gesetzte actionflag gesperrt ist
    /// </summary>
    /// <param name="context"></param>
    /// <param name="wjID"></param>
    /// <param name="action">Typ der Aktion</param>
    /// <param name="workItem"></param>
    /// <param name="closeCaller">Caller soll geschlossen werden</param>
    /// <returns>gesperrt oder nicht</returns>
    public bool CheckForEditingStatusLocked(Context context, short wjID, EditingStatusAction action, WorkItem workItem, out bool closeCaller)
    {
      try
      {
        // Assigned first so that every return path leaves the out parameter definitely assigned;
        // only the path where Anlag use-case locks exist sets it to true.
        closeCaller = false;
        //Prüfung, ob die WJ bereits gesperrt ist
        bool isIAMLocked;
        // An unlocked year returns false at once with no message. A locked year always returns
        // true except on the single path that saves release data.
        if (this.editingStatusDataService.IsWJLocked(context, wjID, out isIAMLocked))
        {
          //Bearbeiten und die Zeiten Sperren sind auch gesperrt
          if (action != EditingStatusAction.Bearbeiten)
          {
            //die Übergabe einen WJ ist gesperrt --> stoppen
            if (isIAMLocked)
            {
              messageManager.Show("Torderel.Irw.Application.Anlag.GlobalShares.12011", new object[0]);
              // With isIAMLocked set, any action other than Bearbeiten stops here after message
              // 12011, without asking the user.
              return true;
            }
            //'Skip & Repair', 'Skip & Recalculate', 'Skip & Repost' und 'Skip' sind noch gesperrt --> Nachfrage ob es auch ISY freigegeben werden soll
            else
            {
              //Meldung 21199 "Wollen Sie wirklich Datenzeiten freischalten und damit Ihre Arbeit
              MessageResult res = messageManager.Show<MessageResult>("Torderel.Irw.Application.Anlag.GlobalShares.21199");
              // Any answer other than Yes leaves everything unchanged and reports the year as
              // locked (true).
              if (res == MessageResult.Yes)
              {
                //wird das Anlag auf Datenzeiten gesperrt gearbeitet?                
                bool existsIAMLocks = false;
                if (this.useCaseLockingManager != null)
                  existsIAMLocks = this.useCaseLockingManager.VerifyIAMLock("Torderel.Irw.Anlag.Inventare.Bearbeitungstatus", context);

                // If use-case locks are held under the Bearbeitungstatus key, the caller is told
                // to close (closeCaller true) and nothing is saved.
                if (existsIAMLocks)
                {
                  messageManager.Show<MessageResult>("Torderel.Irw.Application.Anlag.GlobalShares.30623");
                  closeCaller = true;
                  return true;
                }

                string text = string.Empty;
                // Direct cast: on this path workItem must be a WorkItemBase, otherwise an
                // InvalidCastException is thrown.
                WorkItemBase wiBase = (WorkItemBase)workItem;
                // Picks the release text from the presentation resources: Skip uses the
                // EditingStatusDone entry and every other action the EditingStatusChanged entry.
                // If the entry is missing or its text is empty, the text stays empty.
                if (action == EditingStatusAction.Skip)
                {
                  IPresentation Pres = wiBase.GetPresentation("Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagEditingStatusDone", "Irw.ApplicationComponents.Anlag.ResourceData");
                  if (Pres != null && !string.IsNullOrEmpty(Pres.Text))
                    text = Pres.Text;
                }
                else
                {
                  IPresentation Pres = wiBase.GetPresentation("Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagEditingStatusChanged", "Irw.ApplicationComponents.Anlag.ResourceData");
                  if (Pres != null && !string.IsNullOrEmpty(Pres.Text))
                    text = Pres.Text;
                }

                // Set to true so that the close loop does not stop on its first check.
                this.CloseViews = true;
                // Closes every other item except the browsing ones before saving; if any item
                // refuses to close, nothing is saved and the method returns true.
                if (this.CloseAllOhneInvAuswahl(workItem as UIWorkItem))
                {
                  // Taken before the try, so if this throws (because the permit is already held
                  // here), the finally and its release do not run.
                  this.CreateWorkItemLock(context, eAnlagWorkItemLock.StammdatenEditingStatus);
                  try
                  {
                    closeCaller = false;
                    // For Skip, -1 is passed in place of wjID; the action is always passed as its
                    // short value.
                    if (action != EditingStatusAction.Skip)
                    {
                      this.editingStatusDataService.SaveReleaseData(context, wjID, text, (short)action, true);
                    }
                    else
                    {
                      this.editingStatusDataService.SaveReleaseData(context, -1, text, (short)action, true);
                    }
                  }
                  finally
                  {
                    // Frees the permit whether or not SaveReleaseData throws, so a failed save
                    // does not leave StammdatenEditingStatus held by this instance.
                    this.ReleaseWorkItemLock(eAnlagWorkItemLock.StammdatenEditingStatus);
                  }
                  // The only path that reports the year as not blocking after a lock was found.
                  return false;
                }
                return true;
              }
              return true;
            }
          }
          return true;
        }
        return false;
      }
      catch (Exception)
      {
        // Rethrows unchanged with the original stack trace, so callers see the same exception as
        // they would without the try.
        throw;
      }
    }

    /// <summary>
    /// prüft ob WJ für das gesetzte actionflag gesperrt ist; ohne Mehrfachsperre.
    /// </summary>
    /// <param name="context"></param>
    /// <param name="wjID"></param>    
    /// <param name="workItem"></param>    
    /// <returns>gesperrt oder nicht</returns>
    public bool CheckForEditingStatusLockedOnWJChanged(Context context, short wjID, WorkItem workItem)
    {
      bool isIAMLocked;

      // Unlike CheckForEditingStatusLocked, this ignores isIAMLocked, asks nothing and closes
      // nothing; a locked year only raises message 11903 against the given work item.
      bool isLocked = this.editingStatusDataService.IsWJLocked(context, wjID, out isIAMLocked);

      if (isLocked)
        messageManager.Show(workItem as UIWorkItem, "Torderel.Irw.Application.Anlag.GlobalShares.11903");

      return isLocked;
    }

    /// <summary>
    /// prüft ob WJ für das gesetzte actionflag gesperrt ist
    /// </summary>
    /// <param name="context"></param>
    /// <param name="workItem"></param>
    /// <returns>gesperrt oder nicht</returns>
    public bool CheckForWJLocked(Context context, WorkItem workItem)
    {
      Guard.ArgumentNotNull(context, "context");

      // Reads the flag carried by the context; no data service is called.
      bool isLocked = context.IsMandantWithBearbeitungssperre;
      if (isLocked)
        messageManager.Show(workItem as UIWorkItem, "02185");

      return isLocked;
    }

    /// <summary>
    /// prüft, ob mindestens eine bearbeitungsgesperrte WJ vorhanden ist
    /// </summary>
    /// <param name="context"></param>
    /// <returns>selbsterkärend</returns>
    public bool CheckForAnyWJLocked(Context context)
    {
      ServiceResultValueBase<bool> isLocked = this.editingStatusDataService.IsAnyWJLocked(context);

      // A null service result counts as locked (true), just like a positive answer.
      return (isLocked == null || isLocked.Value);
    }
    #endregion

    #region öffentliche Prüfung ob offene Sachverhalte vorhanden sind
    /// <summary>
    /// Prüft, ob offene Inventarsachverhalte vorhanden sind
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public bool CheckOpenAnlagBestand(Context context)
    {
      #region Abschaffung NKF
      // CheckAbschaffungNKF only returns true in the code shown, so this method returns true
      // whenever neither call throws.
      if (!this.CheckAbschaffungNKF(context))
        return false;
      #endregion

      return true;
    }
    #endregion

    #region private Prüfung des offenen Sachverhaltes AbschaffungNKF

    /// <summary>
    /// Prüft, ob Inventare mit NKF vorhanden sind
    /// CPM 172356:Es ist auch der vorhandensein von NKF im Bewegungen, In den Dauerbuchungsanweisungen
    /// und in den Fehlerpunkten im Mdt zu prüfen, ob der Sachverhalt noch vorhaden ist.
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    private bool CheckAbschaffungNKF(Context context)
    {
      #region Abfrage ob in den Mandantenstammdaten der Sachverhalt 916 alsErledigt flag gesetzt ist.
      // Looks for the marker row: an AnlFehlerMdt entry for this MdtId with Attribut 916.
      IExtendedSelectStatement selectStmt = this.extendedSqlStatementService.CreateCompleteExtendedSelectStatement("AnlFehlerMdt");
      selectStmt.Where.And.Compare("AnlFehlerMdt", "MdtId", context.MdtId, CompareType.Equal);
      selectStmt.Where.And.Compare("AnlFehlerMdt", "Attribut", FehlerMdtAttributConstants.CheckAbschaffungNKF_916, CompareType.Equal);
      IAnlFehlerMdtList mdtFobjlist = this.dataAccessService.Read<IAnlFehlerMdtList>(context.DatabaseInfo, selectStmt);
      // Once the marker exists the method returns without touching any data; because the marker is
      // written at the end, the conversion runs once per MdtId.
      if (mdtFobjlist != null && mdtFobjlist.Count > 0)
        return true;
      #endregion

      #region Prüfung, ob im Bestand über die Rechtsgrundlage 'NKF' vorhanden sind
      // One flag for each place where the 'NKF' value can still be stored; each is set by its own
      // existence query below.
      bool foundInvNKF = false;
      bool foundBewNKF = false;
      bool foundDbaVorbNKF = false;
      bool foundDbaKontenNKF = false;

      // The EXISTS query returns one row if a match exists and none otherwise, so reader.Read()
      // alone answers it. SQL Server style 112 reads the literal as yyyymmdd, the same cutoff as
      // the DateTime used further down.
      using (IDataReader reader = sqlDataAccessService.ExecuteReader(context.DatabaseInfo, string.Format(CultureInfo.CurrentCulture, "SELECT 1 where exists(select 2 from torderel.u_anl_InventarStamm where Mdtid = {0} and AhkDatum > CONVERT(datetime,'20121231',112) and FlagAfaBeg = 'NKF')", context.MdtId)))
      {
        if (reader.Read())
          foundInvNKF = true;
      }
      //CPM 173306: BewDatum kommt vor 01.01.2013 und abgang ist bereits im NKF erfolgt --> Bewegungen sind asynchron
      using (IDataReader reader = sqlDataAccessService.ExecuteReader(context.DatabaseInfo, string.Format(CultureInfo.CurrentCulture, "SELECT 1 where exists(select 2 from(torderel.u_anl_Bewegung join torderel.u_anl_Wirtschaftsgut on torderel.u_anl_Bewegung.MdtId = torderel.u_anl_Wirtschaftsgut.MdtId and torderel.u_anl_Bewegung.Bereich = torderel.u_anl_Wirtschaftsgut.Bereich and torderel.u_anl_Bewegung.WgId = torderel.u_anl_Wirtschaftsgut.WgId) where torderel.u_anl_Bewegung.MdtId = {0} and torderel.u_anl_Bewegung.BewegDatum > CONVERT(datetime,'20121231',112) and torderel.u_anl_Bewegung.BewegArtNr = 4100 and torderel.u_anl_Wirtschaftsgut.VollabgangMitAfa = 4)", context.MdtId)))
      {
        // Joins movements to their assets on MdtId, Bereich and WgId and filters by BewegDatum
        // after the cutoff, BewegArtNr and VollabgangMitAfa.
        if (reader.Read())
          foundBewNKF = true;
      }
      // Finds 'NKF' in AfaBegNeu of the pre-assignment rows whose fiscal year ends after the
      // cutoff; the join on MdtId and WjId supplies WjEnd.
      using (IDataReader reader = sqlDataAccessService.ExecuteReader(context.DatabaseInfo, string.Format(CultureInfo.CurrentCulture, "SELECT 1 where exists(select 2 from(torderel.u_anl_MdtWj join torderel.u_anl_Vorbelegung on torderel.u_anl_MdtWj.MdtId = torderel.u_anl_Vorbelegung.MdtId and torderel.u_anl_MdtWj.WjId = torderel.u_anl_Vorbelegung.WjId) where torderel.u_anl_MdtWj.MdtId = {0} and torderel.u_anl_MdtWj.WjEnd > CONVERT(datetime,'20121231',112) and torderel.u_anl_Vorbelegung.AfaBegNeu = 'NKF')", context.MdtId)))
      {
        if (reader.Read())
          foundDbaVorbNKF = true;
      }
      // Runs the same check as the previous query, against Kontenvorbelegungen.
      using (IDataReader reader = sqlDataAccessService.ExecuteReader(context.DatabaseInfo, string.Format(CultureInfo.CurrentCulture, "SELECT 1 where exists(select 2 from(torderel.u_anl_MdtWj join torderel.u_anl_Kontenvorbelegungen on torderel.u_anl_MdtWj.MdtId = torderel.u_anl_Kontenvorbelegungen.MdtId and torderel.u_anl_MdtWj.WjId = torderel.u_anl_Kontenvorbelegungen.WjId) where torderel.u_anl_MdtWj.MdtId = {0} and torderel.u_anl_MdtWj.WjEnd > CONVERT(datetime,'20121231',112) and torderel.u_anl_Kontenvorbelegungen.AfaBegNeu = 'NKF')", context.MdtId)))
      {
        if (reader.Read())
          foundDbaKontenNKF = true;
      }
      #endregion

      // CPM 175298: Änderung des Überganges
      if (foundInvNKF || foundBewNKF || foundDbaVorbNKF || foundDbaKontenNKF)
      {
        #region WJ offene suchen
        // Uses WjEnd strictly after the cutoff, so it selects the same fiscal years the two
        // pre-assignment queries considered.
        selectStmt = this.extendedSqlStatementService.CreateCompleteExtendedSelectStatement("AnlMdtWj");
        selectStmt.Where.And.Compare("AnlMdtWj", "MdtId", context.MdtId, CompareType.Equal);
        selectStmt.Where.And.Compare("AnlMdtWj", "WjEnd", new DateTime(2012, 12, 31), CompareType.GreaterThan);
        IAnlMdtWjList mdtWjList = this.dataAccessService.Read<IAnlMdtWjList>(context.DatabaseInfo, selectStmt);

        //es gibt offene WJ im MDT, die aus dem NKF gerechnet werden
        if (mdtWjList != null && mdtWjList.Count > 0)
        {
          using (IConnectFactoryBusinessObject ws = connectFactoryManager.CreateBusinessObject(context))
          {
            // The rows are changed only if the business object is created without Error and
            // MdtExclSperren reports ErrorCode 0.
            if (ws != null && !ws.Error)
            {
              ws.Bestandsdienste.MdtExclSperren(context.MdtId);
              if (ws.Bestandsdienste.ErrorCode == 0)
              {
                // Shown after the exclusive lock is taken and before any row is changed.
                messageManager.Show("Torderel.Irw.Application.Anlag.GlobalShares.21810");

                // The finally lifts the exclusive lock even when a read or write throws part-way
                // through.
                try
                {
                  #region Inventar
                  if (foundInvNKF || foundBewNKF)
                  {
                    #region aus der Versicherungsmeldung NKF rausnehmen
                    //CPM 174577: UHP wird nur im nächsten WJ gerechnet
                    if (foundInvNKF)
                    {
                      // Reads the same inventory rows the first existence query detected and sets
                      // FlagAfaRech to 'B' on each of them.
                      selectStmt = this.extendedSqlStatementService.CreateCompleteExtendedSelectStatement("AnlInventarStamm");
                      selectStmt.Where.And.Compare("AnlInventarStamm", "MdtId", context.MdtId, CompareType.Equal);
                      selectStmt.Where.And.Compare("AnlInventarStamm", "AhkDatum", new DateTime(2012, 12, 31), CompareType.GreaterThan);
                      selectStmt.Where.And.Compare("AnlInventarStamm", "FlagAfaBeg", "NKF", CompareType.Equal);
                      IAnlInventarStammList invOpenList = this.dataAccessService.Read<IAnlInventarStammList>(context.DatabaseInfo, selectStmt);
                      if (invOpenList != null && invOpenList.Count > 0)
                      {
                        foreach (IAnlInventarStamm inv in invOpenList)
                        {
                          inv.FlagAfaRech = 'B';
                        }
                        // TransactionDescription labels the write that follows; it is reassigned
                        // before every Write in this method.
                        context.TransactionDescription = "Anlag_CheckAbschaffungNKF_Inv_update_InventarStamm";
                        dataAccessService.Write(context, invOpenList);
                      }
                    }
                    if (foundBewNKF)
                    {
                      #region über die Bewegungen das Inventar suchen
                      // Runs the movement query again, this time returning WgId, Bereich and the
                      // date, so that the matching inventory rows can be looked up one movement at
                      // a time.
                      using (IDataReader reader = sqlDataAccessService.ExecuteReader(context.DatabaseInfo, string.Format(CultureInfo.CurrentCulture, "select torderel.u_anl_Bewegung.WgId, torderel.u_anl_Bewegung.Bereich, torderel.u_anl_Bewegung.BewegDatum from(torderel.u_anl_Bewegung join torderel.u_anl_Wirtschaftsgut on torderel.u_anl_Bewegung.MdtId = torderel.u_anl_Wirtschaftsgut.MdtId and torderel.u_anl_Bewegung.Bereich = torderel.u_anl_Wirtschaftsgut.Bereich and torderel.u_anl_Bewegung.WgId = torderel.u_anl_Wirtschaftsgut.WgId) where torderel.u_anl_Bewegung.MdtId = {0} and torderel.u_anl_Bewegung.BewegDatum > CONVERT(datetime,'20121231',112) and torderel.u_anl_Bewegung.BewegArtNr = 4100 and torderel.u_anl_Wirtschaftsgut.VollabgangMitAfa = 4", context.MdtId)))
                      {
                        while (reader.Read())
                        {
                          selectStmt = this.extendedSqlStatementService.CreateCompleteExtendedSelectStatement("AnlInventarStamm");
                          selectStmt.Where.And.Compare("AnlInventarStamm", "MdtId", context.MdtId, CompareType.Equal);
                          // The typed getters require the columns to be int and smallint
                          // respectively; the values are widened to Int64 for the comparison.
                          Int64 wgId = reader.GetInt32(0);
                          selectStmt.Where.And.Compare("AnlInventarStamm", "WgId", wgId, CompareType.Equal);
                          Int64 bereich = reader.GetInt16(1);
                          selectStmt.Where.And.Compare("AnlInventarStamm", "Bereich", bereich, CompareType.Equal);
                          DateTime bewDatum = reader.GetDateTime(2);
                          // Narrows the lookup to the fiscal year whose range contains the
                          // movement date, with both ends inclusive, and takes the first match
                          // only. Example: a date between WjAnf and WjEnd of year 5 adds the
                          // filter WjId = 5. A date outside every listed year adds no WjId filter,
                          // so the asset's rows in all years are read.
                          foreach (IAnlMdtWj mdtWj in mdtWjList)
                          {
                            if (mdtWj.WjAnf <= bewDatum && bewDatum <= mdtWj.WjEnd)
                            {
                              selectStmt.Where.And.Compare("AnlInventarStamm", "WjId", mdtWj.WjId, CompareType.Equal);
                              break;
                            }
                          }
                          IAnlInventarStammList inv = this.dataAccessService.Read<IAnlInventarStammList>(context.DatabaseInfo, selectStmt);
                          if (inv != null && inv.Count > 0)
                          {
                            foreach (IAnlInventarStamm aiv in inv)
                            {
                              aiv.FlagAfaRech = 'B';
                            }
                            context.TransactionDescription = "Anlag_CheckAbschaffungNKF_Bew_update_InventarStamm";
                            // One Write per movement row, made while the movement reader is still
                            // open.
                            dataAccessService.Write(context, inv);
                          }
                        }
                      }
                      #endregion
                    }
                    #endregion
                  }
                  #endregion

                  #region Dauerbuchungsanweisung Vorbelegung
                  if (foundDbaVorbNKF)
                  {
                    foreach (IAnlMdtWj mdtWj in mdtWjList)
                    {
                      selectStmt = this.extendedSqlStatementService.CreateCompleteExtendedSelectStatement("AnlVorbelegung");
                      selectStmt.Where.And.Compare("AnlVorbelegung", "MdtId", context.MdtId, CompareType.Equal);
                      selectStmt.Where.And.Compare("AnlVorbelegung", "WjId", mdtWj.WjId, CompareType.Equal);
                      // The pre-assignment rows that are found get AfaBegNeu replaced by "PRT".
                      selectStmt.Where.And.Compare("AnlVorbelegung", "AfaBegNeu", "NKF", CompareType.Equal);
                      IAnlVorbelegungList vorbList = this.dataAccessService.Read<IAnlVorbelegungList>(context.DatabaseInfo, selectStmt);
                      if (vorbList != null && vorbList.Count > 0)
                      {
                        foreach (IAnlVorbelegung va in vorbList)
                        {
                          va.AfaBegNeu = "PRT";
                        }
                        context.TransactionDescription = "Anlag_CheckAbschaffungNKF_Bew_update_MdtVorbelegung";
                        dataAccessService.Write(context, vorbList);
                      }
                    }
                  }
                  #endregion

                  #region Dauerbuchungsanweisung KontenVorbelegung
                  if (foundDbaKontenNKF)
                  {
                    foreach (IAnlMdtWj mdtWj in mdtWjList)
                    {
                      selectStmt = this.extendedSqlStatementService.CreateCompleteExtendedSelectStatement("AnlKontenvorbelegungen");
                      selectStmt.Where.And.Compare("AnlKontenvorbelegungen", "MdtId", context.MdtId, CompareType.Equal);
                      selectStmt.Where.And.Compare("AnlKontenvorbelegungen", "WjId", mdtWj.WjId, CompareType.Equal);
                      // Applies the same 'NKF' filter and the same "PRT" replacement as the
                      // pre-assignment block, to the account pre-assignments.
                      selectStmt.Where.And.Compare("AnlKontenvorbelegungen", "AfaBegNeu", "NKF", CompareType.Equal);
                      IAnlKontenvorbelegungenList kontenList = this.dataAccessService.Read<IAnlKontenvorbelegungenList>(context.DatabaseInfo, selectStmt);
                      if (kontenList != null && kontenList.Count > 0)
                      {
                        foreach (IAnlKontenvorbelegungen ka in kontenList)
                        {
                          ka.AfaBegNeu = "PRT";
                        }
                        context.TransactionDescription = "Anlag_CheckAbschaffungNKF_Bew_update_KontenVorbelegung";
                        dataAccessService.Write(context, kontenList);
                      }
                    }
                  }
                  #endregion
                }
                finally
                {
                  ws.Bestandsdienste.MdtExclSperreAufheben(context.MdtId);
                }
              }
              else
              {
                return true;
              }
            }
            else
            {
              return true;
            }
          }
        }
        #endregion
      }

      #region Mandantenstammdaten Update
      // Reuses the list returned by the marker query, which had no Attribut 916 row when execution
      // got this far.
      IAnlFehlerMdtList fMdtList = mdtFobjlist;
      IAnlFehlerMdt fObjMdt = fMdtList.NewAnlFehlerMdt();
      fObjMdt.MdtId = context.MdtId;
      // Uses local time, not UTC.
      fObjMdt.Datum = DateTime.Now;
      // WgId, WjId and Bereich are zero because the marker belongs to the Mdt as a whole, not to
      // one asset or year.
      fObjMdt.WgId = 0;
      fObjMdt.WjId = 0;
      fObjMdt.Bereich = 0;
      fObjMdt.FehlerNr = "#AN21810";
      // Attribut 916 is the value the query at the top looks for, so this row stops any later run.
      fObjMdt.Attribut = FehlerMdtAttributConstants.CheckAbschaffungNKF_916;
      fObjMdt.Text = "Abschaffung NKF ab 2013";
      fObjMdt.WertAlt = "Nicht erforderlich";
      fObjMdt.WertNeu = "Nicht erforderlich";
      // WertNeu records whether inventory or movement rows were found. Both fields keep "Nicht
      // erforderlich" when no flag was set.
      if (foundInvNKF || foundBewNKF)
      {
        fObjMdt.WertNeu = "OK";
      }
      // WertAlt records which pre-assignments were found: both gives "Vorbelegung/Konto", only
      // accounts gives "Konto", only pre-assignments gives "Vorbelegung", neither keeps "Nicht
      // erforderlich".
      if (foundDbaKontenNKF && foundDbaVorbNKF)
      {
        fObjMdt.WertAlt = "Vorbelegung/Konto";
      }
      else if (foundDbaKontenNKF && !foundDbaVorbNKF)
      {
        fObjMdt.WertAlt = "Konto";
      }
      else
      {
        if (foundDbaVorbNKF)
        {
          fObjMdt.WertAlt = "Vorbelegung";
        }
      }
      fMdtList.Add(fObjMdt);
      context.TransactionDescription = "Anlag_CheckAbschaffungNKF_update_FehlerMdt";
      // Written outside the exclusive-lock block, so the marker is stored even when no open fiscal
      // year was found.
      dataAccessService.Write(context, fMdtList);
      #endregion

      return true;
    }
    #endregion
  }
}
