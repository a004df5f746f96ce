using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [Serializable]
	[DBInfo(Alias = "AnlAuswFilter")]
	// Generated DataObject Implementation
[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public sealed class AnlAuswFilter : MappedDataObjectBase, IAnlAuswFilter 
    {

		#region constructors

		[DataObjectCreator()]
		public static AnlAuswFilter Create(DataRow dataContainer, string typeName)
		{
            return new AnlAuswFilter(false) {DataContainer = dataContainer, TypeName = typeName};
		}

		public AnlAuswFilter(): this(true)
        {
        }

		internal AnlAuswFilter(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject result = DataObject.CreateDataObject(null, "AnlAuswFilter", false);
				this.DataContainer = result.DataContainer;
				this.TypeName = result.TypeName;
				this.IsNew = result.IsNew;
				this.IsNewItemAdded = result.IsNewItemAdded;
            }
		}

        public AnlAuswFilter(DataRow data)
            :base(data, "AnlAuswFilter")
		{}
       
        private AnlAuswFilter(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}
		#endregion

		#region properties
		
        
            #region MdtId

            public int MdtId 
            {
                get
                {
                    return (int)this.GetPropertyValue(0);
                }
                set
                {
                    this.SetPropertyValue(0, value);
                }
            }
            #endregion
            
            #region ListenNr

            public short ListenNr 
            {
                get
                {
                    return (short)this.GetPropertyValue(1);
                }
                set
                {
                    this.SetPropertyValue(1, value);
                }
            }
            #endregion
            
            #region ListBildNr

            public short ListBildNr 
            {
                get
                {
                    return (short)this.GetPropertyValue(2);
                }
                set
                {
                    this.SetPropertyValue(2, value);
                }
            }
            #endregion
            
            #region FNr

            public short FNr 
            {
                get
                {
                    return (short)this.GetPropertyValue(3);
                }
                set
                {
                    this.SetPropertyValue(3, value);
                }
            }
            #endregion
            
            #region FilterLfdNr

            public short FilterLfdNr 
            {
                get
                {
                    return (short)this.GetPropertyValue(4);
                }
                set
                {
                    this.SetPropertyValue(4, value);
                }
            }
            #endregion
            
            #region FeldNr

            public int FeldNr 
            {
                get
                {
                    return (int)this.GetPropertyValue(5);
                }
                set
                {
                    this.SetPropertyValue(5, value);
                }
            }
            #endregion
            
            #region Filterwert

            public string Filterwert 
            {
                get
                {
                    return (string)this.GetPropertyValue(6);
                }
                set
                {
                    this.SetPropertyValue(6, value);
                }
            }
            #endregion
            #endregion

        #region clone/compare

        IAnlAuswFilter IAnlAuswFilter.Clone()
        {
            return (IAnlAuswFilter)this.Clone();
        }

        IAnlAuswFilter IAnlAuswFilter.Copy()
        {
            return (IAnlAuswFilter)this.Copy();
        }

        bool IAnlAuswFilter.Equals(IAnlAuswFilter obj)
        {
            return this.Equals(obj);
        }

        public override IDataObject Clone()
        {
            AnlAuswFilter dataObject = new AnlAuswFilter(this.CreateContainer());
            dataObject.InitClone();
            dataObject.CopyAllProperties(this);
            return dataObject;
        }

        public override IDataObject Copy()
        {
            AnlAuswFilter dataObject = new AnlAuswFilter(this.CreateContainer());
            dataObject.InitClone();
            dataObject.CopyAllProperties(this);
            dataObject.CopyAllDataProperties(this);
            return dataObject;
        }

        public override string NameFromIndex(int propertyIndex)
        {
            return AnlAuswFilterConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlAuswFilterConstants.IndexFromName(propertyName);
        }

        public override object[] ToArray()
        {
            return new object[] { this.MdtId, this.ListenNr, this.ListBildNr, this.FNr, this.FilterLfdNr, this.FeldNr, this.Filterwert };
        }

        #endregion
        StringCollection IBaseObject.GetPropertyNames()
        {
            return this.GetPropertyNames();
        }
		#region Descriptional Information


		#endregion

		#region AuswFilter
		#endregion
    }
}
