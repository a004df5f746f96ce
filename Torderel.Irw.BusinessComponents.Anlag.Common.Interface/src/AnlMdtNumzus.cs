namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    
    
    /// <summary>
    /// <b>Auomatically generated class representing the fields of the datatype "AnlMdtNumzus".</b>
    /// 
    /// <example>
    /// <h2>Example for typical objects:</h2>
    /// <list type="bullet">
    /// <item>Retrieving object(s) from the BC via a method requiring the <see cref="IAnlMdtNumzusList"/> list object
    ///       (e.g. the <c><i>BCmodule.Get_AnlMdtNumzus_Collection(someParameter)</i></c> method from BC method <c><i>Some.BC.Method</i></c>)
    ///       The objects themselves implement the IAnlMdtNumzus 
    ///       interface are available as part of the list object to be used.
    ///       For more information on data access via business components please see the theory paper 
    ///       "<u>Work with business components</u>" (<i>Software-Library-Documentation --> cocpit --> cocpit.doc</i>) </item>
    /// <item>Being instanciated by the kernel with the parameterless or "createFromScratch" constructor 
    ///       during the execution of the <c>CreateScratch()</c> or <c>CreateClone()</c> methods.</item>
    /// <item>As a result of a <c>CreateScratch()</c> or <c>CreateClone()</c> toplevel call 
    ///       from the BC <c>GetAnlMdtNumzusInterface</c>:<br></br>
    /// <c><i><b>try {
    ///    IAnlMdtNumzusList list_of_AnlMdtNumzus = 
    ///       BCmodule.Get_AnlMdtNumzus_QueryParameters();
    ///    // Do something with the list object, e.g.:
    ///    // list_of_AnlMdtNumzus.AddNewAnlMdtNumzus().Any_Attribute = value;
    ///
    /// } finally {
    ///    DisconnectBC(BCmodule);  // allways call disconnect
    /// }</b></i></c></item>
    /// </list>
    /// 
    /// <h2>Example for atypical objects "QueryParameters":</h2>
    /// <list type="bullet">
    /// <item>Retrieving an object from the BC via a method requiring this <see cref="AnlMdtNumzus"/> object 
    ///       (e.g. the <c><i>BCmodule.Get_AnlMdtNumzus_QueryParameters(someParameter)</i></c> method from BC method <c><i>Some.BC.Method</i></c>)</item>
    /// <item>Being instanciated by the kernel with the parameterless or "createFromScratch" constructor 
    ///       during the execution of the <c>CreateScratch()</c> or <c>CreateClone()</c> methods.</item>
    /// <item>As a result of a <c>CreateScratch()</c> or <c>CreateClone()</c> toplevel call 
    ///       from the BC <c>GetAnlMdtNumzus_QueryParametersInterface</c>:<br></br>
    /// <c><i><b>try {
    ///    IAnlMdtNumzus AnlMdtNumzus = 
    ///       BCmodule.Get_AnlMdtNumzus_QueryParameters();
    ///    AnlMdtNumzus.Any_Attribute = value1;
    ///    // Set all required AnlMdtNumzus Attributes to sane values
    ///    // Pass the AnlMdtNumzus to one of the BCmodule methods
    ///    someModule.Set(AnlMdtNumzus);
    /// //      ODER
    /// //    BCmodule.Method_to_get_something(AnlMdtNumzus);
    /// } finally {
    ///    DisconnectBC(BCmodule);    // allways call disconnect
    /// }</b></i></c></item>
    /// </list>
    /// <br></br>This class extends: <see cref="Torderel.Irw.Kernel.MappedDataObjectBase"/> --> <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObject"/> --> <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObjectBase"/> --><see cref="Torderel.Framework.Data.Daly.DataObjects.IDataObject"/><br></br>
    /// </example>
    /// </summary>
    [Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias="AnlMdtNumzus")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    [System.Serializable()]
    public sealed class AnlMdtNumzus : Torderel.Irw.Kernel.MappedDataObjectBase, IAnlMdtNumzus, Torderel.Irw.Kernel.IBaseObject {
        
        [Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute()]
        public static AnlMdtNumzus Create(System.Data.DataRow dataContainer, string typeName) {
            AnlMdtNumzus dataObject = new AnlMdtNumzus(false);
            dataObject.DataContainer = dataContainer;
            dataObject.TypeName = typeName;
            return dataObject;
        }

      #region <== Constructors

        /// <summary>This constructor should be used by the kernel only. It is used to create ("from scratch") DataObjects.</summary>
        public AnlMdtNumzus() : 
                this(true) {
        }
    
        /// <summary>This constructor is used by <see cref="DataObjectBase.CreateWrapperFromScratch" />. It calls
        /// <code>DataObjectBase.DataContainer = CreateDataContainer(false);</code>
        /// </summary>
        /// <param name="createFromScratch">Needed to distinguish the constructors.</param>
        internal AnlMdtNumzus(bool createFromScratch) {
            if (createFromScratch) {
                Torderel.Framework.Data.Daly.DataObjects.DataObject dataObject = (Torderel.Framework.Data.Daly.DataObjects.DataObject)Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlMdtNumzus", false);
                base.DataContainer = dataObject.DataContainer;
                base.TypeName = dataObject.TypeName;
                base.IsNew = dataObject.IsNew;
                base.IsNewItemAdded = dataObject.IsNewItemAdded;
            }
        }
    
        /// <summary>This constructor is used by <see cref="DataObjectBase.CreateWrapperFromDatabase(System.Data.DataRow)" />. It is used to create DataObjects from a
        /// specified <see cref="System.Data.DataRow" />.</summary>
        /// <param name="data">The <see cref="System.Data.DataRow" /> needed to create DataObject.</param>
        public AnlMdtNumzus(System.Data.DataRow data) : 
                base(data, "AnlMdtNumzus") {
        }
    
        /// <summary>Serializes a DataObjectBase.</summary>
        /// <param name="info">Serialization Information.</param>
        /// <param name="context">Streaming Context.</param>
        private AnlMdtNumzus(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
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
        /// Access to the database attribute "beraterNr".<c><i>
        /// <para/>The Database type for this field is "INTEGER"<br/>
        /// Description: </i>  Beraternummer des Mandanten, 0 falls noch nicht belegt<i><br/>
        /// </i></c><c><i>
        /// <para/>The index is both <b><u>MANDATORY</u></b> and <b><u>UNIQUE</u></b> in the DB schema.<br/>
        /// </i></c>
        /// </summary>
        public int BeraterNr {
            get {
                return (int)this.GetPropertyValue(1);
            }
            set {
                this.SetPropertyValue(1, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "mandNr".<c><i>
        /// <para/>The Database type for this field is "INTEGER"<br/>
        /// Description: </i>  Nr. des Mandanten<i><br/>
        /// </i></c><c><i>
        /// <para/>The index is both <b><u>MANDATORY</u></b> and <b><u>UNIQUE</u></b> in the DB schema.<br/>
        /// </i></c>
        /// </summary>
        public int MandNr {
            get {
                return (int)this.GetPropertyValue(2);
            }
            set {
                this.SetPropertyValue(2, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "zmsd_Nr".<c><i>
        /// <para/>The Database type for this field is "INTEGER"<br/>
        /// Description: </i>  Nr. des Mandanten im Zmsd<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<int> ZmsdNr {
            get {
                return (System.Nullable<int>)this.GetPropertyValue(3);
            }
            set {
                this.SetPropertyValue(3, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "wisub_ID".<c><i>
        /// <para/>The Database type for this field is "INTEGER"<br/>
        /// Description: </i>  optional Nummer der wiederinbetriebnahme-Subindex<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<int> WisubId {
            get {
                return (System.Nullable<int>)this.GetPropertyValue(4);
            }
            set {
                this.SetPropertyValue(4, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "anlageKz".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// Description: </i>  Anlagenbuchhaltung für Mandant wird geführt (J/N)<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<char> AnlageKz {
            get {
                return (System.Nullable<char>)this.GetPropertyValue(5);
            }
            set {
                this.SetPropertyValue(5, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "konsistenzKz".<c><i>
        /// <para/>The Database type for this field is "SMALLINT"<br/>
        /// Description: </i>  Konsistenzbedingung (HO): 0=in Ordnung, 1=Gefahr, 2=inkonsistent<i><br/>
        /// </i></c><c><i>
        /// <para/>The index is <b><u>MANDATORY</u></b> in the DB schema.<br/>
        /// </i></c>
        /// </summary>
        public short KonsistenzKz {
            get {
                return (short)this.GetPropertyValue(6);
            }
            set {
                this.SetPropertyValue(6, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "maxAnzRzJahre".<c><i>
        /// <para/>The Database type for this field is "SMALLINT"<br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<short> MaxAnzRzJahre {
            get {
                return (System.Nullable<short>)this.GetPropertyValue(7);
            }
            set {
                this.SetPropertyValue(7, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "aendDat".<c><i>
        /// <para/>The Database type for this field is "DATE"<br/>
        /// Description: </i>  Datum der letzten Änderung<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<System.DateTime> AendDat {
            get {
                return (System.Nullable<System.DateTime>)this.GetPropertyValue(8);
            }
            set {
                this.SetPropertyValue(8, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "sichDatRZ".<c><i>
        /// <para/>The Database type for this field is "DATE"<br/>
        /// Description: </i>  Datum der letzten Sicherung RZ<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<System.DateTime> SichDatRZ {
            get {
                return (System.Nullable<System.DateTime>)this.GetPropertyValue(9);
            }
            set {
                this.SetPropertyValue(9, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "sichDatPC".<c><i>
        /// <para/>The Database type for this field is "DATE"<br/>
        /// Description: </i>  Datum der letzten Sicherung PC<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<System.DateTime> SichDatPC {
            get {
                return (System.Nullable<System.DateTime>)this.GetPropertyValue(10);
            }
            set {
                this.SetPropertyValue(10, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "anmId".<c><i>
        /// <para/>The Database type for this field is "SMALLINT"<br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<short> AnmId {
            get {
                return (System.Nullable<short>)this.GetPropertyValue(11);
            }
            set {
                this.SetPropertyValue(11, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "steuAnl".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<char> SteuAnl {
            get {
                return (System.Nullable<char>)this.GetPropertyValue(12);
            }
            set {
                this.SetPropertyValue(12, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "kalkAnl".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<char> KalkAnl {
            get {
                return (System.Nullable<char>)this.GetPropertyValue(13);
            }
            set {
                this.SetPropertyValue(13, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "handRAnl".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<char> HandRAnl {
            get {
                return (System.Nullable<char>)this.GetPropertyValue(14);
            }
            set {
                this.SetPropertyValue(14, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "schaltDupl".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// </i></c>
        /// </summary>
        public char SchaltDupl {
            get {
                return (char)this.GetPropertyValue(15);
            }
            set {
                this.SetPropertyValue(15, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "bearbeiter".<c><i>
        /// <para/>The Database type for this field is "CHAR(4)"<br/>
        /// </i></c>
        /// </summary>
        public string Bearbeiter {
            get {
                return (string)this.GetPropertyValue(16);
            }
            set {
                this.SetPropertyValue(16, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "anlageDat".<c><i>
        /// <para/>The Database type for this field is "DATE"<br/>
        /// Description: </i>  Anlagedatum<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<System.DateTime> AnlageDat {
            get {
                return (System.Nullable<System.DateTime>)this.GetPropertyValue(17);
            }
            set {
                this.SetPropertyValue(17, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "zaehler_Sich".<c><i>
        /// <para/>The Database type for this field is "INTEGER"<br/>
        /// Description: </i>  Ziel Zählerstandsicherung<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<int> ZaehlerSich {
            get {
                return (System.Nullable<int>)this.GetPropertyValue(18);
            }
            set {
                this.SetPropertyValue(18, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "SS_Anwendung".<c><i>
        /// <para/>The Database type for this field is "SMALLINT"<br/>
        /// Description: </i>  Anwendungsschlüssel für Stichtagswert Sonderaktionen BP<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<short> SSAnwendung {
            get {
                return (System.Nullable<short>)this.GetPropertyValue(19);
            }
            set {
                this.SetPropertyValue(19, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "SS_WJ".<c><i>
        /// <para/>The Database type for this field is "DATE"<br/>
        /// Description: </i>  Stichtagswert Sonderaktionen<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<System.DateTime> SSWJ {
            get {
                return (System.Nullable<System.DateTime>)this.GetPropertyValue(20);
            }
            set {
                this.SetPropertyValue(20, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "SS_Bereich".<c><i>
        /// <para/>The Database type for this field is "SMALLINT"<br/>
        /// Description: </i>  Bereich der Sonderaktionen (Bindeglied TimeMachine Bewegdaten)<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<short> SSBereich {
            get {
                return (System.Nullable<short>)this.GetPropertyValue(21);
            }
            set {
                this.SetPropertyValue(21, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "statusDatum".<c><i>
        /// <para/>The Database type for this field is "DATE"<br/>
        /// Description: </i>  letzter Anwendungslauf vom ...<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<System.DateTime> StatusDatum {
            get {
                return (System.Nullable<System.DateTime>)this.GetPropertyValue(22);
            }
            set {
                this.SetPropertyValue(22, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "wjUmstEuro".<c><i>
        /// <para/>The Database type for this field is "DATE"<br/>
        /// Description: </i>  "Erst-" WJ Euro-Umstellung, nur lesen<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<System.DateTime> WjUmstEuro {
            get {
                return (System.Nullable<System.DateTime>)this.GetPropertyValue(23);
            }
            set {
                this.SetPropertyValue(23, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "stdImpProgverb".<c><i>
        /// <para/>The Database type for this field is "SMALLINT"<br/>
        /// Description: </i>  Standardwert für: bei Datenimport zum Progver.-Programm verbuchen<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<short> StdImpProgverb {
            get {
                return (System.Nullable<short>)this.GetPropertyValue(24);
            }
            set {
                this.SetPropertyValue(24, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "autoImp".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// Description: </i>  S:starten beim   RZ-Aufruf, blank = nicht<i><br/>
        /// </i></c>
        /// </summary>
        public char AutoImp {
            get {
                return (char)this.GetPropertyValue(25);
            }
            set {
                this.SetPropertyValue(25, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "auswahlBs".<c><i>
        /// <para/>The Database type for this field is "D:INTEGER"<br/>
        /// Description: </i>  letzte 3-stellige Import-Buchungsschlüssel, komprimiert<i><br/>
        /// </i></c><c><i>
        /// <para/>The index is <b><u>MANDATORY</u></b> in the DB schema.<br/>
        /// </i></c>
        /// </summary>
        public int AuswahlBs {
            get {
                return (int)this.GetPropertyValue(26);
            }
            set {
                this.SetPropertyValue(26, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "nichtVerarbBs".<c><i>
        /// <para/>The Database type for this field is "D:CHAR(1)"<br/>
        /// </i></c><c><i>
        /// <para/>The index is <b><u>MANDATORY</u></b> in the DB schema.<br/>
        /// </i></c>
        /// </summary>
        public char NichtVerarbBs {
            get {
                return (char)this.GetPropertyValue(27);
            }
            set {
                this.SetPropertyValue(27, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "ustAbzug".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<char> UstAbzug {
            get {
                return (System.Nullable<char>)this.GetPropertyValue(28);
            }
            set {
                this.SetPropertyValue(28, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "ustProz".<c><i>
        /// <para/>The Database type for this field is "SMALLDECIMAL"<br/>
        /// </i></c><c><i>
        /// <para/>The required precision is "4,2" as defined
        ///        in the database schema. The required SQL type is "MONEY"<br/>
        /// Do <b>NOT</b> use <c><i>dataObject.SetPropertyValue("YourFieldName", value);</i></c> to assign values!<br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<decimal> UstProz {
            get {
                return (System.Nullable<decimal>)this.GetPropertyValue(29);
            }
            set {
                this.SetPropertyValue(29, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "bsImpAutoBerech".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// Description: </i>  Soll Bereichsnummer für Import genutzt werden (J/N)<i><br/>
        /// </i></c>
        /// </summary>
        public char BsImpAutoBerech {
            get {
                return (char)this.GetPropertyValue(30);
            }
            set {
                this.SetPropertyValue(30, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "bsImpDatenpfad".<c><i>
        /// <para/>The Database type for this field is "VARCHAR(70)"<br/>
        /// Description: </i>  Datenpfad bei Ausgabe auf Datenträger<i><br/>
        /// </i></c>
        /// </summary>
        public string BsImpDatenpfad {
            get {
                return (string)this.GetPropertyValue(31);
            }
            set {
                this.SetPropertyValue(31, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "status".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<char> Status {
            get {
                return (System.Nullable<char>)this.GetPropertyValue(32);
            }
            set {
                this.SetPropertyValue(32, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "import_wj".<c><i>
        /// <para/>The Database type for this field is "DATE"<br/>
        /// Description: </i>  Import beginnt mit Wirtschaftsjahr vom:<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<System.DateTime> ImportWj {
            get {
                return (System.Nullable<System.DateTime>)this.GetPropertyValue(33);
            }
            set {
                this.SetPropertyValue(33, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "mindestErg".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// </i></c>
        /// </summary>
        public char MindestErg {
            get {
                return (char)this.GetPropertyValue(34);
            }
            set {
                this.SetPropertyValue(34, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "importAnw".<c><i>
        /// <para/>The Database type for this field is "SMALLINT"<br/>
        /// Description: </i>  ab TORDEREL/RZ Anwendung   ab dem mit ImportWJ gewählten Wj<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<short> ImportAnw {
            get {
                return (System.Nullable<short>)this.GetPropertyValue(35);
            }
            set {
                this.SetPropertyValue(35, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "stdKopfId".<c><i>
        /// <para/>The Database type for this field is "INTEGER"<br/>
        /// Description: </i>  Kopfzeilen-Nr. (StdKopf)<i><br/>
        /// </i></c>
        /// </summary>
        public int StdKopfId {
            get {
                return (int)this.GetPropertyValue(36);
            }
            set {
                this.SetPropertyValue(36, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "vorlaufMark".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// </i></c><c><i>
        /// <para/>The index is <b><u>MANDATORY</u></b> in the DB schema.<br/>
        /// </i></c>
        /// </summary>
        public char VorlaufMark {
            get {
                return (char)this.GetPropertyValue(37);
            }
            set {
                this.SetPropertyValue(37, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "bereich_Vst".<c><i>
        /// <para/>The Database type for this field is "SMALLINT"<br/>
        /// Description: </i>  Bereichsnr. der Vorsteueranmeldung<i><br/>
        /// </i></c><c><i>
        /// <para/>The index is <b><u>MANDATORY</u></b> in the DB schema.<br/>
        /// </i></c>
        /// </summary>
        public short BereichVst {
            get {
                return (short)this.GetPropertyValue(38);
            }
            set {
                this.SetPropertyValue(38, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "versionAnw".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// Description: </i>  Version der Anwendung<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<char> VersionAnw {
            get {
                return (System.Nullable<char>)this.GetPropertyValue(39);
            }
            set {
                this.SetPropertyValue(39, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "abgabeort".<c><i>
        /// <para/>The Database type for this field is "SMALLINT"<br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<short> Abgabeort {
            get {
                return (System.Nullable<short>)this.GetPropertyValue(40);
            }
            set {
                this.SetPropertyValue(40, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "bereich_Verbucht".<c><i>
        /// <para/>The Database type for this field is "SMALLINT"<br/>
        /// Description: </i>  zu welchem Bereich bebucht (Budget, Vorläufig, Monat, Quartal...)<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<short> BereichVerbucht {
            get {
                return (System.Nullable<short>)this.GetPropertyValue(41);
            }
            set {
                this.SetPropertyValue(41, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "bereich_Festgeschrieben".<c><i>
        /// <para/>The Database type for this field is "SMALLINT"<br/>
        /// Description: </i>  bis zu welchem Bereich kann bebucht werden<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<short> BereichFestgeschrieben {
            get {
                return (System.Nullable<short>)this.GetPropertyValue(42);
            }
            set {
                this.SetPropertyValue(42, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "bereich_Gesendet".<c><i>
        /// <para/>The Database type for this field is "SMALLINT"<br/>
        /// Description: </i>  bis zu welchem Bereich sind Auswertungen gesendet worden<i><br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<short> BereichGesendet {
            get {
                return (System.Nullable<short>)this.GetPropertyValue(43);
            }
            set {
                this.SetPropertyValue(43, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "autoKenn".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// </i></c>
        /// </summary>
        public char AutoKenn {
            get {
                return (char)this.GetPropertyValue(44);
            }
            set {
                this.SetPropertyValue(44, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "DatumBuchErzeug".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// Description: </i>  Datum der Umsatzbuchung differiert vom Erzeugungsdatum.         Auslesen der Daten aus adebis-Durchschnitt<i><br/>
        /// </i></c>
        /// </summary>
        public char DatumBuchErzeug {
            get {
                return (char)this.GetPropertyValue(45);
            }
            set {
                this.SetPropertyValue(45, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "DatumBuchErzeugJA".<c><i>
        /// <para/>The Database type for this field is "CHAR(1)"<br/>
        /// Description: </i>  Datum der Jahresabschlussbuchung differiert vom Erzeugungsdatum<i><br/>
        /// </i></c>
        /// </summary>
        public char DatumBuchErzeugJA {
            get {
                return (char)this.GetPropertyValue(46);
            }
            set {
                this.SetPropertyValue(46, value);
            }
        }

        
        /// <summary>
        /// Access to the database attribute "mdt_GUID".<c><i>
        /// <para/>The Database type for this field is "VARCHAR(38)"<br/>
        /// Description: </i>  Mandanten GUID<i><br/>
        /// </i></c><c><i>
        /// <para/>The index is <b><u>MANDATORY</u></b> in the DB schema.<br/>
        /// </i></c>
        /// </summary>
        public System.Nullable<System.Guid> MdtGuid {
            get {
                return (System.Nullable<System.Guid>)this.GetPropertyValue(47);
            }
            set {
                this.SetPropertyValue(47, value);
            }
        }
      #endregion

      #region <== Implementation of 'strongly typed (zero copy)' IAnlMdtNumzus interface
        IAnlMdtNumzus IAnlMdtNumzus.Clone() {
            return (IAnlMdtNumzus)this.Clone();
        }
        
        IAnlMdtNumzus IAnlMdtNumzus.Copy() {
            return (IAnlMdtNumzus)this.Copy();
        }
        
        bool IAnlMdtNumzus.Equals(IAnlMdtNumzus obj) {
            return this.Equals((object)obj);
        }
      #endregion
        
        /// <summary>Creates a copy of the DataObject. Same as "CloneWithAssociatedContainer()"</summary>
        /// <returns>Returns a clone of this DataObject.</returns>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone() {
            AnlMdtNumzus dataObject = new AnlMdtNumzus(this.CreateContainer());
            dataObject.InitClone();
            dataObject.CopyAllProperties(this);
            return dataObject;
        }

        /// <summary>Creates a copy of the DataObject and copies the attributes as well.</summary>
        /// <returns>Returns a copy of this DataObject.</returns>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy() {
            AnlMdtNumzus dataObject = new AnlMdtNumzus(this.CreateContainer());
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
            return AnlMdtNumzusConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Returns attribute indicies for given names. 
        /// </summary>
        /// <param name="propertyName">A string value which is passed to the method </param>
        /// <returns>Returns the index values of the desired attribute.</returns>
        public override int IndexFromName(string propertyName) {
            return AnlMdtNumzusConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Returns all attribute values in index order.
        /// </summary>
        /// <returns>Object array containing all attribute values</returns>
        public override object[] ToArray() {
            return new object[] {
                    this.MdtId,
                    this.BeraterNr,
                    this.MandNr,
                    this.ZmsdNr,
                    this.WisubId,
                    this.AnlageKz,
                    this.KonsistenzKz,
                    this.MaxAnzRzJahre,
                    this.AendDat,
                    this.SichDatRZ,
                    this.SichDatPC,
                    this.AnmId,
                    this.SteuAnl,
                    this.KalkAnl,
                    this.HandRAnl,
                    this.SchaltDupl,
                    this.Bearbeiter,
                    this.AnlageDat,
                    this.ZaehlerSich,
                    this.SSAnwendung,
                    this.SSWJ,
                    this.SSBereich,
                    this.StatusDatum,
                    this.WjUmstEuro,
                    this.StdImpProgverb,
                    this.AutoImp,
                    this.AuswahlBs,
                    this.NichtVerarbBs,
                    this.UstAbzug,
                    this.UstProz,
                    this.BsImpAutoBerech,
                    this.BsImpDatenpfad,
                    this.Status,
                    this.ImportWj,
                    this.MindestErg,
                    this.ImportAnw,
                    this.StdKopfId,
                    this.VorlaufMark,
                    this.BereichVst,
                    this.VersionAnw,
                    this.Abgabeort,
                    this.BereichVerbucht,
                    this.BereichFestgeschrieben,
                    this.BereichGesendet,
                    this.AutoKenn,
                    this.DatumBuchErzeug,
                    this.DatumBuchErzeugJA,
                    this.MdtGuid};
        }
        
        System.Collections.Specialized.StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames() {
            return base.GetPropertyNames();
        }
    }

    /// <summary>
    /// <b>Auomatically generated class representing a list of the datatype "AnlMdtNumzus".</b>
    /// 
    /// <h2>This class typically should be used for:</h2>
    /// <list type="bullet">
    ///   <item>List-value objects like the one returned from
    ///         <c><i>BCmodule.Get_AnlMdtNumzus_Collection(someParameter)</i></c>
    ///         BC method of <c><i>Some.BC.Method</i></c>).<br/>
    ///         For more information on data access via business components please see the theory paper "<u>Work with business components</u>"
    ///         (<i>Software-Library-Documentation --> cocpit --> cocpit.doc</i>)
    ///   </item>
    ///   <item>As a result of a <c>CreateScratch()</c> or <c>CreateClone()</c> toplevel call from BC <c>GetAnlMdtNumzusInterface</c>:<br></br>
    /// <c><i><b>
    /// IAnlMdtNumzusList list_of_AnlMdtNumzus;<br/>
    /// try {
    ///   list_of_AnlMdtNumzus = BCmodule.Get_AnlMdtNumzus_QueryParameters();
    ///   // Do something with the list object, e.g.:
    ///   // list_of_AnlMdtNumzus.AddNewAnlMdtNumzus().Any_Attribute = value;
    /// } finally {
    ///   DisconnectBC(BCmodule);  // allways call disconnect
    /// }</b></i></c></item>
    /// </list>
    /// <br></br>This class extends: <see cref="Torderel.Irw.Kernel.ExtendedMappedDataObjectList{AnlMdtNumzus}"/>
    /// --> <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObjectCollectionBase"/>
    /// --> <see cref="System.Collections.Generic.List{Torderel.Framework.Data.Daly.DataObjects.IDataObject}"/>
    /// </summary>
    [Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(IAnlMdtNumzusList))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public sealed class AnlMdtNumzusList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlMdtNumzus>, IAnlMdtNumzusList, Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlMdtNumzus> {
        
        public AnlMdtNumzusList() : 
                base("AnlMdtNumzus", true) {
        }
        
        private AnlMdtNumzusList(System.Data.DataTable data) : 
                base("AnlMdtNumzus", data) {
        }
        
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject() {
            return new AnlMdtNumzus(false);
        }
        
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName) {
            return AnlMdtNumzus.Create(dataContainer, typeName);
        }
        
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlMdtNumzus>.RemoveAt(int index) {
            base.RemoveAt(index);
        }
        
        IAnlMdtNumzus Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlMdtNumzus>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = (AnlMdtNumzus)value;
            }
        }
        
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlMdtNumzus>.Clear() {
            base.Clear();
        }
        
        int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlMdtNumzus>.Count {
            get {
                return base.Count;
            }
        }
        
        bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlMdtNumzus>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }
        
        IAnlMdtNumzus IAnlMdtNumzusList.NewAnlMdtNumzus() {
            return base.NewObject();
        }
        
        IAnlMdtNumzusList IAnlMdtNumzusList.Clone() {
            return (IAnlMdtNumzusList)this.Clone();
        }
        
        IAnlMdtNumzusList IAnlMdtNumzusList.Copy() {
            return (IAnlMdtNumzusList)this.Copy();
        }
        
        bool IAnlMdtNumzusList.Equals(IAnlMdtNumzusList obj) {
            return this.Equals((object)obj);
        }
        
        /// <summary>Creates a copy of the DataObject with associated container.</summary>
        /// <returns>Returns a copy of this DataObject.</returns>
        public override object Clone() {
            AnlMdtNumzusList dataObjectList = new AnlMdtNumzusList(this.CloneContainer());
            dataObjectList.CopyAllProperties(this, false);
            return dataObjectList;
        }
        
        /// <summary>Creates a copy of the DataObject with associated container and copies the attributes as well.</summary>
        /// <returns>Returns a copy of this DataObject.</returns>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy() {
            AnlMdtNumzusList dataObjectList = new AnlMdtNumzusList(this.CloneContainer());
            dataObjectList.CopyAllProperties(this, true);
            dataObjectList.CopyAllDataProperties(this);
            return dataObjectList;
        }

        int System.Collections.Generic.IList<IAnlMdtNumzus>.IndexOf(IAnlMdtNumzus item) {
            return base.IndexOf((Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlMdtNumzus>.Insert(int index, IAnlMdtNumzus item) {
            base.Insert(index, (Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlMdtNumzus>.RemoveAt(int index) {
            base.RemoveAt(index);
        }

        IAnlMdtNumzus System.Collections.Generic.IList<IAnlMdtNumzus>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = (AnlMdtNumzus)value;
            }
        }

        void System.Collections.Generic.ICollection<IAnlMdtNumzus>.Add(IAnlMdtNumzus item) {
            base.Add((AnlMdtNumzus)item);
        }

        void System.Collections.Generic.ICollection<IAnlMdtNumzus>.Clear() {
            base.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlMdtNumzus>.Contains(IAnlMdtNumzus item) {
            Torderel.Framework.Data.Daly.DataObjects.IDataObject dataObject = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
            if (dataObject == null)
                return false;
            return base.Contains(dataObject);
        }

        void System.Collections.Generic.ICollection<IAnlMdtNumzus>.CopyTo(IAnlMdtNumzus[] array, int arrayIndex) {
            Torderel.Framework.Data.Daly.DataObjects.IDataObject[] dataObjectArray = new Torderel.Framework.Data.Daly.DataObjects.IDataObject[base.Count];
            base.CopyTo(dataObjectArray, 0);
            System.Array.Copy(dataObjectArray, 0, array, arrayIndex, dataObjectArray.Length);
        }

        int System.Collections.Generic.ICollection<IAnlMdtNumzus>.Count {
            get {
                return base.Count;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlMdtNumzus>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlMdtNumzus>.Remove(IAnlMdtNumzus item) {
            Torderel.Framework.Data.Daly.DataObjects.IDataObject dataObject = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
            if (dataObject == null)
                return false;
            int index = base.IndexOf(dataObject);
            if (index > -1) {
                base.RemoveAt(index);
                return true;
            }
            else
                return false;
        }

        System.Collections.Generic.IEnumerator<IAnlMdtNumzus> System.Collections.Generic.IEnumerable<IAnlMdtNumzus>.GetEnumerator() {
            for (int index = 0; (index < this.Count); index = (index + 1)) {
                yield return this[index];
            }
        }
    }
}
