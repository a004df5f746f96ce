/*
 * Represents one named header/footer entry as a typed data object whose four properties, MdtId,
 * KopfId, Name and Beschreibung, map to container slots 0 to 3. An object is bound to an existing
 * DataRow through the static Create factory or the DataRow constructor, gets a fresh container
 * through the public parameterless constructor, or is rebuilt by the serialization constructor.
 * Clone and Copy build on a container from CreateContainer, call InitClone and copy properties,
 * and Copy also copies data properties. AnlAuswKopfFussConstants maps names to those slot indices
 * in both directions.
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
    /// DataObject AnlAuswKopfFuss = Kopf/Fuss.
    /// </summary>
    [global::System.Serializable()]
    [Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias="AnlAuswKopfFuss")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public sealed class AnlAuswKopfFuss : Torderel.Irw.Kernel.MappedDataObjectBase, Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswKopfFuss {
        
        #region AnlAuswKopfFuss constructors
        
        /// <summary>
        /// DataObjectCreator.
        /// </summary>
        /// <param name="dataContainer"></param>
        /// <param name="typeName"></param>
        [Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute]
        public static Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswKopfFuss Create(System.Data.DataRow dataContainer, string typeName) {
            // Constructing with false avoids making a throwaway container that the next line would
            // replace. The type name is whatever the caller passes.
            Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswKopfFuss newObject = new Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswKopfFuss(false);
            newObject.DataContainer = dataContainer;
            newObject.TypeName = typeName;
            return newObject;
        }
        
        /// <summary>
        /// Create a new DataObject from scratch.
        /// </summary>
        public AnlAuswKopfFuss() : this(true) {
        }

        /// <summary>
        /// With true, the object borrows the container, type name, IsNew and IsNewItemAdded of a
        /// temporary DataObject created for the AnlAuswKopfFuss type. With false, all of them stay
        /// unset for the caller to fill in, as Create does.
        /// </summary>
        internal AnlAuswKopfFuss(global::System.Boolean createFromScratch) {
            if ((createFromScratch == true)) {
                Torderel.Framework.Data.Daly.DataObjects.DataObject newObject = Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlAuswKopfFuss", false);
                this.DataContainer = newObject.DataContainer;
                this.TypeName = newObject.TypeName;
                // Copying IsNew and IsNewItemAdded as well makes a scratch object report the same
                // state flags as the temporary DataObject.
                this.IsNew = newObject.IsNew;
                this.IsNewItemAdded = newObject.IsNewItemAdded;
            }
        }
        
        /// <summary>
        /// Creates an instance from a dataContainer. e.g. search results.
        /// </summary>
        /// <param name="data"></param>
        public AnlAuswKopfFuss(System.Data.DataRow data) : 
                base(data, "AnlAuswKopfFuss") {
        }

        /// <summary>
        /// Constructor for serialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        private AnlAuswKopfFuss(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
       
        #endregion

        /// <summary>
        /// MdtId = MdtId.
        /// </summary>
        public global::System.Int32 MdtId {
            get {
                // Unboxing requires slot 0 to hold exactly a boxed Int32, so DBNull or a boxed
                // Int16 or Int64 throws InvalidCastException instead of converting. KopfId in slot
                // 1 follows the same rule.
                return ((global::System.Int32)(this.GetPropertyValue(0)));
            }

            set {
                this.SetPropertyValue(0, value);
            }
        }
        
        
        /// <summary>
        /// KopfId = KopfId.
        /// </summary>
        public global::System.Int32 KopfId {
            get {
                return ((global::System.Int32)(this.GetPropertyValue(1)));
            }

            set {
                this.SetPropertyValue(1, value);
            }
        }
        
        
        /// <summary>
        /// Name = Name.
        /// </summary>
        public global::System.String Name {
            get {
                // Name and Beschreibung use a reference cast: a null slot reads as null, while a
                // DBNull value throws InvalidCastException.
                return ((global::System.String)(this.GetPropertyValue(2)));
            }

            set {
                this.SetPropertyValue(2, value);
            }
        }
        
        
        /// <summary>
        /// Beschreibung = Beschreibung.
        /// </summary>
        public global::System.String Beschreibung {
            get {
                return ((global::System.String)(this.GetPropertyValue(3)));
            }

            set {
                this.SetPropertyValue(3, value);
            }
        }
        
        
        #region IAnlAuswKopfFuss Members

        /// <summary>
        /// Clone - see base implementation
        /// </summary>
        Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswKopfFuss Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswKopfFuss.Clone() {
            // this.Clone() binds to the public override, which always builds an AnlAuswKopfFuss.
            // The cast therefore cannot fail, and the explicit member does not recurse.
            return ((Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswKopfFuss)(this.Clone()));
        }
        
        /// <summary>
        /// Copy - see base implementation
        /// </summary>
        Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswKopfFuss Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswKopfFuss.Copy() {
            return ((Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswKopfFuss)(this.Copy()));
        }

        /// <summary>
        /// Checks all properties and Collections for equality
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>true if object are equal</returns>
        global::System.Boolean Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswKopfFuss.Equals(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswKopfFuss obj) {
            // The cast to object makes this call the Equals(object) overload, so the comparison
            // follows that overload.
            return this.Equals(((global::System.Object)(obj)));
        }
        #endregion

        /// <summary>
        /// Makes a deep copy of the object. Use Copy or Clone instead.
        /// </summary>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone() {
            // InitClone runs on the new object before properties are copied into it. Copy below
            // takes the same steps and additionally calls CopyAllDataProperties.
            Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswKopfFuss newObject = new Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswKopfFuss(this.CreateContainer());
            newObject.InitClone();
            newObject.CopyAllProperties(this);
            return newObject;
        }
        
        /// <summary>
        /// Makes a new copy of the object.
        /// </summary>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy() {
            Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswKopfFuss newObject = new Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswKopfFuss(this.CreateContainer());
            newObject.InitClone();
            newObject.CopyAllProperties(this);
            newObject.CopyAllDataProperties(this);
            return newObject;
        }
        
        public override string NameFromIndex(int propertyIndex) {
            // Name and index lookups both go through AnlAuswKopfFussConstants, so the slot numbers
            // used by the properties above and by ToArray have to match it.
            return Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswKopfFussConstants.NameFromIndex(propertyIndex);
        }
        
        public override int IndexFromName(string propertyName) {
            return Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswKopfFussConstants.IndexFromName(propertyName);
        }

		public override object[] ToArray() {
			// Values appear in slot order 0 to 3 and are read through the typed getters, so a
			// DBNull in an Int32 slot makes this throw too.
			return new object[]{MdtId, KopfId, Name, Beschreibung};
		}
        
        #region IAnlAuswKopfFuss Members

        System.Collections.Specialized.StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames() {
            // this.GetPropertyNames() binds to the inherited public method rather than to this
            // explicit IBaseObject member.
            return this.GetPropertyNames();
        }
        
        #endregion
    }
}
