namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Specialized;
    using System.Data;
    using System.Runtime.Serialization;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;

    [Serializable]
    [GeneratedCode("Cockpit", "")]
    [DBInfoAttribute(Alias = "AnlAUSW_Bilanzposten_Temp")]
    public sealed class AnlAUSW_Bilanzposten_Temp :
        MappedDataObjectBase, IAnlAUSW_Bilanzposten_Temp
    {
        #region Kernel
        [DataObjectCreatorAttribute]
        public static AnlAUSW_Bilanzposten_Temp Create(
            DataRow dataContainer,
            string typeName)
        {
            AnlAUSW_Bilanzposten_Temp temp = new AnlAUSW_Bilanzposten_Temp(false);
            temp.DataContainer = dataContainer;
            temp.TypeName = typeName;
            return temp;
        }

        public AnlAUSW_Bilanzposten_Temp() :
            this(true) { }

        internal AnlAUSW_Bilanzposten_Temp(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject temp =
                    DataObject.CreateDataObject((IDataObjectCollection)null,
                                                 "AnlAUSW_Bilanzposten_Temp", false);
                this.DataContainer = temp.DataContainer;
                this.TypeName = temp.TypeName;
                this.IsNew = temp.IsNew;
                this.IsNewItemAdded = temp.IsNewItemAdded;
            }
        }

        public AnlAUSW_Bilanzposten_Temp(System.Data.DataRow data) :
            base(data, "AnlAUSW_Bilanzposten_Temp") { }

        private AnlAUSW_Bilanzposten_Temp(SerializationInfo info,
                                          StreamingContext context) :
            base(info, context) { }

        #endregion Kernel

        /// <summary>
        /// Gets or sets the value for [ConnectionId].
        /// </summary>
        public int ConnectionId
        {
            get { return (int)GetPropertyValue(0); }
            set { SetPropertyValue(0, value); }
        }

        /// <summary>
        /// Gets or sets the value for [MdtId].
        /// </summary>
        public int MdtId
        {
            get { return (int)GetPropertyValue(1); }
            set { SetPropertyValue(1, value); }
        }

        /// <summary>
        /// Gets or sets the value for [WjId].
        /// </summary>
        public short WjId
        {
            get { return (short)GetPropertyValue(2); }
            set { SetPropertyValue(2, value); }
        }

        /// <summary>
        /// Gets or sets the value for [ZotNr].
        /// </summary>
        public int ZotNr
        {
            get { return (int)GetPropertyValue(3); }
            set { SetPropertyValue(3, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BipoId].
        /// </summary>
        public short BipoId
        {
            get { return (short)GetPropertyValue(4); }
            set { SetPropertyValue(4, value); }
        }

        /// <summary>
        /// Gets or sets the value for [KontoNrVon].
        /// </summary>
        public int KontoNrVon
        {
            get { return (int)GetPropertyValue(5); }
            set { SetPropertyValue(5, value); }
        }

        /// <summary>
        /// Gets or sets the value for [KontoNrBis].
        /// </summary>
        public int KontoNrBis
        {
            get { return (int)GetPropertyValue(6); }
            set { SetPropertyValue(6, value); }
        }

        /// <summary>
        /// Gets or sets the value for [SortKey].
        /// </summary>
        public string SortKey
        {
            get { return (string)GetPropertyValue(7); }
            set { SetPropertyValue(7, value); }
        }

        /// <summary>
        /// Gets or sets the value for [KzDavon].
        /// </summary>
        public short KzDavon
        {
            get { return (short)GetPropertyValue(8); }
            set { SetPropertyValue(8, value); }
        }

        /// <summary>
        /// Gets or sets the value for [MaxAnzahlEbenen].
        /// </summary>
        public short MaxAnzahlEbenen
        {
            get { return (short)GetPropertyValue(9); }
            set { SetPropertyValue(9, value); }
        }

        /// <summary>
        /// Gets or sets the value for [Leerzeilen_Dv].
        /// </summary>
        public short Leerzeilen_Dv
        {
            get { return (short)GetPropertyValue(10); }
            set { SetPropertyValue(10, value); }
        }

        /// <summary>
        /// Gets or sets the value for [Leerzeilen_E1].
        /// </summary>
        public short Leerzeilen_E1
        {
            get { return (short)GetPropertyValue(11); }
            set { SetPropertyValue(11, value); }
        }

        /// <summary>
        /// Gets or sets the value for [Leerzeilen_E2].
        /// </summary>
        public short Leerzeilen_E2
        {
            get { return (short)GetPropertyValue(12); }
            set { SetPropertyValue(12, value); }
        }

        /// <summary>
        /// Gets or sets the value for [Leerzeilen_E3].
        /// </summary>
        public short Leerzeilen_E3
        {
            get { return (short)GetPropertyValue(13); }
            set { SetPropertyValue(13, value); }
        }

        /// <summary>
        /// Gets or sets the value for [Leerzeilen_E4].
        /// </summary>
        public short Leerzeilen_E4
        {
            get { return (short)GetPropertyValue(14); }
            set { SetPropertyValue(14, value); }
        }

        /// <summary>
        /// Gets or sets the value for [Leerzeilen_E5].
        /// </summary>
        public short Leerzeilen_E5
        {
            get { return (short)GetPropertyValue(15); }
            set { SetPropertyValue(15, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_Dv_Z01].
        /// </summary>
        public string BT_Dv_Z01
        {
            get { return (string)GetPropertyValue(16); }
            set { SetPropertyValue(16, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_Dv_Z02].
        /// </summary>
        public string BT_Dv_Z02
        {
            get { return (string)GetPropertyValue(17); }
            set { SetPropertyValue(17, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_Dv_Z03].
        /// </summary>
        public string BT_Dv_Z03
        {
            get { return (string)GetPropertyValue(18); }
            set { SetPropertyValue(18, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_Dv_Z04].
        /// </summary>
        public string BT_Dv_Z04
        {
            get { return (string)GetPropertyValue(19); }
            set { SetPropertyValue(19, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_Dv_Z05].
        /// </summary>
        public string BT_Dv_Z05
        {
            get { return (string)GetPropertyValue(20); }
            set { SetPropertyValue(20, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_Dv_Z06].
        /// </summary>
        public string BT_Dv_Z06
        {
            get { return (string)GetPropertyValue(21); }
            set { SetPropertyValue(21, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_Dv_Z07].
        /// </summary>
        public string BT_Dv_Z07
        {
            get { return (string)GetPropertyValue(22); }
            set { SetPropertyValue(22, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_Dv_Z08].
        /// </summary>
        public string BT_Dv_Z08
        {
            get { return (string)GetPropertyValue(23); }
            set { SetPropertyValue(23, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_Dv_Z09].
        /// </summary>
        public string BT_Dv_Z09
        {
            get { return (string)GetPropertyValue(24); }
            set { SetPropertyValue(24, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_Dv_Z10].
        /// </summary>
        public string BT_Dv_Z10
        {
            get { return (string)GetPropertyValue(25); }
            set { SetPropertyValue(25, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E1_Z01].
        /// </summary>
        public string BT_E1_Z01
        {
            get { return (string)GetPropertyValue(26); }
            set { SetPropertyValue(26, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E1_Z02].
        /// </summary>
        public string BT_E1_Z02
        {
            get { return (string)GetPropertyValue(27); }
            set { SetPropertyValue(27, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E1_Z03].
        /// </summary>
        public string BT_E1_Z03
        {
            get { return (string)GetPropertyValue(28); }
            set { SetPropertyValue(28, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E1_Z04].
        /// </summary>
        public string BT_E1_Z04
        {
            get { return (string)GetPropertyValue(29); }
            set { SetPropertyValue(29, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E1_Z05].
        /// </summary>
        public string BT_E1_Z05
        {
            get { return (string)GetPropertyValue(30); }
            set { SetPropertyValue(30, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E1_Z06].
        /// </summary>
        public string BT_E1_Z06
        {
            get { return (string)GetPropertyValue(31); }
            set { SetPropertyValue(31, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E1_Z07].
        /// </summary>
        public string BT_E1_Z07
        {
            get { return (string)GetPropertyValue(32); }
            set { SetPropertyValue(32, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E1_Z08].
        /// </summary>
        public string BT_E1_Z08
        {
            get { return (string)GetPropertyValue(33); }
            set { SetPropertyValue(33, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E1_Z09].
        /// </summary>
        public string BT_E1_Z09
        {
            get { return (string)GetPropertyValue(34); }
            set { SetPropertyValue(34, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E1_Z10].
        /// </summary>
        public string BT_E1_Z10
        {
            get { return (string)GetPropertyValue(35); }
            set { SetPropertyValue(35, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E2_Z01].
        /// </summary>
        public string BT_E2_Z01
        {
            get { return (string)GetPropertyValue(36); }
            set { SetPropertyValue(36, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E2_Z02].
        /// </summary>
        public string BT_E2_Z02
        {
            get { return (string)GetPropertyValue(37); }
            set { SetPropertyValue(37, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E2_Z03].
        /// </summary>
        public string BT_E2_Z03
        {
            get { return (string)GetPropertyValue(38); }
            set { SetPropertyValue(38, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E2_Z04].
        /// </summary>
        public string BT_E2_Z04
        {
            get { return (string)GetPropertyValue(39); }
            set { SetPropertyValue(39, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E2_Z05].
        /// </summary>
        public string BT_E2_Z05
        {
            get { return (string)GetPropertyValue(40); }
            set { SetPropertyValue(40, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E2_Z06].
        /// </summary>
        public string BT_E2_Z06
        {
            get { return (string)GetPropertyValue(41); }
            set { SetPropertyValue(41, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E2_Z07].
        /// </summary>
        public string BT_E2_Z07
        {
            get { return (string)GetPropertyValue(42); }
            set { SetPropertyValue(42, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E2_Z08].
        /// </summary>
        public string BT_E2_Z08
        {
            get { return (string)GetPropertyValue(43); }
            set { SetPropertyValue(43, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E2_Z09].
        /// </summary>
        public string BT_E2_Z09
        {
            get { return (string)GetPropertyValue(44); }
            set { SetPropertyValue(44, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E2_Z10].
        /// </summary>
        public string BT_E2_Z10
        {
            get { return (string)GetPropertyValue(45); }
            set { SetPropertyValue(45, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E3_Z01].
        /// </summary>
        public string BT_E3_Z01
        {
            get { return (string)GetPropertyValue(46); }
            set { SetPropertyValue(46, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E3_Z02].
        /// </summary>
        public string BT_E3_Z02
        {
            get { return (string)GetPropertyValue(47); }
            set { SetPropertyValue(47, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E3_Z03].
        /// </summary>
        public string BT_E3_Z03
        {
            get { return (string)GetPropertyValue(48); }
            set { SetPropertyValue(48, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E3_Z04].
        /// </summary>
        public string BT_E3_Z04
        {
            get { return (string)GetPropertyValue(49); }
            set { SetPropertyValue(49, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E3_Z05].
        /// </summary>
        public string BT_E3_Z05
        {
            get { return (string)GetPropertyValue(50); }
            set { SetPropertyValue(50, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E3_Z06].
        /// </summary>
        public string BT_E3_Z06
        {
            get { return (string)GetPropertyValue(51); }
            set { SetPropertyValue(51, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E3_Z07].
        /// </summary>
        public string BT_E3_Z07
        {
            get { return (string)GetPropertyValue(52); }
            set { SetPropertyValue(52, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E3_Z08].
        /// </summary>
        public string BT_E3_Z08
        {
            get { return (string)GetPropertyValue(53); }
            set { SetPropertyValue(53, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E3_Z09].
        /// </summary>
        public string BT_E3_Z09
        {
            get { return (string)GetPropertyValue(54); }
            set { SetPropertyValue(54, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E3_Z10].
        /// </summary>
        public string BT_E3_Z10
        {
            get { return (string)GetPropertyValue(55); }
            set { SetPropertyValue(55, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E4_Z01].
        /// </summary>
        public string BT_E4_Z01
        {
            get { return (string)GetPropertyValue(56); }
            set { SetPropertyValue(56, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E4_Z02].
        /// </summary>
        public string BT_E4_Z02
        {
            get { return (string)GetPropertyValue(57); }
            set { SetPropertyValue(57, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E4_Z03].
        /// </summary>
        public string BT_E4_Z03
        {
            get { return (string)GetPropertyValue(58); }
            set { SetPropertyValue(58, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E4_Z04].
        /// </summary>
        public string BT_E4_Z04
        {
            get { return (string)GetPropertyValue(59); }
            set { SetPropertyValue(59, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E4_Z05].
        /// </summary>
        public string BT_E4_Z05
        {
            get { return (string)GetPropertyValue(60); }
            set { SetPropertyValue(60, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E4_Z06].
        /// </summary>
        public string BT_E4_Z06
        {
            get { return (string)GetPropertyValue(61); }
            set { SetPropertyValue(61, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E4_Z07].
        /// </summary>
        public string BT_E4_Z07
        {
            get { return (string)GetPropertyValue(62); }
            set { SetPropertyValue(62, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E4_Z08].
        /// </summary>
        public string BT_E4_Z08
        {
            get { return (string)GetPropertyValue(63); }
            set { SetPropertyValue(63, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E4_Z09].
        /// </summary>
        public string BT_E4_Z09
        {
            get { return (string)GetPropertyValue(64); }
            set { SetPropertyValue(64, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E4_Z10].
        /// </summary>
        public string BT_E4_Z10
        {
            get { return (string)GetPropertyValue(65); }
            set { SetPropertyValue(65, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E5_Z01].
        /// </summary>
        public string BT_E5_Z01
        {
            get { return (string)GetPropertyValue(66); }
            set { SetPropertyValue(66, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E5_Z02].
        /// </summary>
        public string BT_E5_Z02
        {
            get { return (string)GetPropertyValue(67); }
            set { SetPropertyValue(67, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E5_Z03].
        /// </summary>
        public string BT_E5_Z03
        {
            get { return (string)GetPropertyValue(68); }
            set { SetPropertyValue(68, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E5_Z04].
        /// </summary>
        public string BT_E5_Z04
        {
            get { return (string)GetPropertyValue(69); }
            set { SetPropertyValue(69, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E5_Z05].
        /// </summary>
        public string BT_E5_Z05
        {
            get { return (string)GetPropertyValue(70); }
            set { SetPropertyValue(70, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E5_Z06].
        /// </summary>
        public string BT_E5_Z06
        {
            get { return (string)GetPropertyValue(71); }
            set { SetPropertyValue(71, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E5_Z07].
        /// </summary>
        public string BT_E5_Z07
        {
            get { return (string)GetPropertyValue(72); }
            set { SetPropertyValue(72, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E5_Z08].
        /// </summary>
        public string BT_E5_Z08
        {
            get { return (string)GetPropertyValue(73); }
            set { SetPropertyValue(73, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E5_Z09].
        /// </summary>
        public string BT_E5_Z09
        {
            get { return (string)GetPropertyValue(74); }
            set { SetPropertyValue(74, value); }
        }

        /// <summary>
        /// Gets or sets the value for [BT_E5_Z10].
        /// </summary>
        public string BT_E5_Z10
        {
            get { return (string)GetPropertyValue(75); }
            set { SetPropertyValue(75, value); }
        }

        /// <summary>
        /// Gets or sets the value for [Ebene].
        /// </summary>
        public short? Ebene
        {
            get { return (short?)GetPropertyValue(76); }
            set { SetPropertyValue(76, value); }
        }

        /// <summary>
        /// Gets or sets the value for [InstanzId].
        /// </summary>
        public int InstanzId
        {
            get { return (int)GetPropertyValue(77); }
            set { SetPropertyValue(77, value); }
        }

        IAnlAUSW_Bilanzposten_Temp IAnlAUSW_Bilanzposten_Temp.Clone()
        {
            return (IAnlAUSW_Bilanzposten_Temp)this.Clone();
        }

        IAnlAUSW_Bilanzposten_Temp IAnlAUSW_Bilanzposten_Temp.Copy()
        {
            return (IAnlAUSW_Bilanzposten_Temp)this.Copy();
        }

        bool IAnlAUSW_Bilanzposten_Temp.Equals(IAnlAUSW_Bilanzposten_Temp obj)
        {
            return this.Equals((object)obj);
        }

        /// <summary>
        /// Clones this object.
        /// </summary>
        public override IDataObject Clone()
        {
            AnlAUSW_Bilanzposten_Temp bO = new AnlAUSW_Bilanzposten_Temp(this.CreateContainer());
            bO.InitClone();
            bO.CopyAllProperties(this);
            return bO;
        }

        /// <summary>
        /// Copies values from this object to a new one.
        /// </summary>
        public override IDataObject Copy()
        {
            AnlAUSW_Bilanzposten_Temp bO = new AnlAUSW_Bilanzposten_Temp(this.CreateContainer());
            bO.InitClone();
            bO.CopyAllProperties(this);
            bO.CopyAllDataProperties(this);
            return bO;
        }

        public override string NameFromIndex(int propertyIndex)
        {
            return AnlAUSW_Bilanzposten_TempConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlAUSW_Bilanzposten_TempConstants.IndexFromName(propertyName);
        }

        public override object[] ToArray()
        {
            return new object[] { this.ConnectionId, 
						this.MdtId, 
						this.WjId, 
						this.ZotNr, 
						this.BipoId, 
						this.KontoNrVon, 
						this.KontoNrBis, 
						this.SortKey, 
						this.KzDavon, 
						this.MaxAnzahlEbenen, 
						this.Leerzeilen_Dv, 
						this.Leerzeilen_E1, 
						this.Leerzeilen_E2, 
						this.Leerzeilen_E3, 
						this.Leerzeilen_E4, 
						this.Leerzeilen_E5, 
						this.BT_Dv_Z01, 
						this.BT_Dv_Z02, 
						this.BT_Dv_Z03, 
						this.BT_Dv_Z04, 
						this.BT_Dv_Z05, 
						this.BT_Dv_Z06, 
						this.BT_Dv_Z07, 
						this.BT_Dv_Z08, 
						this.BT_Dv_Z09, 
						this.BT_Dv_Z10, 
						this.BT_E1_Z01, 
						this.BT_E1_Z02, 
						this.BT_E1_Z03, 
						this.BT_E1_Z04, 
						this.BT_E1_Z05, 
						this.BT_E1_Z06, 
						this.BT_E1_Z07, 
						this.BT_E1_Z08, 
						this.BT_E1_Z09, 
						this.BT_E1_Z10, 
						this.BT_E2_Z01, 
						this.BT_E2_Z02, 
						this.BT_E2_Z03, 
						this.BT_E2_Z04, 
						this.BT_E2_Z05, 
						this.BT_E2_Z06, 
						this.BT_E2_Z07, 
						this.BT_E2_Z08, 
						this.BT_E2_Z09, 
						this.BT_E2_Z10, 
						this.BT_E3_Z01, 
						this.BT_E3_Z02, 
						this.BT_E3_Z03, 
						this.BT_E3_Z04, 
						this.BT_E3_Z05, 
						this.BT_E3_Z06, 
						this.BT_E3_Z07, 
						this.BT_E3_Z08, 
						this.BT_E3_Z09, 
						this.BT_E3_Z10, 
						this.BT_E4_Z01, 
						this.BT_E4_Z02, 
						this.BT_E4_Z03, 
						this.BT_E4_Z04, 
						this.BT_E4_Z05, 
						this.BT_E4_Z06, 
						this.BT_E4_Z07, 
						this.BT_E4_Z08, 
						this.BT_E4_Z09, 
						this.BT_E4_Z10, 
						this.BT_E5_Z01, 
						this.BT_E5_Z02, 
						this.BT_E5_Z03, 
						this.BT_E5_Z04, 
						this.BT_E5_Z05, 
						this.BT_E5_Z06, 
						this.BT_E5_Z07, 
						this.BT_E5_Z08, 
						this.BT_E5_Z09, 
						this.BT_E5_Z10, 
						this.Ebene, 
						this.InstanzId};
        }

        StringCollection IBaseObject.GetPropertyNames()
        {
 	        return base.GetPropertyNames();
        }
    }
}
