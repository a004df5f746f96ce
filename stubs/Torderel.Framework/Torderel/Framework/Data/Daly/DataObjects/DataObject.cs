// Stand-in for the framework's Torderel.Framework.Data.Daly.DataObjects.DataObject: a data object
// backed by one DataRow of its list's DataTable. Properties read and write the row's columns by name.
using System;
using System.ComponentModel;
using System.Data;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    public class DataObject : IDataObject, INotifyPropertyChanged, IEditableObject
    {
        private DataRow row;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The row holding the values; a new object's row is detached until its list adds it.</summary>
        public DataRow DataContainer
        {
            get { return row; }
        }

        public DataObjectList DataObjectList { get; internal set; }

        /// <summary>The alias (table) name of the object's type.</summary>
        public string TypeName { get; set; }

        /// <summary>Set once a new object has been added to its list.</summary>
        public bool IsNewItemAdded { get; set; }

        /// <summary>A new object of the named type on a new detached row (its collection may be null).</summary>
        public static DataObject CreateDataObject(IDataObjectCollection collection, string typeName, bool isNewItemAdded)
        {
            DataTable table = collection != null && collection.DataContainer != null ? collection.DataContainer.Clone() : new DataTable(typeName);
            DataObject dataObject = new DataObject();
            dataObject.row = table.NewRow();
            dataObject.TypeName = typeName;
            dataObject.IsNewItemAdded = isNewItemAdded;
            return dataObject;
        }

        public static DataObject CreateDataObject(IDataObjectCollection collection, string typeName)
        {
            return CreateDataObject(collection, typeName, false);
        }

        /// <summary>A new detached row with the columns of this object's row.</summary>
        public virtual DataRow CreateContainer()
        {
            return row.Table.Clone().NewRow();
        }

        /// <summary>Prepares a freshly made copy: it is a new, not yet added object.</summary>
        public virtual void InitClone()
        {
            IsNewItemAdded = false;
        }

        /// <summary>A new detached object holding the same values (state not copied).</summary>
        public virtual IDataObject Clone()
        {
            DataObject clone = new DataObject();
            clone.row = CreateContainer();
            clone.TypeName = TypeName;
            clone.row.ItemArray = row.ItemArray;
            return clone;
        }

        /// <summary>Like Clone, and the management data too.</summary>
        public virtual IDataObject Copy()
        {
            DataObject copy = (DataObject)Clone();
            copy.IsNewItemAdded = IsNewItemAdded;
            return copy;
        }

        public bool IsNew
        {
            get { return row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached; }
        }

        public bool IsDeleted
        {
            get { return row.RowState == DataRowState.Deleted || (row.RowState == DataRowState.Detached && DataObjectList != null); }
        }

        public void AcceptChanges()
        {
            if (row.RowState != DataRowState.Detached)
            {
                row.AcceptChanges();
            }
        }

        public virtual object this[string propertyName]
        {
            get
            {
                object value = row[propertyName];
                return value is DBNull ? null : value;
            }
            set { SetValue(propertyName, value); }
        }

        public bool HasChanged
        {
            get { return row.RowState != DataRowState.Unchanged; }
        }

        protected internal void Attach(DataRow dataRow, DataObjectList list)
        {
            row = dataRow;
            DataObjectList = list;
        }

        protected T GetValue<T>(string name)
        {
            object value = row.RowState == DataRowState.Deleted ? row[name, DataRowVersion.Original] : row[name];
            if (value == null || value is DBNull)
            {
                return default(T);
            }
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)(target.IsInstanceOfType(value) ? value : Convert.ChangeType(value, target));
        }

        protected void SetValue(string name, object value)
        {
            object old = row[name];
            object newValue = value ?? DBNull.Value;
            if (Equals(old, newValue))
            {
                return;
            }
            row[name] = newValue;
            OnPropertyChanged(name);
        }

        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        // Mono's CurrencyManager hands a changed value of its current item to the controls bound through a
        // BindingSource only while that item is being edited; values reach the row at once, so the edit keeps nothing.
        void IEditableObject.BeginEdit() { }

        void IEditableObject.EndEdit() { }

        void IEditableObject.CancelEdit() { }

        /// <summary>Copies every column the two rows share from source into this object.</summary>
        public virtual void CopyFrom(IDataObject source)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                if (source.DataContainer.Table.Columns.Contains(column.ColumnName) && !column.ReadOnly)
                {
                    SetValue(column.ColumnName, source.DataContainer[column.ColumnName]);
                }
            }
        }

        /// <summary>A new, detached object of the same list holding the same values.</summary>
        public DataObject CopyObject()
        {
            DataObject copy = DataObjectList.CreateObject();
            copy.CopyFrom(this);
            return copy;
        }

        IDataObject IDataObject.Copy()
        {
            return CopyObject();
        }

        /// <summary>Deletes the object: a new one leaves its table, a stored one is marked deleted.</summary>
        public void Delete()
        {
            if (row.RowState == DataRowState.Detached)
            {
                return;
            }
            row.Delete();
        }
    }
}
