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
    /// Description of AnlRuecklagen.
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    
    [Serializable] [DBInfoAttribute(Alias="AnlRuecklagen")]

    public sealed class AnlRuecklagen : MappedDataObjectBase, IAnlRuecklagen, IBaseObject
    {
        #region Creators

        [DataObjectCreatorAttribute()]
        public static AnlRuecklagen Create(DataRow dataContainer, string typeName)
        {
            return new AnlRuecklagen(false) { DataContainer = dataContainer, TypeName = typeName };
        }

        /// <summary>
        /// Public constructor. 
        /// </summary>

        public AnlRuecklagen() : this(true) { }

        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal AnlRuecklagen(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject dataObject = CreateDataObject(null, "AnlRuecklagen", false);
                DataContainer = dataObject.DataContainer;
                TypeName = dataObject.TypeName;
                IsNew = dataObject.IsNew;
                IsNewItemAdded = dataObject.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Creates a strongly typed object based on a DataRow
        /// </summary>
        public AnlRuecklagen(DataRow data) : base(data, "AnlRuecklagen") { }

        /// <summary>
        /// Creates a new AnlRuecklagen instance. This constructor is used during deserialization.
        /// </summary>
        private AnlRuecklagen(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region Properties


        public int MdtId
        {
            get
            {
                return (int)GetPropertyValue(0);
            }
            set
            {
                SetPropertyValue(0, value);
            }
        }


        public short Bereich
        {
            get
            {
                return (short)GetPropertyValue(1);
            }
            set
            {
                SetPropertyValue(1, value);
            }
        }


        public short WjId
        {
            get
            {
                return (short)GetPropertyValue(2);
            }
            set
            {
                SetPropertyValue(2, value);
            }
        }


        public int RueckId
        {
            get
            {
                return (int)GetPropertyValue(3);
            }
            set
            {
                SetPropertyValue(3, value);
            }
        }


        public string RueckNr
        {
            get
            {
                return (string)GetPropertyValue(4);
            }
            set
            {
                SetPropertyValue(4, value);
            }
        }


        public string RueckBez
        {
            get
            {
                return (string)GetPropertyValue(5);
            }
            set
            {
                SetPropertyValue(5, value);
            }
        }


        public Nullable<DateTime> RueckDat
        {
            get
            {
                return (Nullable<DateTime>)GetPropertyValue(6);
            }
            set
            {
                SetPropertyValue(6, value);
            }
        }


        public Nullable<decimal> GeplAhk
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(7);
            }
            set
            {
                SetPropertyValue(7, value);
            }
        }


        public Nullable<DateTime> GeplAhkDat
        {
            get
            {
                return (Nullable<DateTime>)GetPropertyValue(8);
            }
            set
            {
                SetPropertyValue(8, value);
            }
        }


        public Nullable<decimal> GeplAhkWjBeg
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(9);
            }
            set
            {
                SetPropertyValue(9, value);
            }
        }


        public Nullable<decimal> GeplAhkErh
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(10);
            }
            set
            {
                SetPropertyValue(10, value);
            }
        }


        public Nullable<decimal> GeplAhkUeb
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(11);
            }
            set
            {
                SetPropertyValue(11, value);
            }
        }


        public Nullable<decimal> GeplAhkAufl
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(12);
            }
            set
            {
                SetPropertyValue(12, value);
            }
        }


        public Nullable<decimal> GeplAhkWjEnd
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(13);
            }
            set
            {
                SetPropertyValue(13, value);
            }
        }


        public Nullable<decimal> RueckProzGes
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(14);
            }
            set
            {
                SetPropertyValue(14, value);
            }
        }


        public Nullable<decimal> RueckBetragGes
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(15);
            }
            set
            {
                SetPropertyValue(15, value);
            }
        }


        public Nullable<Int16> Ansparzeitraum
        {
            get
            {
                return (Nullable<Int16>)GetPropertyValue(16);
            }
            set
            {
                SetPropertyValue(16, value);
            }
        }


        public Nullable<Int16> Ansparjahr
        {
            get
            {
                return (Nullable<Int16>)GetPropertyValue(17);
            }
            set
            {
                SetPropertyValue(17, value);
            }
        }


        public Nullable<decimal> ZinsWjBeg
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(18);
            }
            set
            {
                SetPropertyValue(18, value);
            }
        }


        public Nullable<decimal> ZinsErh
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(19);
            }
            set
            {
                SetPropertyValue(19, value);
            }
        }


        public Nullable<decimal> ZinsAufl
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(20);
            }
            set
            {
                SetPropertyValue(20, value);
            }
        }


        public Nullable<decimal> ZinsWjEnd
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(21);
            }
            set
            {
                SetPropertyValue(21, value);
            }
        }


        public Nullable<decimal> RueckWjBeg
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(22);
            }
            set
            {
                SetPropertyValue(22, value);
            }
        }


        public Nullable<decimal> RueckErh
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(23);
            }
            set
            {
                SetPropertyValue(23, value);
            }
        }


        public Nullable<decimal> RueckUeb
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(24);
            }
            set
            {
                SetPropertyValue(24, value);
            }
        }


        public Nullable<decimal> RueckAufl
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(25);
            }
            set
            {
                SetPropertyValue(25, value);
            }
        }


        public Nullable<decimal> RueckWjEnd
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(26);
            }
            set
            {
                SetPropertyValue(26, value);
            }
        }


        public Nullable<DateTime> ExistJahr
        {
            get
            {
                return (Nullable<DateTime>)GetPropertyValue(27);
            }
            set
            {
                SetPropertyValue(27, value);
            }
        }


        public Nullable<decimal> UebAhk
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(28);
            }
            set
            {
                SetPropertyValue(28, value);
            }
        }


        public Nullable<decimal> UebRueckBetragGes
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(29);
            }
            set
            {
                SetPropertyValue(29, value);
            }
        }


        public Nullable<DateTime> UebAhkDat
        {
            get
            {
                return (Nullable<DateTime>)GetPropertyValue(30);
            }
            set
            {
                SetPropertyValue(30, value);
            }
        }


        public string Trennmarke
        {
            get
            {
                return (string)GetPropertyValue(31);
            }
            set
            {
                SetPropertyValue(31, value);
            }
        }


        public string TextErh
        {
            get
            {
                return (string)GetPropertyValue(32);
            }
            set
            {
                SetPropertyValue(32, value);
            }
        }


        public string TextAufl
        {
            get
            {
                return (string)GetPropertyValue(33);
            }
            set
            {
                SetPropertyValue(33, value);
            }
        }


        public Nullable<char> FlagStatus
        {
            get
            {
                return (Nullable<char>)GetPropertyValue(34);
            }
            set
            {
                SetPropertyValue(34, value);
            }
        }


        public Nullable<DateTime> RueckErhDat
        {
            get
            {
                return (Nullable<DateTime>)GetPropertyValue(35);
            }
            set
            {
                SetPropertyValue(35, value);
            }
        }


        public Nullable<DateTime> RueckAuflDat
        {
            get
            {
                return (Nullable<DateTime>)GetPropertyValue(36);
            }
            set
            {
                SetPropertyValue(36, value);
            }
        }


        public Nullable<DateTime> RueckUebDat
        {
            get
            {
                return (Nullable<DateTime>)GetPropertyValue(37);
            }
            set
            {
                SetPropertyValue(37, value);
            }
        }


        public Nullable<Guid> AnsparGuid
        {
            get
            {
                return (Nullable<Guid>)GetPropertyValue(38);
            }
            set
            {
                SetPropertyValue(38, value);
            }
        }
        #endregion

        #region Methods

        IAnlRuecklagen IAnlRuecklagen.Clone()
        {
            return (IAnlRuecklagen)Clone();
        }


        IAnlRuecklagen IAnlRuecklagen.Copy()
        {
            return (IAnlRuecklagen)Copy();
        }


        bool IAnlRuecklagen.Equals(IAnlRuecklagen obj)
        {
            return Equals(obj);
        }

        /// <summary>
        /// Creates a clone ("deep copy") of the object, in that all its properties are also cloned.
        /// </summary>
        /// <returns>The clone.</returns>
        public override IDataObject Clone()
        {
            AnlRuecklagen result;

            result = new AnlRuecklagen(CreateContainer());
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
            AnlRuecklagen result;

            result = new AnlRuecklagen(CreateContainer());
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
            return AnlRuecklagenConstants.NameFromIndex(propertyIndex);
        }


        /// <summary>
        /// Returns the zero based index of the given property name.
        /// </summary>
        /// <param name="propertyName">Name of the property whose index is desired.</param>
        /// <returns>Index of property.</returns>
        public override int IndexFromName(string propertyName)
        {
            return AnlRuecklagenConstants.IndexFromName(propertyName);
        }


        /// <summary>
        /// Converts the property values to an object array. The order of the properties within the array is the same as the properties order within the data object. The type of array is System.Object.
        /// </summary>
        /// <returns>Array containing the property values.</returns>
        public override System.Object[] ToArray()
        {
            return new System.Object[]
            {
               (System.Object)(MdtId),
               (System.Object)(Bereich),
               (System.Object)(WjId),
               (System.Object)(RueckId),
               (System.Object)(RueckNr),
               (System.Object)(RueckBez),
               (System.Object)(RueckDat.HasValue?RueckDat.Value:(System.Object)null),
               (System.Object)(GeplAhk.HasValue?GeplAhk.Value:(System.Object)null),
               (System.Object)(GeplAhkDat.HasValue?GeplAhkDat.Value:(System.Object)null),
               (System.Object)(GeplAhkWjBeg.HasValue?GeplAhkWjBeg.Value:(System.Object)null),
               (System.Object)(GeplAhkErh.HasValue?GeplAhkErh.Value:(System.Object)null),
               (System.Object)(GeplAhkUeb.HasValue?GeplAhkUeb.Value:(System.Object)null),
               (System.Object)(GeplAhkAufl.HasValue?GeplAhkAufl.Value:(System.Object)null),
               (System.Object)(GeplAhkWjEnd.HasValue?GeplAhkWjEnd.Value:(System.Object)null),
               (System.Object)(RueckProzGes.HasValue?RueckProzGes.Value:(System.Object)null),
               (System.Object)(RueckBetragGes.HasValue?RueckBetragGes.Value:(System.Object)null),
               (System.Object)(Ansparzeitraum.HasValue?Ansparzeitraum.Value:(System.Object)null),
               (System.Object)(Ansparjahr.HasValue?Ansparjahr.Value:(System.Object)null),
               (System.Object)(ZinsWjBeg.HasValue?ZinsWjBeg.Value:(System.Object)null),
               (System.Object)(ZinsErh.HasValue?ZinsErh.Value:(System.Object)null),
               (System.Object)(ZinsAufl.HasValue?ZinsAufl.Value:(System.Object)null),
               (System.Object)(ZinsWjEnd.HasValue?ZinsWjEnd.Value:(System.Object)null),
               (System.Object)(RueckWjBeg.HasValue?RueckWjBeg.Value:(System.Object)null),
               (System.Object)(RueckErh.HasValue?RueckErh.Value:(System.Object)null),
               (System.Object)(RueckUeb.HasValue?RueckUeb.Value:(System.Object)null),
               (System.Object)(RueckAufl.HasValue?RueckAufl.Value:(System.Object)null),
               (System.Object)(RueckWjEnd.HasValue?RueckWjEnd.Value:(System.Object)null),
               (System.Object)(ExistJahr),
               (System.Object)(UebAhk.HasValue?UebAhk.Value:(System.Object)null),
               (System.Object)(UebRueckBetragGes.HasValue?UebRueckBetragGes.Value:(System.Object)null),
               (System.Object)(UebAhkDat),
               (System.Object)(Trennmarke),
               (System.Object)(TextErh),
               (System.Object)(TextAufl),
               (System.Object)(FlagStatus),
               (System.Object)(RueckErhDat),
               (System.Object)(RueckAuflDat),
               (System.Object)(RueckUebDat),
               (System.Object)(AnsparGuid)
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
