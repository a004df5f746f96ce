using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    ///  CREATE STATEMENT default: (see $\Tools\_SQL_Create_Statements\IRW6_ZOT\AnlZotBipoTexte.sql)
    ///  SET NOCOUNT ON
    ///  SELECT
    ///      [MDT_ID], [WJ_ID], [ZOT_NR], [BIPO_ID], [KZ_DAVON], [Ebene], [SortKey1], [SortKey2], [SortKey3], [SortKey4], [SortKey5], [BipoBez1], [BipoBez2], [BipoBez3], [BipoBez4], [BipoBez5], [BipoBez6], [BipoBez7], [BipoBez8], [BipoBez9], [BipoBez10], [Sprache],
    ///      [LastUser], [ValidFrom], [LastChange]
    ///  INTO #AnlZotBipoTexte
    ///  FROM AnlZotBipoTexte WITH (UPDLOCK, HOLDLOCK)
    /// </summary>
    ///
    [Serializable]
    [DBInfo( Alias = "AnlZotBipoTexte" )]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlZotBipoTexte : MappedDataObjectBase, IAnlZotBipoTexte
    {
        #region Static Create methods

        /// <summary>
        ///  As this class inherits from DataObject which is based on a TypedDataSet you can only
        ///  instantiate this class directly by using this create method.
        /// </summary>
        /// <param name="dataContainer">The data container for the data object</param>
        /// <param name="typeName">The type name for the data object</param>
        /// <returns>The new data object instance</returns>
        [DataObjectCreator]
        public static AnlZotBipoTexte Create(DataRow dataContainer, string typeName)
        {
            return new AnlZotBipoTexte(false)
            {
                DataContainer = dataContainer,
                TypeName = typeName
            };
        }

        #endregion // Static Create methods

        #region Constructor
        /// <summary>
        ///  Constructor for a new instance of the object. It's only for internal use! Use the AnlZotBipoTexteList
        ///  collection to work with the objects!
        /// </summary>
        public AnlZotBipoTexte()
            : this( true )
        {
        }

        /// <summary>
        /// <para>Constructor for a new instance of the object. It's only for internal use! Use the AnlZotBipoTexteList
        /// collection to work with the objects!</para>
        /// </summary>
        /// <param name="createFromScratch">Indicates whether to create a new data object or just to have the
        /// class initialized without a new data object.</param>
        internal AnlZotBipoTexte( bool createFromScratch )
        {
            if ( createFromScratch )
            {
                DataObject newDataObject = DataObject.CreateDataObject( null, "AnlZotBipoTexte", false );

                // External calls as the CreateDataObject call needs typed objects - but the constructor of
                // DataObject is finally not run so the base of this typed object isn't correctly initialized.
                DataContainer = newDataObject.DataContainer;
                TypeName = newDataObject.TypeName;
                IsNew = newDataObject.IsNew;
                IsNewItemAdded = newDataObject.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Constructor for an existing object - used by the AnlZotBipoTexteList collection
        /// </summary>
        /// <param name="data">The data to create the object from.</param>
        public AnlZotBipoTexte( DataRow data )
            : base( data, "AnlZotBipoTexte" )
        {

        }
        #endregion // Constructor

        #region De-serialization constructor
        /// <summary>
        /// De-serialization constructor for serializable classes.
        /// </summary>
        /// <param name="info">Holds all serialized data for the object.</param>
        /// <param name="context">Describes the source and destination of a given serialized stream.</param>
        private AnlZotBipoTexte( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
        }
        #endregion // De-serialization constructor

        #region Additional code

        #region Auto generated properties

        #region MdtId
        ///<summary>
        ///  MDT_ID
        ///</summary>
        public int MdtId
        {
            get
            {
                return ( int )GetPropertyValue(0);
            }
            set
            {
                SetPropertyValue(0, value );
            }
        }
        #endregion // MdtId

        #region WjId
        ///<summary>
        ///  WJ_ID
        ///</summary>
        public short WjId
        {
            get
            {
                return ( short )GetPropertyValue(1);
            }
            set
            {
                SetPropertyValue(1, value );
            }
        }
        #endregion // WjId

        #region ZotNr
        ///<summary>
        ///  ZOT_NR
        ///</summary>
        public int ZotNr
        {
            get
            {
                return ( int )GetPropertyValue(2);
            }
            set
            {
                SetPropertyValue(2, value );
            }
        }
        #endregion // ZotNr

        #region BipoId
        ///<summary>
        ///  BIPO_ID
        ///</summary>
        public short BipoId
        {
            get
            {
                return ( short )GetPropertyValue(3);
            }
            set
            {
                SetPropertyValue(3, value );
            }
        }
        #endregion // BipoId

        #region KzDavon
        ///<summary>
        ///  KZ_DAVON
        ///</summary>
        public short KzDavon
        {
            get
            {
                return ( short )GetPropertyValue(4);
            }
            set
            {
                SetPropertyValue(4, value );
            }
        }
        #endregion // KzDavon

        #region Ebene
        ///<summary>
        ///  Ebene
        ///</summary>
        public short? Ebene
        {
            get
            {
                return ( short? )GetPropertyValue(5);
            }
            set
            {
                SetPropertyValue(5, value );
            }
        }
        #endregion // Ebene

        #region SortKey1
        ///<summary>
        ///  SortKey1
        ///</summary>
        public short SortKey1
        {
            get
            {
                return ( short )GetPropertyValue(6);
            }
            set
            {
                SetPropertyValue(6, value );
            }
        }
        #endregion // SortKey1

        #region SortKey2
        ///<summary>
        ///  SortKey2
        ///</summary>
        public short SortKey2
        {
            get
            {
                return ( short )GetPropertyValue(7);
            }
            set
            {
                SetPropertyValue(7, value );
            }
        }
        #endregion // SortKey2

        #region SortKey3
        ///<summary>
        ///  SortKey3
        ///</summary>
        public short SortKey3
        {
            get
            {
                return ( short )GetPropertyValue(8);
            }
            set
            {
                SetPropertyValue(8, value );
            }
        }
        #endregion // SortKey3

        #region SortKey4
        ///<summary>
        ///  SortKey4
        ///</summary>
        public short SortKey4
        {
            get
            {
                return ( short )GetPropertyValue(9);
            }
            set
            {
                SetPropertyValue(9, value );
            }
        }
        #endregion // SortKey4

        #region SortKey5
        ///<summary>
        ///  SortKey5
        ///</summary>
        public short SortKey5
        {
            get
            {
                return ( short )GetPropertyValue(10);
            }
            set
            {
                SetPropertyValue(10, value );
            }
        }
        #endregion // SortKey5

        #region BipoBez1
        ///<summary>
        ///  BipoBez1
        ///</summary>
        public string BipoBez1
        {
            get
            {
                return ( string )GetPropertyValue(11);
            }
            set
            {
                SetPropertyValue(11, value );
            }
        }
        #endregion // BipoBez1

        #region BipoBez2
        ///<summary>
        ///  BipoBez2
        ///</summary>
        public string BipoBez2
        {
            get
            {
                return ( string )GetPropertyValue(12);
            }
            set
            {
                SetPropertyValue(12, value );
            }
        }
        #endregion // BipoBez2

        #region BipoBez3
        ///<summary>
        ///  BipoBez3
        ///</summary>
        public string BipoBez3
        {
            get
            {
                return ( string )GetPropertyValue(13);
            }
            set
            {
                SetPropertyValue(13, value );
            }
        }
        #endregion // BipoBez3

        #region BipoBez4
        ///<summary>
        ///  BipoBez4
        ///</summary>
        public string BipoBez4
        {
            get
            {
                return ( string )GetPropertyValue(14);
            }
            set
            {
                SetPropertyValue(14, value );
            }
        }
        #endregion // BipoBez4

        #region BipoBez5
        ///<summary>
        ///  BipoBez5
        ///</summary>
        public string BipoBez5
        {
            get
            {
                return ( string )GetPropertyValue(15);
            }
            set
            {
                SetPropertyValue(15, value );
            }
        }
        #endregion // BipoBez5

        #region BipoBez6
        ///<summary>
        ///  BipoBez6
        ///</summary>
        public string BipoBez6
        {
            get
            {
                return ( string )GetPropertyValue(16);
            }
            set
            {
                SetPropertyValue(16, value );
            }
        }
        #endregion // BipoBez6

        #region BipoBez7
        ///<summary>
        ///  BipoBez7
        ///</summary>
        public string BipoBez7
        {
            get
            {
                return ( string )GetPropertyValue(17);
            }
            set
            {
                SetPropertyValue(17, value );
            }
        }
        #endregion // BipoBez7

        #region BipoBez8
        ///<summary>
        ///  BipoBez8
        ///</summary>
        public string BipoBez8
        {
            get
            {
                return ( string )GetPropertyValue(18);
            }
            set
            {
                SetPropertyValue(18, value );
            }
        }
        #endregion // BipoBez8

        #region BipoBez9
        ///<summary>
        ///  BipoBez9
        ///</summary>
        public string BipoBez9
        {
            get
            {
                return ( string )GetPropertyValue(19);
            }
            set
            {
                SetPropertyValue(19, value );
            }
        }
        #endregion // BipoBez9

        #region BipoBez10
        ///<summary>
        ///  BipoBez10
        ///</summary>
        public string BipoBez10
        {
            get
            {
                return ( string )GetPropertyValue(20);
            }
            set
            {
                SetPropertyValue(20, value );
            }
        }
        #endregion // BipoBez10

        #region Sprache
        ///<summary>
        ///  Sprache
        ///</summary>
        public string Sprache
        {
            get
            {
                return ( string )GetPropertyValue(21);
            }
            set
            {
                SetPropertyValue(21, value );
            }
        }
        #endregion // Sprache

        #endregion // Auto generated properties

        #region Type conversion
        /// <summary>
        /// Creates a clone of the current AnlZotBipoTexte through casting to IAnlZotBipoTexte
        /// </summary>
        /// <returns>A clone of the current object as IAnlZotBipoTexte</returns>
        IAnlZotBipoTexte IAnlZotBipoTexte.Clone()
        {
            return ( IAnlZotBipoTexte )Clone();
        }

        /// <summary>
        /// Copies the current AnlZotBipoTexte through casting to IAnlZotBipoTexte
        /// </summary>
        /// <returns>Copy of the current object as IAnlZotBipoTexte</returns>
        IAnlZotBipoTexte IAnlZotBipoTexte.Copy()
        {
            return ( IAnlZotBipoTexte )Copy();
        }
        #endregion

        #region Equals
        /// <summary>
        /// Checks whether the given object is equal to this object or not
        /// </summary>
        /// <param name="obj">The object to check</param>
        /// <returns>True when the objects are considered to be equal or false if not</returns>
        bool IAnlZotBipoTexte.Equals( IAnlZotBipoTexte obj )
        {
            return Equals( (object) obj );
        }
        #endregion

        #region Clone
        /// <summary>
        /// Create a new object of this type and fills its properties with the same values from the
        /// current objects properties. It doesn't create a copy of the properties display values!
        /// </summary>
        /// <returns>A new AnlZotBipoTexte cloned from this instance</returns>
        public override IDataObject Clone()
        {
            AnlZotBipoTexte result = new AnlZotBipoTexte(this.CreateContainer());

            result.InitClone();
            result.CopyAllProperties( this );
            return result;
        }
        #endregion // Clone

        #region Copy
        /// <summary>
        /// Create a new object of this type and initializes it with the same values from the
        /// current objects.
        /// Compared to Clone(), this also copies the objects state.
        /// </summary>
        /// <returns>New copy of this ANL_ZOT_BIPO_TEXTE object instance</returns>
        public override IDataObject Copy()
        {
            AnlZotBipoTexte result = new AnlZotBipoTexte(this.CreateContainer());

            result.InitClone();
            result.CopyAllProperties( this );
            result.CopyAllDataProperties( this );
            return result;
        }
        #endregion // Copy

        #region Name from index
        /// <summary>
        /// Gets the name of the field from the given index
        /// </summary>
        /// <param name="propertyIndex">The index of the field you want to have the name for</param>
        /// <returns>The name of the field</returns>
        public override string NameFromIndex( int propertyIndex )
        {
            return AnlZotBipoTexteConstants.NameFromIndex( propertyIndex );
        }
        #endregion // Name from index

        #region Index from name
        /// <summary>
        /// Gets the index of the given field name
        /// </summary>
        /// <param name="propertyName">The field name</param>
        /// <returns>The index or -1 if the field doesn't exist</returns>
        public override int IndexFromName( string propertyName )
        {
            return AnlZotBipoTexteConstants.IndexFromName( propertyName );
        }
        #endregion // Index from name

        #region To array
        /// <summary>
        /// Loads all properties of the current object and fills it into an array.
        /// </summary>
        /// <returns>An array with all properties of the current object</returns>
        public override object[] ToArray()
        {
            return new object[]
            {
                MdtId,
                WjId,
                ZotNr,
                BipoId,
                KzDavon,
                Ebene,
                SortKey1,
                SortKey2,
                SortKey3,
                SortKey4,
                SortKey5,
                BipoBez1,
                BipoBez2,
                BipoBez3,
                BipoBez4,
                BipoBez5,
                BipoBez6,
                BipoBez7,
                BipoBez8,
                BipoBez9,
                BipoBez10,
                Sprache,
            };
        }
        #endregion // To array

        #region IAnlZotBipoTexte Members
        /// <summary>
        /// Get all names of all defined properties
        /// </summary>
        /// <returns>All property names</returns>
        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }
        #endregion // IAnlZotBipoTexte Members

        #endregion // Additional code
    }
}
