using System;
using System.Collections.Specialized;
using System.Data;
using System.Runtime.Serialization;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	[Serializable]
	[DBInfo(Alias = "AnlInfoLoeschDb")]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public sealed class AnlInfoLoeschDb : MappedDataObjectBase , IAnlInfoLoeschDb, IBaseObject
	{
		#region Create
		/// <summary>
		/// Erstellt ein <see cref="AnlInfoLoeschDb"/>-Objekt.
		/// </summary>
		/// <param name="dataContainer"><see cref="DataRow"/>.</param>
		/// <param name="typeName">Typename des Objekts.</param>
		/// <returns><see cref="AnlInfoLoeschDb"/>-Objekt.</returns>
		[DataObjectCreator()]
		public static AnlInfoLoeschDb Create(DataRow dataContainer, string typeName) 
        {
			AnlInfoLoeschDb o = new AnlInfoLoeschDb(false);
			o.DataContainer = dataContainer;
			o.TypeName = typeName;

			return o;
		}
		#endregion

		#region Dynamic Creation
		/// <summary>
		/// Öffentlicher Konstruktor zum Anlegen eines typisierten DataObjects.
		/// </summary>
		public AnlInfoLoeschDb() : this(true) { }

        /// <summary>
		/// Interner Konstruktor zum Anlegen eines typisierten DataObjects.
		/// </summary>
		/// <param name="createFromScratch">True = datengebundenes Objekt anlegen, false = Container von außen zuweisen.</param>
		internal AnlInfoLoeschDb(bool createFromScratch)
        {
			if (createFromScratch)
            {
				DataObject clone = (DataObject)DataObject.CreateDataObject((IDataObjectCollection)null, "AnlInfoLoeschDb", false);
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
		public AnlInfoLoeschDb(System.Data.DataRow data) : base(data, "AnlInfoLoeschDb") { }

        
        /// <summary>
        /// Ctor, der zur Deserialisierung des typisierten Datenobjekts benötigt wird.
        /// </summary>
        /// <param name="info">Serialisierungsinformationen.</param>
        /// <param name="context">Streamingkontext.</param>
        AnlInfoLoeschDb(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion



		/// <summary>
		/// Gibt den Integer Wert der Eigenschaft <see cref="BeraterNr"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>BeraterNr</b> im Datenbereich <b>AnlInfoLoeschDb</b>.
		/// </summary>
		/// <seealso cref="BeraterNr"/>
        public int BeraterNr
		{
			get { return (int)GetPropertyValue(0); }
			set { SetPropertyValue(0, (int)value); }
		}

		/// <summary>
		/// Gibt den Integer Wert der Eigenschaft <see cref="MandNr"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>MandNr</b> im Datenbereich <b>AnlInfoLoeschDb</b>.
		/// </summary>
		/// <seealso cref="MandNr"/>
        public int MandNr
		{
			get { return (int)GetPropertyValue(1); }
			set { SetPropertyValue(1, (int)value); }
		}

		/// <summary>
		/// Gibt den DateTime Wert der Eigenschaft <see cref="LoeschDat"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>LoeschDat</b> im Datenbereich <b>AnlInfoLoeschDb</b>.
		/// </summary>
		/// <seealso cref="LoeschDat"/>
        public System.DateTime LoeschDat
		{
			get { return (System.DateTime)GetPropertyValue(2); }
			set { SetPropertyValue(2, (System.DateTime)value); }
		}

		/// <summary>
		/// Gibt den Char Wert der Eigenschaft <see cref="LoeschKz"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>LoeschKz</b> im Datenbereich <b>AnlInfoLoeschDb</b>.
		/// </summary>
		/// <seealso cref="LoeschKz"/>
        public char LoeschKz
		{
			get { return (char)GetPropertyValue(3); }
			set { SetPropertyValue(3, (char)value); }
		}

		/// <summary>
		/// Gibt den DateTime Wert der Eigenschaft <see cref="WjAnf"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>WjAnf</b> im Datenbereich <b>AnlInfoLoeschDb</b>.
		/// </summary>
		/// <seealso cref="WjAnf"/>
        public System.DateTime WjAnf
		{
			get { return (System.DateTime)GetPropertyValue(4); }
			set { SetPropertyValue(4, (System.DateTime)value); }
		}

		/// <summary>
		/// Gibt den DateTime Wert der Eigenschaft <see cref="WjEnd"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>WjEnd</b> im Datenbereich <b>AnlInfoLoeschDb</b>.
		/// </summary>
		/// <seealso cref="WjEnd"/>
        public System.DateTime WjEnd
		{
			get { return (System.DateTime)GetPropertyValue(5); }
			set { SetPropertyValue(5, (System.DateTime)value); }
		}

		/// <summary>
		/// Gibt den Short? Wert der Eigenschaft <see cref="Bereich"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>Bereich</b> im Datenbereich <b>AnlInfoLoeschDb</b>.
		/// </summary>
		/// <seealso cref="Bereich"/>
        public System.Nullable<short> Bereich
		{
			get { return (System.Nullable<short>)GetPropertyValue(6); }
			set { SetPropertyValue(6, (System.Nullable<short>)value); }
		}

		/// <summary>
		/// Gibt den Int32? Wert der Eigenschaft <see cref="ZmsdNr"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>ZmsdNr</b> im Datenbereich <b>AnlInfoLoeschDb</b>.
		/// </summary>
		/// <seealso cref="ZmsdNr"/>
        public System.Nullable<int> ZmsdNr
		{
			get { return (System.Nullable<int>)GetPropertyValue(7); }
			set { SetPropertyValue(7, (System.Nullable<int>)value); }
		}

		/// <summary>
		/// Gibt den String Wert der Eigenschaft <see cref="MdtNameKurz"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>MdtNameKurz</b> im Datenbereich <b>AnlInfoLoeschDb</b>.
		/// </summary>
		/// <seealso cref="MdtNameKurz"/>
        public string MdtNameKurz
		{
			get { return (string)GetPropertyValue(8); }
			set { SetPropertyValue(8, (string)value); }
		}

		/// <summary>
		/// Gibt den String Wert der Eigenschaft <see cref="UserName"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>UserName</b> im Datenbereich <b>AnlInfoLoeschDb</b>.
		/// </summary>
		/// <seealso cref="UserName"/>
        public string UserName
		{
			get { return (string)GetPropertyValue(9); }
			set { SetPropertyValue(9, (string)value); }
		}

		/// <summary>
		/// Gibt den Short? Wert der Eigenschaft <see cref="BereichNeu"/> zurück oder legt diesen fest.
		/// Datenbankmappingspalte <b>BereichNeu</b> im Datenbereich <b>AnlInfoLoeschDb</b>.
		/// </summary>
		/// <seealso cref="BereichNeu"/>
        public System.Nullable<short> BereichNeu
		{
			get { return (System.Nullable<short>)GetPropertyValue(10); }
			set { SetPropertyValue(10, (System.Nullable<short>)value); }
		}

        /// <summary>
        /// Erstellt eine typisierte Kopie des aufgerufenen Objekts, einschließlich der Daten.
        /// </summary>
        /// <returns><see cref="AnlInfoLoeschDb"/>-Objekt.</returns>
        IAnlInfoLoeschDb IAnlInfoLoeschDb.Clone()
        {
            return (IAnlInfoLoeschDb)Clone();
        }

        /// <summary>
        /// Erstellt eine typisierte Kopie der Propertys des aufgerufenen Objektes ohne Daten.
        /// </summary>
        /// <returns><see cref="AnlInfoLoeschDb"/>-Objekt.</returns>
        IAnlInfoLoeschDb IAnlInfoLoeschDb.Copy()
        {
            return (IAnlInfoLoeschDb)Copy();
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
        bool IAnlInfoLoeschDb.Equals(IAnlInfoLoeschDb obj)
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
			AnlInfoLoeschDb clone = new AnlInfoLoeschDb(CreateContainer());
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
            AnlInfoLoeschDb copy = new AnlInfoLoeschDb(CreateContainer());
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
            return AnlInfoLoeschDbConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Gibt den Index der Eigenschaft mit dem angegebenen Namen zurück.
        /// </summary>
        /// <param name="propertyName">Name der gesuchten Eigenschaft</param>
        /// <returns>Index der Eigenschaft beginnend mit 0.</returns>
        public override int IndexFromName(string propertyName)
        {
            return AnlInfoLoeschDbConstants.IndexFromName(propertyName);
        }
        #endregion



        #region IBaseObject Members
		/// <summary>
        /// Stellt die Propertywerte im Object[]-Format bereit. Die Reihenfolge der Eintraege entspricht identisch der Reihenfolge aller Mappinginformationen.
        /// </summary>
        /// <returns>Werte wie zuvor beschrieben.</returns>
        public override object[] ToArray()
        {
            return new object[]{BeraterNr
            , MandNr
            , LoeschDat
            , LoeschKz
            , WjAnf
            , WjEnd
            , Bereich
            , ZmsdNr
            , MdtNameKurz
            , UserName
            , BereichNeu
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
