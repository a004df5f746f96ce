/*
 * Keeps AnlWirtschaftsgut records over one DataTable and lets callers use them as
 * IAnlWirtschaftsgutList, IList<IAnlWirtschaftsgut> or the untyped base collection. The base list
 * builds its elements through the two CreateTypedDataObject overrides, either as records without a
 * row of their own or as records bound to an existing row. The typed interface members forward to
 * the untyped base members, casting between IAnlWirtschaftsgut, AnlWirtschaftsgut and IDataObject.
 * Clone and Copy both start from a copied container wrapped by the private DataTable constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Security;
using System.Security.Permissions;
using Torderel.Irw.Kernel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.Daly.DataObjects;
//--------------------------------------------------------------------
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Represents a list of AnlWirtschaftsgut-objects.<br/><br/>
	/// Generated like defined in <b>Specification Guideline 3.0</b>
	/// </summary>
	[
	GeneratedCode("Cockpit",""),
	IrwTypeCatalogEntry(typeof(IAnlWirtschaftsgutList)),
	]
	public sealed class AnlWirtschaftsgutList : ExtendedMappedDataObjectList<AnlWirtschaftsgut>, IAnlWirtschaftsgutList
	{
		/// <summary>
		/// Initializes a new instance of <see cref="AnlWirtschaftsgutList" />.
		/// </summary>
		public AnlWirtschaftsgutList()
			: base("AnlWirtschaftsgut", true)
		{
		}

		/// <summary>
		/// Creates a new instance of type <see cref="AnlWirtschaftsgutList" />
		/// </summary>
		private AnlWirtschaftsgutList(DataTable data)
			: base("AnlWirtschaftsgut", data)
		{
		}

		/// <summary>
		/// Instantiates a typed DataObject instance.
		/// </summary>
		protected override IDataObject CreateTypedDataObject()
		{
			// Passes false, so the record gets no row of its own when it is constructed.
			return new AnlWirtschaftsgut(false);
		}

		/// <summary>
		/// Instantiates a typed DataObject instance.
		/// </summary>
		protected override IDataObject CreateTypedDataObject( DataRow dataContainer, string typeName )
		{
			// Binds an existing row and type name through the record's Create factory.
			return AnlWirtschaftsgut.Create(dataContainer, typeName);
		}

		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlWirtschaftsgut>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		IAnlWirtschaftsgut Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlWirtschaftsgut>.this[int index]
		{
			get { return this[index]; }
			set { this[index] = (AnlWirtschaftsgut)value; }
		}

		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlWirtschaftsgut>.Clear()
		{
			this.Clear();
		}
		int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlWirtschaftsgut>.Count
		{
			get { return this.Count; }
		}
		bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlWirtschaftsgut>.IsReadOnly
		{
			get { return this.IsReadOnly; }
		}

		/// <summary>
		/// Creates a new AnlWirtschaftsgut.
		/// </summary>
		IAnlWirtschaftsgut IAnlWirtschaftsgutList.NewAnlWirtschaftsgut()
		{
			return this.NewObject();
		}

		/// <summary>
		/// Aus ICloneable
		/// </summary>
		/// <returns></returns>
		IAnlWirtschaftsgutList IAnlWirtschaftsgutList.Clone()
		{
			return (IAnlWirtschaftsgutList)this.Clone();
		}

		/// <summary>
		/// Together With Childs
		/// </summary>
		/// <returns></returns>
		IAnlWirtschaftsgutList IAnlWirtschaftsgutList.Copy()
		{
			return (IAnlWirtschaftsgutList)this.Copy();
		}

		/// <summary>
		/// Equals the existing list with another list
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		bool IAnlWirtschaftsgutList.Equals(IAnlWirtschaftsgutList obj)
		{
			// The explicit interface member cannot be reached through this, so the call resolves
			// to the object-based Equals of the base rather than to itself.
			return this.Equals(obj);
		}

		/// <summary>
		/// Clones this object.
		/// </summary>
		public override object Clone()
		{
			// Both Clone and Copy wrap a container from CloneContainer. Clone passes false to
			// CopyAllProperties, while Copy passes true and also calls CopyAllDataProperties.
			AnlWirtschaftsgutList temp = new AnlWirtschaftsgutList(this.CloneContainer());
			temp.CopyAllProperties(this, false);

			return temp;
		}

		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		public override IDataObjectCollection Copy()
		{
			AnlWirtschaftsgutList temp = new AnlWirtschaftsgutList(this.CloneContainer());
			temp.CopyAllProperties(this, true);
			temp.CopyAllDataProperties(this);

			return temp;
		}
		int IList<IAnlWirtschaftsgut>.IndexOf(IAnlWirtschaftsgut item)
		{
			// The direct cast to IDataObject throws InvalidCastException for an implementation
			// that is not one, whereas Contains and Remove below use as and just return false.
			return this.IndexOf((IDataObject)item);
		}

		void IList<IAnlWirtschaftsgut>.Insert(int index, IAnlWirtschaftsgut item)
		{
			this.Insert(index, (IDataObject)item);
		}

		void IList<IAnlWirtschaftsgut>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		IAnlWirtschaftsgut IList<IAnlWirtschaftsgut>.this[int index]
		{
			get { return this[index]; }
			set { this[index] = (AnlWirtschaftsgut)value; }
		}

		void ICollection<IAnlWirtschaftsgut>.Add(IAnlWirtschaftsgut item)
		{
			// The cast to the concrete record type throws for any other IAnlWirtschaftsgut
			// implementation; the indexer setter above casts the same way.
			this.Add((AnlWirtschaftsgut)item);
		}

		void ICollection<IAnlWirtschaftsgut>.Clear()
		{
			this.Clear();
		}

		bool ICollection<IAnlWirtschaftsgut>.Contains(IAnlWirtschaftsgut item)
		{
			var itm = item as IDataObject;
			if(itm == null)
			{
				return false;
			}

			return this.Contains(itm);
		}

		void ICollection<IAnlWirtschaftsgut>.CopyTo(IAnlWirtschaftsgut[] array, int arrayIndex)
		{
            // The buffer runs from arrayIndex to the end of array, and only the list's items are
            // copied into array starting at arrayIndex.
            IDataObject[] temp = new IDataObject[array.Length - arrayIndex];
            this.CopyTo(temp, 0);
            Array.Copy(temp, 0, array, arrayIndex, this.Count);
		}

		int ICollection<IAnlWirtschaftsgut>.Count
		{
			get { return this.Count; }
		}

		bool ICollection<IAnlWirtschaftsgut>.IsReadOnly
		{
			get { return this.IsReadOnly; }
		}

		bool ICollection<IAnlWirtschaftsgut>.Remove(IAnlWirtschaftsgut item)
		{
			var itm = item as IDataObject;
			if(itm == null)
			{
				return false;
			}

			var index = this.IndexOf(itm);
			if(index > -1)
			{
				this.RemoveAt(index);
				return true;
			}
			return false;
		}

		System.Collections.Generic.IEnumerator<IAnlWirtschaftsgut> System.Collections.Generic.IEnumerable<IAnlWirtschaftsgut>.GetEnumerator()
		{
			// Count is read once, so rows added while enumerating are not visited.
			var count = this.Count;
			for(var i = 0 ; i < count ; ++i)
			{
				yield return this[i];
			}
		}
	}
}
