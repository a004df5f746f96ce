// Stands in for the booking components' BelegdatumConverter (voucher date conversion); only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class BelegdatumConverter
    {
        public static dynamic BuildValidDate(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null, dynamic a5 = null) { throw new NotSupportedException("BelegdatumConverter.BuildValidDate: not stood in"); }
    }
}
