namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	[Torderel.Framework.Data.Daly.DataObjects.DBInfo (Alias="AnlFoerdInv")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("Cockpit", "")]
	[System.Serializable]
	public sealed class AnlFoerdInv : Torderel.Irw.Kernel.MappedDataObjectBase, IAnlFoerdInv {
		[Torderel.Framework.Data.Daly.DataObjects.DataObjectCreator]
		public static AnlFoerdInv Create (System.Data.DataRow dataContainer, string typeName) {
			AnlFoerdInv result = new AnlFoerdInv (false);
			result.DataContainer = dataContainer;
			result.TypeName = typeName;
			return result;
		}

		public AnlFoerdInv () : 
				this (true) {
		}

		internal AnlFoerdInv (bool createFromScratch) {
			if (createFromScratch) {
				Torderel.Framework.Data.Daly.DataObjects.DataObject o = Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject (null, "AnlFoerdInv", false);
				this.DataContainer = o.DataContainer;
				this.TypeName = o.TypeName;
				this.IsNew = o.IsNew;
				this.IsNewItemAdded = o.IsNewItemAdded;
			}
		}

		public AnlFoerdInv (System.Data.DataRow data) : 
				base (data, "AnlFoerdInv") {
		}

		private AnlFoerdInv (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base (info, context) {
		}

		public int MdtId {
			get {
				return (int)GetPropertyValue (0);
			}
			set {
				SetPropertyValue (0, value);
			}
		}

		public short Bereich {
			get {
				return (short)GetPropertyValue (1);
			}
			set {
				SetPropertyValue (1, value);
			}
		}

		public short WjId {
			get {
				return (short)GetPropertyValue (2);
			}
			set {
				SetPropertyValue (2, value);
			}
		}

		public int WgId {
			get {
				return (int)GetPropertyValue (3);
			}
			set {
				SetPropertyValue (3, value);
			}
		}

		public short FoerderId {
			get {
				return (short)GetPropertyValue (4);
			}
			set {
				SetPropertyValue (4, value);
			}
		}

		public System.Nullable<decimal> FAbschrInd {
			get {
				return (System.Nullable<decimal>)GetPropertyValue (5);
			}
			set {
				SetPropertyValue (5, value);
			}
		}

		public System.Nullable<decimal> FAB {
			get {
				return (System.Nullable<decimal>)GetPropertyValue (6);
			}
			set {
				SetPropertyValue (6, value);
			}
		}

		public System.Nullable<decimal> FEB {
			get {
				return (System.Nullable<decimal>)GetPropertyValue (7);
			}
			set {
				SetPropertyValue (7, value);
			}
		}

		public System.Nullable<decimal> FAbschrAB {
			get {
				return (System.Nullable<decimal>)GetPropertyValue (8);
			}
			set {
				SetPropertyValue (8, value);
			}
		}

		public System.Nullable<decimal> FAbschrEB {
			get {
				return (System.Nullable<decimal>)GetPropertyValue (9);
			}
			set {
				SetPropertyValue (9, value);
			}
		}

		public System.Nullable<decimal> FBwAB {
			get {
				return (System.Nullable<decimal>)GetPropertyValue (10);
			}
			set {
				SetPropertyValue (10, value);
			}
		}

		public System.Nullable<decimal> FBwEB {
			get {
				return (System.Nullable<decimal>)GetPropertyValue (11);
			}
			set {
				SetPropertyValue (11, value);
			}
		}

		public System.Nullable<int> FNd {
			get {
				return (System.Nullable<int>)GetPropertyValue (12);
			}
			set {
				SetPropertyValue (12, value);
			}
		}

		public System.Nullable<decimal> FProz {
			get {
				return (System.Nullable<decimal>)GetPropertyValue (13);
			}
			set {
				SetPropertyValue (13, value);
			}
		}

		public object FlagFAbschrInd {
			get {
				return (object)GetPropertyValue (14);
			}
			set {
				SetPropertyValue (14, value);
			}
		}

		public object FlagFNd {
			get {
				return (object)GetPropertyValue (15);
			}
			set {
				SetPropertyValue (15, value);
			}
		}

		public object FlagFProz {
			get {
				return (object)GetPropertyValue (16);
			}
			set {
				SetPropertyValue (16, value);
			}
		}

		public char FlagFAbschrIndAbLj {
			get {
				return (char)GetPropertyValue (17);
			}
			set {
				SetPropertyValue (17, value);
			}
		}

#region IAnlFoerdInv Members
		IAnlFoerdInv IAnlFoerdInv.Clone () {
			return (IAnlFoerdInv)Clone ();
		}

		IAnlFoerdInv IAnlFoerdInv.Copy () {
			return (IAnlFoerdInv)Copy ();
		}


		bool IAnlFoerdInv.Equals (IAnlFoerdInv obj) {
			return this.Equals (obj);
		}
#endregion
		public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone () {
			AnlFoerdInv clone = new AnlFoerdInv (CreateContainer ());
			clone.InitClone ();

			clone.CopyAllProperties (this);
			return clone;
		}

		public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy () {
			AnlFoerdInv copy = new AnlFoerdInv (CreateContainer ());
			copy.InitClone ();

			copy.CopyAllProperties (this);
			copy.CopyAllDataProperties (this);
			return copy;
		}

		

		public override string NameFromIndex (int propertyIndex) {
			return AnlFoerdInvConstants.NameFromIndex(propertyIndex);
		}

		public override int IndexFromName (string propertyName) {
			return AnlFoerdInvConstants.IndexFromName(propertyName);
		}

		public override object[] ToArray () {
			return new object[] { MdtId, Bereich, WjId, WgId, FoerderId, FAbschrInd, FAB, FEB, FAbschrAB, FAbschrEB, FBwAB, FBwEB, FNd, FProz, FlagFAbschrInd, FlagFNd, FlagFProz, FlagFAbschrIndAbLj,};
		}
#region IBaseObject Members

		System.Collections.Specialized.StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames () {
			return GetPropertyNames ();
		}
#endregion
	}
}
