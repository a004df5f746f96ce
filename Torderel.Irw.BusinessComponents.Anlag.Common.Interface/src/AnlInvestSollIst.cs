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
    /// Investition Soll/IstBetrag
    /// </summary>
    [Serializable()]
    [DBInfo(Alias="AnlInvestSollIst")]
    [GeneratedCode("Cockpit", "")]
    public sealed partial class AnlInvestSollIst : MappedDataObjectBase, IAnlInvestSollIst, IBaseObject {
        
        #region Creators

        [DataObjectCreator()]
        public static AnlInvestSollIst Create(DataRow dataContainer, string typeName) {
            return new AnlInvestSollIst(false){ DataContainer = dataContainer, TypeName = typeName };
        }

        #endregion Creators

        #region Constructors

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public AnlInvestSollIst(): this(true) {
        }

        /// <summary>
        /// Interner Konstruktor
        /// </summary>
        internal AnlInvestSollIst(bool createFromScratch) {
            // Ein neues Objekt muss von der BL angelegt werden
            if (createFromScratch) {
                var templateItem = (DataObject)DataObject.CreateDataObject(null, "AnlInvestSollIst", false);
                DataContainer = templateItem.DataContainer;
                TypeName = templateItem.TypeName;
                IsNew = templateItem.IsNew;
                IsNewItemAdded = templateItem.IsNewItemAdded;
            }

        }

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public AnlInvestSollIst(DataRow data): base(data, "AnlInvestSollIst") {
        }

        /// <summary>
        /// Deserialiser
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        private AnlInvestSollIst(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
        
        #endregion Constructors


        #region Properies

        public int MdtId {
            get { return (int)GetPropertyValue(0); }
            set { SetPropertyValue(0, value); }
        }
            
        public short Bereich {
            get { return (short)GetPropertyValue(1); }
            set { SetPropertyValue(1, value); }
        }
            
        public short WjId {
            get { return (short)GetPropertyValue(2); }
            set { SetPropertyValue(2, value); }
        }
            
        public int InvestId {
            get { return (int)GetPropertyValue(3); }
            set { SetPropertyValue(3, value); }
        }
            
        public string BsArt {
            get { return (string)GetPropertyValue(4); }
            set { SetPropertyValue(4, value); }
        }
            
        public decimal? Soll01 {
            get { return (decimal?)GetPropertyValue(5); }
            set { SetPropertyValue(5, value); }
        }
            
        public decimal? Soll02 {
            get { return (decimal?)GetPropertyValue(6); }
            set { SetPropertyValue(6, value); }
        }
            
        public decimal? Soll03 {
            get { return (decimal?)GetPropertyValue(7); }
            set { SetPropertyValue(7, value); }
        }
            
        public decimal? Soll04 {
            get { return (decimal?)GetPropertyValue(8); }
            set { SetPropertyValue(8, value); }
        }
            
        public decimal? Soll05 {
            get { return (decimal?)GetPropertyValue(9); }
            set { SetPropertyValue(9, value); }
        }
            
        public decimal? Soll06 {
            get { return (decimal?)GetPropertyValue(10); }
            set { SetPropertyValue(10, value); }
        }
            
        public decimal? Soll07 {
            get { return (decimal?)GetPropertyValue(11); }
            set { SetPropertyValue(11, value); }
        }
            
        public decimal? Soll08 {
            get { return (decimal?)GetPropertyValue(12); }
            set { SetPropertyValue(12, value); }
        }
            
        public decimal? Soll09 {
            get { return (decimal?)GetPropertyValue(13); }
            set { SetPropertyValue(13, value); }
        }
            
        public decimal? Soll10 {
            get { return (decimal?)GetPropertyValue(14); }
            set { SetPropertyValue(14, value); }
        }
            
        public decimal? Soll11 {
            get { return (decimal?)GetPropertyValue(15); }
            set { SetPropertyValue(15, value); }
        }
            
        public decimal? Soll12 {
            get { return (decimal?)GetPropertyValue(16); }
            set { SetPropertyValue(16, value); }
        }
            
        public decimal? Soll13 {
            get { return (decimal?)GetPropertyValue(17); }
            set { SetPropertyValue(17, value); }
        }
            
        public decimal? Ist01 {
            get { return (decimal?)GetPropertyValue(18); }
            set { SetPropertyValue(18, value); }
        }
            
        public decimal? Ist02 {
            get { return (decimal?)GetPropertyValue(19); }
            set { SetPropertyValue(19, value); }
        }
            
        public decimal? Ist03 {
            get { return (decimal?)GetPropertyValue(20); }
            set { SetPropertyValue(20, value); }
        }
            
        public decimal? Ist04 {
            get { return (decimal?)GetPropertyValue(21); }
            set { SetPropertyValue(21, value); }
        }
            
        public decimal? Ist05 {
            get { return (decimal?)GetPropertyValue(22); }
            set { SetPropertyValue(22, value); }
        }
            
        public decimal? Ist06 {
            get { return (decimal?)GetPropertyValue(23); }
            set { SetPropertyValue(23, value); }
        }
            
        public decimal? Ist07 {
            get { return (decimal?)GetPropertyValue(24); }
            set { SetPropertyValue(24, value); }
        }
            
        public decimal? Ist08 {
            get { return (decimal?)GetPropertyValue(25); }
            set { SetPropertyValue(25, value); }
        }
            
        public decimal? Ist09 {
            get { return (decimal?)GetPropertyValue(26); }
            set { SetPropertyValue(26, value); }
        }
            
        public decimal? Ist10 {
            get { return (decimal?)GetPropertyValue(27); }
            set { SetPropertyValue(27, value); }
        }
            
        public decimal? Ist11 {
            get { return (decimal?)GetPropertyValue(28); }
            set { SetPropertyValue(28, value); }
        }
            
        public decimal? Ist12 {
            get { return (decimal?)GetPropertyValue(29); }
            set { SetPropertyValue(29, value); }
        }
            
        public decimal? Ist13 {
            get { return (decimal?)GetPropertyValue(30); }
            set { SetPropertyValue(30, value); }
        }
            
        public short SubTyp {
            get { return (short)GetPropertyValue(31); }
            set { SetPropertyValue(31, value); }
        }
            
        #endregion Properties

        #region Clones

        IAnlInvestSollIst IAnlInvestSollIst.Clone()
        {
            return (IAnlInvestSollIst)Clone();
        }

        IAnlInvestSollIst IAnlInvestSollIst.Copy()
        {
            return (IAnlInvestSollIst)Copy();
        }

        bool IAnlInvestSollIst.Equals(IAnlInvestSollIst obj)
        {
            return Equals(obj);
        }

        /// <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObject.Clone"/>
        public override IDataObject Clone() {
            var n = new AnlInvestSollIst(CreateContainer());
            n.InitClone();
            n.CopyAllProperties(this);
            return n;
        }

        /// <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObject.Copy"/>
        public override IDataObject Copy() {
            var n = new AnlInvestSollIst(CreateContainer());
            n.InitClone();
            n.CopyAllProperties(this);
            n.CopyAllDataProperties(this);
            return n;
        }

        #endregion Clones

        #region Constants

        /// <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObject.NameFromIndex"/>
        public override string NameFromIndex(int propertyIndex) {
            return AnlInvestSollIstConstants.NameFromIndex(propertyIndex);
        }
        /// <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObject.IndexFromName"/>
        public override int IndexFromName(string propertyName) {
            return AnlInvestSollIstConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Gibt das Objekt als Array von Eigenschaftswerten zurück
        /// </summary>
        public override object[] ToArray() {
            return new object[] {
                MdtId,
                Bereich,
                WjId,
                InvestId,
                BsArt,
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
                Soll12,
                Soll13,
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
                Ist11,
                Ist12,
                Ist13,
                SubTyp,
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
