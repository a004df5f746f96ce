namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.Kernel;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Specialized;
    using System.Data;
    using System.Runtime.Serialization;


    /// <summary>
    /// Investition Variable Kostenstellen-Anteile
    /// </summary>
    [Serializable()]
    [DBInfo(Alias="AnlInvKost1")]
    [GeneratedCode("Cockpit", "")]
    public sealed partial class AnlInvKost1 : MappedDataObjectBase, IAnlInvKost1, IBaseObject {
        
        #region Creators

        [DataObjectCreator()]
        public static AnlInvKost1 Create(DataRow dataContainer, string typeName) {
            return new AnlInvKost1(false){ DataContainer = dataContainer, TypeName = typeName };
        }

        #endregion Creators

        #region Constructors

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public AnlInvKost1(): this(true) {
        }

        /// <summary>
        /// Interner Konstruktor
        /// </summary>
        internal AnlInvKost1(bool createFromScratch) {
            // Ein neues Objekt muss von der BL angelegt werden
            if (createFromScratch) {
                var templateItem = (DataObject)DataObject.CreateDataObject(null, "AnlInvKost1", false);
                DataContainer = templateItem.DataContainer;
                TypeName = templateItem.TypeName;
                IsNew = templateItem.IsNew;
                IsNewItemAdded = templateItem.IsNewItemAdded;
            }

        }

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public AnlInvKost1(DataRow data): base(data, "AnlInvKost1") {
        }

        /// <summary>
        /// Deserialiser
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        private AnlInvKost1(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
        
        #endregion Constructors


        #region Properies

        public string Woher {
            get { return (string)GetPropertyValue(0); }
            set { SetPropertyValue(0, value); }
        }
            
        public int MdtId {
            get { return (int)GetPropertyValue(1); }
            set { SetPropertyValue(1, value); }
        }
            
        public short Bereich {
            get { return (short)GetPropertyValue(2); }
            set { SetPropertyValue(2, value); }
        }
            
        public short WjId {
            get { return (short)GetPropertyValue(3); }
            set { SetPropertyValue(3, value); }
        }
            
        public int WgId {
            get { return (int)GetPropertyValue(4); }
            set { SetPropertyValue(4, value); }
        }
            
        public DateTime DatumVon {
            get { return (DateTime)GetPropertyValue(5); }
            set { SetPropertyValue(5, value); }
        }
            
        public DateTime DatumBis {
            get { return (DateTime)GetPropertyValue(6); }
            set { SetPropertyValue(6, value); }
        }
            
        public string KostXNr {
            get { return (string)GetPropertyValue(7); }
            set { SetPropertyValue(7, value); }
        }
            
        public decimal? Anteil {
            get { return (decimal?)GetPropertyValue(8); }
            set { SetPropertyValue(8, value); }
        }
            
        public decimal? Prozentsatz {
            get { return (decimal?)GetPropertyValue(9); }
            set { SetPropertyValue(9, value); }
        }
            
        public string Bezeichnung {
            get { return (string)GetPropertyValue(10); }
            set { SetPropertyValue(10, value); }
        }
            
        #endregion Properties

        #region Clones

        IAnlInvKost1 IAnlInvKost1.Clone()
        {
            return (IAnlInvKost1)Clone();
        }

        IAnlInvKost1 IAnlInvKost1.Copy()
        {
            return (IAnlInvKost1)Copy();
        }

        bool IAnlInvKost1.Equals(IAnlInvKost1 obj)
        {
            return Equals(obj);
        }

        /// <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObject.Clone"/>
        public override IDataObject Clone() {
            var n = new AnlInvKost1(CreateContainer());
            n.InitClone();
            n.CopyAllProperties(this);
            return n;
        }

        /// <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObject.Copy"/>
        public override IDataObject Copy() {
            var n = new AnlInvKost1(CreateContainer());
            n.InitClone();
            n.CopyAllProperties(this);
            n.CopyAllDataProperties(this);
            return n;
        }

        #endregion Clones

        #region Constants

        /// <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObject.NameFromIndex"/>
        public override string NameFromIndex(int propertyIndex) {
            return AnlInvKost1Constants.NameFromIndex(propertyIndex);
        }
        /// <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObject.IndexFromName"/>
        public override int IndexFromName(string propertyName) {
            return AnlInvKost1Constants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Gibt das Objekt als Array von Eigenschaftswerten zurück
        /// </summary>
        public override object[] ToArray() {
            return new object[] {
                Woher,
                MdtId,
                Bereich,
                WjId,
                WgId,
                DatumVon,
                DatumBis,
                KostXNr,
                Anteil,
                Prozentsatz,
                Bezeichnung,
            };
        }
        #endregion Constants
        #region Interface implementations

        StringCollection IBaseObject.GetPropertyNames() {
            return GetPropertyNames();
        }

        #endregion Interface implementations
    }
}
