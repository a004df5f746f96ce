// Stand-in for the kernel's list of administration entries (IVerwaltSKIViewList) that the context service's
// ReadVerwaltSKIList, ReadVerwaltSKIxList and ReadBmjZuordnungenList return: a list of VerwaltSKIView.
using System;
using System.Collections.Generic;
using System.Globalization;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class VerwaltSKIViewList : List<IVerwaltSKIView>, IVerwaltSKIViewList
    {
        dynamic IVerwaltSKIViewList.Count
        {
            get { return Count; }
            set { }
        }

        dynamic IVerwaltSKIViewList.this[object key]
        {
            get { return this[Convert.ToInt32(key, CultureInfo.InvariantCulture)]; }
            set { this[Convert.ToInt32(key, CultureInfo.InvariantCulture)] = value; }
        }
    }
}
