/*
 * Typed list of AnlZotSchema objects that shows the same items through IAnlZotSchemaList,
 * IList<IAnlZotSchema> and ICollection<IAnlZotSchema>. Most interface members forward to the base
 * ExtendedMappedDataObjectList and cast between the interface and the concrete class. Because of
 * that cast, a value that is not an AnlZotSchema throws in setters and in Add. The base list gets
 * its items from CreateTypedDataObject, either empty or wrapped around an existing DataRow. Clone
 * and Copy both build a new list over the table from CloneContainer.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Security.Permissions;
	using System.CodeDom.Compiler;

	using Torderel.Framework;
	using Torderel.Framework.Data.Daly;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	/// <summary>
	/// Liste von Objekten des Typs <see cref="AnlZotSchema"/>.
	/// </summary>
	// ReSharper disable CSharpWarnings::CS1591
	[ GeneratedCode("Cockpit",""), IrwTypeCatalogEntryAttribute(typeof(IAnlZotSchemaList)) ]
	public sealed class AnlZotSchemaList : ExtendedMappedDataObjectList<AnlZotSchema>, IAnlZotSchemaList
	{
		// ReSharper disable once CSharpWarnings::CS1591
		public AnlZotSchemaList()
			: base("AnlZotSchema", true)
		{
		}
		
		/// <summary>
		/// Private, so it is reached only through Clone and Copy, which pass it the table built by
		/// CloneContainer.
		/// </summary>
		private AnlZotSchemaList(DataTable data)
			: base("AnlZotSchema", data)
		{
		}
		/// <summary>
		/// Creates an item without a container of its own, through the false path of the
		/// constructor.
		/// </summary>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlZotSchema(false);
		}

		/// <summary>
		/// Wraps an existing row through the factory instead of a constructor, keeping the given
		/// type name.
		/// </summary>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlZotSchema.Create(dataContainer, typeName);
		}

		#region IExtendedMappedDataObjectList<IAnlZotSchema>
		void IExtendedMappedDataObjectList<IAnlZotSchema>.RemoveAt(Int32 index)
		{
			this.RemoveAt(index);
		}
		
		IAnlZotSchema IExtendedMappedDataObjectList<IAnlZotSchema>.this[Int32 index]
		{
			get
			{
				return this[index];
			}
			set
			{
				// An assigned object that is not an AnlZotSchema throws InvalidCastException.
				this[index] = (AnlZotSchema)value;
			}
		}
		
		void IExtendedMappedDataObjectList<IAnlZotSchema>.Clear()
		{
			this.Clear();
		}
		
		Int32 IExtendedMappedDataObjectList<IAnlZotSchema>.Count
		{
			get
			{
				return this.Count;
			}
		}
		
		Boolean IExtendedMappedDataObjectList<IAnlZotSchema>.IsReadOnly
		{
			get
			{
				return IsReadOnly;
			}
		}
		#endregion
		#region IAnlZotSchemaList Member
		IAnlZotSchema IAnlZotSchemaList.NewAnlZotSchema()
		{
			return this.NewObject();
		}
		
		IAnlZotSchemaList IAnlZotSchemaList.Clone()
		{
			return (IAnlZotSchemaList)this.Clone();
		}
		
		IAnlZotSchemaList IAnlZotSchemaList.Copy()
		{
			return (IAnlZotSchemaList)this.Copy();
		}
		
		bool IAnlZotSchemaList.Equals(IAnlZotSchemaList obj)
		{
			return Equals(obj);
		}
		#endregion
		#region IInternalDataObjectList Member
		public override object Clone()
		{
			AnlZotSchemaList result = new AnlZotSchemaList(this.CloneContainer());
			// Clone passes false here and skips data properties; Copy passes true and also copies
			// the data properties.
			result.CopyAllProperties(this, false);
			return result;
		}
		
		public override IDataObjectCollection Copy()
		{
			AnlZotSchemaList result = new AnlZotSchemaList(this.CloneContainer());
			result.CopyAllProperties(this, true);
			result.CopyAllDataProperties(this);
			return result;
		}
		#endregion
		#region IList<IAnlZotSchema> Member
		int IList<IAnlZotSchema>.IndexOf(IAnlZotSchema item)
		{
			// The cast selects the IDataObject overload of IndexOf.
			return this.IndexOf((IDataObject)item);
		}
		
		void IList<IAnlZotSchema>.Insert(int index, IAnlZotSchema item)
		{
			this.Insert(index, (IDataObject)item);
		}
		
		void IList<IAnlZotSchema>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}
		
		IAnlZotSchema IList<IAnlZotSchema>.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (AnlZotSchema)value;
			}
		}
		#endregion
		#region ICollection<IAnlZotSchema> Member
		void ICollection<IAnlZotSchema>.Add(IAnlZotSchema item)
		{
			this.Add((AnlZotSchema)item);
		}
		
		void ICollection<IAnlZotSchema>.Clear()
		{
			this.Clear();
		}
		
		bool ICollection<IAnlZotSchema>.Contains(IAnlZotSchema item)
		{
			// The list holds only IDataObject items, so anything else is reported as absent
			// instead of failing a cast.
			IDataObject smartItem = item as IDataObject;
			if (smartItem == null)
			{
				return false;
			}
			return ((List<IDataObject>)this).Contains(smartItem);
		}
		
		void ICollection<IAnlZotSchema>.CopyTo(IAnlZotSchema[] array, int arrayIndex)
		{
			IDataObject[] objArray = new IDataObject[this.Count];
			((List<IDataObject>)this).CopyTo(objArray, 0);
			Array.Copy(objArray, 0, array, arrayIndex, objArray.Length);
		}
		
		int ICollection<IAnlZotSchema>.Count
		{
			get
			{
				return this.Count;
			}
		}
		
		bool ICollection<IAnlZotSchema>.IsReadOnly
		{
			get
			{
				return IsReadOnly;
			}
		}
		
		/// <summary>
		/// Removes only the first match found by IndexOf and reports whether anything was removed.
		/// </summary>
		bool ICollection<IAnlZotSchema>.Remove(IAnlZotSchema item)
		{
			IDataObject smartItem = item as IDataObject;
			if (smartItem == null)
			{
				return false;
			}
			int index = IndexOf(smartItem);
			if (index > -1)
			{
				RemoveAt(index);
				return true;
			}
			return false;
		}
		#endregion
		#region IEnumerable<IAnlZotSchema> Member
		/// <summary>
		/// Yields by index and reads Count on every step, so items added or removed during
		/// enumeration change what is returned.
		/// </summary>
		IEnumerator<IAnlZotSchema> IEnumerable<IAnlZotSchema>.GetEnumerator()
		{
			for (int n = 0; n < this.Count; n++)
			{
				yield return this[n];
			}
		}
		#endregion
	}
}
