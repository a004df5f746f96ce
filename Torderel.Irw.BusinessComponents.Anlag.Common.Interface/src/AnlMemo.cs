using System;
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.Data;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [Serializable]
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias = "AnlMemo")]
    public sealed class AnlMemo : MappedDataObjectBase, IAnlMemo, IBaseObject
    {
        [DataObjectCreator]
        public static AnlMemo Create(DataRow dataContainer, string typeName)
        {
            return new AnlMemo(false)
            {
                DataContainer = dataContainer,
                TypeName = typeName
            };
        }
        
        public AnlMemo()
            : this(true)
        {
        }
        
        internal AnlMemo(bool createFromScratch)
        {
            if(createFromScratch)
            {
                var obj = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlMemo", false);
                DataContainer = obj.DataContainer;
                TypeName = obj.TypeName;
                IsNew = obj.IsNew;
                IsNewItemAdded = obj.IsNewItemAdded;
            }
        }
        
        public AnlMemo(DataRow data)
            : base(data, "AnlMemo")
        {
        }
        
        private AnlMemo(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #region Properties
        
        public int MdtId
        {
            get
            {
                return (int)GetPropertyValue(0);
            }
            set
            {
                SetPropertyValue(0, value);
            }
        }
        
        public int AnmId
        {
            get
            {
                return (int)GetPropertyValue(1);
            }
            set
            {
                SetPropertyValue(1, value);
            }
        }
        
        public string Anmerkung
        {
            get
            {
                return (string)GetPropertyValue(2);
            }
            set
            {
                SetPropertyValue(2, value);
            }
        }
        
        public string RTFAnmerkung
        {
            get
            {
                return (string)GetPropertyValue(3);
            }
            set
            {
                SetPropertyValue(3, value);
            }
        }
        #endregion
        #region IAnlMemo
        /// <summary>
        /// Erzeugt eine NichtAssoziierte Kopie-Instanz von AnlMemo.
        /// Abgeleitete Klassen können diese in einer typisierten Version bereitstellen.
        /// </summary>
        /// <returns></returns>
        IAnlMemo IAnlMemo.Clone()
        {
            AnlMemo result = (AnlMemo) this.Clone();
            return (IAnlMemo) result;
        }

        /// <summary>
        /// Erzeugt eine Assoziierte Kopie-Instanz von AnlMemo.
        /// Abgeleitete Klassen können diese in einer typisierten Version bereitstellen.
        /// </summary>
        /// <returns></returns>
        IAnlMemo IAnlMemo.Copy()
        {
            AnlMemo result = (AnlMemo) this.Copy();
            return (IAnlMemo) result;
        }

        /// <summary>
        /// Prueft auf Wertegleichheit.
        /// </summary>
        /// <param name="obj">Vergleichsobjekt</param>
        bool IAnlMemo.Equals(IAnlMemo obj)
        {
            return Equals(obj);
        }
        #endregion
        #region IDataObject Members
        
        public override IDataObject Clone()
        {
            var result = new AnlMemo(CreateContainer());
            result.InitClone();
            result.CopyAllProperties(this);
            return result;
        }
        
        public override IDataObject Copy()
        {
            var result = new AnlMemo(CreateContainer());
            result.InitClone();
            result.CopyAllProperties(this);
            result.CopyAllDataProperties(this);
            return result;
        }
        #endregion
        #region IMappedDataObject Members
        
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlMemoConstants.NameFromIndex(propertyIndex);
        }
        
        public override int IndexFromName(string propertyName)
        {
            return AnlMemoConstants.IndexFromName(propertyName);
        }
        #endregion
        #region IRowData Members
        
        public override object[] ToArray()
        {
            return new object[]{
            MdtId, 
            AnmId, 
            Anmerkung, 
            RTFAnmerkung};
        }
        #endregion
        #region IBaseObject Members
        
        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }
        #endregion
    }
}
