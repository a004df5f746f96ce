using System;
using System.Data;
using System.Resources;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	/// <summary>
	/// Implements an anlagen import konten.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	[DBInfo(Alias="AnlImportKonten")]
	public sealed class AnlImportKonten : MappedDataObjectBase, IAnlImportKonten {
		#region factory methods
		/// <summary>
		/// Creator method for an anlagen import konten.
		/// </summary>
		[DataObjectCreator]
		public static AnlImportKonten Create(DataRow dataContainer, string typeName) {
			return new AnlImportKonten(false) { DataContainer = dataContainer, TypeName = typeName };
		}
		#endregion

		/// <summary>
		/// Initializes a new instance of the AnlImportKonten class.
		/// </summary>
		public AnlImportKonten() : this(true) {
		}

		/// <summary>
		/// Initializes a new instance of the AnlImportKonten class.
		/// </summary>
		internal AnlImportKonten(bool createFromScratch) {
			if (createFromScratch) {
				DataObject b = DataObject.CreateDataObject(null, "AnlImportKonten", false);
				base.DataContainer = b.DataContainer;
				base.TypeName = b.TypeName;
				base.IsNew = b.IsNew;
				base.IsNewItemAdded = b.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Initializes a new instance of the AnlImportKonten class.
		/// </summary>
		public AnlImportKonten(DataRow data)
			:
			base(data, "AnlImportKonten") {
		}

		AnlImportKonten(SerializationInfo info, StreamingContext context)
			:
			base(info, context) {
		}

		/// <summary>
		/// Gets or sets the value of the field MdtId for this class.
		/// </summary>
		public int MdtId {
			get { return (int)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}

		/// <summary>
		/// Gets or sets the value of the field WjId for this class.
		/// </summary>
		public short WjId {
			get { return (short)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}

		/// <summary>
		/// Gets or sets the value of the field KontoVon for this class.
		/// </summary>
		public int KontoVon {
			get { return (int)GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }
		}

		/// <summary>
		/// Gets or sets the value of the field KontoBis for this class.
		/// </summary>
		public int KontoBis {
			get { return (int)GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }
		}

		/// <summary>
		/// Gets or sets the value of the field Funktion for this class.
		/// </summary>
		public char Funktion {
			get { return (char)GetPropertyValue(4); }
			set { SetPropertyValue(4, value); }
		}

		/// <summary>
		/// Creates a clone of this instance.
		/// </summary>
		/// <returns>
		/// A deep clone copy of this instance.
		/// </returns>
		IAnlImportKonten IAnlImportKonten.Clone() {
			return (IAnlImportKonten)Clone();
		}

		/// <summary>
		/// Creates a copy of this instance.
		/// </summary>
		/// <returns>
		/// A deep clone copy of this instance.
		/// </returns> 
		IAnlImportKonten IAnlImportKonten.Copy() {
			return (IAnlImportKonten)Copy();
		}

		/// <summary>
		/// Compares the specified object with this instance.
		/// </summary>
		/// <returns>
		/// True if both instances are equal, false otherwise.
		/// </returns>
		bool IAnlImportKonten.Equals(IAnlImportKonten obj) {
			return Equals((object)obj);
		}

		/// <summary>
		/// Creates a clone of this instance.
		/// </summary>
		/// <returns>
		/// A deep clone copy of this instance.
		/// </returns>
		/// <remarks>
		/// This method instantiates new instances of all properties of ths class by using their own
		/// clone methods. Before using the Clone method you should ensure that all property values are
		/// implicitly loaded.
		/// </remarks>
		/// <overloads>
		/// This method implements the Clone method which is defined by the IDataObject interface.
		/// </overloads>
		public override IDataObject Clone() {
			AnlImportKonten b = new AnlImportKonten(this.CreateContainer());
			b.InitClone();
			b.CopyAllProperties(this);
			return b;
		}

		/// <summary>
		/// Copies the all values.
		/// </summary>
		/// <returns>
		/// A deep clone copy of this instance.
		/// </returns> <remarks>
		/// This method instantiates new instances of all value properties of ths class by using their own
		/// clone methods. Other properties are copied by reference. Before using the Copy method you should ensure that all 
		/// value property values are implicitly loaded.
		/// </remarks>
		/// <overloads>
		/// This method implements the Copy method which is defined by the IDataObject interface.
		/// </overloads>
		public override IDataObject Copy() {
			AnlImportKonten b = new AnlImportKonten(this.CreateContainer());
			b.InitClone();
			b.CopyAllProperties(this);
			b.CopyAllDataProperties(this);
			return b;
		}

		/// <summary>
		/// Provides a subclass specific method to find the name of a property for a given property index.
		/// </summary>
		public override string NameFromIndex(int propertyIndex) {
			return AnlImportKontenConstants.NameFromIndex(propertyIndex);
		}

		/// <summary>
		/// Provides a subclass specific method to find the index of a property for a given property name.
		/// </summary>
		public override int IndexFromName(string propertyName) {
			return AnlImportKontenConstants.IndexFromName(propertyName);
		}

		/// <summary>
		/// Returns an array of all property values.
		/// </summary>
		public override object[] ToArray() {
			return new object[] {MdtId	// 0
				, WjId	// 1
				, KontoVon	// 2
				, KontoBis	// 3
				, Funktion	// 4
				};
		}

		System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames() {
			return base.GetPropertyNames();
		}
		#region Auxillary nested types

		#endregion

	} // End AnlImportKonten Class
} // End namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
