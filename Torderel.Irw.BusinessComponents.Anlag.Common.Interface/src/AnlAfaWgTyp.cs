using System;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// <p xml:lang="de">
    /// Konstante der Abschreibung / Sonderabschreibung für eine Wirtschaftsgüterkategorie
    /// </p>
    /// <p xml:lang="en">
    /// Depreciation / special depreciation constants for an asset category
    /// </p>
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias = "AnlAfaWgTyp")]
    [Serializable]
    public sealed class AnlAfaWgTyp : MappedDataObjectBase, IAnlAfaWgTyp
    {
        /// <summary>
        /// <p lang="de">
        /// Erzeugt ein neues Objekt auf Basis des übergebenen Datenobjektcontainers.
        /// </p>
        /// </summary>
        /// <param name="dataContainer">
        /// <p lang="de">
        /// Enthält alle für die Erstellung der Datenobjektinstanz benötigten Daten.
        /// </p>
        /// </param>
        /// <param name="typeName">
        /// <p lang="de">
        /// Der Typbezeichner.
        /// </p>
        /// </param>
        [DataObjectCreatorAttribute()]
        public static AnlAfaWgTyp Create(System.Data.DataRow dataContainer, String typeName)
        {
            return new AnlAfaWgTyp(false)
            {
                DataContainer = dataContainer,
                TypeName = typeName,
            };
        }

        /// <summary>
        /// <p lang="de">
        /// Erzeugt eine neue Instanz der Klasse AnlAfaWgTyp-Klasse.
        /// </p>
        /// </summary>
        public AnlAfaWgTyp() : this(true) { }

        internal AnlAfaWgTyp(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject newObject = DataObject.CreateDataObject(null, "AnlAfaWgTyp", false);
                this.DataContainer = newObject.DataContainer;
                this.TypeName = newObject.TypeName;
                this.IsNew = newObject.IsNew;
                this.IsNewItemAdded = newObject.IsNewItemAdded;
            }
        }

        /// <summary>
        /// <p lang="de">
        /// Erzeugt eine neue Instanz der Klasse AnlAfaWgTyp-Klasse.
        /// </p>
        /// </summary>
        /// <param name="data">
        /// <p lang="de">
        /// Datenzeile der Instanzdaten.
        /// </p>
        /// </param>
        public AnlAfaWgTyp(System.Data.DataRow data)
            : base(data, "AnlAfaWgTyp")
        {
            // empty
        }

        private AnlAfaWgTyp(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #region Properties

        public int AfaTabNr
        {
            get
            {
                return (int)this.GetPropertyValue((int)AnlAfaWgTypConstants.PropertiesEnum.AfaTabNr);
            }
            set
            {
                SetPropertyValue((int)AnlAfaWgTypConstants.PropertiesEnum.AfaTabNr, value);
            }
        } // of property AfaTabNr


        public string WgTypNr
        {
            get
            {
                return (string)this.GetPropertyValue((int)AnlAfaWgTypConstants.PropertiesEnum.WgTypNr);
            }
            set
            {
                SetPropertyValue((int)AnlAfaWgTypConstants.PropertiesEnum.WgTypNr, value);
            }
        } // of property WgTypNr


        public int? Nd
        {
            get
            {
                return (int?)this.GetPropertyValue((int)AnlAfaWgTypConstants.PropertiesEnum.Nd);
            }
            set
            {
                SetPropertyValue((int)AnlAfaWgTypConstants.PropertiesEnum.Nd, value);
            }
        } // of property Nd


        public string WgTypBez
        {
            get
            {
                return (string)this.GetPropertyValue((int)AnlAfaWgTypConstants.PropertiesEnum.WgTypBez);
            }
            set
            {
                SetPropertyValue((int)AnlAfaWgTypConstants.PropertiesEnum.WgTypBez, value);
            }
        } // of property WgTypBez


        public int? NdBis
        {
            get
            {
                return (int?)this.GetPropertyValue((int)AnlAfaWgTypConstants.PropertiesEnum.NdBis);
            }
            set
            {
                SetPropertyValue((int)AnlAfaWgTypConstants.PropertiesEnum.NdBis, value);
            }
        } // of property NdBis


        public decimal? AfaProz
        {
            get
            {
                return (decimal?)this.GetPropertyValue((int)AnlAfaWgTypConstants.PropertiesEnum.AfaProz);
            }
            set
            {
                SetPropertyValue((int)AnlAfaWgTypConstants.PropertiesEnum.AfaProz, value);
            }
        } // of property AfaProz


        public decimal? AfaProzBis
        {
            get
            {
                return (decimal?)this.GetPropertyValue((int)AnlAfaWgTypConstants.PropertiesEnum.AfaProzBis);
            }
            set
            {
                SetPropertyValue((int)AnlAfaWgTypConstants.PropertiesEnum.AfaProzBis, value);
            }
        } // of property AfaProzBis


        #endregion
        #region Interface methods.

        /// <summary>
        ///  Clones the actual  instance.
        /// </summary>
        IAnlAfaWgTyp IAnlAfaWgTyp.Clone()
        {
            return (IAnlAfaWgTyp)this.Clone();
        }


        /// <summary>
        /// <p lang="de">Gibt eine neue Instanz der Klasse als tiefe Kopie der Instanz zurück.</p>
        /// <p>
        ///   <inlinecode>
        ///     <code language="csharp">
        ///instance = (IAnlAfaWgTyp)instance.Copy();   </code>
        ///   </inlinecode>
        /// </p>
        /// <p xml:lang="en">Returns the deep copy of the current instance as a new instance.</p>
        /// <p>
        ///   <inlinecode>
        ///     <code language="csharp">
        ///instance = (IAnlAfaWgTyp)instance.Copy();   </code>
        ///   </inlinecode>
        /// </p>
        /// </summary>
        IAnlAfaWgTyp IAnlAfaWgTyp.Copy()
        {
            return (IAnlAfaWgTyp)this.Copy();
        }

        /// <summary>
        /// <p lang="de">Überprüft, ob die aktuelle Instanz (<inlinecode><em>this</em></inlinecode> in C#,
        /// <inlinecode><em>Me</em></inlinecode> in Visual Basic .NET) auf dasselbe Objekt verweist.</p>
        /// <p xml:lang="en">Compares the instance object with another object.</p>
        /// </summary>
        Boolean IAnlAfaWgTyp.Equals(IAnlAfaWgTyp obj)
        {
            return this.Equals((Object)obj);
        }

        #endregion
        #region DataObject methods.

        /// <summary>
        /// Clones the DataObject
        /// </summary>
        public override IDataObject Clone()
        {
            var result = new AnlAfaWgTyp(this.CreateContainer());
            result.InitClone();
            result.CopyAllProperties(this);
            return result;
        }

        /// <summary>
        /// Copy the DataObject
        /// </summary>
        public override IDataObject Copy()
        {
            var result = new AnlAfaWgTyp(this.CreateContainer());

            result.InitClone();
            result.CopyAllProperties(this);
            result.CopyAllDataProperties(this);

            return result;
        }

        /// <summary>
        /// Returns the properties name
        /// </summary>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlAfaWgTypConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Returns the properties index
        /// </summary>
        public override int IndexFromName(string propertyName)
        {
            return AnlAfaWgTypConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Returns a property values as object-array
        /// </summary>
        public override object[] ToArray()
        {
            return new object[]{
                   this.AfaTabNr,
                   this.WgTypNr,
                   this.Nd,
                   this.WgTypBez,
                   this.NdBis,
                   this.AfaProz,
                   this.AfaProzBis
                   };
        }


        System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
        {
            return this.GetPropertyNames();
        }

        #endregion

    } // of class AnlAfaWgTyp.
}
