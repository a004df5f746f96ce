namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using Torderel.Framework.Data.Daly.DataObjects;

	#region class AnlAUSW_InventarstammTempList

	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	[Torderel.Irw.Kernel.IrwTypeCatalogEntry(typeof(IAnlAUSW_InventarstammTempList))]
	public sealed class AnlAUSW_InventarstammTempList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlAUSW_InventarstammTemp>, IAnlAUSW_InventarstammTempList
	{

		public AnlAUSW_InventarstammTempList()
		: base("AnlAUSW_InventarstammTemp", true)
		{
		}

		/// <summary>
		/// Initialisiert die BO.
		/// </summary>
		/// <param name="data">Container der DataRow-Daten der BO</param>

		private AnlAUSW_InventarstammTempList(System.Data.DataTable data)
			: base("AnlAUSW_InventarstammTemp", data)
		{
		}

		/// <summary>
		/// Erstellen eines neuen AnlAUSW_InventarstammTemp
		/// </summary>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlAUSW_InventarstammTemp(false);
		}

		protected override IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName)
		{
			return AnlAUSW_InventarstammTemp.Create(dataContainer, typeName);
		}

		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAUSW_InventarstammTemp>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlAUSW_InventarstammTemp Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAUSW_InventarstammTemp>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlAUSW_InventarstammTemp)value; }
		}

		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAUSW_InventarstammTemp>.Clear()
		{
			base.Clear();
		}

		int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAUSW_InventarstammTemp>.Count
		{
			get { return base.Count; }
		}

		bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAUSW_InventarstammTemp>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}

		/// <summary>
		/// Erstellt eine IAnlAUSW_InventarstammTemp-Instanz
		/// </summary>
		/// <returns> eine IAnlAUSW_InventarstammTemp-Instanz</returns>

		IAnlAUSW_InventarstammTemp IAnlAUSW_InventarstammTempList.NewAnlAUSW_InventarstammTemp()
		{
			return base.NewObject();
		}

		/// <summary>
		/// Erstellt eine identische Kopie des Objektes.
		/// </summary>
		/// <returns>Kopiertes Objekt.</returns>

		IAnlAUSW_InventarstammTempList IAnlAUSW_InventarstammTempList.Clone()
		{
			return (IAnlAUSW_InventarstammTempList)Clone();
		}

		/// <summary>
		/// Erstellt eine identische Kopie des Objektes.
		/// </summary>
		/// <returns>Kopiertes Objekt.</returns>

		IAnlAUSW_InventarstammTempList IAnlAUSW_InventarstammTempList.Copy()
		{
			return (IAnlAUSW_InventarstammTempList)Copy();
		}

		bool IAnlAUSW_InventarstammTempList.Equals(IAnlAUSW_InventarstammTempList obj)
		{
			return Equals((object)obj);
		}

		public override object Clone()
		{
			AnlAUSW_InventarstammTempList result = new AnlAUSW_InventarstammTempList(CloneContainer());
			result.CopyAllProperties(this, false);
			return result;
		}

		public override IDataObjectCollection Copy()
		{
			AnlAUSW_InventarstammTempList result = new AnlAUSW_InventarstammTempList(CloneContainer());
			result.CopyAllProperties(this, true);
			result.CopyAllDataProperties(this);
			return result;
		}

		int System.Collections.Generic.IList<IAnlAUSW_InventarstammTemp>.IndexOf(IAnlAUSW_InventarstammTemp item)
		{
			return base.IndexOf((IDataObject)item);
		}

		void System.Collections.Generic.IList<IAnlAUSW_InventarstammTemp>.Insert(int index, IAnlAUSW_InventarstammTemp item)
		{
			base.Insert(index, (IDataObject)item);
		}

		void System.Collections.Generic.IList<IAnlAUSW_InventarstammTemp>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlAUSW_InventarstammTemp System.Collections.Generic.IList<IAnlAUSW_InventarstammTemp>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlAUSW_InventarstammTemp)value; }
		}

		void System.Collections.Generic.ICollection<IAnlAUSW_InventarstammTemp>.Add(IAnlAUSW_InventarstammTemp item)
		{
			base.Add((AnlAUSW_InventarstammTemp)item);
		}

		void System.Collections.Generic.ICollection<IAnlAUSW_InventarstammTemp>.Clear()
		{
			base.Clear();
		}

		bool System.Collections.Generic.ICollection<IAnlAUSW_InventarstammTemp>.Contains(IAnlAUSW_InventarstammTemp item)
		{
			IDataObject dataObject = item as IDataObject;
			if (dataObject == null)
			{
				return false;
			}
			return ((System.Collections.Generic.List<IDataObject>)this).Contains(dataObject);
		}

		void System.Collections.Generic.ICollection<IAnlAUSW_InventarstammTemp>.CopyTo(IAnlAUSW_InventarstammTemp[] array, int arrayIndex)
		{
			IDataObject[] dataObjectArray = new IDataObject[base.Count];
			((System.Collections.Generic.List<IDataObject>)this).CopyTo(dataObjectArray, 0);
			System.Array.Copy(dataObjectArray, 0, array, arrayIndex, dataObjectArray.Length);
		}

		int System.Collections.Generic.ICollection<IAnlAUSW_InventarstammTemp>.Count
		{
			get { return base.Count; }
		}

		bool System.Collections.Generic.ICollection<IAnlAUSW_InventarstammTemp>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}

		bool System.Collections.Generic.ICollection<IAnlAUSW_InventarstammTemp>.Remove(IAnlAUSW_InventarstammTemp item)
		{
			IDataObject dataObject = item as IDataObject;
			if (dataObject == null)
			{
				return false;
			}
			int index = base.IndexOf(dataObject);
			if (index > -1)
			{
				base.RemoveAt(index);
				return true;
			}
			return false;
		}

		System.Collections.Generic.IEnumerator<IAnlAUSW_InventarstammTemp> System.Collections.Generic.IEnumerable<IAnlAUSW_InventarstammTemp>.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}
	}

	#endregion
}
