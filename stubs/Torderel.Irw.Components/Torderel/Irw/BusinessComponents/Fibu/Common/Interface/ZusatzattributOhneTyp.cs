// Stands in for the class ZusatzattributOhneTyp of the product outside the repository; only what the Buchen/Fibu parts use.
// Like the product's data objects it is an IDataObject (it serves as the object of a filter context); its row is a
// snapshot of its properties.
using System;
using System.Collections.Generic;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Fibu.Common.Interface
{
    public class ZusatzattributOhneTyp : Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ZusatzattributOhneTypSmart, IDataObject
    {
        private bool isDeleted;

        DataRow IDataObject.DataContainer
        {
            get
            {
                DataTable table = new DataTable(DefinedType.Name);
                for (int i = 0; NameFromIndex(i) != null; i++)
                {
                    table.Columns.Add(NameFromIndex(i), typeof(object));
                }
                return table.Rows.Add(ToArray());
            }
        }

        bool IDataObject.IsNew
        {
            get { return true; }
        }

        bool IDataObject.HasChanged
        {
            get { return false; }
        }

        bool IDataObject.IsDeleted
        {
            get { return isDeleted; }
        }

        DataObjectList IDataObject.DataObjectList
        {
            get { return null; }
        }

        IDataObject IDataObject.Copy()
        {
            ZusatzattributOhneTyp copy = new ZusatzattributOhneTyp();
            CopyProperties(copy, this);
            return copy;
        }

        void IDataObject.Delete()
        {
            isDeleted = true;
        }

        void IDataObject.AcceptChanges()
        {
        }
    }
}
