using System;
using System.Data;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common;
using Torderel.Framework.Data.Daly.DataObjects;
using System.CodeDom.Compiler;

/*
 *####### NEVER EVER CHANGE THIS FILE! ########
 */ 

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [Serializable]
    [DBInfo(Alias="AnlFiliale")]
	[GeneratedCode("Cockpit", "")]        
    public sealed class AnlFiliale : MappedDataObjectBase, IAnlFiliale	{
        
		[DataObjectCreator()]
		public static Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlFiliale Create(System.Data.DataRow dataContainer, string typeName)
		{
		    return new AnlFiliale(false)
			{
				DataContainer = dataContainer, TypeName =typeName
			};
		}

        public AnlFiliale()
			: this(true)
		{ }

        internal AnlFiliale(bool createFromScratch)
        {
		    if(createFromScratch)
		    {
			    Torderel.Framework.Data.Daly.DataObjects.DataObject dummy = DataObject.CreateDataObject(null, "AnlFiliale", false);
			    DataContainer = dummy.DataContainer;
			    TypeName = dummy.TypeName;
				IsNew = dummy.IsNew;
				IsNewItemAdded = dummy.IsNewItemAdded;
            }
		}


        public AnlFiliale(System.Data.DataRow data): base(data, "AnlFiliale")
		{
        }
		#region Serialization Constructor
		
		private AnlFiliale(SerializationInfo info, StreamingContext context): base(info, context)
        {
        }
		#endregion Serialization Constructor

                    public int MdtId
                    {
                        get
                        {
                            return (int) base.GetPropertyValue(0);
                        }

                        set
                        {
                            base.SetPropertyValue(0, value);
                        }
                    }

                    public short WjId
                    {
                        get
                        {
                            return (short) base.GetPropertyValue(1);
                        }

                        set
                        {
                            base.SetPropertyValue(1, value);
                        }
                    }

                    public int FilialNr
                    {
                        get
                        {
                            return (int) base.GetPropertyValue(2);
                        }

                        set
                        {
                            base.SetPropertyValue(2, value);
                        }
                    }

                    public string FilialBez
                    {
                        get
                        {
                            return (string) base.GetPropertyValue(3);
                        }

                        set
                        {
                            base.SetPropertyValue(3, value);
                        }
                    }
        #region Additional Interface Members
        #region "Interface IAnlFiliale"

        #region "Constructor"
        #endregion "Constructor"
        #region "Method"

        IAnlFiliale IAnlFiliale.Clone()
        {
        return (IAnlFiliale)Clone();
        }

        IAnlFiliale IAnlFiliale.Copy()
        {
        return (IAnlFiliale)Copy();
        }

        bool IAnlFiliale.Equals(IAnlFiliale obj)
        {
        return this.Equals(obj);
        }

        public override IDataObject Clone()
            {
                AnlFiliale mappedDataObject = new AnlFiliale(CreateContainer());
				mappedDataObject.InitClone();
                mappedDataObject.CopyAllProperties(this);
                return mappedDataObject;
            }

        public override IDataObject Copy()
            {
                AnlFiliale mappedDataObject = new AnlFiliale(CreateContainer());
                mappedDataObject.InitClone();
                mappedDataObject.CopyAllProperties(this);
                mappedDataObject.CopyAllDataProperties(this);
                return mappedDataObject;
           }
  
        #endregion "Method"
        #region "Interface Methods"
        public override string NameFromIndex(int propertyIndex)
                        {
                            return AnlFilialeConstants.NameFromIndex(propertyIndex);
                        }

                        public override int IndexFromName(string propertyName)
                        {
                            return AnlFilialeConstants.IndexFromName(propertyName);
                        }

                        public override object[] ToArray()
                        {
                            return new object[] {
                                                     MdtId,
                                                     WjId,
                                                     FilialNr,
                                                     FilialBez
                             };
                        }

                        StringCollection IBaseObject.GetPropertyNames()
                        {
                           return GetPropertyNames();
                        }

        #endregion "Interface Properties"
        #endregion "Interface IAnlFiliale"

#endregion Additional Interface Members   
    }
}
