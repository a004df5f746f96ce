using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using System.CodeDom.Compiler;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Provides a list &lt;see cref="AnlAfaTabelle |Konstanten der Absetzung für Abnutzung"&gt;AnlAfaTabelle&lt;/see&gt; objects.
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias = "AnlAfaTabelleView")]
    [Serializable]
    [IrwTypeCatalogEntryAttribute(typeof(AnlAfaTabelleViewSmartList))]
    public sealed class AnlAfaTabelleViewSmartList : SmartDataObjectList<AnlAfaTabelleViewSmart>, IAnlAfaTabelleViewList
    {
        /// <summary>
        /// Creates a new instance of AnlAfaTabelleViewSmartList.
        /// </summary>
        public AnlAfaTabelleViewSmartList() : base("AnlAfaTabelleView", System.Enum.GetNames(typeof(AnlAfaTabelleViewConstants.PropertiesEnum)).Length) { }

        /// <summary>
        /// Creates a new row.
        /// </summary>
        public IAnlAfaTabelleView NewAnlAfaTabelleView()
        {
            return new AnlAfaTabelleViewSmart();
        }

        /// <summary>
        /// Creates a new row.
        /// </summary>
        /// <returns>The newly created row</returns>
        public override IBaseObject NewRow()
        {
            return NewAnlAfaTabelleView();
        }

        /// <summary>
        /// Creates a new empty list.
        /// </summary>
        public IAnlAfaTabelleViewList Clone()
        {
            return new AnlAfaTabelleViewSmartList();
        }

        /// <summary>
        /// Copies the dataset
        /// </summary>
        public IAnlAfaTabelleViewList Copy()
        {
            var clonedList = new AnlAfaTabelleViewSmartList();

            for (Int32 i = this.Count, j = 0; j < i; ++j)
            {
                IAnlAfaTabelleView tmp = this[j];
                IAnlAfaTabelleView clonedObject = (IAnlAfaTabelleView)tmp.Copy();
                clonedList.Add(clonedObject);
            }
            return clonedList;
        }

        /// <summary>
        /// Compares the instance object with another object
        /// </summary>
        /// <param name="obj">Reference to a object of
        /// <see cref="AnlAfaTabelle |Konstanten der Absetzung für Abnutzung" />.</param>
        /// <returns><em>true</em> if equal, otherwise <em>false</em>.</returns>
        public Boolean Equals(IAnlAfaTabelleViewList obj)
        {
            if (object.ReferenceEquals(obj, this)) { return true; }

            return false;
        }

        /// <summary>
        /// <p xml:lang="de">
        /// Diese Methode füllt diese Datenoobjektliste ausgehend von einer übergebenen Datenobjektliste.
        /// </p>
        /// </summary>
        /// <param name="list">
        /// <p xml:lang="de">
        /// Die zu übernehmende  
        /// </p>
        /// <p xml:lang="en">
        /// Source </param>
        /// <returns>
        /// <p xml:lang="de">
        /// Die Anzahl der eingelesenen Elemente.
        /// </p>
        /// <p xml:lang="en">
        /// Number of copied entries</returns>
        public Int32 FillListFromList(IAnlAfaTabelleViewList list)
        {
            var count = ((IExtendedMappedDataObjectList<IAnlAfaTabelleView>)list).Count;
            for (var i = 0; i < count; ++i)
            {
                var source = ((IExtendedMappedDataObjectList<IAnlAfaTabelleView>)list)[i];
                var newRow = new AnlAfaTabelleViewSmart();
                AnlAfaTabelleViewSmart.Copy(newRow, source);
                this.Add(newRow);
            }
            return count;
        }

        #region IExtendedMappedDataObjectList implementation

        void IExtendedMappedDataObjectList<IAnlAfaTabelleView>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlAfaTabelleView IExtendedMappedDataObjectList<IAnlAfaTabelleView>.this[Int32 index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlAfaTabelleViewSmart)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlAfaTabelleView>.Clear()
        {
            Clear();
        }

        Int32 IExtendedMappedDataObjectList<IAnlAfaTabelleView>.Count
        {
            get
            {
                return Count;
            }
        }

        bool IExtendedMappedDataObjectList<IAnlAfaTabelleView>.IsReadOnly
        {
            get { return IsReadOnly; }
        }
        #endregion

        #region IList implementation

        int System.Collections.Generic.IList<IAnlAfaTabelleView>.IndexOf(IAnlAfaTabelleView item)
        {
            var tmp = item as AnlAfaTabelleViewSmart;
            if (tmp == null)
            {
                return -1;
            }

            return base.IndexOf(tmp);
        }

        void System.Collections.Generic.IList<IAnlAfaTabelleView>.Insert(int index, IAnlAfaTabelleView item)
        {
            var tmp = item as AnlAfaTabelleViewSmart;
            if (tmp == null)
            {
                return;
            }

            base.Insert(index, tmp);
        }

        void System.Collections.Generic.IList<IAnlAfaTabelleView>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlAfaTabelleView System.Collections.Generic.IList<IAnlAfaTabelleView>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlAfaTabelleViewSmart)value;
            }
        }
        #endregion

        #region ICollection implementation

        // Add is defined by SmartDataObjectList as well as IExtendedMappedDataObjectList

        void System.Collections.Generic.ICollection<IAnlAfaTabelleView>.Add(IAnlAfaTabelleView item)
        {
            Add(item);
        }

        void System.Collections.Generic.ICollection<IAnlAfaTabelleView>.Clear()
        {
            Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlAfaTabelleView>.Contains(IAnlAfaTabelleView item)
        {
            var tmp = item as AnlAfaTabelleViewSmart;
            if (tmp == null)
            {
                return false;
            }

            return base.Contains(tmp);
        }

        void System.Collections.Generic.ICollection<IAnlAfaTabelleView>.CopyTo(IAnlAfaTabelleView[] array, int arrayIndex)
        {
            var resultArray = new AnlAfaTabelleViewSmart[this.Count];

            this.CopyTo(resultArray, 0);

            Array.Copy(resultArray, 0, array, arrayIndex, resultArray.Length);
        }

        Int32 System.Collections.Generic.ICollection<IAnlAfaTabelleView>.Count
        {
            get
            {
                return Count;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlAfaTabelleView>.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        bool System.Collections.Generic.ICollection<IAnlAfaTabelleView>.Remove(IAnlAfaTabelleView item)
        {
            var tmp = item as AnlAfaTabelleViewSmart;
            if (tmp == null)
            {
                return false;
            }

            Int32 idx = this.IndexOf(tmp);
            if (idx > -1)
            {
                base.RemoveAt(idx);
                return true;
            }
            return false;
        }
        #endregion

        public override void Sort(SortField[] sortFields)
        {
            var comparer = AnlAfaTabelleViewSmart.GetComparer<AnlAfaTabelleViewSmart>(sortFields);
            base.Sort(comparer);
        }
        #region IExtendedMappedDataObjectList implementation

        IDataObject IExtendedMappedDataObjectList.this[Int32 index]
        {
            get
            {
                throw new InvalidOperationException();
            }
        }

        void IExtendedMappedDataObjectList.FillMappedFromDataTable(System.Data.DataTable m)
        {
            FillMappedFromDataTable(m);
        }

        void IExtendedMappedDataObjectList.Remove(IDataObject m)
        {
            Remove(m);
        }

        int IExtendedMappedDataObjectList.Add(IDataObject m)
        {
            return base.Add(m);
        }

        System.Data.DataTable IExtendedMappedDataObjectList.DataContainer
        {
            get
            {
                return DataContainer;
            }
            set
            {
                DataContainer = value;
            }
        }

        #endregion

        System.Collections.Generic.IEnumerator<IAnlAfaTabelleView> System.Collections.Generic.IEnumerable<IAnlAfaTabelleView>.GetEnumerator()
        {
            for (var i = 0; i < Count; ++i)
            {
                yield return this[i];
            }
        }

    } // of class AnlAfaTabelleViewSmartList.

} // of namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface.
