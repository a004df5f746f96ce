namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Collections.Specialized;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using Torderel.Framework.Data.Daly;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using System.Runtime.Serialization;

    /// <summary>
    /// DataObject holding temporary inventory sums.
    /// </summary>
	[DBInfo(Alias = "AnlInventarSummenTemp")]
    [Serializable]
	[GeneratedCode("Cockpit", "")]
    public sealed class AnlInventarSummenTemp : MappedDataObjectBase, IAnlInventarSummenTemp, IBaseObject
    {
        /// <summary>
        /// Creator method for the DataObject. (Called by the framework)
        /// </summary>
        /// <param name="dataContainer">DataRow of the DataObject</param>
        /// <param name="typeName">Typename of the DataObject.</param>
        /// <returns>The new created DataObject</returns>
        [DataObjectCreator]
        public static AnlInventarSummenTemp Create(DataRow dataContainer, string typeName)
        {
            return new AnlInventarSummenTemp(false) { DataContainer = dataContainer, TypeName = typeName };
        }
        #region Initialization methods of AnlInventarSummenTemp

        /// <summary>
        /// standard constructor
        /// </summary>
        public AnlInventarSummenTemp() : this(true)
        {
        }

        /// <summary>
        /// Initializes a new AnlInventarSummenTemp, optionally with a new DataContainer.
        /// </summary>
        /// <param name="createFromScratch">true to create row, false otherwise.</param>
        internal AnlInventarSummenTemp(bool createFromScratch)
            : base()
        {
            //
            // If createFromScratch = true, create a new DataContainer
            // otherwise call the constructor from the base class.
            //
            if (createFromScratch == true)
            {
                // create the base class
                DataObject dataObject =
                    DataObject.CreateDataObject((IDataObjectCollection)null, "AnlInventarSummenTemp", false);

                // set baseclass attributes
                base.DataContainer = dataObject.DataContainer;
                base.TypeName = dataObject.TypeName;
                base.IsNew = dataObject.IsNew;
                base.IsNewItemAdded = dataObject.IsNewItemAdded;
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new AnlInventarSummenTemp with the specified DataRow.
        /// </summary>
        /// <param name="data">DataRow to take over. May be null if a new DataRow is
        ///                     to be created. A new DataRow will be created if this parameter is null.</param>
        public AnlInventarSummenTemp(DataRow data) : base(data, "AnlInventarSummenTemp")
        {
        }
        /// <summary>
        /// Initializes a new AnlInventarSummenTemp with the specified SerializationInfo and StreamingContext.
        /// </summary>
        /// <param name="info">A SerializationInfo object containing the information required to serialize the 
        /// AnlInventarSummenTemp object.</param>
        /// <param name="context">A StreamingContext object containing the source and destination of the serialized stream 
        ///                     associated with the AnlInventarSummenTemp object.</param>
        private AnlInventarSummenTemp(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #region AnlInventarSummenTemp Properties

        /// <summary>
        /// Gets or sets the value of MdtId.
        /// </summary>
        public Int32 MdtId
        {
            get { return (Int32)GetPropertyValue(0); }
            set { SetPropertyValue(0, value); }
        }

        /// <summary>
        /// Gets or sets the value of Bereich.
        /// </summary>
        public Int16 Bereich
        {
            get { return (Int16)GetPropertyValue(1); }
            set { SetPropertyValue(1, value); }
        }

        /// <summary>
        /// Gets or sets the value of WgId.
        /// </summary>
        public Int32 WgId
        {
            get { return (Int32)GetPropertyValue(2); }
            set { SetPropertyValue(2, value); }
        }

        /// <summary>
        /// Gets or sets the value of GueltigAb.
        /// </summary>
        public DateTime GueltigAb
        {
            get { return (DateTime)GetPropertyValue(3); }
            set { SetPropertyValue(3, value); }
        }

        /// <summary>
        /// Gets or sets the value of InvSuTyp.
        /// </summary>
        public Int16 InvSuTyp
        {
            get { return (Int16)GetPropertyValue(4); }
            set { SetPropertyValue(4, value); }
        }

        /// <summary>
        /// Gets or sets the value of GueltigBis.
        /// </summary>
        public DateTime GueltigBis
        {
            get { return (DateTime)GetPropertyValue(5); }
            set { SetPropertyValue(5, value); }
        }

        /// <summary>
        /// Gets or sets the value of WjId.
        /// </summary>
        public Int16 WjId
        {
            get { return (Int16)GetPropertyValue(6); }
            set { SetPropertyValue(6, value); }
        }

        /// <summary>
        /// Gets or sets the value of FilialNr.
        /// </summary>
        public Nullable<Int32> FilialNr
        {
            get { return (Nullable<Int32>)GetPropertyValue(7); }
            set { SetPropertyValue(7, value); }
        }

        /// <summary>
        /// Gets or sets the value of KontoNr.
        /// </summary>
        public Nullable<Int32> KontoNr
        {
            get { return (Nullable<Int32>)GetPropertyValue(8); }
            set { SetPropertyValue(8, value); }
        }

        /// <summary>
        /// Gets or sets the value of KstNr.
        /// </summary>
        public String KstNr
        {
            get { return (String)GetPropertyValue(9); }
            set { SetPropertyValue(9, value); }
        }

        /// <summary>
        /// Gets or sets the value of KtrNr.
        /// </summary>
        public String KtrNr
        {
            get { return (String)GetPropertyValue(10); }
            set { SetPropertyValue(10, value); }
        }

        /// <summary>
        /// Gets or sets the value of GesRestNd.
        /// </summary>
        public Int32 GesRestNd
        {
            get { return (Int32)GetPropertyValue(11); }
            set { SetPropertyValue(11, value); }
        }

        /// <summary>
        /// Gets or sets the value of AbgangAbschr.
        /// </summary>
        public Decimal AbgangAbschr
        {
            get { return (Decimal)GetPropertyValue(12); }
            set { SetPropertyValue(12, value); }
        }

        /// <summary>
        /// Gets or sets the value of StandWjBegAhk.
        /// </summary>
        public Decimal StandWjBegAhk
        {
            get { return (Decimal)GetPropertyValue(13); }
            set { SetPropertyValue(13, value); }
        }

        /// <summary>
        /// Gets or sets the value of AbgangAhk.
        /// </summary>
        public Decimal AbgangAhk
        {
            get { return (Decimal)GetPropertyValue(14); }
            set { SetPropertyValue(14, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZugangAhk.
        /// </summary>
        public Decimal ZugangAhk
        {
            get { return (Decimal)GetPropertyValue(15); }
            set { SetPropertyValue(15, value); }
        }

        /// <summary>
        /// Gets or sets the value of UmbuchungPlusAhk.
        /// </summary>
        public Decimal UmbuchungPlusAhk
        {
            get { return (Decimal)GetPropertyValue(16); }
            set { SetPropertyValue(16, value); }
        }

        /// <summary>
        /// Gets or sets the value of UmbuchungMinusAhk.
        /// </summary>
        public Decimal UmbuchungMinusAhk
        {
            get { return (Decimal)GetPropertyValue(17); }
            set { SetPropertyValue(17, value); }
        }

        /// <summary>
        /// Gets or sets the value of StandWjEndAhk.
        /// </summary>
        public Decimal StandWjEndAhk
        {
            get { return (Decimal)GetPropertyValue(18); }
            set { SetPropertyValue(18, value); }
        }

        /// <summary>
        /// Gets or sets the value of StandWjBegAbschr.
        /// </summary>
        public Decimal StandWjBegAbschr
        {
            get { return (Decimal)GetPropertyValue(19); }
            set { SetPropertyValue(19, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZugangAbschr.
        /// </summary>
        public Decimal ZugangAbschr
        {
            get { return (Decimal)GetPropertyValue(20); }
            set { SetPropertyValue(20, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZugangAbschrTeilwert.
        /// </summary>
        public Decimal ZugangAbschrTeilwert
        {
            get { return (Decimal)GetPropertyValue(21); }
            set { SetPropertyValue(21, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZugangSoPo.
        /// </summary>
        public Decimal ZugangSoPo
        {
            get { return (Decimal)GetPropertyValue(22); }
            set { SetPropertyValue(22, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZugangAbschrAhkAbzug.
        /// </summary>
        public Decimal ZugangAbschrAhkAbzug
        {
            get { return (Decimal)GetPropertyValue(23); }
            set { SetPropertyValue(23, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZugangAbschrSumme.
        /// </summary>
        public Decimal ZugangAbschrSumme
        {
            get { return (Decimal)GetPropertyValue(24); }
            set { SetPropertyValue(24, value); }
        }

        /// <summary>
        /// Gets or sets the value of UmbuchungPlusAbschr.
        /// </summary>
        public Decimal UmbuchungPlusAbschr
        {
            get { return (Decimal)GetPropertyValue(25); }
            set { SetPropertyValue(25, value); }
        }

        /// <summary>
        /// Gets or sets the value of UmbuchungMinusAbschr.
        /// </summary>
        public Decimal UmbuchungMinusAbschr
        {
            get { return (Decimal)GetPropertyValue(26); }
            set { SetPropertyValue(26, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZuschreibungAbschr.
        /// </summary>
        public Decimal ZuschreibungAbschr
        {
            get { return (Decimal)GetPropertyValue(27); }
            set { SetPropertyValue(27, value); }
        }

        /// <summary>
        /// Gets or sets the value of StandWjEndAbschr.
        /// </summary>
        public Decimal StandWjEndAbschr
        {
            get { return (Decimal)GetPropertyValue(28); }
            set { SetPropertyValue(28, value); }
        }

        /// <summary>
        /// Gets or sets the value of StandWjBegBW.
        /// </summary>
        public Decimal StandWjBegBW
        {
            get { return (Decimal)GetPropertyValue(29); }
            set { SetPropertyValue(29, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZugangBW.
        /// </summary>
        public Decimal ZugangBW
        {
            get { return (Decimal)GetPropertyValue(30); }
            set { SetPropertyValue(30, value); }
        }

        /// <summary>
        /// Gets or sets the value of AbgangBW.
        /// </summary>
        public Decimal AbgangBW
        {
            get { return (Decimal)GetPropertyValue(31); }
            set { SetPropertyValue(31, value); }
        }

        /// <summary>
        /// Gets or sets the value of UmbuchungPlusBW.
        /// </summary>
        public Decimal UmbuchungPlusBW
        {
            get { return (Decimal)GetPropertyValue(32); }
            set { SetPropertyValue(32, value); }
        }

        /// <summary>
        /// Gets or sets the value of UmbuchungMinusBW.
        /// </summary>
        public Decimal UmbuchungMinusBW
        {
            get { return (Decimal)GetPropertyValue(33); }
            set { SetPropertyValue(33, value); }
        }

        /// <summary>
        /// Gets or sets the value of AbschreibungBW.
        /// </summary>
        public Decimal AbschreibungBW
        {
            get { return (Decimal)GetPropertyValue(34); }
            set { SetPropertyValue(34, value); }
        }

        /// <summary>
        /// Gets or sets the value of AbschreibungBWTeilwert.
        /// </summary>
        public Decimal AbschreibungBWTeilwert
        {
            get { return (Decimal)GetPropertyValue(35); }
            set { SetPropertyValue(35, value); }
        }

        /// <summary>
        /// Gets or sets the value of AbschreibungBWSumme.
        /// </summary>
        public Decimal AbschreibungBWSumme
        {
            get { return (Decimal)GetPropertyValue(36); }
            set { SetPropertyValue(36, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZuschreibungBW.
        /// </summary>
        public Decimal ZuschreibungBW
        {
            get { return (Decimal)GetPropertyValue(37); }
            set { SetPropertyValue(37, value); }
        }

        /// <summary>
        /// Gets or sets the value of StandWjBegSoPo.
        /// </summary>
        public Decimal StandWjBegSoPo
        {
            get { return (Decimal)GetPropertyValue(38); }
            set { SetPropertyValue(38, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZugangAbschrSoAfa.
        /// </summary>
        public Decimal ZugangAbschrSoAfa
        {
            get { return (Decimal)GetPropertyValue(39); }
            set { SetPropertyValue(39, value); }
        }

        /// <summary>
        /// Gets or sets the value of AbgangSoPo.
        /// </summary>
        public Decimal AbgangSoPo
        {
            get { return (Decimal)GetPropertyValue(40); }
            set { SetPropertyValue(40, value); }
        }

        /// <summary>
        /// Gets or sets the value of UmbuchungPlusSoPo.
        /// </summary>
        public Decimal UmbuchungPlusSoPo
        {
            get { return (Decimal)GetPropertyValue(41); }
            set { SetPropertyValue(41, value); }
        }

        /// <summary>
        /// Gets or sets the value of UmbuchungMinusSoPo.
        /// </summary>
        public Decimal UmbuchungMinusSoPo
        {
            get { return (Decimal)GetPropertyValue(42); }
            set { SetPropertyValue(42, value); }
        }

        /// <summary>
        /// Gets or sets the value of AbschreibungSoPoAufl.
        /// </summary>
        public Decimal AbschreibungSoPoAufl
        {
            get { return (Decimal)GetPropertyValue(43); }
            set { SetPropertyValue(43, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZuschreibungSoPo.
        /// </summary>
        public Decimal ZuschreibungSoPo
        {
            get { return (Decimal)GetPropertyValue(44); }
            set { SetPropertyValue(44, value); }
        }

        /// <summary>
        /// Gets or sets the value of StandWjEndSoPo.
        /// </summary>
        public Decimal StandWjEndSoPo
        {
            get { return (Decimal)GetPropertyValue(45); }
            set { SetPropertyValue(45, value); }
        }

        /// <summary>
        /// Gets or sets the value of StandWjEndBW.
        /// </summary>
        public Decimal StandWjEndBW
        {
            get { return (Decimal)GetPropertyValue(46); }
            set { SetPropertyValue(46, value); }
        }

        /// <summary>
        /// Gets or sets the value of AfaRestProz.
        /// </summary>
        public Decimal AfaRestProz
        {
            get { return (Decimal)GetPropertyValue(47); }
            set { SetPropertyValue(47, value); }
        }

        /// <summary>
        /// Gets or sets the value of AbschreibungBWSoAfa.
        /// </summary>
        public Decimal AbschreibungBWSoAfa
        {
            get { return (Decimal)GetPropertyValue(48); }
            set { SetPropertyValue(48, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZugangSoPoSumme.
        /// </summary>
        public Decimal ZugangSoPoSumme
        {
            get { return (Decimal)GetPropertyValue(49); }
            set { SetPropertyValue(49, value); }
        }

        /// <summary>
        /// Gets or sets the value of UmbuchKontoPlusAhk.
        /// </summary>
        public Decimal UmbuchKontoPlusAhk
        {
            get { return (Decimal)GetPropertyValue(50); }
            set { SetPropertyValue(50, value); }
        }

        /// <summary>
        /// Gets or sets the value of UmbuchKontoPlusBw.
        /// </summary>
        public Decimal UmbuchKontoPlusBw
        {
            get { return (Decimal)GetPropertyValue(51); }
            set { SetPropertyValue(51, value); }
        }

        /// <summary>
        /// Gets or sets the value of UmbuchKontoMinusAhk.
        /// </summary>
        public Decimal UmbuchKontoMinusAhk
        {
            get { return (Decimal)GetPropertyValue(52); }
            set { SetPropertyValue(52, value); }
        }

        /// <summary>
        /// Gets or sets the value of UmbuchKontoMinusBw.
        /// </summary>
        public Decimal UmbuchKontoMinusBw
        {
            get { return (Decimal)GetPropertyValue(53); }
            set { SetPropertyValue(53, value); }
        }

        /// <summary>
        /// Gets or sets the value of ConnectionId.
        /// </summary>
        public Int32 ConnectionId
        {
            get { return (Int32)GetPropertyValue(54); }
            set { SetPropertyValue(54, value); }
        }

        /// <summary>
        /// Gets or sets the value of DatumBisAnzeige.
        /// </summary>
        public Nullable<DateTime> DatumBisAnzeige
        {
            get { return (Nullable<DateTime>)GetPropertyValue(55); }
            set { SetPropertyValue(55, value); }
        }

        /// <summary>
        /// Gets or sets the value of SimAnzeige.
        /// </summary>
        public Nullable<Char> SimAnzeige
        {
            get { return (Nullable<Char>)GetPropertyValue(56); }
            set { SetPropertyValue(56, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZuschreibungAhk.
        /// </summary>
        public Decimal ZuschreibungAhk
        {
            get { return (Decimal)GetPropertyValue(57); }
            set { SetPropertyValue(57, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZuschreibungNAAbschr.
        /// </summary>
        public Decimal ZuschreibungNAAbschr
        {
            get { return (Decimal)GetPropertyValue(58); }
            set { SetPropertyValue(58, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZuschreibungNAAhk.
        /// </summary>
        public Decimal ZuschreibungNAAhk
        {
            get { return (Decimal)GetPropertyValue(59); }
            set { SetPropertyValue(59, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZuschreibungNABw.
        /// </summary>
        public Decimal ZuschreibungNABw
        {
            get { return (Decimal)GetPropertyValue(60); }
            set { SetPropertyValue(60, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZuschreibungNASoPo.
        /// </summary>
        public Decimal ZuschreibungNASoPo
        {
            get { return (Decimal)GetPropertyValue(61); }
            set { SetPropertyValue(61, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZugangAhkSumme.
        /// </summary>
        public Decimal ZugangAhkSumme
        {
            get { return (Decimal)GetPropertyValue(62); }
            set { SetPropertyValue(62, value); }
        }

        /// <summary>
        /// Gets or sets the value of KumulierteAbschr.
        /// </summary>
        public Decimal KumulierteAbschr
        {
            get { return (Decimal)GetPropertyValue(63); }
            set { SetPropertyValue(63, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZuschrAhkSumme.
        /// </summary>
        public Decimal ZuschrAhkSumme
        {
            get { return (Decimal)GetPropertyValue(64); }
            set { SetPropertyValue(64, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZuschrBwSumme.
        /// </summary>
        public Decimal ZuschrBwSumme
        {
            get { return (Decimal)GetPropertyValue(65); }
            set { SetPropertyValue(65, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZuschrSopoSumme.
        /// </summary>
        public Decimal ZuschrSopoSumme
        {
            get { return (Decimal)GetPropertyValue(66); }
            set { SetPropertyValue(66, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZuschrAbschrSumme.
        /// </summary>
        public Decimal ZuschrAbschrSumme
        {
            get { return (Decimal)GetPropertyValue(67); }
            set { SetPropertyValue(67, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZugAbschrKum.
        /// </summary>
        public Decimal ZugAbschrKum
        {
            get { return (Decimal)GetPropertyValue(68); }
            set { SetPropertyValue(68, value); }
        }

        /// <summary>
        /// Gets or sets the value of ZugAbschrSumKum.
        /// </summary>
        public Decimal ZugAbschrSumKum
        {
            get { return (Decimal)GetPropertyValue(69); }
            set { SetPropertyValue(69, value); }
        }

        /// <summary>
        /// Gets or sets the value of KalkZinsBetrag.
        /// </summary>
        public Nullable<Decimal> KalkZinsBetrag
        {
            get { return (Nullable<Decimal>)GetPropertyValue(70); }
            set { SetPropertyValue(70, value); }
        }

        /// <summary>
        /// Gets or sets the value of KalkZins.
        /// </summary>
        public Nullable<Decimal> KalkZins
        {
            get { return (Nullable<Decimal>)GetPropertyValue(71); }
            set { SetPropertyValue(71, value); }
        }

        /// <summary>
        /// Gets or sets the value of KostXPlusAhk.
        /// </summary>
        public Nullable<Decimal> KostXPlusAhk
        {
            get { return (Nullable<Decimal>)GetPropertyValue(72); }
            set { SetPropertyValue(72, value); }
        }

        /// <summary>
        /// Gets or sets the value of KostXPlusAbschreibung.
        /// </summary>
        public Nullable<Decimal> KostXPlusAbschreibung
        {
            get { return (Nullable<Decimal>)GetPropertyValue(73); }
            set { SetPropertyValue(73, value); }
        }

        /// <summary>
        /// Gets or sets the value of KostXPlusBw.
        /// </summary>
        public Nullable<Decimal> KostXPlusBw
        {
            get { return (Nullable<Decimal>)GetPropertyValue(74); }
            set { SetPropertyValue(74, value); }
        }

        /// <summary>
        /// Gets or sets the value of KostXPlusSopo.
        /// </summary>
        public Nullable<Decimal> KostXPlusSopo
        {
            get { return (Nullable<Decimal>)GetPropertyValue(75); }
            set { SetPropertyValue(75, value); }
        }

        /// <summary>
        /// Gets or sets the value of KostXMinusAhk.
        /// </summary>
        public Nullable<Decimal> KostXMinusAhk
        {
            get { return (Nullable<Decimal>)GetPropertyValue(76); }
            set { SetPropertyValue(76, value); }
        }

        /// <summary>
        /// Gets or sets the value of KostXMinusAbschreibung.
        /// </summary>
        public Nullable<Decimal> KostXMinusAbschreibung
        {
            get { return (Nullable<Decimal>)GetPropertyValue(77); }
            set { SetPropertyValue(77, value); }
        }

        /// <summary>
        /// Gets or sets the value of KostXMinusBw.
        /// </summary>
        public Nullable<Decimal> KostXMinusBw
        {
            get { return (Nullable<Decimal>)GetPropertyValue(78); }
            set { SetPropertyValue(78, value); }
        }

        /// <summary>
        /// Gets or sets the value of KostXMinusSopo.
        /// </summary>
        public Nullable<Decimal> KostXMinusSopo
        {
            get { return (Nullable<Decimal>)GetPropertyValue(79); }
            set { SetPropertyValue(79, value); }
        }

        /// <summary>
        /// Gets or sets the value of InstanzId.
        /// </summary>
        public Int32 InstanzId
        {
            get { return (Int32)GetPropertyValue(80); }
            set { SetPropertyValue(80, value); }
        }
        #endregion

        #region AnlInventarSummenTemp interface implementations

        /// <summary>
        /// See <see cref="IAnlInventarSummenTemp"/> for details.
        /// </summary>
        IAnlInventarSummenTemp IAnlInventarSummenTemp.Clone()
        {
            return (IAnlInventarSummenTemp)Clone();
        }

        /// <summary>
        /// See <see cref="IAnlInventarSummenTemp"/> for details.
        /// </summary>
        IAnlInventarSummenTemp IAnlInventarSummenTemp.Copy()
        {
            return (IAnlInventarSummenTemp)Copy();
        }

        /// <summary>
        /// See <see cref="IAnlInventarSummenTemp"/> for details.
        /// </summary>
        bool IAnlInventarSummenTemp.Equals(IAnlInventarSummenTemp obj)
        {
            return Equals((object)obj);
        }
        #endregion
        #region AnlInventarSummenTemp DataObject overrides

        /// <summary>
        /// Clones the AnlInventarSummenTemp object.
        /// </summary>
        /// <returns>A clone of the AnlInventarSummenTemp object.</returns>
        public override IDataObject Clone()
        {
            AnlInventarSummenTemp clone = new AnlInventarSummenTemp(CreateContainer());
            clone.InitClone();
            clone.CopyAllProperties(this);
            return clone;
        }

        /// <summary>
        /// Returns a copy of the AnlInventarSummenTemp object.
        /// </summary>
        /// <returns>A copy of the AnlInventarSummenTemp object.</returns>
        public override IDataObject Copy()
        {
            AnlInventarSummenTemp clone = new AnlInventarSummenTemp(CreateContainer());
            clone.InitClone();
            clone.CopyAllProperties(this);
            clone.CopyAllDataProperties(this);
            return clone;
        }

        public override string NameFromIndex(int propertyIndex)
        {
            return AnlInventarSummenTempConstants.NameFromIndex(propertyIndex);
        }

        /// <summary> 
        /// Determines the index of the property by name.
        /// </summary>
        /// <param name="propertyName">The name of the property, whose index is to be determined.</param> 
        /// <returns>The index of the property with the given name.</returns>
        public override int IndexFromName(string propertyName)
        {
            return AnlInventarSummenTempConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Returns the property values of this object as an array.
        /// </summary>
        /// <returns>An array with the property values.</returns>
        public override object[] ToArray()
        {
            return new object[] {MdtId, Bereich, WgId, GueltigAb, InvSuTyp, GueltigBis, WjId, FilialNr, KontoNr, KstNr, KtrNr, GesRestNd, AbgangAbschr, StandWjBegAhk, AbgangAhk, ZugangAhk, UmbuchungPlusAhk, UmbuchungMinusAhk, StandWjEndAhk, StandWjBegAbschr, ZugangAbschr, ZugangAbschrTeilwert, ZugangSoPo, ZugangAbschrAhkAbzug, ZugangAbschrSumme, UmbuchungPlusAbschr, UmbuchungMinusAbschr, ZuschreibungAbschr, StandWjEndAbschr, StandWjBegBW, ZugangBW, AbgangBW, UmbuchungPlusBW, UmbuchungMinusBW, AbschreibungBW, AbschreibungBWTeilwert, AbschreibungBWSumme, ZuschreibungBW, StandWjBegSoPo, ZugangAbschrSoAfa, AbgangSoPo, UmbuchungPlusSoPo, UmbuchungMinusSoPo, AbschreibungSoPoAufl, ZuschreibungSoPo, StandWjEndSoPo, StandWjEndBW, AfaRestProz, AbschreibungBWSoAfa, ZugangSoPoSumme, UmbuchKontoPlusAhk, UmbuchKontoPlusBw, UmbuchKontoMinusAhk, UmbuchKontoMinusBw, ConnectionId, DatumBisAnzeige, SimAnzeige, ZuschreibungAhk, ZuschreibungNAAbschr, ZuschreibungNAAhk, ZuschreibungNABw, ZuschreibungNASoPo, ZugangAhkSumme, KumulierteAbschr, ZuschrAhkSumme, ZuschrBwSumme, ZuschrSopoSumme, ZuschrAbschrSumme, ZugAbschrKum, ZugAbschrSumKum, KalkZinsBetrag, KalkZins, KostXPlusAhk, KostXPlusAbschreibung, KostXPlusBw, KostXPlusSopo, KostXMinusAhk, KostXMinusAbschreibung, KostXMinusBw, KostXMinusSopo, InstanzId};
        }

        #endregion

        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }
    }
}
