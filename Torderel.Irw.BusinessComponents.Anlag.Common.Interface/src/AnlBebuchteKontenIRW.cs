namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.Collections.Specialized;
    using System.Data;
    using System.Runtime.Serialization;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// Smart (de)serializable DataObject for AnlBebuchteKontenIRW
    /// </summary>
    [Serializable()]
    [DBInfo(Alias = "AnlBebuchteKontenIRW")]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlBebuchteKontenIRW : MappedDataObjectBase, IAnlBebuchteKontenIRW {
        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="AnlBebuchteKontenIRW"/> class.
        /// </summary>
        [DataObjectCreator]
        public static AnlBebuchteKontenIRW Create(DataRow dataContainer, string typeName) {
            return new AnlBebuchteKontenIRW(false) {
                DataContainer = dataContainer,
                TypeName = typeName,
            };
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="AnlBebuchteKontenIRW"/> class.
        /// </summary>
        public AnlBebuchteKontenIRW() : this(true) {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="AnlBebuchteKontenIRW"/> Klasse.
        /// </summary>
        /// <param name="createFromScratch">auf true setzen wenn die Instanz von Grund auf neu erzeugt werden soll
        /// Wenn der Parameter auf false gesetzt wird muss die Instanz noch mit einer valide Datentabelle zugewiesen werden
        /// </param>
        internal AnlBebuchteKontenIRW(bool createFromScratch) {
            if (!createFromScratch) { return; }
            var createdObject = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlBebuchteKontenIRW", false);
            DataContainer = createdObject.DataContainer;
            TypeName = createdObject.TypeName;
            IsNew = createdObject.IsNew;
            IsNewItemAdded = createdObject.IsNewItemAdded;
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="AnlBebuchteKontenIRW"/> Klasse.
        /// </summary>
        /// <param name="data">Daten</param>
        public AnlBebuchteKontenIRW(DataRow data) : base(data, "AnlBebuchteKontenIRW") {
        }
        /// <summary>
        /// Persistenz laden
        /// </summary>
        /// <param name="info">info</param>
        /// <param name="context">context</param>
        private AnlBebuchteKontenIRW(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
        #region Public Methods
        /// <summary>
        /// Wert
        /// </summary>
        public int? KontoNr {
            get {
                return ((int?)(GetPropertyValue(0)));
            }
            set {
                SetPropertyValue(0, value);
            }
        }

            
        /// <summary>
        /// Wert
        /// </summary>
        public string KBez {
            get {
                return ((string)(GetPropertyValue(1)));
            }
            set {
                SetPropertyValue(1, value);
            }
        }

            
        /// <summary>
        /// Wert
        /// </summary>
        public byte? Kategorie {
            get {
                return ((byte?)(GetPropertyValue(2)));
            }
            set {
                SetPropertyValue(2, value);
            }
        }

            
        /// <summary>
        /// Wert
        /// </summary>
        public short? Sortierung {
            get {
                return ((short?)(GetPropertyValue(3)));
            }
            set {
                SetPropertyValue(3, value);
            }
        }

            
        /// <summary>
        /// Wert
        /// </summary>
        public string BsArt {
            get {
                return ((string)(GetPropertyValue(4)));
            }
            set {
                SetPropertyValue(4, value);
            }
        }

            
        /// <summary>
        /// Wert
        /// </summary>
        public string BsArtName {
            get {
                return ((string)(GetPropertyValue(5)));
            }
            set {
                SetPropertyValue(5, value);
            }
        }

            
        /// <summary>
        /// Wert
        /// </summary>
        public int? SollKonto {
            get {
                return ((int?)(GetPropertyValue(6)));
            }
            set {
                SetPropertyValue(6, value);
            }
        }

            
        /// <summary>
        /// Wert
        /// </summary>
        public int? HabenKonto {
            get {
                return ((int?)(GetPropertyValue(7)));
            }
            set {
                SetPropertyValue(7, value);
            }
        }

            
        /// <summary>
        /// Wert
        /// </summary>
        public string BuchTxt {
            get {
                return ((string)(GetPropertyValue(8)));
            }
            set {
                SetPropertyValue(8, value);
            }
        }

            
        /// <summary>
        /// Wert
        /// </summary>
        public char? Status {
            get {
                return ((char?)(GetPropertyValue(9)));
            }
            set {
                SetPropertyValue(9, value);
            }
        }
        /// <summary>
        /// Klonen
        /// </summary>
        /// <returns>Klon</returns>
        IAnlBebuchteKontenIRW IAnlBebuchteKontenIRW.Clone() {
            return (IAnlBebuchteKontenIRW)Clone();
        }
        /// <summary>
        /// Close Klon erzeugen
        /// </summary>
        /// <returns>Copy</returns>
        IAnlBebuchteKontenIRW IAnlBebuchteKontenIRW.Copy() {
            return (IAnlBebuchteKontenIRW)Copy();
        }
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Vergleichkandidat</param>
        /// <returns>gleich?</returns>
        bool IAnlBebuchteKontenIRW.Equals(IAnlBebuchteKontenIRW obj) {
            return Equals((object)obj);
        }
        /// <summary>
        /// Close Klon erzeugen
        /// </summary>
        /// <returns>Copy</returns>
        public override IDataObject Clone() {
            var copy = new AnlBebuchteKontenIRW(CreateContainer());
            copy.InitClone();
            copy.CopyAllProperties(this);
            return copy;
        }

        /// <summary>
        /// Close Klon erzeugen
        /// </summary>
        /// <returns>Copy</returns>
        public override IDataObject Copy() {
            var copy = new AnlBebuchteKontenIRW(CreateContainer());
            copy.InitClone();
            copy.CopyAllProperties(this);
            copy.CopyAllDataProperties(this);
            return copy;
        }

        /// <summary>
        /// Close Gibt den Property Namen an der Stelle int zurück
        /// </summary>
        /// <param name="propertyIndex">propertyIndex</param>
        /// <returns>propertyName</returns>
        public override string NameFromIndex(int propertyIndex) {
            return AnlBebuchteKontenIRWConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Close Gibt die Index-Stelle im Array an
        /// </summary>
        /// <param name="propertyName">propertyName</param>
        /// <returns>propertyName</returns>
        public override int IndexFromName(string propertyName) {
            return AnlBebuchteKontenIRWConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Close Gibt ein Array aller Propertys von AnlBebuchteKontenIRW
        /// </summary>
        /// <returns>Object[]</returns>
        public override object[] ToArray() {
            return new object[]{
                    KontoNr,
                    KBez,
                    Kategorie,
                    Sortierung,
                    BsArt,
                    BsArtName,
                    SollKonto,
                    HabenKonto,
                    BuchTxt,
                    Status,
                };
        }
        /// <summary>
        /// Name aller Property abfragen
        /// </summary>
        /// <returns>Collection der Property Namen</returns>
        StringCollection IBaseObject.GetPropertyNames() {
            return base.GetPropertyNames();
        }
        #endregion
    }
}
