using System;
using System.Collections.Generic;
using System.Data;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;
using System.CodeDom.Compiler;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Implementation of AnlInventarSofortAbgangView list
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntry(typeof(IAnlInventarSofortAbgangViewList))]
	sealed public class AnlInventarSofortAbgangViewList : ExtendedMappedDataObjectList<AnlInventarSofortAbgangView>, IAnlInventarSofortAbgangViewList
	{
		#region Constructors and Creator
        public AnlInventarSofortAbgangViewList() : base(AnlInventarSofortAbgangViewConstants.TypeName, true)
		{
		}
        private AnlInventarSofortAbgangViewList(DataTable data) :
            base(AnlInventarSofortAbgangViewConstants.TypeName, data)
		{ }
        #endregion

        /// <summary>
        /// Creates a new instance without any checks for performance resons
        /// (Is specified by base class, should not be called directly)
        /// </summary>
        /// <returns>
        /// A new AnlInventarSofortAbgangView instance.
        /// </returns>
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlInventarSofortAbgangView(false);
        }

        /// <summary>
        /// Creates a new instance with check for faked column names
        /// (Is specified by base class. should not be called directly)
        /// </summary>
        /// <param name="dataContainer">
        /// The data row.
        /// </param>
        /// <param name="typeName">
        /// The objects's type name.
        /// </param>
        /// <returns>
        /// null if no match is found, otherwise a new instance.
        /// </returns>
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlInventarSofortAbgangView.Create(dataContainer, typeName);
        }

		#region IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView> Members

		void IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlInventarSofortAbgangView IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
                base[index] = (AnlInventarSofortAbgangView)value;
			}
		}

		void IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView>.Clear()
		{
			base.Clear();
		}

		int IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView>.Count
		{
			get { return base.Count; }
		}

		bool IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView>.IsReadOnly
		{
			get { return this.IsReadOnly; }
		}
		#endregion

        #region IAnlInventarSofortAbgangViewList Members
        IAnlInventarSofortAbgangView IAnlInventarSofortAbgangViewList.NewAnlInventarSofortAbgangView()
        {
            return this.NewObject();
        }

        IAnlInventarSofortAbgangViewList IAnlInventarSofortAbgangViewList.Clone()
        {
            return (IAnlInventarSofortAbgangViewList)this.Clone();
        }

        IAnlInventarSofortAbgangViewList IAnlInventarSofortAbgangViewList.Copy()
        {
            return (IAnlInventarSofortAbgangViewList)this.Copy();
        }

        bool IAnlInventarSofortAbgangViewList.Equals(IAnlInventarSofortAbgangViewList obj)
        {
            return this.Equals(obj);
        }
        #endregion
        #region IDataObjectCollection Members

        public override object Clone()
        {
            AnlInventarSofortAbgangViewList clone = new AnlInventarSofortAbgangViewList(
                this.CloneContainer());
            clone.CopyAllProperties(this, false);
            return clone;
        }

        public override IDataObjectCollection Copy()
        {
            AnlInventarSofortAbgangViewList copy = new AnlInventarSofortAbgangViewList(
                this.CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);
            return copy;
        }
        #endregion
        #region IList<IAnlInventarSofortAbgangView> Members

        int IList<IAnlInventarSofortAbgangView>.IndexOf(IAnlInventarSofortAbgangView item)
        {
            return this.IndexOf(item as IDataObject);
        }

        void IList<IAnlInventarSofortAbgangView>.Insert(int index, IAnlInventarSofortAbgangView item)
        {
            this.Insert(index, item as IDataObject);
        }

        void IList<IAnlInventarSofortAbgangView>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlInventarSofortAbgangView IList<IAnlInventarSofortAbgangView>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlInventarSofortAbgangView)value;
            }
        }

        #endregion
        #region ICollection<IAnlInventarSofortAbgangView> Members

        void ICollection<IAnlInventarSofortAbgangView>.Add(IAnlInventarSofortAbgangView item)
        {
            this.Add((AnlInventarSofortAbgangView)item);
        }

        void ICollection<IAnlInventarSofortAbgangView>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlInventarSofortAbgangView>.Contains(IAnlInventarSofortAbgangView item)
        {
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null)
                return false;
            return this.Contains(dataObject);
        }

        void ICollection<IAnlInventarSofortAbgangView>.CopyTo(IAnlInventarSofortAbgangView[] array, int arrayIndex)
        {
            IDataObject[] aTmp = new IDataObject[base.Count];
            this.CopyTo(aTmp, 0);
            Array.Copy(aTmp, 0, array, arrayIndex, aTmp.Length);
        }

        int ICollection<IAnlInventarSofortAbgangView>.Count
        {
            get { return base.Count; }
        }

        bool ICollection<IAnlInventarSofortAbgangView>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        bool ICollection<IAnlInventarSofortAbgangView>.Remove(IAnlInventarSofortAbgangView item)
        {
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null)
                return false;
            int nPos = this.IndexOf(dataObject);
            if (nPos > -1)
            {
               this.RemoveAt(nPos);
               return true;
            }
            return false;
        }

        #endregion
        #region IEnumerable<IAnlInventarSofortAbgangView> Members

        IEnumerator<IAnlInventarSofortAbgangView> IEnumerable<IAnlInventarSofortAbgangView>.GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion
    }
}
