using System;
using System.Collections.Generic;
using System.Data;

// Generator: Cockpit

using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// AnlInventarSofortViewList ist eine DataObjectCollection von IAnlInventarSofortViewList-Objekten
    /// </summary>
	[IrwTypeCatalogEntry(typeof(IAnlInventarSofortViewList))]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public sealed class AnlInventarSofortViewList : ExtendedMappedDataObjectList<AnlInventarSofortView>, IAnlInventarSofortViewList
	{
		#region Constructor/Destructor

		/// <summary>
		/// Konstruktor
		/// </summary>
		public AnlInventarSofortViewList() : base("AnlInventarSofortView", true)
		{
		}

		/// <summary>
        /// Konstruktor
        /// </summary>
		private AnlInventarSofortViewList(DataTable data)
			: base("AnlInventarSofortView", data)
		{
		}
		#endregion

		#region ExtendedMappedDataObjectList Overrides

		protected override IDataObject CreateTypedDataObject()
		{
			return (new AnlInventarSofortView(false));
		}

		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlInventarSofortView.Create(dataContainer, typeName);
		}
		#endregion

		#region Explicit Interface Impl instead of new

		// IExtendedMappedDataObjectList
		void IExtendedMappedDataObjectList<IAnlInventarSofortView>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlInventarSofortView IExtendedMappedDataObjectList<IAnlInventarSofortView>.this[int index]
		{ 
			get
			{
				return (this[index]);
			}

			set
			{
				this[index] = (AnlInventarSofortView)value;
			} 
		}

		void IExtendedMappedDataObjectList<IAnlInventarSofortView>.Clear()
		{
			base.Clear();
		}

		int IExtendedMappedDataObjectList<IAnlInventarSofortView>.Count
		{
			get
			{
				return base.Count;
			}
		}

		bool IExtendedMappedDataObjectList<IAnlInventarSofortView>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly;
			}
		}

		// IAnlInventarSofortViewList
		IAnlInventarSofortView IAnlInventarSofortViewList.NewAnlInventarSofortView()
		{
			return base.NewObject();
		}
        
		IAnlInventarSofortViewList IAnlInventarSofortViewList.Clone()
		{
			return ((IAnlInventarSofortViewList)Clone());
		}

		IAnlInventarSofortViewList IAnlInventarSofortViewList.Copy()
		{
			return ((IAnlInventarSofortViewList)Copy());
		}

		bool IAnlInventarSofortViewList.Equals(IAnlInventarSofortViewList obj)
		{
			return Equals(obj);
		}

		#endregion

		#region Overridden BaseClass Members

		/// <summary>
        /// erzeugt eine Kopie der Liste und der enthaltenen DataObjects mittels DataTable.Clone. 
        /// </summary>
		public override object Clone()
		{
			var newList = new AnlInventarSofortViewList(CloneContainer());
			newList.CopyAllProperties(this, false);
			return newList;
		}

		/// <summary>
        /// erzeugt eine Kopie der Liste und der enthaltenen DataObjects mittels DataTable.Copy. Die 
        /// Daten der DataObjects sowie die Status-Zustände werden ebenfalls kopiert.
        /// </summary>
		public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy()
		{
			var newList = new AnlInventarSofortViewList(CloneContainer());
			newList.CopyAllProperties(this, true);
			newList.CopyAllDataProperties(this);
			return newList;
		}

		#endregion

		#region IList<IAnlInventarSofortView> Member

		int IList<IAnlInventarSofortView>.IndexOf(IAnlInventarSofortView item)
		{
			return (IndexOf((IDataObject)item));
		}

		void IList<IAnlInventarSofortView>.Insert(int index, IAnlInventarSofortView item)
		{
			Insert(index, (IDataObject)item);
		}

		void IList<IAnlInventarSofortView>.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		IAnlInventarSofortView IList<IAnlInventarSofortView>.this[int index]
		{
			get
			{
				return (this[index]);
			}

			set
			{
				this[index] = (AnlInventarSofortView)value;
			}
		}

		#endregion

		#region ICollection<IAnlInventarSofortView> Member

		void ICollection<IAnlInventarSofortView>.Add(IAnlInventarSofortView item)
		{
			Add((AnlInventarSofortView)item);
		}

		void ICollection<IAnlInventarSofortView>.Clear()
		{
			Clear();
		}

		bool ICollection<IAnlInventarSofortView>.Contains(IAnlInventarSofortView item)
		{
			IDataObject dataObjectItem = item as IDataObject;
			if (dataObjectItem == null)
				return false;

			return (((List<IDataObject>)this).Contains(dataObjectItem));
		}

		void ICollection<IAnlInventarSofortView>.CopyTo(IAnlInventarSofortView[] array, int arrayIndex)
		{
			IDataObject[] dataObjectArray = new IDataObject[array.Length - arrayIndex];
			((List<IDataObject>)this).CopyTo(dataObjectArray, 0);
			Array.Copy(dataObjectArray, 0, array, arrayIndex, Count);
		}

		int ICollection<IAnlInventarSofortView>.Count
		{
			get { return Count; }
		}

		bool ICollection<IAnlInventarSofortView>.IsReadOnly
		{
			get { return IsReadOnly; }
		}

		bool ICollection<IAnlInventarSofortView>.Remove(IAnlInventarSofortView item)
		{
			IDataObject dataObjectItem = item as IDataObject;
			if (dataObjectItem == null)
				return false;

			int index = IndexOf(dataObjectItem);

			if (index > -1)
			{
				RemoveAt(index);
				return true;
			}

			return (false);
		}

		#endregion

		#region IEnumerable<IAnlInventarSofortView> Member

		IEnumerator<IAnlInventarSofortView> IEnumerable<IAnlInventarSofortView>.GetEnumerator()
		{
			for (int i = 0; i < Count; ++i)
			{
				yield return this[i];
			}
		}

		#endregion
	}
}
