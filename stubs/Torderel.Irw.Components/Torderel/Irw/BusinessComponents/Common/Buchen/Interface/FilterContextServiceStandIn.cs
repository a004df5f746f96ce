// Stands in for the product service behind IFilterContextService (outside the repository): filter contexts over a data
// object and the filter fields (a type's property) made in them, kept as they are given, for the account-sheet
// parameters' conditions on additional information.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IFilterContextService), AddOnDemand = true)]
    public class FilterContextServiceStandIn : IFilterContextService
    {
        /// <summary>(filter context, data object, type name, field name): the field.</summary>
        public dynamic CreateCustomFilterField(dynamic a1, dynamic a2, dynamic a3, dynamic a4)
        {
            return new CustomFilterField { FilterContext = a1, TypeName = a3, FieldName = a4 };
        }

        /// <summary>(context, name, data object, temporary): the filter context as a ServiceResultValueBase.</summary>
        public dynamic CreateFilterContext(dynamic a1, dynamic a2, dynamic a3, dynamic a4)
        {
            return new ServiceResultValueBase<IFilterContext>(new FilterContext { Name = a2, DataObject = a3, Temporary = a4 });
        }
    }
}
