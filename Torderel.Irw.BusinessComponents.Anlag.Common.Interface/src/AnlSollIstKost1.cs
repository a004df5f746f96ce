using System;
using System.Collections.Specialized;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// This Object is used on the client tier.
    /// </summary>
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [DBInfo(Alias="AnlSollIstKost1")]
    public sealed class AnlSollIstKost1 : MappedDataObjectBase, IAnlSollIstKost1
    {
        #region creation of dataobjects from row
        [DataObjectCreator]
        public static AnlSollIstKost1 Create(DataRow dataContainer, string typeName)
        {
            return new AnlSollIstKost1(false)
            {
                DataContainer = dataContainer,
                TypeName = typeName
            };
		}
        #endregion

        #region construction
		// if createFromScratch is true, then the base dataobject is created
		// using the metadata and the special constructor on dataobjects created
		// for existing datarows is used. That's why we need this internal
		// constructor.
        public AnlSollIstKost1() : this(true) { }

        internal AnlSollIstKost1(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject baseObject;
                baseObject = DataObject.CreateDataObject(null, "AnlSollIstKost1", false);

                this.DataContainer = baseObject.DataContainer;
                this.TypeName = baseObject.TypeName;
                this.IsNew = baseObject.IsNew;
                this.IsNewItemAdded = baseObject.IsNewItemAdded;
            }
        }

		public AnlSollIstKost1(DataRow data)
            : base(data, "AnlSollIstKost1") {}

		#endregion

        #region deserialization
        private AnlSollIstKost1(SerializationInfo info, StreamingContext context)
            : base(info, context) {}
        #endregion

        #region aller (DI) properties

        public int MdtId
        {
            get {return (int)GetPropertyValue(0); }
            set {SetPropertyValue(0,value); }
        }
        public short Bereich
        {
            get {return (short)GetPropertyValue(1); }
            set {SetPropertyValue(1,value); }
        }
        public short WjId
        {
            get {return (short)GetPropertyValue(2); }
            set {SetPropertyValue(2,value); }
        }
        public int WgId
        {
            get {return (int)GetPropertyValue(3); }
            set {SetPropertyValue(3,value); }
        }
        public string LeistenTyp
        {
            get {return (string)GetPropertyValue(4); }
            set {SetPropertyValue(4,value); }
        }
        public short SubTyp
        {
            get {return (short)GetPropertyValue(5); }
            set {SetPropertyValue(5,value); }
        }
        public string KstNr
        {
            get {return (string)GetPropertyValue(6); }
            set {SetPropertyValue(6,value); }
        }
        public decimal Ist01
        {
            get {return (decimal)GetPropertyValue(7); }
            set {SetPropertyValue(7,value); }
        }
        public decimal Ist02
        {
            get {return (decimal)GetPropertyValue(8); }
            set {SetPropertyValue(8,value); }
        }
        public decimal Ist03
        {
            get {return (decimal)GetPropertyValue(9); }
            set {SetPropertyValue(9,value); }
        }
        public decimal Ist04
        {
            get {return (decimal)GetPropertyValue(10); }
            set {SetPropertyValue(10,value); }
        }
        public decimal Ist05
        {
            get {return (decimal)GetPropertyValue(11); }
            set {SetPropertyValue(11,value); }
        }
        public decimal Ist06
        {
            get {return (decimal)GetPropertyValue(12); }
            set {SetPropertyValue(12,value); }
        }
        public decimal Ist07
        {
            get {return (decimal)GetPropertyValue(13); }
            set {SetPropertyValue(13,value); }
        }
        public decimal Ist08
        {
            get {return (decimal)GetPropertyValue(14); }
            set {SetPropertyValue(14,value); }
        }
        public decimal Ist09
        {
            get {return (decimal)GetPropertyValue(15); }
            set {SetPropertyValue(15,value); }
        }
        public decimal Ist10
        {
            get {return (decimal)GetPropertyValue(16); }
            set {SetPropertyValue(16,value); }
        }
        public decimal Ist11
        {
            get {return (decimal)GetPropertyValue(17); }
            set {SetPropertyValue(17,value); }
        }
        public decimal Ist12
        {
            get {return (decimal)GetPropertyValue(18); }
            set {SetPropertyValue(18,value); }
        }
        public decimal Ist13
        {
            get {return (decimal)GetPropertyValue(19); }
            set {SetPropertyValue(19,value); }
        }
        public decimal Soll01
        {
            get {return (decimal)GetPropertyValue(20); }
            set {SetPropertyValue(20,value); }
        }
        public decimal Soll02
        {
            get {return (decimal)GetPropertyValue(21); }
            set {SetPropertyValue(21,value); }
        }
        public decimal Soll03
        {
            get {return (decimal)GetPropertyValue(22); }
            set {SetPropertyValue(22,value); }
        }
        public decimal Soll04
        {
            get {return (decimal)GetPropertyValue(23); }
            set {SetPropertyValue(23,value); }
        }
        public decimal Soll05
        {
            get {return (decimal)GetPropertyValue(24); }
            set {SetPropertyValue(24,value); }
        }
        public decimal Soll06
        {
            get {return (decimal)GetPropertyValue(25); }
            set {SetPropertyValue(25,value); }
        }
        public decimal Soll07
        {
            get {return (decimal)GetPropertyValue(26); }
            set {SetPropertyValue(26,value); }
        }
        public decimal Soll08
        {
            get {return (decimal)GetPropertyValue(27); }
            set {SetPropertyValue(27,value); }
        }
        public decimal Soll09
        {
            get {return (decimal)GetPropertyValue(28); }
            set {SetPropertyValue(28,value); }
        }
        public decimal Soll10
        {
            get {return (decimal)GetPropertyValue(29); }
            set {SetPropertyValue(29,value); }
        }
        public decimal Soll11
        {
            get {return (decimal)GetPropertyValue(30); }
            set {SetPropertyValue(30,value); }
        }
        public decimal Soll12
        {
            get {return (decimal)GetPropertyValue(31); }
            set {SetPropertyValue(31,value); }
        }
        public decimal Soll13
        {
            get {return (decimal)GetPropertyValue(32); }
            set {SetPropertyValue(32,value); }
        }

        #endregion
            
		#region method/operator implementation
        IAnlSollIstKost1 IAnlSollIstKost1.Clone()
        {
            return (IAnlSollIstKost1)this.Clone();
        }

        IAnlSollIstKost1 IAnlSollIstKost1.Copy()
        {
            return (IAnlSollIstKost1)this.Copy();
		}

        bool IAnlSollIstKost1.Equals(IAnlSollIstKost1 obj)
        {
            return this.Equals(obj);
        }
        #endregion

        #region clone and copy
        public override IDataObject Clone()
        {
            AnlSollIstKost1 result = new AnlSollIstKost1(this.CreateContainer());

            result.InitClone();
            result.CopyAllProperties(this);

            return (result);
        }

        public override IDataObject Copy()
        {
            AnlSollIstKost1 result = new AnlSollIstKost1(this.CreateContainer());
            result.InitClone();
            result.CopyAllProperties(this);
            result.CopyAllDataProperties(this);
            return (result);
        }
        #endregion

        #region index/name conversion
        public override string NameFromIndex(int propertyIndex)
		{
            return AnlSollIstKost1Constants.NameFromIndex(propertyIndex);
        }
 
		public override int IndexFromName(string propertyName)
        {
            return AnlSollIstKost1Constants.IndexFromName(propertyName);
		}
		#endregion

        #region to array
        public override object[] ToArray()
        {
            return new object[] {MdtId,Bereich,WjId,WgId,LeistenTyp,SubTyp,KstNr,Ist01,Ist02,Ist03,Ist04,Ist05,Ist06,Ist07,Ist08,Ist09,Ist10,Ist11,Ist12,Ist13,Soll01,Soll02,Soll03,Soll04,Soll05,Soll06,Soll07,Soll08,Soll09,Soll10,Soll11,Soll12,Soll13};
        }
        #endregion

        #region DEBUGGING
        
		// explicit implementation to avoid error CS0108 on following line!
		StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}

        #endregion
    }
}
