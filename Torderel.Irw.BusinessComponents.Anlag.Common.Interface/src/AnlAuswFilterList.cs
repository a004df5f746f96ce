/*
 * Keeps AnlAuswFilter items in a list whose storage and bookkeeping belong to the
 * ExtendedMappedDataObjectList base, and exposes it through IAnlAuswFilterList and through the
 * extended-list, IList, ICollection and IEnumerable interfaces typed to IAnlAuswFilter. Nearly
 * every explicit member converts the incoming interface value to AnlAuswFilter or IDataObject and
 * forwards it to the base member of the same name. The base calls the two CreateTypedDataObject
 * overrides whenever it needs an item, either blank or bound to a DataRow. Clone and Copy both
 * wrap the table returned by CloneContainer in the private constructor, and they differ only in
 * the property copies that follow.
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

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// AnlAuswFilterList is a collection of object AnlAuswFilter.
    /// </summary>
    [Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(IAnlAuswFilterList))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public sealed class AnlAuswFilterList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilter>, Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterList {
        #region AnlAuswFilterList constructors

        /// <summary>
        /// Passes the item type name and true to the base. The private constructor used by Clone
        /// and Copy passes the same name with an existing table, so both paths describe the same
        /// item type.
        /// </summary>
        public AnlAuswFilterList() : 
                base("AnlAuswFilter", true) {
        }
        
        /// <summary>
        /// Used internally. Both this method and constructor should be private
        /// </summary>
        /// <param name="data"></param>

        private AnlAuswFilterList(System.Data.DataTable data) : 
                base("AnlAuswFilter", data) {
        }

        #endregion

        /// <summary>
        /// Creates a new item.
        /// </summary>
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject() {
            // Uses the internal flag constructor rather than the parameterless one. In
            // AnlAuswFilterPaket and AnlAuswKopfFuss, the same false flag skips building a
            // container of their own.
            return new AnlAuswFilter(false);
        }
        
        /// <summary>
        /// Factory method for creating objects from a DataContainer.
        /// </summary>
        /// <param name="dataContainer"></param>
        /// <param name="typeName"></param>
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName) {
            // Binding to an existing row goes through the item's static Create factory. In
            // AnlAuswFilterPaket.Create, that factory attaches the row and the type name given by
            // the base.
            return AnlAuswFilter.Create(dataContainer, typeName);
        }
        
        #region IMass Members
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.RemoveAt(global::System.Int32 index) {
            // this.RemoveAt binds to the inherited public method, not back to this explicit
            // member, so nothing recurses. Clear, Count and IsReadOnly below forward the same way.
            this.RemoveAt(index);
        }
        
        Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.this[int index] {
            get {
                return this[index];
            }
            set {
                // The hard cast throws InvalidCastException for any IAnlAuswFilter that is not an
                // AnlAuswFilter, while null passes through. The IList indexer further down uses as
                // and stores null instead.
                this[index] = ((Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilter)(value));
            }
        }
        
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.Clear() {
            this.Clear();
        }
        
        int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.Count {
            get {
                return this.Count;
            }
        }
        
        global::System.Boolean Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.IsReadOnly {
            get {
                return this.IsReadOnly;
            }
        }
        #endregion
        
        #region IAnlAuswFilterList Members

        /// <summary>
        /// Creates a new AnlAuswFilter object.
        /// </summary>
        Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterList.NewAnlAuswFilter() {
            return this.NewObject();
        }
        
        /// <summary>
        /// Clone - see base implementation
        /// </summary>
        Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterList Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterList.Clone() {
            // this.Clone() resolves to the public override returning object. The cast cannot fail
            // because that override always builds an AnlAuswFilterList.
            return ((Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterList)(this.Clone()));
        }
        
        /// <summary>
        /// Copy - see base implementation
        /// </summary>
        Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterList Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterList.Copy() {
            return ((Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterList)(this.Copy()));
        }
        
        global::System.Boolean Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterList.Equals(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilterList obj) {
            // Casting to object makes the call bind to Equals(object), so list equality is
            // whatever that overload defines. A null argument reaches it as null.
            return this.Equals(((global::System.Object)(obj)));
        }
        #endregion

        /// <summary>
        /// Clone - see base implementation
        /// </summary>
        public override global::System.Object Clone() {
            // CloneContainer supplies the table and the private constructor wraps it.
            // CopyAllProperties then runs with false, whereas Copy passes true and also calls
            // CopyAllDataProperties.
            Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterList newObject = new Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterList(this.CloneContainer());
            newObject.CopyAllProperties(this, false);
            return newObject;
        }
        
        /// <summary>
        /// Copy - see base implementation
        /// </summary>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy() {
            Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterList newObject = new Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilterList(this.CloneContainer());
            newObject.CopyAllProperties(this, true);
            newObject.CopyAllDataProperties(this);
            return newObject;
        }
        
        #region IList<IAnlAuswFilter> Members
        
        int global::System.Collections.Generic.IList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.IndexOf(IAnlAuswFilter item) {
            // The hard cast throws InvalidCastException when item does not also implement
            // IDataObject. A null item is passed on as null, while Insert below uses as and hands
            // null to the base instead of throwing.
            return base.IndexOf((IDataObject)item);
        }
        
        void global::System.Collections.Generic.IList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.Insert(int index, IAnlAuswFilter item) {
            base.Insert(index, item as IDataObject);
        }
        
        void global::System.Collections.Generic.IList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.RemoveAt(int index) {
            base.RemoveAt(index);
        }

        IAnlAuswFilter global::System.Collections.Generic.IList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.this[int index] {
            get {
                return this[index];
            }
            set {
                this[index] = value as AnlAuswFilter;
            }
        }

        #endregion

        #region ICollection<IAnlAuswFilter> Members

        void global::System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.Add(IAnlAuswFilter item) {
            // For an IAnlAuswFilter that is not an AnlAuswFilter, the as cast yields null, and
            // that null is what base.Add receives.
            base.Add(item as Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlAuswFilter);
        }

        void global::System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.Clear() {
            base.Clear();
        }

        bool global::System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.Contains(IAnlAuswFilter item) {
            // Collection contains object only if object has been added to collections
            IDataObject dataObject = item as IDataObject;
            // A null item, or one that does not implement IDataObject, is reported absent without
            // consulting the base.
            if (dataObject == null) return false;
            return this.Contains(dataObject);
        }

        void global::System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.CopyTo(IAnlAuswFilter[] array, int arrayIndex) {
            // Example: an array of length 10 with arrayIndex 3 and 4 items gives a 4-slot buffer,
            // which is copied to array positions 3 to 6, so positions 7 to 9 keep their values.
            // Array.Copy throws when the array has too little room from arrayIndex on.
            IDataObject[] data = new IDataObject[this.Count];
            this.CopyTo(data, 0);
            Array.Copy(data, 0, array, arrayIndex, data.Length);
        }

        int global::System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.Count {
            get {
                return base.Count;
            }
        }

        bool global::System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }

        bool global::System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.Remove(IAnlAuswFilter item) {
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null) return false;
            // Only the single position IndexOf reports is removed, so an object held twice keeps
            // its other entry. A missing object gives -1 and false.
            int removeIndex = this.IndexOf(dataObject);
            if (removeIndex > -1) {
                base.RemoveAt(removeIndex);
                return true;
            }
            return false;
        }

        #endregion
		
		
		#region IEnumerable<IAnlAuswFilter> Members

        /// <summary>
        /// Returns an enumerator that can iterate through the collection.
        /// </summary>
				/// <returns>An enumerator.</returns>
				System.Collections.Generic.IEnumerator<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter> System.Collections.Generic.IEnumerable<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswFilter>.GetEnumerator() {
            // Count is read again on every step, and items are fetched by index with no
            // modification check. Removing the current item inside a foreach shifts its successor
            // into the same index, so that successor is skipped, and items added during the loop
            // are included.
            for (int index = 0; index < this.Count; index++) {
                yield return this[index];
            }
        }

        #endregion


    }
}
