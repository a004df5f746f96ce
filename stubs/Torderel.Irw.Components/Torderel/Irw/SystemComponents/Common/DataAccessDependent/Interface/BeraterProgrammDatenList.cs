// Stands in for the list class BeraterProgrammDatenList of the product outside the repository: the consultant's (firm's)
// programme data rows.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class BeraterProgrammDatenList : List<IBeraterProgrammDaten>, IBeraterProgrammDatenList
    {
        dynamic IBeraterProgrammDatenList.Count
        {
            get { return Count; }
            set { }
        }

        dynamic IBeraterProgrammDatenList.this[int index]
        {
            get { return this[index]; }
        }
    }
}
