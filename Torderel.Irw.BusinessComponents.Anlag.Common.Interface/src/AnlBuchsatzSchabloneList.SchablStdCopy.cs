using System;
using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region AnlBuchsatzSchabloneList

	/// <summary>
	/// Repräsentiert eine Liste von <see cref="AnlBuchsatzSchablone">AnlBuchsatzSchablone</see>-Objekten.
	/// Implementiert die Schnittstelle <see cref="IAnlBuchsatzSchabloneList">IAnlBuchsatzSchabloneList</see>.
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlBuchsatzSchabloneList))]
	public sealed class AnlBuchsatzSchabloneList : ExtendedMappedDataObjectList<AnlBuchsatzSchablone>, IAnlBuchsatzSchabloneList
	{

		#region Constructor(s)

		/// <summary>
		/// Initialisiert eine Instanz von AnlBuchsatzSchabloneList.
		/// </summary>
		public AnlBuchsatzSchabloneList() : base("AnlBuchsatzSchablone", true)
		{
		}

		private AnlBuchsatzSchabloneList(DataTable data) : base("AnlBuchsatzSchablone", data)
		{
		}

		#endregion

		#region Überschriebene Methoden

		/// <summary>
		/// Erzeugt ein neues <see cref="AnlBuchsatzSchablone">AnlBuchsatzSchablone</see>.
		/// </summary>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlBuchsatzSchablone(false);
		}
		/// <summary>
		/// Erzeugt ein neues <see cref="AnlBuchsatzSchablone">AnlBuchsatzSchablone</see>.
		/// </summary>
		/// <param name="dataContainer">Ein <see cref="DataRow">DataRow</see> mit den zu verwendenden Daten (Property-Werten).</param>
		/// <param name="typeName">Der Typname des Objektes.</param>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlBuchsatzSchablone.Create(dataContainer, typeName);
		}

		void IExtendedMappedDataObjectList<IAnlBuchsatzSchablone>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}
		IAnlBuchsatzSchablone IExtendedMappedDataObjectList<IAnlBuchsatzSchablone>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = (AnlBuchsatzSchablone)value;
			}
		}
		void IExtendedMappedDataObjectList<IAnlBuchsatzSchablone>.Clear()
		{
			base.Clear();
		}
		int IExtendedMappedDataObjectList<IAnlBuchsatzSchablone>.Count
		{
			get
			{
				return base.Count;
			}
		}
		bool IExtendedMappedDataObjectList<IAnlBuchsatzSchablone>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly;
			}
		}

		#endregion

		#region Implementierung der expliziten Schnittstelle IAnlBuchsatzSchabloneList

		IAnlBuchsatzSchablone IAnlBuchsatzSchabloneList.NewAnlBuchsatzSchablone()
		{
			return base.NewObject();
		}

		IAnlBuchsatzSchabloneList IAnlBuchsatzSchabloneList.Clone()
		{
			return (IAnlBuchsatzSchabloneList)this.Clone();
		}

		IAnlBuchsatzSchabloneList IAnlBuchsatzSchabloneList.Copy()
		{
			return (IAnlBuchsatzSchabloneList)this.Copy();
		}

		bool IAnlBuchsatzSchabloneList.Equals(IAnlBuchsatzSchabloneList obj)
		{
			return this.Equals((object)obj);
		}

		#endregion

		#region Überschriebene Object-Methoden

		/// <summary>
		/// Dupliziert diesen <see cref="AnlBuchsatzSchabloneList">AnlBuchsatzSchabloneList</see>.
		/// </summary>
		/// <returns>Ein exaktes Duplikat dieses AnlBuchsatzSchabloneList.</returns>
		public override object Clone()
		{
			AnlBuchsatzSchabloneList m = new AnlBuchsatzSchabloneList(this.CloneContainer());
			m.CopyAllProperties(this, false);
			return m;
		}
		/// <summary>
		/// Dupliziert diesen <see cref="AnlBuchsatzSchabloneList">AnlBuchsatzSchabloneList</see> inklusive der darin enthaltenen Datensätze.
		/// </summary>
		/// <returns>Eine Kopie dieser AnlBuchsatzSchabloneList.</returns>
		public override IDataObjectCollection Copy()
		{
			AnlBuchsatzSchabloneList m = new AnlBuchsatzSchabloneList(this.CloneContainer());
			m.CopyAllProperties(this, true);
			m.CopyAllDataProperties(this);
			return m;
		}

		#endregion

		#region Neuimplementierung der generischen ICollection<IAnlBuchsatzSchablone>-Schnittstelle

		int IList<IAnlBuchsatzSchablone>.IndexOf(IAnlBuchsatzSchablone item)
		{
			return base.IndexOf((IDataObject)item);
		}
		void IList<IAnlBuchsatzSchablone>.Insert(int index, IAnlBuchsatzSchablone item)
		{
			base.Insert(index, (IDataObject)item);
		}
		void IList<IAnlBuchsatzSchablone>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}
		IAnlBuchsatzSchablone IList<IAnlBuchsatzSchablone>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = (AnlBuchsatzSchablone)value;
			}
		}
		void ICollection<IAnlBuchsatzSchablone>.Add(IAnlBuchsatzSchablone item)
		{
			base.Add((AnlBuchsatzSchablone)item);
		}
		void ICollection<IAnlBuchsatzSchablone>.Clear()
		{
			base.Clear();
		}
		bool ICollection<IAnlBuchsatzSchablone>.Contains(IAnlBuchsatzSchablone item)
		{
			IDataObject dataObject = item as IDataObject;
			if (dataObject == null)
			{
				return false;
			}
			return base.Contains(dataObject);
		}
		void ICollection<IAnlBuchsatzSchablone>.CopyTo(IAnlBuchsatzSchablone[] array, int arrayIndex)
		{
			IDataObject[] dataObjectArray = new IDataObject[base.Count];
			base.CopyTo(dataObjectArray, 0);
			Array.Copy(dataObjectArray, 0, array, arrayIndex, dataObjectArray.Length);
		}
		int ICollection<IAnlBuchsatzSchablone>.Count
		{
			get
			{
				return base.Count;
			}
		}
		bool ICollection<IAnlBuchsatzSchablone>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly;
			}
		}
		bool ICollection<IAnlBuchsatzSchablone>.Remove(IAnlBuchsatzSchablone item)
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
		IEnumerator<IAnlBuchsatzSchablone> IEnumerable<IAnlBuchsatzSchablone>.GetEnumerator()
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
