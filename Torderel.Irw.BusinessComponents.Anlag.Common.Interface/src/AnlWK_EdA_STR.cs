#pragma warning disable 1591
#pragma warning disable 1572
#pragma warning disable 1573
#pragma warning disable 649

#region Imports
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Serialization;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using System.CodeDom.Compiler;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

#endregion

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    #region Data object class
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias = "AnlWK_EdA")]
    [Serializable]
    public sealed class AnlWK_EdA : Torderel.Irw.Kernel.MappedDataObjectBase, IAnlWK_EdA, IBaseObject {

        #region Data container argument creator

        [DataObjectCreator()]
        public static AnlWK_EdA Create(System.Data.DataRow dataContainer, string typeName) {
            return new AnlWK_EdA(false) { DataContainer = dataContainer, TypeName = typeName };
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor which is used by the framework
        /// </summary>
        public AnlWK_EdA() : this(true) {
        }

        internal AnlWK_EdA(bool createFromScratch)
            : base() {
            if (createFromScratch) {
                DataObject dataObject = DataObject.CreateDataObject(null, "AnlWK_EdA", false);
                DataContainer = dataObject.DataContainer;
                TypeName = dataObject.TypeName;
                IsNew = dataObject.IsNew;
                IsNewItemAdded = dataObject.IsNewItemAdded;
            }
        }

        public AnlWK_EdA(System.Data.DataRow data)
            : base(data, "AnlWK_EdA") {
        }
        /// <summary>
        /// Constructor needed for serialization
        /// </summary>
        private AnlWK_EdA(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
        #endregion

        #region Properties

        public int MdtId {
            get { return (int)GetPropertyValue(0); }
            set { SetPropertyValue(0, value); }
        }
        public Int16 Bereich {
            get { return (Int16)GetPropertyValue(1); }
            set { SetPropertyValue(1, value); }
        }
        public Int16 WjId {
            get { return (Int16)GetPropertyValue(2); }
            set { SetPropertyValue(2, value); }
        }
        public DateTime GueltigAb {
            get { return (DateTime)GetPropertyValue(3); }
            set { SetPropertyValue(3, value); }
        }
        public DateTime GueltigBis {
            get { return (DateTime)GetPropertyValue(4); }
            set { SetPropertyValue(4, value); }
        }
        public int WgId {
            get { return (int)GetPropertyValue(5); }
            set { SetPropertyValue(5, value); }
        }
        public string InventarNr {
            get { return (string)GetPropertyValue(6); }
            set { SetPropertyValue(6, value); }
        }
        public string InventarBez {
            get { return (string)GetPropertyValue(7); }
            set { SetPropertyValue(7, value); }
        }
        public char FlagAfaRech {
            get { return (char)GetPropertyValue(8); }
            set { SetPropertyValue(8, value); }
        }
        public Int16 AfaArt {
            get { return (Int16)GetPropertyValue(9); }
            set { SetPropertyValue(9, value); }
        }
        public string AfaArtKurz {
            get { return (string)GetPropertyValue(10); }
            set { SetPropertyValue(10, value); }
        }
        public Int16? SAfaArt {
            get { return (Int16?)GetPropertyValue(11); }
            set { SetPropertyValue(11, value); }
        }
        public string SAfaArtKurz {
            get { return (string)GetPropertyValue(12); }
            set { SetPropertyValue(12, value); }
        }
        public int? KontoNr {
            get { return (int?)GetPropertyValue(13); }
            set { SetPropertyValue(13, value); }
        }
        public string KontoBez1 {
            get { return (string)GetPropertyValue(14); }
            set { SetPropertyValue(14, value); }
        }
        public string KontoBez2 {
            get { return (string)GetPropertyValue(15); }
            set { SetPropertyValue(15, value); }
        }
        public string KstNr {
            get { return (string)GetPropertyValue(16); }
            set { SetPropertyValue(16, value); }
        }
        public string KstBezK {
            get { return (string)GetPropertyValue(17); }
            set { SetPropertyValue(17, value); }
        }
        public string KstBezL {
            get { return (string)GetPropertyValue(18); }
            set { SetPropertyValue(18, value); }
        }
        public string KtrNr {
            get { return (string)GetPropertyValue(19); }
            set { SetPropertyValue(19, value); }
        }
        public string KtrBezK {
            get { return (string)GetPropertyValue(20); }
            set { SetPropertyValue(20, value); }
        }
        public string KtrBezL {
            get { return (string)GetPropertyValue(21); }
            set { SetPropertyValue(21, value); }
        }
        public int? FilialNr {
            get { return (int?)GetPropertyValue(22); }
            set { SetPropertyValue(22, value); }
        }
        public string FilialBez {
            get { return (string)GetPropertyValue(23); }
            set { SetPropertyValue(23, value); }
        }
        public DateTime AhkDatum {
            get { return (DateTime)GetPropertyValue(24); }
            set { SetPropertyValue(24, value); }
        }
        public int? GesNd {
            get { return (int?)GetPropertyValue(25); }
            set { SetPropertyValue(25, value); }
        }
        public decimal? AfaProz {
            get { return (decimal?)GetPropertyValue(26); }
            set { SetPropertyValue(26, value); }
        }
        public decimal AbgangAbschr {
            get { return (decimal)GetPropertyValue(27); }
            set { SetPropertyValue(27, value); }
        }
        public decimal StandWjBegAhk {
            get { return (decimal)GetPropertyValue(28); }
            set { SetPropertyValue(28, value); }
        }
        public decimal AbgangAhk {
            get { return (decimal)GetPropertyValue(29); }
            set { SetPropertyValue(29, value); }
        }
        public decimal ZugangAhk {
            get { return (decimal)GetPropertyValue(30); }
            set { SetPropertyValue(30, value); }
        }
        public decimal UmbuchungPlusAhk {
            get { return (decimal)GetPropertyValue(31); }
            set { SetPropertyValue(31, value); }
        }
        public decimal UmbuchungMinusAhk {
            get { return (decimal)GetPropertyValue(32); }
            set { SetPropertyValue(32, value); }
        }
        public decimal StandWjEndAhk {
            get { return (decimal)GetPropertyValue(33); }
            set { SetPropertyValue(33, value); }
        }
        public decimal StandWjBegAbschr {
            get { return (decimal)GetPropertyValue(34); }
            set { SetPropertyValue(34, value); }
        }
        public decimal ZugangAbschr {
            get { return (decimal)GetPropertyValue(35); }
            set { SetPropertyValue(35, value); }
        }
        public decimal ZugangAbschrTeilwert {
            get { return (decimal)GetPropertyValue(36); }
            set { SetPropertyValue(36, value); }
        }
        public decimal ZugangSoPo {
            get { return (decimal)GetPropertyValue(37); }
            set { SetPropertyValue(37, value); }
        }
        public decimal ZugangAbschrAhkAbzug {
            get { return (decimal)GetPropertyValue(38); }
            set { SetPropertyValue(38, value); }
        }
        public decimal ZugangAbschrSumme {
            get { return (decimal)GetPropertyValue(39); }
            set { SetPropertyValue(39, value); }
        }
        public decimal UmbuchungPlusAbschr {
            get { return (decimal)GetPropertyValue(40); }
            set { SetPropertyValue(40, value); }
        }
        public decimal UmbuchungMinusAbschr {
            get { return (decimal)GetPropertyValue(41); }
            set { SetPropertyValue(41, value); }
        }
        public decimal ZuschreibungAbschr {
            get { return (decimal)GetPropertyValue(42); }
            set { SetPropertyValue(42, value); }
        }
        public decimal StandWjEndAbschr {
            get { return (decimal)GetPropertyValue(43); }
            set { SetPropertyValue(43, value); }
        }
        public decimal StandWjBegBW {
            get { return (decimal)GetPropertyValue(44); }
            set { SetPropertyValue(44, value); }
        }
        public decimal ZugangBW {
            get { return (decimal)GetPropertyValue(45); }
            set { SetPropertyValue(45, value); }
        }
        public decimal AbgangBW {
            get { return (decimal)GetPropertyValue(46); }
            set { SetPropertyValue(46, value); }
        }
        public decimal UmbuchungPlusBW {
            get { return (decimal)GetPropertyValue(47); }
            set { SetPropertyValue(47, value); }
        }
        public decimal UmbuchungMinusBW {
            get { return (decimal)GetPropertyValue(48); }
            set { SetPropertyValue(48, value); }
        }
        public decimal AbschreibungBW {
            get { return (decimal)GetPropertyValue(49); }
            set { SetPropertyValue(49, value); }
        }
        public decimal AbschreibungBWTeilwert {
            get { return (decimal)GetPropertyValue(50); }
            set { SetPropertyValue(50, value); }
        }
        public decimal AbschreibungBWSumme {
            get { return (decimal)GetPropertyValue(51); }
            set { SetPropertyValue(51, value); }
        }
        public decimal ZuschreibungBW {
            get { return (decimal)GetPropertyValue(52); }
            set { SetPropertyValue(52, value); }
        }
        public decimal StandWjBegSoPo {
            get { return (decimal)GetPropertyValue(53); }
            set { SetPropertyValue(53, value); }
        }
        public decimal ZugangAbschrSoAfa {
            get { return (decimal)GetPropertyValue(54); }
            set { SetPropertyValue(54, value); }
        }
        public decimal AbgangSoPo {
            get { return (decimal)GetPropertyValue(55); }
            set { SetPropertyValue(55, value); }
        }
        public decimal UmbuchungPlusSoPo {
            get { return (decimal)GetPropertyValue(56); }
            set { SetPropertyValue(56, value); }
        }
        public decimal UmbuchungMinusSoPo {
            get { return (decimal)GetPropertyValue(57); }
            set { SetPropertyValue(57, value); }
        }
        public decimal AbschreibungSoPoAufl {
            get { return (decimal)GetPropertyValue(58); }
            set { SetPropertyValue(58, value); }
        }
        public decimal ZuschreibungSoPo {
            get { return (decimal)GetPropertyValue(59); }
            set { SetPropertyValue(59, value); }
        }
        public decimal StandWjEndSoPo {
            get { return (decimal)GetPropertyValue(60); }
            set { SetPropertyValue(60, value); }
        }
        public decimal StandWjEndBW {
            get { return (decimal)GetPropertyValue(61); }
            set { SetPropertyValue(61, value); }
        }
        public decimal AfaRestProz {
            get { return (decimal)GetPropertyValue(62); }
            set { SetPropertyValue(62, value); }
        }
        public decimal AbschreibungBWSoAfa {
            get { return (decimal)GetPropertyValue(63); }
            set { SetPropertyValue(63, value); }
        }
        public decimal ZugangSoPoSumme {
            get { return (decimal)GetPropertyValue(64); }
            set { SetPropertyValue(64, value); }
        }
        public decimal UmbuchKontoPlusAhk {
            get { return (decimal)GetPropertyValue(65); }
            set { SetPropertyValue(65, value); }
        }
        public decimal UmbuchKontoPlusBw {
            get { return (decimal)GetPropertyValue(66); }
            set { SetPropertyValue(66, value); }
        }
        public decimal UmbuchKontoMinusAhk {
            get { return (decimal)GetPropertyValue(67); }
            set { SetPropertyValue(67, value); }
        }
        public decimal UmbuchKontoMinusBw {
            get { return (decimal)GetPropertyValue(68); }
            set { SetPropertyValue(68, value); }
        }
        public DateTime? DatumBisAnzeige {
            get { return (DateTime?)GetPropertyValue(69); }
            set { SetPropertyValue(69, value); }
        }
        public decimal ZuschreibungAhk {
            get { return (decimal)GetPropertyValue(70); }
            set { SetPropertyValue(70, value); }
        }
        public decimal ZuschreibungNAAbschr {
            get { return (decimal)GetPropertyValue(71); }
            set { SetPropertyValue(71, value); }
        }
        public decimal ZuschreibungNAAhk {
            get { return (decimal)GetPropertyValue(72); }
            set { SetPropertyValue(72, value); }
        }
        public decimal ZuschreibungNABw {
            get { return (decimal)GetPropertyValue(73); }
            set { SetPropertyValue(73, value); }
        }
        public decimal ZuschreibungNASoPo {
            get { return (decimal)GetPropertyValue(74); }
            set { SetPropertyValue(74, value); }
        }
        public decimal ZugangAhkSumme {
            get { return (decimal)GetPropertyValue(75); }
            set { SetPropertyValue(75, value); }
        }
        public decimal KumulierteAbschr {
            get { return (decimal)GetPropertyValue(76); }
            set { SetPropertyValue(76, value); }
        }
        public decimal ZuschrAhkSumme {
            get { return (decimal)GetPropertyValue(77); }
            set { SetPropertyValue(77, value); }
        }
        public decimal ZuschrBwSumme {
            get { return (decimal)GetPropertyValue(78); }
            set { SetPropertyValue(78, value); }
        }
        public decimal ZuschrSopoSumme {
            get { return (decimal)GetPropertyValue(79); }
            set { SetPropertyValue(79, value); }
        }
        public decimal ZuschrAbschrSumme {
            get { return (decimal)GetPropertyValue(80); }
            set { SetPropertyValue(80, value); }
        }
        public decimal ZugAbschrKum {
            get { return (decimal)GetPropertyValue(81); }
            set { SetPropertyValue(81, value); }
        }
        public decimal ZugAbschrSumKum {
            get { return (decimal)GetPropertyValue(82); }
            set { SetPropertyValue(82, value); }
        }
        public decimal? KalkZinsBetrag {
            get { return (decimal?)GetPropertyValue(83); }
            set { SetPropertyValue(83, value); }
        }
        public decimal? KalkZins {
            get { return (decimal?)GetPropertyValue(84); }
            set { SetPropertyValue(84, value); }
        }
        public decimal? KostXPlusAhk {
            get { return (decimal?)GetPropertyValue(85); }
            set { SetPropertyValue(85, value); }
        }
        public decimal? KostXPlusAbschreibung {
            get { return (decimal?)GetPropertyValue(86); }
            set { SetPropertyValue(86, value); }
        }
        public decimal? KostXPlusBw {
            get { return (decimal?)GetPropertyValue(87); }
            set { SetPropertyValue(87, value); }
        }
        public decimal? KostXPlusSopo {
            get { return (decimal?)GetPropertyValue(88); }
            set { SetPropertyValue(88, value); }
        }
        public decimal? KostXMinusAhk {
            get { return (decimal?)GetPropertyValue(89); }
            set { SetPropertyValue(89, value); }
        }
        public decimal? KostXMinusAbschreibung {
            get { return (decimal?)GetPropertyValue(90); }
            set { SetPropertyValue(90, value); }
        }
        public decimal? KostXMinusBw {
            get { return (decimal?)GetPropertyValue(91); }
            set { SetPropertyValue(91, value); }
        }
        public decimal? KostXMinusSopo {
            get { return (decimal?)GetPropertyValue(92); }
            set { SetPropertyValue(92, value); }
        }
        public char? SimAnzeige {
            get { return (char?)GetPropertyValue(93); }
            set { SetPropertyValue(93, value); }
        }
        #endregion

        #region Interface implementation
        IAnlWK_EdA IAnlWK_EdA.Clone() {
            return (IAnlWK_EdA)Clone();
        }

        IAnlWK_EdA IAnlWK_EdA.Copy() {
            return (IAnlWK_EdA)Copy();
        }

        bool IAnlWK_EdA.Equals(IAnlWK_EdA obj) {
            return Equals((object)obj);
        }
        #endregion
        #region DataObject implementation

        public override IDataObject Clone() {
            var cloneObj = new AnlWK_EdA(CreateContainer());
            cloneObj.InitClone();
            cloneObj.CopyAllProperties(this);
            return cloneObj;
        }

        public override IDataObject Copy() {
            var cloneObj = new AnlWK_EdA(CreateContainer());
            cloneObj.InitClone();
            cloneObj.CopyAllProperties(this);
            cloneObj.CopyAllDataProperties(this);
            return cloneObj;

        }
        public override string NameFromIndex(int propertyIndex) {
            return AnlWK_EdAConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName) {
            return AnlWK_EdAConstants.IndexFromName(propertyName);
        }

        public override object[] ToArray() {
            return new object[]
                       {
                           MdtId,
                           Bereich,
                           WjId,
                           GueltigAb,
                           GueltigBis,
                           WgId,
                           InventarNr,
                           InventarBez,
                           FlagAfaRech,
                           AfaArt,
                           AfaArtKurz,
                           SAfaArt,
                           SAfaArtKurz,
                           KontoNr,
                           KontoBez1,
                           KontoBez2,
                           KstNr,
                           KstBezK,
                           KstBezL,
                           KtrNr,
                           KtrBezK,
                           KtrBezL,
                           FilialNr,
                           FilialBez,
                           AhkDatum,
                           GesNd,
                           AfaProz,
                           AbgangAbschr,
                           StandWjBegAhk,
                           AbgangAhk,
                           ZugangAhk,
                           UmbuchungPlusAhk,
                           UmbuchungMinusAhk,
                           StandWjEndAhk,
                           StandWjBegAbschr,
                           ZugangAbschr,
                           ZugangAbschrTeilwert,
                           ZugangSoPo,
                           ZugangAbschrAhkAbzug,
                           ZugangAbschrSumme,
                           UmbuchungPlusAbschr,
                           UmbuchungMinusAbschr,
                           ZuschreibungAbschr,
                           StandWjEndAbschr,
                           StandWjBegBW,
                           ZugangBW,
                           AbgangBW,
                           UmbuchungPlusBW,
                           UmbuchungMinusBW,
                           AbschreibungBW,
                           AbschreibungBWTeilwert,
                           AbschreibungBWSumme,
                           ZuschreibungBW,
                           StandWjBegSoPo,
                           ZugangAbschrSoAfa,
                           AbgangSoPo,
                           UmbuchungPlusSoPo,
                           UmbuchungMinusSoPo,
                           AbschreibungSoPoAufl,
                           ZuschreibungSoPo,
                           StandWjEndSoPo,
                           StandWjEndBW,
                           AfaRestProz,
                           AbschreibungBWSoAfa,
                           ZugangSoPoSumme,
                           UmbuchKontoPlusAhk,
                           UmbuchKontoPlusBw,
                           UmbuchKontoMinusAhk,
                           UmbuchKontoMinusBw,
                           DatumBisAnzeige,
                           ZuschreibungAhk,
                           ZuschreibungNAAbschr,
                           ZuschreibungNAAhk,
                           ZuschreibungNABw,
                           ZuschreibungNASoPo,
                           ZugangAhkSumme,
                           KumulierteAbschr,
                           ZuschrAhkSumme,
                           ZuschrBwSumme,
                           ZuschrSopoSumme,
                           ZuschrAbschrSumme,
                           ZugAbschrKum,
                           ZugAbschrSumKum,
                           KalkZinsBetrag,
                           KalkZins,
                           KostXPlusAhk,
                           KostXPlusAbschreibung,
                           KostXPlusBw,
                           KostXPlusSopo,
                           KostXMinusAhk,
                           KostXMinusAbschreibung,
                           KostXMinusBw,
                           KostXMinusSopo,
                           SimAnzeige,
                       };
        }

StringCollection IBaseObject.GetPropertyNames() {
            return base.GetPropertyNames();
        }
        #endregion
    }
    #endregion

    #region List definition
    /// <summary>
    /// This is a list class for the AnlWK_EdA data object.
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntry(typeof(IAnlWK_EdAList))]
    public sealed class AnlWK_EdAList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlWK_EdA>, IAnlWK_EdAList {
        #region Constructors

        public AnlWK_EdAList() : base("AnlWK_EdA", true) {
        }

        private AnlWK_EdAList(DataTable data)
            : base("AnlWK_EdA", data) {
        }
        #endregion

        #region Factory method
        protected override IDataObject CreateTypedDataObject() {
            return new AnlWK_EdA(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) {
            return Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlWK_EdA.Create(dataContainer, typeName);
        }
        #endregion

        #region Interface implementation

        void IExtendedMappedDataObjectList<IAnlWK_EdA>.RemoveAt(int index) {
            base.RemoveAt(index);
        }

        IAnlWK_EdA IExtendedMappedDataObjectList<IAnlWK_EdA>.this[int index] {
            get { return base[index]; }
            set { base[index] = (AnlWK_EdA)value; }
        }

        void IExtendedMappedDataObjectList<IAnlWK_EdA>.Clear() {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlWK_EdA>.Count {
            get { return base.Count; }
        }

        bool IExtendedMappedDataObjectList<IAnlWK_EdA>.IsReadOnly {
            get { return base.IsReadOnly; }
        }


        IAnlWK_EdA IAnlWK_EdAList.NewAnlWK_EdA() {
            return base.NewObject();
        }

        IAnlWK_EdAList IAnlWK_EdAList.Clone() {
            return (IAnlWK_EdAList)Clone();
        }

        IAnlWK_EdAList IAnlWK_EdAList.Copy() {
            return (IAnlWK_EdAList)Copy();
        }

        bool IAnlWK_EdAList.Equals(IAnlWK_EdAList obj) {
            return Equals((object)obj);
        }
        #endregion

        #region List implementation

        public override object Clone() {
            var cloneObj = new AnlWK_EdAList(CloneContainer());
            cloneObj.CopyAllProperties(this, false);
            return cloneObj;
        }

        public override IDataObjectCollection Copy() {
            var cloneObj = new AnlWK_EdAList(CloneContainer());
            cloneObj.CopyAllProperties(this, true);
            cloneObj.CopyAllDataProperties(this);
            return cloneObj;
        }
        #endregion

        #region Generics Implementation (ICollection<Interface>)

        int IList<IAnlWK_EdA>.IndexOf(IAnlWK_EdA item) {
            return IndexOf((IDataObject)item);
        }

        void IList<IAnlWK_EdA>.Insert(int index, IAnlWK_EdA item) {
            Insert(index, (IDataObject)item);
        }

        void IList<IAnlWK_EdA>.RemoveAt(int index) {
            RemoveAt(index);
        }

        IAnlWK_EdA IList<IAnlWK_EdA>.this[int index] {
            get { return base[index]; }
            set { base[index] = (AnlWK_EdA)value; }
        }

        void ICollection<IAnlWK_EdA>.Add(IAnlWK_EdA item) {
            Add((AnlWK_EdA)item);
        }

        void ICollection<IAnlWK_EdA>.Clear() {
            Clear();
        }

        bool ICollection<IAnlWK_EdA>.Contains(IAnlWK_EdA item) {
            var dataObject = item as IDataObject;
            if (dataObject == null) {
                return false;
            }
            return Contains(dataObject);
        }

        void ICollection<IAnlWK_EdA>.CopyTo(IAnlWK_EdA[] array, int arrayIndex) {
            var objArray = new IDataObject[Count];
            CopyTo(objArray, 0);
            Array.Copy(objArray, 0, array, arrayIndex, objArray.Length);
        }

        int ICollection<IAnlWK_EdA>.Count {
            get { return base.Count; }
        }

        bool ICollection<IAnlWK_EdA>.IsReadOnly {
            get { return base.IsReadOnly; }
        }

        bool ICollection<IAnlWK_EdA>.Remove(IAnlWK_EdA item) {
            var dataObject = item as IDataObject;
            if (dataObject == null) {
                return false;
            }

            var index = IndexOf(dataObject);
            if (index > - 1) {
                RemoveAt(index);
                return true;
            }

            return false;
        }

        IEnumerator<IAnlWK_EdA> IEnumerable<IAnlWK_EdA>.GetEnumerator() {
            for (int i = 0; i < Count; i++) {
                yield return this[i];
            }
        }
        #endregion
    }
    #endregion
}
#pragma warning restore 1591
#pragma warning restore 1572
#pragma warning restore 1573
#pragma warning restore 649
