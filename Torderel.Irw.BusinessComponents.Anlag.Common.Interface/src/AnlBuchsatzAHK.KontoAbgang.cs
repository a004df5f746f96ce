/*
 * Implements the AnlBuchsatzAHK record as a typed view over one DataRow: every property getter and
 * setter goes through GetPropertyValue and SetPropertyValue of MappedDataObjectBase with a column
 * index from AnlBuchsatzAHKConstants, so the class declares no fields of its own. Instances arrive
 * by three paths: the public constructor builds a fresh container, Create attaches a row that
 * AnlBuchsatzAHKList hands over when it builds items, and the DataRow and serialization
 * constructors pass straight to the base. Clone and Copy both start from CreateContainer and copy
 * values in, and ToArray, NameFromIndex and IndexFromName all depend on the same index order.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Diagnostics;
    using Torderel.Irw.Kernel;
    
    
    /// <summary Locale="de-DE">
    /// Implementierung des AnlBuchsatzAHK Datenobjektes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [Torderel.Framework.Data.Daly.DataObjects.DBInfo(Alias="AnlBuchsatzAHK")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public sealed partial class AnlBuchsatzAHK
        : global::Torderel.Irw.Kernel.MappedDataObjectBase, IAnlBuchsatzAHK
    {
        /// <summary>
        /// Erzeugt eine typisierte Instanz.
        /// Parametrisierter Konstruktor, wie er von DataObjectCollection beim Erzeugen von DataObject-Instanzen mit Inhalt benutzt wird.
        /// Bei dieser Implementierung wird allerdings nicht ein Inhalt des übergebenen DataRows uebernommen, sondern nur die automatisch vergebene daraus
        /// erzeugte Id, so muss beim entsprechenden Aufruf anstelle eines DataRow auch null angegeben werden können.
        /// </summary>
        [global::Torderel.Framework.Data.Daly.DataObjects.DataObjectCreator()]
        public static AnlBuchsatzAHK Create(global::System.Data.DataRow dataContainer, string typeName)
        {
            // The false flag skips the scratch setup in the bool constructor, so no temporary
            // object and container are built only to be replaced by the caller's row.
            AnlBuchsatzAHK dataObject = new AnlBuchsatzAHK(false);
            // Setting the container and the type name is the whole initialisation on this path; no
            // column values are read or checked here.
            dataObject.DataContainer = dataContainer;
            dataObject.TypeName = typeName;
            return dataObject;
        }
        /// <summary>
        /// Erzeugt eine neue Instanz der AnlBuchsatzAHK Klasse.
        /// </summary>
        public AnlBuchsatzAHK()
            : this(true)
        {
        }

        /// <summary>
        /// Erzeugt eine neue Instanz der AnlBuchsatzAHK Klasse.
        /// </summary>
        /// <param name="createFromScratch">Gibt an, ob das Objekt neu erzeugt wird (true) oder ob es zur Initialisierung der IDataObject-Methoden dient (false).</param>
        internal AnlBuchsatzAHK(bool createFromScratch)
        {
            // With true the object takes its container from a temporary DataObject made for the
            // type name AnlBuchsatzAHK, which matches the DBInfo alias; with false every member
            // stays unset until Create fills it, which is what CreateTypedDataObject in
            // AnlBuchsatzAHKList relies on.
            if (createFromScratch)
            {
                // The temporary object is called with a null row and only serves to supply a
                // container and status; its container, type name and both flags are copied across
                // and the object itself is then dropped.
                global::Torderel.Framework.Data.Daly.DataObjects.DataObject tmp = global::Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlBuchsatzAHK");
                DataContainer = tmp.DataContainer;
                TypeName = tmp.TypeName;
                // Both status flags are taken over from the temporary object, so the record starts
                // in whatever new state the framework gives a freshly created object.
                IsNewItemAdded = tmp.IsNewItemAdded;
                IsNew = tmp.IsNew;
            }
        }

        /// <summary>
        /// Konstruktor, wenn ein Serialization übertragen wird.
        /// </summary>
        /// <param name="data">Die zu initialisierenden Daten.</param>
        public AnlBuchsatzAHK(global::System.Data.DataRow data)
            : base(data, "AnlBuchsatzAHK")
        {
        }
        
        /// <summary>
        /// "Deserialisierungs"-Konstruktor.
        /// </summary>
        /// <param name="info"> Die serialisierten Objektdaten.</param>
        /// <param name="context">Der Streamkontext.</param>
        [global::System.Diagnostics.DebuggerStepThrough()]
        private AnlBuchsatzAHK(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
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
                // (Int32) is an unboxing cast, so the column must hold a boxed Int32: a boxed
                // Int16 or Int64 holding the same number, say 5, throws InvalidCastException, and
                // so does DBNull.
                return (Int32)GetPropertyValue(AnlBuchsatzAHKConstants.MdtIdIndex);
            }
            set
            {
                // The int is boxed as Int32 before SetPropertyValue receives it, which is the type
                // the getter's cast expects.
                SetPropertyValue(AnlBuchsatzAHKConstants.MdtIdIndex, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// AnlBuchsatzAHK ist ein mandatsspezifisches Nebenbuch, dem eindeutige Bereiche zugeordnet sind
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
                // Unboxing to Int16 means a column delivering 12 as an Int32 would throw here even
                // though 12 fits in a short; the stored value must be a boxed Int16.
                return (Int16)GetPropertyValue(AnlBuchsatzAHKConstants.BereichIndex);
            }
            set
            {
                SetPropertyValue(AnlBuchsatzAHKConstants.BereichIndex, value);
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
                // Same Int16 rule as Bereich; the value is returned as stored, with no conversion
                // or check of the two-digit year.
                return (Int16)GetPropertyValue(AnlBuchsatzAHKConstants.WjIdIndex);
            }
            set
            {
                SetPropertyValue(AnlBuchsatzAHKConstants.WjIdIndex, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// AHK Konto im Bereich 111100 - 119999 (AHK-Konto Inland) oder 131100 - 131199 (AHK-Konto Ausland)
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public int KontoNr
        {
            get
            {
                return (Int32)GetPropertyValue(AnlBuchsatzAHKConstants.KontoNrIndex);
            }
            set
            {
                // This property checks no range, so a value outside the account ranges named in
                // the summary is passed on and later returned unchanged.
                SetPropertyValue(AnlBuchsatzAHKConstants.KontoNrIndex, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// RC;RK;RL;RM;RS;RU
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public string BsArt
        {
            get
            {
                // Casting a null reference to String yields null, so if GetPropertyValue returns
                // null this property returns null; a DBNull value would make the cast throw.
                return (String)GetPropertyValue(AnlBuchsatzAHKConstants.BsArtIndex);
            }
            set
            {
                // Any string, null or a code outside the listed ones included, is handed to
                // SetPropertyValue; the property itself validates nothing.
                SetPropertyValue(AnlBuchsatzAHKConstants.BsArtIndex, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public int Abgang
        {
            get
            {
                // Same exact-Int32 unboxing rule as MdtId applies to Abgang.
                return (Int32)GetPropertyValue(AnlBuchsatzAHKConstants.AbgangIndex);
            }
            set
            {
                SetPropertyValue(AnlBuchsatzAHKConstants.AbgangIndex, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// Kostenstelle Anlag-Abgang
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public System.Nullable<int> KostenstelleAbg
        {
            get
            {
                // Unboxing a null reference to Nullable<Int32> gives an empty value, so a missing
                // KostenstelleAbg reads as null, while a boxed Int32 such as 4711 reads as that
                // number.
                return (Nullable<Int32>)GetPropertyValue(AnlBuchsatzAHKConstants.KostenstelleAbgIndex);
            }
            set
            {
                // Boxing a Nullable<int> without a value produces a null reference, so clearing
                // the property hands null to SetPropertyValue.
                SetPropertyValue(AnlBuchsatzAHKConstants.KostenstelleAbgIndex, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// Kostenträger Anlag-Abgang
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public System.Nullable<int> KostentraegerAbg
        {
            get
            {
                // Same nullable unboxing as KostenstelleAbg: null becomes an empty value, a boxed
                // Int32 becomes the number, any other boxed type throws.
                return (Nullable<Int32>)GetPropertyValue(AnlBuchsatzAHKConstants.KostentraegerAbgIndex);
            }
            set
            {
                SetPropertyValue(AnlBuchsatzAHKConstants.KostentraegerAbgIndex, value);
            }
        }

        #region IAnlBuchsatzAHK Members

        IAnlBuchsatzAHK IAnlBuchsatzAHK.Clone()
        {
            // The public Clone always returns a new AnlBuchsatzAHK, so this cast cannot fail; it
            // only narrows the return type for callers holding the interface.
            return (IAnlBuchsatzAHK)this.Clone();
        }

        IAnlBuchsatzAHK IAnlBuchsatzAHK.Copy()
        {
            // Same narrowing for Copy; the cast holds because Copy also always builds an
            // AnlBuchsatzAHK.
            return (IAnlBuchsatzAHK)this.Copy();
        }
        

        bool IAnlBuchsatzAHK.Equals(IAnlBuchsatzAHK obj)
        {
            // Explicit interface implementations are not found by name lookup, so this.Equals
            // binds to an inherited Equals overload and does not call back into this method.
            return this.Equals(obj);
        }
        #endregion
        #region ICloneable member
        /// <summary>
        /// Erzeugt eine Kopie des Objektes. Die Verwaltungsinformationen (Container) sind nicht geklont. </summary>
        /// <returns>Eine Kopie des Objektes.</returns>
        public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone()
        {
            // The new object is bound to the container returned by CreateContainer through the
            // DataRow constructor, so the values copied next land in that container and not in
            // this object's row.
            AnlBuchsatzAHK dataObject = new AnlBuchsatzAHK(this.CreateContainer());
            dataObject.InitClone();
            // Copies the property values from this object into the new one, after InitClone has
            // prepared it.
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
            AnlBuchsatzAHK dataObject = new AnlBuchsatzAHK(this.CreateContainer());
            dataObject.InitClone();
            dataObject.CopyAllProperties(this);
            // Copy differs from Clone only by this last call, made after the value copy, which
            // also brings over the data properties.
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
            // Name lookup is delegated to AnlBuchsatzAHKConstants, the same class that supplies
            // the property indices, so names and positions are kept in one place.
            return AnlBuchsatzAHKConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Liefert den PropertyIndex für einen Propertynamen zurück.
        /// </summary>
        /// <param name="propertyName">Bezeichner der Eigenschaft, für die der Index ermittelt werden soll.</param>
        /// <returns>Der PropertyIndex des Properties, welches den Name parameter trägt.</returns>
        public override int IndexFromName(string propertyName)
        {
            // Reverse lookup through the same AnlBuchsatzAHKConstants, so
            // IndexFromName(NameFromIndex(i)) only returns i if that class keeps both directions
            // consistent.
            return AnlBuchsatzAHKConstants.IndexFromName(propertyName);
        }
        #endregion

        /// <summary>
        /// Holt die Properties des Objektes als Objekt-Array.
        /// </summary>
        /// <returns>Array mit den Eigenschaftswerten.</returns>
        public override object[] ToArray()
        {
            // Values are read through the getters in the order MdtId to KostentraegerAbg, so the
            // getters' casts apply here too: a mistyped column makes ToArray throw, and empty
            // nullable columns appear as null entries.
            return new object[] {
                    MdtId, Bereich, WjId, KontoNr, BsArt, Abgang, KostenstelleAbg, KostentraegerAbg};
        }
        #region IBaseObject Members

        global::System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
        {
            // Forwards to the inherited GetPropertyNames so the list is reachable through the
            // IBaseObject interface.
            return GetPropertyNames();
        }
        #endregion
    }
}
