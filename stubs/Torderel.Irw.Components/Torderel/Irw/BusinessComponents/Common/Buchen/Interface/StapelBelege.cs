// Stands in for the class StapelBelege of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class StapelBelege
    {
        public List<int> BelegIds { get; } = new List<int>();
        public int StapelId { get; set; }
    }
}
