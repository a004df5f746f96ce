/*
 * Represents one filter-package row as a typed data object: every property reads or writes one
 * slot of the underlying data container by fixed index, from MdtId at 0 through Filterwert at 6.
 * Objects come from the static Create factory, which binds an existing DataRow; from the public
 * constructor, which takes over a container freshly made by DataObject.CreateDataObject; or from
 * the serialization constructor. Clone and Copy place a new object on a container from
 * CreateContainer, call InitClone and copy properties, and Copy also copies data properties.
 * Lookups between names and indices go to AnlAuswFilterPaketConstants, so its layout and the
 * indices here have to stay in step.
 */
using System;
using System.Collections.Specialized;
using Torderel.Framework.Data;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.Data.Daly.DataObjects;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// DataObject AnlAuswFilterPaket = Filterpaket.
    /// </summary>
    [global::System.Serializable()]
    [Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias="AnlAuswFilterPaket")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public sealed class AnlAuswFilterPaket : Torderel.Irw.Kernel.MappedDataObjectBase, Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket {
        
        #region AnlAuswFilterPaket constructors
        
        /// <summary>
        /// DataObjectCreator.
        /// </summary>
        /// <param name="dataContainer"></param>
        /// <param name="typeName"></param>
        [Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute]
        public static Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaket Create(System.Data.DataRow dataContainer, string typeName) {
            // The false flag skips the temporary DataObject in the internal constructor because
            // the given row replaces the container at once. TypeName comes from the caller and is
            // not forced to AnlAuswFilterPaket.
            Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaket newObject = new Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaket(false);
            newObject.DataContainer = dataContainer;
            newObject.TypeName = typeName;
            return newObject;
        }
        
        /// <summary>
        /// Create a new DataObject from scratch.
        /// </summary>
        public AnlAuswFilterPaket() : this(true) {
        }

        /// <summary>
        /// With true, a temporary DataObject is made only so its container, its type name and its
        /// IsNew and IsNewItemAdded flags can be taken over. With false nothing is set, and
        /// DataContainer stays unset until a caller assigns it, as Create does right after.
        /// </summary>
        internal AnlAuswFilterPaket(global::System.Boolean createFromScratch) {
            if ((createFromScratch == true)) {
                Torderel.Framework.Data.Daly.DataObjects.DataObject newObject = Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlAuswFilterPaket", false);
                this.DataContainer = newObject.DataContainer;
                this.TypeName = newObject.TypeName;
                this.IsNew = newObject.IsNew;
                this.IsNewItemAdded = newObject.IsNewItemAdded;
            }
        }
        
        /// <summary>
        /// Creates an instance from a dataContainer. e.g. search results.
        /// </summary>
        /// <param name="data"></param>
        public AnlAuswFilterPaket(System.Data.DataRow data) : 
                base(data, "AnlAuswFilterPaket") {
        }

        /// <summary>
        /// Constructor for serialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        private AnlAuswFilterPaket(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
       
        #endregion

        /// <summary>
        /// MdtId = MdtId.
        /// </summary>
        public global::System.Int32 MdtId {
            get {
                // Unboxing needs the stored value to be exactly an Int32. DBNull, or a boxed value
                // of another numeric type in slot 0, throws InvalidCastException rather than
                // converting.
                return ((global::System.Int32)(this.GetPropertyValue(0)));
            }

            set {
                this.SetPropertyValue(0, value);
            }
        }
        
        
        /// <summary>
        /// PaketId = PaketId.
        /// </summary>
        public global::System.Int16 PaketId {
            get {
                // Slot 1 must hold a boxed Int16; for example, 5 stored as an int fails the unbox
                // even though the number fits. The same holds for the other Int16 slots 2, 3 and
                // 4.
                return ((global::System.Int16)(this.GetPropertyValue(1)));
            }

            set {
                this.SetPropertyValue(1, value);
            }
        }
        
        
        /// <summary>
        /// PaketLfdNr = PaketLfdNr.
        /// </summary>
        public global::System.Int16 PaketLfdNr {
            get {
                return ((global::System.Int16)(this.GetPropertyValue(2)));
            }

            set {
                this.SetPropertyValue(2, value);
            }
        }
        
        
        /// <summary>
        /// FNr = FNr.
        /// </summary>
        public global::System.Int16 FNr {
            get {
                return ((global::System.Int16)(this.GetPropertyValue(3)));
            }

            set {
                this.SetPropertyValue(3, value);
            }
        }
        
        
        /// <summary>
        /// FilterLfdNr = Laufende Nummer innerhalb des Paketes je FNr.
        /// </summary>
        public global::System.Int16 FilterLfdNr {
            get {
                return ((global::System.Int16)(this.GetPropertyValue(4)));
            }

            set {
                this.SetPropertyValue(4, value);
            }
        }
        
        
        /// <summary>
        /// FeldNr = FeldNr.
        /// </summary>
        public global::System.Int32 FeldNr {
            get {
                return ((global::System.Int32)(this.GetPropertyValue(5)));
            }

            set {
                this.SetPropertyValue(5, value);
            }
        }
        
        
        /// <summary>
        /// Filterwert = Filterwert.
        /// </summary>
        public global::System.String Filterwert {
            get {
                // A reference cast is used, so null in slot 6 comes back as null, whereas DBNull
                // throws InvalidCastException.
                return ((global::System.String)(this.GetPropertyValue(6)));
            }

            set {
                this.SetPropertyValue(6, value);
            }
        }
        
        
        #region IAnlAuswFilterPaket Members

        /// <summary>
        /// Clone - see base implementation
        /// </summary>
        Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket.Clone() {
            // this.Clone() binds to the public override returning IDataObject. The cast always
            // succeeds because that override always builds an AnlAuswFilterPaket, and Copy below
            // works the same way.
            return ((Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket)(this.Clone()));
        }
        
        /// <summary>
        /// Copy - see base implementation
        /// </summary>
        Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket.Copy() {
            return ((Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket)(this.Copy()));
        }

        /// <summary>
        /// Checks all properties and Collections for equality
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>true if object are equal</returns>
        global::System.Boolean Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket.Equals(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket obj) {
            // The cast to object selects Equals(object), so comparison follows whatever that
            // overload defines.
            return this.Equals(((global::System.Object)(obj)));
        }
        #endregion

        /// <summary>
        /// Makes a deep copy of the object. Use Copy or Clone instead.
        /// </summary>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone() {
            // InitClone is called on the new object before any property is copied into it. Copy
            // repeats these steps and then calls CopyAllDataProperties, which is the only
            // difference between the two.
            Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaket newObject = new Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaket(this.CreateContainer());
            newObject.InitClone();
            newObject.CopyAllProperties(this);
            return newObject;
        }
        
        /// <summary>
        /// Makes a new copy of the object.
        /// </summary>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy() {
            Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaket newObject = new Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaket(this.CreateContainer());
            newObject.InitClone();
            newObject.CopyAllProperties(this);
            newObject.CopyAllDataProperties(this);
            return newObject;
        }
        
        public override string NameFromIndex(int propertyIndex) {
            // Both lookups resolve through AnlAuswFilterPaketConstants, so renumbering the
            // property slots above means changing that class and ToArray to match.
            return Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaketConstants.NameFromIndex(propertyIndex);
        }
        
        public override int IndexFromName(string propertyName) {
            return Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaketConstants.IndexFromName(propertyName);
        }

		public override object[] ToArray() {
			// The order matches slot indices 0 to 6, and values are read through the typed
			// getters, so the same unboxing failures apply here.
			return new object[]{MdtId, PaketId, PaketLfdNr, FNr, FilterLfdNr, FeldNr, Filterwert};
		}
        
        #region IAnlAuswFilterPaket Members

        System.Collections.Specialized.StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames() {
            // this.GetPropertyNames() binds to the inherited public method, not to this explicit
            // IBaseObject member, so the call does not recurse.
            return this.GetPropertyNames();
        }
        
        #endregion
    }
}
