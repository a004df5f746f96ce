#region Usings

using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

#endregion

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [IrwTypeCatalogEntry(typeof(IAnlFilialeList))]
    [GeneratedCode("Cockpit", "")]
    public sealed class AnlFilialeList
      : ExtendedMappedDataObjectList<AnlFiliale>, IAnlFilialeList
    {
        //=============================================================
        // Konstruktoren
        //=============================================================

        public AnlFilialeList()
          : base("AnlFiliale", true)
        { }

        /// <summary>
        /// Konstruktor für Clonieren
        /// </summary>
        private AnlFilialeList(DataTable data)
          : base("AnlFiliale", data)
        { }

        protected
        override
          IDataObject CreateTypedDataObject()
        {
            return new AnlFiliale(false);
        }

        protected
        override
          IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlFiliale.Create(dataContainer, typeName);
        }

        #region Typed Access to IExtendedMappedDataObjectList

        void IExtendedMappedDataObjectList<IAnlFiliale>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlFiliale IExtendedMappedDataObjectList<IAnlFiliale>.this[int index]
        {
            get { return base[index]; }
            set { base[index] = (AnlFiliale)value; }
        }

        void IExtendedMappedDataObjectList<IAnlFiliale>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlFiliale>.Count
        {
            get { return base.Count; }
        }

        bool IExtendedMappedDataObjectList<IAnlFiliale>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        #endregion

        #region IAnlFilialeList

        IAnlFiliale IAnlFilialeList.NewAnlFiliale()
        {
            return NewObject();
        }

        IAnlFilialeList IAnlFilialeList.Clone()
        {
            return (IAnlFilialeList)Clone();
        }

        IAnlFilialeList IAnlFilialeList.Copy()
        {
            return (IAnlFilialeList)Copy();
        }

        bool IAnlFilialeList.Equals(IAnlFilialeList obj)
        {
            return base.Equals(obj);
        }

        public override object Clone()
        {
            AnlFilialeList copy = new AnlFilialeList(this.CloneContainer());
            copy.CopyAllProperties(this, false);

            return copy;
        }

        /// <summary>
        /// Kopiert dieses Objekt
        /// </summary>
        public
        override
          IDataObjectCollection Copy()
        {
            AnlFilialeList copy = new AnlFilialeList(this.CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);
            return copy;
        }

        #endregion

        #region IList<IAnlFiliale> Members

        int System.Collections.Generic.IList<IAnlFiliale>.IndexOf(IAnlFiliale item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlFiliale>.Insert(int index, IAnlFiliale item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlFiliale>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlFiliale System.Collections.Generic.IList<IAnlFiliale>.this[int index]
        {
            get { return base[index]; }
            set { base[index] = (AnlFiliale)value; }
        }

        #endregion

        #region ICollection<IAnlFiliale> Members

        void
          System.Collections.Generic.ICollection<IAnlFiliale>.Add(IAnlFiliale item)
        {
            base.Add((AnlFiliale)item);
        }

        void System.Collections.Generic.ICollection<IAnlFiliale>.Clear()
        {
            base.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlFiliale>.Contains(IAnlFiliale item)
        {
            IDataObject ido = item as IDataObject;
            if (ido == null)
                return false;

            return this.Contains(ido);
        }

        void System.Collections.Generic.ICollection<IAnlFiliale>.CopyTo(IAnlFiliale[] array, int arrayIndex)
        {
            // Kopieren der Referenzen zwecks Typensicherheit bzw. Gernericseinschränkung per Copy-Methode.
            IDataObject[] arr = (IDataObject[])new IDataObject[base.Count];
            base.CopyTo(arr, 0);
            Array.Copy(arr, 0, array, arrayIndex, arr.Length);
        }

        int System.Collections.Generic.ICollection<IAnlFiliale>.Count
        {
            get { return base.Count; }
        }

        bool System.Collections.Generic.ICollection<IAnlFiliale>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        bool System.Collections.Generic.ICollection<IAnlFiliale>.Remove(IAnlFiliale item)
        {
            IDataObject objectToRemove = item as IDataObject;
            if (objectToRemove == null)
                return false;

            int index = base.IndexOf(objectToRemove);

            if (index > -1)
            {
                base.RemoveAt(index);
                return true;
            }

            return false;
        }

        #endregion

        #region IEnumerable<IAnlFiliale> Members

        System.Collections.Generic.IEnumerator<IAnlFiliale> System.Collections.Generic.IEnumerable<IAnlFiliale>.GetEnumerator()
        {
            for (int i = 0; i < base.Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion
    }

}
