using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Torderel.Framework;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias = "AnlInventarSofortView")]
    [Serializable()]
    public sealed class AnlInventarSofortView:
        MappedDataObjectBase,
         IAnlInventarSofortView,
        IBaseObject
    {
        [DataObjectCreator]
        public static new AnlInventarSofortView Create(DataRow dataContainer, string typeName)
        {
            return new AnlInventarSofortView(false)
            {
                DataContainer = dataContainer,
                TypeName = typeName
            };
        }
        public AnlInventarSofortView() : this(true)
        {
        }
        internal AnlInventarSofortView(bool createFromScratch)
        {
            if (createFromScratch)
            {
                var dest = DataObject.CreateDataObject(null, "AnlInventarSofortView", false);
                base.DataContainer = dest.DataContainer;
                base.TypeName = dest.TypeName;
                base.IsNew = dest.IsNew;
                base.IsNewItemAdded = dest.IsNewItemAdded;
            }
        }
        public AnlInventarSofortView(DataRow data) : base(data, "AnlInventarSofortView")
        {
        }
        private AnlInventarSofortView(SerializationInfo info, StreamingContext context) : base(info, context)
                {
        }
                public Int32 MdtId
        {
            get
            {
                return (Int32)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.MdtId);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.MdtId, value);
            }
        }
        
        public Int16 Bereich
        {
            get
            {
                return (Int16)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.Bereich);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.Bereich, value);
            }
        }
        
        public Int16 WjId
        {
            get
            {
                return (Int16)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.WjId);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.WjId, value);
            }
        }
        
        public Int32 WgId
        {
            get
            {
                return (Int32)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.WgId);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.WgId, value);
            }
        }
        
        public Int16? Status
        {
            get
            {
                return (Int16?)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.Status);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.Status, value);
            }
        }
        
        public String InventarNr
        {
            get
            {
                return (String)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.InventarNr);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.InventarNr, value);
            }
        }
        
        public String InventarBez
        {
            get
            {
                return (String)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.InventarBez);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.InventarBez, value);
            }
        }
        
        public Decimal AhkBetragWjEnd
        {
            get
            {
                return (Decimal)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.AhkBetragWjEnd);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.AhkBetragWjEnd, value);
            }
        }
        
        public DateTime AhkDatum
        {
            get
            {
                return (DateTime)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.AhkDatum);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.AhkDatum, value);
            }
        }
        
        public Int32? GesNd
        {
            get
            {
                return (Int32?)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.GesNd);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.GesNd, value);
            }
        }
        
        public String AfAArt
        {
            get
            {
                return (String)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.AfAArt);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.AfAArt, value);
            }
        }
        
        public String KstNr
        {
            get
            {
                return (String)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.KstNr);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.KstNr, value);
            }
        }
        
        public String KtrNr
        {
            get
            {
                return (String)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.KtrNr);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.KtrNr, value);
            }
        }
        
        public Int32 KontoNr
        {
            get
            {
                return (Int32)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.KontoNr);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.KontoNr, value);
            }
        }
        
        public Decimal? StWertWjEnd
        {
            get
            {
                return (Decimal?)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.StWertWjEnd);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.StWertWjEnd, value);
            }
        }
        
        public Int32? FilialNr
        {
            get
            {
                return (Int32?)this.GetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.FilialNr);
            }
            set
            {
                this.SetPropertyValue((Int32)AnlInventarSofortViewConstants.PropertiesEnum.FilialNr, value);
            }
        }
        
        
        IAnlInventarSofortView IAnlInventarSofortView.Clone()
        {
            return (IAnlInventarSofortView)(object)Clone();
        }
        IAnlInventarSofortView IAnlInventarSofortView.Copy()
        {
            return (IAnlInventarSofortView)(object)Copy();
        }
        bool IAnlInventarSofortView.Equals(IAnlInventarSofortView obj)
        {
            return this.Equals((object)obj);
        }
        public override IDataObject Clone()
        {
            AnlInventarSofortView x = new AnlInventarSofortView(base.CreateContainer());
            x.InitClone();
            x.CopyAllProperties(this);
            return x;
        }
        public override IDataObject Copy()
        {
            AnlInventarSofortView x = new AnlInventarSofortView(base.CreateContainer());
            x.InitClone();
            x.CopyAllProperties(this);
            x.CopyAllDataProperties(this);
            return x;
        }
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlInventarSofortViewConstants.NameFromIndex(propertyIndex);
        }
        public override int IndexFromName(string propertyName)
        {
            return AnlInventarSofortViewConstants.IndexFromName(propertyName);
        }
        #region IMappedDataObject
        public override object[] ToArray()
        {
            return new object[]{MdtId,Bereich,WjId,WgId,Status,InventarNr,InventarBez,AhkBetragWjEnd,AhkDatum,GesNd,AfAArt,KstNr,KtrNr,KontoNr,StWertWjEnd,FilialNr};
        }
        #endregion
        #region IBaseObject
        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }
        #endregion
    }
}
