using System;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// This structure is generated from the view that is defined in the datadefinition.
    /// It can not be changed.
    /// </summary>
    [IrwTypeCatalogEntryAttribute(typeof(IAnlWertekontrolleViewList))]
		[GeneratedCode("Cockpit", "")]
    public sealed class AnlWertekontrolleViewList : ExtendedMappedDataObjectList<AnlWertekontrolleView>, IAnlWertekontrolleViewList
    {
        #region CreateTypedDataObject()

        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlWertekontrolleView(false); 
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlWertekontrolleView.Create(dataContainer, typeName);
        }
        #endregion
        #region Konstruktoren
        public AnlWertekontrolleViewList() : base("AnlWertekontrolleView", true)
        {}
        #endregion
        #region Zusaetzliche Konstruktoren fuer Java Caster
        private AnlWertekontrolleViewList(DataTable data) : base("AnlWertekontrolleView", data)
        {}
        #endregion

        #region IExtendedMappedDataObjectList<IAnlWertekontrolleView> Members

        void IExtendedMappedDataObjectList<IAnlWertekontrolleView>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlWertekontrolleView IExtendedMappedDataObjectList<IAnlWertekontrolleView>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlWertekontrolleView)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlWertekontrolleView>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlWertekontrolleView>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool IExtendedMappedDataObjectList<IAnlWertekontrolleView>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }
        #endregion

        #region IAnlWertekontrolleViewList Members
        #region IAnlWertekontrolleViewList NewAnlWertekontrolleView()

        IAnlWertekontrolleView IAnlWertekontrolleViewList.NewAnlWertekontrolleView()
        {
            return base.NewObject();
        }
        #endregion
        #region IAnlWertekontrolleViewList Clone()

        IAnlWertekontrolleViewList IAnlWertekontrolleViewList.Clone()
        {
            return (IAnlWertekontrolleViewList)this.Clone();
        }
        #endregion
			
        #region IAnlWertekontrolleViewList Copy()

        IAnlWertekontrolleViewList IAnlWertekontrolleViewList.Copy()
        {
            return (IAnlWertekontrolleViewList)this.Copy();
        }
        #endregion

        #region Equals()

        bool IAnlWertekontrolleViewList.Equals(IAnlWertekontrolleViewList obj)
        { return this.Equals(obj); }
        
        #endregion

        #endregion
        #region Clone/Copy

        #region Clone()

        /// <summary>
        /// Returns a clone. Contains only the new created objects and properties.
        /// </summary>
        /// <returns>Flat copy.</returns>
        public override object Clone()
        {
            AnlWertekontrolleViewList clone = new AnlWertekontrolleViewList(CloneContainer());
            clone.CopyAllProperties(this, false);
            return clone;
        }
        #endregion

        #region Copy()

        /// <summary>
        /// Returns a copy. Contains only the new created objects and properties.
        /// </summary>
        /// <returns>Flat copy.</returns>
        public override IDataObjectCollection Copy()
        {
            AnlWertekontrolleViewList copy = new AnlWertekontrolleViewList(CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);
            return copy;
        }
        #endregion

        #endregion
        #region IList<IAnlWertekontrolleView> Members

        int System.Collections.Generic.IList<IAnlWertekontrolleView>.IndexOf(IAnlWertekontrolleView item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlWertekontrolleView>.Insert(int index, IAnlWertekontrolleView item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlWertekontrolleView>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlWertekontrolleView System.Collections.Generic.IList<IAnlWertekontrolleView>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlWertekontrolleView)value;
            }
        }

        #endregion

        #region ICollection<IAnlWertekontrolleView> Members

        void System.Collections.Generic.ICollection<IAnlWertekontrolleView>.Add(IAnlWertekontrolleView item)
        {
            base.Add((AnlWertekontrolleView)item);
        }

        void System.Collections.Generic.ICollection<IAnlWertekontrolleView>.Clear()
        {
            base.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlWertekontrolleView>.Contains(IAnlWertekontrolleView item)
        { 
            IDataObject ido = item as IDataObject;
            if(ido == null)
            {
                return false;
            }
            return this.Contains(ido);
        }

        void System.Collections.Generic.ICollection<IAnlWertekontrolleView>.CopyTo(IAnlWertekontrolleView[] array, int arrayIndex)
        {
            IDataObject[] tmpList = new IDataObject[base.Count];
            this.CopyTo(tmpList, 0);
            Array.Copy(tmpList, 0, array, arrayIndex, tmpList.Length);
        }

        int System.Collections.Generic.ICollection<IAnlWertekontrolleView>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlWertekontrolleView>.IsReadOnly
        {
            get 
            {
                return base.IsReadOnly;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlWertekontrolleView>.Remove(IAnlWertekontrolleView item)
        {
            IDataObject ido = item as IDataObject;
            if(ido == null)
            {
                return false;
            }
            int index = this.IndexOf(ido);
            if(index > -1)
            {
                this.RemoveAt(index);
                return true;
            }
            return false;
        }

        #endregion

        #region IEnumerable<IAnlWertekontrolleView> Members

        System.Collections.Generic.IEnumerator<IAnlWertekontrolleView> System.Collections.Generic.IEnumerable<IAnlWertekontrolleView>.GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion

    }
}
