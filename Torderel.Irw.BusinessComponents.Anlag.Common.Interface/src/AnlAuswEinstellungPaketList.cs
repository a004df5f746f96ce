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
	[IrwTypeCatalogEntry(typeof(IAnlAuswEinstellungPaketList))]
    public sealed class AnlAuswEinstellungPaketList: ExtendedMappedDataObjectList<AnlAuswEinstellungPaket>, IAnlAuswEinstellungPaketList {

		#region constructors
		
		public AnlAuswEinstellungPaketList():base("AnlAuswEinstellungPaket", true)
		{}
		
		private AnlAuswEinstellungPaketList(DataTable data):base("AnlAuswEinstellungPaket", data)
		{}
		#endregion
		
		#region DataObject and list creation methods
		protected override IDataObject CreateTypedDataObject()
		{
            return new AnlAuswEinstellungPaket(false);
		}
		
		protected override IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName)
        {
            return AnlAuswEinstellungPaket.Create(dataContainer, typeName);
		}
		#endregion
		#region Explicit implementation of typed list 
        
            void IExtendedMappedDataObjectList<IAnlAuswEinstellungPaket>.RemoveAt(int index)
            {
                this.RemoveAt(index);
            }
            
            IAnlAuswEinstellungPaket IExtendedMappedDataObjectList<IAnlAuswEinstellungPaket>.this[int index]
            {
	            get
                {
		            return this[index];
	            }
	            set
	            {
	                this[index] = (AnlAuswEinstellungPaket) value;
	            }
            }
            
            void IExtendedMappedDataObjectList<IAnlAuswEinstellungPaket>.Clear()
	        {
		        this.Clear();
	        }
            
            #region IExtendedMappedDataObjectList<IAnlAuswEinstellungPaket> Members


            int IExtendedMappedDataObjectList<IAnlAuswEinstellungPaket>.Count
            {
                get { return this.Count; }
            }

            bool IExtendedMappedDataObjectList<IAnlAuswEinstellungPaket>.IsReadOnly
            {
                get { return this.IsReadOnly; }
            }

            #endregion

        #endregion

            #region IAnlAuswEinstellungPaketList Members

            IAnlAuswEinstellungPaket IAnlAuswEinstellungPaketList.NewAnlAuswEinstellungPaket()
            {
                return this.NewObject();
            }

            #endregion

            #region clone/compare

            IAnlAuswEinstellungPaketList IAnlAuswEinstellungPaketList.Clone()
            {
                return (IAnlAuswEinstellungPaketList)this.Clone();
            }

            IAnlAuswEinstellungPaketList IAnlAuswEinstellungPaketList.Copy()
            {
                return (IAnlAuswEinstellungPaketList)this.Copy();
            }

            bool IAnlAuswEinstellungPaketList.Equals(IAnlAuswEinstellungPaketList obj)
            {
                return this.Equals(obj);
            }

            public override object Clone()
            {
                AnlAuswEinstellungPaketList list = new AnlAuswEinstellungPaketList(this.CloneContainer());
                list.CopyAllProperties(this, false);
                return list;
            }

            public override IDataObjectCollection Copy()
            {
                AnlAuswEinstellungPaketList list = new AnlAuswEinstellungPaketList(this.CloneContainer());
                list.CopyAllProperties(this, true);
                list.CopyAllDataProperties(this);
                return list;
            }

            #endregion

        #region IList<IAnlAuswEinstellungPaket> Members

        int IList<IAnlAuswEinstellungPaket>.IndexOf(IAnlAuswEinstellungPaket item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void IList<IAnlAuswEinstellungPaket>.Insert(int index, IAnlAuswEinstellungPaket item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void IList<IAnlAuswEinstellungPaket>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlAuswEinstellungPaket IList<IAnlAuswEinstellungPaket>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlAuswEinstellungPaket)value;
            }
        }

        #endregion

        #region ICollection<IAnlAuswEinstellungPaket> Members

        void ICollection<IAnlAuswEinstellungPaket>.Add(IAnlAuswEinstellungPaket item)
        {
            base.Add((AnlAuswEinstellungPaket)item);
        }

        void ICollection<IAnlAuswEinstellungPaket>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlAuswEinstellungPaket>.Contains(IAnlAuswEinstellungPaket item)
        {
            IDataObject d = item as IDataObject;
            if (d == null)
            {
                return false;
            }
            return this.Contains(d);
        }

        void ICollection<IAnlAuswEinstellungPaket>.CopyTo(IAnlAuswEinstellungPaket[] array, int arrayIndex)
        {
            IDataObject[] ta = new IDataObject[this.Count];
            this.CopyTo(ta, 0);
            Array.Copy(ta, 0, array, arrayIndex, ta.Length);
        }

        int ICollection<IAnlAuswEinstellungPaket>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool ICollection<IAnlAuswEinstellungPaket>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool ICollection<IAnlAuswEinstellungPaket>.Remove(IAnlAuswEinstellungPaket item)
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

            #region IEnumerable<IAnlAuswEinstellungPaket> Members

            IEnumerator<IAnlAuswEinstellungPaket> IEnumerable<IAnlAuswEinstellungPaket>.GetEnumerator()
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
