// Stand-in for the cost-accounting (Kost) service that checks fiscal-year changes.
using System;
using Torderel.Framework.Messages;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Kost.Common.Interface
{
    public interface IKostSystemCutService
    {
        IMessageCollection CanChangeEndOfFiscalYear(Context context, DateTime newEndOfFiscalYear);
    }
}
