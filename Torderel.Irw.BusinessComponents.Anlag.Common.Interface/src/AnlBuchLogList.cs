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
	/// Buchungsprotokoll
	/// </summary>
	[IrwTypeCatalogEntry(typeof(IAnlBuchLogList))]
	[GeneratedCode("Cockpit", "")]
	public sealed class AnlBuchLogList : ExtendedMappedDataObjectList<AnlBuchLog>, IAnlBuchLogList
	{
		#region Constructors, Destructors, Initialization
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public AnlBuchLogList() : base("AnlBuchLog", true)
		{
		}

		/// <summary>
		/// Konstruktor für Clone..
		/// </summary>
		/// <param name="data">Daten.</param>
		private AnlBuchLogList(DataTable data) : base("AnlBuchLog", data)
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
			return new AnlBuchLog(false);
		}

		/// <summary>
		/// Erstelle das typisierte Datobject 
		/// </summary>
		/// <param name="dataContainer"> Data Row Container </param>
		/// <param name="typeName"> Type Name </param>
		/// <returns>Typisiertes DomainObject</returns>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlBuchLog.Create(dataContainer, typeName);
		}
		#endregion

		#region IExtendedMappedDataObjectList<T> Members
		/// <summary>
		/// Entfernt das Element an der angegebenen Indexposition aus dem <see cref="IExtendedMappedDataObjectList<IAnlBuchLog>"/> .
		/// </summary>
		/// <param name="index">Der nullbasierte Index des zu entfernenden Elements.</param>
		void IExtendedMappedDataObjectList<IAnlBuchLog>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		/// <summary>
		/// Der IAnlBuchLog welche der angegebenen Indexposition befindet.
		/// </summary>
		/// <param name="index">Der nullbasierte IAnlBuchLog-Index des zu suchenden oder festzulegenden Elements.</param>
		IAnlBuchLog IExtendedMappedDataObjectList<IAnlBuchLog>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlBuchLog)value; }
		}

		/// <summary>
		/// All items will be removed from the list.
		/// </summary>
		void IExtendedMappedDataObjectList<IAnlBuchLog>.Clear()
		{
			base.Clear();
		}

		/// <summary>
		/// Ruft die Anzahl der Elemente im <see cref="IExtendedMappedDataObjectList<IAnlBuchLog>"/>  ab.
		/// </summary>
		int IExtendedMappedDataObjectList<IAnlBuchLog>.Count
		{
			get { return base.Count; }
		}

		/// <summary>
		/// Provides an indication wether the instance is read-only
		/// </summary>
		bool IExtendedMappedDataObjectList<IAnlBuchLog>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}
		#endregion

		#region IAnlBuchLogList Members
		#region NewAnlBuchLog
		IAnlBuchLog IAnlBuchLogList.NewAnlBuchLog()
		{
			return base.NewObject();
		}
		#endregion

		#region Clone/Copy/Equals
		IAnlBuchLogList IAnlBuchLogList.Clone()
		{
			return (IAnlBuchLogList)Clone();
		}

		IAnlBuchLogList IAnlBuchLogList.Copy()
		{
			return (IAnlBuchLogList)Copy();
		}

		bool IAnlBuchLogList.Equals(IAnlBuchLogList obj)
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
			AnlBuchLogList clone = new AnlBuchLogList(base.CloneContainer());
			clone.CopyAllProperties(this, false);
			return clone;
		}

		/// <summary>
		/// Erstelle eine tiefe Kopie des angebenen DataObjects.
		/// </summary>
		public override IDataObjectCollection Copy()
		{
			AnlBuchLogList copy = new AnlBuchLogList(base.CloneContainer());
			copy.CopyAllProperties(this, true);
			copy.CopyAllDataProperties(this);
			return copy;
		}

		#region Explizite Schnittstellenimplementierung
		#region Explicit IList<IAnlBuchLog> ------------------------------
		int IList<IAnlBuchLog>.IndexOf(IAnlBuchLog item)
		{
			return base.IndexOf((IDataObject)item);
		}

		void IList<IAnlBuchLog>.Insert(int index, IAnlBuchLog item)
		{
			base.Insert(index, (IDataObject)item);
		}

		void IList<IAnlBuchLog>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlBuchLog IList<IAnlBuchLog>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlBuchLog)value; }
		}
		#endregion

		#region Explicit ICollection<IAnlBuchLog> ------------------------
		void ICollection<IAnlBuchLog>.Add(IAnlBuchLog item)
		{
			base.Add((AnlBuchLog)item);
		}

		void ICollection<IAnlBuchLog>.Clear()
		{
			base.Clear();
		}

		bool ICollection<IAnlBuchLog>.Contains(IAnlBuchLog item)
		{
			var d = item as IDataObject;
			return d != null && base.Contains(d);
		}

		void ICollection<IAnlBuchLog>.CopyTo(IAnlBuchLog[] array, int arrayIndex)
		{
			IDataObject[] tmp = new IDataObject[array.Length - arrayIndex];
			base.CopyTo(tmp, 0);
			Array.Copy(tmp, 0, array, arrayIndex, base.Count);
		}

		int ICollection<IAnlBuchLog>.Count
		{
			get { return base.Count; }
		}

		bool ICollection<IAnlBuchLog>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}

		bool ICollection<IAnlBuchLog>.Remove(IAnlBuchLog item)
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

		#region Explicit IEnumerable<IAnlBuchLog> ------------------------
		IEnumerator<IAnlBuchLog> IEnumerable<IAnlBuchLog>.GetEnumerator()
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
