using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Specialized;
using System.Data.SqlTypes;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.Data.Daly.DataObjects;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Business component object of type AnlInventarsummenAATemp 
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [Serializable]
    [DBInfo(Alias = "AnlInventarsummenAATemp")]
    public sealed class AnlInventarsummenAATemp : MappedDataObjectBase, IAnlInventarsummenAATemp
    {
        #region create methods

        [DataObjectCreator]
        public static AnlInventarsummenAATemp Create(DataRow dataContainer, string typeName)
        {
            return new AnlInventarsummenAATemp(false) { DataContainer = dataContainer, TypeName = typeName };
        }

        #endregion  create methods

        #region constructors

        /// <summary>
        /// Create a completely new object.
        /// </summary>
        public AnlInventarsummenAATemp() : this(true)
        {
        }

        /// <summary>
        /// DON'T use this constructor! 
        /// </summary>
        internal AnlInventarsummenAATemp(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject temp = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlInventarsummenAATemp", false);
                DataContainer = temp.DataContainer;
                TypeName = temp.TypeName;
                IsNew = temp.IsNew;
                IsNewItemAdded = temp.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Data Row Constructor.
        /// </summary>
        public AnlInventarsummenAATemp(DataRow data)
            : base(data, "AnlInventarsummenAATemp")
        {
        }
	     		
        /// <summary>
        /// Constructor called on Deserialization.
        /// </summary>
        private AnlInventarsummenAATemp(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        #endregion constructors

        #region interface methods
        #region Properties

        ///<summary>
        /// Get/Set property MdtId.
        ///</summary>
        public int MdtId
        {
            get { return (int)GetPropertyValue(0); }
            set { SetPropertyValue(0, value); }
        }
        ///<summary>
        /// Get/Set property Bereich.
        ///</summary>
        public short Bereich
        {
            get { return (short)GetPropertyValue(1); }
            set { SetPropertyValue(1, value); }
        }
        ///<summary>
        /// Get/Set property WgId.
        ///</summary>
        public int WgId
        {
            get { return (int)GetPropertyValue(2); }
            set { SetPropertyValue(2, value); }
        }
        ///<summary>
        /// Get/Set property GueltigAb.
        ///</summary>
        public DateTime GueltigAb
        {
            get { return (DateTime)GetPropertyValue(3); }
            set { SetPropertyValue(3, value); }
        }
        ///<summary>
        /// Get/Set property InvSuTyp.
        ///</summary>
        public short InvSuTyp
        {
            get { return (short)GetPropertyValue(4); }
            set { SetPropertyValue(4, value); }
        }
        ///<summary>
        /// Get/Set property AhkAbzId.
        ///</summary>
        public short AhkAbzId
        {
            get { return (short)GetPropertyValue(5); }
            set { SetPropertyValue(5, value); }
        }
        ///<summary>
        /// Get/Set property WjId.
        ///</summary>
        public short WjId
        {
            get { return (short)GetPropertyValue(6); }
            set { SetPropertyValue(6, value); }
        }
        ///<summary>
        /// Get/Set property GueltigBis.
        ///</summary>
        public DateTime GueltigBis
        {
            get { return (DateTime)GetPropertyValue(7); }
            set { SetPropertyValue(7, value); }
        }
        ///<summary>
        /// Get/Set property FilialNr.
        ///</summary>
        public int? FilialNr
        {
            get { return (int?)GetPropertyValue(8); }
            set { SetPropertyValue(8, value); }
        }
        ///<summary>
        /// Get/Set property KontoNr.
        ///</summary>
        public int? KontoNr
        {
            get { return (int?)GetPropertyValue(9); }
            set { SetPropertyValue(9, value); }
        }
        ///<summary>
        /// Get/Set property KstNr.
        ///</summary>
        public string KstNr
        {
            get { return (string)GetPropertyValue(10); }
            set { SetPropertyValue(10, value); }
        }
        ///<summary>
        /// Get/Set property KtrNr.
        ///</summary>
        public string KtrNr
        {
            get { return (string)GetPropertyValue(11); }
            set { SetPropertyValue(11, value); }
        }
        ///<summary>
        /// Get/Set property AAbgangAhk.
        ///</summary>
        public decimal? AAbgangAhk
        {
            get { return (decimal?)GetPropertyValue(12); }
            set { SetPropertyValue(12, value); }
        }
        ///<summary>
        /// Get/Set property AAbgangAufl.
        ///</summary>
        public decimal? AAbgangAufl
        {
            get { return (decimal?)GetPropertyValue(13); }
            set { SetPropertyValue(13, value); }
        }
        ///<summary>
        /// Get/Set property AAbgangSopo.
        ///</summary>
        public decimal? AAbgangSopo
        {
            get { return (decimal?)GetPropertyValue(14); }
            set { SetPropertyValue(14, value); }
        }
        ///<summary>
        /// Get/Set property AAufloesung.
        ///</summary>
        public decimal? AAufloesung
        {
            get { return (decimal?)GetPropertyValue(15); }
            set { SetPropertyValue(15, value); }
        }
        ///<summary>
        /// Get/Set property AStandWjBegAhk.
        ///</summary>
        public decimal? AStandWjBegAhk
        {
            get { return (decimal?)GetPropertyValue(16); }
            set { SetPropertyValue(16, value); }
        }
        ///<summary>
        /// Get/Set property AStandWjBegAufl.
        ///</summary>
        public decimal? AStandWjBegAufl
        {
            get { return (decimal?)GetPropertyValue(17); }
            set { SetPropertyValue(17, value); }
        }
        ///<summary>
        /// Get/Set property AStandWjBegSopo.
        ///</summary>
        public decimal? AStandWjBegSopo
        {
            get { return (decimal?)GetPropertyValue(18); }
            set { SetPropertyValue(18, value); }
        }
        ///<summary>
        /// Get/Set property AStandWjEndAhk.
        ///</summary>
        public decimal? AStandWjEndAhk
        {
            get { return (decimal?)GetPropertyValue(19); }
            set { SetPropertyValue(19, value); }
        }
        ///<summary>
        /// Get/Set property AStandWjEndAufl.
        ///</summary>
        public decimal? AStandWjEndAufl
        {
            get { return (decimal?)GetPropertyValue(20); }
            set { SetPropertyValue(20, value); }
        }
        ///<summary>
        /// Get/Set property AStandWjEndSopo.
        ///</summary>
        public decimal? AStandWjEndSopo
        {
            get { return (decimal?)GetPropertyValue(21); }
            set { SetPropertyValue(21, value); }
        }
        ///<summary>
        /// Get/Set property AUmbuKontoMinusAhk.
        ///</summary>
        public decimal? AUmbuKontoMinusAhk
        {
            get { return (decimal?)GetPropertyValue(22); }
            set { SetPropertyValue(22, value); }
        }
        ///<summary>
        /// Get/Set property AUmbuKontoPlusAhk.
        ///</summary>
        public decimal? AUmbuKontoPlusAhk
        {
            get { return (decimal?)GetPropertyValue(23); }
            set { SetPropertyValue(23, value); }
        }
        ///<summary>
        /// Get/Set property AUmbuMinusAhk.
        ///</summary>
        public decimal? AUmbuMinusAhk
        {
            get { return (decimal?)GetPropertyValue(24); }
            set { SetPropertyValue(24, value); }
        }
        ///<summary>
        /// Get/Set property AUmbuMinusAufl.
        ///</summary>
        public decimal? AUmbuMinusAufl
        {
            get { return (decimal?)GetPropertyValue(25); }
            set { SetPropertyValue(25, value); }
        }
        ///<summary>
        /// Get/Set property AUmbuMinusSopo.
        ///</summary>
        public decimal? AUmbuMinusSopo
        {
            get { return (decimal?)GetPropertyValue(26); }
            set { SetPropertyValue(26, value); }
        }
        ///<summary>
        /// Get/Set property AUmbuPlusAhk.
        ///</summary>
        public decimal? AUmbuPlusAhk
        {
            get { return (decimal?)GetPropertyValue(27); }
            set { SetPropertyValue(27, value); }
        }
        ///<summary>
        /// Get/Set property AUmbuPlusAufl.
        ///</summary>
        public decimal? AUmbuPlusAufl
        {
            get { return (decimal?)GetPropertyValue(28); }
            set { SetPropertyValue(28, value); }
        }
        ///<summary>
        /// Get/Set property AUmbuPlusSopo.
        ///</summary>
        public decimal? AUmbuPlusSopo
        {
            get { return (decimal?)GetPropertyValue(29); }
            set { SetPropertyValue(29, value); }
        }
        ///<summary>
        /// Get/Set property AZugangAhk.
        ///</summary>
        public decimal? AZugangAhk
        {
            get { return (decimal?)GetPropertyValue(30); }
            set { SetPropertyValue(30, value); }
        }
        ///<summary>
        /// Get/Set property AZugangSopo.
        ///</summary>
        public decimal? AZugangSopo
        {
            get { return (decimal?)GetPropertyValue(31); }
            set { SetPropertyValue(31, value); }
        }
        ///<summary>
        /// Get/Set property AZuschrAhk.
        ///</summary>
        public decimal? AZuschrAhk
        {
            get { return (decimal?)GetPropertyValue(32); }
            set { SetPropertyValue(32, value); }
        }
        ///<summary>
        /// Get/Set property AZuschrAufl.
        ///</summary>
        public decimal? AZuschrAufl
        {
            get { return (decimal?)GetPropertyValue(33); }
            set { SetPropertyValue(33, value); }
        }
        ///<summary>
        /// Get/Set property AZuschrSopo.
        ///</summary>
        public decimal? AZuschrSopo
        {
            get { return (decimal?)GetPropertyValue(34); }
            set { SetPropertyValue(34, value); }
        }
        ///<summary>
        /// Get/Set property ConnectionId.
        ///</summary>		
        public int ConnectionId
        {
            get { return (int)GetPropertyValue(35); }
            set { SetPropertyValue(35, value); }
        }
        ///<summary>
        /// Get/Set property AKostXPlusAhk.
        ///</summary>
        public decimal? AKostXPlusAhk
        {
            get { return (decimal?)GetPropertyValue(36); }
            set { SetPropertyValue(36, value); }
        }
        ///<summary>
        /// Get/Set property AKostXPlusAufl.
        ///</summary>
        public decimal? AKostXPlusAufl
        {
            get { return (decimal?)GetPropertyValue(37); }
            set { SetPropertyValue(37, value); }
        }
        ///<summary>
        /// Get/Set property AKostXPlusSopo.
        ///</summary>
        public decimal? AKostXPlusSopo
        {
            get { return (decimal?)GetPropertyValue(38); }
            set { SetPropertyValue(38, value); }
        }
        ///<summary>
        /// Get/Set property AKostXMinusAhk.
        ///</summary>
        public decimal? AKostXMinusAhk
        {
            get { return (decimal?)GetPropertyValue(39); }
            set { SetPropertyValue(39, value); }
        }
        ///<summary>
        /// Get/Set property AKostXMinusAufl.
        ///</summary>
        public decimal? AKostXMinusAufl
        {
            get { return (decimal?)GetPropertyValue(40); }
            set { SetPropertyValue(40, value); }
        }
        ///<summary>
        /// Get/Set property AKostXMinusSopo.
        ///</summary>
        public decimal? AKostXMinusSopo
        {
            get { return (decimal?)GetPropertyValue(41); }
            set { SetPropertyValue(41, value); }
        }
        ///<summary>
        /// Get/Set property InstanzId.
        ///</summary>		
        public int InstanzId
        {
            get { return (int)GetPropertyValue(42); }
            set { SetPropertyValue(42, value); }
        }
        ///<summary>
        /// Get/Set property AAufloesungBilMoG.
        ///</summary>
        public decimal? AAufloesungBilMoG
        {
            get { return (decimal?)GetPropertyValue(43); }
            set { SetPropertyValue(43, value); }
        }
        ///<summary>
        /// Create a copy of self.
        /// </summary>
        IAnlInventarsummenAATemp IAnlInventarsummenAATemp.Clone()
        {
            return (IAnlInventarsummenAATemp)Clone();
        }

        /// <summary>
        /// Create a clean copy of self.
        /// </summary>
        IAnlInventarsummenAATemp IAnlInventarsummenAATemp.Copy()
        {
            return (IAnlInventarsummenAATemp)Copy();
        }

        /// <summary>
        /// Compare self with another instance of the same type.
        /// </summary>
        bool IAnlInventarsummenAATemp.Equals(IAnlInventarsummenAATemp obj)
        {
          return Equals(obj);
        }
    
        #endregion
        #endregion interface methods

        #region implementation methods

        public override IDataObject Clone()
        {
            AnlInventarsummenAATemp newClone = new AnlInventarsummenAATemp(CreateContainer());
            newClone.InitClone();
            newClone.CopyAllProperties(this);
            return newClone;
        }

        public override IDataObject Copy()
        {
            AnlInventarsummenAATemp clean = new AnlInventarsummenAATemp(CreateContainer());
            clean.InitClone();
            clean.CopyAllProperties(this);
            clean.CopyAllDataProperties(this);
            return clean;
        }

        /// <summary>
        /// PropertyIndex to PropertyName mapping.
        /// </summary>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlInventarsummenAATempConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// PropertyName to PropertyIndex mapping.
        /// </summary>
        public override int IndexFromName(string propertyName)
        {
            return AnlInventarsummenAATempConstants.IndexFromName(propertyName);
        }
        /// <summary>
        /// Values to array conversion.
        /// </summary>
        public override object[] ToArray()
        {
            return new object[] {
							   MdtId,
							   Bereich,
							   WgId,
							   GueltigAb,
							   InvSuTyp,
							   AhkAbzId,
							   WjId,
							   GueltigBis,
							   FilialNr,
							   KontoNr,
							   KstNr,
							   KtrNr,
							   AAbgangAhk,
							   AAbgangAufl,
							   AAbgangSopo,
							   AAufloesung,
							   AStandWjBegAhk,
							   AStandWjBegAufl,
							   AStandWjBegSopo,
							   AStandWjEndAhk,
							   AStandWjEndAufl,
							   AStandWjEndSopo,
							   AUmbuKontoMinusAhk,
							   AUmbuKontoPlusAhk,
							   AUmbuMinusAhk,
							   AUmbuMinusAufl,
							   AUmbuMinusSopo,
							   AUmbuPlusAhk,
							   AUmbuPlusAufl,
							   AUmbuPlusSopo,
							   AZugangAhk,
							   AZugangSopo,
							   AZuschrAhk,
							   AZuschrAufl,
							   AZuschrSopo,
							   ConnectionId,
							   AKostXPlusAhk,
							   AKostXPlusAufl,
							   AKostXPlusSopo,
							   AKostXMinusAhk,
							   AKostXMinusAufl,
							   AKostXMinusSopo,
							   InstanzId,
							   AAufloesungBilMoG
							};
        }

        /// <summary>
        /// Gets the PropertyNames.
        /// </summary>
        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }

        #endregion implementation methods

    }


}
