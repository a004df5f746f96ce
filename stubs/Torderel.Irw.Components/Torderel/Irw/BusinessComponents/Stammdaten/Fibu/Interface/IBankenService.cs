// Stands in for the Stammdaten Fibu service of a client's bank connections as the Sdd bank list
// uses it: the accounting records of a bank connection and its latest earlier version.
using System;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Fibu.Interface
{
    public interface IBankenService
    {
        ServiceResultValueBase<IBankVerbindungRechnungswList> GetBankVerbindungRechnungswesen(Context context, Guid bankverbId);

        ServiceResultValueBase<IBankVerbindungList> GetLatestHistoricalBank(Context context, Guid bankverbId);
    }
}
