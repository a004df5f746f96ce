/*
 * Wraps a table of AnlInventarStamm records as a typed list and exposes it through
 * IAnlInventarStammList and the generic list interfaces. Every explicit interface member forwards
 * to the ExtendedMappedDataObjectList base, casting between the interface type and the concrete
 * AnlInventarStamm or IDataObject on the way. The base gets new elements from the two
 * CreateTypedDataObject overrides, either empty or bound to an existing DataRow. Clone and Copy
 * build a new list over CloneContainer() and differ only in the base copy steps they run.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface  
{
# pragma warning disable 1591
#	region Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlInventarStammList

	[Torderel.Irw.Kernel.IrwTypeCatalogEntry(typeof(IAnlInventarStammList))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public sealed class AnlInventarStammList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlInventarStamm>, IAnlInventarStammList, Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInventarStamm>
	{
		/// <summary>
		/// Builds an empty list: the base gets the type name and true, whereas the private
		/// constructor hands it an existing DataTable.
		/// </summary>
		public AnlInventarStammList() : base("AnlInventarStamm", true)
		{
		}
		
		/// <summary>
		/// Only Clone and Copy call this, so that a duplicate sits on the table from CloneContainer
		/// rather than on a fresh one.
		/// </summary>
		private AnlInventarStammList(global::System.Data.DataTable data) : base("AnlInventarStamm", data)
		{
		}
		
		/// <summary>
		/// The base calls this for an element without a row; it uses the AnlInventarStamm
		/// constructor taking false.
		/// </summary>
		protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject()
		{
			return new AnlInventarStamm(false);
		}

		/// <summary>
		/// For an element bound to an existing row, the row and type name go unchanged to the
		/// static AnlInventarStamm.Create.
		/// </summary>
		protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(global::System.Data.DataRow dataContainer, string typeName)
		{
			return AnlInventarStamm.Create(dataContainer, typeName);
		}
		
#region IExtendedMappedDataObjectList implementation

		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInventarStamm>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlInventarStamm Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInventarStamm>.this[int index]
		{
			get { return base[index]; }
			// The cast means that assigning any other IAnlInventarStamm implementation throws
			// InvalidCastException, while null passes the cast.
			set { base[index] = (AnlInventarStamm)value; }
		}

		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInventarStamm>.Clear()
		{
			base.Clear();
		}

		int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInventarStamm>.Count
		{
			get { return base.Count; }
		}

		bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInventarStamm>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}

#endregion
		IAnlInventarStamm IAnlInventarStammList.NewAnlInventarStamm()
		{
			return base.NewObject();
		}

		/// <summary>
		/// The class is sealed and its Clone always returns an AnlInventarStammList, so this
		/// as-cast never yields null; Copy below is the same.
		/// </summary>
		IAnlInventarStammList IAnlInventarStammList.Clone()
		{
			return this.Clone() as IAnlInventarStammList;
		}
		
		IAnlInventarStammList IAnlInventarStammList.Copy()
		{
			return this.Copy() as IAnlInventarStammList;
		}
		
		bool IAnlInventarStammList.Equals(IAnlInventarStammList obj)
		{
			return this.Equals(obj as object);
		}

		/// <summary>
		/// Clone passes false to CopyAllProperties and skips CopyAllDataProperties, while Copy
		/// passes true and runs both.
		/// </summary>
		public override object Clone()
		{
			AnlInventarStammList cloned = new AnlInventarStammList(this.CloneContainer());
			cloned.CopyAllProperties((Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlInventarStamm>)this, false);
			return cloned;
		}

		public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy()
		{
			AnlInventarStammList copied = new AnlInventarStammList(this.CloneContainer());
			copied.CopyAllProperties((Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlInventarStamm>)this, true);
			copied.CopyAllDataProperties((Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlInventarStamm>)this);
			return copied;
		}
		#region IList<IAnlInventarStamm> Members

		int global::System.Collections.Generic.IList<IAnlInventarStamm>.IndexOf(IAnlInventarStamm item)
		{
			return base.IndexOf((Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
		}

		void global::System.Collections.Generic.IList<IAnlInventarStamm>.Insert(int index, IAnlInventarStamm item)
		{
			base.Insert(index, (Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
		}

		void global::System.Collections.Generic.IList<IAnlInventarStamm>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlInventarStamm global::System.Collections.Generic.IList<IAnlInventarStamm>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = (AnlInventarStamm)value;
			}
		}

		#endregion

		#region ICollection<IAnlInventarStamm> Members

		void global::System.Collections.Generic.ICollection<IAnlInventarStamm>.Add(IAnlInventarStamm item)
		{
			base.Add((AnlInventarStamm)item);
		}

		void global::System.Collections.Generic.ICollection<IAnlInventarStamm>.Clear()
		{
			base.Clear();
		}

		bool global::System.Collections.Generic.ICollection<IAnlInventarStamm>.Contains(IAnlInventarStamm item)
		{
			// Anything that is not an IDataObject, null included, is reported as absent without
			// reaching the base Contains.
			Torderel.Framework.Data.Daly.DataObjects.IDataObject dataObj = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
			if(dataObj == null)
			{
				return false;
			}
			return this.Contains(dataObj);
		}

		void global::System.Collections.Generic.ICollection<IAnlInventarStamm>.CopyTo(IAnlInventarStamm[] array, int arrayIndex)
		{
			// The buffer is sized to Count: the list fills it from its start and only those
			// slots are then copied into array from arrayIndex on. Too little space after
			// arrayIndex makes Array.Copy throw.
			Torderel.Framework.Data.Daly.DataObjects.IDataObject[] dataObjs = new Torderel.Framework.Data.Daly.DataObjects.IDataObject[base.Count];
			this.CopyTo(dataObjs, 0);
			global::System.Array.Copy(dataObjs, 0, array, arrayIndex, dataObjs.Length);
		}

		int global::System.Collections.Generic.ICollection<IAnlInventarStamm>.Count
		{
			get
			{
				return base.Count;
			}
		}

		bool global::System.Collections.Generic.ICollection<IAnlInventarStamm>.IsReadOnly
		{
			get
			{
				return IsReadOnly;
			}
		}

		bool global::System.Collections.Generic.ICollection<IAnlInventarStamm>.Remove(IAnlInventarStamm item)
		{
			Torderel.Framework.Data.Daly.DataObjects.IDataObject dataObj = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
			if (dataObj == null)
			{
				return false;
			}
			// Only the first match found by IndexOf is removed; if the item is absent, false is
			// returned and the list is left unchanged.
			int index = base.IndexOf(dataObj);
			if (index > -1)
			{
				base.RemoveAt(index);
				return true;
			}
			return false;
		}

		#endregion

		#region IEnumerable<IAnlInventarStamm> Members

		global::System.Collections.Generic.IEnumerator<IAnlInventarStamm> global::System.Collections.Generic.IEnumerable<IAnlInventarStamm>.GetEnumerator()
		{
			// The iterator is lazy and rereads Count on every step, and nothing here detects
			// changes made to the list during enumeration.
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}

		#endregion
	}
#pragma warning restore 1591
#	endregion
}
