/*
 * The read half of WkbBuchenDataBusinessObject: one list of the given type for a set of (batch, voucher)
 * keys. The filter ORs one "first key = batch AND second key = voucher" group per key; an empty key list
 * reads nothing and gives null, which the caller adds to the data set as no list.
 */
using System.Collections.Generic;
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    public partial class WkbBuchenDataBusinessObject
    {
        private TList GetMappedDataObjectList<TList>(IContext context, List<KeyValuePair<int, int>> keyList, string typeName, string firstKeyProperty, string secondKeyProperty)
        {
            if (keyList == null || keyList.Count == 0)
            {
                return default(TList);
            }

            IFilter filter = extendedSqlStatementService.CreateFilter();
            IOrCondition keys = extendedSqlStatementService.CreateOrCondition();
            foreach (KeyValuePair<int, int> key in keyList)
            {
                IAndCondition pair = extendedSqlStatementService.CreateAndCondition();
                pair.Add(extendedSqlStatementService.CreateExtendedField(typeName, firstKeyProperty).Compare(key.Key, CompareType.Equal));
                pair.Add(extendedSqlStatementService.CreateExtendedField(typeName, secondKeyProperty).Compare(key.Value, CompareType.Equal));
                keys.Add(pair);
            }
            filter.And.Add(keys);

            return dataAccessService.ReadSmartList<TList>(context, filter);
        }
    }
}
