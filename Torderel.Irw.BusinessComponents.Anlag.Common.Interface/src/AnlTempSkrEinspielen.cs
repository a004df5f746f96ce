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
    /// This class represents the properties of table "AnlTempSkrEinspielen".
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias = "AnlTempSkrEinspielen"), Serializable]
    public sealed class AnlTempSkrEinspielen : MappedDataObjectBase, IAnlTempSkrEinspielen, IBaseObject
    {
    #region Constructors

        [DataObjectCreator]
        public static AnlTempSkrEinspielen Create(DataRow dataContainer, string typeName)
        {
            return new AnlTempSkrEinspielen(false) {DataContainer = dataContainer, TypeName = typeName};
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AnlTempSkrEinspielen"/> class.
        /// </summary>
        public AnlTempSkrEinspielen()
            : this(true)
        {
        }

        internal AnlTempSkrEinspielen(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject creationTemplate = DataObject.CreateDataObject(null, "AnlTempSkrEinspielen", false);
                DataContainer = creationTemplate.DataContainer;
                TypeName = creationTemplate.TypeName;
                IsNew = creationTemplate.IsNew;
                IsNewItemAdded = creationTemplate.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlTempSkrEinspielen"/> from
        /// an existing <see cref="System.Data.DataRow"/>.
        /// </summary>
        public AnlTempSkrEinspielen(DataRow data) : base(data, "AnlTempSkrEinspielen") { }

        private AnlTempSkrEinspielen(SerializationInfo info, StreamingContext context) : base(info, context) { }
    #endregion

    #region Properties

        /// <summary>
        /// Gets or sets property "ConnectionId", which is mapped to
        /// column "ConnectionId" in table "AnlTempSkrEinspielen".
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
        /// Gets or sets property "SkrNr", which is mapped to
        /// column "SkrNr" in table "AnlTempSkrEinspielen".
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification = "Generated code is not verified.")]
        public short SkrNr
        {
            get { return (short)GetPropertyValue(1); }
            set { SetPropertyValue(1, value); }
        }

        /// <summary>
        /// Gets or sets property "Jahr", which is mapped to
        /// column "Jahr" in table "AnlTempSkrEinspielen".
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification = "Generated code is not verified.")]
        public short Jahr
        {
            get { return (short)GetPropertyValue(2); }
            set { SetPropertyValue(2, value); }
        }

        /// <summary>
        /// Gets or sets property "DelVersion", which is mapped to
        /// column "DelVersion" in table "AnlTempSkrEinspielen".
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "int", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "int", Justification = "Generated code is not verified.")]
        public int DelVersion
        {
            get { return (int)GetPropertyValue(3); }
            set { SetPropertyValue(3, value); }
        }

        /// <summary>
        /// Gets or sets property "KontoNr", which is mapped to
        /// column "KontoNr" in table "AnlTempSkrEinspielen".
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "int", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "int", Justification = "Generated code is not verified.")]
        public int KontoNr
        {
            get { return (int)GetPropertyValue(4); }
            set { SetPropertyValue(4, value); }
        }

        /// <summary>
        /// Gets or sets property "TextAnz", which is mapped to
        /// column "TextAnz" in table "AnlTempSkrEinspielen".
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification = "Generated code is not verified.")]
        public short TextAnz
        {
            get { return (short)GetPropertyValue(5); }
            set { SetPropertyValue(5, value); }
        }

        /// <summary>
        /// Gets or sets property "KontoBez1", which is mapped to
        /// column "KontoBez1" in table "AnlTempSkrEinspielen".
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "string", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "string", Justification = "Generated code is not verified.")]
        public string KontoBez1
        {
            get { return (string)GetPropertyValue(6); }
            set { SetPropertyValue(6, value); }
        }

        /// <summary>
        /// Gets or sets property "KontoBez2", which is mapped to
        /// column "KontoBez2" in table "AnlTempSkrEinspielen".
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "string", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "string", Justification = "Generated code is not verified.")]
        public string KontoBez2
        {
            get { return (string)GetPropertyValue(7); }
            set { SetPropertyValue(7, value); }
        }
    #endregion

    #region Remoting Methods
        IAnlTempSkrEinspielen IAnlTempSkrEinspielen.Clone()
        {
            return (IAnlTempSkrEinspielen)Clone();
        }

        IAnlTempSkrEinspielen IAnlTempSkrEinspielen.Copy()
        {
            return (IAnlTempSkrEinspielen)Copy();
        }

        bool IAnlTempSkrEinspielen.Equals(IAnlTempSkrEinspielen obj)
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
            AnlTempSkrEinspielen clone = new AnlTempSkrEinspielen(CreateContainer());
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
            AnlTempSkrEinspielen copy = new AnlTempSkrEinspielen(CreateContainer());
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
            return AnlTempSkrEinspielenConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Returns the index of a property identified by its name
        /// </summary>
        public override int IndexFromName(string propertyName)
        {
            return AnlTempSkrEinspielenConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Returns the values of this instance as an object array
        /// </summary>
        public override object[] ToArray()
        {
            return new object[]{ConnectionId, SkrNr, Jahr, DelVersion, KontoNr, TextAnz, KontoBez1, KontoBez2};
        }

        StringCollection IBaseObject.GetPropertyNames()
        {
            return GetPropertyNames();
        }
    }
}
