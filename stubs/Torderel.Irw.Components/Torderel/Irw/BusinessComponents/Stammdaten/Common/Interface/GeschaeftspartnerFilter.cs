// Stands in for the product's business-partner filter IGeschaeftspartnerFilter (outside the repository): the accounts of
// the ranges added and the kind of partner (all, debtors, creditors) a business-partner read keeps.
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class GeschaeftspartnerFilter : IGeschaeftspartnerFilter
    {
        public List<KontoBereich> Bereiche { get; } = new List<KontoBereich>();

        public dynamic GeschaeftspartnerFilterStatus { get; set; } = Interface.GeschaeftspartnerFilterStatus.Alle;

        public dynamic AddBereich(dynamic a1 = null, dynamic a2 = null)
        {
            Bereiche.Add(new KontoBereich((object)a1, (object)(a2 ?? a1)));
            return null;
        }
    }
}
