/*
 * Wraps one DataRow of cost centre master data as a typed object with six slot-indexed properties.
 * Construction, cloning and name lookup follow the same scheme as AnlKost1, but the slots differ:
 * there is no Bereich, so WjId is slot 1 and KstNr is slot 2 here, against slots 2 and 6 in
 * AnlKost1. Code that moves values between the two types by index would therefore mix columns; it
 * must use the properties or the names.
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
    /// Type AnlKostenstelle
    /// <para>MdtId:AnlKostenstelle:MdtId</para>
    /// <para>WjId:AnlKostenstelle:WjId</para>
    /// <para>KstNr:AnlKostenstelle:KstNr</para>
    /// <para>KstBezK:AnlKostenstelle:KstBezK</para>
    /// <para>KstBezL:AnlKostenstelle:KstBezL</para>
    /// <para>Bezug:AnlKostenstelle:Bezug</para>
    /// </summary>
    [DBInfo(Alias = "AnlKostenstelle"), Serializable, GeneratedCode("Cockpit", "")]
    public sealed class AnlKostenstelle : MappedDataObjectBase, IAnlKostenstelle, IBaseObject
    {

        /// <summary>
        /// Builder Method to get an instance of class AnlKostenstelle
        /// </summary>
        [DataObjectCreator]
        public static AnlKostenstelle Create(DataRow dataContainer, string typeName)
        {
            // Constructing with false avoids creating a throwaway data object. The initializer
            // then binds the supplied row and type name.
            return new AnlKostenstelle(false)
                {
                    DataContainer = dataContainer,
                    TypeName = typeName
                };
        }

        /// <summary>
        /// ctor
        /// </summary>
        public AnlKostenstelle()
            : this(true)
        {
        }

        /// <summary>
        /// Only the true path builds a fresh AnlKostenstelle data object and copies over its
        /// container, type name and both new-item flags. The false path expects the caller to set
        /// DataContainer afterwards.
        /// </summary>
        internal AnlKostenstelle(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject temp;
                temp = DataObject.CreateDataObject(null, "AnlKostenstelle", false);
                this.DataContainer = temp.DataContainer;
                this.TypeName = temp.TypeName;
                this.IsNew = temp.IsNew;
                this.IsNewItemAdded = temp.IsNewItemAdded;
            }
        }
        /// <summary>
        /// ctor
        /// </summary>
        public AnlKostenstelle(DataRow data)
            : base(data, "AnlKostenstelle")
        {
        }

        #region Serialization
        /// <summary>
        /// Read-back path for serialized instances; the base constructor restores the state from
        /// info.
        /// </summary>
        AnlKostenstelle(SerializationInfo info, StreamingContext context)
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
                // Slot 0 of 6. The numbering must agree with AnlKostenstelleConstants and with
                // ToArray. The unboxing casts for MdtId and WjId require stored values.
                return (int)this.GetPropertyValue(0);
            }
            set
            {
                this.SetPropertyValue(0, value);
            }
        }

        /// <summary>
        ///  WjId
        /// </summary>
        public short WjId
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
        ///  KstNr
        /// </summary>
        public string KstNr
        {
            get
            {
                // Slots 2 to 5 are strings, so a null value is returned as null; only MdtId and
                // WjId need a value to be present.
                return (string)this.GetPropertyValue(2);
            }
            set
            {
                this.SetPropertyValue(2, value);
            }
        }

        /// <summary>
        ///  KstBezK
        /// </summary>
        public string KstBezK
        {
            get
            {
                return (string)this.GetPropertyValue(3);
            }
            set
            {
                this.SetPropertyValue(3, value);
            }
        }

        /// <summary>
        ///  KstBezL
        /// </summary>
        public string KstBezL
        {
            get
            {
                return (string)this.GetPropertyValue(4);
            }
            set
            {
                this.SetPropertyValue(4, value);
            }
        }

        /// <summary>
        ///  Bezug
        /// </summary>
        public string Bezug
        {
            get
            {
                return (string)this.GetPropertyValue(5);
            }
            set
            {
                this.SetPropertyValue(5, value);
            }
        }

        #endregion

        #region IAnlKostenstelle Members
        IAnlKostenstelle IAnlKostenstelle.Clone()
        {
            return (IAnlKostenstelle)this.Clone();
        }
        IAnlKostenstelle IAnlKostenstelle.Copy()
        {
            return (IAnlKostenstelle)this.Copy();
        }

        /// <summary>
        /// Delegates to the object-level Equals, so interface and ordinary comparisons give the
        /// same result.
        /// </summary>
        bool IAnlKostenstelle.Equals(IAnlKostenstelle obj)
        {
            return this.Equals((object)obj);
        }

        /// <summary>
        /// New object on a container from CreateContainer, set up by InitClone, with the property
        /// values copied; there is no CopyAllDataProperties call, which is where it differs from
        /// Copy.
        /// </summary>
        public override IDataObject Clone()
        {
            var newObj = new AnlKostenstelle(this.CreateContainer());
            newObj.InitClone();
            newObj.CopyAllProperties(this);
            return newObj;
        }

        /// <summary>
        /// Same as Clone, followed by CopyAllDataProperties.
        /// </summary>
        public override IDataObject Copy()
        {
            var newObj = new AnlKostenstelle(this.CreateContainer());
            newObj.InitClone();
            newObj.CopyAllProperties(this);
            newObj.CopyAllDataProperties(this);
            return newObj;
        }

        /// <summary>
        /// The name and index lookups use AnlKostenstelleConstants, whose order must match the slot
        /// numbers used by the properties.
        /// </summary>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlKostenstelleConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlKostenstelleConstants.IndexFromName(propertyName);
        }

        public override object[] ToArray()
        {
            // Six entries in slot order 0 to 5, read through the properties, so the same casts
            // apply.
            return new object[] { this.MdtId, this.WjId, this.KstNr, this.KstBezK, this.KstBezL, this.Bezug };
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
