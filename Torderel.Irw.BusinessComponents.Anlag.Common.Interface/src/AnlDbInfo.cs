namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [Torderel.Framework.Data.Daly.DataObjects.DBInfo(Alias="AnlDbInfo")]
    public sealed class AnlDbInfo : Torderel.Irw.Kernel.MappedDataObjectBase, IAnlDbInfo, Torderel.Irw.Kernel.IBaseObject {
        [Torderel.Framework.Data.Daly.DataObjects.DataObjectCreator()]
        public static AnlDbInfo Create(System.Data.DataRow dataContainer, string typeName) {
            return new AnlDbInfo(false) {
                    DataContainer = dataContainer, 
                    TypeName = typeName
                };
        }
        public AnlDbInfo() : 
                this(true) {
        }
        internal AnlDbInfo(bool createFromScratch) {
            if (createFromScratch) {
                Torderel.Framework.Data.Daly.DataObjects.DataObject obj = Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject((Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection)null, "AnlDbInfo", false);
                base.DataContainer = obj.DataContainer;
                base.TypeName = obj.TypeName;
                base.IsNew = obj.IsNew;
                base.IsNewItemAdded = obj.IsNewItemAdded;
            }
        }
        public AnlDbInfo(System.Data.DataRow data) : 
                base(data, "AnlDbInfo") {
        }
        private AnlDbInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        public int Nr {
            get {
                return ((int)(base.GetPropertyValue(0)));
            } set {
                base.SetPropertyValue(0, value);
            }
        }
        public string DBVersion {
            get {
                return ((string)(base.GetPropertyValue(1)));
            } set {
                base.SetPropertyValue(1, value);
            }
        }
        public short DBBuildNr {
            get {
                return ((short)(base.GetPropertyValue(2)));
            } set {
                base.SetPropertyValue(2, value);
            }
        }
        public string Status {
            get {
                return ((string)(base.GetPropertyValue(3)));
            } set {
                base.SetPropertyValue(3, value);
            }
        }
        public string VorVersion {
            get {
                return ((string)(base.GetPropertyValue(4)));
            } set {
                base.SetPropertyValue(4, value);
            }
        }
        public System.Nullable<short> VorBuildNr {
            get {
                return ((System.Nullable<short>)(base.GetPropertyValue(5)));
            } set {
                base.SetPropertyValue(5, value);
            }
        }
        public System.Nullable<System.DateTime> Anfang {
            get {
                return ((System.Nullable<System.DateTime>)(base.GetPropertyValue(6)));
            } set {
                base.SetPropertyValue(6, value);
            }
        }
        public System.Nullable<System.DateTime> Ende {
            get {
                return ((System.Nullable<System.DateTime>)(base.GetPropertyValue(7)));
            } set {
                base.SetPropertyValue(7, value);
            }
        }
        public System.Nullable<short> DbRep {
            get {
                return ((System.Nullable<short>)(base.GetPropertyValue(8)));
            } set {
                base.SetPropertyValue(8, value);
            }
        }
        IAnlDbInfo IAnlDbInfo.Clone() {
            return ((IAnlDbInfo)(this.Clone()));
        }
        IAnlDbInfo IAnlDbInfo.Copy() {
            return ((IAnlDbInfo)(this.Copy()));
        }
        bool IAnlDbInfo.Equals(IAnlDbInfo obj) {
            return this.Equals(obj);
        }
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone() {
            AnlDbInfo result = new AnlDbInfo(((Torderel.Framework.Data.Daly.DataObjects.DataObject)(this)).CreateContainer());
            ((Torderel.Framework.Data.Daly.DataObjects.DataObject)(result)).InitClone();
            result.CopyAllProperties(this);
            return result;
        }
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy() {
            AnlDbInfo result = new AnlDbInfo(((Torderel.Framework.Data.Daly.DataObjects.DataObject)(this)).CreateContainer());
            ((Torderel.Framework.Data.Daly.DataObjects.DataObject)(result)).InitClone();
            result.CopyAllProperties(this);
            result.CopyAllDataProperties(this);
            return result;
        }
        public override string NameFromIndex(int propertyIndex) {
            return AnlDbInfoConstants.NameFromIndex(propertyIndex);
        }
        public override int IndexFromName(string propertyName) {
            return AnlDbInfoConstants.IndexFromName(propertyName);
        }
        public override object[] ToArray() {
            return new object[] {
                    Nr, 
                    DBVersion, 
                    DBBuildNr, 
                    Status, 
                    VorVersion, 
                    VorBuildNr, 
                    Anfang, 
                    Ende, 
                    DbRep};
        }
        System.Collections.Specialized.StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames() {
            return base.GetPropertyNames();
        }
    }
}
