namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// AnlAfaTabelleDTOImpl
    /// 
    /// </summary>
    [Serializable()]
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias="AnlAfaTabelle")]
    public sealed class AnlAfaTabelle : MappedDataObjectBase, IAnlAfaTabelle {
        
        /// <summary>
        /// Create method called by the DataObjectFactory by reflection -- do NOT use this method manually
        /// </summary>
        [DataObjectCreator]
        public static AnlAfaTabelle Create(DataRow dataContainer, String typeName) {
            return new AnlAfaTabelle(false){DataContainer = dataContainer, TypeName = typeName};
        }
        
        /// <summary>
        /// Create a new empty AnlAfaTabelleDTO
        /// </summary>
        public AnlAfaTabelle() : 
                this(true) {
        }
        
        /// <summary>
        /// Internal constructor for the static Create method
        /// </summary>
        internal AnlAfaTabelle(Boolean createFromScratch) {
            if (createFromScratch) {
                DataObject tempObj = DataObject.CreateDataObject(null, "AnlAfaTabelle", false);
                this.DataContainer = tempObj.DataContainer;
                this.TypeName = tempObj.TypeName;
                this.IsNew = tempObj.IsNew;
                this.IsNewItemAdded = tempObj.IsNewItemAdded;
            }
        }
        
        /// <summary>
        /// Create an existing AnlAfaTabelleDTO based on an existing DataRow
        /// </summary>
        public AnlAfaTabelle(DataRow data) : 
                base(data, "AnlAfaTabelle") {
        }
        
        /// <summary>
        /// Needed for framework integration
        /// </summary>
        private AnlAfaTabelle(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        public String Vorbemerkung {
            get {
                return ((string)(this.GetPropertyValue(0)));
            }
            set {
                this.SetPropertyValue(0, value);
            }
        }
        
        public int AfaTabNr {
            get {
                return ((int)(this.GetPropertyValue(1)));
            }
            set {
                this.SetPropertyValue(1, value);
            }
        }
        
        public String AfaTabBez {
            get {
                return ((string)(this.GetPropertyValue(2)));
            }
            set {
                this.SetPropertyValue(2, value);
            }
        }
        
        IAnlAfaTabelle IAnlAfaTabelle.Clone() {
            return ((IAnlAfaTabelle)(this.Clone()));
        }
        
        IAnlAfaTabelle IAnlAfaTabelle.Copy() {
            return ((IAnlAfaTabelle)(this.Copy()));
        }
        
        Boolean IAnlAfaTabelle.Equals(IAnlAfaTabelle obj) {
            return this.Equals(((object)(obj)));
        }
        
        public override IDataObject Clone() {
            AnlAfaTabelle clonedObj = new AnlAfaTabelle(this.CreateContainer());
            clonedObj.InitClone();
            clonedObj.CopyAllProperties(this);
            return clonedObj;
        }
        
        public override IDataObject Copy() {
            AnlAfaTabelle clonedObj = new AnlAfaTabelle(this.CreateContainer());
            clonedObj.InitClone();
            clonedObj.CopyAllProperties(this);
            clonedObj.CopyAllDataProperties(this);
            return clonedObj;
        }
        
        public override string NameFromIndex(int propertyIndex) {
            return AnlAfaTabelleConstants.NameFromIndex(propertyIndex);
        }
        
        public override int IndexFromName(string propertyName) {
            return AnlAfaTabelleConstants.IndexFromName(propertyName);
        }
        
        public override object[] ToArray() {
            object[] resultArray = new object [3];
            resultArray[0] = Vorbemerkung;
            resultArray[1] = AfaTabNr;
            resultArray[2] = AfaTabBez;
            return resultArray;
        }
        
        StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames() {
            return base.GetPropertyNames();
        }
    }
}
