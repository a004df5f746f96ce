namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	[Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute (typeof (IAnlFoerderungsartList))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("Cockpit", "")]
	public sealed class AnlFoerderungsartList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlFoerderungsart>, IAnlFoerderungsartList {
		public AnlFoerderungsartList () : 
				base ("AnlFoerderungsart", true) {
		}

		

		private AnlFoerderungsartList (System.Data.DataTable data) : 
				base ("AnlFoerderungsart", data) {
		}

		protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject () {
			return new AnlFoerderungsart (false);
		}

		protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject (System.Data.DataRow dataContainer, string typeName) {
			return AnlFoerderungsart.Create (dataContainer, typeName);
		}
#region IExtendedMappedDataObjectList<IAnlFoerderungsart> Members
		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlFoerderungsart>.RemoveAt (int index) {
			base.RemoveAt (index);
		}

		IAnlFoerderungsart Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlFoerderungsart>.this[int index] {
			get {
				return (IAnlFoerderungsart)base[index];
			}
			set {
				base[index] = (AnlFoerderungsart)value;
			}
		}

		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlFoerderungsart>.Clear () {
			base.Clear ();
		}

		int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlFoerderungsart>.Count {
			get {
				return base.Count;
			}
		}

		bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlFoerderungsart>.IsReadOnly {
			get {
				return base.IsReadOnly;
			}
		}
#endregion

#region IAnlFoerderungsartList Members
		IAnlFoerderungsart IAnlFoerderungsartList.NewAnlFoerderungsart () {
			return base.NewObject ();
		}

		IAnlFoerderungsartList IAnlFoerderungsartList.Clone () {
			return (IAnlFoerderungsartList)Clone ();
		}

		IAnlFoerderungsartList IAnlFoerderungsartList.Copy () {
			return (IAnlFoerderungsartList)Copy ();
		}


		bool IAnlFoerderungsartList.Equals (IAnlFoerderungsartList obj) {
			return this.Equals (obj);
		}
#endregion

		public override object Clone () {
			AnlFoerderungsartList clone = new AnlFoerderungsartList (this.CloneContainer ());
			clone.CopyAllProperties (this, false);
			return clone;
		}

		public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy () {
			AnlFoerderungsartList copy = new AnlFoerderungsartList (this.CloneContainer ());
			copy.CopyAllProperties (this, true);
			copy.CopyAllDataProperties (this);
			return copy;
		}
#region IList<IAnlFoerderungsart> Members
		int System.Collections.Generic.IList<IAnlFoerderungsart>.IndexOf (IAnlFoerderungsart item) {
			return IndexOf ((Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
		}

		void System.Collections.Generic.IList<IAnlFoerderungsart>.Insert (int index, IAnlFoerderungsart item) {
			Insert (index, (Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
		}

		void System.Collections.Generic.IList<IAnlFoerderungsart>.RemoveAt (int index) {
			RemoveAt (index);
		}

		IAnlFoerderungsart System.Collections.Generic.IList<IAnlFoerderungsart>.this[int index] {
			get {
				return (IAnlFoerderungsart)this[index];
			}
			set {
				this[index] = (AnlFoerderungsart)value;
			}
		}
#endregion
#region ICollection<IAnlFoerderungsart> Members
		void System.Collections.Generic.ICollection<IAnlFoerderungsart>.Add (IAnlFoerderungsart item) {
			Add ((AnlFoerderungsart)item);
		}

		void System.Collections.Generic.ICollection<IAnlFoerderungsart>.Clear () {
			this.Clear ();
		}
		bool System.Collections.Generic.ICollection<IAnlFoerderungsart>.Contains (IAnlFoerderungsart item) {
			Torderel.Framework.Data.Daly.DataObjects.IDataObject converted = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
			if (converted == null)
				return false;
			 else
				return this.Contains (converted);
		}

		void System.Collections.Generic.ICollection<IAnlFoerderungsart>.CopyTo (IAnlFoerderungsart[] array, int arrayIndex) {
			Torderel.Framework.Data.Daly.DataObjects.IDataObject[] copy = new Torderel.Framework.Data.Daly.DataObjects.IDataObject[this.Count];
			this.CopyTo (copy, 0);
			System.Array.Copy (copy, 0, array, arrayIndex, copy.Length);
		}

		int System.Collections.Generic.ICollection<IAnlFoerderungsart>.Count {
			get {
				return base.Count;
}
		}

		bool System.Collections.Generic.ICollection<IAnlFoerderungsart>.IsReadOnly {
			get {
				return base.IsReadOnly;
			}
		}

		bool System.Collections.Generic.ICollection<IAnlFoerderungsart>.Remove (IAnlFoerderungsart item) {
			Torderel.Framework.Data.Daly.DataObjects.IDataObject converted = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
			if (converted == null)
				return false;
			int position = IndexOf (converted);
			if (position > -1) {
				RemoveAt (position);
				return true;
			}
			else
				return false;
}
#endregion
#region IEnumerable<IAnlFoerderungsart> Members

		System.Collections.Generic.IEnumerator<IAnlFoerderungsart> System.Collections.Generic.IEnumerable<IAnlFoerderungsart>.GetEnumerator () {

			for (int i = 0 ; i < Count  ; i++)
				yield return this[i];
		}
#endregion
	}
}
