using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;

using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;

#region AnlVorbelegungList
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// AnlVorbelegungList
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlVorbelegungList))]
	public sealed class AnlVorbelegungList : ExtendedMappedDataObjectList<AnlVorbelegung>, IAnlVorbelegungList
	{
		#region Ctor
		
		/// <summary>
		/// Constructor: Creates a new IMappedDataObjectList
		/// </summary>
		public AnlVorbelegungList() : base("AnlVorbelegung", true)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		private AnlVorbelegungList(DataTable data) : base("AnlVorbelegung", data)
		{
		}
		#endregion  // Ctor
		
#region IDataObjectList implementation
		/// <summary>
		/// For interface description see <see cref="DataObjectListBase.CreateTypedDataObject ()"/>
		/// </summary>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlVorbelegung(false);
		}
		
		/// <summary>
		/// For interface description see <see cref="DataObjectListBase.CreateTypedDataObject (DataRow, string)" /> 
		/// make sure you pass in the specific type name (TypeName property, but that is not accessible here)
		/// </summary>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlVorbelegung.Create(dataContainer, typeName);
		}
#endregion
		
#region IAnlVorbelegungList Implementation
		void IExtendedMappedDataObjectList<IAnlVorbelegung>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}
		
		IAnlVorbelegung IExtendedMappedDataObjectList<IAnlVorbelegung>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = (AnlVorbelegung)value;
			}
		}

		void IExtendedMappedDataObjectList<IAnlVorbelegung>.Clear()
		{
			base.Clear();
		}

		int IExtendedMappedDataObjectList<IAnlVorbelegung>.Count
		{
			get {return base.Count;}
		}

		bool IExtendedMappedDataObjectList<IAnlVorbelegung>.IsReadOnly
		{
			get {return base.IsReadOnly;}
		}
		
		/// <summary>
		/// For interface description see <see cref="IAnlVorbelegungList.NewAnlVorbelegung()" />
		/// </summary>
		IAnlVorbelegung IAnlVorbelegungList.NewAnlVorbelegung()
		{
			return NewObject();
		}		

		/// <summary>
		/// For interface description see <see cref="IAnlVorbelegungList.Clone()"/>
		/// </summary>
		IAnlVorbelegungList IAnlVorbelegungList.Clone()
		{
			return (IAnlVorbelegungList)Clone();
		}
		
		/// <summary>
		/// For interface description see <see cref="IAnlVorbelegungList.Copy()"/>
		/// </summary>
		IAnlVorbelegungList IAnlVorbelegungList.Copy()
		{
			return (IAnlVorbelegungList)Copy();
		}
		
		/// <summary>
		/// For interface description see <see cref="IAnlVorbelegungList.Equals(IAnlVorbelegungList)"/>
		/// </summary>
		bool IAnlVorbelegungList.Equals(IAnlVorbelegungList obj)
		{
			return Equals(obj);
		}
#endregion // IAnlVorbelegungList Implementation
		
#region IDataObjectList implementation
		/// <summary>
		/// For interface description see <see cref="IDataObjectList.Clone ()" />
		/// </summary>
		public override object Clone()
		{
			AnlVorbelegungList clone = new AnlVorbelegungList(this.CloneContainer());
			
			clone.CopyAllProperties(this, false);
			
			return clone;
		}
		
		/// <summary>
		/// For interface description see <see cref="IDataObjectList.Copy ()" />
		/// </summary>
		public override IDataObjectCollection Copy()
		{
			AnlVorbelegungList copy = new AnlVorbelegungList(this.CloneContainer());
			
			copy.CopyAllProperties(this, true);
			copy.CopyAllDataProperties(this);
			return copy;
		}
#endregion  // IDataObjectList implementation

#region IList<IAnlVorbelegung> Member
		
		int IList<IAnlVorbelegung>.IndexOf (IAnlVorbelegung item)
		{
			return base.IndexOf(item as IDataObject);
		}
		
		void IList<IAnlVorbelegung>.Insert (int index, IAnlVorbelegung item)
		{
			base.Insert(index, item as IDataObject);
		}
		
		void IList<IAnlVorbelegung>.RemoveAt (int index)
		{
			base.RemoveAt(index);
		}
		
		IAnlVorbelegung IList<IAnlVorbelegung>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = (AnlVorbelegung)value;
			}
		}
			
		void ICollection<IAnlVorbelegung>.Add (IAnlVorbelegung item)
		{
			base.Add((AnlVorbelegung)item);
		}
		
		void ICollection<IAnlVorbelegung>.Clear ()
		{
			base.Clear();
		}
		
		bool ICollection<IAnlVorbelegung>.Contains (IAnlVorbelegung item)
		{
			IDataObject found = item as IDataObject;
			if (found == null)
				return false;
			return ((List<IDataObject>)this).Contains(found);
		}		
		
		void ICollection<IAnlVorbelegung>.CopyTo (IAnlVorbelegung[] array, int arrayIndex)
		{
			IDataObject[] copy = new IDataObject[base.Count];
			((List<IDataObject>)this).CopyTo(copy, 0);			
			
			Array.Copy(copy, 0, array, arrayIndex, copy.Length);
		}				
		
		int ICollection<IAnlVorbelegung>.Count 
		{
			get { return base.Count; }
		}
		
		bool ICollection<IAnlVorbelegung>.IsReadOnly
		{
			get {return base.IsReadOnly;}
		}

		bool ICollection<IAnlVorbelegung>.Remove (IAnlVorbelegung item)
		{
			IDataObject candidate = item as IDataObject;
			if (candidate == null)
				return false;
				
			int index = base.IndexOf(candidate);
			if (index > -1)
			{
				base.RemoveAt(index);
				return true;
			}
			else
			{
				return false;
			}
		}		
		
		IEnumerator<IAnlVorbelegung> IEnumerable<IAnlVorbelegung>.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
				yield return (IAnlVorbelegung)this[i];
		}
#endregion
	}
}
#endregion  // AnlVorbelegungList
