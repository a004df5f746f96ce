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
	[DBInfo(Alias = "AnlAuswFilterIRW")]
	// Generated DataObject Implementation
[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public sealed class AnlAuswFilterIRW : MappedDataObjectBase, IAnlAuswFilterIRW 
    {

		#region constructors

		[DataObjectCreator()]
		public static AnlAuswFilterIRW Create(DataRow dataContainer, string typeName)
		{
            return new AnlAuswFilterIRW(false) {DataContainer = dataContainer, TypeName = typeName};
		}

		public AnlAuswFilterIRW(): this(true)
        {
        }

		internal AnlAuswFilterIRW(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject result = DataObject.CreateDataObject(null, "AnlAuswFilterIRW", false);
				this.DataContainer = result.DataContainer;
				this.TypeName = result.TypeName;
				this.IsNew = result.IsNew;
				this.IsNewItemAdded = result.IsNewItemAdded;
            }
		}

        public AnlAuswFilterIRW(DataRow data)
            :base(data, "AnlAuswFilterIRW")
		{}
       
        private AnlAuswFilterIRW(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}
		#endregion

		#region properties
		
        
            #region MdtId

            public Nullable<int> MdtId 
            {
                get
                {
                    return (Nullable<int>)this.GetPropertyValue(0);
                }
                set
                {
                    this.SetPropertyValue(0, value);
                }
            }
            #endregion
            
            #region Username

            public string Username 
            {
                get
                {
                    return (string)this.GetPropertyValue(1);
                }
                set
                {
                    this.SetPropertyValue(1, value);
                }
            }
            #endregion
            
            #region Guid

            public Guid Guid 
            {
                get
                {
                    return (Guid)this.GetPropertyValue(2);
                }
                set
                {
                    this.SetPropertyValue(2, value);
                }
            }
            #endregion
            
            #region NatRecht

            public string NatRecht 
            {
                get
                {
                    return (string)this.GetPropertyValue(3);
                }
                set
                {
                    this.SetPropertyValue(3, value);
                }
            }
            #endregion
            
            #region FilterSetId

            public Nullable<int> FilterSetId 
            {
                get
                {
                    return (Nullable<int>)this.GetPropertyValue(4);
                }
                set
                {
                    this.SetPropertyValue(4, value);
                }
            }
            #endregion
            
            #region Filtername

            public string Filtername 
            {
                get
                {
                    return (string)this.GetPropertyValue(5);
                }
                set
                {
                    this.SetPropertyValue(5, value);
                }
            }
            #endregion
            
            #region Beschreibung

            public string Beschreibung 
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
            
            #region Filterwert

            public string Filterwert 
            {
                get
                {
                    return (string)this.GetPropertyValue(7);
                }
                set
                {
                    this.SetPropertyValue(7, value);
                }
            }
            #endregion
            
            #region DateChanged

            public Nullable<DateTime> DateChanged 
            {
                get
                {
                    return (Nullable<DateTime>)this.GetPropertyValue(8);
                }
                set
                {
                    this.SetPropertyValue(8, value);
                }
            }
            #endregion
            
            #region Gueltigkeit

            public Nullable<int> Gueltigkeit 
            {
                get
                {
                    return (Nullable<int>)this.GetPropertyValue(9);
                }
                set
                {
                    this.SetPropertyValue(9, value);
                }
            }
            #endregion
            #endregion

        #region clone/compare

        IAnlAuswFilterIRW IAnlAuswFilterIRW.Clone()
        {
            return (IAnlAuswFilterIRW)this.Clone();
        }

        IAnlAuswFilterIRW IAnlAuswFilterIRW.Copy()
        {
            return (IAnlAuswFilterIRW)this.Copy();
        }

        bool IAnlAuswFilterIRW.Equals(IAnlAuswFilterIRW obj)
        {
            return this.Equals(obj);
        }

        public override IDataObject Clone()
        {
            AnlAuswFilterIRW dataObject = new AnlAuswFilterIRW(this.CreateContainer());
            dataObject.InitClone();
            dataObject.CopyAllProperties(this);
            return dataObject;
        }

        public override IDataObject Copy()
        {
            AnlAuswFilterIRW dataObject = new AnlAuswFilterIRW(this.CreateContainer());
            dataObject.InitClone();
            dataObject.CopyAllProperties(this);
            dataObject.CopyAllDataProperties(this);
            return dataObject;
        }

        public override string NameFromIndex(int propertyIndex)
        {
            return AnlAuswFilterIRWConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlAuswFilterIRWConstants.IndexFromName(propertyName);
        }

        public override object[] ToArray()
        {
            return new object[] { this.MdtId, this.Username, this.Guid, this.NatRecht, this.FilterSetId, this.Filtername, this.Beschreibung, this.Filterwert, this.DateChanged, this.Gueltigkeit };
        }

        #endregion
        StringCollection IBaseObject.GetPropertyNames()
        {
            return this.GetPropertyNames();
        }
		#region Descriptional Information


		#endregion

		#region AuswFilterIRW
		#endregion
    }
}
