namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("Cockpit", "")]
	[Torderel.Framework.Data.Daly.DataObjects.DBInfo (Alias="AnlFoerderungsart")]
	[System.Serializable]
	public sealed class AnlFoerderungsart : Torderel.Irw.Kernel.MappedDataObjectBase, IAnlFoerderungsart {
		[Torderel.Framework.Data.Daly.DataObjects.DataObjectCreator]
		public static AnlFoerderungsart Create (System.Data.DataRow dataContainer, string typeName) {
			AnlFoerderungsart result = new AnlFoerderungsart (false);
			result.DataContainer = dataContainer;
			result.TypeName = typeName;
			return result;
		}

		public AnlFoerderungsart () : 
				this (true) {
		}

		internal AnlFoerderungsart (bool createFromScratch) {
			if (createFromScratch) {
				Torderel.Framework.Data.Daly.DataObjects.DataObject o = Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject (null, "AnlFoerderungsart", false);
				this.DataContainer = o.DataContainer;
				this.TypeName = o.TypeName;
				this.IsNew = o.IsNew;
				this.IsNewItemAdded = o.IsNewItemAdded;
			}
		}

		public AnlFoerderungsart (System.Data.DataRow data) : 
				base (data, "AnlFoerderungsart") {
		}

		private AnlFoerderungsart (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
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

		public short FoerderId {
			get {
				return (short)GetPropertyValue (1);
			}
			set {
				SetPropertyValue (1, value);
			}
		}

		public string FBeschr {
			get {
				return (string)GetPropertyValue (2);
			}
			set {
				SetPropertyValue (2, value);
			}
		}

		public char FTyp {
			get {
				return (char)GetPropertyValue (3);
			}
			set {
				SetPropertyValue (3, value);
			}
		}

		public System.Nullable<System.Guid> FoerdGuid {
			get {
				return (System.Nullable<System.Guid>)GetPropertyValue (4);
			}
			set {
				SetPropertyValue (4, value);
			}
		}

#region IAnlFoerderungsart Members
		IAnlFoerderungsart IAnlFoerderungsart.Clone () {
			return (IAnlFoerderungsart)Clone ();
		}

		IAnlFoerderungsart IAnlFoerderungsart.Copy () {
			return (IAnlFoerderungsart)Copy ();
		}


		bool IAnlFoerderungsart.Equals (IAnlFoerderungsart obj) {
			return this.Equals (obj);
		}
#endregion
		public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone () {
			AnlFoerderungsart clone = new AnlFoerderungsart (CreateContainer ());
			clone.InitClone ();

			clone.CopyAllProperties (this);
			return clone;
		}

		public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy () {
			AnlFoerderungsart copy = new AnlFoerderungsart (CreateContainer ());
			copy.InitClone ();

			copy.CopyAllProperties (this);
			copy.CopyAllDataProperties (this);
			return copy;
		}

		

		public override string NameFromIndex (int propertyIndex) {
			return AnlFoerderungsartConstants.NameFromIndex(propertyIndex);
		}

		public override int IndexFromName (string propertyName) {
			return AnlFoerderungsartConstants.IndexFromName(propertyName);
		}

		public override object[] ToArray () {
			return new object[] { MdtId, FoerderId, FBeschr, FTyp, FoerdGuid,};
		}
#region IBaseObject Members

		System.Collections.Specialized.StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames () {
			return GetPropertyNames ();
		}
#endregion
	}
}
