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
	/// This object represents the properties and methods of a list of AnlMdtWjBereichView objects.
	/// </summary>
	[IrwTypeCatalogEntry(typeof(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlMdtWjBereichViewList))]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public sealed class AnlMdtWjBereichViewList :
	ExtendedMappedDataObjectList<AnlMdtWjBereichView>,
	IAnlMdtWjBereichViewList
	{
		#region " Class Creator "

		/// <summary>
		/// Initializes a new instance of the AnlMdtWjBereichViewList class.
		/// </summary>
		public AnlMdtWjBereichViewList()
			: base("AnlMdtWjBereichView", true)
		{ /* Do nothing */ }

		/// <summary>
		/// Initializes a new instance of the AnlMdtWjBereichViewList class.
		/// </summary>
		/// <param name="data">DataTable to use for data access.</param>
		private AnlMdtWjBereichViewList(DataTable data)
			: base("AnlMdtWjBereichView", data)
		{ /* Do nothing */ }
		#endregion


		/// <summary>
		/// Create a new typed data object of type AnlMdtWjBereichView.
		/// </summary>
		/// <returns>The instantiated data object.</returns>
		protected override IDataObject CreateTypedDataObject()
		{
			return new Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlMdtWjBereichView(false);
		}
		
		/// <summary>
		/// Create a new typed data object of type AnlMdtWjBereichView.
		/// </summary>
		/// <param name="dataContainer">DataRow containing the values.</param>
		/// <param name="typeName">Given type name of the data object.</param>
		/// <returns>The instantiated data object.</returns>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlMdtWjBereichView.Create(dataContainer, typeName);
		}

		#region " Class Methods (non-static) "

		/// <summary>Explicit interface implementation for IMappedDataObjectList.RemoveAt()</summary>
		/// <param name="index">Current index.</param>
		void IExtendedMappedDataObjectList<IAnlMdtWjBereichView>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		/// <summary>Explicit interface implementation for IMappedDataObjectList.this[int].</summary>
		/// <param name="index">Current index.</param>
		/// <value>Same as with desired type.</value>
		IAnlMdtWjBereichView IExtendedMappedDataObjectList<IAnlMdtWjBereichView>.this[int index]
		{
			get	{ return this[index]; }
			set { this[index] = (AnlMdtWjBereichView)value; }
		}

		/// <summary>Explicit interface implementation for IMappedDataObjectList.Clear()</summary>
		void IExtendedMappedDataObjectList<IAnlMdtWjBereichView>.Clear()
		{
			base.Clear();
		}

		/// <summary>Explicit interface implementation for IMappedDataObjectList.Count value.</summary>
		int IExtendedMappedDataObjectList<IAnlMdtWjBereichView>.Count { get { return base.Count; } }

		/// <summary>Explicit interface implementation for IMappedDataObjectList.IsReadOnly value.</summary>
		bool IExtendedMappedDataObjectList<IAnlMdtWjBereichView>.IsReadOnly { get { return base.IsReadOnly; } }

		/// <summary>Adds a new data object of type AnlMdtWjBereichView.</summary>
		/// <remarks>
		/// <b>Please note:</b> The AnlMdtWjBereichView is associated for DataRelation with this AnlMdtWjBereichViewList.
		/// </remarks>
		/// <returns>AnlMdtWjBereichView as IData object interface.</returns>
		IAnlMdtWjBereichView IAnlMdtWjBereichViewList.NewAnlMdtWjBereichView()
		{
			return base.NewObject();
		}
		#endregion

		#region " Explicit Interface Implementations "

		/// <summary>Creates a clone of this instance and returns it as type IAnlMdtWjBereichView.</summary>
		/// <returns>IAnlMdtWjBereichView type object that represents a clone of this IAnlMdtWjBereichView instance.</returns>
		/// <remarks>Difference against full copy: Keeps DBInsertedDate, DBUpdatedDate and DBPTimestamp and all not serialized protected fields.</remarks>
		IAnlMdtWjBereichViewList IAnlMdtWjBereichViewList.Clone()
		{
			return (IAnlMdtWjBereichViewList)Clone();
		}
		
		/// <summary>Copies this instance and returns it as type IAnlMdtWjBereichView.</summary>
		IAnlMdtWjBereichViewList IAnlMdtWjBereichViewList.Copy()
		{
			return (IAnlMdtWjBereichViewList)Copy();
		}
		
		bool IAnlMdtWjBereichViewList.Equals(IAnlMdtWjBereichViewList obj)
		{
			return this.Equals((object)obj);
		}

		#endregion
		
		#region " IDataObjectCollection (override) "
		/// <summary>Clones this instance of type AnlMdtWjBereichViewList and returns it as a IDataObject type instance.</summary>
		/// <returns>IDataObject type clone of this instance.</returns>
		/// <remarks>
		/// The cloned instance is an independent object that represents a different element in memory,
		/// however the included rows still have to be considered in synchronization.
		/// </remarks>
		public override object Clone()
		{
			AnlMdtWjBereichViewList retVal = new AnlMdtWjBereichViewList(this.CloneContainer());
			retVal.CopyAllProperties(this, false);
			return retVal;
		}
		
		/// <summary>Copies this instance of type AnlMdtWjBereichViewList returning a IDataObject type copy.</summary>
		/// <returns>IDataObject type copy of this instance.</returns>
		public override IDataObjectCollection Copy()
		{
			AnlMdtWjBereichViewList retVal = new AnlMdtWjBereichViewList(this.CloneContainer());
			retVal.CopyAllProperties(this, true);
			retVal.CopyAllDataProperties(this);
			return retVal;
		}
		#endregion

		#region " IList<IAnlMdtWjBereichView> Members "

		int IList<IAnlMdtWjBereichView>.IndexOf(IAnlMdtWjBereichView item)
		{
			return base.IndexOf((IDataObject)item);
		}

		void IList<IAnlMdtWjBereichView>.Insert(int index, IAnlMdtWjBereichView item)
		{
			base.Insert(index, (IDataObject)item);
		}

		void IList<IAnlMdtWjBereichView>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlMdtWjBereichView IList<IAnlMdtWjBereichView>.this[int index]
		{
			get	{ return (IAnlMdtWjBereichView)base[index]; }
			set {	base[index] = (AnlMdtWjBereichView)value; }
		}

		#endregion
		#region " ICollection<IAnlMdtWjBereichView> Members"

		void ICollection<IAnlMdtWjBereichView>.Add(IAnlMdtWjBereichView item)
		{
			base.Add((AnlMdtWjBereichView)item);
			return;
		}

		void ICollection<IAnlMdtWjBereichView>.Clear()
		{
			base.Clear();
		}

		bool ICollection<IAnlMdtWjBereichView>.Contains(IAnlMdtWjBereichView item)
		{
			IDataObject obj = item as IDataObject;

			if (obj == null)
			{
				return false;
			}

			return ((List<IDataObject>)this).Contains(obj);
		}

		void ICollection<IAnlMdtWjBereichView>.CopyTo(IAnlMdtWjBereichView[] array, int arrayIndex)
		{
			IDataObject[] temp = new IDataObject[this.Count];
			((List<IDataObject>)this).CopyTo(temp, 0);
			Array.Copy(temp, 0, array, arrayIndex, temp.Length);
		}

		int ICollection<IAnlMdtWjBereichView>.Count	{ get { return base.Count; } }

		bool ICollection<IAnlMdtWjBereichView>.IsReadOnly { get { return base.IsReadOnly; } }

		bool ICollection<IAnlMdtWjBereichView>.Remove(IAnlMdtWjBereichView item)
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
		#region " IEnumerable<IAnlMdtWjBereichView>"

		IEnumerator<IAnlMdtWjBereichView> IEnumerable<IAnlMdtWjBereichView>.GetEnumerator()
		{
			for (int index = 0; index < this.Count; index++)
			{
				yield return this[index];
			}
		}
		#endregion
	}
} // namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
