/*
 * Lets the user assign a local client to a central client record in a single-document workspace.
 * An entry point gets the proposed central record from the service, fills in and trims its names,
 * and passes it to RunZentralenMdtZuordnen. That method keeps a baseline copy, puts the record and
 * flags into State and shows the smart part. The smart part's events then act on it: refresh
 * fetches it again through UpdateZentraleMdtZuordnung, reset restores the baseline, browsing picks
 * a client by SddId, and OK saves according to mdtDatenHerkunft and terminates. All of these share
 * the baseline copy, the validity flag and the data origin, so an entry point must run before any
 * event handler.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
  using Torderel.Framework;
  using Torderel.Framework.Diagnostics;
  using Torderel.Framework.EventModel;
  using Torderel.Framework.Messages;
  using Torderel.Framework.ObjectBuilder;
  using Torderel.Framework.PlugInModel;
  using Torderel.Framework.PresentationModel.SmartParts;
  using Torderel.Framework.PresentationModel.Workspaces;
  using Torderel.Framework.ServiceModel;
  using Torderel.Framework.Validation;
  using Torderel.Framework.WorkItemModel;
  using Torderel.Irw.BusinessComponents.Common.Sdd.Interface;
  using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
  using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
  using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
  using Torderel.Irw.Kernel;
  using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
  using System;
  using System.Linq;
  using Torderel.Sdd.UI.ClientInterfaces;

  /// <summary>
  /// State entries under the keys below hold the current record and the two flags for the smart
  /// part that RunZentralenMdtZuordnen creates with this work item.
  /// </summary>
  [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.ZentralenMdtZuordnenWorkItem")]   
  public class ZentralenMdtZuordnenWorkItem : WorkItemBase, IZentralenMdtZuordnenWorkItem
  {
    /// <summary>
    /// Copy of the record as first proposed. The reset and error paths restore from it, and
    /// UpdateUnternehmensNamen takes fallback names from it. It is null until
    /// RunZentralenMdtZuordnen runs, so the event handlers depend on that order.
    /// </summary>
    private IZentraleMdtZuordnung originalZentraleMdtZuordnung = null;
    /// <summary>
    /// Cleared when the last service lookup returned errors. OnZentralenMdtZuordnenOKClicked saves
    /// and terminates only while it is true, and the reset handler sets it back.
    /// </summary>
    private bool isZentraleMdtZuordnungValid = true;
    private const string SddClientDataBrowsingType = "BrowsingType://Torderel.Sdd.Ui.Browsing/Clients";
    private const string WorkItemValueZentraleMdtZuordnung = "Torderel.Irw.BusinessComponents.Sdd.Common.ZentralenMdtZuordnen";
    private const string WorkItemValueIsZMSDMdt = "Torderel.Irw.BusinessComponents.Sdd.Common.ZentralenMdtIsZMSDMdt";
    private const string WorkItemValueZentraleMdtEnableAnwSpez = "Torderel.Irw.BusinessComponents.Sdd.Common.ZentralenMdtEnableAnwSpez";
    private const string ZentralenMdtZuordnenSmartPartName = "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.ZentralenMdtZuordnenSmartPart";
    /// <summary>
    /// Values written into IstEOMandant, AnwSpezMandant and the RWMdtVorhanden and ZmsdMdtVorhanden
    /// fields; termIrw and termSdd are both 1 but are written to different fields.
    /// </summary>
    private const short irwMdt = 1;
    private const int anwSpezIgnorieren = 0;
    private const byte termIrw = 1;
    private const byte termZmsd = 0;
    private const byte termSdd = 1;
    /// <summary>
    /// When the numbering application is ZMSD, the IRW entry point clears any ZmsdNr above this
    /// value.
    /// </summary>
    private const int zentralMdtNrNoZMSD = 99999;
    /// <summary>
    /// Set only by RunZentralenTrafoMdtZuordnen; on OK it allows the KrwStammdatenAbleichen call.
    /// </summary>
    private bool isKrwMandant = false;
    /// <summary>
    /// Set by the entry point. It is passed to every lookup and selects the save branch on OK.
    /// </summary>
    private ZentralenMdtZuordnenConstants.MdtDatenHerkunft mdtDatenHerkunft;
    /// <summary>
    /// Reset at the start of each run and set by the OK handler; it decides whether the run reports
    /// OK or Cancelled.
    /// </summary>
    private bool isTerminatedWithOk = false;
    private IValidationMessageMapper validationMessageMapper;
    private IZentralenMdtZuordnenService zentralenMdtZuordnenService = null;
    private INumZusService numZusService = null;
    private IPlugInManager plugInManager;
    private IWindowPresentationService windowPresentationService = null;
    private IWorkspace workspace = null;
    private ISmartPart zentralenMdtZuordnenSmartPart;

    /// <summary>
    /// The services come in through injection; windowPresentationService is not injected but is
    /// resolved on first use in LoadSddWindowsPresentationManager.
    /// </summary>
    [InjectionConstructor]
    public ZentralenMdtZuordnenWorkItem([ServiceDependency] IZentralenMdtZuordnenService zentralenMdtZuordnenService, [ServiceDependency] IValidationMessageMapper validationMessageMapper, [ServiceDependency] INumZusService numZusService, [ServiceDependency] IPlugInManager plugInManager)
    {
      this.zentralenMdtZuordnenService = zentralenMdtZuordnenService;
      this.validationMessageMapper = validationMessageMapper;
      this.numZusService = numZusService;
      this.plugInManager = plugInManager;
    }

    /// <summary>
    /// Fetches the central record again for the edited values. On service errors it shows the
    /// messages, marks the assignment invalid and returns a fresh baseline copy with ZmsdNr
    /// cleared, so the user's entry is discarded. On success it returns the service's record and
    /// fills missing names from the baseline unless an SddId is set.
    /// </summary>
    private IZentraleMdtZuordnung UpdateZentraleMdtZuordnung(IZentraleMdtZuordnung zentralerMandant)
    {
      IZentralenMdtZuordnenParams zentralenMdtZuordnenParams = this.zentralenMdtZuordnenService.CreateZentralenMdtZuordnenParams(zentralerMandant.BeraterNr, zentralerMandant.MandantenNr, zentralerMandant.MandantenName, zentralerMandant.UnternehmensName, zentralerMandant.UnternehmensNameKurz, zentralerMandant.ZmsdNr, zentralerMandant.SddId, zentralerMandant.IstEOMandant, zentralerMandant.AnwSpezMandant);

      var serviceResult = this.zentralenMdtZuordnenService.GetZMSDUeberleitung(this.mdtDatenHerkunft, zentralenMdtZuordnenParams);

      if (serviceResult.ErrorContainer != null && serviceResult.ErrorContainer.Count > 0)
      {
        this.isZentraleMdtZuordnungValid = false;
        IMessageCollection messages = this.validationMessageMapper.ConvertToMessageCollection(serviceResult.ErrorContainer);
        base.MessageManager.Show(this, messages, "DataQuality");
        base.MessageManager.Show(this, messages);
        messages.Clear();
        zentralerMandant = originalZentraleMdtZuordnung.Copy();
        zentralerMandant.ZmsdNr = null;
      }
      else
      {
        this.isZentraleMdtZuordnungValid = true;
        zentralerMandant = serviceResult.Value;

        if ((zentralerMandant.SddId != null) && (zentralerMandant.SddId != System.Guid.Empty)) // Bei SDD-Überleitung immer die Namen von den SDD-Clients verwenden
        {
          return zentralerMandant;
        }

        UpdateUnternehmensNamen(zentralerMandant);
      }

      return zentralerMandant;
    }

    /// <summary>
    /// All three names come from the baseline only when MandantenName is empty; a record that has a
    /// MandantenName keeps its own company names even if they are empty.
    /// </summary>
    private void UpdateUnternehmensNamen(IZentraleMdtZuordnung zentralerMandant)
    {
      if (string.IsNullOrEmpty(zentralerMandant.MandantenName))
      {
        zentralerMandant.MandantenName = originalZentraleMdtZuordnung.MandantenName;
        zentralerMandant.UnternehmensName = originalZentraleMdtZuordnung.UnternehmensName;
        zentralerMandant.UnternehmensNameKurz = originalZentraleMdtZuordnung.UnternehmensNameKurz;
      }
    }

    private IZentraleMdtZuordnung ResetZentraleMdtZuordnung()
    {
      return originalZentraleMdtZuordnung.Copy();
    }

    /// <summary>
    /// Opens a single-select client browser. On OK with a selection, it asks the service for the
    /// ZmsdNr of the chosen SddId, builds a new record from the baseline copy and fetches it again
    /// through UpdateZentraleMdtZuordnung. Cancel, an empty selection, a service error or a missing
    /// window service leave State unchanged.
    /// </summary>
    private void ShowSddBrowsing()
    {
      LoadSddWindowsPresentationManager();
      if (this.windowPresentationService == null)
      {
        return;
      }

      var browsingInfo = new BrowsingInfo
      {
        BrowsingType = SddClientDataBrowsingType,
        Multiselect = false,
        Identifier = Guid.NewGuid(),
        ShowDetails = true
      };

      if (this.windowPresentationService.ShowBrowsing(browsingInfo) && browsingInfo.Result == BrowsingInfoResult.OK)
      {
        if (browsingInfo.Ids == null || browsingInfo.Ids.Length <= 0)
        {
          return;
        }

        var sddId = (Guid)browsingInfo.Ids[0];
        var serviceResult = this.zentralenMdtZuordnenService.GetZmsdNr(sddId);
        if ((serviceResult.ErrorContainer == null) || (serviceResult.ErrorContainer.Count == 0))
        {
          var newZmsdMdt = this.originalZentraleMdtZuordnung.Copy();
          newZmsdMdt.SddId = sddId;
          newZmsdMdt.ZmsdNr = serviceResult.Value;
          // Marks the record as taken from the client browser before the lookup runs.
          newZmsdMdt.ZmsdMdtVorhanden = termSdd;
          this.State[WorkItemValueZentraleMdtZuordnung] = this.UpdateZentraleMdtZuordnung(newZmsdMdt);
        }
      }
    }

    /// <summary>
    /// Resolves the window service once and caches it. If the service is missing, it loads the
    /// client plug-in when it is not yet listed, activates the plug-ins and asks again. Any
    /// exception from loading is swallowed, so the field can stay null, and ShowSddBrowsing then
    /// returns without doing anything.
    /// </summary>
    private void LoadSddWindowsPresentationManager()
    {
      if (this.windowPresentationService == null)
      {
        this.windowPresentationService = Services.Get<IWindowPresentationService>();
        if (this.windowPresentationService == null)
        {
          try
          {
            if (!plugInManager.PlugIns.Contains("Torderel.Sdd.UI.ClientPlugIn"))
            {
              plugInManager.LoadPlugIn("Torderel.Sdd.UI.ClientPlugIn");
            }
            plugInManager.ActivatePlugIns();
          }
          catch
          {
          }
          this.windowPresentationService = Services.Get<IWindowPresentationService>();
        }
      }
    }

    /// <summary>
    /// Drops the smart part reference only on an explicit dispose, then calls the base
    /// implementation in every case.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && !IsDisposed)
      {
        this.zentralenMdtZuordnenSmartPart = null;
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Entry for an IRW client. It fetches the proposal with IrwMdt origin, overwrites its names
    /// with the caller's names, fills in and trims them, and runs the dialog. Returns Failed when
    /// the service gives no record.
    /// </summary>
    public WorkItemResult RunZentralenIrwMdtZuordnen(IZentralenMdtZuordnenParams irwMdtInfo)
    {
      if (irwMdtInfo == null)
      {
        throw new ArgumentNullException("irwMdtInfo");
      }

      this.mdtDatenHerkunft = ZentralenMdtZuordnenConstants.MdtDatenHerkunft.IrwMdt;

      // Falls schon für diesen Mandanten Anwender/-spezifischen Ordnungsnummern vorhanden sind,
      // so sind diese beim zentralen Mandanten anzufügen.
      bool zentralenMdtEnableAnwSpez = irwMdtInfo.AnwSpezMandant > 0;

      // irwMdtInfo is changed in place. The AnwSpez flag was read above, before AnwSpezMandant is
      // overwritten here; reversing that order would always pass false.
      irwMdtInfo.IstEOMandant = irwMdt;
      irwMdtInfo.AnwSpezMandant = anwSpezIgnorieren;

      WorkItemResult workItemResult = WorkItemResult.Failed;

      // Errors in the result are not shown here, unlike in UpdateZentraleMdtZuordnung; only a
      // missing value makes the call fail.
      var zentrManResult = this.zentralenMdtZuordnenService.GetZMSDUeberleitung(ZentralenMdtZuordnenConstants.MdtDatenHerkunft.IrwMdt, irwMdtInfo);

      if (zentrManResult != null && zentrManResult.Value != null)
      {
        IZentraleMdtZuordnung zentraleMdtZuordnung = zentrManResult.Value;
        zentraleMdtZuordnung.IstEOMandant = irwMdtInfo.IstEOMandant;
        zentraleMdtZuordnung.MandantenName = irwMdtInfo.Mandantenname;
        zentraleMdtZuordnung.UnternehmensName = irwMdtInfo.Unternehmensname;
        zentraleMdtZuordnung.UnternehmensNameKurz = irwMdtInfo.UnternehmensnameKurz;

        // Each empty name falls back to the one before it: the short name becomes "Mandant " plus
        // the number, the company name becomes the short name, and the client name becomes the
        // company name. For example, MandantenNr 42 with all names empty gives "Mandant 42" for
        // all three.
        if (string.IsNullOrEmpty(zentraleMdtZuordnung.UnternehmensNameKurz))
        {
          zentraleMdtZuordnung.UnternehmensNameKurz = "Mandant " + irwMdtInfo.MandantenNr;
        }
        if (string.IsNullOrEmpty(zentraleMdtZuordnung.UnternehmensName))
        {
          zentraleMdtZuordnung.UnternehmensName = zentraleMdtZuordnung.UnternehmensNameKurz;
        }
        if (string.IsNullOrEmpty(zentraleMdtZuordnung.MandantenName))
        {
          zentraleMdtZuordnung.MandantenName = zentraleMdtZuordnung.UnternehmensName;
        }

        // Names are cut to 30, 60 and 15 characters; a 70-character company name, for example,
        // keeps its first 60.
        if (zentraleMdtZuordnung.MandantenName.Length > 30)
        {
          zentraleMdtZuordnung.MandantenName = zentraleMdtZuordnung.MandantenName.Substring(0, 30);
        }

        if (zentraleMdtZuordnung.UnternehmensName.Length > 60)
        {
          zentraleMdtZuordnung.UnternehmensName = zentraleMdtZuordnung.UnternehmensName.Substring(0, 60);
        }

        if (zentraleMdtZuordnung.UnternehmensNameKurz.Length > 15)
        {
          zentraleMdtZuordnung.UnternehmensNameKurz = zentraleMdtZuordnung.UnternehmensNameKurz.Substring(0, 15);
        }
        
        zentraleMdtZuordnung.RWMdtVorhanden = termIrw;
        zentraleMdtZuordnung.ZmsdMdtVorhanden = termZmsd;

        var result = this.numZusService.GetNumZusAnwendungsKennungFuerZentralenMandant();

        // With ZMSD numbering, a proposed ZmsdNr of 100000 becomes null, while 99999 is kept.
        if (result.Value == NumZusAnwendungsKennung.ZMSD)
        {
          if (zentraleMdtZuordnung.ZmsdNr != null && zentraleMdtZuordnung.ZmsdNr > zentralMdtNrNoZMSD)
          {
            zentraleMdtZuordnung.ZmsdNr = null;
          }
        }
        
        workItemResult = RunZentralenMdtZuordnen(zentraleMdtZuordnung, zentralenMdtEnableAnwSpez);
      }
      
      return workItemResult;
    }

    /// <summary>
    /// Entry for a client with a caller-given origin. It builds parameters from the caller's short
    /// and long names, fetches the proposal and works out the three names. It then runs the dialog
    /// with AnwSpez disabled.
    /// </summary>
    public WorkItemResult RunZentralenTrafoMdtZuordnen(IZentralenMdtZuordnenTrafoParams krwMdtInfo)
    {
      if (krwMdtInfo == null)
      {
        throw new ArgumentNullException("krwMdtInfo");
      }
      
      var zentralenMdtZuordnenParams = this.zentralenMdtZuordnenService.CreateZentralenMdtZuordnenParams(krwMdtInfo.BeraterNr, krwMdtInfo.MandantenNr, krwMdtInfo.NameKurz, krwMdtInfo.NameLang, krwMdtInfo.NameKurz, null, null, irwMdt);
      zentralenMdtZuordnenParams.IstEOMandant = irwMdt;

      var serviceResult = this.zentralenMdtZuordnenService.GetZMSDUeberleitung(krwMdtInfo.ZentraleMdtDatenHerkunft, zentralenMdtZuordnenParams);
      if (serviceResult == null || serviceResult.Value == null)
      {
        return WorkItemResult.Failed;
      }

      var zentralerMandant = serviceResult.Value;

      // A name from the central record replaces the caller's short name, so it takes precedence
      // over NameKurz in the branches below.
      if (!string.IsNullOrEmpty(zentralerMandant.MandantenName))
      {
        krwMdtInfo.NameKurz = zentralerMandant.MandantenName;
      }

      // For example, NameLang "Example Corp" with NameKurz "EC" gives "Example Corp" as client and
      // company name and "EC" as the short name. With no names at all, MandantenNr 7 gives
      // "Mandant 7" for all three.
      if (string.IsNullOrEmpty(krwMdtInfo.NameLang) && string.IsNullOrEmpty(krwMdtInfo.NameKurz))
      {
        zentralerMandant.MandantenName = "Mandant " + krwMdtInfo.MandantenNr;
        zentralerMandant.UnternehmensName = "Mandant " + krwMdtInfo.MandantenNr;
        zentralerMandant.UnternehmensNameKurz = "Mandant " + krwMdtInfo.MandantenNr;
      }
      else if (string.IsNullOrEmpty(krwMdtInfo.NameLang))
      {
        zentralerMandant.MandantenName = krwMdtInfo.NameKurz;
        zentralerMandant.UnternehmensName = krwMdtInfo.NameKurz;
        zentralerMandant.UnternehmensNameKurz = krwMdtInfo.NameKurz;
      }
      else
      {
        zentralerMandant.MandantenName = krwMdtInfo.NameLang;
        zentralerMandant.UnternehmensName = krwMdtInfo.NameLang;
        zentralerMandant.UnternehmensNameKurz = krwMdtInfo.NameKurz;
      }

      // Same limits as in the IRW entry: 30, 60 and 15 characters.
      if (zentralerMandant.MandantenName.Length > 30)
      {
        zentralerMandant.MandantenName = zentralerMandant.MandantenName.Substring(0, 30);
      }

      if (zentralerMandant.UnternehmensName.Length > 60)
      {
        zentralerMandant.UnternehmensName = zentralerMandant.UnternehmensName.Substring(0, 60);
      }

      if (zentralerMandant.UnternehmensNameKurz.Length > 15)
      {
        zentralerMandant.UnternehmensNameKurz = zentralerMandant.UnternehmensNameKurz.Substring(0, 15);
      }

      // Both values are read later by the OK handler to choose the save branch and the KRW
      // alignment.
      isKrwMandant = true;
      mdtDatenHerkunft = krwMdtInfo.ZentraleMdtDatenHerkunft;
      return RunZentralenMdtZuordnen(zentralerMandant, false);
    }

    /// <summary>
    /// A run started without an entry-point call reads the client from the current context and goes
    /// through the trafo path.
    /// </summary>
    protected override void OnRunStarted()
    {
      RunZentralenMdtZuordnen();
    }

    protected override void OnTerminated()
    {
      Tracer.Information(TraceCategories.Default, "ZentralenMdtZuordnenWorkItem: OnTerminated");
      base.OnTerminated();
    }

    /// <summary>
    /// Always returns OK; the result of the dialog is not passed on.
    /// </summary>
    private WorkItemResult RunZentralenMdtZuordnen()
    {
      Tracer.Information(TraceCategories.Default, "ZentralenMdtZuordnenWorkItem: RunZentralenMdtZuordnen");
      RunZentralenTrafoMdtZuordnen(GetMdtDatenFromContext());
      return WorkItemResult.OK;
    }

    /// <summary>
    /// Shared final step of all entry points. The baseline copy is taken before the record is
    /// shown, so later edits do not change it. The OK flag is reset, State is filled and the smart
    /// part is shown in a new SDI workspace. The result is read right after Show returns and is OK
    /// only if the OK handler has run by then.
    /// </summary>
    private WorkItemResult RunZentralenMdtZuordnen(IZentraleMdtZuordnung zentraleMdtZuordnung, bool zentralenMdtEnableAnwSpez)
    {
      this.originalZentraleMdtZuordnung = zentraleMdtZuordnung.Copy();
      this.isTerminatedWithOk = false;
      // The OnRunStarted override does not call the base, so the base start logic runs here
      // instead.
      base.OnRunStarted();

      var numZusResult = this.numZusService.GetNumZusAnwendungsKennungFuerZentralenMandant();

      if (numZusResult.Value == NumZusAnwendungsKennung.ZMSD)
      {
        this.State[WorkItemValueIsZMSDMdt] = true;
      }
      else
      {
        this.State[WorkItemValueIsZMSDMdt] = false;
      }

      this.State[WorkItemValueZentraleMdtZuordnung] = zentraleMdtZuordnung;

      this.State[WorkItemValueZentraleMdtEnableAnwSpez] = zentralenMdtEnableAnwSpez;
      this.workspace = CreateSdiWorkspace();

      if (this.workspace == null)
      {
        throw new DefaultWorkspaceKeyNotExistsException();
      }

      this.zentralenMdtZuordnenSmartPart = SmartPartManager.AddNewSmartPart(ZentralenMdtZuordnenSmartPartName, ZentralenMdtZuordnenSmartPartName, this);
      RegisterTerminatingResponsibleItems(workspace, this.zentralenMdtZuordnenSmartPart);
      this.workspace.Show(zentralenMdtZuordnenSmartPart);

      if (this.isTerminatedWithOk == false)
      {
        return WorkItemResult.Cancelled;
      }

      return WorkItemResult.OK;
    }

    /// <summary>
    /// Consult and Client come from the current context, and ClientName is passed for both name
    /// arguments; the origin is always Zmsd.
    /// </summary>
    private IZentralenMdtZuordnenTrafoParams GetMdtDatenFromContext()
    {
      Context context = this.Context;

      return zentralenMdtZuordnenService.CreateZentralenMdtZuordnenTrafoParams(ZentralenMdtZuordnenConstants.MdtDatenHerkunft.Zmsd, context.Consult, context.Client, context.ClientName, context.ClientName);
    }

    /// <summary>
    /// Saves the confirmed assignment and does nothing while the last lookup is invalid. With
    /// AnwSpezMandant above 0, it creates a new client through the synchronisation service, which
    /// requires IrwMdt origin. Otherwise it assigns through the service for the current origin when
    /// ZmsdNr is set. A null ZmsdNr saves nothing but still terminates.
    /// </summary>
    [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.ZentralenMdtZuordnenOKClicked")]
    public void OnZentralenMdtZuordnenOKClicked(object sender, DataEventArgs<IZentraleMdtZuordnung> e)
    {
      if (e == null)
      {
        throw new ArgumentNullException("e");
      }

      IZentraleMdtZuordnung zentralerMandant = e.Data;
      // Every save path receives IstEOMandant set to irwMdt.
      zentralerMandant.IstEOMandant = irwMdt;

      if (this.isZentraleMdtZuordnungValid)
      {
        Context context = this.Context;

        if (zentralerMandant.AnwSpezMandant > 0)
        {
          // Traffowizard verwendet AnwSpezMandant bei IRW-Migration bzw. Import und immer nur in Verbindung mit einer IRW-Umstellung
          Guard.ArgumentMatchesCondition(this.mdtDatenHerkunft == ZentralenMdtZuordnenConstants.MdtDatenHerkunft.IrwMdt, "MdtDatenHerkunft.IrwMdt");

          ISddSynchronisationService sddSynchronisationService = Services.Get<ISddSynchronisationService>();
          IContextBusinessSddService contextBusinessSddService = Services.Get<IContextBusinessSddService>();
          Guard.ArgumentNotNull(sddSynchronisationService, "sddSynchronisationService");
          Guard.ArgumentNotNull(contextBusinessSddService, "contextBusinessSddService");
          sddSynchronisationService.NewSddMdt(context, Guid.Empty, 0, (byte)zentralerMandant.IstEOMandant, zentralerMandant.MandantenName, zentralerMandant.UnternehmensName, zentralerMandant.UnternehmensNameKurz, true, true);
          // The number is updated only when the context holds both a positive ZmsdNumber and a
          // non-empty SddId after the new client is created.
          if (context.ZmsdNumber > 0 && context.SddId != Guid.Empty)
          {
            contextBusinessSddService.UpdateNumZus(context.ZmsdNumber, context.Consult, context.Client, zentralerMandant.MandantenName);
          }
        }
        else
        {
          if (zentralerMandant.ZmsdNr != null)
          {
            if (this.mdtDatenHerkunft == ZentralenMdtZuordnenConstants.MdtDatenHerkunft.IrwMdt)
            {
              this.zentralenMdtZuordnenService.ZentralenMdtZuordnen(ZentralenMdtZuordnenConstants.MdtDatenHerkunft.IrwMdt, zentralerMandant, context.NationalesRecht);
            }
            else if (this.mdtDatenHerkunft == ZentralenMdtZuordnenConstants.MdtDatenHerkunft.Zmsd)
            {
              var numZusResult = this.numZusService.GetNumZusAnwendungsKennungFuerZentralenMandant();

              // Worked out before the assignment call: true only with ZMSD numbering and no SddId
              // chosen.
              bool isZmsdMdt =  (numZusResult.Value == NumZusAnwendungsKennung.ZMSD) && (zentralerMandant.SddId == null || zentralerMandant.SddId == System.Guid.Empty);

              this.zentralenMdtZuordnenService.ZentralenMdtZuordnen(ZentralenMdtZuordnenConstants.MdtDatenHerkunft.Zmsd, zentralerMandant, context.NationalesRecht);

              // Alignment runs only for runs started through RunZentralenTrafoMdtZuordnen and only
              // for a record without an SddId.
              if (this.isKrwMandant)
              {
                if (isZmsdMdt)
                {
                  this.zentralenMdtZuordnenService.KrwStammdatenAbleichen(zentralerMandant.ZmsdNr.Value, zentralerMandant.BeraterNr, zentralerMandant.MandantenNr, Context.CalendarYearOfWjBegin);

                  if (zentralerMandant.IstEOMandant == 0)
                  {
                    this.zentralenMdtZuordnenService.ReWriteZentralenMdt(zentralerMandant);
                  }
                }
              }
            }
            else if (this.mdtDatenHerkunft == ZentralenMdtZuordnenConstants.MdtDatenHerkunft.Mandant)
            {
              this.zentralenMdtZuordnenService.ZentralenMdtZuordnen(ZentralenMdtZuordnenConstants.MdtDatenHerkunft.Mandant, zentralerMandant, context.NationalesRecht);
            }
            else if (this.mdtDatenHerkunft == ZentralenMdtZuordnenConstants.MdtDatenHerkunft.Context)
            {
              this.zentralenMdtZuordnenService.ZentralenMdtZuordnen(ZentralenMdtZuordnenConstants.MdtDatenHerkunft.Context, zentralerMandant, context.NationalesRecht);
            }
          }
        }

        // The flag is set after Terminate; RunZentralenMdtZuordnen reads it only after Show
        // returns.
        Terminate();
        this.isTerminatedWithOk = true;
      }
    }

    /// <summary>
    /// Replaces the record in State with a freshly fetched one. After service errors, that record
    /// is the baseline copy with ZmsdNr cleared.
    /// </summary>
    [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.ZentralenMdtZuordnenRefreshData")]
    public void OnZentralenMdtZuordnenRefreshData(object sender, DataEventArgs<IZentraleMdtZuordnung> e)
    {
      if (e == null)
      {
        throw new ArgumentNullException("e");
      }

      State[WorkItemValueZentraleMdtZuordnung] = UpdateZentraleMdtZuordnung(e.Data);
    }

    /// <summary>
    /// Changes the event's record in place and does not write State.
    /// </summary>
    [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.ZentralenMdtZuordnenMandNameChanged")]
    public void OnZentralenMdtZuordnenMandNameChanged(object sender, DataEventArgs<IZentraleMdtZuordnung> e)
    {
      if (e == null)
      {
        throw new ArgumentNullException("e");
      }

      UpdateUnternehmensNamen(e.Data);
    }

    /// <summary>
    /// Clears the invalid flag so OK can save again, and puts a fresh baseline copy into State.
    /// </summary>
    [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.ZentralenMdtZuordnenResetData")]
    public void OnZentralenMdtZuordnenResetData(object sender, DataEventArgs<IZentraleMdtZuordnung> e)
    {
      this.isZentraleMdtZuordnungValid = true;
      State[WorkItemValueZentraleMdtZuordnung] = ResetZentraleMdtZuordnung();
    }

    [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.ZentralenMdtZuordnenSDDBrowsing")]
    public void OnShowZentralenMdtZuordnenSDDBrowsing(object sender, EventArgs e)
    {
      this.ShowSddBrowsing();
    }
  }
}
