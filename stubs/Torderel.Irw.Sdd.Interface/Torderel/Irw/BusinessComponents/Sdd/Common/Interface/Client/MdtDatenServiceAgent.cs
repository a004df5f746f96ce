// Stand-in for the product's master-data service agent over the stand-in client.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    /// <summary>The client-side cache of the master-data set: one set per client and year.</summary>
    [Service(typeof(IMdtDatenServiceAgent), AddOnDemand = true)]
    public class MdtDatenServiceAgent : IMdtDatenServiceAgent
    {
        private readonly Dictionary<string, DataObjectSet> sets = new Dictionary<string, DataObjectSet>();
        private readonly MdtDatenService service = new MdtDatenService();

        public IMdtDatenService MdtDatenService
        {
            get { return service; }
        }

        public ServiceResultValueBase<DataObjectSet> Get(Context context)
        {
            DataObjectSet set;
            if (!sets.TryGetValue(Key(context), out set))
            {
                set = Load(context);
                sets[Key(context)] = set;
            }
            return new ServiceResultValueBase<DataObjectSet>(set);
        }

        public ServiceResultValueBase<DataObjectSet> GetHistory(Context context)
        {
            return new ServiceResultValueBase<DataObjectSet>(Load(context));
        }

        public void Put(Context context, IMdtDatenServiceParams serviceParams)
        {
            DataObjectSet set;
            if (sets.TryGetValue(Key(context), out set))
            {
                service.Write(context, serviceParams, set);
            }
        }

        public void ReleaseData(Context context)
        {
            sets.Remove(Key(context));
        }

        private static DataObjectSet Load(Context context)
        {
            MdtDatenStore.Open(context);
            var set = new DataObjectSet();
            foreach (DataTable table in MdtDatenStore.Data.Tables)
            {
                Type type = MdtDatenStore.FindListClass(table.TableName);
                if (type != null)
                {
                    var list = (DataObjectList)Activator.CreateInstance(type, MdtDatenStore.Read(table.TableName));
                    set.DataObjectLists.Add(list);
                }
            }
            return set;
        }

        private static string Key(Context context)
        {
            return context == null ? string.Empty : context.Consult + "/" + context.Client + "/" + context.WjBegin;
        }
    }
}
