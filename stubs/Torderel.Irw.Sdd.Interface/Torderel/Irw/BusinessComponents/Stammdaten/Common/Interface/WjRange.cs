// Stand-in for the product's fiscal-year range of the general client data.
using System;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    /// <summary>The begin and end of the fiscal year of a Context, with the year end of the general client data (TTMM).</summary>
    public class WjRange
    {
        public WjRange(Context context, IAllgemeineMdtDaten allgemeineMdtDaten)
        {
            WJBegin = context.WjBegin.ConvertJJJJMMTTToDateTime();
            WJEnd = allgemeineMdtDaten != null && allgemeineMdtDaten.WjEnd > 0
                ? DateTimeHelper.ConvertTTMMToDateTime(context, allgemeineMdtDaten.WjEnd)
                : WJBegin.AddYears(1).AddDays(-1);
        }

        public DateTime WJBegin { get; private set; }

        public DateTime WJEnd { get; private set; }
    }
}
