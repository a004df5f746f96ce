namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    
    
    /// <summary>
    /// <b>Auomatically generated class representing the fields of the datatype "AnlMdtUser".</b>
    /// 
    /// <example>
    /// <h2>Example for typical objects:</h2>
    /// <list type="bullet">
    /// <item>Retrieving object(s) from the BC via a method requiring the <see cref="IAnlMdtUserList"/> list object
    ///       (e.g. the <c><i>BCmodule.Get_AnlMdtUser_Collection(someParameter)</i></c> method from BC method <c><i>Some.BC.Method</i></c>)
    ///       The objects themselves implement the IAnlMdtUser 
    ///       interface are available as part of the list object to be used.
    ///       For more information on data access via business components please see the theory paper 
    ///       "<u>Work with business components</u>" (<i>Software-Library-Documentation --> cocpit --> cocpit.doc</i>) </item>
    /// <item>Being instanciated by the kernel with the parameterless or "createFromScratch" constructor 
    ///       during the execution of the <c>CreateScratch()</c> or <c>CreateClone()</c> methods.</item>
    /// <item>As a result of a <c>CreateScratch()</c> or <c>CreateClone()</c> toplevel call 
    ///       from the BC <c>GetAnlMdtUserInterface</c>:<br></br>
    /// <c><i><b>try {
    ///    IAnlMdtUserList list_of_AnlMdtUser = 
    ///       BCmodule.Get_AnlMdtUser_QueryParameters();
    ///    // Do something with the list object, e.g.:
    ///    // list_of_AnlMdtUser.AddNewAnlMdtUser().Any_Attribute = value;
    ///
    /// } finally {
    ///    DisconnectBC(BCmodule);  // allways call disconnect
    /// }</b></i></c></item>
    /// </list>
    /// 
    /// <h2>Example for atypical objects "QueryParameters":</h2>
    /// <list type="bullet">
    /// <item>Retrieving an object from the BC via a method requiring this <see cref="AnlMdtUser"/> object 
    ///       (e.g. the <c><i>BCmodule.Get_AnlMdtUser_QueryParameters(someParameter)</i></c> method from BC method <c><i>Some.BC.Method</i></c>)</item>
    /// <item>Being instanciated by the kernel with the parameterless or "createFromScratch" constructor 
    ///       during the execution of the <c>CreateScratch()</c> or <c>CreateClone()</c> methods.</item>
    /// <item>As a result of a <c>CreateScratch()</c> or <c>CreateClone()</c> toplevel call 
    ///       from the BC <c>GetAnlMdtUser_QueryParametersInterface</c>:<br></br>
    /// <c><i><b>try {
    ///    IAnlMdtUser AnlMdtUser = 
    ///       BCmodule.Get_AnlMdtUser_QueryParameters();
    ///    AnlMdtUser.Any_Attribute = value1;
    ///    // Set all required AnlMdtUser Attributes to sane values
    ///    // Pass the AnlMdtUser to one of the BCmodule methods
    ///    someModule.Set(AnlMdtUser);
    /// //      ODER
    /// //    BCmodule.Method_to_get_something(AnlMdtUser);
    /// } finally {
    ///    DisconnectBC(BCmodule);    // allways call disconnect
    /// }</b></i></c></item>
    /// </list>
    /// <br></br>This class extends: <see cref="Torderel.Irw.Kernel.MappedDataObjectBase"/> --> <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObject"/> --> <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObjectBase"/> --><see cref="Torderel.Framework.Data.Daly.DataObjects.IDataObject"/><br></br>
    /// </example>
    /// </summary>
    [Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias="AnlMdtUser")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    [System.Serializable()]
    public sealed class AnlMdtUser : Torderel.Irw.Kernel.MappedDataObjectBase, IAnlMdtUser, Torderel.Irw.Kernel.IBaseObject {
        
        [Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute()]
        public static AnlMdtUser Create(System.Data.DataRow dataContainer, string typeName) {
            AnlMdtUser dataObject = new AnlMdtUser(false);
            dataObject.DataContainer = dataContainer;
            dataObject.TypeName = typeName;
            return dataObject;
        }

      #region <== Constructors

        /// <summary>This constructor should be used by the kernel only. It is used to create ("from scratch") DataObjects.</summary>
        public AnlMdtUser() : 
                this(true) {
        }
    
        /// <summary>This constructor is used by <see cref="DataObjectBase.CreateWrapperFromScratch" />. It calls
        /// <code>DataObjectBase.DataContainer = CreateDataContainer(false);</code>
        /// </summary>
        /// <param name="createFromScratch">Needed to distinguish the constructors.</param>
        internal AnlMdtUser(bool createFromScratch) {
            if (createFromScratch) {
                Torderel.Framework.Data.Daly.DataObjects.DataObject dataObject = (Torderel.Framework.Data.Daly.DataObjects.DataObject)Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlMdtUser", false);
                base.DataContainer = dataObject.DataContainer;
                base.TypeName = dataObject.TypeName;
                base.IsNew = dataObject.IsNew;
                base.IsNewItemAdded = dataObject.IsNewItemAdded;
            }
        }
    
        /// <summary>This constructor is used by <see cref="DataObjectBase.CreateWrapperFromDatabase(System.Data.DataRow)" />. It is used to create DataObjects from a
        /// specified <see cref="System.Data.DataRow" />.</summary>
        /// <param name="data">The <see cref="System.Data.DataRow" /> needed to create DataObject.</param>
        public AnlMdtUser(System.Data.DataRow data) : 
                base(data, "AnlMdtUser") {
        }
    
        /// <summary>Serializes a DataObjectBase.</summary>
        /// <param name="info">Serialization Information.</param>
        /// <param name="context">Streaming Context.</param>
        private AnlMdtUser(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
      #endregion

      #region <== 'Easy' access to attributes.

        
        /// <summary>
        /// Access to the database attribute "mdt_ID".<c><i>
        /// <para/>The Database type for this field is "INTEGER"<br/>
        /// Description: </i>  Übergeordneter MDT.ID (Primary-Key)<i><br/>
        /// </i></c><c><i>
        /// <para/>The index is both <b><u>PRIMARY KEY</u></b> and <b><u>MANDATORY</u></b> in the DB schema.<br/>
        /// </i></c><c><i>This is an integral part of the key field for this table</i></c>
        /// </summary>
        public int MdtId {
            get {
                return (int)this.GetPropertyValue(0);
            }
            set {
                this.SetPropertyValue(0, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "WG_ID".<c><i>
        /// <para/>The Database type for this field is "INTEGER"<br/>
        /// Description: </i>  Übergeordneter WG (PK)<i><br/>
        /// </i></c><c><i>
        /// <para/>The index is both <b><u>PRIMARY KEY</u></b> and <b><u>MANDATORY</u></b> in the DB schema.<br/>
        /// </i></c><c><i>This is an integral part of the key field for this table</i></c>
        /// </summary>
        public int WgId {
            get {
                return (int)this.GetPropertyValue(1);
            }
            set {
                this.SetPropertyValue(1, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "aufrufDatum".<c><i>
        /// <para/>The Database type for this field is "DATE"<br/>
        /// Description: </i>  Erstanlage der Systemnutzung (aktueller Nutzer)<i><br/>
        /// </i></c><c><i>
        /// <para/>The index is <b><u>MANDATORY</u></b> in the DB schema.<br/>
        /// Do <b>NOT</b> use <c><i>dataObject.SetPropertyValue("YourFieldName", value);</i></c> to assign values!<br/>
        /// </i></c>
        /// </summary>
        public System.DateTime AufrufDatum {
            get {
                return (System.DateTime)this.GetPropertyValue(2);
            }
            set {
                this.SetPropertyValue(2, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "kzExclusiv".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<char> KzExclusiv {
            get {
                return (System.Nullable<char>)this.GetPropertyValue(3);
            }
            set {
                this.SetPropertyValue(3, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "UserName".<c><i>
        /// <para/>The Database type for this field is "VARCHAR(200)"<br/>
        /// Description: </i>  Windows-Username der aktuell SQL-Verbindung<i><br/>
        /// </i></c>
        /// </summary>
        public string UserName {
            get {
                return (string)this.GetPropertyValue(4);
            }
            set {
                this.SetPropertyValue(4, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "ConnectionId".<c><i>
        /// <para/>The Database type for this field is "INTEGER"<br/>
        /// Description: </i>  SQL-Connection-Id der aktuell SQL-Verbindung<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<int> ConnectionId {
            get {
                return (System.Nullable<int>)this.GetPropertyValue(5);
            }
            set {
                this.SetPropertyValue(5, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "Workstation".<c><i>
        /// <para/>The Database type for this field is "VARCHAR(255)"<br/>
        /// Description: </i>  Workstation des aktuellen Anwenders<i><br/>
        /// </i></c>
        /// </summary>
        public string Workstation {
            get {
                return (string)this.GetPropertyValue(6);
            }
            set {
                this.SetPropertyValue(6, value);
            }
        }
      #endregion

      #region <== Implementation of 'strongly typed (zero copy)' IAnlMdtUser interface
        IAnlMdtUser IAnlMdtUser.Clone() {
            return (IAnlMdtUser)this.Clone();
        }
        
        IAnlMdtUser IAnlMdtUser.Copy() {
            return (IAnlMdtUser)this.Copy();
        }
        
        bool IAnlMdtUser.Equals(IAnlMdtUser obj) {
            return this.Equals((object)obj);
        }
      #endregion
        
        /// <summary>Creates a copy of the DataObject. Same as "CloneWithAssociatedContainer()"</summary>
        /// <returns>Returns a clone of this DataObject.</returns>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone() {
            AnlMdtUser dataObject = new AnlMdtUser(this.CreateContainer());
            dataObject.InitClone();
            dataObject.CopyAllProperties(this);
            return dataObject;
        }

        /// <summary>Creates a copy of the DataObject and copies the attributes as well.</summary>
        /// <returns>Returns a copy of this DataObject.</returns>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy() {
            AnlMdtUser dataObject = new AnlMdtUser(this.CreateContainer());
            dataObject.InitClone();
            dataObject.CopyAllProperties(this);
            dataObject.CopyAllDataProperties(this);
            return dataObject;
        }

        /// <summary>
        /// Returns attribute names for given indicies. 
        /// </summary>
        /// <param name="propertyIndex">An int value which is passed to the method </param>
        /// <returns>Returns the name of the desired attribute.</returns>
        public override string NameFromIndex(int propertyIndex) {
            return AnlMdtUserConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Returns attribute indicies for given names. 
        /// </summary>
        /// <param name="propertyName">A string value which is passed to the method </param>
        /// <returns>Returns the index values of the desired attribute.</returns>
        public override int IndexFromName(string propertyName) {
            return AnlMdtUserConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Returns all attribute values in index order.
        /// </summary>
        /// <returns>Object array containing all attribute values</returns>
        public override object[] ToArray() {
            return new object[] {
                    this.MdtId,
                    this.WgId,
                    this.AufrufDatum,
                    this.KzExclusiv,
                    this.UserName,
                    this.ConnectionId,
                    this.Workstation};
        }
        
        System.Collections.Specialized.StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames() {
            return base.GetPropertyNames();
        }
    }
}
