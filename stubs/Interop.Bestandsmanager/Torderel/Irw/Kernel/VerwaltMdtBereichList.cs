// Stand-in for the kernel's list of client-year areas (IVerwaltMdtBereichList) that the context service's
// ReadBmjBereiche returns: a list of VerwaltMdtBereich.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Torderel.Irw.Kernel
{
    public class VerwaltMdtBereichList : List<VerwaltMdtBereich>, IVerwaltMdtBereichList
    {
        dynamic IVerwaltMdtBereichList.Count
        {
            get { return Count; }
            set { }
        }

        dynamic IVerwaltMdtBereichList.this[object key]
        {
            get { return this[Convert.ToInt32(key, CultureInfo.InvariantCulture)]; }
            set { this[Convert.ToInt32(key, CultureInfo.InvariantCulture)] = value; }
        }

        IEnumerator<dynamic> IVerwaltMdtBereichList.GetEnumerator()
        {
            return this.Cast<object>().GetEnumerator();
        }
    }
}
