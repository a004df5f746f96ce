/*
 * Keeps AnlAuswFilterPaket rows in a list backed by the ExtendedMappedDataObjectList base and
 * makes them available as IAnlAuswFilterPaket through IAnlAuswFilterPaketList and the
 * extended-list, IList, ICollection and IEnumerable interfaces. Incoming interface values are
 * converted to AnlAuswFilterPaket or IDataObject and handed to the base member of the same name;
 * some conversions throw on a foreign type and others turn it into null. The base obtains its
 * items from the two CreateTypedDataObject overrides, which use the internal false-flag
 * constructor and the static Create factory of AnlAuswFilterPaket. Clone and Copy wrap the table
 * from CloneContainer in the private constructor and then copy properties.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.IO;
using Torderel.Framework.Data;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// AnlAuswFilterPaketList is a collection of object AnlAuswFilterPaket.
    /// </summary>
    [Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(IAnlAuswFilterPaketList))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public sealed class AnlAuswFilterPaketList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaket>, Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaketList {
        #region AnlAuswFilterPaketList constructors

        /// <summary>
        /// The type name given to the base here is the same one the private table constructor
        /// passes. It also matches the name AnlAuswFilterPaket uses for its own containers.
        /// </summary>
        public AnlAuswFilterPaketList() : 
                base("AnlAuswFilterPaket", true) {
        }
        
        /// <summary>
        /// Used internally. Both this method and constructor should be private
        /// </summary>
        /// <param name="data"></param>

        private AnlAuswFilterPaketList(System.Data.DataTable data) : 
                base("AnlAuswFilterPaket", data) {
        }

        #endregion

        /// <summary>
        /// Creates a new item.
        /// </summary>
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject() {
            // new AnlAuswFilterPaket(false) leaves DataContainer and TypeName unset, because the
            // false flag skips the temporary DataObject, and nothing here assigns them afterwards.
            return new AnlAuswFilterPaket(false);
        }
        
        /// <summary>
        /// Factory method for creating objects from a DataContainer.
        /// </summary>
        /// <param name="dataContainer"></param>
        /// <param name="typeName"></param>
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName) {
            // AnlAuswFilterPaket.Create uses the same false flag and then attaches the given row
            // and type name. An item made on this path is therefore bound to existing data rather
            // than to a new container.
            return AnlAuswFilterPaket.Create(dataContainer, typeName);
        }
        
        #region IMass Members
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.RemoveAt(global::System.Int32 index) {
            // this.RemoveAt binds to the inherited public RemoveAt, so this explicit member does
            // not call itself. The Clear, Count and IsReadOnly members below forward the same way.
            this.RemoveAt(index);
        }
        
        Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.this[int index] {
            get {
                return this[index];
            }
            set {
                // The explicit cast throws InvalidCastException when value is an
                // IAnlAuswFilterPaket of any other class, while null passes through. The IList
                // indexer below uses as instead.
                this[index] = ((Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaket)(value));
            }
        }
        
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.Clear() {
            this.Clear();
        }
        
        int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.Count {
            get {
                return this.Count;
            }
        }
        
        global::System.Boolean Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.IsReadOnly {
            get {
                return this.IsReadOnly;
            }
        }
        #endregion
        
        #region IAnlAuswFilterPaketList Members

        /// <summary>
        /// Creates a new AnlAuswFilterPaket object.
        /// </summary>
        Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaketList.NewAnlAuswFilterPaket() {
            return this.NewObject();
        }
        
        /// <summary>
        /// Clone - see base implementation
        /// </summary>
        Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaketList Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaketList.Clone() {
            // this.Clone() resolves to the public override returning object. Because that override
            // always constructs an AnlAuswFilterPaketList, the cast cannot fail.
            return ((Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaketList)(this.Clone()));
        }
        
        /// <summary>
        /// Copy - see base implementation
        /// </summary>
        Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaketList Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaketList.Copy() {
            // Follows the same pattern as Clone: the override returns IDataObjectCollection but
            // always an AnlAuswFilterPaketList, so the cast succeeds.
            return ((Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaketList)(this.Copy()));
        }
        
        global::System.Boolean Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaketList.Equals(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaketList obj) {
            // Binding to Equals(object) through the cast leaves list equality to whatever that
            // overload defines; null arrives unchanged.
            return this.Equals(((global::System.Object)(obj)));
        }
        #endregion

        /// <summary>
        /// Clone - see base implementation
        /// </summary>
        public override global::System.Object Clone() {
            // Compared with Copy below, Clone calls CopyAllProperties with false and skips
            // CopyAllDataProperties. Both start from the same CloneContainer table wrapped by the
            // private constructor.
            Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaketList newObject = new Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaketList(this.CloneContainer());
            newObject.CopyAllProperties(this, false);
            return newObject;
        }
        
        /// <summary>
        /// Copy - see base implementation
        /// </summary>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy() {
            Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaketList newObject = new Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaketList(this.CloneContainer());
            newObject.CopyAllProperties(this, true);
            newObject.CopyAllDataProperties(this);
            return newObject;
        }
        
        #region IList<IAnlAuswFilterPaket> Members
        
        int global::System.Collections.Generic.IList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.IndexOf(IAnlAuswFilterPaket item) {
            // The explicit cast to IDataObject throws InvalidCastException for an item that does
            // not implement it, while Insert below uses as and passes null.
            return base.IndexOf((IDataObject)item);
        }
        
        void global::System.Collections.Generic.IList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.Insert(int index, IAnlAuswFilterPaket item) {
            base.Insert(index, item as IDataObject);
        }
        
        void global::System.Collections.Generic.IList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.RemoveAt(int index) {
            base.RemoveAt(index);
        }

        IAnlAuswFilterPaket global::System.Collections.Generic.IList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.this[int index] {
            get {
                return this[index];
            }
            set {
                // An IAnlAuswFilterPaket that is not an AnlAuswFilterPaket becomes null through
                // as, and null is what gets stored at index.
                this[index] = value as AnlAuswFilterPaket;
            }
        }

        #endregion

        #region ICollection<IAnlAuswFilterPaket> Members

        void global::System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.Add(IAnlAuswFilterPaket item) {
            // as yields null for a foreign implementation, and base.Add receives that null.
            base.Add(item as Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterPaket);
        }

        void global::System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.Clear() {
            base.Clear();
        }

        bool global::System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.Contains(IAnlAuswFilterPaket item) {
            // Collection contains object only if object has been added to collections
            IDataObject dataObject = item as IDataObject;
            // Items that are null or not IDataObject answer false here without reaching the base
            // Contains.
            if (dataObject == null) return false;
            return this.Contains(dataObject);
        }

        void global::System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.CopyTo(IAnlAuswFilterPaket[] array, int arrayIndex) {
            // The buffer holds exactly the items of the list. Example: with array length 6,
            // arrayIndex 2 and 3 items, the buffer has 3 slots, so the items go to positions
            // 2 to 4 and position 5 keeps its value. An arrayIndex that leaves too little room
            // in array makes Array.Copy throw.
            IDataObject[] data = new IDataObject[this.Count];
            this.CopyTo(data, 0);
            Array.Copy(data, 0, array, arrayIndex, data.Length);
        }

        int global::System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.Count {
            get {
                return base.Count;
            }
        }

        bool global::System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }

        bool global::System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.Remove(IAnlAuswFilterPaket item) {
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null) return false;
            // There is one RemoveAt at the position IndexOf returns, so a duplicate stays in the
            // list. A result of -1 means not found and yields false.
            int removeIndex = this.IndexOf(dataObject);
            if (removeIndex > -1) {
                base.RemoveAt(removeIndex);
                return true;
            }
            return false;
        }

        #endregion
		
		
		#region IEnumerable<IAnlAuswFilterPaket> Members

        /// <summary>
        /// Returns an enumerator that can iterate through the collection.
        /// </summary>
				/// <returns>An enumerator.</returns>
				System.Collections.Generic.IEnumerator<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket> System.Collections.Generic.IEnumerable<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterPaket>.GetEnumerator() {
            // Items are yielded one at a time by index while Count is re-checked each step,
            // without any change detection. Removing the current item during a foreach moves the
            // next one into its index, so the loop skips it.
            for (int index = 0; index < this.Count; index++) {
                yield return this[index];
            }
        }

        #endregion


    }
}
