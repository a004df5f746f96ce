// Stand-in for the Stammdaten Fibu bank service over the stand-in client: the accounting records of a
// bank connection come from its table BankVerbindungRechnungsw; the stand-in client keeps no earlier
// versions of its banks.
using System;
using System.Data;
using System.Linq;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Fibu.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    [Service(typeof(IBankenService), AddOnDemand = true)]
    public class BankenService : IBankenService
    {
        /// <summary>The records of the client's table whose BankverbID names the bank connection.</summary>
        public ServiceResultValueBase<IBankVerbindungRechnungswList> GetBankVerbindungRechnungswesen(Context context, Guid bankverbId)
        {
            MdtDatenStore.Open(context);
            var list = (BankVerbindungRechnungswList)MdtDatenService.Read(typeof(IBankVerbindungRechnungswList));
            DataTable table = list.DataContainer;
            foreach (DataRow row in table.Rows.Cast<DataRow>().ToList())
            {
                if (!table.Columns.Contains("BankverbID") || Convert.ToString(row["BankverbID"]) != bankverbId.ToString())
                {
                    table.Rows.Remove(row);
                }
            }
            return new ServiceResultValueBase<IBankVerbindungRechnungswList>(list);
        }

        /// <summary>No earlier versions: an empty list.</summary>
        public ServiceResultValueBase<IBankVerbindungList> GetLatestHistoricalBank(Context context, Guid bankverbId)
        {
            return new ServiceResultValueBase<IBankVerbindungList>(new BankVerbindungList());
        }
    }
}
