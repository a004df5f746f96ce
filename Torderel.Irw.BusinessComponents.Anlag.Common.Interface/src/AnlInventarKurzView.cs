/*
 * Maps one row of the AnlInventarKurzView data to seven typed properties, each read and written by
 * a fixed position through GetPropertyValue and SetPropertyValue. An entry is created either from
 * scratch, adopting the container and new-row flags of an object from DataObject.CreateDataObject,
 * or around an existing DataRow. Clone and Copy give each duplicate its own container from
 * CreateContainer before copying values. NameFromIndex, IndexFromName and ToArray depend on the
 * same position order as the properties.
 */
#pragma warning disable RCS1148 // Use a using block instead of calling 'Dispose'.
using System;
using System.Collections.Specialized;
using System.Data;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region AnlInventarKurzView
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    [global::System.SerializableAttribute()]
    [global::Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias = "AnlInventarKurzView")]
    public sealed class AnlInventarKurzView : MappedDataObjectBase, IAnlInventarKurzView
    {
        /// <summary>
        /// Uses the false path so no container is created, then takes the given row and type name
        /// unchecked.
        /// </summary>
        [DataObjectCreator]
        public static AnlInventarKurzView Create(DataRow dataContainer, string typeName)
        {
            return new AnlInventarKurzView(false) { DataContainer = dataContainer, TypeName = typeName };
        }

        public AnlInventarKurzView()
            : this(true)
        {

        }
        /// <summary>
        /// With true, the entry takes the container, type name and IsNew and IsNewItemAdded flags
        /// from a new generic data object of this alias; with false, these are left for the caller
        /// to assign.
        /// </summary>
        internal AnlInventarKurzView(bool createFromScratch)
        {
            if (createFromScratch)
            {
                var obj = DataObject.CreateDataObject(null, "AnlInventarKurzView", false);
                this.DataContainer = obj.DataContainer;
                this.TypeName = obj.TypeName;
                this.IsNew = obj.IsNew;
                this.IsNewItemAdded = obj.IsNewItemAdded;
            }
        }

        public AnlInventarKurzView(DataRow data)
            : base(data, "AnlInventarKurzView")
        {

        }

        /// <summary>
        /// For serialization 
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        private AnlInventarKurzView(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #region IAnlInventarKurzView Members

        /// <summary>
        /// Positions 0 to 6 follow declaration order. The int and short getters unbox directly, so
        /// a null or a differently boxed value from GetPropertyValue throws.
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
        public int KontoNr
        {
            get { return (int)base.GetPropertyValue(4); }
            set { base.SetPropertyValue(4, value); }
        }
        /// <summary>
        /// The string casts accept null, so an empty column value comes back as null, whereas the
        /// numeric properties above would throw.
        /// </summary>
        public string InventarNr
        {
            get { return (string)base.GetPropertyValue(5); }
            set { base.SetPropertyValue(5, value); }
        }
        public string InventarBez
        {
            get { return (string)base.GetPropertyValue(6); }
            set { base.SetPropertyValue(6, value); }
        }
        #endregion

        #region IAnlInventarKurzView Members

        IAnlInventarKurzView IAnlInventarKurzView.Clone()
        {
            return (IAnlInventarKurzView)this.Clone();
        }

        IAnlInventarKurzView IAnlInventarKurzView.Copy()
        {
            return (IAnlInventarKurzView)this.Copy();
        }

        /// <summary>
        /// Forwards to the object-level Equals of the base class.
        /// </summary>
        bool IAnlInventarKurzView.Equals(IAnlInventarKurzView obj)
        {
            return Equals(obj);
        }

        #endregion

        public override IDataObject Clone()
        {
            AnlInventarKurzView obj = new AnlInventarKurzView(this.CreateContainer());
            obj.InitClone();
            obj.CopyAllProperties(this);
            return obj;
        }

        /// <summary>
        /// Copy matches Clone step by step, including InitClone before the values are copied, and
        /// then adds CopyAllDataProperties.
        /// </summary>
        public override IDataObject Copy()
        {
            AnlInventarKurzView obj = new AnlInventarKurzView(this.CreateContainer());
            obj.InitClone();
            obj.CopyAllProperties(this);
            obj.CopyAllDataProperties(this);
            return obj;
        }

        public override string NameFromIndex(int propertyIndex)
        {
            return AnlInventarKurzViewConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlInventarKurzViewConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Slot n of the result holds the property at position n, from MdtId at 0 to InventarBez at
        /// 6.
        /// </summary>
        public override object[] ToArray()
        {
            return new object[] { MdtId, Bereich, WjId, WgId, KontoNr, InventarNr, InventarBez, };
        }

        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }
    }
    #endregion
}

#pragma warning restore RCS1148 // Use a using block instead of calling 'Dispose'.
