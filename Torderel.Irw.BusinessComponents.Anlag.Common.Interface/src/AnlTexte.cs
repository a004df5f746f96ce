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
    /// This class represents the properties of table "AnlTexte".
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias = "AnlTexte"), Serializable]
    public sealed class AnlTexte : MappedDataObjectBase, IAnlTexte, IBaseObject
    {
    #region Constructors

        [DataObjectCreator]
        public static AnlTexte Create(DataRow dataContainer, string typeName)
        {
            return new AnlTexte(false) {DataContainer = dataContainer, TypeName = typeName};
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AnlTexte"/> class.
        /// </summary>
        public AnlTexte()
            : this(true)
        {
        }

        internal AnlTexte(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject creationTemplate = DataObject.CreateDataObject(null, "AnlTexte", false);
                DataContainer = creationTemplate.DataContainer;
                TypeName = creationTemplate.TypeName;
                IsNew = creationTemplate.IsNew;
                IsNewItemAdded = creationTemplate.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlTexte"/> from
        /// an existing <see cref="System.Data.DataRow"/>.
        /// </summary>
        public AnlTexte(DataRow data) : base(data, "AnlTexte") { }

        private AnlTexte(SerializationInfo info, StreamingContext context) : base(info, context) { }
    #endregion

    #region Properties

        /// <summary>
        /// Gets or sets property "Kennung", which is mapped to
        /// column "Kennung" in table "AnlTexte".
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "string", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "string", Justification = "Generated code is not verified.")]
        public string Kennung
        {
            get { return (string)GetPropertyValue(0); }
            set { SetPropertyValue(0, value); }
        }

        /// <summary>
        /// Gets or sets property "Nummer", which is mapped to
        /// column "Nummer" in table "AnlTexte".
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "int", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "int", Justification = "Generated code is not verified.")]
        public int Nummer
        {
            get { return (int)GetPropertyValue(1); }
            set { SetPropertyValue(1, value); }
        }

        /// <summary>
        /// Gets or sets property "Wert", which is mapped to
        /// column "Wert" in table "AnlTexte".
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "int", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "int", Justification = "Generated code is not verified.")]
        public int? Wert
        {
            get { return (int?)GetPropertyValue(2); }
            set { SetPropertyValue(2, value); }
        }

        /// <summary>
        /// Gets or sets property "TextLang", which is mapped to
        /// column "TextLang" in table "AnlTexte".
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "string", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "string", Justification = "Generated code is not verified.")]
        public string TextLang
        {
            get { return (string)GetPropertyValue(3); }
            set { SetPropertyValue(3, value); }
        }

        /// <summary>
        /// Gets or sets property "TextKurz", which is mapped to
        /// column "TextKurz" in table "AnlTexte".
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "string", Justification = "Generated code is not verified.")]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "string", Justification = "Generated code is not verified.")]
        public string TextKurz
        {
            get { return (string)GetPropertyValue(4); }
            set { SetPropertyValue(4, value); }
        }
    #endregion

    #region Remoting Methods
        IAnlTexte IAnlTexte.Clone()
        {
            return (IAnlTexte)Clone();
        }

        IAnlTexte IAnlTexte.Copy()
        {
            return (IAnlTexte)Copy();
        }

        bool IAnlTexte.Equals(IAnlTexte obj)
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
            AnlTexte clone = new AnlTexte(CreateContainer());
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
            AnlTexte copy = new AnlTexte(CreateContainer());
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
            return AnlTexteConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Returns the index of a property identified by its name
        /// </summary>
        public override int IndexFromName(string propertyName)
        {
            return AnlTexteConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Returns the values of this instance as an object array
        /// </summary>
        public override object[] ToArray()
        {
            return new object[]{Kennung, Nummer, Wert, TextLang, TextKurz};
        }

        StringCollection IBaseObject.GetPropertyNames()
        {
            return GetPropertyNames();
        }
    }
}
