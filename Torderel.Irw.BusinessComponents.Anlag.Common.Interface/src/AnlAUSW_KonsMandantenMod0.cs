using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Collections.Specialized;
using System.Runtime.Serialization;
#pragma warning disable 109

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias="AnlAUSW_KonsMandantenMod0")]
    [Serializable]
    public sealed class AnlAUSW_KonsMandantenMod0 : MappedDataObjectBase, IAnlAUSW_KonsMandantenMod0, IBaseObject
    {

        [DataObjectCreator]
        public static AnlAUSW_KonsMandantenMod0 Create(DataRow dataContainer, string typeName)
        {
            return new AnlAUSW_KonsMandantenMod0(false) { DataContainer = dataContainer, TypeName = typeName };
        }

        /// <summary>
        /// Default Constructor, creates a new 'AnlAUSW_KonsMandantenMod0'.
        /// </summary>
        public AnlAUSW_KonsMandantenMod0()
            : this (true)
        {
        }

        /// <summary>
        /// Default Constructor, creates a new 'AnlAUSW_KonsMandantenMod0'.
        /// </summary>
        /// <param name="createFromScratch">Definied whether the object
        /// should be created from scratch</param>
        internal AnlAUSW_KonsMandantenMod0(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject dataObject = DataObject.CreateDataObject(null, "AnlAUSW_KonsMandantenMod0", false);
                DataContainer = dataObject.DataContainer;
                TypeName = dataObject.TypeName;
                IsNew = dataObject.IsNew;
                IsNewItemAdded = dataObject.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Default Constructor, creates a 'AnlAUSW_KonsMandantenMod0' from the given DataRow.
        /// </summary>
        /// <param name="data">The row to be used as data container.</param>
        public AnlAUSW_KonsMandantenMod0(System.Data.DataRow data)
            : base (data, "AnlAUSW_KonsMandantenMod0")
        {
        }

        private AnlAUSW_KonsMandantenMod0(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        ///  public property MdtId 
        /// </summary>
        public System.Nullable<int> MdtId
        {
            get
            {
                return ((Nullable<int>)base.GetPropertyValue(0));
            }
            set
            {
                base.SetPropertyValue(0, value);
            }
        }
        /// <summary>
        ///  public property Berater 
        /// </summary>
        public System.Nullable<int> Berater
        {
            get
            {
                return ((Nullable<int>)base.GetPropertyValue(1));
            }
            set
            {
                base.SetPropertyValue(1, value);
            }
        }
        /// <summary>
        ///  public property Mandant 
        /// </summary>
        public System.Nullable<int> Mandant
        {
            get
            {
                return ((Nullable<int>)base.GetPropertyValue(2));
            }
            set
            {
                base.SetPropertyValue(2, value);
            }
        }
        /// <summary>
        ///  public property MandName 
        /// </summary>
        public string MandName
        {
            get
            {
                return ((string)base.GetPropertyValue(3));
            }
            set
            {
                base.SetPropertyValue(3, value);
            }
        }
       
        #region IAnlAUSW_KonsMandantenMod0 Members

        IAnlAUSW_KonsMandantenMod0 IAnlAUSW_KonsMandantenMod0.Clone()
        {
            return (IAnlAUSW_KonsMandantenMod0)Clone();
        }

        IAnlAUSW_KonsMandantenMod0 IAnlAUSW_KonsMandantenMod0.Copy()
        {
            return (IAnlAUSW_KonsMandantenMod0)Copy();
        }

        bool IAnlAUSW_KonsMandantenMod0.Equals(IAnlAUSW_KonsMandantenMod0 obj)
        {
            return Equals(obj);
        }

        #endregion
        #region ICloneable Members

        public override IDataObject Clone()
        {
            AnlAUSW_KonsMandantenMod0 clone = new AnlAUSW_KonsMandantenMod0(CreateContainer());
            clone.InitClone();
            clone.CopyAllProperties(this);
            return clone;
        }

        #endregion
        #region IDataObject Members

        public override IDataObject Copy()
        {
            AnlAUSW_KonsMandantenMod0 clone = new AnlAUSW_KonsMandantenMod0(CreateContainer());
            clone.InitClone();
            clone.CopyAllProperties(this);
            clone.CopyAllDataProperties(this);
            return clone;
        }

        #endregion

        #region IMappedDataObject Members
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlAUSW_KonsMandantenMod0Constants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlAUSW_KonsMandantenMod0Constants.IndexFromName(propertyName);
        }
        #endregion

        #region IMappedDataObject Members

        public override object[] ToArray()
        {
            return new object[]{
                    MdtId, 
                    Berater, 
                    Mandant, 
                    MandName};
        }

        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }

        #endregion
    }
}
