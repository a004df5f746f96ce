using System;
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// This class represents the properties of table "AnlTempSelInventar".
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias = "AnlTempSelInventar"), Serializable]
    public sealed class AnlTempSelInventar : MappedDataObjectBase, IAnlTempSelInventar, IBaseObject
    {
    #region Constructors

        [DataObjectCreator]
        public static AnlTempSelInventar Create(DataRow dataContainer, string typeName)
        {
            return new AnlTempSelInventar(false) {DataContainer = dataContainer, TypeName = typeName};
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AnlTempSelInventar"/> class.
        /// </summary>
        public AnlTempSelInventar()
            : this(true)
        {
        }

        internal AnlTempSelInventar(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject creationTemplate = DataObject.CreateDataObject(null, "AnlTempSelInventar", false);
                DataContainer = creationTemplate.DataContainer;
                TypeName = creationTemplate.TypeName;
                IsNew = creationTemplate.IsNew;
                IsNewItemAdded = creationTemplate.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlTempSelInventar"/> from
        /// an existing <see cref="System.Data.DataRow"/>.
        /// </summary>
        public AnlTempSelInventar(DataRow data) : base(data, "AnlTempSelInventar") { }

        private AnlTempSelInventar(SerializationInfo info, StreamingContext context) : base(info, context) { }
    #endregion

    #region Properties

        /// <summary>
        /// Gets or sets property "ConnectionId", which is mapped to
        /// column "ConnectionId" in table "AnlTempSelInventar".
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "int", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "int", Justification = "Generated code is not verified.")]
        public int ConnectionId
        {
            get { return (int)GetPropertyValue(0); }
            set { SetPropertyValue(0, value); }
        }

        /// <summary>
        /// Gets or sets property "MdtId", which is mapped to
        /// column "MdtId" in table "AnlTempSelInventar".
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "int", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "int", Justification = "Generated code is not verified.")]
        public int MdtId
        {
            get { return (int)GetPropertyValue(1); }
            set { SetPropertyValue(1, value); }
        }

        /// <summary>
        /// Gets or sets property "Bereich", which is mapped to
        /// column "Bereich" in table "AnlTempSelInventar".
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification = "Generated code is not verified.")]
        public short Bereich
        {
            get { return (short)GetPropertyValue(2); }
            set { SetPropertyValue(2, value); }
        }

        /// <summary>
        /// Gets or sets property "WjId", which is mapped to
        /// column "WjId" in table "AnlTempSelInventar".
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification = "Generated code is not verified.")]
        public short WjId
        {
            get { return (short)GetPropertyValue(3); }
            set { SetPropertyValue(3, value); }
        }

        /// <summary>
        /// Gets or sets property "WgId", which is mapped to
        /// column "WgId" in table "AnlTempSelInventar".
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "int", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "int", Justification = "Generated code is not verified.")]
        public int WgId
        {
            get { return (int)GetPropertyValue(4); }
            set { SetPropertyValue(4, value); }
        }
    #endregion

    #region Remoting Methods
        IAnlTempSelInventar IAnlTempSelInventar.Clone()
        {
            return (IAnlTempSelInventar)Clone();
        }

        IAnlTempSelInventar IAnlTempSelInventar.Copy()
        {
            return (IAnlTempSelInventar)Copy();
        }

        bool IAnlTempSelInventar.Equals(IAnlTempSelInventar obj)
        {
            return Equals(obj);
        }
    #endregion


        /// <summary>
        /// Returns a copy of this instance that is independent from the old one (Cloned data container, TypeName, etc.),
        /// but copies only mapped properties.
        /// </summary>
        public override IDataObject Clone()
        {
            AnlTempSelInventar clone = new AnlTempSelInventar(CreateContainer());
            clone.InitClone();
            clone.CopyAllProperties(this);
            return clone;
        }

        /// <summary>
        /// Returns a copy of this instance that is independent from the old one (Cloned data container, TypeName, etc.).
        /// Contrary to cloning, also mapped properties that are not also Daly properties (see
        /// <see cref="MappedDataObjectBase.IsSimpleProperty"/> and 
        /// <see cref="MappedDataObjectBase.IsComplexProperty"/>) are also copied. 
        /// </summary>
        public override IDataObject Copy()
        {
            AnlTempSelInventar copy = new AnlTempSelInventar(CreateContainer());
            copy.InitClone();
            copy.CopyAllProperties(this);
            copy.CopyAllDataProperties(this);
            return copy;
        }

        /// <summary>
        /// Returns the name of the property at a specific index
        /// </summary>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlTempSelInventarConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Returns the index of a property identified by its name
        /// </summary>
        public override int IndexFromName(string propertyName)
        {
            return AnlTempSelInventarConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Returns the values of this instance as an object array
        /// </summary>
        public override object[] ToArray()
        {
            return new object[]{ConnectionId, MdtId, Bereich, WjId, WgId};
        }

        StringCollection IBaseObject.GetPropertyNames()
        {
            return GetPropertyNames();
        }
    }
}
