using System;
using System.Collections.Specialized;
using System.Data;
using System.Runtime.Serialization;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Objekte in den Berreichen des Sachanlagen-Inventars
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	[DBInfo(Alias = "AnlInvDienst")]
	public sealed class AnlInvDienst : MappedDataObjectBase , IAnlInvDienst, IBaseObject
	{
		#region Create
		/// <summary>
		/// Erstellt ein <see cref="AnlInvDienst"/>-Objekt.
		/// </summary>
		/// <param name="dataContainer"><see cref="DataRow"/>.</param>
		/// <param name="typeName">Typename des Objekts.</param>
		/// <returns><see cref="AnlInvDienst"/>-Objekt.</returns>
		[DataObjectCreator()]
		public static AnlInvDienst Create(DataRow dataContainer, string typeName) 
        {
			AnlInvDienst o = new AnlInvDienst(false);
			o.DataContainer = dataContainer;
			o.TypeName = typeName;

			return o;
		}
		#endregion

		#region Dynamic Creation
		/// <summary>
		/// Öffentlicher Konstruktor zum Anlegen eines typisierten DataObjects.
		/// </summary>
		public AnlInvDienst() : this(true) { }

        /// <summary>
		/// Interner Konstruktor zum Anlegen eines typisierten DataObjects.
		/// </summary>
		/// <param name="createFromScratch">True = datengebundenes Objekt anlegen, false = Container von außen zuweisen.</param>
		internal AnlInvDienst(bool createFromScratch)
        {
			if (createFromScratch)
            {
				DataObject clone = (DataObject)DataObject.CreateDataObject((IDataObjectCollection)null, "AnlInvDienst", false);
				// ACHTUNG: Zuweisungsreihenfolge beachten!
				DataContainer = clone.DataContainer;
				TypeName = clone.TypeName;
				IsNew = clone.IsNew;
				IsNewItemAdded = clone.IsNewItemAdded;
			}
		}
        #endregion

        #region Databinding
		/// <summary>
		/// Dieser Konstruktor wird beim Klonen eines typisierten DataObjects verwendet.
		/// Um Code zu sparen, wird er jedoch auch bei der Zuordnung aus dem DataTable verwendet.
		/// </summary>
		/// <param name="data">Neuer Speicher für das typisierte DataObject.</param>
		public AnlInvDienst(System.Data.DataRow data) : base(data, "AnlInvDienst") { }

        
        /// <summary>
        /// Ctor, der zur Deserialisierung des typisierten Datenobjekts benötigt wird.
        /// </summary>
        /// <param name="info">Serialisierungsinformationen.</param>
        /// <param name="context">Streamingkontext.</param>
        AnlInvDienst(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion



		/// <summary>
		/// Gibt den Integer Wert der Eigenschaft <see cref="MdtId"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>MdtId</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="MdtId"/>
        public int MdtId
		{
			get { return (int)GetPropertyValue(0); }
			set { SetPropertyValue(0, (int)value); }
		}

		/// <summary>
		/// Gibt den Short Wert der Eigenschaft <see cref="AendKzInv"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>AendKzInv</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="AendKzInv"/>
        public short AendKzInv
		{
			get { return (short)GetPropertyValue(1); }
			set { SetPropertyValue(1, (short)value); }
		}

		/// <summary>
		/// Gibt den Short Wert der Eigenschaft <see cref="Bereich"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>Bereich</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="Bereich"/>
        public short Bereich
		{
			get { return (short)GetPropertyValue(2); }
			set { SetPropertyValue(2, (short)value); }
		}

		/// <summary>
		/// Gibt den DateTime Wert der Eigenschaft <see cref="AendDatInv"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>AendDatInv</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="AendDatInv"/>
        public System.DateTime AendDatInv
		{
			get { return (System.DateTime)GetPropertyValue(3); }
			set { SetPropertyValue(3, (System.DateTime)value); }
		}

		/// <summary>
		/// Gibt den Integer Wert der Eigenschaft <see cref="WgId"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>WgId</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="WgId"/>
        public int WgId
		{
			get { return (int)GetPropertyValue(4); }
			set { SetPropertyValue(4, (int)value); }
		}

		/// <summary>
		/// Gibt den DateTime Wert der Eigenschaft <see cref="WjAnf"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>WjAnf</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="WjAnf"/>
        public System.DateTime WjAnf
		{
			get { return (System.DateTime)GetPropertyValue(5); }
			set { SetPropertyValue(5, (System.DateTime)value); }
		}

		/// <summary>
		/// Gibt den DateTime Wert der Eigenschaft <see cref="WjEnd"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>WjEnd</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="WjEnd"/>
        public System.DateTime WjEnd
		{
			get { return (System.DateTime)GetPropertyValue(6); }
			set { SetPropertyValue(6, (System.DateTime)value); }
		}

		/// <summary>
		/// Gibt den String Wert der Eigenschaft <see cref="UserName"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>UserName</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="UserName"/>
        public string UserName
		{
			get { return (string)GetPropertyValue(7); }
			set { SetPropertyValue(7, (string)value); }
		}

		/// <summary>
		/// Gibt den String Wert der Eigenschaft <see cref="InventarBez"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>InventarBez</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="InventarBez"/>
        public string InventarBez
		{
			get { return (string)GetPropertyValue(8); }
			set { SetPropertyValue(8, (string)value); }
		}

		/// <summary>
		/// Gibt den String Wert der Eigenschaft <see cref="InventarNr"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>InventarNr</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="InventarNr"/>
        public string InventarNr
		{
			get { return (string)GetPropertyValue(9); }
			set { SetPropertyValue(9, (string)value); }
		}

		/// <summary>
		/// Gibt den Short? Wert der Eigenschaft <see cref="BereichUrsprung"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>BereichUrsprung</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="BereichUrsprung"/>
        public System.Nullable<short> BereichUrsprung
		{
			get { return (System.Nullable<short>)GetPropertyValue(10); }
			set { SetPropertyValue(10, (System.Nullable<short>)value); }
		}

		/// <summary>
		/// Gibt den Int32? Wert der Eigenschaft <see cref="ZmsdNr"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>ZmsdNr</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="ZmsdNr"/>
        public System.Nullable<int> ZmsdNr
		{
			get { return (System.Nullable<int>)GetPropertyValue(11); }
			set { SetPropertyValue(11, (System.Nullable<int>)value); }
		}

		/// <summary>
		/// Gibt den Int32? Wert der Eigenschaft <see cref="BeraterNr"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>BeraterNr</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="BeraterNr"/>
        public System.Nullable<int> BeraterNr
		{
			get { return (System.Nullable<int>)GetPropertyValue(12); }
			set { SetPropertyValue(12, (System.Nullable<int>)value); }
		}

		/// <summary>
		/// Gibt den Int32? Wert der Eigenschaft <see cref="MandNr"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>MandNr</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="MandNr"/>
        public System.Nullable<int> MandNr
		{
			get { return (System.Nullable<int>)GetPropertyValue(13); }
			set { SetPropertyValue(13, (System.Nullable<int>)value); }
		}

		/// <summary>
		/// Gibt den Short Wert der Eigenschaft <see cref="UstObjekt"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>UstObjekt</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="UstObjekt"/>
        public short UstObjekt
		{
			get { return (short)GetPropertyValue(14); }
			set { SetPropertyValue(14, (short)value); }
		}

		/// <summary>
		/// Gibt den Short Wert der Eigenschaft <see cref="InventarZweck"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>InventarZweck</b> im Datenbereich <b>AnlInvDienst</b>.
		/// </summary>
		/// <seealso cref="InventarZweck"/>
        public short InventarZweck
		{
			get { return (short)GetPropertyValue(15); }
			set { SetPropertyValue(15, (short)value); }
		}

        /// <summary>
        /// Erstellt eine typisierte Kopie des aufgerufenen Objekts, einschließlich der Daten.
        /// </summary>
        /// <returns><see cref="AnlInvDienst"/>-Objekt.</returns>
        IAnlInvDienst IAnlInvDienst.Clone()
        {
            return (IAnlInvDienst)Clone();
        }

        /// <summary>
        /// Erstellt eine typisierte Kopie der Propertys des aufgerufenen Objektes ohne Daten.
        /// </summary>
        /// <returns><see cref="AnlInvDienst"/>-Objekt.</returns>
        IAnlInvDienst IAnlInvDienst.Copy()
        {
            return (IAnlInvDienst)Copy();
        }

        /// <summary>
        /// Prüft, ob ein anderes Objekt inhaltsgleich zum eigenen typisierten Objekt ist.
        /// </summary>
        /// <param name="obj">Vergleichsobjekt.</param>
        /// <returns>
        /// Ergebnis des Vergleichs als <see cref="bool"/>.<br/>
        /// <b>true</b>, wenn die Objekte inhaltsgleich sind.<br/>
        /// <b>false</b>, wenn Abweichungen bestehen.<br/>
        /// </returns>
        bool IAnlInvDienst.Equals(IAnlInvDienst obj)
        {
            return Equals(obj);
        }



        #region Clone, Copy

		/// <summary>
		/// Dieser Kopierkonstruktor erstellt eine Kopie des gesamten Objekts. Sowohl die Daten als auch die Eigenschaften des Objekts
		/// werden kopiert.
		/// </summary>
		/// <returns>Kopie des aufgerufenen Objekts.</returns>
		public override IDataObject Clone()
        {
			AnlInvDienst clone = new AnlInvDienst(CreateContainer());
			clone.InitClone();
			clone.CopyAllProperties(this);
			return clone;
		}

        /// <summary>
        /// Erstellt eine Kopie der aufgerufenen Instanz, wobei die Eigenschaften der Datenzugriffsebene übernommen werden, aber keine Daten kopiert werden.
        /// </summary>
        /// <returns>Kopie des aufgerufenen Objekts.</returns>
        public override IDataObject Copy()
        {
            AnlInvDienst copy = new AnlInvDienst(CreateContainer());
			copy.InitClone();
			copy.CopyAllProperties(this);
			copy.CopyAllDataProperties(this);
			return copy;
		}

        #endregion



        #region Konstanten-Methoden
        /// <summary>
        /// Liefert den Propertynamen anhand des Propertyindex zurück.
        /// </summary>
        /// <param name="propertyIndex">Propertyindex.</param>
        /// <returns>Name des Properties.</returns>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlInvDienstConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Gibt den Index der Eigenschaft mit dem angegebenen Namen zurück.
        /// </summary>
        /// <param name="propertyName">Name der gesuchten Eigenschaft</param>
        /// <returns>Index der Eigenschaft beginnend mit 0.</returns>
        public override int IndexFromName(string propertyName)
        {
            return AnlInvDienstConstants.IndexFromName(propertyName);
        }
        #endregion



        #region IBaseObject Members
		/// <summary>
        /// Stellt die Propertywerte im Object[]-Format bereit. Die Reihenfolge der Eintraege entspricht identisch der Reihenfolge aller Mappinginformationen.
        /// </summary>
        /// <returns>Werte wie zuvor beschrieben.</returns>
        public override object[] ToArray()
        {
            return new object[]{MdtId
            , AendKzInv
            , Bereich
            , AendDatInv
            , WgId
            , WjAnf
            , WjEnd
            , UserName
            , InventarBez
            , InventarNr
            , BereichUrsprung
            , ZmsdNr
            , BeraterNr
            , MandNr
            , UstObjekt
            , InventarZweck
            };
        }



		/// <summary>
		/// Gibt eine Liste der gemappten Propertynamen zurück.
		/// </summary>
        StringCollection IBaseObject.GetPropertyNames()
        {
            return GetPropertyNames();
        }

        #endregion
	}
}
