// Stand-in for the kernel's MappedDataObjectBase: a generated data object whose properties live, by position, in
// one DataRow (DataContainer). The columns are named after the object's NameFromIndex(0..n); a row the object
// builds for itself holds them untyped, a row read from the database carries the database's types.
using System;
using System.Collections.Specialized;
using System.Data;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public abstract class MappedDataObjectBase : DataObject, IMappedDataObject, IDataObject, IBaseObject, ICloneable, ISerializable
    {
        [NonSerialized]
        private DataRow dataContainer;

        protected MappedDataObjectBase()
        {
        }

        protected MappedDataObjectBase(DataRow data, string typeName)
        {
            dataContainer = data;
            TypeName = typeName;
        }

        protected MappedDataObjectBase(SerializationInfo info, StreamingContext context)
        {
            TypeName = info.GetString("TypeName");
            IsNew = info.GetBoolean("IsNew");
            object[] values = (object[])info.GetValue("Values", typeof(object[]));
            for (int i = 0; i < values.Length; i++)
            {
                SetPropertyValue(i, values[i]);
            }
        }

        public new DataRow DataContainer
        {
            get
            {
                if (dataContainer == null)
                {
                    dataContainer = CreateContainer();
                }
                return dataContainer;
            }
            set { dataContainer = value; }
        }

        public new bool IsNew { get; set; }

        public new bool HasChanged
        {
            get { return dataContainer != null && dataContainer.RowState != DataRowState.Unchanged; }
        }

        /// <summary>True when the data object has the named property and it holds a value (Buchen/Fibu).</summary>
        public static bool HasPropertyValue(object dataObject, string propertyName)
        {
            if (dataObject == null)
            {
                return false;
            }
            System.Reflection.PropertyInfo property = dataObject.GetType().GetProperty(propertyName);
            if (property == null)
            {
                return false;
            }
            object value = property.GetValue(dataObject, null);
            return value != null && !(value is DBNull);
        }

        public abstract string NameFromIndex(int propertyIndex);

        public abstract int IndexFromName(string propertyName);

        public abstract object[] ToArray();

        public abstract override IDataObject Clone();

        public abstract override IDataObject Copy();

        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>The value at the position, null for DBNull.</summary>
        public object GetPropertyValue(int propertyIndex)
        {
            DataRow row = DataContainer;
            object value = row[ColumnOf(row, propertyIndex)];
            return value is DBNull ? null : value;
        }

        public object GetPropertyValue(string propertyName)
        {
            return GetPropertyValue(IndexFromName(propertyName));
        }

        public void SetPropertyValue(int propertyIndex, object value)
        {
            DataRow row = DataContainer;
            row[ColumnOf(row, propertyIndex)] = value ?? DBNull.Value;
        }

        public object this[string propertyName]
        {
            get { return GetPropertyValue(propertyName); }
            set { SetPropertyValue(propertyName, value); }
        }

        public void SetPropertyValue(string propertyName, object value)
        {
            SetPropertyValue(IndexFromName(propertyName), value);
        }

        /// <summary>A new detached row with the columns of this object's row (or of its property names).</summary>
        public override DataRow CreateContainer()
        {
            DataTable table = dataContainer != null ? dataContainer.Table.Clone() : new DataTable(TypeName);
            if (table.Columns.Count == 0)
            {
                for (int i = 0; NameFromIndex(i) != null; i++)
                {
                    table.Columns.Add(NameFromIndex(i), typeof(object));
                }
            }
            return table.NewRow();
        }

        /// <summary>Marks a fresh copy as new.</summary>
        public override void InitClone()
        {
            IsNew = true;
            IsNewItemAdded = false;
        }

        /// <summary>Copies every property value of source into this object, by position.</summary>
        public void CopyAllProperties(MappedDataObjectBase source)
        {
            for (int i = 0; source.NameFromIndex(i) != null; i++)
            {
                SetPropertyValue(i, source.GetPropertyValue(i));
            }
        }

        /// <summary>Copies the management data (state flags and type name) of source.</summary>
        public void CopyAllDataProperties(MappedDataObjectBase source)
        {
            TypeName = source.TypeName;
            IsNew = source.IsNew;
            IsNewItemAdded = source.IsNewItemAdded;
        }

        public StringCollection GetPropertyNames()
        {
            StringCollection names = new StringCollection();
            for (int i = 0; NameFromIndex(i) != null; i++)
            {
                names.Add(NameFromIndex(i));
            }
            return names;
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("TypeName", TypeName);
            info.AddValue("IsNew", IsNew);
            info.AddValue("Values", ToArray());
        }

        /// <summary>The row's column of the property: the one of its name (a row read from the database), else the
        /// one at its position (a row built here, extended as needed).</summary>
        private int ColumnOf(DataRow row, int propertyIndex)
        {
            string name = NameFromIndex(propertyIndex);
            if (name != null && row.Table.Columns.Contains(name))
            {
                return row.Table.Columns[name].Ordinal;
            }
            EnsureColumn(row, propertyIndex);
            return propertyIndex;
        }

        private void EnsureColumn(DataRow row, int propertyIndex)
        {
            DataTable table = row.Table;
            while (table.Columns.Count <= propertyIndex)
            {
                string name = NameFromIndex(table.Columns.Count) ?? ("Column" + table.Columns.Count);
                table.Columns.Add(name, typeof(object));
            }
        }
    }
}
