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
    [DBInfo(Alias = "AnlFoerderInvView")]
    public sealed class AnlFoerderInvView : MappedDataObjectBase, IAnlFoerderInvView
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
        public static AnlFoerderInvView Create(DataRow dataContainer, string typeName)
        {
            AnlFoerderInvView anlFoerderInvView = new AnlFoerderInvView(false);
            anlFoerderInvView.DataContainer = dataContainer;
            anlFoerderInvView.TypeName = typeName;

            return anlFoerderInvView;
        }

        /// <summary>
        /// Konstruktor. Erzeugt immer neues, leeres Business-Objekt.
        /// </summary>
        public AnlFoerderInvView()
          : this(true)
        {
        }

        /// <summary>
        /// Konstruktor. Erzeugt immer neues, leeres Business-Objekt.
        /// </summary>
        internal AnlFoerderInvView(bool createFromScratch)
            : base()
        {
            if (createFromScratch)
            {
                DataObject newAnlFoerderInvView = (DataObject)DataObject.CreateDataObject(null, "AnlFoerderInvView", false);

                base.DataContainer = newAnlFoerderInvView.DataContainer;
                base.TypeName = newAnlFoerderInvView.TypeName;

                base.IsNew = newAnlFoerderInvView.IsNew;
                base.IsNewItemAdded = newAnlFoerderInvView.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Konstruktor für Clonieren
        /// </summary>
        /// <param name="data">
        ///	DataRow zum Erstellen des Business-Objektes innerhalb von CloneImplementation<br/>
        /// </param>
        public AnlFoerderInvView(DataRow data)
            : base(data, "AnlFoerderInvView")
        {
        }

        /// <summary>
        /// Konstruktor für Remoting-Deserialisierung
        /// </summary>
        private AnlFoerderInvView(SerializationInfo info, StreamingContext context)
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

        #region public object WjId
        /// <summary>
        /// Property WjId
        /// </summary>
        public
          /*NS3.Type*/short
          WjId
        {
            get
            {
                return (/*NS3.Type*/short
                  )this.GetPropertyValue(2);
            }
            set
            {
                base.SetPropertyValue(2,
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
                  )this.GetPropertyValue(3);
            }
            set
            {
                base.SetPropertyValue(3,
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
                  )this.GetPropertyValue(4);
            }
            set
            {
                base.SetPropertyValue(4,
                    value);
            }
        }
        #endregion

        #region public object FBeschr
        /// <summary>
        /// Property FBeschr
        /// </summary>
        public
          /*NS3.Type*/string
          FBeschr
        {
            get
            {
                return (/*NS3.Type*/string
                  )this.GetPropertyValue(5);
            }
            set
            {
                base.SetPropertyValue(5,
                    value);
            }
        }
        #endregion

        #region public object FTyp
        /// <summary>
        /// Property FTyp
        /// </summary>
        public
          /*NS3.Type*/System.Nullable<char>
          FTyp
        {
            get
            {
                return (/*NS3.Type*/System.Nullable<char>
                  )this.GetPropertyValue(6);
            }
            set
            {
                base.SetPropertyValue(6,
                    value);
            }
        }
        #endregion

        #region public object WjAnf
        /// <summary>
        /// Property WjAnf
        /// </summary>
        public
          /*NS3.Type*/System.Nullable<DateTime>
          WjAnf
        {
            get
            {
                return (/*NS3.Type*/System.Nullable<DateTime>
                  )this.GetPropertyValue(7);
            }
            set
            {
                base.SetPropertyValue(7,
                    value);
            }
        }
        #endregion

        #region public object FAB
        /// <summary>
        /// Property FAB
        /// </summary>
        public
          /*NS3.Type*/System.Nullable<decimal>
          FAB
        {
            get
            {
                return (/*NS3.Type*/System.Nullable<decimal>
                  )this.GetPropertyValue(8);
            }
            set
            {
                base.SetPropertyValue(8,
                    value);
            }
        }
        #endregion

        #region public object FAbschrAB
        /// <summary>
        /// Property FAbschrAB
        /// </summary>
        public
          /*NS3.Type*/System.Nullable<decimal>
          FAbschrAB
        {
            get
            {
                return (/*NS3.Type*/System.Nullable<decimal>
                  )this.GetPropertyValue(9);
            }
            set
            {
                base.SetPropertyValue(9,
                    value);
            }
        }
        #endregion

        #region public object FBwAB
        /// <summary>
        /// Property FBwAB
        /// </summary>
        public
          /*NS3.Type*/System.Nullable<decimal>
          FBwAB
        {
            get
            {
                return (/*NS3.Type*/System.Nullable<decimal>
                  )this.GetPropertyValue(10);
            }
            set
            {
                base.SetPropertyValue(10,
                    value);
            }
        }
        #endregion

        #region public object FAbschrIndIndiv
        /// <summary>
        /// Property FAbschrIndIndiv
        /// </summary>
        public
          /*NS3.Type*/System.Nullable<decimal>
          FAbschrIndIndiv
        {
            get
            {
                return (/*NS3.Type*/System.Nullable<decimal>
                  )this.GetPropertyValue(11);
            }
            set
            {
                base.SetPropertyValue(11,
                    value);
            }
        }
        #endregion

        #region public object FNd
        /// <summary>
        /// Property FNd
        /// </summary>
        public
          /*NS3.Type*/System.Nullable<int>
          FNd
        {
            get
            {
                return (/*NS3.Type*/System.Nullable<int>
                  )this.GetPropertyValue(12);
            }
            set
            {
                base.SetPropertyValue(12,
                    value);
            }
        }
        #endregion

        #region public object WjEnd
        /// <summary>
        /// Property WjEnd
        /// </summary>
        public
          /*NS3.Type*/System.Nullable<DateTime>
          WjEnd
        {
            get
            {
                return (/*NS3.Type*/System.Nullable<DateTime>
                  )this.GetPropertyValue(13);
            }
            set
            {
                base.SetPropertyValue(13,
                    value);
            }
        }
        #endregion

        #region public object FEB
        /// <summary>
        /// Property FEB
        /// </summary>
        public
          /*NS3.Type*/System.Nullable<decimal>
          FEB
        {
            get
            {
                return (/*NS3.Type*/System.Nullable<decimal>
                  )this.GetPropertyValue(14);
            }
            set
            {
                base.SetPropertyValue(14,
                    value);
            }
        }
        #endregion

        #region public object FAbschrEB
        /// <summary>
        /// Property FAbschrEB
        /// </summary>
        public
          /*NS3.Type*/System.Nullable<decimal>
          FAbschrEB
        {
            get
            {
                return (/*NS3.Type*/System.Nullable<decimal>
                  )this.GetPropertyValue(15);
            }
            set
            {
                base.SetPropertyValue(15,
                    value);
            }
        }
        #endregion

        #region public object FBwEB
        /// <summary>
        /// Property FBwEB
        /// </summary>
        public
          /*NS3.Type*/System.Nullable<decimal>
          FBwEB
        {
            get
            {
                return (/*NS3.Type*/System.Nullable<decimal>
                  )this.GetPropertyValue(16);
            }
            set
            {
                base.SetPropertyValue(16,
                    value);
            }
        }
        #endregion

        #region public object FAbschrInd
        /// <summary>
        /// Property FAbschrInd
        /// </summary>
        public
          /*NS3.Type*/System.Nullable<decimal>
          FAbschrInd
        {
            get
            {
                return (/*NS3.Type*/System.Nullable<decimal>
                  )this.GetPropertyValue(17);
            }
            set
            {
                base.SetPropertyValue(17,
                    value);
            }
        }
        #endregion

        #region public object FProz
        /// <summary>
        /// Property FProz
        /// </summary>
        public
          /*NS3.Type*/System.Nullable<decimal>
          FProz
        {
            get
            {
                return (/*NS3.Type*/System.Nullable<decimal>
                  )this.GetPropertyValue(18);
            }
            set
            {
                base.SetPropertyValue(18,
                    value);
            }
        }
        #endregion


        #endregion

        #region IAnlFoerderInvView

        IAnlFoerderInvView IAnlFoerderInvView.Clone()
        {
            return (IAnlFoerderInvView)this.Clone();
        }

        IAnlFoerderInvView IAnlFoerderInvView.Copy()
        {
            return (IAnlFoerderInvView)this.Copy();
        }

        bool IAnlFoerderInvView.Equals(IAnlFoerderInvView obj)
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
            AnlFoerderInvView clone = new AnlFoerderInvView(((DataObject)this).CreateContainer());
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
            AnlFoerderInvView copy = new AnlFoerderInvView(((DataObject)this).CreateContainer());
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
            return AnlFoerderInvViewConstants.NameFromIndex(propertyIndex);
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
            return AnlFoerderInvViewConstants.IndexFromName(propertyName);
        }

        public
          override
          object[] ToArray()
        {
            return new object[]
      {
        this.MdtId,
        this.Bereich,
        this.WjId,
        this.WgId,
        this.FoerderId,
        this.FBeschr,
        this.FTyp,
        this.WjAnf,
        this.FAB,
        this.FAbschrAB,
        this.FBwAB,
        this.FAbschrIndIndiv,
        this.FNd,
        this.WjEnd,
        this.FEB,
        this.FAbschrEB,
        this.FBwEB,
        this.FAbschrInd,
        this.FProz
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
