/*
 * Exposes two accounting data operations by forwarding each call unchanged to an injected data
 * service and returning its result container as is. The class keeps no state of its own beyond
 * that dependency, and neither method depends on the other being called first.
 */
using System;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
  /// <summary>
  /// Registers the class as the implementation of IBestandsdiensteBaseService.
  /// </summary>
  [Service(typeof(IBestandsdiensteBaseService), AddOnDemand = true)]
  // ReSharper disable once InconsistentNaming
  public class BestandsdiensteBaseService : ServiceBase, IBestandsdiensteBaseService
  {
    /// <summary>
    /// Both methods dereference this property, so it must be set before either is called; if it is
    /// null they throw NullReferenceException.
    /// </summary>
    [ServiceDependency]
    public IBestandsdiensteService BestandsdiensteService { get; set; }

    #region Implementation of IBestandsdiensteBaseService

    /// <summary>
    /// Liefert die RZ-Aktuälitäten zu einem Client zurück in der aufsteigenden Reihenfolge der Rzn.
    /// </summary>
    /// <param name="dbInfo">Datenbankparameter</param>
    /// <param name="bnr">Beraternummer</param>
    /// <param name="mnr">Mandantennummer</param>
    /// <returns>Liste von Perioden und Änderungsnummern in der aufsteigenden Reihenfolge der Rzn</returns>
    public ServiceResultValueErrorContainerBase<IDeltaVerwaltAktualitaetList> ReadDeltaVerwaltRzAktualitaet(DatabaseInfo dbInfo, int bnr, int mnr)
    {
      // The cast needs the injected object to also implement IBestandsdiensteBaseService;
      // otherwise this line throws InvalidCastException.
      return ((IBestandsdiensteBaseService)BestandsdiensteService).ReadDeltaVerwaltRzAktualitaet(dbInfo, bnr, mnr);
    }

    /// <summary>
    /// This method adds an entry to the verwalt table if not already exists.
    /// </summary>
    /// <param name="context">Irw basis context</param>
    /// <param name="vwTyp">The verwalt type</param>
    /// <param name="vwName">The name to add</param>
    /// <param name="nr">Optional number of the entry</param>
    public ServiceResultValueErrorContainerBase<int> WriteVerwaltSKI(Context context, Int32 vwTyp,
      String vwName, Int64? nr)
    {
      // Called directly on IBestandsdiensteService, so unlike the read method this needs no cast.
      return BestandsdiensteService.WriteVerwaltSKI(context, vwTyp, vwName, nr);
    }

    #endregion Implementation of IBestandsdiensteBaseService
  }
}
