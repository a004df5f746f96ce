// Stands in for the class BeschriftungField of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public class BeschriftungField
    {
        public dynamic KontenCategory { get; set; }
        public BeschriftetStatus BeschriftetStatus { get; set; }
        public dynamic SetUpperCaseFromContext(dynamic a1 = null) { throw new NotSupportedException("BeschriftungField.SetUpperCaseFromContext: not stood in"); }
        public dynamic ValidDate { get; set; }
    }
}
