/*
 * Wraps one DataRow as a typed record of a cost-unit share for an asset group over a date range,
 * keyed in its ninth column set by KtrNr in place of a cost centre number. Each property maps to a
 * fixed slot through GetPropertyValue and SetPropertyValue. The same slot order runs through
 * AnlKost2Constants and ToArray. Create binds an existing row, the public constructor makes a
 * fresh unsaved record, and Clone and Copy start a fresh container and then copy values from the
 * source.
 */
using System;
using System.Data;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Specialized;
using System.Runtime.Serialization;

using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Type AnlKost2
    /// <para>MdtId:AnlKost2:MdtId</para>
    /// <para>Bereich:AnlKost2:Bereich</para>
    /// <para>WjId:AnlKost2:WjId</para>
    /// <para>WgId:AnlKost2:WgId</para>
    /// <para>DatumVon:AnlKost2:DatumVon</para>
    /// <para>DatumBis:AnlKost2:DatumBis</para>
    /// <para>KtrNr:AnlKost2:KtrNr</para>
    /// <para>Anteil:AnlKost2:Anteil</para>
    /// <para>Prozentsatz:AnlKost2:Prozentsatz</para>
    /// </summary>
    [DBInfo(Alias = "AnlKost2"), Serializable, GeneratedCode("Cockpit", "")]
    public sealed class AnlKost2 : MappedDataObjectBase, IAnlKost2, IBaseObject
    {

        /// <summary>
        /// Builder Method to get an instance of class AnlKost2
        /// </summary>
        [DataObjectCreator]
        public static AnlKost2 Create(DataRow dataContainer, string typeName)
        {
            // The false argument keeps the constructor from building its own data object. The
            // object initializer then points the instance at the caller's row and type name.
            // AnlKost2List uses this for rows it already holds.
            return new AnlKost2(false)
                {
                    DataContainer = dataContainer,
                    TypeName = typeName
                };
        }

        /// <summary>
        /// ctor
        /// </summary>
        public AnlKost2()
            : this(true)
        {
        }

        /// <summary>
        /// A false argument leaves the container empty for the caller to fill. A true argument has
        /// DataObject build an AnlKost2 object, and this instance adopts its container, type name,
        /// IsNew and IsNewItemAdded, so it behaves as a new record.
        /// </summary>
        internal AnlKost2(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject temp;
                temp = DataObject.CreateDataObject(null, "AnlKost2", false);
                this.DataContainer = temp.DataContainer;
                this.TypeName = temp.TypeName;
                this.IsNew = temp.IsNew;
                this.IsNewItemAdded = temp.IsNewItemAdded;
            }
        }
        /// <summary>
        /// ctor
        /// </summary>
        public AnlKost2(DataRow data)
            : base(data, "AnlKost2")
        {
        }

        #region Serialization
        /// <summary>
        /// Deserialization path; the base constructor rebuilds the state from info.
        /// </summary>
        AnlKost2(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Standard-Properties
        /// <summary>
        ///  MdtId
        /// </summary>
        public int MdtId
        {
            get
            {
                // Slot 0 of 9. The slot numbers must match AnlKost2Constants and the ToArray
                // order. The unboxing cast requires a stored int, so this value must be set before
                // it is read.
                return (int)this.GetPropertyValue(0);
            }
            set
            {
                this.SetPropertyValue(0, value);
            }
        }

        /// <summary>
        ///  Bereich
        /// </summary>
        public short Bereich
        {
            get
            {
                return (short)this.GetPropertyValue(1);
            }
            set
            {
                this.SetPropertyValue(1, value);
            }
        }

        /// <summary>
        ///  WjId
        /// </summary>
        public short WjId
        {
            get
            {
                return (short)this.GetPropertyValue(2);
            }
            set
            {
                this.SetPropertyValue(2, value);
            }
        }

        /// <summary>
        ///  WgId
        /// </summary>
        public int WgId
        {
            get
            {
                return (int)this.GetPropertyValue(3);
            }
            set
            {
                this.SetPropertyValue(3, value);
            }
        }

        /// <summary>
        ///  DatumVon
        /// </summary>
        public DateTime DatumVon
        {
            get
            {
                return (DateTime)this.GetPropertyValue(4);
            }
            set
            {
                this.SetPropertyValue(4, value);
            }
        }

        /// <summary>
        ///  DatumBis
        /// </summary>
        public DateTime DatumBis
        {
            get
            {
                return (DateTime)this.GetPropertyValue(5);
            }
            set
            {
                this.SetPropertyValue(5, value);
            }
        }

        /// <summary>
        ///  KtrNr
        /// </summary>
        public string KtrNr
        {
            get
            {
                // KtrNr occupies slot 6, the slot that AnlKost1 uses for KstNr. The string cast
                // lets a null value through.
                return (string)this.GetPropertyValue(6);
            }
            set
            {
                this.SetPropertyValue(6, value);
            }
        }

        /// <summary>
        ///  Anteil
        /// </summary>
        public decimal? Anteil
        {
            get
            {
                // Anteil and Prozentsatz are declared as decimal?, so a null in slot 7 or 8 comes
                // back as null; the other non-string properties have no such allowance.
                return (decimal?)this.GetPropertyValue(7);
            }
            set
            {
                this.SetPropertyValue(7, value);
            }
        }

        /// <summary>
        ///  Prozentsatz
        /// </summary>
        public decimal? Prozentsatz
        {
            get
            {
                return (decimal?)this.GetPropertyValue(8);
            }
            set
            {
                this.SetPropertyValue(8, value);
            }
        }

        #endregion

        #region IAnlKost2 Members
        IAnlKost2 IAnlKost2.Clone()
        {
            return (IAnlKost2)this.Clone();
        }
        IAnlKost2 IAnlKost2.Copy()
        {
            return (IAnlKost2)this.Copy();
        }

        /// <summary>
        /// Casting to object routes the call to the object-level Equals, so the interface
        /// comparison and an ordinary one cannot disagree.
        /// </summary>
        bool IAnlKost2.Equals(IAnlKost2 obj)
        {
            return this.Equals((object)obj);
        }

        /// <summary>
        /// Creates the new object on a container from CreateContainer, runs InitClone, then copies
        /// the property values. It leaves out the CopyAllDataProperties call that Copy makes.
        /// </summary>
        public override IDataObject Clone()
        {
            var newObj = new AnlKost2(this.CreateContainer());
            newObj.InitClone();
            newObj.CopyAllProperties(this);
            return newObj;
        }

        /// <summary>
        /// Follows Clone step for step and then adds CopyAllDataProperties.
        /// </summary>
        public override IDataObject Copy()
        {
            var newObj = new AnlKost2(this.CreateContainer());
            newObj.InitClone();
            newObj.CopyAllProperties(this);
            newObj.CopyAllDataProperties(this);
            return newObj;
        }

        /// <summary>
        /// The index-to-name mapping lives in AnlKost2Constants, so changing a property's slot also
        /// means updating that table.
        /// </summary>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlKost2Constants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlKost2Constants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Reads through the properties in slot order 0 to 8, so the same casts apply and unset
        /// non-nullable slots fail here as well.
        /// </summary>
        public override object[] ToArray()
        {
            return new object[] { this.MdtId, this.Bereich, this.WjId, this.WgId, this.DatumVon, this.DatumBis, this.KtrNr, this.Anteil, this.Prozentsatz };
        }
        #endregion

        #region IBaseObject Members
        StringCollection IBaseObject.GetPropertyNames()
        {
            return this.GetPropertyNames();
        }
        #endregion

    }

}
