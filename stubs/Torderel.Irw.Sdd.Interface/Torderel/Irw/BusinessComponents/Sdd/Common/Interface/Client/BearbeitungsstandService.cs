// Stand-in for the processing-state service over the stand-in client.
using System;
using System.Collections.Generic;
using System.Data;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    /// <summary>The processing states of the stand-in client's years (its table Bearbeitungsstand; none in the sample).</summary>
    [Service(typeof(IBearbeitungsstandService), AddOnDemand = true)]
    public class BearbeitungsstandService : IBearbeitungsstandService
    {
        public ServiceResultValueBase<IBearbeitungsstandList> Get(Context context)
        {
            MdtDatenStore.Open(context);
            var list = new StateList();
            foreach (DataRow row in MdtDatenStore.Read("Bearbeitungsstand").Rows)
            {
                if (context == null || !row.Table.Columns.Contains("WjBeg") || Convert.ToInt32(row["WjBeg"]) == context.WjBegin)
                {
                    list.Add(new State(Convert.ToInt32(row["MandantBereitsGeoeffnet"])));
                }
            }
            return new ServiceResultValueBase<IBearbeitungsstandList>(list);
        }

        private class StateList : List<IBearbeitungsstand>, IBearbeitungsstandList
        {
        }

        private class State : IBearbeitungsstand
        {
            public State(int mandantBereitsGeoeffnet)
            {
                MandantBereitsGeoeffnet = mandantBereitsGeoeffnet;
            }

            public int MandantBereitsGeoeffnet { get; private set; }
        }
    }
}
