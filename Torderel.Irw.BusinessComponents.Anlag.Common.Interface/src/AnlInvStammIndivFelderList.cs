namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Namespace-Import

	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Collections.Generic;
	using System.Collections;
	using System.ComponentModel.Design;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;
	
	#endregion
	
	/// <summary>
	/// TypedValueObjectList-Instanz, die als Liste <see cref="IAnlInvStammIndivFelder"/>-Instanzen 
	/// führen kann und das Kapseln der dazugehörenden Datenobjekte (IDataObject) übernimmt.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlInvStammIndivFelderList))]
	public sealed class AnlInvStammIndivFelderList : ExtendedMappedDataObjectList<AnlInvStammIndivFelder>, IAnlInvStammIndivFelderList
	{
		
		#region Öffentliche Konstruktoren
		
		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse <see cref="AnlInvStammIndivFelderList"/>.
		/// </summary>
		public AnlInvStammIndivFelderList() : base("AnlInvStammIndivFelder", true)
		{
		}
		#endregion
		
		#region Konstruktoren
		
		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse <see cref="AnlInvStammIndivFelderList" />.
		/// </summary>
		/// <param name="data">
		/// Datentabelle, welches die Daten der <see cref="AnlInvStammIndivFelder"/>s enthält.
		/// </param>
		private AnlInvStammIndivFelderList(DataTable data) : base("AnlInvStammIndivFelder", data)
		{
		}

		#endregion

		#region Public Overrides

		/// <summary>
		/// Erzeugt ein Objekt des Typs <see cref="AnlInvStammIndivFelder"/>.
		/// </summary>
		/// <returns>
		/// Instanz der Klasse <see cref="AnlInvStammIndivFelder"/>.
		/// </returns>
		protected override IDataObject CreateTypedDataObject()
        {
            return new AnlInvStammIndivFelder(false);
        }
		
		/// <summary>
		/// Erzeugt ein Objekt des Typs <see cref="AnlInvStammIndivFelder"/>.
		/// </summary>
		/// <param name="dataContainer">
		/// Datencontainer, welcher die Daten des erzeugenden Typs enthält.
		/// </param>
		/// <param name="typeName">
		/// Typname VL.AnlagenInventar.Data.AnlInvStammIndivFelder, welches die 
		/// Aufrufstelle der Typinstanziierung ist.
		/// </param>
		/// <returns>
		/// Instanz der Klasse <see cref="AnlInvStammIndivFelder"/>.
		/// </returns>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlInvStammIndivFelder.Create(dataContainer, typeName);
        }
        #endregion

        #region Explizite Schnittstellenimplementierung IExtendedMappedDataObjectList<IAnlInvStammIndivFelder>

		void IExtendedMappedDataObjectList<IAnlInvStammIndivFelder>.RemoveAt(int index)
		{
			RemoveAt(index);
		}
		
		IAnlInvStammIndivFelder IExtendedMappedDataObjectList<IAnlInvStammIndivFelder>.this[int index]
		{
			get
			{
				return this[index];
			}

			set
			{
				this[index] = (AnlInvStammIndivFelder) value;
			}
		}
		
		void IExtendedMappedDataObjectList<IAnlInvStammIndivFelder>.Clear()
		{
			Clear();
		}
		
		int IExtendedMappedDataObjectList<IAnlInvStammIndivFelder>.Count 
		{
			get
			{
				return Count;
			}
		}
		
		bool IExtendedMappedDataObjectList<IAnlInvStammIndivFelder>.IsReadOnly
		{
			get { return IsReadOnly; }
		}
		#endregion

		#region Explizite Schnittstellenimplementierung IAnlInvStammIndivFelderList

		/// <summary>
		/// Erstellt ein neues <see cref="AnlInvStammIndivFelder"/>-Objekt.
		/// </summary>
		/// <returns>
		/// Ein mit Standardwerten initialisiertes <see cref="IAnlInvStammIndivFelder"/> das noch nicht zur Liste hinzugefügt wurde.
		/// </returns>
		IAnlInvStammIndivFelder IAnlInvStammIndivFelderList.NewAnlInvStammIndivFelder()
		{
			return base.NewObject();
		}

		/// <summary>
		/// Dupliziert die Liste mit enthaltenen Datenobjekten.
		/// </summary>
		/// <returns>
		/// Ergebnis <see cref="IAnlInvStammIndivFelderList"/>.
		/// </returns>
		IAnlInvStammIndivFelderList IAnlInvStammIndivFelderList.Clone()
		{
			return (IAnlInvStammIndivFelderList)Clone();
		}

		/// <summary>
		/// Kopiert die Liste mit enthaltenen Datenobjekten.
		/// </summary>
		/// <returns>
		/// Ergebnis <see cref="IAnlInvStammIndivFelderList"/>.
		/// </returns>
		IAnlInvStammIndivFelderList IAnlInvStammIndivFelderList.Copy()
		{
			return (IAnlInvStammIndivFelderList)Copy();
		}

		/// <summary>
		/// Vergleicht diese Liste vom Typ <see cref="IAnlInvStammIndivFelderList"/> mit einem anderen und gibt wahr zurück,
		/// wenn die Objekte gleich sind.
		/// </summary>
		/// <param name="obj">
		/// Anderes <see cref="IAnlInvStammIndivFelderList"/> mit welchem verglichen werden soll.
		/// </param>
		/// <returns>
		/// Ergebnis des Vergleichs der beiden Objekte.
		/// </returns>
		[SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "equals", Justification = "c/s-Wunsch")]
		bool IAnlInvStammIndivFelderList.Equals(IAnlInvStammIndivFelderList obj)
		{
			return Equals(obj);
		}
		#endregion
	
		#region ICloneable member
		
		/// <summary>
		/// Erstellt eine eigenständige Kopie dieser <see cref="AnlInvStammIndivFelderList"/>-Instanz.
		/// </summary>
		/// <returns>
		/// Duplizierte <see cref="AnlInvStammIndivFelderList"/>.
		/// </returns>
		public override object Clone()
		{
			AnlInvStammIndivFelderList newList = new AnlInvStammIndivFelderList((DataTable)CloneContainer());

			newList.CopyAllProperties(this, false);

			return newList;
		}
		
		#endregion

		#region ICopyable member
		
		/// <summary>
		/// Erstellt eine tiefgehende Kopie dieser <see cref="AnlInvStammIndivFelderList"/>-Instanz.
		/// </summary>
		/// <returns>
		/// Verweis auf die erstellte Kopie der <see cref="AnlInvStammIndivFelderList"/>.
		/// </returns>
		public override IDataObjectCollection Copy()
		{
			AnlInvStammIndivFelderList newList = new AnlInvStammIndivFelderList((DataTable)CloneContainer());

			newList.CopyAllProperties(this, true);

			newList.CopyAllDataProperties(this);

			return newList;
		}
		#endregion

		#region Explicit IList<IAnlInvStammIndivFelder> Member

		int IList<IAnlInvStammIndivFelder>.IndexOf(IAnlInvStammIndivFelder item)
		{
			return IndexOf((IDataObject)item);
		}

		void IList<IAnlInvStammIndivFelder>.Insert(int index, IAnlInvStammIndivFelder item)
		{
			Insert(index, (IDataObject)item);
		}

		void IList<IAnlInvStammIndivFelder>.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		IAnlInvStammIndivFelder IList<IAnlInvStammIndivFelder>.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (AnlInvStammIndivFelder)value;
			}
		}

		#endregion

		#region Explicit ICollection<IAnlInvStammIndivFelder> Member

		void ICollection<IAnlInvStammIndivFelder>.Add(IAnlInvStammIndivFelder item)
		{
			Add((AnlInvStammIndivFelder)item);
		}

		void ICollection<IAnlInvStammIndivFelder>.Clear()
		{
			Clear();
		}

		bool ICollection<IAnlInvStammIndivFelder>.Contains(IAnlInvStammIndivFelder item)
		{
			IDataObject dataObject = item as IDataObject;

			if (dataObject == null)
			{
				return false;
			}

			return Contains(dataObject);
		}

		void ICollection<IAnlInvStammIndivFelder>.CopyTo(IAnlInvStammIndivFelder[] array, int arrayIndex)
		{
			IDataObject[] objectArray = new IDataObject[array.Length-arrayIndex];

			CopyTo(objectArray, 0);

			Array.Copy(objectArray, 0, array, arrayIndex, Count);
		}

		int ICollection<IAnlInvStammIndivFelder>.Count
		{
			get
			{
				return Count;
			}
		}

		bool ICollection<IAnlInvStammIndivFelder>.IsReadOnly
		{
			get { return IsReadOnly; }
		}

		bool ICollection<IAnlInvStammIndivFelder>.Remove(IAnlInvStammIndivFelder item)
		{
			IDataObject dataObject = item as IDataObject;

			if (dataObject == null)
			{
				return false;
			}

			int index = this.IndexOf(dataObject);

			if (index > -1)
			{
				this.RemoveAt(index);

				return true;
			}

			return false;
		}

		#endregion

		#region Explicit IEnumerable<IAnlInvStammIndivFelder> members

		IEnumerator<IAnlInvStammIndivFelder> IEnumerable<IAnlInvStammIndivFelder>.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}

		#endregion
	}
}
