namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	[Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute (typeof (IAnlFoerderInvViewList))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("Cockpit", "")]
	public sealed class AnlFoerderInvViewList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlFoerderInvView>, IAnlFoerderInvViewList {
		public AnlFoerderInvViewList () : 
				base ("AnlFoerderInvView", true) {
		}

		

		private AnlFoerderInvViewList (System.Data.DataTable data) : 
				base ("AnlFoerderInvView", data) {
		}

		protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject () {
			return new AnlFoerderInvView (false);
		}

		protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject (System.Data.DataRow dataContainer, string typeName) {
			return AnlFoerderInvView.Create (dataContainer, typeName);
		}
#region IExtendedMappedDataObjectList<IAnlFoerderInvView> Members
		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlFoerderInvView>.RemoveAt (int index) {
			base.RemoveAt (index);
		}

		IAnlFoerderInvView Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlFoerderInvView>.this[int index] {
			get {
				return (IAnlFoerderInvView)base[index];
			}
			set {
				base[index] = (AnlFoerderInvView)value;
			}
		}

		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlFoerderInvView>.Clear () {
			base.Clear ();
		}

		int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlFoerderInvView>.Count {
			get {
				return base.Count;
			}
		}

		bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlFoerderInvView>.IsReadOnly {
			get {
				return base.IsReadOnly;
			}
		}
#endregion

#region IAnlFoerderInvViewList Members
		IAnlFoerderInvView IAnlFoerderInvViewList.NewAnlFoerderInvView () {
			return base.NewObject ();
		}

		IAnlFoerderInvViewList IAnlFoerderInvViewList.Clone () {
			return (IAnlFoerderInvViewList)Clone ();
		}

		IAnlFoerderInvViewList IAnlFoerderInvViewList.Copy () {
			return (IAnlFoerderInvViewList)Copy ();
		}


		bool IAnlFoerderInvViewList.Equals (IAnlFoerderInvViewList obj) {
			return this.Equals (obj);
		}
#endregion

		public override object Clone () {
			AnlFoerderInvViewList clone = new AnlFoerderInvViewList (this.CloneContainer ());
			clone.CopyAllProperties (this, false);
			return clone;
		}

		public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy () {
			AnlFoerderInvViewList copy = new AnlFoerderInvViewList (this.CloneContainer ());
			copy.CopyAllProperties (this, true);
			copy.CopyAllDataProperties (this);
			return copy;
		}
#region IList<IAnlFoerderInvView> Members
		int System.Collections.Generic.IList<IAnlFoerderInvView>.IndexOf (IAnlFoerderInvView item) {
			return IndexOf ((Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
		}

		void System.Collections.Generic.IList<IAnlFoerderInvView>.Insert (int index, IAnlFoerderInvView item) {
			Insert (index, (Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
		}

		void System.Collections.Generic.IList<IAnlFoerderInvView>.RemoveAt (int index) {
			RemoveAt (index);
		}

		IAnlFoerderInvView System.Collections.Generic.IList<IAnlFoerderInvView>.this[int index] {
			get {
				return (IAnlFoerderInvView)this[index];
			}
			set {
				this[index] = (AnlFoerderInvView)value;
			}
		}
#endregion
#region ICollection<IAnlFoerderInvView> Members
		void System.Collections.Generic.ICollection<IAnlFoerderInvView>.Add (IAnlFoerderInvView item) {
			Add ((AnlFoerderInvView)item);
		}

		void System.Collections.Generic.ICollection<IAnlFoerderInvView>.Clear () {
			this.Clear ();
		}
		bool System.Collections.Generic.ICollection<IAnlFoerderInvView>.Contains (IAnlFoerderInvView item) {
			Torderel.Framework.Data.Daly.DataObjects.IDataObject converted = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
			if (converted == null)
				return false;
			 else
				return this.Contains (converted);
		}

		void System.Collections.Generic.ICollection<IAnlFoerderInvView>.CopyTo (IAnlFoerderInvView[] array, int arrayIndex) {
			Torderel.Framework.Data.Daly.DataObjects.IDataObject[] copy = new Torderel.Framework.Data.Daly.DataObjects.IDataObject[this.Count];
			this.CopyTo (copy, 0);
			System.Array.Copy (copy, 0, array, arrayIndex, copy.Length);
		}

		int System.Collections.Generic.ICollection<IAnlFoerderInvView>.Count {
			get {
				return base.Count;
}
		}

		bool System.Collections.Generic.ICollection<IAnlFoerderInvView>.IsReadOnly {
			get {
				return base.IsReadOnly;
			}
		}

		bool System.Collections.Generic.ICollection<IAnlFoerderInvView>.Remove (IAnlFoerderInvView item) {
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
#region IEnumerable<IAnlFoerderInvView> Members

		System.Collections.Generic.IEnumerator<IAnlFoerderInvView> System.Collections.Generic.IEnumerable<IAnlFoerderInvView>.GetEnumerator () {

			for (int i = 0 ; i < Count  ; i++)
				yield return this[i];
		}
#endregion
	}
}
