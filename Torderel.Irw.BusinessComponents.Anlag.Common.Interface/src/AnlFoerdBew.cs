#region Usings

using System;
using System.Data;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Runtime.Serialization;

using Torderel.Framework;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

#endregion

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [Serializable]
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias = "AnlFoerdBew")]
    public sealed class AnlFoerdBew : MappedDataObjectBase, IAnlFoerdBew
    {
        //=============================================================
        // Konstruktoren
        //=============================================================

        #region Construct
        #region IDataObject > none Guid

        /// <summary>
        /// Dataobject-Creator für DataObject.Create-Methoden.
        /// </summary>
        [DataObjectCreator]
        public static AnlFoerdBew Create(DataRow dataContainer, string typeName)
        {
            AnlFoerdBew anlFoerdBew = new AnlFoerdBew(false);
            anlFoerdBew.DataContainer = dataContainer;
            anlFoerdBew.TypeName = typeName;

            return anlFoerdBew;
        }

        /// <summary>
        /// Konstruktor. Erzeugt immer neues, leeres Business-Objekt.
        /// </summary>
        public AnlFoerdBew()
          : this(true)
        {
        }

        /// <summary>
        /// Konstruktor. Erzeugt immer neues, leeres Business-Objekt.
        /// </summary>
        internal AnlFoerdBew(bool createFromScratch)
            : base()
        {
            if (createFromScratch)
            {
                DataObject newAnlFoerdBew = (DataObject)DataObject.CreateDataObject(null, "AnlFoerdBew", false);

                base.DataContainer = newAnlFoerdBew.DataContainer;
                base.TypeName = newAnlFoerdBew.TypeName;

                base.IsNew = newAnlFoerdBew.IsNew;
                base.IsNewItemAdded = newAnlFoerdBew.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Konstruktor für Clonieren
        /// </summary>
        /// <param name="data">
        ///	DataRow zum Erstellen des Business-Objektes innerhalb von CloneImplementation<br/>
        /// </param>
        public AnlFoerdBew(DataRow data)
            : base(data, "AnlFoerdBew")
        {
        }

        /// <summary>
        /// Konstruktor für Remoting-Deserialisierung
        /// </summary>
        private AnlFoerdBew(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #endregion Construct

        #region Properties

        #region public object MdtId
        /// <summary>
        /// Property MdtId
        /// </summary>
        public
          /*NS3.Type*/int
          MdtId
        {
            get
            {
                return (/*NS3.Type*/int
                  )this.GetPropertyValue(0);
            }
            set
            {
                base.SetPropertyValue(0,
                    value);
            }
        }
        #endregion

        #region public object Bereich
        /// <summary>
        /// Property Bereich
        /// </summary>
        public
          /*NS3.Type*/short
          Bereich
        {
            get
            {
                return (/*NS3.Type*/short
                  )this.GetPropertyValue(1);
            }
            set
            {
                base.SetPropertyValue(1,
                    value);
            }
        }
        #endregion

        #region public object WgId
        /// <summary>
        /// Property WgId
        /// </summary>
        public
          /*NS3.Type*/int
          WgId
        {
            get
            {
                return (/*NS3.Type*/int
                  )this.GetPropertyValue(2);
            }
            set
            {
                base.SetPropertyValue(2,
                    value);
            }
        }
        #endregion

        #region public object BewegDatum
        /// <summary>
        /// Property BewegDatum
        /// </summary>
        public
          /*NS3.Type*/DateTime
          BewegDatum
        {
            get
            {
                return (/*NS3.Type*/DateTime
                  )this.GetPropertyValue(3);
            }
            set
            {
                base.SetPropertyValue(3,
                    value);
            }
        }
        #endregion

        #region public object BewegArtNr
        /// <summary>
        /// Property BewegArtNr
        /// </summary>
        public
          /*NS3.Type*/short
          BewegArtNr
        {
            get
            {
                return (/*NS3.Type*/short
                  )this.GetPropertyValue(4);
            }
            set
            {
                base.SetPropertyValue(4,
                    value);
            }
        }
        #endregion

        #region public object IntNrBeweg
        /// <summary>
        /// Property IntNrBeweg
        /// </summary>
        public
          /*NS3.Type*/short
          IntNrBeweg
        {
            get
            {
                return (/*NS3.Type*/short
                  )this.GetPropertyValue(5);
            }
            set
            {
                base.SetPropertyValue(5,
                    value);
            }
        }
        #endregion

        #region public object FoerderId
        /// <summary>
        /// Property FoerderId
        /// </summary>
        public
          /*NS3.Type*/short
          FoerderId
        {
            get
            {
                return (/*NS3.Type*/short
                  )this.GetPropertyValue(6);
            }
            set
            {
                base.SetPropertyValue(6,
                    value);
            }
        }
        #endregion

        #region public object FBw
        /// <summary>
        /// Property FBw
        /// </summary>
        public
          /*NS3.Type*/decimal?
          FBw
        {
            get
            {
                return (/*NS3.Type*/decimal?
                  )this.GetPropertyValue(7);
            }
            set
            {
                base.SetPropertyValue(7,
                    value);
            }
        }
        #endregion

        #region public object FBetrag
        /// <summary>
        /// Property FBetrag
        /// </summary>
        public
          /*NS3.Type*/decimal?
          FBetrag
        {
            get
            {
                return (/*NS3.Type*/decimal?
                  )this.GetPropertyValue(8);
            }
            set
            {
                base.SetPropertyValue(8,
                    value);
            }
        }
        #endregion

        #region public object FlagFBetrag
        /// <summary>
        /// Property FlagFBetrag
        /// </summary>
        public
          /*NS3.Type*/object
          FlagFBetrag
        {
            get
            {
                return (/*NS3.Type*/object
                  )this.GetPropertyValue(9);
            }
            set
            {
                base.SetPropertyValue(9,
                    value);
            }
        }
        #endregion

        #region public object FlagFBw
        /// <summary>
        /// Property FlagFBw
        /// </summary>
        public
          /*NS3.Type*/object
          FlagFBw
        {
            get
            {
                return (/*NS3.Type*/object
                  )this.GetPropertyValue(10);
            }
            set
            {
                base.SetPropertyValue(10,
                    value);
            }
        }
        #endregion


        #endregion

        #region IAnlFoerdBew

        IAnlFoerdBew IAnlFoerdBew.Clone()
        {
            return (IAnlFoerdBew)this.Clone();
        }

        IAnlFoerdBew IAnlFoerdBew.Copy()
        {
            return (IAnlFoerdBew)this.Copy();
        }

        bool IAnlFoerdBew.Equals(IAnlFoerdBew obj)
        {
            return base.Equals(obj);
        }

        #endregion

        #region IClonable Members

        /// <summary>
        /// Clonen des Business Objekts.
        /// </summary>
        public
          override
          IDataObject Clone()
        {
            AnlFoerdBew clone = new AnlFoerdBew(((DataObject)this).CreateContainer());
            ((DataObject)clone).InitClone();
            clone.CopyAllProperties(this);

            return clone;
        }

        #endregion

        #region IDataObject Members

        /// <summary>
        /// Kopiert dieses Business Objekt.
        /// </summary>
        public
          override
          IDataObject Copy()
        {
            AnlFoerdBew copy = new AnlFoerdBew(((DataObject)this).CreateContainer());
            ((DataObject)copy).InitClone();
            copy.CopyAllProperties(this);
            copy.CopyAllDataProperties(this);
            return copy;
        }

        /// <summary>
        /// Returns the Name of the Property from the given Index.
        /// </summary>
        /// <param name="propertyIndex">the index of the property to get its name</param>
        /// <returns>the name of the property</returns>
        public
          override
          string NameFromIndex(
          int propertyIndex)
        {
            return AnlFoerdBewConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Gets the Property from the given Index.
        /// </summary>
        /// <param name="propertyName">the name of the property to get its index</param>
        /// <returns>the index of the property</returns>
        public
          override
          int IndexFromName(string
            propertyName)
        {
            return AnlFoerdBewConstants.IndexFromName(propertyName);
        }

        public
          override
          object[] ToArray()
        {
            return new object[]
      {
        this.MdtId,
        this.Bereich,
        this.WgId,
        this.BewegDatum,
        this.BewegArtNr,
        this.IntNrBeweg,
        this.FoerderId,
        this.FBw,
        this.FBetrag,
        this.FlagFBetrag,
        this.FlagFBw
      };
        }

        #endregion

        #region IBaseObject Members

        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }
        #endregion
    }
}
