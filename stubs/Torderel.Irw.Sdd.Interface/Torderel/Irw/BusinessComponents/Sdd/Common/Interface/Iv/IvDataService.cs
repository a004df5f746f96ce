// Stand-in for the bank directory (Institutsverzeichnis) data service: its interest rates are the rows
// of the table IvZins (DatumVon yyyyMMdd, Zins) of the stand-in client, none when it has no such table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    [Service(typeof(IIvDataService), AddOnDemand = true)]
    public class IvDataService : IIvDataService
    {
        private class Params : IIvDataAccessParams
        {
            public InstitutionsArt InstitutionsArt { get; set; }
        }

        public IIvDataAccessParams GetServiceParam()
        {
            return new Params();
        }

        public ServiceResultValueBase<IList<IvZins>> GetZins(Context context, IIvDataAccessParams parameters)
        {
            Client.MdtDatenStore.Open(context);
            DataTable table = Client.MdtDatenStore.Data.Tables["IvZins"];
            IList<IvZins> list = table == null ? new List<IvZins>() : table.Rows.Cast<DataRow>()
                .Select(r => new IvZins { DatumVon = Convert.ToInt32(r["DatumVon"]).ConvertJJJJMMTTToDateTime(), Zins = Convert.ToDouble(r["Zins"], System.Globalization.CultureInfo.InvariantCulture) })
                .OrderBy(z => z.DatumVon).ToList();
            return new ServiceResultValueBase<IList<IvZins>>(list);
        }
    }
}
