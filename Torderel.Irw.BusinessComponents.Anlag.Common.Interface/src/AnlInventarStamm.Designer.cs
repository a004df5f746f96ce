namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    
    
    /// <summary>
    /// The representation of the 'AnlInventarStamm' data object.
    /// </summary>
    [global::System.Serializable()]
    [Torderel.Framework.Data.Daly.DataObjects.DBInfo(Alias="AnlInventarStamm")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public sealed class AnlInventarStamm : Torderel.Irw.Kernel.MappedDataObjectBase, IAnlInventarStamm, Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Factory method that is used by the framework.
        /// </summary>
        [Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute()]
        public static AnlInventarStamm Create(global::System.Data.DataRow dataContainer, string typeName) {
            return new AnlInventarStamm(false) { DataContainer = dataContainer, TypeName = typeName, };
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public AnlInventarStamm() : 
                this(true) {
        }
        
        internal AnlInventarStamm(bool createFromScratch) {
            if ((createFromScratch == true)) {
                Torderel.Framework.Data.Daly.DataObjects.DataObject dataObj = Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlInventarStamm", false);
                this.DataContainer = dataObj.DataContainer;
                this.TypeName = dataObj.TypeName;
                this.IsNew = dataObj.IsNew;
                this.IsNewItemAdded = dataObj.IsNewItemAdded;
            }
        }
        
        /// <summary>
        /// Constructor that takes a <see cref="global::System.Data.DataRow"/>.
        /// </summary>
        /// <param name="data">The data container.</param>
        public AnlInventarStamm(global::System.Data.DataRow data) : 
                base(data, "AnlInventarStamm") {
        }
        
        private AnlInventarStamm(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Property representing the 'MdtId' field.
        /// </summary>
        public int MdtId {
            get {
                return ((int)(this.GetPropertyValue(0)));
            }
            set {
                this.SetPropertyValue(0, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Bereich' field.
        /// </summary>
        public short Bereich {
            get {
                return ((short)(this.GetPropertyValue(1)));
            }
            set {
                this.SetPropertyValue(1, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'WjId' field.
        /// </summary>
        public short WjId {
            get {
                return ((short)(this.GetPropertyValue(2)));
            }
            set {
                this.SetPropertyValue(2, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'WgId' field.
        /// </summary>
        public int WgId {
            get {
                return ((int)(this.GetPropertyValue(3)));
            }
            set {
                this.SetPropertyValue(3, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AbgWj' field.
        /// </summary>
        public short AbgWj {
            get {
                return ((short)(this.GetPropertyValue(4)));
            }
            set {
                this.SetPropertyValue(4, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AbMengeVj' field.
        /// </summary>
        public System.Nullable<int> AbMengeVj {
            get {
                return ((System.Nullable<int>)(this.GetPropertyValue(5)));
            }
            set {
                this.SetPropertyValue(5, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AendDat' field.
        /// </summary>
        public System.Nullable<System.DateTime> AendDat {
            get {
                return ((System.Nullable<System.DateTime>)(this.GetPropertyValue(6)));
            }
            set {
                this.SetPropertyValue(6, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AfaArt' field.
        /// </summary>
        public short AfaArt {
            get {
                return ((short)(this.GetPropertyValue(7)));
            }
            set {
                this.SetPropertyValue(7, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AfaArtAlt' field.
        /// </summary>
        public System.Nullable<short> AfaArtAlt {
            get {
                return ((System.Nullable<short>)(this.GetPropertyValue(8)));
            }
            set {
                this.SetPropertyValue(8, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AfaAusweis' field.
        /// </summary>
        public char AfaAusweis {
            get {
                return ((char)(this.GetPropertyValue(9)));
            }
            set {
                this.SetPropertyValue(9, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AfaBeg' field.
        /// </summary>
        public System.Nullable<System.DateTime> AfaBeg {
            get {
                return ((System.Nullable<System.DateTime>)(this.GetPropertyValue(10)));
            }
            set {
                this.SetPropertyValue(10, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AhkMinus' field.
        /// </summary>
        public System.Nullable<decimal> AhkMinus {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(11)));
            }
            set {
                this.SetPropertyValue(11, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AfaBegNa' field.
        /// </summary>
        public string AfaBegNa {
            get {
                return ((string)(this.GetPropertyValue(12)));
            }
            set {
                this.SetPropertyValue(12, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AfaProz' field.
        /// </summary>
        public System.Nullable<decimal> AfaProz {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(13)));
            }
            set {
                this.SetPropertyValue(13, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AfsBez' field.
        /// </summary>
        public string AfsBez {
            get {
                return ((string)(this.GetPropertyValue(14)));
            }
            set {
                this.SetPropertyValue(14, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AhkBetragWjBeg' field.
        /// </summary>
        public System.Nullable<decimal> AhkBetragWjBeg {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(15)));
            }
            set {
                this.SetPropertyValue(15, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AhkBetragWjEnd' field.
        /// </summary>
        public System.Nullable<decimal> AhkBetragWjEnd {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(16)));
            }
            set {
                this.SetPropertyValue(16, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AhkDatum' field.
        /// </summary>
        public System.DateTime AhkDatum {
            get {
                return ((System.DateTime)(this.GetPropertyValue(17)));
            }
            set {
                this.SetPropertyValue(17, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AhkPlus' field.
        /// </summary>
        public System.Nullable<decimal> AhkPlus {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(18)));
            }
            set {
                this.SetPropertyValue(18, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Basiswert' field.
        /// </summary>
        public System.Nullable<decimal> Basiswert {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(19)));
            }
            set {
                this.SetPropertyValue(19, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'BasiswertAbgang' field.
        /// </summary>
        public System.Nullable<decimal> BasiswertAbgang {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(20)));
            }
            set {
                this.SetPropertyValue(20, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'BasiswertZugang' field.
        /// </summary>
        public System.Nullable<decimal> BasiswertZugang {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(21)));
            }
            set {
                this.SetPropertyValue(21, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'BescheidDat1' field.
        /// </summary>
        public System.Nullable<System.DateTime> BescheidDat1 {
            get {
                return ((System.Nullable<System.DateTime>)(this.GetPropertyValue(22)));
            }
            set {
                this.SetPropertyValue(22, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'BescheidDat2' field.
        /// </summary>
        public System.Nullable<System.DateTime> BescheidDat2 {
            get {
                return ((System.Nullable<System.DateTime>)(this.GetPropertyValue(23)));
            }
            set {
                this.SetPropertyValue(23, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Bestelldatum' field.
        /// </summary>
        public System.Nullable<System.DateTime> Bestelldatum {
            get {
                return ((System.Nullable<System.DateTime>)(this.GetPropertyValue(24)));
            }
            set {
                this.SetPropertyValue(24, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Bmgl' field.
        /// </summary>
        public System.Nullable<decimal> Bmgl {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(25)));
            }
            set {
                this.SetPropertyValue(25, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'BmglDat' field.
        /// </summary>
        public System.Nullable<System.DateTime> BmglDat {
            get {
                return ((System.Nullable<System.DateTime>)(this.GetPropertyValue(26)));
            }
            set {
                this.SetPropertyValue(26, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'BmglNd' field.
        /// </summary>
        public System.Nullable<int> BmglNd {
            get {
                return ((System.Nullable<int>)(this.GetPropertyValue(27)));
            }
            set {
                this.SetPropertyValue(27, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'BmglProz' field.
        /// </summary>
        public System.Nullable<decimal> BmglProz {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(28)));
            }
            set {
                this.SetPropertyValue(28, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'BuchungSoPo' field.
        /// </summary>
        public char BuchungSoPo {
            get {
                return ((char)(this.GetPropertyValue(29)));
            }
            set {
                this.SetPropertyValue(29, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'DruckDat' field.
        /// </summary>
        public System.Nullable<System.DateTime> DruckDat {
            get {
                return ((System.Nullable<System.DateTime>)(this.GetPropertyValue(30)));
            }
            set {
                this.SetPropertyValue(30, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'ErAfaAhkProzLj' field.
        /// </summary>
        public System.Nullable<decimal> ErAfaAhkProzLj {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(31)));
            }
            set {
                this.SetPropertyValue(31, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'ErAfaLj' field.
        /// </summary>
        public System.Nullable<decimal> ErAfaLj {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(32)));
            }
            set {
                this.SetPropertyValue(32, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'ErhVoll' field.
        /// </summary>
        public char ErhVoll {
            get {
                return ((char)(this.GetPropertyValue(33)));
            }
            set {
                this.SetPropertyValue(33, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'ErlAfaArt' field.
        /// </summary>
        public string ErlAfaArt {
            get {
                return ((string)(this.GetPropertyValue(34)));
            }
            set {
                this.SetPropertyValue(34, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Festwert' field.
        /// </summary>
        public System.Nullable<decimal> Festwert {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(35)));
            }
            set {
                this.SetPropertyValue(35, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FestwertAlt' field.
        /// </summary>
        public System.Nullable<decimal> FestwertAlt {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(36)));
            }
            set {
                this.SetPropertyValue(36, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FilialNr' field.
        /// </summary>
        public System.Nullable<int> FilialNr {
            get {
                return ((System.Nullable<int>)(this.GetPropertyValue(37)));
            }
            set {
                this.SetPropertyValue(37, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FlagAbzugFoerd' field.
        /// </summary>
        public System.Nullable<char> FlagAbzugFoerd {
            get {
                return ((System.Nullable<char>)(this.GetPropertyValue(38)));
            }
            set {
                this.SetPropertyValue(38, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FlagAfaBeg' field.
        /// </summary>
        public string FlagAfaBeg {
            get {
                return ((string)(this.GetPropertyValue(39)));
            }
            set {
                this.SetPropertyValue(39, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FlagAfaRech' field.
        /// </summary>
        public char FlagAfaRech {
            get {
                return ((char)(this.GetPropertyValue(40)));
            }
            set {
                this.SetPropertyValue(40, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FlagFehler' field.
        /// </summary>
        public System.Nullable<char> FlagFehler {
            get {
                return ((System.Nullable<char>)(this.GetPropertyValue(41)));
            }
            set {
                this.SetPropertyValue(41, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FlagFilialUmbu' field.
        /// </summary>
        public char FlagFilialUmbu {
            get {
                return ((char)(this.GetPropertyValue(42)));
            }
            set {
                this.SetPropertyValue(42, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FlagJUE' field.
        /// </summary>
        public char FlagJUE {
            get {
                return ((char)(this.GetPropertyValue(43)));
            }
            set {
                this.SetPropertyValue(43, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FlagKontoUmb' field.
        /// </summary>
        public char FlagKontoUmb {
            get {
                return ((char)(this.GetPropertyValue(44)));
            }
            set {
                this.SetPropertyValue(44, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FlagKstUmbu' field.
        /// </summary>
        public char FlagKstUmbu {
            get {
                return ((char)(this.GetPropertyValue(45)));
            }
            set {
                this.SetPropertyValue(45, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FlagKtrUmbu' field.
        /// </summary>
        public char FlagKtrUmbu {
            get {
                return ((char)(this.GetPropertyValue(46)));
            }
            set {
                this.SetPropertyValue(46, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Flags' field.
        /// </summary>
        public object Flags {
            get {
                return this.GetPropertyValue(47);
            }
            set {
                this.SetPropertyValue(47, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FlagUmstellung' field.
        /// </summary>
        public char FlagUmstellung {
            get {
                return ((char)(this.GetPropertyValue(48)));
            }
            set {
                this.SetPropertyValue(48, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FlagZugang' field.
        /// </summary>
        public char FlagZugang {
            get {
                return ((char)(this.GetPropertyValue(49)));
            }
            set {
                this.SetPropertyValue(49, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FreieAfaText' field.
        /// </summary>
        public string FreieAfaText {
            get {
                return ((string)(this.GetPropertyValue(50)));
            }
            set {
                this.SetPropertyValue(50, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'GesAbMenge' field.
        /// </summary>
        public System.Nullable<int> GesAbMenge {
            get {
                return ((System.Nullable<int>)(this.GetPropertyValue(51)));
            }
            set {
                this.SetPropertyValue(51, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'GesNd' field.
        /// </summary>
        public System.Nullable<int> GesNd {
            get {
                return ((System.Nullable<int>)(this.GetPropertyValue(52)));
            }
            set {
                this.SetPropertyValue(52, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'GlAfaBetrag' field.
        /// </summary>
        public System.Nullable<decimal> GlAfaBetrag {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(53)));
            }
            set {
                this.SetPropertyValue(53, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'HerArt' field.
        /// </summary>
        public string HerArt {
            get {
                return ((string)(this.GetPropertyValue(54)));
            }
            set {
                this.SetPropertyValue(54, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'IndAnBwG1' field.
        /// </summary>
        public System.Nullable<decimal> IndAnBwG1 {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(55)));
            }
            set {
                this.SetPropertyValue(55, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'IndAnBwG2' field.
        /// </summary>
        public System.Nullable<decimal> IndAnBwG2 {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(56)));
            }
            set {
                this.SetPropertyValue(56, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'IndAnDat1' field.
        /// </summary>
        public System.Nullable<System.DateTime> IndAnDat1 {
            get {
                return ((System.Nullable<System.DateTime>)(this.GetPropertyValue(57)));
            }
            set {
                this.SetPropertyValue(57, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'IndAnDat2' field.
        /// </summary>
        public System.Nullable<System.DateTime> IndAnDat2 {
            get {
                return ((System.Nullable<System.DateTime>)(this.GetPropertyValue(58)));
            }
            set {
                this.SetPropertyValue(58, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'IndTabNr' field.
        /// </summary>
        public string IndTabNr {
            get {
                return ((string)(this.GetPropertyValue(59)));
            }
            set {
                this.SetPropertyValue(59, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'InventarBez' field.
        /// </summary>
        public string InventarBez {
            get {
                return ((string)(this.GetPropertyValue(60)));
            }
            set {
                this.SetPropertyValue(60, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'InventarNr' field.
        /// </summary>
        public string InventarNr {
            get {
                return ((string)(this.GetPropertyValue(61)));
            }
            set {
                this.SetPropertyValue(61, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'InvGedruckt' field.
        /// </summary>
        public char InvGedruckt {
            get {
                return ((char)(this.GetPropertyValue(62)));
            }
            set {
                this.SetPropertyValue(62, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'JaAbMenge' field.
        /// </summary>
        public System.Nullable<int> JaAbMenge {
            get {
                return ((System.Nullable<int>)(this.GetPropertyValue(63)));
            }
            set {
                this.SetPropertyValue(63, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'KontoNr' field.
        /// </summary>
        public int KontoNr {
            get {
                return ((int)(this.GetPropertyValue(64)));
            }
            set {
                this.SetPropertyValue(64, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'KstAend' field.
        /// </summary>
        public char KstAend {
            get {
                return ((char)(this.GetPropertyValue(65)));
            }
            set {
                this.SetPropertyValue(65, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'KstNr' field.
        /// </summary>
        public string KstNr {
            get {
                return ((string)(this.GetPropertyValue(66)));
            }
            set {
                this.SetPropertyValue(66, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'KtrAend' field.
        /// </summary>
        public char KtrAend {
            get {
                return ((char)(this.GetPropertyValue(67)));
            }
            set {
                this.SetPropertyValue(67, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'KtrNr' field.
        /// </summary>
        public string KtrNr {
            get {
                return ((string)(this.GetPropertyValue(68)));
            }
            set {
                this.SetPropertyValue(68, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'LEinheitBez' field.
        /// </summary>
        public string LEinheitBez {
            get {
                return ((string)(this.GetPropertyValue(69)));
            }
            set {
                this.SetPropertyValue(69, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'LEinheitBj' field.
        /// </summary>
        public System.Nullable<decimal> LEinheitBj {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(70)));
            }
            set {
                this.SetPropertyValue(70, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'LEinheitNd' field.
        /// </summary>
        public System.Nullable<decimal> LEinheitNd {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(71)));
            }
            set {
                this.SetPropertyValue(71, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'LEinheitPreis' field.
        /// </summary>
        public System.Nullable<decimal> LEinheitPreis {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(72)));
            }
            set {
                this.SetPropertyValue(72, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'LEinheitVerbr' field.
        /// </summary>
        public System.Nullable<decimal> LEinheitVerbr {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(73)));
            }
            set {
                this.SetPropertyValue(73, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Limit7b' field.
        /// </summary>
        public System.Nullable<decimal> Limit7b {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(74)));
            }
            set {
                this.SetPropertyValue(74, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Menge' field.
        /// </summary>
        public System.Nullable<decimal> Menge {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(75)));
            }
            set {
                this.SetPropertyValue(75, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Nachholung' field.
        /// </summary>
        public System.Nullable<decimal> Nachholung {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(76)));
            }
            set {
                this.SetPropertyValue(76, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'NAfaVj' field.
        /// </summary>
        public System.Nullable<decimal> NAfaVj {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(77)));
            }
            set {
                this.SetPropertyValue(77, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'NAfaWjEnd' field.
        /// </summary>
        public System.Nullable<decimal> NAfaWjEnd {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(78)));
            }
            set {
                this.SetPropertyValue(78, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'RestBegZeit' field.
        /// </summary>
        public System.Nullable<short> RestBegZeit {
            get {
                return ((System.Nullable<short>)(this.GetPropertyValue(79)));
            }
            set {
                this.SetPropertyValue(79, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Restwert' field.
        /// </summary>
        public System.Nullable<decimal> Restwert {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(80)));
            }
            set {
                this.SetPropertyValue(80, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'SAfaArt' field.
        /// </summary>
        public System.Nullable<short> SAfaArt {
            get {
                return ((System.Nullable<short>)(this.GetPropertyValue(81)));
            }
            set {
                this.SetPropertyValue(81, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'SAfaAufgeloeVj' field.
        /// </summary>
        public System.Nullable<decimal> SAfaAufgeloeVj {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(82)));
            }
            set {
                this.SetPropertyValue(82, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'SAfaAufgeVj' field.
        /// </summary>
        public System.Nullable<decimal> SAfaAufgeVj {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(83)));
            }
            set {
                this.SetPropertyValue(83, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'SAfaAufzuLj' field.
        /// </summary>
        public System.Nullable<decimal> SAfaAufzuLj {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(84)));
            }
            set {
                this.SetPropertyValue(84, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'SAfaBerueck' field.
        /// </summary>
        public System.Nullable<char> SAfaBerueck {
            get {
                return ((System.Nullable<char>)(this.GetPropertyValue(85)));
            }
            set {
                this.SetPropertyValue(85, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'SAfaGes' field.
        /// </summary>
        public System.Nullable<decimal> SAfaGes {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(86)));
            }
            set {
                this.SetPropertyValue(86, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'SAfaGesProz' field.
        /// </summary>
        public System.Nullable<decimal> SAfaGesProz {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(87)));
            }
            set {
                this.SetPropertyValue(87, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'SAfaWjEnd' field.
        /// </summary>
        public System.Nullable<decimal> SAfaWjEnd {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(88)));
            }
            set {
                this.SetPropertyValue(88, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Schrottwert' field.
        /// </summary>
        public System.Nullable<decimal> Schrottwert {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(89)));
            }
            set {
                this.SetPropertyValue(89, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'SchrottwertAlt' field.
        /// </summary>
        public System.Nullable<decimal> SchrottwertAlt {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(90)));
            }
            set {
                this.SetPropertyValue(90, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'StWertWjBeg' field.
        /// </summary>
        public System.Nullable<decimal> StWertWjBeg {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(91)));
            }
            set {
                this.SetPropertyValue(91, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'StWertWjEnd' field.
        /// </summary>
        public System.Nullable<decimal> StWertWjEnd {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(92)));
            }
            set {
                this.SetPropertyValue(92, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'UebDegLin' field.
        /// </summary>
        public System.Nullable<char> UebDegLin {
            get {
                return ((System.Nullable<char>)(this.GetPropertyValue(93)));
            }
            set {
                this.SetPropertyValue(93, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'VersArt' field.
        /// </summary>
        public System.Nullable<short> VersArt {
            get {
                return ((System.Nullable<short>)(this.GetPropertyValue(94)));
            }
            set {
                this.SetPropertyValue(94, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'VersWert' field.
        /// </summary>
        public System.Nullable<decimal> VersWert {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(95)));
            }
            set {
                this.SetPropertyValue(95, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'VmstBerBasis' field.
        /// </summary>
        public System.Nullable<decimal> VmstBerBasis {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(96)));
            }
            set {
                this.SetPropertyValue(96, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'VmstBerProz' field.
        /// </summary>
        public System.Nullable<decimal> VmstBerProz {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(97)));
            }
            set {
                this.SetPropertyValue(97, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'VmstZeileVA' field.
        /// </summary>
        public System.Nullable<short> VmstZeileVA {
            get {
                return ((System.Nullable<short>)(this.GetPropertyValue(98)));
            }
            set {
                this.SetPropertyValue(98, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'WbwWjBeg' field.
        /// </summary>
        public System.Nullable<decimal> WbwWjBeg {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(99)));
            }
            set {
                this.SetPropertyValue(99, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'WbwWjEnd' field.
        /// </summary>
        public System.Nullable<decimal> WbwWjEnd {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(100)));
            }
            set {
                this.SetPropertyValue(100, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'WertPap' field.
        /// </summary>
        public string WertPap {
            get {
                return ((string)(this.GetPropertyValue(101)));
            }
            set {
                this.SetPropertyValue(101, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'WirkGlAfaBetrag' field.
        /// </summary>
        public char WirkGlAfaBetrag {
            get {
                return ((char)(this.GetPropertyValue(102)));
            }
            set {
                this.SetPropertyValue(102, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Zeitwert' field.
        /// </summary>
        public System.Nullable<decimal> Zeitwert {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(103)));
            }
            set {
                this.SetPropertyValue(103, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'ZugangMinus' field.
        /// </summary>
        public System.Nullable<decimal> ZugangMinus {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(104)));
            }
            set {
                this.SetPropertyValue(104, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'ZugangPlus' field.
        /// </summary>
        public System.Nullable<decimal> ZugangPlus {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(105)));
            }
            set {
                this.SetPropertyValue(105, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'ZusGlAfS' field.
        /// </summary>
        public System.Nullable<decimal> ZusGlAfS {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(106)));
            }
            set {
                this.SetPropertyValue(106, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AnfJuebDat' field.
        /// </summary>
        public System.Nullable<System.DateTime> AnfJuebDat {
            get {
                return ((System.Nullable<System.DateTime>)(this.GetPropertyValue(107)));
            }
            set {
                this.SetPropertyValue(107, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'EndJuebDat' field.
        /// </summary>
        public System.Nullable<System.DateTime> EndJuebDat {
            get {
                return ((System.Nullable<System.DateTime>)(this.GetPropertyValue(108)));
            }
            set {
                this.SetPropertyValue(108, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Simuliert' field.
        /// </summary>
        public char Simuliert {
            get {
                return ((char)(this.GetPropertyValue(109)));
            }
            set {
                this.SetPropertyValue(109, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Trennmarke' field.
        /// </summary>
        public string Trennmarke {
            get {
                return ((string)(this.GetPropertyValue(110)));
            }
            set {
                this.SetPropertyValue(110, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AbwAhkBetrag' field.
        /// </summary>
        public System.Nullable<decimal> AbwAhkBetrag {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(111)));
            }
            set {
                this.SetPropertyValue(111, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Basisjahr' field.
        /// </summary>
        public System.Nullable<short> Basisjahr {
            get {
                return ((System.Nullable<short>)(this.GetPropertyValue(112)));
            }
            set {
                this.SetPropertyValue(112, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Rundung' field.
        /// </summary>
        public System.Nullable<char> Rundung {
            get {
                return ((System.Nullable<char>)(this.GetPropertyValue(113)));
            }
            set {
                this.SetPropertyValue(113, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AnhalteProz' field.
        /// </summary>
        public System.Nullable<decimal> AnhalteProz {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(114)));
            }
            set {
                this.SetPropertyValue(114, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'KalkZins' field.
        /// </summary>
        public System.Nullable<decimal> KalkZins {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(115)));
            }
            set {
                this.SetPropertyValue(115, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'KalkZinsBetrag' field.
        /// </summary>
        public System.Nullable<decimal> KalkZinsBetrag {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(116)));
            }
            set {
                this.SetPropertyValue(116, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'ImportKz' field.
        /// </summary>
        public System.Nullable<short> ImportKz {
            get {
                return ((System.Nullable<short>)(this.GetPropertyValue(117)));
            }
            set {
                this.SetPropertyValue(117, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'AntAfa' field.
        /// </summary>
        public System.Nullable<decimal> AntAfa {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(118)));
            }
            set {
                this.SetPropertyValue(118, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'LieferantenNr' field.
        /// </summary>
        public System.Nullable<int> LieferantenNr {
            get {
                return ((System.Nullable<int>)(this.GetPropertyValue(119)));
            }
            set {
                this.SetPropertyValue(119, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'BuSchluessel' field.
        /// </summary>
        public System.Nullable<short> BuSchluessel {
            get {
                return ((System.Nullable<short>)(this.GetPropertyValue(120)));
            }
            set {
                this.SetPropertyValue(120, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'BuSatz' field.
        /// </summary>
        public System.Nullable<decimal> BuSatz {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(121)));
            }
            set {
                this.SetPropertyValue(121, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Bezugsgroesse1' field.
        /// </summary>
        public string Bezugsgroesse1 {
            get {
                return ((string)(this.GetPropertyValue(122)));
            }
            set {
                this.SetPropertyValue(122, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Bezugsgroesse2' field.
        /// </summary>
        public string Bezugsgroesse2 {
            get {
                return ((string)(this.GetPropertyValue(123)));
            }
            set {
                this.SetPropertyValue(123, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Bezugswert1' field.
        /// </summary>
        public System.Nullable<decimal> Bezugswert1 {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(124)));
            }
            set {
                this.SetPropertyValue(124, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Bezugswert2' field.
        /// </summary>
        public System.Nullable<decimal> Bezugswert2 {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(125)));
            }
            set {
                this.SetPropertyValue(125, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'RueckId' field.
        /// </summary>
        public System.Nullable<int> RueckId {
            get {
                return ((System.Nullable<int>)(this.GetPropertyValue(126)));
            }
            set {
                this.SetPropertyValue(126, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'InventurDatum' field.
        /// </summary>
        public System.Nullable<System.DateTime> InventurDatum {
            get {
                return ((System.Nullable<System.DateTime>)(this.GetPropertyValue(127)));
            }
            set {
                this.SetPropertyValue(127, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Einheit' field.
        /// </summary>
        public string Einheit {
            get {
                return ((string)(this.GetPropertyValue(128)));
            }
            set {
                this.SetPropertyValue(128, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'SerienNr' field.
        /// </summary>
        public string SerienNr {
            get {
                return ((string)(this.GetPropertyValue(129)));
            }
            set {
                this.SetPropertyValue(129, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'VertragsNr' field.
        /// </summary>
        public string VertragsNr {
            get {
                return ((string)(this.GetPropertyValue(130)));
            }
            set {
                this.SetPropertyValue(130, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Standort' field.
        /// </summary>
        public string Standort {
            get {
                return ((string)(this.GetPropertyValue(131)));
            }
            set {
                this.SetPropertyValue(131, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'NutzungsArt' field.
        /// </summary>
        public string NutzungsArt {
            get {
                return ((string)(this.GetPropertyValue(132)));
            }
            set {
                this.SetPropertyValue(132, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'FlurNr' field.
        /// </summary>
        public string FlurNr {
            get {
                return ((string)(this.GetPropertyValue(133)));
            }
            set {
                this.SetPropertyValue(133, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Preis' field.
        /// </summary>
        public System.Nullable<decimal> Preis {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(134)));
            }
            set {
                this.SetPropertyValue(134, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'NeuGebraucht' field.
        /// </summary>
        public string NeuGebraucht {
            get {
                return ((string)(this.GetPropertyValue(135)));
            }
            set {
                this.SetPropertyValue(135, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'Verknuepfung' field.
        /// </summary>
        public string Verknuepfung {
            get {
                return ((string)(this.GetPropertyValue(136)));
            }
            set {
                this.SetPropertyValue(136, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'BuchSoAbschrBetrag' field.
        /// </summary>
        public char BuchSoAbschrBetrag {
            get {
                return ((char)(this.GetPropertyValue(137)));
            }
            set {
                this.SetPropertyValue(137, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'UstObjekt' field.
        /// </summary>
        public short UstObjekt {
            get {
                return ((short)(this.GetPropertyValue(138)));
            }
            set {
                this.SetPropertyValue(138, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'GeplAhkUeb' field.
        /// </summary>
        public System.Nullable<decimal> GeplAhkUeb {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(139)));
            }
            set {
                this.SetPropertyValue(139, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'RueckUeb' field.
        /// </summary>
        public System.Nullable<decimal> RueckUeb {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(140)));
            }
            set {
                this.SetPropertyValue(140, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'RueckBez' field.
        /// </summary>
        public string RueckBez {
            get {
                return ((string)(this.GetPropertyValue(141)));
            }
            set {
                this.SetPropertyValue(141, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'InventarZweck' field.
        /// </summary>
        public short InventarZweck {
            get {
                return ((short)(this.GetPropertyValue(142)));
            }
            set {
                this.SetPropertyValue(142, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'InvestId' field.
        /// </summary>
        public System.Nullable<int> InvestId {
            get {
                return ((System.Nullable<int>)(this.GetPropertyValue(143)));
            }
            set {
                this.SetPropertyValue(143, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'LieferantenNrAlt' field.
        /// </summary>
        public System.Nullable<int> LieferantenNrAlt {
            get {
                return ((System.Nullable<int>)(this.GetPropertyValue(144)));
            }
            set {
                this.SetPropertyValue(144, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'KontoNrAlt' field.
        /// </summary>
        public System.Nullable<int> KontoNrAlt {
            get {
                return ((System.Nullable<int>)(this.GetPropertyValue(145)));
            }
            set {
                this.SetPropertyValue(145, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'BerechWjAnfNeu' field.
        /// </summary>
        public char BerechWjAnfNeu {
            get {
                return ((char)(this.GetPropertyValue(146)));
            }
            set {
                this.SetPropertyValue(146, value);
            }
        }
        
        /// <summary>
        /// Property representing the 'InvGuid' field.
        /// </summary>
        public System.Nullable<global::System.Guid> InvGuid {
            get {
                return ((System.Nullable<global::System.Guid>)(this.GetPropertyValue(147)));
            }
            set {
                this.SetPropertyValue(147, value);
            }
        }
        
        /// <summary>
        /// Creates a clone of this instance.
        /// </summary>
        IAnlInventarStamm IAnlInventarStamm.Clone() {
            return ((IAnlInventarStamm)(this.Clone()));
        }
        
        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        IAnlInventarStamm IAnlInventarStamm.Copy() {
            return ((IAnlInventarStamm)(this.Copy()));
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to this object
        /// </summary>
        bool IAnlInventarStamm.Equals(IAnlInventarStamm obj) {
            return this.Equals(((object)(obj)));
        }
        
        /// <summary>
        /// Gets a clone of this instance.
        /// </summary>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone() {
            AnlInventarStamm newObj = new AnlInventarStamm(this.CreateContainer());
            newObj.InitClone();
            newObj.CopyAllProperties(this);
            return newObj;
        }
        
        /// <summary>
        /// Gets a copy of the object.
        /// </summary>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy() {
            AnlInventarStamm newObj = new AnlInventarStamm(this.CreateContainer());
            newObj.InitClone();
            newObj.CopyAllProperties(this);
            newObj.CopyAllDataProperties(this);
            return newObj;
        }
        
        /// <summary>
        /// Returns the name for a given index
        /// </summary>
        public override string NameFromIndex(int propertyIndex) {
            return AnlInventarStammConstants.NameFromIndex(propertyIndex);
        }
        
        /// <summary>
        /// Returns the index for a given propertyname
        /// </summary>
        public override int IndexFromName(string propertyName) {
            return AnlInventarStammConstants.IndexFromName(propertyName);
        }
        
        /// <summary>
        /// Converts this object into an Array
        /// </summary>
        public override object[] ToArray() {
            return new object[] {
                    this.MdtId,
                    this.Bereich,
                    this.WjId,
                    this.WgId,
                    this.AbgWj,
                    this.AbMengeVj,
                    this.AendDat,
                    this.AfaArt,
                    this.AfaArtAlt,
                    this.AfaAusweis,
                    this.AfaBeg,
                    this.AhkMinus,
                    this.AfaBegNa,
                    this.AfaProz,
                    this.AfsBez,
                    this.AhkBetragWjBeg,
                    this.AhkBetragWjEnd,
                    this.AhkDatum,
                    this.AhkPlus,
                    this.Basiswert,
                    this.BasiswertAbgang,
                    this.BasiswertZugang,
                    this.BescheidDat1,
                    this.BescheidDat2,
                    this.Bestelldatum,
                    this.Bmgl,
                    this.BmglDat,
                    this.BmglNd,
                    this.BmglProz,
                    this.BuchungSoPo,
                    this.DruckDat,
                    this.ErAfaAhkProzLj,
                    this.ErAfaLj,
                    this.ErhVoll,
                    this.ErlAfaArt,
                    this.Festwert,
                    this.FestwertAlt,
                    this.FilialNr,
                    this.FlagAbzugFoerd,
                    this.FlagAfaBeg,
                    this.FlagAfaRech,
                    this.FlagFehler,
                    this.FlagFilialUmbu,
                    this.FlagJUE,
                    this.FlagKontoUmb,
                    this.FlagKstUmbu,
                    this.FlagKtrUmbu,
                    this.Flags,
                    this.FlagUmstellung,
                    this.FlagZugang,
                    this.FreieAfaText,
                    this.GesAbMenge,
                    this.GesNd,
                    this.GlAfaBetrag,
                    this.HerArt,
                    this.IndAnBwG1,
                    this.IndAnBwG2,
                    this.IndAnDat1,
                    this.IndAnDat2,
                    this.IndTabNr,
                    this.InventarBez,
                    this.InventarNr,
                    this.InvGedruckt,
                    this.JaAbMenge,
                    this.KontoNr,
                    this.KstAend,
                    this.KstNr,
                    this.KtrAend,
                    this.KtrNr,
                    this.LEinheitBez,
                    this.LEinheitBj,
                    this.LEinheitNd,
                    this.LEinheitPreis,
                    this.LEinheitVerbr,
                    this.Limit7b,
                    this.Menge,
                    this.Nachholung,
                    this.NAfaVj,
                    this.NAfaWjEnd,
                    this.RestBegZeit,
                    this.Restwert,
                    this.SAfaArt,
                    this.SAfaAufgeloeVj,
                    this.SAfaAufgeVj,
                    this.SAfaAufzuLj,
                    this.SAfaBerueck,
                    this.SAfaGes,
                    this.SAfaGesProz,
                    this.SAfaWjEnd,
                    this.Schrottwert,
                    this.SchrottwertAlt,
                    this.StWertWjBeg,
                    this.StWertWjEnd,
                    this.UebDegLin,
                    this.VersArt,
                    this.VersWert,
                    this.VmstBerBasis,
                    this.VmstBerProz,
                    this.VmstZeileVA,
                    this.WbwWjBeg,
                    this.WbwWjEnd,
                    this.WertPap,
                    this.WirkGlAfaBetrag,
                    this.Zeitwert,
                    this.ZugangMinus,
                    this.ZugangPlus,
                    this.ZusGlAfS,
                    this.AnfJuebDat,
                    this.EndJuebDat,
                    this.Simuliert,
                    this.Trennmarke,
                    this.AbwAhkBetrag,
                    this.Basisjahr,
                    this.Rundung,
                    this.AnhalteProz,
                    this.KalkZins,
                    this.KalkZinsBetrag,
                    this.ImportKz,
                    this.AntAfa,
                    this.LieferantenNr,
                    this.BuSchluessel,
                    this.BuSatz,
                    this.Bezugsgroesse1,
                    this.Bezugsgroesse2,
                    this.Bezugswert1,
                    this.Bezugswert2,
                    this.RueckId,
                    this.InventurDatum,
                    this.Einheit,
                    this.SerienNr,
                    this.VertragsNr,
                    this.Standort,
                    this.NutzungsArt,
                    this.FlurNr,
                    this.Preis,
                    this.NeuGebraucht,
                    this.Verknuepfung,
                    this.BuchSoAbschrBetrag,
                    this.UstObjekt,
                    this.GeplAhkUeb,
                    this.RueckUeb,
                    this.RueckBez,
                    this.InventarZweck,
                    this.InvestId,
                    this.LieferantenNrAlt,
                    this.KontoNrAlt,
                    this.BerechWjAnfNeu,
                    this.InvGuid};
        }
        
        /// <summary>
        /// Returns a StringCollection that contains all property names.
        /// </summary>
        global::System.Collections.Specialized.StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames() {
            return base.GetPropertyNames();
        }
    }
}
