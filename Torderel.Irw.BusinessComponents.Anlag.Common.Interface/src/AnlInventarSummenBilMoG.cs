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
    /// Business component object of type AnlInventarSummenBilMoG 
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [Serializable]
    [DBInfo(Alias = "AnlInventarSummenBilMoG")]
    public sealed class AnlInventarSummenBilMoG : MappedDataObjectBase, IAnlInventarSummenBilMoG
    {
        #region create methods

        [DataObjectCreator]
        public static AnlInventarSummenBilMoG Create(DataRow dataContainer, string typeName)
        {
            return new AnlInventarSummenBilMoG(false) { DataContainer = dataContainer, TypeName = typeName };
        }

        #endregion  create methods

        #region constructors

        /// <summary>
        /// Create a completely new object.
        /// </summary>
        public AnlInventarSummenBilMoG() : this(true)
        {
        }

        /// <summary>
        /// DON'T use this constructor! 
        /// </summary>
        internal AnlInventarSummenBilMoG(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject temp = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlInventarSummenBilMoG", false);
                DataContainer = temp.DataContainer;
                TypeName = temp.TypeName;
                IsNew = temp.IsNew;
                IsNewItemAdded = temp.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Data Row Constructor.
        /// </summary>
        public AnlInventarSummenBilMoG(DataRow data)
            : base(data, "AnlInventarSummenBilMoG")
        {
        }
	     		
        /// <summary>
        /// Constructor called on Deserialization.
        /// </summary>
        private AnlInventarSummenBilMoG(SerializationInfo info, StreamingContext context)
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
        /// Get/Set property GueltigBis.
        ///</summary>
        public DateTime GueltigBis
        {
            get { return (DateTime)GetPropertyValue(5); }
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
        /// Get/Set property KontoNr.
        ///</summary>
        public int KontoNr
        {
            get { return (int)GetPropertyValue(7); }
            set { SetPropertyValue(7, value); }
        }
        ///<summary>
        /// Get/Set property NAfaGewinn.
        ///</summary>
        public decimal? NAfaGewinn
        {
            get { return (decimal?)GetPropertyValue(8); }
            set { SetPropertyValue(8, value); }
        }
        ///<summary>
        /// Get/Set property NAfaAufwand.
        ///</summary>
        public decimal? NAfaAufwand
        {
            get { return (decimal?)GetPropertyValue(9); }
            set { SetPropertyValue(9, value); }
        }
        ///<summary>
        /// Get/Set property ZusaetzlNAfaBilMoG.
        ///</summary>
        public decimal? ZusaetzlNAfaBilMoG
        {
            get { return (decimal?)GetPropertyValue(10); }
            set { SetPropertyValue(10, value); }
        }
        ///<summary>
        /// Get/Set property StandWjBegAhkBilMoG.
        ///</summary>
        public decimal? StandWjBegAhkBilMoG
        {
            get { return (decimal?)GetPropertyValue(11); }
            set { SetPropertyValue(11, value); }
        }
        ///<summary>
        /// Get/Set property StandWjBegAbschrBilMoG.
        ///</summary>
        public decimal? StandWjBegAbschrBilMoG
        {
            get { return (decimal?)GetPropertyValue(12); }
            set { SetPropertyValue(12, value); }
        }
        ///<summary>
        /// Get/Set property StandWjBegBWBilMoG.
        ///</summary>
        public decimal? StandWjBegBWBilMoG
        {
            get { return (decimal?)GetPropertyValue(13); }
            set { SetPropertyValue(13, value); }
        }
        ///<summary>
        /// Get/Set property StandWjBegSopoBilMoG.
        ///</summary>
        public decimal? StandWjBegSopoBilMoG
        {
            get { return (decimal?)GetPropertyValue(14); }
            set { SetPropertyValue(14, value); }
        }
        ///<summary>
        /// Get/Set property SAfaGewinn.
        ///</summary>
        public decimal? SAfaGewinn
        {
            get { return (decimal?)GetPropertyValue(15); }
            set { SetPropertyValue(15, value); }
        }
        ///<summary>
        /// Get/Set property SAfaErtrag.
        ///</summary>
        public decimal? SAfaErtrag
        {
            get { return (decimal?)GetPropertyValue(16); }
            set { SetPropertyValue(16, value); }
        }
        ///<summary>
        /// Get/Set property SAfaBilMoG.
        ///</summary>
        public decimal? SAfaBilMoG
        {
            get { return (decimal?)GetPropertyValue(17); }
            set { SetPropertyValue(17, value); }
        }
        ///<summary>
        /// Get/Set property AhkAbzugErstBilMoG.
        ///</summary>
        public decimal? AhkAbzugErstBilMoG
        {
            get { return (decimal?)GetPropertyValue(18); }
            set { SetPropertyValue(18, value); }
        }
        ///<summary>
        /// Get/Set property ZuschrAhkBilMoG.
        ///</summary>
        public decimal? ZuschrAhkBilMoG
        {
            get { return (decimal?)GetPropertyValue(19); }
            set { SetPropertyValue(19, value); }
        }
        ///<summary>
        /// Create a copy of self.
        /// </summary>
        IAnlInventarSummenBilMoG IAnlInventarSummenBilMoG.Clone()
        {
            return (IAnlInventarSummenBilMoG)Clone();
        }

        /// <summary>
        /// Create a clean copy of self.
        /// </summary>
        IAnlInventarSummenBilMoG IAnlInventarSummenBilMoG.Copy()
        {
            return (IAnlInventarSummenBilMoG)Copy();
        }

        /// <summary>
        /// Compare self with another instance of the same type.
        /// </summary>
        bool IAnlInventarSummenBilMoG.Equals(IAnlInventarSummenBilMoG obj)
        {
          return Equals(obj);
        }
    
        #endregion
        #endregion interface methods

        #region implementation methods

        public override IDataObject Clone()
        {
            AnlInventarSummenBilMoG newClone = new AnlInventarSummenBilMoG(CreateContainer());
            newClone.InitClone();
            newClone.CopyAllProperties(this);
            return newClone;
        }

        public override IDataObject Copy()
        {
            AnlInventarSummenBilMoG clean = new AnlInventarSummenBilMoG(CreateContainer());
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
            return AnlInventarSummenBilMoGConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// PropertyName to PropertyIndex mapping.
        /// </summary>
        public override int IndexFromName(string propertyName)
        {
            return AnlInventarSummenBilMoGConstants.IndexFromName(propertyName);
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
							   GueltigBis,
							   WjId,
							   KontoNr,
							   NAfaGewinn,
							   NAfaAufwand,
							   ZusaetzlNAfaBilMoG,
							   StandWjBegAhkBilMoG,
							   StandWjBegAbschrBilMoG,
							   StandWjBegBWBilMoG,
							   StandWjBegSopoBilMoG,
							   SAfaGewinn,
							   SAfaErtrag,
							   SAfaBilMoG,
							   AhkAbzugErstBilMoG,
							   ZuschrAhkBilMoG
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
