// Stands in for the booking components' BelegidentifikatorBereichCollection: voucher-id ranges; BuildOrCondition
// turns them into one OR condition: per range, the from-field at least the range start and the to-field at most its end.
using System;
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    [Serializable]
    public class BelegidentifikatorBereichCollection : List<BelegidentifikatorBereich>
    {
        public dynamic BuildOrCondition(dynamic statementService, dynamic fieldVon, dynamic fieldBis)
        {
            dynamic orCondition = statementService.CreateOrCondition();
            foreach (BelegidentifikatorBereich bereich in this)
            {
                dynamic andCondition = statementService.CreateAndCondition();
                andCondition.Add(fieldVon.Compare(bereich.BelegidentifikatorVon, Torderel.Framework.Data.StatementManager.CompareType.GreaterOrEqual));
                andCondition.Add(fieldBis.Compare(bereich.BelegidentifikatorBis, Torderel.Framework.Data.StatementManager.CompareType.LessOrEqual));
                orCondition.Add(andCondition);
            }
            return orCondition;
        }
    }
}
