// Stand-in for the kernel's list of a consultant's firm data (IVerwaltKanzleiList) that the context service stand-in fills from the data path's database: a list of IVerwaltKanzlei.
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    public class VerwaltKanzleiList : List<IVerwaltKanzlei>, IVerwaltKanzleiList
    {
        dynamic IVerwaltKanzleiList.Count
        {
            get { return Count; }
            set { }
        }

        dynamic IVerwaltKanzleiList.this[object key]
        {
            get { return this[System.Convert.ToInt32(key, System.Globalization.CultureInfo.InvariantCulture)]; }
            set { this[System.Convert.ToInt32(key, System.Globalization.CultureInfo.InvariantCulture)] = value; }
        }
    }
}
