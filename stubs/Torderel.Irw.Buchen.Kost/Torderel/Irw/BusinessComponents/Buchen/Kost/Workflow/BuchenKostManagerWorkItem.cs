// Stands in for the product's cost-accounting manager work item (Buchen.Kost.Workflow.BuchenKostManagerWorkItem, outside
// the repository), found by its id. A cost field is active when the client uses cost accounting in the fiscal year (its
// business context); the dispositions come from the Buchen cost service. There are no cost-accounting windows here:
// the dialogs change nothing, and without the cost master data the validation adds no findings.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Torderel.Framework.Validation;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Kost.Business;
using Torderel.Irw.BusinessComponents.Buchen.Kost.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Workflow
{
    [WorkItem("Torderel.Irw.BusinessComponents.Buchen.Kost.Workflow.BuchenKostManagerWorkItem")]
    public class BuchenKostManagerWorkItem : WorkItemBase, IBuchenKostManagerWorkItem
    {
        /// <summary>The guids of dispositions marked outdated.</summary>
        public HashSet<string> VeralteteDispositionen { get; } = new HashSet<string>();

        public void SetKostDispoVeraltet(string guid)
        {
            VeralteteDispositionen.Add(guid);
        }

        public string CollectKostDispo(BelegKeyList belegKeys, string guid)
        {
            VeralteteDispositionen.Remove(guid);
            return CollectKostDispo(belegKeys);
        }

        /// <summary>The dispositions of the vouchers per cost field as XML: &lt;KostDispo&gt;&lt;Kostfeld Nr=".."&gt;&lt;Disposition&gt;...</summary>
        public string CollectKostDispo(BelegKeyList belegKeys)
        {
            Dictionary<short, List<string>> dispositionen = Services.Get<IBuchenKostService>(true).GetDispositionen(Context, belegKeys).Value
                ?? new Dictionary<short, List<string>>();
            return new XElement("KostDispo",
                dispositionen.OrderBy(d => d.Key).Select(d => new XElement("Kostfeld", new XAttribute("Nr", d.Key),
                    d.Value.Select(v => new XElement("Disposition", v))))).ToString(SaveOptions.DisableFormatting);
        }

        public string GetBeschriftung(Context context, int kostfeld)
        {
            return "KOST" + kostfeld;
        }

        public string GetBeschriftung(Context context, int kostfeld, string kostenstelle)
        {
            return GetBeschriftung(context, kostfeld) + " " + kostenstelle;
        }

        public bool KostenstellenAuswahlAutomatischOeffnen(int kostfeld)
        {
            return false;
        }

        /// <summary>KostCheckState (Aktiv or Abgeschaltet) or bool: whether the client uses cost accounting in the year.</summary>
        public T IsKostActive<T>(Context context, int kostfeld)
        {
            IBusinessContext businessContext = Services.Get<IBusinessContextService>(true).GetBusinessContextFromContext(context);
            bool aktiv = businessContext.IsKostInstalled && businessContext.IsKostWJ;
            if (typeof(T) == typeof(bool))
            {
                return (T)(object)aktiv;
            }
            return (T)(object)(aktiv ? KostCheckState.Aktiv : KostCheckState.Abgeschaltet);
        }

        public bool HasInfobestand(Context context, int kostfeld)
        {
            return false;
        }

        public bool ShowDispoDialog(int kostfeld, TransferStapel transferStapel)
        {
            return false;
        }

        public IValidationResultCollection ShowDispoZusatzdialog(Context context, int kostfeld, int kostKontorolle, TransferStapel transferStapel)
        {
            return Services.Get<IValidationManager>(true).CreateNewValidationResultCollection();
        }

        public string ShowKostenstellenDialog(Context context, int kostFeld, string vorbelegungsKostenstelle)
        {
            return vorbelegungsKostenstelle;
        }

        public int ShowKostenstellenDialog(Context context, int kostFeld, ref string kostenstelle, string kontoNummer, string gegenKontoNummer, string buchungsDatum_TTMMJJJJ)
        {
            return 0;
        }

        public int ShowKostenstellenDialog(Context context, int kostFeld, ref string kostenstelle, string kontoNummer, string gegenKontoNummer, string buchungsDatum_TTMMJJJJ, bool automodus)
        {
            return 0;
        }

        public ServiceResultErrorContainerBase Validate(Context context, BuchenParameter buchenParameter, IBeleg beleg, KostCheckParam kostCheckParams, ServiceResultErrorContainerBase srecb, bool isStapelverarbeitung)
        {
            return srecb;
        }
    }
}
