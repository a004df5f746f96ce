/*
 * Implements the AnlBuchsatzRuecklagen record as a typed view over one DataRow, whose properties
 * are read and written through GetPropertyValue and SetPropertyValue at fixed positions 0 to 7
 * written as literal numbers. Objects are built fresh by the public constructor, attached to an
 * existing row by Create when AnlBuchsatzRuecklagenList builds items, or handed to the base by the
 * DataRow and serialization constructors. Clone and Copy start from a new container and copy
 * values into it. ToArray lists the values in position order, and NameFromIndex and IndexFromName
 * delegate to AnlBuchsatzRuecklagenConstants, which must agree with those positions.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using Torderel.Irw.Kernel;
    
    
    /// <summary Locale="de-DE">
    /// Implementierung des AnlBuchsatzRuecklagen Datenobjektes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [Torderel.Framework.Data.Daly.DataObjects.DBInfo(Alias="AnlBuchsatzRuecklagen")]
    [global::System.SerializableAttribute()]
    public sealed class AnlBuchsatzRuecklagen
        : global::Torderel.Irw.Kernel.MappedDataObjectBase, IAnlBuchsatzRuecklagen
    {
        /// <summary>
        /// Erzeugt eine typisierte Instanz.
        /// Parametrisierter Konstruktor, wie er von DataObjectCollection beim Erzeugen von DataObject-Instanzen mit Inhalt benutzt wird.
        /// Bei dieser Implementierung wird allerdings nicht ein Inhalt des übergebenen DataRows uebernommen, sondern nur die automatisch vergebene daraus
        /// erzeugte Id, so muss beim entsprechenden Aufruf anstelle eines DataRow auch null angegeben werden können.
        /// </summary>
        [global::Torderel.Framework.Data.Daly.DataObjects.DataObjectCreator()]
        public static AnlBuchsatzRuecklagen Create(global::System.Data.DataRow dataContainer, string typeName)
        {
            // The false flag skips building a temporary object, because the row supplied by the
            // caller replaces any container anyway.
            AnlBuchsatzRuecklagen dataObject = new AnlBuchsatzRuecklagen(false);
            // Attaching the row and the type name is the whole setup on this path; no column
            // values are read or checked.
            dataObject.DataContainer = dataContainer;
            dataObject.TypeName = typeName;
            return dataObject;
        }
        /// <summary>
        /// Erzeugt eine neue Instanz der AnlBuchsatzRuecklagen Klasse.
        /// </summary>
        public AnlBuchsatzRuecklagen()
            : this(true)
        {
        }

        /// <summary>
        /// Erzeugt eine neue Instanz der AnlBuchsatzRuecklagen Klasse.
        /// </summary>
        /// <param name="createFromScratch">Gibt an, ob das Objekt neu erzeugt wird (true) oder ob es zur Initialisierung der IDataObject-Methoden dient (false).</param>
        internal AnlBuchsatzRuecklagen(bool createFromScratch)
        {
            // True gives the object its own container from a temporary DataObject; false leaves
            // container, type name and flags unset for Create or the base class to fill, as
            // CreateTypedDataObject in AnlBuchsatzRuecklagenList relies on.
            if (createFromScratch)
            {
                // The temporary DataObject is made with a null row, the type name
                // AnlBuchsatzRuecklagen (matching the DBInfo alias) and false as third argument;
                // only its container, type name and flags are kept.
                global::Torderel.Framework.Data.Daly.DataObjects.DataObject tmp = global::Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlBuchsatzRuecklagen", false);
                DataContainer = tmp.DataContainer;
                TypeName = tmp.TypeName;
                // Both status flags come from the temporary object, so a new record starts in the
                // state the framework gives a freshly created object.
                IsNew = tmp.IsNew;
                IsNewItemAdded = tmp.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Konstruktor, wenn ein Serialization übertragen wird.
        /// </summary>
        /// <param name="data">Die zu initialisierenden Daten.</param>
        public AnlBuchsatzRuecklagen(global::System.Data.DataRow data)
            : base(data, "AnlBuchsatzRuecklagen")
        {
        }
        
        /// <summary>
        /// "Deserialisierungs"-Konstruktor.
        /// </summary>
        /// <param name="info"> Die serialisierten Objektdaten.</param>
        /// <param name="context">Der Streamkontext.</param>
        private AnlBuchsatzRuecklagen(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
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
                // Positions are literal here: 0 MdtId, 1 Bereich, 2 WjId, 3 BsArt, 4 KontoNrSoll,
                // 5 KontoNrHaben, 6 BuchTxt, 7 BuchTxtTyp, the same order ToArray uses; inserting
                // a column means renumbering every later property and
                // AnlBuchsatzRuecklagenConstants together.
                return (Int32)GetPropertyValue(0);
            }
            set
            {
                // The int reaches SetPropertyValue as a boxed Int32, the type the getter's
                // unboxing cast requires.
                SetPropertyValue(0, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// - 52 -Rücklage P Einstellung Rücklage P
        /// - 54 -Rücklage angekündigt
        /// - 56 -Rücklage eingestellt
        /// - 57 -Rücklage manuell
        /// - 59 -Rücklage Auflösung IAB
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public short Bereich
        {
            get
            {
                // Unboxing to Int16 only works on a boxed Int16; the number 52 stored as an Int32
                // would throw InvalidCastException here.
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
                // Same exact-Int16 rule as Bereich; the year is returned as stored, without
                // conversion.
                return (Int16)GetPropertyValue(2);
            }
            set
            {
                SetPropertyValue(2, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// RD;RP;RF;RG
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public string BsArt
        {
            get
            {
                // A null from GetPropertyValue comes back as null; DBNull would make the String
                // cast throw.
                return (String)GetPropertyValue(3);
            }
            set
            {
                // No check against the listed codes is made here; any string, null included, is
                // passed on.
                SetPropertyValue(3, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public System.Nullable<int> KontoNrSoll
        {
            get
            {
                // A null reference unboxes to an empty Nullable<Int32>, so a missing account reads
                // as null; a boxed Int32 reads as its number.
                return (Nullable<Int32>)GetPropertyValue(4);
            }
            set
            {
                // Setting null boxes to a null reference, so SetPropertyValue receives null rather
                // than a boxed empty value.
                SetPropertyValue(4, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public System.Nullable<int> KontoNrHaben
        {
            get
            {
                // Same nullable handling as KontoNrSoll: null gives an empty value, a boxed Int32
                // its number, another boxed type throws.
                return (Nullable<Int32>)GetPropertyValue(5);
            }
            set
            {
                SetPropertyValue(5, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public string BuchTxt
        {
            get
            {
                // Returns null when the stored value is null; the text is neither trimmed nor
                // checked for length here.
                return (String)GetPropertyValue(6);
            }
            set
            {
                SetPropertyValue(6, value);
            }
        }
        
        /// <summary Locale="de-DE">
        /// 3;8 
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        public System.Nullable<short> BuchTxtTyp
        {
            get
            {
                // Unboxing to Nullable<Int16>: null gives an empty value and a boxed Int16 gives
                // the number, but a boxed Int32 such as 3 would throw InvalidCastException.
                return (Nullable<Int16>)GetPropertyValue(7);
            }
            set
            {
                // A short? with a value is boxed as Int16 and one without becomes null, matching
                // what the getter can unbox.
                SetPropertyValue(7, value);
            }
        }

        #region IAnlBuchsatzRuecklagen Members

        IAnlBuchsatzRuecklagen IAnlBuchsatzRuecklagen.Clone()
        {
            // Cannot fail, since the public Clone always builds an AnlBuchsatzRuecklagen; the
            // method only gives interface callers a typed result.
            return (IAnlBuchsatzRuecklagen)this.Clone();
        }

        IAnlBuchsatzRuecklagen IAnlBuchsatzRuecklagen.Copy()
        {
            return (IAnlBuchsatzRuecklagen)this.Copy();
        }
        

        bool IAnlBuchsatzRuecklagen.Equals(IAnlBuchsatzRuecklagen obj)
        {
            // Because explicit implementations are not found by name lookup, this call resolves to
            // an inherited Equals overload and does not recurse.
            return this.Equals(obj);
        }
        #endregion
        #region ICloneable member
        /// <summary>
        /// Erzeugt eine Kopie des Objektes. Die Verwaltungsinformationen (Container) sind nicht geklont. </summary>
        /// <returns>Eine Kopie des Objektes.</returns>
        public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone()
        {
            // The copy is bound through the DataRow constructor to the container from
            // CreateContainer, so the values copied afterwards go into that container and not into
            // this object's row.
            AnlBuchsatzRuecklagen dataObject = new AnlBuchsatzRuecklagen(this.CreateContainer());
            dataObject.InitClone();
            // Copies the property values after InitClone has prepared the new object.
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
            AnlBuchsatzRuecklagen dataObject = new AnlBuchsatzRuecklagen(this.CreateContainer());
            dataObject.InitClone();
            dataObject.CopyAllProperties(this);
            // The only difference from Clone: after the values, the data properties are copied as
            // well.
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
            // Resolves names through AnlBuchsatzRuecklagenConstants, which has to list the same
            // positions that the properties use as literals.
            return AnlBuchsatzRuecklagenConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Liefert den PropertyIndex für einen Propertynamen zurück.
        /// </summary>
        /// <param name="propertyName">Bezeichner der Eigenschaft, für die der Index ermittelt werden soll.</param>
        /// <returns>Der PropertyIndex des Properties, welches den Name parameter trägt.</returns>
        public override int IndexFromName(string propertyName)
        {
            // Reverse lookup through the same class; a name it does not know gives whatever that
            // class returns for an unknown name.
            return AnlBuchsatzRuecklagenConstants.IndexFromName(propertyName);
        }
        #endregion

        /// <summary>
        /// Holt die Properties des Objektes als Objekt-Array.
        /// </summary>
        /// <returns>Array mit den Eigenschaftswerten.</returns>
        public override object[] ToArray()
        {
            // The array order is the position order 0 to 7, and every value goes through its
            // getter, so casting errors surface here too and empty nullable columns become null
            // entries.
            return new object[] {
                    MdtId, Bereich, WjId, BsArt, KontoNrSoll, KontoNrHaben, BuchTxt, BuchTxtTyp};
        }
        #region IBaseObject Members

        global::System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
        {
            // Exposes the inherited GetPropertyNames through the IBaseObject interface.
            return GetPropertyNames();
        }
        #endregion
    }
}
