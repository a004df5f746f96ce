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
    /// <summary>
    /// The client-side cache of the master-data set: one set per client and year, holding the rows of
    /// the Context's year (rows valid from DatumVon to DatumBis: those valid in that year); GetHistory
    /// gives the rows of every year, Put writes the set's rows as the year's rows.
    /// </summary>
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
                set = Load(context, true);
                sets[Key(context)] = set;
            }
            return new ServiceResultValueBase<DataObjectSet>(set);
        }

        public ServiceResultValueBase<DataObjectSet> GetHistory(Context context)
        {
            return new ServiceResultValueBase<DataObjectSet>(Load(context, false));
        }

        public void Put(Context context, IMdtDatenServiceParams serviceParams)
        {
            DataObjectSet set;
            if (sets.TryGetValue(Key(context), out set))
            {
                foreach (IDataObjectCollection list in set.DataObjectLists)
                {
                    MdtDatenStore.WriteYear(list.DataContainer, context);
                }
                set.AcceptChanges();
                MdtDatenStore.NotifySaved(context);
            }
        }

        public void ReleaseData(Context context)
        {
            sets.Remove(Key(context));
        }

        private static DataObjectSet Load(Context context, bool yearOnly)
        {
            MdtDatenStore.Open(context);
            var set = new DataObjectSet();
            foreach (DataTable table in MdtDatenStore.Data.Tables)
            {
                Type type = MdtDatenStore.FindListClass(table.TableName);
                if (type != null)
                {
                    DataTable rows = MdtDatenStore.ReadYear(table.TableName, yearOnly ? context : null);
                    var list = (DataObjectList)Activator.CreateInstance(type, rows);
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
