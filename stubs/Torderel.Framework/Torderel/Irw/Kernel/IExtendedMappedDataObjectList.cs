// Stand-in for the kernel's non-generic IExtendedMappedDataObjectList: a bindable list of data objects over one
// DataTable (DataContainer), filled from a table read from the database.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.Kernel
{
    public interface IExtendedMappedDataObjectList : IBaseList, IBindingList, IList, ICollection, IEnumerable, IDisposable
    {
        new IDataObject this[int index] { get; }

        DataTable DataContainer { get; set; }

        int Add(IDataObject value);

        void Remove(IDataObject value);

        void FillMappedFromDataTable(DataTable table);
    }
}
