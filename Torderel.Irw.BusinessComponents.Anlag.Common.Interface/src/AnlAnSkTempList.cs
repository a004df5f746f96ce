using System;
using System.Data;
using System.Collections.Generic;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;



namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
#line hidden

/// <summary>
/// Collection class for AnlAnSkTemp business components
/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlAnSkTempList))]
	public sealed class AnlAnSkTempList
		: ExtendedMappedDataObjectList<AnlAnSkTemp>, IAnlAnSkTempList
	{

		#region Constructors


		/// <summary>
		/// Initializes an instance of the AnlAnSkTempList class.
		/// </summary>
		public AnlAnSkTempList()
		: base("AnlAnSkTemp", true)
		{
		}


		/// <summary>
		/// Creates a new instance of the AnlAnSkTempList class from a DataTable
		/// </summary>
		/// <param name="data">container to create the instance from</param>
		private AnlAnSkTempList(DataTable data)
		: base("AnlAnSkTemp", data)
		{
		}


		/// <summary>
		/// Creates a new DataObject as an AnlAnSkTemp class
		/// </summary>
		/// <returns>The newly created DataObject</returns>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlAnSkTemp(false);
		}


		/// <summary>
		/// Creates a new AnlAnSkTemp object
		/// </summary>
		/// <param name="dataContainer">Data container</param>
		/// <param name="typeName">Object type name</param>
		/// <returns>AnlAnSkTemp object from the passed data container</returns>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlAnSkTemp.Create(dataContainer, typeName);
		}
		#endregion  // Constructors


		#region Methods


		#region IList<AnlAnSkTemp> Members
		void IExtendedMappedDataObjectList<IAnlAnSkTemp>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}


		IAnlAnSkTemp IExtendedMappedDataObjectList<IAnlAnSkTemp>.this[int index]
		{
			get { return (this as IList<IAnlAnSkTemp>)[index] ; }
			set { (this as IList<IAnlAnSkTemp>)[index] = value ; }
		}
		#endregion  // IList<AnlAnSkTemp> Members


		#region ICollection<AnlAnSkTemp> Members
		void IExtendedMappedDataObjectList<IAnlAnSkTemp>.Clear()
		{
			this.Clear();
		}


		int IExtendedMappedDataObjectList<IAnlAnSkTemp>.Count
		{
			get { return this.Count ; }
		}


		bool IExtendedMappedDataObjectList<IAnlAnSkTemp>.IsReadOnly
		{
			get { return this.IsReadOnly ; }
		}
		#endregion  // ICollection<AnlAnSkTemp> Members


		#region IAnlAnSkTempList Members
		IAnlAnSkTemp IAnlAnSkTempList.NewAnlAnSkTemp()
		{
			return this.NewObject() ;
		}


		IAnlAnSkTempList IAnlAnSkTempList.Clone()
		{
			return this.Clone() as IAnlAnSkTempList ;
		}


		IAnlAnSkTempList IAnlAnSkTempList.Copy()
		{
			return this.Copy() as IAnlAnSkTempList ;
		}


		bool IAnlAnSkTempList.Equals(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAnSkTempList obj)
		{
			return this.Equals(obj);
		}
		#endregion  // IAnlAnSkTempList Members
		#endregion  // Methods


		#region Clonable implementation


		/// <summary>
		/// Clone DataObject list
		/// </summary>
		/// <returns>copy of the object</returns>
		public override object Clone()
		{
			AnlAnSkTempList newObj = new AnlAnSkTempList(this.CloneContainer());
			newObj.CopyAllProperties(this, false);
			return newObj;
		}


		/// <summary>
		/// Make a copy of the DataObjectList
		/// </summary>
		/// <returns>copy of the DataObjectList</returns>
		public override IDataObjectCollection Copy()
		{
			AnlAnSkTempList newObj = new AnlAnSkTempList(this.CloneContainer());
			newObj.CopyAllProperties(this, true);
			newObj.CopyAllDataProperties(this);
			return newObj;
	   }
		#endregion  // Clonable implementation


		#region IList<IAnlAnSkTemp>

		int IList<IAnlAnSkTemp>.IndexOf(IAnlAnSkTemp item)
		{
			return base.IndexOf((IDataObject)item);
		}

		void IList<IAnlAnSkTemp>.Insert(int index, IAnlAnSkTemp item)
		{
			base.Insert(index, (IDataObject)item);
		}

		void IList<IAnlAnSkTemp>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlAnSkTemp IList<IAnlAnSkTemp>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlAnSkTemp)value; }
		}

		#endregion

		#region ICollection<IAnlAnSkTemp> Members

		void ICollection<IAnlAnSkTemp>.Add(IAnlAnSkTemp item)
		{
			base.Add((AnlAnSkTemp)item);
		}

		void ICollection<IAnlAnSkTemp>.Clear()
		{
			base.Clear();
		}

		bool ICollection<IAnlAnSkTemp>.Contains(IAnlAnSkTemp item)
		{
			IDataObject dataObj = item as IDataObject;
			if (dataObj == null)
			{
				return false;
			}

			return base.Contains(dataObj);
		}

		void ICollection<IAnlAnSkTemp>.CopyTo(IAnlAnSkTemp[] array, int arrayIndex)
		{
			IDataObject[] baseArray = new IDataObject[base.Count];
			base.CopyTo(baseArray, 0);
			Array.Copy(baseArray, 0, array, arrayIndex, baseArray.Length);
		}

		int ICollection<IAnlAnSkTemp>.Count
		{
			get
			{
				return base.Count;
			}
		}

		bool ICollection<IAnlAnSkTemp>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}

		bool ICollection<IAnlAnSkTemp>.Remove(IAnlAnSkTemp item)
		{
			IDataObject dataObj = item as IDataObject;
			if (dataObj == null)
			{
				return false;
			}

			int index = base.IndexOf(dataObj);
			if (index > -1)
			{
				base.RemoveAt(index);
				return true;
			}
			return false;
		}

		#endregion

		#region IEnumerable<IAnlAnSkTemp> Members

		IEnumerator<IAnlAnSkTemp> IEnumerable<IAnlAnSkTemp>.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}

		#endregion
	}

#line default
}
