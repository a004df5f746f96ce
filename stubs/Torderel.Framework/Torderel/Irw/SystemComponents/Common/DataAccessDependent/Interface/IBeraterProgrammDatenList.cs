// Stands in for the interface IBeraterProgrammDatenList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IBeraterProgrammDatenList
    {
        dynamic Count { get; set; }

        /// <summary>One row of the consultant programme data (Sdd reads BasisSKR).</summary>
        dynamic this[int index] { get; }
    }
}
