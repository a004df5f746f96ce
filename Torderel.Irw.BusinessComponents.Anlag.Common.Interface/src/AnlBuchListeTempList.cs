using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Buchungsliste
	/// </summary>
	[IrwTypeCatalogEntry(typeof(IAnlBuchListeTempList))]
	[GeneratedCode("Cockpit", "")]
	public sealed class AnlBuchListeTempList : ExtendedMappedDataObjectList<AnlBuchListeTemp>, IAnlBuchListeTempList
	{
		#region Constructors, Destructors, Initialization
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public AnlBuchListeTempList() : base("AnlBuchListeTemp", true)
		{
		}

		/// <summary>
		/// Konstruktor für Clone..
		/// </summary>
		/// <param name="data">Daten.</param>
		private AnlBuchListeTempList(DataTable data) : base("AnlBuchListeTemp", data)
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Erstellt das konkrete Objekt.
		/// </summary>
		/// <returns>Objekt vom angegebenen Typ.</returns>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlBuchListeTemp(false);
		}

		/// <summary>
		/// Erstelle das typisierte Datobject 
		/// </summary>
		/// <param name="dataContainer"> Data Row Container </param>
		/// <param name="typeName"> Type Name </param>
		/// <returns>Typisiertes DomainObject</returns>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlBuchListeTemp.Create(dataContainer, typeName);
		}
		#endregion

		#region IExtendedMappedDataObjectList<T> Members
		/// <summary>
		/// Entfernt das Element an der angegebenen Indexposition aus dem <see cref="IExtendedMappedDataObjectList<IAnlBuchListeTemp>"/> .
		/// </summary>
		/// <param name="index">Der nullbasierte Index des zu entfernenden Elements.</param>
		void IExtendedMappedDataObjectList<IAnlBuchListeTemp>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		/// <summary>
		/// Der IAnlBuchListeTemp welche der angegebenen Indexposition befindet.
		/// </summary>
		/// <param name="index">Der nullbasierte IAnlBuchListeTemp-Index des zu suchenden oder festzulegenden Elements.</param>
		IAnlBuchListeTemp IExtendedMappedDataObjectList<IAnlBuchListeTemp>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlBuchListeTemp)value; }
		}

		/// <summary>
		/// All items will be removed from the list.
		/// </summary>
		void IExtendedMappedDataObjectList<IAnlBuchListeTemp>.Clear()
		{
			base.Clear();
		}

		/// <summary>
		/// Ruft die Anzahl der Elemente im <see cref="IExtendedMappedDataObjectList<IAnlBuchListeTemp>"/>  ab.
		/// </summary>
		int IExtendedMappedDataObjectList<IAnlBuchListeTemp>.Count
		{
			get { return base.Count; }
		}

		/// <summary>
		/// Provides an indication wether the instance is read-only
		/// </summary>
		bool IExtendedMappedDataObjectList<IAnlBuchListeTemp>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}
		#endregion

		#region IAnlBuchListeTempList Members
		#region NewAnlBuchListeTemp
		IAnlBuchListeTemp IAnlBuchListeTempList.NewAnlBuchListeTemp()
		{
			return base.NewObject();
		}
		#endregion

		#region Clone/Copy/Equals
		IAnlBuchListeTempList IAnlBuchListeTempList.Clone()
		{
			return (IAnlBuchListeTempList)Clone();
		}

		IAnlBuchListeTempList IAnlBuchListeTempList.Copy()
		{
			return (IAnlBuchListeTempList)Copy();
		}

		bool IAnlBuchListeTempList.Equals(IAnlBuchListeTempList obj)
		{
			return Equals(obj);
		}
		#endregion
		#endregion

		/// <summary>
		/// Erstelle eine flache Kopie des angebenen DataObjects.
		/// </summary>
		public override object Clone()
		{
			AnlBuchListeTempList clone = new AnlBuchListeTempList(base.CloneContainer());
			clone.CopyAllProperties(this, false);
			return clone;
		}

		/// <summary>
		/// Erstelle eine tiefe Kopie des angebenen DataObjects.
		/// </summary>
		public override IDataObjectCollection Copy()
		{
			AnlBuchListeTempList copy = new AnlBuchListeTempList(base.CloneContainer());
			copy.CopyAllProperties(this, true);
			copy.CopyAllDataProperties(this);
			return copy;
		}

		#region Explizite Schnittstellenimplementierung
		#region Explicit IList<IAnlBuchListeTemp> ------------------------------
		int IList<IAnlBuchListeTemp>.IndexOf(IAnlBuchListeTemp item)
		{
			return base.IndexOf((IDataObject)item);
		}

		void IList<IAnlBuchListeTemp>.Insert(int index, IAnlBuchListeTemp item)
		{
			base.Insert(index, (IDataObject)item);
		}

		void IList<IAnlBuchListeTemp>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlBuchListeTemp IList<IAnlBuchListeTemp>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlBuchListeTemp)value; }
		}
		#endregion

		#region Explicit ICollection<IAnlBuchListeTemp> ------------------------
		void ICollection<IAnlBuchListeTemp>.Add(IAnlBuchListeTemp item)
		{
			base.Add((AnlBuchListeTemp)item);
		}

		void ICollection<IAnlBuchListeTemp>.Clear()
		{
			base.Clear();
		}

		bool ICollection<IAnlBuchListeTemp>.Contains(IAnlBuchListeTemp item)
		{
			var d = item as IDataObject;
			return d != null && base.Contains(d);
		}

		void ICollection<IAnlBuchListeTemp>.CopyTo(IAnlBuchListeTemp[] array, int arrayIndex)
		{
			IDataObject[] tmp = new IDataObject[base.Count];
			base.CopyTo(tmp, 0);
			Array.Copy(tmp, 0, array, arrayIndex, tmp.Length);
		}

		int ICollection<IAnlBuchListeTemp>.Count
		{
			get { return base.Count; }
		}

		bool ICollection<IAnlBuchListeTemp>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}

		bool ICollection<IAnlBuchListeTemp>.Remove(IAnlBuchListeTemp item)
		{
			var d = item as IDataObject;
			if (d == null)
			{
				return false;
			}
			var i = base.IndexOf(d);
			if (i > -1)
			{
				base.RemoveAt(i);
				return true;
			}
			return false;
		}
		#endregion

		#region Explicit IEnumerable<IAnlBuchListeTemp> ------------------------
		IEnumerator<IAnlBuchListeTemp> IEnumerable<IAnlBuchListeTemp>.GetEnumerator()
		{
			for (int index = 0; index < this.Count; index++)
			{
				yield return this[index];
			}
		}
		#endregion

		#endregion
	}
}
