using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.CodeDom.Compiler;

using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	// Generated List Implementation
[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlAuswFilterIRWList))]
    public sealed class AnlAuswFilterIRWList: ExtendedMappedDataObjectList<AnlAuswFilterIRW>, IAnlAuswFilterIRWList {

		#region constructors
		
		public AnlAuswFilterIRWList():base("AnlAuswFilterIRW", true)
		{}
		
		private AnlAuswFilterIRWList(DataTable data):base("AnlAuswFilterIRW", data)
		{}
		#endregion
		
		#region DataObject and list creation methods
		protected override IDataObject CreateTypedDataObject()
		{
            return new AnlAuswFilterIRW(false);
		}
		
		protected override IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName)
        {
            return AnlAuswFilterIRW.Create(dataContainer, typeName);
		}
		#endregion
		#region Explicit implementation of typed list 
        
            void IExtendedMappedDataObjectList<IAnlAuswFilterIRW>.RemoveAt(int index)
            {
                this.RemoveAt(index);
            }
            
            IAnlAuswFilterIRW IExtendedMappedDataObjectList<IAnlAuswFilterIRW>.this[int index]
            {
	            get
                {
		            return this[index];
	            }
	            set
	            {
	                this[index] = (AnlAuswFilterIRW) value;
	            }
            }
            
            void IExtendedMappedDataObjectList<IAnlAuswFilterIRW>.Clear()
	        {
		        this.Clear();
	        }
            
            #region IExtendedMappedDataObjectList<IAnlAuswFilterIRW> Members


            int IExtendedMappedDataObjectList<IAnlAuswFilterIRW>.Count
            {
                get { return this.Count; }
            }

            bool IExtendedMappedDataObjectList<IAnlAuswFilterIRW>.IsReadOnly
            {
                get { return this.IsReadOnly; }
            }

            #endregion

        #endregion

            #region IAnlAuswFilterIRWList Members

            IAnlAuswFilterIRW IAnlAuswFilterIRWList.NewAnlAuswFilterIRW()
            {
                return this.NewObject();
            }

            #endregion

            #region clone/compare

            IAnlAuswFilterIRWList IAnlAuswFilterIRWList.Clone()
            {
                return (IAnlAuswFilterIRWList)this.Clone();
            }

            IAnlAuswFilterIRWList IAnlAuswFilterIRWList.Copy()
            {
                return (IAnlAuswFilterIRWList)this.Copy();
            }

            bool IAnlAuswFilterIRWList.Equals(IAnlAuswFilterIRWList obj)
            {
                return this.Equals(obj);
            }

            public override object Clone()
            {
                AnlAuswFilterIRWList list = new AnlAuswFilterIRWList(this.CloneContainer());
                list.CopyAllProperties(this, false);
                return list;
            }

            public override IDataObjectCollection Copy()
            {
                AnlAuswFilterIRWList list = new AnlAuswFilterIRWList(this.CloneContainer());
                list.CopyAllProperties(this, true);
                list.CopyAllDataProperties(this);
                return list;
            }

            #endregion

        #region IList<IAnlAuswFilterIRW> Members

        int IList<IAnlAuswFilterIRW>.IndexOf(IAnlAuswFilterIRW item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void IList<IAnlAuswFilterIRW>.Insert(int index, IAnlAuswFilterIRW item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void IList<IAnlAuswFilterIRW>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlAuswFilterIRW IList<IAnlAuswFilterIRW>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlAuswFilterIRW)value;
            }
        }

        #endregion

        #region ICollection<IAnlAuswFilterIRW> Members

        void ICollection<IAnlAuswFilterIRW>.Add(IAnlAuswFilterIRW item)
        {
            base.Add((AnlAuswFilterIRW)item);
        }

        void ICollection<IAnlAuswFilterIRW>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlAuswFilterIRW>.Contains(IAnlAuswFilterIRW item)
        {
            IDataObject d = item as IDataObject;
            if (d == null)
            {
                return false;
            }
            return this.Contains(d);
        }

        void ICollection<IAnlAuswFilterIRW>.CopyTo(IAnlAuswFilterIRW[] array, int arrayIndex)
        {
            IDataObject[] ta = new IDataObject[this.Count];
            this.CopyTo(ta, 0);
            Array.Copy(ta, 0, array, arrayIndex, ta.Length);
        }

        int ICollection<IAnlAuswFilterIRW>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool ICollection<IAnlAuswFilterIRW>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool ICollection<IAnlAuswFilterIRW>.Remove(IAnlAuswFilterIRW item)
        {
            IDataObject d = item as IDataObject;
            if (d == null)
            {
                return false;
            }
            int i = base.IndexOf(d);
            if (i > -1)
            {
                this.RemoveAt(i);
                return true;
            }
            return false;
        }

        #endregion

            #region IEnumerable<IAnlAuswFilterIRW> Members

            IEnumerator<IAnlAuswFilterIRW> IEnumerable<IAnlAuswFilterIRW>.GetEnumerator()
            {
                for (int i = 0; i < this.Count; i++)
                {
                    yield return this[i];
                }
            }

            #endregion
		
            #region MappedColumns
				
            #endregion
		}
	}
