using System;
using System.Data;
using System.Collections.Generic;

using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;

using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// This object represents the properties and methods of a list of AnlMdtWj objects.
	/// </summary>
	[IrwTypeCatalogEntry(typeof(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlMdtWjList))]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public sealed class AnlMdtWjList :
	ExtendedMappedDataObjectList<AnlMdtWj>,
	IAnlMdtWjList
	{
		#region " Class Creator "

		/// <summary>
		/// Initializes a new instance of the AnlMdtWjList class.
		/// </summary>
		public AnlMdtWjList()
			: base("AnlMdtWj", true)
		{ /* Do nothing */ }

		/// <summary>
		/// Initializes a new instance of the AnlMdtWjList class.
		/// </summary>
		/// <param name="data">DataTable to use for data access.</param>
		private AnlMdtWjList(DataTable data)
			: base("AnlMdtWj", data)
		{ /* Do nothing */ }
		#endregion


		/// <summary>
		/// Create a new typed data object of type AnlMdtWj.
		/// </summary>
		/// <returns>The instantiated data object.</returns>
		protected override IDataObject CreateTypedDataObject()
		{
			return new Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlMdtWj(false);
		}
		
		/// <summary>
		/// Create a new typed data object of type AnlMdtWj.
		/// </summary>
		/// <param name="dataContainer">DataRow containing the values.</param>
		/// <param name="typeName">Given type name of the data object.</param>
		/// <returns>The instantiated data object.</returns>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlMdtWj.Create(dataContainer, typeName);
		}

		#region " Class Methods (non-static) "

		/// <summary>Explicit interface implementation for IMappedDataObjectList.RemoveAt()</summary>
		/// <param name="index">Current index.</param>
		void IExtendedMappedDataObjectList<IAnlMdtWj>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		/// <summary>Explicit interface implementation for IMappedDataObjectList.this[int].</summary>
		/// <param name="index">Current index.</param>
		/// <value>Same as with desired type.</value>
		IAnlMdtWj IExtendedMappedDataObjectList<IAnlMdtWj>.this[int index]
		{
			get	{ return this[index]; }
			set { this[index] = (AnlMdtWj)value; }
		}

		/// <summary>Explicit interface implementation for IMappedDataObjectList.Clear()</summary>
		void IExtendedMappedDataObjectList<IAnlMdtWj>.Clear()
		{
			base.Clear();
		}

		/// <summary>Explicit interface implementation for IMappedDataObjectList.Count value.</summary>
		int IExtendedMappedDataObjectList<IAnlMdtWj>.Count { get { return base.Count; } }

		/// <summary>Explicit interface implementation for IMappedDataObjectList.IsReadOnly value.</summary>
		bool IExtendedMappedDataObjectList<IAnlMdtWj>.IsReadOnly { get { return base.IsReadOnly; } }

		/// <summary>Adds a new data object of type AnlMdtWj.</summary>
		/// <remarks>
		/// <b>Please note:</b> The AnlMdtWj is associated for DataRelation with this AnlMdtWjList.
		/// </remarks>
		/// <returns>AnlMdtWj as IData object interface.</returns>
		IAnlMdtWj IAnlMdtWjList.NewAnlMdtWj()
		{
			return base.NewObject();
		}
		#endregion

		#region " Explicit Interface Implementations "

		/// <summary>Creates a clone of this instance and returns it as type IAnlMdtWj.</summary>
		/// <returns>IAnlMdtWj type object that represents a clone of this IAnlMdtWj instance.</returns>
		/// <remarks>Difference against full copy: Keeps DBInsertedDate, DBUpdatedDate and DBPTimestamp and all not serialized protected fields.</remarks>
		IAnlMdtWjList IAnlMdtWjList.Clone()
		{
			return (IAnlMdtWjList)Clone();
		}
		
		/// <summary>Copies this instance and returns it as type IAnlMdtWj.</summary>
		IAnlMdtWjList IAnlMdtWjList.Copy()
		{
			return (IAnlMdtWjList)Copy();
		}
		
		bool IAnlMdtWjList.Equals(IAnlMdtWjList obj)
		{
			return this.Equals((object)obj);
		}

		#endregion
		
		#region " IDataObjectCollection (override) "
		/// <summary>Clones this instance of type AnlMdtWjList and returns it as a IDataObject type instance.</summary>
		/// <returns>IDataObject type clone of this instance.</returns>
		/// <remarks>
		/// The cloned instance is an independent object that represents a different element in memory,
		/// however the included rows still have to be considered in synchronization.
		/// </remarks>
		public override object Clone()
		{
			AnlMdtWjList retVal = new AnlMdtWjList(this.CloneContainer());
			retVal.CopyAllProperties(this, false);
			return retVal;
		}
		
		/// <summary>Copies this instance of type AnlMdtWjList returning a IDataObject type copy.</summary>
		/// <returns>IDataObject type copy of this instance.</returns>
		public override IDataObjectCollection Copy()
		{
			AnlMdtWjList retVal = new AnlMdtWjList(this.CloneContainer());
			retVal.CopyAllProperties(this, true);
			retVal.CopyAllDataProperties(this);
			return retVal;
		}
		#endregion

		#region " IList<IAnlMdtWj> Members "

		int IList<IAnlMdtWj>.IndexOf(IAnlMdtWj item)
		{
			return base.IndexOf((IDataObject)item);
		}

		void IList<IAnlMdtWj>.Insert(int index, IAnlMdtWj item)
		{
			base.Insert(index, (IDataObject)item);
		}

		void IList<IAnlMdtWj>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlMdtWj IList<IAnlMdtWj>.this[int index]
		{
			get	{ return (IAnlMdtWj)base[index]; }
			set {	base[index] = (AnlMdtWj)value; }
		}

		#endregion
		#region " ICollection<IAnlMdtWj> Members"

		void ICollection<IAnlMdtWj>.Add(IAnlMdtWj item)
		{
			base.Add((AnlMdtWj)item);
			return;
		}

		void ICollection<IAnlMdtWj>.Clear()
		{
			base.Clear();
		}

		bool ICollection<IAnlMdtWj>.Contains(IAnlMdtWj item)
		{
			IDataObject obj = item as IDataObject;

			if (obj == null)
			{
				return false;
			}

			return ((List<IDataObject>)this).Contains(obj);
		}

		void ICollection<IAnlMdtWj>.CopyTo(IAnlMdtWj[] array, int arrayIndex)
		{
			IDataObject[] temp = new IDataObject[array.Length - arrayIndex];
			((List<IDataObject>)this).CopyTo(temp, 0);
			Array.Copy(temp, 0, array, arrayIndex, base.Count);
		}

		int ICollection<IAnlMdtWj>.Count	{ get { return base.Count; } }

		bool ICollection<IAnlMdtWj>.IsReadOnly { get { return base.IsReadOnly; } }

		bool ICollection<IAnlMdtWj>.Remove(IAnlMdtWj item)
		{
			IDataObject obj = item as IDataObject;

			if (obj == null)
			{
				return false;
			}

			int index = this.IndexOf(obj);

			if (index > -1)
			{
				this.RemoveAt(index);
				return true;
			}

			return false;
		}

		#endregion
		#region " IEnumerable<IAnlMdtWj>"

		IEnumerator<IAnlMdtWj> IEnumerable<IAnlMdtWj>.GetEnumerator()
		{
			for (int index = 0; index < this.Count; index++)
			{
				yield return this[index];
			}
		}
		#endregion
	}
} // namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
