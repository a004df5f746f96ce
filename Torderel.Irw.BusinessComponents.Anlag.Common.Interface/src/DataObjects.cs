namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    
    
    /// <summary><para>Tabelle SKR Kontotexte</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    [Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias="AnlKontoTexteStd")]
    public sealed class AnlKontoTexteStd : Torderel.Irw.Kernel.MappedDataObjectBase, IAnlKontoTexteStd, Torderel.Irw.Kernel.IBaseObject {
        
        [Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute()]
        public static AnlKontoTexteStd Create(System.Data.DataRow dataContainer, System.String typeName) {
            return new AnlKontoTexteStd(false) {DataContainer = dataContainer, TypeName = typeName};
        }
        
        /// <summary>Default-Konstruktor</summary>
        public AnlKontoTexteStd() : 
                this(true) {
        }
        
        internal AnlKontoTexteStd(bool createFromScratch) {
            if (createFromScratch) {
                Torderel.Framework.Data.Daly.DataObjects.DataObject source = Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlKontoTexteStd", false);
                this.DataContainer = source.DataContainer;
                this.TypeName = source.TypeName;
                this.IsNew = source.IsNew;
                this.IsNewItemAdded = source.IsNewItemAdded;
            }
        }
        
        /// <summary>
        /// Constructor used for returning instances to ProductMultiTypeCatalog
        /// </summary>
        public AnlKontoTexteStd(System.Data.DataRow data) : 
                base(data, "AnlKontoTexteStd") {
        }
        
        private AnlKontoTexteStd(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>SKR-Nr
        /// </summary>
        public System.Int16 SkrNr {
            get {
                return ((System.Int16)(this.GetPropertyValue(0)));
            }
            set {
                this.SetPropertyValue(0, value);
            }
        }
        
        /// <summary>Jahr
        /// </summary>
        public System.Int16 Jahr {
            get {
                return ((System.Int16)(this.GetPropertyValue(1)));
            }
            set {
                this.SetPropertyValue(1, value);
            }
        }
        
        /// <summary>Konto-Nr
        /// </summary>
        public System.Int32 KontoNr {
            get {
                return ((System.Int32)(this.GetPropertyValue(2)));
            }
            set {
                this.SetPropertyValue(2, value);
            }
        }
        
        /// <summary>Kontobezeichnung 1
        /// </summary>
        public System.String KontoBez1 {
            get {
                return ((System.String)(this.GetPropertyValue(3)));
            }
            set {
                this.SetPropertyValue(3, value);
            }
        }
        
        /// <summary>Kontobezeichnung 2
        /// </summary>
        public System.String KontoBez2 {
            get {
                return ((System.String)(this.GetPropertyValue(4)));
            }
            set {
                this.SetPropertyValue(4, value);
            }
        }

        IAnlKontoTexteStd IAnlKontoTexteStd.Clone() {
            return (IAnlKontoTexteStd)this.Clone();
        }

		IAnlKontoTexteStd IAnlKontoTexteStd.Copy() {
            return (IAnlKontoTexteStd)this.Copy();
        }

        bool IAnlKontoTexteStd.Equals(IAnlKontoTexteStd obj) {
            return this.Equals(obj);
        }
        /// <summary>
        ///  Liefert eine exakte Kopie des Objekts.
        /// </summary>
        /// <returns>Exakte Kopie des Objekts</returns>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone() {
            AnlKontoTexteStd m ;
            m = new AnlKontoTexteStd(this.CreateContainer());
            m.InitClone();
            m.CopyAllProperties(this);
            return m;
        }
        
        /// <summary>
        ///  Liefert eine Kopie des Objekts, welche für das Bearbeiten innerhalb ICs oder der Applikation gedacht ist.
        /// </summary>
        /// <returns>Kopie des Objekts, welche für das Bearbeiten innerhalb ICs oder der Applikation gedacht ist.</returns>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy() {
            AnlKontoTexteStd m ;
            m = new AnlKontoTexteStd(this.CreateContainer());
            m.InitClone();
            m.CopyAllProperties(this);
            m.CopyAllDataProperties(this);
            return m;
        }
        
        /// <summary>
        /// Gibt den Namen der Eigenschaft im angegebenen Index zurück
        /// </summary>
        public override System.String NameFromIndex(int propertyIndex) {
            return AnlKontoTexteStdConstants.NameFromIndex(propertyIndex);
        }
        
        /// <summary>
        /// Gibt den Index der angegebenen Eigenschaft zurück
        /// </summary>
        public override int IndexFromName(string propertyName) {
            return AnlKontoTexteStdConstants.IndexFromName(propertyName);
        }
        
        /// <summary>
        /// Konvertiert die Objektdaten in ein neues Array
        /// </summary>
        public override object[] ToArray() {
            object[] list = new object[5];
            list[0] = this.SkrNr;
            list[1] = this.Jahr;
            list[2] = this.KontoNr;
            list[3] = this.KontoBez1;
            list[4] = this.KontoBez2;
            return list;
        }
        
        System.Collections.Specialized.StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames() {
            return base.GetPropertyNames();
        }
    }
    
    /// <summary>
    /// Liste für Originals vom Typ AnlKontoTexteStd
    /// </summary>
    [Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(IAnlKontoTexteStdList))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public sealed class AnlKontoTexteStdList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlKontoTexteStd>, IAnlKontoTexteStdList {
        
        /// <summary>
        /// Standardkonstruktor für Originals vom Typ AnlKontoTexteStdListList
        /// </summary>
        public AnlKontoTexteStdList() : 
                base("AnlKontoTexteStd", true) {
        }
        
        /// <summary>
        /// Konstruktor für Originals vom Typ AnlKontoTexteStdListList, welches als DataSource gebunden wird.
        /// </summary>
        private AnlKontoTexteStdList(System.Data.DataTable data) : 
                base("AnlKontoTexteStd", data) {
        }

        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject() {
            return new AnlKontoTexteStd(false);
        }

        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, System.String typeName) {
            return AnlKontoTexteStd.Create(dataContainer, typeName);
        }

        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlKontoTexteStd>.RemoveAt(int index) {
            base.RemoveAt(index);
        }

        IAnlKontoTexteStd Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlKontoTexteStd>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = (AnlKontoTexteStd)value;
            }
        }

        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlKontoTexteStd>.Clear() {
            base.Clear();
        }

        int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlKontoTexteStd>.Count {
            get {
                return base.Count;
            }
        }

		bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlKontoTexteStd>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }

        IAnlKontoTexteStd IAnlKontoTexteStdList.NewAnlKontoTexteStd() {
            return this.NewObject();
        }

        IAnlKontoTexteStdList IAnlKontoTexteStdList.Clone() {
            return (IAnlKontoTexteStdList)this.Clone();
        }

		IAnlKontoTexteStdList IAnlKontoTexteStdList.Copy() {
            return (IAnlKontoTexteStdList)this.Copy();
        }

        bool IAnlKontoTexteStdList.Equals(IAnlKontoTexteStdList obj) {
            return this.Equals(obj);
        }
        
        public override object Clone() {
            AnlKontoTexteStdList m ;
            m = new AnlKontoTexteStdList(this.CloneContainer());
            m.CopyAllProperties(this, false);
            return m;
        }
        
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy() {
            AnlKontoTexteStdList m ;
            m = new AnlKontoTexteStdList(this.CloneContainer());
            m.CopyAllProperties(this, true);
            m.CopyAllDataProperties(this);
            return m;
        }

		int System.Collections.Generic.IList<IAnlKontoTexteStd>.IndexOf(IAnlKontoTexteStd item) {
            return base.IndexOf((Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
        }

		void System.Collections.Generic.IList<IAnlKontoTexteStd>.Insert(int index, IAnlKontoTexteStd item) {
            base.Insert(index, (Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
        }

		void System.Collections.Generic.IList<IAnlKontoTexteStd>.RemoveAt(int index) {
            base.RemoveAt(index);
        }

		IAnlKontoTexteStd System.Collections.Generic.IList<IAnlKontoTexteStd>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = (AnlKontoTexteStd)value;
            }
        }

        void System.Collections.Generic.ICollection<IAnlKontoTexteStd>.Add(IAnlKontoTexteStd item) {
            base.Add((AnlKontoTexteStd)item);
        }

        void System.Collections.Generic.ICollection<IAnlKontoTexteStd>.Clear() {
            base.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlKontoTexteStd>.Contains(IAnlKontoTexteStd item) {
            Torderel.Framework.Data.Daly.DataObjects.IDataObject o = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
            if (o == null) {
                    return false;
            }
            return this.Contains(o);
        }

        void System.Collections.Generic.ICollection<IAnlKontoTexteStd>.CopyTo(IAnlKontoTexteStd[] array, int arrayIndex) {
            Torderel.Framework.Data.Daly.DataObjects.IDataObject[] tempArray = new Torderel.Framework.Data.Daly.DataObjects.IDataObject[this.Count];
            this.CopyTo(tempArray, 0);
            System.Array.Copy(tempArray, 0, array, arrayIndex, tempArray.Length);
        }

        int System.Collections.Generic.ICollection<IAnlKontoTexteStd>.Count {
            get {
                return base.Count;
            }
        }

		bool System.Collections.Generic.ICollection<IAnlKontoTexteStd>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }

		bool System.Collections.Generic.ICollection<IAnlKontoTexteStd>.Remove(IAnlKontoTexteStd item) {
            Torderel.Framework.Data.Daly.DataObjects.IDataObject o = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
            if (o == null) {
                    return false;
            }
            int index = this.IndexOf(o);
            if (index > -1) {
                    base.RemoveAt(index);
                    return true;
            }
            return false;
        }

        System.Collections.Generic.IEnumerator<IAnlKontoTexteStd> System.Collections.Generic.IEnumerable<IAnlKontoTexteStd>.GetEnumerator() {
            int i = 0;
            for (; (i < this.Count); i = (i + 1)) {
                yield return this[i];
            }
        }
    }
    
    /// <summary>This table contains changes of SKR-accounts (type S) only.</summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    [Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias="AnlKontoTexteTempIRW")]
    public sealed class AnlKontoTexteTempIRW : Torderel.Irw.Kernel.MappedDataObjectBase, IAnlKontoTexteTempIRW, Torderel.Irw.Kernel.IBaseObject {
        
        [Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute()]
        public static AnlKontoTexteTempIRW Create(System.Data.DataRow dataContainer, System.String typeName) {
            return new AnlKontoTexteTempIRW(false) {DataContainer = dataContainer, TypeName = typeName};
        }
        
        /// <summary>Default-Konstruktor</summary>
        public AnlKontoTexteTempIRW() : 
                this(true) {
        }
        
        internal AnlKontoTexteTempIRW(bool createFromScratch) {
            if (createFromScratch) {
                Torderel.Framework.Data.Daly.DataObjects.DataObject source = Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlKontoTexteTempIRW", false);
                this.DataContainer = source.DataContainer;
                this.TypeName = source.TypeName;
                this.IsNew = source.IsNew;
                this.IsNewItemAdded = source.IsNewItemAdded;
            }
        }
        
        /// <summary>
        /// Constructor used for returning instances to ProductMultiTypeCatalog
        /// </summary>
        public AnlKontoTexteTempIRW(System.Data.DataRow data) : 
                base(data, "AnlKontoTexteTempIRW") {
        }
        
        private AnlKontoTexteTempIRW(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>Mandant id
        /// </summary>
        public System.Int32 MdtId {
            get {
                return ((System.Int32)(this.GetPropertyValue(0)));
            }
            set {
                this.SetPropertyValue(0, value);
            }
        }
        
        /// <summary>Wirtschaftsjahr id
        /// </summary>
        public System.Int16 WjId {
            get {
                return ((System.Int16)(this.GetPropertyValue(1)));
            }
            set {
                this.SetPropertyValue(1, value);
            }
        }
        
        /// <summary>Kontonummer
        /// </summary>
        public System.Int32 KontoNr {
            get {
                return ((System.Int32)(this.GetPropertyValue(2)));
            }
            set {
                this.SetPropertyValue(2, value);
            }
        }
        
        /// <summary>Kontobezeichnung 1
        /// </summary>
        public System.String KontoBez1 {
            get {
                return ((System.String)(this.GetPropertyValue(3)));
            }
            set {
                this.SetPropertyValue(3, value);
            }
        }
        
        /// <summary>Kontobezeichnung 2
        /// </summary>
        public System.String KontoBez2 {
            get {
                return ((System.String)(this.GetPropertyValue(4)));
            }
            set {
                this.SetPropertyValue(4, value);
            }
        }
        
        /// <summary>Bindestrich (bei Eurokonten)
        /// </summary>
        public System.Nullable<System.Char> Bindestrich {
            get {
                return ((System.Nullable<System.Char>)(this.GetPropertyValue(5)));
            }
            set {
                this.SetPropertyValue(5, value);
            }
        }
        
        /// <summary>Kontobezeichnung einzeilig
        /// </summary>
        public System.String KontoBezEinzeilig {
            get {
                return ((System.String)(this.GetPropertyValue(6)));
            }
            set {
                this.SetPropertyValue(6, value);
            }
        }
        
        /// <summary>Sprache
        /// </summary>
        public System.String Sprache {
            get {
                return ((System.String)(this.GetPropertyValue(7)));
            }
            set {
                this.SetPropertyValue(7, value);
            }
        }
        
        /// <summary>Connection id
        /// </summary>
        public System.Int32 ConnectionId {
            get {
                return ((System.Int32)(this.GetPropertyValue(8)));
            }
            set {
                this.SetPropertyValue(8, value);
            }
        }
        
        /// <summary>Instanz id
        /// </summary>
        public System.Int32 InstanzId {
            get {
                return ((System.Int32)(this.GetPropertyValue(9)));
            }
            set {
                this.SetPropertyValue(9, value);
            }
        }

        /// <summary>
        /// Clone of the object
        /// </summary>
        IAnlKontoTexteTempIRW IAnlKontoTexteTempIRW.Clone() {
            return (IAnlKontoTexteTempIRW)this.Clone();
        }

        /// <summary>
        /// Copy of the object for editing
        /// </summary>
        IAnlKontoTexteTempIRW IAnlKontoTexteTempIRW.Copy() {
            return (IAnlKontoTexteTempIRW)this.Copy();
        }

        /// <summary>
        /// Check Equality of Objects
        /// </summary>
        bool IAnlKontoTexteTempIRW.Equals(IAnlKontoTexteTempIRW obj) {
            return this.Equals(obj);
        }
        /// <summary>
        ///  Liefert eine exakte Kopie des Objekts.
        /// </summary>
        /// <returns>Exakte Kopie des Objekts</returns>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone() {
            AnlKontoTexteTempIRW m ;
            m = new AnlKontoTexteTempIRW(this.CreateContainer());
            m.InitClone();
            m.CopyAllProperties(this);
            return m;
        }
        
        /// <summary>
        ///  Liefert eine Kopie des Objekts, welche für das Bearbeiten innerhalb ICs oder der Applikation gedacht ist.
        /// </summary>
        /// <returns>Kopie des Objekts, welche für das Bearbeiten innerhalb ICs oder der Applikation gedacht ist.</returns>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy() {
            AnlKontoTexteTempIRW m ;
            m = new AnlKontoTexteTempIRW(this.CreateContainer());
            m.InitClone();
            m.CopyAllProperties(this);
            m.CopyAllDataProperties(this);
            return m;
        }
        
        /// <summary>
        /// Gibt den Namen der Eigenschaft im angegebenen Index zurück
        /// </summary>
        public override System.String NameFromIndex(int propertyIndex) {
            return AnlKontoTexteTempIRWConstants.NameFromIndex(propertyIndex);
        }
        
        /// <summary>
        /// Gibt den Index der angegebenen Eigenschaft zurück
        /// </summary>
        public override int IndexFromName(string propertyName) {
            return AnlKontoTexteTempIRWConstants.IndexFromName(propertyName);
        }
        
        /// <summary>
        /// Konvertiert die Objektdaten in ein neues Array
        /// </summary>
        public override object[] ToArray() {
            object[] list = new object[10];
            list[0] = this.MdtId;
            list[1] = this.WjId;
            list[2] = this.KontoNr;
            list[3] = this.KontoBez1;
            list[4] = this.KontoBez2;
            list[5] = this.Bindestrich;
            list[6] = this.KontoBezEinzeilig;
            list[7] = this.Sprache;
            list[8] = this.ConnectionId;
            list[9] = this.InstanzId;
            return list;
        }
        
        System.Collections.Specialized.StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames() {
            return base.GetPropertyNames();
        }
    }
    
    /// <summary>
    /// Liste für Originals vom Typ AnlKontoTexteTempIRW
    /// </summary>
    [Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(IAnlKontoTexteTempIRWList))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public sealed class AnlKontoTexteTempIRWList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlKontoTexteTempIRW>, IAnlKontoTexteTempIRWList {
        
        /// <summary>
        /// Standardkonstruktor für Originals vom Typ AnlKontoTexteTempIRWListList
        /// </summary>
        public AnlKontoTexteTempIRWList() : 
                base("AnlKontoTexteTempIRW", true) {
        }
        
        /// <summary>
        /// Konstruktor für Originals vom Typ AnlKontoTexteTempIRWListList, welches als DataSource gebunden wird.
        /// </summary>
        private AnlKontoTexteTempIRWList(System.Data.DataTable data) : 
                base("AnlKontoTexteTempIRW", data) {
        }

        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject() {
            return new AnlKontoTexteTempIRW(false);
        }

        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, System.String typeName) {
            return AnlKontoTexteTempIRW.Create(dataContainer, typeName);
        }

        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlKontoTexteTempIRW>.RemoveAt(int index) {
            base.RemoveAt(index);
        }

        IAnlKontoTexteTempIRW Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlKontoTexteTempIRW>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = (AnlKontoTexteTempIRW)value;
            }
        }

        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlKontoTexteTempIRW>.Clear() {
            base.Clear();
        }

        int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlKontoTexteTempIRW>.Count {
            get {
                return base.Count;
            }
        }

		bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlKontoTexteTempIRW>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }

        IAnlKontoTexteTempIRW IAnlKontoTexteTempIRWList.NewAnlKontoTexteTempIRW() {
            return this.NewObject();
        }

        IAnlKontoTexteTempIRWList IAnlKontoTexteTempIRWList.Clone() {
            return (IAnlKontoTexteTempIRWList)this.Clone();
        }

		IAnlKontoTexteTempIRWList IAnlKontoTexteTempIRWList.Copy() {
            return (IAnlKontoTexteTempIRWList)this.Copy();
        }

        bool IAnlKontoTexteTempIRWList.Equals(IAnlKontoTexteTempIRWList obj) {
            return this.Equals(obj);
        }
        
        public override object Clone() {
            AnlKontoTexteTempIRWList m ;
            m = new AnlKontoTexteTempIRWList(this.CloneContainer());
            m.CopyAllProperties(this, false);
            return m;
        }
        
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy() {
            AnlKontoTexteTempIRWList m ;
            m = new AnlKontoTexteTempIRWList(this.CloneContainer());
            m.CopyAllProperties(this, true);
            m.CopyAllDataProperties(this);
            return m;
        }

		int System.Collections.Generic.IList<IAnlKontoTexteTempIRW>.IndexOf(IAnlKontoTexteTempIRW item) {
            return base.IndexOf((Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
        }

		void System.Collections.Generic.IList<IAnlKontoTexteTempIRW>.Insert(int index, IAnlKontoTexteTempIRW item) {
            base.Insert(index, (Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
        }

		void System.Collections.Generic.IList<IAnlKontoTexteTempIRW>.RemoveAt(int index) {
            base.RemoveAt(index);
        }

		IAnlKontoTexteTempIRW System.Collections.Generic.IList<IAnlKontoTexteTempIRW>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = (AnlKontoTexteTempIRW)value;
            }
        }

        void System.Collections.Generic.ICollection<IAnlKontoTexteTempIRW>.Add(IAnlKontoTexteTempIRW item) {
            base.Add((AnlKontoTexteTempIRW)item);
        }

        void System.Collections.Generic.ICollection<IAnlKontoTexteTempIRW>.Clear() {
            base.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlKontoTexteTempIRW>.Contains(IAnlKontoTexteTempIRW item) {
            Torderel.Framework.Data.Daly.DataObjects.IDataObject o = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
            if (o == null) {
                    return false;
            }
            return this.Contains(o);
        }

        void System.Collections.Generic.ICollection<IAnlKontoTexteTempIRW>.CopyTo(IAnlKontoTexteTempIRW[] array, int arrayIndex) {
            Torderel.Framework.Data.Daly.DataObjects.IDataObject[] tempArray = new Torderel.Framework.Data.Daly.DataObjects.IDataObject[this.Count];
            this.CopyTo(tempArray, 0);
            System.Array.Copy(tempArray, 0, array, arrayIndex, tempArray.Length);
        }

        int System.Collections.Generic.ICollection<IAnlKontoTexteTempIRW>.Count {
            get {
                return base.Count;
            }
        }

		bool System.Collections.Generic.ICollection<IAnlKontoTexteTempIRW>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }

		bool System.Collections.Generic.ICollection<IAnlKontoTexteTempIRW>.Remove(IAnlKontoTexteTempIRW item) {
            Torderel.Framework.Data.Daly.DataObjects.IDataObject o = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
            if (o == null) {
                    return false;
            }
            int index = this.IndexOf(o);
            if (index > -1) {
                    base.RemoveAt(index);
                    return true;
            }
            return false;
        }

        System.Collections.Generic.IEnumerator<IAnlKontoTexteTempIRW> System.Collections.Generic.IEnumerable<IAnlKontoTexteTempIRW>.GetEnumerator() {
            int i = 0;
            for (; (i < this.Count); i = (i + 1)) {
                yield return this[i];
            }
        }
    }
}
