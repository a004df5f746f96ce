/*
 * Maps one row of the AnlInventarKost2View data to twelve typed properties, and also defines the
 * typed list that holds such entries. Each property reads and writes its column by a fixed
 * position through GetPropertyValue and SetPropertyValue, so NameFromIndex, IndexFromName and
 * ToArray must keep that same order. An entry is built either from scratch, adopting the container
 * of an object from DataObject.CreateDataObject, or around an existing DataRow through Create or
 * the DataRow constructor. The list's row-based factory uses Create. Clone and Copy give each
 * duplicate a fresh container before copying values into it.
 */
#pragma warning disable RCS1148 // Use a using block instead of calling 'Dispose'.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

using DataObjects = Torderel.Framework.Data.Daly.DataObjects;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region AnlInventarKost2View
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    [global::System.SerializableAttribute()]
    [global::Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias = "AnlInventarKost2View")]
    public sealed class AnlInventarKost2View : MappedDataObjectBase, IAnlInventarKost2View
    {
        /// <summary>
        /// Passes false so that no container is built only to be replaced, then assigns the given
        /// row and type name as they are; typeName is not checked against the class alias.
        /// </summary>
        [DataObjectCreator]
        public static AnlInventarKost2View Create(DataRow dataContainer, string typeName)
        {
            return new AnlInventarKost2View(false) { DataContainer = dataContainer, TypeName = typeName };
        }

        public AnlInventarKost2View()
            : this(true)
        {

        }
        /// <summary>
        /// With true, the entry borrows the container, type name and IsNew and IsNewItemAdded flags
        /// of a freshly created generic data object, so it starts as a new row of this type. With
        /// false, nothing is set and the caller assigns DataContainer and TypeName itself, as
        /// Create does.
        /// </summary>
        internal AnlInventarKost2View(bool createFromScratch)
        {
            if (createFromScratch)
            {
                var obj = DataObject.CreateDataObject(null, "AnlInventarKost2View", false);
                this.DataContainer = obj.DataContainer;
                this.TypeName = obj.TypeName;
                this.IsNew = obj.IsNew;
                this.IsNewItemAdded = obj.IsNewItemAdded;
            }
        }

        public AnlInventarKost2View(DataRow data)
            : base(data, "AnlInventarKost2View")
        {

        }

        /// <summary>
        /// For serialization 
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        private AnlInventarKost2View(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region IAnlInventarKost2View Members

        /// <summary>
        /// Positions run from 0 to 11 in declaration order. The int, short and DateTime getters
        /// unbox directly, so if GetPropertyValue returns null or a value boxed as another type,
        /// such as an int for Bereich, the cast throws.
        /// </summary>
        public int MdtId
        {
            get { return (int)base.GetPropertyValue(0); }
            set { base.SetPropertyValue(0, value); }
        }
        public short Bereich
        {
            get { return (short)base.GetPropertyValue(1); }
            set { base.SetPropertyValue(1, value); }
        }
        public short WjId
        {
            get { return (short)base.GetPropertyValue(2); }
            set { base.SetPropertyValue(2, value); }
        }
        public int WgId
        {
            get { return (int)base.GetPropertyValue(3); }
            set { base.SetPropertyValue(3, value); }
        }
        public string DatumVonBis
        {
            get { return (string)base.GetPropertyValue(4); }
            set { base.SetPropertyValue(4, value); }
        }
        public DateTime DatumVon
        {
            get { return (DateTime)base.GetPropertyValue(5); }
            set { base.SetPropertyValue(5, value); }
        }
        public DateTime DatumBis
        {
            get { return (DateTime)base.GetPropertyValue(6); }
            set { base.SetPropertyValue(6, value); }
        }
        public string KostXNr
        {
            get { return (string)base.GetPropertyValue(7); }
            set { base.SetPropertyValue(7, value); }
        }
        public string Bezeichnung
        {
            get { return (string)base.GetPropertyValue(8); }
            set { base.SetPropertyValue(8, value); }
        }
        /// <summary>
        /// Anteil and Prozentsatz are nullable decimals, so a null from GetPropertyValue comes back
        /// as null instead of throwing.
        /// </summary>
        public decimal? Anteil
        {
            get { return (decimal?)base.GetPropertyValue(9); }
            set { base.SetPropertyValue(9, value); }
        }
        public decimal? Prozentsatz
        {
            get { return (decimal?)base.GetPropertyValue(10); }
            set { base.SetPropertyValue(10, value); }
        }
        public string Woher
        {
            get { return (string)base.GetPropertyValue(11); }
            set { base.SetPropertyValue(11, value); }
        }
        #endregion

        #region IAnlInventarKost2View Members

        IAnlInventarKost2View IAnlInventarKost2View.Clone()
        {
            return (IAnlInventarKost2View)this.Clone();
        }

        IAnlInventarKost2View IAnlInventarKost2View.Copy()
        {
            return (IAnlInventarKost2View)this.Copy();
        }

        /// <summary>
        /// Delegates to the object-level Equals, so the result follows whatever equality the base
        /// class provides.
        /// </summary>
        bool IAnlInventarKost2View.Equals(IAnlInventarKost2View obj)
        {
            return Equals(obj);
        }

        #endregion

        /// <summary>
        /// CreateContainer gives the duplicate its own container, and InitClone runs on the new
        /// object before any values are copied into it. Copy below repeats these steps and then
        /// adds CopyAllDataProperties.
        /// </summary>
        public override IDataObject Clone()
        {
            AnlInventarKost2View obj = new AnlInventarKost2View(this.CreateContainer());
            obj.InitClone();
            obj.CopyAllProperties(this);
            return obj;
        }

        public override IDataObject Copy()
        {
            AnlInventarKost2View obj = new AnlInventarKost2View(this.CreateContainer());
            obj.InitClone();
            obj.CopyAllProperties(this);
            obj.CopyAllDataProperties(this);
            return obj;
        }

        /// <summary>
        /// Name lookup is delegated to AnlInventarKost2ViewConstants, whose index order must agree
        /// with the positions used by the properties above.
        /// </summary>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlInventarKost2ViewConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlInventarKost2ViewConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Values are returned in position order, 0 to 11, so array slot n holds the column at
        /// position n; reading the value-type properties here can throw in the same cases as their
        /// getters.
        /// </summary>
        public override object[] ToArray()
        {
            return new object[] { MdtId, Bereich, WjId, WgId, DatumVonBis, DatumVon, DatumBis, KostXNr, Bezeichnung, Anteil, Prozentsatz, Woher, };
        }

        /// <summary>
        /// Explicit IBaseObject implementation that forwards to the inherited GetPropertyNames.
        /// </summary>
        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }
    }
    #endregion

    /// <summary>
    /// Typed list of AnlInventarKost2View entries. It adapts the generic and extended list
    /// interfaces onto the inherited members, casting arguments to the concrete class or to
    /// IDataObject.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    [IrwTypeCatalogEntryAttribute(typeof(IAnlInventarKost2ViewList))]
    public sealed class AnlInventarKost2ViewList : ExtendedMappedDataObjectList<AnlInventarKost2View>, IAnlInventarKost2ViewList
    {
        public AnlInventarKost2ViewList()
            : base("AnlInventarKost2View", true)
        {
        }

        /// <summary>
        /// Reached only from Clone and Copy, which pass the table from CloneContainer so the new
        /// list starts with the cloned rows instead of empty.
        /// </summary>
        private AnlInventarKost2ViewList(DataTable data)
            : base("AnlInventarKost2View", data)
        {
        }

        protected override DataObjects.IDataObject CreateTypedDataObject()
        {
            return new AnlInventarKost2View(false);
        }

        /// <summary>
        /// Row-based factory that wraps an existing row through AnlInventarKost2View.Create,
        /// avoiding the container that the parameterless entry constructor would create.
        /// </summary>
        protected override DataObjects.IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlInventarKost2View.Create(dataContainer, typeName);
        }

        #region IExtendedMappedDataObjectList<IAnlInventarKost2View> Members

        void IExtendedMappedDataObjectList<IAnlInventarKost2View>.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }

        IAnlInventarKost2View IExtendedMappedDataObjectList<IAnlInventarKost2View>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                // A value that is not an AnlInventarKost2View at run time throws
                // InvalidCastException here.
                this[index] = (AnlInventarKost2View)(object)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlInventarKost2View>.Clear()
        {
            this.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlInventarKost2View>.Count
        {
            get
            {
                return this.Count;
            }
        }

        bool IExtendedMappedDataObjectList<IAnlInventarKost2View>.IsReadOnly
        {
            get
            {
                return this.IsReadOnly;
            }
        }

        #endregion

        #region IAnlInventarKost2ViewList Members
        IAnlInventarKost2View IAnlInventarKost2ViewList.NewAnlInventarKost2View()
        {
            return base.NewObject();
        }
        #endregion

        #region IAnlInventarKost2ViewList Members

        IAnlInventarKost2ViewList IAnlInventarKost2ViewList.Clone()
        {
            return (IAnlInventarKost2ViewList)this.Clone();
        }

        IAnlInventarKost2ViewList IAnlInventarKost2ViewList.Copy()
        {
            return (IAnlInventarKost2ViewList)this.Copy();
        }

        bool IAnlInventarKost2ViewList.Equals(IAnlInventarKost2ViewList obj)
        {
            return Equals(obj);
        }

        #endregion

        /// <summary>
        /// Both duplicates start from CloneContainer. Clone passes false to CopyAllProperties,
        /// while Copy passes true and then also runs CopyAllDataProperties.
        /// </summary>
        public override object Clone()
        {
            var obj = new AnlInventarKost2ViewList(this.CloneContainer());
            obj.CopyAllProperties(this, false);
            return obj;
        }

        public override DataObjects.IDataObjectCollection Copy()
        {
            AnlInventarKost2ViewList obj = new AnlInventarKost2ViewList(this.CloneContainer());
            obj.CopyAllProperties(this, true);
            obj.CopyAllDataProperties(this);
            return obj;
        }

        #region IList<IAnlInventarKost2View> Members

        int System.Collections.Generic.IList<IAnlInventarKost2View>.IndexOf(IAnlInventarKost2View item)
        {
            return this.IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlInventarKost2View>.Insert(int index, IAnlInventarKost2View item)
        {
            this.Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlInventarKost2View>.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }

        IAnlInventarKost2View System.Collections.Generic.IList<IAnlInventarKost2View>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlInventarKost2View)value;
            }
        }

        #endregion

        #region ICollection<IAnlInventarKost2View> Members

        void System.Collections.Generic.ICollection<IAnlInventarKost2View>.Add(IAnlInventarKost2View item)
        {
            this.Add((AnlInventarKost2View)item);
        }

        void System.Collections.Generic.ICollection<IAnlInventarKost2View>.Clear()
        {
            this.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlInventarKost2View>.Contains(IAnlInventarKost2View item)
        {
            // A null item, or one that is not an IDataObject, is reported as absent without
            // searching.
            var castedItem = item as IDataObject;
            if (castedItem == null)
            {
                return false;
            }
            return this.Contains(castedItem);
        }

        void System.Collections.Generic.ICollection<IAnlInventarKost2View>.CopyTo(IAnlInventarKost2View[] array, int arrayIndex)
        {
            // The buffer holds exactly the items. For example, a target of length 5 with
            // arrayIndex 1 and two items gets a two-slot buffer, which is copied into positions 1
            // to 2.
            IDataObject[] tmpArray = new IDataObject[this.Count];
            this.CopyTo(tmpArray, 0);
            Array.Copy(tmpArray, 0, array, arrayIndex, tmpArray.Length);
        }

        int System.Collections.Generic.ICollection<IAnlInventarKost2View>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlInventarKost2View>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlInventarKost2View>.Remove(IAnlInventarKost2View item)
        {
            var castedItem = item as IDataObject;
            if (castedItem == null)
            {
                return false;
            }
            // Removes only the first position that IndexOf reports; -1 returns false and leaves
            // the list unchanged.
            var index = this.IndexOf(castedItem);
            if (index > -1)
            {
                this.RemoveAt(index);
                return true;
            }
            return false;
        }

        #endregion

        #region IEnumerable<IAnlInventarKost2View> Members

        System.Collections.Generic.IEnumerator<IAnlInventarKost2View> System.Collections.Generic.IEnumerable<IAnlInventarKost2View>.GetEnumerator()
        {
            // Count is checked on each step of this lazy loop, so the enumeration reflects
            // removals made while it runs.
            for (int i = 0; i < this.Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion


    }
}
#pragma warning restore RCS1148 // Use a using block instead of calling 'Dispose'.
