using System;
using System.Data;
using System.Resources;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	/// <summary>
	/// Implements an anlagen info datenbank.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	[DBInfo(Alias="AnlInfoDatenbank")]
	public sealed class AnlInfoDatenbank : MappedDataObjectBase, IAnlInfoDatenbank {
		#region factory methods
		/// <summary>
		/// Creator method for an anlagen info datenbank.
		/// </summary>
		[DataObjectCreator]
		public static AnlInfoDatenbank Create(DataRow dataContainer, string typeName) {
			return new AnlInfoDatenbank(false) { DataContainer = dataContainer, TypeName = typeName };
		}
		#endregion

		/// <summary>
		/// Initializes a new instance of the AnlInfoDatenbank class.
		/// </summary>
		public AnlInfoDatenbank() : this(true) {
		}

		/// <summary>
		/// Initializes a new instance of the AnlInfoDatenbank class.
		/// </summary>
		internal AnlInfoDatenbank(bool createFromScratch) {
			if (createFromScratch) {
				DataObject b = DataObject.CreateDataObject(null, "AnlInfoDatenbank", false);
				base.DataContainer = b.DataContainer;
				base.TypeName = b.TypeName;
				base.IsNew = b.IsNew;
				base.IsNewItemAdded = b.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Initializes a new instance of the AnlInfoDatenbank class.
		/// </summary>
		public AnlInfoDatenbank(DataRow data)
			:
			base(data, "AnlInfoDatenbank") {
		}

		AnlInfoDatenbank(SerializationInfo info, StreamingContext context)
			:
			base(info, context) {
		}

		/// <summary>
		/// Gets or sets the value of the field Kennung for this class.
		/// </summary>
		public string Kennung {
			get { return (string)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}

		/// <summary>
		/// Gets or sets the value of the field Nummer1 for this class.
		/// </summary>
		public int? Nummer1 {
			get { return (int?)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}

		/// <summary>
		/// Gets or sets the value of the field Nummer2 for this class.
		/// </summary>
		public int? Nummer2 {
			get { return (int?)GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }
		}

		/// <summary>
		/// Gets or sets the value of the field Datum for this class.
		/// </summary>
		public DateTime? Datum {
			get { return (DateTime?)GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }
		}

		/// <summary>
		/// Gets or sets the value of the field Text for this class.
		/// </summary>
		public string Text {
			get { return (string)GetPropertyValue(4); }
			set { SetPropertyValue(4, value); }
		}

		/// <summary>
		/// Gets or sets the value of the field LaengeKontoNr for this class.
		/// </summary>
		public short? LaengeKontoNr {
			get { return (short?)GetPropertyValue(5); }
			set { SetPropertyValue(5, value); }
		}

		/// <summary>
		/// Gets or sets the value of the field LfdNr for this class.
		/// </summary>
		public short? LfdNr {
			get { return (short?)GetPropertyValue(6); }
			set { SetPropertyValue(6, value); }
		}

		/// <summary>
		/// Creates a clone of this instance.
		/// </summary>
		/// <returns>
		/// A deep clone copy of this instance.
		/// </returns>
		IAnlInfoDatenbank IAnlInfoDatenbank.Clone() {
			return (IAnlInfoDatenbank)Clone();
		}

		/// <summary>
		/// Creates a copy of this instance.
		/// </summary>
		/// <returns>
		/// A deep clone copy of this instance.
		/// </returns> 
		IAnlInfoDatenbank IAnlInfoDatenbank.Copy() {
			return (IAnlInfoDatenbank)Copy();
		}

		/// <summary>
		/// Compares the specified object with this instance.
		/// </summary>
		/// <returns>
		/// True if both instances are equal, false otherwise.
		/// </returns>
		bool IAnlInfoDatenbank.Equals(IAnlInfoDatenbank obj) {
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
			AnlInfoDatenbank b = new AnlInfoDatenbank(this.CreateContainer());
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
			AnlInfoDatenbank b = new AnlInfoDatenbank(this.CreateContainer());
			b.InitClone();
			b.CopyAllProperties(this);
			b.CopyAllDataProperties(this);
			return b;
		}

		/// <summary>
		/// Provides a subclass specific method to find the name of a property for a given property index.
		/// </summary>
		public override string NameFromIndex(int propertyIndex) {
			return AnlInfoDatenbankConstants.NameFromIndex(propertyIndex);
		}

		/// <summary>
		/// Provides a subclass specific method to find the index of a property for a given property name.
		/// </summary>
		public override int IndexFromName(string propertyName) {
			return AnlInfoDatenbankConstants.IndexFromName(propertyName);
		}

		/// <summary>
		/// Returns an array of all property values.
		/// </summary>
		public override object[] ToArray() {
			return new object[] {Kennung	// 0
				, Nummer1	// 1
				, Nummer2	// 2
				, Datum	// 3
				, Text	// 4
				, LaengeKontoNr	// 5
				, LfdNr	// 6
				};
		}

		System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames() {
			return base.GetPropertyNames();
		}
		#region Auxillary nested types

		#endregion

	} // End AnlInfoDatenbank Class
} // End namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
