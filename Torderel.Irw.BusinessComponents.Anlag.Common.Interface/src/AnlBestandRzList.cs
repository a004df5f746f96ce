using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

using Torderel.Irw.BusinessComponents.Common.Common.Interface;//for DataTypes


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlBestandRzList
    /// <summary>
    /// Access to AnlBestandRz - List 
    /// </summary>
    /// <seealso cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlBestandRz"/>
    [GeneratedCode("Cockpit", "")]    
    [IrwTypeCatalogEntryAttribute(typeof(IAnlBestandRzList))]
    public sealed class AnlBestandRzList : ExtendedMappedDataObjectList<AnlBestandRz>, IAnlBestandRzList
    {      
		#region Constructors

        #region Public Constructors
        public AnlBestandRzList()
            : base("AnlBestandRz", true)
        {
        }
        #endregion

        #region Internal Constructors
        private AnlBestandRzList(DataTable data)
            : base("AnlBestandRz", data)
        {
        }        
        #endregion

		#endregion
        
        #region Create typed object implementation
        /// <summary>
        /// Method to be used to create new typed object, overwritten in subclasses
        /// </summary>
        protected override IDataObject CreateTypedDataObject()
        {        
            return new AnlBestandRz(false); 
        }
                
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {        
            return AnlBestandRz.Create(dataContainer,typeName);                       
        }
        #endregion
        #region IExtendedMappedDataObjectList<AnlBestandRz> Members

        void IExtendedMappedDataObjectList<IAnlBestandRz>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

       IAnlBestandRz IExtendedMappedDataObjectList<IAnlBestandRz>.this[int index]
        {
            get { return base[index]; }
            set { base[index] = (AnlBestandRz)value; }
        }
        void IExtendedMappedDataObjectList<IAnlBestandRz>.Clear()
        {
            base.Clear();
        }
        int IExtendedMappedDataObjectList<IAnlBestandRz>.Count
        {
            get { return base.Count; }
        }

        bool IExtendedMappedDataObjectList<IAnlBestandRz>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }
        #endregion
        #region Public Methods
        /// <summary>
	    /// Create a new AnlBestandRz object for this list
	    /// </summary>
        IAnlBestandRz IAnlBestandRzList.NewAnlBestandRz()
	    {        
		    return base.NewObject();
	    }        
        #endregion

        #region IAnlBestandRzList Members
        IAnlBestandRzList IAnlBestandRzList.Clone()
        {
            return (IAnlBestandRzList)Clone();
        }

        IAnlBestandRzList IAnlBestandRzList.Copy()
        {
            return (IAnlBestandRzList)Copy();
        }

        bool IAnlBestandRzList.Equals(IAnlBestandRzList obj)
        {
            return this.Equals(obj);
        }
        #endregion
		#region IClonable
        public override object Clone()
        {
            AnlBestandRzList res = new AnlBestandRzList(this.CloneContainer());
            res.CopyAllProperties(this,false);                        
            return res;
        }
        #endregion

        #region ICopyable
        public override IDataObjectCollection Copy()
        {
            AnlBestandRzList res = new AnlBestandRzList(this.CloneContainer());
            res.CopyAllProperties(this,true);
            res.CopyAllDataProperties(this);            
            return res;
        }
        #endregion

        #region IList<AnlBestandRz>, ICollection<AnlBestandRz>, IEnumerable<AnlBestandRz> Members

        int System.Collections.Generic.IList<IAnlBestandRz>.IndexOf(IAnlBestandRz item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlBestandRz>.Insert(int index, IAnlBestandRz item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlBestandRz>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlBestandRz System.Collections.Generic.IList<IAnlBestandRz>.this[int index]
        {
            get { return base[index]; }
            set { base[index] = (AnlBestandRz)value; }
        }

        void System.Collections.Generic.ICollection<IAnlBestandRz>.Add(IAnlBestandRz item)
        {
            base.Add((AnlBestandRz)item);
        }

        void System.Collections.Generic.ICollection<IAnlBestandRz>.Clear()
        {
            base.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlBestandRz>.Contains(IAnlBestandRz item)
        {
            IDataObject obj = item as IDataObject;
            if (obj == null)
            {
                return false;
            }
            return base.Contains(obj);
        }

        void System.Collections.Generic.ICollection<IAnlBestandRz>.CopyTo(IAnlBestandRz[] array, int arrayIndex)
        {
            IDataObject[] baseArray = new IDataObject[base.Count];
            base.CopyTo(baseArray, 0);
            Array.Copy(baseArray, 0, array, arrayIndex, baseArray.Length);
        }

        int System.Collections.Generic.ICollection<IAnlBestandRz>.Count
        {
            get { return base.Count; }
        }

        bool System.Collections.Generic.ICollection<IAnlBestandRz>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        bool System.Collections.Generic.ICollection<IAnlBestandRz>.Remove(IAnlBestandRz item)
        {
            IDataObject obj = item as IDataObject;
            if (obj == null)
            {
                return false;
            }
            int i = base.IndexOf(obj);
            if (i > -1)
            {
                base.RemoveAt(i);
                return true;
            }
            return false;
        }

        System.Collections.Generic.IEnumerator<IAnlBestandRz> System.Collections.Generic.IEnumerable<IAnlBestandRz>.GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
            {
                yield return this[i];
            }
        }
        #endregion
				
    }
		#endregion		

}
