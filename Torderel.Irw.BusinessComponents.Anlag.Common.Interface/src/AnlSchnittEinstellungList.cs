using System;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using System.Collections;
using System.Collections.Generic;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [IrwTypeCatalogEntry(typeof(IAnlSchnittEinstellungList))]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlSchnittEinstellungList : ExtendedMappedDataObjectList<AnlSchnittEinstellung>, IAnlSchnittEinstellungList
    {
        #region construction
		public AnlSchnittEinstellungList() : base("AnlSchnittEinstellung", true) {}

        /// <summary>
        /// Used for copy methods that want to clone internal containers.
        /// </summary>
        private AnlSchnittEinstellungList(DataTable data) : base("AnlSchnittEinstellung", data) {}
        #endregion

        #region factory methods
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlSchnittEinstellung(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlSchnittEinstellung.Create(dataContainer, typeName);
        }
        #endregion

        #region method/operator implementation
        IAnlSchnittEinstellung IAnlSchnittEinstellungList.NewAnlSchnittEinstellung()
        {
            return (IAnlSchnittEinstellung)this.NewObject();
        }
       
        #region Implementation of IExtendedMappedDataObjectList<IAnlSchnittEinstellung>
        void IExtendedMappedDataObjectList<IAnlSchnittEinstellung>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlSchnittEinstellung IExtendedMappedDataObjectList<IAnlSchnittEinstellung>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlSchnittEinstellung)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlSchnittEinstellung>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlSchnittEinstellung>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool IExtendedMappedDataObjectList<IAnlSchnittEinstellung>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        #endregion
        #region Implementation of ICloneable
        IAnlSchnittEinstellungList IAnlSchnittEinstellungList.Clone()
        {
            return (IAnlSchnittEinstellungList)this.Clone();
        }
        #endregion
        #region Implementation of IDataObject
        IAnlSchnittEinstellungList IAnlSchnittEinstellungList.Copy()
        {
            return (IAnlSchnittEinstellungList)this.Copy();
        }
		#endregion
        #region Implementation of Equals

        bool IAnlSchnittEinstellungList.Equals(IAnlSchnittEinstellungList obj)
        {
            return this.Equals(obj);
        }
        #endregion
        #endregion

        #region clone and copy
        public override object Clone()
        {
            AnlSchnittEinstellungList result = new AnlSchnittEinstellungList(CloneContainer());
            result.CopyAllProperties(this, false);
            return result;
        }

        public override IDataObjectCollection Copy()
        {
            AnlSchnittEinstellungList result = new AnlSchnittEinstellungList(CloneContainer());

            result.CopyAllProperties(this, true);
            result.CopyAllDataProperties(this);
            return result;
        }
        #endregion
        #region Implementation of IList<IAnlSchnittEinstellung>

        int IList<IAnlSchnittEinstellung>.IndexOf(IAnlSchnittEinstellung item)
        {
            return base.IndexOf((IDataObject) item);
        }

        void IList<IAnlSchnittEinstellung>.Insert(int index, IAnlSchnittEinstellung item)
        {
            base.Insert(index, (IDataObject) item);
        }

        void IList<IAnlSchnittEinstellung>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlSchnittEinstellung IList<IAnlSchnittEinstellung>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlSchnittEinstellung)value;
            }
        }

        #endregion
        #region Implementation of ICollection<IAnlSchnittEinstellung>

        void ICollection<IAnlSchnittEinstellung>.Add(IAnlSchnittEinstellung item)
        {
            base.Add((AnlSchnittEinstellung)item);
        }

        void ICollection<IAnlSchnittEinstellung>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlSchnittEinstellung>.Contains(IAnlSchnittEinstellung item)
        {
            var dataObject = item as IDataObject;
            if (dataObject == null) return false;

            return Contains(dataObject);
        }

        void ICollection<IAnlSchnittEinstellung>.CopyTo(IAnlSchnittEinstellung[] array, int arrayIndex)
        {
            var arr = new IDataObject[array.Length - arrayIndex];

            this.CopyTo(arr, 0);
			Array.Copy(arr, 0, array, arrayIndex, base.Count);
        }

        int ICollection<IAnlSchnittEinstellung>.Count
        {
            get { return base.Count; }
        }

        bool ICollection<IAnlSchnittEinstellung>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        bool ICollection<IAnlSchnittEinstellung>.Remove(IAnlSchnittEinstellung item)
        {
            var dataObject = item as IDataObject;
            if (dataObject == null) return false;
            int index = base.IndexOf(dataObject);
            if (index > -1)
            {
                base.RemoveAt(index);
                return true;
            }
            return false;
        }
        #endregion
        #region Implementation of IEnumerable<IAnlSchnittEinstellung>

        IEnumerator<IAnlSchnittEinstellung> IEnumerable<IAnlSchnittEinstellung>.GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
            {
                yield return (IAnlSchnittEinstellung) this[i];
            }
        }

        #endregion
    }
}
