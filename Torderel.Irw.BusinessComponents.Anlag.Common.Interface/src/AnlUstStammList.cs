using System;
using System.Collections;
using System.ComponentModel;

using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>		
	/// <para>Umsatzsteuerdaten pro Anlage</para>
	/// </summary>
	[IrwTypeCatalogEntry(typeof(IAnlUstStammList))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public sealed class AnlUstStammList : ExtendedMappedDataObjectList<AnlUstStamm>, IAnlUstStammList
	{
		#region Constructors
		
		/// <summary>
		/// Creates an empty list.
		/// </summary>
		public AnlUstStammList()
			: base("AnlUstStamm", true)
		{
		}

		/// <summary>
		/// Creates a list that is based on an existing DataTable.
		/// </summary>
		/// <param name="data">DataTable with the data</param>
		private AnlUstStammList(System.Data.DataTable data)
			: base("AnlUstStamm", data)
		{
		}
		#endregion Constructors
		
		#region Data Related Overrides
		
		/// <summary>
		/// Creates a new DataObject.
		/// </summary>
		/// <returns>IDataObject the new Data Object</returns>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlUstStamm(false);
		}

		/// <summary>
		/// Creates a new DataObject based on a PropertyContainer and a Type.
		/// </summary>
		/// <param name="dataContainer">the PropertyContainer to base the DataObject from</param>
		/// <param name="typeName">the typeName of the DataObject to be created</param>
		/// <returns>IDataObject the new Data Object</returns>
		protected override IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName)
		{
			return AnlUstStamm.Create(dataContainer, typeName);
		}
		#endregion Data Related Overrides
		#region IExtendedMappedDataObjectList<IAnlUstStamm> Member
		
		/// <summary>
		/// Entfernt den IAnlUstStamm am angegebenen Index aus der List<IAnlUstStamm>.
		/// </summary>
		/// <param name="index">Requested index.</param>
		void IExtendedMappedDataObjectList<IAnlUstStamm>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}
		
		/// <summary>
		/// Ruft das IAnlUstStamm am angegebenen Index in der List<IAnlUstStamm> ab oder legt dieses fest.
		/// </summary>
		/// <param name="index">Requested index.</param>
		IAnlUstStamm IExtendedMappedDataObjectList<IAnlUstStamm>.this[int index]
		{
			get { return (IAnlUstStamm)this[index]; }
			set { this[index] = (AnlUstStamm)value; }
		}
		
		/// <summary>
		/// Entfernt alle IAnlUstStamm aus der List<IAnlUstStamm>.
		/// </summary>
		void IExtendedMappedDataObjectList<IAnlUstStamm>.Clear()
		{
			this.Clear();
		}
		
		/// <summary>
		/// Count
		/// </summary>
		int IExtendedMappedDataObjectList<IAnlUstStamm>.Count
		{
			get
			{
				return this.Count;
			}
		}
		
		/// <summary>
		/// Schreibgeschützt
		/// </summary>
		bool IExtendedMappedDataObjectList<IAnlUstStamm>.IsReadOnly
		{
			get
			{
				return this.IsReadOnly;
			}
		}
		
		#endregion IExtendedMappedDataObjectList<IAnlUstStamm> Member
		
		#region IAnlUstStammList
		
		/// <summary>
		/// Instantiiert ein AnlUstStamm Objekt und fügt den Container an die List an
		/// </summary>
		/// <returns>ein neues IAnlUstStamm Objekt</returns>
		IAnlUstStamm IAnlUstStammList.NewAnlUstStamm()
		{
			return this.NewObject();
		}
		
		/// <summary>
		/// Erzeugt eine Kopie des vorhandenen IAnlUstStammList Objektes.
		/// Der Container der Liste wird ebenfalls kopiert.
		/// </summary>
		/// <returns>Die kopierte IAnlUstStammList</returns>
		IAnlUstStammList IAnlUstStammList.Clone()
		{
			return (IAnlUstStammList)this.Clone();
		}
		
		/// <summary>
		/// Erstellt eine Kopie des vorhandenen IAnlUstStammList. 
		/// Im Gegensatz zu Clone wird hier allerdings ein neuer Container erstellt.
		/// </summary>
		/// <returns>Das kopierte Objekt</returns>
		IAnlUstStammList IAnlUstStammList.Copy()
		{
			return (IAnlUstStammList)this.Copy();
		}
		
		/// <summary>
		/// Vergleicht das IAnlUstStammList-Objekt mit dem angegebenen IAnlUstStammList-Objekt.
		/// </summary>
		/// <returns>true, wenn die angegebene Instanz den gleichen Wert hat, andernfalls false</returns>
		bool IAnlUstStammList.Equals(IAnlUstStammList obj)
		{
			return this.Equals((object)obj);
		}
		
		#endregion IAnlUstStammList
		
		/// <summary>
		/// Erzeugt eine Kopie des vorhandenen Data Objektes.
		/// </summary>
		/// <returns>the copied object</returns>
		#pragma warning disable 108
		public override object Clone()
		{
			AnlUstStammList copyObject = new AnlUstStammList(this.CloneContainer());
			copyObject.CopyAllProperties(this, false);
			return copyObject;
		}
		#pragma warning restore 108
		
		/// <summary>
		/// Erstellt eine Kopie des vorhandenen IDataObjectCollection. Im Gegensatz zu Clone
		/// wird hier allerdings ein neuer Container erstellt.
		/// </summary>
		/// <returns>IDataObjectCollection das kopierte Objekt</returns>
		public override IDataObjectCollection Copy()
		{
			AnlUstStammList copyObject = new AnlUstStammList(this.CloneContainer());
			copyObject.CopyAllProperties(this, true);
			copyObject.CopyAllDataProperties(this);
			return copyObject;
		}
		#region IList<IAnlUstStamm> Member

		/// <summary>
		/// Bestimmt den Index des bestimmten IAnlUstStamm Elementes in der List<IAnlUstStamm>.
		/// </summary>
		/// <param name="item">Das zu suchende Element.</param>
		/// <returns>Liefert -1, wenn das Element nicht in der List<IAnlUstStamm> enthalten ist, andernfalls wird der nullbasierte Index innerhalb der List<IAnlUstStamm> zurückgeliefert.</returns>
		int IList<IAnlUstStamm>.IndexOf(IAnlUstStamm item)
		{
			return base.IndexOf(item);
		}
		
		/// <summary>
		/// Fügt das Element am Index in List<IAnlUstStamm> ein.
		/// </summary>
		/// <param name="index">Der untenständige Index an der Stelle, an der item eingefügt werden muss.</param>
		/// <param name="item">Que se va a insertar.g</param>
		void IList<IAnlUstStamm>.Insert(int index, IAnlUstStamm item)
		{
			base.Insert(index, item);
		}

		/// <summary>
		/// Gibt das Element am Index in der Liste wieder frei.
		/// </summary>
		/// <param name="index">Eine der nullbasierten Angaben über das erneut zu veröffentlichende Element.</param>
		void IList<IAnlUstStamm>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		/// <summary>
		/// Ruft das IAnlUstStamm am angegebenen Index in der List<IAnlUstStamm> ab oder legt dieses fest.
		/// </summary>
		/// <param name="index">Requested index.</param>
		IAnlUstStamm IList<IAnlUstStamm>.this[int index]
		{
			get { return (IAnlUstStamm)this[index]; }
			set { this[index] = (AnlUstStamm)value; }
		}

		#endregion IList<IAnlUstStamm> Member
		#region ICollection<IAnlUstStamm> Member

		/// <summary>
		/// Adds a item to List<IAnlUstStamm>.
		/// </summary>
		/// <param name="item">Der an die List<IAnlUstStamm> angreifende IAnlUstStamm.</param>
		void ICollection<IAnlUstStamm>.Add(IAnlUstStamm item)
		{
			this.Add((AnlUstStamm)item);
		}

		/// <summary>
		/// Removes all items from List<IAnlUstStamm>.
		/// </summary>
		void ICollection<IAnlUstStamm>.Clear()
		{
			this.Clear();
		}

		/// <summary>
		/// Determines whether the IList<IAnlUstStamm> contains a specific value.
		/// </summary>
		/// <param name="item">Der IAnlUstStamm to locate in List<IAnlUstStamm>.</param>
		/// <returns>Liefert true, wenn sich item in IList<IAnlUstStamm> befindet, andernfalls false.</returns>
		bool ICollection<IAnlUstStamm>.Contains(IAnlUstStamm item)
		{
			IDataObject iDObj = item as IDataObject;
			if (iDObj == null)
			{
				return false;
			}
			return this.Contains(iDObj);
		}

		/// <summary>
		/// Kopiert die Elemente in List<IAnlUstStamm> in ein kompatibles 1-dimensionales IAnlUstStamm-Array, beginnend am angegebenen Index des Zielarrays.
		/// </summary>
		/// <param name="array">Das eindimensionale IAnlUstStamm-Array, in das die Elemente kopiert werden.</param>
		/// <param name="arrayIndex">Der Index, mit dem in array die Kopie anfängt.</param>
		void ICollection<IAnlUstStamm>.CopyTo(IAnlUstStamm[] array, int arrayIndex)
		{
			IDataObject[] iDObjs = new IDataObject[this.Count];
			this.CopyTo(iDObjs, 0);
			
			// Copy to System.Array because of ko memory problems
			System.Array.Copy(iDObjs, 0, array, arrayIndex, iDObjs.Length);
		}

		/// <summary>
		/// Ruft die Anzahl der Elemente ab, die in der List<IAnlUstStamm> enthalten sind.
		/// </summary>
		int ICollection<IAnlUstStamm>.Count
		{
			get { return this.Count; }
		}

		/// <summary>
		/// Ruft einen Wert ab, der angibt, ob das IDataObjectCollection schreibgeschützt ist.
		/// </summary>
		bool ICollection<IAnlUstStamm>.IsReadOnly
		{
			get { return this.IsReadOnly; }
		}

		/// <summary>
		/// Removes the first occurrence of a specific IAnlUstStamm from List<IAnlUstStamm>.
		/// </summary>
		/// <param name="item">Das aus List<IAnlUstStamm> zu entfernende IAnlUstStamm.</param>
		/// <returns>Liefert true, wenn item erfolgreich aus List<IAnlUstStamm> entfernt wurde, andernfalls false. Diese Methode gibt auch den false zurück, wenn item in IList<IAnlUstStamm> nicht gefunden wurde.</returns>
		bool ICollection<IAnlUstStamm>.Remove(IAnlUstStamm item)
		{
			IDataObject iDObj = item as IDataObject;
			if (iDObj == null)
			{
				return false;
			}
			int index = IndexOf(iDObj);
			if (index > -1)
			{
				this.RemoveAt(index);
				return true;
			}
			return false;
		}

		#endregion ICollection<IAnlUstStamm> Member
		#region IEnumerable<IAnlUstStamm> Member

		/// <summary>
		/// Gibt einen Enumerator zurück, der die IAnlUstStammList durchsucht.
		/// </summary>
		/// <returns>Ein List<IAnlUstStamm>.Enumerator für die IAnlUstStammList.</returns>
		IEnumerator<IAnlUstStamm> IEnumerable<IAnlUstStamm>.GetEnumerator()
		{
			for (int index = 0; index < this.Count; index++)
			{
				yield return (IAnlUstStamm)this[index];
			}
		}
		#endregion IEnumerable<IAnlUstStamm> Member
	}
}
