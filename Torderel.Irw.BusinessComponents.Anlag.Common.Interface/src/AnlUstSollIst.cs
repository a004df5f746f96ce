using System;
using System.Data;
using System.CodeDom.Compiler;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region AnlUstSollIst class

	/// <summary>
	/// AnlUstSollIst Data Object.
	/// </summary>
	///
	/// <remarks>
	/// Description:<br />
	/// Created:06.09.2010 08:24:57<br />
	///	Generated with Cockpit, v2.0.16.1 - Build:WS_Spring_2010 1.0.4<br />
	/// - New base class: MappedDataObject<br />
	/// Generated vom:06.09.2010 10:33:29<br /><br />
	///
	/// <br/>Diese Klasse ist teil der BusinessComponents des TORDEREL IRW Projektes.<br />
	///
	/// </remarks>
	[Serializable()]
	[GeneratedCode("Cockpit", "")]
	[DBInfo(Alias = "AnlUstSollIst")]
	public sealed class AnlUstSollIst : MappedDataObjectBase, IAnlUstSollIst, IBaseObject
	{
		#region AnlUstSollIst property accessors

		/// <summary>
		/// Gibt oder setzt die Mandantennummer.
		/// </summary>
		public int MdtId
		{
			get { return (int)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}

		/// <summary>
		/// Gibt oder setzt in welchem Bereich, 1=Stamm sonst einzelne Wirtschaftsjahr
		/// </summary>
		public short Bereich
		{
			get { return (short)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}

		/// <summary>
		/// Gibt oder setzt die eindeutige Wirtschaftsguternummer
		/// </summary>
		public int WgId
		{
			get { return (int)GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }
		}

		/// <summary>
		/// Gibt oder setzt das Änderungsdatum
		/// </summary>
		public DateTime Datum
		{
			get { return (DateTime)GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Abschreibungsartenschlüssel
		/// Muslibedingt ist das Feld auch als C1 Feld aufzufassen.
		/// </summary>
		public string BsArt
		{
			get { return (string)GetPropertyValue(4); }
			set { SetPropertyValue(4, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Sollbetrag für den Monat 12
		/// </summary>
		public decimal Soll12
		{
			get { return (decimal)GetPropertyValue(5); }
			set { SetPropertyValue(5, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Istbetrag für den Monat 12
		/// </summary>
		public decimal Ist12
		{
			get { return (decimal)GetPropertyValue(6); }
			set { SetPropertyValue(6, value); }
		}

		/// <summary>
		/// Gibt oder setzt eine Variable, die für jeden Monat gesetzt wird wenn die Abschreibung vorhanden ist.
		/// </summary>
		public char? FlagBetrag
		{
			get { return (char?)GetPropertyValue(7); }
			set { SetPropertyValue(7, value); }
		}

		public int UstId
		{
			get { return (int)GetPropertyValue(8); }
			set { SetPropertyValue(8, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Sollbetrag für den Monat 1
		/// </summary>
		public decimal Soll01
		{
			get { return (decimal)GetPropertyValue(9); }
			set { SetPropertyValue(9, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Sollbetrag für den Monat 2
		/// </summary>
		public decimal Soll02
		{
			get { return (decimal)GetPropertyValue(10); }
			set { SetPropertyValue(10, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Sollbetrag für den Monat 3
		/// </summary>
		public decimal Soll03
		{
			get { return (decimal)GetPropertyValue(11); }
			set { SetPropertyValue(11, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Sollbetrag für den Monat 4
		/// </summary>
		public decimal Soll04
		{
			get { return (decimal)GetPropertyValue(12); }
			set { SetPropertyValue(12, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Sollbetrag für den Monat 5
		/// </summary>
		public decimal Soll05
		{
			get { return (decimal)GetPropertyValue(13); }
			set { SetPropertyValue(13, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Sollbetrag für den Monat 6
		/// </summary>
		public decimal Soll06
		{
			get { return (decimal)GetPropertyValue(14); }
			set { SetPropertyValue(14, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Sollbetrag für den Monat 7
		/// </summary>
		public decimal Soll07
		{
			get { return (decimal)GetPropertyValue(15); }
			set { SetPropertyValue(15, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Sollbetrag für den Monat 8
		/// </summary>
		public decimal Soll08
		{
			get { return (decimal)GetPropertyValue(16); }
			set { SetPropertyValue(16, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Sollbetrag für den Monat 9
		/// </summary>
		public decimal Soll09
		{
			get { return (decimal)GetPropertyValue(17); }
			set { SetPropertyValue(17, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Sollbetrag für den Monat 10
		/// </summary>
		public decimal Soll10
		{
			get { return (decimal)GetPropertyValue(18); }
			set { SetPropertyValue(18, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Sollbetrag für den Monat 11
		/// </summary>
		public decimal Soll11
		{
			get { return (decimal)GetPropertyValue(19); }
			set { SetPropertyValue(19, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Istbetrag für den Monat 1
		/// </summary>
		public decimal Ist01
		{
			get { return (decimal)GetPropertyValue(20); }
			set { SetPropertyValue(20, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Istbetrag für den Monat 2
		/// </summary>
		public decimal Ist02
		{
			get { return (decimal)GetPropertyValue(21); }
			set { SetPropertyValue(21, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Istbetrag für den Monat 3
		/// </summary>
		public decimal Ist03
		{
			get { return (decimal)GetPropertyValue(22); }
			set { SetPropertyValue(22, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Istbetrag für den Monat 4
		/// </summary>
		public decimal Ist04
		{
			get { return (decimal)GetPropertyValue(23); }
			set { SetPropertyValue(23, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Istbetrag für den Monat 5
		/// </summary>
		public decimal Ist05
		{
			get { return (decimal)GetPropertyValue(24); }
			set { SetPropertyValue(24, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Istbetrag für den Monat 6
		/// </summary>
		public decimal Ist06
		{
			get { return (decimal)GetPropertyValue(25); }
			set { SetPropertyValue(25, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Istbetrag für den Monat 7
		/// </summary>
		public decimal Ist07
		{
			get { return (decimal)GetPropertyValue(26); }
			set { SetPropertyValue(26, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Istbetrag für den Monat 8
		/// </summary>
		public decimal Ist08
		{
			get { return (decimal)GetPropertyValue(27); }
			set { SetPropertyValue(27, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Istbetrag für den Monat 9
		/// </summary>
		public decimal Ist09
		{
			get { return (decimal)GetPropertyValue(28); }
			set { SetPropertyValue(28, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Istbetrag für den Monat 10
		/// </summary>
		public decimal Ist10
		{
			get { return (decimal)GetPropertyValue(29); }
			set { SetPropertyValue(29, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Istbetrag für den Monat 11
		/// </summary>
		public decimal Ist11
		{
			get { return (decimal)GetPropertyValue(30); }
			set { SetPropertyValue(30, value); }
		}
		#endregion

		#region AnlUstSollIst CreatorAttribute

		/// <summary>
		/// Create a new data object.<br />
		/// This method is marked with <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute"/><br />
		/// for the data loader to create instances of this data object.
		/// </summary>
		/// <param name="dataContainer"></param>
		/// <param name="typeName"></param>
		/// <returns></returns>
		[DataObjectCreator]
		public static new AnlUstSollIst Create(DataRow dataContainer, string typeName)
		{
			return new AnlUstSollIst(false) { DataContainer = dataContainer, TypeName = typeName };
		}
		#endregion

		#region standard constructors and serialization constructor

		/// <summary>
		/// Initializes a new instance of this class by creating a null association.
		/// </summary>
		/// <returns></returns>
		public AnlUstSollIst()
			: this(true)
		{ }

		/// <summary>
		/// Dynamic constructor to init data object.
		/// </summary>
		/// <param name="createFromScratch"></param>
		/// <returns></returns>
		internal AnlUstSollIst(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject data = (DataObject)DataObject.CreateDataObject(
					null, "AnlUstSollIst", false);

				DataContainer = data.DataContainer;
				TypeName = data.TypeName;
				IsNew = data.IsNew;
				IsNewItemAdded = data.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Default constructor to create from data row.
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public AnlUstSollIst(DataRow data)
			: base(data, "AnlUstSollIst")
		{
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		private AnlUstSollIst(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region standard IMetaAcc implementations

		#region IAnlUstSollIst Members

		IAnlUstSollIst IAnlUstSollIst.Clone()
		{
			return (IAnlUstSollIst)Clone();
		}

		IAnlUstSollIst IAnlUstSollIst.Copy()
		{
			return (IAnlUstSollIst)Copy();
		}

		bool IAnlUstSollIst.Equals(IAnlUstSollIst obj)
		{
			return this.Equals(obj);
		}
		#endregion

		#endregion

		#region IObjectClone Members

		/// <summary>
		/// Returns a clone of the data object.<br />
		/// The references in the clone are to the current data object!
		/// Only use it if you can make sure that you do not change the
		/// source and the clone in parallel.
		/// </summary>
		/// <returns></returns>
		public override IDataObject Clone()
		{
			AnlUstSollIst cloneDO = new AnlUstSollIst(CreateContainer());

			cloneDO.InitClone();

			cloneDO.CopyAllProperties(this);

			return cloneDO;
		}

		/// <summary>
		/// Returns a new copy of the data object.<br />
		/// The references in the new copy a completely new ones,
		/// no reference is made to the current data object.
		/// </summary>
		/// <returns></returns>
		public override IDataObject Copy()
		{
			AnlUstSollIst copyDO = new AnlUstSollIst(CreateContainer());

			copyDO.InitClone();

			copyDO.CopyAllProperties(this);
			copyDO.CopyAllDataProperties(this);

			return copyDO;
		}
		#endregion

		#region IBaseObject Members

		/// <summary>
		/// Gets the object name from index.
		/// </summary>
		/// <param name="propertyIndex"></param>
		/// <returns></returns>
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlUstSollIstConstants.NameFromIndex(propertyIndex);
		}

		/// <summary>
		/// Gets the index from object name.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		public override int IndexFromName(string propertyName)
		{
			return AnlUstSollIstConstants.IndexFromName(propertyName);
		}

		/// <summary>
		/// Represents all DO properties as a linear array.
		/// </summary>
		/// <returns></returns>
		public override object[] ToArray()
		{
			return new object[]
			{
			MdtId,
			Bereich,
			WgId,
			Datum,
			BsArt,
			Soll12,
			Ist12,
			FlagBetrag,
			UstId,
			Soll01,
			Soll02,
			Soll03,
			Soll04,
			Soll05,
			Soll06,
			Soll07,
			Soll08,
			Soll09,
			Soll10,
			Soll11,
			Ist01,
			Ist02,
			Ist03,
			Ist04,
			Ist05,
			Ist06,
			Ist07,
			Ist08,
			Ist09,
			Ist10,
			Ist11
			};
		}

		System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}
		#endregion
	}
	#endregion
}
