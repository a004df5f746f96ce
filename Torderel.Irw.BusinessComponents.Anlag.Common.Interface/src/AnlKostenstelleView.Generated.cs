namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;
    using System.Collections.Specialized;
    using System.Data;
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    using Torderel.Framework.Data.Daly.DataObjects;

    /// <summary>
    /// Definiert eine typsichere Datenobjektklasse für die Abbildung der Tabelle D3DBDT_ANL_KOSTENSTELLE_VIEW
    /// </summary>
    [Serializable()]
    [DBInfoAttribute(Alias = "AnlKostenstelleView")]
    [GeneratedCode("Cockpit", "")]
    public sealed class AnlKostenstelleView
        : MappedDataObjectBase, IAnlKostenstelleView
    {
        #region Create

        /// <summary>
        /// Liefert eine neue typisierte Instanz des <see cref="AnlKostenstelleView"/>.
        /// </summary>
        /// <param name="dataContainer">Der DataRow des Datensatzes.</param>
        /// <param name="typeName">Name der Daten-Tabelle.</param>
        /// <returns>Instanz des Datenobjekts.</returns>
        [DataObjectCreatorAttribute]
        public static AnlKostenstelleView Create(DataRow dataContainer, string typeName)
        {
            return new AnlKostenstelleView(false) { DataContainer = dataContainer, TypeName = typeName };
        }
        #endregion

        #region Konstructor und Dekonstructor

        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse <see cref="AnlKostenstelleView"/> mit neuem Datenspeicher.
        /// </summary>
        public AnlKostenstelleView() 
            : this(true) 
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse <see cref="AnlKostenstelleView"/>
        /// </summary>
        /// <param name="createFromScratch">false, wenn der Schema-Datenspeicher nicht erzeugt werden soll</param>
        internal AnlKostenstelleView(
            bool createFromScratch
        )
        {
            if (createFromScratch)
            {
                DataObject dataObject = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlKostenstelleView", false);
                this.DataContainer = dataObject.DataContainer;
                this.TypeName = dataObject.TypeName;
                this.IsNew = dataObject.IsNew;
                this.IsNewItemAdded = dataObject.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse <see cref="AnlKostenstelleView"/>.
        /// </summary>
        /// <param name="data">Der DataRow für den Datenspeicher.</param>
        public AnlKostenstelleView(
            DataRow data
        )
            : 
            base(data, "AnlKostenstelleView")
        {
        }

        #endregion
        
        #region Serializable

        /// <summary>
        /// Deserialisiert die Objektdaten
        /// </summary>
        /// <param name="info">Serialization-Info</param>
        /// <param name="context">Serialization-Context</param>
        private AnlKostenstelleView(SerializationInfo info, StreamingContext context)
            : 
            base(info, context)
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Typsichere Objekt-Eigenschaft &amp;mdtid.
        /// </summary>
        public Int32 MdtId
        {
            get
            {
                return (Int32)this.GetPropertyValue(0);
            }
            set
            {
                this.SetPropertyValue(0, value);
            }
        }


        /// <summary>
        /// Typsichere Objekt-Eigenschaft &amp;wjid.
        /// </summary>
        public Int16 WjId
        {
            get
            {
                return (Int16)this.GetPropertyValue(1);
            }
            set
            {
                this.SetPropertyValue(1, value);
            }
        }


        /// <summary>
        /// Typsichere Objekt-Eigenschaft &amp;wjbeginn.
        /// </summary>
        public Int32 WjBeginn
        {
            get
            {
                return (Int32)this.GetPropertyValue(2);
            }
            set
            {
                this.SetPropertyValue(2, value);
            }
        }


        /// <summary>
        /// Typsichere Objekt-Eigenschaft &amp;wjende.
        /// </summary>
        public Int32 WjEnde
        {
            get
            {
                return (Int32)this.GetPropertyValue(3);
            }
            set
            {
                this.SetPropertyValue(3, value);
            }
        }


        /// <summary>
        /// Typsichere Objekt-Eigenschaft &amp;kstnr.
        /// </summary>
        public String KstNr
        {
            get
            {
                return (String)this.GetPropertyValue(4);
            }
            set
            {
                this.SetPropertyValue(4, value);
            }
        }


        /// <summary>
        /// Typsichere Objekt-Eigenschaft &amp;kstbezk.
        /// </summary>
        public String KstBezK
        {
            get
            {
                return (String)this.GetPropertyValue(5);
            }
            set
            {
                this.SetPropertyValue(5, value);
            }
        }


        /// <summary>
        /// Typsichere Objekt-Eigenschaft &amp;kstbezl.
        /// </summary>
        public String KstBezL
        {
            get
            {
                return (String)this.GetPropertyValue(6);
            }
            set
            {
                this.SetPropertyValue(6, value);
            }
        }

        #endregion
        #region IAnlKostenstelleView Members

        /// <summary>
        /// Liefert eine typsichere flache Kopie
        /// </summary>
        /// <returns>Typisierte Kopie des Objekts</returns>
        IAnlKostenstelleView IAnlKostenstelleView.Clone()
        {
            return (IAnlKostenstelleView)((DataObject)this).Clone();
        }


        /// <summary>
        /// Liefert eine typsichere tiefe Kopie
        /// </summary>
        /// <returns>Typisierte Kopie des Objekts</returns>
        IAnlKostenstelleView IAnlKostenstelleView.Copy()
        {
            return (IAnlKostenstelleView)((DataObject)this).Copy();
        }


        /// <summary>
        /// Vergleicht dieses Objekt mit dem übergebenen Objekt.
        /// </summary>
        /// <param name='obj'>Das zu vergleichende Objekt.</param>
        /// <returns>Vergleichsergebnis</returns>
        bool IAnlKostenstelleView.Equals(IAnlKostenstelleView obj)
        {


            return this.Equals(obj);

        }
        #endregion
        #region Clone, Copy

        /// <summary>
        /// Erstellt eine flache Kopie des Objekts
        /// </summary>
        /// <returns>Objekt-Kopie</returns>
        public override IDataObject Clone()
        {
            AnlKostenstelleView clone = new AnlKostenstelleView(((DataObject)this).CreateContainer());
            ((DataObject)clone).InitClone();

            clone.CopyAllProperties((MappedDataObjectBase)this);

            return (clone);
        }

        /// <summary>
        /// Erstellt eine tiefe Kopie des Objekts
        /// </summary>
        /// <returns>Objekt-Kopie</returns>
        public override IDataObject Copy()
        {
            AnlKostenstelleView copy = new AnlKostenstelleView(((DataObject)this).CreateContainer());
            ((DataObject)copy).InitClone();

            copy.CopyAllProperties((MappedDataObjectBase)this);
            copy.CopyAllDataProperties((MappedDataObjectBase)this);

            return (copy);
        }

        #endregion

        #region Methoden für databens-like - Schema-Zugriff

        /// <summary>
        /// Liefert Schema-Information für einen Eigenschafts-Index
        /// </summary>
        /// <param name="propertyIndex">Der Eigenschafts-Index</param>
        /// <returns>Eigenschafts-Name</returns>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlKostenstelleViewConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Liefert Schema-Information für einen Eigenschafts-Name
        /// </summary>
        /// <param name="propertyName">Der Eigenschafts-Name</param>
        /// <returns>Index der Eigenschaft</returns>
        public override int IndexFromName(string propertyName)
        {
            return AnlKostenstelleViewConstants.IndexFromName(propertyName);
        }

        #endregion

        /// <summary>
        /// In ein Array konvertieren
        /// </summary>
        /// <returns>Objekt[] mit den Inhalten des Datenobjekts</returns>
        public override object[] ToArray()
        {
            return new object[7] 
            {
                this.MdtId, 
                this.WjId, 
                this.WjBeginn, 
                this.WjEnde, 
                this.KstNr, 
                this.KstBezK, 
                this.KstBezL
            };
        }

        StringCollection IBaseObject.GetPropertyNames() 
        {
            return base.GetPropertyNames();
        }
    }
}
