// Stands in for the class BeschriftungField of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public class BeschriftungField
    {
        public dynamic KontenCategory { get; set; }
        public BeschriftetStatus BeschriftetStatus { get; set; }
        /// <summary>The business context whose setting decides upper-case labels (kept; null: the labels as stored).</summary>
        public object UpperCaseContext { get; private set; }
        public void SetUpperCaseFromContext(object businessContext) { UpperCaseContext = businessContext; }
        public dynamic ValidDate { get; set; }
    }
}
