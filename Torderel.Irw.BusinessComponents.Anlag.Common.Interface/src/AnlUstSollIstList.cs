using System;
using System.Collections;
using System.ComponentModel;

using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>		
	/// <para>Die benutzerspezifischen Steuercodes eines Mandanten an einem bestimmten Tag für bestimmte Buchungssätze.</para>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlUstSollIstList))]
	public sealed class AnlUstSollIstList : ExtendedMappedDataObjectList<AnlUstSollIst>, IAnlUstSollIstList
	{
		#region Constructors
		
		/// <summary>
		/// Creates an empty list.
		/// </summary>
		public AnlUstSollIstList()
			: base("AnlUstSollIst", true)
		{
		}

		/// <summary>
		/// Creates a list that is based on an existing DataTable.
		/// </summary>
		/// <param name="data">DataTable with the data</param>
		private AnlUstSollIstList(System.Data.DataTable data)
			: base("AnlUstSollIst", data)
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
			return new AnlUstSollIst(false);
		}

		/// <summary>
		/// Creates a new DataObject based on a PropertyContainer and a Type.
		/// </summary>
		/// <param name="dataContainer">the PropertyContainer to base the DataObject from</param>
		/// <param name="typeName">the typeName of the DataObject to be created</param>
		/// <returns>IDataObject the new Data Object</returns>
		protected override IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName)
		{
			return AnlUstSollIst.Create(dataContainer, typeName);
		}
		#endregion Data Related Overrides
		#region IExtendedMappedDataObjectList<IAnlUstSollIst> Member
		
		/// <summary>
		/// Entfernt den IAnlUstSollIst am angegebenen Index aus der List<IAnlUstSollIst>.
		/// </summary>
		/// <param name="index">Requested index.</param>
		void IExtendedMappedDataObjectList<IAnlUstSollIst>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}
		
		/// <summary>
		/// Ruft das IAnlUstSollIst am angegebenen Index in der List<IAnlUstSollIst> ab oder legt dieses fest.
		/// </summary>
		/// <param name="index">Requested index.</param>
		IAnlUstSollIst IExtendedMappedDataObjectList<IAnlUstSollIst>.this[int index]
		{
			get { return (IAnlUstSollIst)this[index]; }
			set { this[index] = (AnlUstSollIst)value; }
		}
		
		/// <summary>
		/// Entfernt alle IAnlUstSollIst aus der List<IAnlUstSollIst>.
		/// </summary>
		void IExtendedMappedDataObjectList<IAnlUstSollIst>.Clear()
		{
			this.Clear();
		}
		
		/// <summary>
		/// Count
		/// </summary>
		int IExtendedMappedDataObjectList<IAnlUstSollIst>.Count
		{
			get
			{
				return this.Count;
			}
		}
		
		/// <summary>
		/// Schreibgeschützt
		/// </summary>
		bool IExtendedMappedDataObjectList<IAnlUstSollIst>.IsReadOnly
		{
			get
			{
				return this.IsReadOnly;
			}
		}
		
		#endregion IExtendedMappedDataObjectList<IAnlUstSollIst> Member
		
		#region IAnlUstSollIstList
		
		/// <summary>
		/// Instantiiert ein AnlUstSollIst Objekt und fügt den Container an die List an
		/// </summary>
		/// <returns>ein neues IAnlUstSollIst Objekt</returns>
		IAnlUstSollIst IAnlUstSollIstList.NewAnlUstSollIst()
		{
			return this.NewObject();
		}
		
		/// <summary>
		/// Erzeugt eine Kopie des vorhandenen IAnlUstSollIstList Objektes.
		/// Der Container der Liste wird ebenfalls kopiert.
		/// </summary>
		/// <returns>Die kopierte IAnlUstSollIstList</returns>
		IAnlUstSollIstList IAnlUstSollIstList.Clone()
		{
			return (IAnlUstSollIstList)this.Clone();
		}
		
		/// <summary>
		/// Erstellt eine Kopie des vorhandenen IAnlUstSollIstList. 
		/// Im Gegensatz zu Clone wird hier allerdings ein neuer Container erstellt.
		/// </summary>
		/// <returns>Das kopierte Objekt</returns>
		IAnlUstSollIstList IAnlUstSollIstList.Copy()
		{
			return (IAnlUstSollIstList)this.Copy();
		}
		
		/// <summary>
		/// Vergleicht das IAnlUstSollIstList-Objekt mit dem angegebenen IAnlUstSollIstList-Objekt.
		/// </summary>
		/// <returns>true, wenn die angegebene Instanz den gleichen Wert hat, andernfalls false</returns>
		bool IAnlUstSollIstList.Equals(IAnlUstSollIstList obj)
		{
			return this.Equals((object)obj);
		}
		
		#endregion IAnlUstSollIstList
		
		/// <summary>
		/// Erzeugt eine Kopie des vorhandenen Data Objektes.
		/// </summary>
		/// <returns>the copied object</returns>
		#pragma warning disable 108
		public override object Clone()
		{
			AnlUstSollIstList copyObject = new AnlUstSollIstList(this.CloneContainer());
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
			AnlUstSollIstList copyObject = new AnlUstSollIstList(this.CloneContainer());
			copyObject.CopyAllProperties(this, true);
			copyObject.CopyAllDataProperties(this);
			return copyObject;
		}
		#region IList<IAnlUstSollIst> Member

		/// <summary>
		/// Bestimmt den Index des bestimmten IAnlUstSollIst Elementes in der List<IAnlUstSollIst>.
		/// </summary>
		/// <param name="item">Das zu suchende Element.</param>
		/// <returns>Liefert -1, wenn das Element nicht in der List<IAnlUstSollIst> enthalten ist, andernfalls wird der nullbasierte Index innerhalb der List<IAnlUstSollIst> zurückgeliefert.</returns>
		int IList<IAnlUstSollIst>.IndexOf(IAnlUstSollIst item)
		{
			return base.IndexOf(item);
		}
		
		/// <summary>
		/// Fügt das Element am Index in List<IAnlUstSollIst> ein.
		/// </summary>
		/// <param name="index">Der untenständige Index an der Stelle, an der item eingefügt werden muss.</param>
		/// <param name="item">Que se va a insertar.g</param>
		void IList<IAnlUstSollIst>.Insert(int index, IAnlUstSollIst item)
		{
			base.Insert(index, item);
		}

		/// <summary>
		/// Gibt das Element am Index in der Liste wieder frei.
		/// </summary>
		/// <param name="index">Eine der nullbasierten Angaben über das erneut zu veröffentlichende Element.</param>
		void IList<IAnlUstSollIst>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		/// <summary>
		/// Ruft das IAnlUstSollIst am angegebenen Index in der List<IAnlUstSollIst> ab oder legt dieses fest.
		/// </summary>
		/// <param name="index">Requested index.</param>
		IAnlUstSollIst IList<IAnlUstSollIst>.this[int index]
		{
			get { return (IAnlUstSollIst)this[index]; }
			set { this[index] = (AnlUstSollIst)value; }
		}

		#endregion IList<IAnlUstSollIst> Member
		#region ICollection<IAnlUstSollIst> Member

		/// <summary>
		/// Adds a item to List<IAnlUstSollIst>.
		/// </summary>
		/// <param name="item">Der an die List<IAnlUstSollIst> angreifende IAnlUstSollIst.</param>
		void ICollection<IAnlUstSollIst>.Add(IAnlUstSollIst item)
		{
			this.Add((AnlUstSollIst)item);
		}

		/// <summary>
		/// Removes all items from List<IAnlUstSollIst>.
		/// </summary>
		void ICollection<IAnlUstSollIst>.Clear()
		{
			this.Clear();
		}

		/// <summary>
		/// Determines whether the IList<IAnlUstSollIst> contains a specific value.
		/// </summary>
		/// <param name="item">Der IAnlUstSollIst to locate in List<IAnlUstSollIst>.</param>
		/// <returns>Liefert true, wenn sich item in IList<IAnlUstSollIst> befindet, andernfalls false.</returns>
		bool ICollection<IAnlUstSollIst>.Contains(IAnlUstSollIst item)
		{
			IDataObject iDObj = item as IDataObject;
			if (iDObj == null)
			{
				return false;
			}
			return this.Contains(iDObj);
		}

		/// <summary>
		/// Kopiert die Elemente in List<IAnlUstSollIst> in ein kompatibles 1-dimensionales IAnlUstSollIst-Array, beginnend am angegebenen Index des Zielarrays.
		/// </summary>
		/// <param name="array">Das eindimensionale IAnlUstSollIst-Array, in das die Elemente kopiert werden.</param>
		/// <param name="arrayIndex">Der Index, mit dem in array die Kopie anfängt.</param>
		void ICollection<IAnlUstSollIst>.CopyTo(IAnlUstSollIst[] array, int arrayIndex)
		{
			IDataObject[] iDObjs = new IDataObject[this.Count];
			this.CopyTo(iDObjs, 0);
			
			// Copy to System.Array because of ko memory problems
			System.Array.Copy(iDObjs, 0, array, arrayIndex, iDObjs.Length);
		}

		/// <summary>
		/// Ruft die Anzahl der Elemente ab, die in der List<IAnlUstSollIst> enthalten sind.
		/// </summary>
		int ICollection<IAnlUstSollIst>.Count
		{
			get { return this.Count; }
		}

		/// <summary>
		/// Ruft einen Wert ab, der angibt, ob das IDataObjectCollection schreibgeschützt ist.
		/// </summary>
		bool ICollection<IAnlUstSollIst>.IsReadOnly
		{
			get { return this.IsReadOnly; }
		}

		/// <summary>
		/// Removes the first occurrence of a specific IAnlUstSollIst from List<IAnlUstSollIst>.
		/// </summary>
		/// <param name="item">Das aus List<IAnlUstSollIst> zu entfernende IAnlUstSollIst.</param>
		/// <returns>Liefert true, wenn item erfolgreich aus List<IAnlUstSollIst> entfernt wurde, andernfalls false. Diese Methode gibt auch den false zurück, wenn item in IList<IAnlUstSollIst> nicht gefunden wurde.</returns>
		bool ICollection<IAnlUstSollIst>.Remove(IAnlUstSollIst item)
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

		#endregion ICollection<IAnlUstSollIst> Member
		#region IEnumerable<IAnlUstSollIst> Member

		/// <summary>
		/// Gibt einen Enumerator zurück, der die IAnlUstSollIstList durchsucht.
		/// </summary>
		/// <returns>Ein List<IAnlUstSollIst>.Enumerator für die IAnlUstSollIstList.</returns>
		IEnumerator<IAnlUstSollIst> IEnumerable<IAnlUstSollIst>.GetEnumerator()
		{
			for (int index = 0; index < this.Count; index++)
			{
				yield return (IAnlUstSollIst)this[index];
			}
		}
		#endregion IEnumerable<IAnlUstSollIst> Member
	}
}
