/*
 * Implements the AnlBuchsatzSchablone record as a typed view over one DataRow, with properties
 * read and written through GetPropertyValue and SetPropertyValue at literal positions 0 to 7.
 * Fresh objects take their container from a temporary DataObject, while Create attaches a row that
 * AnlBuchsatzSchabloneList supplies when it builds items. Clone and Copy start from a new
 * container and copy values into it, Copy also copying the data properties. ToArray, NameFromIndex
 * and IndexFromName all follow the position order, which differs from AnlBuchsatzRuecklagen
 * because KontoNr takes position 3.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using Torderel.Irw.Kernel;
    
    
    /// <summary Locale="de-DE">
    /// Implementierung des AnlBuchsatzSchablone Datenobjektes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [Torderel.Framework.Data.Daly.DataObjects.DBInfo(Alias="AnlBuchsatzSchablone")]
    [global::System.SerializableAttribute()]
    public sealed class AnlBuchsatzSchablone
        : global::Torderel.Irw.Kernel.MappedDataObjectBase, IAnlBuchsatzSchablone
    {
        /// <summary>
        /// Erzeugt eine typisierte Instanz.
        /// Parametrisierter Konstruktor, wie er von DataObjectCollection beim Erzeugen von DataObject-Instanzen mit Inhalt benutzt wird.
        /// Bei dieser Implementierung wird allerdings nicht ein Inhalt des übergebenen DataRows uebernommen, sondern nur die automatisch vergebene daraus
        /// erzeugte Id, so muss beim entsprechenden Aufruf anstelle eines DataRow auch null angegeben werden können.
        /// </summary>
        [global::Torderel.Framework.Data.Daly.DataObjects.DataObjectCreator()]
        public static AnlBuchsatzSchablone Create(global::System.Data.DataRow dataContainer, string typeName)
        {
            // The false flag avoids building a temporary object whose container would be
            // overwritten by the caller's row at once.
            AnlBuchsatzSchablone dataObject = new AnlBuchsatzSchablone(false);
            // Attaching the row and the type name is all this path does; no column values are read
            // or checked.
            dataObject.DataContainer = dataContainer;
            dataObject.TypeName = typeName;
            return dataObject;
        }
        /// <summary>
        /// Erzeugt eine neue Instanz der AnlBuchsatzSchablone Klasse.
        /// </summary>
        public AnlBuchsatzSchablone()
            : this(true)
        {
        }

        /// <summary>
        /// Erzeugt eine neue Instanz der AnlBuchsatzSchablone Klasse.
        /// </summary>
        /// <param name="createFromScratch">Gibt an, ob das Objekt neu erzeugt wird (true) oder ob es zur Initialisierung der IDataObject-Methoden dient (false).</param>
        internal AnlBuchsatzSchablone(bool createFromScratch)
        {
            // True builds the object's own container; false leaves container, type name and flags
            // unset, which CreateTypedDataObject in AnlBuchsatzSchabloneList relies on before
            // Create fills them.
            if (createFromScratch)
            {
                // The temporary DataObject gets a null row, the type name AnlBuchsatzSchablone
                // (the DBInfo alias) and false; only its container, type name and flags are kept.
                global::Torderel.Framework.Data.Daly.DataObjects.DataObject tmp = global::Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlBuchsatzSchablone", false);
                DataContainer = tmp.DataContainer;
                TypeName = tmp.TypeName;
                // The status flags are copied so a new record carries the framework's initial
                // state for a fresh object.
                IsNew = tmp.IsNew;
                IsNewItemAdded = tmp.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Konstruktor, wenn ein Serialization übertragen wird.
        /// </summary>
        /// <param name="data">Die zu initialisierenden Daten.</param>
        public AnlBuchsatzSchablone(global::System.Data.DataRow data)
            : base(data, "AnlBuchsatzSchablone")
        {
        }
        
        /// <summary>
        /// "Deserialisierungs"-Konstruktor.
        /// </summary>
        /// <param name="info"> Die serialisierten Objektdaten.</param>
        /// <param name="context">Der Streamkontext.</param>
        private AnlBuchsatzSchablone(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        
        /// <summary Locale="de-DE">
        /// Objektbezeichner des AnlMandant. (Fremdschlüssel zu AnlMandant)
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public int MdtId
        {
            get
            {
                // Literal positions: 0 MdtId, 1 Bereich, 2 WjId, 3 KontoNr, 4 BsArt, 5
                // KontoNrSoll, 6 KontoNrHaben, 7 BuchTxt, matching ToArray; a new column means
                // renumbering later properties and AnlBuchsatzSchabloneConstants together.
                return (Int32)GetPropertyValue(0);
            }
            set
            {
                // The int is boxed as Int32, the only type the getter's unboxing cast accepts.
                SetPropertyValue(0, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// AnlBuchsatzSchablone ist ein mandatsspezifisches Nebenbuch, dem eindeutige Bereiche zugeordnet sind
        /// Da eine Mandant in der Anlagenkartei von 10-99 verwendet wird,
        /// stehen funktionell pro Mandant 90 unterschiedliche Bereiche zur Verfügung.
        /// Der Bereich bestimmt zusammen mit der Kontonummer die Größenordnung des Anlagevermögens (bezieht sich auf den AfA-Plan)
        /// 
        /// Je nach Anforderung kann bzw. muss einem Bereich eine weitere Größenordnung
        /// (bezieht sich z.B. auf die Zuordung durch den SLN-Plan) hinzugefügt werden.
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public short Bereich
        {
            get
            {
                // The value must be a boxed Int16; the same number stored as Int32, for example
                // 10, throws InvalidCastException.
                return (Int16)GetPropertyValue(1);
            }
            set
            {
                SetPropertyValue(1, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// Jahrgang in JJ - zweistellig
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public short WjId
        {
            get
            {
                // Same exact-Int16 rule as Bereich, with no conversion of the two-digit year.
                return (Int16)GetPropertyValue(2);
            }
            set
            {
                SetPropertyValue(2, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public int KontoNr
        {
            get
            {
                // Position 3 holds KontoNr in this type, while in AnlBuchsatzRuecklagen position 3
                // is BsArt, so indices cannot be shared between the two.
                return (Int32)GetPropertyValue(3);
            }
            set
            {
                // No range check is done here; any int is passed to SetPropertyValue.
                SetPropertyValue(3, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public string BsArt
        {
            get
            {
                // BsArt sits at position 4 here; a null from GetPropertyValue comes back as null,
                // DBNull would throw.
                return (String)GetPropertyValue(4);
            }
            set
            {
                SetPropertyValue(4, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public System.Nullable<int> KontoNrSoll
        {
            get
            {
                // A null reference unboxes to an empty value, so a missing KontoNrSoll reads as
                // null.
                return (Nullable<Int32>)GetPropertyValue(5);
            }
            set
            {
                // A value-less int? boxes to null, so clearing the account hands null to
                // SetPropertyValue.
                SetPropertyValue(5, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public System.Nullable<int> KontoNrHaben
        {
            get
            {
                // Same nullable handling as KontoNrSoll, at position 6.
                return (Nullable<Int32>)GetPropertyValue(6);
            }
            set
            {
                SetPropertyValue(6, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public string BuchTxt
        {
            get
            {
                // The last position, 7; null is returned as null and the text is not checked here.
                return (String)GetPropertyValue(7);
            }
            set
            {
                SetPropertyValue(7, value);
            }
        }

        #region IAnlBuchsatzSchablone Members

        IAnlBuchsatzSchablone IAnlBuchsatzSchablone.Clone()
        {
            // Always succeeds, because the public Clone always builds an AnlBuchsatzSchablone;
            // only the return type is narrowed.
            return (IAnlBuchsatzSchablone)this.Clone();
        }

        IAnlBuchsatzSchablone IAnlBuchsatzSchablone.Copy()
        {
            return (IAnlBuchsatzSchablone)this.Copy();
        }
        

        bool IAnlBuchsatzSchablone.Equals(IAnlBuchsatzSchablone obj)
        {
            // Resolves to an inherited Equals overload, since explicit implementations are not
            // found by name lookup, so there is no recursion.
            return this.Equals(obj);
        }
        #endregion
        #region ICloneable member
        /// <summary>
        /// Erzeugt eine Kopie des Objektes. Die Verwaltungsinformationen (Container) sind nicht geklont. </summary>
        /// <returns>Eine Kopie des Objektes.</returns>
        public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone()
        {
            // The new object is bound through the DataRow constructor to the container from
            // CreateContainer, so the copied values go there and not into this object's row.
            AnlBuchsatzSchablone dataObject = new AnlBuchsatzSchablone(this.CreateContainer());
            dataObject.InitClone();
            // Copies the property values once InitClone has prepared the new object.
            dataObject.CopyAllProperties(this);
            return dataObject;
        }
        #endregion

        #region ICopyable member
        /// <summary>
        /// Erzeugt eine Kopie des objektes inkl. der Containereigenschaften. </summary>
        /// <returns>Eine Kopie des Objektes.</returns>
        public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy()
        {
            AnlBuchsatzSchablone dataObject = new AnlBuchsatzSchablone(this.CreateContainer());
            dataObject.InitClone();
            dataObject.CopyAllProperties(this);
            // Copy's only extra step over Clone, run after the value copy.
            dataObject.CopyAllDataProperties(this);
            return dataObject;
        }
        #endregion

        #region IDataObject Members
        /// <summary>
        /// Liefert den Propertynamen für einen PropertyIndex zurück.
        /// </summary>
        /// <param name="propertyIndex">Der PropertyIndex, für den der Name zu ermitteln ist.</param>
        /// <returns>Bezeichner der Eigenschaft, die dem Index entspricht.</returns>
        public override string NameFromIndex(int propertyIndex)
        {
            // Delegates to AnlBuchsatzSchabloneConstants, which has to agree with the literal
            // positions used by the properties.
            return AnlBuchsatzSchabloneConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Liefert den PropertyIndex für einen Propertynamen zurück.
        /// </summary>
        /// <param name="propertyName">Bezeichner der Eigenschaft, für die der Index ermittelt werden soll.</param>
        /// <returns>Der PropertyIndex des Properties, welches den Name parameter trägt.</returns>
        public override int IndexFromName(string propertyName)
        {
            // Reverse lookup through the same class, so names and positions stay consistent only
            // as far as that class keeps them so.
            return AnlBuchsatzSchabloneConstants.IndexFromName(propertyName);
        }
        #endregion

        /// <summary>
        /// Holt die Properties des Objektes als Objekt-Array.
        /// </summary>
        /// <returns>Array mit den Eigenschaftswerten.</returns>
        public override object[] ToArray()
        {
            // Values appear in position order 0 to 7 through the getters, so a mistyped column
            // makes ToArray throw and empty nullable columns become null entries.
            return new object[] {
                    MdtId, Bereich, WjId, KontoNr, BsArt, KontoNrSoll, KontoNrHaben, BuchTxt};
        }
        #region IBaseObject Members

        global::System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
        {
            // Makes the inherited GetPropertyNames reachable through the IBaseObject interface.
            return GetPropertyNames();
        }
        #endregion
    }
}
