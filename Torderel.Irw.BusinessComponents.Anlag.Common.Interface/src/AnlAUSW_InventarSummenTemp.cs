namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.CodeDom.Compiler;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    
    
    [DBInfoAttribute(Alias="AnlAUSW_InventarSummenTemp")]
    [GeneratedCode("Cockpit", "")]
    [Serializable()]
    public sealed class AnlAUSW_InventarSummenTemp : MappedDataObjectBase, IAnlAUSW_InventarSummenTemp, Torderel.Irw.Kernel.IBaseObject {
        
        [DataObjectCreatorAttribute()]
        public static AnlAUSW_InventarSummenTemp Create (System.Data.DataRow dataContainer, string typeName) {
            AnlAUSW_InventarSummenTemp obj = new AnlAUSW_InventarSummenTemp(false);
            obj.DataContainer = dataContainer;
            obj.TypeName = typeName;
            return obj;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AnlAUSW_InventarSummenTemp"/> class.
        /// </summary>
        public AnlAUSW_InventarSummenTemp() : this(true) {
        }
        
        internal AnlAUSW_InventarSummenTemp(bool createFromScratch) {
            if (createFromScratch) {
                DataObject tempObj = DataObject.CreateDataObject(null, "AnlAUSW_InventarSummenTemp", false);
                this.DataContainer = tempObj.DataContainer;
                this.TypeName = tempObj.TypeName;
                this.IsNew = tempObj.IsNew;
                this.IsNewItemAdded = tempObj.IsNewItemAdded;
            }
        }
        
        public AnlAUSW_InventarSummenTemp(System.Data.DataRow data) : 
                base(data, "AnlAUSW_InventarSummenTemp") {
        }
        
        private AnlAUSW_InventarSummenTemp(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// <para>Returns or sets <c>Schritt</c>.</para>
        /// </summary>
        public int Schritt {
            get {
                return ((int)(this.GetPropertyValue(0)));
            }
            set {
                this.SetPropertyValue(0, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ConnectionId</c>.</para>
        /// </summary>
        public int ConnectionId {
            get {
                return ((int)(this.GetPropertyValue(1)));
            }
            set {
                this.SetPropertyValue(1, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>MdtId</c>.</para>
        /// </summary>
        public int MdtId {
            get {
                return ((int)(this.GetPropertyValue(2)));
            }
            set {
                this.SetPropertyValue(2, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>Bereich</c>.</para>
        /// </summary>
        public short Bereich {
            get {
                return ((short)(this.GetPropertyValue(3)));
            }
            set {
                this.SetPropertyValue(3, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>Bereich_V</c>.</para>
        /// </summary>
        public short Bereich_V {
            get {
                return ((short)(this.GetPropertyValue(4)));
            }
            set {
                this.SetPropertyValue(4, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>Bereichsname</c>.</para>
        /// </summary>
        public string Bereichsname {
            get {
                return ((string)(this.GetPropertyValue(5)));
            }
            set {
                this.SetPropertyValue(5, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>Bereichsname_V</c>.</para>
        /// </summary>
        public string Bereichsname_V {
            get {
                return ((string)(this.GetPropertyValue(6)));
            }
            set {
                this.SetPropertyValue(6, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>WgId</c>.</para>
        /// </summary>
        public int WgId {
            get {
                return ((int)(this.GetPropertyValue(7)));
            }
            set {
                this.SetPropertyValue(7, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>GueltigAb</c>.</para>
        /// </summary>
        public DateTime GueltigAb {
            get {
                return ((DateTime)(this.GetPropertyValue(8)));
            }
            set {
                this.SetPropertyValue(8, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>InvSuTyp</c>.</para>
        /// </summary>
        public short InvSuTyp {
            get {
                return ((short)(this.GetPropertyValue(9)));
            }
            set {
                this.SetPropertyValue(9, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>GueltigBis</c>.</para>
        /// </summary>
        public Nullable<DateTime> GueltigBis {
            get {
                return ((Nullable<DateTime>)(this.GetPropertyValue(10)));
            }
            set {
                this.SetPropertyValue(10, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>WjId</c>.</para>
        /// </summary>
        public short WjId {
            get {
                return ((short)(this.GetPropertyValue(11)));
            }
            set {
                this.SetPropertyValue(11, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>FilialNr</c>.</para>
        /// </summary>
        public Nullable<int> FilialNr {
            get {
                return ((Nullable<int>)(this.GetPropertyValue(12)));
            }
            set {
                this.SetPropertyValue(12, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>FilialNr_V</c>.</para>
        /// </summary>
        public Nullable<int> FilialNr_V {
            get {
                return ((Nullable<int>)(this.GetPropertyValue(13)));
            }
            set {
                this.SetPropertyValue(13, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KontoNr</c>.</para>
        /// </summary>
        public Nullable<int> KontoNr {
            get {
                return ((Nullable<int>)(this.GetPropertyValue(14)));
            }
            set {
                this.SetPropertyValue(14, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KstNr</c>.</para>
        /// </summary>
        public string KstNr {
            get {
                return ((string)(this.GetPropertyValue(15)));
            }
            set {
                this.SetPropertyValue(15, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KstNr_V</c>.</para>
        /// </summary>
        public string KstNr_V {
            get {
                return ((string)(this.GetPropertyValue(16)));
            }
            set {
                this.SetPropertyValue(16, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KtrNr</c>.</para>
        /// </summary>
        public string KtrNr {
            get {
                return ((string)(this.GetPropertyValue(17)));
            }
            set {
                this.SetPropertyValue(17, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KtrNr_V</c>.</para>
        /// </summary>
        public string KtrNr_V {
            get {
                return ((string)(this.GetPropertyValue(18)));
            }
            set {
                this.SetPropertyValue(18, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>InventarNr</c>.</para>
        /// </summary>
        public string InventarNr {
            get {
                return ((string)(this.GetPropertyValue(19)));
            }
            set {
                this.SetPropertyValue(19, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>InventarNr_V</c>.</para>
        /// </summary>
        public string InventarNr_V {
            get {
                return ((string)(this.GetPropertyValue(20)));
            }
            set {
                this.SetPropertyValue(20, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>InventarBez</c>.</para>
        /// </summary>
        public string InventarBez {
            get {
                return ((string)(this.GetPropertyValue(21)));
            }
            set {
                this.SetPropertyValue(21, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>InventarBez_V</c>.</para>
        /// </summary>
        public string InventarBez_V {
            get {
                return ((string)(this.GetPropertyValue(22)));
            }
            set {
                this.SetPropertyValue(22, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AfaArt</c>.</para>
        /// </summary>
        public Nullable<short> AfaArt {
            get {
                return ((Nullable<short>)(this.GetPropertyValue(23)));
            }
            set {
                this.SetPropertyValue(23, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AfaArtText</c>.</para>
        /// </summary>
        public string AfaArtText {
            get {
                return ((string)(this.GetPropertyValue(24)));
            }
            set {
                this.SetPropertyValue(24, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AfaArt_V</c>.</para>
        /// </summary>
        public Nullable<short> AfaArt_V {
            get {
                return ((Nullable<short>)(this.GetPropertyValue(25)));
            }
            set {
                this.SetPropertyValue(25, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AfaArtText_V</c>.</para>
        /// </summary>
        public string AfaArtText_V {
            get {
                return ((string)(this.GetPropertyValue(26)));
            }
            set {
                this.SetPropertyValue(26, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AfaAusweis</c>.</para>
        /// </summary>
        public Nullable<char> AfaAusweis {
            get {
                return ((Nullable<char>)(this.GetPropertyValue(27)));
            }
            set {
                this.SetPropertyValue(27, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AfaAusweis_V</c>.</para>
        /// </summary>
        public Nullable<char> AfaAusweis_V {
            get {
                return ((Nullable<char>)(this.GetPropertyValue(28)));
            }
            set {
                this.SetPropertyValue(28, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AfaProz</c>.</para>
        /// </summary>
        public Nullable<decimal> AfaProz {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(29)));
            }
            set {
                this.SetPropertyValue(29, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AfaProz_V</c>.</para>
        /// </summary>
        public Nullable<decimal> AfaProz_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(30)));
            }
            set {
                this.SetPropertyValue(30, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AhkDatum</c>.</para>
        /// </summary>
        public Nullable<DateTime> AhkDatum {
            get {
                return ((Nullable<DateTime>)(this.GetPropertyValue(31)));
            }
            set {
                this.SetPropertyValue(31, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AhkDatum_V</c>.</para>
        /// </summary>
        public Nullable<DateTime> AhkDatum_V {
            get {
                return ((Nullable<DateTime>)(this.GetPropertyValue(32)));
            }
            set {
                this.SetPropertyValue(32, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>GesNd</c>.</para>
        /// </summary>
        public Nullable<int> GesNd {
            get {
                return ((Nullable<int>)(this.GetPropertyValue(33)));
            }
            set {
                this.SetPropertyValue(33, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>GesNd_V</c>.</para>
        /// </summary>
        public Nullable<int> GesNd_V {
            get {
                return ((Nullable<int>)(this.GetPropertyValue(34)));
            }
            set {
                this.SetPropertyValue(34, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>GesRestNd</c>.</para>
        /// </summary>
        public Nullable<int> GesRestNd {
            get {
                return ((Nullable<int>)(this.GetPropertyValue(35)));
            }
            set {
                this.SetPropertyValue(35, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>GesRestNd_V</c>.</para>
        /// </summary>
        public Nullable<int> GesRestNd_V {
            get {
                return ((Nullable<int>)(this.GetPropertyValue(36)));
            }
            set {
                this.SetPropertyValue(36, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbgangAbschr</c>.</para>
        /// </summary>
        public Nullable<decimal> AbgangAbschr {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(37)));
            }
            set {
                this.SetPropertyValue(37, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbgangAbschr_V</c>.</para>
        /// </summary>
        public Nullable<decimal> AbgangAbschr_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(38)));
            }
            set {
                this.SetPropertyValue(38, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbgangAbschr_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> AbgangAbschr_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(39)));
            }
            set {
                this.SetPropertyValue(39, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjBegAhk</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjBegAhk {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(40)));
            }
            set {
                this.SetPropertyValue(40, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjBegAhk_V</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjBegAhk_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(41)));
            }
            set {
                this.SetPropertyValue(41, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjBegAhk_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjBegAhk_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(42)));
            }
            set {
                this.SetPropertyValue(42, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbgangAhk</c>.</para>
        /// </summary>
        public Nullable<decimal> AbgangAhk {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(43)));
            }
            set {
                this.SetPropertyValue(43, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbgangAhk_V</c>.</para>
        /// </summary>
        public Nullable<decimal> AbgangAhk_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(44)));
            }
            set {
                this.SetPropertyValue(44, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbgangAhk_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> AbgangAhk_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(45)));
            }
            set {
                this.SetPropertyValue(45, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAhk</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAhk {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(46)));
            }
            set {
                this.SetPropertyValue(46, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAhk_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAhk_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(47)));
            }
            set {
                this.SetPropertyValue(47, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAhk_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAhk_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(48)));
            }
            set {
                this.SetPropertyValue(48, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungPlusAhk</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungPlusAhk {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(49)));
            }
            set {
                this.SetPropertyValue(49, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungPlusAhk_V</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungPlusAhk_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(50)));
            }
            set {
                this.SetPropertyValue(50, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungPlusAhk_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungPlusAhk_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(51)));
            }
            set {
                this.SetPropertyValue(51, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungMinusAhk</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungMinusAhk {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(52)));
            }
            set {
                this.SetPropertyValue(52, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungMinusAhk_V</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungMinusAhk_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(53)));
            }
            set {
                this.SetPropertyValue(53, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungMinusAhk_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungMinusAhk_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(54)));
            }
            set {
                this.SetPropertyValue(54, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjEndAhk</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjEndAhk {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(55)));
            }
            set {
                this.SetPropertyValue(55, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjEndAhk_V</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjEndAhk_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(56)));
            }
            set {
                this.SetPropertyValue(56, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjEndAhk_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjEndAhk_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(57)));
            }
            set {
                this.SetPropertyValue(57, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjBegAbschr</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjBegAbschr {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(58)));
            }
            set {
                this.SetPropertyValue(58, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjBegAbschr_V</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjBegAbschr_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(59)));
            }
            set {
                this.SetPropertyValue(59, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjBegAbschr_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjBegAbschr_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(60)));
            }
            set {
                this.SetPropertyValue(60, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschr</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschr {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(61)));
            }
            set {
                this.SetPropertyValue(61, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschr_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschr_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(62)));
            }
            set {
                this.SetPropertyValue(62, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschr_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschr_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(63)));
            }
            set {
                this.SetPropertyValue(63, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschrTeilwert</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschrTeilwert {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(64)));
            }
            set {
                this.SetPropertyValue(64, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschrTeilwert_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschrTeilwert_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(65)));
            }
            set {
                this.SetPropertyValue(65, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschrTeilwert_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschrTeilwert_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(66)));
            }
            set {
                this.SetPropertyValue(66, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangSoPo</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangSoPo {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(67)));
            }
            set {
                this.SetPropertyValue(67, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangSoPo_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangSoPo_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(68)));
            }
            set {
                this.SetPropertyValue(68, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangSoPo_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangSoPo_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(69)));
            }
            set {
                this.SetPropertyValue(69, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschrAhkAbzug</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschrAhkAbzug {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(70)));
            }
            set {
                this.SetPropertyValue(70, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschrAhkAbzug_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschrAhkAbzug_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(71)));
            }
            set {
                this.SetPropertyValue(71, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschrAhkAbzug_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschrAhkAbzug_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(72)));
            }
            set {
                this.SetPropertyValue(72, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschrSumme</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschrSumme {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(73)));
            }
            set {
                this.SetPropertyValue(73, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschrSumme_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschrSumme_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(74)));
            }
            set {
                this.SetPropertyValue(74, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschrSumme_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschrSumme_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(75)));
            }
            set {
                this.SetPropertyValue(75, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungPlusAbschr</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungPlusAbschr {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(76)));
            }
            set {
                this.SetPropertyValue(76, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungPlusAbschr_V</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungPlusAbschr_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(77)));
            }
            set {
                this.SetPropertyValue(77, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungPlusAbschr_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungPlusAbschr_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(78)));
            }
            set {
                this.SetPropertyValue(78, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungMinusAbschr</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungMinusAbschr {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(79)));
            }
            set {
                this.SetPropertyValue(79, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungMinusAbschr_V</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungMinusAbschr_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(80)));
            }
            set {
                this.SetPropertyValue(80, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungMinusAbschr_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungMinusAbschr_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(81)));
            }
            set {
                this.SetPropertyValue(81, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungAbschr</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungAbschr {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(82)));
            }
            set {
                this.SetPropertyValue(82, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungAbschr_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungAbschr_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(83)));
            }
            set {
                this.SetPropertyValue(83, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungAbschr_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungAbschr_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(84)));
            }
            set {
                this.SetPropertyValue(84, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjEndAbschr</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjEndAbschr {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(85)));
            }
            set {
                this.SetPropertyValue(85, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjEndAbschr_V</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjEndAbschr_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(86)));
            }
            set {
                this.SetPropertyValue(86, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjEndAbschr_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjEndAbschr_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(87)));
            }
            set {
                this.SetPropertyValue(87, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjBegBW</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjBegBW {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(88)));
            }
            set {
                this.SetPropertyValue(88, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjBegBW_V</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjBegBW_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(89)));
            }
            set {
                this.SetPropertyValue(89, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjBegBW_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjBegBW_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(90)));
            }
            set {
                this.SetPropertyValue(90, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangBW</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangBW {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(91)));
            }
            set {
                this.SetPropertyValue(91, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangBW_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangBW_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(92)));
            }
            set {
                this.SetPropertyValue(92, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangBW_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangBW_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(93)));
            }
            set {
                this.SetPropertyValue(93, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbgangBW</c>.</para>
        /// </summary>
        public Nullable<decimal> AbgangBW {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(94)));
            }
            set {
                this.SetPropertyValue(94, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbgangBW_V</c>.</para>
        /// </summary>
        public Nullable<decimal> AbgangBW_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(95)));
            }
            set {
                this.SetPropertyValue(95, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbgangBW_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> AbgangBW_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(96)));
            }
            set {
                this.SetPropertyValue(96, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungPlusBW</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungPlusBW {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(97)));
            }
            set {
                this.SetPropertyValue(97, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungPlusBW_V</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungPlusBW_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(98)));
            }
            set {
                this.SetPropertyValue(98, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungPlusBW_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungPlusBW_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(99)));
            }
            set {
                this.SetPropertyValue(99, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungMinusBW</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungMinusBW {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(100)));
            }
            set {
                this.SetPropertyValue(100, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungMinusBW_V</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungMinusBW_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(101)));
            }
            set {
                this.SetPropertyValue(101, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungMinusBW_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungMinusBW_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(102)));
            }
            set {
                this.SetPropertyValue(102, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungBW</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungBW {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(103)));
            }
            set {
                this.SetPropertyValue(103, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungBW_V</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungBW_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(104)));
            }
            set {
                this.SetPropertyValue(104, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungBW_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungBW_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(105)));
            }
            set {
                this.SetPropertyValue(105, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungBWTeilwert</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungBWTeilwert {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(106)));
            }
            set {
                this.SetPropertyValue(106, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungBWTeilwert_V</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungBWTeilwert_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(107)));
            }
            set {
                this.SetPropertyValue(107, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungBWTeilwert_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungBWTeilwert_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(108)));
            }
            set {
                this.SetPropertyValue(108, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungBWSumme</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungBWSumme {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(109)));
            }
            set {
                this.SetPropertyValue(109, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungBWSumme_V</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungBWSumme_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(110)));
            }
            set {
                this.SetPropertyValue(110, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungBWSumme_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungBWSumme_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(111)));
            }
            set {
                this.SetPropertyValue(111, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungBW</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungBW {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(112)));
            }
            set {
                this.SetPropertyValue(112, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungBW_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungBW_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(113)));
            }
            set {
                this.SetPropertyValue(113, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungBW_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungBW_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(114)));
            }
            set {
                this.SetPropertyValue(114, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjBegSoPo</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjBegSoPo {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(115)));
            }
            set {
                this.SetPropertyValue(115, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjBegSoPo_V</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjBegSoPo_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(116)));
            }
            set {
                this.SetPropertyValue(116, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjBegSoPo_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjBegSoPo_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(117)));
            }
            set {
                this.SetPropertyValue(117, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschrSoAfa</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschrSoAfa {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(118)));
            }
            set {
                this.SetPropertyValue(118, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschrSoAfa_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschrSoAfa_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(119)));
            }
            set {
                this.SetPropertyValue(119, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAbschrSoAfa_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAbschrSoAfa_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(120)));
            }
            set {
                this.SetPropertyValue(120, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbgangSoPo</c>.</para>
        /// </summary>
        public Nullable<decimal> AbgangSoPo {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(121)));
            }
            set {
                this.SetPropertyValue(121, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbgangSoPo_V</c>.</para>
        /// </summary>
        public Nullable<decimal> AbgangSoPo_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(122)));
            }
            set {
                this.SetPropertyValue(122, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbgangSoPo_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> AbgangSoPo_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(123)));
            }
            set {
                this.SetPropertyValue(123, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungPlusSoPo</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungPlusSoPo {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(124)));
            }
            set {
                this.SetPropertyValue(124, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungPlusSoPo_V</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungPlusSoPo_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(125)));
            }
            set {
                this.SetPropertyValue(125, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungPlusSoPo_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungPlusSoPo_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(126)));
            }
            set {
                this.SetPropertyValue(126, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungMinusSoPo</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungMinusSoPo {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(127)));
            }
            set {
                this.SetPropertyValue(127, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungMinusSoPo_V</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungMinusSoPo_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(128)));
            }
            set {
                this.SetPropertyValue(128, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchungMinusSoPo_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchungMinusSoPo_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(129)));
            }
            set {
                this.SetPropertyValue(129, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungSoPoAufl</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungSoPoAufl {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(130)));
            }
            set {
                this.SetPropertyValue(130, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungSoPoAufl_V</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungSoPoAufl_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(131)));
            }
            set {
                this.SetPropertyValue(131, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungSoPoAufl_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungSoPoAufl_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(132)));
            }
            set {
                this.SetPropertyValue(132, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungSoPo</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungSoPo {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(133)));
            }
            set {
                this.SetPropertyValue(133, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungSoPo_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungSoPo_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(134)));
            }
            set {
                this.SetPropertyValue(134, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungSoPo_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungSoPo_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(135)));
            }
            set {
                this.SetPropertyValue(135, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjEndSoPo</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjEndSoPo {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(136)));
            }
            set {
                this.SetPropertyValue(136, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjEndSoPo_V</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjEndSoPo_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(137)));
            }
            set {
                this.SetPropertyValue(137, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjEndSoPo_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjEndSoPo_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(138)));
            }
            set {
                this.SetPropertyValue(138, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjEndBW</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjEndBW {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(139)));
            }
            set {
                this.SetPropertyValue(139, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjEndBW_V</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjEndBW_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(140)));
            }
            set {
                this.SetPropertyValue(140, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>StandWjEndBW_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> StandWjEndBW_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(141)));
            }
            set {
                this.SetPropertyValue(141, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AfaRestProz</c>.</para>
        /// </summary>
        public Nullable<decimal> AfaRestProz {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(142)));
            }
            set {
                this.SetPropertyValue(142, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AfaRestProz_V</c>.</para>
        /// </summary>
        public Nullable<decimal> AfaRestProz_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(143)));
            }
            set {
                this.SetPropertyValue(143, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungBWSoAfa</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungBWSoAfa {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(144)));
            }
            set {
                this.SetPropertyValue(144, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungBWSoAfa_V</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungBWSoAfa_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(145)));
            }
            set {
                this.SetPropertyValue(145, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>AbschreibungBWSoAfa_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> AbschreibungBWSoAfa_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(146)));
            }
            set {
                this.SetPropertyValue(146, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangSoPoSumme</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangSoPoSumme {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(147)));
            }
            set {
                this.SetPropertyValue(147, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangSoPoSumme_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangSoPoSumme_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(148)));
            }
            set {
                this.SetPropertyValue(148, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangSoPoSumme_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangSoPoSumme_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(149)));
            }
            set {
                this.SetPropertyValue(149, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchKontoPlusAhk</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchKontoPlusAhk {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(150)));
            }
            set {
                this.SetPropertyValue(150, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchKontoPlusAhk_V</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchKontoPlusAhk_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(151)));
            }
            set {
                this.SetPropertyValue(151, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchKontoPlusAhk_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchKontoPlusAhk_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(152)));
            }
            set {
                this.SetPropertyValue(152, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchKontoPlusBw</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchKontoPlusBw {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(153)));
            }
            set {
                this.SetPropertyValue(153, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchKontoPlusBw_V</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchKontoPlusBw_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(154)));
            }
            set {
                this.SetPropertyValue(154, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchKontoPlusBw_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchKontoPlusBw_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(155)));
            }
            set {
                this.SetPropertyValue(155, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchKontoMinusAhk</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchKontoMinusAhk {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(156)));
            }
            set {
                this.SetPropertyValue(156, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchKontoMinusAhk_V</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchKontoMinusAhk_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(157)));
            }
            set {
                this.SetPropertyValue(157, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchKontoMinusAhk_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchKontoMinusAhk_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(158)));
            }
            set {
                this.SetPropertyValue(158, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchKontoMinusBw</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchKontoMinusBw {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(159)));
            }
            set {
                this.SetPropertyValue(159, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchKontoMinusBw_V</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchKontoMinusBw_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(160)));
            }
            set {
                this.SetPropertyValue(160, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UmbuchKontoMinusBw_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> UmbuchKontoMinusBw_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(161)));
            }
            set {
                this.SetPropertyValue(161, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>DatumBisAnzeige</c>.</para>
        /// </summary>
        public Nullable<DateTime> DatumBisAnzeige {
            get {
                return ((Nullable<DateTime>)(this.GetPropertyValue(162)));
            }
            set {
                this.SetPropertyValue(162, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>DatumBisAnzeige_V</c>.</para>
        /// </summary>
        public Nullable<DateTime> DatumBisAnzeige_V {
            get {
                return ((Nullable<DateTime>)(this.GetPropertyValue(163)));
            }
            set {
                this.SetPropertyValue(163, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>SimAnzeige</c>.</para>
        /// </summary>
        public Nullable<char> SimAnzeige {
            get {
                return ((Nullable<char>)(this.GetPropertyValue(164)));
            }
            set {
                this.SetPropertyValue(164, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>SimAnzeige_V</c>.</para>
        /// </summary>
        public Nullable<char> SimAnzeige_V {
            get {
                return ((Nullable<char>)(this.GetPropertyValue(165)));
            }
            set {
                this.SetPropertyValue(165, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungAhk</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungAhk {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(166)));
            }
            set {
                this.SetPropertyValue(166, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungAhk_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungAhk_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(167)));
            }
            set {
                this.SetPropertyValue(167, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungAhk_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungAhk_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(168)));
            }
            set {
                this.SetPropertyValue(168, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungNAAbschr</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungNAAbschr {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(169)));
            }
            set {
                this.SetPropertyValue(169, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungNAAbschr_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungNAAbschr_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(170)));
            }
            set {
                this.SetPropertyValue(170, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungNAAbschr_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungNAAbschr_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(171)));
            }
            set {
                this.SetPropertyValue(171, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungNAAhk</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungNAAhk {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(172)));
            }
            set {
                this.SetPropertyValue(172, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungNAAhk_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungNAAhk_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(173)));
            }
            set {
                this.SetPropertyValue(173, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungNAAhk_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungNAAhk_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(174)));
            }
            set {
                this.SetPropertyValue(174, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungNABw</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungNABw {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(175)));
            }
            set {
                this.SetPropertyValue(175, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungNABw_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungNABw_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(176)));
            }
            set {
                this.SetPropertyValue(176, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungNABw_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungNABw_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(177)));
            }
            set {
                this.SetPropertyValue(177, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungNASoPo</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungNASoPo {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(178)));
            }
            set {
                this.SetPropertyValue(178, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungNASoPo_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungNASoPo_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(179)));
            }
            set {
                this.SetPropertyValue(179, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschreibungNASoPo_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschreibungNASoPo_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(180)));
            }
            set {
                this.SetPropertyValue(180, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAhkSumme</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAhkSumme {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(181)));
            }
            set {
                this.SetPropertyValue(181, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAhkSumme_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAhkSumme_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(182)));
            }
            set {
                this.SetPropertyValue(182, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugangAhkSumme_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugangAhkSumme_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(183)));
            }
            set {
                this.SetPropertyValue(183, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KumulierteAbschr</c>.</para>
        /// </summary>
        public Nullable<decimal> KumulierteAbschr {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(184)));
            }
            set {
                this.SetPropertyValue(184, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KumulierteAbschr_V</c>.</para>
        /// </summary>
        public Nullable<decimal> KumulierteAbschr_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(185)));
            }
            set {
                this.SetPropertyValue(185, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KumulierteAbschr_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> KumulierteAbschr_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(186)));
            }
            set {
                this.SetPropertyValue(186, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschrAhkSumme</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschrAhkSumme {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(187)));
            }
            set {
                this.SetPropertyValue(187, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschrAhkSumme_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschrAhkSumme_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(188)));
            }
            set {
                this.SetPropertyValue(188, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschrAhkSumme_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschrAhkSumme_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(189)));
            }
            set {
                this.SetPropertyValue(189, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschrBwSumme</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschrBwSumme {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(190)));
            }
            set {
                this.SetPropertyValue(190, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschrBwSumme_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschrBwSumme_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(191)));
            }
            set {
                this.SetPropertyValue(191, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschrBwSumme_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschrBwSumme_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(192)));
            }
            set {
                this.SetPropertyValue(192, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschrSopoSumme</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschrSopoSumme {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(193)));
            }
            set {
                this.SetPropertyValue(193, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschrSopoSumme_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschrSopoSumme_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(194)));
            }
            set {
                this.SetPropertyValue(194, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschrSopoSumme_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschrSopoSumme_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(195)));
            }
            set {
                this.SetPropertyValue(195, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschrAbschrSumme</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschrAbschrSumme {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(196)));
            }
            set {
                this.SetPropertyValue(196, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschrAbschrSumme_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschrAbschrSumme_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(197)));
            }
            set {
                this.SetPropertyValue(197, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZuschrAbschrSumme_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZuschrAbschrSumme_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(198)));
            }
            set {
                this.SetPropertyValue(198, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugAbschrKum</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugAbschrKum {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(199)));
            }
            set {
                this.SetPropertyValue(199, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugAbschrKum_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugAbschrKum_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(200)));
            }
            set {
                this.SetPropertyValue(200, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugAbschrKum_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugAbschrKum_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(201)));
            }
            set {
                this.SetPropertyValue(201, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugAbschrSumKum</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugAbschrSumKum {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(202)));
            }
            set {
                this.SetPropertyValue(202, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugAbschrSumKum_V</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugAbschrSumKum_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(203)));
            }
            set {
                this.SetPropertyValue(203, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>ZugAbschrSumKum_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> ZugAbschrSumKum_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(204)));
            }
            set {
                this.SetPropertyValue(204, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KalkZinsBetrag</c>.</para>
        /// </summary>
        public Nullable<decimal> KalkZinsBetrag {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(205)));
            }
            set {
                this.SetPropertyValue(205, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KalkZinsBetrag_V</c>.</para>
        /// </summary>
        public Nullable<decimal> KalkZinsBetrag_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(206)));
            }
            set {
                this.SetPropertyValue(206, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KalkZinsBetrag_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> KalkZinsBetrag_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(207)));
            }
            set {
                this.SetPropertyValue(207, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KalkZins</c>.</para>
        /// </summary>
        public Nullable<decimal> KalkZins {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(208)));
            }
            set {
                this.SetPropertyValue(208, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KalkZins_V</c>.</para>
        /// </summary>
        public Nullable<decimal> KalkZins_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(209)));
            }
            set {
                this.SetPropertyValue(209, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXPlusAhk</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXPlusAhk {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(210)));
            }
            set {
                this.SetPropertyValue(210, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXPlusAhk_V</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXPlusAhk_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(211)));
            }
            set {
                this.SetPropertyValue(211, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXPlusAhk_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXPlusAhk_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(212)));
            }
            set {
                this.SetPropertyValue(212, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXPlusAbschreibung</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXPlusAbschreibung {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(213)));
            }
            set {
                this.SetPropertyValue(213, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXPlusAbschreibung_V</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXPlusAbschreibung_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(214)));
            }
            set {
                this.SetPropertyValue(214, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXPlusAbschreibung_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXPlusAbschreibung_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(215)));
            }
            set {
                this.SetPropertyValue(215, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXPlusBw</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXPlusBw {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(216)));
            }
            set {
                this.SetPropertyValue(216, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXPlusBw_V</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXPlusBw_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(217)));
            }
            set {
                this.SetPropertyValue(217, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXPlusBw_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXPlusBw_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(218)));
            }
            set {
                this.SetPropertyValue(218, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXPlusSopo</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXPlusSopo {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(219)));
            }
            set {
                this.SetPropertyValue(219, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXPlusSopo_V</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXPlusSopo_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(220)));
            }
            set {
                this.SetPropertyValue(220, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXPlusSopo_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXPlusSopo_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(221)));
            }
            set {
                this.SetPropertyValue(221, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXMinusAhk</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXMinusAhk {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(222)));
            }
            set {
                this.SetPropertyValue(222, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXMinusAhk_V</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXMinusAhk_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(223)));
            }
            set {
                this.SetPropertyValue(223, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXMinusAhk_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXMinusAhk_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(224)));
            }
            set {
                this.SetPropertyValue(224, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXMinusAbschreibung</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXMinusAbschreibung {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(225)));
            }
            set {
                this.SetPropertyValue(225, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXMinusAbschreibung_V</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXMinusAbschreibung_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(226)));
            }
            set {
                this.SetPropertyValue(226, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXMinusAbschreibung_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXMinusAbschreibung_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(227)));
            }
            set {
                this.SetPropertyValue(227, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXMinusBw</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXMinusBw {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(228)));
            }
            set {
                this.SetPropertyValue(228, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXMinusBw_V</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXMinusBw_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(229)));
            }
            set {
                this.SetPropertyValue(229, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXMinusBw_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXMinusBw_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(230)));
            }
            set {
                this.SetPropertyValue(230, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXMinusSopo</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXMinusSopo {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(231)));
            }
            set {
                this.SetPropertyValue(231, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXMinusSopo_V</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXMinusSopo_V {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(232)));
            }
            set {
                this.SetPropertyValue(232, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KostXMinusSopo_Diff</c>.</para>
        /// </summary>
        public Nullable<decimal> KostXMinusSopo_Diff {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(233)));
            }
            set {
                this.SetPropertyValue(233, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>InstanzId</c>.</para>
        /// </summary>
        public int InstanzId {
            get {
                return ((int)(this.GetPropertyValue(234)));
            }
            set {
                this.SetPropertyValue(234, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>InvSuTyp_V</c>.</para>
        /// </summary>
        public Nullable<short> InvSuTyp_V {
            get {
                return ((Nullable<short>)(this.GetPropertyValue(235)));
            }
            set {
                this.SetPropertyValue(235, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>GueltigAb_V</c>.</para>
        /// </summary>
        public Nullable<DateTime> GueltigAb_V {
            get {
                return ((Nullable<DateTime>)(this.GetPropertyValue(236)));
            }
            set {
                this.SetPropertyValue(236, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>GueltigBis_V</c>.</para>
        /// </summary>
        public Nullable<DateTime> GueltigBis_V {
            get {
                return ((Nullable<DateTime>)(this.GetPropertyValue(237)));
            }
            set {
                this.SetPropertyValue(237, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KontoNr_H</c>.</para>
        /// </summary>
        public Nullable<int> KontoNr_H {
            get {
                return ((Nullable<int>)(this.GetPropertyValue(238)));
            }
            set {
                this.SetPropertyValue(238, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KontoNr_V</c>.</para>
        /// </summary>
        public Nullable<int> KontoNr_V {
            get {
                return ((Nullable<int>)(this.GetPropertyValue(239)));
            }
            set {
                this.SetPropertyValue(239, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KstNr_H</c>.</para>
        /// </summary>
        public string KstNr_H {
            get {
                return ((string)(this.GetPropertyValue(240)));
            }
            set {
                this.SetPropertyValue(240, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>KtrNr_H</c>.</para>
        /// </summary>
        public string KtrNr_H {
            get {
                return ((string)(this.GetPropertyValue(241)));
            }
            set {
                this.SetPropertyValue(241, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>FilialNr_H</c>.</para>
        /// </summary>
        public Nullable<int> FilialNr_H {
            get {
                return ((Nullable<int>)(this.GetPropertyValue(242)));
            }
            set {
                this.SetPropertyValue(242, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UstObjekt</c>.</para>
        /// </summary>
        public Nullable<short> UstObjekt {
            get {
                return ((Nullable<short>)(this.GetPropertyValue(243)));
            }
            set {
                this.SetPropertyValue(243, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>UstObjekt_V</c>.</para>
        /// </summary>
        public Nullable<short> UstObjekt_V {
            get {
                return ((Nullable<short>)(this.GetPropertyValue(244)));
            }
            set {
                this.SetPropertyValue(244, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>FlagAfaRech</c>.</para>
        /// </summary>
        public Nullable<char> FlagAfaRech {
            get {
                return ((Nullable<char>)(this.GetPropertyValue(245)));
            }
            set {
                this.SetPropertyValue(245, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>FlagAfaRech_V</c>.</para>
        /// </summary>
        public Nullable<char> FlagAfaRech_V {
            get {
                return ((Nullable<char>)(this.GetPropertyValue(246)));
            }
            set {
                this.SetPropertyValue(246, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>FlagFilialUmbu</c>.</para>
        /// </summary>
        public Nullable<char> FlagFilialUmbu {
            get {
                return ((Nullable<char>)(this.GetPropertyValue(247)));
            }
            set {
                this.SetPropertyValue(247, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>FlagFilialUmbu_V</c>.</para>
        /// </summary>
        public Nullable<char> FlagFilialUmbu_V {
            get {
                return ((Nullable<char>)(this.GetPropertyValue(248)));
            }
            set {
                this.SetPropertyValue(248, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>FlagKontoUmb</c>.</para>
        /// </summary>
        public Nullable<char> FlagKontoUmb {
            get {
                return ((Nullable<char>)(this.GetPropertyValue(249)));
            }
            set {
                this.SetPropertyValue(249, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>FlagKontoUmb_V</c>.</para>
        /// </summary>
        public Nullable<char> FlagKontoUmb_V {
            get {
                return ((Nullable<char>)(this.GetPropertyValue(250)));
            }
            set {
                this.SetPropertyValue(250, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>FlagKstUmbu</c>.</para>
        /// </summary>
        public Nullable<char> FlagKstUmbu {
            get {
                return ((Nullable<char>)(this.GetPropertyValue(251)));
            }
            set {
                this.SetPropertyValue(251, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>FlagKstUmbu_V</c>.</para>
        /// </summary>
        public Nullable<char> FlagKstUmbu_V {
            get {
                return ((Nullable<char>)(this.GetPropertyValue(252)));
            }
            set {
                this.SetPropertyValue(252, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>FlagKtrUmbu</c>.</para>
        /// </summary>
        public Nullable<char> FlagKtrUmbu {
            get {
                return ((Nullable<char>)(this.GetPropertyValue(253)));
            }
            set {
                this.SetPropertyValue(253, value);
            }
        }
        
        /// <summary>
        /// <para>Returns or sets <c>FlagKtrUmbu_V</c>.</para>
        /// </summary>
        public Nullable<char> FlagKtrUmbu_V {
            get {
                return ((Nullable<char>)(this.GetPropertyValue(254)));
            }
            set {
                this.SetPropertyValue(254, value);
            }
        }
        
        IAnlAUSW_InventarSummenTemp IAnlAUSW_InventarSummenTemp.Clone() {
            return ((IAnlAUSW_InventarSummenTemp)(((DataObject)(this)).Clone()));
        }
        
        IAnlAUSW_InventarSummenTemp IAnlAUSW_InventarSummenTemp.Copy() {
            return ((IAnlAUSW_InventarSummenTemp)(((DataObject)(this)).Copy()));
        }
        
        bool IAnlAUSW_InventarSummenTemp.Equals(IAnlAUSW_InventarSummenTemp obj) {
            return this.Equals(((object)(obj)));
        }
        
        public override IDataObject Clone() {
            AnlAUSW_InventarSummenTemp result = new AnlAUSW_InventarSummenTemp(((DataObject)(this)).CreateContainer());
            ((DataObject)(result)).InitClone();
            result.CopyAllProperties(this);
            return result;
        }
        
        public override IDataObject Copy() {
            AnlAUSW_InventarSummenTemp result = new AnlAUSW_InventarSummenTemp(((DataObject)(this)).CreateContainer());
            ((DataObject)(result)).InitClone();
            result.CopyAllProperties(this);
            result.CopyAllDataProperties(this);
            return result;
        }
        
        public override string NameFromIndex(int propertyIndex) {
            return AnlAUSW_InventarSummenTempConstants.NameFromIndex(propertyIndex);
        }
        
        public override int IndexFromName(string propertyName) {
            return AnlAUSW_InventarSummenTempConstants.IndexFromName(propertyName);
        }
        
        public override object[] ToArray() {
            return new object[] {
                    this.Schritt,
                    this.ConnectionId,
                    this.MdtId,
                    this.Bereich,
                    this.Bereich_V,
                    this.Bereichsname,
                    this.Bereichsname_V,
                    this.WgId,
                    this.GueltigAb,
                    this.InvSuTyp,
                    this.GueltigBis,
                    this.WjId,
                    this.FilialNr,
                    this.FilialNr_V,
                    this.KontoNr,
                    this.KstNr,
                    this.KstNr_V,
                    this.KtrNr,
                    this.KtrNr_V,
                    this.InventarNr,
                    this.InventarNr_V,
                    this.InventarBez,
                    this.InventarBez_V,
                    this.AfaArt,
                    this.AfaArtText,
                    this.AfaArt_V,
                    this.AfaArtText_V,
                    this.AfaAusweis,
                    this.AfaAusweis_V,
                    this.AfaProz,
                    this.AfaProz_V,
                    this.AhkDatum,
                    this.AhkDatum_V,
                    this.GesNd,
                    this.GesNd_V,
                    this.GesRestNd,
                    this.GesRestNd_V,
                    this.AbgangAbschr,
                    this.AbgangAbschr_V,
                    this.AbgangAbschr_Diff,
                    this.StandWjBegAhk,
                    this.StandWjBegAhk_V,
                    this.StandWjBegAhk_Diff,
                    this.AbgangAhk,
                    this.AbgangAhk_V,
                    this.AbgangAhk_Diff,
                    this.ZugangAhk,
                    this.ZugangAhk_V,
                    this.ZugangAhk_Diff,
                    this.UmbuchungPlusAhk,
                    this.UmbuchungPlusAhk_V,
                    this.UmbuchungPlusAhk_Diff,
                    this.UmbuchungMinusAhk,
                    this.UmbuchungMinusAhk_V,
                    this.UmbuchungMinusAhk_Diff,
                    this.StandWjEndAhk,
                    this.StandWjEndAhk_V,
                    this.StandWjEndAhk_Diff,
                    this.StandWjBegAbschr,
                    this.StandWjBegAbschr_V,
                    this.StandWjBegAbschr_Diff,
                    this.ZugangAbschr,
                    this.ZugangAbschr_V,
                    this.ZugangAbschr_Diff,
                    this.ZugangAbschrTeilwert,
                    this.ZugangAbschrTeilwert_V,
                    this.ZugangAbschrTeilwert_Diff,
                    this.ZugangSoPo,
                    this.ZugangSoPo_V,
                    this.ZugangSoPo_Diff,
                    this.ZugangAbschrAhkAbzug,
                    this.ZugangAbschrAhkAbzug_V,
                    this.ZugangAbschrAhkAbzug_Diff,
                    this.ZugangAbschrSumme,
                    this.ZugangAbschrSumme_V,
                    this.ZugangAbschrSumme_Diff,
                    this.UmbuchungPlusAbschr,
                    this.UmbuchungPlusAbschr_V,
                    this.UmbuchungPlusAbschr_Diff,
                    this.UmbuchungMinusAbschr,
                    this.UmbuchungMinusAbschr_V,
                    this.UmbuchungMinusAbschr_Diff,
                    this.ZuschreibungAbschr,
                    this.ZuschreibungAbschr_V,
                    this.ZuschreibungAbschr_Diff,
                    this.StandWjEndAbschr,
                    this.StandWjEndAbschr_V,
                    this.StandWjEndAbschr_Diff,
                    this.StandWjBegBW,
                    this.StandWjBegBW_V,
                    this.StandWjBegBW_Diff,
                    this.ZugangBW,
                    this.ZugangBW_V,
                    this.ZugangBW_Diff,
                    this.AbgangBW,
                    this.AbgangBW_V,
                    this.AbgangBW_Diff,
                    this.UmbuchungPlusBW,
                    this.UmbuchungPlusBW_V,
                    this.UmbuchungPlusBW_Diff,
                    this.UmbuchungMinusBW,
                    this.UmbuchungMinusBW_V,
                    this.UmbuchungMinusBW_Diff,
                    this.AbschreibungBW,
                    this.AbschreibungBW_V,
                    this.AbschreibungBW_Diff,
                    this.AbschreibungBWTeilwert,
                    this.AbschreibungBWTeilwert_V,
                    this.AbschreibungBWTeilwert_Diff,
                    this.AbschreibungBWSumme,
                    this.AbschreibungBWSumme_V,
                    this.AbschreibungBWSumme_Diff,
                    this.ZuschreibungBW,
                    this.ZuschreibungBW_V,
                    this.ZuschreibungBW_Diff,
                    this.StandWjBegSoPo,
                    this.StandWjBegSoPo_V,
                    this.StandWjBegSoPo_Diff,
                    this.ZugangAbschrSoAfa,
                    this.ZugangAbschrSoAfa_V,
                    this.ZugangAbschrSoAfa_Diff,
                    this.AbgangSoPo,
                    this.AbgangSoPo_V,
                    this.AbgangSoPo_Diff,
                    this.UmbuchungPlusSoPo,
                    this.UmbuchungPlusSoPo_V,
                    this.UmbuchungPlusSoPo_Diff,
                    this.UmbuchungMinusSoPo,
                    this.UmbuchungMinusSoPo_V,
                    this.UmbuchungMinusSoPo_Diff,
                    this.AbschreibungSoPoAufl,
                    this.AbschreibungSoPoAufl_V,
                    this.AbschreibungSoPoAufl_Diff,
                    this.ZuschreibungSoPo,
                    this.ZuschreibungSoPo_V,
                    this.ZuschreibungSoPo_Diff,
                    this.StandWjEndSoPo,
                    this.StandWjEndSoPo_V,
                    this.StandWjEndSoPo_Diff,
                    this.StandWjEndBW,
                    this.StandWjEndBW_V,
                    this.StandWjEndBW_Diff,
                    this.AfaRestProz,
                    this.AfaRestProz_V,
                    this.AbschreibungBWSoAfa,
                    this.AbschreibungBWSoAfa_V,
                    this.AbschreibungBWSoAfa_Diff,
                    this.ZugangSoPoSumme,
                    this.ZugangSoPoSumme_V,
                    this.ZugangSoPoSumme_Diff,
                    this.UmbuchKontoPlusAhk,
                    this.UmbuchKontoPlusAhk_V,
                    this.UmbuchKontoPlusAhk_Diff,
                    this.UmbuchKontoPlusBw,
                    this.UmbuchKontoPlusBw_V,
                    this.UmbuchKontoPlusBw_Diff,
                    this.UmbuchKontoMinusAhk,
                    this.UmbuchKontoMinusAhk_V,
                    this.UmbuchKontoMinusAhk_Diff,
                    this.UmbuchKontoMinusBw,
                    this.UmbuchKontoMinusBw_V,
                    this.UmbuchKontoMinusBw_Diff,
                    this.DatumBisAnzeige,
                    this.DatumBisAnzeige_V,
                    this.SimAnzeige,
                    this.SimAnzeige_V,
                    this.ZuschreibungAhk,
                    this.ZuschreibungAhk_V,
                    this.ZuschreibungAhk_Diff,
                    this.ZuschreibungNAAbschr,
                    this.ZuschreibungNAAbschr_V,
                    this.ZuschreibungNAAbschr_Diff,
                    this.ZuschreibungNAAhk,
                    this.ZuschreibungNAAhk_V,
                    this.ZuschreibungNAAhk_Diff,
                    this.ZuschreibungNABw,
                    this.ZuschreibungNABw_V,
                    this.ZuschreibungNABw_Diff,
                    this.ZuschreibungNASoPo,
                    this.ZuschreibungNASoPo_V,
                    this.ZuschreibungNASoPo_Diff,
                    this.ZugangAhkSumme,
                    this.ZugangAhkSumme_V,
                    this.ZugangAhkSumme_Diff,
                    this.KumulierteAbschr,
                    this.KumulierteAbschr_V,
                    this.KumulierteAbschr_Diff,
                    this.ZuschrAhkSumme,
                    this.ZuschrAhkSumme_V,
                    this.ZuschrAhkSumme_Diff,
                    this.ZuschrBwSumme,
                    this.ZuschrBwSumme_V,
                    this.ZuschrBwSumme_Diff,
                    this.ZuschrSopoSumme,
                    this.ZuschrSopoSumme_V,
                    this.ZuschrSopoSumme_Diff,
                    this.ZuschrAbschrSumme,
                    this.ZuschrAbschrSumme_V,
                    this.ZuschrAbschrSumme_Diff,
                    this.ZugAbschrKum,
                    this.ZugAbschrKum_V,
                    this.ZugAbschrKum_Diff,
                    this.ZugAbschrSumKum,
                    this.ZugAbschrSumKum_V,
                    this.ZugAbschrSumKum_Diff,
                    this.KalkZinsBetrag,
                    this.KalkZinsBetrag_V,
                    this.KalkZinsBetrag_Diff,
                    this.KalkZins,
                    this.KalkZins_V,
                    this.KostXPlusAhk,
                    this.KostXPlusAhk_V,
                    this.KostXPlusAhk_Diff,
                    this.KostXPlusAbschreibung,
                    this.KostXPlusAbschreibung_V,
                    this.KostXPlusAbschreibung_Diff,
                    this.KostXPlusBw,
                    this.KostXPlusBw_V,
                    this.KostXPlusBw_Diff,
                    this.KostXPlusSopo,
                    this.KostXPlusSopo_V,
                    this.KostXPlusSopo_Diff,
                    this.KostXMinusAhk,
                    this.KostXMinusAhk_V,
                    this.KostXMinusAhk_Diff,
                    this.KostXMinusAbschreibung,
                    this.KostXMinusAbschreibung_V,
                    this.KostXMinusAbschreibung_Diff,
                    this.KostXMinusBw,
                    this.KostXMinusBw_V,
                    this.KostXMinusBw_Diff,
                    this.KostXMinusSopo,
                    this.KostXMinusSopo_V,
                    this.KostXMinusSopo_Diff,
                    this.InstanzId,
                    this.InvSuTyp_V,
                    this.GueltigAb_V,
                    this.GueltigBis_V,
                    this.KontoNr_H,
                    this.KontoNr_V,
                    this.KstNr_H,
                    this.KtrNr_H,
                    this.FilialNr_H,
                    this.UstObjekt,
                    this.UstObjekt_V,
                    this.FlagAfaRech,
                    this.FlagAfaRech_V,
                    this.FlagFilialUmbu,
                    this.FlagFilialUmbu_V,
                    this.FlagKontoUmb,
                    this.FlagKontoUmb_V,
                    this.FlagKstUmbu,
                    this.FlagKstUmbu_V,
                    this.FlagKtrUmbu,
                    this.FlagKtrUmbu_V};
        }
        
        System.Collections.Specialized.StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames() {
            return base.GetPropertyNames();
        }
    }
}
