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
    [IrwTypeCatalogEntry(typeof(IAnlFoerdBewList))]
    [GeneratedCode("Cockpit", "")]
    public sealed class AnlFoerdBewList
      : ExtendedMappedDataObjectList<AnlFoerdBew>, IAnlFoerdBewList
    {
        //=============================================================
        // Konstruktoren
        //=============================================================

        public AnlFoerdBewList()
          : base("AnlFoerdBew", true)
        { }

        /// <summary>
        /// Konstruktor für Clonieren
        /// </summary>
        private AnlFoerdBewList(DataTable data)
          : base("AnlFoerdBew", data)
        { }

        protected
        override
          IDataObject CreateTypedDataObject()
        {
            return new AnlFoerdBew(false);
        }

        protected
        override
          IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlFoerdBew.Create(dataContainer, typeName);
        }

        #region Typed Access to IExtendedMappedDataObjectList

        void IExtendedMappedDataObjectList<IAnlFoerdBew>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlFoerdBew IExtendedMappedDataObjectList<IAnlFoerdBew>.this[int index]
        {
            get { return base[index]; }
            set { base[index] = (AnlFoerdBew)value; }
        }

        void IExtendedMappedDataObjectList<IAnlFoerdBew>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlFoerdBew>.Count
        {
            get { return base.Count; }
        }

        bool IExtendedMappedDataObjectList<IAnlFoerdBew>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        #endregion

        #region IAnlFoerdBewList

        IAnlFoerdBew IAnlFoerdBewList.NewAnlFoerdBew()
        {
            return NewObject();
        }

        IAnlFoerdBewList IAnlFoerdBewList.Clone()
        {
            return (IAnlFoerdBewList)Clone();
        }

        IAnlFoerdBewList IAnlFoerdBewList.Copy()
        {
            return (IAnlFoerdBewList)Copy();
        }

        bool IAnlFoerdBewList.Equals(IAnlFoerdBewList obj)
        {
            return base.Equals(obj);
        }

        public override object Clone()
        {
            AnlFoerdBewList copy = new AnlFoerdBewList(this.CloneContainer());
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
            AnlFoerdBewList copy = new AnlFoerdBewList(this.CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);
            return copy;
        }

        #endregion

        #region IList<IAnlFoerdBew> Members

        int System.Collections.Generic.IList<IAnlFoerdBew>.IndexOf(IAnlFoerdBew item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlFoerdBew>.Insert(int index, IAnlFoerdBew item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlFoerdBew>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlFoerdBew System.Collections.Generic.IList<IAnlFoerdBew>.this[int index]
        {
            get { return base[index]; }
            set { base[index] = (AnlFoerdBew)value; }
        }

        #endregion

        #region ICollection<IAnlFoerdBew> Members

        void
          System.Collections.Generic.ICollection<IAnlFoerdBew>.Add(IAnlFoerdBew item)
        {
            base.Add((AnlFoerdBew)item);
        }

        void System.Collections.Generic.ICollection<IAnlFoerdBew>.Clear()
        {
            base.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlFoerdBew>.Contains(IAnlFoerdBew item)
        {
            IDataObject ido = item as IDataObject;
            if (ido == null)
                return false;

            return this.Contains(ido);
        }

        void System.Collections.Generic.ICollection<IAnlFoerdBew>.CopyTo(IAnlFoerdBew[] array, int arrayIndex)
        {
            // Kopieren der Referenzen zwecks Typensicherheit bzw. Gernericseinschränkung per Copy-Methode.
            IDataObject[] arr = (IDataObject[])new IDataObject[base.Count];
            base.CopyTo(arr, 0);
            Array.Copy(arr, 0, array, arrayIndex, arr.Length);
        }

        int System.Collections.Generic.ICollection<IAnlFoerdBew>.Count
        {
            get { return base.Count; }
        }

        bool System.Collections.Generic.ICollection<IAnlFoerdBew>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        bool System.Collections.Generic.ICollection<IAnlFoerdBew>.Remove(IAnlFoerdBew item)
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

        #region IEnumerable<IAnlFoerdBew> Members

        System.Collections.Generic.IEnumerator<IAnlFoerdBew> System.Collections.Generic.IEnumerable<IAnlFoerdBew>.GetEnumerator()
        {
            for (int i = 0; i < base.Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion
    }

}
