// Stand-in for the product's validation rule set "DefaultOposBankstaffelValidationRules" of an OPOS bank tier.
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Validation;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    /// <summary>
    /// The rules of a bank tier (IExtendedOposBankstaffel) in its list: its account range runs from
    /// KontoVon up to KontoBis, and it shares no account with another tier of the list whose period
    /// (DatumVon to DatumBis) overlaps its own.
    /// </summary>
    public static class DefaultOposBankstaffelValidationRules
    {
        public const string RuleSet = "DefaultOposBankstaffelValidationRules";

        public const string KontoVonAfterKontoBis = "Torderel.Irw.BusinessComponents.Sdd.Common.OposBankstaffelKontoVonGroesserKontoBis";

        public const string RangesOverlap = "Torderel.Irw.BusinessComponents.Sdd.Common.OposBankstaffelUeberschneidung";

        [RuleSet(RuleSet)]
        public static string KontoVonNotAfterKontoBis(object item)
        {
            var tier = item as IExtendedOposBankstaffel;
            return tier != null && tier.KontoVon > tier.KontoBis ? KontoVonAfterKontoBis : null;
        }

        [RuleSet(RuleSet)]
        public static string NoOverlapInPeriod(object item)
        {
            var tier = item as IExtendedOposBankstaffel;
            var list = tier == null ? null : ((DataObject)tier).DataObjectList as IEnumerable<IExtendedOposBankstaffel>;
            if (list == null)
            {
                return null;
            }
            bool overlaps = list.Any(other => !ReferenceEquals(other, tier)
                && other.DatumVon <= tier.DatumBis && tier.DatumVon <= other.DatumBis
                && other.KontoVon <= tier.KontoBis && tier.KontoVon <= other.KontoBis);
            return overlaps ? RangesOverlap : null;
        }
    }
}
