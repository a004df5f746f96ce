// Stand-in for the product's ISddDataManager contract (the Sdd component's data manager and plausibility checker; the SDD editor's controllers use it).
/*
 * The contract of SddDataManager as the Sdd work items and controllers use it: the client's data set
 * (SddData) of one Context, its save and refresh, and the access permit of the editor.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    using System;
    using System.Collections.Generic;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// The per-Context data set of the Sdd editor.
    /// </summary>
    public interface ISddDataManager
    {
        event EventHandler SddDataChanged;

        Context Context { get; }

        DataObjectSet SddData { get; }

        IMdtDatenServiceAgent MdtDatenServiceAgent { get; }

        ISddPlausiChecker SddPlausiChecker { get; }

        IDictionary<string, object> CustomParameters { get; }

        RefreshBehaviour RefreshBehaviour { get; set; }

        bool ShouldSave { get; set; }

        bool ShowUnavailableZOTVersions { get; set; }

        bool ValidationTypeHardAllgemeineMdtDaten { get; set; }

        bool ValidationTypeHardJahresabschluss { get; set; }

        void Initialize(Context context);

        void SupressSddDataChanged();

        void EnableSddDataChanged();

        bool AcquireAccessPermit(string accessKey);

        void ReleaseAccessPermit();

        void Refresh();

        void Save();

        bool IsDirty();
    }
}
