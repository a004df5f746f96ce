using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Anlag.Common;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Description of AnlRuecklagenBuchungsSaetze.
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    
    [Serializable] [DBInfoAttribute(Alias="AnlRuecklagenBuchungsSaetze")]

    public sealed class AnlRuecklagenBuchungsSaetze : MappedDataObjectBase, IAnlRuecklagenBuchungsSaetze, IBaseObject
    {
        #region Creators

        [DataObjectCreatorAttribute()]
        public static AnlRuecklagenBuchungsSaetze Create(DataRow dataContainer, string typeName)
        {
            return new AnlRuecklagenBuchungsSaetze(false) { DataContainer = dataContainer, TypeName = typeName };
        }

        /// <summary>
        /// Public constructor. 
        /// </summary>

        public AnlRuecklagenBuchungsSaetze() : this(true) { }

        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal AnlRuecklagenBuchungsSaetze(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject dataObject = CreateDataObject(null, "AnlRuecklagenBuchungsSaetze", false);
                DataContainer = dataObject.DataContainer;
                TypeName = dataObject.TypeName;
                IsNew = dataObject.IsNew;
                IsNewItemAdded = dataObject.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Creates a strongly typed object based on a DataRow
        /// </summary>
        public AnlRuecklagenBuchungsSaetze(DataRow data) : base(data, "AnlRuecklagenBuchungsSaetze") { }

        /// <summary>
        /// Creates a new AnlRuecklagenBuchungsSaetze instance. This constructor is used during deserialization.
        /// </summary>
        private AnlRuecklagenBuchungsSaetze(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region Properties


        public string BsArt
        {
            get
            {
                return (string)GetPropertyValue(0);
            }
            set
            {
                SetPropertyValue(0, value);
            }
        }


        public Nullable<int> KontoNrSoll
        {
            get
            {
                return (Nullable<int>)GetPropertyValue(1);
            }
            set
            {
                SetPropertyValue(1, value);
            }
        }


        public Nullable<int> KontoNrHaben
        {
            get
            {
                return (Nullable<int>)GetPropertyValue(2);
            }
            set
            {
                SetPropertyValue(2, value);
            }
        }


        public string BuchTxt
        {
            get
            {
                return (string)GetPropertyValue(3);
            }
            set
            {
                SetPropertyValue(3, value);
            }
        }


        public Nullable<char> Status
        {
            get
            {
                return (Nullable<char>)GetPropertyValue(4);
            }
            set
            {
                SetPropertyValue(4, value);
            }
        }
        #endregion

        #region Methods

        IAnlRuecklagenBuchungsSaetze IAnlRuecklagenBuchungsSaetze.Clone()
        {
            return (IAnlRuecklagenBuchungsSaetze)Clone();
        }


        IAnlRuecklagenBuchungsSaetze IAnlRuecklagenBuchungsSaetze.Copy()
        {
            return (IAnlRuecklagenBuchungsSaetze)Copy();
        }


        bool IAnlRuecklagenBuchungsSaetze.Equals(IAnlRuecklagenBuchungsSaetze obj)
        {
            return Equals(obj);
        }

        /// <summary>
        /// Creates a clone ("deep copy") of the object, in that all its properties are also cloned.
        /// </summary>
        /// <returns>The clone.</returns>
        public override IDataObject Clone()
        {
            AnlRuecklagenBuchungsSaetze result;

            result = new AnlRuecklagenBuchungsSaetze(CreateContainer());
            result.InitClone();
            result.CopyAllProperties(this);

            return result;
        }


        /// <summary>
        /// Returns a deep copy of the object including its properties.
        /// </summary>
        /// <returns>The deep copy.</returns>
        public override IDataObject Copy()
        {
            AnlRuecklagenBuchungsSaetze result;

            result = new AnlRuecklagenBuchungsSaetze(CreateContainer());
            result.InitClone();
            result.CopyAllProperties(this);
            result.CopyAllDataProperties(this);

            return result;
        }


        /// <summary>
        /// Returns the name of the property with the given zero based index.
        /// </summary>
        /// <param name="propertyIndex">Index of property whose name is to be returned.</param>
        /// <returns>Name of property.</returns>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlRuecklagenBuchungsSaetzeConstants.NameFromIndex(propertyIndex);
        }


        /// <summary>
        /// Returns the zero based index of the given property name.
        /// </summary>
        /// <param name="propertyName">Name of the property whose index is desired.</param>
        /// <returns>Index of property.</returns>
        public override int IndexFromName(string propertyName)
        {
            return AnlRuecklagenBuchungsSaetzeConstants.IndexFromName(propertyName);
        }


        /// <summary>
        /// Converts the property values to an object array. The order of the properties within the array is the same as the properties order within the data object. The type of array is System.Object.
        /// </summary>
        /// <returns>Array containing the property values.</returns>
        public override System.Object[] ToArray()
        {
            return new System.Object[]
            {
               (System.Object)(BsArt),
               (System.Object)(KontoNrSoll.HasValue?KontoNrSoll.Value:(System.Object)null),
               (System.Object)(KontoNrHaben.HasValue?KontoNrHaben.Value:(System.Object)null),
               (System.Object)(BuchTxt),
               (System.Object)(Status)
            };
        }
        #endregion

        #region IBaseObject Members

        StringCollection IBaseObject.GetPropertyNames()
        {
            return GetPropertyNames();
        }

        #endregion
    }
}
