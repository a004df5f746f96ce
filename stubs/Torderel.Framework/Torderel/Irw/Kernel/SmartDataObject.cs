// Stand-in for the kernel's SmartDataObject: the base of the generated "smart" data objects, data objects without a
// row that keep their values in fields, report changes through INotifyPropertyChanged and are read by position or name.
using System;
using System.Collections.Specialized;
using System.Data;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    [DataContract]
    public abstract class SmartDataObject : DataObject, IBaseObject
    {
        public abstract override object this[string index] { get; set; }

        public abstract object this[int index] { get; set; }

        public abstract string NameFromIndex(int propertyIndex);

        public abstract object[] ToArray();

        /// <summary>Reads the values of one record, in property order.</summary>
        public abstract void Init(IDataReader reader);

        /// <summary>Reads the values of one record whose column i holds the property fieldArray[i].</summary>
        public abstract void Init(IDataReader reader, int[] fieldArray);

        public StringCollection GetPropertyNames()
        {
            StringCollection names = new StringCollection();
            for (int i = 0; NameFromIndex(i) != null; i++)
            {
                names.Add(NameFromIndex(i));
            }
            return names;
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }
    }
}
