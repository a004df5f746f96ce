/*
 * Wraps one DataRow as a typed record of a cost-centre share for an asset group over a date range.
 * Every property reads and writes its value by a fixed slot number through the base class. The
 * name lookups and ToArray use the same slot order. Instances come from three paths: the public
 * constructor builds a fresh row, Create wraps an existing row without building one, and the
 * DataRow constructor hands the row to the base. Clone and Copy both start a new object on a fresh
 * container and then pull values across from the source.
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
    /// Type AnlKost1
    /// <para>MdtId:AnlKost1:MdtId</para>
    /// <para>Bereich:AnlKost1:Bereich</para>
    /// <para>WjId:AnlKost1:WjId</para>
    /// <para>WgId:AnlKost1:WgId</para>
    /// <para>DatumVon:AnlKost1:DatumVon</para>
    /// <para>DatumBis:AnlKost1:DatumBis</para>
    /// <para>KstNr:AnlKost1:KstNr</para>
    /// <para>Anteil:AnlKost1:Anteil</para>
    /// <para>Prozentsatz:AnlKost1:Prozentsatz</para>
    /// </summary>
    [DBInfo(Alias = "AnlKost1"), Serializable, GeneratedCode("Cockpit", "")]
    public sealed class AnlKost1 : MappedDataObjectBase, IAnlKost1, IBaseObject
    {

        /// <summary>
        /// Builder Method to get an instance of class AnlKost1
        /// </summary>
        [DataObjectCreator]
        public static AnlKost1 Create(DataRow dataContainer, string typeName)
        {
            // Passing false skips building a temporary data object. The initializer then attaches
            // the given row and type name, so the object reads straight from that row. The list
            // type calls this once for each existing row.
            return new AnlKost1(false)
                {
                    DataContainer = dataContainer,
                    TypeName = typeName
                };
        }

        /// <summary>
        /// ctor
        /// </summary>
        public AnlKost1()
            : this(true)
        {
        }

        /// <summary>
        /// With false the container stays unset and the caller must supply one, as Create and the
        /// list do. With true, a new data object of type AnlKost1 is built, and this instance takes
        /// over its container, type name and both new-item flags, so it starts as an unsaved
        /// record.
        /// </summary>
        internal AnlKost1(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject temp;
                temp = DataObject.CreateDataObject(null, "AnlKost1", false);
                this.DataContainer = temp.DataContainer;
                this.TypeName = temp.TypeName;
                this.IsNew = temp.IsNew;
                this.IsNewItemAdded = temp.IsNewItemAdded;
            }
        }
        /// <summary>
        /// ctor
        /// </summary>
        public AnlKost1(DataRow data)
            : base(data, "AnlKost1")
        {
        }

        #region Serialization
        /// <summary>
        /// Private constructor that runs when a serialized instance is read back; the base restores
        /// the state from info.
        /// </summary>
        AnlKost1(SerializationInfo info, StreamingContext context)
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
                // Slot 0. The slot numbers here must stay in step with AnlKost1Constants and with
                // the order in ToArray. The unboxing cast needs a boxed int in the slot, so this
                // non-nullable property can only be read once the slot holds a value.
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
                // DatumVon and DatumBis sit in slots 4 and 5 and are unboxed as DateTime, so both
                // need a value before they are read.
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
        ///  KstNr
        /// </summary>
        public string KstNr
        {
            get
            {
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
                // Anteil and Prozentsatz are nullable, so a null in slot 7 or 8 reads back as null
                // instead of failing the cast.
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

        #region IAnlKost1 Members
        IAnlKost1 IAnlKost1.Clone()
        {
            return (IAnlKost1)this.Clone();
        }
        IAnlKost1 IAnlKost1.Copy()
        {
            return (IAnlKost1)this.Copy();
        }

        /// <summary>
        /// Goes through the object-level Equals, so a comparison through the interface gives the
        /// same answer as an ordinary one.
        /// </summary>
        bool IAnlKost1.Equals(IAnlKost1 obj)
        {
            return this.Equals((object)obj);
        }

        /// <summary>
        /// Builds the new object on a container from CreateContainer, prepares it with InitClone
        /// and copies the property values. Unlike Copy, it does not call CopyAllDataProperties.
        /// </summary>
        public override IDataObject Clone()
        {
            var newObj = new AnlKost1(this.CreateContainer());
            newObj.InitClone();
            newObj.CopyAllProperties(this);
            return newObj;
        }

        /// <summary>
        /// Same steps as Clone, plus CopyAllDataProperties, so whatever that call carries over is
        /// also kept in the copy.
        /// </summary>
        public override IDataObject Copy()
        {
            var newObj = new AnlKost1(this.CreateContainer());
            newObj.InitClone();
            newObj.CopyAllProperties(this);
            newObj.CopyAllDataProperties(this);
            return newObj;
        }

        /// <summary>
        /// Both name and index lookups come from AnlKost1Constants, so renaming or reordering a
        /// property means changing that table too.
        /// </summary>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlKost1Constants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlKost1Constants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Values are read through the properties, so the array runs from slot 0 to slot 8 and the
        /// same casts apply; Anteil and Prozentsatz may be null here.
        /// </summary>
        public override object[] ToArray()
        {
            return new object[] { this.MdtId, this.Bereich, this.WjId, this.WgId, this.DatumVon, this.DatumBis, this.KstNr, this.Anteil, this.Prozentsatz };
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
