using System;
using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region AnlBuchsatzSchablStdList

	/// <summary>
	/// Repräsentiert eine Liste von <see cref="AnlBuchsatzSchablStd">AnlBuchsatzSchablStd</see>-Objekten.
	/// Implementiert die Schnittstelle <see cref="IAnlBuchsatzSchablStdList">IAnlBuchsatzSchablStdList</see>.
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlBuchsatzSchablStdList))]
	public sealed class AnlBuchsatzSchablStdList : ExtendedMappedDataObjectList<AnlBuchsatzSchablStd>, IAnlBuchsatzSchablStdList
	{

		#region Constructor(s)

		/// <summary>
		/// Initialisiert eine Instanz von AnlBuchsatzSchablStdList.
		/// </summary>
		public AnlBuchsatzSchablStdList() : base("AnlBuchsatzSchablStd", true)
		{
		}

		private AnlBuchsatzSchablStdList(DataTable data) : base("AnlBuchsatzSchablStd", data)
		{
		}

		#endregion

		#region Überschriebene Methoden

		/// <summary>
		/// Erzeugt ein neues <see cref="AnlBuchsatzSchablStd">AnlBuchsatzSchablStd</see>.
		/// </summary>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlBuchsatzSchablStd(false);
		}
		/// <summary>
		/// Erzeugt ein neues <see cref="AnlBuchsatzSchablStd">AnlBuchsatzSchablStd</see>.
		/// </summary>
		/// <param name="dataContainer">Ein <see cref="DataRow">DataRow</see> mit den zu verwendenden Daten (Property-Werten).</param>
		/// <param name="typeName">Der Typname des Objektes.</param>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlBuchsatzSchablStd.Create(dataContainer, typeName);
		}

		void IExtendedMappedDataObjectList<IAnlBuchsatzSchablStd>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}
		IAnlBuchsatzSchablStd IExtendedMappedDataObjectList<IAnlBuchsatzSchablStd>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = (AnlBuchsatzSchablStd)value;
			}
		}
		void IExtendedMappedDataObjectList<IAnlBuchsatzSchablStd>.Clear()
		{
			base.Clear();
		}
		int IExtendedMappedDataObjectList<IAnlBuchsatzSchablStd>.Count
		{
			get
			{
				return base.Count;
			}
		}
		bool IExtendedMappedDataObjectList<IAnlBuchsatzSchablStd>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly;
			}
		}

		#endregion

		#region Implementierung der expliziten Schnittstelle IAnlBuchsatzSchablStdList

		IAnlBuchsatzSchablStd IAnlBuchsatzSchablStdList.NewAnlBuchsatzSchablStd()
		{
			return base.NewObject();
		}

		IAnlBuchsatzSchablStdList IAnlBuchsatzSchablStdList.Clone()
		{
			return (IAnlBuchsatzSchablStdList)this.Clone();
		}

		IAnlBuchsatzSchablStdList IAnlBuchsatzSchablStdList.Copy()
		{
			return (IAnlBuchsatzSchablStdList)this.Copy();
		}

		bool IAnlBuchsatzSchablStdList.Equals(IAnlBuchsatzSchablStdList obj)
		{
			return this.Equals((object)obj);
		}

		#endregion

		#region Überschriebene Object-Methoden

		/// <summary>
		/// Dupliziert diesen <see cref="AnlBuchsatzSchablStdList">AnlBuchsatzSchablStdList</see>.
		/// </summary>
		/// <returns>Ein exaktes Duplikat dieses AnlBuchsatzSchablStdList.</returns>
		public override object Clone()
		{
			AnlBuchsatzSchablStdList m = new AnlBuchsatzSchablStdList(this.CloneContainer());
			m.CopyAllProperties(this, false);
			return m;
		}
		/// <summary>
		/// Dupliziert diesen <see cref="AnlBuchsatzSchablStdList">AnlBuchsatzSchablStdList</see> inklusive der darin enthaltenen Datensätze.
		/// </summary>
		/// <returns>Eine Kopie dieser AnlBuchsatzSchablStdList.</returns>
		public override IDataObjectCollection Copy()
		{
			AnlBuchsatzSchablStdList m = new AnlBuchsatzSchablStdList(this.CloneContainer());
			m.CopyAllProperties(this, true);
			m.CopyAllDataProperties(this);
			return m;
		}

		#endregion

		#region Neuimplementierung der generischen ICollection<IAnlBuchsatzSchablStd>-Schnittstelle

		int IList<IAnlBuchsatzSchablStd>.IndexOf(IAnlBuchsatzSchablStd item)
		{
			return base.IndexOf((IDataObject)item);
		}
		void IList<IAnlBuchsatzSchablStd>.Insert(int index, IAnlBuchsatzSchablStd item)
		{
			base.Insert(index, (IDataObject)item);
		}
		void IList<IAnlBuchsatzSchablStd>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}
		IAnlBuchsatzSchablStd IList<IAnlBuchsatzSchablStd>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = (AnlBuchsatzSchablStd)value;
			}
		}
		void ICollection<IAnlBuchsatzSchablStd>.Add(IAnlBuchsatzSchablStd item)
		{
			base.Add((AnlBuchsatzSchablStd)item);
		}
		void ICollection<IAnlBuchsatzSchablStd>.Clear()
		{
			base.Clear();
		}
		bool ICollection<IAnlBuchsatzSchablStd>.Contains(IAnlBuchsatzSchablStd item)
		{
			IDataObject dataObject = item as IDataObject;
			if (dataObject == null)
			{
				return false;
			}
			return base.Contains(dataObject);
		}
		void ICollection<IAnlBuchsatzSchablStd>.CopyTo(IAnlBuchsatzSchablStd[] array, int arrayIndex)
		{
			IDataObject[] dataObjectArray = new IDataObject[array.Length - arrayIndex];
			base.CopyTo(dataObjectArray, 0);
			Array.Copy(dataObjectArray, 0, array, arrayIndex, base.Count);
		}
		int ICollection<IAnlBuchsatzSchablStd>.Count
		{
			get
			{
				return base.Count;
			}
		}
		bool ICollection<IAnlBuchsatzSchablStd>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly;
			}
		}
		bool ICollection<IAnlBuchsatzSchablStd>.Remove(IAnlBuchsatzSchablStd item)
		{
			IDataObject dataObject = item as IDataObject;
			if (dataObject == null)
			{
				return false;
			}

			int index = base.IndexOf((IDataObject)item);
			if (index > -1)
			{
				base.RemoveAt(index);
				return true;
			}
			return false;
		}
		IEnumerator<IAnlBuchsatzSchablStd> IEnumerable<IAnlBuchsatzSchablStd>.GetEnumerator()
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
