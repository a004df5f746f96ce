using System;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias = "AnlAhkAbzBew")]
    [Serializable]
    public sealed class AnlAhkAbzBew : MappedDataObjectBase, IAnlAhkAbzBew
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
        public static AnlAhkAbzBew Create(System.Data.DataRow dataContainer, String typeName)
        {
            return new AnlAhkAbzBew(false)
            {
                DataContainer = dataContainer,
                TypeName = typeName,
            };
        }

        /// <summary>
        /// <p lang="de">
        /// Erzeugt eine neue Instanz der Klasse AnlAhkAbzBew-Klasse.
        /// </p>
        /// </summary>
        public AnlAhkAbzBew() : this(true) { }

        internal AnlAhkAbzBew(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject newObject = DataObject.CreateDataObject(null, "AnlAhkAbzBew", false);
                this.DataContainer = newObject.DataContainer;
                this.TypeName = newObject.TypeName;
                this.IsNew = newObject.IsNew;
                this.IsNewItemAdded = newObject.IsNewItemAdded;
            }
        }

        /// <summary>
        /// <p lang="de">
        /// Erzeugt eine neue Instanz der Klasse AnlAhkAbzBew-Klasse.
        /// </p>
        /// </summary>
        /// <param name="data">
        /// <p lang="de">
        /// Datenzeile der Instanzdaten.
        /// </p>
        /// </param>
        public AnlAhkAbzBew(System.Data.DataRow data)
            : base(data, "AnlAhkAbzBew")
        {
            // empty
        }

        private AnlAhkAbzBew(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #region Properties

        public int MdtId
        {
            get
            {
                return (int)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.MdtId);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.MdtId, value);
            }
        } // of property MdtId

        public short Bereich
        {
            get
            {
                return (short)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.Bereich);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.Bereich, value);
            }
        } // of property Bereich

        public int WgId
        {
            get
            {
                return (int)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.WgId);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.WgId, value);
            }
        } // of property WgId

        public DateTime BewegDatum
        {
            get
            {
                return (DateTime)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.BewegDatum);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.BewegDatum, value);
            }
        } // of property BewegDatum

        public short BewegArtNr
        {
            get
            {
                return (short)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.BewegArtNr);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.BewegArtNr, value);
            }
        } // of property BewegArtNr

        public short IntNrBeweg
        {
            get
            {
                return (short)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.IntNrBeweg);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.IntNrBeweg, value);
            }
        } // of property IntNrBeweg

        public short AhkAbzId
        {
            get
            {
                return (short)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.AhkAbzId);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.AhkAbzId, value);
            }
        } // of property AhkAbzId

        public object F_AhkAbzugNiag
        {
            get
            {
                return (object)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.F_AhkAbzugNiag);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.F_AhkAbzugNiag, value);
            }
        } // of property F_AhkAbzugNiag

        public object F_AhkAbzugErmit
        {
            get
            {
                return (object)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.F_AhkAbzugErmit);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.F_AhkAbzugErmit, value);
            }
        } // of property F_AhkAbzugErmit

        public object F_AhkAbzugErst
        {
            get
            {
                return (object)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.F_AhkAbzugErst);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.F_AhkAbzugErst, value);
            }
        } // of property F_AhkAbzugErst

        public object F_AhkAbzugVmst
        {
            get
            {
                return (object)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.F_AhkAbzugVmst);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.F_AhkAbzugVmst, value);
            }
        } // of property F_AhkAbzugVmst

        public decimal? AhkAbzugErst
        {
            get
            {
                return (decimal?)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.AhkAbzugErst);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.AhkAbzugErst, value);
            }
        } // of property AhkAbzugErst

        public decimal? AhkAbzugNiag
        {
            get
            {
                return (decimal?)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.AhkAbzugNiag);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.AhkAbzugNiag, value);
            }
        } // of property AhkAbzugNiag

        public decimal? AhkAbzugVmst
        {
            get
            {
                return (decimal?)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.AhkAbzugVmst);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.AhkAbzugVmst, value);
            }
        } // of property AhkAbzugVmst

        public decimal? AABilMoGGewinn
        {
            get
            {
                return (decimal?)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.AABilMoGGewinn);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.AABilMoGGewinn, value);
            }
        } // of property AABilMoGGewinn

        public decimal? AABilMoGErtrag
        {
            get
            {
                return (decimal?)this.GetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.AABilMoGErtrag);
            }
            set
            {
                SetPropertyValue((int)AnlAhkAbzBewConstants.PropertiesEnum.AABilMoGErtrag, value);
            }
        } // of property AABilMoGErtrag


        #endregion
        #region Interface methods.

        /// <summary>
        ///  Clones the actual  instance.
        /// </summary>
        IAnlAhkAbzBew IAnlAhkAbzBew.Clone()
        {
            return (IAnlAhkAbzBew)this.Clone();
        }


        /// <summary>
        /// <p lang="de">Gibt eine neue Instanz der Klasse als tiefe Kopie der Instanz zurück.</p>
        /// <p>
        ///   <inlinecode>
        ///     <code language="csharp">
        /// instance = (IAnlAhkAbzBew)instance.Copy();   </code>
        ///   </inlinecode>
        /// </p>
        /// <p xml:lang="en">Returns the deep copy of the current instance as a new instance.</p>
        /// <p>
        ///   <inlinecode>
        ///     <code language="csharp">
        /// instance = (IAnlAhkAbzBew)instance.Copy();   </code>
        ///   </inlinecode>
        /// </p>
        /// </summary>
        IAnlAhkAbzBew IAnlAhkAbzBew.Copy()
        {
            return (IAnlAhkAbzBew)this.Copy();
        }

        /// <summary>
        /// <p lang="de">Überprüft, ob die aktuelle Instanz (<inlinecode><em>this</em></inlinecode> in C#,
        /// <inlinecode><em>Me</em></inlinecode> in Visual Basic .NET) auf dasselbe Objekt verweist.</p>
        /// <p xml:lang="en">Compares the instance object with another object.</p>
        /// </summary>
        Boolean IAnlAhkAbzBew.Equals(IAnlAhkAbzBew obj)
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
            var result = new AnlAhkAbzBew(this.CreateContainer());
            result.InitClone();
            result.CopyAllProperties(this);
            return result;
        }

        /// <summary>
        /// Copy the DataObject
        /// </summary>
        public override IDataObject Copy()
        {
            var result = new AnlAhkAbzBew(this.CreateContainer());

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
            return AnlAhkAbzBewConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Returns the properties index
        /// </summary>
        public override int IndexFromName(string propertyName)
        {
            return AnlAhkAbzBewConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Returns a property values as object-array
        /// </summary>
        public override object[] ToArray()
        {
            return new object[]{
                   this.MdtId,
                   this.Bereich,
                   this.WgId,
                   this.BewegDatum,
                   this.BewegArtNr,
                   this.IntNrBeweg,
                   this.AhkAbzId,
                   this.F_AhkAbzugNiag,
                   this.F_AhkAbzugErmit,
                   this.F_AhkAbzugErst,
                   this.F_AhkAbzugVmst,
                   this.AhkAbzugErst,
                   this.AhkAbzugNiag,
                   this.AhkAbzugVmst,
                   this.AABilMoGGewinn,
                   this.AABilMoGErtrag
                   };
        }


        System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
        {
            return this.GetPropertyNames();
        }

        #endregion
    } // of class AnlAhkAbzBew.
}
