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
    [DBInfo(Alias="AnlFehlerMdt")]
	[GeneratedCode("Cockpit", "")]        
    public sealed class AnlFehlerMdt : MappedDataObjectBase, IAnlFehlerMdt	{
        
		[DataObjectCreator()]
		public static Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlFehlerMdt Create(System.Data.DataRow dataContainer, string typeName)
		{
		    return new AnlFehlerMdt(false)
			{
				DataContainer = dataContainer, TypeName =typeName
			};
		}

        public AnlFehlerMdt()
			: this(true)
		{ }

        internal AnlFehlerMdt(bool createFromScratch)
        {
		    if(createFromScratch)
		    {
			    Torderel.Framework.Data.Daly.DataObjects.DataObject dummy = DataObject.CreateDataObject(null, "AnlFehlerMdt", false);
			    DataContainer = dummy.DataContainer;
			    TypeName = dummy.TypeName;
				IsNew = dummy.IsNew;
				IsNewItemAdded = dummy.IsNewItemAdded;
            }
		}


        public AnlFehlerMdt(System.Data.DataRow data): base(data, "AnlFehlerMdt")
		{
        }
		#region Serialization Constructor
		
		private AnlFehlerMdt(SerializationInfo info, StreamingContext context): base(info, context)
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

                    public short Bereich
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

                    public short WjId
                    {
                        get
                        {
                            return (short) base.GetPropertyValue(2);
                        }

                        set
                        {
                            base.SetPropertyValue(2, value);
                        }
                    }

                    public int WgId
                    {
                        get
                        {
                            return (int) base.GetPropertyValue(3);
                        }

                        set
                        {
                            base.SetPropertyValue(3, value);
                        }
                    }

                    public string FehlerNr
                    {
                        get
                        {
                            return (string) base.GetPropertyValue(4);
                        }

                        set
                        {
                            base.SetPropertyValue(4, value);
                        }
                    }

                    public System.DateTime Datum
                    {
                        get
                        {
                            return (System.DateTime) base.GetPropertyValue(5);
                        }

                        set
                        {
                            base.SetPropertyValue(5, value);
                        }
                    }

                    public string Text
                    {
                        get
                        {
                            return (string) base.GetPropertyValue(6);
                        }

                        set
                        {
                            base.SetPropertyValue(6, value);
                        }
                    }

                    public System.Nullable<short> Attribut
                    {
                        get
                        {
                            return (System.Nullable<short>) base.GetPropertyValue(7);
                        }

                        set
                        {
                            base.SetPropertyValue(7, value);
                        }
                    }

                    public string WertAlt
                    {
                        get
                        {
                            return (string) base.GetPropertyValue(8);
                        }

                        set
                        {
                            base.SetPropertyValue(8, value);
                        }
                    }

                    public string WertNeu
                    {
                        get
                        {
                            return (string) base.GetPropertyValue(9);
                        }

                        set
                        {
                            base.SetPropertyValue(9, value);
                        }
                    }
        #region Additional Interface Members
        #region "Interface IAnlFehlerMdt"

        #region "Constructor"
        #endregion "Constructor"
        #region "Method"

        IAnlFehlerMdt IAnlFehlerMdt.Clone()
        {
        return (IAnlFehlerMdt)Clone();
        }

        IAnlFehlerMdt IAnlFehlerMdt.Copy()
        {
        return (IAnlFehlerMdt)Copy();
        }

        bool IAnlFehlerMdt.Equals(IAnlFehlerMdt obj)
        {
        return this.Equals(obj);
        }

        public override IDataObject Clone()
            {
                AnlFehlerMdt mappedDataObject = new AnlFehlerMdt(CreateContainer());
				mappedDataObject.InitClone();
                mappedDataObject.CopyAllProperties(this);
                return mappedDataObject;
            }

        public override IDataObject Copy()
            {
                AnlFehlerMdt mappedDataObject = new AnlFehlerMdt(CreateContainer());
                mappedDataObject.InitClone();
                mappedDataObject.CopyAllProperties(this);
                mappedDataObject.CopyAllDataProperties(this);
                return mappedDataObject;
           }
  
        #endregion "Method"
        #region "Interface Methods"
        public override string NameFromIndex(int propertyIndex)
                        {
                            return AnlFehlerMdtConstants.NameFromIndex(propertyIndex);
                        }

                        public override int IndexFromName(string propertyName)
                        {
                            return AnlFehlerMdtConstants.IndexFromName(propertyName);
                        }

                        public override object[] ToArray()
                        {
                            return new object[] {
                                                     MdtId,
                                                     Bereich,
                                                     WjId,
                                                     WgId,
                                                     FehlerNr,
                                                     Datum,
                                                     Text,
                                                     Attribut,
                                                     WertAlt,
                                                     WertNeu
                             };
                        }

                        StringCollection IBaseObject.GetPropertyNames()
                        {
                           return GetPropertyNames();
                        }

        #endregion "Interface Properties"
        #endregion "Interface IAnlFehlerMdt"

#endregion Additional Interface Members   
    }
}
